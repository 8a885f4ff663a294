// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    public partial class OTA_HotelInvCountNotifRQInventoriesInventory {
        
        /// <summary>
        /// Written before InvCounts because XmlSerializer follows property declaration order;
        /// reordering the two changes the output order.
        /// </summary>
        private OTA_HotelInvCountNotifRQInventoriesInventoryStatusApplicationControl statusApplicationControlField;
        
        /// <summary>
        /// Holds one InvCounts, which holds one InvCount, so each Inventory carries a single count.
        /// </summary>
        private OTA_HotelInvCountNotifRQInventoriesInventoryInvCounts invCountsField;
        
        /// <remarks/>
        public OTA_HotelInvCountNotifRQInventoriesInventoryStatusApplicationControl StatusApplicationControl {
            get {
                // Returns null when the input Inventory had no StatusApplicationControl element.
                return this.statusApplicationControlField;
            }
            set {
                this.statusApplicationControlField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelInvCountNotifRQInventoriesInventoryInvCounts InvCounts {
            get {
                // Returns null when no InvCounts element was read, so check before reaching into
                // InvCount.
                return this.invCountsField;
            }
            set {
                this.invCountsField = value;
            }
        }
    }
}
