using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace OperaInterface.OperaName
{
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/ows/5.1/Name.wsdl")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3056.0")]
    public class DeletePreferenceRequest : INotifyPropertyChanged
    {
        private UniqueID nameIDField;

        private Preference preferenceField;

        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;
        
        [XmlElement(Order = 0)]
        public UniqueID NameID
        {
            get
            {
                return this.nameIDField;
            }
            set
            {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
            }
        }
        
        [XmlElement(Order = 1)]
        public Preference Preference
        {
            get
            {
                return this.preferenceField;
            }
            set
            {
                this.preferenceField = value;
                RaisePropertyChanged("Preference");
            }
        }
        
        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn
        {
            get
            {
                return this.xsnField;
            }
            set
            {
                this.xsnField = value;
                RaisePropertyChanged("xsn");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if ((object)propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/ows/5.1/Name.wsdl")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3056.0")]
    public class InsertPreferenceResponse : INotifyPropertyChanged
    {
        private ResultStatus resultField;

        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;
        
        [XmlElement(Order=0)]
        public ResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }

        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn {
            get {
                return this.xsnField;
            }
            set {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
            }

        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
 
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/ows/5.1/Name.wsdl")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3056.0")]
    public class InsertPreferenceRequest : INotifyPropertyChanged
    {
        private UniqueID nameIDField;

        private Preference preferenceField;

        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;
        
        [XmlElement(Order = 0)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
            }
        }

        [XmlElement(Order = 1)]
        public Preference Preference {
            get {
                return this.preferenceField;
            }
            set {
                this.preferenceField = value;
                this.RaisePropertyChanged("Preference");
            }
        }

        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn {
            get {
                return this.xsnField;
            }
            set {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
 
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/ows/5.1/Name.wsdl")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3056.0")]
    public class FetchPreferenceListResponse : INotifyPropertyChanged
    {
        private ResultStatus resultField;

        private Preference[] preferenceListField;
        
        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;

        [XmlElement(Order=0)]
        public ResultStatus Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        [XmlArray(Order=1)]
        [XmlArrayItem(Namespace="http://webservices.micros.com/og/4.3/Name/", IsNullable=false)]
        public Preference[] PreferenceList {
            get {
                return this.preferenceListField;
            }
            set {
                this.preferenceListField = value;
                this.RaisePropertyChanged("PreferenceList");
            }
        }

        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn {
            get {
                return this.xsnField;
            }
            set {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
 
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/ows/5.1/Name.wsdl")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3056.0")]
    public class FetchPreferenceListRequest : INotifyPropertyChanged
    {
        private UniqueID nameIDField;

        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;
        
        [XmlElement(Order=0)]
        public UniqueID NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
            }
        }

        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn {
            get {
                return this.xsnField;
            }
            set {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/ows/5.1/Name.wsdl")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3056.0")]
    public class DeleteGuestCardResponse : INotifyPropertyChanged
    {
        private ResultStatus resultField;
        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;
        
        [XmlElement(Order = 0)]
        public ResultStatus Result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }

        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn
        {
            get
            {
                return this.xsnField;
            }
            set
            {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((object)propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/ows/5.1/Name.wsdl")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3056.0")]
    public class DeleteGuestCardRequest : INotifyPropertyChanged
    {
        private UniqueID guestCardIDField;

        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;
        
        [XmlElement(Order = 0)]
        public UniqueID GuestCardID
        {
            get
            {
                return this.guestCardIDField;
            }
            set
            {
                this.guestCardIDField = value;
                this.RaisePropertyChanged("GuestCardID");
            }
        }

        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn
        {
            get
            {
                return this.xsnField;
            }
            set
            {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((object)propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/ows/5.1/Name.wsdl")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3056.0")]
    public class UpdateGuestCardResponse : INotifyPropertyChanged
    {
        private ResultStatus resultField;
        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;
        
        [XmlElement(Order = 0)]
        public ResultStatus Result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }

        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn
        {
            get
            {
                return this.xsnField;
            }
            set
            {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((object)propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/ows/5.1/Name.wsdl")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3056.0")]
    public class UpdateGuestCardRequest : INotifyPropertyChanged
    {
        private NameMembership nameMembershipField;

        private bool reActivateMembershipField;

        private bool reActivateMembershipFieldSpecified;
        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;
        
        [XmlElement(Order = 0)]
        public NameMembership NameMembership
        {
            get
            {
                return this.nameMembershipField;
            }
            set
            {
                this.nameMembershipField = value;
                this.RaisePropertyChanged("NameMembership");
            }
        }
        
        [XmlElement(Order = 1)]
        public bool ReActivateMembership
        {
            get
            {
                return this.reActivateMembershipField;
            }
            set
            {
                this.reActivateMembershipField = value;
                this.RaisePropertyChanged("ReActivateMembership");
            }
        }
        
        [XmlIgnore]
        public bool ReActivateMembershipSpecified
        {
            get
            {
                return this.reActivateMembershipFieldSpecified;
            }
            set
            {
                this.reActivateMembershipFieldSpecified = value;
                this.RaisePropertyChanged("ReActivateMembershipSpecified");
            }
        }

        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn
        {
            get
            {
                return this.xsnField;
            }
            set
            {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((object)propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/ows/5.1/Name.wsdl")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3056.0")]
    public class InsertGuestCardResponse : INotifyPropertyChanged
    {
        private ResultStatus resultField;

        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;
        
        [XmlElement(Order = 0)]
        public ResultStatus Result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }

        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn
        {
            get
            {
                return this.xsnField;
            }
            set
            {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((object)propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/ows/5.1/Name.wsdl")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3056.0")]
    public class InsertGuestCardRequest : INotifyPropertyChanged
    {
        private UniqueID nameIDField;

        private NameMembership nameMembershipField;

        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;
        
        [XmlElement(Order = 0)]
        public UniqueID NameID
        {
            get
            {
                return this.nameIDField;
            }
            set
            {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
            }
        }

        [XmlElement(Order = 1)]
        public NameMembership NameMembership
        {
            get
            {
                return this.nameMembershipField;
            }
            set
            {
                this.nameMembershipField = value;
                this.RaisePropertyChanged("NameMembership");
            }
        }
        
        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn
        {
            get
            {
                return this.xsnField;
            }
            set
            {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((object)propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/ows/5.1/Name.wsdl")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3056.0")]
    public class FetchGuestCardListResponse : INotifyPropertyChanged
    {
        private ResultStatus resultField;

        private NameMembership[] guestCardListField;

        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;

        [XmlElement(Order = 0)]
        public ResultStatus Result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }

        [XmlArray(Order = 1)]
        [XmlArrayItem(Namespace = "http://webservices.micros.com/og/4.3/Name/", IsNullable = false)]
        public NameMembership[] GuestCardList
        {
            get
            {
                return this.guestCardListField;
            }
            set
            {
                this.guestCardListField = value;
                this.RaisePropertyChanged("GuestCardList");
            }
        }

        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn
        {
            get
            {
                return this.xsnField;
            }
            set
            {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((object)propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/og/4.3/Common/")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3056.0")]
    public class KeyTrack : INotifyPropertyChanged
    {
        private string key1TrackField;

        private string key2TrackField;

        private string key3TrackField;

        private string key4TrackField;
        
        [XmlAttribute]
        public string Key1Track {
            get {
                return this.key1TrackField;
            }
            set {
                this.key1TrackField = value;
                this.RaisePropertyChanged("Key1Track");
            }
        }
        
        [XmlAttribute]
        public string Key2Track {
            get {
                return this.key2TrackField;
            }
            set {
                this.key2TrackField = value;
                this.RaisePropertyChanged("Key2Track");
            }
        }
        
        [XmlAttribute]
        public string Key3Track {
            get {
                return this.key3TrackField;
            }
            set {
                this.key3TrackField = value;
                this.RaisePropertyChanged("Key3Track");
            }
        }
        
        [XmlAttribute]
        public string Key4Track {
            get {
                return this.key4TrackField;
            }
            set {
                this.key4TrackField = value;
                this.RaisePropertyChanged("Key4Track");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/ows/5.1/Name.wsdl")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3056.0")]
    public class FetchGuestCardListRequest : INotifyPropertyChanged
    {
        private UniqueID nameIDField;

        private bool returnInactiveRecordsField;

        private UniqueID resvNameIdField;

        private KeyTrack keyTrackField;
        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;

        [XmlElement(Order = 0)]
        public UniqueID NameID
        {
            get
            {
                return this.nameIDField;
            }
            set
            {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
            }
        }

        [XmlElement(Order = 1)]
        public bool ReturnInactiveRecords
        {
            get
            {
                return this.returnInactiveRecordsField;
            }
            set
            {
                this.returnInactiveRecordsField = value;
                this.RaisePropertyChanged("ReturnInactiveRecords");
            }
        }

        [XmlElement(Order = 2)]
        public UniqueID ResvNameId
        {
            get
            {
                return this.resvNameIdField;
            }
            set
            {
                this.resvNameIdField = value;
                this.RaisePropertyChanged("ResvNameId");
            }
        }

        [XmlElement(Order = 3)]
        public KeyTrack KeyTrack
        {
            get
            {
                return this.keyTrackField;
            }
            set
            {
                this.keyTrackField = value;
                this.RaisePropertyChanged("KeyTrack");
            }
        }

        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn
        {
            get
            {
                return this.xsnField;
            }
            set
            {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((object)propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/ows/5.1/Name.wsdl")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3056.0")]
    public class DeletePassportResponse : INotifyPropertyChanged
    {
        private ResultStatus resultField;

        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;
        
        [XmlElement(Order = 0)]
        public ResultStatus Result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }

        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn
        {
            get
            {
                return this.xsnField;
            }
            set
            {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((object)propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/ows/5.1/Name.wsdl")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3056.0")]
    public class DeletePassportRequest : INotifyPropertyChanged
    {
        private UniqueID nameIDField;

        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;
        
        [XmlElement(Order = 0)]
        public UniqueID NameID
        {
            get
            {
                return this.nameIDField;
            }
            set
            {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
            }
        }

        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn
        {
            get
            {
                return this.xsnField;
            }
            set
            {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((object)propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/ows/5.1/Name.wsdl")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3056.0")]
    public class UpdatePassportResponse : INotifyPropertyChanged
    {
        private ResultStatus resultField;

        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;
        
        [XmlElement(Order = 0)]
        public ResultStatus Result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }

        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn
        {
            get
            {
                return this.xsnField;
            }
            set
            {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((object)propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/ows/5.1/Name.wsdl")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3056.0")]
    public class UpdatePassportRequest : INotifyPropertyChanged
    {
        private UniqueID nameIDField;

        private GovernmentID passportField;

        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;
        
        [XmlElement(Order = 0)]
        public UniqueID NameID
        {
            get
            {
                return this.nameIDField;
            }
            set
            {
                this.nameIDField = value;
                this.RaisePropertyChanged("NameID");
            }
        }

        [XmlElement(Order = 1)]
        public GovernmentID Passport
        {
            get
            {
                return this.passportField;
            }
            set
            {
                this.passportField = value;
                this.RaisePropertyChanged("Passport");
            }
        }

        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn
        {
            get
            {
                return this.xsnField;
            }
            set
            {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((object)propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/ows/5.1/Name.wsdl")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3056.0")]
    public class GetPassportResponse : INotifyPropertyChanged
    {
        private ResultStatus resultField;

        private GovernmentID passportField;
        private System.Xml.Serialization.XmlSerializerNamespaces xsnField;
        
        [XmlElement(Order = 0)]
        public ResultStatus Result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }

        [XmlElement(Order = 1)]
        public GovernmentID Passport
        {
            get
            {
                return this.passportField;
            }
            set
            {
                this.passportField = value;
                this.RaisePropertyChanged("Passport");
            }
        }
        
        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xsn
        {
            get
            {
                return this.xsnField;
            }
            set
            {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((object)propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
