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
    public class CurrencyConverterResponse : INotifyPropertyChanged
    {
        private GDSResultStatus resultField;

        private Amount toCurrencyAmtField;

        /// <remarks/>
        [XmlElement(Order = 0)]
        public GDSResultStatus Result
        {
            get { return this.resultField; }
            set
            {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 1)]
        public Amount ToCurrencyAmt
        {
            get { return this.toCurrencyAmtField; }
            set
            {
                this.toCurrencyAmtField = value;
                this.RaisePropertyChanged("ToCurrencyAmt");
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
