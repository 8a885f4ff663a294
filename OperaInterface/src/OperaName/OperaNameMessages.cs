#pragma warning disable 1591

namespace OperaInterface.OperaName {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AssociateBookerRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public AssociateBookerRequest AssociateBookerRequest;
        
        public AssociateBookerRequest1() {
        }
        
        public AssociateBookerRequest1(OGHeader OGHeader, AssociateBookerRequest AssociateBookerRequest) {
            this.OGHeader = OGHeader;
            this.AssociateBookerRequest = AssociateBookerRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AssociateBookerResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public AssociateBookerResponse AssociateBookerResponse;
        
        public AssociateBookerResponse1() {
        }
        
        public AssociateBookerResponse1(OGHeader OGHeader, AssociateBookerResponse AssociateBookerResponse) {
            this.OGHeader = OGHeader;
            this.AssociateBookerResponse = AssociateBookerResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteAddressRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public DeleteAddressRequest DeleteAddressRequest;
        
        public DeleteAddressRequest1() {
        }
        
        public DeleteAddressRequest1(OGHeader OGHeader, DeleteAddressRequest DeleteAddressRequest) {
            this.OGHeader = OGHeader;
            this.DeleteAddressRequest = DeleteAddressRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteAddressResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public DeleteAddressResponse DeleteAddressResponse;
        
        public DeleteAddressResponse1() {
        }
        
        public DeleteAddressResponse1(OGHeader OGHeader, DeleteAddressResponse DeleteAddressResponse) {
            this.OGHeader = OGHeader;
            this.DeleteAddressResponse = DeleteAddressResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteCommentRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public DeleteCommentRequest DeleteCommentRequest;
        
        public DeleteCommentRequest1() {
        }
        
        public DeleteCommentRequest1(OGHeader OGHeader, DeleteCommentRequest DeleteCommentRequest) {
            this.OGHeader = OGHeader;
            this.DeleteCommentRequest = DeleteCommentRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteCommentResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public DeleteCommentResponse DeleteCommentResponse;
        
        public DeleteCommentResponse1() {
        }
        
        public DeleteCommentResponse1(OGHeader OGHeader, DeleteCommentResponse DeleteCommentResponse) {
            this.OGHeader = OGHeader;
            this.DeleteCommentResponse = DeleteCommentResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteCreditCardRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public DeleteCreditCardRequest DeleteCreditCardRequest;
        
        public DeleteCreditCardRequest1() {
        }
        
        public DeleteCreditCardRequest1(OGHeader OGHeader, DeleteCreditCardRequest DeleteCreditCardRequest) {
            this.OGHeader = OGHeader;
            this.DeleteCreditCardRequest = DeleteCreditCardRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteCreditCardResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public DeleteCreditCardResponse DeleteCreditCardResponse;
        
        public DeleteCreditCardResponse1() {
        }
        
        public DeleteCreditCardResponse1(OGHeader OGHeader, DeleteCreditCardResponse DeleteCreditCardResponse) {
            this.OGHeader = OGHeader;
            this.DeleteCreditCardResponse = DeleteCreditCardResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteDocumentRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public DeleteDocumentRequest DeleteDocumentRequest;
        
        public DeleteDocumentRequest1() {
        }
        
        public DeleteDocumentRequest1(OGHeader OGHeader, DeleteDocumentRequest DeleteDocumentRequest) {
            this.OGHeader = OGHeader;
            this.DeleteDocumentRequest = DeleteDocumentRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteDocumentResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public DeleteDocumentResponse DeleteDocumentResponse;
        
        public DeleteDocumentResponse1() {
        }
        
        public DeleteDocumentResponse1(OGHeader OGHeader, DeleteDocumentResponse DeleteDocumentResponse) {
            this.OGHeader = OGHeader;
            this.DeleteDocumentResponse = DeleteDocumentResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteEmailRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public DeleteEmailRequest DeleteEmailRequest;
        
        public DeleteEmailRequest1() {
        }
        
        public DeleteEmailRequest1(OGHeader OGHeader, DeleteEmailRequest DeleteEmailRequest) {
            this.OGHeader = OGHeader;
            this.DeleteEmailRequest = DeleteEmailRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteEmailResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public DeleteEmailResponse DeleteEmailResponse;
        
        public DeleteEmailResponse1() {
        }
        
        public DeleteEmailResponse1(OGHeader OGHeader, DeleteEmailResponse DeleteEmailResponse) {
            this.OGHeader = OGHeader;
            this.DeleteEmailResponse = DeleteEmailResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteGuestCardRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public DeleteGuestCardRequest DeleteGuestCardRequest;
        
        public DeleteGuestCardRequest1() {
        }
        
        public DeleteGuestCardRequest1(OGHeader OGHeader, DeleteGuestCardRequest DeleteGuestCardRequest) {
            this.OGHeader = OGHeader;
            this.DeleteGuestCardRequest = DeleteGuestCardRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteGuestCardResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public DeleteGuestCardResponse DeleteGuestCardResponse;
        
        public DeleteGuestCardResponse1() {
        }
        
        public DeleteGuestCardResponse1(OGHeader OGHeader, DeleteGuestCardResponse DeleteGuestCardResponse) {
            this.OGHeader = OGHeader;
            this.DeleteGuestCardResponse = DeleteGuestCardResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeletePassportRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public DeletePassportRequest DeletePassportRequest;
        
        public DeletePassportRequest1() {
        }
        
        public DeletePassportRequest1(OGHeader OGHeader, DeletePassportRequest DeletePassportRequest) {
            this.OGHeader = OGHeader;
            this.DeletePassportRequest = DeletePassportRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeletePassportResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public DeletePassportResponse DeletePassportResponse;
        
        public DeletePassportResponse1() {
        }
        
        public DeletePassportResponse1(OGHeader OGHeader, DeletePassportResponse DeletePassportResponse) {
            this.OGHeader = OGHeader;
            this.DeletePassportResponse = DeletePassportResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeletePhoneRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public DeletePhoneRequest DeletePhoneRequest;
        
        public DeletePhoneRequest1() {
        }
        
        public DeletePhoneRequest1(OGHeader OGHeader, DeletePhoneRequest DeletePhoneRequest) {
            this.OGHeader = OGHeader;
            this.DeletePhoneRequest = DeletePhoneRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeletePhoneResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public DeletePhoneResponse DeletePhoneResponse;
        
        public DeletePhoneResponse1() {
        }
        
        public DeletePhoneResponse1(OGHeader OGHeader, DeletePhoneResponse DeletePhoneResponse) {
            this.OGHeader = OGHeader;
            this.DeletePhoneResponse = DeletePhoneResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeletePreferenceRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public DeletePreferenceRequest DeletePreferenceRequest;
        
        public DeletePreferenceRequest1() {
        }
        
        public DeletePreferenceRequest1(OGHeader OGHeader, DeletePreferenceRequest DeletePreferenceRequest) {
            this.OGHeader = OGHeader;
            this.DeletePreferenceRequest = DeletePreferenceRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeletePreferenceResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public DeletePreferenceResponse DeletePreferenceResponse;
        
        public DeletePreferenceResponse1() {
        }
        
        public DeletePreferenceResponse1(OGHeader OGHeader, DeletePreferenceResponse DeletePreferenceResponse) {
            this.OGHeader = OGHeader;
            this.DeletePreferenceResponse = DeletePreferenceResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeletePrivacyOptionRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public DeletePrivacyOptionRequest DeletePrivacyOptionRequest;
        
        public DeletePrivacyOptionRequest1() {
        }
        
        public DeletePrivacyOptionRequest1(OGHeader OGHeader, DeletePrivacyOptionRequest DeletePrivacyOptionRequest) {
            this.OGHeader = OGHeader;
            this.DeletePrivacyOptionRequest = DeletePrivacyOptionRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeletePrivacyOptionResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public DeletePrivacyOptionResponse DeletePrivacyOptionResponse;
        
        public DeletePrivacyOptionResponse1() {
        }
        
        public DeletePrivacyOptionResponse1(OGHeader OGHeader, DeletePrivacyOptionResponse DeletePrivacyOptionResponse) {
            this.OGHeader = OGHeader;
            this.DeletePrivacyOptionResponse = DeletePrivacyOptionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchAddressListRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchAddressListRequest FetchAddressListRequest;
        
        public FetchAddressListRequest1() {
        }
        
        public FetchAddressListRequest1(OGHeader OGHeader, FetchAddressListRequest FetchAddressListRequest) {
            this.OGHeader = OGHeader;
            this.FetchAddressListRequest = FetchAddressListRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchAddressListResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchAddressListResponse FetchAddressListResponse;
        
        public FetchAddressListResponse1() {
        }
        
        public FetchAddressListResponse1(OGHeader OGHeader, FetchAddressListResponse FetchAddressListResponse) {
            this.OGHeader = OGHeader;
            this.FetchAddressListResponse = FetchAddressListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchClaimsStatusRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchClaimsStatusRequest FetchClaimsStatusRequest;
        
        public FetchClaimsStatusRequest1() {
        }
        
        public FetchClaimsStatusRequest1(OGHeader OGHeader, FetchClaimsStatusRequest FetchClaimsStatusRequest) {
            this.OGHeader = OGHeader;
            this.FetchClaimsStatusRequest = FetchClaimsStatusRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchClaimsStatusResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchClaimsStatusResponse FetchClaimsStatusResponse;
        
        public FetchClaimsStatusResponse1() {
        }
        
        public FetchClaimsStatusResponse1(OGHeader OGHeader, FetchClaimsStatusResponse FetchClaimsStatusResponse) {
            this.OGHeader = OGHeader;
            this.FetchClaimsStatusResponse = FetchClaimsStatusResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchCommentListRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchCommentListRequest FetchCommentListRequest;
        
        public FetchCommentListRequest1() {
        }
        
        public FetchCommentListRequest1(OGHeader OGHeader, FetchCommentListRequest FetchCommentListRequest) {
            this.OGHeader = OGHeader;
            this.FetchCommentListRequest = FetchCommentListRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchCommentListResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchCommentListResponse FetchCommentListResponse;
        
        public FetchCommentListResponse1() {
        }
        
        public FetchCommentListResponse1(OGHeader OGHeader, FetchCommentListResponse FetchCommentListResponse) {
            this.OGHeader = OGHeader;
            this.FetchCommentListResponse = FetchCommentListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchCreditCardListRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchCreditCardListRequest FetchCreditCardListRequest;
        
        public FetchCreditCardListRequest1() {
        }
        
        public FetchCreditCardListRequest1(OGHeader OGHeader, FetchCreditCardListRequest FetchCreditCardListRequest) {
            this.OGHeader = OGHeader;
            this.FetchCreditCardListRequest = FetchCreditCardListRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchCreditCardListResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchCreditCardListResponse FetchCreditCardListResponse;
        
        public FetchCreditCardListResponse1() {
        }
        
        public FetchCreditCardListResponse1(OGHeader OGHeader, FetchCreditCardListResponse FetchCreditCardListResponse) {
            this.OGHeader = OGHeader;
            this.FetchCreditCardListResponse = FetchCreditCardListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchDocumentListRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchDocumentListRequest FetchDocumentListRequest;
        
        public FetchDocumentListRequest1() {
        }
        
        public FetchDocumentListRequest1(OGHeader OGHeader, FetchDocumentListRequest FetchDocumentListRequest) {
            this.OGHeader = OGHeader;
            this.FetchDocumentListRequest = FetchDocumentListRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchDocumentListResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchDocumentListResponse FetchDocumentListResponse;
        
        public FetchDocumentListResponse1() {
        }
        
        public FetchDocumentListResponse1(OGHeader OGHeader, FetchDocumentListResponse FetchDocumentListResponse) {
            this.OGHeader = OGHeader;
            this.FetchDocumentListResponse = FetchDocumentListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchEmailListRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchEmailListRequest FetchEmailListRequest;
        
        public FetchEmailListRequest1() {
        }
        
        public FetchEmailListRequest1(OGHeader OGHeader, FetchEmailListRequest FetchEmailListRequest) {
            this.OGHeader = OGHeader;
            this.FetchEmailListRequest = FetchEmailListRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchEmailListResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchEmailListResponse FetchEmailListResponse;
        
        public FetchEmailListResponse1() {
        }
        
        public FetchEmailListResponse1(OGHeader OGHeader, FetchEmailListResponse FetchEmailListResponse) {
            this.OGHeader = OGHeader;
            this.FetchEmailListResponse = FetchEmailListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchGuestCardListRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchGuestCardListRequest FetchGuestCardListRequest;
        
        public FetchGuestCardListRequest1() {
        }
        
        public FetchGuestCardListRequest1(OGHeader OGHeader, FetchGuestCardListRequest FetchGuestCardListRequest) {
            this.OGHeader = OGHeader;
            this.FetchGuestCardListRequest = FetchGuestCardListRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchGuestCardListResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchGuestCardListResponse FetchGuestCardListResponse;
        
        public FetchGuestCardListResponse1() {
        }
        
        public FetchGuestCardListResponse1(OGHeader OGHeader, FetchGuestCardListResponse FetchGuestCardListResponse) {
            this.OGHeader = OGHeader;
            this.FetchGuestCardListResponse = FetchGuestCardListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchNameRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchNameRequest FetchNameRequest;
        
        public FetchNameRequest1() {
        }
        
        public FetchNameRequest1(OGHeader OGHeader, FetchNameRequest FetchNameRequest) {
            this.OGHeader = OGHeader;
            this.FetchNameRequest = FetchNameRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchNameResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchNameResponse FetchNameResponse;
        
        public FetchNameResponse1() {
        }
        
        public FetchNameResponse1(OGHeader OGHeader, FetchNameResponse FetchNameResponse) {
            this.OGHeader = OGHeader;
            this.FetchNameResponse = FetchNameResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchNameUDFsRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchNameUDFsRequest FetchNameUDFsRequest;
        
        public FetchNameUDFsRequest1() {
        }
        
        public FetchNameUDFsRequest1(OGHeader OGHeader, FetchNameUDFsRequest FetchNameUDFsRequest) {
            this.OGHeader = OGHeader;
            this.FetchNameUDFsRequest = FetchNameUDFsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchNameUDFsResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchNameUDFsResponse FetchNameUDFsResponse;
        
        public FetchNameUDFsResponse1() {
        }
        
        public FetchNameUDFsResponse1(OGHeader OGHeader, FetchNameUDFsResponse FetchNameUDFsResponse) {
            this.OGHeader = OGHeader;
            this.FetchNameUDFsResponse = FetchNameUDFsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchPhoneListRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchPhoneListRequest FetchPhoneListRequest;
        
        public FetchPhoneListRequest1() {
        }
        
        public FetchPhoneListRequest1(OGHeader OGHeader, FetchPhoneListRequest FetchPhoneListRequest) {
            this.OGHeader = OGHeader;
            this.FetchPhoneListRequest = FetchPhoneListRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchPhoneListResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchPhoneListResponse FetchPhoneListResponse;
        
        public FetchPhoneListResponse1() {
        }
        
        public FetchPhoneListResponse1(OGHeader OGHeader, FetchPhoneListResponse FetchPhoneListResponse) {
            this.OGHeader = OGHeader;
            this.FetchPhoneListResponse = FetchPhoneListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchPreferenceListRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchPreferenceListRequest FetchPreferenceListRequest;
        
        public FetchPreferenceListRequest1() {
        }
        
        public FetchPreferenceListRequest1(OGHeader OGHeader, FetchPreferenceListRequest FetchPreferenceListRequest) {
            this.OGHeader = OGHeader;
            this.FetchPreferenceListRequest = FetchPreferenceListRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchPreferenceListResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchPreferenceListResponse FetchPreferenceListResponse;
        
        public FetchPreferenceListResponse1() {
        }
        
        public FetchPreferenceListResponse1(OGHeader OGHeader, FetchPreferenceListResponse FetchPreferenceListResponse) {
            this.OGHeader = OGHeader;
            this.FetchPreferenceListResponse = FetchPreferenceListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchPrivacyOptionRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchPrivacyOptionRequest FetchPrivacyOptionRequest;
        
        public FetchPrivacyOptionRequest1() {
        }
        
        public FetchPrivacyOptionRequest1(OGHeader OGHeader, FetchPrivacyOptionRequest FetchPrivacyOptionRequest) {
            this.OGHeader = OGHeader;
            this.FetchPrivacyOptionRequest = FetchPrivacyOptionRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchPrivacyOptionResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchPrivacyOptionResponse FetchPrivacyOptionResponse;
        
        public FetchPrivacyOptionResponse1() {
        }
        
        public FetchPrivacyOptionResponse1(OGHeader OGHeader, FetchPrivacyOptionResponse FetchPrivacyOptionResponse) {
            this.OGHeader = OGHeader;
            this.FetchPrivacyOptionResponse = FetchPrivacyOptionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchProfileBenefitsRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchProfileBenefitsRequest FetchProfileBenefitsRequest;
        
        public FetchProfileBenefitsRequest1() {
        }
        
        public FetchProfileBenefitsRequest1(OGHeader OGHeader, FetchProfileBenefitsRequest FetchProfileBenefitsRequest) {
            this.OGHeader = OGHeader;
            this.FetchProfileBenefitsRequest = FetchProfileBenefitsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchProfileBenefitsResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchProfileBenefitsResponse FetchProfileBenefitsResponse;
        
        public FetchProfileBenefitsResponse1() {
        }
        
        public FetchProfileBenefitsResponse1(OGHeader OGHeader, FetchProfileBenefitsResponse FetchProfileBenefitsResponse) {
            this.OGHeader = OGHeader;
            this.FetchProfileBenefitsResponse = FetchProfileBenefitsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchProfileRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchProfileRequest FetchProfileRequest;
        
        public FetchProfileRequest1() {
        }
        
        public FetchProfileRequest1(OGHeader OGHeader, FetchProfileRequest FetchProfileRequest) {
            this.OGHeader = OGHeader;
            this.FetchProfileRequest = FetchProfileRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchProfileResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchProfileResponse FetchProfileResponse;
        
        public FetchProfileResponse1() {
        }
        
        public FetchProfileResponse1(OGHeader OGHeader, FetchProfileResponse FetchProfileResponse) {
            this.OGHeader = OGHeader;
            this.FetchProfileResponse = FetchProfileResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchSubscriptionRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchSubscriptionRequest FetchSubscriptionRequest;
        
        public FetchSubscriptionRequest1() {
        }
        
        public FetchSubscriptionRequest1(OGHeader OGHeader, FetchSubscriptionRequest FetchSubscriptionRequest) {
            this.OGHeader = OGHeader;
            this.FetchSubscriptionRequest = FetchSubscriptionRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchSubscriptionResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public FetchSubscriptionResponse FetchSubscriptionResponse;
        
        public FetchSubscriptionResponse1() {
        }
        
        public FetchSubscriptionResponse1(OGHeader OGHeader, FetchSubscriptionResponse FetchSubscriptionResponse) {
            this.OGHeader = OGHeader;
            this.FetchSubscriptionResponse = FetchSubscriptionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetPassportRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public GetPassportRequest GetPassportRequest;
        
        public GetPassportRequest1() {
        }
        
        public GetPassportRequest1(OGHeader OGHeader, GetPassportRequest GetPassportRequest) {
            this.OGHeader = OGHeader;
            this.GetPassportRequest = GetPassportRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetPassportResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public GetPassportResponse GetPassportResponse;
        
        public GetPassportResponse1() {
        }
        
        public GetPassportResponse1(OGHeader OGHeader, GetPassportResponse GetPassportResponse) {
            this.OGHeader = OGHeader;
            this.GetPassportResponse = GetPassportResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertAddressRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertAddressRequest InsertAddressRequest;
        
        public InsertAddressRequest1() {
        }
        
        public InsertAddressRequest1(OGHeader OGHeader, InsertAddressRequest InsertAddressRequest) {
            this.OGHeader = OGHeader;
            this.InsertAddressRequest = InsertAddressRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertAddressResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertAddressResponse InsertAddressResponse;
        
        public InsertAddressResponse1() {
        }
        
        public InsertAddressResponse1(OGHeader OGHeader, InsertAddressResponse InsertAddressResponse) {
            this.OGHeader = OGHeader;
            this.InsertAddressResponse = InsertAddressResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertClaimRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertClaimRequest InsertClaimRequest;
        
        public InsertClaimRequest1() {
        }
        
        public InsertClaimRequest1(OGHeader OGHeader, InsertClaimRequest InsertClaimRequest) {
            this.OGHeader = OGHeader;
            this.InsertClaimRequest = InsertClaimRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertClaimResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertClaimResponse InsertClaimResponse;
        
        public InsertClaimResponse1() {
        }
        
        public InsertClaimResponse1(OGHeader OGHeader, InsertClaimResponse InsertClaimResponse) {
            this.OGHeader = OGHeader;
            this.InsertClaimResponse = InsertClaimResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertCommentRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertCommentRequest InsertCommentRequest;
        
        public InsertCommentRequest1() {
        }
        
        public InsertCommentRequest1(OGHeader OGHeader, InsertCommentRequest InsertCommentRequest) {
            this.OGHeader = OGHeader;
            this.InsertCommentRequest = InsertCommentRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertCommentResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertCommentResponse InsertCommentResponse;
        
        public InsertCommentResponse1() {
        }
        
        public InsertCommentResponse1(OGHeader OGHeader, InsertCommentResponse InsertCommentResponse) {
            this.OGHeader = OGHeader;
            this.InsertCommentResponse = InsertCommentResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertCreditCardRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertCreditCardRequest InsertCreditCardRequest;
        
        public InsertCreditCardRequest1() {
        }
        
        public InsertCreditCardRequest1(OGHeader OGHeader, InsertCreditCardRequest InsertCreditCardRequest) {
            this.OGHeader = OGHeader;
            this.InsertCreditCardRequest = InsertCreditCardRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertCreditCardResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertCreditCardResponse InsertCreditCardResponse;
        
        public InsertCreditCardResponse1() {
        }
        
        public InsertCreditCardResponse1(OGHeader OGHeader, InsertCreditCardResponse InsertCreditCardResponse) {
            this.OGHeader = OGHeader;
            this.InsertCreditCardResponse = InsertCreditCardResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertEmailRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertEmailRequest InsertEmailRequest;
        
        public InsertEmailRequest1() {
        }
        
        public InsertEmailRequest1(OGHeader OGHeader, InsertEmailRequest InsertEmailRequest) {
            this.OGHeader = OGHeader;
            this.InsertEmailRequest = InsertEmailRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertEmailResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertEmailResponse InsertEmailResponse;
        
        public InsertEmailResponse1() {
        }
        
        public InsertEmailResponse1(OGHeader OGHeader, InsertEmailResponse InsertEmailResponse) {
            this.OGHeader = OGHeader;
            this.InsertEmailResponse = InsertEmailResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertGuestCardRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertGuestCardRequest InsertGuestCardRequest;
        
        public InsertGuestCardRequest1() {
        }
        
        public InsertGuestCardRequest1(OGHeader OGHeader, InsertGuestCardRequest InsertGuestCardRequest) {
            this.OGHeader = OGHeader;
            this.InsertGuestCardRequest = InsertGuestCardRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertGuestCardResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertGuestCardResponse InsertGuestCardResponse;
        
        public InsertGuestCardResponse1() {
        }
        
        public InsertGuestCardResponse1(OGHeader OGHeader, InsertGuestCardResponse InsertGuestCardResponse) {
            this.OGHeader = OGHeader;
            this.InsertGuestCardResponse = InsertGuestCardResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertPhoneRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertPhoneRequest InsertPhoneRequest;
        
        public InsertPhoneRequest1() {
        }
        
        public InsertPhoneRequest1(OGHeader OGHeader, InsertPhoneRequest InsertPhoneRequest) {
            this.OGHeader = OGHeader;
            this.InsertPhoneRequest = InsertPhoneRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertPhoneResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertPhoneResponse InsertPhoneResponse;
        
        public InsertPhoneResponse1() {
        }
        
        public InsertPhoneResponse1(OGHeader OGHeader, InsertPhoneResponse InsertPhoneResponse) {
            this.OGHeader = OGHeader;
            this.InsertPhoneResponse = InsertPhoneResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertPreferenceRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertPreferenceRequest InsertPreferenceRequest;
        
        public InsertPreferenceRequest1() {
        }
        
        public InsertPreferenceRequest1(OGHeader OGHeader, InsertPreferenceRequest InsertPreferenceRequest) {
            this.OGHeader = OGHeader;
            this.InsertPreferenceRequest = InsertPreferenceRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertPreferenceResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertPreferenceResponse InsertPreferenceResponse;
        
        public InsertPreferenceResponse1() {
        }
        
        public InsertPreferenceResponse1(OGHeader OGHeader, InsertPreferenceResponse InsertPreferenceResponse) {
            this.OGHeader = OGHeader;
            this.InsertPreferenceResponse = InsertPreferenceResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertUpdateDocumentRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertUpdateDocumentRequest InsertUpdateDocumentRequest;
        
        public InsertUpdateDocumentRequest1() {
        }
        
        public InsertUpdateDocumentRequest1(OGHeader OGHeader, InsertUpdateDocumentRequest InsertUpdateDocumentRequest) {
            this.OGHeader = OGHeader;
            this.InsertUpdateDocumentRequest = InsertUpdateDocumentRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertUpdateDocumentResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertUpdateDocumentResponse InsertUpdateDocumentResponse;
        
        public InsertUpdateDocumentResponse1() {
        }
        
        public InsertUpdateDocumentResponse1(OGHeader OGHeader, InsertUpdateDocumentResponse InsertUpdateDocumentResponse) {
            this.OGHeader = OGHeader;
            this.InsertUpdateDocumentResponse = InsertUpdateDocumentResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertUpdateNameUDFsRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertUpdateNameUDFsRequest InsertUpdateNameUDFsRequest;
        
        public InsertUpdateNameUDFsRequest1() {
        }
        
        public InsertUpdateNameUDFsRequest1(OGHeader OGHeader, InsertUpdateNameUDFsRequest InsertUpdateNameUDFsRequest) {
            this.OGHeader = OGHeader;
            this.InsertUpdateNameUDFsRequest = InsertUpdateNameUDFsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertUpdateNameUDFsResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertUpdateNameUDFsResponse InsertUpdateNameUDFsResponse;
        
        public InsertUpdateNameUDFsResponse1() {
        }
        
        public InsertUpdateNameUDFsResponse1(OGHeader OGHeader, InsertUpdateNameUDFsResponse InsertUpdateNameUDFsResponse) {
            this.OGHeader = OGHeader;
            this.InsertUpdateNameUDFsResponse = InsertUpdateNameUDFsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertUpdatePrivacyOptionRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertUpdatePrivacyOptionRequest InsertUpdatePrivacyOptionRequest;
        
        public InsertUpdatePrivacyOptionRequest1() {
        }
        
        public InsertUpdatePrivacyOptionRequest1(OGHeader OGHeader, InsertUpdatePrivacyOptionRequest InsertUpdatePrivacyOptionRequest) {
            this.OGHeader = OGHeader;
            this.InsertUpdatePrivacyOptionRequest = InsertUpdatePrivacyOptionRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertUpdatePrivacyOptionResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public InsertUpdatePrivacyOptionResponse InsertUpdatePrivacyOptionResponse;
        
        public InsertUpdatePrivacyOptionResponse1() {
        }
        
        public InsertUpdatePrivacyOptionResponse1(OGHeader OGHeader, InsertUpdatePrivacyOptionResponse InsertUpdatePrivacyOptionResponse) {
            this.OGHeader = OGHeader;
            this.InsertUpdatePrivacyOptionResponse = InsertUpdatePrivacyOptionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NameLookupRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public NameLookupRequest NameLookupRequest;
        
        public NameLookupRequest1() {
        }
        
        public NameLookupRequest1(OGHeader OGHeader, NameLookupRequest NameLookupRequest) {
            this.OGHeader = OGHeader;
            this.NameLookupRequest = NameLookupRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NameLookupResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public NameLookupResponse NameLookupResponse;
        
        public NameLookupResponse1() {
        }
        
        public NameLookupResponse1(OGHeader OGHeader, NameLookupResponse NameLookupResponse) {
            this.OGHeader = OGHeader;
            this.NameLookupResponse = NameLookupResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RegisterNameRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public RegisterNameRequest RegisterNameRequest;
        
        public RegisterNameRequest1() {
        }
        
        public RegisterNameRequest1(OGHeader OGHeader, RegisterNameRequest RegisterNameRequest) {
            this.OGHeader = OGHeader;
            this.RegisterNameRequest = RegisterNameRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RegisterNameResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public RegisterNameResponse RegisterNameResponse;
        
        public RegisterNameResponse1() {
        }
        
        public RegisterNameResponse1(OGHeader OGHeader, RegisterNameResponse RegisterNameResponse) {
            this.OGHeader = OGHeader;
            this.RegisterNameResponse = RegisterNameResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TravelAgentLookupRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public TravelAgentLookupRequest TravelAgentLookupRequest;
        
        public TravelAgentLookupRequest1() {
        }
        
        public TravelAgentLookupRequest1(OGHeader OGHeader, TravelAgentLookupRequest TravelAgentLookupRequest) {
            this.OGHeader = OGHeader;
            this.TravelAgentLookupRequest = TravelAgentLookupRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TravelAgentLookupResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public TravelAgentLookupResponse TravelAgentLookupResponse;
        
        public TravelAgentLookupResponse1() {
        }
        
        public TravelAgentLookupResponse1(OGHeader OGHeader, TravelAgentLookupResponse TravelAgentLookupResponse) {
            this.OGHeader = OGHeader;
            this.TravelAgentLookupResponse = TravelAgentLookupResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateAddressRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public UpdateAddressRequest UpdateAddressRequest;
        
        public UpdateAddressRequest1() {
        }
        
        public UpdateAddressRequest1(OGHeader OGHeader, UpdateAddressRequest UpdateAddressRequest) {
            this.OGHeader = OGHeader;
            this.UpdateAddressRequest = UpdateAddressRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateAddressResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public UpdateAddressResponse UpdateAddressResponse;
        
        public UpdateAddressResponse1() {
        }
        
        public UpdateAddressResponse1(OGHeader OGHeader, UpdateAddressResponse UpdateAddressResponse) {
            this.OGHeader = OGHeader;
            this.UpdateAddressResponse = UpdateAddressResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateClaimRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public UpdateClaimRequest UpdateClaimRequest;
        
        public UpdateClaimRequest1() {
        }
        
        public UpdateClaimRequest1(OGHeader OGHeader, UpdateClaimRequest UpdateClaimRequest) {
            this.OGHeader = OGHeader;
            this.UpdateClaimRequest = UpdateClaimRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateClaimResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public UpdateClaimResponse UpdateClaimResponse;
        
        public UpdateClaimResponse1() {
        }
        
        public UpdateClaimResponse1(OGHeader OGHeader, UpdateClaimResponse UpdateClaimResponse) {
            this.OGHeader = OGHeader;
            this.UpdateClaimResponse = UpdateClaimResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateCommentRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public UpdateCommentRequest UpdateCommentRequest;
        
        public UpdateCommentRequest1() {
        }
        
        public UpdateCommentRequest1(OGHeader OGHeader, UpdateCommentRequest UpdateCommentRequest) {
            this.OGHeader = OGHeader;
            this.UpdateCommentRequest = UpdateCommentRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateCommentResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public UpdateCommentResponse UpdateCommentResponse;
        
        public UpdateCommentResponse1() {
        }
        
        public UpdateCommentResponse1(OGHeader OGHeader, UpdateCommentResponse UpdateCommentResponse) {
            this.OGHeader = OGHeader;
            this.UpdateCommentResponse = UpdateCommentResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateCreditCardRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public UpdateCreditCardRequest UpdateCreditCardRequest;
        
        public UpdateCreditCardRequest1() {
        }
        
        public UpdateCreditCardRequest1(OGHeader OGHeader, UpdateCreditCardRequest UpdateCreditCardRequest) {
            this.OGHeader = OGHeader;
            this.UpdateCreditCardRequest = UpdateCreditCardRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateCreditCardResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public UpdateCreditCardResponse UpdateCreditCardResponse;
        
        public UpdateCreditCardResponse1() {
        }
        
        public UpdateCreditCardResponse1(OGHeader OGHeader, UpdateCreditCardResponse UpdateCreditCardResponse) {
            this.OGHeader = OGHeader;
            this.UpdateCreditCardResponse = UpdateCreditCardResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateEmailRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public UpdateEmailRequest UpdateEmailRequest;
        
        public UpdateEmailRequest1() {
        }
        
        public UpdateEmailRequest1(OGHeader OGHeader, UpdateEmailRequest UpdateEmailRequest) {
            this.OGHeader = OGHeader;
            this.UpdateEmailRequest = UpdateEmailRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateEmailResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public UpdateEmailResponse UpdateEmailResponse;
        
        public UpdateEmailResponse1() {
        }
        
        public UpdateEmailResponse1(OGHeader OGHeader, UpdateEmailResponse UpdateEmailResponse) {
            this.OGHeader = OGHeader;
            this.UpdateEmailResponse = UpdateEmailResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateGuestCardRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public UpdateGuestCardRequest UpdateGuestCardRequest;
        
        public UpdateGuestCardRequest1() {
        }
        
        public UpdateGuestCardRequest1(OGHeader OGHeader, UpdateGuestCardRequest UpdateGuestCardRequest) {
            this.OGHeader = OGHeader;
            this.UpdateGuestCardRequest = UpdateGuestCardRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateGuestCardResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public UpdateGuestCardResponse UpdateGuestCardResponse;
        
        public UpdateGuestCardResponse1() {
        }
        
        public UpdateGuestCardResponse1(OGHeader OGHeader, UpdateGuestCardResponse UpdateGuestCardResponse) {
            this.OGHeader = OGHeader;
            this.UpdateGuestCardResponse = UpdateGuestCardResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateNameRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public UpdateNameRequest UpdateNameRequest;
        
        public UpdateNameRequest1() {
        }
        
        public UpdateNameRequest1(OGHeader OGHeader, UpdateNameRequest UpdateNameRequest) {
            this.OGHeader = OGHeader;
            this.UpdateNameRequest = UpdateNameRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateNameResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public UpdateNameResponse UpdateNameResponse;
        
        public UpdateNameResponse1() {
        }
        
        public UpdateNameResponse1(OGHeader OGHeader, UpdateNameResponse UpdateNameResponse) {
            this.OGHeader = OGHeader;
            this.UpdateNameResponse = UpdateNameResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdatePassportRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public UpdatePassportRequest UpdatePassportRequest;
        
        public UpdatePassportRequest1() {
        }
        
        public UpdatePassportRequest1(OGHeader OGHeader, UpdatePassportRequest UpdatePassportRequest) {
            this.OGHeader = OGHeader;
            this.UpdatePassportRequest = UpdatePassportRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdatePassportResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public UpdatePassportResponse UpdatePassportResponse;
        
        public UpdatePassportResponse1() {
        }
        
        public UpdatePassportResponse1(OGHeader OGHeader, UpdatePassportResponse UpdatePassportResponse) {
            this.OGHeader = OGHeader;
            this.UpdatePassportResponse = UpdatePassportResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdatePhoneRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public UpdatePhoneRequest UpdatePhoneRequest;
        
        public UpdatePhoneRequest1() {
        }
        
        public UpdatePhoneRequest1(OGHeader OGHeader, UpdatePhoneRequest UpdatePhoneRequest) {
            this.OGHeader = OGHeader;
            this.UpdatePhoneRequest = UpdatePhoneRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdatePhoneResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservices.micros.com/og/4.3/Core/")]
        public OGHeader OGHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.micros.com/ows/5.1/Name.wsdl", Order=0)]
        public UpdatePhoneResponse UpdatePhoneResponse;
        
        public UpdatePhoneResponse1() {
        }
        
        public UpdatePhoneResponse1(OGHeader OGHeader, UpdatePhoneResponse UpdatePhoneResponse) {
            this.OGHeader = OGHeader;
            this.UpdatePhoneResponse = UpdatePhoneResponse;
        }
    }
}
