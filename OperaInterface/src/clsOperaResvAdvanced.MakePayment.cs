/*
 * Sends reservation requests through the generated OperaResvAdvanced proxy types: assigning a
 * room, posting a payment with card details and posting a payment without card data. It also holds
 * XML conversion helpers for the payment and invoice message types. Each sending method copies
 * provider settings into locals, fills a request object and records its XML as RequestBody. It
 * then branches on the provider type: the Opera branch calls a WCF SOAP client, while the
 * OperaCloud branch posts a full message string with PostMessage and parses the reply through
 * SortXmlResponse and a FromXml helper. Every outcome is reported in one clsGeneralResponse whose
 * thisError carries Success, ErrorMessage, the request and header text, and the raw request and
 * response.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
namespace OperaInterface
{
    public partial class clsOperaResvAdvanced : clsOperaBase
    {
        /// <summary>
        /// Assigns RoomNoRequested to the reservation identified by ResvNameId and reports the
        /// result in a clsGeneralResponse. Success is set to 1 only when the parsed response's
        /// Result flag is SUCCESS. Every other outcome leaves Success at 0, with ErrorMessage and
        /// RawResponse filled from one another where either is empty.
        /// </summary>
        public PmsAbstract.clsGeneralResponse AssignRoomAdv(
			AppBase.clsPmsProviderSettings thesePmsProviderSettings,
			string ResvNameId,
			string RoomNoRequested,
			string StationId)
        {
            // assign settings
            var pmsProviderId = (AppBase.clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            // These settings are read outside the try block. A null settings object therefore
            // throws out of the method instead of becoming a failed response.
            var pmsServerAddress = thesePmsProviderSettings.PmsServerAddress;
            var pmsServerDomain = thesePmsProviderSettings.PmsServerDomain;
            var pmsUsername = thesePmsProviderSettings.PmsUsername;
            var pmsPassword = thesePmsProviderSettings.PmsPassword;
            var pmsOGUsername = thesePmsProviderSettings.PmsOgUsername;
            var pmsOGPassword = thesePmsProviderSettings.PmsOgPassword;
            var pmsDomain = thesePmsProviderSettings.PmsDomain;
            var pmsChainCode = thesePmsProviderSettings.PmsChainCode;
            var pmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
            // url string builder
            var lURLString = new StringBuilder(pmsServerAddress + OWSWebServiceSubFolder + thisClassName);
            // other vars
            PmsAbstract.clsGeneralResponse returnStatus = new PmsAbstract.clsGeneralResponse();
            // ErrorMessage starts as an empty string, so the checks after the switch can tell
            // whether any failure branch has already set a message.
            returnStatus.thisError = new AppBase.clsError();
            returnStatus.thisError.ErrorMessage = "";
            // request and response
            var request = new OperaResvAdvanced.AssignRoomAdvRequest();
            // The response exists before any call is made, so the transport-failure branch and the
            // final status check always have an object to inspect when no branch replaces it.
            var response = new OperaResvAdvanced.AssignRoomAdvResponse();
            try
            {
                // populate request objects
                request.RoomNoRequested = RoomNoRequested;
                request.StationID = StationId;
                // An empty ResvNameId leaves the ResvNameId element unset. A null value passes
                // this test and produces a UniqueID whose Value is null.
                if (ResvNameId != "")
                {
                    request.ResvNameId = new OperaResvAdvanced.UniqueID();
                    request.ResvNameId.type = OperaResvAdvanced.UniqueIDType.INTERNAL;
                    request.ResvNameId.Value = ResvNameId;
                }
                // HotelReference is attached only when at least one code is non-empty. For
                // example, chain "" and hotel "H1" send a reference carrying only hotelCode.
                if (pmsHotelCode != "" || pmsChainCode != "")
                {
                    request.HotelReference = new OperaResvAdvanced.HotelReference();
                    if (pmsChainCode != "") request.HotelReference.chainCode = pmsChainCode;
                    if (pmsHotelCode != "") request.HotelReference.hotelCode = pmsHotelCode;
                }
                // The body is serialized once, before the provider branch, so both branches record
                // the same RequestBody. If serialization fails, the helper returns an empty
                // string.
                returnStatus.thisError.RequestBody = AssignRoomAdvRequestXml(request);
                var OGHeaderRequest = new OperaResvAdvanced.OGHeader();
                // The switch has no default case. For any other provider type, nothing is sent,
                // response stays the blank object from above, and the check after the try block
                // decides the reported status.
                switch (pmsProviderId)
                {
                    case AppBase.clsAppBase.pmsProviderIdType.Opera:
                        // Only the WCF path appends ".asmx". The OperaCloud path posts to
                        // the bare service URL.
                        lURLString.Append(".asmx");
                        // create the soap client
                        var soapClientAddress = new System.ServiceModel.EndpointAddress(lURLString.ToString());
                        // The Opera branch puts the main username and password into the OG header.
                        // The OperaCloud branch uses the separate OG credentials instead.
                        OGHeaderRequest = BuildResvAdvancedHeader(pmsUsername, pmsPassword, pmsDomain);
                        returnStatus.thisError.RequestHeader = ResvAdvancedOGHeaderXml(OGHeaderRequest);
                        // RawRequest is assembled here only for the record. The WCF client
                        // serializes the request object itself when AssignRoom is called.
                        returnStatus.thisError.RawRequest = GetRequestFromHeaderAndBody(returnStatus.thisError.RequestHeader, returnStatus.thisError.RequestBody);
                        var port = new OperaResvAdvanced.ResvAdvancedServiceSoapClient(GetBinding(lURLString.ToString()), soapClientAddress);
                        // The header is passed by ref, so whatever header the client call hands
                        // back replaces OGHeaderRequest.
                        response = port.AssignRoom(ref OGHeaderRequest, request);
                        // RawResponse on this branch is the parsed response serialized again, not
                        // the text received on the wire.
                        returnStatus.thisError.RawResponse = AssignRoomAdvResponseXml(response);
                        break;
                    case AppBase.clsAppBase.pmsProviderIdType.OperaCloud:
                        var acctUsernamePassword = SecurityHeader(pmsUsername, pmsPassword);
                        // The OG header carries the OG credentials, while the main username and
                        // password are passed separately to BuildFullXmlMessage along with the
                        // header and body text.
                        OGHeaderRequest = BuildResvAdvancedHeader(pmsOGUsername, pmsOGPassword, pmsDomain);
                        returnStatus.thisError.RequestHeader = ResvAdvancedOGHeaderXml(OGHeaderRequest);
                        // On this branch RawRequest is the exact string that PostMessage sends
                        // below.
                        returnStatus.thisError.RawRequest = BuildFullXmlMessage(pmsUsername, pmsPassword, returnStatus.thisError.RequestHeader, returnStatus.thisError.RequestBody, false, "AssignRoomAdvRequest", "");
                        // The second argument to PostMessage names the operation after a '#'
                        // appended to a string built from thisClassName.
                        var usWsdl1 = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#AssignRoomAdv";
                        var commResponse1 = PostMessage(lURLString.ToString(), usWsdl1, returnStatus.thisError.RawRequest);
                        returnStatus.thisError.RawResponse = commResponse1.Response;
                        // A RaisedError of 0 means the post itself completed. The body still has
                        // to parse, and its Result flag still has to report SUCCESS.
                        if (commResponse1.RaisedError == 0)
                        {
                            string thisResponse = returnStatus.thisError.RawResponse;
                            // SortXmlResponse is given the expected response element name, and its
                            // output is what gets deserialized.
                            thisResponse = SortXmlResponse(thisResponse, "AssignRoomAdvResponse", "");
                            response = AssignRoomAdvResponseFromXml(thisResponse, "");
                            // A body that does not parse becomes a synthetic FAIL response.
                            // ErrorMessage takes commResponse1.Error, which may be empty after a
                            // completed post. In that case the final block copies RawResponse into
                            // it.
                            if (response == null)
                            {
                                returnStatus.thisError.Success = 0;
                                returnStatus.thisError.ErrorMessage = commResponse1.Error;
                                // If the post returned no text, the error message stands in for
                                // RawResponse so the caller still sees something there.
                                if (returnStatus.thisError.RawResponse == null || returnStatus.thisError.RawResponse == "") returnStatus.thisError.RawResponse = returnStatus.thisError.ErrorMessage;
                                response = new OperaResvAdvanced.AssignRoomAdvResponse();
                                response.Result = new OperaResvAdvanced.GDSResultStatus();
                                response.Result.resultStatusFlag = OperaResvAdvanced.ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // Transport failure: response is still the object created before the
                            // try, and Result is created if missing so that FAIL can be set on it.
                            returnStatus.thisError.Success = 0;
                            returnStatus.thisError.ErrorMessage = commResponse1.Error;
                            if (returnStatus.thisError.RawResponse == null || returnStatus.thisError.RawResponse == "") returnStatus.thisError.RawResponse = returnStatus.thisError.ErrorMessage;
                            if (response == null) response = new OperaResvAdvanced.AssignRoomAdvResponse();
                            if (response.Result == null) response.Result = new OperaResvAdvanced.GDSResultStatus();
                            response.Result.resultStatusFlag = OperaResvAdvanced.ResultStatusFlag.FAIL;
                        }
                        break;
                }
            }
            catch (WebException exWeb)
            {
                // A WebException returns immediately with Success 0, skipping the status check
                // below. RawResponse keeps any text already captured and is filled with the
                // message only when empty.
                returnStatus.thisError.Success = 0;
                returnStatus.thisError.ErrorMessage = displayError(exWeb);
                if (returnStatus.thisError.RawResponse == null || returnStatus.thisError.RawResponse == "") returnStatus.thisError.RawResponse = returnStatus.thisError.ErrorMessage;
                return returnStatus;
            }
            catch (Exception ex)
            {
                // Any other exception lands here, including WCF communication and fault
                // exceptions, which do not derive from WebException.
                returnStatus.thisError.Success = 0;
                returnStatus.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                if (returnStatus.thisError.RawResponse == null || returnStatus.thisError.RawResponse == "") returnStatus.thisError.RawResponse = returnStatus.thisError.ErrorMessage;
                return returnStatus;
            }
            // Any flag other than SUCCESS, and a missing Result, count as failure.
            if (response != null && response.Result != null && response.Result.resultStatusFlag == OperaResvAdvanced.ResultStatusFlag.SUCCESS)
            {
                returnStatus.thisError.Success = 1;
            }
            else
            {
                returnStatus.thisError.Success = 0;
                // ErrorMessage is compared only with "" here. For example, a parse failure after a
                // completed post leaves ErrorMessage as the empty commResponse1.Error, so it
                // becomes the raw response text.
                if (returnStatus.thisError.ErrorMessage == "") returnStatus.thisError.ErrorMessage = returnStatus.thisError.RawResponse;
                if (returnStatus.thisError.RawResponse == "") returnStatus.thisError.RawResponse = returnStatus.thisError.ErrorMessage;
            }
            return returnStatus;
        }
        /// <summary>
        /// Reads one MakePaymentRequest from the caller's reader at its current position. Any
        /// failure, such as a root element that does not match the type, yields null rather than an
        /// exception.
        /// </summary>
        public OperaResvAdvanced.MakePaymentRequest MakePaymentRequestFromXml(XmlReader thisReader, string thisErrorFile)
		{
			try
            {
				XmlSerializer test = new XmlSerializer(typeof(OperaResvAdvanced.MakePaymentRequest));
				OperaResvAdvanced.MakePaymentRequest thisClass = (OperaResvAdvanced.MakePaymentRequest)test.Deserialize(thisReader); 
				return thisClass;
			}
			catch (Exception ex)
			{
				string thisError = GetGeneralUsefulErrorData(ex);
				return null;
			}
		}		
		/// <summary>
		/// Parses a MakePaymentRequest from a string. A null string makes StringReader throw, and
		/// the catch turns that into null as well.
		/// </summary>
		public OperaResvAdvanced.MakePaymentRequest MakePaymentRequestFromXml(string thisString, string thisErrorFile)
		{
			try
			{
                XmlReader reader;	
				XmlTextReader xmread = new XmlTextReader(new StringReader(thisString)); 
				// With no resolver, the reader does not fetch external resources such as DTDs or
				// entities referenced by the input text.
				xmread.XmlResolver = null;
				reader = xmread;
				XmlSerializer test = new XmlSerializer(typeof(OperaResvAdvanced.MakePaymentRequest));
				OperaResvAdvanced.MakePaymentRequest thisClass = (OperaResvAdvanced.MakePaymentRequest)test.Deserialize(reader); 
				return thisClass;
			}
			catch (Exception ex)
			{
				string thisError = GetGeneralUsefulErrorData(ex);
				return null;
			}
		}		
		/// <summary>
		/// Serializes a MakePaymentRequest to an XML string. MakePayment uses it for both the
		/// unmasked and the masked copies of the request body.
		/// </summary>
		public string MakePaymentRequestXml(OperaResvAdvanced.MakePaymentRequest thisAccessOperaRequest)
		{
           
            MemoryStream memoryStreamCommon = null;
            TextWriter textWriterCommon = null;
            try
            {
                memoryStreamCommon = new MemoryStream();
                // The writer encodes as UTF-16, which matches the UnicodeEncoding used to turn the
                // bytes back into text below.
                textWriterCommon = new StreamWriter(memoryStreamCommon, Encoding.Unicode);
                XmlSerializer Serializer = new XmlSerializer(typeof(OperaResvAdvanced.MakePaymentRequest));
                Serializer.Serialize(textWriterCommon, thisAccessOperaRequest);
                // The whole stream is read back into one buffer sized from its length.
                int count = (int)memoryStreamCommon.Length;
                byte[] arr = new byte[count];
                // Writing leaves the stream position at the end. Without this seek, Read would
                // copy nothing and the result would be an empty string.
                memoryStreamCommon.Seek(0, SeekOrigin.Begin);
                memoryStreamCommon.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                // Trim strips whitespace at either end of the decoded XML.
                return utf.GetString(arr).Trim();
            }
            catch
            {
                // Any serialization failure returns String.Empty, which callers then store as
                // their request body.
                return String.Empty;
            }
            finally
            {
                // Both objects are closed whether serialization succeeded or not.
                if (memoryStreamCommon != null) memoryStreamCommon.Close();
                if (textWriterCommon != null) textWriterCommon.Close();
            }


		}
		/// <summary>
		/// Reads one MakePaymentResponse from the caller's reader. Any deserialization failure
		/// returns null.
		/// </summary>
		public OperaResvAdvanced.MakePaymentResponse MakePaymentResponseFromXml(XmlReader thisReader, string thisErrorFile)
		{
			try
            {
				XmlSerializer test = new XmlSerializer(typeof(OperaResvAdvanced.MakePaymentResponse));
				OperaResvAdvanced.MakePaymentResponse thisClass = (OperaResvAdvanced.MakePaymentResponse)test.Deserialize(thisReader); 
				return thisClass;
			}
			catch (Exception ex)
			{
				string thisError = GetGeneralUsefulErrorData(ex);
                return null;
            }
		}		
		/// <summary>
		/// This overload is used on the OperaCloud path after SortXmlResponse, and any
		/// parse error becomes null.
		/// </summary>
		public OperaResvAdvanced.MakePaymentResponse MakePaymentResponseFromXml(string thisString, string thisErrorFile)
		{
			// Input is read through an XmlTextReader with XmlResolver set to null, as in the
			// request overload, and a null string also ends in null.
			try
			{
                XmlReader reader;	
				XmlTextReader xmread = new XmlTextReader(new StringReader(thisString)); 
				xmread.XmlResolver = null;
				reader = xmread;
				XmlSerializer test = new XmlSerializer(typeof(OperaResvAdvanced.MakePaymentResponse));
				OperaResvAdvanced.MakePaymentResponse thisClass = (OperaResvAdvanced.MakePaymentResponse)test.Deserialize(reader); 
				return thisClass;
			}
			catch (Exception ex)
			{
				string thisError = GetGeneralUsefulErrorData(ex);
                return null;
            }
		}		
		/// <summary>
		/// Serializes a MakePaymentResponse the same way as the request helper. On the Opera branch
		/// its output becomes RawResponse, and any failure gives an empty string.
		/// </summary>
		public string MakePaymentResponseXml(OperaResvAdvanced.MakePaymentResponse thisAccessOperaResponse)
		{
            MemoryStream memoryStreamCommon = null;
            TextWriter textWriterCommon = null;
            try
            {
                memoryStreamCommon = new MemoryStream();
                textWriterCommon = new StreamWriter(memoryStreamCommon, Encoding.Unicode);
                XmlSerializer Serializer = new XmlSerializer(typeof(OperaResvAdvanced.MakePaymentResponse));
                Serializer.Serialize(textWriterCommon, thisAccessOperaResponse);
                int count = (int)memoryStreamCommon.Length;
                byte[] arr = new byte[count];
                memoryStreamCommon.Seek(0, SeekOrigin.Begin);
                memoryStreamCommon.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (memoryStreamCommon != null) memoryStreamCommon.Close();
                if (textWriterCommon != null) textWriterCommon.Close();
            }
        }
        /// <summary>
        /// Posts a credit card payment against the reservation ResvNameId. The real card data is
        /// sent, while the recorded RequestBody and RawRequest hold a masked copy. Status handling
        /// follows the same rules as AssignRoomAdv, except that the final fallbacks also treat null
        /// as empty.
        /// </summary>
        public PmsAbstract.clsGeneralResponse MakePayment(
			AppBase.clsPmsProviderSettings thesePmsProviderSettings,
			string ResvNameId,
			double Charge,
			string CurrencyCode,
			int FolioViewNo,
			string ShortInfo,
			string LongInfo,
			DateTime PostDateTime,
			string CardCode,
			string CardHolderName,
			string CardType,
			DateTime ExpirationDate,
			string CardNumber,
			string ApprovalCode,
			string StationId)
        {
            // assign settings
            var pmsProviderId = (AppBase.clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            var pmsServerAddress = thesePmsProviderSettings.PmsServerAddress;
            var pmsServerDomain = thesePmsProviderSettings.PmsServerDomain;
            var pmsUsername = thesePmsProviderSettings.PmsUsername;
            var pmsPassword = thesePmsProviderSettings.PmsPassword;
            var pmsOGUsername = thesePmsProviderSettings.PmsOgUsername;
            var pmsOGPassword = thesePmsProviderSettings.PmsOgPassword;
            var pmsDomain = thesePmsProviderSettings.PmsDomain;
            var pmsChainCode = thesePmsProviderSettings.PmsChainCode;
            var pmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
            // url string builder
            var lURLString = new StringBuilder(pmsServerAddress + OWSWebServiceSubFolder + thisClassName);
            // other vars
            PmsAbstract.clsGeneralResponse returnStatus = new PmsAbstract.clsGeneralResponse();
            returnStatus.thisError = new AppBase.clsError();
            returnStatus.thisError.ErrorMessage = "";
            // request and response
            var request = new OperaResvAdvanced.MakePaymentRequest();
            var response = new OperaResvAdvanced.MakePaymentResponse();
            try
            {
                // populate request objects
                request.Posting = new OperaResvAdvanced.Posting();
                request.Posting.ReservationRequestBase = new OperaResvAdvanced.ReservationRequestBase();
                // HotelReference is always attached here, even when both codes are empty. Each
                // code is set only when it is non-empty.
                request.Posting.ReservationRequestBase.HotelReference = new OperaResvAdvanced.HotelReference();
                if (pmsHotelCode != "" || pmsChainCode != "")
                {
                    if (pmsChainCode != "") request.Posting.ReservationRequestBase.HotelReference.chainCode = pmsChainCode;
                    if (pmsHotelCode != "") request.Posting.ReservationRequestBase.HotelReference.hotelCode = pmsHotelCode;
                }
                // A single internal reservation ID is sent. ResvNameId is not checked for empty
                // here.
                request.Posting.ReservationRequestBase.ReservationID = new OperaResvAdvanced.UniqueID[1];
                request.Posting.ReservationRequestBase.ReservationID[0] = new OperaResvAdvanced.UniqueID();
                request.Posting.ReservationRequestBase.ReservationID[0].type = OperaResvAdvanced.UniqueIDType.INTERNAL;
                request.Posting.ReservationRequestBase.ReservationID[0].Value = ResvNameId;
                // Charge is always flagged as present, so a zero charge is still sent.
                request.Posting.ChargeSpecified = true;
                // For example, 12.5 becomes 12.5m. NaN, infinity or a value outside the decimal
                // range makes Convert.ToDecimal throw, which the general catch reports as Success
                // 0.
                request.Posting.Charge = Convert.ToDecimal(Charge);
                // A folio view number of -1 or below leaves the folio view out. Zero and above are
                // sent.
                if (FolioViewNo > -1)
                {
                    request.Posting.FolioViewNoSpecified = true;
                    request.Posting.FolioViewNo = FolioViewNo;
                }
				// A PostDateTime equal to thisCompareDate means that no post date or time is sent.
				// Otherwise both fields take the same DateTime.
				if (PostDateTime != thisCompareDate)
                {
                    request.Posting.PostDateSpecified = true;
                    request.Posting.PostDate = PostDateTime;
                    request.Posting.PostTimeSpecified = true;
                    request.Posting.PostTime = PostDateTime;
                }
                request.Posting.ShortInfo = ShortInfo;
                request.Posting.LongInfo = LongInfo;
                request.Posting.StationID = StationId;
                // The card payment is attached as the Item of CreditCardInfo once all its fields
                // are filled.
                request.CreditCardInfo = new OperaResvAdvanced.CreditCardInfo();
                var cardPayment = new OperaResvAdvanced.CreditCardPayment();
                cardPayment.ApprovalCode = ApprovalCode;
                cardPayment.cardCode = CardCode;
                cardPayment.cardHolderName = CardHolderName;
                cardPayment.DepositAmount = new OperaResvAdvanced.Amount();
                // The deposit amount repeats the charge as a double with the given currency, while
                // Posting.Charge holds the decimal form.
                cardPayment.DepositAmount.Value = Charge;
                cardPayment.DepositAmount.currencyCode = CurrencyCode;
                cardPayment.cardType = CardType;
                cardPayment.cardCode = CardCode;
                // The card number travels in Item, which is why masking below rewrites Item.
                cardPayment.Item = CardNumber;
				// The expiration date is flagged as present only when it differs from
				// thisCompareDate, the same test used for the post date.
				if (ExpirationDate != thisCompareDate)
                {
                    cardPayment.expirationDateSpecified = true;
					cardPayment.expirationDate = ExpirationDate;
				}
                request.CreditCardInfo.Item = cardPayment;
                // This unmasked body is the one embedded in the message actually posted on the
                // OperaCloud branch.
                var requestBody1 = MakePaymentRequestXml(request);
                // The stored copy of the body carries masked card details; the request itself keeps the real ones.
                cardPayment.Item = (CardNumber != null && CardNumber.Length > 4) ? new string('*', CardNumber.Length - 4) + CardNumber.Substring(CardNumber.Length - 4) : "****";
                // With the line above, for example "12345678" becomes "****5678": length minus
                // four stars, then the last four digits. A null number or one of four or fewer
                // characters becomes "****". The holder name is blanked and the expiration date is
                // dropped from the stored copy.
                cardPayment.cardHolderName = "****";
                cardPayment.expirationDateSpecified = false;
                // RequestBody, and every RawRequest built from it, now holds only the masked card
                // details.
                returnStatus.thisError.RequestBody = MakePaymentRequestXml(request);
                // The real values must be restored before the switch. The Opera branch hands the
                // request object itself to the WCF client, so leaving the mask in place would send
                // the masked card.
                cardPayment.Item = CardNumber;
                cardPayment.cardHolderName = CardHolderName;
                // The expiration flag is recomputed with the same comparison used when it was
                // first set, restoring its original state.
                cardPayment.expirationDateSpecified = ExpirationDate != thisCompareDate;
                var responseBody1 = MakePaymentResponseXml(response);
                var OGHeaderRequest = new OperaResvAdvanced.OGHeader();
                switch (pmsProviderId)
                {
                    case AppBase.clsAppBase.pmsProviderIdType.Opera:
                        // The Opera branch addresses the service at the built URL with ".asmx"
                        // appended.
                        lURLString.Append(".asmx");
                        // create the soap client
                        var soapClientAddress = new System.ServiceModel.EndpointAddress(lURLString.ToString());
                        OGHeaderRequest = BuildResvAdvancedHeader(pmsUsername, pmsPassword, pmsDomain);
                        returnStatus.thisError.RequestHeader = ResvAdvancedOGHeaderXml(OGHeaderRequest);
                        // The recorded RawRequest combines the header with the masked body.
                        returnStatus.thisError.RawRequest = GetRequestFromHeaderAndBody(returnStatus.thisError.RequestHeader, returnStatus.thisError.RequestBody);
                        var port1 = new OperaResvAdvanced.ResvAdvancedServiceSoapClient(GetBinding(lURLString.ToString()), soapClientAddress);
                        // The client serializes the restored request object, so the real card data
                        // is what gets sent.
                        response = port1.MakePayment(ref OGHeaderRequest, request);
						returnStatus.thisError.RawResponse = MakePaymentResponseXml(response);
                        break;
                    case AppBase.clsAppBase.pmsProviderIdType.OperaCloud:
                        var acctUsernamePassword = SecurityHeader(pmsUsername, pmsPassword);
                        OGHeaderRequest = BuildResvAdvancedHeader(pmsOGUsername, pmsOGPassword, pmsDomain);
                        returnStatus.thisError.RequestHeader = ResvAdvancedOGHeaderXml(OGHeaderRequest);
                        // The two BuildFullXmlMessage calls differ only in the body. fullMessage1
                        // wraps the unmasked body and is posted, while RawRequest wraps the masked
                        // body and is only stored.
                        var fullMessage1 = BuildFullXmlMessage(pmsUsername, pmsPassword, returnStatus.thisError.RequestHeader, requestBody1, false, "MakePaymentRequest", "Posting");
                        returnStatus.thisError.RawRequest = BuildFullXmlMessage(pmsUsername, pmsPassword, returnStatus.thisError.RequestHeader, returnStatus.thisError.RequestBody, false, "MakePaymentRequest", "Posting");
                        var usWsdl1 = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#MakePayment";
                        // fullMessage1 is posted here, not RawRequest, so the stored request
                        // differs from what was sent only in the masked card fields.
                        var commResponse1 = PostMessage(lURLString.ToString(), usWsdl1, fullMessage1);
                        returnStatus.thisError.RawResponse = commResponse1.Response;
                        if (commResponse1.RaisedError == 0)
                        {
                            string thisResponse = returnStatus.thisError.RawResponse;
                            thisResponse = SortXmlResponse(thisResponse, "MakePaymentResponse", "");
                            response = MakePaymentResponseFromXml(thisResponse, "");
                            // An unparseable reply becomes a synthetic FAIL response, and the
                            // status check below then fills ErrorMessage from RawResponse if it is
                            // empty.
                            if (response == null)
                            {
                                returnStatus.thisError.Success = 0;
                                returnStatus.thisError.ErrorMessage = commResponse1.Error;
                                if (returnStatus.thisError.RawResponse == null || returnStatus.thisError.RawResponse == "") returnStatus.thisError.RawResponse = returnStatus.thisError.ErrorMessage;
                                response = new OperaResvAdvanced.MakePaymentResponse();
                                response.Result = new OperaResvAdvanced.GDSResultStatus();
                                response.Result.resultStatusFlag = OperaResvAdvanced.ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // Transport failure: the pre-created response gets a FAIL result, so
                            // the final check reports Success 0.
                            returnStatus.thisError.Success = 0;
                            returnStatus.thisError.ErrorMessage = commResponse1.Error;
                            if (returnStatus.thisError.RawResponse == null || returnStatus.thisError.RawResponse == "") returnStatus.thisError.RawResponse = returnStatus.thisError.ErrorMessage;
                            if (response == null) response = new OperaResvAdvanced.MakePaymentResponse();
                            if (response.Result == null) response.Result = new OperaResvAdvanced.GDSResultStatus();
                            response.Result.resultStatusFlag = OperaResvAdvanced.ResultStatusFlag.FAIL;
                        }
                        break;
                }
            }
            catch (WebException exWeb)
            {
                // The early return keeps the message from displayError and skips the status check
                // below.
                returnStatus.thisError.Success = 0;
                returnStatus.thisError.ErrorMessage = displayError(exWeb);
                if (returnStatus.thisError.RawResponse == null || returnStatus.thisError.RawResponse == "") returnStatus.thisError.RawResponse = returnStatus.thisError.ErrorMessage;
                return returnStatus;
            }
            catch (Exception ex)
            {
                // Other exceptions, including conversion overflow and WCF faults, are reported
                // through GetGeneralUsefulErrorData.
                returnStatus.thisError.Success = 0;
                returnStatus.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                if (returnStatus.thisError.RawResponse == null || returnStatus.thisError.RawResponse == "") returnStatus.thisError.RawResponse = returnStatus.thisError.ErrorMessage;
                return returnStatus;
            }
            // Success becomes 1 only when the response's Result flag is SUCCESS.
            if (response != null && response.Result != null && response.Result.resultStatusFlag == OperaResvAdvanced.ResultStatusFlag.SUCCESS)
            {
                returnStatus.thisError.Success = 1;
            }
            else
            {
                returnStatus.thisError.Success = 0;
                // Here both null and empty count as missing, so each field falls back to the
                // other. If both are empty, both stay empty.
                if (returnStatus.thisError.ErrorMessage == null || returnStatus.thisError.ErrorMessage == "") returnStatus.thisError.ErrorMessage = returnStatus.thisError.RawResponse;
                if (returnStatus.thisError.RawResponse == null || returnStatus.thisError.RawResponse == "") returnStatus.thisError.RawResponse = returnStatus.thisError.ErrorMessage;
            }
            return returnStatus;
        }
        /// <summary>
        /// Posts a payment to the reservation without any credit card data. It fills Posting
        /// exactly as MakePayment does, then sets Reference and sends the request over the same two
        /// provider branches.
        /// </summary>
        public PmsAbstract.clsGeneralResponse MakePaymentWithoutCreditCard(
			AppBase.clsPmsProviderSettings thesePmsProviderSettings,
			string ResvNameId,
			double Charge,
			string CurrencyCode,
			int FolioViewNo,
			string ShortInfo,
			string LongInfo,
			DateTime PostDateTime,
			string StationId)
        {
            // assign settings
            var pmsProviderId = (AppBase.clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            var pmsServerAddress = thesePmsProviderSettings.PmsServerAddress;
            var pmsServerDomain = thesePmsProviderSettings.PmsServerDomain;
            var pmsUsername = thesePmsProviderSettings.PmsUsername;
            var pmsPassword = thesePmsProviderSettings.PmsPassword;
            var pmsOGUsername = thesePmsProviderSettings.PmsOgUsername;
            var pmsOGPassword = thesePmsProviderSettings.PmsOgPassword;
            var pmsDomain = thesePmsProviderSettings.PmsDomain;
            var pmsChainCode = thesePmsProviderSettings.PmsChainCode;
            var pmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
            // url string builder
            var lURLString = new StringBuilder(pmsServerAddress + OWSWebServiceSubFolder + thisClassName);
            // other vars
            PmsAbstract.clsGeneralResponse returnStatus = new PmsAbstract.clsGeneralResponse();
            returnStatus.thisError = new AppBase.clsError();
            returnStatus.thisError.ErrorMessage = "";
            // request and response
            var request = new OperaResvAdvanced.MakePaymentRequest();
            var response = new OperaResvAdvanced.MakePaymentResponse();
            try
            {
                // populate request objects
                request.Posting = new OperaResvAdvanced.Posting();
                request.Posting.ReservationRequestBase = new OperaResvAdvanced.ReservationRequestBase();
                // As in MakePayment, the hotel reference object is always attached, and each code
                // is set only when non-empty.
                request.Posting.ReservationRequestBase.HotelReference = new OperaResvAdvanced.HotelReference();
                if (pmsHotelCode != "" || pmsChainCode != "")
                {
                    if (pmsChainCode != "") request.Posting.ReservationRequestBase.HotelReference.chainCode = pmsChainCode;
                    if (pmsHotelCode != "") request.Posting.ReservationRequestBase.HotelReference.hotelCode = pmsHotelCode;
                }
                request.Posting.ReservationRequestBase.ReservationID = new OperaResvAdvanced.UniqueID[1];
                request.Posting.ReservationRequestBase.ReservationID[0] = new OperaResvAdvanced.UniqueID();
                request.Posting.ReservationRequestBase.ReservationID[0].type = OperaResvAdvanced.UniqueIDType.INTERNAL;
                request.Posting.ReservationRequestBase.ReservationID[0].Value = ResvNameId;
                request.Posting.ChargeSpecified = true;
                // The same conversion rules as in MakePayment apply: out-of-range or non-finite
                // charges throw into the general catch.
                request.Posting.Charge = Convert.ToDecimal(Charge);
                // A value of -1 or below omits the folio view, as in MakePayment.
                if (FolioViewNo > -1)
                {
                    request.Posting.FolioViewNoSpecified = true;
                    request.Posting.FolioViewNo = FolioViewNo;
                }
				// The post date and time are sent only when PostDateTime differs from
				// thisCompareDate.
				if (PostDateTime != thisCompareDate)
                {
                    request.Posting.PostDateSpecified = true;
                    request.Posting.PostDate = PostDateTime;
                    request.Posting.PostTimeSpecified = true;
                    request.Posting.PostTime = PostDateTime;
                }
                request.Posting.ShortInfo = ShortInfo;
                request.Posting.LongInfo = LongInfo;
                request.Posting.StationID = StationId;
                // Every request from this method carries the literal text "Reference" and no
                // CreditCardInfo.
                request.Reference = "Reference";
                // No card data is present, so one serialization serves as both the recorded body
                // and the body that is sent.
                returnStatus.thisError.RequestBody = MakePaymentRequestXml(request);
                var responseBody1 = MakePaymentResponseXml(response);
                var OGHeaderRequest = new OperaResvAdvanced.OGHeader();
                switch (pmsProviderId)
                {
                    case AppBase.clsAppBase.pmsProviderIdType.Opera:
                        // The Opera branch uses the ".asmx" address, the main credentials in the
                        // header and the WCF client, as in MakePayment.
                        lURLString.Append(".asmx");
                        // create the soap client
                        var soapClientAddress = new System.ServiceModel.EndpointAddress(lURLString.ToString());
                        OGHeaderRequest = BuildResvAdvancedHeader(pmsUsername, pmsPassword, pmsDomain);
                        returnStatus.thisError.RequestHeader = ResvAdvancedOGHeaderXml(OGHeaderRequest);
                        returnStatus.thisError.RawRequest = GetRequestFromHeaderAndBody(returnStatus.thisError.RequestHeader, returnStatus.thisError.RequestBody);
                        var port1 = new OperaResvAdvanced.ResvAdvancedServiceSoapClient(GetBinding(lURLString.ToString()), soapClientAddress);
                        // The WCF client serializes the request object itself. RawRequest above is
                        // kept only for the record.
                        response = port1.MakePayment(ref OGHeaderRequest, request);
						returnStatus.thisError.RawResponse = MakePaymentResponseXml(response);
                        break;
                    case AppBase.clsAppBase.pmsProviderIdType.OperaCloud:
                        var acctUsernamePassword = SecurityHeader(pmsUsername, pmsPassword);
                        OGHeaderRequest = BuildResvAdvancedHeader(pmsOGUsername, pmsOGPassword, pmsDomain);
                        returnStatus.thisError.RequestHeader = ResvAdvancedOGHeaderXml(OGHeaderRequest);
                        // Unlike MakePayment, the same RawRequest string is both stored and
                        // posted.
                        returnStatus.thisError.RawRequest = BuildFullXmlMessage(pmsUsername, pmsPassword, returnStatus.thisError.RequestHeader, returnStatus.thisError.RequestBody, false, "MakePaymentRequest", "Posting");
                        var usWsdl1 = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#MakePayment";
                        var commResponse1 = PostMessage(lURLString.ToString(), usWsdl1, returnStatus.thisError.RawRequest);
                        returnStatus.thisError.RawResponse = commResponse1.Response;
                        // A completed post still needs a parseable body reporting SUCCESS before
                        // Success becomes 1.
                        if (commResponse1.RaisedError == 0)
                        {
                            string thisResponse = returnStatus.thisError.RawResponse;
                            thisResponse = SortXmlResponse(thisResponse, "MakePaymentResponse", "");
                            response = MakePaymentResponseFromXml(thisResponse, "");
                            // A parse failure is turned into a synthetic FAIL response, so the
                            // final check reports it as a failure.
                            if (response == null)
                            {
                                returnStatus.thisError.Success = 0;
                                returnStatus.thisError.ErrorMessage = commResponse1.Error;
                                if (returnStatus.thisError.RawResponse == null || returnStatus.thisError.RawResponse == "") returnStatus.thisError.RawResponse = returnStatus.thisError.ErrorMessage;
                                response = new OperaResvAdvanced.MakePaymentResponse();
                                response.Result = new OperaResvAdvanced.GDSResultStatus();
                                response.Result.resultStatusFlag = OperaResvAdvanced.ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // The transport error text becomes ErrorMessage, and it also stands in
                            // for RawResponse when no response text came back.
                            returnStatus.thisError.Success = 0;
                            returnStatus.thisError.ErrorMessage = commResponse1.Error;
                            if (returnStatus.thisError.RawResponse == null || returnStatus.thisError.RawResponse == "") returnStatus.thisError.RawResponse = returnStatus.thisError.ErrorMessage;
                            if (response == null) response = new OperaResvAdvanced.MakePaymentResponse();
                            if (response.Result == null) response.Result = new OperaResvAdvanced.GDSResultStatus();
                            response.Result.resultStatusFlag = OperaResvAdvanced.ResultStatusFlag.FAIL;
                        }
                        break;
                }
            }
            catch (WebException exWeb)
            {
                // A WebException returns here with Success 0, keeping any RawResponse already
                // captured.
                returnStatus.thisError.Success = 0;
                returnStatus.thisError.ErrorMessage = displayError(exWeb);
                if (returnStatus.thisError.RawResponse == null || returnStatus.thisError.RawResponse == "") returnStatus.thisError.RawResponse = returnStatus.thisError.ErrorMessage;
                return returnStatus;
            }
            catch (Exception ex)
            {
                // Any other exception is reported the same way, using the general error
                // description.
                returnStatus.thisError.Success = 0;
                returnStatus.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                if (returnStatus.thisError.RawResponse == null || returnStatus.thisError.RawResponse == "") returnStatus.thisError.RawResponse = returnStatus.thisError.ErrorMessage;
                return returnStatus;
            }
            // SUCCESS in the parsed Result is the only route to Success 1.
            if (response != null && response.Result != null && response.Result.resultStatusFlag == OperaResvAdvanced.ResultStatusFlag.SUCCESS)
            {
                returnStatus.thisError.Success = 1;
            }
            else
            {
                returnStatus.thisError.Success = 0;
                // ErrorMessage and RawResponse each fall back to the other when null or empty.
                if (returnStatus.thisError.ErrorMessage == null || returnStatus.thisError.ErrorMessage == "") returnStatus.thisError.ErrorMessage = returnStatus.thisError.RawResponse;
                if (returnStatus.thisError.RawResponse == null || returnStatus.thisError.RawResponse == "") returnStatus.thisError.RawResponse = returnStatus.thisError.ErrorMessage;
            }
            return returnStatus;
        }
				/// <summary>
				/// Reads one InvoiceRequest from the caller's reader, returning null on any
				/// deserialization failure.
				/// </summary>
				public OperaResvAdvanced.InvoiceRequest InvoiceRequestFromXml(XmlReader thisReader, string thisErrorFile)
		{
			try
            {
				XmlSerializer test = new XmlSerializer(typeof(OperaResvAdvanced.InvoiceRequest));
				OperaResvAdvanced.InvoiceRequest thisClass = (OperaResvAdvanced.InvoiceRequest)test.Deserialize(thisReader); 
				return thisClass;
			}
			catch (Exception ex)
			{
				string thisError = GetGeneralUsefulErrorData(ex);
                return null;
            }
		}		
		/// <summary>
		/// Parses an InvoiceRequest from a string. A null or malformed string gives null.
		/// </summary>
		public OperaResvAdvanced.InvoiceRequest InvoiceRequestFromXml(string thisString, string thisErrorFile)
		{
			try
			{
                XmlReader reader;	
				XmlTextReader xmread = new XmlTextReader(new StringReader(thisString)); 
				// The resolver is cleared, so external references in the input are not fetched
				// while parsing.
				xmread.XmlResolver = null;
				reader = xmread;
				XmlSerializer test = new XmlSerializer(typeof(OperaResvAdvanced.InvoiceRequest));
				OperaResvAdvanced.InvoiceRequest thisClass = (OperaResvAdvanced.InvoiceRequest)test.Deserialize(reader); 
				return thisClass;
			}
			catch (Exception ex)
			{
				string thisError = GetGeneralUsefulErrorData(ex);
                return null;
            }
		}		
		/// <summary>
		/// Serializes an InvoiceRequest to a trimmed UTF-16 XML string, using the same stream round
		/// trip as the payment helpers.
		/// </summary>
		public string InvoiceRequestXml(OperaResvAdvanced.InvoiceRequest thisAccessOperaRequest)
		{
			
            MemoryStream memoryStreamCommon = null;
            TextWriter textWriterCommon = null;
            try
            {
                memoryStreamCommon = new MemoryStream();
                // The UTF-16 writer has to match the UnicodeEncoding used to decode the buffer
                // below.
                textWriterCommon = new StreamWriter(memoryStreamCommon, Encoding.Unicode);
                XmlSerializer Serializer = new XmlSerializer(typeof(OperaResvAdvanced.InvoiceRequest));
                Serializer.Serialize(textWriterCommon, thisAccessOperaRequest);
                int count = (int)memoryStreamCommon.Length;
                byte[] arr = new byte[count];
                memoryStreamCommon.Seek(0, SeekOrigin.Begin);
                // After the seek to the start, the whole serialized output is copied into the
                // buffer in one read.
                memoryStreamCommon.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                // Any serialization error yields String.Empty instead of an exception.
                return String.Empty;
            }
            finally
            {
                // Both the stream and the writer are closed on every path, including after a
                // failure.
                if (memoryStreamCommon != null) memoryStreamCommon.Close();
                if (textWriterCommon != null) textWriterCommon.Close();
            }
		}
    }
}
