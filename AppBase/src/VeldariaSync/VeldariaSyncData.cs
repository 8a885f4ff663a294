#pragma warning disable 1591

namespace AppBase.VeldariaSync {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBookingGuest : clsPmsBase {
        
        private clsPmsComment[] pmsCommentsField;
        
        private clsPmsGuestCount[] guestCountsField;
        
        private clsPmsAddress[] pmsAddressesField;
        
        private clsPmsProfile[] pmsProfilesField;
        
        private clsPmsSpecialRequest[] pmsSpecialRequestsField;
        
        private clsPmsBookingPreference[] pmsBookingPreferencesField;
        
        private clsPmsServiceRph[] serviceRPHsField;
        
        private pmsAgeQualifyingCodeType ageQualifyingCodeField;
        
        private System.DateTime arrivalTimeField;
        
        private System.DateTime departureTimeField;
        
        private clsPmsTransport arrivalTransportField;
        
        private clsPmsTransport departureTransportField;
        
        private System.DateTime inHouseStartDateField;
        
        private System.DateTime inHouseEndDateField;
        
        private string inHouseDurationField;
        
        private string otherAgeQualifyingCodeField;
        
        private int resGuestRPHField;
        
        private yesUnknownNoType primaryIndicatorField;
        
        private int ageField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsComment[] PmsComments {
            get {
                return this.pmsCommentsField;
            }
            set {
                this.pmsCommentsField = value;
                this.RaisePropertyChanged("PmsComments");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public clsPmsGuestCount[] GuestCounts {
            get {
                return this.guestCountsField;
            }
            set {
                this.guestCountsField = value;
                this.RaisePropertyChanged("GuestCounts");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public clsPmsAddress[] PmsAddresses {
            get {
                return this.pmsAddressesField;
            }
            set {
                this.pmsAddressesField = value;
                this.RaisePropertyChanged("PmsAddresses");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public clsPmsProfile[] PmsProfiles {
            get {
                return this.pmsProfilesField;
            }
            set {
                this.pmsProfilesField = value;
                this.RaisePropertyChanged("PmsProfiles");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public clsPmsSpecialRequest[] PmsSpecialRequests {
            get {
                return this.pmsSpecialRequestsField;
            }
            set {
                this.pmsSpecialRequestsField = value;
                this.RaisePropertyChanged("PmsSpecialRequests");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        public clsPmsBookingPreference[] PmsBookingPreferences {
            get {
                return this.pmsBookingPreferencesField;
            }
            set {
                this.pmsBookingPreferencesField = value;
                this.RaisePropertyChanged("PmsBookingPreferences");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public clsPmsServiceRph[] ServiceRPHs {
            get {
                return this.serviceRPHsField;
            }
            set {
                this.serviceRPHsField = value;
                this.RaisePropertyChanged("ServiceRPHs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public pmsAgeQualifyingCodeType AgeQualifyingCode {
            get {
                return this.ageQualifyingCodeField;
            }
            set {
                this.ageQualifyingCodeField = value;
                this.RaisePropertyChanged("AgeQualifyingCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime ArrivalTime {
            get {
                return this.arrivalTimeField;
            }
            set {
                this.arrivalTimeField = value;
                this.RaisePropertyChanged("ArrivalTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.DateTime DepartureTime {
            get {
                return this.departureTimeField;
            }
            set {
                this.departureTimeField = value;
                this.RaisePropertyChanged("DepartureTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public clsPmsTransport ArrivalTransport {
            get {
                return this.arrivalTransportField;
            }
            set {
                this.arrivalTransportField = value;
                this.RaisePropertyChanged("ArrivalTransport");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public clsPmsTransport DepartureTransport {
            get {
                return this.departureTransportField;
            }
            set {
                this.departureTransportField = value;
                this.RaisePropertyChanged("DepartureTransport");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public System.DateTime InHouseStartDate {
            get {
                return this.inHouseStartDateField;
            }
            set {
                this.inHouseStartDateField = value;
                this.RaisePropertyChanged("InHouseStartDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public System.DateTime InHouseEndDate {
            get {
                return this.inHouseEndDateField;
            }
            set {
                this.inHouseEndDateField = value;
                this.RaisePropertyChanged("InHouseEndDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string InHouseDuration {
            get {
                return this.inHouseDurationField;
            }
            set {
                this.inHouseDurationField = value;
                this.RaisePropertyChanged("InHouseDuration");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string OtherAgeQualifyingCode {
            get {
                return this.otherAgeQualifyingCodeField;
            }
            set {
                this.otherAgeQualifyingCodeField = value;
                this.RaisePropertyChanged("OtherAgeQualifyingCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public int ResGuestRPH {
            get {
                return this.resGuestRPHField;
            }
            set {
                this.resGuestRPHField = value;
                this.RaisePropertyChanged("ResGuestRPH");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public yesUnknownNoType PrimaryIndicator {
            get {
                return this.primaryIndicatorField;
            }
            set {
                this.primaryIndicatorField = value;
                this.RaisePropertyChanged("PrimaryIndicator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public int Age {
            get {
                return this.ageField;
            }
            set {
                this.ageField = value;
                this.RaisePropertyChanged("Age");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsGuestCount : clsPmsBase {
        
        private int ageField;
        
        private pmsAgeQualifyingCodeType ageQualifyingCodeField;
        
        private string otherAgeQualifyingCodeField;
        
        private int countField;
        
        private string ageBucketField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Age {
            get {
                return this.ageField;
            }
            set {
                this.ageField = value;
                this.RaisePropertyChanged("Age");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public pmsAgeQualifyingCodeType AgeQualifyingCode {
            get {
                return this.ageQualifyingCodeField;
            }
            set {
                this.ageQualifyingCodeField = value;
                this.RaisePropertyChanged("AgeQualifyingCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string OtherAgeQualifyingCode {
            get {
                return this.otherAgeQualifyingCodeField;
            }
            set {
                this.otherAgeQualifyingCodeField = value;
                this.RaisePropertyChanged("OtherAgeQualifyingCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
                this.RaisePropertyChanged("Count");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string AgeBucket {
            get {
                return this.ageBucketField;
            }
            set {
                this.ageBucketField = value;
                this.RaisePropertyChanged("AgeBucket");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsServiceRph : clsPmsBase {
        
        private int rphField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Rph {
            get {
                return this.rphField;
            }
            set {
                this.rphField = value;
                this.RaisePropertyChanged("Rph");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsTransport : clsPmsBase {
        
        private string carrierCodeField;
        
        private string transportUidField;
        
        private string transportTypeField;
        
        private string locationCodeField;
        
        private string transportationRequiredField;
        
        private System.DateTime transportTimeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CarrierCode {
            get {
                return this.carrierCodeField;
            }
            set {
                this.carrierCodeField = value;
                this.RaisePropertyChanged("CarrierCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TransportUid {
            get {
                return this.transportUidField;
            }
            set {
                this.transportUidField = value;
                this.RaisePropertyChanged("TransportUid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TransportType {
            get {
                return this.transportTypeField;
            }
            set {
                this.transportTypeField = value;
                this.RaisePropertyChanged("TransportType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string LocationCode {
            get {
                return this.locationCodeField;
            }
            set {
                this.locationCodeField = value;
                this.RaisePropertyChanged("LocationCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string TransportationRequired {
            get {
                return this.transportationRequiredField;
            }
            set {
                this.transportationRequiredField = value;
                this.RaisePropertyChanged("TransportationRequired");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime TransportTime {
            get {
                return this.transportTimeField;
            }
            set {
                this.transportTimeField = value;
                this.RaisePropertyChanged("TransportTime");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsBookingRoomNight : clsPmsBase {
        
        private clsPmsCancelPenalty[] cancelPenaltiesField;
        
        private clsPmsComment[] commentsField;
        
        private clsPmsCreditCardPayment[] creditCardDepositField;
        
        private clsPmsTimeSpanPoints[] dailyChargePointsField;
        
        private clsPmsDepositPayment[] depositPaymentsField;
        
        private clsPmsDiscount[] discountsField;
        
        private clsPmsGuestCount[] guestCountsField;
        
        private clsPmsMembership[] membershipsField;
        
        private clsPmsBookingPackage[] packagesField;
        
        private clsPmsGuestRph[] resGuestRPHsField;
        
        private clsPmsBookingRatePlan[] ratePlansField;
        
        private clsPmsBookingRoomRate[] roomRatesField;
        
        private clsPmsBookingRoomNightRoomType[] roomTypesField;
        
        private clsPmsSpecialRequest[] specialRequestsField;
        
        private clsPmsTrace[] tracesField;
        
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
        private clsPmsDailyChargeList expectedChargesField;
        
        private clsPmsGuarantee guaranteeField;
        
        private clsPmsHotelContact hotelContactField;
        
        private clsPmsExtendedHotelInfo hotelExtendedInformationField;
        
        private clsPmsHotelReference hotelReferenceField;
        
        private clsPmsCancelTerm cancelTermField;
        
        private clsPmsMemberAwardInfo memberAwardInfoField;
        
        private clsPmsPayment paymentField;
        
        private clsPmsGdsTotalPricing gdsTotalPricingField;
        
        private clsPmsTotal totalField;
        
        private yesUnknownNoType guestCountsIsPerRoomField;
        
        private yesUnknownNoType isAlternateField;
        
        private double currentBalance_ValueField;
        
        private string currentBalance_currencyCodeField;
        
        private double totalRateField;
        
        private string totalCurrencyCodeField;
        
        private string marketCodeField;
        
        private string sourceOfBusinessField;
        
        private string promotionCodeField;
        
        private string durationField;
        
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
        public clsPmsDepositPayment[] DepositPayments {
            get {
                return this.depositPaymentsField;
            }
            set {
                this.depositPaymentsField = value;
                this.RaisePropertyChanged("DepositPayments");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        public clsPmsDiscount[] Discounts {
            get {
                return this.discountsField;
            }
            set {
                this.discountsField = value;
                this.RaisePropertyChanged("Discounts");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public clsPmsGuestCount[] GuestCounts {
            get {
                return this.guestCountsField;
            }
            set {
                this.guestCountsField = value;
                this.RaisePropertyChanged("GuestCounts");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        public clsPmsMembership[] Memberships {
            get {
                return this.membershipsField;
            }
            set {
                this.membershipsField = value;
                this.RaisePropertyChanged("Memberships");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        public clsPmsBookingPackage[] Packages {
            get {
                return this.packagesField;
            }
            set {
                this.packagesField = value;
                this.RaisePropertyChanged("Packages");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        public clsPmsGuestRph[] ResGuestRPHs {
            get {
                return this.resGuestRPHsField;
            }
            set {
                this.resGuestRPHsField = value;
                this.RaisePropertyChanged("ResGuestRPHs");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        public clsPmsBookingRatePlan[] RatePlans {
            get {
                return this.ratePlansField;
            }
            set {
                this.ratePlansField = value;
                this.RaisePropertyChanged("RatePlans");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        public clsPmsBookingRoomRate[] RoomRates {
            get {
                return this.roomRatesField;
            }
            set {
                this.roomRatesField = value;
                this.RaisePropertyChanged("RoomRates");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        public clsPmsBookingRoomNightRoomType[] RoomTypes {
            get {
                return this.roomTypesField;
            }
            set {
                this.roomTypesField = value;
                this.RaisePropertyChanged("RoomTypes");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        public clsPmsSpecialRequest[] SpecialRequests {
            get {
                return this.specialRequestsField;
            }
            set {
                this.specialRequestsField = value;
                this.RaisePropertyChanged("SpecialRequests");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        public clsPmsTrace[] Traces {
            get {
                return this.tracesField;
            }
            set {
                this.tracesField = value;
                this.RaisePropertyChanged("Traces");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
                this.RaisePropertyChanged("StartDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("EndDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public clsPmsDailyChargeList ExpectedCharges {
            get {
                return this.expectedChargesField;
            }
            set {
                this.expectedChargesField = value;
                this.RaisePropertyChanged("ExpectedCharges");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public clsPmsGuarantee Guarantee {
            get {
                return this.guaranteeField;
            }
            set {
                this.guaranteeField = value;
                this.RaisePropertyChanged("Guarantee");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public clsPmsHotelContact HotelContact {
            get {
                return this.hotelContactField;
            }
            set {
                this.hotelContactField = value;
                this.RaisePropertyChanged("HotelContact");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public clsPmsExtendedHotelInfo HotelExtendedInformation {
            get {
                return this.hotelExtendedInformationField;
            }
            set {
                this.hotelExtendedInformationField = value;
                this.RaisePropertyChanged("HotelExtendedInformation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public clsPmsHotelReference HotelReference {
            get {
                return this.hotelReferenceField;
            }
            set {
                this.hotelReferenceField = value;
                this.RaisePropertyChanged("HotelReference");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public clsPmsCancelTerm CancelTerm {
            get {
                return this.cancelTermField;
            }
            set {
                this.cancelTermField = value;
                this.RaisePropertyChanged("CancelTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public clsPmsMemberAwardInfo MemberAwardInfo {
            get {
                return this.memberAwardInfoField;
            }
            set {
                this.memberAwardInfoField = value;
                this.RaisePropertyChanged("MemberAwardInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public clsPmsPayment Payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
                this.RaisePropertyChanged("Payment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public clsPmsGdsTotalPricing GdsTotalPricing {
            get {
                return this.gdsTotalPricingField;
            }
            set {
                this.gdsTotalPricingField = value;
                this.RaisePropertyChanged("GdsTotalPricing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public clsPmsTotal Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
                this.RaisePropertyChanged("Total");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public yesUnknownNoType GuestCountsIsPerRoom {
            get {
                return this.guestCountsIsPerRoomField;
            }
            set {
                this.guestCountsIsPerRoomField = value;
                this.RaisePropertyChanged("GuestCountsIsPerRoom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public yesUnknownNoType IsAlternate {
            get {
                return this.isAlternateField;
            }
            set {
                this.isAlternateField = value;
                this.RaisePropertyChanged("IsAlternate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public double CurrentBalance_Value {
            get {
                return this.currentBalance_ValueField;
            }
            set {
                this.currentBalance_ValueField = value;
                this.RaisePropertyChanged("CurrentBalance_Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string CurrentBalance_currencyCode {
            get {
                return this.currentBalance_currencyCodeField;
            }
            set {
                this.currentBalance_currencyCodeField = value;
                this.RaisePropertyChanged("CurrentBalance_currencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public double TotalRate {
            get {
                return this.totalRateField;
            }
            set {
                this.totalRateField = value;
                this.RaisePropertyChanged("TotalRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string TotalCurrencyCode {
            get {
                return this.totalCurrencyCodeField;
            }
            set {
                this.totalCurrencyCodeField = value;
                this.RaisePropertyChanged("TotalCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string MarketCode {
            get {
                return this.marketCodeField;
            }
            set {
                this.marketCodeField = value;
                this.RaisePropertyChanged("MarketCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string SourceOfBusiness {
            get {
                return this.sourceOfBusinessField;
            }
            set {
                this.sourceOfBusinessField = value;
                this.RaisePropertyChanged("SourceOfBusiness");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string PromotionCode {
            get {
                return this.promotionCodeField;
            }
            set {
                this.promotionCodeField = value;
                this.RaisePropertyChanged("PromotionCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
                this.RaisePropertyChanged("Duration");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public double GdsTotalPricingTotalExclusiveRoomRateValue {
            get {
                return this.gdsTotalPricingTotalExclusiveRoomRateValueField;
            }
            set {
                this.gdsTotalPricingTotalExclusiveRoomRateValueField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalExclusiveRoomRateValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string GdsTotalPricingTotalExclusiveRoomRateCurrencyCode {
            get {
                return this.gdsTotalPricingTotalExclusiveRoomRateCurrencyCodeField;
            }
            set {
                this.gdsTotalPricingTotalExclusiveRoomRateCurrencyCodeField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalExclusiveRoomRateCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public double GdsTotalPricingTotalInclusiveRoomRateValue {
            get {
                return this.gdsTotalPricingTotalInclusiveRoomRateValueField;
            }
            set {
                this.gdsTotalPricingTotalInclusiveRoomRateValueField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalInclusiveRoomRateValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string GdsTotalPricingTotalInclusiveRoomRateCurrencyCode {
            get {
                return this.gdsTotalPricingTotalInclusiveRoomRateCurrencyCodeField;
            }
            set {
                this.gdsTotalPricingTotalInclusiveRoomRateCurrencyCodeField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalInclusiveRoomRateCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public double GdsTotalPricingTotalSurChargeValue {
            get {
                return this.gdsTotalPricingTotalSurChargeValueField;
            }
            set {
                this.gdsTotalPricingTotalSurChargeValueField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalSurChargeValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string GdsTotalPricingTotalSurChargeCurrencyCode {
            get {
                return this.gdsTotalPricingTotalSurChargeCurrencyCodeField;
            }
            set {
                this.gdsTotalPricingTotalSurChargeCurrencyCodeField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalSurChargeCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public double GdsTotalPricingTotalTaxValue {
            get {
                return this.gdsTotalPricingTotalTaxValueField;
            }
            set {
                this.gdsTotalPricingTotalTaxValueField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalTaxValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public string GdsTotalPricingTotalTaxCurrencyCode {
            get {
                return this.gdsTotalPricingTotalTaxCurrencyCodeField;
            }
            set {
                this.gdsTotalPricingTotalTaxCurrencyCodeField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalTaxCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public string GdsTotalPricingTaxQualifier {
            get {
                return this.gdsTotalPricingTaxQualifierField;
            }
            set {
                this.gdsTotalPricingTaxQualifierField = value;
                this.RaisePropertyChanged("GdsTotalPricingTaxQualifier");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public string GdsTotalPricinMatchingQualifier {
            get {
                return this.gdsTotalPricinMatchingQualifierField;
            }
            set {
                this.gdsTotalPricinMatchingQualifierField = value;
                this.RaisePropertyChanged("GdsTotalPricinMatchingQualifier");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsCancelPenalty : clsPmsBase {
        
        private string penaltyDescriptionField;
        
        private System.DateTime deadlineField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PenaltyDescription {
            get {
                return this.penaltyDescriptionField;
            }
            set {
                this.penaltyDescriptionField = value;
                this.RaisePropertyChanged("PenaltyDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime Deadline {
            get {
                return this.deadlineField;
            }
            set {
                this.deadlineField = value;
                this.RaisePropertyChanged("Deadline");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class clsPmsCreditCardPayment : clsPmsBase {
        
        private clsPmsAddress addressField;
        
        private string cIDNumberField;
        
        private string issueNumberField;
        
        private string approvalCodeField;
        
        private double depositValueField;
        
        private string depositCurrencyCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public clsPmsAddress Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
                this.RaisePropertyChanged("Address");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CIDNumber {
            get {
                return this.cIDNumberField;
            }
            set {
                this.cIDNumberField = value;
                this.RaisePropertyChanged("CIDNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string IssueNumber {
            get {
                return this.issueNumberField;
            }
            set {
                this.issueNumberField = value;
                this.RaisePropertyChanged("IssueNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ApprovalCode {
            get {
                return this.approvalCodeField;
            }
            set {
                this.approvalCodeField = value;
                this.RaisePropertyChanged("ApprovalCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double DepositValue {
            get {
                return this.depositValueField;
            }
            set {
                this.depositValueField = value;
                this.RaisePropertyChanged("DepositValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string DepositCurrencyCode {
            get {
                return this.depositCurrencyCodeField;
            }
            set {
                this.depositCurrencyCodeField = value;
                this.RaisePropertyChanged("DepositCurrencyCode");
            }
        }
    }
}

#pragma warning restore 1591
