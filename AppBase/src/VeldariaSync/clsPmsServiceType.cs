namespace AppBase.VeldariaSync {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsServiceType : clsPmsBase {
        
        private string servicePricingTypeField;
        
        private string serviceCategoryCodeField;
        
        private string serviceInventoryCodeField;
        
        private yesUnknownNoType inclusiveField;
        
        private string quantityField;
        
        private clsPmsServiceRph serviceRphField;
        
        private int typeField;
        
        private string idField;
        
        private string iD_ContextField;
        
        private clsPmsServiceTypePrice[] priceField;
        
        private clsPmsServiceDetail[] serviceDetailsField;
        
        private clsPmsSpecialRequest[] specialRequestsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ServicePricingType {
            get {
                return this.servicePricingTypeField;
            }
            set {
                this.servicePricingTypeField = value;
                RaisePropertyChanged("ServicePricingType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ServiceCategoryCode {
            get {
                return this.serviceCategoryCodeField;
            }
            set {
                this.serviceCategoryCodeField = value;
                RaisePropertyChanged("ServiceCategoryCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ServiceInventoryCode {
            get {
                return this.serviceInventoryCodeField;
            }
            set {
                this.serviceInventoryCodeField = value;
                RaisePropertyChanged("ServiceInventoryCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public yesUnknownNoType Inclusive {
            get {
                return this.inclusiveField;
            }
            set {
                this.inclusiveField = value;
                RaisePropertyChanged("Inclusive");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                RaisePropertyChanged("Quantity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public clsPmsServiceRph ServiceRph {
            get {
                return this.serviceRphField;
            }
            set {
                this.serviceRphField = value;
                RaisePropertyChanged("ServiceRph");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                RaisePropertyChanged("Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                RaisePropertyChanged("Id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ID_Context {
            get {
                return this.iD_ContextField;
            }
            set {
                this.iD_ContextField = value;
                RaisePropertyChanged("ID_Context");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        public clsPmsServiceTypePrice[] Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
                RaisePropertyChanged("Price");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        public clsPmsServiceDetail[] ServiceDetails {
            get {
                return this.serviceDetailsField;
            }
            set {
                this.serviceDetailsField = value;
                RaisePropertyChanged("ServiceDetails");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        public clsPmsSpecialRequest[] SpecialRequests {
            get {
                return this.specialRequestsField;
            }
            set {
                this.specialRequestsField = value;
                RaisePropertyChanged("SpecialRequests");
            }
        }
    }
}
