/*
 * Converts ResvAdvanced SOAP objects (the OG header, room status and room setup requests and
 * responses, and check-in requests) to and from XML strings, and wraps the FetchRoomStatus and
 * FetchRoomSetup service calls. Each of the two call methods reads server, credential and hotel
 * values from the provider settings and builds the request. It serialises the request into the
 * result's error record as RequestBody, then branches on provider type. Opera goes through the
 * generated SOAP client; OperaCloud posts a hand-built XML message and deserialises the reply
 * itself. Header, request and response text, Success and ErrorMessage all sit on that error
 * record, so the caller inspects one result object instead of catching exceptions. Successful
 * replies are mapped into PmsAbstract room status and room lists.
 */
using System;
using System.Net;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Channels;
using PmsAbstract;
using AppBase;

namespace OperaInterface
{
    public partial class clsOperaResvAdvanced : clsOperaBase
    {
        /// <summary>
        /// Builds the OG header sent with every ResvAdvanced call. The credentials go under
        /// Authentication.UserCredentials, the transaction id comes from GetTransactionId, and the
        /// timestamp is the local time when the header is built. Authentication, UserCredentials,
        /// Origin and Destination are created first because the assignments below reach through
        /// them. Origin and Destination both use entity id KIOSK, with system types WEB and PMS.
        /// The two call methods pass the main user for Opera and the OG user for OperaCloud.
        /// </summary>
        public OperaResvAdvanced.OGHeader BuildResvAdvancedHeader(string UserName, string UserPassword, string Domain)
        {
            OperaResvAdvanced.OGHeader thisOGHeader = new OperaResvAdvanced.OGHeader();
            thisOGHeader.Authentication = new OperaResvAdvanced.OGHeaderAuthentication();
            thisOGHeader.Authentication.UserCredentials = new OperaResvAdvanced.OGHeaderAuthenticationUserCredentials();
            thisOGHeader.Origin = new OperaResvAdvanced.EndPoint();
            thisOGHeader.Destination = new OperaResvAdvanced.EndPoint();
            thisOGHeader.transactionID = GetTransactionId("", "OperaHeader");
            thisOGHeader.primaryLangID = "E";
            // timeStampSpecified must be true, or XmlSerializer treats the optional value-type
            // timeStamp as absent and leaves it out of the XML.
            thisOGHeader.timeStampSpecified = true;
            thisOGHeader.timeStamp = DateTime.Now;
            thisOGHeader.Authentication.UserCredentials.UserName = UserName;
            thisOGHeader.Authentication.UserCredentials.UserPassword = UserPassword;
            thisOGHeader.Authentication.UserCredentials.Domain = Domain;
            thisOGHeader.Origin.entityID = "KIOSK";
            thisOGHeader.Origin.systemType = "WEB";
            thisOGHeader.Destination.entityID = "KIOSK";
            thisOGHeader.Destination.systemType = "PMS";
            return thisOGHeader;
        }

        /// <summary>
        /// Deserialises an OG header from a reader that is positioned on it. Malformed XML, a
        /// non-matching root element or any other exception yields null, so callers test for null
        /// rather than catch.
        /// </summary>
        public OperaResvAdvanced.OGHeader ResvAdvancedOGHeaderFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaResvAdvanced.OGHeader));
                OperaResvAdvanced.OGHeader thatOGHeader = (OperaResvAdvanced.OGHeader)serializer.Deserialize(thisReader);
                return thatOGHeader;
            }
            catch (Exception ex)
            {
                string message = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        /// <summary>
        /// String overload: wraps the text in a StringReader and an XmlTextReader first. A null
        /// string makes StringReader throw, and empty text fails in the deserialiser; both end in
        /// the catch and return null.
        /// </summary>
        public OperaResvAdvanced.OGHeader ResvAdvancedOGHeaderFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                System.IO.StringReader stringReader = new System.IO.StringReader(thisString);
                XmlReader reader = new XmlTextReader(stringReader);
                XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaResvAdvanced.OGHeader));
                OperaResvAdvanced.OGHeader thatOGHeader = (OperaResvAdvanced.OGHeader)serializer.Deserialize(reader);
                return thatOGHeader;
            }
            catch (Exception ex)
            {
                string message = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        /// <summary>
        /// Serialises a header to text through an in-memory UTF-16 stream. The stream is read back
        /// in full and decoded with the same encoding, then trimmed. Any failure returns an empty
        /// string, so callers can store the result straight into an error record without a try
        /// block.
        /// </summary>
        public string ResvAdvancedOGHeaderXml(OperaResvAdvanced.OGHeader thisOGHeader)
        {
            MemoryStream stream = null;
            TextWriter writer = null;
            try
            {
                // Serialise the header, and return it as a string
                stream = new System.IO.MemoryStream(); // read xml in memory
                writer = new System.IO.StreamWriter(stream, System.Text.Encoding.Unicode);
                XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaResvAdvanced.OGHeader));
                serializer.Serialize(writer, thisOGHeader);
                // Get a string from the memory stream
                int length = Convert.ToInt32(stream.Length);
                // The buffer covers the whole stream. A stream longer than int.MaxValue bytes
                // makes Convert.ToInt32 throw, and the catch then returns an empty string.
                Byte[] buffer = new Byte[length];
                // Serialising leaves the stream position at the end, so it must be moved back to
                // 0; reading from the end would return no bytes.
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                stream.Read(buffer, 0, length);
                UnicodeEncoding encoding = new System.Text.UnicodeEncoding();
                // UnicodeEncoding decodes UTF-16 little-endian, the same byte layout that
                // Encoding.Unicode wrote, so characters come back as they were serialised.
                return encoding.GetString(buffer).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                // Runs on success and on failure. The return value has already been computed by
                // the time the stream and writer are closed.
                if (stream != null) stream.Close();
                if (writer != null) writer.Close();
            }
        }

        /// <summary>
        /// Reader-based deserialiser for a FetchRoomStatusRequest. Any exception during
        /// deserialisation returns null.
        /// </summary>
        public OperaResvAdvanced.FetchRoomStatusRequest FetchRoomStatusRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaResvAdvanced.FetchRoomStatusRequest));
                OperaResvAdvanced.FetchRoomStatusRequest thatFetchRoomStatusRequest = (OperaResvAdvanced.FetchRoomStatusRequest)serializer.Deserialize(thisReader);
                return thatFetchRoomStatusRequest;
            }
            catch (Exception ex)
            {
                string message = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns null when thisString is null, empty or not a FetchRoomStatusRequest document,
        /// because the deserialiser throws and the catch absorbs it.
        /// </summary>
        public OperaResvAdvanced.FetchRoomStatusRequest FetchRoomStatusRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                System.IO.StringReader stringReader = new System.IO.StringReader(thisString);
                XmlReader reader = new XmlTextReader(stringReader);
                XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaResvAdvanced.FetchRoomStatusRequest));
                OperaResvAdvanced.FetchRoomStatusRequest thatFetchRoomStatusRequest = (OperaResvAdvanced.FetchRoomStatusRequest)serializer.Deserialize(reader);
                return thatFetchRoomStatusRequest;
            }
            catch (Exception ex)
            {
                string message = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        /// <summary>
        /// Produces the RequestBody text that FetchRoomStatus records and then hands to
        /// GetRequestFromHeaderAndBody or BuildFullXmlMessage. Failure gives an empty string, which
        /// those calls then receive as the body.
        /// </summary>
        public string FetchRoomStatusRequestXml(OperaResvAdvanced.FetchRoomStatusRequest thisFetchRoomStatusRequest)
        {
            MemoryStream stream = null;
            TextWriter writer = null;
            try
            {
                // Serialise the request, and return it as a string
                stream = new System.IO.MemoryStream(); // read xml in memory
                writer = new System.IO.StreamWriter(stream, System.Text.Encoding.Unicode);
                XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaResvAdvanced.FetchRoomStatusRequest));
                serializer.Serialize(writer, thisFetchRoomStatusRequest);
                // Get a string from the memory stream
                int length = Convert.ToInt32(stream.Length);
                Byte[] buffer = new Byte[length];
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                stream.Read(buffer, 0, length);
                UnicodeEncoding encoding = new System.Text.UnicodeEncoding();
                return encoding.GetString(buffer).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (stream != null) stream.Close();
                if (writer != null) writer.Close();
            }
        }

        /// <summary>
        /// Reader-based deserialiser for a FetchRoomStatusResponse. It returns null on any
        /// exception, including a root element that does not match the type.
        /// </summary>
        public OperaResvAdvanced.FetchRoomStatusResponse FetchRoomStatusResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaResvAdvanced.FetchRoomStatusResponse));
                OperaResvAdvanced.FetchRoomStatusResponse thatFetchRoomStatusResponse = (OperaResvAdvanced.FetchRoomStatusResponse)serializer.Deserialize(thisReader);
                return thatFetchRoomStatusResponse;
            }
            catch (Exception ex)
            {
                string message = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        /// <summary>
        /// FetchRoomStatus calls this on the OperaCloud reply after SortXmlResponse has processed
        /// it. A null result here makes FetchRoomStatus build a response flagged FAIL.
        /// </summary>
        public OperaResvAdvanced.FetchRoomStatusResponse FetchRoomStatusResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                System.IO.StringReader stringReader = new System.IO.StringReader(thisString);
                XmlReader reader = new XmlTextReader(stringReader);
                XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaResvAdvanced.FetchRoomStatusResponse));
                OperaResvAdvanced.FetchRoomStatusResponse thatFetchRoomStatusResponse = (OperaResvAdvanced.FetchRoomStatusResponse)serializer.Deserialize(reader);
                return thatFetchRoomStatusResponse;
            }
            catch (Exception ex)
            {
                string message = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        /// <summary>
        /// In the Opera branch of FetchRoomStatus this turns the SOAP client's reply object into
        /// the RawResponse text kept on the error record.
        /// </summary>
        public string FetchRoomStatusResponseXml(OperaResvAdvanced.FetchRoomStatusResponse thisFetchRoomStatusResponse)
        {
            MemoryStream stream = null;
            TextWriter writer = null;
            try
            {
                // Serialise the response, and return it as a string
                stream = new System.IO.MemoryStream(); // read xml in memory
                writer = new System.IO.StreamWriter(stream, System.Text.Encoding.Unicode);
                XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaResvAdvanced.FetchRoomStatusResponse));
                serializer.Serialize(writer, thisFetchRoomStatusResponse);
                // Get a string from the memory stream
                int length = Convert.ToInt32(stream.Length);
                Byte[] buffer = new Byte[length];
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                stream.Read(buffer, 0, length);
                UnicodeEncoding encoding = new System.Text.UnicodeEncoding();
                return encoding.GetString(buffer).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (stream != null) stream.Close();
                if (writer != null) writer.Close();
            }
        }



        /// <summary>
        /// Fetches room status for a date range given as day indexes. StartDayId and EndDayId are
        /// turned into dates by GetDateFromIndex. Success is 1 only when the service reports
        /// SUCCESS. Every failure is reported through thisError rather than thrown. Only the
        /// Opera and OperaCloud provider types send anything. For any other type the
        /// response object is left with a null Result, so Success is not set to 1.
        /// </summary>
        public clsGetFetchRoomStatusResponse FetchRoomStatus(clsPmsProviderSettings thesePmsProviderSettings, string RoomType, string RoomNumber, int StartDayId, int EndDayId)
        {
            // The stored integer provider type is cast to pmsProviderIdType so the switch below
            // can branch on it.
            clsAppBase.pmsProviderIdType intPmsProviderType = (AppBase.clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string thisPmsServerAddress = thesePmsProviderSettings.PmsServerAddress;
            string thisPmsServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisPmsUsername = thesePmsProviderSettings.PmsUsername;
            string thisPmsPassword = thesePmsProviderSettings.PmsPassword;
            string thisPmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisPmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string thisPmsDomain = thesePmsProviderSettings.PmsDomain;
            string thisPmsChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisPmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
            // The operation name forms the end of the OperaCloud SOAPAction. The body record name
            // and sub tag are passed to BuildFullXmlMessage, and the response name and sub tag to
            // SortXmlResponse.
            string thisPmsOperation = "FetchRoomStatus";
            bool removeOuterRequestNode = false;
            string thisBodyRecordName = "FetchRoomStatusRequest";
            string thisBodyRecordSubTag = "HotelReference";
            string thisResponseName = "FetchRoomStatusResponse";
            // Passed to SortXmlResponse unchanged as the literal "?", whereas FetchRoomSetup
            // passes "RoomSetup" in the same position.
            string thisResponseSubTag = "?";
            // Base address is server address, then OWSWebServiceSubFolder, then thisClassName. The
            // Opera branch appends .asmx to it, and the OperaCloud branch posts to it unchanged.
            StringBuilder sb = new StringBuilder(thisPmsServerAddress + OWSWebServiceSubFolder + thisClassName); // both types use this bit...
            clsGetFetchRoomStatusResponse thisGetFetchRoomStatusResponse = new clsGetFetchRoomStatusResponse();
            thisGetFetchRoomStatusResponse.thisError = new clsError();
            thisGetFetchRoomStatusResponse.thisError.ErrorMessage = ""; // we can set success to 0 locally, without it assuming an error has happened...
            OperaResvAdvanced.FetchRoomStatusRequest thisFetchRoomStatusRequest = new OperaResvAdvanced.FetchRoomStatusRequest();
            OperaResvAdvanced.FetchRoomStatusResponse thatFetchRoomStatusResponse = new OperaResvAdvanced.FetchRoomStatusResponse();
            try
            {

                // HotelReference is created only when at least one code is non-empty, and each
                // code is set only when it is non-empty. With both codes empty the request carries
                // no hotel reference at all.
                if (thisPmsHotelCode != "" || thisPmsChainCode != "")
                {
                    thisFetchRoomStatusRequest.HotelReference = new OperaResvAdvanced.HotelReference();
                    if (thisPmsChainCode != "") thisFetchRoomStatusRequest.HotelReference.chainCode = thisPmsChainCode;
                    if (thisPmsHotelCode != "") thisFetchRoomStatusRequest.HotelReference.hotelCode = thisPmsHotelCode;
                }
                // An empty RoomType or RoomNumber leaves that filter unset, so the request is not
                // narrowed by it.
                if (RoomType != "") thisFetchRoomStatusRequest.RoomType = RoomType;
                if (RoomNumber != "") thisFetchRoomStatusRequest.RoomNumber = RoomNumber;
                // Both Specified flags are set so the serializer writes the two dates.
                // GetDateFromIndex converts StartDayId and EndDayId into the actual dates.
                thisFetchRoomStatusRequest.StartDateSpecified = true;
                thisFetchRoomStatusRequest.StartDate = this.GetDateFromIndex(StartDayId);
                thisFetchRoomStatusRequest.EndDateSpecified = true;
                thisFetchRoomStatusRequest.EndDate = this.GetDateFromIndex(EndDayId);
                // The body is serialised once, before the provider switch. Both branches therefore
                // share the same RequestBody, and it is recorded even if the call later fails.
                thisGetFetchRoomStatusResponse.thisError.RequestBody = this.FetchRoomStatusRequestXml(thisFetchRoomStatusRequest);
                // Placeholder only: each branch replaces it with a header built from that branch's
                // credentials.
                OperaResvAdvanced.OGHeader thisOGHeader = new OperaResvAdvanced.OGHeader();
                switch (intPmsProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        // Opera OWS
                        sb.Append(".asmx");
                        // The endpoint and the binding from GetBinding both use the .asmx address.
                        EndpointAddress thisEndPointAddress = new EndpointAddress(sb.ToString());
                        // Build a request and set the header
                        thisOGHeader = BuildResvAdvancedHeader(thisPmsUsername, thisPmsPassword, thisPmsDomain);
                        thisGetFetchRoomStatusResponse.thisError.RequestHeader = ResvAdvancedOGHeaderXml(thisOGHeader);
                        // RawRequest is assembled only for the record. The client call below is
                        // given the request object, not this text.
                        thisGetFetchRoomStatusResponse.thisError.RawRequest = this.GetRequestFromHeaderAndBody(thisGetFetchRoomStatusResponse.thisError.RequestHeader, thisGetFetchRoomStatusResponse.thisError.RequestBody);
                        OperaResvAdvanced.ResvAdvancedServiceSoapClient resvadvClient = new OperaResvAdvanced.ResvAdvancedServiceSoapClient(GetBinding(sb.ToString()), thisEndPointAddress);
                        // The header goes by ref, so the client call can replace it with the
                        // header from the reply. Exceptions from this call go to the catch blocks
                        // below.
                        thatFetchRoomStatusResponse = resvadvClient.FetchRoomStatus(ref thisOGHeader, thisFetchRoomStatusRequest);
                        thisGetFetchRoomStatusResponse.thisError.RawResponse = this.FetchRoomStatusResponseXml(thatFetchRoomStatusResponse);
                        break;
                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        string thisSecurity = this.SecurityHeader(thisPmsUsername, thisPmsPassword);
                        // OperaCloud puts the OG username and password into the OG header. The
                        // main username and password go to BuildFullXmlMessage together with the
                        // serialised header and body.
                        thisOGHeader = BuildResvAdvancedHeader(thisPmsOgUsername, thisPmsOgPassword, thisPmsDomain);
                        thisGetFetchRoomStatusResponse.thisError.RequestHeader = ResvAdvancedOGHeaderXml(thisOGHeader);
                        thisGetFetchRoomStatusResponse.thisError.RawRequest = this.BuildFullXmlMessage(thisPmsUsername, thisPmsPassword, thisGetFetchRoomStatusResponse.thisError.RequestHeader, thisGetFetchRoomStatusResponse.thisError.RequestBody, removeOuterRequestNode, thisBodyRecordName, thisBodyRecordSubTag);
                        // The SOAPAction is a fixed OWS 5.1 namespace prefix, then the class name,
                        // then ".wsdl#", then the operation name.
                        string SoapAction1 = "http://webservices.micros.com/ows/5.1/" + this.thisClassName + ".wsdl#" + thisPmsOperation;
                        // PostMessage sends the assembled XML. Its Response is stored as
                        // RawResponse straight away, so the raw reply is kept whatever happens
                        // next.
                        clsInitiatedComms therePost1 = PostMessage(sb.ToString(), SoapAction1, thisGetFetchRoomStatusResponse.thisError.RawRequest);
                        thisGetFetchRoomStatusResponse.thisError.RawResponse = therePost1.Response;
                        // RaisedError of 0 means the post itself succeeded. The reply is then
                        // passed through SortXmlResponse and deserialised.
                        if (therePost1.RaisedError == 0)
                        {
                            string sThatResponse = thisGetFetchRoomStatusResponse.thisError.RawResponse;
                            sThatResponse = this.SortXmlResponse(sThatResponse, thisResponseName, thisResponseSubTag);
                            thatFetchRoomStatusResponse = this.FetchRoomStatusResponseFromXml(sThatResponse, "");
                            // Null means the reply text could not be deserialised. A new response
                            // flagged FAIL is built so the success test after the try sees a
                            // failure. ErrorMessage takes the post's Error text, and RawResponse
                            // falls back to that text only when it is null or empty.
                            if (thatFetchRoomStatusResponse == null)
                            {
                                thisGetFetchRoomStatusResponse.thisError.Success = 0;
                                thisGetFetchRoomStatusResponse.thisError.ErrorMessage = therePost1.Error;
                                if (thisGetFetchRoomStatusResponse.thisError.RawResponse == null || thisGetFetchRoomStatusResponse.thisError.RawResponse == "") thisGetFetchRoomStatusResponse.thisError.RawResponse = thisGetFetchRoomStatusResponse.thisError.ErrorMessage;
                                thatFetchRoomStatusResponse = new OperaResvAdvanced.FetchRoomStatusResponse();
                                thatFetchRoomStatusResponse.Result = new OperaResvAdvanced.GDSResultStatus();
                                thatFetchRoomStatusResponse.Result.resultStatusFlag = OperaResvAdvanced.ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // The post failed, and the failure is recorded the same way as a parse
                            // failure. The null checks let FAIL be set whatever state the response
                            // object is in.
                            thisGetFetchRoomStatusResponse.thisError.Success = 0;
                            thisGetFetchRoomStatusResponse.thisError.ErrorMessage = therePost1.Error;
                            if (thisGetFetchRoomStatusResponse.thisError.RawResponse == null || thisGetFetchRoomStatusResponse.thisError.RawResponse == "") thisGetFetchRoomStatusResponse.thisError.RawResponse = thisGetFetchRoomStatusResponse.thisError.ErrorMessage;
                            if (thatFetchRoomStatusResponse == null) thatFetchRoomStatusResponse = new OperaResvAdvanced.FetchRoomStatusResponse();
                            if (thatFetchRoomStatusResponse.Result == null) thatFetchRoomStatusResponse.Result = new OperaResvAdvanced.GDSResultStatus();
                            thatFetchRoomStatusResponse.Result.resultStatusFlag = OperaResvAdvanced.ResultStatusFlag.FAIL;
                        }
                        break;
                }
            }
            catch (WebException webEx)
            {
                // WebException is caught before the general handler so that displayError can
                // describe it. Both handlers return at once, which skips the mapping below and
                // leaves Success at 0.
                thisGetFetchRoomStatusResponse.thisError.Success = 0;
                thisGetFetchRoomStatusResponse.thisError.ErrorMessage = displayError(webEx);
                if (thisGetFetchRoomStatusResponse.thisError.RawResponse == null || thisGetFetchRoomStatusResponse.thisError.RawResponse == "") thisGetFetchRoomStatusResponse.thisError.RawResponse = thisGetFetchRoomStatusResponse.thisError.ErrorMessage;
                return thisGetFetchRoomStatusResponse;
            }
            catch (Exception e)
            {
                thisGetFetchRoomStatusResponse.thisError.Success = 0;
                thisGetFetchRoomStatusResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
                if (thisGetFetchRoomStatusResponse.thisError.RawResponse == null || thisGetFetchRoomStatusResponse.thisError.RawResponse == "") thisGetFetchRoomStatusResponse.thisError.RawResponse = thisGetFetchRoomStatusResponse.thisError.ErrorMessage;
                return thisGetFetchRoomStatusResponse;
            }
            // No else branch follows. For a missing Result or any flag other than SUCCESS, Success
            // keeps whatever the branches above set, or its initial value.
            if (thatFetchRoomStatusResponse != null && thatFetchRoomStatusResponse.Result != null && thatFetchRoomStatusResponse.Result.resultStatusFlag == OperaResvAdvanced.ResultStatusFlag.SUCCESS)
            {
                thisGetFetchRoomStatusResponse.thisError.Success = 1;
                // PmsRoomStatuses is created only when at least one status came back. A null or
                // empty RoomStatus array leaves the list as the result object was constructed.
                if (thatFetchRoomStatusResponse.RoomStatus != null && thatFetchRoomStatusResponse.RoomStatus.Count() > 0)
                {
                    int count = thatFetchRoomStatusResponse.RoomStatus.Count();
                    thisGetFetchRoomStatusResponse.PmsRoomStatuses = new System.Collections.Generic.List<PmsAbstract.clsPmsRoomStatus>();
                    for (int i = 0; i < count; i++)
                    {
                        OperaResvAdvanced.RoomStatus thisRoomStatus = thatFetchRoomStatusResponse.RoomStatus[i];
                        // Each service RoomStatus is converted by GetPmsRoomStatusFromRoomStatus
                        // and added in the reply's order. For example, three returned statuses
                        // give a list of three in the same order.
                        PmsAbstract.clsPmsRoomStatus thatPmsRoomStatus = GetPmsRoomStatusFromRoomStatus(thisRoomStatus);
                        thisGetFetchRoomStatusResponse.PmsRoomStatuses.Add(thatPmsRoomStatus);
                    }
                }
            }
            return thisGetFetchRoomStatusResponse;
        }


        /// <summary>
        /// Reader-based deserialiser for a FetchRoomSetupRequest. Any exception returns null.
        /// </summary>
        public OperaResvAdvanced.FetchRoomSetupRequest FetchRoomSetupRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaResvAdvanced.FetchRoomSetupRequest));
                OperaResvAdvanced.FetchRoomSetupRequest thatFetchRoomSetupRequest = (OperaResvAdvanced.FetchRoomSetupRequest)serializer.Deserialize(thisReader);
                return thatFetchRoomSetupRequest;
            }
            catch (Exception ex)
            {
                string message = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        /// <summary>
        /// String overload. Null, empty or mismatched XML all end in the catch and return null.
        /// </summary>
        public OperaResvAdvanced.FetchRoomSetupRequest FetchRoomSetupRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                System.IO.StringReader stringReader = new System.IO.StringReader(thisString);
                XmlReader reader = new XmlTextReader(stringReader);
                XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaResvAdvanced.FetchRoomSetupRequest));
                OperaResvAdvanced.FetchRoomSetupRequest thatFetchRoomSetupRequest = (OperaResvAdvanced.FetchRoomSetupRequest)serializer.Deserialize(reader);
                return thatFetchRoomSetupRequest;
            }
            catch (Exception ex)
            {
                string message = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        /// <summary>
        /// Produces the RequestBody text for FetchRoomSetup, using the same UTF-16 in-memory round
        /// trip as the other serialisers. Failure returns an empty string.
        /// </summary>
        public string FetchRoomSetupRequestXml(OperaResvAdvanced.FetchRoomSetupRequest thisFetchRoomSetupRequest)
        {
            MemoryStream stream = null;
            TextWriter writer = null;
            try
            {
                // Serialise the request, and return it as a string
                stream = new System.IO.MemoryStream(); // read xml in memory
                writer = new System.IO.StreamWriter(stream, System.Text.Encoding.Unicode);
                XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaResvAdvanced.FetchRoomSetupRequest));
                serializer.Serialize(writer, thisFetchRoomSetupRequest);
                // Get a string from the memory stream
                int length = Convert.ToInt32(stream.Length);
                Byte[] buffer = new Byte[length];
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                stream.Read(buffer, 0, length);
                UnicodeEncoding encoding = new System.Text.UnicodeEncoding();
                return encoding.GetString(buffer).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (stream != null) stream.Close();
                if (writer != null) writer.Close();
            }
        }

        /// <summary>
        /// Reader-based deserialiser for a FetchRoomSetupResponse. Any exception returns null.
        /// </summary>
        public OperaResvAdvanced.FetchRoomSetupResponse FetchRoomSetupResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaResvAdvanced.FetchRoomSetupResponse));
                OperaResvAdvanced.FetchRoomSetupResponse thatFetchRoomSetupResponse = (OperaResvAdvanced.FetchRoomSetupResponse)serializer.Deserialize(thisReader);
                return thatFetchRoomSetupResponse;
            }
            catch (Exception ex)
            {
                string message = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        /// <summary>
        /// FetchRoomSetup calls this on the OperaCloud reply after SortXmlResponse. A null result
        /// there turns into a response flagged FAIL.
        /// </summary>
        public OperaResvAdvanced.FetchRoomSetupResponse FetchRoomSetupResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                System.IO.StringReader stringReader = new System.IO.StringReader(thisString);
                XmlReader reader = new XmlTextReader(stringReader);
                XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaResvAdvanced.FetchRoomSetupResponse));
                OperaResvAdvanced.FetchRoomSetupResponse thatFetchRoomSetupResponse = (OperaResvAdvanced.FetchRoomSetupResponse)serializer.Deserialize(reader);
                return thatFetchRoomSetupResponse;
            }
            catch (Exception ex)
            {
                string message = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        /// <summary>
        /// Gives the text form of the SOAP client's reply, which FetchRoomSetup keeps as
        /// RawResponse in the Opera branch.
        /// </summary>
        public string FetchRoomSetupResponseXml(OperaResvAdvanced.FetchRoomSetupResponse thisFetchRoomSetupResponse)
        {
            MemoryStream stream = null;
            TextWriter writer = null;
            try
            {
                // Serialise the response, and return it as a string
                stream = new System.IO.MemoryStream(); // read xml in memory
                writer = new System.IO.StreamWriter(stream, System.Text.Encoding.Unicode);
                XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaResvAdvanced.FetchRoomSetupResponse));
                serializer.Serialize(writer, thisFetchRoomSetupResponse);
                // Get a string from the memory stream
                int length = Convert.ToInt32(stream.Length);
                Byte[] buffer = new Byte[length];
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                stream.Read(buffer, 0, length);
                UnicodeEncoding encoding = new System.Text.UnicodeEncoding();
                return encoding.GetString(buffer).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (stream != null) stream.Close();
                if (writer != null) writer.Close();
            }
        }

        /// <summary>
        /// Fetches the room setup for the configured hotel, optionally narrowed by RoomType and
        /// RoomNumber, and maps each returned RoomSetup to a clsPmsRoom. It follows the same Opera
        /// and OperaCloud split and the same failure recording as FetchRoomStatus, but sends no
        /// date range. It also ends differently: any outcome other than SUCCESS sets Success to 0
        /// and copies RawResponse into ErrorMessage, and that includes a provider type that matches
        /// no case.
        /// </summary>
        public clsGetRoomsResponse FetchRoomSetup(clsPmsProviderSettings thesePmsProviderSettings, string RoomType, string RoomNumber)
        {
            clsAppBase.pmsProviderIdType intPmsProviderType = (AppBase.clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string thisPmsServerAddress = thesePmsProviderSettings.PmsServerAddress;
            string thisPmsServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisPmsUsername = thesePmsProviderSettings.PmsUsername;
            string thisPmsPassword = thesePmsProviderSettings.PmsPassword;
            string thisPmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisPmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string thisPmsDomain = thesePmsProviderSettings.PmsDomain;
            string thisPmsChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisPmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
            string thisPmsOperation = "FetchRoomSetup";
            bool removeOuterRequestNode = false;
            string thisBodyRecordName = "FetchRoomSetupRequest";
            string thisBodyRecordSubTag = "HotelReference";
            string thisResponseName = "FetchRoomSetupResponse";
            // SortXmlResponse is given RoomSetup as the sub tag for this reply.
            string thisResponseSubTag = "RoomSetup";
            StringBuilder sb = new StringBuilder(thisPmsServerAddress + OWSWebServiceSubFolder + thisClassName); // both types use this bit...
            clsGetRoomsResponse thisGetRoomsResponse = new clsGetRoomsResponse();
            thisGetRoomsResponse.thisError = new clsError();
            thisGetRoomsResponse.thisError.ErrorMessage = ""; // we can set success to 0 locally, without it assuming an error has happened...
            OperaResvAdvanced.FetchRoomSetupRequest thisFetchRoomSetupRequest = new OperaResvAdvanced.FetchRoomSetupRequest();
            OperaResvAdvanced.FetchRoomSetupResponse thatFetchRoomSetupResponse = new OperaResvAdvanced.FetchRoomSetupResponse();
            try
            {
                // Same rule as for room status: the hotel reference appears only when a chain or
                // hotel code is configured, and only the non-empty codes are set.
                if (thisPmsHotelCode != "" || thisPmsChainCode != "")
                {
                    thisFetchRoomSetupRequest.HotelReference = new OperaResvAdvanced.HotelReference();
                    if (thisPmsChainCode != "") thisFetchRoomSetupRequest.HotelReference.chainCode = thisPmsChainCode;
                    if (thisPmsHotelCode != "") thisFetchRoomSetupRequest.HotelReference.hotelCode = thisPmsHotelCode;
                }
                // This request carries no date fields; only the hotel reference and the optional
                // room type and number filters are set.
                if (RoomType != "") thisFetchRoomSetupRequest.RoomType = RoomType;
                if (RoomNumber != "") thisFetchRoomSetupRequest.RoomNumber= RoomNumber;
                // Serialised before the switch, so RequestBody is on record even when the call
                // below throws.
                thisGetRoomsResponse.thisError.RequestBody = this.FetchRoomSetupRequestXml(thisFetchRoomSetupRequest);
                OperaResvAdvanced.OGHeader thisOGHeader = new OperaResvAdvanced.OGHeader();
                switch (intPmsProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        // Opera OWS
                        sb.Append(".asmx");
                        EndpointAddress thisEndPointAddress = new EndpointAddress(sb.ToString());
                        // Build a request and set the header
                        thisOGHeader = this.BuildResvAdvancedHeader(thisPmsUsername, thisPmsPassword, thisPmsDomain);
                        thisGetRoomsResponse.thisError.RequestHeader = this.ResvAdvancedOGHeaderXml(thisOGHeader);
                        // Kept for the record only; the client serialises the request object
                        // itself.
                        thisGetRoomsResponse.thisError.RawRequest = this.GetRequestFromHeaderAndBody(thisGetRoomsResponse.thisError.RequestHeader, thisGetRoomsResponse.thisError.RequestBody);
                        OperaResvAdvanced.ResvAdvancedServiceSoapClient resvadvClient = new OperaResvAdvanced.ResvAdvancedServiceSoapClient(GetBinding(sb.ToString()), thisEndPointAddress);
                        // Exceptions from the client call, including transport errors, are handled
                        // by the catch blocks below.
                        thatFetchRoomSetupResponse = resvadvClient.FetchRoomSetup(ref thisOGHeader, thisFetchRoomSetupRequest);
                        thisGetRoomsResponse.thisError.RawResponse = this.FetchRoomSetupResponseXml(thatFetchRoomSetupResponse);
                        break;
                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        string thisSecurity = this.SecurityHeader(thisPmsUsername, thisPmsPassword);
                        // As for room status, OperaCloud carries the OG credentials in the header
                        // and passes the main credentials to BuildFullXmlMessage.
                        thisOGHeader = BuildResvAdvancedHeader(thisPmsOgUsername, thisPmsOgPassword, thisPmsDomain);
                        thisGetRoomsResponse.thisError.RequestHeader = ResvAdvancedOGHeaderXml(thisOGHeader);
                        thisGetRoomsResponse.thisError.RawRequest = this.BuildFullXmlMessage(thisPmsUsername, thisPmsPassword, thisGetRoomsResponse.thisError.RequestHeader, thisGetRoomsResponse.thisError.RequestBody, removeOuterRequestNode, thisBodyRecordName, thisBodyRecordSubTag);
                        string SoapAction1 = "http://webservices.micros.com/ows/5.1/" + this.thisClassName + ".wsdl#" + thisPmsOperation;
                        // Posted to the base address without .asmx. The reply text is stored
                        // before its error flag is checked.
                        clsInitiatedComms therePost1 = PostMessage(sb.ToString(), SoapAction1, thisGetRoomsResponse.thisError.RawRequest);
                        thisGetRoomsResponse.thisError.RawResponse = therePost1.Response;
                        if (therePost1.RaisedError == 0)
                        {
                            string sThatResponse = thisGetRoomsResponse.thisError.RawResponse;
                            sThatResponse = this.SortXmlResponse(sThatResponse, thisResponseName, thisResponseSubTag);
                            thatFetchRoomSetupResponse = this.FetchRoomSetupResponseFromXml(sThatResponse, "");
                            // Unparseable reply: a new response flagged FAIL is built, and
                            // RawResponse falls back to the post's Error text only when it is null
                            // or empty.
                            if (thatFetchRoomSetupResponse == null)
                            {
                                thisGetRoomsResponse.thisError.Success = 0;
                                thisGetRoomsResponse.thisError.ErrorMessage = therePost1.Error;
                                if (thisGetRoomsResponse.thisError.RawResponse == null || thisGetRoomsResponse.thisError.RawResponse == "") thisGetRoomsResponse.thisError.RawResponse = thisGetRoomsResponse.thisError.ErrorMessage;
                                thatFetchRoomSetupResponse = new OperaResvAdvanced.FetchRoomSetupResponse();
                                thatFetchRoomSetupResponse.Result = new OperaResvAdvanced.GDSResultStatus();
                                thatFetchRoomSetupResponse.Result.resultStatusFlag = OperaResvAdvanced.ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // Post failed: Success is cleared, the Error text recorded, and the
                            // response object guaranteed to carry a FAIL Result.
                            thisGetRoomsResponse.thisError.Success = 0;
                            thisGetRoomsResponse.thisError.ErrorMessage = therePost1.Error;
                            if (thisGetRoomsResponse.thisError.RawResponse == null || thisGetRoomsResponse.thisError.RawResponse == "") thisGetRoomsResponse.thisError.RawResponse = thisGetRoomsResponse.thisError.ErrorMessage;
                            if (thatFetchRoomSetupResponse == null) thatFetchRoomSetupResponse = new OperaResvAdvanced.FetchRoomSetupResponse();
                            if (thatFetchRoomSetupResponse.Result == null) thatFetchRoomSetupResponse.Result = new OperaResvAdvanced.GDSResultStatus();
                            thatFetchRoomSetupResponse.Result.resultStatusFlag = OperaResvAdvanced.ResultStatusFlag.FAIL;
                        }
                        break;
                }
            }
            catch (WebException webEx)
            {
                // Both handlers return at once, so the mapping and the final else are skipped.
                // ErrorMessage keeps the text built here.
                thisGetRoomsResponse.thisError.Success = 0;
                thisGetRoomsResponse.thisError.ErrorMessage = displayError(webEx);
                if (thisGetRoomsResponse.thisError.RawResponse == null || thisGetRoomsResponse.thisError.RawResponse == "") thisGetRoomsResponse.thisError.RawResponse = thisGetRoomsResponse.thisError.ErrorMessage;
                return thisGetRoomsResponse;
            }
            catch (Exception e)
            {
                thisGetRoomsResponse.thisError.Success = 0;
                thisGetRoomsResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
                if (thisGetRoomsResponse.thisError.RawResponse == null || thisGetRoomsResponse.thisError.RawResponse == "") thisGetRoomsResponse.thisError.RawResponse = thisGetRoomsResponse.thisError.ErrorMessage;
                return thisGetRoomsResponse;
            }
            // Only a non-null response with a non-null Result flagged SUCCESS counts as success.
            // Every other case falls through to the else branch.
            if (thatFetchRoomSetupResponse != null && thatFetchRoomSetupResponse.Result != null && thatFetchRoomSetupResponse.Result.resultStatusFlag == OperaResvAdvanced.ResultStatusFlag.SUCCESS)
            {
                thisGetRoomsResponse.thisError.Success = 1;
                // Rooms is created only when at least one RoomSetup came back. A successful reply
                // with none leaves Success at 1 and Rooms as the result object was constructed.
                if (thatFetchRoomSetupResponse.RoomSetup != null && thatFetchRoomSetupResponse.RoomSetup.Count() > 0)
                {
                    int count = thatFetchRoomSetupResponse.RoomSetup.Count();
                    thisGetRoomsResponse.Rooms = new System.Collections.Generic.List<PmsAbstract.clsPmsRoom>();
                    for (int i = 0; i < count; i++)
                    {
                        PmsAbstract.clsPmsRoom thatPmsRoom = new PmsAbstract.clsPmsRoom();
                        // RoomNumber fills PmsRoomId, RoomCode and RoomName alike, so a room
                        // numbered 101 gets all three set to 101. RoomType becomes PmsRoomTypeId
                        // and SuiteType becomes PmsSuiteType.
                        thatPmsRoom.PmsRoomTypeId = thatFetchRoomSetupResponse.RoomSetup[i].RoomType;
                        thatPmsRoom.PmsRoomId = thatFetchRoomSetupResponse.RoomSetup[i].RoomNumber;
                        thatPmsRoom.PmsSuiteType = thatFetchRoomSetupResponse.RoomSetup[i].SuiteType;
                        thatPmsRoom.RoomCode = thatFetchRoomSetupResponse.RoomSetup[i].RoomNumber;
                        thatPmsRoom.RoomName = thatFetchRoomSetupResponse.RoomSetup[i].RoomNumber;
                        thisGetRoomsResponse.Rooms.Add(thatPmsRoom);
                    }
                }
            }
            else
            {
                // Any outcome other than SUCCESS ends here with Success at 0. ErrorMessage is
                // replaced by the RawResponse text, which overwrites the Error text set above when
                // the post returned a body.
                thisGetRoomsResponse.thisError.Success = 0;
                thisGetRoomsResponse.thisError.ErrorMessage = thisGetRoomsResponse.thisError.RawResponse;
            }
            return thisGetRoomsResponse;
        }


        /// <summary>
        /// Reader-based deserialiser for a CheckInRequest. It returns null when deserialisation
        /// throws for any reason.
        /// </summary>
        public OperaResvAdvanced.CheckInRequest CheckInRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaResvAdvanced.CheckInRequest));
                OperaResvAdvanced.CheckInRequest thatCheckInRequest = (OperaResvAdvanced.CheckInRequest)serializer.Deserialize(thisReader);
                return thatCheckInRequest;
            }
            catch (Exception ex)
            {
                string message = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        /// <summary>
        /// String overload for CheckInRequest. It wraps the text in an XmlTextReader and returns
        /// null if the text is null, empty or not a CheckInRequest document.
        /// </summary>
        public OperaResvAdvanced.CheckInRequest CheckInRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                System.IO.StringReader stringReader = new System.IO.StringReader(thisString);
                XmlReader reader = new XmlTextReader(stringReader);
                XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaResvAdvanced.CheckInRequest));
                OperaResvAdvanced.CheckInRequest thatCheckInRequest = (OperaResvAdvanced.CheckInRequest)serializer.Deserialize(reader);
                return thatCheckInRequest;
            }
            catch (Exception ex)
            {
                string message = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }
    }


}
