#pragma warning disable 1591

namespace OperaInterface.OperaName {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class Amount : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string currencyCodeField;
        
        private int decimalsField;
        
        private bool decimalsSpecifiedField;
        
        private double valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
                this.RaisePropertyChanged("currencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int decimals {
            get {
                return this.decimalsField;
            }
            set {
                this.decimalsField = value;
                this.RaisePropertyChanged("decimals");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool decimalsSpecified {
            get {
                return this.decimalsSpecifiedField;
            }
            set {
                this.decimalsSpecifiedField = value;
                this.RaisePropertyChanged("decimalsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public double Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class AssociateBookerRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class AssociateBookerResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class BlackList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        private bool flagSpecifiedField;
        
        private BlackListFlag flagField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagSpecified {
            get {
                return this.flagSpecifiedField;
            }
            set {
                this.flagSpecifiedField = value;
                this.RaisePropertyChanged("flagSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BlackListFlag flag {
            get {
                return this.flagField;
            }
            set {
                this.flagField = value;
                this.RaisePropertyChanged("flag");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public enum BlackListFlag {
        
        REMOVE,
        
        SET,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class Comment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool operaIdSpecifiedField;
        
        private long operaIdField;
        
        private bool insertDateSpecifiedField;
        
        private System.DateTime insertDateField;
        
        private bool inactiveDateSpecifiedField;
        
        private System.DateTime inactiveDateField;
        
        private bool updateDateSpecifiedField;
        
        private System.DateTime updateDateField;
        
        private string globalYnField;
        
        private string internalYnField;
        
        private object itemField;
        
        private string externalIdField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private string commentTitleField;
        
        private string commentTypeField;
        
        private ItemChoiceType itemElementNameField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operaIdSpecified {
            get {
                return this.operaIdSpecifiedField;
            }
            set {
                this.operaIdSpecifiedField = value;
                this.RaisePropertyChanged("operaIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long operaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("operaId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertDateSpecified {
            get {
                return this.insertDateSpecifiedField;
            }
            set {
                this.insertDateSpecifiedField = value;
                this.RaisePropertyChanged("insertDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime insertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("insertDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDateSpecified {
            get {
                return this.inactiveDateSpecifiedField;
            }
            set {
                this.inactiveDateSpecifiedField = value;
                this.RaisePropertyChanged("inactiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime inactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("inactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateDateSpecified {
            get {
                return this.updateDateSpecifiedField;
            }
            set {
                this.updateDateSpecifiedField = value;
                this.RaisePropertyChanged("updateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime updateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("updateDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string globalYn {
            get {
                return this.globalYnField;
            }
            set {
                this.globalYnField = value;
                this.RaisePropertyChanged("globalYn");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string internalYn {
            get {
                return this.internalYnField;
            }
            set {
                this.internalYnField = value;
                this.RaisePropertyChanged("internalYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Text", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TextElement", typeof(TextElement[]), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string externalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("externalId");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string insertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("insertUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("updateUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string commentTitle {
            get {
                return this.commentTitleField;
            }
            set {
                this.commentTitleField = value;
                this.RaisePropertyChanged("commentTitle");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string commentType {
            get {
                return this.commentTypeField;
            }
            set {
                this.commentTypeField = value;
                this.RaisePropertyChanged("commentType");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
                this.RaisePropertyChanged("ItemElementName");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class Company : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string commissionCodeField;
        
        private string companyIDField;
        
        private string companyNameField;
        
        private CompanyCompanyType companyTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string commissionCode {
            get {
                return this.commissionCodeField;
            }
            set {
                this.commissionCodeField = value;
                this.RaisePropertyChanged("commissionCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
                this.RaisePropertyChanged("CompanyID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
                this.RaisePropertyChanged("CompanyName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CompanyCompanyType CompanyType {
            get {
                return this.companyTypeField;
            }
            set {
                this.companyTypeField = value;
                this.RaisePropertyChanged("CompanyType");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public enum CompanyCompanyType {
        
        TRAVEL_AGENT,
        
        COMPANY,
        
        SOURCE,
        
        GROUP,
        
        CONTACT,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class CreditCard : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string cardCodeField;
        
        private string cardHolderNameField;
        
        private bool cardIDSpecifiedField;
        
        private long cardIDField;
        
        private bool chipAndPinSpecifiedField;
        
        private bool chipAndPinField;
        
        private string cardTypeField;
        
        private bool effectiveDateSpecifiedField;
        
        private System.DateTime effectiveDateField;
        
        private bool expirationDateSpecifiedField;
        
        private System.DateTime expirationDateField;
        
        private string seriesCodeField;
        
        private string track2Field;
        
        private string otherCardTypeField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cardCode {
            get {
                return this.cardCodeField;
            }
            set {
                this.cardCodeField = value;
                this.RaisePropertyChanged("cardCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
                this.RaisePropertyChanged("cardHolderName");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cardIDSpecified {
            get {
                return this.cardIDSpecifiedField;
            }
            set {
                this.cardIDSpecifiedField = value;
                this.RaisePropertyChanged("cardIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long cardID {
            get {
                return this.cardIDField;
            }
            set {
                this.cardIDField = value;
                this.RaisePropertyChanged("cardID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chipAndPinSpecified {
            get {
                return this.chipAndPinSpecifiedField;
            }
            set {
                this.chipAndPinSpecifiedField = value;
                this.RaisePropertyChanged("chipAndPinSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool chipAndPin {
            get {
                return this.chipAndPinField;
            }
            set {
                this.chipAndPinField = value;
                this.RaisePropertyChanged("chipAndPin");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cardType {
            get {
                return this.cardTypeField;
            }
            set {
                this.cardTypeField = value;
                this.RaisePropertyChanged("cardType");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool effectiveDateSpecified {
            get {
                return this.effectiveDateSpecifiedField;
            }
            set {
                this.effectiveDateSpecifiedField = value;
                this.RaisePropertyChanged("effectiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime effectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
                this.RaisePropertyChanged("effectiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expirationDateSpecified {
            get {
                return this.expirationDateSpecifiedField;
            }
            set {
                this.expirationDateSpecifiedField = value;
                this.RaisePropertyChanged("expirationDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("expirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string seriesCode {
            get {
                return this.seriesCodeField;
            }
            set {
                this.seriesCodeField = value;
                this.RaisePropertyChanged("seriesCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Track2 {
            get {
                return this.track2Field;
            }
            set {
                this.track2Field = value;
                this.RaisePropertyChanged("Track2");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherCardType {
            get {
                return this.otherCardTypeField;
            }
            set {
                this.otherCardTypeField = value;
                this.RaisePropertyChanged("otherCardType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cardNumber", typeof(string), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("VaultedCardData", typeof(VaultedCardType), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class Customer : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PersonName personNameField;
        
        private NativeName nativeNameField;
        
        private bool birthDateSpecifiedField;
        
        private System.DateTime birthDateField;
        
        private string businessTitleField;
        
        private bool genderSpecifiedField;
        
        private Gender genderField;
        
        private GovernmentID[] governmentIDListField;
        
        private string profileTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PersonName PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
                this.RaisePropertyChanged("PersonName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public NativeName NativeName {
            get {
                return this.nativeNameField;
            }
            set {
                this.nativeNameField = value;
                this.RaisePropertyChanged("NativeName");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool birthDateSpecified {
            get {
                return this.birthDateSpecifiedField;
            }
            set {
                this.birthDateSpecifiedField = value;
                this.RaisePropertyChanged("birthDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime birthDate {
            get {
                return this.birthDateField;
            }
            set {
                this.birthDateField = value;
                this.RaisePropertyChanged("birthDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string BusinessTitle {
            get {
                return this.businessTitleField;
            }
            set {
                this.businessTitleField = value;
                this.RaisePropertyChanged("BusinessTitle");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool genderSpecified {
            get {
                return this.genderSpecifiedField;
            }
            set {
                this.genderSpecifiedField = value;
                this.RaisePropertyChanged("genderSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Gender gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
                this.RaisePropertyChanged("gender");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public GovernmentID[] GovernmentIDList {
            get {
                return this.governmentIDListField;
            }
            set {
                this.governmentIDListField = value;
                this.RaisePropertyChanged("GovernmentIDList");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string profileType {
            get {
                return this.profileTypeField;
            }
            set {
                this.profileTypeField = value;
                this.RaisePropertyChanged("profileType");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class DeleteAddressRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID addressIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID AddressID {
            get {
                return this.addressIDField;
            }
            set {
                this.addressIDField = value;
                this.RaisePropertyChanged("AddressID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class DeleteAddressResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class DeleteCommentRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID commentIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID CommentID {
            get {
                return this.commentIDField;
            }
            set {
                this.commentIDField = value;
                this.RaisePropertyChanged("CommentID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class DeleteCommentResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class DeleteCreditCardRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class DeleteCreditCardResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class DeleteDocumentRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID documentIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID DocumentID {
            get {
                return this.documentIDField;
            }
            set {
                this.documentIDField = value;
                this.RaisePropertyChanged("DocumentID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class DeleteDocumentResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class DeleteEmailRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID emailIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID EmailID {
            get {
                return this.emailIDField;
            }
            set {
                this.emailIDField = value;
                this.RaisePropertyChanged("EmailID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class DeleteEmailResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class DeletePhoneRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID phoneIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID PhoneID {
            get {
                return this.phoneIDField;
            }
            set {
                this.phoneIDField = value;
                this.RaisePropertyChanged("PhoneID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class DeletePhoneResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class DeletePreferenceResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class DeletePrivacyOptionRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class DeletePrivacyOptionResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class DescriptiveText : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Text", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TextElement", typeof(TextElement[]), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
    public partial class EndPoint : SystemID {

        private string systemTypeField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string systemType {
            get {
                return this.systemTypeField;
            }
            set {
                this.systemTypeField = value;
                this.RaisePropertyChanged("systemType");
            }
        }
    }
    
    public partial class EndPoint {
        
        private string entityIDField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string entityID {
            get {
                return this.entityIDField;
            }
            set {
                this.entityIDField = value;
                this.RaisePropertyChanged("entityID");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchAddressListRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID nameIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchAddressListResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        private NameAddress[] nameAddressListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public NameAddress[] NameAddressList {
            get {
                return this.nameAddressListField;
            }
            set {
                this.nameAddressListField = value;
                this.RaisePropertyChanged("NameAddressList");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchClaimsStatusRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchClaimsStatusResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchCommentListRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID nameIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchCommentListResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        private Comment[] commentListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Comment[] CommentList {
            get {
                return this.commentListField;
            }
            set {
                this.commentListField = value;
                this.RaisePropertyChanged("CommentList");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchCreditCardListRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchCreditCardListResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchDocumentListRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID nameIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchDocumentListResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        private GovernmentID[] documentListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public GovernmentID[] DocumentList {
            get {
                return this.documentListField;
            }
            set {
                this.documentListField = value;
                this.RaisePropertyChanged("DocumentList");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchEmailListRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID nameIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchEmailListResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        private NameEmail[] nameEmailListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public NameEmail[] NameEmailList {
            get {
                return this.nameEmailListField;
            }
            set {
                this.nameEmailListField = value;
                this.RaisePropertyChanged("NameEmailList");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchNameRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID nameIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchNameResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool birthdateSpecifiedField;
        
        private System.DateTime birthdateField;
        
        private bool genderSpecifiedField;
        
        private Gender genderField;
        
        private string languageField;
        
        private string nationalityField;
        
        private GDSResultStatus resultField;
        
        private Company companyField;
        
        private NativeName nativeNameField;
        
        private PersonName personNameField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified {
            get {
                return this.birthdateSpecifiedField;
            }
            set {
                this.birthdateSpecifiedField = value;
                this.RaisePropertyChanged("BirthdateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime Birthdate {
            get {
                return this.birthdateField;
            }
            set {
                this.birthdateField = value;
                this.RaisePropertyChanged("Birthdate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified {
            get {
                return this.genderSpecifiedField;
            }
            set {
                this.genderSpecifiedField = value;
                this.RaisePropertyChanged("GenderSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Gender Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
                this.RaisePropertyChanged("Gender");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("Language");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
                this.RaisePropertyChanged("Nationality");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Company Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
                this.RaisePropertyChanged("Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public NativeName NativeName {
            get {
                return this.nativeNameField;
            }
            set {
                this.nativeNameField = value;
                this.RaisePropertyChanged("NativeName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PersonName PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
                this.RaisePropertyChanged("PersonName");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchNameUDFsRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID nameIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchNameUDFsResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        private UserDefinedValue[] userDefinedValuesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public UserDefinedValue[] UserDefinedValues {
            get {
                return this.userDefinedValuesField;
            }
            set {
                this.userDefinedValuesField = value;
                this.RaisePropertyChanged("UserDefinedValues");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchPhoneListRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID nameIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchPhoneListResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        private NamePhone[] namePhoneListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public NamePhone[] NamePhoneList {
            get {
                return this.namePhoneListField;
            }
            set {
                this.namePhoneListField = value;
                this.RaisePropertyChanged("NamePhoneList");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchPrivacyOptionRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID nameIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchPrivacyOptionResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        private PrivacyOptionType[] privacyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PrivacyOptionType[] Privacy {
            get {
                return this.privacyField;
            }
            set {
                this.privacyField = value;
                this.RaisePropertyChanged("Privacy");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchProfileBenefitsRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchProfileBenefitsResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchProfileRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID nameIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchProfileResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Profile profileDetailsField;
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Profile ProfileDetails {
            get {
                return this.profileDetailsField;
            }
            set {
                this.profileDetailsField = value;
                this.RaisePropertyChanged("ProfileDetails");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchSubscriptionRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class FetchSubscriptionResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class GDSResultStatus : ResultStatus {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public enum Gender {
        
        FEMALE,
        
        MALE,
        
        UNKNOWN,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class GetPassportRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID nameIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class GovernmentID : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool displaySequenceSpecifiedField;
        
        private int displaySequenceField;
        
        private bool documentIDSpecifiedField;
        
        private int documentIDField;
        
        private bool primarySpecifiedField;
        
        private bool primaryField;
        
        private System.DateTime effectiveDateField;
        
        private System.DateTime expirationDateField;
        
        private string documentNumberField;
        
        private string documentTypeField;
        
        private string placeOfIssueField;
        
        private string countryOfIssueField;
        
        private string resortField;
        
        private bool effectiveDateSpecifiedField;
        
        private bool expirationDateSpecifiedField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displaySequenceSpecified {
            get {
                return this.displaySequenceSpecifiedField;
            }
            set {
                this.displaySequenceSpecifiedField = value;
                this.RaisePropertyChanged("displaySequenceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int displaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("displaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool documentIDSpecified {
            get {
                return this.documentIDSpecifiedField;
            }
            set {
                this.documentIDSpecifiedField = value;
                this.RaisePropertyChanged("documentIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int documentID {
            get {
                return this.documentIDField;
            }
            set {
                this.documentIDField = value;
                this.RaisePropertyChanged("documentID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primarySpecified {
            get {
                return this.primarySpecifiedField;
            }
            set {
                this.primarySpecifiedField = value;
                this.RaisePropertyChanged("primarySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("primary");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime effectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
                this.RaisePropertyChanged("effectiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("expirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string documentNumber {
            get {
                return this.documentNumberField;
            }
            set {
                this.documentNumberField = value;
                this.RaisePropertyChanged("documentNumber");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string documentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
                this.RaisePropertyChanged("documentType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string placeOfIssue {
            get {
                return this.placeOfIssueField;
            }
            set {
                this.placeOfIssueField = value;
                this.RaisePropertyChanged("placeOfIssue");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryOfIssue {
            get {
                return this.countryOfIssueField;
            }
            set {
                this.countryOfIssueField = value;
                this.RaisePropertyChanged("countryOfIssue");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string resort {
            get {
                return this.resortField;
            }
            set {
                this.resortField = value;
                this.RaisePropertyChanged("resort");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool effectiveDateSpecified {
            get {
                return this.effectiveDateSpecifiedField;
            }
            set {
                this.effectiveDateSpecifiedField = value;
                this.RaisePropertyChanged("effectiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expirationDateSpecified {
            get {
                return this.expirationDateSpecifiedField;
            }
            set {
                this.expirationDateSpecifiedField = value;
                this.RaisePropertyChanged("expirationDateSpecified");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class IDPair : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idTypeField;
        
        private long operaIdField;
        
        private bool operaIdSpecifiedField;
        
        private string externalIdField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idType {
            get {
                return this.idTypeField;
            }
            set {
                this.idTypeField = value;
                this.RaisePropertyChanged("idType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long operaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("operaId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operaIdSpecified {
            get {
                return this.operaIdSpecifiedField;
            }
            set {
                this.operaIdSpecifiedField = value;
                this.RaisePropertyChanged("operaIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string externalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("externalId");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class InsertAddressRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID nameIDField;
        
        private NameAddress nameAddressField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public NameAddress NameAddress {
            get {
                return this.nameAddressField;
            }
            set {
                this.nameAddressField = value;
                this.RaisePropertyChanged("NameAddress");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class InsertAddressResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class InsertClaimRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class InsertClaimResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class InsertCommentRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID nameIDField;
        
        private Comment commentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Comment Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class InsertCommentResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class InsertCreditCardRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class InsertCreditCardResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class InsertEmailRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID nameIDField;
        
        private NameEmail nameEmailField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public NameEmail NameEmail {
            get {
                return this.nameEmailField;
            }
            set {
                this.nameEmailField = value;
                this.RaisePropertyChanged("NameEmail");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class InsertEmailResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class InsertPhoneRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID nameIDField;
        
        private NamePhone namePhoneField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public NamePhone NamePhone {
            get {
                return this.namePhoneField;
            }
            set {
                this.namePhoneField = value;
                this.RaisePropertyChanged("NamePhone");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class InsertPhoneResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class InsertUpdateDocumentRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GovernmentID documentField;
        
        private UniqueID nameIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GovernmentID Document {
            get {
                return this.documentField;
            }
            set {
                this.documentField = value;
                this.RaisePropertyChanged("Document");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class InsertUpdateDocumentResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class InsertUpdateNameUDFsRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UserDefinedValue[] userDefinedValuesField;
        
        private UniqueID nameIDField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public UserDefinedValue[] UserDefinedValues {
            get {
                return this.userDefinedValuesField;
            }
            set {
                this.userDefinedValuesField = value;
                this.RaisePropertyChanged("UserDefinedValues");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class InsertUpdateNameUDFsResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class InsertUpdatePrivacyOptionRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PrivacyOptionType[] privacyField;
        
        private UniqueID nameIDField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PrivacyOptionType[] Privacy {
            get {
                return this.privacyField;
            }
            set {
                this.privacyField = value;
                this.RaisePropertyChanged("Privacy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class InsertUpdatePrivacyOptionResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public enum ItemChoiceType {
        
        Text,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class KeyWord : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class Membership : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class NameAddress : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool operaIdSpecifiedField;
        
        private long operaIdField;
        
        private bool primarySpecifiedField;
        
        private bool primaryField;
        
        private bool displaySequenceSpecifiedField;
        
        private int displaySequenceField;
        
        private bool insertDateSpecifiedField;
        
        private System.DateTime insertDateField;
        
        private bool inactiveDateSpecifiedField;
        
        private System.DateTime inactiveDateField;
        
        private bool updateDateSpecifiedField;
        
        private System.DateTime updateDateField;
        
        private string[] addressLineField;
        
        private string externalIdField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private string languageCodeField;
        
        private string addressTypeField;
        
        private string otherAddressTypeField;
        
        private string barCodeField;
        
        private string cityExtensionField;
        
        private string cityNameField;
        
        private string countryCodeField;
        
        private string postalCodeField;
        
        private string stateProvField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operaIdSpecified {
            get {
                return this.operaIdSpecifiedField;
            }
            set {
                this.operaIdSpecifiedField = value;
                this.RaisePropertyChanged("operaIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long operaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("operaId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primarySpecified {
            get {
                return this.primarySpecifiedField;
            }
            set {
                this.primarySpecifiedField = value;
                this.RaisePropertyChanged("primarySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("primary");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displaySequenceSpecified {
            get {
                return this.displaySequenceSpecifiedField;
            }
            set {
                this.displaySequenceSpecifiedField = value;
                this.RaisePropertyChanged("displaySequenceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int displaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("displaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertDateSpecified {
            get {
                return this.insertDateSpecifiedField;
            }
            set {
                this.insertDateSpecifiedField = value;
                this.RaisePropertyChanged("insertDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime insertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("insertDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDateSpecified {
            get {
                return this.inactiveDateSpecifiedField;
            }
            set {
                this.inactiveDateSpecifiedField = value;
                this.RaisePropertyChanged("inactiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime inactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("inactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateDateSpecified {
            get {
                return this.updateDateSpecifiedField;
            }
            set {
                this.updateDateSpecifiedField = value;
                this.RaisePropertyChanged("updateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime updateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("updateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string[] AddressLine {
            get {
                return this.addressLineField;
            }
            set {
                this.addressLineField = value;
                this.RaisePropertyChanged("AddressLine");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string externalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("externalId");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string insertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("insertUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("updateUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string languageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
                this.RaisePropertyChanged("languageCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string addressType {
            get {
                return this.addressTypeField;
            }
            set {
                this.addressTypeField = value;
                this.RaisePropertyChanged("addressType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherAddressType {
            get {
                return this.otherAddressTypeField;
            }
            set {
                this.otherAddressTypeField = value;
                this.RaisePropertyChanged("otherAddressType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string barCode {
            get {
                return this.barCodeField;
            }
            set {
                this.barCodeField = value;
                this.RaisePropertyChanged("barCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityExtension {
            get {
                return this.cityExtensionField;
            }
            set {
                this.cityExtensionField = value;
                this.RaisePropertyChanged("cityExtension");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string cityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
                this.RaisePropertyChanged("cityName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string countryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
                this.RaisePropertyChanged("countryCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string postalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
                this.RaisePropertyChanged("postalCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string stateProv {
            get {
                return this.stateProvField;
            }
            set {
                this.stateProvField = value;
                this.RaisePropertyChanged("stateProv");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class NameCreditCard : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool operaIdSpecifiedField;
        
        private long operaIdField;
        
        private bool primarySpecifiedField;
        
        private bool primaryField;
        
        private bool displaySequenceSpecifiedField;
        
        private int displaySequenceField;
        
        private bool insertDateSpecifiedField;
        
        private System.DateTime insertDateField;
        
        private bool inactiveDateSpecifiedField;
        
        private System.DateTime inactiveDateField;
        
        private bool updateDateSpecifiedField;
        
        private System.DateTime updateDateField;
        
        private string cardCodeField;
        
        private string cardHolderNameField;
        
        private bool cardIDSpecifiedField;
        
        private long cardIDField;
        
        private string cardTypeField;
        
        private bool effectiveDateSpecifiedField;
        
        private System.DateTime effectiveDateField;
        
        private bool expirationDateSpecifiedField;
        
        private System.DateTime expirationDateField;
        
        private string externalIdField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private string seriesCodeField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operaIdSpecified {
            get {
                return this.operaIdSpecifiedField;
            }
            set {
                this.operaIdSpecifiedField = value;
                this.RaisePropertyChanged("operaIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long operaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("operaId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primarySpecified {
            get {
                return this.primarySpecifiedField;
            }
            set {
                this.primarySpecifiedField = value;
                this.RaisePropertyChanged("primarySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("primary");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displaySequenceSpecified {
            get {
                return this.displaySequenceSpecifiedField;
            }
            set {
                this.displaySequenceSpecifiedField = value;
                this.RaisePropertyChanged("displaySequenceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int displaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("displaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertDateSpecified {
            get {
                return this.insertDateSpecifiedField;
            }
            set {
                this.insertDateSpecifiedField = value;
                this.RaisePropertyChanged("insertDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime insertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("insertDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDateSpecified {
            get {
                return this.inactiveDateSpecifiedField;
            }
            set {
                this.inactiveDateSpecifiedField = value;
                this.RaisePropertyChanged("inactiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime inactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("inactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateDateSpecified {
            get {
                return this.updateDateSpecifiedField;
            }
            set {
                this.updateDateSpecifiedField = value;
                this.RaisePropertyChanged("updateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime updateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("updateDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cardCode {
            get {
                return this.cardCodeField;
            }
            set {
                this.cardCodeField = value;
                this.RaisePropertyChanged("cardCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
                this.RaisePropertyChanged("cardHolderName");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cardIDSpecified {
            get {
                return this.cardIDSpecifiedField;
            }
            set {
                this.cardIDSpecifiedField = value;
                this.RaisePropertyChanged("cardIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long cardID {
            get {
                return this.cardIDField;
            }
            set {
                this.cardIDField = value;
                this.RaisePropertyChanged("cardID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cardType {
            get {
                return this.cardTypeField;
            }
            set {
                this.cardTypeField = value;
                this.RaisePropertyChanged("cardType");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool effectiveDateSpecified {
            get {
                return this.effectiveDateSpecifiedField;
            }
            set {
                this.effectiveDateSpecifiedField = value;
                this.RaisePropertyChanged("effectiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime effectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
                this.RaisePropertyChanged("effectiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expirationDateSpecified {
            get {
                return this.expirationDateSpecifiedField;
            }
            set {
                this.expirationDateSpecifiedField = value;
                this.RaisePropertyChanged("expirationDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("expirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string externalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("externalId");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string insertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("insertUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("updateUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string seriesCode {
            get {
                return this.seriesCodeField;
            }
            set {
                this.seriesCodeField = value;
                this.RaisePropertyChanged("seriesCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cardNumber", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("VaultedCardData", typeof(VaultedCardType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class NameEmail : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool operaIdSpecifiedField;
        
        private long operaIdField;
        
        private bool primarySpecifiedField;
        
        private bool primaryField;
        
        private bool displaySequenceSpecifiedField;
        
        private int displaySequenceField;
        
        private bool insertDateSpecifiedField;
        
        private System.DateTime insertDateField;
        
        private bool inactiveDateSpecifiedField;
        
        private System.DateTime inactiveDateField;
        
        private bool updateDateSpecifiedField;
        
        private System.DateTime updateDateField;
        
        private string externalIdField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private string emailTypeField;
        
        private string emailFormatField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operaIdSpecified {
            get {
                return this.operaIdSpecifiedField;
            }
            set {
                this.operaIdSpecifiedField = value;
                this.RaisePropertyChanged("operaIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long operaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("operaId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primarySpecified {
            get {
                return this.primarySpecifiedField;
            }
            set {
                this.primarySpecifiedField = value;
                this.RaisePropertyChanged("primarySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("primary");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displaySequenceSpecified {
            get {
                return this.displaySequenceSpecifiedField;
            }
            set {
                this.displaySequenceSpecifiedField = value;
                this.RaisePropertyChanged("displaySequenceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int displaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("displaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertDateSpecified {
            get {
                return this.insertDateSpecifiedField;
            }
            set {
                this.insertDateSpecifiedField = value;
                this.RaisePropertyChanged("insertDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime insertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("insertDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDateSpecified {
            get {
                return this.inactiveDateSpecifiedField;
            }
            set {
                this.inactiveDateSpecifiedField = value;
                this.RaisePropertyChanged("inactiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime inactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("inactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateDateSpecified {
            get {
                return this.updateDateSpecifiedField;
            }
            set {
                this.updateDateSpecifiedField = value;
                this.RaisePropertyChanged("updateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime updateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("updateDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string externalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("externalId");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string insertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("insertUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("updateUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string emailType {
            get {
                return this.emailTypeField;
            }
            set {
                this.emailTypeField = value;
                this.RaisePropertyChanged("emailType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string emailFormat {
            get {
                return this.emailFormatField;
            }
            set {
                this.emailFormatField = value;
                this.RaisePropertyChanged("emailFormat");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class NameLookupAll : object, System.ComponentModel.INotifyPropertyChanged {
        
        private NativeName nativeNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NativeName NativeName {
            get {
                return this.nativeNameField;
            }
            set {
                this.nativeNameField = value;
                this.RaisePropertyChanged("NativeName");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class NameLookupCriteriaEmailAddress : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string emailAddressField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
                this.RaisePropertyChanged("EmailAddress");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class NameLookupCriteriaMembership : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string membershipNumberField;
        
        private NativeName nativeNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MembershipNumber {
            get {
                return this.membershipNumberField;
            }
            set {
                this.membershipNumberField = value;
                this.RaisePropertyChanged("MembershipNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public NativeName NativeName {
            get {
                return this.nativeNameField;
            }
            set {
                this.nativeNameField = value;
                this.RaisePropertyChanged("NativeName");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class NameLookupInput : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("EmailAddress", typeof(NameLookupCriteriaEmailAddress), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Membership", typeof(NameLookupCriteriaMembership), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NameLookupAll", typeof(NameLookupAll), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class NameLookupRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private NameLookupInput nameLookupCriteriaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NameLookupInput NameLookupCriteria {
            get {
                return this.nameLookupCriteriaField;
            }
            set {
                this.nameLookupCriteriaField = value;
                this.RaisePropertyChanged("NameLookupCriteria");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class NameLookupResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        private Profile[] profilesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Profile[] Profiles {
            get {
                return this.profilesField;
            }
            set {
                this.profilesField = value;
                this.RaisePropertyChanged("Profiles");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class NameMembership : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool operaIdSpecifiedField;
        
        private long operaIdField;
        
        private bool primarySpecifiedField;
        
        private bool primaryField;
        
        private bool displaySequenceSpecifiedField;
        
        private int displaySequenceField;
        
        private bool insertDateSpecifiedField;
        
        private System.DateTime insertDateField;
        
        private bool inactiveDateSpecifiedField;
        
        private System.DateTime inactiveDateField;
        
        private bool updateDateSpecifiedField;
        
        private System.DateTime updateDateField;
        
        private bool currentPointsSpecifiedField;
        
        private double currentPointsField;
        
        private bool effectiveDateSpecifiedField;
        
        private System.DateTime effectiveDateField;
        
        private bool expirationDateSpecifiedField;
        
        private System.DateTime expirationDateField;
        
        private bool inactiveSpecifiedField;
        
        private bool inactiveField;
        
        private bool centralSpecifiedField;
        
        private bool centralField;
        
        private bool preferredSpecifiedField;
        
        private bool preferredField;
        
        private bool usedInReservationSpecifiedField;
        
        private bool usedInReservationField;
        
        private UniqueID membershipidField;
        
        private string externalIdField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private string enrollmentCodeField;
        
        private string enrollmentSourceField;
        
        private string memberNameField;
        
        private string membershipClassField;
        
        private string membershipLevelField;
        
        private string membershipNextLevelField;
        
        private string membershipNumberField;
        
        private string membershipTypeField;
        
        private string pointsLabelField;
        
        private string statusField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operaIdSpecified {
            get {
                return this.operaIdSpecifiedField;
            }
            set {
                this.operaIdSpecifiedField = value;
                this.RaisePropertyChanged("operaIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long operaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("operaId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primarySpecified {
            get {
                return this.primarySpecifiedField;
            }
            set {
                this.primarySpecifiedField = value;
                this.RaisePropertyChanged("primarySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("primary");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displaySequenceSpecified {
            get {
                return this.displaySequenceSpecifiedField;
            }
            set {
                this.displaySequenceSpecifiedField = value;
                this.RaisePropertyChanged("displaySequenceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int displaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("displaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertDateSpecified {
            get {
                return this.insertDateSpecifiedField;
            }
            set {
                this.insertDateSpecifiedField = value;
                this.RaisePropertyChanged("insertDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime insertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("insertDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDateSpecified {
            get {
                return this.inactiveDateSpecifiedField;
            }
            set {
                this.inactiveDateSpecifiedField = value;
                this.RaisePropertyChanged("inactiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime inactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("inactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateDateSpecified {
            get {
                return this.updateDateSpecifiedField;
            }
            set {
                this.updateDateSpecifiedField = value;
                this.RaisePropertyChanged("updateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime updateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("updateDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentPointsSpecified {
            get {
                return this.currentPointsSpecifiedField;
            }
            set {
                this.currentPointsSpecifiedField = value;
                this.RaisePropertyChanged("currentPointsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double currentPoints {
            get {
                return this.currentPointsField;
            }
            set {
                this.currentPointsField = value;
                this.RaisePropertyChanged("currentPoints");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool effectiveDateSpecified {
            get {
                return this.effectiveDateSpecifiedField;
            }
            set {
                this.effectiveDateSpecifiedField = value;
                this.RaisePropertyChanged("effectiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime effectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
                this.RaisePropertyChanged("effectiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expirationDateSpecified {
            get {
                return this.expirationDateSpecifiedField;
            }
            set {
                this.expirationDateSpecifiedField = value;
                this.RaisePropertyChanged("expirationDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("expirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveSpecified {
            get {
                return this.inactiveSpecifiedField;
            }
            set {
                this.inactiveSpecifiedField = value;
                this.RaisePropertyChanged("inactiveSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool inactive {
            get {
                return this.inactiveField;
            }
            set {
                this.inactiveField = value;
                this.RaisePropertyChanged("inactive");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool centralSpecified {
            get {
                return this.centralSpecifiedField;
            }
            set {
                this.centralSpecifiedField = value;
                this.RaisePropertyChanged("centralSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool central {
            get {
                return this.centralField;
            }
            set {
                this.centralField = value;
                this.RaisePropertyChanged("central");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool preferredSpecified {
            get {
                return this.preferredSpecifiedField;
            }
            set {
                this.preferredSpecifiedField = value;
                this.RaisePropertyChanged("preferredSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool preferred {
            get {
                return this.preferredField;
            }
            set {
                this.preferredField = value;
                this.RaisePropertyChanged("preferred");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool usedInReservationSpecified {
            get {
                return this.usedInReservationSpecifiedField;
            }
            set {
                this.usedInReservationSpecifiedField = value;
                this.RaisePropertyChanged("usedInReservationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool usedInReservation {
            get {
                return this.usedInReservationField;
            }
            set {
                this.usedInReservationField = value;
                this.RaisePropertyChanged("usedInReservation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID membershipid {
            get {
                return this.membershipidField;
            }
            set {
                this.membershipidField = value;
                this.RaisePropertyChanged("membershipid");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string externalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("externalId");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string insertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("insertUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("updateUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string enrollmentCode {
            get {
                return this.enrollmentCodeField;
            }
            set {
                this.enrollmentCodeField = value;
                this.RaisePropertyChanged("enrollmentCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string enrollmentSource {
            get {
                return this.enrollmentSourceField;
            }
            set {
                this.enrollmentSourceField = value;
                this.RaisePropertyChanged("enrollmentSource");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string memberName {
            get {
                return this.memberNameField;
            }
            set {
                this.memberNameField = value;
                this.RaisePropertyChanged("memberName");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string membershipClass {
            get {
                return this.membershipClassField;
            }
            set {
                this.membershipClassField = value;
                this.RaisePropertyChanged("membershipClass");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string membershipLevel {
            get {
                return this.membershipLevelField;
            }
            set {
                this.membershipLevelField = value;
                this.RaisePropertyChanged("membershipLevel");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string membershipNextLevel {
            get {
                return this.membershipNextLevelField;
            }
            set {
                this.membershipNextLevelField = value;
                this.RaisePropertyChanged("membershipNextLevel");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string membershipNumber {
            get {
                return this.membershipNumberField;
            }
            set {
                this.membershipNumberField = value;
                this.RaisePropertyChanged("membershipNumber");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string membershipType {
            get {
                return this.membershipTypeField;
            }
            set {
                this.membershipTypeField = value;
                this.RaisePropertyChanged("membershipType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pointsLabel {
            get {
                return this.pointsLabelField;
            }
            set {
                this.pointsLabelField = value;
                this.RaisePropertyChanged("pointsLabel");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class NamePhone : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool displaySequenceSpecifiedField;
        
        private int displaySequenceField;
        
        private bool primarySpecifiedField;
        
        private bool primaryField;
        
        private bool primaryPhoneSpecifiedField;
        
        private bool primaryPhoneField;
        
        private string phoneRoleField;
        
        private string phoneTypeField;
        
        private object itemField;
        
        private bool operaIdSpecifiedField;
        
        private long operaIdField;
        
        private bool insertDateSpecifiedField;
        
        private System.DateTime insertDateField;
        
        private bool inactiveDateSpecifiedField;
        
        private System.DateTime inactiveDateField;
        
        private bool updateDateSpecifiedField;
        
        private System.DateTime updateDateField;
        
        private string externalIdField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displaySequenceSpecified {
            get {
                return this.displaySequenceSpecifiedField;
            }
            set {
                this.displaySequenceSpecifiedField = value;
                this.RaisePropertyChanged("displaySequenceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int displaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("displaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primarySpecified {
            get {
                return this.primarySpecifiedField;
            }
            set {
                this.primarySpecifiedField = value;
                this.RaisePropertyChanged("primarySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("primary");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primaryPhoneSpecified {
            get {
                return this.primaryPhoneSpecifiedField;
            }
            set {
                this.primaryPhoneSpecifiedField = value;
                this.RaisePropertyChanged("primaryPhoneSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool primaryPhone {
            get {
                return this.primaryPhoneField;
            }
            set {
                this.primaryPhoneField = value;
                this.RaisePropertyChanged("primaryPhone");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string phoneRole {
            get {
                return this.phoneRoleField;
            }
            set {
                this.phoneRoleField = value;
                this.RaisePropertyChanged("phoneRole");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string phoneType {
            get {
                return this.phoneTypeField;
            }
            set {
                this.phoneTypeField = value;
                this.RaisePropertyChanged("phoneType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PhoneData", typeof(PhonePhoneData), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PhoneNumber", typeof(string), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operaIdSpecified {
            get {
                return this.operaIdSpecifiedField;
            }
            set {
                this.operaIdSpecifiedField = value;
                this.RaisePropertyChanged("operaIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long operaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("operaId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertDateSpecified {
            get {
                return this.insertDateSpecifiedField;
            }
            set {
                this.insertDateSpecifiedField = value;
                this.RaisePropertyChanged("insertDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime insertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("insertDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDateSpecified {
            get {
                return this.inactiveDateSpecifiedField;
            }
            set {
                this.inactiveDateSpecifiedField = value;
                this.RaisePropertyChanged("inactiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime inactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("inactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateDateSpecified {
            get {
                return this.updateDateSpecifiedField;
            }
            set {
                this.updateDateSpecifiedField = value;
                this.RaisePropertyChanged("updateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime updateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("updateDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string externalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("externalId");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string insertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("insertUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("updateUser");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class NativeName : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string[] nameTitleField;
        
        private string[] middleNameField;
        
        private string[] nameSuffixField;
        
        private string accountName2Field;
        
        private string accountName3Field;
        
        private string professionField;
        
        private string nameOrderedField;
        
        private string familiarNameField;
        
        private bool activeSpecifiedField;
        
        private bool activeField;
        
        private string languageCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
                this.RaisePropertyChanged("firstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string lastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
                this.RaisePropertyChanged("lastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string[] nameTitle {
            get {
                return this.nameTitleField;
            }
            set {
                this.nameTitleField = value;
                this.RaisePropertyChanged("nameTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string[] middleName {
            get {
                return this.middleNameField;
            }
            set {
                this.middleNameField = value;
                this.RaisePropertyChanged("middleName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string[] nameSuffix {
            get {
                return this.nameSuffixField;
            }
            set {
                this.nameSuffixField = value;
                this.RaisePropertyChanged("nameSuffix");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accountName2 {
            get {
                return this.accountName2Field;
            }
            set {
                this.accountName2Field = value;
                this.RaisePropertyChanged("accountName2");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accountName3 {
            get {
                return this.accountName3Field;
            }
            set {
                this.accountName3Field = value;
                this.RaisePropertyChanged("accountName3");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string profession {
            get {
                return this.professionField;
            }
            set {
                this.professionField = value;
                this.RaisePropertyChanged("profession");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string nameOrdered {
            get {
                return this.nameOrderedField;
            }
            set {
                this.nameOrderedField = value;
                this.RaisePropertyChanged("nameOrdered");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string familiarName {
            get {
                return this.familiarNameField;
            }
            set {
                this.familiarNameField = value;
                this.RaisePropertyChanged("familiarName");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activeSpecified {
            get {
                return this.activeSpecifiedField;
            }
            set {
                this.activeSpecifiedField = value;
                this.RaisePropertyChanged("activeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("active");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string languageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
                this.RaisePropertyChanged("languageCode");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class NegotiatedRate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool operaIdSpecifiedField;
        
        private long operaIdField;
        
        private bool displaySequenceSpecifiedField;
        
        private int displaySequenceField;
        
        private bool insertDateSpecifiedField;
        
        private System.DateTime insertDateField;
        
        private bool inactiveDateSpecifiedField;
        
        private System.DateTime inactiveDateField;
        
        private bool updateDateSpecifiedField;
        
        private System.DateTime updateDateField;
        
        private bool beginDateSpecifiedField;
        
        private System.DateTime beginDateField;
        
        private bool endDateSpecifiedField;
        
        private System.DateTime endDateField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private string commissionCodeField;
        
        private string rateCodeField;
        
        private string resortCodeField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operaIdSpecified {
            get {
                return this.operaIdSpecifiedField;
            }
            set {
                this.operaIdSpecifiedField = value;
                this.RaisePropertyChanged("operaIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long operaId {
            get {
                return this.operaIdField;
            }
            set {
                this.operaIdField = value;
                this.RaisePropertyChanged("operaId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displaySequenceSpecified {
            get {
                return this.displaySequenceSpecifiedField;
            }
            set {
                this.displaySequenceSpecifiedField = value;
                this.RaisePropertyChanged("displaySequenceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int displaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("displaySequence");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertDateSpecified {
            get {
                return this.insertDateSpecifiedField;
            }
            set {
                this.insertDateSpecifiedField = value;
                this.RaisePropertyChanged("insertDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime insertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("insertDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDateSpecified {
            get {
                return this.inactiveDateSpecifiedField;
            }
            set {
                this.inactiveDateSpecifiedField = value;
                this.RaisePropertyChanged("inactiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime inactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("inactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateDateSpecified {
            get {
                return this.updateDateSpecifiedField;
            }
            set {
                this.updateDateSpecifiedField = value;
                this.RaisePropertyChanged("updateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime updateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("updateDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool beginDateSpecified {
            get {
                return this.beginDateSpecifiedField;
            }
            set {
                this.beginDateSpecifiedField = value;
                this.RaisePropertyChanged("beginDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime beginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
                this.RaisePropertyChanged("beginDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool endDateSpecified {
            get {
                return this.endDateSpecifiedField;
            }
            set {
                this.endDateSpecifiedField = value;
                this.RaisePropertyChanged("endDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("endDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string insertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("insertUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("updateUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string commissionCode {
            get {
                return this.commissionCodeField;
            }
            set {
                this.commissionCodeField = value;
                this.RaisePropertyChanged("commissionCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rateCode {
            get {
                return this.rateCodeField;
            }
            set {
                this.rateCodeField = value;
                this.RaisePropertyChanged("rateCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string resortCode {
            get {
                return this.resortCodeField;
            }
            set {
                this.resortCodeField = value;
                this.RaisePropertyChanged("resortCode");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
    public partial class OGHeader : object, System.ComponentModel.INotifyPropertyChanged {
        
        private EndPoint originField;
        
        private EndPoint destinationField;
        
        private OGHeaderAuthentication authenticationField;
        
        private string transactionIDField;
        
        private string authTokenField;
        
        private System.DateTime timeStampField;
        
        private bool timeStampSpecifiedField;
        
        private string primaryLangIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EndPoint Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
                this.RaisePropertyChanged("Origin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EndPoint Destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
                this.RaisePropertyChanged("Destination");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OGHeaderAuthentication Authentication {
            get {
                return this.authenticationField;
            }
            set {
                this.authenticationField = value;
                this.RaisePropertyChanged("Authentication");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transactionID {
            get {
                return this.transactionIDField;
            }
            set {
                this.transactionIDField = value;
                this.RaisePropertyChanged("transactionID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string authToken {
            get {
                return this.authTokenField;
            }
            set {
                this.authTokenField = value;
                this.RaisePropertyChanged("authToken");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
                this.RaisePropertyChanged("timeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeStampSpecified {
            get {
                return this.timeStampSpecifiedField;
            }
            set {
                this.timeStampSpecifiedField = value;
                this.RaisePropertyChanged("timeStampSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string primaryLangID {
            get {
                return this.primaryLangIDField;
            }
            set {
                this.primaryLangIDField = value;
                this.RaisePropertyChanged("primaryLangID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.micros.com/og/4.3/Core/")]
    public partial class OGHeaderAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private OGHeaderAuthenticationUserCredentials userCredentialsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OGHeaderAuthenticationUserCredentials UserCredentials {
            get {
                return this.userCredentialsField;
            }
            set {
                this.userCredentialsField = value;
                this.RaisePropertyChanged("UserCredentials");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.micros.com/og/4.3/Core/")]
    public partial class OGHeaderAuthenticationUserCredentials : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string userNameField;
        
        private string userPasswordField;
        
        private string domainField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
                this.RaisePropertyChanged("UserName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string UserPassword {
            get {
                return this.userPasswordField;
            }
            set {
                this.userPasswordField = value;
                this.RaisePropertyChanged("UserPassword");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
                this.RaisePropertyChanged("Domain");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class PersonName : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string[] nameTitleField;
        
        private string firstNameField;
        
        private string[] middleNameField;
        
        private string lastNameField;
        
        private string[] nameSuffixField;
        
        private string accountName2Field;
        
        private string accountName3Field;
        
        private string professionField;
        
        private string nameOrderedField;
        
        private string familiarNameField;
        
        private bool activeSpecifiedField;
        
        private bool activeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string[] nameTitle {
            get {
                return this.nameTitleField;
            }
            set {
                this.nameTitleField = value;
                this.RaisePropertyChanged("nameTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
                this.RaisePropertyChanged("firstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string[] middleName {
            get {
                return this.middleNameField;
            }
            set {
                this.middleNameField = value;
                this.RaisePropertyChanged("middleName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string lastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
                this.RaisePropertyChanged("lastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string[] nameSuffix {
            get {
                return this.nameSuffixField;
            }
            set {
                this.nameSuffixField = value;
                this.RaisePropertyChanged("nameSuffix");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accountName2 {
            get {
                return this.accountName2Field;
            }
            set {
                this.accountName2Field = value;
                this.RaisePropertyChanged("accountName2");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accountName3 {
            get {
                return this.accountName3Field;
            }
            set {
                this.accountName3Field = value;
                this.RaisePropertyChanged("accountName3");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string profession {
            get {
                return this.professionField;
            }
            set {
                this.professionField = value;
                this.RaisePropertyChanged("profession");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string nameOrdered {
            get {
                return this.nameOrderedField;
            }
            set {
                this.nameOrderedField = value;
                this.RaisePropertyChanged("nameOrdered");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string familiarName {
            get {
                return this.familiarNameField;
            }
            set {
                this.familiarNameField = value;
                this.RaisePropertyChanged("familiarName");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activeSpecified {
            get {
                return this.activeSpecifiedField;
            }
            set {
                this.activeSpecifiedField = value;
                this.RaisePropertyChanged("activeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("active");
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
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/og/4.3/Common/")]
    public partial class PhonePhoneData : INotifyPropertyChanged
    {
        private string countryAccessCodeField;

        private string areaCodeField;

        private string phoneNumberField;

        private string extensionField;

        /// <remarks/>
        [XmlAttribute]
        public string countryAccessCode
        {
            get { return this.countryAccessCodeField; }
            set
            {
                this.countryAccessCodeField = value;
                this.RaisePropertyChanged("countryAccessCode");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string areaCode
        {
            get { return this.areaCodeField; }
            set
            {
                this.areaCodeField = value;
                this.RaisePropertyChanged("areaCode");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string phoneNumber
        {
            get { return this.phoneNumberField; }
            set
            {
                this.phoneNumberField = value;
                this.RaisePropertyChanged("phoneNumber");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string extension
        {
            get { return this.extensionField; }
            set
            {
                this.extensionField = value;
                this.RaisePropertyChanged("extension");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class Preference : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string preferenceTypeField;
        
        private string otherPreferenceTypeField;
        
        private string preferenceValueField;
        
        private string resortCodeField;
        
        private bool inactiveDateSpecifiedField;
        
        private System.DateTime inactiveDateField;
        
        private bool insertDateSpecifiedField;
        
        private System.DateTime insertDateField;
        
        private bool updateDateSpecifiedField;
        
        private System.DateTime updateDateField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private DescriptiveText preferenceDescriptionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string preferenceType {
            get {
                return this.preferenceTypeField;
            }
            set {
                this.preferenceTypeField = value;
                this.RaisePropertyChanged("preferenceType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherPreferenceType {
            get {
                return this.otherPreferenceTypeField;
            }
            set {
                this.otherPreferenceTypeField = value;
                this.RaisePropertyChanged("otherPreferenceType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string preferenceValue {
            get {
                return this.preferenceValueField;
            }
            set {
                this.preferenceValueField = value;
                this.RaisePropertyChanged("preferenceValue");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string resortCode {
            get {
                return this.resortCodeField;
            }
            set {
                this.resortCodeField = value;
                this.RaisePropertyChanged("resortCode");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDateSpecified {
            get {
                return this.inactiveDateSpecifiedField;
            }
            set {
                this.inactiveDateSpecifiedField = value;
                this.RaisePropertyChanged("inactiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime inactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("inactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertDateSpecified {
            get {
                return this.insertDateSpecifiedField;
            }
            set {
                this.insertDateSpecifiedField = value;
                this.RaisePropertyChanged("insertDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime insertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("insertDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateDateSpecified {
            get {
                return this.updateDateSpecifiedField;
            }
            set {
                this.updateDateSpecifiedField = value;
                this.RaisePropertyChanged("updateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime updateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("updateDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string insertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("insertUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("updateUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DescriptiveText PreferenceDescription {
            get {
                return this.preferenceDescriptionField;
            }
            set {
                this.preferenceDescriptionField = value;
                this.RaisePropertyChanged("PreferenceDescription");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class PrivacyOptionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PrivacyOptionTypeOptionType optionTypeField;
        
        private PrivacyOptionTypeOptionValue optionValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PrivacyOptionTypeOptionType OptionType {
            get {
                return this.optionTypeField;
            }
            set {
                this.optionTypeField = value;
                this.RaisePropertyChanged("OptionType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PrivacyOptionTypeOptionValue OptionValue {
            get {
                return this.optionValueField;
            }
            set {
                this.optionValueField = value;
                this.RaisePropertyChanged("OptionValue");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public enum PrivacyOptionTypeOptionType {
        
        Promotions,
        
        MarketResearch,
        
        ThirdParties,
        
        LoyaltyProgram,
        
        Privacy,
        
        Email,
        
        Mail,
        
        Phone,
        
        SMS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public enum PrivacyOptionTypeOptionValue {
        
        YES,
        
        NO,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class Profile : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GovernmentID idField;
        
        private bool activeSpecifiedField;
        
        private bool activeField;
        
        private UniqueID[] profileIDsField;
        
        private string customerValueField;
        
        private bool protectedSpecifiedField;
        
        private bool protectedField;
        
        private string protectedByField;
        
        private bool taxExemptSpecifiedField;
        
        private bool taxExemptField;
        
        private bool insertDateSpecifiedField;
        
        private System.DateTime insertDateField;
        
        private bool inactiveDateSpecifiedField;
        
        private System.DateTime inactiveDateField;
        
        private bool updateDateSpecifiedField;
        
        private System.DateTime updateDateField;
        
        private string languageCodeField;
        
        private string nameTypeField;
        
        private string nationalityField;
        
        private string vipCodeField;
        
        private string yieldMarketCodeField;
        
        private StayHistoryData stayHistoryField;
        
        private string insertUserField;
        
        private string updateUserField;
        
        private NamePhone[] phonesField;
        
        private NameAddress[] addressesField;
        
        private NameEmail[] eMailsField;
        
        private KeyWord[] keyWordField;
        
        private Comment[] commentsField;
        
        private NameCreditCard[] creditCardsField;
        
        private RoomFeature[] featuresField;
        
        private NameMembership[] membershipsField;
        
        private NegotiatedRate[] negotiatedRatesField;
        
        private Preference[] preferencesField;
        
        private PrivacyOptionType[] privacyField;
        
        private UserDefinedValue[] userDefinedValuesField;
        
        private BlackList blacklistField;
        
        private UserGroup userGroupField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GovernmentID Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activeSpecified {
            get {
                return this.activeSpecifiedField;
            }
            set {
                this.activeSpecifiedField = value;
                this.RaisePropertyChanged("activeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("active");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public UniqueID[] ProfileIDs {
            get {
                return this.profileIDsField;
            }
            set {
                this.profileIDsField = value;
                this.RaisePropertyChanged("ProfileIDs");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string customerValue {
            get {
                return this.customerValueField;
            }
            set {
                this.customerValueField = value;
                this.RaisePropertyChanged("customerValue");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protectedSpecified {
            get {
                return this.protectedSpecifiedField;
            }
            set {
                this.protectedSpecifiedField = value;
                this.RaisePropertyChanged("protectedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool @protected {
            get {
                return this.protectedField;
            }
            set {
                this.protectedField = value;
                this.RaisePropertyChanged("protected");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string protectedBy {
            get {
                return this.protectedByField;
            }
            set {
                this.protectedByField = value;
                this.RaisePropertyChanged("protectedBy");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxExemptSpecified {
            get {
                return this.taxExemptSpecifiedField;
            }
            set {
                this.taxExemptSpecifiedField = value;
                this.RaisePropertyChanged("taxExemptSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool taxExempt {
            get {
                return this.taxExemptField;
            }
            set {
                this.taxExemptField = value;
                this.RaisePropertyChanged("taxExempt");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertDateSpecified {
            get {
                return this.insertDateSpecifiedField;
            }
            set {
                this.insertDateSpecifiedField = value;
                this.RaisePropertyChanged("insertDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime insertDate {
            get {
                return this.insertDateField;
            }
            set {
                this.insertDateField = value;
                this.RaisePropertyChanged("insertDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inactiveDateSpecified {
            get {
                return this.inactiveDateSpecifiedField;
            }
            set {
                this.inactiveDateSpecifiedField = value;
                this.RaisePropertyChanged("inactiveDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime inactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
                this.RaisePropertyChanged("inactiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateDateSpecified {
            get {
                return this.updateDateSpecifiedField;
            }
            set {
                this.updateDateSpecifiedField = value;
                this.RaisePropertyChanged("updateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime updateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("updateDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string languageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
                this.RaisePropertyChanged("languageCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameType {
            get {
                return this.nameTypeField;
            }
            set {
                this.nameTypeField = value;
                this.RaisePropertyChanged("nameType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
                this.RaisePropertyChanged("nationality");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vipCode {
            get {
                return this.vipCodeField;
            }
            set {
                this.vipCodeField = value;
                this.RaisePropertyChanged("vipCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string yieldMarketCode {
            get {
                return this.yieldMarketCodeField;
            }
            set {
                this.yieldMarketCodeField = value;
                this.RaisePropertyChanged("yieldMarketCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public StayHistoryData StayHistory {
            get {
                return this.stayHistoryField;
            }
            set {
                this.stayHistoryField = value;
                this.RaisePropertyChanged("StayHistory");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string insertUser {
            get {
                return this.insertUserField;
            }
            set {
                this.insertUserField = value;
                this.RaisePropertyChanged("insertUser");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updateUser {
            get {
                return this.updateUserField;
            }
            set {
                this.updateUserField = value;
                this.RaisePropertyChanged("updateUser");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public NamePhone[] Phones {
            get {
                return this.phonesField;
            }
            set {
                this.phonesField = value;
                this.RaisePropertyChanged("Phones");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public NameAddress[] Addresses {
            get {
                return this.addressesField;
            }
            set {
                this.addressesField = value;
                this.RaisePropertyChanged("Addresses");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public NameEmail[] EMails {
            get {
                return this.eMailsField;
            }
            set {
                this.eMailsField = value;
                this.RaisePropertyChanged("EMails");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public KeyWord[] KeyWord {
            get {
                return this.keyWordField;
            }
            set {
                this.keyWordField = value;
                this.RaisePropertyChanged("KeyWord");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Comment[] Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
                this.RaisePropertyChanged("Comments");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public NameCreditCard[] CreditCards {
            get {
                return this.creditCardsField;
            }
            set {
                this.creditCardsField = value;
                this.RaisePropertyChanged("CreditCards");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public RoomFeature[] Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
                this.RaisePropertyChanged("Features");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public NameMembership[] Memberships {
            get {
                return this.membershipsField;
            }
            set {
                this.membershipsField = value;
                this.RaisePropertyChanged("Memberships");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public NegotiatedRate[] NegotiatedRates {
            get {
                return this.negotiatedRatesField;
            }
            set {
                this.negotiatedRatesField = value;
                this.RaisePropertyChanged("NegotiatedRates");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Preference[] Preferences {
            get {
                return this.preferencesField;
            }
            set {
                this.preferencesField = value;
                this.RaisePropertyChanged("Preferences");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PrivacyOptionType[] Privacy {
            get {
                return this.privacyField;
            }
            set {
                this.privacyField = value;
                this.RaisePropertyChanged("Privacy");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public UserDefinedValue[] UserDefinedValues {
            get {
                return this.userDefinedValuesField;
            }
            set {
                this.userDefinedValuesField = value;
                this.RaisePropertyChanged("UserDefinedValues");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public BlackList Blacklist {
            get {
                return this.blacklistField;
            }
            set {
                this.blacklistField = value;
                this.RaisePropertyChanged("Blacklist");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public UserGroup UserGroup {
            get {
                return this.userGroupField;
            }
            set {
                this.userGroupField = value;
                this.RaisePropertyChanged("UserGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Company", typeof(Company), Order=17)]
        [System.Xml.Serialization.XmlElementAttribute("Customer", typeof(Customer), Order=17)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class RegisterNameRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool birthdateSpecifiedField;
        
        private System.DateTime birthdateField;
        
        private Company companyField;
        
        private bool genderSpecifiedField;
        
        private string languageField;
        
        private string nationalityField;
        
        private NativeName nativeNameField;
        
        private PersonName personNameField;
        
        private Gender genderField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified {
            get {
                return this.birthdateSpecifiedField;
            }
            set {
                this.birthdateSpecifiedField = value;
                this.RaisePropertyChanged("BirthdateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime Birthdate {
            get {
                return this.birthdateField;
            }
            set {
                this.birthdateField = value;
                this.RaisePropertyChanged("Birthdate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Company Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
                this.RaisePropertyChanged("Company");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified {
            get {
                return this.genderSpecifiedField;
            }
            set {
                this.genderSpecifiedField = value;
                this.RaisePropertyChanged("GenderSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("Language");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
                this.RaisePropertyChanged("nationality");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public NativeName NativeName {
            get {
                return this.nativeNameField;
            }
            set {
                this.nativeNameField = value;
                this.RaisePropertyChanged("NativeName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PersonName PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
                this.RaisePropertyChanged("PersonName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Gender Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
                this.RaisePropertyChanged("Gender");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class RegisterNameResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GDSResultStatus))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class ResultStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TextElement[] textField;
        
        private IDPair[] iDsField;
        
        private ResultStatusFlag resultStatusFlagField;
        
        private bool resultStatusFlagSpecifiedField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public TextElement[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
                this.RaisePropertyChanged("Text");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public IDPair[] IDs {
            get {
                return this.iDsField;
            }
            set {
                this.iDsField = value;
                this.RaisePropertyChanged("IDs");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ResultStatusFlag resultStatusFlag {
            get {
                return this.resultStatusFlagField;
            }
            set {
                this.resultStatusFlagField = value;
                this.RaisePropertyChanged("resultStatusFlag");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool resultStatusFlagSpecified {
            get {
                return this.resultStatusFlagSpecifiedField;
            }
            set {
                this.resultStatusFlagSpecifiedField = value;
                this.RaisePropertyChanged("resultStatusFlagSpecified");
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public enum ResultStatusFlag {

        FAIL,

        SUCCESS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public partial class RoomFeature : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool featureIDSpecifiedField;
        
        private double featureIDField;
        
        private string descriptionField;
        
        private string featureField;
        
        private bool attachPreferenceToProfileSpecifiedField;
        
        private bool attachPreferenceToProfileField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeatureIDSpecified {
            get {
                return this.featureIDSpecifiedField;
            }
            set {
                this.featureIDSpecifiedField = value;
                this.RaisePropertyChanged("FeatureIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double FeatureID {
            get {
                return this.featureIDField;
            }
            set {
                this.featureIDField = value;
                this.RaisePropertyChanged("FeatureID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
                this.RaisePropertyChanged("Feature");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AttachPreferenceToProfileSpecified {
            get {
                return this.attachPreferenceToProfileSpecifiedField;
            }
            set {
                this.attachPreferenceToProfileSpecifiedField = value;
                this.RaisePropertyChanged("AttachPreferenceToProfileSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool AttachPreferenceToProfile {
            get {
                return this.attachPreferenceToProfileField;
            }
            set {
                this.attachPreferenceToProfileField = value;
                this.RaisePropertyChanged("AttachPreferenceToProfile");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class StayHistoryData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool lastStaySpecifiedField;
        
        private System.DateTime lastStayField;
        
        private bool totalNumberOfStaysSpecifiedField;
        
        private int totalNumberOfStaysField;
        
        private string lastRoomNumberField;
        
        private Amount lastRateField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastStaySpecified {
            get {
                return this.lastStaySpecifiedField;
            }
            set {
                this.lastStaySpecifiedField = value;
                this.RaisePropertyChanged("LastStaySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime LastStay {
            get {
                return this.lastStayField;
            }
            set {
                this.lastStayField = value;
                this.RaisePropertyChanged("LastStay");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalNumberOfStaysSpecified {
            get {
                return this.totalNumberOfStaysSpecifiedField;
            }
            set {
                this.totalNumberOfStaysSpecifiedField = value;
                this.RaisePropertyChanged("TotalNumberOfStaysSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int TotalNumberOfStays {
            get {
                return this.totalNumberOfStaysField;
            }
            set {
                this.totalNumberOfStaysField = value;
                this.RaisePropertyChanged("TotalNumberOfStays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string LastRoomNumber {
            get {
                return this.lastRoomNumberField;
            }
            set {
                this.lastRoomNumberField = value;
                this.RaisePropertyChanged("LastRoomNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Amount LastRate {
            get {
                return this.lastRateField;
            }
            set {
                this.lastRateField = value;
                this.RaisePropertyChanged("LastRate");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EndPoint))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
    public partial class SystemID : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string entityIDField;
        
        private string organizationIDField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string entityID {
            get {
                return this.entityIDField;
            }
            set {
                this.entityIDField = value;
                this.RaisePropertyChanged("entityID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string organizationID {
            get {
                return this.organizationIDField;
            }
            set {
                this.organizationIDField = value;
                this.RaisePropertyChanged("organizationID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class Text : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool formattedField;
        
        private bool formattedSpecifiedField;
        
        private string languageField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool formatted {
            get {
                return this.formattedField;
            }
            set {
                this.formattedField = value;
                this.RaisePropertyChanged("formatted");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool formattedSpecified {
            get {
                return this.formattedSpecifiedField;
            }
            set {
                this.formattedSpecifiedField = value;
                this.RaisePropertyChanged("formattedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class TextElement : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string languageField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class TravelAgentLookupRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class TravelAgentLookupResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class UniqueID : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueIDType typeField;
        
        private string sourceField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public UniqueIDType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
                this.RaisePropertyChanged("source");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public enum UniqueIDType {

        EXTERNAL,

        INTERNAL,

        CANCELLATIONEXTERNAL,

        CANCELLATIONINTERNAL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class UpdateAddressRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private NameAddress nameAddressField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NameAddress NameAddress {
            get {
                return this.nameAddressField;
            }
            set {
                this.nameAddressField = value;
                this.RaisePropertyChanged("NameAddress");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class UpdateAddressResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class UpdateClaimRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class UpdateClaimResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class UpdateCommentRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Comment commentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Comment Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class UpdateCommentResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class UpdateCreditCardRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class UpdateCreditCardResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class UpdateEmailRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private NameEmail nameEmailField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NameEmail NameEmail {
            get {
                return this.nameEmailField;
            }
            set {
                this.nameEmailField = value;
                this.RaisePropertyChanged("NameEmail");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class UpdateEmailResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class UpdateNameRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UniqueID nameIDField;
        
        private bool birthdateSpecifiedField;
        
        private System.DateTime birthdateField;
        
        private bool genderSpecifiedField;
        
        private string languageField;
        
        private string nationalityField;
        
        private NativeName nativeNameField;
        
        private PersonName personNameField;
        
        private GovernmentID idField;
        
        private Company companyField;
        
        private string vipCodeField;
        
        private Gender genderField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified {
            get {
                return this.birthdateSpecifiedField;
            }
            set {
                this.birthdateSpecifiedField = value;
                this.RaisePropertyChanged("BirthdateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime Birthdate {
            get {
                return this.birthdateField;
            }
            set {
                this.birthdateField = value;
                this.RaisePropertyChanged("Birthdate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified {
            get {
                return this.genderSpecifiedField;
            }
            set {
                this.genderSpecifiedField = value;
                this.RaisePropertyChanged("GenderSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("Language");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
                this.RaisePropertyChanged("nationality");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public NativeName NativeName {
            get {
                return this.nativeNameField;
            }
            set {
                this.nativeNameField = value;
                this.RaisePropertyChanged("NativeName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PersonName PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
                this.RaisePropertyChanged("PersonName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public GovernmentID Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Company Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
                this.RaisePropertyChanged("Company");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vipCode {
            get {
                return this.vipCodeField;
            }
            set {
                this.vipCodeField = value;
                this.RaisePropertyChanged("vipCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Gender Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
                this.RaisePropertyChanged("Gender");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class UpdateNameResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class UpdatePhoneRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private NamePhone namePhoneField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NamePhone NamePhone {
            get {
                return this.namePhoneField;
            }
            set {
                this.namePhoneField = value;
                this.RaisePropertyChanged("NamePhone");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl")]
    public partial class UpdatePhoneResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GDSResultStatus resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GDSResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class UserDefinedValue : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueNameField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string valueName {
            get {
                return this.valueNameField;
            }
            set {
                this.valueNameField = value;
                this.RaisePropertyChanged("valueName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CharacterValue", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DateValue", typeof(System.DateTime), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NumericValue", typeof(decimal), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public partial class UserGroup : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UserGroupType groupTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public UserGroupType groupType {
            get {
                return this.groupTypeField;
            }
            set {
                this.groupTypeField = value;
                this.RaisePropertyChanged("groupType");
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Name/")]
    public enum UserGroupType {

        TAM,

        BOOKER,

        BOOKER2,

        COMPANY,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/Common/")]
    public partial class VaultedCardType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string vaultedCardIDField;
        
        private string lastFourDigitsField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vaultedCardID {
            get {
                return this.vaultedCardIDField;
            }
            set {
                this.vaultedCardIDField = value;
                this.RaisePropertyChanged("vaultedCardID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lastFourDigits {
            get {
                return this.lastFourDigitsField;
            }
            set {
                this.lastFourDigitsField = value;
                this.RaisePropertyChanged("lastFourDigits");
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
