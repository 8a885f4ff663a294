// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05", IsNullable=false)]
    public partial class OTA_HotelInvCountNotifRQ {
        
        /// <summary>
        /// Written as the first child element, before Inventories, because XmlSerializer keeps
        /// property declaration order; left null it is omitted.
        /// </summary>
        private OTA_HotelInvCountNotifRQPOS pOSField;
        
        /// <summary>
        /// Holds one Inventories element, which itself holds one Inventory, so this request carries
        /// a single inventory entry.
        /// </summary>
        private OTA_HotelInvCountNotifRQInventories inventoriesField;
        
        /// <summary>
        /// EchoToken, TimeStamp and Version become attributes on the root element, written verbatim
        /// and omitted when null.
        /// </summary>
        private string echoTokenField;
        
        /// <summary>
        /// TimeStamp is plain text; no date format is produced or checked here.
        /// </summary>
        private string timeStampField;
        
        private string versionField;
        
        /// <remarks/>
        public OTA_HotelInvCountNotifRQPOS POS {
            get {
                return this.pOSField;
            }
            set {
                // Stores the reference as given, so the request shares the object with whoever set
                // it.
                this.pOSField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelInvCountNotifRQInventories Inventories {
            get {
                // Returns null when the input had no Inventories element.
                return this.inventoriesField;
            }
            set {
                this.inventoriesField = value;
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
