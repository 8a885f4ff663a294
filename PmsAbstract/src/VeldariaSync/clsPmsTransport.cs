#pragma warning disable 1591

namespace PmsAbstract.VeldariaSync {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsTransport : clsPmsBase {
        
        private string carrierCodeField;
        
        private string transportTypeField;
        
        private string transportUidField;
        
        private string locationCodeField;
        
        private string transportationRequiredField;
        
        private System.DateTime transportTimeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CarrierCode {
            get {
                return this.carrierCodeField;
            }
            set {
                this.carrierCodeField = value;
                this.RaisePropertyChanged("CarrierCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TransportType {
            get {
                return this.transportTypeField;
            }
            set {
                this.transportTypeField = value;
                this.RaisePropertyChanged("TransportType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TransportUid {
            get {
                return this.transportUidField;
            }
            set {
                this.transportUidField = value;
                this.RaisePropertyChanged("TransportUid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string LocationCode {
            get {
                return this.locationCodeField;
            }
            set {
                this.locationCodeField = value;
                this.RaisePropertyChanged("LocationCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string TransportationRequired {
            get {
                return this.transportationRequiredField;
            }
            set {
                this.transportationRequiredField = value;
                this.RaisePropertyChanged("TransportationRequired");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime TransportTime {
            get {
                return this.transportTimeField;
            }
            set {
                this.transportTimeField = value;
                this.RaisePropertyChanged("TransportTime");
            }
        }
    }
}

#pragma warning restore 1591
