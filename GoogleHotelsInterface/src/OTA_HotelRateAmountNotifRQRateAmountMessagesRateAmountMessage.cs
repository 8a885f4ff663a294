// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    public partial class OTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessage {
        
        /// <summary>
        /// Because of declaration order, this element is written before Rates. It carries the date
        /// range, day flags, and inventory and rate plan codes as attributes of a
        /// StatusApplicationControl element, and a null value drops that element.
        /// </summary>
        private OTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageStatusApplicationControl statusApplicationControlField;
        
        /// <summary>
        /// Rates wraps a single Rate. If it is null, the message is written with no amounts at all.
        /// </summary>
        private OTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRates ratesField;
        
        /// <remarks/>
        public OTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageStatusApplicationControl StatusApplicationControl {
            get {
                return this.statusApplicationControlField;
            }
            set {
                this.statusApplicationControlField = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRates Rates {
            get {
                return this.ratesField;
            }
            set {
                this.ratesField = value;
            }
        }
    }
}
