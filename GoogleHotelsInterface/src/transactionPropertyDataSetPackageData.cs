namespace GoogleHotelsInterface {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TransactionPropertyDataSetPackageData {
        
        private TransactionPropertyDataSetPackageDataName nameField;
        
        private TransactionPropertyDataSetPackageDataDescription descriptionField;
        
        private TransactionPropertyDataSetPackageDataRefundable refundableField;
        
        private bool breakfastIncludedField;
        
        private bool breakfastIncludedFieldSpecified;
        
        private bool internetIncludedField;
        
        private bool internetIncludedFieldSpecified;
        
        private bool parkingIncludedField;
        
        private bool parkingIncludedFieldSpecified;
        
        private string[] allowableRoomIDsField;
        
        private string packageIDField;
        
        /// <remarks/>
        public TransactionPropertyDataSetPackageDataName Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public TransactionPropertyDataSetPackageDataDescription Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public TransactionPropertyDataSetPackageDataRefundable Refundable {
            get {
                return this.refundableField;
            }
            set {
                this.refundableField = value;
            }
        }
        
        /// <remarks/>
        public bool BreakfastIncluded {
            get {
                return this.breakfastIncludedField;
            }
            set {
                this.breakfastIncludedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BreakfastIncludedSpecified {
            get {
                return this.breakfastIncludedFieldSpecified;
            }
            set {
                this.breakfastIncludedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool InternetIncluded {
            get {
                return this.internetIncludedField;
            }
            set {
                this.internetIncludedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InternetIncludedSpecified {
            get {
                return this.internetIncludedFieldSpecified;
            }
            set {
                this.internetIncludedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool ParkingIncluded {
            get {
                return this.parkingIncludedField;
            }
            set {
                this.parkingIncludedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ParkingIncludedSpecified {
            get {
                return this.parkingIncludedFieldSpecified;
            }
            set {
                this.parkingIncludedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AllowableRoomIDs", IsNullable=true)]
        public string[] AllowableRoomIDs {
            get {
                return this.allowableRoomIDsField;
            }
            set {
                this.allowableRoomIDsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PackageID {
            get {
                return this.packageIDField;
            }
            set {
                this.packageIDField = value;
            }
        }
    }
}
