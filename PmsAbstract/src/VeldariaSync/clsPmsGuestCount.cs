#pragma warning disable 1591

namespace PmsAbstract.VeldariaSync {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsGuestCount : clsPmsBase {
        
        private int ageField;
        
        private pmsAgeQualifyingCodeType ageQualifyingCodeField;
        
        private string otherAgeQualifyingCodeField;
        
        private int countField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Age {
            get {
                return this.ageField;
            }
            set {
                this.ageField = value;
                this.RaisePropertyChanged("Age");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public pmsAgeQualifyingCodeType AgeQualifyingCode {
            get {
                return this.ageQualifyingCodeField;
            }
            set {
                this.ageQualifyingCodeField = value;
                this.RaisePropertyChanged("AgeQualifyingCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string OtherAgeQualifyingCode {
            get {
                return this.otherAgeQualifyingCodeField;
            }
            set {
                this.otherAgeQualifyingCodeField = value;
                this.RaisePropertyChanged("OtherAgeQualifyingCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
                this.RaisePropertyChanged("Count");
            }
        }
    }
}

#pragma warning restore 1591
