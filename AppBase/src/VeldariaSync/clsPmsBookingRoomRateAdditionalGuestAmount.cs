namespace AppBase.VeldariaSync {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsBookingRoomRateAdditionalGuestAmount : clsPmsBase {
        
        private double amountValueField;

        private string amountCurrencyCodeField;

        private pmsAgeQualifyingCodeType extraGuestTypeField;

        private string otherExtraGuestTypeField;

        private int quantityField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double AmountValue {
            get {
                return this.amountValueField;
            }
            set {
                this.amountValueField = value;
                this.RaisePropertyChanged("AmountValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string AmountCurrencyCode {
            get {
                return this.amountCurrencyCodeField;
            }
            set {
                this.amountCurrencyCodeField = value;
                this.RaisePropertyChanged("AmountCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public pmsAgeQualifyingCodeType ExtraGuestType {
            get {
                return this.extraGuestTypeField;
            }
            set {
                this.extraGuestTypeField = value;
                this.RaisePropertyChanged("ExtraGuestType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string OtherExtraGuestType {
            get {
                return this.otherExtraGuestTypeField;
            }
            set {
                this.otherExtraGuestTypeField = value;
                this.RaisePropertyChanged("OtherExtraGuestType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
    }
}
