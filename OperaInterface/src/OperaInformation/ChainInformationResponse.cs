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
    public class ChainInformationResponse : INotifyPropertyChanged
    {
        private GDSResultStatus resultField;

        private ChainInfo chainInformationField;

        private XmlSerializerNamespaces xsnField;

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
        public ChainInfo ChainInformation
        {
            get { return this.chainInformationField; }
            set
            {
                this.chainInformationField = value;
                this.RaisePropertyChanged("ChainInformation");
            }
        }

        /// <remarks/>
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces xsn
        {
            get { return this.xsnField; }
            set
            {
                this.xsnField = value;
                this.RaisePropertyChanged("xsn");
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
