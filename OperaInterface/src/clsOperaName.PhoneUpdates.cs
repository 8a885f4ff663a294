/*
 * Adds phone operations for guest profiles to clsOperaName. InsertPhone and DeletePhone each build
 * a typed request and send it by one of two routes, chosen by the provider type in the settings.
 * The Opera route uses the generated SOAP client. The OperaCloud route hand-builds an XML
 * envelope, posts it through base.PostMessage and deserializes the reply. Both methods report into
 * one clsGeneralResponse: thisError records the request header, body, raw request, raw response,
 * an error message and a Success flag of 1 or 0. The remaining methods are XmlSerializer helpers
 * that turn delete-phone and guest-card-list messages into strings and back; failures in them give
 * null or an empty string rather than an exception.
 */
namespace OperaInterface
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.ServiceModel;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    public partial class clsOperaName : clsOperaBase
    {
        /// <summary>
        /// Adds a phone number to the guest profile identified by GuestNoSourceId. Any successfully
        /// parsed reply that does not carry the SUCCESS flag, and any exception, is reported
        /// through thisError with Success 0 instead of being thrown. On success, IdList receives
        /// the IDs the server returns.
        /// </summary>
        public PmsAbstract.clsGeneralResponse InsertPhone(AppBase.clsPmsProviderSettings thesePmsProviderSettings, int GuestNoSourceId, PmsAbstract.clsPmsPhone thisPhone)
        {
            // Only the Opera and OperaCloud values match a case below. Any other provider type
            // sends nothing and reaches the final status check with the response object created
            // before the try block.
            AppBase.clsAppBase.pmsProviderIdType proVersion = (AppBase.clsAppBase.pmsProviderIdType) thesePmsProviderSettings.PmsProviderType;
            string theUrl = thesePmsProviderSettings.PmsServerAddress;
            string theDomain = thesePmsProviderSettings.PmsServerDomain;
            string theUsername = thesePmsProviderSettings.PmsUsername;
            string thePassword = thesePmsProviderSettings.PmsPassword;
            string theOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string theOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string theOgDomain = thesePmsProviderSettings.PmsDomain;
            string theChainCode = thesePmsProviderSettings.PmsChainCode;
            string theHotelCode = thesePmsProviderSettings.PmsHotelCode;
            // Primary is tri-state. Only yes and no produce explicit primary flags in the request;
            // unknown leaves them unset.
            PmsAbstract.clsPmsBase.yesUnknownNoType thePrimary = thisPhone.Primary;
            int theDisplaySeq = thisPhone.DisplaySequence;
            string theType = thisPhone.PhoneType;
            string theRole = thisPhone.PhoneRole;
            string theNumber = thisPhone.PhoneNumber;
            // The names below are used only by the OperaCloud route. They tell BuildFullXmlMessage
            // how to wrap the body and tell SortXmlResponse which element to extract from the
            // reply. removeOuterRequestNode is passed as false.
            string responseFunctionName = "InsertPhone";
            bool removeOuterRequestNode = false;
            string requestClassName = "InsertPhoneRequest";
            string requestSubClassName = "NamePhone";
            string responseClassName = "InsertPhoneResponse";
            string responseSubClassName = "";
            // The base URL joins the server address, OWSWebServiceSubFolder and thisClassName. The
            // Opera route appends ".asmx" to it; the OperaCloud route posts to it unchanged.
            StringBuilder webServiceUrl = new StringBuilder(theUrl + OWSWebServiceSubFolder + this.thisClassName);
            PmsAbstract.clsGeneralResponse thisResponse = new PmsAbstract.clsGeneralResponse();
            // thisError is created before the try block so that every exit, including both catch
            // blocks, has an object to record into.
            thisResponse.thisError = new AppBase.clsError();
            thisResponse.thisError.ErrorMessage = "";
            OperaName.InsertPhoneRequest request = new OperaName.InsertPhoneRequest();
            // The response starts as a non-null object, so the later null checks only matter after
            // a deserialization attempt has replaced it.
            OperaName.InsertPhoneResponse response = new OperaName.InsertPhoneResponse();
            try
            {
                // The guest is addressed by an INTERNAL unique ID holding the number as decimal
                // text; for example, GuestNoSourceId 4711 becomes "4711".
                request.NameID = new OperaName.UniqueID();
                request.NameID.type = OperaName.UniqueIDType.INTERNAL;
                request.NameID.Value = GuestNoSourceId.ToString();
                request.NamePhone = new OperaName.NamePhone();
                // A sequence of -1 or lower means the sequence is not sent. For example, 0 is sent
                // with displaySequenceSpecified true, while -1 leaves the flag false, so
                // XmlSerializer omits the element.
                if (theDisplaySeq > -1)
                {
                    request.NamePhone.displaySequenceSpecified = true;
                    request.NamePhone.displaySequence = theDisplaySeq;
                }
                // Both primary and primaryPhone are set together, each with its Specified flag, so
                // the two fields always agree. For unknown, neither Specified flag is set and
                // neither element is serialized.
                switch (thePrimary)
                {
                    case PmsAbstract.clsPmsBase.yesUnknownNoType.no:
                        request.NamePhone.primarySpecified = true;
                        request.NamePhone.primary = false;
                        request.NamePhone.primaryPhoneSpecified = true;
                        request.NamePhone.primaryPhone = false;
                        break;

                    case PmsAbstract.clsPmsBase.yesUnknownNoType.yes:
                        request.NamePhone.primarySpecified = true;
                        request.NamePhone.primary = true;
                        request.NamePhone.primaryPhoneSpecified = true;
                        request.NamePhone.primaryPhone = true;
                        break;
                }
                request.NamePhone.phoneRole = theRole;
                request.NamePhone.phoneType = theType;
                // The phone number itself travels in the Item member of NamePhone.
                request.NamePhone.Item = theNumber;
                OperaName.OGHeader header = new OperaName.OGHeader();
                switch (proVersion)
                {
                    case AppBase.clsAppBase.pmsProviderIdType.Opera:
                        // The Opera route calls the .asmx endpoint through the generated
                        // NameServiceSoapClient, with a binding chosen by GetBinding for this URL.
                        webServiceUrl.Append(".asmx");
                        EndpointAddress serviceEndpoint = new EndpointAddress(webServiceUrl.ToString());
                        // On this route the header carries PmsUsername and PmsPassword together
                        // with PmsDomain.
                        header = this.BuildNameHeader(theUsername, thePassword, theOgDomain);
                        // Header, body and combined request are recorded before the call, so they
                        // stay available for diagnosis even if the call throws.
                        thisResponse.thisError.RequestHeader = this.NameOGHeaderXml(header);
                        thisResponse.thisError.RequestBody = this.InsertPhoneRequestXml(request);
                        thisResponse.thisError.RawRequest = this.GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
                        OperaName.NameServiceSoapClient service = new OperaName.NameServiceSoapClient(this.GetBinding(webServiceUrl.ToString()), serviceEndpoint);
                        // The header is passed by ref, so the service call can replace its
                        // contents.
                        response = service.InsertPhone(ref header, request);
                        // On this route RawResponse is the typed response serialized again, not
                        // the text received from the wire.
                        thisResponse.thisError.RawResponse = this.InsertPhoneResponseXml(response);
                        break;

                    case AppBase.clsAppBase.pmsProviderIdType.OperaCloud:
                    {
                        string theAuthHeader = this.SecurityHeader(theUsername, thePassword);
                        // On the cloud route the header uses the separate Og credentials, while
                        // PmsUsername and PmsPassword are passed to BuildFullXmlMessage for the
                        // envelope.
                        header = this.BuildNameHeader(theOgUsername, theOgPassword, theOgDomain);
                        thisResponse.thisError.RequestHeader = this.NameOGHeaderXml(header);
                        thisResponse.thisError.RequestBody = this.InsertPhoneRequestXml(request);
                        // The full envelope is assembled from credentials, header XML and body
                        // XML, and is kept as RawRequest exactly as it is posted.
                        thisResponse.thisError.RawRequest = this.BuildFullXmlMessage(theUsername, thePassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, requestClassName, requestSubClassName);
                        // The SOAP action is a fixed namespace prefix, then thisClassName, then
                        // ".wsdl#", then the operation name InsertPhone.
                        string SoapActionHeader = "http://webservices.micros.com/ows/5.1/" + this.thisClassName + ".wsdl#" + responseFunctionName;
                        // PostMessage returns the reply text in Response, a nonzero RaisedError on
                        // failure, and a description in Error. The reply text is stored as
                        // RawResponse whatever the outcome.
                        AppBase.clsInitiatedComms writeResponse = base.PostMessage(webServiceUrl.ToString(), SoapActionHeader, thisResponse.thisError.RawRequest);
                        thisResponse.thisError.RawResponse = writeResponse.Response;
                        // RaisedError 0 only means that PostMessage reported no error. The body
                        // still has to parse and carry a SUCCESS flag before the call counts as
                        // successful.
                        if (writeResponse.RaisedError == 0)
                        {
                            string customResponse = thisResponse.thisError.RawResponse;
                            // SortXmlResponse reshapes the raw reply around the
                            // InsertPhoneResponse element, so that the string overload of
                            // InsertPhoneResponseFromXml can deserialize it.
                            customResponse = this.SortXmlResponse(customResponse, responseClassName, responseSubClassName);
                            response = this.InsertPhoneResponseFromXml(customResponse, "");
                            // A null result means the reply could not be deserialized. A FAIL
                            // response is built in its place so that the final check reports
                            // failure; the error text comes from writeResponse.Error.
                            if (response == null)
                            {
                                thisResponse.thisError.Success = 0;
                                thisResponse.thisError.ErrorMessage = writeResponse.Error;
                                if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == ""))
                                {
                                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                                }
                                response = new OperaName.InsertPhoneResponse();
                                response.Result = new OperaName.GDSResultStatus();
                                response.Result.resultStatusFlag = OperaName.ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // Transport failure: the error from PostMessage becomes the message,
                            // and an empty RawResponse is filled with it so the log always shows
                            // something.
                            thisResponse.thisError.Success = 0;
                            thisResponse.thisError.ErrorMessage = writeResponse.Error;
                            if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == ""))
                            {
                                thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                            }
                            // These checks make sure an object with a Result exists to carry the
                            // FAIL flag that the final check reads.
                            if (response == null)
                            {
                                response = new OperaName.InsertPhoneResponse();
                            }
                            if (response.Result == null)
                            {
                                response.Result = new OperaName.GDSResultStatus();
                            }
                            response.Result.resultStatusFlag = OperaName.ResultStatusFlag.FAIL;
                        }
                        break;
                    }
                }
            }
            catch (WebException ex)
            {
                // Network failures return at once with text from displayError. They skip the final
                // status check, so IdList is never filled on this path.
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = base.displayError(ex);
                if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == ""))
                {
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                }
                return thisResponse;
            }
            catch (Exception exception2)
            {
                // Any other exception, such as a deserialization or client error, returns in the
                // same way with text from GetGeneralUsefulErrorData.
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(exception2);
                if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == ""))
                {
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                }
                return thisResponse;
            }
            // Only an explicit SUCCESS flag counts as success; a missing Result or any other flag
            // falls to the failure branch.
            if (((response != null) && (response.Result != null)) && (response.Result.resultStatusFlag == OperaName.ResultStatusFlag.SUCCESS))
            {
                thisResponse.thisError.Success = 1;
                // IDs can be absent even on success. IdList is created only when they are present
                // and is otherwise left as clsGeneralResponse initialises it.
                if (response.Result.IDs != null)
                {
                    // Each IDPair is converted by GetPmsIdFromIDPair and added in reply order; for
                    // example, two pairs give a two-item IdList.
                    int authCount = response.Result.IDs.Count<OperaName.IDPair>();
                    thisResponse.IdList = new List<PmsAbstract.clsPmsId>();
                    for (int i = 0; i < authCount; i++)
                    {
                        OperaName.IDPair thisPair = response.Result.IDs[i];
                        PmsAbstract.clsPmsId newId = GetPmsIdFromIDPair(thisPair);
                        thisResponse.IdList.Add(newId);
                    }
                }
            }
            else
            {
                // On failure the raw response text becomes the error message. On the Opera route
                // that is the serialized typed response; on the cloud route it is the reply as
                // received.
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse;
                if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == ""))
                {
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                }
            }
            return thisResponse;
        }

        /// <summary>
        /// Deserializes a DeletePhoneRequest from an already positioned reader. Any exception is
        /// caught and null is returned, so callers must test for null. thisErrorFile is not read.
        /// </summary>
        public OperaName.DeletePhoneRequest DeletePhoneRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer xml = new XmlSerializer(typeof(OperaName.DeletePhoneRequest));
                OperaName.DeletePhoneRequest thisReadBackData = (OperaName.DeletePhoneRequest) xml.Deserialize(thisReader);
                return thisReadBackData;
            }
            catch (Exception ex)
            {
                string exMessage = base.GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// String overload: wraps the text in an XmlTextReader and returns null on any parse or
        /// type mismatch.
        /// </summary>
        public OperaName.DeletePhoneRequest DeletePhoneRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader reader;
                XmlTextReader tr = new XmlTextReader(new StringReader(thisString));
                // With XmlResolver set to null, the reader does not fetch external resources named
                // in the text, such as a referenced DTD.
                tr.XmlResolver = null;
                reader = tr;
                XmlSerializer xml = new XmlSerializer(typeof(OperaName.DeletePhoneRequest));
                OperaName.DeletePhoneRequest thisReadBackData = (OperaName.DeletePhoneRequest) xml.Deserialize(reader);
                return thisReadBackData;
            }
            catch (Exception ex)
            {
                string exMessage = base.GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// Serializes a DeletePhoneRequest to a string for logging. The XML is written as UTF-16
        /// into a memory stream, read back as bytes and decoded with the same encoding. Any failure
        /// returns an empty string.
        /// </summary>
        public string DeletePhoneRequestXml(OperaName.DeletePhoneRequest thisAccessOperaRequest)
        {
            MemoryStream memory = null;
            TextWriter writer = null;
            try
            {
                memory = new MemoryStream();
                // Encoding.Unicode is UTF-16 little-endian, which matches the UnicodeEncoding used
                // below to decode the bytes.
                writer = new StreamWriter(memory, Encoding.Unicode);
                XmlSerializer xml = new XmlSerializer(typeof(OperaName.DeletePhoneRequest));
                xml.Serialize(writer, thisAccessOperaRequest);
                // The whole buffer is read back in one call from position 0, so count must equal
                // the stream length.
                int count = (int) memory.Length;
                byte[] arr = new byte[count];
                memory.Seek(0L, SeekOrigin.Begin);
                memory.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                // Trim removes any white space the serializer left at either end.
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                // Both the stream and the writer are closed on every path, including the early
                // return in the catch block.
                if (memory != null)
                {
                    memory.Close();
                }
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Reader overload for DeletePhoneResponse; it returns null on any failure.
        /// </summary>
        public OperaName.DeletePhoneResponse DeletePhoneResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer xml = new XmlSerializer(typeof(OperaName.DeletePhoneResponse));
                OperaName.DeletePhoneResponse thisReadBackData = (OperaName.DeletePhoneResponse) xml.Deserialize(thisReader);
                return thisReadBackData;
            }
            catch (Exception ex)
            {
                string exMessage = base.GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// Used by DeletePhone on the cloud route after SortXmlResponse; a null return there
        /// becomes a FAIL result.
        /// </summary>
        public OperaName.DeletePhoneResponse DeletePhoneResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader reader;
                XmlTextReader tr = new XmlTextReader(new StringReader(thisString));
                // External resources are not resolved, as in the other string overloads.
                tr.XmlResolver = null;
                reader = tr;
                XmlSerializer xml = new XmlSerializer(typeof(OperaName.DeletePhoneResponse));
                OperaName.DeletePhoneResponse thisReadBackData = (OperaName.DeletePhoneResponse) xml.Deserialize(reader);
                return thisReadBackData;
            }
            catch (Exception ex)
            {
                string exMessage = base.GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// Produces the RawResponse text for DeletePhone on the Opera route; it returns an empty
        /// string if serialization fails.
        /// </summary>
        public string DeletePhoneResponseXml(OperaName.DeletePhoneResponse thisAccessOperaResponse)
        {
            MemoryStream memory = null;
            TextWriter writer = null;
            try
            {
                memory = new MemoryStream();
                writer = new StreamWriter(memory, Encoding.Unicode);
                XmlSerializer xml = new XmlSerializer(typeof(OperaName.DeletePhoneResponse));
                xml.Serialize(writer, thisAccessOperaResponse);
                int count = (int) memory.Length;
                byte[] arr = new byte[count];
                memory.Seek(0L, SeekOrigin.Begin);
                memory.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                if (memory != null)
                {
                    memory.Close();
                }
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Convenience overload that deletes by the phone's OperaId; only that field of thisPhone
        /// is used.
        /// </summary>
        public PmsAbstract.clsGeneralResponse DeletePhone(AppBase.clsPmsProviderSettings thesePmsProviderSettings, PmsAbstract.clsPmsPhone thisPhone)
        {
            return this.DeletePhone(thesePmsProviderSettings, thisPhone.OperaId);
        }

        /// <summary>
        /// Removes one phone record by its internal ID, using the same two routes and the same
        /// result rules as InsertPhone. No IDs are collected on success.
        /// </summary>
        public PmsAbstract.clsGeneralResponse DeletePhone(AppBase.clsPmsProviderSettings thesePmsProviderSettings, long OperaId)
        {
            AppBase.clsAppBase.pmsProviderIdType proVersion = (AppBase.clsAppBase.pmsProviderIdType) thesePmsProviderSettings.PmsProviderType;
            string theUrl = thesePmsProviderSettings.PmsServerAddress;
            string theDomain = thesePmsProviderSettings.PmsServerDomain;
            string theUsername = thesePmsProviderSettings.PmsUsername;
            string thePassword = thesePmsProviderSettings.PmsPassword;
            string theOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string theOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string theOgDomain = thesePmsProviderSettings.PmsDomain;
            string theChainCode = thesePmsProviderSettings.PmsChainCode;
            string theHotelCode = thesePmsProviderSettings.PmsHotelCode;
            string responseFunctionName = "DeletePhone";
            bool removeOuterRequestNode = false;
            string requestClassName = "DeletePhoneRequest";
            // "PhoneID" is the subelement name passed to BuildFullXmlMessage for the cloud
            // envelope.
            string requestSubClassName = "PhoneID";
            string responseClassName = "DeletePhoneResponse";
            string responseSubClassName = "";
            StringBuilder webServiceUrl = new StringBuilder(theUrl + OWSWebServiceSubFolder + this.thisClassName);
            PmsAbstract.clsGeneralResponse thisResponse = new PmsAbstract.clsGeneralResponse();
            thisResponse.thisError = new AppBase.clsError();
            thisResponse.thisError.ErrorMessage = "";
            OperaName.DeletePhoneRequest request = new OperaName.DeletePhoneRequest();
            OperaName.DeletePhoneResponse response = new OperaName.DeletePhoneResponse();
            try
            {
                // An OperaId of 0 or below leaves PhoneID null, so the request goes out without a
                // phone ID. For example, OperaId 987 is sent as the INTERNAL ID "987".
                if (OperaId > 0L)
                {
                    request.PhoneID = new OperaName.UniqueID();
                    request.PhoneID.type = OperaName.UniqueIDType.INTERNAL;
                    request.PhoneID.Value = OperaId.ToString();
                }
                OperaName.OGHeader header = new OperaName.OGHeader();
                switch (proVersion)
                {
                    case AppBase.clsAppBase.pmsProviderIdType.Opera:
                        // Opera route: the .asmx endpoint with the generated client, as in
                        // InsertPhone.
                        webServiceUrl.Append(".asmx");
                        EndpointAddress serviceEndpoint = new EndpointAddress(webServiceUrl.ToString());
                        header = this.BuildNameHeader(theUsername, thePassword, theOgDomain);
                        thisResponse.thisError.RequestHeader = this.NameOGHeaderXml(header);
                        thisResponse.thisError.RequestBody = this.DeletePhoneRequestXml(request);
                        thisResponse.thisError.RawRequest = this.GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
                        OperaName.NameServiceSoapClient service = new OperaName.NameServiceSoapClient(this.GetBinding(webServiceUrl.ToString()), serviceEndpoint);
                        // The header is passed by ref to DeletePhone on the client; the typed
                        // response is then serialized to form RawResponse.
                        response = service.DeletePhone(ref header, request);
                        thisResponse.thisError.RawResponse = this.DeletePhoneResponseXml(response);
                        break;

                    case AppBase.clsAppBase.pmsProviderIdType.OperaCloud:
                    {
                        string theAuthHeader = this.SecurityHeader(theUsername, thePassword);
                        // The cloud route uses the Og credentials in the header and the plain
                        // credentials in the envelope.
                        header = this.BuildNameHeader(theOgUsername, theOgPassword, theOgDomain);
                        thisResponse.thisError.RequestHeader = this.NameOGHeaderXml(header);
                        thisResponse.thisError.RequestBody = this.DeletePhoneRequestXml(request);
                        thisResponse.thisError.RawRequest = this.BuildFullXmlMessage(theUsername, thePassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, requestClassName, requestSubClassName);
                        // The SOAP action ends in "#DeletePhone" so that the server dispatches the
                        // request to the delete operation.
                        string SoapActionHeader = "http://webservices.micros.com/ows/5.1/" + this.thisClassName + ".wsdl#" + responseFunctionName;
                        AppBase.clsInitiatedComms writeResponse = base.PostMessage(webServiceUrl.ToString(), SoapActionHeader, thisResponse.thisError.RawRequest);
                        thisResponse.thisError.RawResponse = writeResponse.Response;
                        if (writeResponse.RaisedError == 0)
                        {
                            string customResponse = thisResponse.thisError.RawResponse;
                            // The reply is reshaped around the DeletePhoneResponse element before
                            // it is deserialized.
                            customResponse = this.SortXmlResponse(customResponse, responseClassName, responseSubClassName);
                            response = this.DeletePhoneResponseFromXml(customResponse, "");
                            // A reply that cannot be parsed becomes a FAIL result carrying the
                            // PostMessage error text.
                            if (response == null)
                            {
                                thisResponse.thisError.Success = 0;
                                thisResponse.thisError.ErrorMessage = writeResponse.Error;
                                if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == ""))
                                {
                                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                                }
                                response = new OperaName.DeletePhoneResponse();
                                response.Result = new OperaName.GDSResultStatus();
                                response.Result.resultStatusFlag = OperaName.ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // On transport failure, Result is made non-null and set to FAIL so
                            // that the final check reports failure.
                            thisResponse.thisError.Success = 0;
                            thisResponse.thisError.ErrorMessage = writeResponse.Error;
                            if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == ""))
                            {
                                thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                            }
                            if (response == null)
                            {
                                response = new OperaName.DeletePhoneResponse();
                            }
                            if (response.Result == null)
                            {
                                response.Result = new OperaName.GDSResultStatus();
                            }
                            response.Result.resultStatusFlag = OperaName.ResultStatusFlag.FAIL;
                        }
                        break;
                    }
                }
            }
            catch (WebException ex)
            {
                // Network exceptions return immediately with displayError text and skip the status
                // check.
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = base.displayError(ex);
                if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == ""))
                {
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                }
                return thisResponse;
            }
            catch (Exception exception2)
            {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(exception2);
                if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == ""))
                {
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                }
                return thisResponse;
            }
            // Success requires a Result whose flag is SUCCESS; only Success is set, and IdList is
            // left untouched.
            if (((response != null) && (response.Result != null)) && (response.Result.resultStatusFlag == OperaName.ResultStatusFlag.SUCCESS))
            {
                thisResponse.thisError.Success = 1;
            }
            else
            {
                thisResponse.thisError.Success = 0;
                // On failure the raw reply doubles as the error message.
                thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse;
                if ((thisResponse.thisError.RawResponse == null) || (thisResponse.thisError.RawResponse == ""))
                {
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                }
            }
            return thisResponse;
        }

        /// <summary>
        /// Guest card list helpers follow the same XmlSerializer pattern; this reader overload
        /// returns null on any failure.
        /// </summary>
        public OperaName.FetchGuestCardListRequest FetchGuestCardListRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer xml = new XmlSerializer(typeof(OperaName.FetchGuestCardListRequest));
                OperaName.FetchGuestCardListRequest thisReadBackData = (OperaName.FetchGuestCardListRequest) xml.Deserialize(thisReader);
                return thisReadBackData;
            }
            catch (Exception ex)
            {
                string exMessage = base.GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// Parses a FetchGuestCardListRequest from text without resolving external resources; it
        /// returns null on failure.
        /// </summary>
        public OperaName.FetchGuestCardListRequest FetchGuestCardListRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader reader;
                XmlTextReader tr = new XmlTextReader(new StringReader(thisString));
                tr.XmlResolver = null;
                reader = tr;
                XmlSerializer xml = new XmlSerializer(typeof(OperaName.FetchGuestCardListRequest));
                OperaName.FetchGuestCardListRequest thisReadBackData = (OperaName.FetchGuestCardListRequest) xml.Deserialize(reader);
                return thisReadBackData;
            }
            catch (Exception ex)
            {
                string exMessage = base.GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// Serializes a FetchGuestCardListRequest as UTF-16 text and trims it; it returns an empty
        /// string on failure.
        /// </summary>
        public string FetchGuestCardListRequestXml(OperaName.FetchGuestCardListRequest thisAccessOperaRequest)
        {
            MemoryStream memory = null;
            TextWriter writer = null;
            try
            {
                memory = new MemoryStream();
                writer = new StreamWriter(memory, Encoding.Unicode);
                XmlSerializer xml = new XmlSerializer(typeof(OperaName.FetchGuestCardListRequest));
                xml.Serialize(writer, thisAccessOperaRequest);
                int count = (int) memory.Length;
                byte[] arr = new byte[count];
                memory.Seek(0L, SeekOrigin.Begin);
                memory.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                if (memory != null)
                {
                    memory.Close();
                }
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Reads a FetchGuestCardListResponse from a reader; any exception gives null.
        /// </summary>
        public OperaName.FetchGuestCardListResponse FetchGuestCardListResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer xml = new XmlSerializer(typeof(OperaName.FetchGuestCardListResponse));
                OperaName.FetchGuestCardListResponse thisReadBackData = (OperaName.FetchGuestCardListResponse) xml.Deserialize(thisReader);
                return thisReadBackData;
            }
            catch (Exception ex)
            {
                string exMessage = base.GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// String overload for FetchGuestCardListResponse; XmlResolver is cleared before
        /// deserializing, and failure returns null.
        /// </summary>
        public OperaName.FetchGuestCardListResponse FetchGuestCardListResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader reader;
                XmlTextReader tr = new XmlTextReader(new StringReader(thisString));
                tr.XmlResolver = null;
                reader = tr;
                XmlSerializer xml = new XmlSerializer(typeof(OperaName.FetchGuestCardListResponse));
                OperaName.FetchGuestCardListResponse thisReadBackData = (OperaName.FetchGuestCardListResponse) xml.Deserialize(reader);
                return thisReadBackData;
            }
            catch (Exception ex)
            {
                string exMessage = base.GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// Serializes a FetchGuestCardListResponse the same way as the other Xml helpers, closing
        /// the stream and writer in finally.
        /// </summary>
        public string FetchGuestCardListResponseXml(OperaName.FetchGuestCardListResponse thisAccessOperaResponse)
        {
            MemoryStream memory = null;
            TextWriter writer = null;
            try
            {
                memory = new MemoryStream();
                writer = new StreamWriter(memory, Encoding.Unicode);
                XmlSerializer xml = new XmlSerializer(typeof(OperaName.FetchGuestCardListResponse));
                xml.Serialize(writer, thisAccessOperaResponse);
                int count = (int) memory.Length;
                byte[] arr = new byte[count];
                memory.Seek(0L, SeekOrigin.Begin);
                memory.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                if (memory != null)
                {
                    memory.Close();
                }
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }
    }
}
