using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace OperaInterface.OperaInformation
{
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/ows/5.1/Information.wsdl")]
    public class CurrencyConverterRequest : INotifyPropertyChanged
    {
        private Amount fromCurrencyField;

        private Amount toCurrencyField;

        private HotelReference resortField;

        private CurrencyExchangeType exchangeTypeField;

        private bool exchangeTypeFieldSpecified;

        /// <remarks/>
        [XmlElement(Order = 0)]
        public Amount FromCurrency
        {
            get { return this.fromCurrencyField; }
            set
            {
                this.fromCurrencyField = value;
                this.RaisePropertyChanged("FromCurrency");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 1)]
        public Amount ToCurrency
        {
            get { return this.toCurrencyField; }
            set
            {
                this.toCurrencyField = value;
                this.RaisePropertyChanged("ToCurrency");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 2)]
        public HotelReference Resort
        {
            get { return this.resortField; }
            set
            {
                this.resortField = value;
                this.RaisePropertyChanged("Resort");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 3)]
        public CurrencyExchangeType ExchangeType
        {
            get { return this.exchangeTypeField; }
            set
            {
                this.exchangeTypeField = value;
                this.RaisePropertyChanged("ExchangeType");
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool ExchangeTypeSpecified
        {
            get { return this.exchangeTypeFieldSpecified; }
            set
            {
                this.exchangeTypeFieldSpecified = value;
                this.RaisePropertyChanged("ExchangeTypeSpecified");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
