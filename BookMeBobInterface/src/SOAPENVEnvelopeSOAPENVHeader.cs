/*
 * Forms the SOAP header of the request envelopes. Its one property has no XML attribute, so
 * XmlSerializer writes it as a child element named wsseSecurity, after the property name as it
 * stands, and leaves it out when it is null.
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
    public partial class SOAPENVEnvelopeSOAPENVHeader {
        
        private SOAPENVEnvelopeSOAPENVHeaderWsseSecurity wsseSecurityField;
        
        /// <remarks/>
        public SOAPENVEnvelopeSOAPENVHeaderWsseSecurity wsseSecurity {
            get {
                return this.wsseSecurityField;
            }
            set {
                this.wsseSecurityField = value;
            }
        }
    }
}
