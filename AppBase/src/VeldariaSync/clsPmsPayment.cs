namespace AppBase.VeldariaSync {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsPayment : clsPmsBase {
        
        private clsPmsPaymentType[] paymentsAcceptedPaymentTypesField;
        
        private double paymentUsedDepositValueField;
        
        private string paymentUsedDepositCurrencyCodeField;
        
        private clsPmsPaymentType paymentUsedPmsPaymentTypeField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsPaymentType[] PaymentsAcceptedPaymentTypes {
            get {
                return this.paymentsAcceptedPaymentTypesField;
            }
            set {
                this.paymentsAcceptedPaymentTypesField = value;
                RaisePropertyChanged("PaymentsAcceptedPaymentTypes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double PaymentUsedDepositValue {
            get {
                return this.paymentUsedDepositValueField;
            }
            set {
                this.paymentUsedDepositValueField = value;
                RaisePropertyChanged("PaymentUsedDepositValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PaymentUsedDepositCurrencyCode {
            get {
                return this.paymentUsedDepositCurrencyCodeField;
            }
            set {
                this.paymentUsedDepositCurrencyCodeField = value;
                RaisePropertyChanged("PaymentUsedDepositCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public clsPmsPaymentType PaymentUsedPmsPaymentType {
            get {
                return this.paymentUsedPmsPaymentTypeField;
            }
            set {
                this.paymentUsedPmsPaymentTypeField = value;
                RaisePropertyChanged("PaymentUsedPmsPaymentType");
            }
        }
    }
}
