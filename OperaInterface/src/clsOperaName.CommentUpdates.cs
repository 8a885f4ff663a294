/*
 * Sends comment inserts and updates to a property management web service and converts the comment
 * request and response objects to and from XML text. InsertComment and UpdateComment copy a
 * clsPmsComment into a generated SOAP request. They then send it either through the generated
 * NameServiceSoapClient (provider type Opera) or as a hand-built SOAP envelope posted over HTTP
 * (provider type OperaCloud). Both record the request header, body and raw request and response
 * text on the returned clsError, so a failed call still leaves something to inspect. Success is
 * set to 1 only when the parsed response carries a SUCCESS result flag. The XML helpers are used
 * by these methods for logging and for parsing the posted reply.
 */
namespace OperaInterface 
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Text;
    using System.ServiceModel.Channels;
    using OperaInterface.OperaName;
	using PmsAbstract;
    using AppBase;

    public partial class clsOperaName : clsOperaBase
    {
        #region Comment

        /// <summary>
        /// Updates an existing comment and reports the outcome as a clsGeneralResponse whose
        /// thisError.Success is 1 or 0. Exceptions are caught and turned into a failure response,
        /// so callers get a result object rather than an exception.
        /// </summary>
        public clsGeneralResponse UpdateComment(clsPmsProviderSettings thesePmsProviderSettings, clsPmsComment thisComment)
        {
            // The provider type chooses the transport in the switch further down; any value other
            // than Opera or OperaCloud sends nothing.
            clsAppBase.pmsProviderIdType providerType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string pmsServerAddress = thesePmsProviderSettings.PmsServerAddress;
            string pmsServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string pmsUsername = thesePmsProviderSettings.PmsUsername;
            string pmsPassword = thesePmsProviderSettings.PmsPassword;
            string pmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string pmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string pmsDomain = thesePmsProviderSettings.PmsDomain;
            string pmsChainCode = thesePmsProviderSettings.PmsChainCode;
            string pmsHotelCode = thesePmsProviderSettings.PmsHotelCode;


            // The Opera id names the comment to change, but it is only sent when it is greater
            // than zero.
            long operaId = thisComment.OperaId;
            
            string externalId = thisComment.ExternalId;
            
            string commentId = thisComment.CommentId;
            string commentOriginatorCode = thisComment.CommentOriginatorCode;
            string commentTitle = thisComment.CommentTitle;
            string commentType = thisComment.CommentType;
            // The comment's integer flags are cast to the tri-state enum; a number outside the
            // enum still casts and later falls into the switch's default branch.
            clsPmsBase.yesUnknownNoType globalYN = (clsPmsBase.yesUnknownNoType)thisComment.GlobalYN;
            clsPmsBase.yesUnknownNoType internalYN = (clsPmsBase.yesUnknownNoType)thisComment.InternalYN;
            String commentItems = thisComment.CommentItems;

            // Operation name appended after '#' to form the SOAP action in the OperaCloud branch.
            string requestString = @"UpdateComment";

            // These five values are only read in the OperaCloud branch, where they tell
            // BuildFullXmlMessage how to wrap the body and tell SortXmlResponse which element to
            // cut out of the reply.
            bool removeOuterRequestNode = false;
            string soapRequestStart = @"UpdateCommentRequest";
            string secondOuterMostRequestNode = @"Comment";
            string soapLookFor = @"UpdateCommentResponse";
            string soapSkipTo = @"";

            // Base address plus web service subfolder plus class name; the Opera branch appends
            // ".asmx" to it, while the OperaCloud branch posts to it without an extension.
            System.Text.StringBuilder serviceAddress = new StringBuilder(pmsServerAddress + OWSWebServiceSubFolder + thisClassName);

            // ErrorMessage starts as an empty string, so on success callers see "" rather than
            // null.
            clsGeneralResponse thisResponse = new clsGeneralResponse();
            thisResponse.thisError = new clsError();
            thisResponse.thisError.ErrorMessage = "";
            UpdateCommentRequest thisUpdateCommentRequest = new UpdateCommentRequest();
            // The response starts out non-null with no Result. If no branch replaces it, as with
            // an unhandled provider type, the final check finds no Result and reports Success 0.
            UpdateCommentResponse thisUpdateCommentResponse = new UpdateCommentResponse();
            try
            {
                thisUpdateCommentRequest.Comment = new Comment();

                // With XmlSerializer, operaId is only written when operaIdSpecified is true, so
                // leaving the flag false for zero or negative ids omits the element entirely.
                if (operaId > 0)
                {
                    thisUpdateCommentRequest.Comment.operaIdSpecified = true;
                    thisUpdateCommentRequest.Comment.operaId = operaId;
                }
                thisUpdateCommentRequest.Comment.externalId = externalId;
                thisUpdateCommentRequest.Comment.commentTitle = commentTitle;
                thisUpdateCommentRequest.Comment.commentType = commentType;
                thisUpdateCommentRequest.Comment.Item = new TextElement();
                thisUpdateCommentRequest.Comment.Item = commentItems;

                // Maps the tri-state to the strings the service expects: yes gives "Yes" and no
                // gives "No". Unknown or any unmapped value leaves internalYn null, so the
                // attribute is left out of the request.
                switch (internalYN)
                {
                    case clsPmsBase.yesUnknownNoType.unknown:
                        //Unkown
                        break;
                    case clsPmsBase.yesUnknownNoType.no:
                        thisUpdateCommentRequest.Comment.internalYn = "No";
                        break;
                    case clsPmsBase.yesUnknownNoType.yes:
                        thisUpdateCommentRequest.Comment.internalYn = "Yes";
                        break;
                    default:
                        //Unknown
                        break;
                }
                // Same mapping as internalYn: yes gives "Yes", no gives "No", and anything else
                // leaves globalYn unset so it is not sent.
                switch (globalYN)
                {
                    case clsPmsBase.yesUnknownNoType.unknown:
                        //Unkown
                        break;
                    case clsPmsBase.yesUnknownNoType.no:
                        thisUpdateCommentRequest.Comment.globalYn = "No";
                        break;
                    case clsPmsBase.yesUnknownNoType.yes:
                        thisUpdateCommentRequest.Comment.globalYn = "Yes";
                        break;
                    default:
                        //Unknown
                        break;
                }

                // Placeholder header; each handled branch replaces it with one built from the
                // settings' credentials.
                OGHeader thisHeader = new OGHeader();
                switch (providerType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        //OWS
                        serviceAddress.Append(".asmx");
                        // Opera branch: a WCF client is pointed at the .asmx endpoint and the
                        // service call is made through the generated proxy.
                        System.ServiceModel.EndpointAddress service_url_ows = new System.ServiceModel.EndpointAddress(serviceAddress.ToString());
                        thisHeader = BuildNameHeader(pmsUsername, pmsPassword, pmsDomain);
                        // Header, body and combined request text are captured before the network
                        // call. The catch blocks only fill RawResponse when it is empty, so these
                        // diagnostics survive a thrown call.
                        thisResponse.thisError.RequestHeader = NameOGHeaderXml(thisHeader);
                        thisResponse.thisError.RequestBody = UpdateCommentRequestXml(thisUpdateCommentRequest);
                        thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
                        // GetBinding receives the full address, so the binding it returns can
                        // depend on that address.
                        Binding bindingUpdateComment_ows = GetBinding(serviceAddress.ToString());
                        OperaInterface.OperaName.NameServiceSoapClient operaOdtUpdateComment_ows = new OperaName.NameServiceSoapClient(bindingUpdateComment_ows, service_url_ows);
                        // The header is passed by ref, so after this call thisHeader holds
                        // whatever header the service returned.
                        thisUpdateCommentResponse = operaOdtUpdateComment_ows.UpdateComment(ref thisHeader, thisUpdateCommentRequest);
                        // RawResponse here is the response object serialized back to XML, not the
                        // literal text received on the wire.
                        thisResponse.thisError.RawResponse = UpdateCommentResponseXml(thisUpdateCommentResponse);
                        break;
                    // OperaCloud branch: the SOAP envelope is built as a string and posted
                    // directly, and the reply is parsed by hand.
                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        //ows
                        string securityHeader = SecurityHeader(pmsUsername, pmsPassword);
                        // The inner header uses the Og credentials, while the outer message built
                        // two lines below is given pmsUsername and pmsPassword.
                        thisHeader = BuildNameHeader(pmsOgUsername, pmsOgPassword, pmsDomain);
                        thisResponse.thisError.RequestHeader = NameOGHeaderXml(thisHeader);
                        thisResponse.thisError.RequestBody = UpdateCommentRequestXml(thisUpdateCommentRequest);
                        // BuildFullXmlMessage receives the header and body XML plus the wrapping
                        // flags. Here it is told not to remove the outer request node and that
                        // UpdateCommentRequest and Comment are the two outermost request elements.
                        thisResponse.thisError.RawRequest = BuildFullXmlMessage(pmsUsername, pmsPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, soapRequestStart, secondOuterMostRequestNode);
                        // The SOAP action is the service namespace followed by the class name,
                        // ".wsdl#" and the operation name. For this method the action ends in
                        // "#UpdateComment".
                        string wsdlAction_ows = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + requestString;
                        // PostMessage returns the reply text, an error text and a RaisedError
                        // value; only a RaisedError of 0 is treated as a usable reply.
                        clsInitiatedComms thisComms_ows = PostMessage(serviceAddress.ToString(), wsdlAction_ows, thisResponse.thisError.RawRequest);

                        // The wire text is stored before parsing, so it is kept even when parsing
                        // fails.
                        thisResponse.thisError.RawResponse = thisComms_ows.Response;

                        if (thisComms_ows.RaisedError == 0)
                        {
                            string tempResponse1_ows = thisResponse.thisError.RawResponse;
                            // SortXmlResponse is given "UpdateCommentResponse" as the element to
                            // look for and an empty skip-to value, and its result replaces the
                            // text to be deserialized.
                            tempResponse1_ows = SortXmlResponse(tempResponse1_ows, soapLookFor, soapSkipTo);
                            thisUpdateCommentResponse = UpdateCommentResponseFromXml(tempResponse1_ows, "");
                            // A null parse result is treated as a failure: the error text comes
                            // from the comms object, an empty RawResponse is filled from it, and a
                            // FAIL result is created so the final check reports Success 0.
                            if (thisUpdateCommentResponse == null)
                            {
                                thisResponse.thisError.Success = 0;
                                thisResponse.thisError.ErrorMessage = thisComms_ows.Error;
                                if ((thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == ""))
                                {
                                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                                }
                                thisUpdateCommentResponse = new UpdateCommentResponse();
                                thisUpdateCommentResponse.Result = new GDSResultStatus();
                                thisUpdateCommentResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // Transport error branch: the same error recording as a parse failure,
                            // followed by forcing the result flag to FAIL.
                            thisResponse.thisError.Success = 0;
                            thisResponse.thisError.ErrorMessage = thisComms_ows.Error;
                            if ((thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == ""))
                            {
                                thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                            }
                            if (thisUpdateCommentResponse == null)
                            {
                                thisUpdateCommentResponse = new UpdateCommentResponse();
                            }
                            // A Result is created when missing so the FAIL flag can be set on it
                            // below.
                            if (thisUpdateCommentResponse.Result == null)
                            {
                                thisUpdateCommentResponse.Result = new GDSResultStatus();
                            }
                            thisUpdateCommentResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }
                        break;
                    // Unhandled provider types send nothing; the untouched response has no Result,
                    // so the final check yields Success 0.
                    default:
                        break;
                }
            }
            catch (System.Net.WebException webEx)
            {
                thisResponse.thisError.Success = 0;
                // displayError builds the message for web exceptions. The early return skips the
                // final result check, and RawResponse falls back to the message only when nothing
                // was received.
                thisResponse.thisError.ErrorMessage = displayError(webEx);
                if ((thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == ""))
                {
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                }
                return thisResponse;
            }
            catch (Exception ex)
            {
                thisResponse.thisError.Success = 0;
                // Any other exception, including ones thrown by the generated client, is reported
                // through GetGeneralUsefulErrorData and returned in the same way.
                thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                if ((thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == ""))
                {
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                }
                return thisResponse;
            }
            // Only an explicit SUCCESS flag counts as success; a missing response, a missing
            // Result or any other flag gives Success 0. On failure the raw reply text is copied
            // into ErrorMessage so the service's own error reaches the caller.
            if ((thisUpdateCommentResponse != null && thisUpdateCommentResponse.Result != null && thisUpdateCommentResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS))
            {
                thisResponse.thisError.Success = 1;
            }
            else
            {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse;
                if ((thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == ""))
                {
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                }
            }
            return thisResponse;
        }

        /// <summary>
        /// Deserializes an InsertCommentRequest from a reader the caller supplies. Any exception is
        /// caught and null is returned, so callers must treat null as a parse failure.
        /// </summary>
        public InsertCommentRequest InsertCommentRequestFromXml(System.Xml.XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                System.Xml.Serialization.XmlSerializer serializerInHIn = new System.Xml.Serialization.XmlSerializer(typeof(InsertCommentRequest));
                InsertCommentRequest thisInHIn = (InsertCommentRequest)serializerInHIn.Deserialize(thisReader);
                return thisInHIn;
            }
            catch (Exception ex)
            {
                // The error text is built but not returned; the only sign of failure to the caller
                // is the null result.
                string thisString = GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// String overload: wraps the text in an XmlTextReader and deserializes it. It returns null
        /// when the text is not a valid InsertCommentRequest document.
        /// </summary>
        public InsertCommentRequest InsertCommentRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                System.Xml.XmlReader thisReader;
                System.Xml.XmlTextReader thisTextReader = new System.Xml.XmlTextReader(new System.IO.StringReader(thisString));
                // Setting XmlResolver to null stops the reader from resolving external resources
                // that the document refers to.
                thisTextReader.XmlResolver = null;
                thisReader = thisTextReader;
                System.Xml.Serialization.XmlSerializer serializerInHIn = new System.Xml.Serialization.XmlSerializer(typeof(InsertCommentRequest));
                InsertCommentRequest thisInHIn = (InsertCommentRequest)serializerInHIn.Deserialize(thisReader);
                return thisInHIn;
            }
            catch (Exception ex)
            {
                string aString = GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// Serializes an InsertCommentRequest to a string. It returns an empty string instead of
        /// throwing if serialization fails.
        /// </summary>
        public string InsertCommentRequestXml(InsertCommentRequest thisAccessOperaRequest)
        {
            System.IO.MemoryStream memoryStreamTempMainIn = null;
            System.IO.TextWriter memoryTextWriterTempMainIn = null;
            try
            {
                memoryStreamTempMainIn = new System.IO.MemoryStream();
                // The writer encodes UTF-16, matching the UnicodeEncoding used to decode the bytes
                // below.
                memoryTextWriterTempMainIn = new System.IO.StreamWriter(memoryStreamTempMainIn, System.Text.Encoding.Unicode);
                System.Xml.Serialization.XmlSerializer serializerTempMainIn = new System.Xml.Serialization.XmlSerializer(typeof(InsertCommentRequest));
                serializerTempMainIn.Serialize(memoryTextWriterTempMainIn, thisAccessOperaRequest);
                // The whole stream is copied into a byte array from position zero; the cast to int
                // limits this to streams shorter than int.MaxValue bytes.
                int count = (int)memoryStreamTempMainIn.Length;
                byte[] arr = new byte[count];
                memoryStreamTempMainIn.Seek(0, System.IO.SeekOrigin.Begin);
                memoryStreamTempMainIn.Read(arr, 0, count);
                System.Text.UnicodeEncoding utf = new System.Text.UnicodeEncoding();
                // The bytes are decoded as UTF-16 and trimmed of leading and trailing white space.
                return utf.GetString(arr).Trim();
            }
            catch (Exception ex)
            {
                string aString = GetGeneralUsefulErrorData(ex);
                return string.Empty;
            }
            finally
            {
                if (memoryStreamTempMainIn != null) memoryStreamTempMainIn.Close();
                if (memoryTextWriterTempMainIn != null) memoryTextWriterTempMainIn.Close();
            }
        }
        
        /// <summary>
        /// Reader overload for InsertCommentResponse; it returns null when deserialization throws.
        /// </summary>
        public InsertCommentResponse InsertCommentResponseFromXml(System.Xml.XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                System.Xml.Serialization.XmlSerializer serializerOutHIn = new System.Xml.Serialization.XmlSerializer(typeof(InsertCommentResponse));
                InsertCommentResponse thisOutHIn = (InsertCommentResponse)serializerOutHIn.Deserialize(thisReader);
                return thisOutHIn;
            }
            catch (Exception ex)
            {
                string thisString = GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// Parses a posted reply into an InsertCommentResponse. InsertComment relies on the null
        /// return to detect an unparseable reply and replace it with a FAIL result.
        /// </summary>
        public InsertCommentResponse InsertCommentResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                System.Xml.XmlReader thisReader;
                System.Xml.XmlTextReader thisTextReader = new System.Xml.XmlTextReader(new System.IO.StringReader(thisString));
                // External resources referenced by the reply are not resolved because the resolver
                // is null.
                thisTextReader.XmlResolver = null;
                thisReader = thisTextReader;
                System.Xml.Serialization.XmlSerializer serializerOutHIn = new System.Xml.Serialization.XmlSerializer(typeof(InsertCommentResponse));
                InsertCommentResponse thisOutHIn = (InsertCommentResponse)serializerOutHIn.Deserialize(thisReader);
                return thisOutHIn;
            }
            catch (Exception ex)
            {
                string aString = GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// Serializes an InsertCommentResponse to UTF-16 text; the bare catch returns an empty
        /// string on any failure.
        /// </summary>
        public string InsertCommentResponseXml(InsertCommentResponse thisAccessOperaResponse)
        {
            System.IO.MemoryStream memoryStreamTempMainOut = null;
            System.IO.TextWriter memoryTextWriterTempMainOut = null;
            try
            {
                memoryStreamTempMainOut = new System.IO.MemoryStream();
                memoryTextWriterTempMainOut = new System.IO.StreamWriter(memoryStreamTempMainOut, System.Text.Encoding.Unicode);
                System.Xml.Serialization.XmlSerializer serializerTempMainOut = new System.Xml.Serialization.XmlSerializer(typeof(InsertCommentResponse));
                serializerTempMainOut.Serialize(memoryTextWriterTempMainOut, thisAccessOperaResponse);
                int count = (int)memoryStreamTempMainOut.Length;
                byte[] arr = new byte[count];
                memoryStreamTempMainOut.Seek(0, System.IO.SeekOrigin.Begin);
                memoryStreamTempMainOut.Read(arr, 0, count);
                System.Text.UnicodeEncoding utf = new System.Text.UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                if (memoryStreamTempMainOut != null) memoryStreamTempMainOut.Close();
                if (memoryTextWriterTempMainOut != null) memoryTextWriterTempMainOut.Close();
            }
        }
        
        /// <summary>
        /// Adds a comment to the guest identified by GuestNoSourceId. The flow matches
        /// UpdateComment, and on success the ids returned by the service are also copied into
        /// IdList.
        /// </summary>
        public clsGeneralResponse InsertComment(clsPmsProviderSettings thesePmsProviderSettings, int GuestNoSourceId, clsPmsComment thisComment)
        {
            clsAppBase.pmsProviderIdType providerType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string pmsServerAddress = thesePmsProviderSettings.PmsServerAddress;
            string pmsServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string pmsUsername = thesePmsProviderSettings.PmsUsername;
            string pmsPassword = thesePmsProviderSettings.PmsPassword;
            string pmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string pmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string pmsDomain = thesePmsProviderSettings.PmsDomain;
            string pmsChainCode = thesePmsProviderSettings.PmsChainCode;
            string pmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
            
            // Unlike UpdateComment, the comment's OperaId is not read here; the new comment is
            // tied to the guest through NameID instead.
            string externalId = thisComment.ExternalId;
            
            string commentId = thisComment.CommentId;
            
            string commentOriginatorCode = thisComment.CommentOriginatorCode;
            string commentTitle = thisComment.CommentTitle;
            string commentType = thisComment.CommentType;
            clsPmsBase.yesUnknownNoType globalYN = (clsPmsBase.yesUnknownNoType)thisComment.GlobalYN;
            clsPmsBase.yesUnknownNoType internalYN = (clsPmsBase.yesUnknownNoType)thisComment.InternalYN;
            String commentItems = thisComment.CommentItems;

            // Operation name that the OperaCloud branch appends to the SOAP action.
            string requestString = @"InsertComment";

            // These values steer BuildFullXmlMessage and SortXmlResponse in the OperaCloud branch,
            // naming InsertCommentRequest and InsertCommentResponse as the elements to wrap and
            // find.
            bool removeOuterRequestNode = false;
            string soapRequestStart = @"InsertCommentRequest";
            string secondOuterMostRequestNode = @"Comment";
            string soapLookFor = @"InsertCommentResponse";
            string soapSkipTo = @"";

            System.Text.StringBuilder serviceAddress = new StringBuilder(pmsServerAddress + OWSWebServiceSubFolder + thisClassName);

            clsGeneralResponse thisResponse = new clsGeneralResponse();
            thisResponse.thisError = new clsError();
            thisResponse.thisError.ErrorMessage = "";
            InsertCommentRequest thisInsertCommentRequest = new InsertCommentRequest();
            // A non-null starting response means an unhandled provider type reaches the final
            // check with a null Result and reports Success 0.
            InsertCommentResponse thisInsertCommentResponse = new InsertCommentResponse();
            try
            {
                // The guest is addressed by an INTERNAL-type unique id whose value is the decimal
                // text of GuestNoSourceId; for example, 12345 is sent as "12345".
                thisInsertCommentRequest.NameID = new UniqueID();
                thisInsertCommentRequest.NameID.type = UniqueIDType.INTERNAL;
                thisInsertCommentRequest.NameID.Value = GuestNoSourceId.ToString();
                thisInsertCommentRequest.Comment = new Comment();
                thisInsertCommentRequest.Comment.externalId = externalId;
                thisInsertCommentRequest.Comment.commentTitle = commentTitle;
                thisInsertCommentRequest.Comment.commentType = commentType;
                // The comment text goes into a single TextElement inside a one-element array.
                // ItemElementName is set to Text so XmlSerializer knows which choice element name
                // to write for Item.
                TextElement commentItem = new TextElement();
                commentItem.Value = commentItems;
                thisInsertCommentRequest.Comment.Item = new TextElement[1] { commentItem };
                thisInsertCommentRequest.Comment.ItemElementName = ItemChoiceType.Text;
                // Yes and no become "Yes" and "No"; unknown and unmapped values leave internalYn
                // null so it is not sent.
                switch (internalYN)
                {
                    case clsPmsBase.yesUnknownNoType.unknown:
                        //Unkown
                        break;
                    case clsPmsBase.yesUnknownNoType.no:
                        thisInsertCommentRequest.Comment.internalYn = "No";
                        break;
                    case clsPmsBase.yesUnknownNoType.yes:
                        thisInsertCommentRequest.Comment.internalYn = "Yes";
                        break;
                    default:
                        //Unknown
                        break;
                }
                // Same tri-state mapping for globalYn, which is left unset for unknown values.
                switch (globalYN)
                {
                    case clsPmsBase.yesUnknownNoType.unknown:
                        //Unkown
                        break;
                    case clsPmsBase.yesUnknownNoType.no:
                        thisInsertCommentRequest.Comment.globalYn = "No";
                        break;
                    case clsPmsBase.yesUnknownNoType.yes:
                        thisInsertCommentRequest.Comment.globalYn = "Yes";
                        break;
                    default:
                        //Unknown
                        break;
                }

                OGHeader thisHeader = new OGHeader();
                switch (providerType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        //OWS
                        serviceAddress.Append(".asmx");
                        System.ServiceModel.EndpointAddress service_url_ows = new System.ServiceModel.EndpointAddress(serviceAddress.ToString());
                        thisHeader = BuildNameHeader(pmsUsername, pmsPassword, pmsDomain);
                        // The request is captured before the call so RawRequest is available even
                        // if the proxy call throws.
                        thisResponse.thisError.RequestHeader = NameOGHeaderXml(thisHeader);
                        thisResponse.thisError.RequestBody = InsertCommentRequestXml(thisInsertCommentRequest);
                        thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
                        Binding bindingInsertComment_ows = GetBinding(serviceAddress.ToString());
                        OperaInterface.OperaName.NameServiceSoapClient operaOdtInsertComment_ows = new OperaName.NameServiceSoapClient(bindingInsertComment_ows, service_url_ows);
                        // The header goes by ref, so thisHeader is replaced by the header the
                        // service returns.
                        thisInsertCommentResponse = operaOdtInsertComment_ows.InsertComment(ref thisHeader, thisInsertCommentRequest);
                        // Serialized response object, not the literal wire text.
                        thisResponse.thisError.RawResponse = InsertCommentResponseXml(thisInsertCommentResponse);
                        break;
                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        //ows
                        string securityHeader = SecurityHeader(pmsUsername, pmsPassword);
                        // The OG header uses the Og credentials; the outer envelope built on the
                        // line after next uses the plain username and password.
                        thisHeader = BuildNameHeader(pmsOgUsername, pmsOgPassword, pmsDomain);
                        thisResponse.thisError.RequestHeader = NameOGHeaderXml(thisHeader);
                        thisResponse.thisError.RequestBody = InsertCommentRequestXml(thisInsertCommentRequest);
                        thisResponse.thisError.RawRequest = BuildFullXmlMessage(pmsUsername, pmsPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, soapRequestStart, secondOuterMostRequestNode);
                        // The SOAP action ends in ".wsdl#InsertComment" after the namespace and
                        // class name.
                        string wsdlAction_ows = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + requestString;
                        clsInitiatedComms thisComms_ows = PostMessage(serviceAddress.ToString(), wsdlAction_ows, thisResponse.thisError.RawRequest);

                        // The wire text is kept before parsing so a parse failure still leaves the
                        // reply for diagnosis.
                        thisResponse.thisError.RawResponse = thisComms_ows.Response;

                        if (thisComms_ows.RaisedError == 0)
                        {
                            string tempResponse1_ows = thisResponse.thisError.RawResponse;
                            tempResponse1_ows = SortXmlResponse(tempResponse1_ows, soapLookFor, soapSkipTo);
                            // InsertCommentResponseFromXml returns null on any deserialization
                            // error, which the next check turns into a FAIL result.
                            thisInsertCommentResponse = InsertCommentResponseFromXml(tempResponse1_ows, "");
                            if (thisInsertCommentResponse == null)
                            {
                                thisResponse.thisError.Success = 0;
                                thisResponse.thisError.ErrorMessage = thisComms_ows.Error;
                                if ((thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == ""))
                                {
                                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                                }
                                thisInsertCommentResponse = new InsertCommentResponse();
                                thisInsertCommentResponse.Result = new GDSResultStatus();
                                thisInsertCommentResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // Transport failure: the comms error becomes the message, and an empty
                            // RawResponse is filled from it.
                            thisResponse.thisError.Success = 0;
                            thisResponse.thisError.ErrorMessage = thisComms_ows.Error;
                            if ((thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == ""))
                            {
                                thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                            }
                            if (thisInsertCommentResponse == null)
                            {
                                thisInsertCommentResponse = new InsertCommentResponse();
                            }
                            // A Result is ensured so FAIL can be set; the final check then reports
                            // Success 0.
                            if (thisInsertCommentResponse.Result == null)
                            {
                                thisInsertCommentResponse.Result = new GDSResultStatus();
                            }
                            thisInsertCommentResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (System.Net.WebException webEx)
            {
                thisResponse.thisError.Success = 0;
                // Web exceptions return immediately with Success 0, skipping the IdList copy
                // below.
                thisResponse.thisError.ErrorMessage = displayError(webEx);
                if ((thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == ""))
                {
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                }
                return thisResponse;
            }
            catch (Exception ex)
            {
                // Other exceptions are reported the same way, with the message from
                // GetGeneralUsefulErrorData.
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                if ((thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == ""))
                {
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                }
                return thisResponse;
            }
            // Success requires an explicit SUCCESS flag; any other outcome copies the raw reply
            // into ErrorMessage.
            if ((thisInsertCommentResponse != null && thisInsertCommentResponse.Result != null && thisInsertCommentResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS))
            {
                thisResponse.thisError.Success = 1;
                // IdList is only created when the service returned IDs. Otherwise it is left as it
                // was, so callers should check it for null.
                if ((thisInsertCommentResponse.Result.IDs != null))
                {
                    // Each returned IDPair is converted in order. For example, a result with two
                    // pairs yields an IdList of two clsPmsId entries in the same order.
                    int iIDs = thisInsertCommentResponse.Result.IDs.Count();
                    thisResponse.IdList = new System.Collections.Generic.List<clsPmsId>();
                    for (int iCompIDLoop = 0; iCompIDLoop < iIDs; iCompIDLoop++)
                    {
                        IDPair thisId = thisInsertCommentResponse.Result.IDs[iCompIDLoop];
                        clsPmsId thisPmsId = GetPmsIdFromIDPair(thisId);
                        thisResponse.IdList.Add(thisPmsId);
                    }
                }
            }
            else
            {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse;
                if ((thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == ""))
                {
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                }
            }
            return thisResponse;
        }

        /// <summary>
        /// Deserializes a DeleteCommentRequest from a caller's reader, returning null if an
        /// exception is thrown.
        /// </summary>
        public DeleteCommentRequest DeleteCommentRequestFromXml(System.Xml.XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                System.Xml.Serialization.XmlSerializer serializerInHIn = new System.Xml.Serialization.XmlSerializer(typeof(DeleteCommentRequest));
                DeleteCommentRequest thisInHIn = (DeleteCommentRequest)serializerInHIn.Deserialize(thisReader);
                return thisInHIn;
            }
            catch (Exception ex)
            {
                string thisString = GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// String overload for DeleteCommentRequest; invalid text yields null rather than an
        /// exception.
        /// </summary>
        public DeleteCommentRequest DeleteCommentRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                System.Xml.XmlReader thisReader;
                System.Xml.XmlTextReader thisTextReader = new System.Xml.XmlTextReader(new System.IO.StringReader(thisString));
                // The null resolver keeps the reader from fetching external resources named in the
                // text.
                thisTextReader.XmlResolver = null;
                thisReader = thisTextReader;
                System.Xml.Serialization.XmlSerializer serializerInHIn = new System.Xml.Serialization.XmlSerializer(typeof(DeleteCommentRequest));
                DeleteCommentRequest thisInHIn = (DeleteCommentRequest)serializerInHIn.Deserialize(thisReader);
                return thisInHIn;
            }
            catch (Exception ex)
            {
                string aString = GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// Serializes a DeleteCommentRequest to UTF-16 text through a memory stream, returning an
        /// empty string on any failure.
        /// </summary>
        public string DeleteCommentRequestXml(DeleteCommentRequest thisAccessOperaRequest)
        {
            System.IO.MemoryStream memoryStreamTempMainIn = null;
            System.IO.TextWriter memoryTextWriterTempMainIn = null;
            try
            {
                memoryStreamTempMainIn = new System.IO.MemoryStream();
                // The UTF-16 writer must match the UnicodeEncoding decoder below, or the returned
                // text would be garbled.
                memoryTextWriterTempMainIn = new System.IO.StreamWriter(memoryStreamTempMainIn, System.Text.Encoding.Unicode);
                System.Xml.Serialization.XmlSerializer serializerTempMainIn = new System.Xml.Serialization.XmlSerializer(typeof(DeleteCommentRequest));
                serializerTempMainIn.Serialize(memoryTextWriterTempMainIn, thisAccessOperaRequest);
                int count = (int)memoryStreamTempMainIn.Length;
                byte[] arr = new byte[count];
                memoryStreamTempMainIn.Seek(0, System.IO.SeekOrigin.Begin);
                memoryStreamTempMainIn.Read(arr, 0, count);
                System.Text.UnicodeEncoding utf = new System.Text.UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                // The stream and writer are closed in the finally block on both success and
                // failure.
                if (memoryStreamTempMainIn != null) memoryStreamTempMainIn.Close();
                if (memoryTextWriterTempMainIn != null) memoryTextWriterTempMainIn.Close();
            }
        }
        
        /// <summary>
        /// Reader overload for DeleteCommentResponse; it returns null when deserialization throws.
        /// </summary>
        public DeleteCommentResponse DeleteCommentResponseFromXml(System.Xml.XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                System.Xml.Serialization.XmlSerializer serializerOutHIn = new System.Xml.Serialization.XmlSerializer(typeof(DeleteCommentResponse));
                DeleteCommentResponse thisOutHIn = (DeleteCommentResponse)serializerOutHIn.Deserialize(thisReader);
                return thisOutHIn;
            }
            catch (Exception ex)
            {
                string thisString = GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// Parses reply text into a DeleteCommentResponse, with external resource resolution turned
        /// off; it returns null on failure.
        /// </summary>
        public DeleteCommentResponse DeleteCommentResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                System.Xml.XmlReader thisReader;
                System.Xml.XmlTextReader thisTextReader = new System.Xml.XmlTextReader(new System.IO.StringReader(thisString));
                thisTextReader.XmlResolver = null;
                thisReader = thisTextReader;
                System.Xml.Serialization.XmlSerializer serializerOutHIn = new System.Xml.Serialization.XmlSerializer(typeof(DeleteCommentResponse));
                DeleteCommentResponse thisOutHIn = (DeleteCommentResponse)serializerOutHIn.Deserialize(thisReader);
                return thisOutHIn;
            }
            catch (Exception ex)
            {
                string aString = GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// Serializes a DeleteCommentResponse to trimmed UTF-16 text, returning an empty string if
        /// anything throws.
        /// </summary>
        public string DeleteCommentResponseXml(DeleteCommentResponse thisAccessOperaResponse)
        {
            System.IO.MemoryStream memoryStreamTempMainOut = null;
            System.IO.TextWriter memoryTextWriterTempMainOut = null;
            try
            {
                memoryStreamTempMainOut = new System.IO.MemoryStream();
                memoryTextWriterTempMainOut = new System.IO.StreamWriter(memoryStreamTempMainOut, System.Text.Encoding.Unicode);
                System.Xml.Serialization.XmlSerializer serializerTempMainOut = new System.Xml.Serialization.XmlSerializer(typeof(DeleteCommentResponse));
                serializerTempMainOut.Serialize(memoryTextWriterTempMainOut, thisAccessOperaResponse);
                int count = (int)memoryStreamTempMainOut.Length;
                byte[] arr = new byte[count];
                memoryStreamTempMainOut.Seek(0, System.IO.SeekOrigin.Begin);
                memoryStreamTempMainOut.Read(arr, 0, count);
                System.Text.UnicodeEncoding utf = new System.Text.UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                if (memoryStreamTempMainOut != null) memoryStreamTempMainOut.Close();
                if (memoryTextWriterTempMainOut != null) memoryTextWriterTempMainOut.Close();
            }
        }

        /// <summary>
        /// Deletes a comment by passing only its OperaId to the DeleteComment overload that takes
        /// the id directly; the other comment fields are not used.
        /// </summary>
        public clsGeneralResponse DeleteComment(clsPmsProviderSettings thesePmsProviderSettings, clsPmsComment thisComment)
        {
            return DeleteComment(thesePmsProviderSettings, thisComment.OperaId);
        }
        #endregion
    }
}
