/*
 * Sends guest privacy-option and passport calls to a property system's Name web service, and turns
 * the generated request and response types into XML and back. Each call method reads its
 * connection settings from clsPmsProviderSettings, builds a request, then branches on the provider
 * type. Opera goes through the generated NameServiceSoapClient with an OGHeader object. OperaCloud
 * builds the whole XML message itself, posts it with PostMessage, trims the reply with
 * SortXmlResponse and deserializes it. Both branches record the header, body, raw request and raw
 * response on thisError, and a last check of Result.resultStatusFlag sets Success to 1 or 0. The
 * *Xml and *FromXml helpers return an empty string or null on failure rather than throwing.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using AppBase;
using System.ServiceModel;
using System.ServiceModel.Channels;
using PmsAbstract;
using System.Linq;
using OperaInterface.OperaName;

namespace OperaInterface
{
    public partial class clsOperaName : clsOperaBase
    {
        /// <summary>
        /// Sets or clears a guest's privacy options through the Name service. Success is reported
        /// in thisError.Success (1 or 0). Only the Opera and OperaCloud provider types send
        /// anything. Any other type falls through the switch with a response whose Result is null,
        /// so it ends up reported as a failure.
        /// </summary>
        public clsGeneralResponse InsertUpdatePrivacyOption(clsPmsProviderSettings thesePmsProviderSettings, Int32 GuestNoSourceId, clsPmsPrivacy[] thesePrivacyOptions)
        {
            clsAppBase.pmsProviderIdType thisPmsProviderIdType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string thisMicrosLogonServer = thesePmsProviderSettings.PmsServerAddress;
            string thisMicrosLogonDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisMicrosLogonUser = thesePmsProviderSettings.PmsUsername;
            string thisMicrosLogonPw = thesePmsProviderSettings.PmsPassword;
            // The "Og" credentials go into the OGHeader only on the OperaCloud path. On that path
            // PmsUsername and PmsPassword go to BuildFullXmlMessage instead, while on the Opera
            // path they fill the OGHeader.
            string thisMicrosNameLogonUser = thesePmsProviderSettings.PmsOgUsername;
            string thisMicrosNameLogonPw = thesePmsProviderSettings.PmsOgPassword;
            string thisMicrosName = thesePmsProviderSettings.PmsDomain;
            string thisMicrosChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisMicrosResort = thesePmsProviderSettings.PmsHotelCode;

            // These names feed the OperaCloud path only: the action name completes the SOAP action
            // string, the send names go to BuildFullXmlMessage and the receive names go to
            // SortXmlResponse. recBodyStart is empty because this reply carries only a result
            // status.
            const string thisActionName = "InsertUpdatePrivacyOption";
            const bool removeOuterRequestNode = false;
            const string sendHeaderStart = "InsertUpdatePrivacyOptionRequest";
            const string sendBodyStart = "PrivacyOption";
            const string recHeaderStart = "InsertUpdatePrivacyOptionResponse";
            const string recBodyStart = "";

            // A StringBuilder lets the Opera branch append ".asmx" in place. If the three parts
            // join to "X", Opera calls "X.asmx" and OperaCloud posts to "X".
            StringBuilder sWebServicePath = new StringBuilder(thisMicrosLogonServer + OWSWebServiceSubFolder + thisClassName);
            clsGeneralResponse thisGeneralResponse = new clsGeneralResponse();
            thisGeneralResponse.thisError = new clsError();
            // ErrorMessage starts as "" so a successful call returns an empty message rather than
            // an unset one.
            thisGeneralResponse.thisError.ErrorMessage = "";
            
            var thisRequest = new InsertUpdatePrivacyOptionRequest();
            // The response starts non-null but with a null Result. For a provider type the switch
            // doesn't handle, it stays that way and the final check reports failure.
            var thisResponse = new InsertUpdatePrivacyOptionResponse();

            try
            {
                var thisPrivacyOptionsSize = 0;

                // With a null options array, Privacy is never assigned, so the request carries
                // only the NameID.
                if (thesePrivacyOptions != null)
                {
                    thisPrivacyOptionsSize = thesePrivacyOptions.Count();
                    thisRequest.Privacy = new PrivacyOptionType[thisPrivacyOptionsSize];
                    
                    for (int i = 0; i < thisPrivacyOptionsSize; i++)
                    {
                        thisRequest.Privacy[i] = new PrivacyOptionType();
                        thisRequest.Privacy[i].OptionType = GetPrivacyOptionTypeOptionType(thesePrivacyOptions[i].OptionType);

                        // Only yes maps to YES; no and unknown both send NO. For options {yes,
                        // unknown, no} the request holds YES, NO, NO.
                        switch (thesePrivacyOptions[i].OptionValue)
                        {
                            case clsPmsBase.yesUnknownNoType.yes:
                                thisRequest.Privacy[i].OptionValue = PrivacyOptionTypeOptionValue.YES;
                                break;
                            default:
                                thisRequest.Privacy[i].OptionValue = PrivacyOptionTypeOptionValue.NO;
                                break;
                        }
                    }
                }
               
                // The guest id goes out as an INTERNAL unique id in decimal text, so 12345 becomes
                // "12345".
                thisRequest.NameID = new UniqueID();
                thisRequest.NameID.type = UniqueIDType.INTERNAL;
                thisRequest.NameID.Value = GuestNoSourceId.ToString();

                // The header needs a value before the switch because the Opera client call takes
                // it by ref.
                OGHeader thisOGHeader = new OGHeader();                

                switch (thisPmsProviderIdType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        // The Opera path adds ".asmx" to the service address. The V2 branch
                        // posts to the address without it.
                        sWebServicePath.Append(".asmx");
                        EndpointAddress thisEndPointF = new EndpointAddress(sWebServicePath.ToString());

                        thisOGHeader = BuildNameHeader(thisMicrosLogonUser, thisMicrosLogonPw, thisMicrosName);

                        // The request parts are recorded before the call, so a thrown exception
                        // still returns them, as the catch blocks return thisGeneralResponse as it
                        // stands.
                        thisGeneralResponse.thisError.RequestHeader = NameOGHeaderXml(thisOGHeader);
                        thisGeneralResponse.thisError.RequestBody = InsertUpdatePrivacyOptionRequestXml(thisRequest);
                        thisGeneralResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisGeneralResponse.thisError.RequestHeader, thisGeneralResponse.thisError.RequestBody);

                        NameServiceSoapClient thisServiceF = new NameServiceSoapClient(GetBinding(sWebServicePath.ToString()), thisEndPointF);
                        // The header is passed by ref, so the client may write the reply header
                        // back into thisOGHeader.
                        thisResponse = thisServiceF.InsertUpdatePrivacyOption(ref thisOGHeader, thisRequest);
                        // An empty string here means serialization failed. The final check still
                        // reads thisResponse itself, not this text.
                        thisGeneralResponse.thisError.RawResponse = InsertUpdatePrivacyOptionResponseXml(thisResponse);
                        break;

                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        string soapSecurityHeader = SecurityHeader(thisMicrosLogonUser, thisMicrosLogonPw);

                        // Unlike the Opera branch, the OGHeader here uses the Og credentials, and
                        // the main credentials go into the full message built below.
                        thisOGHeader = BuildNameHeader(thisMicrosNameLogonUser, thisMicrosNameLogonPw, thisMicrosName);
                        thisGeneralResponse.thisError.RequestHeader = NameOGHeaderXml(thisOGHeader);
                        thisGeneralResponse.thisError.RequestBody = InsertUpdatePrivacyOptionRequestXml(thisRequest);
                        // The RawRequest sent on this path is the complete hand-built message, not
                        // just the header and body joined together as on the Opera path.
                        thisGeneralResponse.thisError.RawRequest = BuildFullXmlMessage(thisMicrosLogonUser, thisMicrosLogonPw, thisGeneralResponse.thisError.RequestHeader, thisGeneralResponse.thisError.RequestBody, removeOuterRequestNode, sendHeaderStart, sendBodyStart);

                        // The SOAP action is the service namespace followed by the class name,
                        // ".wsdl#" and the action name.
                        string thisNamespaceXV = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisActionName;
                        // PostMessage hands back the reply text in Response, a nonzero RaisedError
                        // on failure and the failure text in Error.
                        clsInitiatedComms thisCommsXV = PostMessage(sWebServicePath.ToString(), thisNamespaceXV, thisGeneralResponse.thisError.RawRequest);

                        // The raw reply is kept before any check, so it is still there whichever
                        // branch follows.
                        thisGeneralResponse.thisError.RawResponse = thisCommsXV.Response;

                        if (thisCommsXV.RaisedError == 0)
                        {
                            var thisXmlString = thisGeneralResponse.thisError.RawResponse;
                            // SortXmlResponse gets the expected reply element names so that the
                            // text handed to the deserializer is reduced to those elements.
                            thisXmlString = SortXmlResponse(thisXmlString, recHeaderStart, recBodyStart);
                            // The string overload returns null instead of throwing when the text
                            // doesn't deserialize, which leads to the null branch below.
                            thisResponse = InsertUpdatePrivacyOptionResponseFromXml(thisXmlString, "");

                            //Micros 9 doesn't return errors but a null result instead
                            if (thisResponse == null)
                            {
                                thisGeneralResponse.thisError.Success = 0;
                                thisGeneralResponse.thisError.ErrorMessage = thisCommsXV.Error;

                                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                                    thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;

                                // A synthetic FAIL result makes the final check take its failure
                                // branch. That branch then replaces ErrorMessage with RawResponse,
                                // so the caller sees the raw reply, or the comms error if the
                                // reply was empty.
                                thisResponse = new InsertUpdatePrivacyOptionResponse();
                                thisResponse.Result = new GDSResultStatus();
                                thisResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            };
                        }
                        else
                        {
                            // The post itself failed. The error text goes into ErrorMessage, and
                            // into RawResponse if no reply text came back.
                            thisGeneralResponse.thisError.Success = 0;
                            thisGeneralResponse.thisError.ErrorMessage = thisCommsXV.Error;

                            if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                                thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;

                            if (thisResponse == null) thisResponse = new InsertUpdatePrivacyOptionResponse();
                            if (thisResponse.Result == null) thisResponse.Result = new GDSResultStatus();
                            thisResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }

                        break;
                }
            }
            catch (System.Net.WebException webEx)
            {
                thisGeneralResponse.thisError.Success = 0;
                thisGeneralResponse.thisError.ErrorMessage = displayError(webEx);
                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                    thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;

                return thisGeneralResponse;
            }
            catch (Exception except)
            {
                // Any other exception, including one thrown while building the request, returns
                // here with whatever request parts were already recorded.
                thisGeneralResponse.thisError.Success = 0;
                thisGeneralResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(except);
                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                    thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;

                return thisGeneralResponse;
            }

            // Success needs a response, a Result and a SUCCESS flag. A missing piece or any other
            // flag value counts as failure.
            if (thisResponse != null
                && thisResponse.Result != null
                && thisResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                thisGeneralResponse.thisError.Success = 1;
            }
            else
            {
                thisGeneralResponse.thisError.Success = 0;
                // On failure the caller's ErrorMessage is the raw reply text. For an unhandled
                // provider type nothing was recorded, so both fields end up with the same unset
                // value.
                thisGeneralResponse.thisError.ErrorMessage = thisGeneralResponse.thisError.RawResponse;
                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                    thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;
            }
            
            return thisGeneralResponse;
        }




        /// <summary>
        /// Deserializes a delete request from an open reader. On any failure it returns null; the
        /// error text is built but not passed back, and thisErrorFile is not read here.
        /// </summary>
        public DeletePrivacyOptionRequest DeletePrivacyOptionRequestFromXml(System.Xml.XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(DeletePrivacyOptionRequest));
                DeletePrivacyOptionRequest thisAccessOperaRequest = (DeletePrivacyOptionRequest)s.Deserialize(thisReader);
                return thisAccessOperaRequest;
            }
            catch (Exception except)
            {
                string thisErrorMessage = GetGeneralUsefulErrorData(except);
                return null;
            }
        }




        public DeletePrivacyOptionRequest DeletePrivacyOptionRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader;
                // Wraps the string in a reader so the same XmlSerializer steps apply as in the
                // reader overload.
                XmlTextReader t = new XmlTextReader(new StringReader(thisString));
                // With XmlResolver null, the reader does not resolve external references such as
                // DTDs while parsing.
                t.XmlResolver = null;

                thisReader = t;

                XmlSerializer s = new XmlSerializer(typeof(DeletePrivacyOptionRequest));
                DeletePrivacyOptionRequest thisAccessOperaRequest = (DeletePrivacyOptionRequest)s.Deserialize(thisReader);
                return thisAccessOperaRequest;
            }
            catch (Exception except)
            {
                string thisErrorMessage = GetGeneralUsefulErrorData(except);
                return null;
            }
        }




        /// <summary>
        /// Serializes the request into a MemoryStream as UTF-16 text, copies the bytes out, decodes
        /// them with UnicodeEncoding and trims surrounding white space. Any exception gives an
        /// empty string.
        /// </summary>
        public string DeletePrivacyOptionRequestXml(DeletePrivacyOptionRequest thisAccessOperaRequest)
        {
            MemoryStream memoryStream = null;
            TextWriter streamWriter = null;

            try
            {
                memoryStream = new MemoryStream();
                streamWriter = new StreamWriter(memoryStream, Encoding.Unicode);

                XmlSerializer s = new XmlSerializer(typeof(DeletePrivacyOptionRequest));
                s.Serialize(streamWriter, thisAccessOperaRequest);

                // The whole stream length is read back, so the result holds everything the
                // serializer wrote, cast to int for the buffer size.
                Int32 iLength = (int)memoryStream.Length;
                Byte[] charMatrix = new byte[iLength];

                // The stream position sits at the end after writing, so it must be rewound before
                // Read or no bytes would be copied.
                memoryStream.Seek(0, SeekOrigin.Begin);
                memoryStream.Read(charMatrix, 0, iLength);

                UnicodeEncoding utf = new UnicodeEncoding();

                return utf.GetString(charMatrix).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                // Both streams are closed in finally, so they are released whether the method
                // returns text or an empty string.
                if (memoryStream != null)
                    memoryStream.Close();

                if (streamWriter != null)
                    streamWriter.Close();
            }
        }




        /// <summary>
        /// Same as the request reader overload, but for the delete reply: returns null on any
        /// failure with no message passed back.
        /// </summary>
        public DeletePrivacyOptionResponse DeletePrivacyOptionResponseFromXml(System.Xml.XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(DeletePrivacyOptionResponse));
                DeletePrivacyOptionResponse thisAccessOperaResponse = (DeletePrivacyOptionResponse)s.Deserialize(thisReader);
                return thisAccessOperaResponse;
            }
            catch (Exception except)
            {
                string thisErrorMessage = GetGeneralUsefulErrorData(except);
                return null;
            }
        }




        /// <summary>
        /// String overload of the reply reader. The OperaCloud branch of DeleteAllPrivacyOptions
        /// uses it after SortXmlResponse, so a null return there means the trimmed text did not
        /// parse.
        /// </summary>
        public DeletePrivacyOptionResponse DeletePrivacyOptionResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader;
                XmlTextReader t = new XmlTextReader(new StringReader(thisString));
                t.XmlResolver = null;

                thisReader = t;

                XmlSerializer s = new XmlSerializer(typeof(DeletePrivacyOptionResponse));
                DeletePrivacyOptionResponse thisAccessOperaResponse = (DeletePrivacyOptionResponse)s.Deserialize(thisReader);
                return thisAccessOperaResponse;
            }
            catch (Exception except)
            {
                string thisErrorMessage = GetGeneralUsefulErrorData(except);
                return null;
            }
        }




        /// <summary>
        /// Produces the text stored as RawResponse on the Opera path. An empty string means
        /// serialization failed, not that the reply was empty.
        /// </summary>
        public string DeletePrivacyOptionResponseXml(DeletePrivacyOptionResponse thisAccessOperaResponse)
        {
            MemoryStream memoryStream = null;
            TextWriter streamWriter = null;

            try
            {
                memoryStream = new MemoryStream();
                streamWriter = new StreamWriter(memoryStream, Encoding.Unicode);

                XmlSerializer s = new XmlSerializer(typeof(DeletePrivacyOptionResponse));
                s.Serialize(streamWriter, thisAccessOperaResponse);

                Int32 iLength = (int)memoryStream.Length;
                Byte[] charMatrix = new byte[iLength];

                memoryStream.Seek(0, SeekOrigin.Begin);
                memoryStream.Read(charMatrix, 0, iLength);

                UnicodeEncoding utf = new UnicodeEncoding();

                return utf.GetString(charMatrix).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                if (memoryStream != null)
                    memoryStream.Close();

                if (streamWriter != null)
                    streamWriter.Close();
            }
        }




        /// <summary>
        /// Sends a delete-privacy-option call using only the provider settings. The request goes
        /// out as constructed, with no field set in this method, and the flow, error handling and
        /// Success rules match InsertUpdatePrivacyOption.
        /// </summary>
        public clsGeneralResponse DeleteAllPrivacyOptions(clsPmsProviderSettings thesePmsProviderSettings)
        {
            clsAppBase.pmsProviderIdType thisPmsProviderIdType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string thisMicrosLogonServer = thesePmsProviderSettings.PmsServerAddress;
            string thisMicrosLogonDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisMicrosLogonUser = thesePmsProviderSettings.PmsUsername;
            string thisMicrosLogonPw = thesePmsProviderSettings.PmsPassword;
            string thisMicrosNameLogonUser = thesePmsProviderSettings.PmsOgUsername;
            string thisMicrosNameLogonPw = thesePmsProviderSettings.PmsOgPassword;
            string thisMicrosName = thesePmsProviderSettings.PmsDomain;
            string thisMicrosChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisMicrosResort = thesePmsProviderSettings.PmsHotelCode;

            // The send body name "PrivacyOptionID" and the receive names tell BuildFullXmlMessage
            // and SortXmlResponse which elements to expect for this action.
            const string thisActionName = "DeletePrivacyOption";
            const bool removeOuterRequestNode = false;
            const string sendHeaderStart = "DeletePrivacyOptionRequest";
            const string sendBodyStart = "PrivacyOptionID";
            const string recHeaderStart = "DeletePrivacyOptionResponse";
            const string recBodyStart = "";

            StringBuilder sWebServicePath = new StringBuilder(thisMicrosLogonServer + OWSWebServiceSubFolder + thisClassName);
            clsGeneralResponse thisGeneralResponse = new clsGeneralResponse();
            thisGeneralResponse.thisError = new clsError();
            thisGeneralResponse.thisError.ErrorMessage = "";

            DeletePrivacyOptionRequest thisRequest = new DeletePrivacyOptionRequest();
            // As in the insert method, an unhandled provider type leaves this response with a null
            // Result, so the call is reported as a failure.
            DeletePrivacyOptionResponse thisResponse = new DeletePrivacyOptionResponse();

            try
            {
                OGHeader thisOGHeader = new OGHeader();

                switch (thisPmsProviderIdType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        sWebServicePath.Append(".asmx");
                        EndpointAddress thisEndPointF = new EndpointAddress(sWebServicePath.ToString());

                        // The Opera branch puts the main credentials in the header; the OperaCloud
                        // branch below uses the Og credentials instead.
                        thisOGHeader = BuildNameHeader(thisMicrosLogonUser, thisMicrosLogonPw, thisMicrosName);

                        thisGeneralResponse.thisError.RequestHeader = NameOGHeaderXml(thisOGHeader);
                        thisGeneralResponse.thisError.RequestBody = DeletePrivacyOptionRequestXml(thisRequest);
                        thisGeneralResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisGeneralResponse.thisError.RequestHeader, thisGeneralResponse.thisError.RequestBody);

                        NameServiceSoapClient thisServiceF = new NameServiceSoapClient(GetBinding(sWebServicePath.ToString()), thisEndPointF);
                        thisResponse = thisServiceF.DeletePrivacyOption(ref thisOGHeader, thisRequest);
                        // An empty string here means the reply could not be serialized; the status
                        // check below reads thisResponse directly.
                        thisGeneralResponse.thisError.RawResponse = DeletePrivacyOptionResponseXml(thisResponse);
                        break;

                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        string soapSecurityHeader = SecurityHeader(thisMicrosLogonUser, thisMicrosLogonPw);

                        thisOGHeader = BuildNameHeader(thisMicrosNameLogonUser, thisMicrosNameLogonPw, thisMicrosName);
                        thisGeneralResponse.thisError.RequestHeader = NameOGHeaderXml(thisOGHeader);
                        thisGeneralResponse.thisError.RequestBody = DeletePrivacyOptionRequestXml(thisRequest);
                        thisGeneralResponse.thisError.RawRequest = BuildFullXmlMessage(thisMicrosLogonUser, thisMicrosLogonPw, thisGeneralResponse.thisError.RequestHeader, thisGeneralResponse.thisError.RequestBody, removeOuterRequestNode, sendHeaderStart, sendBodyStart);

                        string thisNamespaceXV = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisActionName;
                        // The SOAP action is built the same way as in the insert method, with
                        // "DeletePrivacyOption" as the action name.
                        clsInitiatedComms thisCommsXV = PostMessage(sWebServicePath.ToString(), thisNamespaceXV, thisGeneralResponse.thisError.RawRequest);

                        thisGeneralResponse.thisError.RawResponse = thisCommsXV.Response;

                        if (thisCommsXV.RaisedError == 0)
                        {
                            var thisXmlString = thisGeneralResponse.thisError.RawResponse;
                            thisXmlString = SortXmlResponse(thisXmlString, recHeaderStart, recBodyStart);
                            thisResponse = DeletePrivacyOptionResponseFromXml(thisXmlString, "");

                            //Micros 9 doesn't return errors but a null result instead
                            if (thisResponse == null)
                            {
                                thisGeneralResponse.thisError.Success = 0;
                                thisGeneralResponse.thisError.ErrorMessage = thisCommsXV.Error;

                                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                                    thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;

                                // The synthetic FAIL result routes the call into the failure
                                // branch at the end, where ErrorMessage is replaced by the raw
                                // reply text.
                                thisResponse = new DeletePrivacyOptionResponse();
                                thisResponse.Result = new GDSResultStatus();
                                thisResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            };
                        }
                        else
                        {
                            thisGeneralResponse.thisError.Success = 0;
                            thisGeneralResponse.thisError.ErrorMessage = thisCommsXV.Error;

                            if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                                thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;

                            if (thisResponse == null) thisResponse = new DeletePrivacyOptionResponse();
                            if (thisResponse.Result == null) thisResponse.Result = new GDSResultStatus();
                            thisResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }

                        break;
                }
            }
            catch (System.Net.WebException webEx)
            {
                // Returns right away, so Success stays 0 and the result check below is skipped.
                thisGeneralResponse.thisError.Success = 0;
                thisGeneralResponse.thisError.ErrorMessage = displayError(webEx);
                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                    thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;

                return thisGeneralResponse;
            }
            catch (Exception except)
            {
                thisGeneralResponse.thisError.Success = 0;
                thisGeneralResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(except);
                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                    thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;

                return thisGeneralResponse;
            }

            // Success needs a response, a Result and a SUCCESS flag. A missing piece or any other
            // flag value counts as failure.
            if (thisResponse != null
                && thisResponse.Result != null
                && thisResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                thisGeneralResponse.thisError.Success = 1;
            }
            else
            {
                thisGeneralResponse.thisError.Success = 0;
                thisGeneralResponse.thisError.ErrorMessage = thisGeneralResponse.thisError.RawResponse;
                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                    thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;
            }
            
            return thisGeneralResponse;
        }




        /// <summary>
        /// Deserializes a passport request from an open reader, returning null on any failure
        /// without reporting why.
        /// </summary>
        public GetPassportRequest GetPassportRequestFromXml(System.Xml.XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(GetPassportRequest));
                GetPassportRequest thisAccessOperaRequest = (GetPassportRequest)s.Deserialize(thisReader);
                return thisAccessOperaRequest;
            }
            catch (Exception except)
            {
                string thisErrorMessage = GetGeneralUsefulErrorData(except);
                return null;
            }
        }




        /// <summary>
        /// String overload. The reader is built with XmlResolver set to null, as in the other
        /// string overloads.
        /// </summary>
        public GetPassportRequest GetPassportRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader;
                XmlTextReader t = new XmlTextReader(new StringReader(thisString));
                t.XmlResolver = null;

                thisReader = t;

                XmlSerializer s = new XmlSerializer(typeof(GetPassportRequest));
                GetPassportRequest thisAccessOperaRequest = (GetPassportRequest)s.Deserialize(thisReader);
                return thisAccessOperaRequest;
            }
            catch (Exception except)
            {
                string thisErrorMessage = GetGeneralUsefulErrorData(except);
                return null;
            }
        }




        /// <summary>
        /// Serializes a passport request to UTF-16 text. GetPassport stores the result as
        /// RequestBody once, before its provider switch.
        /// </summary>
        public string GetPassportRequestXml(GetPassportRequest thisAccessOperaRequest)
        {
            MemoryStream memoryStream = null;
            TextWriter streamWriter = null;

            try
            {
                memoryStream = new MemoryStream();
                streamWriter = new StreamWriter(memoryStream, Encoding.Unicode);

                XmlSerializer s = new XmlSerializer(typeof(GetPassportRequest));
                s.Serialize(streamWriter, thisAccessOperaRequest);

                Int32 iLength = (int)memoryStream.Length;
                Byte[] charMatrix = new byte[iLength];

                memoryStream.Seek(0, SeekOrigin.Begin);
                memoryStream.Read(charMatrix, 0, iLength);

                UnicodeEncoding utf = new UnicodeEncoding();

                return utf.GetString(charMatrix).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                if (memoryStream != null)
                    memoryStream.Close();

                if (streamWriter != null)
                    streamWriter.Close();
            }
        }




        /// <summary>
        /// Passport reply reader overload. It returns null on failure.
        /// </summary>
        public GetPassportResponse GetPassportResponseFromXml(System.Xml.XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(GetPassportResponse));
                GetPassportResponse thisAccessOperaResponse = (GetPassportResponse)s.Deserialize(thisReader);
                return thisAccessOperaResponse;
            }
            catch (Exception except)
            {
                string thisErrorMessage = GetGeneralUsefulErrorData(except);
                return null;
            }
        }




        /// <summary>
        /// Used by the OperaCloud branch of GetPassport after SortXmlResponse. A null return there
        /// is turned into a FAIL result.
        /// </summary>
        public GetPassportResponse GetPassportResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader;
                XmlTextReader t = new XmlTextReader(new StringReader(thisString));
                t.XmlResolver = null;

                thisReader = t;

                XmlSerializer s = new XmlSerializer(typeof(GetPassportResponse));
                GetPassportResponse thisAccessOperaResponse = (GetPassportResponse)s.Deserialize(thisReader);
                return thisAccessOperaResponse;
            }
            catch (Exception except)
            {
                string thisErrorMessage = GetGeneralUsefulErrorData(except);
                return null;
            }
        }




        /// <summary>
        /// Serializes a reply for RawResponse on the Opera path. It returns an empty string on
        /// failure.
        /// </summary>
        public string GetPassportResponseXml(GetPassportResponse thisAccessOperaResponse)
        {
            MemoryStream memoryStream = null;
            TextWriter streamWriter = null;

            try
            {
                memoryStream = new MemoryStream();
                streamWriter = new StreamWriter(memoryStream, Encoding.Unicode);

                XmlSerializer s = new XmlSerializer(typeof(GetPassportResponse));
                s.Serialize(streamWriter, thisAccessOperaResponse);

                Int32 iLength = (int)memoryStream.Length;
                Byte[] charMatrix = new byte[iLength];

                memoryStream.Seek(0, SeekOrigin.Begin);
                memoryStream.Read(charMatrix, 0, iLength);

                UnicodeEncoding utf = new UnicodeEncoding();

                return utf.GetString(charMatrix).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                if (memoryStream != null)
                    memoryStream.Close();

                if (streamWriter != null)
                    streamWriter.Close();
            }
        }




        /// <summary>
        /// Fetches a passport for one guest identified by a leg number, a reservation id or a guest
        /// id. It fills PmsPassport on success and follows the same two-path send and status rules
        /// as the privacy methods.
        /// </summary>
        public clsGetGetPassportResponse GetPassport(clsPmsProviderSettings thesePmsProviderSettings,
            string GuestNoSourceId, string LegNumber, string ResvNameId)
        {
            clsAppBase.pmsProviderIdType thisPmsProviderIdType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string thisMicrosLogonServer = thesePmsProviderSettings.PmsServerAddress;
            string thisMicrosLogonDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisMicrosLogonUser = thesePmsProviderSettings.PmsUsername;
            string thisMicrosLogonPw = thesePmsProviderSettings.PmsPassword;
            string thisMicrosNameLogonUser = thesePmsProviderSettings.PmsOgUsername;
            string thisMicrosNameLogonPw = thesePmsProviderSettings.PmsOgPassword;
            string thisMicrosName = thesePmsProviderSettings.PmsDomain;
            string thisMicrosChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisMicrosResort = thesePmsProviderSettings.PmsHotelCode;

            const string thisActionName = "GetPassport";
            const bool removeOuterRequestNode = false;
            const string sendHeaderStart = "GetPassportRequest";
            const string sendBodyStart = "NameID";
            const string recHeaderStart = "GetPassportResponse";
            // Unlike the privacy actions, this reply carries a body, so "Passport" is passed to
            // SortXmlResponse as the body element name.
            const string recBodyStart = "Passport";

            StringBuilder sWebServicePath = new StringBuilder(thisMicrosLogonServer + OWSWebServiceSubFolder + thisClassName);
            clsGetGetPassportResponse thisGeneralResponse = new clsGetGetPassportResponse();

            thisGeneralResponse.thisError = new clsError();
            thisGeneralResponse.thisError.ErrorMessage = "";

            var thisRequest = new GetPassportRequest();
            var thisResponse = new GetPassportResponse();

            try
            {
                thisRequest.NameID = new UniqueID();

                // Each id check overwrites the one before, so the last non-empty id wins: guest id
                // over reservation id over leg number. With LegNumber "7", ResvNameId "55" and no
                // guest id, the request sends source RESVID, value "55".
                if (LegNumber != "")
                {
                    thisRequest.NameID.source = "LEGNUMBER";
                    thisRequest.NameID.type = UniqueIDType.INTERNAL;
                    thisRequest.NameID.Value = LegNumber;
                }

                // Only an empty string counts as absent. A null argument passes these checks and
                // sets Value to null.
                if (ResvNameId != "")
                {
                    thisRequest.NameID.source = "RESVID";
                    thisRequest.NameID.type = UniqueIDType.INTERNAL;
                    thisRequest.NameID.Value = ResvNameId;
                }

                // The guest id clears any source set by a leg number or reservation id above.
                if (GuestNoSourceId != "")
                {
                    thisRequest.NameID.source = null;
                    thisRequest.NameID.type = UniqueIDType.INTERNAL;
                    thisRequest.NameID.Value = GuestNoSourceId;
                }


                // The body is serialized once here, before the switch, so both branches send and
                // record the same request text. If all three ids are empty, NameID carries no
                // value.
                thisGeneralResponse.thisError.RequestBody = GetPassportRequestXml(thisRequest);

                OGHeader thisOGHeader = new OGHeader();

                switch (thisPmsProviderIdType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        sWebServicePath.Append(".asmx");
                        EndpointAddress thisEndPointF = new EndpointAddress(sWebServicePath.ToString());

                        thisOGHeader = BuildNameHeader(thisMicrosLogonUser, thisMicrosLogonPw, thisMicrosName);

                        thisGeneralResponse.thisError.RequestHeader = NameOGHeaderXml(thisOGHeader);
                        thisGeneralResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisGeneralResponse.thisError.RequestHeader, thisGeneralResponse.thisError.RequestBody);

                        NameServiceSoapClient thisServiceF = new NameServiceSoapClient(GetBinding(sWebServicePath.ToString()), thisEndPointF);
                        // The reply header may come back through the ref argument, as in the other
                        // Opera calls.
                        thisResponse = thisServiceF.GetPassport(ref thisOGHeader, thisRequest);
                        thisGeneralResponse.thisError.RawResponse = GetPassportResponseXml(thisResponse);
                        break;

                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        string soapSecurityHeader = SecurityHeader(thisMicrosLogonUser, thisMicrosLogonPw);

                        thisOGHeader = BuildNameHeader(thisMicrosNameLogonUser, thisMicrosNameLogonPw, thisMicrosName);
                        thisGeneralResponse.thisError.RequestHeader = NameOGHeaderXml(thisOGHeader);
                        // Unlike the privacy calls, RequestBody is already set at this point, so
                        // only the header and full message are built here.
                        thisGeneralResponse.thisError.RawRequest = BuildFullXmlMessage(thisMicrosLogonUser, thisMicrosLogonPw, thisGeneralResponse.thisError.RequestHeader, thisGeneralResponse.thisError.RequestBody, removeOuterRequestNode, sendHeaderStart, sendBodyStart);

                        string thisNamespaceXV = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisActionName;
                        clsInitiatedComms thisCommsXV = PostMessage(sWebServicePath.ToString(), thisNamespaceXV, thisGeneralResponse.thisError.RawRequest);

                        thisGeneralResponse.thisError.RawResponse = thisCommsXV.Response;

                        if (thisCommsXV.RaisedError == 0)
                        {
                            var thisXmlString = thisGeneralResponse.thisError.RawResponse;
                            thisXmlString = SortXmlResponse(thisXmlString, recHeaderStart, recBodyStart);
                            thisResponse = GetPassportResponseFromXml(thisXmlString, "");

                            // A reply that doesn't deserialize is turned into a FAIL result, so
                            // PmsPassport stays unset.
                            if (thisResponse == null)
                            {
                                thisGeneralResponse.thisError.Success = 0;
                                thisGeneralResponse.thisError.ErrorMessage = thisCommsXV.Error;

                                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                                    thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;

                                thisResponse = new GetPassportResponse();
                                thisResponse.Result = new GDSResultStatus();
                                thisResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            };
                        }
                        else
                        {
                            thisGeneralResponse.thisError.Success = 0;
                            thisGeneralResponse.thisError.ErrorMessage = thisCommsXV.Error;

                            if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                                thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;

                            // As in the other methods, these steps normally just mark the existing
                            // response object as FAIL.
                            if (thisResponse == null) thisResponse = new GetPassportResponse();
                            if (thisResponse.Result == null) thisResponse.Result = new GDSResultStatus();
                            thisResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }

                        break;
                }
            }
            catch (System.Net.WebException webEx)
            {
                // Returns at once, so PmsPassport is never filled on a transport error.
                thisGeneralResponse.thisError.Success = 0;
                thisGeneralResponse.thisError.ErrorMessage = displayError(webEx);
                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                    thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;

                return thisGeneralResponse;
            }
            catch (Exception except)
            {
                thisGeneralResponse.thisError.Success = 0;
                thisGeneralResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(except);
                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                    thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;

                return thisGeneralResponse;
            }

            if (thisResponse != null
                && thisResponse.Result != null
                && thisResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                thisGeneralResponse.thisError.Success = 1;
                // A successful reply without a Passport element still reports Success 1, but
                // leaves PmsPassport as it was when the response object was created.
                if (thisResponse.Passport != null) thisGeneralResponse.PmsPassport = GetPmsGovernmentIdFromGovernmentId(thisResponse.Passport);
            }
            else
            {
                thisGeneralResponse.thisError.Success = 0;
                // On failure the raw reply text becomes the error message, as in the privacy
                // methods.
                thisGeneralResponse.thisError.ErrorMessage = thisGeneralResponse.thisError.RawResponse;
                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                    thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;
            }

            return thisGeneralResponse;
        }




        /// <summary>
        /// Deserializes a passport-update request from an open reader, returning null on any
        /// failure without reporting why.
        /// </summary>
        public UpdatePassportRequest UpdatePassportRequestFromXml(System.Xml.XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(UpdatePassportRequest));
                UpdatePassportRequest thisAccessOperaRequest = (UpdatePassportRequest)s.Deserialize(thisReader);
                return thisAccessOperaRequest;
            }
            catch (Exception except)
            {
                string thisErrorMessage = GetGeneralUsefulErrorData(except);
                return null;
            }
        }
    }
}
