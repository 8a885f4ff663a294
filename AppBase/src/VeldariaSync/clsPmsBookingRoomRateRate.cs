namespace AppBase.VeldariaSync {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsBookingRoomRateRate : clsPmsBase {
        
        private clsPmsBookingRoomRateAdditionalBedAmount[] additionalBedAmountsField;

        private clsPmsBookingRoomRateAdditionalGuestAmount[] additionalGuestAmountsField;

        private clsPmsGdsTotalPricingTax[] gdsTotalPricingTaxesField;

        private clsPmsBookingRoomDetails[] bookingRoomDetailsField;

        private clsPmsBookingRateDetails[] bookingRateDetailsField;

        private clsPmsTax[] baseTaxField;

        private clsPmsTax[] totalTaxField;

        private System.DateTime effectiveDateField;

        private System.DateTime expirationDateField;

        private double baseValueField;

        private string baseCurrencyCodeField;

        private double pointsField;

        private string otherRateOccurrenceField;

        private yesUnknownNoType rateChangeIndicatorField;

        private pmsRateOccurrenceType rateOccurrenceTypeField;

        private double baseAmountBeforeTaxField;

        private double baseAmountAfterTaxField;

        private double totalValueField;

        private double totalAmountBeforeTaxField;

        private double totalAmountAfterTaxField;

        private string totalCurrencyCodeField;

        private int minLOSField;

        private int maxLOSField;

        private clsPmsCommission commissionField;

        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsBookingRoomRateAdditionalBedAmount[] AdditionalBedAmounts {
            get {
                return this.additionalBedAmountsField;
            }
            set {
                this.additionalBedAmountsField = value;
                this.RaisePropertyChanged("AdditionalBedAmounts");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public clsPmsBookingRoomRateAdditionalGuestAmount[] AdditionalGuestAmounts {
            get {
                return this.additionalGuestAmountsField;
            }
            set {
                this.additionalGuestAmountsField = value;
                this.RaisePropertyChanged("AdditionalGuestAmounts");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public clsPmsGdsTotalPricingTax[] GdsTotalPricingTaxes {
            get {
                return this.gdsTotalPricingTaxesField;
            }
            set {
                this.gdsTotalPricingTaxesField = value;
                this.RaisePropertyChanged("GdsTotalPricingTaxes");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public clsPmsBookingRoomDetails[] BookingRoomDetails {
            get {
                return this.bookingRoomDetailsField;
            }
            set {
                this.bookingRoomDetailsField = value;
                this.RaisePropertyChanged("BookingRoomDetails");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public clsPmsBookingRateDetails[] BookingRateDetails {
            get {
                return this.bookingRateDetailsField;
            }
            set {
                this.bookingRateDetailsField = value;
                this.RaisePropertyChanged("BookingRateDetails");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        public clsPmsTax[] BaseTax {
            get {
                return this.baseTaxField;
            }
            set {
                this.baseTaxField = value;
                this.RaisePropertyChanged("BaseTax");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public clsPmsTax[] TotalTax {
            get {
                return this.totalTaxField;
            }
            set {
                this.totalTaxField = value;
                this.RaisePropertyChanged("TotalTax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
                this.RaisePropertyChanged("EffectiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("ExpirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public double BaseValue {
            get {
                return this.baseValueField;
            }
            set {
                this.baseValueField = value;
                this.RaisePropertyChanged("BaseValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string BaseCurrencyCode {
            get {
                return this.baseCurrencyCodeField;
            }
            set {
                this.baseCurrencyCodeField = value;
                this.RaisePropertyChanged("BaseCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public double Points {
            get {
                return this.pointsField;
            }
            set {
                this.pointsField = value;
                this.RaisePropertyChanged("Points");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string OtherRateOccurrence {
            get {
                return this.otherRateOccurrenceField;
            }
            set {
                this.otherRateOccurrenceField = value;
                this.RaisePropertyChanged("OtherRateOccurrence");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public yesUnknownNoType RateChangeIndicator {
            get {
                return this.rateChangeIndicatorField;
            }
            set {
                this.rateChangeIndicatorField = value;
                this.RaisePropertyChanged("RateChangeIndicator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public pmsRateOccurrenceType RateOccurrenceType {
            get {
                return this.rateOccurrenceTypeField;
            }
            set {
                this.rateOccurrenceTypeField = value;
                this.RaisePropertyChanged("RateOccurrenceType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public double BaseAmountBeforeTax {
            get {
                return this.baseAmountBeforeTaxField;
            }
            set {
                this.baseAmountBeforeTaxField = value;
                this.RaisePropertyChanged("BaseAmountBeforeTax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public double BaseAmountAfterTax {
            get {
                return this.baseAmountAfterTaxField;
            }
            set {
                this.baseAmountAfterTaxField = value;
                this.RaisePropertyChanged("BaseAmountAfterTax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public double TotalValue {
            get {
                return this.totalValueField;
            }
            set {
                this.totalValueField = value;
                this.RaisePropertyChanged("TotalValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public double TotalAmountBeforeTax {
            get {
                return this.totalAmountBeforeTaxField;
            }
            set {
                this.totalAmountBeforeTaxField = value;
                this.RaisePropertyChanged("TotalAmountBeforeTax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public double TotalAmountAfterTax {
            get {
                return this.totalAmountAfterTaxField;
            }
            set {
                this.totalAmountAfterTaxField = value;
                this.RaisePropertyChanged("TotalAmountAfterTax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string TotalCurrencyCode {
            get {
                return this.totalCurrencyCodeField;
            }
            set {
                this.totalCurrencyCodeField = value;
                this.RaisePropertyChanged("TotalCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public int MinLOS {
            get {
                return this.minLOSField;
            }
            set {
                this.minLOSField = value;
                this.RaisePropertyChanged("MinLOS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public int MaxLOS {
            get {
                return this.maxLOSField;
            }
            set {
                this.maxLOSField = value;
                this.RaisePropertyChanged("MaxLOS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public clsPmsCommission Commission {
            get {
                return this.commissionField;
            }
            set {
                this.commissionField = value;
                this.RaisePropertyChanged("Commission");
            }
        }
    }
}
