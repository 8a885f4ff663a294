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
    [XmlType(Namespace = "http://webservices.micros.com/og/4.3/Common/")]
    public class PhonePhoneData : INotifyPropertyChanged
    {
        private string countryAccessCodeField;

        private string areaCodeField;

        private string phoneNumberField;

        private string extensionField;

        /// <remarks/>
        [XmlAttribute]
        public string countryAccessCode
        {
            get { return this.countryAccessCodeField; }
            set
            {
                this.countryAccessCodeField = value;
                this.RaisePropertyChanged("countryAccessCode");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string areaCode
        {
            get { return this.areaCodeField; }
            set
            {
                this.areaCodeField = value;
                this.RaisePropertyChanged("areaCode");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string phoneNumber
        {
            get { return this.phoneNumberField; }
            set
            {
                this.phoneNumberField = value;
                this.RaisePropertyChanged("phoneNumber");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string extension
        {
            get { return this.extensionField; }
            set
            {
                this.extensionField = value;
                this.RaisePropertyChanged("extension");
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
