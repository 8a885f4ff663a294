/*
 * Wraps three preference operations of the Opera name web service: it fetches a guest's preference
 * list, inserts a preference, and converts insert and delete request and response objects to and
 * from XML. Each web method copies its settings into locals and builds a request object. By
 * provider type, it then either calls the generated SOAP client (Opera) or posts a hand-built
 * envelope over HTTP and parses the reply with the FromXml helpers (OperaCloud). Diagnostics and
 * outcome build up in one clsError record (request header, body, raw request and response,
 * message, Success flag), which is returned instead of throwing on call failures.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Security;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using AppBase;
using PmsAbstract;
using OperaInterface.OperaName;

namespace OperaInterface
{
    // Name.wsdl

    public partial class clsOperaName : OperaInterface.clsOperaBase {

        // Utility Methods
        // ***************
        public string FetchPreferenceListResponseXml(FetchPreferenceListResponse thisAccessOperaResponse) {

			// Both are declared outside the try so the finally block can close whichever was
			// created; if creation fails they stay null and the null checks skip them.
			MemoryStream memoryStream = null;
			TextWriter tws = null;

			try {
				memoryStream = new MemoryStream();
				// The writer encodes UTF-16, so the bytes read back below must be decoded with
				// UnicodeEncoding to match.
				tws = new StreamWriter(memoryStream, System.Text.Encoding.Unicode);

				XmlSerializer xs = new XmlSerializer(typeof(FetchPreferenceListResponse));
				xs.Serialize(tws, thisAccessOperaResponse);
			
				// After serialization the stream length is the byte count; the stream is rewound
				// and read whole into the array. The int cast holds because a MemoryStream buffer
				// is bounded by int length.
				int Count = (int) memoryStream.Length;
				byte[] byteArray = new byte[Count];
				memoryStream.Seek(0, SeekOrigin.Begin);
				memoryStream.Read(byteArray, 0, Count);

				UnicodeEncoding uniEncoding = new UnicodeEncoding();
				// Trim strips leading and trailing whitespace from the decoded text; callers store
				// the result in thisError.RawResponse.
				return uniEncoding.GetString(byteArray).Trim();
			}
			catch {
				// Any serialization failure yields an empty string rather than an exception, so
				// building this diagnostic copy never aborts the calling web method.
				return string.Empty;
			}
			finally {
				if (memoryStream != null) memoryStream.Close();
				if (tws != null) tws.Close();
			}
		}

        // Web Service Methods
        // *******************
		public clsGetFetchPreferenceListResponse FetchPreferenceList(clsPmsProviderSettings thesePmsProviderSettings, string GuestNoSourceId, string LegNumber, string ResvNameId) {

            // Initialise string variables from the function's calling parameters.
			int ThisPmsProviderType=thesePmsProviderSettings.PmsProviderType;
			// Builds a FetchPreferenceList request keyed by one of three ids, sends it by the
			// provider-specific route, and turns a SUCCESS reply into clsPmsBookingPreference
			// entries. A null settings object throws here, before the try, and reaches the caller;
			// call failures inside the try are instead recorded in thisError with Success=0.
			string ThisPmsServerAddress=thesePmsProviderSettings.PmsServerAddress;
			string ThisPmsServerDomain=thesePmsProviderSettings.PmsServerDomain;
			string ThisPmsUsername=thesePmsProviderSettings.PmsUsername;
			string ThisPmsPassword=thesePmsProviderSettings.PmsPassword;
			string ThisPmsOgUsername=thesePmsProviderSettings.PmsOgUsername;
			string ThisPmsOgPassword=thesePmsProviderSettings.PmsOgPassword;
			string ThisPmsDomain=thesePmsProviderSettings.PmsDomain;
			string ThisPmsChainCode=thesePmsProviderSettings.PmsChainCode;
			string ThisPmsHotelCode=thesePmsProviderSettings.PmsHotelCode;
			string MethodName="FetchPreferenceList";	// OPERA Method Name
			// Only the OperaCloud branch uses these values: RequestTag, IdTag and
			// removeOuterRequestNode go to BuildFullXmlMessage, and ResponseTag and ResultTag go
			// to SortXmlResponse.
			bool removeOuterRequestNode=false;
			string RequestTag="FetchPreferenceListRequest";
			string IdTag="NameID";
			string ResponseTag="FetchPreferenceListResponse";
			string ResultTag="PreferenceList";

            // Initialise object variables.
            StringBuilder ThisEndPointAddress=new StringBuilder(ThisPmsServerAddress+OWSWebServiceSubFolder+thisClassName);
            // The result starts with an empty error message; every exit path below sets Success
            // explicitly, 1 only on a SUCCESS reply.
            clsGetFetchPreferenceListResponse ThisGetFetchPreferenceListResponse=new clsGetFetchPreferenceListResponse();
			ThisGetFetchPreferenceListResponse.thisError=new clsError();
			ThisGetFetchPreferenceListResponse.thisError.ErrorMessage="";

			// Operation Body
			FetchPreferenceListRequest ThisFetchPreferenceListRequest = new FetchPreferenceListRequest();
			// A non-null placeholder that each provider branch replaces; the OperaCloud error
			// paths reuse it to carry a FAIL flag.
			FetchPreferenceListResponse ThisFetchPreferenceListResponse = new FetchPreferenceListResponse();
			try {
				// Request Body.
				ThisFetchPreferenceListRequest.NameID=new UniqueID();
				// The three ids are checked in this order and each non-empty one overwrites
				// NameID.Value, so the last non-empty one wins. GuestNoSourceId clears the source, so
				// its value is always sent with none. A
				// null argument is not equal to "", so it counts as non-empty here.
				if (LegNumber!="") {		// Leg Number COULD BE a 1:1 relationship with a Bookings Table record for a booking.
					// Example: LegNumber "12" with the other two ids empty sends source LEGNUMBER,
					// type INTERNAL, value 12.
					ThisFetchPreferenceListRequest.NameID.source="LEGNUMBER";
					ThisFetchPreferenceListRequest.NameID.type=UniqueIDType.INTERNAL;
					ThisFetchPreferenceListRequest.NameID.Value=LegNumber;
				};
				if (ResvNameId!="") {		// Or. Reservation name Id DEFINITELY a 1:1 relationship with a Bookings Table record for a booking.
					ThisFetchPreferenceListRequest.NameID.source="RESVID";
					ThisFetchPreferenceListRequest.NameID.type=UniqueIDType.INTERNAL;
					ThisFetchPreferenceListRequest.NameID.Value=ResvNameId;
				};
				if (GuestNoSourceId!="") {		// Guest Record Id DEFINITELY a 1:1 relationship with a Guests Table record for a guest (regardless of the booking!).
					ThisFetchPreferenceListRequest.NameID.source=null;
					ThisFetchPreferenceListRequest.NameID.type=UniqueIDType.INTERNAL;
					ThisFetchPreferenceListRequest.NameID.Value=GuestNoSourceId;
				};
				// Serialized before the provider switch, so the request body is recorded even when
				// the call throws or the provider type has no case.
				ThisGetFetchPreferenceListResponse.thisError.RequestBody=FetchPreferenceListRequestXml(ThisFetchPreferenceListRequest);

				// Replaced in each branch; it is passed by ref to the generated client, so the
				// client call may write a reply header back into it.
				OGHeader ThisOGHeader=new OGHeader();
				// Only Opera and OperaCloud make a call. Any other provider type leaves the
				// response Result null, so the check after the try reports failure with nothing
				// sent.
				switch (ThisPmsProviderType) {
					// Opera: the endpoint built from server address, service subfolder and class
					// name gets .asmx appended, and the generated NameServiceSoapClient makes the
					// call over the binding from base.GetBinding.
					case (int) clsAppBase.pmsProviderIdType.Opera:
						// HTNG
						ThisEndPointAddress.Append(".asmx");

						// Web Service Call
						EndpointAddress ThisEndPointNameService = new System.ServiceModel.EndpointAddress(ThisEndPointAddress.ToString());

						// Opera authenticates in the OGHeader with the main PMS credentials.
						// OperaCloud uses the OG credentials there instead.
						ThisOGHeader=BuildNameHeader(ThisPmsUsername,ThisPmsPassword,ThisPmsDomain);
						// The header XML is captured for the record and joined with the body into
						// RawRequest; the client call below takes the header and request objects,
						// not this text.
						ThisGetFetchPreferenceListResponse.thisError.RequestHeader=NameOGHeaderXml(ThisOGHeader);
		
						ThisGetFetchPreferenceListResponse.thisError.RawRequest=GetRequestFromHeaderAndBody(ThisGetFetchPreferenceListResponse.thisError.RequestHeader,ThisGetFetchPreferenceListResponse.thisError.RequestBody);

						NameServiceSoapClient ThisNameServiceSoapClient = new NameServiceSoapClient(base.GetBinding(ThisEndPointAddress.ToString()), ThisEndPointNameService);

						// A WebException here lands in the first catch and any other exception,
						// such as a SOAP fault, in the general catch; both return at once with
						// Success=0.
						ThisFetchPreferenceListResponse = ThisNameServiceSoapClient.FetchPreferenceList(ref ThisOGHeader, ThisFetchPreferenceListRequest);
						
						// The reply object is serialized only to fill RawResponse; interpretation
						// after the switch uses the object itself.
						ThisGetFetchPreferenceListResponse.thisError.RawResponse=FetchPreferenceListResponseXml(ThisFetchPreferenceListResponse);
						break;
					// OperaCloud: the OG header carries the OG credentials, while
					// BuildFullXmlMessage is also given the main PMS username and password along
					// with the header and body XML.
					case (int) clsAppBase.pmsProviderIdType.OperaCloud:
						// WebServices
						// SoapHeader (Wrapper). (Within WS Security)
						string SecurityHeader=this.SecurityHeader(ThisPmsUsername,ThisPmsPassword);
						
						// SoapHeader (Wrapper). (Within SOAP Header)
						ThisOGHeader=BuildNameHeader(ThisPmsOgUsername,ThisPmsOgPassword,ThisPmsDomain);
						ThisGetFetchPreferenceListResponse.thisError.RequestHeader=NameOGHeaderXml(ThisOGHeader);
						
						// Body
						// Build SOAP Request.
						ThisGetFetchPreferenceListResponse.thisError.RawRequest=BuildFullXmlMessage(ThisPmsUsername, ThisPmsPassword, ThisGetFetchPreferenceListResponse.thisError.RequestHeader, ThisGetFetchPreferenceListResponse.thisError.RequestBody, removeOuterRequestNode, RequestTag, IdTag);	//false or true.

						// HTTP POST.
						string SoapAction="http://webservices.micros.com/ows/5.1/"+thisClassName+".wsdl#"+MethodName;
						// The OperaCloud branch sends a hand-built envelope over HTTP instead of
						// using the generated client, so the raw request text is exactly what is
						// sent.
						clsInitiatedComms thisPostMessageResponse=PostMessage(ThisEndPointAddress.ToString(), SoapAction, ThisGetFetchPreferenceListResponse.thisError.RawRequest);
						// RawResponse is filled before the error check, so the server's text is
						// kept whether or not the post failed.
						ThisGetFetchPreferenceListResponse.thisError.RawResponse=thisPostMessageResponse.Response;
                        // RaisedError 0 means the post itself went through; the reply text is then
                        // passed through SortXmlResponse with the response and result element
                        // names before it is deserialized.
                        if (thisPostMessageResponse.RaisedError == 0) {
                            string thisSortedXMLResponse = ThisGetFetchPreferenceListResponse.thisError.RawResponse;
                            thisSortedXMLResponse = SortXmlResponse(thisSortedXMLResponse, ResponseTag, ResultTag);
                            // Parse XML Response.
                            ThisFetchPreferenceListResponse = FetchPreferenceListResponseFromXml(thisSortedXMLResponse, "");
                            // A null parse result is replaced by a response with a FAIL flag, so
                            // the check after the try takes the failure branch.
                            if (ThisFetchPreferenceListResponse == null) {
                                ThisGetFetchPreferenceListResponse.thisError.Success = 0;
                                ThisGetFetchPreferenceListResponse.thisError.ErrorMessage = thisPostMessageResponse.Error;
                                // The error text goes into RawResponse only when the server
                                // returned nothing, so a non-empty reply body is kept for
                                // inspection.
                                if (ThisGetFetchPreferenceListResponse.thisError.RawResponse == null || ThisGetFetchPreferenceListResponse.thisError.RawResponse == "") ThisGetFetchPreferenceListResponse.thisError.RawResponse = ThisGetFetchPreferenceListResponse.thisError.ErrorMessage;
                                ThisFetchPreferenceListResponse = new FetchPreferenceListResponse();
                                ThisFetchPreferenceListResponse.Result = new GDSResultStatus();
                                ThisFetchPreferenceListResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            };
                        } else {
                            // The post failed. The failure branch after the try later overwrites
                            // this ErrorMessage with RawResponse: a non-empty reply body becomes
                            // the message, while an empty reply has just been filled with the post
                            // error, so the message stays that error.
                            ThisGetFetchPreferenceListResponse.thisError.Success = 0;
                            ThisGetFetchPreferenceListResponse.thisError.ErrorMessage = thisPostMessageResponse.Error;
                            if (ThisGetFetchPreferenceListResponse.thisError.RawResponse == null || ThisGetFetchPreferenceListResponse.thisError.RawResponse == "") ThisGetFetchPreferenceListResponse.thisError.RawResponse = ThisGetFetchPreferenceListResponse.thisError.ErrorMessage;
                            // The null checks make sure a Result object exists before the FAIL
                            // flag is set on it.
                            if (ThisFetchPreferenceListResponse == null) ThisFetchPreferenceListResponse = new FetchPreferenceListResponse();
                            if (ThisFetchPreferenceListResponse.Result == null) ThisFetchPreferenceListResponse.Result = new GDSResultStatus();
                            ThisFetchPreferenceListResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        };
                        break;
				};
			} 
			catch (System.Net.WebException WE) {
				// displayError formats network-level failures, and the method returns at once,
				// skipping the interpretation below.
				ThisGetFetchPreferenceListResponse.thisError.Success=0;
				ThisGetFetchPreferenceListResponse.thisError.ErrorMessage=displayError(WE);
				if (ThisGetFetchPreferenceListResponse.thisError.RawResponse==null || ThisGetFetchPreferenceListResponse.thisError.RawResponse=="") ThisGetFetchPreferenceListResponse.thisError.RawResponse=ThisGetFetchPreferenceListResponse.thisError.ErrorMessage;
				return ThisGetFetchPreferenceListResponse;
			} 
			catch (Exception Err) {
				// Any other exception, including one thrown while building the request, is
				// described by GetGeneralUsefulErrorData and returned at once.
				ThisGetFetchPreferenceListResponse.thisError.Success=0;
				ThisGetFetchPreferenceListResponse.thisError.ErrorMessage=GetGeneralUsefulErrorData(Err);
				if (ThisGetFetchPreferenceListResponse.thisError.RawResponse==null || ThisGetFetchPreferenceListResponse.thisError.RawResponse=="") ThisGetFetchPreferenceListResponse.thisError.RawResponse=ThisGetFetchPreferenceListResponse.thisError.ErrorMessage;
				return ThisGetFetchPreferenceListResponse;
			};
			// Interpret response object.
			if (ThisFetchPreferenceListResponse!=null && ThisFetchPreferenceListResponse.Result!=null && ThisFetchPreferenceListResponse.Result.resultStatusFlag==ResultStatusFlag.SUCCESS) {
				ThisGetFetchPreferenceListResponse.thisError.Success=1;
				// A successful reply without a PreferenceList still reports Success=1, and
				// PmsPreferenceList is not assigned here.
				if (ThisFetchPreferenceListResponse.PreferenceList!=null) {
					int ThisNoOfPreferences=ThisFetchPreferenceListResponse.PreferenceList.Count();
					// Each reply entry maps to one clsPmsBookingPreference through
					// GetPmsBookingPreferenceFromPreference, in reply order; three entries give a
					// list of three.
					ThisGetFetchPreferenceListResponse.PmsPreferenceList=new List<clsPmsBookingPreference>();
					for (int LoopCount=0; LoopCount<ThisNoOfPreferences; LoopCount++) {
						Preference ThisPreference = ThisFetchPreferenceListResponse.PreferenceList[LoopCount];
						clsPmsBookingPreference ThisPmsBookingPreference = GetPmsBookingPreferenceFromPreference(ThisPreference);
						ThisGetFetchPreferenceListResponse.PmsPreferenceList.Add(ThisPmsBookingPreference);
					}
				};
			}
			else {
				ThisGetFetchPreferenceListResponse.thisError.Success=0;
                // The raw reply text becomes the error message; on the OperaCloud post-failure
                // path this replaces the message set earlier.
                ThisGetFetchPreferenceListResponse.thisError.ErrorMessage = ThisGetFetchPreferenceListResponse.thisError.RawResponse;
                if (ThisGetFetchPreferenceListResponse.thisError.RawResponse == null || ThisGetFetchPreferenceListResponse.thisError.RawResponse == "") ThisGetFetchPreferenceListResponse.thisError.RawResponse = ThisGetFetchPreferenceListResponse.thisError.ErrorMessage;
			};
			return ThisGetFetchPreferenceListResponse;
		}

        // InsertPreference
        // ==================================================================
        // Utility Methods
        // ***************
        public InsertPreferenceRequest InsertPreferenceRequestFromXml (XmlReader thisReader, string thisErrorFile) {
			// Deserializes from a reader the caller supplies and keeps; any exception, such as
			// malformed XML or a different root element, yields null.
			try {
				XmlSerializer thisSerializer = new XmlSerializer(typeof(InsertPreferenceRequest));
				InsertPreferenceRequest thisReturn = (InsertPreferenceRequest) thisSerializer.Deserialize(thisReader);
				return thisReturn;
			} 
			catch (Exception Err) {
				string Error=GetGeneralUsefulErrorData(Err);
				return null;
			}
		}
		/// <summary>
		/// Wraps the string in an XmlTextReader with XmlResolver cleared, so no external DTDs or
		/// entities are fetched while reading; any failure returns null.
		/// </summary>
		public InsertPreferenceRequest InsertPreferenceRequestFromXml(string thisString, string thisErrorFile) {
			try {
				XmlTextReader thisTextReader;
				XmlReader thisReader;
				thisTextReader = new XmlTextReader(new StringReader(thisString));
				thisTextReader.XmlResolver = null;
				thisReader = thisTextReader;
				XmlSerializer thisSerializer = new XmlSerializer(typeof(InsertPreferenceRequest));
				InsertPreferenceRequest thisReturn = (InsertPreferenceRequest) thisSerializer.Deserialize(thisReader);
				return thisReturn;
			} 
			catch (Exception Err) {
				string Error=GetGeneralUsefulErrorData(Err);
				return null;
			}
		}
		/// <summary>
		/// Same UTF-16 round trip as FetchPreferenceListResponseXml: serialize into memory, read
		/// the bytes back, decode and trim, with an empty string on any failure.
		/// </summary>
		public string InsertPreferenceRequestXml(InsertPreferenceRequest thisAccessOperaRequest) {
			MemoryStream memoryStream = null;
			TextWriter tws = null;

			try {
				memoryStream = new MemoryStream();
				tws = new StreamWriter(memoryStream, System.Text.Encoding.Unicode);

				XmlSerializer xs = new XmlSerializer(typeof(InsertPreferenceRequest));
				xs.Serialize(tws, thisAccessOperaRequest);
			
				int Count = (int) memoryStream.Length;
				byte[] byteArray = new byte[Count];
				memoryStream.Seek(0, SeekOrigin.Begin);
				memoryStream.Read(byteArray, 0, Count);

				UnicodeEncoding uniEncoding = new UnicodeEncoding();
				return uniEncoding.GetString(byteArray).Trim();
			}
			catch {
				return string.Empty;
			}
			finally {
				if (memoryStream != null) memoryStream.Close();
				if (tws != null) tws.Close();
			}
		}

		/// <summary>
		/// Reader-based deserialization of an insert reply; any exception yields null, which
		/// callers treat as an unparseable reply.
		/// </summary>
		public InsertPreferenceResponse InsertPreferenceResponseFromXml(XmlReader thisReader, string thisErrorFile) {
			try {
				XmlSerializer thisSerializer = new XmlSerializer(typeof(InsertPreferenceResponse));
				InsertPreferenceResponse thisReturn = (InsertPreferenceResponse) thisSerializer.Deserialize(thisReader);
				return thisReturn;
			} 
			catch (Exception Err) {
				string Error=GetGeneralUsefulErrorData(Err);
				return null;
			}
		}
		/// <summary>
		/// The OperaCloud branch of InsertPreference uses this overload on the sorted reply text;
		/// the cleared XmlResolver stops external resources being resolved.
		/// </summary>
		public InsertPreferenceResponse InsertPreferenceResponseFromXml(string thisString, string thisErrorFile) {
			try {
				XmlTextReader thisTextReader;
				XmlReader thisReader;
				thisTextReader = new XmlTextReader(new StringReader(thisString));
				thisTextReader.XmlResolver = null;
				thisReader = thisTextReader;
				XmlSerializer thisSerializer = new XmlSerializer(typeof(InsertPreferenceResponse));
				InsertPreferenceResponse thisReturn = (InsertPreferenceResponse) thisSerializer.Deserialize(thisReader);
				return thisReturn;
			} 
			catch (Exception Err) {
				string Error=GetGeneralUsefulErrorData(Err);
				return null;
			}
		}
		/// <summary>
		/// Serializes an insert reply to trimmed UTF-16 text for RawResponse, or returns an empty
		/// string if serialization throws.
		/// </summary>
		public string InsertPreferenceResponseXml(InsertPreferenceResponse thisAccessOperaResponse) {
			MemoryStream memoryStream = null;
			TextWriter tws = null;

			try {
				memoryStream = new MemoryStream();
				tws = new StreamWriter(memoryStream, System.Text.Encoding.Unicode);

				XmlSerializer xs = new XmlSerializer(typeof(InsertPreferenceResponse));
				xs.Serialize(tws, thisAccessOperaResponse);
			
				int Count = (int) memoryStream.Length;
				byte[] byteArray = new byte[Count];
				memoryStream.Seek(0, SeekOrigin.Begin);
				memoryStream.Read(byteArray, 0, Count);

				UnicodeEncoding uniEncoding = new UnicodeEncoding();
				return uniEncoding.GetString(byteArray).Trim();
			}
			catch {
				return string.Empty;
			}
			finally {
				if (memoryStream != null) memoryStream.Close();
				if (tws != null) tws.Close();
			}
		}

        // Web Service Methods
        // *******************
        public clsGeneralResponse InsertPreference(clsPmsProviderSettings thesePmsProviderSettings, int GuestNoSourceId, clsPmsBookingPreference thisPreference) {
			// Initialise string variables from the function's calling parameters.
			int ThisPmsProviderType=thesePmsProviderSettings.PmsProviderType;
			// Builds an InsertPreference request for the guest id and preference and sends it by
			// the provider route; on SUCCESS it returns the ids from the reply's Result in IdList.
			// Failures inside the try come back in thisError with Success=0 rather than as
			// exceptions.
			string ThisPmsServerAddress=thesePmsProviderSettings.PmsServerAddress;
			string ThisPmsServerDomain=thesePmsProviderSettings.PmsServerDomain;
			string ThisPmsUsername=thesePmsProviderSettings.PmsUsername;
			string ThisPmsPassword=thesePmsProviderSettings.PmsPassword;
			string ThisPmsOgUsername=thesePmsProviderSettings.PmsOgUsername;
			string ThisPmsOgPassword=thesePmsProviderSettings.PmsOgPassword;
			string ThisPmsDomain=thesePmsProviderSettings.PmsDomain;
			string ThisPmsChainCode=thesePmsProviderSettings.PmsChainCode;
			string ThisPmsHotelCode=thesePmsProviderSettings.PmsHotelCode;
			// The preference fields are read before the try, so a null thisPreference throws here
			// and reaches the caller.
			string ThisPreferenceType=thisPreference.PreferenceType;
			string ThisOtherPreferenceType=thisPreference.OtherPreferenceType;
			string ThisPreferenceDescription=thisPreference.PreferenceDescription;
			string ThisPreferenceValue=thisPreference.PreferenceValue;
			string ThisResortCode=thisPreference.ResortCode;
			string MethodName="InsertPreference";	// OPERA Method Name
			bool removeOuterRequestNode=false;
			string RequestTag="InsertPreferenceRequest";
			string IdTag="Preference";
			string ResponseTag="InsertPreferenceResponse";
			// An empty ResultTag is passed to SortXmlResponse, whereas FetchPreferenceList names
			// its PreferenceList element there.
			string ResultTag="";

			// Initialise object variables.
			StringBuilder ThisEndPointAddress=new StringBuilder(ThisPmsServerAddress+OWSWebServiceSubFolder+thisClassName);
			clsGeneralResponse ThisGeneralResponse=new clsGeneralResponse();
			ThisGeneralResponse.thisError=new clsError();
			ThisGeneralResponse.thisError.ErrorMessage="";

			// Operation Body
			InsertPreferenceRequest ThisInsertPreferenceRequest = new InsertPreferenceRequest();
			InsertPreferenceResponse ThisInsertPreferenceResponse = new InsertPreferenceResponse();
			try {
				// Request Body.
				ThisInsertPreferenceRequest.NameID=new UniqueID();
				ThisInsertPreferenceRequest.NameID.type=UniqueIDType.INTERNAL;
				// The integer guest id is sent as decimal text, so 10452 becomes "10452";
				// NameID.source is never assigned in this method.
				ThisInsertPreferenceRequest.NameID.Value=GuestNoSourceId.ToString();
				ThisInsertPreferenceRequest.Preference=new Preference();
				ThisInsertPreferenceRequest.Preference.preferenceType=ThisPreferenceType;
				ThisInsertPreferenceRequest.Preference.otherPreferenceType=ThisOtherPreferenceType;
				// A null or empty description leaves PreferenceDescription null instead of
				// wrapping an empty string in a DescriptiveText.
				if (ThisPreferenceDescription!=null && ThisPreferenceDescription!="") {
					ThisInsertPreferenceRequest.Preference.PreferenceDescription=new DescriptiveText();
					ThisInsertPreferenceRequest.Preference.PreferenceDescription.Item=ThisPreferenceDescription;
				}
				else ThisInsertPreferenceRequest.Preference.PreferenceDescription=null;
				ThisInsertPreferenceRequest.Preference.preferenceValue=ThisPreferenceValue;
				ThisInsertPreferenceRequest.Preference.resortCode=ThisResortCode;
				

				// Unlike FetchPreferenceList, the request body XML is captured only inside the two
				// branches. An unsupported provider type therefore records no RequestBody and
				// leaves Result null, which the check after the try reports as failure.
				OGHeader ThisOGHeader=new OGHeader();
				switch (ThisPmsProviderType) {
					case (int) clsAppBase.pmsProviderIdType.Opera:
						// HTNG
						ThisEndPointAddress.Append(".asmx");

						// Web Service Call
						EndpointAddress ThisEndPointNameService = new System.ServiceModel.EndpointAddress(ThisEndPointAddress.ToString());

						ThisOGHeader=BuildNameHeader(ThisPmsUsername,ThisPmsPassword,ThisPmsDomain);
						ThisGeneralResponse.thisError.RequestHeader=NameOGHeaderXml(ThisOGHeader);
						ThisGeneralResponse.thisError.RequestBody=InsertPreferenceRequestXml(ThisInsertPreferenceRequest);
						ThisGeneralResponse.thisError.RawRequest=GetRequestFromHeaderAndBody(ThisGeneralResponse.thisError.RequestHeader,ThisGeneralResponse.thisError.RequestBody);

						NameServiceSoapClient ThisNameServiceSoapClient = new NameServiceSoapClient(base.GetBinding(ThisEndPointAddress.ToString()), ThisEndPointNameService);

						// The header goes by ref; a WebException or any other exception leaves
						// through the catches below with the header and body already recorded.
						ThisInsertPreferenceResponse = ThisNameServiceSoapClient.InsertPreference(ref ThisOGHeader, ThisInsertPreferenceRequest);
						ThisGeneralResponse.thisError.RawResponse=InsertPreferenceResponseXml(ThisInsertPreferenceResponse);
						break;
					case (int) clsAppBase.pmsProviderIdType.OperaCloud:
						// WebServices
						// SoapHeader (Wrapper). (Within WS Security)
						string SecurityHeader=this.SecurityHeader(ThisPmsUsername,ThisPmsPassword);
						
						// SoapHeader (Wrapper). (Within SOAP Header)
						ThisOGHeader=BuildNameHeader(ThisPmsOgUsername,ThisPmsOgPassword,ThisPmsDomain);
						ThisGeneralResponse.thisError.RequestHeader=NameOGHeaderXml(ThisOGHeader);
						
						// Body
						ThisGeneralResponse.thisError.RequestBody=InsertPreferenceRequestXml(ThisInsertPreferenceRequest);
						// Build SOAP Request.
						ThisGeneralResponse.thisError.RawRequest=BuildFullXmlMessage(ThisPmsUsername, ThisPmsPassword, ThisGeneralResponse.thisError.RequestHeader, ThisGeneralResponse.thisError.RequestBody, removeOuterRequestNode, RequestTag, IdTag);	//false or true.

						// HTTP POST.
						string SoapAction="http://webservices.micros.com/ows/5.1/"+thisClassName+".wsdl#"+MethodName;
						// The SOAP action joins the OWS base path, the class name, ".wsdl#" and
						// the method name; the post goes to the endpoint without the .asmx suffix
						// that the Opera branch adds.
						clsInitiatedComms thisPostMessageResponse=PostMessage(ThisEndPointAddress.ToString(), SoapAction, ThisGeneralResponse.thisError.RawRequest);
						ThisGeneralResponse.thisError.RawResponse=thisPostMessageResponse.Response;
                        if (thisPostMessageResponse.RaisedError == 0) {
                            string thisSortedXMLResponse = ThisGeneralResponse.thisError.RawResponse;
                            thisSortedXMLResponse = SortXmlResponse(thisSortedXMLResponse, ResponseTag, ResultTag);
                            // Parse XML Response.
                            ThisInsertPreferenceResponse = InsertPreferenceResponseFromXml(thisSortedXMLResponse, "");
                            if (ThisInsertPreferenceResponse == null) {
                                ThisGeneralResponse.thisError.Success = 0;
                                ThisGeneralResponse.thisError.ErrorMessage = thisPostMessageResponse.Error;
                                if (ThisGeneralResponse.thisError.RawResponse == null || ThisGeneralResponse.thisError.RawResponse == "") ThisGeneralResponse.thisError.RawResponse = ThisGeneralResponse.thisError.ErrorMessage;
                                ThisInsertPreferenceResponse = new InsertPreferenceResponse();
                                ThisInsertPreferenceResponse.Result = new GDSResultStatus();
                                ThisInsertPreferenceResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            };
                        } else {
                            // As in FetchPreferenceList, the failure branch after the try replaces
                            // this ErrorMessage with RawResponse, which holds the reply text or,
                            // if that was empty, this error.
                            ThisGeneralResponse.thisError.Success = 0;
                            ThisGeneralResponse.thisError.ErrorMessage = thisPostMessageResponse.Error;
                            if (ThisGeneralResponse.thisError.RawResponse == null || ThisGeneralResponse.thisError.RawResponse == "") ThisGeneralResponse.thisError.RawResponse = ThisGeneralResponse.thisError.ErrorMessage;
                            if (ThisInsertPreferenceResponse == null) ThisInsertPreferenceResponse = new InsertPreferenceResponse();
                            if (ThisInsertPreferenceResponse.Result == null) ThisInsertPreferenceResponse.Result = new GDSResultStatus();
                            ThisInsertPreferenceResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        };
                        break;
				};
			} 
			catch (System.Net.WebException WE) {
				ThisGeneralResponse.thisError.Success=0;
				ThisGeneralResponse.thisError.ErrorMessage=displayError(WE);
				if (ThisGeneralResponse.thisError.RawResponse==null || ThisGeneralResponse.thisError.RawResponse=="") ThisGeneralResponse.thisError.RawResponse=ThisGeneralResponse.thisError.ErrorMessage;
				return ThisGeneralResponse;
			} 
			catch (Exception Err) {
				ThisGeneralResponse.thisError.Success=0;
				ThisGeneralResponse.thisError.ErrorMessage=GetGeneralUsefulErrorData(Err);
				if (ThisGeneralResponse.thisError.RawResponse==null || ThisGeneralResponse.thisError.RawResponse=="") ThisGeneralResponse.thisError.RawResponse=ThisGeneralResponse.thisError.ErrorMessage;
				return ThisGeneralResponse;
			};
			// Interpret structure object.
			if (ThisInsertPreferenceResponse!=null && ThisInsertPreferenceResponse.Result!=null && ThisInsertPreferenceResponse.Result.resultStatusFlag==ResultStatusFlag.SUCCESS) {
				// Success needs an explicit SUCCESS flag in the reply's Result; a null reply or
				// null Result falls to the else branch.
				ThisGeneralResponse.thisError.Success=1;
				// Return OPERA IDs for storing.
				if (ThisInsertPreferenceResponse.Result.IDs != null) {
					// Each IDPair in Result.IDs becomes one clsPmsId through GetPmsIdFromIDPair,
					// so a reply with two IDs gives an IdList of two; a null IDs array leaves
					// IdList unassigned.
					int ThisNoOfIds=ThisInsertPreferenceResponse.Result.IDs.Count();
					ThisGeneralResponse.IdList=new List<clsPmsId>();
					for (int LoopCount=0; LoopCount<ThisNoOfIds; LoopCount++) {
						IDPair ThisIDPair = ThisInsertPreferenceResponse.Result.IDs[LoopCount];
                        clsPmsId ThisPmsId = GetPmsIdFromIDPair(ThisIDPair);
						ThisGeneralResponse.IdList.Add(ThisPmsId);
					}
				};
			}
			else {
				// The raw reply text becomes the error message, matching the failure handling in
				// FetchPreferenceList.
				ThisGeneralResponse.thisError.Success=0;
				ThisGeneralResponse.thisError.ErrorMessage=ThisGeneralResponse.thisError.RawResponse;
				if (ThisGeneralResponse.thisError.RawResponse==null || ThisGeneralResponse.thisError.RawResponse=="") ThisGeneralResponse.thisError.RawResponse=ThisGeneralResponse.thisError.ErrorMessage;
			};
			return ThisGeneralResponse;
		}
		// ==================================================================

		// DeletePreference
        // ==================================================================
        // Utility Methods
        // ***************
        public DeletePreferenceRequest DeletePreferenceRequestFromXml (XmlReader thisReader, string thisErrorFile) {
			// Reader-based deserialization of a delete request; the caller's reader is used as
			// given, and any exception yields null.
			try {
				XmlSerializer thisSerializer = new XmlSerializer(typeof(DeletePreferenceRequest));
				DeletePreferenceRequest thisReturn = (DeletePreferenceRequest) thisSerializer.Deserialize(thisReader);
				return thisReturn;
			} 
			catch (Exception Err) {
				string Error=GetGeneralUsefulErrorData(Err);
				return null;
			}
		}
		/// <summary>
		/// Reads the string through an XmlTextReader with XmlResolver cleared, then deserializes;
		/// malformed input returns null rather than throwing.
		/// </summary>
		public DeletePreferenceRequest DeletePreferenceRequestFromXml(string thisString, string thisErrorFile) {
			try {
				XmlTextReader thisTextReader;
				XmlReader thisReader;
				thisTextReader = new XmlTextReader(new StringReader(thisString));
				thisTextReader.XmlResolver = null;
				thisReader = thisTextReader;
				XmlSerializer thisSerializer = new XmlSerializer(typeof(DeletePreferenceRequest));
				DeletePreferenceRequest thisReturn = (DeletePreferenceRequest) thisSerializer.Deserialize(thisReader);
				return thisReturn;
			} 
			catch (Exception Err) {
				string Error=GetGeneralUsefulErrorData(Err);
				return null;
			}
		}
		/// <summary>
		/// Serializes a delete request to trimmed UTF-16 text by the same memory-stream round trip
		/// as the other Xml helpers; an empty string signals failure.
		/// </summary>
		public string DeletePreferenceRequestXml(DeletePreferenceRequest thisAccessOperaRequest) {
			MemoryStream memoryStream = null;
			TextWriter tws = null;

			try {
				memoryStream = new MemoryStream();
				tws = new StreamWriter(memoryStream, System.Text.Encoding.Unicode);

				XmlSerializer xs = new XmlSerializer(typeof(DeletePreferenceRequest));
				xs.Serialize(tws, thisAccessOperaRequest);
			
				int Count = (int) memoryStream.Length;
				byte[] byteArray = new byte[Count];
				memoryStream.Seek(0, SeekOrigin.Begin);
				memoryStream.Read(byteArray, 0, Count);

				UnicodeEncoding uniEncoding = new UnicodeEncoding();
				return uniEncoding.GetString(byteArray).Trim();
			}
			catch {
				return string.Empty;
			}
			finally {
				if (memoryStream != null) memoryStream.Close();
				if (tws != null) tws.Close();
			}
		}

		/// <summary>
		/// Reader-based deserialization of a delete reply; any exception is caught and null
		/// returned.
		/// </summary>
		public DeletePreferenceResponse DeletePreferenceResponseFromXml(XmlReader thisReader, string thisErrorFile) {
			try {
				XmlSerializer thisSerializer = new XmlSerializer(typeof(DeletePreferenceResponse));
				DeletePreferenceResponse thisReturn = (DeletePreferenceResponse) thisSerializer.Deserialize(thisReader);
				return thisReturn;
			} 
			catch (Exception Err) {
				string Error=GetGeneralUsefulErrorData(Err);
				return null;
			}
		}
		/// <summary>
		/// String overload for delete replies; the cleared XmlResolver keeps external references
		/// unresolved, and any parse or type mismatch returns null.
		/// </summary>
		public DeletePreferenceResponse DeletePreferenceResponseFromXml(string thisString, string thisErrorFile) {
			try {
				XmlTextReader thisTextReader;
				XmlReader thisReader;
				thisTextReader = new XmlTextReader(new StringReader(thisString));
				thisTextReader.XmlResolver = null;
				thisReader = thisTextReader;
				XmlSerializer thisSerializer = new XmlSerializer(typeof(DeletePreferenceResponse));
				DeletePreferenceResponse thisReturn = (DeletePreferenceResponse) thisSerializer.Deserialize(thisReader);
				return thisReturn;
			} 
			catch (Exception Err) {
				string Error=GetGeneralUsefulErrorData(Err);
				return null;
			}
		}
		/// <summary>
		/// Serializes a delete reply to trimmed UTF-16 text, or returns an empty string if
		/// serialization throws; both streams are closed in finally.
		/// </summary>
		public string DeletePreferenceResponseXml(DeletePreferenceResponse thisAccessOperaResponse) {
			MemoryStream memoryStream = null;
			TextWriter tws = null;

			try {
				memoryStream = new MemoryStream();
				tws = new StreamWriter(memoryStream, System.Text.Encoding.Unicode);

				XmlSerializer xs = new XmlSerializer(typeof(DeletePreferenceResponse));
				xs.Serialize(tws, thisAccessOperaResponse);
			
				int Count = (int) memoryStream.Length;
				byte[] byteArray = new byte[Count];
				memoryStream.Seek(0, SeekOrigin.Begin);
				memoryStream.Read(byteArray, 0, Count);

				UnicodeEncoding uniEncoding = new UnicodeEncoding();
				return uniEncoding.GetString(byteArray).Trim();
			}
			catch {
				return string.Empty;
			}
			finally {
				if (memoryStream != null) memoryStream.Close();
				if (tws != null) tws.Close();
			}
		}
		// ==================================================================
	}
}
