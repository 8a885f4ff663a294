/*
 * Wraps two calls to the Opera Name web service: deleting a guest preference and fetching a
 * guest's user-defined values. It also holds XML helpers for the UDF fetch and insert/update
 * messages. Each call method copies the provider settings and fills a typed request, then branches
 * on the provider type. The Opera branch sends the request through the generated
 * NameServiceSoapClient at an .asmx endpoint. The OperaCloud branch builds the XML envelope as a
 * string, posts it with a SOAPAction and turns the cleaned reply back into an object through the
 * FromXml helpers. Both methods log the header, body, raw request and raw response on a clsError
 * and map the service's result flag to Success 1 or 0.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Xml;
using AppBase;
using OperaInterface;
using System.IO;
using System.Linq;

namespace OperaInterface
{
    public partial class clsOperaName : clsOperaBase
    {
        #region DeletePreference
        /// <summary>
        /// Deletes one preference of a guest profile in a single request, with no logon or logoff
        /// step. It always returns a clsGeneralResponse whose thisError carries Success,
        /// ErrorMessage and the logged request and response text. Exceptions never reach the
        /// caller: they are caught and reported as Success 0. Success is 1 only when the service's
        /// reply has a Result flagged SUCCESS.
        /// </summary>
        public PmsAbstract.clsGeneralResponse DeletePreference(clsPmsProviderSettings thesePmsProviderSettings, int GuestNoSourceId, PmsAbstract.clsPmsBookingPreference thisPreference)
        {
            //Opera Guest Commenting doesn't use sessions so we don't have to log on and off
            //We just use a sigle post and deal with it

            //comms settings
            clsAppBase.pmsProviderIdType pmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            // Only some of these settings are used below. The Opera branch uses PmsUsername and
            // PmsPassword for the header. The OperaCloud branch uses the Og credentials for the
            // header and PmsUsername and PmsPassword for the envelope.
            string serverAddress = thesePmsProviderSettings.PmsServerAddress;
            string serverDomain = thesePmsProviderSettings.PmsServerDomain;
            string pmsUserName = thesePmsProviderSettings.PmsUsername;
            string pmsPassword = thesePmsProviderSettings.PmsPassword;
            string pmsOgUserName = thesePmsProviderSettings.PmsOgUsername;
            string pmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string pmsDomain = thesePmsProviderSettings.PmsDomain;
            string pmsChainCode = thesePmsProviderSettings.PmsChainCode;
            string pmsHotelCode = thesePmsProviderSettings.PmsHotelCode;


            //operaRequest parameters
            string thisPreferenceType = thisPreference.PreferenceType;
            // Of these preference fields, PreferenceDescription is read here but is not copied
            // onto the request below.
            string thisOtherPreferenceType = thisPreference.OtherPreferenceType;
            string thisPreferenceDescription = thisPreference.PreferenceDescription;
            string thisPreferenceValue = thisPreference.PreferenceValue;
            string thisResortCode = thisPreference.ResortCode;


            //envelope parameters
            string thisMethodName = "DeletePreference";
            // These names are passed to BuildFullXmlMessage and SortXmlResponse on the OperaCloud
            // path only. The Opera path hands the typed objects straight to the SOAP client and
            // does not use them.
            bool removeOuterRequestNode = false;
            string thisRequestName = "DeletePreferenceRequest";
            string thisListName = "PreferenceID";
            string thisResponseName = "DeletePreferenceResponse";
            // An empty name here means SortXmlResponse gets no list element to treat as an array
            // for this reply, unlike FetchNameUDFs, which passes NameNameList.
            string thisListForArraysName = "";

            // The base URL is server address + OWSWebServiceSubFolder + thisClassName. The Opera
            // branch later appends .asmx to it; the OperaCloud branch posts to it as it is.
            StringBuilder thisWebServiceRequestString = new StringBuilder(serverAddress + OWSWebServiceSubFolder + thisClassName);

            // The error object and an empty ErrorMessage are created up front, so every exit path,
            // including both catch blocks, can write to thisError without a null check.
            PmsAbstract.clsGeneralResponse thisAccessOperaResponse = new PmsAbstract.clsGeneralResponse();
            thisAccessOperaResponse.thisError = new clsError();
            thisAccessOperaResponse.thisError.ErrorMessage = "";

            //take object
            OperaInterface.OperaName.DeletePreferenceRequest thisAccessOperaRequest = new OperaInterface.OperaName.DeletePreferenceRequest();
            // The method starts with an empty response object. If the provider type matches
            // neither case of the switch, this object reaches the final check unchanged.
            OperaInterface.OperaName.DeletePreferenceResponse thisOperaResponse = new OperaInterface.OperaName.DeletePreferenceResponse();

            try
            {
                //other parameters - defaults etc
                if (GuestNoSourceId > 0)
                {
                    // The guest is identified only when the id is positive. For 0 or a negative
                    // value, NameID stays unset and the request goes out with the preference
                    // alone. For example, 5021 is sent as the INTERNAL id "5021".
                    thisAccessOperaRequest.NameID = new OperaInterface.OperaName.UniqueID();
                    thisAccessOperaRequest.NameID.type = OperaInterface.OperaName.UniqueIDType.INTERNAL;
                    thisAccessOperaRequest.NameID.Value = GuestNoSourceId.ToString();
                }

                // preferenceType, otherPreferenceType, preferenceValue and resortCode are all
                // copied as given, so null fields on thisPreference go onto the request as null.
                thisAccessOperaRequest.Preference = new OperaInterface.OperaName.Preference();
                thisAccessOperaRequest.Preference.preferenceType = thisPreferenceType;
                thisAccessOperaRequest.Preference.otherPreferenceType = thisOtherPreferenceType;
                thisAccessOperaRequest.Preference.preferenceValue = thisPreferenceValue;
                thisAccessOperaRequest.Preference.resortCode = thisResortCode;


                OperaInterface.OperaName.OGHeader thisOgHeader = new OperaInterface.OperaName.OGHeader();

                //PMS is choosing to use XML in String format
                //so we use webrequest
                switch (pmsProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        
                        {
                            // Only the Opera branch appends .asmx. It must happen before the
                            // endpoint and the binding below are built, because both read the
                            // string after this append.
                            thisWebServiceRequestString.Append(".asmx");
                            EndpointAddress thisEndpointAddress = new EndpointAddress(thisWebServiceRequestString.ToString());


                            // The header, the body and the combined raw request are serialized
                            // before the call, so they are on thisError even when the call itself
                            // throws.
                            thisOgHeader = BuildNameHeader(pmsUserName, pmsPassword, pmsDomain);
                            thisAccessOperaResponse.thisError.RequestHeader = NameOGHeaderXml(thisOgHeader);
                            thisAccessOperaResponse.thisError.RequestBody = DeletePreferenceRequestXml(thisAccessOperaRequest);
                            thisAccessOperaResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisAccessOperaResponse.thisError.RequestHeader, thisAccessOperaResponse.thisError.RequestBody);

                            OperaInterface.OperaName.NameServiceSoapClient wrapper = new OperaInterface.OperaName.NameServiceSoapClient(GetBinding(thisWebServiceRequestString.ToString()), thisEndpointAddress);

                            // The header is passed by ref, so the client can replace thisOgHeader
                            // with the header from the reply. The reply object is then serialized
                            // back to XML so RawResponse holds readable text on this branch as
                            // well.
                            thisOperaResponse = wrapper.DeletePreference(ref thisOgHeader, thisAccessOperaRequest);
                            thisAccessOperaResponse.thisError.RawResponse = DeletePreferenceResponseXml(thisOperaResponse);
                        }
                        break;

                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        {
                            // The OperaCloud header carries the Og username and password. The
                            // plain username and password go into the envelope built by
                            // BuildFullXmlMessage on the next lines.
                            string SecurityHeaderPlusCredentials = SecurityHeader(pmsUserName, pmsPassword);
                            thisOgHeader = BuildNameHeader(pmsOgUserName, pmsOgPassword, pmsDomain);

                            thisAccessOperaResponse.thisError.RequestHeader = NameOGHeaderXml(thisOgHeader);
                            thisAccessOperaResponse.thisError.RequestBody = DeletePreferenceRequestXml(thisAccessOperaRequest);
                            // On this branch RawRequest is the exact string that is posted. It is
                            // built from the header and body XML, with the request and list names
                            // telling BuildFullXmlMessage how to shape the body.
                            thisAccessOperaResponse.thisError.RawRequest = BuildFullXmlMessage(pmsUserName, pmsPassword, thisAccessOperaResponse.thisError.RequestHeader, thisAccessOperaResponse.thisError.RequestBody, removeOuterRequestNode, thisRequestName, thisListName);

                            // The SOAPAction is the OWS 5.1 namespace, then the class name, then
                            // ".wsdl#" and the method name, so it ends in
                            // ".wsdl#DeletePreference".
                            string SOAPAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisMethodName;

                            // PostMessage returns a clsInitiatedComms. Its Response is stored as
                            // RawResponse before any check, so even a failed post keeps whatever
                            // text came back.
                            clsInitiatedComms thiscomms = PostMessage(thisWebServiceRequestString.ToString(), SOAPAction, thisAccessOperaResponse.thisError.RawRequest);
                            thisAccessOperaResponse.thisError.RawResponse = thiscomms.Response;
                            // RaisedError 0 means the post did not report an error. Only then is
                            // the reply parsed; any other value goes to the else block below.
                            if (thiscomms.RaisedError == 0)
                            {
                                string thisPreCleanResponse = thisAccessOperaResponse.thisError.RawResponse;
                                // SortXmlResponse rewrites the raw reply using the response
                                // element name before deserializing. The raw text on thisError is
                                // left as it came in.
                                thisPreCleanResponse = SortXmlResponse(thisPreCleanResponse, thisResponseName, thisListForArraysName);
                                thisOperaResponse = DeletePreferenceResponseFromXml(thisPreCleanResponse, "");

                                // A null here means the reply could not be deserialized, since
                                // DeletePreferenceResponseFromXml returns null on any exception. A
                                // FAIL result is made up so the final check takes the failure
                                // branch.
                                if (thisOperaResponse == null)
                                {
                                    thisAccessOperaResponse.thisError.Success = 0;
                                    thisAccessOperaResponse.thisError.ErrorMessage = thiscomms.Error;
                                    // When the reply was empty, the comms error is copied into
                                    // RawResponse so callers always have some text to show. The
                                    // final check then sets ErrorMessage to this RawResponse.
                                    if (thisAccessOperaResponse.thisError.RawResponse == null || thisAccessOperaResponse.thisError.RawResponse == "")
                                        thisAccessOperaResponse.thisError.RawResponse = thisAccessOperaResponse.thisError.ErrorMessage;
                                    thisOperaResponse = new OperaInterface.OperaName.DeletePreferenceResponse();
                                    thisOperaResponse.Result = new OperaInterface.OperaName.GDSResultStatus();
                                    thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaName.ResultStatusFlag.FAIL;
                                }
                            }
                            else
                            {
                                thisAccessOperaResponse.thisError.Success = 0;
                                thisAccessOperaResponse.thisError.ErrorMessage = thiscomms.Error;
                                if (thisAccessOperaResponse.thisError.RawResponse == null || thisAccessOperaResponse.thisError.RawResponse == "")
                                    thisAccessOperaResponse.thisError.RawResponse = thisAccessOperaResponse.thisError.ErrorMessage;
                                // The null guards are there so the code can still set the FAIL
                                // flag whatever state the response object is in after a failed
                                // post.
                                if (thisOperaResponse == null) thisOperaResponse = new OperaInterface.OperaName.DeletePreferenceResponse();
                                if (thisOperaResponse.Result == null) thisOperaResponse.Result = new OperaInterface.OperaName.GDSResultStatus();
                                thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaName.ResultStatusFlag.FAIL;
                            }
                        }
                        break;
                }
            }
            //if there is a web exception - eg connection not possible
            catch (WebException webex)
            {
                thisAccessOperaResponse.thisError.Success = 0;
                // displayError formats the WebException. RawResponse is filled with that text only
                // when nothing came back before the exception was thrown.
                thisAccessOperaResponse.thisError.ErrorMessage = displayError(webex);
                if (thisAccessOperaResponse.thisError.RawResponse == null || thisAccessOperaResponse.thisError.RawResponse == "")
                    thisAccessOperaResponse.thisError.RawResponse = thisAccessOperaResponse.thisError.ErrorMessage;
                return thisAccessOperaResponse;
            }
            catch (Exception ex)
            {
                thisAccessOperaResponse.thisError.Success = 0;
                // For any other exception, including one thrown inside the SOAP client,
                // GetGeneralUsefulErrorData supplies the message.
                thisAccessOperaResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                if (thisAccessOperaResponse.thisError.RawResponse == null || thisAccessOperaResponse.thisError.RawResponse == "")
                    thisAccessOperaResponse.thisError.RawResponse = thisAccessOperaResponse.thisError.ErrorMessage;
                return thisAccessOperaResponse;
            }


            // This is the single place where success is decided: the response and its Result must
            // both be non-null and the flag must be SUCCESS. A FAIL made up above, or a Result
            // left unset, ends as Success 0.
            if ((thisOperaResponse != null && thisOperaResponse.Result != null) && (thisOperaResponse.Result.resultStatusFlag == OperaInterface.OperaName.ResultStatusFlag.SUCCESS))
            {
                thisAccessOperaResponse.thisError.Success = 1;
            }
            else
            {
                thisAccessOperaResponse.thisError.Success = 0;
                // On failure the raw reply text becomes the error message, so any message set
                // earlier on a failed parse or post is replaced here by RawResponse.
                thisAccessOperaResponse.thisError.ErrorMessage = thisAccessOperaResponse.thisError.RawResponse;
                if (thisAccessOperaResponse.thisError.RawResponse == null || thisAccessOperaResponse.thisError.RawResponse == "")
                    thisAccessOperaResponse.thisError.RawResponse = thisAccessOperaResponse.thisError.ErrorMessage;
            }
            return thisAccessOperaResponse;
        }
        #endregion
        #region FetchNameUDFs
        /// <summary>
        /// Deserializes a FetchNameUDFsRequest from a reader the caller already has. Any exception,
        /// such as malformed XML or a different root element, is caught and null is returned. The
        /// formatted error text is neither returned nor written anywhere, and thisErrorFile is not
        /// read.
        /// </summary>
        public OperaInterface.OperaName.FetchNameUDFsRequest FetchNameUDFsRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer FetchNameUDFsRequestSerializer = new XmlSerializer(typeof(OperaInterface.OperaName.FetchNameUDFsRequest));
                OperaInterface.OperaName.FetchNameUDFsRequest thisNewFetchNameUDFsRequest = (OperaInterface.OperaName.FetchNameUDFsRequest)FetchNameUDFsRequestSerializer.Deserialize(thisReader);
                return thisNewFetchNameUDFsRequest;
            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }
        /// <summary>
        /// This overload wraps the string in an XmlTextReader with DTD processing prohibited, so
        /// input that carries a DOCTYPE throws while being read. That exception is caught, so the
        /// method returns null.
        /// </summary>
        public OperaInterface.OperaName.FetchNameUDFsRequest FetchNameUDFsRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader = new XmlTextReader(new System.IO.StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };
                XmlSerializer FetchNameUDFsRequestSerializer = new XmlSerializer(typeof(OperaInterface.OperaName.FetchNameUDFsRequest));
                OperaInterface.OperaName.FetchNameUDFsRequest thisNewFetchNameUDFsRequest = (OperaInterface.OperaName.FetchNameUDFsRequest)FetchNameUDFsRequestSerializer.Deserialize(thisReader);
                return thisNewFetchNameUDFsRequest;
            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }
        /// <summary>
        /// Serializes the request into UTF-16 text for the RequestBody log and for the envelope
        /// built in FetchNameUDFs. The StreamWriter uses Encoding.Unicode, so the XML declaration
        /// names utf-16. The bytes are read back from the start of the MemoryStream and decoded
        /// with the same encoding. Any failure returns an empty string, and that empty body then
        /// flows on into the request.
        /// </summary>
        public string FetchNameUDFsRequestXml(OperaInterface.OperaName.FetchNameUDFsRequest thisAccessOperaRequest)
        {
            MemoryStream memoryStream = null;
            TextWriter writer = null;
            try
            {
                memoryStream = new MemoryStream();
                writer = new StreamWriter(memoryStream, Encoding.Unicode);

                XmlSerializer FetchNameUDFsRequestSerializer = new XmlSerializer(typeof(OperaInterface.OperaName.FetchNameUDFsRequest));
                FetchNameUDFsRequestSerializer.Serialize(writer, thisAccessOperaRequest);

                // The whole stream length is read in one go, so count is the number of UTF-16
                // bytes written, two per character for most text.
                int count = (int)memoryStream.Length;
                byte[] arr = new byte[count];
                // Seek is needed because writing left the position at the end; without it Read
                // would copy nothing.
                memoryStream.Seek(0, SeekOrigin.Begin);
                memoryStream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                // The finally block runs on both the success and the failure return, so the stream
                // and the writer are closed either way.
                if (memoryStream != null) memoryStream.Close();
                if (writer != null) writer.Close();
            }
        }
        /// <summary>
        /// Same pattern as the request reader overload: it returns null on any exception, so a null
        /// result is the only sign of failure.
        /// </summary>
        public OperaInterface.OperaName.FetchNameUDFsResponse FetchNameUDFsResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer FetchNameUDFsResponseSerializer = new XmlSerializer(typeof(OperaInterface.OperaName.FetchNameUDFsResponse));
                OperaInterface.OperaName.FetchNameUDFsResponse thisNewFetchNameUDFsResponse = (OperaInterface.OperaName.FetchNameUDFsResponse)FetchNameUDFsResponseSerializer.Deserialize(thisReader);
                return thisNewFetchNameUDFsResponse;
            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }
        /// <summary>
        /// FetchNameUDFs uses this overload on the OperaCloud path after SortXmlResponse. A null
        /// return there is turned into a FAIL result. DTDs are prohibited as in the request
        /// overload.
        /// </summary>
        public OperaInterface.OperaName.FetchNameUDFsResponse FetchNameUDFsResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader = new XmlTextReader(new System.IO.StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };
                XmlSerializer FetchNameUDFsResponseSerializer = new XmlSerializer(typeof(OperaInterface.OperaName.FetchNameUDFsResponse));
                OperaInterface.OperaName.FetchNameUDFsResponse thisNewFetchNameUDFsResponse = (OperaInterface.OperaName.FetchNameUDFsResponse)FetchNameUDFsResponseSerializer.Deserialize(thisReader);
                return thisNewFetchNameUDFsResponse;
            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }
        /// <summary>
        /// Used on the Opera path to turn the typed reply back into text for RawResponse. It
        /// returns an empty string if serialization fails, for example when the reply is null.
        /// </summary>
        public string FetchNameUDFsResponseXml(OperaInterface.OperaName.FetchNameUDFsResponse thisAccessOperaResponse)
        {
            MemoryStream memoryStream = null;
            TextWriter writer = null;
            try
            {
                memoryStream = new MemoryStream();
                writer = new StreamWriter(memoryStream, Encoding.Unicode);

                XmlSerializer FetchNameUDFsResponseSerializer = new XmlSerializer(typeof(OperaInterface.OperaName.FetchNameUDFsResponse));
                FetchNameUDFsResponseSerializer.Serialize(writer, thisAccessOperaResponse);

                int count = (int)memoryStream.Length;
                byte[] arr = new byte[count];
                memoryStream.Seek(0, SeekOrigin.Begin);
                memoryStream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (memoryStream != null) memoryStream.Close();
                if (writer != null) writer.Close();
            }
        }

        /// <summary>
        /// Fetches the user-defined values for one name record, picked by guest number, reservation
        /// name id or leg number. It follows the same two-branch flow as DeletePreference and
        /// returns a clsGetFetchNameUDFsResponse. On success, UserDefinedValues holds one mapped
        /// entry per value in the reply. The id arguments are strings compared with "", so null
        /// counts as present and would be sent as the value.
        /// </summary>
        public PmsAbstract.clsGetFetchNameUDFsResponse FetchNameUDFs(clsPmsProviderSettings thesePmsProviderSettings, string GuestNoSourceId, string LegNumber, string ResvNameId)
        {
            //Opera Guest Commenting doesn't use sessions so we don't have to log on and off
            //We just use a sigle post and deal with it

            //comms settings
            clsAppBase.pmsProviderIdType pmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string serverAddress = thesePmsProviderSettings.PmsServerAddress;
            string serverDomain = thesePmsProviderSettings.PmsServerDomain;
            string pmsUserName = thesePmsProviderSettings.PmsUsername;
            string pmsPassword = thesePmsProviderSettings.PmsPassword;
            string pmsOgUserName = thesePmsProviderSettings.PmsOgUsername;
            string pmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string pmsDomain = thesePmsProviderSettings.PmsDomain;
            string pmsChainCode = thesePmsProviderSettings.PmsChainCode;
            string pmsHotelCode = thesePmsProviderSettings.PmsHotelCode;

            //envelope parameters
            string thisMethodName = "FetchNameUDFs";
            // thisListName NameID and thisListForArraysName NameNameList are passed to the
            // envelope builder and the reply sorter on the OperaCloud path only.
            bool removeOuterRequestNode = false;
            string thisRequestName = "FetchNameUDFsRequest";
            string thisListName = "NameID";
            string thisResponseName = "FetchNameUDFsResponse";
            string thisListForArraysName = "NameNameList";

            // The URL is built the same way as in DeletePreference; .asmx is appended only on the
            // Opera path.
            StringBuilder thisWebServiceRequestString = new StringBuilder(serverAddress + OWSWebServiceSubFolder + thisClassName);

            // The response type adds UserDefinedValues to the error object. That list is assigned
            // only when a successful reply carries at least one value.
            PmsAbstract.clsGetFetchNameUDFsResponse thisAccessOperaResponse = new PmsAbstract.clsGetFetchNameUDFsResponse();
            thisAccessOperaResponse.thisError = new clsError();
            thisAccessOperaResponse.thisError.ErrorMessage = "";

            //take object
            OperaInterface.OperaName.FetchNameUDFsRequest thisAccessOperaRequest = new OperaInterface.OperaName.FetchNameUDFsRequest();
            // The response starts as an empty object. If the provider type matches neither case,
            // this object reaches the final check unchanged.
            OperaInterface.OperaName.FetchNameUDFsResponse thisOperaResponse = new OperaInterface.OperaName.FetchNameUDFsResponse();

            try
            {
                //other parameters - defaults etc
                thisAccessOperaRequest.NameID = new OperaInterface.OperaName.UniqueID();
                
                //guest number or booking
                if (LegNumber != "")
                {
                    // The three id blocks run in turn, so a later non-empty id replaces an earlier
                    // one. The guest number wins over the reservation id, and the reservation id
                    // wins over the leg number. For example, LegNumber "12" with ResvNameId "884"
                    // sends source RESVID and value "884". If all three are "", NameID goes out
                    // empty.
                    thisAccessOperaRequest.NameID.source = "LEGNUMBER";
                    thisAccessOperaRequest.NameID.type = OperaInterface.OperaName.UniqueIDType.INTERNAL;
                    thisAccessOperaRequest.NameID.Value = LegNumber;
                }

                if (ResvNameId != "")
                {
                    // The reservation id overwrites any leg number set just above, including its
                    // source.
                    thisAccessOperaRequest.NameID.source = "RESVID";
                    thisAccessOperaRequest.NameID.type = OperaInterface.OperaName.UniqueIDType.INTERNAL;
                    thisAccessOperaRequest.NameID.Value = ResvNameId;
                }

                // This block clears source, so a source set above by the LegNumber or ResvNameId
                // block does not stay on the request alongside the guest number.
                if (GuestNoSourceId != "")
                {
                    thisAccessOperaRequest.NameID.source = null;
                    thisAccessOperaRequest.NameID.type = OperaInterface.OperaName.UniqueIDType.INTERNAL;
                    thisAccessOperaRequest.NameID.Value = GuestNoSourceId;
                }



                // Unlike DeletePreference, the body is serialized once before the switch, after
                // NameID is final. Both branches reuse this RequestBody, so the id must be set
                // before this line.
                thisAccessOperaResponse.thisError.RequestBody = FetchNameUDFsRequestXml(thisAccessOperaRequest);
                OperaInterface.OperaName.OGHeader thisOgHeader = new OperaInterface.OperaName.OGHeader();

                //PMS is choosing to use XML in String format
                //so we use webrequest
                switch (pmsProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        
                        {
                            // Appending .asmx must come before the endpoint and the binding are
                            // built, because both read the string after this append.
                            thisWebServiceRequestString.Append(".asmx");
                            EndpointAddress thisEndpointAddress = new EndpointAddress(thisWebServiceRequestString.ToString());

                            // The header, from the PMS credentials, is logged together with the
                            // body as RawRequest before the client call, so the log survives a
                            // failed call.
                            thisOgHeader = BuildNameHeader(pmsUserName, pmsPassword, pmsDomain);
                            thisAccessOperaResponse.thisError.RequestHeader = NameOGHeaderXml(thisOgHeader);
                            thisAccessOperaResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisAccessOperaResponse.thisError.RequestHeader, thisAccessOperaResponse.thisError.RequestBody);

                            OperaInterface.OperaName.NameServiceSoapClient wrapper = new OperaInterface.OperaName.NameServiceSoapClient(GetBinding(thisWebServiceRequestString.ToString()), thisEndpointAddress);

                            // The header is passed by ref, so the client can replace thisOgHeader.
                            // The reply is serialized so RawResponse holds XML text on this branch
                            // too.
                            thisOperaResponse = wrapper.FetchNameUDFs(ref thisOgHeader, thisAccessOperaRequest);
                            thisAccessOperaResponse.thisError.RawResponse = FetchNameUDFsResponseXml(thisOperaResponse);
                        }
                        break;

                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        {
                            string SecurityHeaderPlusCredentials = SecurityHeader(pmsUserName, pmsPassword);
                            // The Og credentials go into the header; the plain credentials go into
                            // the envelope built by BuildFullXmlMessage.
                            thisOgHeader = BuildNameHeader(pmsOgUserName, pmsOgPassword, pmsDomain);
                            thisAccessOperaResponse.thisError.RequestHeader = NameOGHeaderXml(thisOgHeader);
                            // RawRequest is the full string posted to the service, built from the
                            // logged header and body and shaped by the request and list names.
                            thisAccessOperaResponse.thisError.RawRequest = BuildFullXmlMessage(pmsUserName, pmsPassword, thisAccessOperaResponse.thisError.RequestHeader, thisAccessOperaResponse.thisError.RequestBody, removeOuterRequestNode, thisRequestName, thisListName); ;

                            // The SOAPAction ends in ".wsdl#FetchNameUDFs", made from the OWS 5.1
                            // namespace, the class name and thisMethodName.
                            string SOAPAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisMethodName;

                            // The comms Response is logged as RawResponse before RaisedError is
                            // checked, so a failed post still leaves its text on thisError.
                            clsInitiatedComms thiscomms = PostMessage(thisWebServiceRequestString.ToString(), SOAPAction, thisAccessOperaResponse.thisError.RawRequest);
                            thisAccessOperaResponse.thisError.RawResponse = thiscomms.Response;
                            if (thiscomms.RaisedError == 0)
                            {
                                string thisPreCleanResponse = thisAccessOperaResponse.thisError.RawResponse;
                                // SortXmlResponse is given NameNameList as the list name, so that
                                // element can be handled as an array before deserializing.
                                thisPreCleanResponse = SortXmlResponse(thisPreCleanResponse, thisResponseName, thisListForArraysName);
                                thisOperaResponse = FetchNameUDFsResponseFromXml(thisPreCleanResponse, "");

                                // A null here means the cleaned reply did not deserialize. A FAIL
                                // result is made up so the final check reports failure and no
                                // values are mapped.
                                if (thisOperaResponse == null)
                                {
                                    thisAccessOperaResponse.thisError.Success = 0;
                                    thisAccessOperaResponse.thisError.ErrorMessage = thiscomms.Error;
                                    // RawResponse is filled with the comms error only when nothing
                                    // came back, so it is never left empty on this path.
                                    if (thisAccessOperaResponse.thisError.RawResponse == null || thisAccessOperaResponse.thisError.RawResponse == "")
                                        thisAccessOperaResponse.thisError.RawResponse = thisAccessOperaResponse.thisError.ErrorMessage;
                                    thisOperaResponse = new OperaInterface.OperaName.FetchNameUDFsResponse();
                                    thisOperaResponse.Result = new OperaInterface.OperaName.GDSResultStatus();
                                    thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaName.ResultStatusFlag.FAIL;
                                }
                            }
                            else
                            {
                                // A non-zero RaisedError skips parsing. The comms error becomes
                                // the message, and the response object is forced to FAIL whatever
                                // its state.
                                thisAccessOperaResponse.thisError.Success = 0;
                                thisAccessOperaResponse.thisError.ErrorMessage = thiscomms.Error;
                                if (thisAccessOperaResponse.thisError.RawResponse == null || thisAccessOperaResponse.thisError.RawResponse == "")
                                    thisAccessOperaResponse.thisError.RawResponse = thisAccessOperaResponse.thisError.ErrorMessage;
                                // These guards create the object and its Result only if they are
                                // missing, so FAIL can always be set.
                                if (thisOperaResponse == null) thisOperaResponse = new OperaInterface.OperaName.FetchNameUDFsResponse();
                                if (thisOperaResponse.Result == null) thisOperaResponse.Result = new OperaInterface.OperaName.GDSResultStatus();
                                thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaName.ResultStatusFlag.FAIL;
                            }
                        }
                        break;
                }
            }
            //if there is a web exception - eg connection not possible
            catch (WebException webex)
            {
                thisAccessOperaResponse.thisError.Success = 0;
                // The WebException is formatted by displayError. Any raw response already captured
                // is kept; otherwise the message is copied into it.
                thisAccessOperaResponse.thisError.ErrorMessage = displayError(webex);
                if (thisAccessOperaResponse.thisError.RawResponse == null || thisAccessOperaResponse.thisError.RawResponse == "")
                    thisAccessOperaResponse.thisError.RawResponse = thisAccessOperaResponse.thisError.ErrorMessage;
                return thisAccessOperaResponse;
            }
            catch (Exception ex)
            {
                thisAccessOperaResponse.thisError.Success = 0;
                // Any other exception, including one thrown inside the generated client, is
                // formatted by GetGeneralUsefulErrorData.
                thisAccessOperaResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                if (thisAccessOperaResponse.thisError.RawResponse == null || thisAccessOperaResponse.thisError.RawResponse == "")
                    thisAccessOperaResponse.thisError.RawResponse = thisAccessOperaResponse.thisError.ErrorMessage;
                return thisAccessOperaResponse;
            }


            // Success needs a non-null Result flagged SUCCESS. Only then are user-defined values
            // copied, so on any failure UserDefinedValues is left as the response object was
            // created.
            if ((thisOperaResponse != null && thisOperaResponse.Result != null) && (thisOperaResponse.Result.resultStatusFlag == OperaInterface.OperaName.ResultStatusFlag.SUCCESS))
            {
                thisAccessOperaResponse.thisError.Success = 1;

                // The null and count check means a successful reply with no values leaves
                // UserDefinedValues unassigned instead of setting an empty list.
                if (thisOperaResponse.UserDefinedValues != null && thisOperaResponse.UserDefinedValues.Count() > 0)
                {
                    // Contains UserDefinedValue,

                    var thisLoopCount = thisOperaResponse.UserDefinedValues.Count();
                    // A new list is assigned here, so the caller gets only the values from this
                    // reply, in the order the service returned them.
                    thisAccessOperaResponse.UserDefinedValues = new List<PmsAbstract.clsPmsUserDefinedValue>();

                    for (int thisLoop = 0; thisLoop < thisLoopCount; thisLoop++)
                    {
                        // Each service value is converted by
                        // GetPmsUserDefinedValueFromUserDefinedValue, and its result is added as
                        // it is.
                        var thisUserDefinedValueAPI = GetPmsUserDefinedValueFromUserDefinedValue(thisOperaResponse.UserDefinedValues[thisLoop]);
                        thisAccessOperaResponse.UserDefinedValues.Add(thisUserDefinedValueAPI);
                    }
                }
            }
            else
            {
                thisAccessOperaResponse.thisError.Success = 0;
                // On failure the raw reply text becomes ErrorMessage, replacing any comms error
                // set earlier on the OperaCloud path.
                thisAccessOperaResponse.thisError.ErrorMessage = thisAccessOperaResponse.thisError.RawResponse;
                if (thisAccessOperaResponse.thisError.RawResponse == null || thisAccessOperaResponse.thisError.RawResponse == "")
                    thisAccessOperaResponse.thisError.RawResponse = thisAccessOperaResponse.thisError.ErrorMessage;
            }
            return thisAccessOperaResponse;
        }
        /// <summary>
        /// Deserializes an InsertUpdateNameUDFsRequest from a ready reader. It returns null on any
        /// exception; the formatted error and thisErrorFile are not used further.
        /// </summary>
        public OperaInterface.OperaName.InsertUpdateNameUDFsRequest InsertUpdateNameUDFsRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer InsertUpdateNameUDFsRequestSerializer = new XmlSerializer(typeof(OperaInterface.OperaName.InsertUpdateNameUDFsRequest));
                OperaInterface.OperaName.InsertUpdateNameUDFsRequest thisNewInsertUpdateNameUDFsRequest = (OperaInterface.OperaName.InsertUpdateNameUDFsRequest)InsertUpdateNameUDFsRequestSerializer.Deserialize(thisReader);
                return thisNewInsertUpdateNameUDFsRequest;
            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }
        /// <summary>
        /// Reads from a string with DTD processing prohibited; a DOCTYPE in the input ends as a
        /// caught exception and a null return.
        /// </summary>
        public OperaInterface.OperaName.InsertUpdateNameUDFsRequest InsertUpdateNameUDFsRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader = new XmlTextReader(new System.IO.StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };
                XmlSerializer InsertUpdateNameUDFsRequestSerializer = new XmlSerializer(typeof(OperaInterface.OperaName.InsertUpdateNameUDFsRequest));
                OperaInterface.OperaName.InsertUpdateNameUDFsRequest thisNewInsertUpdateNameUDFsRequest = (OperaInterface.OperaName.InsertUpdateNameUDFsRequest)InsertUpdateNameUDFsRequestSerializer.Deserialize(thisReader);
                return thisNewInsertUpdateNameUDFsRequest;
            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }
        /// <summary>
        /// Serializes the insert/update request into UTF-16 text the same way
        /// FetchNameUDFsRequestXml does. An empty string on failure is the only sign something went
        /// wrong.
        /// </summary>
        public string InsertUpdateNameUDFsRequestXml(OperaInterface.OperaName.InsertUpdateNameUDFsRequest thisAccessOperaRequest)
        {
            MemoryStream memoryStream = null;
            TextWriter writer = null;
            try
            {
                memoryStream = new MemoryStream();
                writer = new StreamWriter(memoryStream, Encoding.Unicode);

                XmlSerializer InsertUpdateNameUDFsRequestSerializer = new XmlSerializer(typeof(OperaInterface.OperaName.InsertUpdateNameUDFsRequest));
                InsertUpdateNameUDFsRequestSerializer.Serialize(writer, thisAccessOperaRequest);

                // The stream is rewound before reading, so the full serialized output is copied
                // into arr.
                int count = (int)memoryStream.Length;
                byte[] arr = new byte[count];
                memoryStream.Seek(0, SeekOrigin.Begin);
                memoryStream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (memoryStream != null) memoryStream.Close();
                if (writer != null) writer.Close();
            }
        }
        /// <summary>
        /// Reader overload for the insert/update reply. A null return covers every deserialization
        /// error.
        /// </summary>
        public OperaInterface.OperaName.InsertUpdateNameUDFsResponse InsertUpdateNameUDFsResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer InsertUpdateNameUDFsResponseSerializer = new XmlSerializer(typeof(OperaInterface.OperaName.InsertUpdateNameUDFsResponse));
                OperaInterface.OperaName.InsertUpdateNameUDFsResponse thisNewInsertUpdateNameUDFsResponse = (OperaInterface.OperaName.InsertUpdateNameUDFsResponse)InsertUpdateNameUDFsResponseSerializer.Deserialize(thisReader);
                return thisNewInsertUpdateNameUDFsResponse;
            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }
        /// <summary>
        /// String overload for the insert/update reply, with DTDs prohibited and exceptions turned
        /// into null as in the other FromXml helpers.
        /// </summary>
        public OperaInterface.OperaName.InsertUpdateNameUDFsResponse InsertUpdateNameUDFsResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader = new XmlTextReader(new System.IO.StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };
                XmlSerializer InsertUpdateNameUDFsResponseSerializer = new XmlSerializer(typeof(OperaInterface.OperaName.InsertUpdateNameUDFsResponse));
                OperaInterface.OperaName.InsertUpdateNameUDFsResponse thisNewInsertUpdateNameUDFsResponse = (OperaInterface.OperaName.InsertUpdateNameUDFsResponse)InsertUpdateNameUDFsResponseSerializer.Deserialize(thisReader);
                return thisNewInsertUpdateNameUDFsResponse;
            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }
        /// <summary>
        /// Serializes the insert/update reply into UTF-16 text, returning an empty string if
        /// serialization throws.
        /// </summary>
        public string InsertUpdateNameUDFsResponseXml(OperaInterface.OperaName.InsertUpdateNameUDFsResponse thisAccessOperaResponse)
        {
            MemoryStream memoryStream = null;
            TextWriter writer = null;
            try
            {
                memoryStream = new MemoryStream();
                writer = new StreamWriter(memoryStream, Encoding.Unicode);

                XmlSerializer InsertUpdateNameUDFsResponseSerializer = new XmlSerializer(typeof(OperaInterface.OperaName.InsertUpdateNameUDFsResponse));
                InsertUpdateNameUDFsResponseSerializer.Serialize(writer, thisAccessOperaResponse);

                int count = (int)memoryStream.Length;
                byte[] arr = new byte[count];
                memoryStream.Seek(0, SeekOrigin.Begin);
                memoryStream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                // The stream and the writer are closed in finally, so they are released on both
                // the success and the empty-string return.
                if (memoryStream != null) memoryStream.Close();
                if (writer != null) writer.Close();
            }
        }

        #endregion



    }
}
