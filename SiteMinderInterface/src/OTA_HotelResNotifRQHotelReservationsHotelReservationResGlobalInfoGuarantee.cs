/*
 * Maps one Guarantee element of a reservation. It holds an optional GuaranteeDescription child,
 * the GuaranteeType and GuaranteeCode string attributes, and a GuaranteesAccepted wrapper listing
 * GuaranteeAccepted items. XmlSerializer puts the two attributes on the Guarantee element itself
 * and writes the two child members in declaration order, description first.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuarantee {
        
        /// <summary>
        /// This is a single nested element; if it is null, GuaranteeDescription is left out of the
        /// output.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeDescription guaranteeDescriptionField;
        
        /// <summary>
        /// Both string attributes are omitted when null, and neither has a Specified flag because a
        /// reference type can already mark itself absent.
        /// </summary>
        private string guaranteeTypeField;
        
        private string guaranteeCodeField;
        
        /// <summary>
        /// If this is null, no GuaranteesAccepted wrapper is written. An empty array writes the
        /// wrapper with no items, and any null entries in it are skipped.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAccepted[] guaranteesAcceptedField;
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeDescription GuaranteeDescription {
            get {
                return this.guaranteeDescriptionField;
            }
            set {
                this.guaranteeDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string GuaranteeType {
            get {
                return this.guaranteeTypeField;
            }
            set {
                this.guaranteeTypeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string GuaranteeCode {
            get {
                return this.guaranteeCodeField;
            }
            set {
                this.guaranteeCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("GuaranteeAccepted", IsNullable=false)]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAccepted[] GuaranteesAccepted {
            get {
                return this.guaranteesAcceptedField;
            }
            set {
                this.guaranteesAcceptedField = value;
            }
        }
    }
}
