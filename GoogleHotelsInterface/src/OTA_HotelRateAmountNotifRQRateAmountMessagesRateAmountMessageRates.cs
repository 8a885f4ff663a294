// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    public partial class OTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRates {
        
        /// <summary>
        /// This holds one Rate element only. The prices sit one level further down in that Rate's
        /// BaseByGuestAmts array, so the path to a price is Rates, Rate, BaseByGuestAmts,
        /// BaseByGuestAmt.
        /// </summary>
        private OTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRate rateField;
        
        /// <remarks/>
        public OTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRate Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
    }
}
