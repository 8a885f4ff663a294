namespace GoogleHotelsInterface {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TransactionPropertyDataSetRoomData {
        
        private TransactionPropertyDataSetRoomDataName nameField;
        
        private TransactionPropertyDataSetRoomDataDescription descriptionField;
        
        private TransactionPropertyDataSetRoomDataPhotoURL[] photoURLField;
        
        private uint capacityField;
        
        private bool capacityFieldSpecified;
        
        private uint adultCapacityField;
        
        private bool adultCapacityFieldSpecified;
        
        private uint childCapacityField;
        
        private bool childCapacityFieldSpecified;
        
        private string roomIDField;
        
        /// <remarks/>
        public TransactionPropertyDataSetRoomDataName Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public TransactionPropertyDataSetRoomDataDescription Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PhotoURL")]
        public TransactionPropertyDataSetRoomDataPhotoURL[] PhotoURL {
            get {
                return this.photoURLField;
            }
            set {
                this.photoURLField = value;
            }
        }
        
        /// <remarks/>
        public uint Capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CapacitySpecified {
            get {
                return this.capacityFieldSpecified;
            }
            set {
                this.capacityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public uint AdultCapacity {
            get {
                return this.adultCapacityField;
            }
            set {
                this.adultCapacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdultCapacitySpecified {
            get {
                return this.adultCapacityFieldSpecified;
            }
            set {
                this.adultCapacityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public uint ChildCapacity {
            get {
                return this.childCapacityField;
            }
            set {
                this.childCapacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChildCapacitySpecified {
            get {
                return this.childCapacityFieldSpecified;
            }
            set {
                this.childCapacityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomID {
            get {
                return this.roomIDField;
            }
            set {
                this.roomIDField = value;
            }
        }
    }
}
