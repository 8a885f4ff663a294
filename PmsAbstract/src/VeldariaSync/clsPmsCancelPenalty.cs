#pragma warning disable 1591

namespace PmsAbstract.VeldariaSync {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsCancelPenalty : clsPmsBase {
        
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
}

#pragma warning restore 1591
