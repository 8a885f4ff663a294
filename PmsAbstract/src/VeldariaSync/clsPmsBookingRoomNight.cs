#pragma warning disable 1591

namespace PmsAbstract.VeldariaSync {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsBookingRoomNight : clsPmsBase {
        
        private clsPmsCancelPenalty[] cancelPenaltiesField;
        
        private clsPmsComment[] commentsField;
        
        private clsPmsCreditCardPayment[] creditCardDepositField;
        
        private clsPmsTimeSpanPoints[] dailyChargePointsField;
        
        private clsPmsGuestCount[] guestCountsField;
        
        private clsPmsBookingPackage[] packagesField;
        
        private clsPmsBookingRatePlan[] ratePlansField;
        
        private clsPmsBookingRoomRate[] roomRatesField;
        
        private clsPmsBookingRoomNightRoomType[] roomTypesField;
        
        private clsPmsSpecialRequest[] specialRequestsField;
        
        private clsPmsTrace[] tracesField;
        
        private clsPmsDailyChargeList expectedChargesField;
        
        private clsPmsGuarantee guaranteeField;
        
        private clsPmsHotelContact hotelContactField;
        
        private clsPmsExtendedHotelInfo hotelExtendedInformationField;
        
        private clsPmsHotelReference hotelReferenceField;
        
        private clsPmsCancelTerm cancelTermField;
        
        private clsPmsMemberAwardInfo memberAwardInfoField;
        
        private clsPmsPayment paymentField;
        
        private int[] resGuestRPHsField;
        
        private yesUnknownNoType guestCountsIsPerRoomField;
        
        private yesUnknownNoType isAlternateField;
        
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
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
        
        private string durationField;
        
        private double currentBalance_ValueField;
        
        private string currentBalance_currencyCodeField;
        
        private double totalRateField;
        
        private string totalCurrencyCodeField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsCancelPenalty[] CancelPenalties {
            get {
                return this.cancelPenaltiesField;
            }
            set {
                this.cancelPenaltiesField = value;
                this.RaisePropertyChanged("CancelPenalties");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public clsPmsComment[] Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
                this.RaisePropertyChanged("Comments");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public clsPmsCreditCardPayment[] CreditCardDeposit {
            get {
                return this.creditCardDepositField;
            }
            set {
                this.creditCardDepositField = value;
                this.RaisePropertyChanged("CreditCardDeposit");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public clsPmsTimeSpanPoints[] DailyChargePoints {
            get {
                return this.dailyChargePointsField;
            }
            set {
                this.dailyChargePointsField = value;
                this.RaisePropertyChanged("DailyChargePoints");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public clsPmsGuestCount[] GuestCounts {
            get {
                return this.guestCountsField;
            }
            set {
                this.guestCountsField = value;
                this.RaisePropertyChanged("GuestCounts");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        public clsPmsBookingPackage[] Packages {
            get {
                return this.packagesField;
            }
            set {
                this.packagesField = value;
                this.RaisePropertyChanged("Packages");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public clsPmsBookingRatePlan[] RatePlans {
            get {
                return this.ratePlansField;
            }
            set {
                this.ratePlansField = value;
                this.RaisePropertyChanged("RatePlans");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        public clsPmsBookingRoomRate[] RoomRates {
            get {
                return this.roomRatesField;
            }
            set {
                this.roomRatesField = value;
                this.RaisePropertyChanged("RoomRates");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        public clsPmsBookingRoomNightRoomType[] RoomTypes {
            get {
                return this.roomTypesField;
            }
            set {
                this.roomTypesField = value;
                this.RaisePropertyChanged("RoomTypes");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        public clsPmsSpecialRequest[] SpecialRequests {
            get {
                return this.specialRequestsField;
            }
            set {
                this.specialRequestsField = value;
                this.RaisePropertyChanged("SpecialRequests");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        public clsPmsTrace[] Traces {
            get {
                return this.tracesField;
            }
            set {
                this.tracesField = value;
                this.RaisePropertyChanged("Traces");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public clsPmsDailyChargeList ExpectedCharges {
            get {
                return this.expectedChargesField;
            }
            set {
                this.expectedChargesField = value;
                this.RaisePropertyChanged("ExpectedCharges");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public clsPmsGuarantee Guarantee {
            get {
                return this.guaranteeField;
            }
            set {
                this.guaranteeField = value;
                this.RaisePropertyChanged("Guarantee");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public clsPmsHotelContact HotelContact {
            get {
                return this.hotelContactField;
            }
            set {
                this.hotelContactField = value;
                this.RaisePropertyChanged("HotelContact");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public clsPmsExtendedHotelInfo HotelExtendedInformation {
            get {
                return this.hotelExtendedInformationField;
            }
            set {
                this.hotelExtendedInformationField = value;
                this.RaisePropertyChanged("HotelExtendedInformation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public clsPmsHotelReference HotelReference {
            get {
                return this.hotelReferenceField;
            }
            set {
                this.hotelReferenceField = value;
                this.RaisePropertyChanged("HotelReference");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public clsPmsCancelTerm CancelTerm {
            get {
                return this.cancelTermField;
            }
            set {
                this.cancelTermField = value;
                this.RaisePropertyChanged("CancelTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public clsPmsMemberAwardInfo MemberAwardInfo {
            get {
                return this.memberAwardInfoField;
            }
            set {
                this.memberAwardInfoField = value;
                this.RaisePropertyChanged("MemberAwardInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public clsPmsPayment Payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
                this.RaisePropertyChanged("Payment");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=19)]
        public int[] ResGuestRPHs {
            get {
                return this.resGuestRPHsField;
            }
            set {
                this.resGuestRPHsField = value;
                this.RaisePropertyChanged("ResGuestRPHs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public yesUnknownNoType GuestCountsIsPerRoom {
            get {
                return this.guestCountsIsPerRoomField;
            }
            set {
                this.guestCountsIsPerRoomField = value;
                this.RaisePropertyChanged("GuestCountsIsPerRoom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public yesUnknownNoType IsAlternate {
            get {
                return this.isAlternateField;
            }
            set {
                this.isAlternateField = value;
                this.RaisePropertyChanged("IsAlternate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
                this.RaisePropertyChanged("StartDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("EndDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public double GdsTotalPricingTotalExclusiveRoomRateValue {
            get {
                return this.gdsTotalPricingTotalExclusiveRoomRateValueField;
            }
            set {
                this.gdsTotalPricingTotalExclusiveRoomRateValueField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalExclusiveRoomRateValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string GdsTotalPricingTotalExclusiveRoomRateCurrencyCode {
            get {
                return this.gdsTotalPricingTotalExclusiveRoomRateCurrencyCodeField;
            }
            set {
                this.gdsTotalPricingTotalExclusiveRoomRateCurrencyCodeField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalExclusiveRoomRateCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public double GdsTotalPricingTotalInclusiveRoomRateValue {
            get {
                return this.gdsTotalPricingTotalInclusiveRoomRateValueField;
            }
            set {
                this.gdsTotalPricingTotalInclusiveRoomRateValueField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalInclusiveRoomRateValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string GdsTotalPricingTotalInclusiveRoomRateCurrencyCode {
            get {
                return this.gdsTotalPricingTotalInclusiveRoomRateCurrencyCodeField;
            }
            set {
                this.gdsTotalPricingTotalInclusiveRoomRateCurrencyCodeField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalInclusiveRoomRateCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public double GdsTotalPricingTotalSurChargeValue {
            get {
                return this.gdsTotalPricingTotalSurChargeValueField;
            }
            set {
                this.gdsTotalPricingTotalSurChargeValueField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalSurChargeValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string GdsTotalPricingTotalSurChargeCurrencyCode {
            get {
                return this.gdsTotalPricingTotalSurChargeCurrencyCodeField;
            }
            set {
                this.gdsTotalPricingTotalSurChargeCurrencyCodeField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalSurChargeCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public double GdsTotalPricingTotalTaxValue {
            get {
                return this.gdsTotalPricingTotalTaxValueField;
            }
            set {
                this.gdsTotalPricingTotalTaxValueField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalTaxValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string GdsTotalPricingTotalTaxCurrencyCode {
            get {
                return this.gdsTotalPricingTotalTaxCurrencyCodeField;
            }
            set {
                this.gdsTotalPricingTotalTaxCurrencyCodeField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalTaxCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string GdsTotalPricingTaxQualifier {
            get {
                return this.gdsTotalPricingTaxQualifierField;
            }
            set {
                this.gdsTotalPricingTaxQualifierField = value;
                this.RaisePropertyChanged("GdsTotalPricingTaxQualifier");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string GdsTotalPricinMatchingQualifier {
            get {
                return this.gdsTotalPricinMatchingQualifierField;
            }
            set {
                this.gdsTotalPricinMatchingQualifierField = value;
                this.RaisePropertyChanged("GdsTotalPricinMatchingQualifier");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
                this.RaisePropertyChanged("Duration");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public double CurrentBalance_Value {
            get {
                return this.currentBalance_ValueField;
            }
            set {
                this.currentBalance_ValueField = value;
                this.RaisePropertyChanged("CurrentBalance_Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string CurrentBalance_currencyCode {
            get {
                return this.currentBalance_currencyCodeField;
            }
            set {
                this.currentBalance_currencyCodeField = value;
                this.RaisePropertyChanged("CurrentBalance_currencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public double TotalRate {
            get {
                return this.totalRateField;
            }
            set {
                this.totalRateField = value;
                this.RaisePropertyChanged("TotalRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string TotalCurrencyCode {
            get {
                return this.totalCurrencyCodeField;
            }
            set {
                this.totalCurrencyCodeField = value;
                this.RaisePropertyChanged("TotalCurrencyCode");
            }
        }
    }
}

#pragma warning restore 1591
