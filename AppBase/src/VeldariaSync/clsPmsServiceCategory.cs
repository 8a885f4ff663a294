namespace AppBase.VeldariaSync {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsServiceCategory : clsPmsBase {
        
        private string serviceCategoryCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ServiceCategoryCode {
            get {
                return this.serviceCategoryCodeField;
            }
            set {
                this.serviceCategoryCodeField = value;
                RaisePropertyChanged("ServiceCategoryCode");
            }
        }
    }
}
