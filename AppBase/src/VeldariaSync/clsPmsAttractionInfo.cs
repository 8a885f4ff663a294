namespace AppBase.VeldariaSync {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsAttractionInfo : clsPmsBase {
        
        private pmsAttractionInfoType attractionInfoTypeField;
        
        private string otherAttractionInfoTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public pmsAttractionInfoType AttractionInfoType {
            get {
                return this.attractionInfoTypeField;
            }
            set {
                this.attractionInfoTypeField = value;
                RaisePropertyChanged("AttractionInfoType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string OtherAttractionInfoType {
            get {
                return this.otherAttractionInfoTypeField;
            }
            set {
                this.otherAttractionInfoTypeField = value;
                RaisePropertyChanged("OtherAttractionInfoType");
            }
        }
    }
}
