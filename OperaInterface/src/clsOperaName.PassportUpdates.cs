/*
 * Converts passport-update, passport-delete and phone-list request and response objects to and
 * from XML with XmlSerializer, and sends passport updates and deletions to the property-management
 * server. UpdatePassport and DeletePassport fill a request from provider settings and caller data,
 * then branch on the provider type. The Opera branch calls a generated SOAP client. The OperaCloud
 * branch builds a full XML envelope, posts it, and parses the reply with the string-based FromXml
 * helpers. Both branches log header, body, raw request and raw response on the returned clsError,
 * and a final check of the response's result flag decides Success.
 */
using System;
using System.Linq;
using System.Text;
using AppBase;
using PmsAbstract;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net;
using OperaInterface.OperaName;

namespace OperaInterface
{
    public partial class clsOperaName : clsOperaBase
    {
        /// <summary>
        /// Parses an UpdatePassportRequest from an XML string. It returns null instead of throwing
        /// when the text is malformed or does not match the type.
        /// </summary>
        public UpdatePassportRequest UpdatePassportRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader msgReader;
                {
                    XmlTextReader localReader;
                    localReader = new XmlTextReader(new StringReader(thisString));
                    // With XmlResolver set to null, the reader resolves no external DTDs or
                    // entities while the string is parsed.
                    localReader.XmlResolver = null;
                    msgReader = localReader;
                }

                XmlSerializer Serializer = new XmlSerializer(typeof(UpdatePassportRequest));
                // Deserialize throws on malformed XML or an unexpected root element, and the catch
                // below turns that into a null result.
                UpdatePassportRequest returnValue = (UpdatePassportRequest)Serializer.Deserialize(msgReader);
                return returnValue;
            }
            catch (Exception exErr)
            {
                string errorData = GetGeneralUsefulErrorData(exErr);

                // A null result is the only failure signal, so every caller must test for null
                // before using the object.
                return null;
            }
        }

        /// <summary>
        /// Serializes an UpdatePassportRequest to UTF-16 XML text. UpdatePassport stores the result
        /// as RequestBody on both provider paths.
        /// </summary>
        public string UpdatePassportRequestXml(UpdatePassportRequest thisAccessOperaRequest)
        {
            MemoryStream stream = null;
            TextWriter writer = null;

            try
            {
                stream = new MemoryStream();
                // The writer encodes as UTF-16, so the bytes read back below must be decoded with
                // the same encoding.
                writer = new StreamWriter(stream, System.Text.Encoding.Unicode);

                XmlSerializer Serializer = new XmlSerializer(typeof(UpdatePassportRequest));
                Serializer.Serialize(writer, thisAccessOperaRequest);

                // The whole serialized length is taken as an int, so one buffer holds the complete
                // message.
                int count = (int)stream.Length;

                byte[] arr = new byte[count];
                // Serialization leaves the stream position at the end, so without this seek the
                // Read below would copy no bytes.
                stream.Seek(0, SeekOrigin.Begin);

                stream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                // Decoding with UnicodeEncoding matches the writer's encoding, and Trim drops
                // leading and trailing whitespace from the text.
                return utf.GetString(arr).Trim();
            }
            catch
            {
                // Any serialization failure gives an empty string, so a caller logs an empty body
                // rather than getting an exception.
                return string.Empty;
            }
            finally
            {
                // Both objects are closed whether the method returned text or an empty string.
                if (stream != null) stream.Close();
                if (writer != null) writer.Close();
            }
        }

        /// <summary>
        /// Parses an UpdatePassportResponse from a reader the caller supplies, so the caller
        /// controls that reader's settings. Any exception gives null.
        /// </summary>
        public UpdatePassportResponse UpdatePassportResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer Serializer = new XmlSerializer(typeof(UpdatePassportResponse));
                UpdatePassportResponse response = (UpdatePassportResponse)Serializer.Deserialize(thisReader);
                return response;
            }
            catch (Exception exErr)
            {
                string errorData = GetGeneralUsefulErrorData(exErr);

                return null;
            }
        }

        /// <summary>
        /// Parses an UpdatePassportResponse from a string with a non-resolving reader. The
        /// OperaCloud branch of UpdatePassport uses it on the trimmed reply and treats a null
        /// result as a failed call.
        /// </summary>
        public UpdatePassportResponse UpdatePassportResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader msgReader;
                {
                    XmlTextReader localReader;
                    localReader = new XmlTextReader(new StringReader(thisString));
                    localReader.XmlResolver = null;
                    msgReader = localReader;
                }

                XmlSerializer Serializer = new XmlSerializer(typeof(UpdatePassportResponse));
                UpdatePassportResponse returnValue = (UpdatePassportResponse)Serializer.Deserialize(msgReader);
                return returnValue;
            }
            catch (Exception exErr)
            {
                string errorData = GetGeneralUsefulErrorData(exErr);

                return null;
            }
        }


        /// <summary>
        /// Serializes an UpdatePassportResponse to trimmed UTF-16 XML text, or to an empty string
        /// on failure. The Opera branch of UpdatePassport stores this text as RawResponse.
        /// </summary>
        public string UpdatePassportResponseXml(UpdatePassportResponse thisAccessOperaResponse)
        {
            MemoryStream stream = null;
            TextWriter writer = null;

            try
            {
                stream = new MemoryStream();
                writer = new StreamWriter(stream, System.Text.Encoding.Unicode);

                XmlSerializer Serializer = new XmlSerializer(typeof(UpdatePassportResponse));
                Serializer.Serialize(writer, thisAccessOperaResponse);

                int count = (int)stream.Length;

                byte[] arr = new byte[count];
                stream.Seek(0, SeekOrigin.Begin);

                stream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                if (stream != null) stream.Close();
                if (writer != null) writer.Close();
            }
        }

        /// <summary>
        /// Sends one government-ID document for the guest whose internal id is GuestNoSourceId, and
        /// returns a clsGeneralResponse whose thisError carries the logged header, body, raw
        /// request, raw response, message and Success flag. Success is 1 only when a response with
        /// a SUCCESS result flag comes back. Every failure path sets it to 0 instead of throwing.
        /// </summary>
        public clsGeneralResponse UpdatePassport(clsPmsProviderSettings thesePmsProviderSettings, Int32 GuestNoSourceId, clsPmsGovernmentId thisPassport)
        {
            clsAppBase.pmsProviderIdType pmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string serverAddress = thesePmsProviderSettings.PmsServerAddress;
            string serverDomain = thesePmsProviderSettings.PmsServerDomain;
            string username = thesePmsProviderSettings.PmsUsername;
            string password = thesePmsProviderSettings.PmsPassword;
            string ogUsername = thesePmsProviderSettings.PmsOgUsername;
            string ogPassword = thesePmsProviderSettings.PmsOgPassword;
            string pmsDomain = thesePmsProviderSettings.PmsDomain;
            string chainCode = thesePmsProviderSettings.PmsChainCode;
            string hotelCode = thesePmsProviderSettings.PmsHotelCode;

            // The passport fields are copied into locals first, and the request below is filled
            // from these copies.
            Int32 DocumentId = thisPassport.DocumentId;
            clsPmsBase.yesUnknownNoType Primary = thisPassport.Primary;
            Int32 DisplaySequence = thisPassport.DisplaySequence;
            DateTime EffectiveDate = thisPassport.EffectiveDate;
            DateTime ExpirationDate = thisPassport.ExpirationDate;
            string DocumentNumber = thisPassport.DocumentNumber;
            string DocumentType = thisPassport.DocumentType;
            string PlaceOfIssue = thisPassport.PlaceOfIssue;
            string CountryOfIssue = thisPassport.CountryOfIssue;
            string Resort = thisPassport.Resort;
            // soapAction is the operation name appended to the SOAP action string on the
            // OperaCloud path.
            string soapAction = "UpdatePassport";


            // These tag names go to BuildFullXmlMessage to build the outgoing envelope and to
            // SortXmlResponse to locate the reply.
            bool removeOuterRequestNode = false;
            string messageTagName = "UpdatePassportRequest";
            string childTagName = "Passport";
            string responseTagName = "UpdatePassportResponse";
            string responseMessage = "";
            // The URL is the server address, then the service subfolder, then the class name. The
            // Opera path adds ".asmx" to it, and the OperaCloud path posts to it unchanged.
            StringBuilder serverUrl = new StringBuilder(serverAddress + OWSWebServiceSubFolder + thisClassName);

            // ErrorMessage starts as an empty string, so the emptiness checks below see "" rather
            // than null until a path sets it.
            clsGeneralResponse returnValue = new clsGeneralResponse();
            returnValue.thisError = new clsError();
            returnValue.thisError.ErrorMessage = "";

            UpdatePassportRequest request = new UpdatePassportRequest();
            // The response is created up front, so it is still non-null on the OperaCloud
            // transport-failure path and for a provider type that matches neither case.
            UpdatePassportResponse response = new UpdatePassportResponse();

            try
            {
                request.Passport = new GovernmentID();
                // The guest is identified by an INTERNAL unique id whose value is the decimal text
                // of GuestNoSourceId, so 1234 is sent as "1234".
                request.NameID = new UniqueID();
                request.NameID.type = UniqueIDType.INTERNAL;
                request.NameID.Value = GuestNoSourceId.ToString();
                // XmlSerializer writes a value-type element only when its matching Specified flag
                // is true. A sequence of 0 is therefore sent, while -1 leaves the element out.
                if (DisplaySequence > -1)
                {
                    request.Passport.displaySequenceSpecified = true;
                    request.Passport.displaySequence = DisplaySequence;
                }
                // A DocumentId of 0 or less leaves documentID unspecified, so no document id
                // element is serialized. A value of 57 is sent as 57.
                if (DocumentId > 0)
                {
                    request.Passport.documentIDSpecified = true;
                    request.Passport.documentID = DocumentId;
                }
                // The three-way Primary value maps to the optional boolean. Unknown leaves
                // primarySpecified false, so the element is left out, and no and yes send false
                // and true.
                switch (Primary)
                {
                    case PmsAbstract.clsPmsBase.yesUnknownNoType.unknown:
                        break;
                    case PmsAbstract.clsPmsBase.yesUnknownNoType.no:
                        request.Passport.primarySpecified = true;
                        request.Passport.primary = false;
                        break;
                    case PmsAbstract.clsPmsBase.yesUnknownNoType.yes:
                        request.Passport.primarySpecified = true;
                        request.Passport.primary = true;
                        break;
                    default:
                        break;
                }
                // Dates and strings are assigned without checks, so default dates and null strings
                // pass straight to the serializer.
                request.Passport.effectiveDate = EffectiveDate;
                request.Passport.expirationDate = ExpirationDate;
                request.Passport.documentNumber = DocumentNumber;
                request.Passport.documentType = DocumentType;
                request.Passport.placeOfIssue = PlaceOfIssue;
                request.Passport.countryOfIssue = CountryOfIssue;
                request.Passport.resort = Resort;
                OGHeader ogHeader = new OGHeader();

                // Only the Opera and OperaCloud types do any work. Any other provider type sends
                // nothing and falls through to the final result check.
                switch (pmsProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:

                        serverUrl.Append(".asmx");

                        EndpointAddress addressOws5 = new EndpointAddress(serverUrl.ToString());

                        // The Opera branch puts the main username and password in the header.
                        ogHeader = BuildNameHeader(username, password, pmsDomain);

                        // Header, body and combined raw request are recorded before the call, so
                        // they are on the result even if the call throws.
                        returnValue.thisError.RequestHeader = NameOGHeaderXml(ogHeader);

                        returnValue.thisError.RequestBody = UpdatePassportRequestXml(request);

                        returnValue.thisError.RawRequest = GetRequestFromHeaderAndBody(returnValue.thisError.RequestHeader, returnValue.thisError.RequestBody);

                        NameServiceSoapClient operaServiceOws5 = new NameServiceSoapClient(base.GetBinding(serverUrl.ToString()), addressOws5);

                        // The header is passed by ref, so the client can replace it with the
                        // header from the reply.
                        response = operaServiceOws5.UpdatePassport(ref ogHeader, request);

                        // Nothing in this branch sets Success. The SUCCESS check after the try
                        // block decides it from the returned result flag.
                        returnValue.thisError.RawResponse = UpdatePassportResponseXml(response);

                        break;
                    case clsAppBase.pmsProviderIdType.OperaCloud:

                        string strSecurity = SecurityHeader(username, password);
                        // The OperaCloud branch builds the header from the Og credentials, and the
                        // main credentials go to BuildFullXmlMessage instead.
                        ogHeader = BuildNameHeader(ogUsername, ogPassword, pmsDomain);
                        returnValue.thisError.RequestHeader = NameOGHeaderXml(ogHeader);
                        returnValue.thisError.RequestBody = UpdatePassportRequestXml(request);
                        // The full envelope is built from both credential sets, the serialized
                        // header and body, and the tag names set above, and it becomes the logged
                        // RawRequest.
                        returnValue.thisError.RawRequest = BuildFullXmlMessage(username, password, returnValue.thisError.RequestHeader, returnValue.thisError.RequestBody, removeOuterRequestNode, messageTagName, childTagName);
                        // The SOAP action string is a fixed base, the class name, ".wsdl#" and
                        // soapAction, so this call ends in "#UpdatePassport".
                        string mywebUri = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + soapAction;

                        // PostMessage reports transport problems through RaisedError and Error on
                        // the returned object instead of always throwing.
                        clsInitiatedComms thisComms = base.PostMessage(serverUrl.ToString(), mywebUri, returnValue.thisError.RawRequest);

                        returnValue.thisError.RawResponse = thisComms.Response;
                        // A RaisedError equal to WebExceptionStatus.Success means the post
                        // completed, so only then is the body parsed.
                        if (thisComms.RaisedError == (int)WebExceptionStatus.Success)
                        {
                            string parserString = returnValue.thisError.RawResponse;
                            // The raw reply passes through SortXmlResponse with the response tag
                            // name before it is deserialized, and the string overload below parses
                            // the result.
                            parserString = SortXmlResponse(parserString, responseTagName, responseMessage);

                            response = UpdatePassportResponseFromXml(parserString, "");
                            // A reply that cannot be parsed becomes a synthetic response with a
                            // FAIL flag. The final check then records failure instead of reading a
                            // null Result.
                            if (response == null)
                            {
                                returnValue.thisError.Success = 0;
                                returnValue.thisError.ErrorMessage = thisComms.Error;
                                if (returnValue.thisError.RawResponse == null || returnValue.thisError.RawResponse == "")
                                    returnValue.thisError.RawResponse = returnValue.thisError.ErrorMessage;

                                response = new UpdatePassportResponse();
                                response.Result = new GDSResultStatus();
                                response.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // When the post itself failed, the comms error becomes the message,
                            // and the raw response falls back to that message if it is empty.
                            returnValue.thisError.Success = 0;
                            returnValue.thisError.ErrorMessage = thisComms.Error;
                            if (returnValue.thisError.RawResponse == null || returnValue.thisError.RawResponse == "")
                                returnValue.thisError.RawResponse = returnValue.thisError.ErrorMessage;

                            // Missing objects are created here so the FAIL flag can always be set
                            // and the final check finds a non-null Result.
                            if (response == null)
                                response = new UpdatePassportResponse();
                            if (response.Result == null)
                                response.Result = new GDSResultStatus();
                            response.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }

                        break;
                }
            }
            catch (WebException webEx)
            {
                // A WebException returns at once and skips the final check. Its message comes from
                // displayError and also fills an empty RawResponse.
                returnValue.thisError.Success = 0;
                returnValue.thisError.ErrorMessage = displayError(webEx);
                if (returnValue.thisError.RawResponse == null || returnValue.thisError.RawResponse == "")
                    returnValue.thisError.RawResponse = returnValue.thisError.ErrorMessage;
                return returnValue;
            }
            catch (Exception exErr)
            {
                // Any other exception, including one raised inside the SOAP client, also returns
                // at once, with GetGeneralUsefulErrorData supplying the message.
                returnValue.thisError.Success = 0;
                returnValue.thisError.ErrorMessage = GetGeneralUsefulErrorData(exErr);
                if (returnValue.thisError.RawResponse == null || returnValue.thisError.RawResponse == "")
                    returnValue.thisError.RawResponse = returnValue.thisError.ErrorMessage;
                return returnValue;
            }

            // Success is 1 only when a response exists, has a Result, and that Result's flag is
            // SUCCESS. A null, a missing Result or any other flag counts as failure.
            if (response != null && response.Result != null &&
                response.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                returnValue.thisError.Success = 1;
            }
            else
            {
                returnValue.thisError.Success = 0;
                // This overwrites any earlier message with the raw response. After a failed
                // OperaCloud post with an empty reply, RawResponse already holds the comms error,
                // so the final message is that same error.
                returnValue.thisError.ErrorMessage = returnValue.thisError.RawResponse;
                if (returnValue.thisError.RawResponse == null || returnValue.thisError.RawResponse == "")
                    returnValue.thisError.RawResponse = returnValue.thisError.ErrorMessage;
            }

            return returnValue;
        }

        /// <summary>
        /// Parses a DeletePassportRequest from a reader the caller supplies, and returns null on
        /// any exception.
        /// </summary>
        public DeletePassportRequest DeletePassportRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer Serializer = new XmlSerializer(typeof(DeletePassportRequest));
                DeletePassportRequest returnValue = (DeletePassportRequest)Serializer.Deserialize(thisReader);
                return returnValue;
            }
            catch (Exception exErr)
            {
                string errorData = GetGeneralUsefulErrorData(exErr);

                return null;
            }
        }

        /// <summary>
        /// Parses a DeletePassportRequest from a string through a reader that resolves no external
        /// references, and returns null on failure.
        /// </summary>
        public DeletePassportRequest DeletePassportRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader msgReader;
                {
                    XmlTextReader localReader;
                    localReader = new XmlTextReader(new StringReader(thisString));
                    localReader.XmlResolver = null;
                    msgReader = localReader;
                }

                XmlSerializer Serializer = new XmlSerializer(typeof(DeletePassportRequest));
                DeletePassportRequest returnValue = (DeletePassportRequest)Serializer.Deserialize(msgReader);
                return returnValue;
            }
            catch (Exception exErr)
            {
                string errorData = GetGeneralUsefulErrorData(exErr);

                return null;
            }
        }

        /// <summary>
        /// Serializes a DeletePassportRequest to trimmed UTF-16 XML, or to an empty string on
        /// failure. DeletePassport logs it as RequestBody.
        /// </summary>
        public string DeletePassportRequestXml(DeletePassportRequest thisAccessOperaRequest)
        {
            MemoryStream stream = null;
            TextWriter writer = null;

            try
            {
                stream = new MemoryStream();
                writer = new StreamWriter(stream, System.Text.Encoding.Unicode);

                XmlSerializer Serializer = new XmlSerializer(typeof(DeletePassportRequest));
                Serializer.Serialize(writer, thisAccessOperaRequest);

                int count = (int)stream.Length;

                byte[] arr = new byte[count];
                stream.Seek(0, SeekOrigin.Begin);

                stream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                if (stream != null) stream.Close();
                if (writer != null) writer.Close();
            }
        }



        /// <summary>
        /// Parses a DeletePassportResponse from a reader the caller supplies, and returns null on
        /// any exception.
        /// </summary>
        public DeletePassportResponse DeletePassportResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer Serializer = new XmlSerializer(typeof(DeletePassportResponse));
                DeletePassportResponse returnValue = (DeletePassportResponse)Serializer.Deserialize(thisReader);
                return returnValue;
            }
            catch (Exception exErr)
            {
                string errorData = GetGeneralUsefulErrorData(exErr);

                return null;
            }
        }

        /// <summary>
        /// Parses a DeletePassportResponse from a string. DeletePassport's OperaCloud branch relies
        /// on its null result to detect a reply it cannot parse.
        /// </summary>
        public DeletePassportResponse DeletePassportResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader msgReader;
                {
                    XmlTextReader localReader;
                    localReader = new XmlTextReader(new StringReader(thisString));
                    localReader.XmlResolver = null;
                    msgReader = localReader;
                }

                XmlSerializer Serializer = new XmlSerializer(typeof(DeletePassportResponse));
                DeletePassportResponse returnValue = (DeletePassportResponse)Serializer.Deserialize(msgReader);
                return returnValue;
            }
            catch (Exception exErr)
            {
                string errorData = GetGeneralUsefulErrorData(exErr);

                return null;
            }
        }


        /// <summary>
        /// Serializes a DeletePassportResponse to trimmed UTF-16 XML. The Opera branch of
        /// DeletePassport logs it as RawResponse.
        /// </summary>
        public string DeletePassportResponseXml(DeletePassportResponse thisAccessOperaResponse)
        {
            MemoryStream stream = null;
            TextWriter writer = null;

            try
            {
                stream = new MemoryStream();
                writer = new StreamWriter(stream, System.Text.Encoding.Unicode);

                XmlSerializer Serializer = new XmlSerializer(typeof(DeletePassportResponse));
                Serializer.Serialize(writer, thisAccessOperaResponse);

                int count = (int)stream.Length;

                byte[] arr = new byte[count];
                stream.Seek(0, SeekOrigin.Begin);

                stream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                if (stream != null) stream.Close();
                if (writer != null) writer.Close();
            }
        }

        /// <summary>
        /// Sends a passport deletion for the guest GuestNoSourceId and reports the outcome on a
        /// clsGeneralResponse. It follows the same two provider branches, logging fields and final
        /// SUCCESS check as UpdatePassport.
        /// </summary>
        public clsGeneralResponse DeletePassport(clsPmsProviderSettings thesePmsProviderSettings, Int32 GuestNoSourceId)
        {
            clsAppBase.pmsProviderIdType pmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string serverAddress = thesePmsProviderSettings.PmsServerAddress;
            string serverDomain = thesePmsProviderSettings.PmsServerDomain;
            string username = thesePmsProviderSettings.PmsUsername;
            string password = thesePmsProviderSettings.PmsPassword;
            string ogUsername = thesePmsProviderSettings.PmsOgUsername;
            string ogPassword = thesePmsProviderSettings.PmsOgPassword;
            string pmsDomain = thesePmsProviderSettings.PmsDomain;
            string chainCode = thesePmsProviderSettings.PmsChainCode;
            string hotelCode = thesePmsProviderSettings.PmsHotelCode;


            string soapAction = "DeletePassport";


            bool removeOuterRequestNode = false;
            string messageTagName = "DeletePassportRequest";
            // This child tag name is passed to BuildFullXmlMessage together with the message tag
            // name when the OperaCloud envelope is built.
            string childTagName = "DocumentId";
            string responseTagName = "DeletePassportResponse";
            string responseMessage = "";
            StringBuilder serverUrl = new StringBuilder(serverAddress + OWSWebServiceSubFolder + thisClassName);

            clsGeneralResponse returnValue = new clsGeneralResponse();
            returnValue.thisError = new clsError();
            returnValue.thisError.ErrorMessage = "";

            DeletePassportRequest request = new DeletePassportRequest();
            DeletePassportResponse response = new DeletePassportResponse();

            try
            {
                // A GuestNoSourceId of 0 or less leaves NameID null, so the request goes out
                // without a guest identifier. A value of 88 is sent as an INTERNAL id "88".
                if (GuestNoSourceId > 0)
                {
                    request.NameID = new UniqueID();
                    request.NameID.type = UniqueIDType.INTERNAL;
                    request.NameID.Value = GuestNoSourceId.ToString();
                }

                OGHeader ogHeader = new OGHeader();

                switch (pmsProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:

                        // The SOAP client path addresses the .asmx endpoint, while the OperaCloud POST
                        // path uses the bare URL.
                        serverUrl.Append(".asmx");

                        EndpointAddress addressOws5 = new EndpointAddress(serverUrl.ToString());

                        // As in UpdatePassport, the Opera branch signs the header with the main
                        // credentials.
                        ogHeader = BuildNameHeader(username, password, pmsDomain);

                        returnValue.thisError.RequestHeader = NameOGHeaderXml(ogHeader);

                        returnValue.thisError.RequestBody = DeletePassportRequestXml(request);

                        returnValue.thisError.RawRequest = GetRequestFromHeaderAndBody(returnValue.thisError.RequestHeader, returnValue.thisError.RequestBody);

                        NameServiceSoapClient operaServiceOws5 = new NameServiceSoapClient(base.GetBinding(serverUrl.ToString()), addressOws5);

                        // Exceptions from the SOAP call reach the catch blocks below, and the
                        // request fields logged above stay on the result.
                        response = operaServiceOws5.DeletePassport(ref ogHeader, request);

                        returnValue.thisError.RawResponse = DeletePassportResponseXml(response);

                        break;
                    case clsAppBase.pmsProviderIdType.OperaCloud:

                        string strSecurity = SecurityHeader(username, password);
                        // On the OperaCloud path, the Og credentials go in the header and the main
                        // credentials go in the envelope.
                        ogHeader = BuildNameHeader(ogUsername, ogPassword, pmsDomain);
                        returnValue.thisError.RequestHeader = NameOGHeaderXml(ogHeader);
                        returnValue.thisError.RequestBody = DeletePassportRequestXml(request);
                        // The envelope is built with messageTagName "DeletePassportRequest" and
                        // the child tag name from above.
                        returnValue.thisError.RawRequest = BuildFullXmlMessage(username, password, returnValue.thisError.RequestHeader, returnValue.thisError.RequestBody, removeOuterRequestNode, messageTagName, childTagName);
                        string mywebUri = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + soapAction;

                        clsInitiatedComms thisComms = base.PostMessage(serverUrl.ToString(), mywebUri, returnValue.thisError.RawRequest);

                        returnValue.thisError.RawResponse = thisComms.Response;
                        // Only a completed post is parsed. Any other RaisedError value takes the
                        // failure branch below.
                        if (thisComms.RaisedError == (int)WebExceptionStatus.Success)
                        {
                            string parserString = returnValue.thisError.RawResponse;
                            parserString = SortXmlResponse(parserString, responseTagName, responseMessage);

                            // SortXmlResponse has already been given "DeletePassportResponse" as
                            // the tag name before this parse.
                            response = DeletePassportResponseFromXml(parserString, "");
                            if (response == null)
                            {
                                returnValue.thisError.Success = 0;
                                returnValue.thisError.ErrorMessage = thisComms.Error;
                                if (returnValue.thisError.RawResponse == null || returnValue.thisError.RawResponse == "")
                                    returnValue.thisError.RawResponse = returnValue.thisError.ErrorMessage;

                                response = new DeletePassportResponse();
                                response.Result = new GDSResultStatus();
                                response.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // A failed post records the comms error, and the raw response falls
                            // back to it if empty, before the FAIL flag is forced.
                            returnValue.thisError.Success = 0;
                            returnValue.thisError.ErrorMessage = thisComms.Error;
                            if (returnValue.thisError.RawResponse == null || returnValue.thisError.RawResponse == "")
                                returnValue.thisError.RawResponse = returnValue.thisError.ErrorMessage;

                            if (response == null)
                                response = new DeletePassportResponse();
                            if (response.Result == null)
                                response.Result = new GDSResultStatus();
                            response.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }

                        break;
                }
            }
            catch (WebException webEx)
            {
                // A WebException returns early with displayError's text, so the final SUCCESS
                // check does not run.
                returnValue.thisError.Success = 0;
                returnValue.thisError.ErrorMessage = displayError(webEx);
                if (returnValue.thisError.RawResponse == null || returnValue.thisError.RawResponse == "")
                    returnValue.thisError.RawResponse = returnValue.thisError.ErrorMessage;
                return returnValue;
            }
            catch (Exception exErr)
            {
                // Any other exception returns early in the same way, with
                // GetGeneralUsefulErrorData's text.
                returnValue.thisError.Success = 0;
                returnValue.thisError.ErrorMessage = GetGeneralUsefulErrorData(exErr);
                if (returnValue.thisError.RawResponse == null || returnValue.thisError.RawResponse == "")
                    returnValue.thisError.RawResponse = returnValue.thisError.ErrorMessage;
                return returnValue;
            }

            // As in UpdatePassport, only a SUCCESS flag sets Success to 1. Otherwise the raw
            // response is copied into ErrorMessage.
            if (response != null && response.Result != null &&
                response.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                returnValue.thisError.Success = 1;
            }
            else
            {
                returnValue.thisError.Success = 0;
                returnValue.thisError.ErrorMessage = returnValue.thisError.RawResponse;
                if (returnValue.thisError.RawResponse == null || returnValue.thisError.RawResponse == "")
                    returnValue.thisError.RawResponse = returnValue.thisError.ErrorMessage;
            }

            return returnValue;
        }




        /// <summary>
        /// Parses a FetchPhoneListRequest from a reader the caller supplies, and returns null on
        /// any exception.
        /// </summary>
        public FetchPhoneListRequest FetchPhoneListRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer Serializer = new XmlSerializer(typeof(FetchPhoneListRequest));
                FetchPhoneListRequest returnValue = (FetchPhoneListRequest)Serializer.Deserialize(thisReader);
                return returnValue;
            }
            catch (Exception exErr)
            {
                string errorData = GetGeneralUsefulErrorData(exErr);

                return null;
            }
        }

        /// <summary>
        /// Parses a FetchPhoneListRequest from a string with external resolution turned off, and
        /// returns null if parsing fails.
        /// </summary>
        public FetchPhoneListRequest FetchPhoneListRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader msgReader;
                {
                    XmlTextReader localReader;
                    localReader = new XmlTextReader(new StringReader(thisString));
                    localReader.XmlResolver = null;
                    msgReader = localReader;
                }

                XmlSerializer Serializer = new XmlSerializer(typeof(FetchPhoneListRequest));
                FetchPhoneListRequest returnValue = (FetchPhoneListRequest)Serializer.Deserialize(msgReader);
                return returnValue;
            }
            catch (Exception exErr)
            {
                string errorData = GetGeneralUsefulErrorData(exErr);

                return null;
            }
        }

        /// <summary>
        /// Serializes a FetchPhoneListRequest to trimmed UTF-16 XML text, and returns an empty
        /// string if serialization throws.
        /// </summary>
        public string FetchPhoneListRequestXml(FetchPhoneListRequest thisAccessOperaRequest)
        {
            MemoryStream stream = null;
            TextWriter writer = null;

            try
            {
                stream = new MemoryStream();
                writer = new StreamWriter(stream, System.Text.Encoding.Unicode);

                XmlSerializer Serializer = new XmlSerializer(typeof(FetchPhoneListRequest));
                Serializer.Serialize(writer, thisAccessOperaRequest);

                int count = (int)stream.Length;

                byte[] arr = new byte[count];
                stream.Seek(0, SeekOrigin.Begin);

                stream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                if (stream != null) stream.Close();
                if (writer != null) writer.Close();
            }
        }



        /// <summary>
        /// Parses a FetchPhoneListResponse from a reader the caller supplies, and returns null on
        /// any exception.
        /// </summary>
        public FetchPhoneListResponse FetchPhoneListResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer Serializer = new XmlSerializer(typeof(FetchPhoneListResponse));
                FetchPhoneListResponse returnValue = (FetchPhoneListResponse)Serializer.Deserialize(thisReader);
                return returnValue;
            }
            catch (Exception exErr)
            {
                string errorData = GetGeneralUsefulErrorData(exErr);

                return null;
            }
        }

        /// <summary>
        /// Parses a FetchPhoneListResponse from a string with a non-resolving reader, and returns
        /// null when the text does not deserialize.
        /// </summary>
        public FetchPhoneListResponse FetchPhoneListResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader msgReader;
                {
                    XmlTextReader localReader;
                    localReader = new XmlTextReader(new StringReader(thisString));
                    localReader.XmlResolver = null;
                    msgReader = localReader;
                }

                XmlSerializer Serializer = new XmlSerializer(typeof(FetchPhoneListResponse));
                FetchPhoneListResponse returnValue = (FetchPhoneListResponse)Serializer.Deserialize(msgReader);
                return returnValue;
            }
            catch (Exception exErr)
            {
                string errorData = GetGeneralUsefulErrorData(exErr);

                return null;
            }
        }


        /// <summary>
        /// Serializes a FetchPhoneListResponse to trimmed UTF-16 XML text. It closes the stream and
        /// writer in every case and returns an empty string on failure.
        /// </summary>
        public string FetchPhoneListResponseXml(FetchPhoneListResponse thisAccessOperaResponse)
        {
            MemoryStream stream = null;
            TextWriter writer = null;

            try
            {
                stream = new MemoryStream();
                writer = new StreamWriter(stream, System.Text.Encoding.Unicode);

                XmlSerializer Serializer = new XmlSerializer(typeof(FetchPhoneListResponse));
                Serializer.Serialize(writer, thisAccessOperaResponse);

                int count = (int)stream.Length;

                byte[] arr = new byte[count];
                stream.Seek(0, SeekOrigin.Begin);

                stream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                if (stream != null) stream.Close();
                if (writer != null) writer.Close();
            }
        }


    }
}
