namespace AppBase.VeldariaSync {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsServiceTypePrice : clsPmsBase {
        
        private pmsAgeQualifyingCodeType ageQualifyingCodeTypeField;
        
        private decimal baseAmountAfterTaxField;
        
        private decimal amountBeforeTaxField;
        
        private decimal amountAfterTaxField;
        
        private decimal taxAmountField;
        
        private string currencyCodeField;
        
        private clsPmsTax[] taxesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public pmsAgeQualifyingCodeType AgeQualifyingCodeType {
            get {
                return this.ageQualifyingCodeTypeField;
            }
            set {
                this.ageQualifyingCodeTypeField = value;
                RaisePropertyChanged("AgeQualifyingCodeType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal BaseAmountAfterTax {
            get {
                return this.baseAmountAfterTaxField;
            }
            set {
                this.baseAmountAfterTaxField = value;
                RaisePropertyChanged("BaseAmountAfterTax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal AmountBeforeTax {
            get {
                return this.amountBeforeTaxField;
            }
            set {
                this.amountBeforeTaxField = value;
                RaisePropertyChanged("AmountBeforeTax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal AmountAfterTax {
            get {
                return this.amountAfterTaxField;
            }
            set {
                this.amountAfterTaxField = value;
                RaisePropertyChanged("AmountAfterTax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal TaxAmount {
            get {
                return this.taxAmountField;
            }
            set {
                this.taxAmountField = value;
                RaisePropertyChanged("TaxAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
                RaisePropertyChanged("CurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public clsPmsTax[] Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
                RaisePropertyChanged("Taxes");
            }
        }
    }
}
