namespace AppBase.VeldariaSync {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsTotal : clsPmsBase {
        
        private clsPmsTax[] taxesField;
        
        private double amountBeforeTaxField;
        
        private double amountAfterTaxField;
        
        private string currencyCodeField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsTax[] Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
                RaisePropertyChanged("Taxes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double AmountBeforeTax {
            get {
                return this.amountBeforeTaxField;
            }
            set {
                this.amountBeforeTaxField = value;
                RaisePropertyChanged("AmountBeforeTax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double AmountAfterTax {
            get {
                return this.amountAfterTaxField;
            }
            set {
                this.amountAfterTaxField = value;
                RaisePropertyChanged("AmountAfterTax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
                RaisePropertyChanged("CurrencyCode");
            }
        }
    }
}
