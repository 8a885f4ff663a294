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
    [XmlType(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class MeetingRoomsTypeMeetingRoomCode : INotifyPropertyChanged
    {
        private string chargeField;

        private Paragraph[] descriptionField;

        private string codeField;

        /// <remarks/>
        [XmlElement(Order = 0)]
        public string Charge
        {
            get { return this.chargeField; }
            set
            {
                this.chargeField = value;
                this.RaisePropertyChanged("Charge");
            }
        }

        /// <remarks/>
        [XmlElement("Description", Order = 1)]
        public Paragraph[] Description
        {
            get { return this.descriptionField; }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Code
        {
            get { return this.codeField; }
            set
            {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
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
