namespace AppBase.VeldariaSync {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsCancelTerm : clsPmsBase {
        
        private string cancelReasonField;
        
        private pmsCancelTermType cancelTypeField;
        
        private System.DateTime cancelDateField;
        
        private string otherCancelTypeField;
        
        private string cancelReasonCodeField;
        
        private string cancelNumberField;
        
        private string cancelByField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CancelReason {
            get {
                return this.cancelReasonField;
            }
            set {
                this.cancelReasonField = value;
                RaisePropertyChanged("CancelReason");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public pmsCancelTermType CancelType {
            get {
                return this.cancelTypeField;
            }
            set {
                this.cancelTypeField = value;
                RaisePropertyChanged("CancelType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime CancelDate {
            get {
                return this.cancelDateField;
            }
            set {
                this.cancelDateField = value;
                RaisePropertyChanged("CancelDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string OtherCancelType {
            get {
                return this.otherCancelTypeField;
            }
            set {
                this.otherCancelTypeField = value;
                RaisePropertyChanged("OtherCancelType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CancelReasonCode {
            get {
                return this.cancelReasonCodeField;
            }
            set {
                this.cancelReasonCodeField = value;
                RaisePropertyChanged("CancelReasonCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CancelNumber {
            get {
                return this.cancelNumberField;
            }
            set {
                this.cancelNumberField = value;
                RaisePropertyChanged("CancelNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CancelBy {
            get {
                return this.cancelByField;
            }
            set {
                this.cancelByField = value;
                RaisePropertyChanged("CancelBy");
            }
        }
    }
}
