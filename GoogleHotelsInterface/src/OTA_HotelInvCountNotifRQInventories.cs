// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    public partial class OTA_HotelInvCountNotifRQInventories {
        
        /// <summary>
        /// One Inventory element rather than an array, so each Inventories wrapper holds at most
        /// one; left null, Inventories is written with only its HotelCode attribute.
        /// </summary>
        private OTA_HotelInvCountNotifRQInventoriesInventory inventoryField;
        
        /// <summary>
        /// Written as the HotelCode attribute of Inventories; null leaves it out.
        /// </summary>
        private string hotelCodeField;
        
        /// <remarks/>
        public OTA_HotelInvCountNotifRQInventoriesInventory Inventory {
            get {
                // Returns null when the input Inventories element had no Inventory child.
                return this.inventoryField;
            }
            set {
                this.inventoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCode {
            get {
                return this.hotelCodeField;
            }
            set {
                this.hotelCodeField = value;
            }
        }
    }
}
