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
    public class MeetingRoomsTypeMeetingRoom : INotifyPropertyChanged
    {
        private MeetingRoomsTypeMeetingRoomCode[] codesField;

        private Paragraph descriptionField;

        private bool irregularField;

        private bool irregularFieldSpecified;

        private string propertySystemNameField;

        private string roomNameField;

        private string sortField;

        private string meetingRoomCapacityField;

        /// <remarks/>
        [XmlArray(Order = 0)]
        [XmlArrayItem("Code", IsNullable = false)]
        public MeetingRoomsTypeMeetingRoomCode[] Codes
        {
            get { return this.codesField; }
            set
            {
                this.codesField = value;
                this.RaisePropertyChanged("Codes");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 1)]
        public Paragraph Description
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
        public bool Irregular
        {
            get { return this.irregularField; }
            set
            {
                this.irregularField = value;
                this.RaisePropertyChanged("Irregular");
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool IrregularSpecified
        {
            get { return this.irregularFieldSpecified; }
            set
            {
                this.irregularFieldSpecified = value;
                this.RaisePropertyChanged("IrregularSpecified");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string PropertySystemName
        {
            get { return this.propertySystemNameField; }
            set
            {
                this.propertySystemNameField = value;
                this.RaisePropertyChanged("PropertySystemName");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string RoomName
        {
            get { return this.roomNameField; }
            set
            {
                this.roomNameField = value;
                this.RaisePropertyChanged("RoomName");
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string Sort
        {
            get { return this.sortField; }
            set
            {
                this.sortField = value;
                this.RaisePropertyChanged("Sort");
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string MeetingRoomCapacity
        {
            get { return this.meetingRoomCapacityField; }
            set
            {
                this.meetingRoomCapacityField = value;
                this.RaisePropertyChanged("MeetingRoomCapacity");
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
