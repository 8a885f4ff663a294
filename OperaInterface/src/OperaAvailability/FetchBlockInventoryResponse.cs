namespace OperaInterface.OperaAvailability
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.micros.com/ows/5.1/Availability.wsdl")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FetchBlockInventoryResponse : object, System.ComponentModel.INotifyPropertyChanged
    {
        private GDSResultStatus resultField;

        private CalendarDailyDetail[] calendarField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public GDSResultStatus Result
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

        [System.Xml.Serialization.XmlArrayAttribute(Order = 1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CalendarDay", Namespace = "http://webservices.micros.com/og/4.3/Availability/", IsNullable = false)]
        public CalendarDailyDetail[] Calendar
        {
            get
            {
                return this.calendarField;
            }
            set
            {
                this.calendarField = value;
                this.RaisePropertyChanged("Calendar");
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
