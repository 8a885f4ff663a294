namespace AppBase.VeldariaSync {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsBookingRoomRate : clsPmsBase {
        
        private clsPmsFeature[] featuresField;

        private clsPmsBookingRoomRateRate[] roomRateRatesField;

        private clsPmsBookingPackage[] packagesField;

        private clsPmsServiceRph[] serviceRPHsField;

        private System.DateTime effectiveDateField;

        private System.DateTime expirationDateField;

        private yesUnknownNoType hasPackageField;

        private yesUnknownNoType pointsChangeIndicatorField;

        private yesUnknownNoType redemRateField;

        private yesUnknownNoType suppressRateField;

        private string invBlockDescriptionField;

        private string ratePlanCodeField;

        private string roomTypeCodeField;

        private string roomClassField;

        private double totalValueField;

        private string totalCurrencyCodeField;

        private double totalPointsField;

        private string invBlockCodeField;

        private int numberOfUnitsField;

        private string roomIDField;

        private string ratePlanCategoryField;

        private clsPmsGdsTotalPricing gdsTotalPricingField;

        private string ratePlanIdField;

        private string rateTypeCodeField;

        private string roomShortDescriptionField;

        private string roomLongDescriptionField;

        private pmsAvailabilityStatusType availabilityStatusTypeField;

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
        public clsPmsFeature[] Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
                this.RaisePropertyChanged("Features");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public clsPmsBookingRoomRateRate[] RoomRateRates {
            get {
                return this.roomRateRatesField;
            }
            set {
                this.roomRateRatesField = value;
                this.RaisePropertyChanged("RoomRateRates");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public clsPmsBookingPackage[] Packages {
            get {
                return this.packagesField;
            }
            set {
                this.packagesField = value;
                this.RaisePropertyChanged("Packages");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public clsPmsServiceRph[] ServiceRPHs {
            get {
                return this.serviceRPHsField;
            }
            set {
                this.serviceRPHsField = value;
                this.RaisePropertyChanged("ServiceRPHs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
                this.RaisePropertyChanged("EffectiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("ExpirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public yesUnknownNoType HasPackage {
            get {
                return this.hasPackageField;
            }
            set {
                this.hasPackageField = value;
                this.RaisePropertyChanged("HasPackage");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public yesUnknownNoType PointsChangeIndicator {
            get {
                return this.pointsChangeIndicatorField;
            }
            set {
                this.pointsChangeIndicatorField = value;
                this.RaisePropertyChanged("PointsChangeIndicator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public yesUnknownNoType RedemRate {
            get {
                return this.redemRateField;
            }
            set {
                this.redemRateField = value;
                this.RaisePropertyChanged("RedemRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public yesUnknownNoType SuppressRate {
            get {
                return this.suppressRateField;
            }
            set {
                this.suppressRateField = value;
                this.RaisePropertyChanged("SuppressRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string InvBlockDescription {
            get {
                return this.invBlockDescriptionField;
            }
            set {
                this.invBlockDescriptionField = value;
                this.RaisePropertyChanged("InvBlockDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string RatePlanCode {
            get {
                return this.ratePlanCodeField;
            }
            set {
                this.ratePlanCodeField = value;
                this.RaisePropertyChanged("RatePlanCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string RoomTypeCode {
            get {
                return this.roomTypeCodeField;
            }
            set {
                this.roomTypeCodeField = value;
                this.RaisePropertyChanged("RoomTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string RoomClass {
            get {
                return this.roomClassField;
            }
            set {
                this.roomClassField = value;
                this.RaisePropertyChanged("RoomClass");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public double TotalValue {
            get {
                return this.totalValueField;
            }
            set {
                this.totalValueField = value;
                this.RaisePropertyChanged("TotalValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string TotalCurrencyCode {
            get {
                return this.totalCurrencyCodeField;
            }
            set {
                this.totalCurrencyCodeField = value;
                this.RaisePropertyChanged("TotalCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public double TotalPoints {
            get {
                return this.totalPointsField;
            }
            set {
                this.totalPointsField = value;
                this.RaisePropertyChanged("TotalPoints");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string InvBlockCode {
            get {
                return this.invBlockCodeField;
            }
            set {
                this.invBlockCodeField = value;
                this.RaisePropertyChanged("InvBlockCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public int NumberOfUnits {
            get {
                return this.numberOfUnitsField;
            }
            set {
                this.numberOfUnitsField = value;
                this.RaisePropertyChanged("NumberOfUnits");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string RoomID {
            get {
                return this.roomIDField;
            }
            set {
                this.roomIDField = value;
                this.RaisePropertyChanged("RoomID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string RatePlanCategory {
            get {
                return this.ratePlanCategoryField;
            }
            set {
                this.ratePlanCategoryField = value;
                this.RaisePropertyChanged("RatePlanCategory");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public clsPmsGdsTotalPricing GdsTotalPricing {
            get {
                return this.gdsTotalPricingField;
            }
            set {
                this.gdsTotalPricingField = value;
                this.RaisePropertyChanged("GdsTotalPricing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string RatePlanId {
            get {
                return this.ratePlanIdField;
            }
            set {
                this.ratePlanIdField = value;
                this.RaisePropertyChanged("RatePlanId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string RateTypeCode {
            get {
                return this.rateTypeCodeField;
            }
            set {
                this.rateTypeCodeField = value;
                this.RaisePropertyChanged("RateTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string RoomShortDescription {
            get {
                return this.roomShortDescriptionField;
            }
            set {
                this.roomShortDescriptionField = value;
                this.RaisePropertyChanged("RoomShortDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string RoomLongDescription {
            get {
                return this.roomLongDescriptionField;
            }
            set {
                this.roomLongDescriptionField = value;
                this.RaisePropertyChanged("RoomLongDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public pmsAvailabilityStatusType AvailabilityStatusType {
            get {
                return this.availabilityStatusTypeField;
            }
            set {
                this.availabilityStatusTypeField = value;
                this.RaisePropertyChanged("AvailabilityStatusType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public double GdsTotalPricingTotalExclusiveRoomRateValue {
            get {
                return this.gdsTotalPricingTotalExclusiveRoomRateValueField;
            }
            set {
                this.gdsTotalPricingTotalExclusiveRoomRateValueField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalExclusiveRoomRateValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string GdsTotalPricingTotalExclusiveRoomRateCurrencyCode {
            get {
                return this.gdsTotalPricingTotalExclusiveRoomRateCurrencyCodeField;
            }
            set {
                this.gdsTotalPricingTotalExclusiveRoomRateCurrencyCodeField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalExclusiveRoomRateCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public double GdsTotalPricingTotalInclusiveRoomRateValue {
            get {
                return this.gdsTotalPricingTotalInclusiveRoomRateValueField;
            }
            set {
                this.gdsTotalPricingTotalInclusiveRoomRateValueField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalInclusiveRoomRateValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string GdsTotalPricingTotalInclusiveRoomRateCurrencyCode {
            get {
                return this.gdsTotalPricingTotalInclusiveRoomRateCurrencyCodeField;
            }
            set {
                this.gdsTotalPricingTotalInclusiveRoomRateCurrencyCodeField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalInclusiveRoomRateCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public double GdsTotalPricingTotalSurChargeValue {
            get {
                return this.gdsTotalPricingTotalSurChargeValueField;
            }
            set {
                this.gdsTotalPricingTotalSurChargeValueField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalSurChargeValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string GdsTotalPricingTotalSurChargeCurrencyCode {
            get {
                return this.gdsTotalPricingTotalSurChargeCurrencyCodeField;
            }
            set {
                this.gdsTotalPricingTotalSurChargeCurrencyCodeField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalSurChargeCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public double GdsTotalPricingTotalTaxValue {
            get {
                return this.gdsTotalPricingTotalTaxValueField;
            }
            set {
                this.gdsTotalPricingTotalTaxValueField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalTaxValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string GdsTotalPricingTotalTaxCurrencyCode {
            get {
                return this.gdsTotalPricingTotalTaxCurrencyCodeField;
            }
            set {
                this.gdsTotalPricingTotalTaxCurrencyCodeField = value;
                this.RaisePropertyChanged("GdsTotalPricingTotalTaxCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string GdsTotalPricingTaxQualifier {
            get {
                return this.gdsTotalPricingTaxQualifierField;
            }
            set {
                this.gdsTotalPricingTaxQualifierField = value;
                this.RaisePropertyChanged("GdsTotalPricingTaxQualifier");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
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
}
