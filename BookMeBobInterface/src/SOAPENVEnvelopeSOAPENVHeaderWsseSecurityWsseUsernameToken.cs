/*
 * Holds the credentials sent in the header, as two child elements named wsseUsername and
 * wssePassword after their properties. Both are plain strings, and each is written as element text
 * exactly as it was set. A null value leaves its element out.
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
    public partial class SOAPENVEnvelopeSOAPENVHeaderWsseSecurityWsseUsernameToken {
        
        private string wsseUsernameField;
        
        private string wssePasswordField;
        
        /// <remarks/>
        public string wsseUsername {
            get {
                return this.wsseUsernameField;
            }
            set {
                this.wsseUsernameField = value;
            }
        }
        
        /// <remarks/>
        public string wssePassword {
            get {
                return this.wssePasswordField;
            }
            set {
                this.wssePasswordField = value;
            }
        }
    }
}
