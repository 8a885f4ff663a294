/*
 * Maps one Email element of a company's contact person. The address itself is the element text,
 * while DefaultInd and EmailType are optional attributes. Because both are value types, each is
 * paired with a Specified flag that XmlIgnore keeps out of the XML and that alone decides whether
 * the attribute is written.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoContactPersonEmail {
        
        /// <summary>
        /// Written as true or false only while defaultIndFieldSpecified is set; reading accepts the
        /// XML boolean forms true, false, 1 and 0.
        /// </summary>
        private bool defaultIndField;
        
        private bool defaultIndFieldSpecified;
        
        /// <summary>
        /// Int attribute; a non-numeric value in incoming XML makes deserialization throw. It is
        /// skipped on write while emailTypeFieldSpecified is false, even when set to a nonzero
        /// number.
        /// </summary>
        private int emailTypeField;
        
        private bool emailTypeFieldSpecified;
        
        /// <summary>
        /// Element text. Null writes an empty Email element carrying only whichever attributes are
        /// specified.
        /// </summary>
        private string valueField;
        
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
        public int EmailType {
            get {
                return this.emailTypeField;
            }
            set {
                this.emailTypeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool EmailTypeSpecified {
            get {
                return this.emailTypeFieldSpecified;
            }
            set {
                this.emailTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
