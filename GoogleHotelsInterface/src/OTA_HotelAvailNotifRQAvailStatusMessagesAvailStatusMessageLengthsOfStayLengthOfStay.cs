// XmlSerializer class, laid out as xsd.exe lays out its classes.
namespace GoogleHotelsInterface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    public partial class OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessageLengthsOfStayLengthOfStay {
        
        /// <summary>
        /// An int cannot be null, so Time alone cannot show absence; it is written as the Time
        /// attribute only when TimeSpecified is true.
        /// </summary>
        private int timeField;
        
        /// <summary>
        /// XmlSerializer reads this flag by its name pattern: false suppresses Time on output, and
        /// on input it becomes true when a Time attribute is present. Example: Time = 3 with the
        /// flag false writes no Time attribute; setting it true writes Time="3".
        /// </summary>
        private bool timeFieldSpecified;
        
        /// <summary>
        /// TimeUnit and MinMaxMessageType are plain strings written as given; null leaves the
        /// attribute out.
        /// </summary>
        private string timeUnitField;
        
        private string minMaxMessageTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeSpecified {
            get {
                return this.timeFieldSpecified;
            }
            set {
                this.timeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeUnit {
            get {
                return this.timeUnitField;
            }
            set {
                this.timeUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MinMaxMessageType {
            get {
                return this.minMaxMessageTypeField;
            }
            set {
                this.minMaxMessageTypeField = value;
            }
        }
    }
}
