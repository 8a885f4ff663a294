namespace OperaInterface.OperaName
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "OperaName.NameServiceSoap")]
    public interface NameServiceSoap
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#RegisterName", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        RegisterNameResponse1 RegisterName(RegisterNameRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#RegisterName", ReplyAction = "*")]
        System.Threading.Tasks.Task<RegisterNameResponse1> RegisterNameAsync(RegisterNameRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchName", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchNameResponse1 FetchName(FetchNameRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchName", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchNameResponse1> FetchNameAsync(FetchNameRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#UpdateName", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        UpdateNameResponse1 UpdateName(UpdateNameRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#UpdateName", ReplyAction = "*")]
        System.Threading.Tasks.Task<UpdateNameResponse1> UpdateNameAsync(UpdateNameRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchAddressList", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchAddressListResponse1 FetchAddressList(FetchAddressListRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchAddressList", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchAddressListResponse1> FetchAddressListAsync(FetchAddressListRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertAddress", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        InsertAddressResponse1 InsertAddress(InsertAddressRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertAddress", ReplyAction = "*")]
        System.Threading.Tasks.Task<InsertAddressResponse1> InsertAddressAsync(InsertAddressRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#UpdateAddress", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        UpdateAddressResponse1 UpdateAddress(UpdateAddressRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#UpdateAddress", ReplyAction = "*")]
        System.Threading.Tasks.Task<UpdateAddressResponse1> UpdateAddressAsync(UpdateAddressRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#DeleteAddress", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        DeleteAddressResponse1 DeleteAddress(DeleteAddressRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#DeleteAddress", ReplyAction = "*")]
        System.Threading.Tasks.Task<DeleteAddressResponse1> DeleteAddressAsync(DeleteAddressRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchPhoneList", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchPhoneListResponse1 FetchPhoneList(FetchPhoneListRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchPhoneList", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchPhoneListResponse1> FetchPhoneListAsync(FetchPhoneListRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertPhone", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        InsertPhoneResponse1 InsertPhone(InsertPhoneRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertPhone", ReplyAction = "*")]
        System.Threading.Tasks.Task<InsertPhoneResponse1> InsertPhoneAsync(InsertPhoneRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#UpdatePhone", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        UpdatePhoneResponse1 UpdatePhone(UpdatePhoneRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#UpdatePhone", ReplyAction = "*")]
        System.Threading.Tasks.Task<UpdatePhoneResponse1> UpdatePhoneAsync(UpdatePhoneRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#DeletePhone", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        DeletePhoneResponse1 DeletePhone(DeletePhoneRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#DeletePhone", ReplyAction = "*")]
        System.Threading.Tasks.Task<DeletePhoneResponse1> DeletePhoneAsync(DeletePhoneRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchEmailList", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchEmailListResponse1 FetchEmailList(FetchEmailListRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchEmailList", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchEmailListResponse1> FetchEmailListAsync(FetchEmailListRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertEmail", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        InsertEmailResponse1 InsertEmail(InsertEmailRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertEmail", ReplyAction = "*")]
        System.Threading.Tasks.Task<InsertEmailResponse1> InsertEmailAsync(InsertEmailRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#UpdateEmail", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        UpdateEmailResponse1 UpdateEmail(UpdateEmailRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#UpdateEmail", ReplyAction = "*")]
        System.Threading.Tasks.Task<UpdateEmailResponse1> UpdateEmailAsync(UpdateEmailRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#DeleteEmail", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        DeleteEmailResponse1 DeleteEmail(DeleteEmailRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#DeleteEmail", ReplyAction = "*")]
        System.Threading.Tasks.Task<DeleteEmailResponse1> DeleteEmailAsync(DeleteEmailRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchCreditCardList", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchCreditCardListResponse1 FetchCreditCardList(FetchCreditCardListRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchCreditCardList", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchCreditCardListResponse1> FetchCreditCardListAsync(FetchCreditCardListRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertCreditCard", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        InsertCreditCardResponse1 InsertCreditCard(InsertCreditCardRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertCreditCard", ReplyAction = "*")]
        System.Threading.Tasks.Task<InsertCreditCardResponse1> InsertCreditCardAsync(InsertCreditCardRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#UpdateCreditCard", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        UpdateCreditCardResponse1 UpdateCreditCard(UpdateCreditCardRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#UpdateCreditCard", ReplyAction = "*")]
        System.Threading.Tasks.Task<UpdateCreditCardResponse1> UpdateCreditCardAsync(UpdateCreditCardRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#DeleteCreditCard", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        DeleteCreditCardResponse1 DeleteCreditCard(DeleteCreditCardRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#DeleteCreditCard", ReplyAction = "*")]
        System.Threading.Tasks.Task<DeleteCreditCardResponse1> DeleteCreditCardAsync(DeleteCreditCardRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#GetPassport", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        GetPassportResponse1 GetPassport(GetPassportRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#GetPassport", ReplyAction = "*")]
        System.Threading.Tasks.Task<GetPassportResponse1> GetPassportAsync(GetPassportRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#UpdatePassport", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        UpdatePassportResponse1 UpdatePassport(UpdatePassportRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#UpdatePassport", ReplyAction = "*")]
        System.Threading.Tasks.Task<UpdatePassportResponse1> UpdatePassportAsync(UpdatePassportRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#DeletePassport", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        DeletePassportResponse1 DeletePassport(DeletePassportRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#DeletePassport", ReplyAction = "*")]
        System.Threading.Tasks.Task<DeletePassportResponse1> DeletePassportAsync(DeletePassportRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchGuestCardList", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchGuestCardListResponse1 FetchGuestCardList(FetchGuestCardListRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchGuestCardList", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchGuestCardListResponse1> FetchGuestCardListAsync(FetchGuestCardListRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertGuestCard", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        InsertGuestCardResponse1 InsertGuestCard(InsertGuestCardRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertGuestCard", ReplyAction = "*")]
        System.Threading.Tasks.Task<InsertGuestCardResponse1> InsertGuestCardAsync(InsertGuestCardRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#UpdateGuestCard", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        UpdateGuestCardResponse1 UpdateGuestCard(UpdateGuestCardRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#UpdateGuestCard", ReplyAction = "*")]
        System.Threading.Tasks.Task<UpdateGuestCardResponse1> UpdateGuestCardAsync(UpdateGuestCardRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#DeleteGuestCard", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        DeleteGuestCardResponse1 DeleteGuestCard(DeleteGuestCardRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#DeleteGuestCard", ReplyAction = "*")]
        System.Threading.Tasks.Task<DeleteGuestCardResponse1> DeleteGuestCardAsync(DeleteGuestCardRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchPreferenceList", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchPreferenceListResponse1 FetchPreferenceList(FetchPreferenceListRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchPreferenceList", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchPreferenceListResponse1> FetchPreferenceListAsync(FetchPreferenceListRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertPreference", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        InsertPreferenceResponse1 InsertPreference(InsertPreferenceRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertPreference", ReplyAction = "*")]
        System.Threading.Tasks.Task<InsertPreferenceResponse1> InsertPreferenceAsync(InsertPreferenceRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#DeletePreference", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        DeletePreferenceResponse1 DeletePreference(DeletePreferenceRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#DeletePreference", ReplyAction = "*")]
        System.Threading.Tasks.Task<DeletePreferenceResponse1> DeletePreferenceAsync(DeletePreferenceRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchCommentList", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchCommentListResponse1 FetchCommentList(FetchCommentListRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchCommentList", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchCommentListResponse1> FetchCommentListAsync(FetchCommentListRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertComment", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        InsertCommentResponse1 InsertComment(InsertCommentRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertComment", ReplyAction = "*")]
        System.Threading.Tasks.Task<InsertCommentResponse1> InsertCommentAsync(InsertCommentRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#UpdateComment", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        UpdateCommentResponse1 UpdateComment(UpdateCommentRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#UpdateComment", ReplyAction = "*")]
        System.Threading.Tasks.Task<UpdateCommentResponse1> UpdateCommentAsync(UpdateCommentRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#DeleteComment", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        DeleteCommentResponse1 DeleteComment(DeleteCommentRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#DeleteComment", ReplyAction = "*")]
        System.Threading.Tasks.Task<DeleteCommentResponse1> DeleteCommentAsync(DeleteCommentRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchPrivacy", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchPrivacyOptionResponse1 FetchPrivacyOption(FetchPrivacyOptionRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchPrivacy", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchPrivacyOptionResponse1> FetchPrivacyOptionAsync(FetchPrivacyOptionRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertUpdatePrivacy", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        InsertUpdatePrivacyOptionResponse1 InsertUpdatePrivacyOption(InsertUpdatePrivacyOptionRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertUpdatePrivacy", ReplyAction = "*")]
        System.Threading.Tasks.Task<InsertUpdatePrivacyOptionResponse1> InsertUpdatePrivacyOptionAsync(InsertUpdatePrivacyOptionRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#DeletePrivacy", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        DeletePrivacyOptionResponse1 DeletePrivacyOption(DeletePrivacyOptionRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#DeletePrivacy", ReplyAction = "*")]
        System.Threading.Tasks.Task<DeletePrivacyOptionResponse1> DeletePrivacyOptionAsync(DeletePrivacyOptionRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#NameLookup", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        NameLookupResponse1 NameLookup(NameLookupRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#NameLookup", ReplyAction = "*")]
        System.Threading.Tasks.Task<NameLookupResponse1> NameLookupAsync(NameLookupRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchNameUDFs", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchNameUDFsResponse1 FetchNameUDFs(FetchNameUDFsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchNameUDFs", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchNameUDFsResponse1> FetchNameUDFsAsync(FetchNameUDFsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertUpdateNameUDFs", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        InsertUpdateNameUDFsResponse1 InsertUpdateNameUDFs(InsertUpdateNameUDFsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertUpdateNameUDFs", ReplyAction = "*")]
        System.Threading.Tasks.Task<InsertUpdateNameUDFsResponse1> InsertUpdateNameUDFsAsync(InsertUpdateNameUDFsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#TravelAgentLookup", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        TravelAgentLookupResponse1 TravelAgentLookup(TravelAgentLookupRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#TravelAgentLookup", ReplyAction = "*")]
        System.Threading.Tasks.Task<TravelAgentLookupResponse1> TravelAgentLookupAsync(TravelAgentLookupRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchProfile", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchProfileResponse1 FetchProfile(FetchProfileRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchProfile", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchProfileResponse1> FetchProfileAsync(FetchProfileRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertClaim", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        InsertClaimResponse1 InsertClaim(InsertClaimRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertClaim", ReplyAction = "*")]
        System.Threading.Tasks.Task<InsertClaimResponse1> InsertClaimAsync(InsertClaimRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchClaimsStatus", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchClaimsStatusResponse1 FetchClaimsStatus(FetchClaimsStatusRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchClaimsStatus", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchClaimsStatusResponse1> FetchClaimsStatusAsync(FetchClaimsStatusRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#UpdateClaim", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        UpdateClaimResponse1 UpdateClaim(UpdateClaimRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#UpdateClaim", ReplyAction = "*")]
        System.Threading.Tasks.Task<UpdateClaimResponse1> UpdateClaimAsync(UpdateClaimRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchSubscription", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchSubscriptionResponse1 FetchSubscription(FetchSubscriptionRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchSubscription", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchSubscriptionResponse1> FetchSubscriptionAsync(FetchSubscriptionRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchProfileBenefits", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchProfileBenefitsResponse1 FetchProfileBenefits(FetchProfileBenefitsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchProfileBenefits", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchProfileBenefitsResponse1> FetchProfileBenefitsAsync(FetchProfileBenefitsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#AssociateBooker", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        AssociateBookerResponse1 AssociateBooker(AssociateBookerRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#AssociateBooker", ReplyAction = "*")]
        System.Threading.Tasks.Task<AssociateBookerResponse1> AssociateBookerAsync(AssociateBookerRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchDocumentList", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        FetchDocumentListResponse1 FetchDocumentList(FetchDocumentListRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#FetchDocumentList", ReplyAction = "*")]
        System.Threading.Tasks.Task<FetchDocumentListResponse1> FetchDocumentListAsync(FetchDocumentListRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertUpdateDocument", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        InsertUpdateDocumentResponse1 InsertUpdateDocument(InsertUpdateDocumentRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#InsertUpdateDocument", ReplyAction = "*")]
        System.Threading.Tasks.Task<InsertUpdateDocumentResponse1> InsertUpdateDocumentAsync(InsertUpdateDocumentRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#DeleteDocument", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Membership))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreditCard))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SystemID))]
        DeleteDocumentResponse1 DeleteDocument(DeleteDocumentRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.micros.com/ows/5.1/Name.wsdl#DeleteDocument", ReplyAction = "*")]
        System.Threading.Tasks.Task<DeleteDocumentResponse1> DeleteDocumentAsync(DeleteDocumentRequest1 request);
    }
}
