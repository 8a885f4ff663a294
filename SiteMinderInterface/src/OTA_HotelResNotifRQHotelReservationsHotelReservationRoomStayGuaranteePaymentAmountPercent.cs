/*
 * Models the amount or percentage attached to a room stay's guarantee payment. Percent, Amount and
 * NmbrOfNights are attribute values, and each is paired with an XmlIgnore'd Specified flag.
 * CurrencyCode is a plain string attribute, and Taxes is a nested child element. When writing,
 * XmlSerializer emits each paired attribute only when its flag is true; when reading, it sets the
 * flag for each attribute present. A caller filling this object must set both the value and its
 * flag, or the value is silently dropped.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercent {
        
        private double percentField;
        
        /// <summary>
        /// This flag lets a Percent of 0 be told apart from no Percent at all. For example,
        /// Percent=0 with the flag false writes nothing, while the flag true writes Percent="0".
        /// </summary>
        private bool percentFieldSpecified;
        
        private string currencyCodeField;
        
        /// <summary>
        /// A decimal holds a base-10 amount such as 12.35 exactly, unlike the double used for
        /// Percent.
        /// </summary>
        private decimal amountField;
        
        private bool amountFieldSpecified;
        
        /// <summary>
        /// This reads back as 0 when the NmbrOfNights attribute is absent, so check
        /// NmbrOfNightsSpecified before using it.
        /// </summary>
        private int nmbrOfNightsField;
        
        private bool nmbrOfNightsFieldSpecified;
        
        /// <summary>
        /// A null value means no Taxes child element is written.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercentTaxes taxesField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public double Percent {
            get {
                return this.percentField;
            }
            set {
                this.percentField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PercentSpecified {
            get {
                return this.percentFieldSpecified;
            }
            set {
                this.percentFieldSpecified = value;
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
        public int NmbrOfNights {
            get {
                return this.nmbrOfNightsField;
            }
            set {
                this.nmbrOfNightsField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NmbrOfNightsSpecified {
            get {
                return this.nmbrOfNightsFieldSpecified;
            }
            set {
                this.nmbrOfNightsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercentTaxes Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
    }
}
