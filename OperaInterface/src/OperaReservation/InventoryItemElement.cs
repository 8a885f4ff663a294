namespace OperaInterface.OperaReservation {
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class InventoryItemElement : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string itemCodeField;

        private string itemNameField;

        private DescriptiveText[] descriptionField;

        private string sellControlField;

        private string sellSeparateField;

        private int quantityField;

        private bool quantityFieldSpecified;

        private int availableField;

        private bool availableFieldSpecified;

        private ItemGroupElement itemGroupField;

        private int itemDurationField;

        private bool itemDurationFieldSpecified;

        private System.DateTime itemBeginDateField;

        private bool itemBeginDateFieldSpecified;

        private System.DateTime itemEndDateField;

        private bool itemEndDateFieldSpecified;

        private bool isPackageField;

        private bool isPackageFieldSpecified;

        private bool isChildField;

        private bool isChildFieldSpecified;

        private System.DateTime itemDateField;

        private bool itemDateFieldSpecified;

        private bool isOutSideStayDateField;

        private bool isOutSideStayDateFieldSpecified;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public string ItemCode {
            get {
                return this.itemCodeField;
            }
            set {
                this.itemCodeField = value;
                this.RaisePropertyChanged("ItemCode");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
                this.RaisePropertyChanged("ItemName");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Description", Order=2)]
        public DescriptiveText[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public string SellControl {
            get {
                return this.sellControlField;
            }
            set {
                this.sellControlField = value;
                this.RaisePropertyChanged("SellControl");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=4)]
        public string SellSeparate {
            get {
                return this.sellSeparateField;
            }
            set {
                this.sellSeparateField = value;
                this.RaisePropertyChanged("SellSeparate");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=5)]
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool QuantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
                this.RaisePropertyChanged("QuantitySpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=6)]
        public int Available {
            get {
                return this.availableField;
            }
            set {
                this.availableField = value;
                this.RaisePropertyChanged("Available");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AvailableSpecified {
            get {
                return this.availableFieldSpecified;
            }
            set {
                this.availableFieldSpecified = value;
                this.RaisePropertyChanged("AvailableSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=7)]
        public ItemGroupElement ItemGroup {
            get {
                return this.itemGroupField;
            }
            set {
                this.itemGroupField = value;
                this.RaisePropertyChanged("ItemGroup");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=8)]
        public int ItemDuration {
            get {
                return this.itemDurationField;
            }
            set {
                this.itemDurationField = value;
                this.RaisePropertyChanged("ItemDuration");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ItemDurationSpecified {
            get {
                return this.itemDurationFieldSpecified;
            }
            set {
                this.itemDurationFieldSpecified = value;
                this.RaisePropertyChanged("ItemDurationSpecified");
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="date")]
        public System.DateTime ItemBeginDate {
            get {
                return this.itemBeginDateField;
            }
            set {
                this.itemBeginDateField = value;
                this.RaisePropertyChanged("ItemBeginDate");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ItemBeginDateSpecified {
            get {
                return this.itemBeginDateFieldSpecified;
            }
            set {
                this.itemBeginDateFieldSpecified = value;
                this.RaisePropertyChanged("ItemBeginDateSpecified");
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="date")]
        public System.DateTime ItemEndDate {
            get {
                return this.itemEndDateField;
            }
            set {
                this.itemEndDateField = value;
                this.RaisePropertyChanged("ItemEndDate");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ItemEndDateSpecified {
            get {
                return this.itemEndDateFieldSpecified;
            }
            set {
                this.itemEndDateFieldSpecified = value;
                this.RaisePropertyChanged("ItemEndDateSpecified");
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool isPackage {
            get {
                return this.isPackageField;
            }
            set {
                this.isPackageField = value;
                this.RaisePropertyChanged("isPackage");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool isPackageSpecified {
            get {
                return this.isPackageFieldSpecified;
            }
            set {
                this.isPackageFieldSpecified = value;
                this.RaisePropertyChanged("isPackageSpecified");
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool isChild {
            get {
                return this.isChildField;
            }
            set {
                this.isChildField = value;
                this.RaisePropertyChanged("isChild");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool isChildSpecified {
            get {
                return this.isChildFieldSpecified;
            }
            set {
                this.isChildFieldSpecified = value;
                this.RaisePropertyChanged("isChildSpecified");
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="date")]
        public System.DateTime ItemDate {
            get {
                return this.itemDateField;
            }
            set {
                this.itemDateField = value;
                this.RaisePropertyChanged("ItemDate");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ItemDateSpecified {
            get {
                return this.itemDateFieldSpecified;
            }
            set {
                this.itemDateFieldSpecified = value;
                this.RaisePropertyChanged("ItemDateSpecified");
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool isOutSideStayDate {
            get {
                return this.isOutSideStayDateField;
            }
            set {
                this.isOutSideStayDateField = value;
                this.RaisePropertyChanged("isOutSideStayDate");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool isOutSideStayDateSpecified {
            get {
                return this.isOutSideStayDateFieldSpecified;
            }
            set {
                this.isOutSideStayDateFieldSpecified = value;
                this.RaisePropertyChanged("isOutSideStayDateSpecified");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
