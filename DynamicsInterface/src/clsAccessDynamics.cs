/*
 * Builds request objects for a remote JSON service in stages, keeping partial state on the
 * instance, and posts two of them. AddMemberBenefit sets the held claim request, AddFamilyMember
 * and AddReceipt append to it, and CreateMemberBenefit serializes that request, or one passed in,
 * and posts it. Booking parameters and response fields collect in lists that GetBookingRequest
 * wraps, and claim lines collect in a list that MemberBenefitClaimUpdateRequest attaches to the
 * request it returns. SetUpdateMembershipSubPaymentRequest stores a request that the
 * three-argument UpdateMembershipSubPayment posts. Both send methods report failures through the
 * returned wrapper's error object instead of throwing.
 */
using AppBase;
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using Newtonsoft.Json;

namespace DynamicsInterface
{
	/// <summary>
	/// Requests are built across several calls, so the same instance must be kept between the Add
	/// or Set calls and the send call that uses them.
	/// </summary>
	[Guid("794FE429-0263-4AED-AADD-A48016ACF229")]
	public class clsAccessDynamics : clsAppBase
	{
		/// <summary>
		/// Starts as an empty request so AddFamilyMember and AddReceipt work at once, but
		/// AddMemberBenefit swaps in a new object and drops anything added before it, so call
		/// AddMemberBenefit first.
		/// </summary>
		public clsCreateMemberBenefitClaimRequest			thisMemberBenefitRequest		= new clsCreateMemberBenefitClaimRequest();
		/// <summary>
		/// Nothing in this class clears these lists, so entries keep building up for the life of
		/// the instance.
		/// </summary>
		private List<clsGetBookingsParameter>				RequestParameters				= new List<clsGetBookingsParameter>();
		private List<clsGetBookingsResponseField>			ResponseFields					= new List<clsGetBookingsResponseField>();
		private List<clsMemberBenefitClaimLine>				MemberBenefitClaimLines			= new List<clsMemberBenefitClaimLine>();
		/// <summary>
		/// Stays null until SetUpdateMembershipSubPaymentRequest runs; sending before that
		/// serializes null, giving the JSON body null.
		/// </summary>
		private clsUpdateMembershipSubPaymentRequest		UpdateMembershipSubPaymentRequest	= null;




		#region "Method: AddMemberBenefit()"
		/// <summary>
		/// Replaces the held claim request outright, along with its family members and receipts,
		/// and always returns 1.
		/// </summary>
		public int AddMemberBenefit(long VeldariaMemberBenefitClaimId, string MembershipNumber, string BankAccountNumber, DateTime DateTimeSubmitted)
		{
			thisMemberBenefitRequest = new clsCreateMemberBenefitClaimRequest(VeldariaMemberBenefitClaimId, MembershipNumber, BankAccountNumber, ToIsoDate(DateTimeSubmitted, true));

			return 1;
		}
		#endregion




		#region "Method: AddFamilyMember()"
		/// <summary>
		/// Creates the list on first use and returns the new count, so the first call returns 1 and
		/// the third returns 3.
		/// </summary>
		public int AddFamilyMember(string FirstName, DateTime DateOfBirth, string Relationship)
		{
			clsFamilyMember newFamilyMember = new clsFamilyMember(FirstName, ToIsoDate(DateOfBirth, false), Relationship);

			if (thisMemberBenefitRequest.FamilyMembers == null)
				thisMemberBenefitRequest.FamilyMembers													= new List<clsFamilyMember>();

			thisMemberBenefitRequest.FamilyMembers.Add(newFamilyMember);

			return thisMemberBenefitRequest.FamilyMembers.Count;
		}
		#endregion




		#region "Method: AddReceipt()"
		/// <summary>
		/// Same pattern as AddFamilyMember: after two calls it returns 2.
		/// </summary>
		public int AddReceipt(string Url)
		{
			clsReceipt newReceipt = new clsReceipt(Url);

			if (thisMemberBenefitRequest.Receipts == null)
				thisMemberBenefitRequest.Receipts														= new List<clsReceipt>();

			thisMemberBenefitRequest.Receipts.Add(newReceipt);

			return thisMemberBenefitRequest.Receipts.Count;
		}
		#endregion




		#region "Method: CreateMemberBenefit()"
		/// <summary>
		/// Passing null makes the overload below fall back to the request built with
		/// AddMemberBenefit, AddFamilyMember and AddReceipt.
		/// </summary>
		public clsFullCreateMemberBenefitClaimResponse CreateMemberBenefit(string Url, string ClientId, string ClientSecret)
		{
			clsCreateMemberBenefitClaimRequest		thisCreateMemberBenefitRequest	= null;

			return CreateMemberBenefit(Url, ClientId, ClientSecret, thisCreateMemberBenefitRequest);
		}


		public clsFullCreateMemberBenefitClaimResponse CreateMemberBenefit(string Url, string ClientId, string ClientSecret, clsCreateMemberBenefitClaimRequest thisCreateMemberBenefitRequest)
		{
			// The reply starts as a success with an empty message, and only the failure branches
			// set Success to 0. On failure thisCreateMemberBenefitResponse stays null, so check
			// thisError.Success first.
			clsFullCreateMemberBenefitClaimResponse			thisCreateMemberBenefitReply			= new clsFullCreateMemberBenefitClaimResponse();
			thisCreateMemberBenefitReply.thisError													= new clsError();
			thisCreateMemberBenefitReply.thisError.ErrorMessage										= "";
			thisCreateMemberBenefitReply.thisError.Success											= 1;
			UTF8Encoding											utf8							= new UTF8Encoding();


			string													contentType						= "application/json";
			string													outboundData					= "";
			if (thisCreateMemberBenefitRequest == null)
				thisCreateMemberBenefitRequest														= thisMemberBenefitRequest;
			string													requestMessage					= JsonConvert.SerializeObject(thisCreateMemberBenefitRequest, Formatting.Indented);


			string													DataOrMethod					= "POST";
			// The constructor gets an empty body; the serialized JSON goes to SendMessage below,
			// and the client id and secret travel as headers.
			clsInitiatedComms										myRequest						= new clsInitiatedComms(DataOrMethod, Url, outboundData, contentType, "");
			myRequest.AddHeader("grant_type", "client_credentials");
			myRequest.AddHeader("client_id", ClientId);
			myRequest.AddHeader("client_secret", ClientSecret);

			// This is recorded before sending, so the JSON is kept in every outcome, including
			// both exception paths.
			thisCreateMemberBenefitReply.thisError.RawRequest										= requestMessage;


			try
			{
				string responseString = myRequest.SendMessage(requestMessage);

				// A RaisedError below 1 counts as success. Any other value means the returned
				// string is stored as error text and not parsed.
				if (myRequest.RaisedError < 1)
				{
					thisCreateMemberBenefitReply.thisError.RawResponse								= responseString;
					// If the text does not parse into this type, the exception reaches the general
					// catch, which overwrites RawResponse with the error text.
					thisCreateMemberBenefitReply.thisCreateMemberBenefitResponse					= JsonConvert.DeserializeObject<clsCreateMemberBenefitClaimResponse>(responseString);
				}
				else
				{
					thisCreateMemberBenefitReply.thisError.Success									= 0;
					thisCreateMemberBenefitReply.thisError.ErrorMessage								= responseString;
					thisCreateMemberBenefitReply.thisError.RawResponse								= thisCreateMemberBenefitReply.thisError.ErrorMessage;
				}
			}
			catch (WebException webEx)
			{
				// WebException is matched before the general handler so that transport failures go
				// through displayError. Both handlers return the reply with Success 0 and do not
				// rethrow.
				thisCreateMemberBenefitReply.thisError.Success										= 0;
				thisCreateMemberBenefitReply.thisError.ErrorMessage									= displayError(webEx);
				thisCreateMemberBenefitReply.thisError.RawResponse									= thisCreateMemberBenefitReply.thisError.ErrorMessage;

				return thisCreateMemberBenefitReply;
			}
			catch (Exception ex)
			{
				thisCreateMemberBenefitReply.thisError.Success										= 0;
				thisCreateMemberBenefitReply.thisError.ErrorMessage									= GetGeneralUsefulErrorData(ex);
				thisCreateMemberBenefitReply.thisError.RawResponse									= thisCreateMemberBenefitReply.thisError.ErrorMessage;

				return thisCreateMemberBenefitReply;
			}

			return thisCreateMemberBenefitReply;
		}
		#endregion









		#region "Method: AddRequestParameter()"
		public int AddRequestParameter(string ParameterName, string ParameterValue)
		{
			clsGetBookingsParameter			newParameter					= new clsGetBookingsParameter(ParameterName, ParameterValue);

			if (RequestParameters == null)
				RequestParameters														= new List<clsGetBookingsParameter>();

			RequestParameters.Add(newParameter);

			return RequestParameters.Count;
		}
		#endregion




		#region "Method: AddResponseField()"
		/// <summary>
		/// Name, position and direction are stored as given, with no check on position values or
		/// repeated names.
		/// </summary>
		public int AddResponseField(string FieldName, int OrderHierachyPosition, bool OrderAscending)
		{
			clsGetBookingsResponseField			newField						= new clsGetBookingsResponseField(FieldName, OrderHierachyPosition, OrderAscending);

			if (ResponseFields == null)
				ResponseFields														= new List<clsGetBookingsResponseField>();

			ResponseFields.Add(newField);

			return ResponseFields.Count;
		}
		#endregion




		#region "Method: GetBookingRequest()"
		/// <summary>
		/// The new request shares both lists by reference and does not copy them. Later
		/// AddRequestParameter or AddResponseField calls therefore also change requests already
		/// returned.
		/// </summary>
		public clsGetBookingsRequest GetBookingRequest()
		{
			clsGetBookingsRequest					newBookingRequest		= new clsGetBookingsRequest();

			newBookingRequest.RequestParameters						= RequestParameters;
			newBookingRequest.ResponseFields						= ResponseFields;

			return newBookingRequest;
		}
		#endregion




		#region "Method: AddMemberBenefitClaimLine()"
		/// <summary>
		/// The year is stored as text, so 2024 becomes "2024"; the return value is the number of
		/// lines now held.
		/// </summary>
		public int AddMemberBenefitClaimLine(string BenefitType, int Status, string PaymentAdviceText, int FinancialYearForSubmission, decimal Amount)
		{
			clsMemberBenefitClaimLine			newMemberBenefitClaimLine		= new clsMemberBenefitClaimLine(BenefitType, Status, PaymentAdviceText, FinancialYearForSubmission.ToString(), Amount);

			if (MemberBenefitClaimLines == null)
				MemberBenefitClaimLines																= new List<clsMemberBenefitClaimLine>();

			MemberBenefitClaimLines.Add(newMemberBenefitClaimLine);

			return MemberBenefitClaimLines.Count;
		}
		#endregion




		#region "Method: MemberBenefitClaimUpdateRequest()"
		/// <summary>
		/// Each call builds a new request, but ClaimLines is the instance's shared list itself, so
		/// every request built here sees the same growing set of lines. Nothing is sent; the object
		/// is only returned.
		/// </summary>
		public clsUpdateMemberBenefitClaimRequest MemberBenefitClaimUpdateRequest(long VeldariaMemberBenefitClaimId, string DynamicsMemberBenefitClaimId, int MembershipNumber, int OverallStatus, DateTime DateTimeSubmitted, decimal TotalClaimedByBenefitThisFinancialYear, decimal TotalClaimedByBenefitLastFinancialYear)
		{
			clsUpdateMemberBenefitClaimRequest			thisUpdateMemberBenefitClaimRequest		= new clsUpdateMemberBenefitClaimRequest(VeldariaMemberBenefitClaimId, DynamicsMemberBenefitClaimId, MembershipNumber, OverallStatus, ToIsoDate(DateTimeSubmitted, true), TotalClaimedByBenefitThisFinancialYear, TotalClaimedByBenefitLastFinancialYear);

			thisUpdateMemberBenefitClaimRequest.ClaimLines																	= MemberBenefitClaimLines;

			return thisUpdateMemberBenefitClaimRequest;
		}
		#endregion









		#region "Method: SetUpdateMembershipSubPaymentRequest()"
		/// <summary>
		/// Replaces any earlier stored request and always returns 1.
		/// </summary>
		public int SetUpdateMembershipSubPaymentRequest(int MembershipInvoiceId, string MembershipNumber, int YearForSubscription, int PaidStatus)
		{
			UpdateMembershipSubPaymentRequest			= new clsUpdateMembershipSubPaymentRequest(MembershipInvoiceId, MembershipNumber, YearForSubscription, PaidStatus);

			return 1;
		}
		#endregion




		#region "Method: UpdateMembershipSubPayment()"
		/// <summary>
		/// Passing null makes the overload below send the request stored by
		/// SetUpdateMembershipSubPaymentRequest.
		/// </summary>
		public clsFullUpdateMembershipSubPaymentResponse UpdateMembershipSubPayment(string Url, string ClientId, string ClientSecret)
		{
			clsUpdateMembershipSubPaymentRequest		thisUpdateMembershipSubPaymentRequest		= null;

			return UpdateMembershipSubPayment(Url, ClientId, ClientSecret, thisUpdateMembershipSubPaymentRequest);
		}


		/// <summary>
		/// Follows the same steps and error handling as the four-argument CreateMemberBenefit, with
		/// the sub-payment request and response types.
		/// </summary>
		public clsFullUpdateMembershipSubPaymentResponse UpdateMembershipSubPayment(string Url, string ClientId, string ClientSecret, clsUpdateMembershipSubPaymentRequest thisUpdateMembershipSubPaymentRequest)
		{
			clsFullUpdateMembershipSubPaymentResponse		thisUpdateMembershipSubPaymentReply		= new clsFullUpdateMembershipSubPaymentResponse();
			thisUpdateMembershipSubPaymentReply.thisError									= new clsError();
			thisUpdateMembershipSubPaymentReply.thisError.ErrorMessage						= "";
			thisUpdateMembershipSubPaymentReply.thisError.Success							= 1;
			UTF8Encoding								utf8								= new UTF8Encoding();


			string										contentType							= "application/json";
			string										outboundData						= "";
			if (thisUpdateMembershipSubPaymentRequest == null)
				thisUpdateMembershipSubPaymentRequest													= UpdateMembershipSubPaymentRequest;
			string										requestMessage						= JsonConvert.SerializeObject(thisUpdateMembershipSubPaymentRequest, Formatting.Indented);


			string										DataOrMethod						= "POST";
			clsInitiatedComms							myRequest							= new clsInitiatedComms(DataOrMethod, Url, outboundData, contentType, "");
			myRequest.AddHeader("grant_type", "client_credentials");
			myRequest.AddHeader("client_id", ClientId);
			myRequest.AddHeader("client_secret", ClientSecret);

			thisUpdateMembershipSubPaymentReply.thisError.RawRequest						= requestMessage;


			try
			{
				string responseString = myRequest.SendMessage(requestMessage);

				if (myRequest.RaisedError < 1)
				{
					thisUpdateMembershipSubPaymentReply.thisError.RawResponse				= responseString;
					thisUpdateMembershipSubPaymentReply.thisUpdateMembershipSubPaymentResponse
																									= JsonConvert.DeserializeObject<clsUpdateMembershipSubPaymentResponse>(responseString);
				}
				else
				{
					thisUpdateMembershipSubPaymentReply.thisError.Success							= 0;
					thisUpdateMembershipSubPaymentReply.thisError.ErrorMessage						= responseString;
					thisUpdateMembershipSubPaymentReply.thisError.RawResponse						= thisUpdateMembershipSubPaymentReply.thisError.ErrorMessage;
				}
			}
			catch (WebException webEx)
			{
				thisUpdateMembershipSubPaymentReply.thisError.Success							= 0;
				thisUpdateMembershipSubPaymentReply.thisError.ErrorMessage						= displayError(webEx);
				thisUpdateMembershipSubPaymentReply.thisError.RawResponse						= thisUpdateMembershipSubPaymentReply.thisError.ErrorMessage;

				return thisUpdateMembershipSubPaymentReply;
			}
			catch (Exception ex)
			{
				thisUpdateMembershipSubPaymentReply.thisError.Success							= 0;
				thisUpdateMembershipSubPaymentReply.thisError.ErrorMessage						= GetGeneralUsefulErrorData(ex);
				thisUpdateMembershipSubPaymentReply.thisError.RawResponse						= thisUpdateMembershipSubPaymentReply.thisError.ErrorMessage;

				return thisUpdateMembershipSubPaymentReply;
			}

			return thisUpdateMembershipSubPaymentReply;
		}
		#endregion


	}
}
