namespace AppBase.VeldariaSync {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsRatePlanInclusions : clsPmsBase {
        
        private yesUnknownNoType taxInclusiveField;

        private yesUnknownNoType serviceFeeInclusiveField;

        private string descriptionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public yesUnknownNoType TaxInclusive {
            get {
                return this.taxInclusiveField;
            }
            set {
                this.taxInclusiveField = value;
                this.RaisePropertyChanged("TaxInclusive");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public yesUnknownNoType ServiceFeeInclusive {
            get {
                return this.serviceFeeInclusiveField;
            }
            set {
                this.serviceFeeInclusiveField = value;
                this.RaisePropertyChanged("ServiceFeeInclusive");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
    }
}
