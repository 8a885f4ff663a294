// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class PointsOfSalePointOfSale {
        
        /// <summary>
        /// XmlElement is used rather than XmlArrayItem, so each entry becomes a Match element
        /// placed directly inside PointOfSale with no wrapper; three entries give three sibling
        /// Match elements, and a null array gives none. The type sets no XML namespace, unlike the
        /// OTA types.
        /// </summary>
        private PointsOfSalePointOfSaleMatch[] matchField;
        
        /// <summary>
        /// URL has no XmlAttribute marker, so it is written as a child element with text content. A
        /// null value leaves that element out.
        /// </summary>
        private string uRLField;
        
        /// <summary>
        /// The attribute name is the lowercase id exactly as spelled. Because XML names are case
        /// sensitive, renaming the property changes what is read and written.
        /// </summary>
        private string idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Match")]
        public PointsOfSalePointOfSaleMatch[] Match {
            get {
                return this.matchField;
            }
            set {
                this.matchField = value;
            }
        }
        
        /// <remarks/>
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
}
