/*
 * Maps a SOAP-ENVEnvelope element in no namespace and keeps only its SOAP-ENVBody child. When this
 * class is deserialized, any header element in the reply is skipped as an unknown element, and an
 * envelope without a body leaves SOAPENVBody null.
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
    [XmlRootAttribute("SOAP-ENVEnvelope", Namespace="", IsNullable=false)]
    public partial class clsGetRoomTypeResponse {
        
        private SOAPENVEnvelopeSOAPENVBody sOAPENVBodyField;
        
        /// <remarks/>
        [XmlElementAttribute("SOAP-ENVBody")]
        public SOAPENVEnvelopeSOAPENVBody SOAPENVBody {
            get {
                return this.sOAPENVBodyField;
            }
            set {
                this.sOAPENVBodyField = value;
            }
        }
    }
}
