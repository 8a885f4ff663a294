/*
 * One error entry of an availability query reply. Code and ShortText are both attributes of its
 * Error element, and null values are left off.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

// XmlSerializer class, laid out as xsd.exe lays out its classes.

namespace BookMeBobInterface
{
    /// <remarks/>
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public partial class SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRSError {
        
        /// <summary>
        /// Kept as a string, so the code is passed through with no numeric parsing.
        /// </summary>
        private string codeField;
        
        /// <summary>
        /// The error text, read and written unchanged.
        /// </summary>
        private string shortTextField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ShortText {
            get {
                return this.shortTextField;
            }
            set {
                this.shortTextField = value;
            }
        }
    }
}
