/*
 * Holds a guest's name as one element. NameType and Language are attributes, while NamePrefix,
 * GivenName, MiddleName, Surname and NameSuffix become child elements. Only NameType needs a
 * Specified flag, because it is the lone value type; each string member is omitted when null.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerPersonName {
        
        /// <summary>
        /// Stays 0 and is not written unless NameTypeSpecified is true, so assigning NameType alone
        /// has no effect on the output.
        /// </summary>
        private int nameTypeField;
        
        private bool nameTypeFieldSpecified;
        
        /// <summary>
        /// A free string attribute whose format nothing here checks.
        /// </summary>
        private string languageField;
        
        private string namePrefixField;
        
        /// <summary>
        /// Given, middle and family names are separate elements, and nothing splits or joins them.
        /// </summary>
        private string givenNameField;
        
        private string middleNameField;
        
        /// <summary>
        /// An empty Surname string still produces an empty element, whereas null drops the element,
        /// so a receiver sees a present-but-blank name differently from a missing one.
        /// </summary>
        private string surnameField;
        
        private string nameSuffixField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int NameType {
            get {
                return this.nameTypeField;
            }
            set {
                this.nameTypeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NameTypeSpecified {
            get {
                return this.nameTypeFieldSpecified;
            }
            set {
                this.nameTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        /// <remarks/>
        public string NamePrefix {
            get {
                return this.namePrefixField;
            }
            set {
                this.namePrefixField = value;
            }
        }
        
        /// <remarks/>
        public string GivenName {
            get {
                return this.givenNameField;
            }
            set {
                this.givenNameField = value;
            }
        }
        
        /// <remarks/>
        public string MiddleName {
            get {
                return this.middleNameField;
            }
            set {
                this.middleNameField = value;
            }
        }
        
        /// <remarks/>
        public string Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
        
        /// <remarks/>
        public string NameSuffix {
            get {
                return this.nameSuffixField;
            }
            set {
                this.nameSuffixField = value;
            }
        }
    }
}
