namespace AppBase.VeldariaSync {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsServiceDetail : clsPmsBase {
        
        private clsPmsGuestCount[] guestCountsField;
        
        private clsPmsComment[] commentsField;
        
        private System.DateTime startField;
        
        private System.DateTime endField;
        
        private string serviceDescriptionField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsGuestCount[] GuestCounts {
            get {
                return this.guestCountsField;
            }
            set {
                this.guestCountsField = value;
                RaisePropertyChanged("GuestCounts");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public clsPmsComment[] Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
                RaisePropertyChanged("Comments");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
                RaisePropertyChanged("Start");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
                RaisePropertyChanged("End");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ServiceDescription {
            get {
                return this.serviceDescriptionField;
            }
            set {
                this.serviceDescriptionField = value;
                RaisePropertyChanged("ServiceDescription");
            }
        }
    }
}
