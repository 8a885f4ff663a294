/*
 * Nests the username token inside the wsseSecurity element. The property name wsseUsernameToken
 * becomes the child element name, since no XmlElement attribute renames it. A null token leaves
 * the wsseSecurity element empty.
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
    public partial class SOAPENVEnvelopeSOAPENVHeaderWsseSecurity {
        
        private SOAPENVEnvelopeSOAPENVHeaderWsseSecurityWsseUsernameToken wsseUsernameTokenField;
        
        /// <remarks/>
        public SOAPENVEnvelopeSOAPENVHeaderWsseSecurityWsseUsernameToken wsseUsernameToken {
            get {
                return this.wsseUsernameTokenField;
            }
            set {
                this.wsseUsernameTokenField = value;
            }
        }
    }
}
