namespace AppBase.VeldariaSync {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsBookingRoomRateAdditionalBedAmount : clsPmsBase {
        
        private double amountValueField;

        private string amountCurrencyCodeField;

        private pmsAdditionalBedType extraBedTypeField;

        private string otherExtraBedTypeField;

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
        public pmsAdditionalBedType ExtraBedType {
            get {
                return this.extraBedTypeField;
            }
            set {
                this.extraBedTypeField = value;
                this.RaisePropertyChanged("ExtraBedType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string OtherExtraBedType {
            get {
                return this.otherExtraBedTypeField;
            }
            set {
                this.otherExtraBedTypeField = value;
                this.RaisePropertyChanged("OtherExtraBedType");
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
