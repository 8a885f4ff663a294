namespace AppBase.VeldariaSync {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsShareReservation : clsPmsBase {
        
        private clsPmsUniqueId[] uniqueIDsField;
        
        private clsPmsGuestCount[] guestCountsField;
        
        private clsPmsProfile profileField;
        
        private clsPmsGuarantee reservationGuaranteeField;
        
        private string primaryField;
        
        private yesUnknownNoType guestCountsIsPerRoomField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public clsPmsUniqueId[] UniqueIDs {
            get {
                return this.uniqueIDsField;
            }
            set {
                this.uniqueIDsField = value;
                RaisePropertyChanged("UniqueIDs");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public clsPmsGuestCount[] GuestCounts {
            get {
                return this.guestCountsField;
            }
            set {
                this.guestCountsField = value;
                RaisePropertyChanged("GuestCounts");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public clsPmsProfile Profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
                RaisePropertyChanged("Profile");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public clsPmsGuarantee ReservationGuarantee {
            get {
                return this.reservationGuaranteeField;
            }
            set {
                this.reservationGuaranteeField = value;
                RaisePropertyChanged("ReservationGuarantee");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                RaisePropertyChanged("Primary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public yesUnknownNoType GuestCountsIsPerRoom {
            get {
                return this.guestCountsIsPerRoomField;
            }
            set {
                this.guestCountsIsPerRoomField = value;
                RaisePropertyChanged("GuestCountsIsPerRoom");
            }
        }
    }
}
