/*
 * States the commission owed as an OTA-namespace element with a decimal Amount attribute and a
 * CurrencyCode string attribute.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

// XmlSerializer class, laid out as xsd.exe lays out its classes.

namespace SiteMinderInterface
{
    /// <remarks/>
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissionsCommissionPayableAmount {
        
        /// <summary>
        /// Defaults to 0 and is written only while AmountSpecified is true, so an unset amount and
        /// a zero commission stay distinct.
        /// </summary>
        private decimal amountField;
        
        /// <summary>
        /// XmlSerializer sets this on read when Amount appears; code that builds the object must
        /// set it after assigning Amount.
        /// </summary>
        private bool amountFieldSpecified;
        
        /// <summary>
        /// Not checked against Amount; null omits the attribute.
        /// </summary>
        private string currencyCodeField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AmountSpecified {
            get {
                return this.amountFieldSpecified;
            }
            set {
                this.amountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
    }
}
