// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05", IsNullable=false)]
    public partial class OTA_HotelRateAmountNotifRQ {
        
        /// <summary>
        /// The root element takes its name from the class and sits in the OTA namespace set by
        /// XmlRoot. The serializer emits child elements in declaration order, so POS is written
        /// before RateAmountMessages, and reordering these properties changes the element order of
        /// the request.
        /// </summary>
        private OTA_HotelRateAmountNotifRQPOS pOSField;
        
        /// <summary>
        /// This holds the single RateAmountMessages element, which carries the hotel code and the
        /// rate message. A null value leaves the element out.
        /// </summary>
        private OTA_HotelRateAmountNotifRQRateAmountMessages rateAmountMessagesField;
        
        /// <summary>
        /// EchoToken, like every attribute on this root, is plain text written verbatim and omitted
        /// when null.
        /// </summary>
        private string echoTokenField;
        
        private string notifScopeTypeField;
        
        private string notifTypeField;
        
        /// <summary>
        /// TimeStamp is a string, so no date conversion happens here. Text the caller formats, for
        /// example an ISO 8601 value, appears unchanged in the attribute.
        /// </summary>
        private string timeStampField;
        
        /// <summary>
        /// Version is also text, so any numeric version must be formatted by the caller before it
        /// is assigned.
        /// </summary>
        private string versionField;
        
        /// <remarks/>
        public OTA_HotelRateAmountNotifRQPOS POS {
            get {
                return this.pOSField;
            }
            set {
                this.pOSField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelRateAmountNotifRQRateAmountMessages RateAmountMessages {
            get {
                return this.rateAmountMessagesField;
            }
            set {
                this.rateAmountMessagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EchoToken {
            get {
                return this.echoTokenField;
            }
            set {
                this.echoTokenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NotifScopeType {
            get {
                return this.notifScopeTypeField;
            }
            set {
                this.notifScopeTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NotifType {
            get {
                return this.notifTypeField;
            }
            set {
                this.notifTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
}
