namespace PmsAbstract.VeldariaSync {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsGuaranteeAccepted : clsPmsBase {
        
        private clsPmsCard guaranteeCreditCardField;
        
        private clsPmsUniqueId guaranteeTravelAgentField;
        
        private clsPmsUniqueId guaranteeCompanyField;
        
        private string agentPhoneField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public clsPmsCard GuaranteeCreditCard {
            get {
                return this.guaranteeCreditCardField;
            }
            set {
                this.guaranteeCreditCardField = value;
                this.RaisePropertyChanged("GuaranteeCreditCard");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public clsPmsUniqueId GuaranteeTravelAgent {
            get {
                return this.guaranteeTravelAgentField;
            }
            set {
                this.guaranteeTravelAgentField = value;
                this.RaisePropertyChanged("GuaranteeTravelAgent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public clsPmsUniqueId GuaranteeCompany {
            get {
                return this.guaranteeCompanyField;
            }
            set {
                this.guaranteeCompanyField = value;
                this.RaisePropertyChanged("GuaranteeCompany");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string AgentPhone {
            get {
                return this.agentPhoneField;
            }
            set {
                this.agentPhoneField = value;
                this.RaisePropertyChanged("AgentPhone");
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsAmenity : clsPmsBase {
        
        private pmsAmenityType amenityTypeField;
        
        private pmsAmenityAvailabilityType amenityAvailabilityTypeField;
        
        private string amenityCodeField;
        
        private string otherFlagField;
        
        private string otherTypeField;
        
        private string[] amenityDescriptionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public pmsAmenityType AmenityType {
            get {
                return this.amenityTypeField;
            }
            set {
                this.amenityTypeField = value;
                this.RaisePropertyChanged("AmenityType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public pmsAmenityAvailabilityType AmenityAvailabilityType {
            get {
                return this.amenityAvailabilityTypeField;
            }
            set {
                this.amenityAvailabilityTypeField = value;
                this.RaisePropertyChanged("AmenityAvailabilityType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AmenityCode {
            get {
                return this.amenityCodeField;
            }
            set {
                this.amenityCodeField = value;
                this.RaisePropertyChanged("AmenityCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string OtherFlag {
            get {
                return this.otherFlagField;
            }
            set {
                this.otherFlagField = value;
                this.RaisePropertyChanged("OtherFlag");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string OtherType {
            get {
                return this.otherTypeField;
            }
            set {
                this.otherTypeField = value;
                this.RaisePropertyChanged("OtherType");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        public string[] AmenityDescription {
            get {
                return this.amenityDescriptionField;
            }
            set {
                this.amenityDescriptionField = value;
                this.RaisePropertyChanged("AmenityDescription");
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsCommission : clsPmsBase {
        
        private decimal percentField;
        
        private double commissionPayableAmountValueField;
        
        private string commissionPayableAmountCurrencyCodeField;
        
        private string commentField;
        
        private string currencyCodeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal Percent {
            get {
                return this.percentField;
            }
            set {
                this.percentField = value;
                this.RaisePropertyChanged("Percent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double CommissionPayableAmountValue {
            get {
                return this.commissionPayableAmountValueField;
            }
            set {
                this.commissionPayableAmountValueField = value;
                this.RaisePropertyChanged("CommissionPayableAmountValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CommissionPayableAmountCurrencyCode {
            get {
                return this.commissionPayableAmountCurrencyCodeField;
            }
            set {
                this.commissionPayableAmountCurrencyCodeField = value;
                this.RaisePropertyChanged("CommissionPayableAmountCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
                this.RaisePropertyChanged("CurrencyCode");
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsDiscount : clsPmsBase {
        
        private double discountAmountField;
        
        private pmsDiscountType discountTypeField;
        
        private string discountReasonField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double DiscountAmount {
            get {
                return this.discountAmountField;
            }
            set {
                this.discountAmountField = value;
                this.RaisePropertyChanged("DiscountAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public pmsDiscountType DiscountType {
            get {
                return this.discountTypeField;
            }
            set {
                this.discountTypeField = value;
                this.RaisePropertyChanged("DiscountType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string DiscountReason {
            get {
                return this.discountReasonField;
            }
            set {
                this.discountReasonField = value;
                this.RaisePropertyChanged("DiscountReason");
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsGdsFlags : clsPmsBase {
        
        private string lateArrivalTimeField;
        
        private string cancellationCodeField;
        
        private string guarCancelFlagField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string LateArrivalTime {
            get {
                return this.lateArrivalTimeField;
            }
            set {
                this.lateArrivalTimeField = value;
                this.RaisePropertyChanged("LateArrivalTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CancellationCode {
            get {
                return this.cancellationCodeField;
            }
            set {
                this.cancellationCodeField = value;
                this.RaisePropertyChanged("CancellationCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string GuarCancelFlag {
            get {
                return this.guarCancelFlagField;
            }
            set {
                this.guarCancelFlagField = value;
                this.RaisePropertyChanged("GuarCancelFlag");
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsBookingRoomRate : clsPmsBase {
        
        private clsPmsBookingRoomRateRate[] roomRateRatesField;
        
        private clsPmsBookingPackage[] packagesField;
        
        private System.DateTime effectiveDateField;
        
        private System.DateTime expirationDateField;
        
        private yesUnknownNoType hasPackageField;
        
        private yesUnknownNoType pointsChangeIndicatorField;
        
        private yesUnknownNoType redemRateField;
        
        private yesUnknownNoType suppressRateField;
        
        private double gdsTotalPricingTotalExclusiveRoomRateValueField;
        
        private string gdsTotalPricingTotalExclusiveRoomRateCurrencyCodeField;
        
        private double gdsTotalPricingTotalInclusiveRoomRateValueField;
        
        private string gdsTotalPricingTotalInclusiveRoomRateCurrencyCodeField;
        
        private double gdsTotalPricingTotalSurChargeValueField;
        
        private string gdsTotalPricingTotalSurChargeCurrencyCodeField;
        
        private double gdsTotalPricingTotalTaxValueField;
        
        private string gdsTotalPricingTotalTaxCurrencyCodeField;
        
        private string gdsTotalPricingTaxQualifierField;
        
        private string gdsTotalPricinMatchingQualifierField;
        
        private string ratePlanCodeField;
        
        private string roomTypeCodeField;
        
        private string roomClassField;
        
        private double totalValueField;
        
        private string totalCurrencyCodeField;
        
        private double totalPointsField;

        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsBookingRoomRateRate[] RoomRateRates {
            get {
                return this.roomRateRatesField;
            }
            set {
                this.roomRateRatesField = value;
                this.RaisePropertyChanged("RoomRateRates");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public clsPmsBookingPackage[] Packages {
            get {
                return this.packagesField;
            }
            set {
                this.packagesField = value;
                this.RaisePropertyChanged("Packages");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
                this.RaisePropertyChanged("EffectiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("ExpirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public yesUnknownNoType HasPackage {
            get {
                return this.hasPackageField;
            }
            set {
                this.hasPackageField = value;
                this.RaisePropertyChanged("HasPackage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public yesUnknownNoType PointsChangeIndicator {
            get {
                return this.pointsChangeIndicatorField;
            }
            set {
                this.pointsChangeIndicatorField = value;
                this.RaisePropertyChanged("PointsChangeIndicator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public yesUnknownNoType RedemRate {
            get {
                return this.redemRateField;
            }
            set {
                this.redemRateField = value;
                this.RaisePropertyChanged("RedemRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public yesUnknownNoType SuppressRate {
            get {
                return this.suppressRateField;
            }
            set {
                this.suppressRateField = value;
                this.RaisePropertyChanged("SuppressRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public double GdsTotalPricingTotalExclusiveRoomRateValue {
            get {
                return this.gdsTotalPricingTotalExclusiveRoomRateValueField;
            }
            set {
                this.gdsTotalPricingTotalExclusiveRoomRateValueField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalExclusiveRoomRateValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string GdsTotalPricingTotalExclusiveRoomRateCurrencyCode {
            get {
                return this.gdsTotalPricingTotalExclusiveRoomRateCurrencyCodeField;
            }
            set {
                this.gdsTotalPricingTotalExclusiveRoomRateCurrencyCodeField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalExclusiveRoomRateCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public double GdsTotalPricingTotalInclusiveRoomRateValue {
            get {
                return this.gdsTotalPricingTotalInclusiveRoomRateValueField;
            }
            set {
                this.gdsTotalPricingTotalInclusiveRoomRateValueField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalInclusiveRoomRateValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string GdsTotalPricingTotalInclusiveRoomRateCurrencyCode {
            get {
                return this.gdsTotalPricingTotalInclusiveRoomRateCurrencyCodeField;
            }
            set {
                this.gdsTotalPricingTotalInclusiveRoomRateCurrencyCodeField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalInclusiveRoomRateCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public double GdsTotalPricingTotalSurChargeValue {
            get {
                return this.gdsTotalPricingTotalSurChargeValueField;
            }
            set {
                this.gdsTotalPricingTotalSurChargeValueField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalSurChargeValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string GdsTotalPricingTotalSurChargeCurrencyCode {
            get {
                return this.gdsTotalPricingTotalSurChargeCurrencyCodeField;
            }
            set {
                this.gdsTotalPricingTotalSurChargeCurrencyCodeField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalSurChargeCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public double GdsTotalPricingTotalTaxValue {
            get {
                return this.gdsTotalPricingTotalTaxValueField;
            }
            set {
                this.gdsTotalPricingTotalTaxValueField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalTaxValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string GdsTotalPricingTotalTaxCurrencyCode {
            get {
                return this.gdsTotalPricingTotalTaxCurrencyCodeField;
            }
            set {
                this.gdsTotalPricingTotalTaxCurrencyCodeField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalTaxCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string GdsTotalPricingTaxQualifier {
            get {
                return this.gdsTotalPricingTaxQualifierField;
            }
            set {
                this.gdsTotalPricingTaxQualifierField = value;
                this.RaisePropertyChanged("GdsTotalPricingTaxQualifier");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string GdsTotalPricinMatchingQualifier {
            get {
                return this.gdsTotalPricinMatchingQualifierField;
            }
            set {
                this.gdsTotalPricinMatchingQualifierField = value;
                this.RaisePropertyChanged("GdsTotalPricinMatchingQualifier");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string RatePlanCode {
            get {
                return this.ratePlanCodeField;
            }
            set {
                this.ratePlanCodeField = value;
                this.RaisePropertyChanged("RatePlanCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string RoomTypeCode {
            get {
                return this.roomTypeCodeField;
            }
            set {
                this.roomTypeCodeField = value;
                this.RaisePropertyChanged("RoomTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string RoomClass {
            get {
                return this.roomClassField;
            }
            set {
                this.roomClassField = value;
                this.RaisePropertyChanged("RoomClass");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public double TotalValue {
            get {
                return this.totalValueField;
            }
            set {
                this.totalValueField = value;
                this.RaisePropertyChanged("TotalValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string TotalCurrencyCode {
            get {
                return this.totalCurrencyCodeField;
            }
            set {
                this.totalCurrencyCodeField = value;
                this.RaisePropertyChanged("TotalCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public double TotalPoints {
            get {
                return this.totalPointsField;
            }
            set {
                this.totalPointsField = value;
                this.RaisePropertyChanged("TotalPoints");
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsBookingRoomRateRate : clsPmsBase {
        
        private clsPmsBookingRoomRateAdditionalBedAmount[] additionalBedAmountsField;
        
        private clsPmsBookingRoomRateAdditionalGuestAmount[] additionalGuestAmountsField;
        
        private clsPmsGdsTotalPricingTax[] gdsTotalPricingTaxesField;
        
        private System.DateTime effectiveDateField;
        
        private System.DateTime expirationDateField;
        
        private double baseValueField;
        
        private string baseCurrencyCodeField;
        
        private double pointsField;
        
        private string otherRateOccurrenceField;
        
        private yesUnknownNoType rateChangeIndicatorField;
        
        private pmsRateOccurrenceType rateOccurrenceTypeField;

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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
                this.RaisePropertyChanged("EffectiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("ExpirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public double BaseValue {
            get {
                return this.baseValueField;
            }
            set {
                this.baseValueField = value;
                this.RaisePropertyChanged("BaseValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string BaseCurrencyCode {
            get {
                return this.baseCurrencyCodeField;
            }
            set {
                this.baseCurrencyCodeField = value;
                this.RaisePropertyChanged("BaseCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public double Points {
            get {
                return this.pointsField;
            }
            set {
                this.pointsField = value;
                this.RaisePropertyChanged("Points");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string OtherRateOccurrence {
            get {
                return this.otherRateOccurrenceField;
            }
            set {
                this.otherRateOccurrenceField = value;
                this.RaisePropertyChanged("OtherRateOccurrence");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public yesUnknownNoType RateChangeIndicator {
            get {
                return this.rateChangeIndicatorField;
            }
            set {
                this.rateChangeIndicatorField = value;
                this.RaisePropertyChanged("RateChangeIndicator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public pmsRateOccurrenceType RateOccurrenceType {
            get {
                return this.rateOccurrenceTypeField;
            }
            set {
                this.rateOccurrenceTypeField = value;
                this.RaisePropertyChanged("RateOccurrenceType");
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsBookingRoomRateAdditionalBedAmount : clsPmsBase {
        
        private double amountValueField;
        
        private string amountCurrencyCodeField;
        
        private pmsAdditionalBedType extraBedTypeField;
        
        private string otherExtraBedTypeField;
        
        private int quantityField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double AmountValue {
            get {
                return this.amountValueField;
            }
            set {
                this.amountValueField = value;
                this.RaisePropertyChanged("AmountValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string AmountCurrencyCode {
            get {
                return this.amountCurrencyCodeField;
            }
            set {
                this.amountCurrencyCodeField = value;
                this.RaisePropertyChanged("AmountCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public pmsAdditionalBedType ExtraBedType {
            get {
                return this.extraBedTypeField;
            }
            set {
                this.extraBedTypeField = value;
                this.RaisePropertyChanged("ExtraBedType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string OtherExtraBedType {
            get {
                return this.otherExtraBedTypeField;
            }
            set {
                this.otherExtraBedTypeField = value;
                this.RaisePropertyChanged("OtherExtraBedType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsBookingRoomRateAdditionalGuestAmount : clsPmsBase {
        
        private double amountValueField;
        
        private string amountCurrencyCodeField;
        
        private pmsAgeQualifyingCodeType extraGuestTypeField;
        
        private string otherExtraGuestTypeField;
        
        private int quantityField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double AmountValue {
            get {
                return this.amountValueField;
            }
            set {
                this.amountValueField = value;
                this.RaisePropertyChanged("AmountValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string AmountCurrencyCode {
            get {
                return this.amountCurrencyCodeField;
            }
            set {
                this.amountCurrencyCodeField = value;
                this.RaisePropertyChanged("AmountCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public pmsAgeQualifyingCodeType ExtraGuestType {
            get {
                return this.extraGuestTypeField;
            }
            set {
                this.extraGuestTypeField = value;
                this.RaisePropertyChanged("ExtraGuestType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string OtherExtraGuestType {
            get {
                return this.otherExtraGuestTypeField;
            }
            set {
                this.otherExtraGuestTypeField = value;
                this.RaisePropertyChanged("OtherExtraGuestType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsGdsTotalPricingTax : clsPmsBase {
        
        private System.DateTime effectiveStartDateField;
        
        private System.DateTime effectiveEndDateField;
        
        private string chargeTypeField;
        
        private string currencyCodeField;
        
        private string taxDescriptionField;
        
        private string taxOrFeeAmountField;
        
        private string taxOrFeeApplicationField;
        
        private string taxOrFeeBasisField;
        
        private string taxOrFeeIncludedField;
        
        private string taxOrFeeOrderField;
        
        private string taxOrFeeTypeCodeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime EffectiveStartDate {
            get {
                return this.effectiveStartDateField;
            }
            set {
                this.effectiveStartDateField = value;
                this.RaisePropertyChanged("EffectiveStartDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime EffectiveEndDate {
            get {
                return this.effectiveEndDateField;
            }
            set {
                this.effectiveEndDateField = value;
                this.RaisePropertyChanged("EffectiveEndDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ChargeType {
            get {
                return this.chargeTypeField;
            }
            set {
                this.chargeTypeField = value;
                this.RaisePropertyChanged("ChargeType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
                this.RaisePropertyChanged("CurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string TaxDescription {
            get {
                return this.taxDescriptionField;
            }
            set {
                this.taxDescriptionField = value;
                this.RaisePropertyChanged("TaxDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string TaxOrFeeAmount {
            get {
                return this.taxOrFeeAmountField;
            }
            set {
                this.taxOrFeeAmountField = value;
                this.RaisePropertyChanged("TaxOrFeeAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string TaxOrFeeApplication {
            get {
                return this.taxOrFeeApplicationField;
            }
            set {
                this.taxOrFeeApplicationField = value;
                this.RaisePropertyChanged("TaxOrFeeApplication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string TaxOrFeeBasis {
            get {
                return this.taxOrFeeBasisField;
            }
            set {
                this.taxOrFeeBasisField = value;
                this.RaisePropertyChanged("TaxOrFeeBasis");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string TaxOrFeeIncluded {
            get {
                return this.taxOrFeeIncludedField;
            }
            set {
                this.taxOrFeeIncludedField = value;
                this.RaisePropertyChanged("TaxOrFeeIncluded");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string TaxOrFeeOrder {
            get {
                return this.taxOrFeeOrderField;
            }
            set {
                this.taxOrFeeOrderField = value;
                this.RaisePropertyChanged("TaxOrFeeOrder");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string TaxOrFeeTypeCode {
            get {
                return this.taxOrFeeTypeCodeField;
            }
            set {
                this.taxOrFeeTypeCodeField = value;
                this.RaisePropertyChanged("TaxOrFeeTypeCode");
            }
        }
    }
}
