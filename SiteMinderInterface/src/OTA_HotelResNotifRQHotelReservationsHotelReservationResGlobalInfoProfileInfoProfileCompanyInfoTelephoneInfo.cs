/*
 * Holds the attributes of one company-level telephone entry. It has the same members as the
 * contact person's telephone class but is a separate type. Every member maps to an XML attribute,
 * so the element carries no text or children. DefaultInd, PhoneTechType, PhoneLocationType and
 * FormattedInd are value types; each has an XmlIgnore Specified flag that must be true for the
 * attribute to be written and that the serializer sets to true only when the attribute is present
 * in XML it reads.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoTelephoneInfo {
        
        /// <summary>
        /// Bool attribute. A false value cannot show on its own whether the XML carried DefaultInd,
        /// so read defaultIndFieldSpecified alongside it.
        /// </summary>
        private bool defaultIndField;
        
        /// <summary>
        /// Presence flag for DefaultInd; false by default, which suppresses the attribute.
        /// </summary>
        private bool defaultIndFieldSpecified;
        
        /// <summary>
        /// Int attribute. An incoming value such as "abc" makes deserialization throw instead of
        /// defaulting to zero.
        /// </summary>
        private int phoneTechTypeField;
        
        /// <summary>
        /// Presence flag for PhoneTechType; set it together with the value when building output.
        /// </summary>
        private bool phoneTechTypeFieldSpecified;
        
        /// <summary>
        /// Int attribute following the same Specified rule: with phoneLocationTypeFieldSpecified
        /// false, even a nonzero value is left out.
        /// </summary>
        private int phoneLocationTypeField;
        
        /// <summary>
        /// After reading, true only if PhoneLocationType was present in the XML.
        /// </summary>
        private bool phoneLocationTypeFieldSpecified;
        
        /// <summary>
        /// Kept as text, so any leading zero in an access code survives; null omits the attribute.
        /// </summary>
        private string countryAccessCodeField;
        
        /// <summary>
        /// String attribute, written only when non-null and stored exactly as received.
        /// </summary>
        private string areaCityCodeField;
        
        /// <summary>
        /// The main number as a string attribute; it is stored exactly as given, with no parsing or
        /// checks here.
        /// </summary>
        private string phoneNumberField;
        
        /// <summary>
        /// String attribute, so it adds no child element; null leaves it out.
        /// </summary>
        private string remarkField;
        
        /// <summary>
        /// Bool attribute whose output depends on formattedIndFieldSpecified rather than on its own
        /// value.
        /// </summary>
        private bool formattedIndField;
        
        /// <summary>
        /// Presence flag for FormattedInd; false leaves the attribute off, so a true FormattedInd
        /// is lost unless this is also set.
        /// </summary>
        private bool formattedIndFieldSpecified;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool DefaultInd {
            get {
                return this.defaultIndField;
            }
            set {
                this.defaultIndField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DefaultIndSpecified {
            get {
                return this.defaultIndFieldSpecified;
            }
            set {
                this.defaultIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int PhoneTechType {
            get {
                return this.phoneTechTypeField;
            }
            set {
                this.phoneTechTypeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PhoneTechTypeSpecified {
            get {
                return this.phoneTechTypeFieldSpecified;
            }
            set {
                this.phoneTechTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int PhoneLocationType {
            get {
                return this.phoneLocationTypeField;
            }
            set {
                this.phoneLocationTypeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PhoneLocationTypeSpecified {
            get {
                return this.phoneLocationTypeFieldSpecified;
            }
            set {
                this.phoneLocationTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string CountryAccessCode {
            get {
                return this.countryAccessCodeField;
            }
            set {
                this.countryAccessCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string AreaCityCode {
            get {
                return this.areaCityCodeField;
            }
            set {
                this.areaCityCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool FormattedInd {
            get {
                return this.formattedIndField;
            }
            set {
                this.formattedIndField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool FormattedIndSpecified {
            get {
                return this.formattedIndFieldSpecified;
            }
            set {
                this.formattedIndFieldSpecified = value;
            }
        }
    }
}
