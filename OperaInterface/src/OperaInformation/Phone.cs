using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace OperaInterface.OperaInformation
{
    /// <remarks/>
    [XmlInclude(typeof(NamePhone))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.micros.com/og/4.3/Common/")]
    public class Phone : INotifyPropertyChanged
    {
        private object itemField;

        private string phoneTypeField;

        private string phoneRoleField;

        private bool primaryPhoneField;

        private bool primaryPhoneFieldSpecified;

        /// <remarks/>
        [XmlElement("PhoneData", typeof(PhonePhoneData), Order = 0)]
        [XmlElement("PhoneNumber", typeof(string), Order = 0)]
        public object Item
        {
            get { return this.itemField; }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string phoneType
        {
            get { return this.phoneTypeField; }
            set
            {
                this.phoneTypeField = value;
                this.RaisePropertyChanged("phoneType");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string phoneRole
        {
            get { return this.phoneRoleField; }
            set
            {
                this.phoneRoleField = value;
                this.RaisePropertyChanged("phoneRole");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public bool primaryPhone
        {
            get { return this.primaryPhoneField; }
            set
            {
                this.primaryPhoneField = value;
                this.RaisePropertyChanged("primaryPhone");
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool primaryPhoneSpecified
        {
            get { return this.primaryPhoneFieldSpecified; }
            set
            {
                this.primaryPhoneFieldSpecified = value;
                this.RaisePropertyChanged("primaryPhoneSpecified");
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
