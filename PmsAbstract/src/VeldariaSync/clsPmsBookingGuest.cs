#pragma warning disable 1591

namespace PmsAbstract.VeldariaSync {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsBookingGuest : clsPmsBase {
        
        private clsPmsComment[] pmsCommentsField;
        
        private clsPmsGuestCount[] guestCountsField;
        
        private clsPmsAddress[] pmsAddressesField;
        
        private clsPmsProfile[] pmsProfilesField;
        
        private clsPmsSpecialRequest[] pmsSpecialRequestsField;
        
        private clsPmsBookingPreference[] pmsBookingPreferencesField;
        
        private clsPmsTransport arrivalTransportField;
        
        private clsPmsTransport departureTransportField;
        
        private pmsAgeQualifyingCodeType ageQualifyingCodeField;
        
        private System.DateTime arrivalTimeField;
        
        private System.DateTime departureTimeField;
        
        private System.DateTime inHouseStartDateField;
        
        private System.DateTime inHouseEndDateField;
        
        private string inHouseDurationField;
        
        private string otherAgeQualifyingCodeField;
        
        private int resGuestRPHField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsComment[] PmsComments {
            get {
                return this.pmsCommentsField;
            }
            set {
                this.pmsCommentsField = value;
                this.RaisePropertyChanged("PmsComments");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public clsPmsGuestCount[] GuestCounts {
            get {
                return this.guestCountsField;
            }
            set {
                this.guestCountsField = value;
                this.RaisePropertyChanged("GuestCounts");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public clsPmsAddress[] PmsAddresses {
            get {
                return this.pmsAddressesField;
            }
            set {
                this.pmsAddressesField = value;
                this.RaisePropertyChanged("PmsAddresses");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public clsPmsProfile[] PmsProfiles {
            get {
                return this.pmsProfilesField;
            }
            set {
                this.pmsProfilesField = value;
                this.RaisePropertyChanged("PmsProfiles");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public clsPmsSpecialRequest[] PmsSpecialRequests {
            get {
                return this.pmsSpecialRequestsField;
            }
            set {
                this.pmsSpecialRequestsField = value;
                this.RaisePropertyChanged("PmsSpecialRequests");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        public clsPmsBookingPreference[] PmsBookingPreferences {
            get {
                return this.pmsBookingPreferencesField;
            }
            set {
                this.pmsBookingPreferencesField = value;
                this.RaisePropertyChanged("PmsBookingPreferences");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public clsPmsTransport ArrivalTransport {
            get {
                return this.arrivalTransportField;
            }
            set {
                this.arrivalTransportField = value;
                this.RaisePropertyChanged("ArrivalTransport");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public clsPmsTransport DepartureTransport {
            get {
                return this.departureTransportField;
            }
            set {
                this.departureTransportField = value;
                this.RaisePropertyChanged("DepartureTransport");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public pmsAgeQualifyingCodeType AgeQualifyingCode {
            get {
                return this.ageQualifyingCodeField;
            }
            set {
                this.ageQualifyingCodeField = value;
                this.RaisePropertyChanged("AgeQualifyingCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.DateTime ArrivalTime {
            get {
                return this.arrivalTimeField;
            }
            set {
                this.arrivalTimeField = value;
                this.RaisePropertyChanged("ArrivalTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public System.DateTime DepartureTime {
            get {
                return this.departureTimeField;
            }
            set {
                this.departureTimeField = value;
                this.RaisePropertyChanged("DepartureTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public System.DateTime InHouseStartDate {
            get {
                return this.inHouseStartDateField;
            }
            set {
                this.inHouseStartDateField = value;
                this.RaisePropertyChanged("InHouseStartDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public System.DateTime InHouseEndDate {
            get {
                return this.inHouseEndDateField;
            }
            set {
                this.inHouseEndDateField = value;
                this.RaisePropertyChanged("InHouseEndDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string InHouseDuration {
            get {
                return this.inHouseDurationField;
            }
            set {
                this.inHouseDurationField = value;
                this.RaisePropertyChanged("InHouseDuration");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string OtherAgeQualifyingCode {
            get {
                return this.otherAgeQualifyingCodeField;
            }
            set {
                this.otherAgeQualifyingCodeField = value;
                this.RaisePropertyChanged("OtherAgeQualifyingCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public int ResGuestRPH {
            get {
                return this.resGuestRPHField;
            }
            set {
                this.resGuestRPHField = value;
                this.RaisePropertyChanged("ResGuestRPH");
            }
        }
    }
}

#pragma warning restore 1591
