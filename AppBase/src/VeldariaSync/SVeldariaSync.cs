namespace AppBase.VeldariaSync {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsGuaranteeAccepted : clsPmsBase {
        
        private clsPmsCard guaranteeCreditCardField;
        
        private clsPmsUniqueId guaranteeTravelAgentField;
        
        private clsPmsUniqueId guaranteeCompanyField;
        
        private string agentPhoneField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public clsPmsCard GuaranteeCreditCard {
            get {
                return this.guaranteeCreditCardField;
            }
            set {
                this.guaranteeCreditCardField = value;
                this.RaisePropertyChanged("GuaranteeCreditCard");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public clsPmsUniqueId GuaranteeTravelAgent {
            get {
                return this.guaranteeTravelAgentField;
            }
            set {
                this.guaranteeTravelAgentField = value;
                this.RaisePropertyChanged("GuaranteeTravelAgent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public clsPmsUniqueId GuaranteeCompany {
            get {
                return this.guaranteeCompanyField;
            }
            set {
                this.guaranteeCompanyField = value;
                this.RaisePropertyChanged("GuaranteeCompany");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string AgentPhone {
            get {
                return this.agentPhoneField;
            }
            set {
                this.agentPhoneField = value;
                this.RaisePropertyChanged("AgentPhone");
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsAmenity : clsPmsBase {
        
        private pmsAmenityType amenityTypeField;
        
        private pmsAmenityAvailabilityType amenityAvailabilityTypeField;
        
        private string amenityCodeField;
        
        private string otherFlagField;
        
        private string otherTypeField;
        
        private string[] amenityDescriptionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public pmsAmenityType AmenityType {
            get {
                return this.amenityTypeField;
            }
            set {
                this.amenityTypeField = value;
                this.RaisePropertyChanged("AmenityType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public pmsAmenityAvailabilityType AmenityAvailabilityType {
            get {
                return this.amenityAvailabilityTypeField;
            }
            set {
                this.amenityAvailabilityTypeField = value;
                this.RaisePropertyChanged("AmenityAvailabilityType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AmenityCode {
            get {
                return this.amenityCodeField;
            }
            set {
                this.amenityCodeField = value;
                this.RaisePropertyChanged("AmenityCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string OtherFlag {
            get {
                return this.otherFlagField;
            }
            set {
                this.otherFlagField = value;
                this.RaisePropertyChanged("OtherFlag");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string OtherType {
            get {
                return this.otherTypeField;
            }
            set {
                this.otherTypeField = value;
                this.RaisePropertyChanged("OtherType");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        public string[] AmenityDescription {
            get {
                return this.amenityDescriptionField;
            }
            set {
                this.amenityDescriptionField = value;
                this.RaisePropertyChanged("AmenityDescription");
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsCommission : clsPmsBase {
        
        private decimal percentField;
        
        private double commissionPayableAmountValueField;
        
        private string commissionPayableAmountCurrencyCodeField;
        
        private string commentField;
        
        private string currencyCodeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal Percent {
            get {
                return this.percentField;
            }
            set {
                this.percentField = value;
                this.RaisePropertyChanged("Percent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double CommissionPayableAmountValue {
            get {
                return this.commissionPayableAmountValueField;
            }
            set {
                this.commissionPayableAmountValueField = value;
                this.RaisePropertyChanged("CommissionPayableAmountValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CommissionPayableAmountCurrencyCode {
            get {
                return this.commissionPayableAmountCurrencyCodeField;
            }
            set {
                this.commissionPayableAmountCurrencyCodeField = value;
                this.RaisePropertyChanged("CommissionPayableAmountCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
                this.RaisePropertyChanged("CurrencyCode");
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsDiscount : clsPmsBase {
        
        private double discountAmountField;
        
        private pmsDiscountType discountTypeField;
        
        private string discountReasonField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double DiscountAmount {
            get {
                return this.discountAmountField;
            }
            set {
                this.discountAmountField = value;
                this.RaisePropertyChanged("DiscountAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public pmsDiscountType DiscountType {
            get {
                return this.discountTypeField;
            }
            set {
                this.discountTypeField = value;
                this.RaisePropertyChanged("DiscountType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string DiscountReason {
            get {
                return this.discountReasonField;
            }
            set {
                this.discountReasonField = value;
                this.RaisePropertyChanged("DiscountReason");
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsGdsFlags : clsPmsBase {
        
        private string lateArrivalTimeField;
        
        private string cancellationCodeField;
        
        private string guarCancelFlagField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string LateArrivalTime {
            get {
                return this.lateArrivalTimeField;
            }
            set {
                this.lateArrivalTimeField = value;
                this.RaisePropertyChanged("LateArrivalTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CancellationCode {
            get {
                return this.cancellationCodeField;
            }
            set {
                this.cancellationCodeField = value;
                this.RaisePropertyChanged("CancellationCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string GuarCancelFlag {
            get {
                return this.guarCancelFlagField;
            }
            set {
                this.guarCancelFlagField = value;
                this.RaisePropertyChanged("GuarCancelFlag");
            }
        }
    }
    
}
