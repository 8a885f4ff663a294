/*
 * Models one booked service for XmlSerializer: pricing type, category and inventory codes, an
 * inclusive flag, quantity, a reference number, a type, an ID pair, and arrays of prices and
 * details. Scalar values go out as attributes of the Service element, while Price and
 * ServiceDetails go out as repeated child elements with no wrapper. Inclusive, ServiceRPH and Type
 * each pair with an XmlIgnore Specified flag that XmlSerializer checks before writing and sets
 * after reading. String attributes need no flag, since null already omits them.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

// XmlSerializer class, laid out as xsd.exe lays out its classes.

namespace SiteMinderInterface
{
    /// <remarks/>
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationServicesService {
        
        /// <summary>
        /// Three string code attributes; each is written only when non-null and carries whatever
        /// text was set, with no validation here.
        /// </summary>
        private string servicePricingTypeField;
        
        private string serviceCategoryCodeField;
        
        private string serviceInventoryCodeField;
        
        private bool inclusiveField;
        
        /// <summary>
        /// Without this flag set, Inclusive is left out even when true; a false value written with
        /// the flag set appears as false in the XML.
        /// </summary>
        private bool inclusiveFieldSpecified;
        
        /// <summary>
        /// Quantity is a string, not a number, so any text round-trips unchanged and callers must
        /// parse it themselves.
        /// </summary>
        private string quantityField;
        
        private int serviceRPHField;
        
        /// <summary>
        /// Set true when deserializing a Service that carries ServiceRPH; when false, ServiceRPH
        /// holds 0 and should not be read as a real value.
        /// </summary>
        private bool serviceRPHFieldSpecified;
        
        /// <summary>
        /// An int read from the Type attribute; text that is not an integer makes deserialization
        /// fail rather than being skipped.
        /// </summary>
        private int typeField;
        
        private bool typeFieldSpecified;
        
        /// <summary>
        /// ID and ID_Context are separate string attributes; nothing here requires both to be set
        /// together.
        /// </summary>
        private string iDField;
        
        private string iD_ContextField;
        
        /// <summary>
        /// Each array item becomes a Price element directly under Service; null omits them all.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePrice[] priceField;
        
        /// <summary>
        /// Same flattening for ServiceDetails elements, which hold a time span, a description,
        /// guest counts and comments.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetails[] serviceDetailsField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ServicePricingType {
            get {
                return this.servicePricingTypeField;
            }
            set {
                this.servicePricingTypeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ServiceCategoryCode {
            get {
                return this.serviceCategoryCodeField;
            }
            set {
                this.serviceCategoryCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ServiceInventoryCode {
            get {
                return this.serviceInventoryCodeField;
            }
            set {
                this.serviceInventoryCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool Inclusive {
            get {
                return this.inclusiveField;
            }
            set {
                this.inclusiveField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool InclusiveSpecified {
            get {
                return this.inclusiveFieldSpecified;
            }
            set {
                this.inclusiveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int ServiceRPH {
            get {
                return this.serviceRPHField;
            }
            set {
                this.serviceRPHField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ServiceRPHSpecified {
            get {
                return this.serviceRPHFieldSpecified;
            }
            set {
                this.serviceRPHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TypeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ID_Context {
            get {
                return this.iD_ContextField;
            }
            set {
                this.iD_ContextField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Price")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePrice[] Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("ServiceDetails")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetails[] ServiceDetails {
            get {
                return this.serviceDetailsField;
            }
            set {
                this.serviceDetailsField = value;
            }
        }
    }
}
