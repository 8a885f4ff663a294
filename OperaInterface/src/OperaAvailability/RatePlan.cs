namespace OperaInterface.OperaAvailability {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    public partial class RatePlan {
        
        private Paragraph[] ratePlanDescriptionField;
        
        private Paragraph[] ratePlanShortDescriptionField;
        
        private string awardTypeField;
        
        private string ratePlanCategoryField;
        
        private string ratePlanCodeField;
        
        private string ratePlanNameField;
        
        private string promotionCodeField;
        
        private string qualifyingIdTypeField;
        
        private string qualifyingIdValueField;
        
        private string commissionCodeField;
        
        private string asbRateCycleField;
        
        private string blockNameField;
        
        private string rateTypeIndicatorField;
        
        private bool repeatPostingRhythmField;

        private bool repeatPostingRhythmFieldSpecified;

        private bool hasPackageField;

        private bool hasPackageFieldSpecified;

        private System.Nullable<System.DateTime> cancellationDateTimeField;

        private double postingRhythmField;
        
        private bool postingRhythmFieldSpecified;
        
        private Commission commissionField;
        
        private Discount discountField;
        
        private GdsFlags gdsFlagsField;
        
        private Amenity[] suppressFlagsField;
        
        private Paragraph[] remarksField;
        
        private DepositDetails depositRequiredField;
        
        private Guarantee[] guaranteeDetailsField;
        
        private bool holdField;

        private bool holdFieldSpecified;
        
        private bool commissionYnField;

        private bool commissionYnFieldSpecified;

        private bool mandatoryDepositField;

        private bool mandatoryDepositFieldSpecified;

        private bool suppressRateField;

        private bool suppressRateFieldSpecified;

        private bool redemRateField;

        private bool redemRateFieldSpecified;

        private bool rankRateField;

        private bool rankRateFieldSpecified;

        private bool taxInclusiveField;

        private bool taxInclusiveFieldSpecified;

        private bool canWaiveDepositField;

        private bool canWaiveDepositFieldSpecified;
        
        private System.DateTime effectiveDateField;

        private bool effectiveDateFieldSpecified;

        private System.DateTime expirationDateField;

        private bool expirationDateFieldSpecified;

        private bool discountRatePercentField;

        private bool discountRatePercentFieldSpecified;
        
        private double discountRateAmountField;

        private bool discountRateAmountFieldSpecified;

        private int postingRhythmNightsField;

        private bool postingRhythmNightsFieldSpecified;
        
        private AdditionalDetail[] additionalDetailsField;
        
        private PackageElement[] packagesField;
        
        private MealPlanCodes mealPlanCodesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Paragraph", IsNullable=false)]
        public Paragraph[] RatePlanDescription
        {
            get
            {
                return this.ratePlanDescriptionField;
            }
            set
            {
                this.ratePlanDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Paragraph", IsNullable=false)]
        public Paragraph[] RatePlanShortDescription
        {
            get
            {
                return this.ratePlanShortDescriptionField;
            }
            set
            {
                this.ratePlanShortDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string awardType
        {
            get
            {
                return this.awardTypeField;
            }
            set
            {
                this.awardTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ratePlanCategory
        {
            get
            {
                return this.ratePlanCategoryField;
            }
            set
            {
                this.ratePlanCategoryField = value;
            }
        }
        
        /// <remarks/>
        public string ratePlanCode
        {
            get
            {
                return this.ratePlanCodeField;
            }
            set
            {
                this.ratePlanCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ratePlanName
        {
            get
            {
                return this.ratePlanNameField;
            }
            set
            {
                this.ratePlanNameField = value;
            }
        }
        
        /// <remarks/>
        public string promotionCode
        {
            get
            {
                return this.promotionCodeField;
            }
            set
            {
                this.promotionCodeField = value;
            }
        }
        
        /// <remarks/>
        public string qualifyingIdType
        {
            get
            {
                return this.qualifyingIdTypeField;
            }
            set
            {
                this.qualifyingIdTypeField = value;
            }
        }
        
        /// <remarks/>
        public string qualifyingIdValue
        {
            get
            {
                return this.qualifyingIdValueField;
            }
            set
            {
                this.qualifyingIdValueField = value;
            }
        }
        
        /// <remarks/>
        public string commissionCode
        {
            get
            {
                return this.commissionCodeField;
            }
            set
            {
                this.commissionCodeField = value;
            }
        }
        
        /// <remarks/>
        public string asbRateCycle
        {
            get
            {
                return this.asbRateCycleField;
            }
            set
            {
                this.asbRateCycleField = value;
            }
        }
        
        /// <remarks/>
        public string blockName
        {
            get
            {
                return this.blockNameField;
            }
            set
            {
                this.blockNameField = value;
            }
        }
        
        /// <remarks/>
        public string rateTypeIndicator
        {
            get
            {
                return this.rateTypeIndicatorField;
            }
            set
            {
                this.rateTypeIndicatorField = value;
            }
        }
        
        /// <remarks/>
        public double postingRhythm
        {
            get
            {
                return this.postingRhythmField;
            }
            set
            {
                this.postingRhythmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool postingRhythmSpecified
        {
            get
            {
                return this.postingRhythmFieldSpecified;
            }
            set
            {
                this.postingRhythmFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public Commission Commission
        {
            get
            {
                return this.commissionField;
            }
            set
            {
                this.commissionField = value;
            }
        }
        
        /// <remarks/>
        public Discount Discount
        {
            get
            {
                return this.discountField;
            }
            set
            {
                this.discountField = value;
            }
        }
        
        /// <remarks/>
        public GdsFlags GdsFlags
        {
            get
            {
                return this.gdsFlagsField;
            }
            set
            {
                this.gdsFlagsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Amenity", IsNullable=false)]
        public Amenity[] SuppressFlags
        {
            get
            {
                return this.suppressFlagsField;
            }
            set
            {
                this.suppressFlagsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Paragraph", IsNullable=false)]
        public Paragraph[] Remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                this.remarksField = value;
            }
        }
        
        /// <remarks/>
        public DepositDetails DepositRequired
        {
            get
            {
                return this.depositRequiredField;
            }
            set
            {
                this.depositRequiredField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Guarantee", IsNullable=false)]
        public Guarantee[] GuaranteeDetails
        {
            get
            {
                return this.guaranteeDetailsField;
            }
            set
            {
                this.guaranteeDetailsField = value;
            }
        }
        
        /// <remarks/>
        public bool hold
        {
            get
            {
                return this.holdField;
            }
            set
            {
                this.holdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool holdSpecified
        {
            get
            {
                return this.holdFieldSpecified;
            }
            set
            {
                this.holdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool commissionYn
        {
            get
            {
                return this.commissionYnField;
            }
            set
            {
                this.commissionYnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool commissionYnSpecified
        {
            get
            {
                return this.commissionYnFieldSpecified;
            }
            set
            {
                this.commissionYnFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool mandatoryDeposit
        {
            get
            {
                return this.mandatoryDepositField;
            }
            set
            {
                this.mandatoryDepositField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mandatoryDepositSpecified
        {
            get
            {
                return this.mandatoryDepositFieldSpecified;
            }
            set
            {
                this.mandatoryDepositFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool suppressRate
        {
            get
            {
                return this.suppressRateField;
            }
            set
            {
                this.suppressRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool suppressRateSpecified
        {
            get
            {
                return this.suppressRateFieldSpecified;
            }
            set
            {
                this.suppressRateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool redemRate
        {
            get
            {
                return this.redemRateField;
            }
            set
            {
                this.redemRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool redemRateSpecified
        {
            get
            {
                return this.redemRateFieldSpecified;
            }
            set
            {
                this.redemRateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool hasPackage
        {
            get
            {
                return this.hasPackageField;
            }
            set
            {
                this.hasPackageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hasPackageSpecified
        {
            get
            {
                return this.hasPackageFieldSpecified;
            }
            set
            {
                this.hasPackageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool rankRate
        {
            get
            {
                return this.rankRateField;
            }
            set
            {
                this.rankRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rankRateSpecified
        {
            get
            {
                return this.rankRateFieldSpecified;
            }
            set
            {
                this.rankRateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool repeatPostingRhythm
        {
            get
            {
                return this.repeatPostingRhythmField;
            }
            set
            {
                this.repeatPostingRhythmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool repeatPostingRhythmSpecified
        {
            get
            {
                return this.repeatPostingRhythmFieldSpecified;
            }
            set
            {
                this.repeatPostingRhythmFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool taxInclusive
        {
            get
            {
                return this.taxInclusiveField;
            }
            set
            {
                this.taxInclusiveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxInclusiveSpecified
        {
            get
            {
                return this.taxInclusiveFieldSpecified;
            }
            set
            {
                this.taxInclusiveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool canWaiveDeposit
        {
            get
            {
                return this.canWaiveDepositField;
            }
            set
            {
                this.canWaiveDepositField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool canWaiveDepositSpecified
        {
            get
            {
                return this.canWaiveDepositFieldSpecified;
            }
            set
            {
                this.canWaiveDepositFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.Nullable<System.DateTime> CancellationDateTime
        {
            get
            {
                return this.cancellationDateTimeField;
            }
            set
            {
                this.cancellationDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime effectiveDate
        {
            get
            {
                return this.effectiveDateField;
            }
            set
            {
                this.effectiveDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool effectiveDateSpecified
        {
            get
            {
                return this.effectiveDateFieldSpecified;
            }
            set
            {
                this.effectiveDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime expirationDate
        {
            get
            {
                return this.expirationDateField;
            }
            set
            {
                this.expirationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expirationDateSpecified
        {
            get
            {
                return this.expirationDateFieldSpecified;
            }
            set
            {
                this.expirationDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool discountRatePercent
        {
            get
            {
                return this.discountRatePercentField;
            }
            set
            {
                this.discountRatePercentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountRatePercentSpecified
        {
            get
            {
                return this.discountRatePercentFieldSpecified;
            }
            set
            {
                this.discountRatePercentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double discountRateAmount
        {
            get
            {
                return this.discountRateAmountField;
            }
            set
            {
                this.discountRateAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountRateAmountSpecified
        {
            get
            {
                return this.discountRateAmountFieldSpecified;
            }
            set
            {
                this.discountRateAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int postingRhythmNights
        {
            get
            {
                return this.postingRhythmNightsField;
            }
            set
            {
                this.postingRhythmNightsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool postingRhythmNightsSpecified
        {
            get
            {
                return this.postingRhythmNightsFieldSpecified;
            }
            set
            {
                this.postingRhythmNightsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AdditionalDetail", IsNullable=false)]
        public AdditionalDetail[] AdditionalDetails
        {
            get
            {
                return this.additionalDetailsField;
            }
            set
            {
                this.additionalDetailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Package", IsNullable=false)]
        public PackageElement[] Packages
        {
            get
            {
                return this.packagesField;
            }
            set
            {
                this.packagesField = value;
            }
        }
        
        /// <remarks/>
        public MealPlanCodes MealPlanCodes
        {
            get
            {
                return this.mealPlanCodesField;
            }
            set
            {
                this.mealPlanCodesField = value;
            }
        }
    }
}
