/*
 * Maps the billing instruction code attached to a reservation. It has six XML attributes: billing
 * code, account number, a start and end date, an authorization code and a description. It also has
 * repeated ResGuestRPH child elements. XmlSerializer reads and writes all of these through the
 * public properties. Each of the two DateTime attributes is paired with an ignored Specified flag,
 * and that flag decides whether the attribute appears.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode {
        
        private string billingCodeField;
        
        private string accountNumberField;
        
        /// <summary>
        /// A DateTime can't be null, so the serializer leaves out the Start attribute unless
        /// StartSpecified is true, even when this field holds a value. On reading, the flag is set
        /// to true only when the attribute was present.
        /// </summary>
        private System.DateTime startField;
        
        /// <summary>
        /// XmlSerializer finds this flag by its name, which is the Start property name plus
        /// Specified, so renaming either property breaks the pairing.
        /// </summary>
        private bool startFieldSpecified;
        
        /// <summary>
        /// This works the same way as Start: setting End without also setting EndSpecified leaves
        /// the End attribute out of the output.
        /// </summary>
        private System.DateTime endField;
        
        private bool endFieldSpecified;
        
        private string authorizationCodeField;
        
        private string descriptionField;
        
        /// <summary>
        /// Each item is written as one ResGuestRPH element with no wrapper around them, so null and
        /// an empty array both produce no such elements.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCodeResGuestRPH[] resGuestRPHField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string BillingCode {
            get {
                return this.billingCodeField;
            }
            set {
                this.billingCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public System.DateTime Start {
            get {
                return this.startField;
            }
            set {
                // Setting Start does not set StartSpecified, so code that builds a message has to
                // set both or the date is dropped.
                this.startField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool StartSpecified {
            get {
                return this.startFieldSpecified;
            }
            set {
                this.startFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public System.DateTime End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool EndSpecified {
            get {
                return this.endFieldSpecified;
            }
            set {
                this.endFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string AuthorizationCode {
            get {
                return this.authorizationCodeField;
            }
            set {
                this.authorizationCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("ResGuestRPH")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCodeResGuestRPH[] ResGuestRPH {
            get {
                return this.resGuestRPHField;
            }
            set {
                this.resGuestRPHField = value;
            }
        }
    }
}
