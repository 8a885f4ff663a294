/*
 * Reads and updates the phone entries of a name profile through a remote name service.
 * FetchPhoneList and UpdatePhone fill a typed request and pick a transport from the provider type:
 * a generated SOAP client for pmsProviderIdType.Opera, or a hand-built XML message posted over
 * HTTP for pmsProviderIdType.OperaCloud. Both then fold the outcome into a result whose thisError
 * carries a Success flag, an error message and the raw request and response text. Each step runs
 * in the same order: build the request, record the header and body text, send, deserialize, and
 * check the result status flag. The remaining methods are XmlSerializer helpers that turn the
 * UpdatePhone and InsertPhone request and response types into UTF-16 strings and back, returning
 * null or an empty string when that fails.
 */
using AppBase;
using PmsAbstract;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using OperaInterface.OperaName;

namespace OperaInterface
{
    public partial class clsOperaName : clsOperaBase
    {
        /// <summary>
        /// Returns the phones of one profile as clsPmsPhone items in PmsPhoneList.
        /// thisError.Success is 1 only when the service's result flag is SUCCESS. Exceptions from
        /// building or sending the request are caught and reported in thisError rather than
        /// propagated. Ids passed as empty strings are skipped, and an id that arrives last wins,
        /// as the comment in the try block explains.
        /// </summary>
        public clsGetFetchPhoneListResponse FetchPhoneList(clsPmsProviderSettings thesePmsProviderSettings, string GuestNoSourceId, string LegNumber, string ResvNameId)
        {
            // The stored provider type is cast to the enum that picks the transport below. Only
            // the Opera and OperaCloud cases send anything. For any other value no request is
            // made, and the result falls through to the status check with the placeholder response
            // created below.
            var thisPmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string ThisServer = thesePmsProviderSettings.PmsServerAddress;
            string ThisServerDomain = thesePmsProviderSettings.PmsServerDomain;
            // Two credential pairs are read. The Opera path puts PmsUsername/PmsPassword into the
            // OGHeader. The OperaCloud path puts PmsOgUsername/PmsOgPassword into the OGHeader and
            // passes PmsUsername/PmsPassword to BuildFullXmlMessage.
            string ThisSecurityUsername = thesePmsProviderSettings.PmsUsername;
            string ThisSecurityPassword = thesePmsProviderSettings.PmsPassword;
            string ThisUsername = thesePmsProviderSettings.PmsOgUsername;
            string ThisPassword = thesePmsProviderSettings.PmsOgPassword;
            string ThisDomain = thesePmsProviderSettings.PmsDomain;
            string ThisChainCode = thesePmsProviderSettings.PmsChainCode;
            string ThisHotelCode = thesePmsProviderSettings.PmsHotelCode;
            // These names are used only on the OperaCloud path. They feed the SOAP action,
            // BuildFullXmlMessage and SortXmlResponse.
            string thisFuncName = "FetchPhoneList";
            bool removeOuterRequestNode = false;
            string thisRequestElementName = "FetchPhoneListRequest";
            string thisRequestKeyName = "NameID";
            string thisResponseElementName = "FetchPhoneListResponse";
            string thisResponseKeyName = "NamePhoneList";
            // The URL is built from the server, the service subfolder and thisClassName. A
            // StringBuilder is used so that the Opera case can append ".asmx" to it, while the
            // OperaCloud case posts to the URL without that suffix.
            StringBuilder thisWebServiceUrl = new StringBuilder(ThisServer + OWSWebServiceSubFolder + thisClassName);
            clsGetFetchPhoneListResponse thisGetFetchPhoneListResponse = new clsGetFetchPhoneListResponse();
            // The error object exists before the try block so that every catch block and the final
            // status check can write into it without a null check.
            thisGetFetchPhoneListResponse.thisError = new clsError();
            thisGetFetchPhoneListResponse.thisError.ErrorMessage = "";
            FetchPhoneListRequest thisOperaRequest = new FetchPhoneListRequest();
            // This placeholder starts the response as non-null. The failure branches below mark it
            // FAIL, so the status check after the try block always has an object to inspect.
            FetchPhoneListResponse thisOperaResponse = new FetchPhoneListResponse();
            try
            {
                // The id checks run in the order leg, reservation, guest. A later non-empty id
                // therefore overwrites the value set by an earlier one. The guest id clears any
                // source an earlier branch set. A null argument is not equal to "", so it counts
                // as supplied and writes a null value.
                thisOperaRequest.NameID = new UniqueID();
                if (LegNumber != "")
                {
                    thisOperaRequest.NameID.source = "LEGNUMBER";
                    thisOperaRequest.NameID.type = UniqueIDType.INTERNAL;
                    thisOperaRequest.NameID.Value = LegNumber;
                }
                if (ResvNameId != "")
                {
                    thisOperaRequest.NameID.source = "RESVID";
                    thisOperaRequest.NameID.type = UniqueIDType.INTERNAL;
                    thisOperaRequest.NameID.Value = ResvNameId;
                }
                if (GuestNoSourceId != "")
                {
                    thisOperaRequest.NameID.source = null;
                    thisOperaRequest.NameID.type = UniqueIDType.INTERNAL;
                    thisOperaRequest.NameID.Value = GuestNoSourceId;
                }
                // The body is serialized once, before the transport is chosen, so both paths
                // record the same RequestBody text.
                thisGetFetchPhoneListResponse.thisError.RequestBody = FetchPhoneListRequestXml(thisOperaRequest);
                OGHeader thisOGHeader = new OGHeader();
                switch (thisPmsProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        thisWebServiceUrl.Append(".asmx");
                        System.ServiceModel.EndpointAddress Endpoint = new System.ServiceModel.EndpointAddress(thisWebServiceUrl.ToString());
                        // The Opera path builds its OGHeader from the security username, the
                        // security password and PmsDomain.
                        thisOGHeader = BuildNameHeader(ThisSecurityUsername, ThisSecurityPassword, ThisDomain);
                        thisGetFetchPhoneListResponse.thisError.RequestHeader = NameOGHeaderXml(thisOGHeader);
                        // RawRequest is only recorded here. The client call below receives the
                        // typed header and request objects, not this text.
                        thisGetFetchPhoneListResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisGetFetchPhoneListResponse.thisError.RequestHeader, thisGetFetchPhoneListResponse.thisError.RequestBody);
                        // GetBinding gets the service URL, so the binding can depend on the
                        // address, for example on its scheme.
                        NameServiceSoapClient tmpNameService = new NameServiceSoapClient(GetBinding(thisWebServiceUrl.ToString()), Endpoint);
                        // The header is passed by ref, so after the call thisOGHeader may hold the
                        // header the client returned rather than the one built above.
                        thisOperaResponse = tmpNameService.FetchPhoneList(ref thisOGHeader, thisOperaRequest);
                        // On this path RawResponse is the typed response serialized again, not the
                        // bytes received over the wire.
                        thisGetFetchPhoneListResponse.thisError.RawResponse = FetchPhoneListResponseXml(thisOperaResponse);
                        break;
                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        string securityHeader = SecurityHeader(ThisSecurityUsername, ThisSecurityPassword);
                        // The OperaCloud path builds its OGHeader from the Og credentials. The
                        // security credentials go into the full message built on the next line
                        // instead.
                        thisOGHeader = BuildNameHeader(ThisUsername, ThisPassword, ThisDomain);
                        thisGetFetchPhoneListResponse.thisError.RequestHeader = NameOGHeaderXml(thisOGHeader);
                        // The header text and body text are combined into one message with
                        // BuildFullXmlMessage. It also gets the request element name, the key name
                        // "NameID" and removeOuterRequestNode set to false.
                        thisGetFetchPhoneListResponse.thisError.RawRequest = BuildFullXmlMessage(ThisSecurityUsername, ThisSecurityPassword, thisGetFetchPhoneListResponse.thisError.RequestHeader, thisGetFetchPhoneListResponse.thisError.RequestBody, removeOuterRequestNode, thisRequestElementName, thisRequestKeyName);
                        // The SOAP action is formed as a fixed base, then thisClassName, then
                        // ".wsdl#", then the operation name.
                        string tmpPostAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisFuncName;
                        // PostMessage reports its outcome in clsInitiatedComms. The Response text
                        // is kept as RawResponse whether or not RaisedError is 0.
                        clsInitiatedComms thisInitiatedComms = PostMessage(thisWebServiceUrl.ToString(), tmpPostAction, thisGetFetchPhoneListResponse.thisError.RawRequest);
                        thisGetFetchPhoneListResponse.thisError.RawResponse = thisInitiatedComms.Response;
                        if (thisInitiatedComms.RaisedError == 0)
                        {
                            string sortedResponse = thisGetFetchPhoneListResponse.thisError.RawResponse;
                            // Before deserialization the reply is passed through SortXmlResponse
                            // with the response element name and "NamePhoneList" as the key.
                            sortedResponse = SortXmlResponse(sortedResponse, thisResponseElementName, thisResponseKeyName);
                            thisOperaResponse = (FetchPhoneListResponse)FetchPhoneListResponseFromXml(sortedResponse, "");
                            // A null here means deserialization failed. A FAIL response is made up
                            // so that the status check goes to its failure branch. Trace: if the
                            // reply text is non-empty but cannot be parsed, the final ErrorMessage
                            // becomes that reply text, replacing the comms Error set here.
                            if (thisOperaResponse == null)
                            {
                                thisGetFetchPhoneListResponse.thisError.Success = 0;
                                thisGetFetchPhoneListResponse.thisError.ErrorMessage = thisInitiatedComms.Error;
                                // The error text is copied into RawResponse only when nothing came
                                // back, so a real reply body is never overwritten.
                                if (thisGetFetchPhoneListResponse.thisError.RawResponse == null
                                || thisGetFetchPhoneListResponse.thisError.RawResponse == "")
                                    thisGetFetchPhoneListResponse.thisError.RawResponse = thisGetFetchPhoneListResponse.thisError.ErrorMessage;
                                thisOperaResponse = new FetchPhoneListResponse();
                                thisOperaResponse.Result = new GDSResultStatus();
                                thisOperaResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // The post itself reported an error. Trace: if Response was empty,
                            // RawResponse takes the comms Error. The failure branch below then
                            // copies RawResponse back into ErrorMessage, so the caller sees the
                            // comms Error.
                            thisGetFetchPhoneListResponse.thisError.Success = 0;
                            thisGetFetchPhoneListResponse.thisError.ErrorMessage = thisInitiatedComms.Error;
                            if (thisGetFetchPhoneListResponse.thisError.RawResponse == null
                                || thisGetFetchPhoneListResponse.thisError.RawResponse == "")
                                thisGetFetchPhoneListResponse.thisError.RawResponse = thisGetFetchPhoneListResponse.thisError.ErrorMessage;
                            if (thisOperaResponse == null)
                                thisOperaResponse = new FetchPhoneListResponse();
                            // A Result object must exist before the flag can be set to FAIL.
                            if (thisOperaResponse.Result == null)
                                thisOperaResponse.Result = new GDSResultStatus();
                            thisOperaResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }
                        break;
                }
            }
            catch (System.Net.WebException ex)
            {
                // WebException is caught before the general Exception handler and worded by
                // displayError. The early return skips the status check, so Success stays 0 and
                // PmsPhoneList is not filled.
                thisGetFetchPhoneListResponse.thisError.Success = 0;
                thisGetFetchPhoneListResponse.thisError.ErrorMessage = displayError(ex);
                if (thisGetFetchPhoneListResponse.thisError.RawResponse == null
                    || thisGetFetchPhoneListResponse.thisError.RawResponse == "")
                    thisGetFetchPhoneListResponse.thisError.RawResponse = thisGetFetchPhoneListResponse.thisError.ErrorMessage;
                return thisGetFetchPhoneListResponse;
            }
            catch (Exception ex)
            {
                thisGetFetchPhoneListResponse.thisError.Success = 0;
                // Any other failure ends here, including exceptions thrown by the SOAP client on
                // the Opera path and by the serializing helpers. The message comes from
                // GetGeneralUsefulErrorData.
                thisGetFetchPhoneListResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                if (thisGetFetchPhoneListResponse.thisError.RawResponse == null
                    || thisGetFetchPhoneListResponse.thisError.RawResponse == "")
                    thisGetFetchPhoneListResponse.thisError.RawResponse = thisGetFetchPhoneListResponse.thisError.ErrorMessage;
                return thisGetFetchPhoneListResponse;
            }
            // Success requires a response, a Result and the SUCCESS flag. Any other flag, or a
            // missing Result, goes to the failure branch.
            if (thisOperaResponse != null
                && thisOperaResponse.Result != null
                && thisOperaResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                thisGetFetchPhoneListResponse.thisError.Success = 1;
                // Extract Name Phone details 
                if (thisOperaResponse.NamePhoneList != null)
                {
                    // If NamePhoneList is null, Success is still 1 and PmsPhoneList is not
                    // assigned here.
                    int phoneCount = thisOperaResponse.NamePhoneList.Count();
                    thisGetFetchPhoneListResponse.PmsPhoneList = new List<clsPmsPhone>();
                    for (int i = 0; i < phoneCount; i++)
                    {
                        NamePhone thisNamePhone = thisOperaResponse.NamePhoneList[i];
                        // Each NamePhone is converted by GetPmsPhoneFromNamePhone. The list keeps
                        // the order of the service reply.
                        clsPmsPhone thisPmsPhone = GetPmsPhoneFromNamePhone(thisNamePhone);
                        thisGetFetchPhoneListResponse.PmsPhoneList.Add(thisPmsPhone);
                    }
                }
            }
            else
            {
                thisGetFetchPhoneListResponse.thisError.Success = 0;
                // ErrorMessage takes the raw reply text, so on a FAIL flag the caller gets the
                // service's own response body as the message. When both values are empty, both
                // stay empty.
                thisGetFetchPhoneListResponse.thisError.ErrorMessage = thisGetFetchPhoneListResponse.thisError.RawResponse;
                if (thisGetFetchPhoneListResponse.thisError.RawResponse == null
                    || thisGetFetchPhoneListResponse.thisError.RawResponse == "")
                    thisGetFetchPhoneListResponse.thisError.RawResponse = thisGetFetchPhoneListResponse.thisError.ErrorMessage;
            }
            return thisGetFetchPhoneListResponse;
        }
        /// <summary>
        /// Deserializes an UpdatePhoneRequest from a reader that the caller creates and owns; this
        /// method does not close it. Any exception, such as malformed XML or the wrong root
        /// element, turns into a null return. GetGeneralUsefulErrorData still runs on the
        /// exception.
        /// </summary>
        public OperaInterface.OperaName.UpdatePhoneRequest UpdatePhoneRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.UpdatePhoneRequest));
                OperaInterface.OperaName.UpdatePhoneRequest myRequest = (OperaInterface.OperaName.UpdatePhoneRequest)mySerializer.Deserialize(thisReader);
                return myRequest;
            }
            catch (Exception e)
            {
                var thisError = GetGeneralUsefulErrorData(e);
                return null;
            }
        }
        /// <summary>
        /// Wraps the string in a StringReader-backed XmlTextReader with DTD processing prohibited.
        /// Input containing a DOCTYPE therefore throws inside the try block and yields null, like
        /// any other parse failure.
        /// </summary>
        public OperaInterface.OperaName.UpdatePhoneRequest UpdatePhoneRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader = new XmlTextReader(new System.IO.StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.UpdatePhoneRequest));
                OperaInterface.OperaName.UpdatePhoneRequest myRequest = (OperaInterface.OperaName.UpdatePhoneRequest)mySerializer.Deserialize(thisReader);
                return myRequest;
            }
            catch (Exception e)
            {
                var thisError = GetGeneralUsefulErrorData(e);
                return null;
            }
        }
        /// <summary>
        /// Serializes the request into a memory stream as UTF-16 (Encoding.Unicode), reads the
        /// bytes back, decodes them with UnicodeEncoding and trims the result. Any exception gives
        /// String.Empty, and the finally block closes both streams on every path.
        /// </summary>
        public string UpdatePhoneRequestXml(OperaInterface.OperaName.UpdatePhoneRequest thisAccessOperaRequest)
        {
            System.IO.MemoryStream mStream = null;
            System.IO.TextWriter textWStream = null;
            try
            {
                mStream = new System.IO.MemoryStream();
                textWStream = new System.IO.StreamWriter(mStream, Encoding.Unicode);
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.UpdatePhoneRequest));
                mySerializer.Serialize(textWStream, thisAccessOperaRequest);
                // The stream length becomes the buffer size. Seek back to 0 is needed because
                // writing leaves the position at the end, and a read from there would return no
                // bytes.
                int count = (int)mStream.Length;
                byte[] arr = new byte[count];
                mStream.Seek(0, System.IO.SeekOrigin.Begin);
                mStream.Read(arr, 0, count);
                // The decoder must match the writer's Encoding.Unicode. Decoding these bytes with
                // any other encoding would garble the text.
                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (mStream != null)
                    mStream.Close();
                if (textWStream != null)
                    textWStream.Close();
            }
        }
        /// <summary>
        /// This is the reader-based counterpart for UpdatePhoneResponse. It returns null on any
        /// deserialization exception, and the caller keeps ownership of the reader.
        /// </summary>
        public OperaInterface.OperaName.UpdatePhoneResponse UpdatePhoneResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.UpdatePhoneResponse));
                OperaInterface.OperaName.UpdatePhoneResponse myResponse = (OperaInterface.OperaName.UpdatePhoneResponse)mySerializer.Deserialize(thisReader);
                return myResponse;
            }
            catch (Exception e)
            {
                var thisError = GetGeneralUsefulErrorData(e);
                return null;
            }
        }
        /// <summary>
        /// UpdatePhone calls this string overload on the OperaCloud path. A null return there is
        /// handled by making up a FAIL response. As with the other string overloads, DTDs are
        /// prohibited.
        /// </summary>
        public OperaInterface.OperaName.UpdatePhoneResponse UpdatePhoneResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader = new XmlTextReader(new System.IO.StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.UpdatePhoneResponse));
                OperaInterface.OperaName.UpdatePhoneResponse myResponse = (OperaInterface.OperaName.UpdatePhoneResponse)mySerializer.Deserialize(thisReader);
                return myResponse;
            }
            catch (Exception e)
            {
                var thisError = GetGeneralUsefulErrorData(e);
                return null;
            }
        }
        /// <summary>
        /// This has the same UTF-16 round trip as UpdatePhoneRequestXml. UpdatePhone uses it on the
        /// Opera path to record RawResponse, and gets an empty string if serialization fails.
        /// </summary>
        public string UpdatePhoneResponseXml(OperaInterface.OperaName.UpdatePhoneResponse thisAccessOperaResponse)
        {
            System.IO.MemoryStream mStream = null;
            System.IO.TextWriter textWStream = null;
            try
            {
                mStream = new System.IO.MemoryStream();
                textWStream = new System.IO.StreamWriter(mStream, Encoding.Unicode);
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.UpdatePhoneResponse));
                mySerializer.Serialize(textWStream, thisAccessOperaResponse);
                int count = (int)mStream.Length;
                byte[] arr = new byte[count];
                mStream.Seek(0, System.IO.SeekOrigin.Begin);
                mStream.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (mStream != null)
                    mStream.Close();
                if (textWStream != null)
                    textWStream.Close();
            }
        }
		/// <summary>
		/// Sends one clsPmsPhone to the service as a NamePhone and reports only the outcome, in
		/// thisError of a clsGeneralResponse. Optional fields are sent only when their Specified
		/// flag is set. Transport and error handling follow the same steps as FetchPhoneList.
		/// </summary>
		public clsGeneralResponse UpdatePhone(clsPmsProviderSettings thesePmsProviderSettings, clsPmsPhone thisPhone)
		{
            var thisPmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string ThisServer = thesePmsProviderSettings.PmsServerAddress;
            string ThisServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string ThisSecurityUsername = thesePmsProviderSettings.PmsUsername;
            string ThisSecurityPassword = thesePmsProviderSettings.PmsPassword;
            string ThisUsername = thesePmsProviderSettings.PmsOgUsername;
            string ThisPassword = thesePmsProviderSettings.PmsOgPassword;
            string ThisDomain = thesePmsProviderSettings.PmsDomain;
            string ThisChainCode = thesePmsProviderSettings.PmsChainCode;
            string ThisHotelCode = thesePmsProviderSettings.PmsHotelCode;
            // The optional fields use sentinels. operaId is sent only when above 0,
            // displaySequence only when above -1, and Primary has an unknown value that sends
            // nothing.
            var operaId = thisPhone.OperaId;
            clsPmsBase.yesUnknownNoType yesUnknownNoPrimaryPhone = thisPhone.Primary;
            int displaySequence = thisPhone.DisplaySequence;
            string phoneType = thisPhone.PhoneType;
            string phoneRole = thisPhone.PhoneRole;
            string phoneNumber = thisPhone.PhoneNumber;
            string thisFuncName = "UpdatePhone";
            bool removeOuterRequestNode = false;
            string thisRequestElementName = "UpdatePhoneRequest";
            string thisRequestKeyName = "NamePhone";
            string thisResponseElementName = "UpdatePhoneResponse";
            // UpdatePhone passes an empty key name to SortXmlResponse, unlike the "NamePhoneList"
            // key used by FetchPhoneList.
            string thisResponseKeyName = "";
            StringBuilder thisWebServiceUrl = new StringBuilder(ThisServer + OWSWebServiceSubFolder + thisClassName);
            clsGeneralResponse thisUpdatePhoneResponse = new clsGeneralResponse();
            thisUpdatePhoneResponse.thisError = new clsError();
            thisUpdatePhoneResponse.thisError.ErrorMessage = "";
            UpdatePhoneRequest thisOperaRequest = new UpdatePhoneRequest();
            UpdatePhoneResponse thisOperaResponse = new UpdatePhoneResponse();
			try
			{
                thisOperaRequest.NamePhone = new NamePhone();
                // With XmlSerializer, a false xxxSpecified flag leaves xxx out of the XML.
                // Example: displaySequence 0 is sent as 0, while -1 omits the element entirely.
                if (displaySequence > -1)
                {
                    thisOperaRequest.NamePhone.displaySequenceSpecified = true;
                    thisOperaRequest.NamePhone.displaySequence = displaySequence;
                }
                // An operaId of 0 or less is left out, so no id is sent for such a phone.
                if (operaId > 0)
                {
                    thisOperaRequest.NamePhone.operaIdSpecified = true;
                    thisOperaRequest.NamePhone.operaId = operaId;
                }
                // For unknown, neither primary nor primaryPhone is marked Specified. For yes or
                // no, both fields are set to the same value, so the two never disagree in a
                // request built here.
                switch (yesUnknownNoPrimaryPhone)
				{
					case clsPmsBase.yesUnknownNoType.unknown:
						break;
					case clsPmsBase.yesUnknownNoType.no:
                        thisOperaRequest.NamePhone.primarySpecified = true;
                        thisOperaRequest.NamePhone.primary = false;
                        thisOperaRequest.NamePhone.primaryPhoneSpecified = true;
                        thisOperaRequest.NamePhone.primaryPhone = false;
                        break;
					case clsPmsBase.yesUnknownNoType.yes:
                        thisOperaRequest.NamePhone.primarySpecified = true;
                        thisOperaRequest.NamePhone.primary = true;
                        thisOperaRequest.NamePhone.primaryPhoneSpecified = true;
                        thisOperaRequest.NamePhone.primaryPhone = true;
                        break;
				}
                // Role, type and number are copied without checks, so null values reach the
                // request as null. The number goes into Item.
                thisOperaRequest.NamePhone.phoneRole = phoneRole;
                thisOperaRequest.NamePhone.phoneType = phoneType;
                thisOperaRequest.NamePhone.Item = phoneNumber;

                OGHeader thisOGHeader = new OGHeader();
                switch (thisPmsProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        thisWebServiceUrl.Append(".asmx");
                        System.ServiceModel.EndpointAddress Endpoint = new System.ServiceModel.EndpointAddress(thisWebServiceUrl.ToString());
                        thisOGHeader = BuildNameHeader(ThisSecurityUsername, ThisSecurityPassword, ThisDomain);
                        thisUpdatePhoneResponse.thisError.RequestHeader = NameOGHeaderXml(thisOGHeader);
                        // Unlike FetchPhoneList, the body is serialized inside each case, after
                        // the header has been recorded.
                        thisUpdatePhoneResponse.thisError.RequestBody = UpdatePhoneRequestXml(thisOperaRequest);
                        thisUpdatePhoneResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisUpdatePhoneResponse.thisError.RequestHeader, thisUpdatePhoneResponse.thisError.RequestBody);
                        NameServiceSoapClient tmpNameService = new NameServiceSoapClient(GetBinding(thisWebServiceUrl.ToString()), Endpoint);
                        // As in FetchPhoneList, the header is passed by ref, and the call's
                        // exceptions are caught by the handlers below.
                        thisOperaResponse = tmpNameService.UpdatePhone(ref thisOGHeader, thisOperaRequest);
                        thisUpdatePhoneResponse.thisError.RawResponse = UpdatePhoneResponseXml(thisOperaResponse);
                        break;
                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        string securityHeader = SecurityHeader(ThisSecurityUsername, ThisSecurityPassword);
                        thisOGHeader = BuildNameHeader(ThisUsername, ThisPassword, ThisDomain);
                        thisUpdatePhoneResponse.thisError.RequestHeader = NameOGHeaderXml(thisOGHeader);
                        thisUpdatePhoneResponse.thisError.RequestBody = UpdatePhoneRequestXml(thisOperaRequest);
                        // The request element name and the key name "NamePhone" go to
                        // BuildFullXmlMessage, along with the security credentials.
                        thisUpdatePhoneResponse.thisError.RawRequest = BuildFullXmlMessage(ThisSecurityUsername, ThisSecurityPassword, thisUpdatePhoneResponse.thisError.RequestHeader, thisUpdatePhoneResponse.thisError.RequestBody, removeOuterRequestNode, thisRequestElementName, thisRequestKeyName);
                        string tmpPostAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisFuncName;
                        clsInitiatedComms thisInitiatedComms = PostMessage(thisWebServiceUrl.ToString(), tmpPostAction, thisUpdatePhoneResponse.thisError.RawRequest);
                        thisUpdatePhoneResponse.thisError.RawResponse = thisInitiatedComms.Response;
                        if (thisInitiatedComms.RaisedError == 0)
                        {
                            string sortedResponse = thisUpdatePhoneResponse.thisError.RawResponse;
                            sortedResponse = SortXmlResponse(sortedResponse, thisResponseElementName, thisResponseKeyName);
                            // A null from UpdatePhoneResponseFromXml means the reply could not be
                            // parsed. The FAIL response made below sends the status check to its
                            // failure branch, where ErrorMessage becomes the reply text.
                            thisOperaResponse = (UpdatePhoneResponse)UpdatePhoneResponseFromXml(sortedResponse, "");
                            if (thisOperaResponse == null)
                            {
                                thisUpdatePhoneResponse.thisError.Success = 0;
                                thisUpdatePhoneResponse.thisError.ErrorMessage = thisInitiatedComms.Error;
                                if (thisUpdatePhoneResponse.thisError.RawResponse == null
                                || thisUpdatePhoneResponse.thisError.RawResponse == "")
                                    thisUpdatePhoneResponse.thisError.RawResponse = thisUpdatePhoneResponse.thisError.ErrorMessage;
                                thisOperaResponse = new UpdatePhoneResponse();
                                thisOperaResponse.Result = new GDSResultStatus();
                                thisOperaResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // When the post reports an error, the comms Error is used as the
                            // message. It also becomes RawResponse if no reply text arrived, so
                            // the final failure branch copies it back into ErrorMessage.
                            thisUpdatePhoneResponse.thisError.Success = 0;
                            thisUpdatePhoneResponse.thisError.ErrorMessage = thisInitiatedComms.Error;
                            if (thisUpdatePhoneResponse.thisError.RawResponse == null
                                || thisUpdatePhoneResponse.thisError.RawResponse == "")
                                thisUpdatePhoneResponse.thisError.RawResponse = thisUpdatePhoneResponse.thisError.ErrorMessage;
                            if (thisOperaResponse == null)
                                thisOperaResponse = new UpdatePhoneResponse();
                            if (thisOperaResponse.Result == null)
                                thisOperaResponse.Result = new GDSResultStatus();
                            thisOperaResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }
                        break;
                }
            }
            catch (System.Net.WebException ex)
			{
                thisUpdatePhoneResponse.thisError.Success = 0;
                // As in FetchPhoneList, the early return leaves Success at 0 and skips the status
                // check.
                thisUpdatePhoneResponse.thisError.ErrorMessage = displayError(ex);
                if (thisUpdatePhoneResponse.thisError.RawResponse == null
                    || thisUpdatePhoneResponse.thisError.RawResponse == "")
                    thisUpdatePhoneResponse.thisError.RawResponse = thisUpdatePhoneResponse.thisError.ErrorMessage;
                return thisUpdatePhoneResponse;
			}
			catch (Exception ex)
			{
                thisUpdatePhoneResponse.thisError.Success = 0;
                thisUpdatePhoneResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                if (thisUpdatePhoneResponse.thisError.RawResponse == null
                    || thisUpdatePhoneResponse.thisError.RawResponse == "")
                    thisUpdatePhoneResponse.thisError.RawResponse = thisUpdatePhoneResponse.thisError.ErrorMessage;
                return thisUpdatePhoneResponse;
			}
			// There is no payload to extract. The SUCCESS flag alone sets Success to 1.
			if (thisOperaResponse != null
			    && thisOperaResponse.Result != null
			    && thisOperaResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
			{
                thisUpdatePhoneResponse.thisError.Success = 1;
            }
			else
			{
                thisUpdatePhoneResponse.thisError.Success = 0;
                // ErrorMessage is replaced by the raw reply text. Any earlier comms Error survives
                // only when it was copied into RawResponse first.
                thisUpdatePhoneResponse.thisError.ErrorMessage = thisUpdatePhoneResponse.thisError.RawResponse;
                if (thisUpdatePhoneResponse.thisError.RawResponse == null
                    || thisUpdatePhoneResponse.thisError.RawResponse == "")
                    thisUpdatePhoneResponse.thisError.RawResponse = thisUpdatePhoneResponse.thisError.ErrorMessage;
            }
            return thisUpdatePhoneResponse;
		}
        /// <summary>
        /// Deserializes an InsertPhoneRequest from a reader owned by the caller, returning null on
        /// any exception.
        /// </summary>
        public OperaInterface.OperaName.InsertPhoneRequest InsertPhoneRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.InsertPhoneRequest));
                OperaInterface.OperaName.InsertPhoneRequest myRequest = (OperaInterface.OperaName.InsertPhoneRequest)mySerializer.Deserialize(thisReader);
                return myRequest;
            }
            catch (Exception e)
            {
                var thisError = GetGeneralUsefulErrorData(e);
                return null;
            }
        }
        /// <summary>
        /// The string overload prohibits DTD processing, so a DOCTYPE in the input yields null like
        /// any other parse failure.
        /// </summary>
        public OperaInterface.OperaName.InsertPhoneRequest InsertPhoneRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader = new XmlTextReader(new System.IO.StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.InsertPhoneRequest));
                OperaInterface.OperaName.InsertPhoneRequest myRequest = (OperaInterface.OperaName.InsertPhoneRequest)mySerializer.Deserialize(thisReader);
                return myRequest;
            }
            catch (Exception e)
            {
                var thisError = GetGeneralUsefulErrorData(e);
                return null;
            }
        }
        /// <summary>
        /// Produces trimmed UTF-16 XML for an InsertPhoneRequest, or String.Empty if serialization
        /// throws. Both streams are closed in the finally block.
        /// </summary>
        public string InsertPhoneRequestXml(OperaInterface.OperaName.InsertPhoneRequest thisAccessOperaRequest)
        {
            System.IO.MemoryStream mStream = null;
            System.IO.TextWriter textWStream = null;
            try
            {
                mStream = new System.IO.MemoryStream();
                textWStream = new System.IO.StreamWriter(mStream, Encoding.Unicode);
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.InsertPhoneRequest));
                mySerializer.Serialize(textWStream, thisAccessOperaRequest);
                // The buffer is sized from the stream length, and the stream is rewound before
                // reading so that the whole serialized text is returned.
                int count = (int)mStream.Length;
                byte[] arr = new byte[count];
                mStream.Seek(0, System.IO.SeekOrigin.Begin);
                mStream.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (mStream != null)
                    mStream.Close();
                if (textWStream != null)
                    textWStream.Close();
            }
        }
        /// <summary>
        /// Deserializes an InsertPhoneResponse from a caller-owned reader. Any failure gives null,
        /// which a caller must check before reading Result.
        /// </summary>
        public OperaInterface.OperaName.InsertPhoneResponse InsertPhoneResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.InsertPhoneResponse));
                OperaInterface.OperaName.InsertPhoneResponse myResponse = (OperaInterface.OperaName.InsertPhoneResponse)mySerializer.Deserialize(thisReader);
                return myResponse;
            }
            catch (Exception e)
            {
                var thisError = GetGeneralUsefulErrorData(e);
                return null;
            }
        }
        /// <summary>
        /// String input is parsed with DTDs prohibited. Parse errors, a wrong root element or a
        /// DOCTYPE all give null.
        /// </summary>
        public OperaInterface.OperaName.InsertPhoneResponse InsertPhoneResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader = new XmlTextReader(new System.IO.StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.InsertPhoneResponse));
                OperaInterface.OperaName.InsertPhoneResponse myResponse = (OperaInterface.OperaName.InsertPhoneResponse)mySerializer.Deserialize(thisReader);
                return myResponse;
            }
            catch (Exception e)
            {
                var thisError = GetGeneralUsefulErrorData(e);
                return null;
            }
        }
        /// <summary>
        /// Produces trimmed UTF-16 XML for an InsertPhoneResponse, or an empty string on failure.
        /// An empty string is also what the callers' fallback treats as "no raw response".
        /// </summary>
        public string InsertPhoneResponseXml(OperaInterface.OperaName.InsertPhoneResponse thisAccessOperaResponse)
        {
            System.IO.MemoryStream mStream = null;
            System.IO.TextWriter textWStream = null;
            try
            {
                mStream = new System.IO.MemoryStream();
                textWStream = new System.IO.StreamWriter(mStream, Encoding.Unicode);
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.InsertPhoneResponse));
                mySerializer.Serialize(textWStream, thisAccessOperaResponse);
                int count = (int)mStream.Length;
                byte[] arr = new byte[count];
                mStream.Seek(0, System.IO.SeekOrigin.Begin);
                // The whole buffer is read back from position 0 and decoded with UnicodeEncoding,
                // matching the Encoding.Unicode writer above.
                mStream.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (mStream != null)
                    mStream.Close();
                if (textWStream != null)
                    textWStream.Close();
            }
        }
    }
}
