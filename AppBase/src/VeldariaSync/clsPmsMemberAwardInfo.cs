namespace AppBase.VeldariaSync {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsMemberAwardInfo : clsPmsBase {
        
        private long membershipIdField;
        
        private string awardTypeField;
        
        private double pointsUsedForReservationField;
        
        private string redemRateCodeField;
        
        private System.DateTime stayDateStartField;
        
        private System.DateTime stayDateEndField;
        
        private string stayDateDurationField;
        
        private string overridePenaltyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long MembershipId {
            get {
                return this.membershipIdField;
            }
            set {
                this.membershipIdField = value;
                RaisePropertyChanged("MembershipId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string AwardType {
            get {
                return this.awardTypeField;
            }
            set {
                this.awardTypeField = value;
                RaisePropertyChanged("AwardType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double PointsUsedForReservation {
            get {
                return this.pointsUsedForReservationField;
            }
            set {
                this.pointsUsedForReservationField = value;
                RaisePropertyChanged("PointsUsedForReservation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string RedemRateCode {
            get {
                return this.redemRateCodeField;
            }
            set {
                this.redemRateCodeField = value;
                RaisePropertyChanged("RedemRateCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime StayDateStart {
            get {
                return this.stayDateStartField;
            }
            set {
                this.stayDateStartField = value;
                RaisePropertyChanged("StayDateStart");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime StayDateEnd {
            get {
                return this.stayDateEndField;
            }
            set {
                this.stayDateEndField = value;
                RaisePropertyChanged("StayDateEnd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string StayDateDuration {
            get {
                return this.stayDateDurationField;
            }
            set {
                this.stayDateDurationField = value;
                RaisePropertyChanged("StayDateDuration");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string OverridePenalty {
            get {
                return this.overridePenaltyField;
            }
            set {
                this.overridePenaltyField = value;
                RaisePropertyChanged("OverridePenalty");
            }
        }
    }
}
