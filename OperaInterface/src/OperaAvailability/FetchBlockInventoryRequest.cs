namespace OperaInterface.OperaAvailability
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FetchBlockInventoryRequest : object, System.ComponentModel.INotifyPropertyChanged
    {
        private HotelReference hotelReferenceField;

        private TimeSpan stayDateRangeField;

        private string blockCodeField;

        private string roomTypeCodeField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public HotelReference HotelReference
        {
            get
            {
                return this.hotelReferenceField;
            }
            set
            {
                this.hotelReferenceField = value;
                this.RaisePropertyChanged("HotelReference");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public TimeSpan StayDateRange
        {
            get
            {
                return this.stayDateRangeField;
            }
            set
            {
                this.stayDateRangeField = value;
                this.RaisePropertyChanged("StayDateRange");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string BlockCode
        {
            get
            {
                return this.blockCodeField;
            }
            set
            {
                this.blockCodeField = value;
                this.RaisePropertyChanged("BlockCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string RoomTypeCode
        {
            get
            {
                return this.roomTypeCodeField;
            }
            set
            {
                this.roomTypeCodeField = value;
                this.RaisePropertyChanged("RoomTypeCode");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
