// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class listingsListing {
        
        /// <summary>
        /// No property in this class carries an attribute marker, so each maps to a child element
        /// named after the property. A null string or object omits that element on write.
        /// </summary>
        private string idField;
        
        private string nameField;
        
        /// <summary>
        /// address carries repeated component elements plus a format attribute. A null reference
        /// omits the whole address element.
        /// </summary>
        private listingsListingAddress addressField;
        
        /// <summary>
        /// country is a plain string element, and nothing here checks its length or which codes it
        /// may hold.
        /// </summary>
        private string countryField;
        
        /// <summary>
        /// latitude and longitude are doubles with no Specified companion, so both are always
        /// written. A listing that never sets them sends 0 for each rather than leaving them out.
        /// </summary>
        private double latitudeField;
        
        private double longitudeField;
        
        /// <summary>
        /// phone is a single element whose type is an attribute and whose number is the element's
        /// text, so this property holds one phone element.
        /// </summary>
        private listingsListingPhone phoneField;
        
        /// <summary>
        /// category is a plain string element. Null omits it, and its value is not checked against
        /// any list.
        /// </summary>
        private string categoryField;
        
        /// <remarks/>
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public listingsListingAddress address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        /// <remarks/>
        public double latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        /// <remarks/>
        public double longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        /// <remarks/>
        public listingsListingPhone phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        public string category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
    }
}
