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
    public class ChainInformationRequest : INotifyPropertyChanged
    {
        private string chainCodeField;

        /// <remarks/>
        [XmlElement(Order = 0)]
        public string ChainCode
        {
            get { return this.chainCodeField; }
            set
            {
                this.chainCodeField = value;
                this.RaisePropertyChanged("ChainCode");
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
