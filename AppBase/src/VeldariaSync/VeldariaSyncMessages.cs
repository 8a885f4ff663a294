//------------------------------------------------------------------------------
// Veldaria service request and response types and the message contracts of its operations.
//------------------------------------------------------------------------------

#pragma warning disable 1591

namespace AppBase.VeldariaSync {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetAddressTypesRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private thisSetAddressTypesRequestPropertyAuthentication propertyAuthenticationField;
        
        private thisSetAddressTypesRequestThirdPartyAuthentication thirdPartyAuthenticationField;
        
        private thisSetAddressTypesRequestAddressType[] addressTypeField;
        
        private bool allAddressTypesSentField;
        
        private bool allAddressTypesSentFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public thisSetAddressTypesRequestPropertyAuthentication PropertyAuthentication {
            get {
                return this.propertyAuthenticationField;
            }
            set {
                this.propertyAuthenticationField = value;
                this.RaisePropertyChanged("PropertyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public thisSetAddressTypesRequestThirdPartyAuthentication ThirdPartyAuthentication {
            get {
                return this.thirdPartyAuthenticationField;
            }
            set {
                this.thirdPartyAuthenticationField = value;
                this.RaisePropertyChanged("ThirdPartyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AddressType", Order=2)]
        public thisSetAddressTypesRequestAddressType[] AddressType {
            get {
                return this.addressTypeField;
            }
            set {
                this.addressTypeField = value;
                this.RaisePropertyChanged("AddressType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool AllAddressTypesSent {
            get {
                return this.allAddressTypesSentField;
            }
            set {
                this.allAddressTypesSentField = value;
                this.RaisePropertyChanged("AllAddressTypesSent");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllAddressTypesSentSpecified {
            get {
                return this.allAddressTypesSentFieldSpecified;
            }
            set {
                this.allAddressTypesSentFieldSpecified = value;
                this.RaisePropertyChanged("AllAddressTypesSentSpecified");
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
    public partial class thisSetAddressTypesRequestPropertyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string propertyIdField;
        
        private string propertyPasswordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PropertyId {
            get {
                return this.propertyIdField;
            }
            set {
                this.propertyIdField = value;
                this.RaisePropertyChanged("PropertyId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    public partial class thisSetAddressTypesRequestThirdPartyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetAddressTypesRequestAddressType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string addressTypeCodeField;
        
        private string addressTypeDescriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AddressTypeCode {
            get {
                return this.addressTypeCodeField;
            }
            set {
                this.addressTypeCodeField = value;
                this.RaisePropertyChanged("AddressTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string AddressTypeDescription {
            get {
                return this.addressTypeDescriptionField;
            }
            set {
                this.addressTypeDescriptionField = value;
                this.RaisePropertyChanged("AddressTypeDescription");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetCountryCodesRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private thisSetCountryCodesRequestPropertyAuthentication propertyAuthenticationField;
        
        private thisSetCountryCodesRequestThirdPartyAuthentication thirdPartyAuthenticationField;
        
        private thisSetCountryCodesRequestCountryCode[] countryCodeField;
        
        private bool allCountryCodesSentField;
        
        private bool allCountryCodesSentFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public thisSetCountryCodesRequestPropertyAuthentication PropertyAuthentication {
            get {
                return this.propertyAuthenticationField;
            }
            set {
                this.propertyAuthenticationField = value;
                this.RaisePropertyChanged("PropertyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public thisSetCountryCodesRequestThirdPartyAuthentication ThirdPartyAuthentication {
            get {
                return this.thirdPartyAuthenticationField;
            }
            set {
                this.thirdPartyAuthenticationField = value;
                this.RaisePropertyChanged("ThirdPartyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CountryCode", Order=2)]
        public thisSetCountryCodesRequestCountryCode[] CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
                this.RaisePropertyChanged("CountryCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool AllCountryCodesSent {
            get {
                return this.allCountryCodesSentField;
            }
            set {
                this.allCountryCodesSentField = value;
                this.RaisePropertyChanged("AllCountryCodesSent");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllCountryCodesSentSpecified {
            get {
                return this.allCountryCodesSentFieldSpecified;
            }
            set {
                this.allCountryCodesSentFieldSpecified = value;
                this.RaisePropertyChanged("AllCountryCodesSentSpecified");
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
    public partial class thisSetCountryCodesRequestPropertyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string propertyIdField;
        
        private string propertyPasswordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PropertyId {
            get {
                return this.propertyIdField;
            }
            set {
                this.propertyIdField = value;
                this.RaisePropertyChanged("PropertyId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    public partial class thisSetCountryCodesRequestThirdPartyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetCountryCodesRequestCountryCode : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string countryCodeCodeField;
        
        private string countryCodeDescriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CountryCodeCode {
            get {
                return this.countryCodeCodeField;
            }
            set {
                this.countryCodeCodeField = value;
                this.RaisePropertyChanged("CountryCodeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CountryCodeDescription {
            get {
                return this.countryCodeDescriptionField;
            }
            set {
                this.countryCodeDescriptionField = value;
                this.RaisePropertyChanged("CountryCodeDescription");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetCreditCardTypesRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private thisSetCreditCardTypesRequestPropertyAuthentication propertyAuthenticationField;
        
        private thisSetCreditCardTypesRequestThirdPartyAuthentication thirdPartyAuthenticationField;
        
        private thisSetCreditCardTypesRequestCreditCardType[] creditCardTypeField;
        
        private bool allCreditCardTypesSentField;
        
        private bool allCreditCardTypesSentFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public thisSetCreditCardTypesRequestPropertyAuthentication PropertyAuthentication {
            get {
                return this.propertyAuthenticationField;
            }
            set {
                this.propertyAuthenticationField = value;
                this.RaisePropertyChanged("PropertyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public thisSetCreditCardTypesRequestThirdPartyAuthentication ThirdPartyAuthentication {
            get {
                return this.thirdPartyAuthenticationField;
            }
            set {
                this.thirdPartyAuthenticationField = value;
                this.RaisePropertyChanged("ThirdPartyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CreditCardType", Order=2)]
        public thisSetCreditCardTypesRequestCreditCardType[] CreditCardType {
            get {
                return this.creditCardTypeField;
            }
            set {
                this.creditCardTypeField = value;
                this.RaisePropertyChanged("CreditCardType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool AllCreditCardTypesSent {
            get {
                return this.allCreditCardTypesSentField;
            }
            set {
                this.allCreditCardTypesSentField = value;
                this.RaisePropertyChanged("AllCreditCardTypesSent");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllCreditCardTypesSentSpecified {
            get {
                return this.allCreditCardTypesSentFieldSpecified;
            }
            set {
                this.allCreditCardTypesSentFieldSpecified = value;
                this.RaisePropertyChanged("AllCreditCardTypesSentSpecified");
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
    public partial class thisSetCreditCardTypesRequestPropertyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string propertyIdField;
        
        private string propertyPasswordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PropertyId {
            get {
                return this.propertyIdField;
            }
            set {
                this.propertyIdField = value;
                this.RaisePropertyChanged("PropertyId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    public partial class thisSetCreditCardTypesRequestThirdPartyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetCreditCardTypesRequestCreditCardType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string creditCardTypeCodeField;
        
        private string creditCardTypeDescriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CreditCardTypeCode {
            get {
                return this.creditCardTypeCodeField;
            }
            set {
                this.creditCardTypeCodeField = value;
                this.RaisePropertyChanged("CreditCardTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CreditCardTypeDescription {
            get {
                return this.creditCardTypeDescriptionField;
            }
            set {
                this.creditCardTypeDescriptionField = value;
                this.RaisePropertyChanged("CreditCardTypeDescription");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetDocumentTypesRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private thisSetDocumentTypesRequestPropertyAuthentication propertyAuthenticationField;
        
        private thisSetDocumentTypesRequestThirdPartyAuthentication thirdPartyAuthenticationField;
        
        private thisSetDocumentTypesRequestDocumentType[] documentTypeField;
        
        private bool allDocumentTypesSentField;
        
        private bool allDocumentTypesSentFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public thisSetDocumentTypesRequestPropertyAuthentication PropertyAuthentication {
            get {
                return this.propertyAuthenticationField;
            }
            set {
                this.propertyAuthenticationField = value;
                this.RaisePropertyChanged("PropertyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public thisSetDocumentTypesRequestThirdPartyAuthentication ThirdPartyAuthentication {
            get {
                return this.thirdPartyAuthenticationField;
            }
            set {
                this.thirdPartyAuthenticationField = value;
                this.RaisePropertyChanged("ThirdPartyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DocumentType", Order=2)]
        public thisSetDocumentTypesRequestDocumentType[] DocumentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
                this.RaisePropertyChanged("DocumentType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool AllDocumentTypesSent {
            get {
                return this.allDocumentTypesSentField;
            }
            set {
                this.allDocumentTypesSentField = value;
                this.RaisePropertyChanged("AllDocumentTypesSent");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllDocumentTypesSentSpecified {
            get {
                return this.allDocumentTypesSentFieldSpecified;
            }
            set {
                this.allDocumentTypesSentFieldSpecified = value;
                this.RaisePropertyChanged("AllDocumentTypesSentSpecified");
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
    public partial class thisSetDocumentTypesRequestPropertyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string propertyIdField;
        
        private string propertyPasswordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PropertyId {
            get {
                return this.propertyIdField;
            }
            set {
                this.propertyIdField = value;
                this.RaisePropertyChanged("PropertyId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    public partial class thisSetDocumentTypesRequestThirdPartyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetDocumentTypesRequestDocumentType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string documentTypeCodeField;
        
        private string documentTypeDescriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DocumentTypeCode {
            get {
                return this.documentTypeCodeField;
            }
            set {
                this.documentTypeCodeField = value;
                this.RaisePropertyChanged("DocumentTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DocumentTypeDescription {
            get {
                return this.documentTypeDescriptionField;
            }
            set {
                this.documentTypeDescriptionField = value;
                this.RaisePropertyChanged("DocumentTypeDescription");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetMembershipTypesRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private thisSetMembershipTypesRequestPropertyAuthentication propertyAuthenticationField;
        
        private thisSetMembershipTypesRequestThirdPartyAuthentication thirdPartyAuthenticationField;
        
        private thisSetMembershipTypesRequestMembershipType[] membershipTypeField;
        
        private bool allMembershipTypesSentField;
        
        private bool allMembershipTypesSentFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public thisSetMembershipTypesRequestPropertyAuthentication PropertyAuthentication {
            get {
                return this.propertyAuthenticationField;
            }
            set {
                this.propertyAuthenticationField = value;
                this.RaisePropertyChanged("PropertyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public thisSetMembershipTypesRequestThirdPartyAuthentication ThirdPartyAuthentication {
            get {
                return this.thirdPartyAuthenticationField;
            }
            set {
                this.thirdPartyAuthenticationField = value;
                this.RaisePropertyChanged("ThirdPartyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MembershipType", Order=2)]
        public thisSetMembershipTypesRequestMembershipType[] MembershipType {
            get {
                return this.membershipTypeField;
            }
            set {
                this.membershipTypeField = value;
                this.RaisePropertyChanged("MembershipType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool AllMembershipTypesSent {
            get {
                return this.allMembershipTypesSentField;
            }
            set {
                this.allMembershipTypesSentField = value;
                this.RaisePropertyChanged("AllMembershipTypesSent");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllMembershipTypesSentSpecified {
            get {
                return this.allMembershipTypesSentFieldSpecified;
            }
            set {
                this.allMembershipTypesSentFieldSpecified = value;
                this.RaisePropertyChanged("AllMembershipTypesSentSpecified");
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
    public partial class thisSetMembershipTypesRequestPropertyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string propertyIdField;
        
        private string propertyPasswordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PropertyId {
            get {
                return this.propertyIdField;
            }
            set {
                this.propertyIdField = value;
                this.RaisePropertyChanged("PropertyId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    public partial class thisSetMembershipTypesRequestThirdPartyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetMembershipTypesRequestMembershipType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string membershipTypeCodeField;
        
        private string membershipTypeDescriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MembershipTypeCode {
            get {
                return this.membershipTypeCodeField;
            }
            set {
                this.membershipTypeCodeField = value;
                this.RaisePropertyChanged("MembershipTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MembershipTypeDescription {
            get {
                return this.membershipTypeDescriptionField;
            }
            set {
                this.membershipTypeDescriptionField = value;
                this.RaisePropertyChanged("MembershipTypeDescription");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetNationalitiesRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private thisSetNationalitiesRequestPropertyAuthentication propertyAuthenticationField;
        
        private thisSetNationalitiesRequestThirdPartyAuthentication thirdPartyAuthenticationField;
        
        private thisSetNationalitiesRequestNationality[] nationalityField;
        
        private bool allNationalitiesSentField;
        
        private bool allNationalitiesSentFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public thisSetNationalitiesRequestPropertyAuthentication PropertyAuthentication {
            get {
                return this.propertyAuthenticationField;
            }
            set {
                this.propertyAuthenticationField = value;
                this.RaisePropertyChanged("PropertyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public thisSetNationalitiesRequestThirdPartyAuthentication ThirdPartyAuthentication {
            get {
                return this.thirdPartyAuthenticationField;
            }
            set {
                this.thirdPartyAuthenticationField = value;
                this.RaisePropertyChanged("ThirdPartyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Nationality", Order=2)]
        public thisSetNationalitiesRequestNationality[] Nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
                this.RaisePropertyChanged("Nationality");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool AllNationalitiesSent {
            get {
                return this.allNationalitiesSentField;
            }
            set {
                this.allNationalitiesSentField = value;
                this.RaisePropertyChanged("AllNationalitiesSent");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllNationalitiesSentSpecified {
            get {
                return this.allNationalitiesSentFieldSpecified;
            }
            set {
                this.allNationalitiesSentFieldSpecified = value;
                this.RaisePropertyChanged("AllNationalitiesSentSpecified");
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
    public partial class thisSetNationalitiesRequestPropertyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string propertyIdField;
        
        private string propertyPasswordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PropertyId {
            get {
                return this.propertyIdField;
            }
            set {
                this.propertyIdField = value;
                this.RaisePropertyChanged("PropertyId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    public partial class thisSetNationalitiesRequestThirdPartyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetNationalitiesRequestNationality : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nationalityCodeField;
        
        private string nationalityDescriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string NationalityCode {
            get {
                return this.nationalityCodeField;
            }
            set {
                this.nationalityCodeField = value;
                this.RaisePropertyChanged("NationalityCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string NationalityDescription {
            get {
                return this.nationalityDescriptionField;
            }
            set {
                this.nationalityDescriptionField = value;
                this.RaisePropertyChanged("NationalityDescription");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetPreferenceTypesRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private thisSetPreferenceTypesRequestPropertyAuthentication propertyAuthenticationField;
        
        private thisSetPreferenceTypesRequestThirdPartyAuthentication thirdPartyAuthenticationField;
        
        private thisSetPreferenceTypesRequestPreferenceType[] preferenceTypeField;
        
        private bool allPreferenceTypesSentField;
        
        private bool allPreferenceTypesSentFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public thisSetPreferenceTypesRequestPropertyAuthentication PropertyAuthentication {
            get {
                return this.propertyAuthenticationField;
            }
            set {
                this.propertyAuthenticationField = value;
                this.RaisePropertyChanged("PropertyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public thisSetPreferenceTypesRequestThirdPartyAuthentication ThirdPartyAuthentication {
            get {
                return this.thirdPartyAuthenticationField;
            }
            set {
                this.thirdPartyAuthenticationField = value;
                this.RaisePropertyChanged("ThirdPartyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PreferenceType", Order=2)]
        public thisSetPreferenceTypesRequestPreferenceType[] PreferenceType {
            get {
                return this.preferenceTypeField;
            }
            set {
                this.preferenceTypeField = value;
                this.RaisePropertyChanged("PreferenceType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool AllPreferenceTypesSent {
            get {
                return this.allPreferenceTypesSentField;
            }
            set {
                this.allPreferenceTypesSentField = value;
                this.RaisePropertyChanged("AllPreferenceTypesSent");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllPreferenceTypesSentSpecified {
            get {
                return this.allPreferenceTypesSentFieldSpecified;
            }
            set {
                this.allPreferenceTypesSentFieldSpecified = value;
                this.RaisePropertyChanged("AllPreferenceTypesSentSpecified");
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
    public partial class thisSetPreferenceTypesRequestPropertyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string propertyIdField;
        
        private string propertyPasswordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PropertyId {
            get {
                return this.propertyIdField;
            }
            set {
                this.propertyIdField = value;
                this.RaisePropertyChanged("PropertyId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    public partial class thisSetPreferenceTypesRequestThirdPartyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetPreferenceTypesRequestPreferenceType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string preferenceTypeNameField;
        
        private string preferenceTypeDescriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PreferenceTypeName {
            get {
                return this.preferenceTypeNameField;
            }
            set {
                this.preferenceTypeNameField = value;
                this.RaisePropertyChanged("PreferenceTypeName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PreferenceTypeDescription {
            get {
                return this.preferenceTypeDescriptionField;
            }
            set {
                this.preferenceTypeDescriptionField = value;
                this.RaisePropertyChanged("PreferenceTypeDescription");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetTitlesRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private thisSetTitlesRequestPropertyAuthentication propertyAuthenticationField;
        
        private thisSetTitlesRequestThirdPartyAuthentication thirdPartyAuthenticationField;
        
        private thisSetTitlesRequestTitle[] titleField;
        
        private bool allTitlesSentField;
        
        private bool allTitlesSentFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public thisSetTitlesRequestPropertyAuthentication PropertyAuthentication {
            get {
                return this.propertyAuthenticationField;
            }
            set {
                this.propertyAuthenticationField = value;
                this.RaisePropertyChanged("PropertyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public thisSetTitlesRequestThirdPartyAuthentication ThirdPartyAuthentication {
            get {
                return this.thirdPartyAuthenticationField;
            }
            set {
                this.thirdPartyAuthenticationField = value;
                this.RaisePropertyChanged("ThirdPartyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Title", Order=2)]
        public thisSetTitlesRequestTitle[] Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("Title");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool AllTitlesSent {
            get {
                return this.allTitlesSentField;
            }
            set {
                this.allTitlesSentField = value;
                this.RaisePropertyChanged("AllTitlesSent");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllTitlesSentSpecified {
            get {
                return this.allTitlesSentFieldSpecified;
            }
            set {
                this.allTitlesSentFieldSpecified = value;
                this.RaisePropertyChanged("AllTitlesSentSpecified");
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
    public partial class thisSetTitlesRequestPropertyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string propertyIdField;
        
        private string propertyPasswordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PropertyId {
            get {
                return this.propertyIdField;
            }
            set {
                this.propertyIdField = value;
                this.RaisePropertyChanged("PropertyId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    public partial class thisSetTitlesRequestThirdPartyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetTitlesRequestTitle : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string titleCodeField;
        
        private string titleDescriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TitleCode {
            get {
                return this.titleCodeField;
            }
            set {
                this.titleCodeField = value;
                this.RaisePropertyChanged("TitleCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TitleDescription {
            get {
                return this.titleDescriptionField;
            }
            set {
                this.titleDescriptionField = value;
                this.RaisePropertyChanged("TitleDescription");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetRoomsRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private thisSetRoomsRequestPropertyAuthentication propertyAuthenticationField;
        
        private thisSetRoomsRequestThirdPartyAuthentication thirdPartyAuthenticationField;
        
        private thisSetRoomsRequestRoom[] roomField;
        
        private bool allRoomsSentField;
        
        private bool allRoomsSentFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public thisSetRoomsRequestPropertyAuthentication PropertyAuthentication {
            get {
                return this.propertyAuthenticationField;
            }
            set {
                this.propertyAuthenticationField = value;
                this.RaisePropertyChanged("PropertyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public thisSetRoomsRequestThirdPartyAuthentication ThirdPartyAuthentication {
            get {
                return this.thirdPartyAuthenticationField;
            }
            set {
                this.thirdPartyAuthenticationField = value;
                this.RaisePropertyChanged("ThirdPartyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Room", Order=2)]
        public thisSetRoomsRequestRoom[] Room {
            get {
                return this.roomField;
            }
            set {
                this.roomField = value;
                this.RaisePropertyChanged("Room");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool AllRoomsSent {
            get {
                return this.allRoomsSentField;
            }
            set {
                this.allRoomsSentField = value;
                this.RaisePropertyChanged("AllRoomsSent");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllRoomsSentSpecified {
            get {
                return this.allRoomsSentFieldSpecified;
            }
            set {
                this.allRoomsSentFieldSpecified = value;
                this.RaisePropertyChanged("AllRoomsSentSpecified");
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
    public partial class thisSetRoomsRequestPropertyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string propertyIdField;
        
        private string propertyPasswordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PropertyId {
            get {
                return this.propertyIdField;
            }
            set {
                this.propertyIdField = value;
                this.RaisePropertyChanged("PropertyId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    public partial class thisSetRoomsRequestThirdPartyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetRoomsRequestRoom : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string roomCodeField;
        
        private string roomNameField;
        
        private string pmsRoomIdField;
        
        private string pmsRoomTypeIdField;
        
        private string pmsSuiteTypeField;
        
        private string keyProviderIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string RoomCode {
            get {
                return this.roomCodeField;
            }
            set {
                this.roomCodeField = value;
                this.RaisePropertyChanged("RoomCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RoomName {
            get {
                return this.roomNameField;
            }
            set {
                this.roomNameField = value;
                this.RaisePropertyChanged("RoomName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PmsRoomId {
            get {
                return this.pmsRoomIdField;
            }
            set {
                this.pmsRoomIdField = value;
                this.RaisePropertyChanged("PmsRoomId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string PmsRoomTypeId {
            get {
                return this.pmsRoomTypeIdField;
            }
            set {
                this.pmsRoomTypeIdField = value;
                this.RaisePropertyChanged("PmsRoomTypeId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string PmsSuiteType {
            get {
                return this.pmsSuiteTypeField;
            }
            set {
                this.pmsSuiteTypeField = value;
                this.RaisePropertyChanged("PmsSuiteType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string KeyProviderId {
            get {
                return this.keyProviderIdField;
            }
            set {
                this.keyProviderIdField = value;
                this.RaisePropertyChanged("KeyProviderId");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetRoomTypesRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private thisSetRoomTypesRequestPropertyAuthentication propertyAuthenticationField;
        
        private thisSetRoomTypesRequestThirdPartyAuthentication thirdPartyAuthenticationField;
        
        private thisSetRoomTypesRequestRoomType[] roomTypeField;
        
        private bool allRoomTypesSentField;
        
        private bool allRoomTypesSentFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public thisSetRoomTypesRequestPropertyAuthentication PropertyAuthentication {
            get {
                return this.propertyAuthenticationField;
            }
            set {
                this.propertyAuthenticationField = value;
                this.RaisePropertyChanged("PropertyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public thisSetRoomTypesRequestThirdPartyAuthentication ThirdPartyAuthentication {
            get {
                return this.thirdPartyAuthenticationField;
            }
            set {
                this.thirdPartyAuthenticationField = value;
                this.RaisePropertyChanged("ThirdPartyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RoomType", Order=2)]
        public thisSetRoomTypesRequestRoomType[] RoomType {
            get {
                return this.roomTypeField;
            }
            set {
                this.roomTypeField = value;
                this.RaisePropertyChanged("RoomType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool AllRoomTypesSent {
            get {
                return this.allRoomTypesSentField;
            }
            set {
                this.allRoomTypesSentField = value;
                this.RaisePropertyChanged("AllRoomTypesSent");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllRoomTypesSentSpecified {
            get {
                return this.allRoomTypesSentFieldSpecified;
            }
            set {
                this.allRoomTypesSentFieldSpecified = value;
                this.RaisePropertyChanged("AllRoomTypesSentSpecified");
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
    public partial class thisSetRoomTypesRequestPropertyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string propertyIdField;
        
        private string propertyPasswordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PropertyId {
            get {
                return this.propertyIdField;
            }
            set {
                this.propertyIdField = value;
                this.RaisePropertyChanged("PropertyId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    public partial class thisSetRoomTypesRequestThirdPartyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetRoomTypesRequestRoomType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string pmsRoomTypeIdField;
        
        private string roomTypeCodeField;
        
        private string roomTypeNameField;
        
        private string roomTypeDescriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PmsRoomTypeId {
            get {
                return this.pmsRoomTypeIdField;
            }
            set {
                this.pmsRoomTypeIdField = value;
                this.RaisePropertyChanged("PmsRoomTypeId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RoomTypeCode {
            get {
                return this.roomTypeCodeField;
            }
            set {
                this.roomTypeCodeField = value;
                this.RaisePropertyChanged("RoomTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string RoomTypeName {
            get {
                return this.roomTypeNameField;
            }
            set {
                this.roomTypeNameField = value;
                this.RaisePropertyChanged("RoomTypeName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string RoomTypeDescription {
            get {
                return this.roomTypeDescriptionField;
            }
            set {
                this.roomTypeDescriptionField = value;
                this.RaisePropertyChanged("RoomTypeDescription");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetPreferenceValuesRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private thisSetPreferenceValuesRequestPropertyAuthentication propertyAuthenticationField;
        
        private thisSetPreferenceValuesRequestThirdPartyAuthentication thirdPartyAuthenticationField;
        
        private thisSetPreferenceValuesRequestPreferenceType[] preferenceTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public thisSetPreferenceValuesRequestPropertyAuthentication PropertyAuthentication {
            get {
                return this.propertyAuthenticationField;
            }
            set {
                this.propertyAuthenticationField = value;
                this.RaisePropertyChanged("PropertyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public thisSetPreferenceValuesRequestThirdPartyAuthentication ThirdPartyAuthentication {
            get {
                return this.thirdPartyAuthenticationField;
            }
            set {
                this.thirdPartyAuthenticationField = value;
                this.RaisePropertyChanged("ThirdPartyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PreferenceType", Order=2)]
        public thisSetPreferenceValuesRequestPreferenceType[] PreferenceType {
            get {
                return this.preferenceTypeField;
            }
            set {
                this.preferenceTypeField = value;
                this.RaisePropertyChanged("PreferenceType");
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
    public partial class thisSetPreferenceValuesRequestPropertyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string propertyIdField;
        
        private string propertyPasswordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PropertyId {
            get {
                return this.propertyIdField;
            }
            set {
                this.propertyIdField = value;
                this.RaisePropertyChanged("PropertyId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    public partial class thisSetPreferenceValuesRequestThirdPartyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisSetPreferenceValuesRequestPreferenceType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string preferenceTypeNameField;
        
        private string preferenceTypeDescriptionField;
        
        private thisSetPreferenceValuesRequestPreferenceTypePreferenceValue[] preferenceValueField;
        
        private bool allPreferenceValuesSentField;
        
        private bool allPreferenceValuesSentFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PreferenceTypeName {
            get {
                return this.preferenceTypeNameField;
            }
            set {
                this.preferenceTypeNameField = value;
                this.RaisePropertyChanged("PreferenceTypeName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PreferenceTypeDescription {
            get {
                return this.preferenceTypeDescriptionField;
            }
            set {
                this.preferenceTypeDescriptionField = value;
                this.RaisePropertyChanged("PreferenceTypeDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PreferenceValue", Order=2)]
        public thisSetPreferenceValuesRequestPreferenceTypePreferenceValue[] PreferenceValue {
            get {
                return this.preferenceValueField;
            }
            set {
                this.preferenceValueField = value;
                this.RaisePropertyChanged("PreferenceValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool AllPreferenceValuesSent {
            get {
                return this.allPreferenceValuesSentField;
            }
            set {
                this.allPreferenceValuesSentField = value;
                this.RaisePropertyChanged("AllPreferenceValuesSent");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllPreferenceValuesSentSpecified {
            get {
                return this.allPreferenceValuesSentFieldSpecified;
            }
            set {
                this.allPreferenceValuesSentFieldSpecified = value;
                this.RaisePropertyChanged("AllPreferenceValuesSentSpecified");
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
    public partial class thisSetPreferenceValuesRequestPreferenceTypePreferenceValue : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string preferenceValueNameField;
        
        private string preferenceValueDescriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PreferenceValueName {
            get {
                return this.preferenceValueNameField;
            }
            set {
                this.preferenceValueNameField = value;
                this.RaisePropertyChanged("PreferenceValueName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PreferenceValueDescription {
            get {
                return this.preferenceValueDescriptionField;
            }
            set {
                this.preferenceValueDescriptionField = value;
                this.RaisePropertyChanged("PreferenceValueDescription");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class SetBookingsRequest : clsPmsBase {
        
        private clsPmsBooking[] pmsBookingsField;
        
        private SetBookingsRequestPropertyAuthentication propertyAuthenticationField;
        
        private SetBookingsRequestThirdPartyAuthentication thirdPartyAuthenticationField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsBooking[] PmsBookings {
            get {
                return this.pmsBookingsField;
            }
            set {
                this.pmsBookingsField = value;
                this.RaisePropertyChanged("PmsBookings");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SetBookingsRequestPropertyAuthentication PropertyAuthentication {
            get {
                return this.propertyAuthenticationField;
            }
            set {
                this.propertyAuthenticationField = value;
                this.RaisePropertyChanged("PropertyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SetBookingsRequestThirdPartyAuthentication ThirdPartyAuthentication {
            get {
                return this.thirdPartyAuthenticationField;
            }
            set {
                this.thirdPartyAuthenticationField = value;
                this.RaisePropertyChanged("ThirdPartyAuthentication");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class SetBookingsRequestPropertyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string propertyIdField;
        
        private string propertyPasswordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PropertyId {
            get {
                return this.propertyIdField;
            }
            set {
                this.propertyIdField = value;
                this.RaisePropertyChanged("PropertyId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    public partial class SetBookingsRequestThirdPartyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class SetBookingStubsRequest : clsPmsBase {
        
        private clsPmsBooking[] bookingStubsField;
        
        private SetBookingStubsRequestPropertyAuthentication propertyAuthenticationField;
        
        private SetBookingStubsRequestThirdPartyAuthentication thirdPartyAuthenticationField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsBooking[] BookingStubs {
            get {
                return this.bookingStubsField;
            }
            set {
                this.bookingStubsField = value;
                this.RaisePropertyChanged("BookingStubs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SetBookingStubsRequestPropertyAuthentication PropertyAuthentication {
            get {
                return this.propertyAuthenticationField;
            }
            set {
                this.propertyAuthenticationField = value;
                this.RaisePropertyChanged("PropertyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SetBookingStubsRequestThirdPartyAuthentication ThirdPartyAuthentication {
            get {
                return this.thirdPartyAuthenticationField;
            }
            set {
                this.thirdPartyAuthenticationField = value;
                this.RaisePropertyChanged("ThirdPartyAuthentication");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class SetBookingStubsRequestPropertyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string propertyIdField;
        
        private string propertyPasswordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PropertyId {
            get {
                return this.propertyIdField;
            }
            set {
                this.propertyIdField = value;
                this.RaisePropertyChanged("PropertyId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    public partial class SetBookingStubsRequestThirdPartyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class SetAvailabilityDataRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SetAvailabilityDataRequestPropertyAuthentication propertyAuthenticationField;
        
        private SetAvailabilityDataRequestThirdPartyAuthentication thirdPartyAuthenticationField;
        
        private int refDayYearField;
        
        private int refDayMonthField;
        
        private int refDayDayField;
        
        private SetAvailabilityDataRequestRoomType[] roomTypeField;
        
        private bool completeDataSentField;
        
        private bool completeDataSentFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SetAvailabilityDataRequestPropertyAuthentication PropertyAuthentication {
            get {
                return this.propertyAuthenticationField;
            }
            set {
                this.propertyAuthenticationField = value;
                this.RaisePropertyChanged("PropertyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SetAvailabilityDataRequestThirdPartyAuthentication ThirdPartyAuthentication {
            get {
                return this.thirdPartyAuthenticationField;
            }
            set {
                this.thirdPartyAuthenticationField = value;
                this.RaisePropertyChanged("ThirdPartyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int RefDayYear {
            get {
                return this.refDayYearField;
            }
            set {
                this.refDayYearField = value;
                this.RaisePropertyChanged("RefDayYear");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int RefDayMonth {
            get {
                return this.refDayMonthField;
            }
            set {
                this.refDayMonthField = value;
                this.RaisePropertyChanged("RefDayMonth");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int RefDayDay {
            get {
                return this.refDayDayField;
            }
            set {
                this.refDayDayField = value;
                this.RaisePropertyChanged("RefDayDay");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RoomType", Order=5)]
        public SetAvailabilityDataRequestRoomType[] RoomType {
            get {
                return this.roomTypeField;
            }
            set {
                this.roomTypeField = value;
                this.RaisePropertyChanged("RoomType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool CompleteDataSent {
            get {
                return this.completeDataSentField;
            }
            set {
                this.completeDataSentField = value;
                this.RaisePropertyChanged("CompleteDataSent");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompleteDataSentSpecified {
            get {
                return this.completeDataSentFieldSpecified;
            }
            set {
                this.completeDataSentFieldSpecified = value;
                this.RaisePropertyChanged("CompleteDataSentSpecified");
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
    public partial class SetAvailabilityDataRequestPropertyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string propertyIdField;
        
        private string propertyPasswordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PropertyId {
            get {
                return this.propertyIdField;
            }
            set {
                this.propertyIdField = value;
                this.RaisePropertyChanged("PropertyId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    public partial class SetAvailabilityDataRequestThirdPartyAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string enqUserField;
        
        private string enqPassField;
        
        private string softwareVersionField;
        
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
    public partial class SetAvailabilityDataRequestRoomType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string pmsRoomTypeIdField;
        
        private SetAvailabilityDataRequestRoomTypeUpdates[] updatesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PmsRoomTypeId {
            get {
                return this.pmsRoomTypeIdField;
            }
            set {
                this.pmsRoomTypeIdField = value;
                this.RaisePropertyChanged("PmsRoomTypeId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Updates", Order=1)]
        public SetAvailabilityDataRequestRoomTypeUpdates[] Updates {
            get {
                return this.updatesField;
            }
            set {
                this.updatesField = value;
                this.RaisePropertyChanged("Updates");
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
    public partial class SetAvailabilityDataRequestRoomTypeUpdates : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int startDayOffsetField;
        
        private int roomsAvailableField;
        
        private bool roomsAvailableFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int StartDayOffset {
            get {
                return this.startDayOffsetField;
            }
            set {
                this.startDayOffsetField = value;
                this.RaisePropertyChanged("StartDayOffset");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int RoomsAvailable {
            get {
                return this.roomsAvailableField;
            }
            set {
                this.roomsAvailableField = value;
                this.RaisePropertyChanged("RoomsAvailable");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RoomsAvailableSpecified {
            get {
                return this.roomsAvailableFieldSpecified;
            }
            set {
                this.roomsAvailableFieldSpecified = value;
                this.RaisePropertyChanged("RoomsAvailableSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class ThirdPartyResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string messageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("Message");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class thisVeldariaSyncRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private thisVeldariaSyncRequestPropertyAuthentication propertyAuthenticationField;
        
        private thisVeldariaSyncRequestThirdPartyAuthentication thirdPartyAuthenticationField;
        
        private thisVeldariaSyncRequestAcknowledgeInstruction[] acknowledgeInstructionField;
        
        private bool authenticationCheckOnlyField;
        
        private bool authenticationCheckOnlyFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public thisVeldariaSyncRequestPropertyAuthentication PropertyAuthentication {
            get {
                return this.propertyAuthenticationField;
            }
            set {
                this.propertyAuthenticationField = value;
                this.RaisePropertyChanged("PropertyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public thisVeldariaSyncRequestThirdPartyAuthentication ThirdPartyAuthentication {
            get {
                return this.thirdPartyAuthenticationField;
            }
            set {
                this.thirdPartyAuthenticationField = value;
                this.RaisePropertyChanged("ThirdPartyAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AcknowledgeInstruction", Order=2)]
        public thisVeldariaSyncRequestAcknowledgeInstruction[] AcknowledgeInstruction {
            get {
                return this.acknowledgeInstructionField;
            }
            set {
                this.acknowledgeInstructionField = value;
                this.RaisePropertyChanged("AcknowledgeInstruction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool AuthenticationCheckOnly {
            get {
                return this.authenticationCheckOnlyField;
            }
            set {
                this.authenticationCheckOnlyField = value;
                this.RaisePropertyChanged("AuthenticationCheckOnly");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthenticationCheckOnlySpecified {
            get {
                return this.authenticationCheckOnlyFieldSpecified;
            }
            set {
                this.authenticationCheckOnlyFieldSpecified = value;
                this.RaisePropertyChanged("AuthenticationCheckOnlySpecified");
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
    public partial class thisVeldariaSyncRequestAcknowledgeInstruction : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int instructionIdField;
        
        private int instructionTypeField;
        
        private bool successField;
        
        private string messageField;
        
        private thisVeldariaSyncRequestAcknowledgeInstructionParameter[] parameterField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int InstructionId {
            get {
                return this.instructionIdField;
            }
            set {
                this.instructionIdField = value;
                this.RaisePropertyChanged("InstructionId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int InstructionType {
            get {
                return this.instructionTypeField;
            }
            set {
                this.instructionTypeField = value;
                this.RaisePropertyChanged("InstructionType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
                this.RaisePropertyChanged("Success");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("Message");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Parameter", Order=4)]
        public thisVeldariaSyncRequestAcknowledgeInstructionParameter[] Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
                this.RaisePropertyChanged("Parameter");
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
    public partial class thisVeldariaSyncRequestAcknowledgeInstructionParameter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string parameterNameField;
        
        private string parameterValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ParameterName {
            get {
                return this.parameterNameField;
            }
            set {
                this.parameterNameField = value;
                this.RaisePropertyChanged("ParameterName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ParameterValue {
            get {
                return this.parameterValueField;
            }
            set {
                this.parameterValueField = value;
                this.RaisePropertyChanged("ParameterValue");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public partial class VeldariaPollResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private VeldariaPollResultInstruction[] instructionField;
        
        [System.Xml.Serialization.XmlElementAttribute("Instruction", Order=0)]
        public VeldariaPollResultInstruction[] Instruction {
            get {
                return this.instructionField;
            }
            set {
                this.instructionField = value;
                this.RaisePropertyChanged("Instruction");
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
    public partial class VeldariaPollResultInstruction : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int instructionIdField;
        
        private int instructionTypeField;
        
        private VeldariaPollResultInstructionParameter[] parameterField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int InstructionId {
            get {
                return this.instructionIdField;
            }
            set {
                this.instructionIdField = value;
                this.RaisePropertyChanged("InstructionId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int InstructionType {
            get {
                return this.instructionTypeField;
            }
            set {
                this.instructionTypeField = value;
                this.RaisePropertyChanged("InstructionType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Parameter", Order=2)]
        public VeldariaPollResultInstructionParameter[] Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
                this.RaisePropertyChanged("Parameter");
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
    public partial class VeldariaPollResultInstructionParameter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string parameterNameField;
        
        private string parameterValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ParameterName {
            get {
                return this.parameterNameField;
            }
            set {
                this.parameterNameField = value;
                this.RaisePropertyChanged("ParameterName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ParameterValue {
            get {
                return this.parameterValueField;
            }
            set {
                this.parameterValueField = value;
                this.RaisePropertyChanged("ParameterValue");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAddressTypesRequest", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetAddressTypesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public thisSetAddressTypesRequest thisSetAddressTypesRequest;
        
        public SetAddressTypesRequest() {
        }
        
        public SetAddressTypesRequest(thisSetAddressTypesRequest thisSetAddressTypesRequest) {
            this.thisSetAddressTypesRequest = thisSetAddressTypesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAddressTypesResponse", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetAddressTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public ThirdPartyResponse SetAddressTypesResult;
        
        public SetAddressTypesResponse() {
        }
        
        public SetAddressTypesResponse(ThirdPartyResponse SetAddressTypesResult) {
            this.SetAddressTypesResult = SetAddressTypesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetCountryCodesRequest", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetCountryCodesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public thisSetCountryCodesRequest thisSetCountryCodesRequest;
        
        public SetCountryCodesRequest() {
        }
        
        public SetCountryCodesRequest(thisSetCountryCodesRequest thisSetCountryCodesRequest) {
            this.thisSetCountryCodesRequest = thisSetCountryCodesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetCountryCodesResponse", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetCountryCodesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public ThirdPartyResponse SetCountryCodesResult;
        
        public SetCountryCodesResponse() {
        }
        
        public SetCountryCodesResponse(ThirdPartyResponse SetCountryCodesResult) {
            this.SetCountryCodesResult = SetCountryCodesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetCreditCardTypesRequest", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetCreditCardTypesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public thisSetCreditCardTypesRequest thisSetCreditCardTypesRequest;
        
        public SetCreditCardTypesRequest() {
        }
        
        public SetCreditCardTypesRequest(thisSetCreditCardTypesRequest thisSetCreditCardTypesRequest) {
            this.thisSetCreditCardTypesRequest = thisSetCreditCardTypesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetCreditCardTypesResponse", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetCreditCardTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public ThirdPartyResponse SetCreditCardTypesResult;
        
        public SetCreditCardTypesResponse() {
        }
        
        public SetCreditCardTypesResponse(ThirdPartyResponse SetCreditCardTypesResult) {
            this.SetCreditCardTypesResult = SetCreditCardTypesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocumentTypesRequest", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetDocumentTypesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public thisSetDocumentTypesRequest thisSetDocumentTypesRequest;
        
        public SetDocumentTypesRequest() {
        }
        
        public SetDocumentTypesRequest(thisSetDocumentTypesRequest thisSetDocumentTypesRequest) {
            this.thisSetDocumentTypesRequest = thisSetDocumentTypesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocumentTypesResponse", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetDocumentTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public ThirdPartyResponse SetDocumentTypesResult;
        
        public SetDocumentTypesResponse() {
        }
        
        public SetDocumentTypesResponse(ThirdPartyResponse SetDocumentTypesResult) {
            this.SetDocumentTypesResult = SetDocumentTypesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMembershipTypesRequest", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetMembershipTypesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public thisSetMembershipTypesRequest thisSetMembershipTypesRequest;
        
        public SetMembershipTypesRequest() {
        }
        
        public SetMembershipTypesRequest(thisSetMembershipTypesRequest thisSetMembershipTypesRequest) {
            this.thisSetMembershipTypesRequest = thisSetMembershipTypesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMembershipTypesResponse", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetMembershipTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public ThirdPartyResponse SetMembershipTypesResult;
        
        public SetMembershipTypesResponse() {
        }
        
        public SetMembershipTypesResponse(ThirdPartyResponse SetMembershipTypesResult) {
            this.SetMembershipTypesResult = SetMembershipTypesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetNationalitiesRequest", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetNationalitiesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public thisSetNationalitiesRequest thisSetNationalitiesRequest;
        
        public SetNationalitiesRequest() {
        }
        
        public SetNationalitiesRequest(thisSetNationalitiesRequest thisSetNationalitiesRequest) {
            this.thisSetNationalitiesRequest = thisSetNationalitiesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetNationalitiesResponse", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetNationalitiesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public ThirdPartyResponse SetNationalitiesResult;
        
        public SetNationalitiesResponse() {
        }
        
        public SetNationalitiesResponse(ThirdPartyResponse SetNationalitiesResult) {
            this.SetNationalitiesResult = SetNationalitiesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPreferenceTypesRequest", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetPreferenceTypesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public thisSetPreferenceTypesRequest thisSetPreferenceTypesRequest;
        
        public SetPreferenceTypesRequest() {
        }
        
        public SetPreferenceTypesRequest(thisSetPreferenceTypesRequest thisSetPreferenceTypesRequest) {
            this.thisSetPreferenceTypesRequest = thisSetPreferenceTypesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPreferenceTypesResponse", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetPreferenceTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public ThirdPartyResponse SetPreferenceTypesResult;
        
        public SetPreferenceTypesResponse() {
        }
        
        public SetPreferenceTypesResponse(ThirdPartyResponse SetPreferenceTypesResult) {
            this.SetPreferenceTypesResult = SetPreferenceTypesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPreferenceValuesRequest", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetPreferenceValuesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public thisSetPreferenceValuesRequest thisSetPreferenceValuesRequest;
        
        public SetPreferenceValuesRequest() {
        }
        
        public SetPreferenceValuesRequest(thisSetPreferenceValuesRequest thisSetPreferenceValuesRequest) {
            this.thisSetPreferenceValuesRequest = thisSetPreferenceValuesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPreferenceValuesResponse", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetPreferenceValuesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public ThirdPartyResponse SetPreferenceValuesResult;
        
        public SetPreferenceValuesResponse() {
        }
        
        public SetPreferenceValuesResponse(ThirdPartyResponse SetPreferenceValuesResult) {
            this.SetPreferenceValuesResult = SetPreferenceValuesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRoomsRequest", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetRoomsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public thisSetRoomsRequest thisSetRoomsRequest;
        
        public SetRoomsRequest() {
        }
        
        public SetRoomsRequest(thisSetRoomsRequest thisSetRoomsRequest) {
            this.thisSetRoomsRequest = thisSetRoomsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRoomsResponse", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetRoomsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public ThirdPartyResponse SetRoomsResult;
        
        public SetRoomsResponse() {
        }
        
        public SetRoomsResponse(ThirdPartyResponse SetRoomsResult) {
            this.SetRoomsResult = SetRoomsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRoomTypesRequest", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetRoomTypesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public thisSetRoomTypesRequest thisSetRoomTypesRequest;
        
        public SetRoomTypesRequest() {
        }
        
        public SetRoomTypesRequest(thisSetRoomTypesRequest thisSetRoomTypesRequest) {
            this.thisSetRoomTypesRequest = thisSetRoomTypesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRoomTypesResponse", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetRoomTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public ThirdPartyResponse SetRoomTypesResult;
        
        public SetRoomTypesResponse() {
        }
        
        public SetRoomTypesResponse(ThirdPartyResponse SetRoomTypesResult) {
            this.SetRoomTypesResult = SetRoomTypesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetTitlesRequest", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetTitlesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public thisSetTitlesRequest thisSetTitlesRequest;
        
        public SetTitlesRequest() {
        }
        
        public SetTitlesRequest(thisSetTitlesRequest thisSetTitlesRequest) {
            this.thisSetTitlesRequest = thisSetTitlesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetTitlesResponse", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetTitlesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public ThirdPartyResponse SetTitlesResult;
        
        public SetTitlesResponse() {
        }
        
        public SetTitlesResponse(ThirdPartyResponse SetTitlesResult) {
            this.SetTitlesResult = SetTitlesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetBookingsRequest", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetBookingsRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public SetBookingsRequest thisSetBookingsRequest;
        
        public SetBookingsRequest1() {
        }
        
        public SetBookingsRequest1(SetBookingsRequest thisSetBookingsRequest) {
            this.thisSetBookingsRequest = thisSetBookingsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetBookingsResponse", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetBookingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public ThirdPartyResponse SetBookingsResult;
        
        public SetBookingsResponse() {
        }
        
        public SetBookingsResponse(ThirdPartyResponse SetBookingsResult) {
            this.SetBookingsResult = SetBookingsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetBookingStubsRequest", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetBookingStubsRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public SetBookingStubsRequest thisSetBookingStubsRequest;
        
        public SetBookingStubsRequest1() {
        }
        
        public SetBookingStubsRequest1(SetBookingStubsRequest thisSetBookingStubsRequest) {
            this.thisSetBookingStubsRequest = thisSetBookingStubsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetBookingStubsResponse", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetBookingStubsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public ThirdPartyResponse SetBookingStubsResult;
        
        public SetBookingStubsResponse() {
        }
        
        public SetBookingStubsResponse(ThirdPartyResponse SetBookingStubsResult) {
            this.SetBookingStubsResult = SetBookingStubsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAvailabilityDataRequest", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetAvailabilityDataRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public SetAvailabilityDataRequest AvailabilityDataRequest;
        
        public SetAvailabilityDataRequest1() {
        }
        
        public SetAvailabilityDataRequest1(SetAvailabilityDataRequest AvailabilityDataRequest) {
            this.AvailabilityDataRequest = AvailabilityDataRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAvailabilityDataResponse", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class SetAvailabilityDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public ThirdPartyResponse SetAvailabilityDataResult;
        
        public SetAvailabilityDataResponse() {
        }
        
        public SetAvailabilityDataResponse(ThirdPartyResponse SetAvailabilityDataResult) {
            this.SetAvailabilityDataResult = SetAvailabilityDataResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VeldariaPollRequest", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class VeldariaPollRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public thisVeldariaSyncRequest thisVeldariaSyncRequest;
        
        public VeldariaPollRequest() {
        }
        
        public VeldariaPollRequest(thisVeldariaSyncRequest thisVeldariaSyncRequest) {
            this.thisVeldariaSyncRequest = thisVeldariaSyncRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VeldariaPollResponse", WrapperNamespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", IsWrapped=true)]
    public partial class VeldariaPollResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx", Order=0)]
        public VeldariaPollResult VeldariaPollResult;
        
        public VeldariaPollResponse() {
        }
        
        public VeldariaPollResponse(VeldariaPollResult VeldariaPollResult) {
            this.VeldariaPollResult = VeldariaPollResult;
        }
    }
}
