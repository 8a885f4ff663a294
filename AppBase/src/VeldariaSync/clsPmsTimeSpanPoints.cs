#pragma warning disable 1591

namespace AppBase.VeldariaSync {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsTimeSpanPoints : clsPmsBase {
        
        private int pointsField;
        
        private System.DateTime stayDateStartField;
        
        private System.DateTime stayDateEndField;
        
        private string stayDateDurationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Points {
            get {
                return this.pointsField;
            }
            set {
                this.pointsField = value;
                this.RaisePropertyChanged("Points");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime StayDateStart {
            get {
                return this.stayDateStartField;
            }
            set {
                this.stayDateStartField = value;
                this.RaisePropertyChanged("StayDateStart");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime StayDateEnd {
            get {
                return this.stayDateEndField;
            }
            set {
                this.stayDateEndField = value;
                this.RaisePropertyChanged("StayDateEnd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string StayDateDuration {
            get {
                return this.stayDateDurationField;
            }
            set {
                this.stayDateDurationField = value;
                this.RaisePropertyChanged("StayDateDuration");
            }
        }
    }
}

#pragma warning restore 1591
