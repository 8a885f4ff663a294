#pragma warning disable 1591

namespace PmsAbstract.VeldariaSync {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsCreditCardPayment : clsPmsBase {
        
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
