namespace GoogleHotelsInterface {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TransactionPropertyDataSet {
        
        private TransactionPropertyDataSetRoomData[] roomDataField;
        
        private TransactionPropertyDataSetPackageData[] packageDataField;
        
        private string propertyField;
        
        private string actionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RoomData")]
        public TransactionPropertyDataSetRoomData[] RoomData {
            get {
                return this.roomDataField;
            }
            set {
                this.roomDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PackageData")]
        public TransactionPropertyDataSetPackageData[] PackageData {
            get {
                return this.packageDataField;
            }
            set {
                this.packageDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Property {
            get {
                return this.propertyField;
            }
            set {
                this.propertyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }
}
