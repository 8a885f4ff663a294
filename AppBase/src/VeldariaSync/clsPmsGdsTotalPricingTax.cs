namespace AppBase.VeldariaSync {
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
