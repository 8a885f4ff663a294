// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    public partial class OTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRate {
        
        /// <summary>
        /// The array is written as a BaseByGuestAmts wrapper with one BaseByGuestAmt child per
        /// entry; for example, entries for one guest and for two guests give two children. A null
        /// array drops the wrapper entirely.
        /// </summary>
        private OTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRateBaseByGuestAmt[] baseByGuestAmtsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BaseByGuestAmt", IsNullable=false)]
        public OTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRateBaseByGuestAmt[] BaseByGuestAmts {
            get {
                return this.baseByGuestAmtsField;
            }
            set {
                this.baseByGuestAmtsField = value;
            }
        }
    }
}
