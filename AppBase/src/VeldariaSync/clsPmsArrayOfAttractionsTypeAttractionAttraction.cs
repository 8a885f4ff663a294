namespace AppBase.VeldariaSync {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsArrayOfAttractionsTypeAttractionAttraction : clsPmsBase {
        
        private string attractionCodeField;
        
        private string attractionNameField;
        
        private string attractionTypeField;
        
        private clsPmsAttractionInfo[] attractionInformationField;
        
        private double distanceField;
        
        private string distanceTypeField;
        
        private string drivingTimeField;
        
        private string cityField;
        
        private string stateField;
        
        private string zipCodeField;
        
        private string hoursOfOperationField;
        
        private double latitudeField;
        
        private double longitudeField;
        
        private string priceRangeField;
        
        private int displaySequenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AttractionCode {
            get {
                return this.attractionCodeField;
            }
            set {
                this.attractionCodeField = value;
                RaisePropertyChanged("AttractionCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string AttractionName {
            get {
                return this.attractionNameField;
            }
            set {
                this.attractionNameField = value;
                RaisePropertyChanged("AttractionName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AttractionType {
            get {
                return this.attractionTypeField;
            }
            set {
                this.attractionTypeField = value;
                RaisePropertyChanged("AttractionType");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public clsPmsAttractionInfo[] AttractionInformation {
            get {
                return this.attractionInformationField;
            }
            set {
                this.attractionInformationField = value;
                RaisePropertyChanged("AttractionInformation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double Distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
                RaisePropertyChanged("Distance");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string DistanceType {
            get {
                return this.distanceTypeField;
            }
            set {
                this.distanceTypeField = value;
                RaisePropertyChanged("DistanceType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string DrivingTime {
            get {
                return this.drivingTimeField;
            }
            set {
                this.drivingTimeField = value;
                RaisePropertyChanged("DrivingTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                RaisePropertyChanged("City");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                RaisePropertyChanged("State");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ZipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
                RaisePropertyChanged("ZipCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string HoursOfOperation {
            get {
                return this.hoursOfOperationField;
            }
            set {
                this.hoursOfOperationField = value;
                RaisePropertyChanged("HoursOfOperation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public double Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
                RaisePropertyChanged("Latitude");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public double Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
                RaisePropertyChanged("Longitude");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string PriceRange {
            get {
                return this.priceRangeField;
            }
            set {
                this.priceRangeField = value;
                RaisePropertyChanged("PriceRange");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int DisplaySequence {
            get {
                return this.displaySequenceField;
            }
            set {
                this.displaySequenceField = value;
                RaisePropertyChanged("DisplaySequence");
            }
        }
    }
}
