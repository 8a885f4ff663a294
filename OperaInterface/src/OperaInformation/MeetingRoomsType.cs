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
    public class MeetingRoomsType : INotifyPropertyChanged
    {
        private MeetingRoomsTypeMeetingRoom[] meetingRoomField;

        private string meetingRoomCountField;

        private string smallestRoomSpaceField;

        private string largestRoomSpaceField;

        private string totalRoomSpaceField;

        private string largestSeatingCapacityField;

        private string secondLargestSeatingCapacityField;

        private string smallestSeatingCapacityField;

        /// <remarks/>
        [XmlElement("MeetingRoom", Order = 0)]
        public MeetingRoomsTypeMeetingRoom[] MeetingRoom
        {
            get { return this.meetingRoomField; }
            set
            {
                this.meetingRoomField = value;
                this.RaisePropertyChanged("MeetingRoom");
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string MeetingRoomCount
        {
            get { return this.meetingRoomCountField; }
            set
            {
                this.meetingRoomCountField = value;
                this.RaisePropertyChanged("MeetingRoomCount");
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string SmallestRoomSpace
        {
            get { return this.smallestRoomSpaceField; }
            set
            {
                this.smallestRoomSpaceField = value;
                this.RaisePropertyChanged("SmallestRoomSpace");
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string LargestRoomSpace
        {
            get { return this.largestRoomSpaceField; }
            set
            {
                this.largestRoomSpaceField = value;
                this.RaisePropertyChanged("LargestRoomSpace");
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string TotalRoomSpace
        {
            get { return this.totalRoomSpaceField; }
            set
            {
                this.totalRoomSpaceField = value;
                this.RaisePropertyChanged("TotalRoomSpace");
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string LargestSeatingCapacity
        {
            get { return this.largestSeatingCapacityField; }
            set
            {
                this.largestSeatingCapacityField = value;
                this.RaisePropertyChanged("LargestSeatingCapacity");
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string SecondLargestSeatingCapacity
        {
            get { return this.secondLargestSeatingCapacityField; }
            set
            {
                this.secondLargestSeatingCapacityField = value;
                this.RaisePropertyChanged("SecondLargestSeatingCapacity");
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string SmallestSeatingCapacity
        {
            get { return this.smallestSeatingCapacityField; }
            set
            {
                this.smallestSeatingCapacityField = value;
                this.RaisePropertyChanged("SmallestSeatingCapacity");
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
