/*
 * Fetches a guest profile by an identifier and updates a profile's name data through a SOAP name
 * service, and converts the name-update request and response classes to and from XML text.
 * FetchProfile, FetchProfileToProfile and UpdateName share one pattern: they read connection and
 * credential values from clsPmsProviderSettings, fill a request object, serialize it into the
 * RequestBody of a clsError record, and then pick a transport by provider type. For
 * pmsProviderIdType.Opera a generated NameServiceSoapClient sends the typed request. For
 * OperaCloud a full XML message is built, posted with PostMessage, passed through SortXmlResponse
 * and deserialized. Every outcome, including caught exceptions, is recorded in the same clsError
 * fields (RequestHeader, RequestBody, RawRequest, RawResponse, ErrorMessage, Success) rather than
 * thrown. UpdateName relies on UpdateNameRequestXml for its logged body and on
 * UpdateNameResponseFromXml to parse OperaCloud replies.
 */
using System;
using System.ServiceModel;
using System.Resources;
using System.Text;
using System.Xml;
using System.IO;
using System.Net;
using System.Xml.Serialization;
using AppBase;
using PmsAbstract;
using OperaInterface.OperaName;
namespace OperaInterface {
    public partial class clsOperaName : OperaInterface.clsOperaBase {
        /// <summary>
        /// Builds a FetchProfileRequest for one NameID, sends it and maps a successful reply into
        /// thisResponse.PmsProfile. The three ID arguments are checked in order and each non-empty
        /// one overwrites the NameID, so the precedence is ResNoSourceId, then ResvNameId, then
        /// LegNumber. For example, LegNumber "12", ResvNameId "" and ResNoSourceId "345" send Value
        /// "345" with no source. Only the empty string counts as absent: a null argument passes its
        /// != "" test and that branch runs. Errors and exceptions never escape; they come back with
        /// Success 0.
        /// </summary>
        public clsGetFetchProfileResponse FetchProfile(clsPmsProviderSettings thesePmsProviderSettings, string ResNoSourceId, string LegNumber, string ResvNameId) {
            clsAppBase.pmsProviderIdType pProviderType = (clsAppBase.pmsProviderIdType) thesePmsProviderSettings.PmsProviderType;
            string pUrl = thesePmsProviderSettings.PmsServerAddress;
            string pDomain = thesePmsProviderSettings.PmsServerDomain;
            string pUsername = thesePmsProviderSettings.PmsUsername;
            string pPassword = thesePmsProviderSettings.PmsPassword;
            string pOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string pOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string pOgDomain = thesePmsProviderSettings.PmsDomain;
            string pChainCode = thesePmsProviderSettings.PmsChainCode;
            string pHotelCode = thesePmsProviderSettings.PmsHotelCode;
            string thisMethod = "FetchProfile";
            bool removeOuterRequestNode = false;
            string thisRequestTagName = "FetchProfileRequest";
            string thisSortTag = "NameID";
            string thisResponseTagName = "FetchProfileResponse";
            string thisSortEndTag = "ProfileDetails";
            StringBuilder thisUrl;  // will initialise this as we go
            // The result object and its clsError exist before the try block, so both catch blocks
            // and the final status check can fill and return the same instance.
            clsGetFetchProfileResponse thisResponse = new clsGetFetchProfileResponse();
            thisResponse.thisError = new clsError();
            thisResponse.thisError.ErrorMessage = "";
            OperaInterface.OperaName.FetchProfileRequest mymessage = new FetchProfileRequest();
            // Starting with a non-null response means that when pProviderType matches neither
            // switch case, nothing is sent and this empty object goes straight to the final status
            // check.
            OperaInterface.OperaName.FetchProfileResponse myresponse = new FetchProfileResponse();

            try {
                // When all three ID arguments are empty, NameID is sent as a UniqueID with none of
                // source, type or Value set here.
                mymessage.NameID = new OperaInterface.OperaName.UniqueID();
                if (LegNumber != "") {
                    mymessage.NameID.source = "LEGNUMBER";
                    mymessage.NameID.type = OperaInterface.OperaName.UniqueIDType.INTERNAL;
                    mymessage.NameID.Value = LegNumber;

                };
                if (ResvNameId != "") {
                    mymessage.NameID.source = "RESVID";
                    mymessage.NameID.type = OperaInterface.OperaName.UniqueIDType.INTERNAL;
                    mymessage.NameID.Value = ResvNameId;
                }
                // This branch clears source, so a tag set for ResvNameId or LegNumber does not
                // stay on the NameID.
                if (ResNoSourceId != "") {
                    mymessage.NameID.source = null;
                    mymessage.NameID.type = OperaInterface.OperaName.UniqueIDType.INTERNAL;
                    mymessage.NameID.Value = ResNoSourceId;
                }
                // The body is serialized once, before the switch, so both transports log the same
                // RequestBody text.
                thisResponse.thisError.RequestBody = FetchProfileRequestXml(mymessage);
                // Both transports start from server address + OWSWebServiceSubFolder +
                // thisClassName; only the Opera case adds ".asmx", while OperaCloud posts to the
                // URL without a suffix.
                thisUrl = new StringBuilder(pUrl + OWSWebServiceSubFolder + thisClassName);
                OperaInterface.OperaName.OGHeader header = new OGHeader();
                switch (pProviderType) {
                    case (clsAppBase.pmsProviderIdType.Opera):
                        thisUrl.Append(".asmx");
                        EndpointAddress remoteAddress = new EndpointAddress(thisUrl.ToString());
                        // The Opera header is built from the main username and password; the
                        // OperaCloud case uses the Og username and password instead, and both use
                        // pOgDomain.
                        header = this.BuildNameHeader(pUsername, pPassword, pOgDomain);
                        thisResponse.thisError.RequestHeader = NameOGHeaderXml(header);
                        // RawRequest is put together from the serialized header and body for
                        // logging; the SOAP client builds the message it actually sends on its
                        // own.
                        thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
                        NameServiceSoapClient thisNameService = new NameServiceSoapClient(GetBinding(thisUrl.ToString()), remoteAddress);
                        // The header is passed by ref, so the value left in header after the call
                        // is whatever the client hands back.
                        myresponse = thisNameService.FetchProfile(ref header, mymessage);
                        // RawResponse here is the typed response serialized again, not the bytes
                        // that came over the wire.
                        thisResponse.thisError.RawResponse = FetchProfileResponseXml(myresponse);
                        break;
                    case (clsAppBase.pmsProviderIdType.OperaCloud):
                        string thisSoapAction;
                        clsInitiatedComms thisPostProperty;
                        // The SOAP action is the service namespace followed by thisClassName,
                        // ".wsdl#" and the method name "FetchProfile".
                        thisSoapAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisMethod;
                        string strSecurityToken = SecurityHeader(pUsername, pPassword);
                        header = this.BuildNameHeader(pOgUsername, pOgPassword, pOgDomain);
                        thisResponse.thisError.RequestHeader = NameOGHeaderXml(header);
                        // The credentials, the Og header XML and the body go into one message;
                        // removeOuterRequestNode false keeps the FetchProfileRequest element, and
                        // "NameID" is passed as the sort tag.
                        string thisMessage = BuildFullXmlMessage(pUsername, pPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, thisRequestTagName, thisSortTag);


                        thisResponse.thisError.RawRequest = thisMessage ;
                        // PostMessage returns a clsInitiatedComms whose Response is stored as
                        // RawResponse before anything is checked, so the raw reply is kept even
                        // when it cannot be parsed.
                        thisPostProperty = PostMessage(thisUrl.ToString(), thisSoapAction, thisMessage);
                        thisResponse.thisError.RawResponse = thisPostProperty.Response;
                        // RaisedError 0 only means the post itself did not fail; the reply still
                        // has to deserialize before it is trusted.
                        if (thisPostProperty.RaisedError == 0) {
                            string strResponse;
                            strResponse = thisResponse.thisError.RawResponse;
                            // The raw reply passes through SortXmlResponse with
                            // "FetchProfileResponse" and "ProfileDetails" before deserialization;
                            // the text kept in RawResponse is the unsorted original.
                            strResponse = this.SortXmlResponse(strResponse, thisResponseTagName, thisSortEndTag);
                            myresponse = FetchProfileResponseFromXml(strResponse, "");
                            // A null from FetchProfileResponseFromXml is treated as an unreadable
                            // reply and replaced with a response whose Result is FAIL, so the
                            // final check below takes its failure branch.
                            if (myresponse == null) {
                                thisResponse.thisError.Success = 0;
                                thisResponse.thisError.ErrorMessage = thisPostProperty.Error;
                                if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == "")) {
                                    // The post error is copied into RawResponse only when no reply
                                    // text arrived, so a log entry never ends up with an empty
                                    // RawResponse while an error message exists.
                                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                                }
                                myresponse = new FetchProfileResponse();
                                myresponse.Result = new GDSResultStatus();
                                myresponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        } else {
                            // A failed post also ends in a FAIL result, which makes the final
                            // status check report failure the same way as an unreadable reply
                            // does.
                            thisResponse.thisError.Success = 0;
                            thisResponse.thisError.ErrorMessage = thisPostProperty.Error;
                            if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == "")) {
                                thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                            }
                            if (myresponse == null) {
                                myresponse = new FetchProfileResponse();
                            }
                            // Result is created if missing so the FAIL flag can be set on it
                            // without a null reference.
                            if (myresponse.Result == null) {
                                myresponse.Result = new GDSResultStatus();
                            }
                            myresponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }
                        break;
                }


            } catch (WebException wex) {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = displayError(wex);
                if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == "")) {
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                }
                return thisResponse;
            } catch (Exception ex) {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == "")) {
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                }

                return thisResponse;
            }

            // Success needs a response, a Result and a flag of exactly SUCCESS; any other flag,
            // including FAIL, falls into the failure branch.
            if ((myresponse != null) && (myresponse.Result != null) && (myresponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)) {
                thisResponse.thisError.Success = 1;
                if (myresponse.ProfileDetails != null) {
                    thisResponse.PmsProfile = GetPmsProfileFromProfile(myresponse.ProfileDetails);
                } else {
                    // A SUCCESS reply without ProfileDetails still reports Success 1, so callers
                    // must check PmsProfile for null.
                    thisResponse.PmsProfile = null;
                }

            } else {
                thisResponse.thisError.Success = 0;
                // The failure branch replaces ErrorMessage with RawResponse, so the caller sees
                // the raw reply text when one arrived, or the post or parse error that an earlier
                // step copied into RawResponse when none did.
                thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse;
                if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == "")) {
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                }
            }

            return thisResponse;
        }


        /// <summary>
        /// Sends the same FetchProfile request as FetchProfile but returns the service's Profile
        /// object directly instead of a mapped clsPmsProfile. The details gathered in the local
        /// clsGetFetchProfileResponse go no further than this method; callers get only a Profile or
        /// null. Since a SUCCESS reply without ProfileDetails also yields null, a null result
        /// cannot by itself tell a failure from an empty success.
        /// </summary>
        public OperaInterface.OperaName.Profile FetchProfileToProfile(clsPmsProviderSettings thesePmsProviderSettings, int GuestNoSourceId, string LegNumber, string ResvNameId) {
            clsAppBase.pmsProviderIdType pProviderType = (clsAppBase.pmsProviderIdType) thesePmsProviderSettings.PmsProviderType;
            string pUrl = thesePmsProviderSettings.PmsServerAddress;
            string pDomain = thesePmsProviderSettings.PmsServerDomain;
            string pUsername = thesePmsProviderSettings.PmsUsername;
            string pPassword = thesePmsProviderSettings.PmsPassword;
            string pOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string pOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string pOgDomain = thesePmsProviderSettings.PmsDomain;
            string pChainCode = thesePmsProviderSettings.PmsChainCode;
            string pHotelCode = thesePmsProviderSettings.PmsHotelCode;
            string thisMethod = "FetchProfile";
            bool removeOuterRequestNode = false;
            string thisRequestTagName = "FetchProfileRequest";
            string thisSortTag = "NameID";
            string thisResponseTagName = "FetchProfileResponse";
            string thisSortEndTag = "ProfileDetails";
            StringBuilder thisUrl;  // will initialise this as we go
            clsGetFetchProfileResponse thisResponse = new clsGetFetchProfileResponse();
            thisResponse.thisError = new clsError();
            thisResponse.thisError.ErrorMessage = "";
            OperaInterface.OperaName.FetchProfileRequest mymessage = new FetchProfileRequest();
            OperaInterface.OperaName.FetchProfileResponse myresponse = new FetchProfileResponse();

            try {
                mymessage.NameID = new OperaInterface.OperaName.UniqueID();
                if (LegNumber != "") {
                    mymessage.NameID.source = "LEGNUMBER";
                    mymessage.NameID.type = OperaInterface.OperaName.UniqueIDType.INTERNAL;
                    mymessage.NameID.Value = LegNumber;

                };
                if (ResvNameId != "") {
                    mymessage.NameID.source = "RESVID";
                    mymessage.NameID.type = OperaInterface.OperaName.UniqueIDType.INTERNAL;
                    mymessage.NameID.Value = ResvNameId;
                }
                // The guest number is an int, so it counts as given only when it is above zero; 0
                // or a negative value keeps whatever ResvNameId or LegNumber already set.
                if (GuestNoSourceId > 0) {
                    mymessage.NameID.source = null;
                    mymessage.NameID.type = OperaInterface.OperaName.UniqueIDType.INTERNAL;
                    // The number is sent as its decimal text, so 1234 becomes Value "1234" with no
                    // source.
                    mymessage.NameID.Value = GuestNoSourceId.ToString() ;
                }
                thisResponse.thisError.RequestBody = FetchProfileRequestXml(mymessage);
                thisUrl = new StringBuilder(pUrl + OWSWebServiceSubFolder + thisClassName);
                OperaInterface.OperaName.OGHeader header = new OGHeader();
                switch (pProviderType) {
                    case (clsAppBase.pmsProviderIdType.Opera):
                        thisUrl.Append(".asmx");
                        EndpointAddress remoteAddress = new EndpointAddress(thisUrl.ToString());
                        header = this.BuildNameHeader(pUsername, pPassword, pOgDomain);
                        thisResponse.thisError.RequestHeader = NameOGHeaderXml(header);
                        thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
                        NameServiceSoapClient thisNameService = new NameServiceSoapClient(GetBinding(thisUrl.ToString()), remoteAddress);
                        myresponse = thisNameService.FetchProfile(ref header, mymessage);
                        thisResponse.thisError.RawResponse = FetchProfileResponseXml(myresponse);
                        break;
                    case (clsAppBase.pmsProviderIdType.OperaCloud):
                        string thisSoapAction;
                        clsInitiatedComms thisPostProperty;
                        thisSoapAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisMethod;
                        string strSecurityToken = SecurityHeader(pUsername, pPassword);
                        header = this.BuildNameHeader(pOgUsername, pOgPassword, pOgDomain);
                        thisResponse.thisError.RequestHeader = NameOGHeaderXml(header);
                        string thisMessage = BuildFullXmlMessage(pUsername, pPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, thisRequestTagName, thisSortTag);


                        thisResponse.thisError.RawRequest = thisMessage ;
                        thisPostProperty = PostMessage(thisUrl.ToString(), thisSoapAction, thisMessage);
                        thisResponse.thisError.RawResponse = thisPostProperty.Response;
                        if (thisPostProperty.RaisedError == 0) {
                            string strResponse;
                            strResponse = thisResponse.thisError.RawResponse;
                            strResponse = this.SortXmlResponse(strResponse, thisResponseTagName, thisSortEndTag);
                            myresponse = FetchProfileResponseFromXml(strResponse, "");
                            if (myresponse == null) {
                                thisResponse.thisError.Success = 0;
                                thisResponse.thisError.ErrorMessage = thisPostProperty.Error;
                                if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == "")) {
                                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                                }
                                myresponse = new FetchProfileResponse();
                                myresponse.Result = new GDSResultStatus();
                                myresponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        } else {
                            thisResponse.thisError.Success = 0;
                            thisResponse.thisError.ErrorMessage = thisPostProperty.Error;
                            if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == "")) {
                                thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                            }
                            if (myresponse == null) {
                                myresponse = new FetchProfileResponse();
                            }
                            if (myresponse.Result == null) {
                                myresponse.Result = new GDSResultStatus();
                            }
                            myresponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }
                        break;
                }


            } catch (WebException wex) {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = displayError(wex);
                if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == "")) {
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                }
                // After a WebException the caller receives only null; the error text stays in the
                // local record.
                return null;
            } catch (Exception ex) {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == "")) {
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                }

                // Other exceptions also end in null for the caller.
                return null;
            }

            if ((myresponse != null) && (myresponse.Result != null) && (myresponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)) {
                thisResponse.thisError.Success = 1;
                // ProfileDetails is returned as it stands and can be null even though the reply
                // was SUCCESS.
                return myresponse.ProfileDetails;

            } else {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse;
                if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == "")) {
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                }
                // Every non-SUCCESS reply also returns null.
                return null;
            }

        }

        /// <summary>
        /// Deserializes an UpdateNameRequest from a reader the caller already positioned;
        /// XmlSerializer reads from that position. Any exception, such as malformed XML or an
        /// unexpected root element, is caught and turned into a null return, so callers must test
        /// for null.
        /// </summary>
        public OperaInterface.OperaName.UpdateNameRequest UpdateNameRequestFromXml(XmlReader thisReader, string thisErrorFile) {
            try {

                XmlSerializer xser = new XmlSerializer(typeof(OperaInterface.OperaName.UpdateNameRequest));
                OperaInterface.OperaName.UpdateNameRequest xRequest;
                xRequest = (OperaInterface.OperaName.UpdateNameRequest)xser.Deserialize(thisReader);
                return xRequest;
            } catch (Exception ex) {
                string strError;
                strError = GetGeneralUsefulErrorData(ex);
                return null;
            }

        }

        /// <summary>
        /// Parses XML text into an UpdateNameRequest and returns null on any exception; a null
        /// thisString fails when the StringReader is created and is caught the same way.
        /// </summary>
        public OperaInterface.OperaName.UpdateNameRequest UpdateNameRequestFromXml(string thisString, string thisErrorFile) {
            try {
                XmlTextReader thisReader = new XmlTextReader(new System.IO.StringReader(thisString));
                // With no resolver set, the reader does not fetch external resources that the text
                // refers to.
                thisReader.XmlResolver = null;
                XmlSerializer xser = new XmlSerializer(typeof(OperaInterface.OperaName.UpdateNameRequest));
                OperaInterface.OperaName.UpdateNameRequest xRequest;
                xRequest = (OperaInterface.OperaName.UpdateNameRequest)xser.Deserialize(thisReader);
                return xRequest;
            } catch (Exception ex) {
                string strError;
                strError = GetGeneralUsefulErrorData(ex);
                return null;
            }

        }

        /// <summary>
        /// Serializes an UpdateNameRequest to XML text, returning String.Empty if serialization
        /// throws. UpdateName stores the result as its RequestBody, so an empty body in the log
        /// points to a failed serialization.
        /// </summary>
        public string UpdateNameRequestXml(OperaInterface.OperaName.UpdateNameRequest thisAccessOperaRequest) {
            MemoryStream stream = null;
            TextWriter writer = null;

            try {
                stream = new MemoryStream();
                // The writer encodes as UTF-16 and the bytes are decoded later with
                // UnicodeEncoding, so both ends use the same encoding and the XML declaration
                // written through this writer names utf-16.
                writer = new StreamWriter(stream, Encoding.Unicode);

                XmlSerializer serializer = new XmlSerializer(typeof(OperaInterface.OperaName.UpdateNameRequest));
                serializer.Serialize(writer, thisAccessOperaRequest);
                // The whole stream is read back from position 0 after serialization; the length is
                // cast to int, so the text must stay under the int range of bytes.
                int count = (int)stream.Length;
                byte[] arr = new byte[count];
                stream.Seek(0, SeekOrigin.Begin);
                stream.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                // Trim removes whitespace that surrounds the serialized document.
                return utf.GetString(arr).Trim();
            } catch {
                return String.Empty;
            } finally {
                if (stream != null)
                    stream.Close();
                if (writer != null)
                    writer.Close();
            }
        }

        /// <summary>
        /// Deserializes an UpdateNameResponse from a caller-positioned reader, returning null when
        /// any exception occurs.
        /// </summary>
        public OperaInterface.OperaName.UpdateNameResponse UpdateNameResponseFromXml(XmlReader thisReader, string thisErrorFile) {
            try {
                XmlSerializer xser = new XmlSerializer(typeof(OperaInterface.OperaName.UpdateNameResponse));
                OperaInterface.OperaName.UpdateNameResponse xResponse;
                xResponse = (OperaInterface.OperaName.UpdateNameResponse)xser.Deserialize(thisReader);
                return xResponse;
            } catch (Exception ex) {
                string strError;
                strError = GetGeneralUsefulErrorData(ex);
                return null;
            }

        }

        /// <summary>
        /// Parses reply text into an UpdateNameResponse; UpdateName uses it on the sorted
        /// OperaCloud reply and treats a null return as a failed update.
        /// </summary>
        public OperaInterface.OperaName.UpdateNameResponse UpdateNameResponseFromXml(string thisString, string thisErrorFile) {
            try {
                XmlTextReader thisReader = new XmlTextReader(new System.IO.StringReader(thisString));
                // As in the request parser, clearing the resolver keeps the reader from fetching
                // external resources named in the reply.
                thisReader.XmlResolver = null;
                XmlSerializer xser = new XmlSerializer(typeof(OperaInterface.OperaName.UpdateNameResponse));
                OperaInterface.OperaName.UpdateNameResponse xResponse;
                xResponse = (OperaInterface.OperaName.UpdateNameResponse)xser.Deserialize(thisReader);
                return xResponse;
            } catch (Exception ex) {
                string strError;
                strError = GetGeneralUsefulErrorData(ex);
                return null;
            }

        }

        /// <summary>
        /// Serializes an UpdateNameResponse to UTF-16 XML text for RawResponse in the Opera path,
        /// returning String.Empty on any exception.
        /// </summary>
        public string UpdateNameResponseXml(OperaInterface.OperaName.UpdateNameResponse thisAccessOperaResponse) {
            MemoryStream stream = null;
            TextWriter writer = null;

            try {
                stream = new MemoryStream();
                writer = new StreamWriter(stream, Encoding.Unicode);

                XmlSerializer serializer = new XmlSerializer(typeof(OperaInterface.OperaName.UpdateNameResponse));
                serializer.Serialize(writer, thisAccessOperaResponse);
                int count = (int)stream.Length;
                byte[] arr = new byte[count];
                stream.Seek(0, SeekOrigin.Begin);
                stream.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            } catch {
                return String.Empty;
            } finally {
                if (stream != null)
                    stream.Close();
                if (writer != null)
                    writer.Close();
            }
        }

        /// <summary>
        /// Copies name, birth date, gender, language and nationality from a clsPmsProfile into an
        /// UpdateNameRequest for the profile whose ID is PmsIdValue, and sends it over the
        /// transport chosen by provider type. The result only reports success or failure in
        /// thisError; no profile data comes back. Exceptions are caught and returned with Success
        /// 0.
        /// </summary>
        public clsGeneralResponse UpdateName(clsPmsProviderSettings thesePmsProviderSettings, clsPmsProfile thisProfile) {
            clsAppBase.pmsProviderIdType pProviderType = (clsAppBase.pmsProviderIdType) thesePmsProviderSettings.PmsProviderType;
            string pUrl = thesePmsProviderSettings.PmsServerAddress;
            string pDomain = thesePmsProviderSettings.PmsServerDomain;
            string pUsername = thesePmsProviderSettings.PmsUsername;
            string pPassword = thesePmsProviderSettings.PmsPassword;
            string pOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string pOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string pOgDomain = thesePmsProviderSettings.PmsDomain;
            string pChainCode = thesePmsProviderSettings.PmsChainCode;
            string pHotelCode = thesePmsProviderSettings.PmsHotelCode;
            string thisMethod = "UpdateName";
            bool removeOuterRequestNode = false;
            string thisRequestTagName = "UpdateNameRequest";
            // "Name" is the sort tag handed to BuildFullXmlMessage, and the empty end tag is what
            // SortXmlResponse receives for this reply.
            string thisSortTag = "Name";
            string thisResponseTagName = "UpdateNameResponse";
            string thisSortEndTag = "";
            StringBuilder thisUrl;  // will initialise this as we go
            clsGeneralResponse thisResponse = new clsGeneralResponse();
            thisResponse.thisError = new clsError();
            thisResponse.thisError.ErrorMessage = "";
            OperaInterface.OperaName.UpdateNameRequest mymessage = new UpdateNameRequest();
            OperaInterface.OperaName.UpdateNameResponse myresponse = new UpdateNameResponse();

            try {
                // The profile is addressed by its internal ID with no source set, unlike the fetch
                // methods, which can send a LEGNUMBER or RESVID source.
                mymessage.NameID = new OperaInterface.OperaName.UniqueID();
                mymessage.NameID.type = OperaInterface.OperaName.UniqueIDType.INTERNAL;
                mymessage.NameID.Value = thisProfile.PmsIdValue;
                // Birthdate is sent only when it differs from thisCompareDate; otherwise
                // BirthdateSpecified stays unset and XmlSerializer leaves the element out.
                if (thisProfile.BirthDate != thisCompareDate) {
                    mymessage.BirthdateSpecified = true;
                    mymessage.Birthdate = thisProfile.BirthDate;
                }
                // Only female and male set GenderSpecified; unknown leaves the flag as it is and
                // any other value clears it, so in both of those cases no gender is written to the
                // request.
                switch (thisProfile.Gender) {
                    case clsPmsBase.pmsGenderType.unknown:
                        break;
                    case clsPmsBase.pmsGenderType.female:
                        mymessage.GenderSpecified = true;
                        mymessage.Gender = OperaInterface.OperaName.Gender.FEMALE;
                        break;
                    case clsPmsBase.pmsGenderType.male:
                        mymessage.GenderSpecified = true;
                        mymessage.Gender = OperaInterface.OperaName.Gender.MALE;
                        break;
                    default:
                        mymessage.GenderSpecified = false;
                        break;
                }
                mymessage.Language = thisProfile.LanguageCode;
                mymessage.nationality = thisProfile.Nationality;
                // NativeName is always created and sent, even when all of the profile's native
                // name parts are null or empty.
                mymessage.NativeName = new OperaInterface.OperaName.NativeName();
                mymessage.NativeName.nameTitle = thisProfile.NativeTitle;
                mymessage.NativeName.firstName = thisProfile.NativeFirstName;
                mymessage.NativeName.middleName = thisProfile.NativeMiddleName;
                mymessage.NativeName.lastName = thisProfile.NativeLastName;
                mymessage.NativeName.nameSuffix = thisProfile.NativeNameSuffix;
                mymessage.NativeName.accountName2 = thisProfile.NativeAccountName2;
                mymessage.NativeName.accountName3 = thisProfile.NativeAccountName3;
                mymessage.NativeName.profession = thisProfile.NativeProfession;
                mymessage.NativeName.nameOrdered = thisProfile.NativeNameOrdered;
                mymessage.NativeName.familiarName = thisProfile.NativeFamiliarName;
                // The active flag follows the same three-way rule as gender: yes and no set
                // activeSpecified and the value, and unknown or any other value leaves active out
                // of the request.
                switch (thisProfile.NativeActive) {
                    case clsPmsBase.yesUnknownNoType.unknown:
                        break;
                    case clsPmsBase.yesUnknownNoType.no:
                        mymessage.NativeName.activeSpecified = true;
                        mymessage.NativeName.active = false;
                        break;
                    case clsPmsBase.yesUnknownNoType.yes:
                        mymessage.NativeName.activeSpecified = true;
                        mymessage.NativeName.active = true;
                        break;
                    default:
                        mymessage.NativeName.activeSpecified = false;
                        break;
                }
                // PersonName is added only when a first or a last name is present; for example, a
                // null first name with a non-empty last name still sends the whole PersonName
                // block, title and suffix included.
                if (((thisProfile.PersonFirstName != null) && (thisProfile.PersonFirstName != "")) || ((thisProfile.PersonLastName != null) && (thisProfile.PersonLastName != ""))) {
                    mymessage.PersonName = new OperaInterface.OperaName.PersonName();
                    mymessage.PersonName.nameTitle = thisProfile.PersonTitle;
                    mymessage.PersonName.firstName = thisProfile.PersonFirstName;
                    mymessage.PersonName.middleName = thisProfile.PersonMiddleName;
                    mymessage.PersonName.lastName = thisProfile.PersonLastName;
                    mymessage.PersonName.nameSuffix = thisProfile.PersonNameSuffix;
                    mymessage.PersonName.accountName2 = thisProfile.PersonAccountName2;
                    mymessage.PersonName.accountName3 = thisProfile.PersonAccountName3;
                    mymessage.PersonName.profession = thisProfile.PersonProfession;
                    mymessage.PersonName.nameOrdered = thisProfile.PersonNameOrdered;
                    mymessage.PersonName.familiarName = thisProfile.PersonFamiliarName;
                    switch (thisProfile.PersonActive) {
                        case clsPmsBase.yesUnknownNoType.unknown:
                            break;
                        case clsPmsBase.yesUnknownNoType.no:
                            mymessage.PersonName.activeSpecified = true;
                            mymessage.PersonName.active = false;
                            break;
                        case clsPmsBase.yesUnknownNoType.yes:
                            mymessage.PersonName.activeSpecified = true;
                            mymessage.PersonName.active = true;
                            break;
                        default:
                            mymessage.PersonName.activeSpecified = false;
                            break;
                    }
                }

                // Unlike FetchProfile, the body is serialized inside each case, so when
                // pProviderType matches neither case RequestBody stays unset and nothing is sent.
                thisUrl = new StringBuilder(pUrl + OWSWebServiceSubFolder + thisClassName);
                OperaInterface.OperaName.OGHeader header = new OGHeader();
                switch (pProviderType) {
                    case (clsAppBase.pmsProviderIdType.Opera):
                        thisUrl.Append(".asmx");
                        EndpointAddress remoteAddress = new EndpointAddress(thisUrl.ToString());
                        header = this.BuildNameHeader(pUsername, pPassword, pOgDomain);
                        thisResponse.thisError.RequestHeader = NameOGHeaderXml(header);
                        thisResponse.thisError.RequestBody = UpdateNameRequestXml(mymessage);
                        thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
                        NameServiceSoapClient thisNameService = new NameServiceSoapClient(GetBinding(thisUrl.ToString()), remoteAddress);
                        // The typed request goes out through the generated client; RawResponse is
                        // then the reply serialized again by UpdateNameResponseXml.
                        myresponse = thisNameService.UpdateName(ref header, mymessage);
                        thisResponse.thisError.RawResponse = UpdateNameResponseXml(myresponse);
                        break;
                    case (clsAppBase.pmsProviderIdType.OperaCloud):
                        string thisSoapAction;
                        clsInitiatedComms thisPostProperty;
                        thisSoapAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisMethod;
                        string strSecurityToken = SecurityHeader(pUsername, pPassword);
                        header = this.BuildNameHeader(pOgUsername, pOgPassword, pOgDomain);
                        thisResponse.thisError.RequestHeader = NameOGHeaderXml(header);
                        thisResponse.thisError.RequestBody = UpdateNameRequestXml(mymessage);
                        // The OperaCloud message is built from the same serialized body that is
                        // logged, keeping the UpdateNameRequest element and passing "Name" as the
                        // sort tag.
                        string thisMessage = BuildFullXmlMessage(pUsername, pPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, thisRequestTagName, thisSortTag);


                        thisResponse.thisError.RawRequest = thisMessage ;
                        thisPostProperty = PostMessage(thisUrl.ToString(), thisSoapAction, thisMessage);
                        thisResponse.thisError.RawResponse = thisPostProperty.Response;
                        if (thisPostProperty.RaisedError == 0) {
                            string strResponse;
                            strResponse = thisResponse.thisError.RawResponse;
                            strResponse = this.SortXmlResponse(strResponse, thisResponseTagName, thisSortEndTag);
                            // A null here means the sorted reply could not be read as an
                            // UpdateNameResponse, and the block below turns that into a FAIL
                            // result.
                            myresponse = UpdateNameResponseFromXml(strResponse, "");
                            if (myresponse == null) {
                                thisResponse.thisError.Success = 0;
                                thisResponse.thisError.ErrorMessage = thisPostProperty.Error;
                                if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == "")) {
                                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                                }
                                myresponse = new UpdateNameResponse();
                                myresponse.Result = new GDSResultStatus();
                                myresponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        } else {
                            // A failed post records thisPostProperty.Error and forces a FAIL
                            // result so the final check reports it.
                            thisResponse.thisError.Success = 0;
                            thisResponse.thisError.ErrorMessage = thisPostProperty.Error;
                            if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == "")) {
                                thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                            }
                            if (myresponse == null) {
                                myresponse = new UpdateNameResponse();
                            }
                            if (myresponse.Result == null) {
                                myresponse.Result = new GDSResultStatus();
                            }
                            myresponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }
                        break;
                }
                 

            } catch (WebException wex) {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = displayError(wex);
                if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == "")) {
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                }
                return thisResponse;
            } catch (Exception ex) {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == "")) {
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                }

                return thisResponse;
            }

            // Only a SUCCESS flag counts; the update sends back no profile, so Success is the
            // whole result.
            if ((myresponse != null) && (myresponse.Result != null) && (myresponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)) {
                thisResponse.thisError.Success = 1;
            } else {
                thisResponse.thisError.Success = 0;
                // On failure the caller sees RawResponse as the error text, matching the rule used
                // by FetchProfile.
                thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse;
                if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == "")) {
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                }
            }

            return thisResponse;
        }

    }
}
