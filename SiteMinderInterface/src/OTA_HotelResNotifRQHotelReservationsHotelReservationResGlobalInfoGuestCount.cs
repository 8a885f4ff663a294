/*
 * Maps one GuestCount element of the reservation's global info for XmlSerializer, with Age,
 * AgeQualifyingCode, Count and AgeBucket as attributes. Each int attribute has a matching
 * Specified flag, because an int cannot be null. The attribute is written only while its flag is
 * true. On reading, a flag turns true only for an attribute that is present in the XML.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuestCount {
        
        private int ageField;
        
        /// <summary>
        /// Example: Age = 0 with AgeSpecified true writes Age="0", while the same value with the
        /// flag false writes nothing, so a zero age and a missing age stay distinct.
        /// </summary>
        private bool ageFieldSpecified;
        
        private int ageQualifyingCodeField;
        
        private bool ageQualifyingCodeFieldSpecified;
        
        /// <summary>
        /// Count and its flag work independently of Age; setting Count = 2 without CountSpecified
        /// writes no Count attribute.
        /// </summary>
        private int countField;
        
        private bool countFieldSpecified;
        
        /// <summary>
        /// Unlike the int members, a null AgeBucket is simply omitted and needs no flag.
        /// </summary>
        private string ageBucketField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int Age {
            get {
                return this.ageField;
            }
            set {
                this.ageField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AgeSpecified {
            get {
                return this.ageFieldSpecified;
            }
            set {
                this.ageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int AgeQualifyingCode {
            get {
                return this.ageQualifyingCodeField;
            }
            set {
                this.ageQualifyingCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AgeQualifyingCodeSpecified {
            get {
                return this.ageQualifyingCodeFieldSpecified;
            }
            set {
                this.ageQualifyingCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CountSpecified {
            get {
                return this.countFieldSpecified;
            }
            set {
                this.countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string AgeBucket {
            get {
                return this.ageBucketField;
            }
            set {
                this.ageBucketField = value;
            }
        }
    }
}
