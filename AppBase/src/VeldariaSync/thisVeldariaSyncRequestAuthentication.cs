//------------------------------------------------------------------------------
// The authentication blocks of the Veldaria poll request; callers use them for every operation.
//------------------------------------------------------------------------------

#pragma warning disable 1591

namespace AppBase.VeldariaSync {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisVeldariaSyncRequestPropertyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string pCIdField;
        
        private string propertyIdField;
        
        private string propertyPasswordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PCId {
            get {
                return this.pCIdField;
            }
            set {
                this.pCIdField = value;
                this.RaisePropertyChanged("PCId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PropertyId {
            get {
                return this.propertyIdField;
            }
            set {
                this.propertyIdField = value;
                this.RaisePropertyChanged("PropertyId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PropertyPassword {
            get {
                return this.propertyPasswordField;
            }
            set {
                this.propertyPasswordField = value;
                this.RaisePropertyChanged("PropertyPassword");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisVeldariaSyncRequestThirdPartyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string enqUserField;
        
        private string enqPassField;
        
        private string softwareVersionField;
        
        private string underlyingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EnqUser {
            get {
                return this.enqUserField;
            }
            set {
                this.enqUserField = value;
                this.RaisePropertyChanged("EnqUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string EnqPass {
            get {
                return this.enqPassField;
            }
            set {
                this.enqPassField = value;
                this.RaisePropertyChanged("EnqPass");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SoftwareVersion {
            get {
                return this.softwareVersionField;
            }
            set {
                this.softwareVersionField = value;
                this.RaisePropertyChanged("SoftwareVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Underlying {
            get {
                return this.underlyingField;
            }
            set {
                this.underlyingField = value;
                this.RaisePropertyChanged("Underlying");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
