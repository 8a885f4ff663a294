using System.Xml.Serialization;

#pragma warning disable 1591

namespace CMSInterface.OTAService
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelArrangerType : CompanyNameType {

        private bool defaultIndField;

        private TravelArrangerTypeShareSynchInd shareSynchIndField;

        private bool shareSynchIndFieldSpecified;

        private TravelArrangerTypeShareMarketInd shareMarketIndField;

        private bool shareMarketIndFieldSpecified;

        private string travelArrangerType1Field;

        private string rPHField;

        public TravelArrangerType() {
            defaultIndField = false;
        }

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool DefaultInd {
            get {
                return defaultIndField;
            }
            set {
                defaultIndField = value;
                RaisePropertyChanged("DefaultInd");
            }
        }
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelArrangerTypeShareSynchInd ShareSynchInd {
            get {
                return shareSynchIndField;
            }
            set {
                shareSynchIndField = value;
                RaisePropertyChanged("ShareSynchInd");
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareSynchIndSpecified {
            get {
                return shareSynchIndFieldSpecified;
            }
            set {
                shareSynchIndFieldSpecified = value;
                RaisePropertyChanged("ShareSynchIndSpecified");
            }
        }
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelArrangerTypeShareMarketInd ShareMarketInd {
            get {
                return shareMarketIndField;
            }
            set {
                shareMarketIndField = value;
                RaisePropertyChanged("ShareMarketInd");
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareMarketIndSpecified {
            get {
                return shareMarketIndFieldSpecified;
            }
            set {
                shareMarketIndFieldSpecified = value;
                RaisePropertyChanged("ShareMarketIndSpecified");
            }
        }
        
        [global::System.Xml.Serialization.XmlAttributeAttribute("TravelArrangerType")]
        public string TravelArrangerType1 {
            get {
                return travelArrangerType1Field;
            }
            set {
                travelArrangerType1Field = value;
                RaisePropertyChanged("TravelArrangerType1");
            }
        }
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH {
            get {
                return rPHField;
            }
            set {
                rPHField = value;
                RaisePropertyChanged("RPH");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DirectBillTypeCompanyName : CompanyNameType {

        private string contactNameField;

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactName {
            get {
                return contactNameField;
            }
            set {
                contactNameField = value;
                RaisePropertyChanged("ContactName");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AllianceConsortiumTypeAllianceMember : CompanyNameType {

        private string memberCodeField;

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string MemberCode {
            get {
                return memberCodeField;
            }
            set {
                memberCodeField = value;
                RaisePropertyChanged("MemberCode");
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OTA_ReadRQReadRequestsHotelReadRequestUserID : UniqueID_Type {

        private string pinNumberField;

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string PinNumber {
            get {
                return pinNumberField;
            }
            set {
                pinNumberField = value;
                RaisePropertyChanged("PinNumber");
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OTA_CancelRQUniqueID : UniqueID_Type {

        private string reasonField;

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Reason {
            get {
                return reasonField;
            }
            set {
                reasonField = value;
                RaisePropertyChanged("Reason");
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RoomStaysTypeRoomStayReference : UniqueID_Type {

        private System.DateTime dateTimeField;

        private bool dateTimeFieldSpecified;

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DateTime {
            get {
                return dateTimeField;
            }
            set {
                dateTimeField = value;
                RaisePropertyChanged("DateTime");
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeSpecified {
            get {
                return dateTimeFieldSpecified;
            }
            set {
                dateTimeFieldSpecified = value;
                RaisePropertyChanged("DateTimeSpecified");
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OTA_HotelAvailRSRoomStaysRoomStayReference : UniqueID_Type {

        private System.DateTime dateTimeField;

        private bool dateTimeFieldSpecified;

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DateTime {
            get {
                return dateTimeField;
            }
            set {
                dateTimeField = value;
                RaisePropertyChanged("DateTime");
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeSpecified {
            get {
                return dateTimeFieldSpecified;
            }
            set {
                dateTimeFieldSpecified = value;
                RaisePropertyChanged("DateTimeSpecified");
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SourceTypeRequestorID : UniqueID_Type {

        private string messagePasswordField;

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string MessagePassword {
            get {
                return messagePasswordField;
            }
            set {
                messagePasswordField = value;
                RaisePropertyChanged("MessagePassword");
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ArrayOfHotelRoomListTypeGuestGuest : ContactPersonType {
        
        private UniqueID_Type uniqueIDField;

        private HotelRoomListTypeGuestLoyalty[] loyaltyField;

        private HotelRoomListTypeGuestGuaranteePayment[] guaranteePaymentField;
        
        private AdditionalDetailType[] additionalDetailsField;

        private ActionType guestActionField;

        private bool guestActionFieldSpecified;

        private bool printConfoIndField;

        private bool printConfoIndFieldSpecified;

        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UniqueID_Type UniqueID {
            get {
                return uniqueIDField;
            }
            set {
                uniqueIDField = value;
                RaisePropertyChanged("UniqueID");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("Loyalty", Order = 1)]
        public HotelRoomListTypeGuestLoyalty[] Loyalty {
            get {
                return loyaltyField;
            }
            set {
                loyaltyField = value;
                RaisePropertyChanged("Loyalty");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("GuaranteePayment", Order = 2)]
        public HotelRoomListTypeGuestGuaranteePayment[] GuaranteePayment {
            get {
                return guaranteePaymentField;
            }
            set {
                guaranteePaymentField = value;
                RaisePropertyChanged("GuaranteePayment");
            }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Order = 3)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("AdditionalDetail", IsNullable = false)]
        public AdditionalDetailType[] AdditionalDetails {
            get {
                return additionalDetailsField;
            }
            set {
                additionalDetailsField = value;
                RaisePropertyChanged("AdditionalDetails");
            }
        }
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public ActionType GuestAction {
            get {
                return guestActionField;
            }
            set {
                guestActionField = value;
                RaisePropertyChanged("GuestAction");
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuestActionSpecified {
            get {
                return guestActionFieldSpecified;
            }
            set {
                guestActionFieldSpecified = value;
                RaisePropertyChanged("GuestActionSpecified");
            }
        }
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PrintConfoInd {
            get {
                return printConfoIndField;
            }
            set {
                printConfoIndField = value;
                RaisePropertyChanged("PrintConfoInd");
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrintConfoIndSpecified {
            get {
                return printConfoIndFieldSpecified;
            }
            set {
                printConfoIndFieldSpecified = value;
                RaisePropertyChanged("PrintConfoIndSpecified");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HotelRoomListTypeGuestGuaranteePayment : HotelPaymentFormType {

        private HotelRoomListTypeGuestGuaranteePaymentDetailType detailTypeField;

        private bool detailTypeFieldSpecified;

        private HotelRoomListTypeGuestGuaranteePaymentGuaranteeType guaranteeTypeField;

        private bool guaranteeTypeFieldSpecified;

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public HotelRoomListTypeGuestGuaranteePaymentDetailType DetailType {
            get {
                return detailTypeField;
            }
            set {
                detailTypeField = value;
                RaisePropertyChanged("DetailType");
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DetailTypeSpecified {
            get {
                return detailTypeFieldSpecified;
            }
            set {
                detailTypeFieldSpecified = value;
                RaisePropertyChanged("DetailTypeSpecified");
            }
        }
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public HotelRoomListTypeGuestGuaranteePaymentGuaranteeType GuaranteeType {
            get {
                return guaranteeTypeField;
            }
            set {
                guaranteeTypeField = value;
                RaisePropertyChanged("GuaranteeType");
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuaranteeTypeSpecified {
            get {
                return guaranteeTypeFieldSpecified;
            }
            set {
                guaranteeTypeFieldSpecified = value;
                RaisePropertyChanged("GuaranteeTypeSpecified");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(HotelRoomListTypeGuestGuaranteePayment))]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HotelPaymentFormType : PaymentFormType {

        private HotelPaymentFormTypeMasterAccountUsage masterAccountUsageField;

        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HotelPaymentFormTypeMasterAccountUsage MasterAccountUsage {
            get {
                return masterAccountUsageField;
            }
            set {
                masterAccountUsageField = value;
                RaisePropertyChanged("MasterAccountUsage");
            }
        }
    }
}
