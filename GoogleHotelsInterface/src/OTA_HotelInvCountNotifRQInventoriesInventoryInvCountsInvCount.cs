// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    public partial class OTA_HotelInvCountNotifRQInventoriesInventoryInvCountsInvCount {
        
        /// <summary>
        /// An int has no null, so Count is written as an attribute only when CountSpecified is
        /// true; otherwise it is left out even if nonzero.
        /// </summary>
        private int countField;
        
        /// <summary>
        /// XmlSerializer reads this flag by name: on output it gates Count, on input it turns true
        /// when a Count attribute is present. Example: Count = 0 with the flag true writes
        /// Count="0"; with it false, no Count appears.
        /// </summary>
        private bool countFieldSpecified;
        
        /// <summary>
        /// Written through the enum's XML mapping, and like Count only when CountTypeSpecified is
        /// true.
        /// </summary>
        private OTA_HotelInvCountNotifRQInventoriesInventoryInvCountsInvCountCountType countTypeField;
        
        /// <summary>
        /// Defaults to false, so setting CountType alone writes nothing; both assignments are
        /// needed.
        /// </summary>
        private bool countTypeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountSpecified {
            get {
                return this.countFieldSpecified;
            }
            set {
                this.countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OTA_HotelInvCountNotifRQInventoriesInventoryInvCountsInvCountCountType CountType {
            get {
                return this.countTypeField;
            }
            set {
                this.countTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountTypeSpecified {
            get {
                return this.countTypeFieldSpecified;
            }
            set {
                this.countTypeFieldSpecified = value;
            }
        }
    }
}
