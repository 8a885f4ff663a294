/*
 * Three name-record operations for a property-management web service are defined here: deleting a
 * comment, fetching a guest's e-mail list and updating one e-mail, plus XML helpers that convert
 * the e-mail request and response types to and from text. Each operation reads its connection
 * settings, builds a typed request and then branches on the provider type. The Opera branch calls
 * the generated SOAP client and logs XML re-serialized from the typed objects. The OperaCloud
 * branch serializes the request, wraps it with BuildFullXmlMessage, posts it with PostMessage,
 * reshapes the reply with SortXmlResponse and deserializes it. Every outcome is recorded in the
 * clsError fields of the returned object, and Success is 1 only when the parsed reply carries a
 * SUCCESS flag.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using AppBase;
using PmsAbstract;
using OperaInterface.OperaName;


namespace OperaInterface
{

    public partial class clsOperaName : clsOperaBase
    {

        //-----------------------------------------------
        public PmsAbstract.clsGeneralResponse DeleteComment(AppBase.clsPmsProviderSettings thesePmsProviderSettings, long OperaId)
        {
            // The provider type is cast from the settings' numeric field. Only Opera and
            // OperaCloud have cases in the switch below, so any other value makes no call, and the
            // final check judges the untouched response object created before the try.
            clsAppBase.pmsProviderIdType thisProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string thisUrl = thesePmsProviderSettings.PmsServerAddress;
            string thisServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisUsername = thesePmsProviderSettings.PmsUsername;
            string thisPassword = thesePmsProviderSettings.PmsPassword;
            string thisOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string thisDomain = thesePmsProviderSettings.PmsDomain;
            string thisChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisHotelCode = thesePmsProviderSettings.PmsHotelCode;

            // now fill in class-specific values
            string thisOperaActionName = "DeleteComment";
            // Passed to BuildFullXmlMessage on the OperaCloud path only.
            bool removeOuterRequestNode = false; // set to false for opera options
            // The request node name and the CommentID attribute are handed to BuildFullXmlMessage
            // on the OperaCloud path together with removeOuterRequestNode.
            string thisOperaNodeSearchRequest = "DeleteCommentRequest";
            string thisOperaNodeSearchAttribute = "CommentID";
            // The response node name and attribute go to SortXmlResponse before deserializing. The
            // attribute is empty here, whereas FetchEmailList passes NameEmailList.
            string thisOperaNodeSearchResponse = "DeleteCommentResponse";
            string thisOperaNodeSearchResponseAttribute = "";

            // Base address without an extension. Only the Opera path appends ".asmx"; OperaCloud
            // posts to this address as built.
            string thisWebServiceLocation = thisUrl + OWSWebServiceSubFolder + this.thisClassName;

            // thisError is always created before any work, so every return path, including the
            // catch blocks, hands back a non-null error record. ErrorMessage starts as an empty
            // string rather than null.
            clsGeneralResponse thisGenResponse = new clsGeneralResponse();
            thisGenResponse.thisError = new clsError();
            thisGenResponse.thisError.ErrorMessage = "";

            //build variables in
            DeleteCommentRequest thisNameRequest = new DeleteCommentRequest();
            // The response is created up front so that the OperaCloud error branch always finds an
            // object whose Result it can mark as FAIL.
            DeleteCommentResponse thisNameResponse = new DeleteCommentResponse();
            try
            {
                // Only a positive id is placed in the request. For zero or a negative value
                // CommentID stays unset, and the request is still sent without it.
                if (OperaId > 0)
                {
                    thisNameRequest.CommentID = new UniqueID();
                    thisNameRequest.CommentID.type = UniqueIDType.INTERNAL;
                    thisNameRequest.CommentID.Value = OperaId.ToString();
                }

                // This placeholder is replaced in each case. On the Opera path it is passed by
                // ref, so the client can hand back the header from the reply.
                OGHeader thisNameHeader = new OGHeader();
                switch (thisProviderType)
                {
                    // The Opera variant uses the generated WCF client. The logged XML is
                    // rebuilt from the typed objects rather than captured from the wire.
                    case clsAppBase.pmsProviderIdType.Opera:
                        thisWebServiceLocation += ".asmx";
                        EndpointAddress thisEndPoint = new EndpointAddress(thisWebServiceLocation);
                        // The Opera path signs the header with the main username and password. The
                        // OperaCloud path uses the Og credentials here instead.
                        thisNameHeader = BuildNameHeader(thisUsername, thisPassword, thisDomain);
                        // The header and body text are recorded before the service call, so they
                        // survive in the returned object even when the call throws and a catch
                        // block returns early.
                        thisGenResponse.thisError.RequestHeader = NameOGHeaderXml(thisNameHeader);
                        // now resuming standard procedure
                        thisGenResponse.thisError.RequestBody = DeleteCommentRequestXml(thisNameRequest);
                        // RawRequest is assembled only for logging. The generated client sends its
                        // own serialization of thisNameHeader and thisNameRequest.
                        thisGenResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisGenResponse.thisError.RequestHeader, thisGenResponse.thisError.RequestBody);

                        NameServiceSoapClient thisNameWebClient = new NameServiceSoapClient(GetBinding(thisWebServiceLocation), thisEndPoint);
                        // A SOAP fault or a transport error surfaces here as an exception and is
                        // handled by the catch blocks. RawResponse is then still null, so it
                        // receives the error message instead.
                        thisNameResponse = thisNameWebClient.DeleteComment(ref thisNameHeader, thisNameRequest);
                        // The raw response is re-serialized from the typed reply. If that
                        // serialization fails it comes back as an empty string, and a failing
                        // status check would then leave ErrorMessage empty.
                        thisGenResponse.thisError.RawResponse = DeleteCommentResponseXml(thisNameResponse);
                        break;
                    // The OperaCloud variant builds the SOAP envelope by hand and posts it. The OG
                    // header carries the Og credentials, and the main credentials go into the full
                    // message.
                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        string thisSecurityNode = SecurityHeader(thisUsername, thisPassword);
                        // The OG header is built from the Og credentials. The main username and
                        // password go into the full message built below.
                        thisNameHeader = BuildNameHeader(thisOgUsername, thisOgPassword, thisDomain);
                        thisGenResponse.thisError.RequestHeader = NameOGHeaderXml(thisNameHeader);
                        // now resuming standard procedure
                        thisGenResponse.thisError.RequestBody = DeleteCommentRequestXml(thisNameRequest);
                        // BuildFullXmlMessage receives the main credentials, the header and body
                        // strings, removeOuterRequestNode and the request node name and attribute,
                        // and returns the complete text that is posted.
                        thisGenResponse.thisError.RawRequest = BuildFullXmlMessage(thisUsername, thisPassword, thisGenResponse.thisError.RequestHeader, thisGenResponse.thisError.RequestBody, removeOuterRequestNode, thisOperaNodeSearchRequest, thisOperaNodeSearchAttribute);

                        // The SOAP action is built as the fixed namespace prefix, then
                        // thisClassName, ".wsdl#" and the action name. For example, with
                        // thisClassName "Name" it ends in "Name.wsdl#DeleteComment".
                        string thisOperaAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisOperaActionName;
                        // The outcome of the post is read from RaisedError, Error and Response.
                        // Response is stored before RaisedError is checked, so a failing reply
                        // body is still kept.
                        clsInitiatedComms thisClassInitiatedComms = PostMessage(thisWebServiceLocation, thisOperaAction, thisGenResponse.thisError.RawRequest);
                        thisGenResponse.thisError.RawResponse = thisClassInitiatedComms.Response;
                        // RaisedError 0 only means the post went through. The reply is still
                        // checked by parsing it, and later by its result flag.
                        if (thisClassInitiatedComms.RaisedError == 0)
                        {
                            string thisValidateResponseText = thisGenResponse.thisError.RawResponse;
                            // SortXmlResponse reshapes the raw envelope text using the response
                            // node name and attribute, and the result is what the deserializer
                            // reads.
                            thisValidateResponseText = SortXmlResponse(thisValidateResponseText, thisOperaNodeSearchResponse, thisOperaNodeSearchResponseAttribute);
                            // The FromXml helpers in this file return null on any exception
                            // instead of throwing, so this null test is where an unparseable reply
                            // is caught.
                            thisNameResponse = DeleteCommentResponseFromXml(thisValidateResponseText, "");
                            if (thisNameResponse == null)
                            {
                                thisGenResponse.thisError.Success = 0;
                                thisGenResponse.thisError.ErrorMessage = thisClassInitiatedComms.Error;
                                if (thisGenResponse.thisError.RawResponse == null || thisGenResponse.thisError.RawResponse == "") thisGenResponse.thisError.RawResponse = thisGenResponse.thisError.ErrorMessage;

                                // A FAIL stub replaces the missing reply so the final check takes
                                // its failure branch. That branch then overwrites ErrorMessage
                                // with RawResponse, so the comms Error set just above survives
                                // only when the raw response was empty.
                                thisNameResponse = new DeleteCommentResponse();
                                thisNameResponse.Result = new GDSResultStatus();
                                thisNameResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // all other errors
                            thisGenResponse.thisError.Success = 0;
                            thisGenResponse.thisError.ErrorMessage = thisClassInitiatedComms.Error;
                            if (thisGenResponse.thisError.RawResponse == null || thisGenResponse.thisError.RawResponse == "") thisGenResponse.thisError.RawResponse = thisGenResponse.thisError.ErrorMessage;

                            // These guards make sure there is a response and a Result to flag.
                            // Afterwards the final check sets ErrorMessage to the posted reply
                            // text if there was one, or otherwise to the comms Error copied into
                            // RawResponse above.
                            if (thisNameResponse == null) thisNameResponse = new DeleteCommentResponse();
                            if (thisNameResponse.Result == null) thisNameResponse.Result = new GDSResultStatus();
                            thisNameResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }
                        break;
                }
            }
            catch (WebException ex)
            {
                // A WebException returns at once and skips the final status check. Success stays
                // 0, and whatever request header and body were already recorded remain in the
                // result.
                thisGenResponse.thisError.Success = 0;
                thisGenResponse.thisError.ErrorMessage = displayError(ex);
                if (thisGenResponse.thisError.RawResponse == null || thisGenResponse.thisError.RawResponse == "") thisGenResponse.thisError.RawResponse = thisGenResponse.thisError.ErrorMessage;
                return thisGenResponse;
            }
            catch (Exception ex)
            {
                // Any other exception, such as a fault raised by the generated client on the Opera
                // path, is summarised by GetGeneralUsefulErrorData and returned the same way.
                thisGenResponse.thisError.Success = 0;
                thisGenResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                if (thisGenResponse.thisError.RawResponse == null || thisGenResponse.thisError.RawResponse == "") thisGenResponse.thisError.RawResponse = thisGenResponse.thisError.ErrorMessage;
                return thisGenResponse;
            }

            // Success requires an explicit SUCCESS flag. A null response, a null Result or any
            // other flag value all count as failure.
            if (thisNameResponse != null && thisNameResponse.Result != null && thisNameResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                thisGenResponse.thisError.Success = 1;
            }
            else
            {
                //  error raised 
                thisGenResponse.thisError.Success = 0;
                // On failure the caller receives the service's raw reply as the error text.
                thisGenResponse.thisError.ErrorMessage = thisGenResponse.thisError.RawResponse;
                // If RawResponse is null or empty, this copies that same empty value back, so both
                // fields end up empty.
                if (thisGenResponse.thisError.RawResponse == null || thisGenResponse.thisError.RawResponse == "") thisGenResponse.thisError.RawResponse = thisGenResponse.thisError.ErrorMessage;

            }
            return thisGenResponse;
        }

        //=============================================================================
        public FetchEmailListRequest FetchEmailListRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            // This overload reads from a reader the caller supplies and does not close it. Any
            // exception yields null.
            try
            {
                XmlSerializer serialiser = new XmlSerializer(typeof(FetchEmailListRequest));
                FetchEmailListRequest thisAccessOperaRequest = (FetchEmailListRequest)serialiser.Deserialize(thisReader);
                return thisAccessOperaRequest;
            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        //-------------------------------------------------
        public FetchEmailListRequest FetchEmailListRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader;
                // The string overload wraps the text in an XmlTextReader with DTD processing
                // prohibited, so text containing a DOCTYPE makes Deserialize throw and the method
                // returns null.
                XmlTextReader xmlReader = new XmlTextReader(new StringReader(thisString));
                xmlReader.DtdProcessing = DtdProcessing.Prohibit;
                thisReader = xmlReader;
                // The using block closes the reader whether deserialization returns or throws.
                using (thisReader)
                {
                    XmlSerializer serialiser = new XmlSerializer(typeof(FetchEmailListRequest));
                    FetchEmailListRequest thisAccessOperaRequest = (FetchEmailListRequest)serialiser.Deserialize(thisReader);
                    return thisAccessOperaRequest;
                }

            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        //------------------------------------------
        public string FetchEmailListRequestXml(FetchEmailListRequest thisAccessOperaRequest)
        {

            // The stream and writer are declared outside the try so the finally block can close
            // them on every path.
            MemoryStream MemoryStreamInstance = null;
            TextWriter ItemTextWriter = null;
            try
            {
                MemoryStreamInstance = new MemoryStream();
                // The XML is written as UTF-16 little-endian, and the same encoding is used to
                // decode the bytes below, so the text round-trips unchanged.
                ItemTextWriter = new StreamWriter(MemoryStreamInstance, System.Text.Encoding.Unicode);
                XmlSerializer Serialiser = new XmlSerializer(typeof(FetchEmailListRequest));
                Serialiser.Serialize(ItemTextWriter, thisAccessOperaRequest);
                // Length is read after Serialize has written to the stream, so the array is sized
                // to everything written.
                int Count = (int)MemoryStreamInstance.Length;
                byte[] Arr = new byte[Count];
                // Writing leaves the stream position at the end, so it must be rewound, or Read
                // would copy nothing into the array.
                MemoryStreamInstance.Seek(0, SeekOrigin.Begin);
                MemoryStreamInstance.Read(Arr, 0, Count);
                System.Text.UnicodeEncoding UniEncoding = new System.Text.UnicodeEncoding();
                // Trim strips whitespace around the serialized document before it is returned.
                return UniEncoding.GetString(Arr).Trim();
            }
            catch
            {
                // Any serialization failure yields an empty string. Callers store that as
                // RequestBody or RawResponse without further checks.
                return string.Empty;
            }
            finally
            {
                if (MemoryStreamInstance != null) MemoryStreamInstance.Close();
                if (ItemTextWriter != null) ItemTextWriter.Close();
            }
        }

        //=============================================================================
        public FetchEmailListResponse FetchEmailListResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            // The response helpers follow the same pattern as the request helpers above: a
            // caller-owned reader, and null on any exception.
            try
            {
                XmlSerializer serialiser = new XmlSerializer(typeof(FetchEmailListResponse));
                FetchEmailListResponse thisAccessOperaResponse = (FetchEmailListResponse)serialiser.Deserialize(thisReader);
                return thisAccessOperaResponse;
            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        //-------------------------------------------------
        public FetchEmailListResponse FetchEmailListResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader;
                // DTD processing is prohibited here as well, so a reply containing a DOCTYPE
                // deserializes to null, and FetchEmailList then treats it as an unreadable reply.
                XmlTextReader xmlReader = new XmlTextReader(new StringReader(thisString));
                xmlReader.DtdProcessing = DtdProcessing.Prohibit;
                thisReader = xmlReader;
                using (thisReader)
                {
                    XmlSerializer serialiser = new XmlSerializer(typeof(FetchEmailListResponse));
                    FetchEmailListResponse thisAccessOperaResponse = (FetchEmailListResponse)serialiser.Deserialize(thisReader);
                    return thisAccessOperaResponse;
                }

            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        //------------------------------------------
        public string FetchEmailListResponseXml(FetchEmailListResponse thisAccessOperaResponse)
        {

            // Used on the Opera path to turn the typed reply into the RawResponse text kept for
            // the caller.
            MemoryStream MemoryStreamInstance = null;
            TextWriter ItemTextWriter = null;
            try
            {
                MemoryStreamInstance = new MemoryStream();
                ItemTextWriter = new StreamWriter(MemoryStreamInstance, System.Text.Encoding.Unicode);
                XmlSerializer Serialiser = new XmlSerializer(typeof(FetchEmailListResponse));
                Serialiser.Serialize(ItemTextWriter, thisAccessOperaResponse);
                int Count = (int)MemoryStreamInstance.Length;
                byte[] Arr = new byte[Count];
                MemoryStreamInstance.Seek(0, SeekOrigin.Begin);
                MemoryStreamInstance.Read(Arr, 0, Count);
                System.Text.UnicodeEncoding UniEncoding = new System.Text.UnicodeEncoding();
                return UniEncoding.GetString(Arr).Trim();
            }
            catch
            {
                // An empty string here becomes RawResponse, and on a failed status it also becomes
                // ErrorMessage.
                return string.Empty;
            }
            finally
            {
                if (MemoryStreamInstance != null) MemoryStreamInstance.Close();
                if (ItemTextWriter != null) ItemTextWriter.Close();
            }
        }

        //-------------------------------------------------
        public PmsAbstract.clsGetFetchEmailListResponse FetchEmailList(AppBase.clsPmsProviderSettings thesePmsProviderSettings, string GuestNoSourceId, string LegNumber, string ResvNameId)
        {

            // The settings object is read outside the try, so a null settings argument throws to
            // the caller instead of being reported in thisError.
            clsAppBase.pmsProviderIdType thisProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string thisUrl = thesePmsProviderSettings.PmsServerAddress;
            string thisServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisUsername = thesePmsProviderSettings.PmsUsername;
            string thisPassword = thesePmsProviderSettings.PmsPassword;
            string thisOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string thisDomain = thesePmsProviderSettings.PmsDomain;
            string thisChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisHotelCode = thesePmsProviderSettings.PmsHotelCode;

            // now fill in class-specific values
            string thisOperaActionName = "FetchEmailList";
            bool removeOuterRequestNode = false; // set to false for opera options
            // NameID is the request child named for BuildFullXmlMessage on the OperaCloud path.
            string thisOperaNodeSearchRequest = "FetchEmailListRequest";
            string thisOperaNodeSearchAttribute = "NameID";
            string thisOperaNodeSearchResponse = "FetchEmailListResponse";
            // Unlike the other two operations, this passes a non-empty response attribute,
            // NameEmailList, to SortXmlResponse.
            string thisOperaNodeSearchResponseAttribute = "NameEmailList";

            // The address is plain concatenation with no separator added, so the server address
            // and the subfolder must carry their own slashes.
            string thisWebServiceLocation = thisUrl + OWSWebServiceSubFolder + this.thisClassName;

            // PmsEmailList on this response stays null unless the call succeeds and the reply
            // holds a list.
            clsGetFetchEmailListResponse thisGenResponse = new clsGetFetchEmailListResponse();
            thisGenResponse.thisError = new clsError();
            thisGenResponse.thisError.ErrorMessage = "";
            FetchEmailListRequest thisNameRequest = new FetchEmailListRequest();
            FetchEmailListResponse thisNameResponse = new FetchEmailListResponse();

            try
            {
                // NameID is always created, so even when all three ids are empty the request
                // carries an empty UniqueID.
                thisNameRequest.NameID = new UniqueID();
                // The ids are applied in order, so a later non-empty one overwrites the value set
                // by an earlier one. GuestNoSourceId wins over ResvNameId, which wins over
                // LegNumber. GuestNoSourceId clears any source set by an earlier branch. Only an
                // empty string counts as absent here.
                if (LegNumber != "")
                {
                    thisNameRequest.NameID.source = "LEGNUMBER";
                    thisNameRequest.NameID.type = UniqueIDType.INTERNAL;
                    thisNameRequest.NameID.Value = LegNumber;
                }
                if (ResvNameId != "")
                {
                    thisNameRequest.NameID.source = "RESVID";
                    thisNameRequest.NameID.type = UniqueIDType.INTERNAL;
                    thisNameRequest.NameID.Value = ResvNameId;
                }
                // Example: LegNumber "7", ResvNameId "" and GuestNoSourceId "123" first set source
                // LEGNUMBER with value "7", then end with a null source and value "123".
                if (GuestNoSourceId != "")
                {
                    thisNameRequest.NameID.source = null;
                    thisNameRequest.NameID.type = UniqueIDType.INTERNAL;
                    thisNameRequest.NameID.Value = GuestNoSourceId;
                }

                // Here the body is serialized once before the switch and shared by both paths,
                // whereas DeleteComment and UpdateEmail serialize it inside each case.
                thisGenResponse.thisError.RequestBody = FetchEmailListRequestXml(thisNameRequest);
                OGHeader thisNameHeader = new OGHeader();
                switch (thisProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        thisWebServiceLocation += ".asmx";
                        EndpointAddress thisEndPoint = new EndpointAddress(thisWebServiceLocation);
                        // As in DeleteComment, the Opera path uses the main credentials in the
                        // header.
                        thisNameHeader = BuildNameHeader(thisUsername, thisPassword, thisDomain);
                        thisGenResponse.thisError.RequestHeader = NameOGHeaderXml(thisNameHeader);
                        // now resuming standard procedure
                        thisGenResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisGenResponse.thisError.RequestHeader, thisGenResponse.thisError.RequestBody);

                        NameServiceSoapClient thisNameWebClient = new NameServiceSoapClient(GetBinding(thisWebServiceLocation), thisEndPoint);
                        // The header is passed by ref, so the client can replace thisNameHeader
                        // with the header returned in the reply.
                        thisNameResponse = thisNameWebClient.FetchEmailList(ref thisNameHeader, thisNameRequest);
                        thisGenResponse.thisError.RawResponse = FetchEmailListResponseXml(thisNameResponse);
                        break;
                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        string thisSecurityNode = SecurityHeader(thisUsername, thisPassword);
                        thisNameHeader = BuildNameHeader(thisOgUsername, thisOgPassword, thisDomain);
                        thisGenResponse.thisError.RequestHeader = NameOGHeaderXml(thisNameHeader);
                        // now resuming standard procedure
                        thisGenResponse.thisError.RawRequest = BuildFullXmlMessage(thisUsername, thisPassword, thisGenResponse.thisError.RequestHeader, thisGenResponse.thisError.RequestBody, removeOuterRequestNode, thisOperaNodeSearchRequest, thisOperaNodeSearchAttribute);

                        string thisOperaAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisOperaActionName;
                        // The SOAP action for this call ends in ".wsdl#FetchEmailList" after the
                        // class name.
                        clsInitiatedComms thisClassInitiatedComms = PostMessage(thisWebServiceLocation, thisOperaAction, thisGenResponse.thisError.RawRequest);
                        thisGenResponse.thisError.RawResponse = thisClassInitiatedComms.Response;
                        if (thisClassInitiatedComms.RaisedError == 0)
                        {
                            string thisValidateResponseText = thisGenResponse.thisError.RawResponse;
                            thisValidateResponseText = SortXmlResponse(thisValidateResponseText, thisOperaNodeSearchResponse, thisOperaNodeSearchResponseAttribute);
                            // Passing the reshaped text to the string overload means a DOCTYPE or
                            // any other parse error gives null rather than an exception.
                            thisNameResponse = FetchEmailListResponseFromXml(thisValidateResponseText, "");
                            if (thisNameResponse == null)
                            {
                                thisGenResponse.thisError.Success = 0;
                                thisGenResponse.thisError.ErrorMessage = thisClassInitiatedComms.Error;
                                if (thisGenResponse.thisError.RawResponse == null || thisGenResponse.thisError.RawResponse == "") thisGenResponse.thisError.RawResponse = thisGenResponse.thisError.ErrorMessage;

                                // The stub has no NameEmailList, and its FAIL flag keeps the
                                // conversion loop below from running.
                                thisNameResponse = new FetchEmailListResponse();
                                thisNameResponse.Result = new GDSResultStatus();
                                thisNameResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // all other errors
                            thisGenResponse.thisError.Success = 0;
                            thisGenResponse.thisError.ErrorMessage = thisClassInitiatedComms.Error;
                            if (thisGenResponse.thisError.RawResponse == null || thisGenResponse.thisError.RawResponse == "") thisGenResponse.thisError.RawResponse = thisGenResponse.thisError.ErrorMessage;

                            // After this the final check sends control to the failure branch, so
                            // PmsEmailList stays null.
                            if (thisNameResponse == null) thisNameResponse = new FetchEmailListResponse();
                            if (thisNameResponse.Result == null) thisNameResponse.Result = new GDSResultStatus();
                            thisNameResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }
                        break;
                }
            }
            catch (WebException ex)
            {
                // Returning early here also leaves PmsEmailList null.
                thisGenResponse.thisError.Success = 0;
                thisGenResponse.thisError.ErrorMessage = displayError(ex);
                if (thisGenResponse.thisError.RawResponse == null || thisGenResponse.thisError.RawResponse == "") thisGenResponse.thisError.RawResponse = thisGenResponse.thisError.ErrorMessage;
                return thisGenResponse;
            }
            catch (Exception ex)
            {
                thisGenResponse.thisError.Success = 0;
                thisGenResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                if (thisGenResponse.thisError.RawResponse == null || thisGenResponse.thisError.RawResponse == "") thisGenResponse.thisError.RawResponse = thisGenResponse.thisError.ErrorMessage;
                return thisGenResponse;
            }

            // The list is converted only when the reply's flag is SUCCESS.
            if (thisNameResponse != null && thisNameResponse.Result != null && thisNameResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                thisGenResponse.thisError.Success = 1;
                // A successful reply without NameEmailList leaves PmsEmailList null rather than an
                // empty list, so callers must handle null.
                if (thisNameResponse.NameEmailList != null)
                {
                    // Example: a reply with three entries gives count 3, and indices 0 to 2 are
                    // converted in reply order, so PmsEmailList keeps the service's ordering.
                    int count = System.Linq.Enumerable.Count(thisNameResponse.NameEmailList);
                    thisGenResponse.PmsEmailList = new System.Collections.Generic.List<PmsAbstract.clsPmsEmail>();
                    for (int i = 0; i < count; i++)
                    {
                        NameEmail thisEmail = thisNameResponse.NameEmailList[i];
                        // Each NameEmail is mapped to the provider-neutral clsPmsEmail by
                        // GetPmsEmailFromNameEmail and appended, one output item per input entry.
                        PmsAbstract.clsPmsEmail newPmsEmail = GetPmsEmailFromNameEmail(thisEmail);
                        thisGenResponse.PmsEmailList.Add(newPmsEmail);
                    }
                }
            }
            else
            {
                //  error raised 
                thisGenResponse.thisError.Success = 0;
                // On failure the raw reply becomes the error message, and no e-mail list is
                // attached.
                thisGenResponse.thisError.ErrorMessage = thisGenResponse.thisError.RawResponse;
                if (thisGenResponse.thisError.RawResponse == null || thisGenResponse.thisError.RawResponse == "") thisGenResponse.thisError.RawResponse = thisGenResponse.thisError.ErrorMessage;
            }
            return thisGenResponse;
        }

        //=============================================================================
        public UpdateEmailRequest UpdateEmailRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer serialiser = new XmlSerializer(typeof(UpdateEmailRequest));
                UpdateEmailRequest thisAccessOperaRequest = (UpdateEmailRequest)serialiser.Deserialize(thisReader);
                return thisAccessOperaRequest;
            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        //-------------------------------------------------
        public UpdateEmailRequest UpdateEmailRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader;
                XmlTextReader xmlReader = new XmlTextReader(new StringReader(thisString));
                xmlReader.DtdProcessing = DtdProcessing.Prohibit;
                thisReader = xmlReader;
                using (thisReader)
                {
                    XmlSerializer serialiser = new XmlSerializer(typeof(UpdateEmailRequest));
                    UpdateEmailRequest thisAccessOperaRequest = (UpdateEmailRequest)serialiser.Deserialize(thisReader);
                    return thisAccessOperaRequest;
                }

            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        //------------------------------------------
        public string UpdateEmailRequestXml(UpdateEmailRequest thisAccessOperaRequest)
        {

            MemoryStream MemoryStreamInstance = null;
            TextWriter ItemTextWriter = null;
            try
            {
                MemoryStreamInstance = new MemoryStream();
                ItemTextWriter = new StreamWriter(MemoryStreamInstance, System.Text.Encoding.Unicode);
                XmlSerializer Serialiser = new XmlSerializer(typeof(UpdateEmailRequest));
                Serialiser.Serialize(ItemTextWriter, thisAccessOperaRequest);
                int Count = (int)MemoryStreamInstance.Length;
                byte[] Arr = new byte[Count];
                MemoryStreamInstance.Seek(0, SeekOrigin.Begin);
                MemoryStreamInstance.Read(Arr, 0, Count);
                System.Text.UnicodeEncoding UniEncoding = new System.Text.UnicodeEncoding();
                return UniEncoding.GetString(Arr).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                if (MemoryStreamInstance != null) MemoryStreamInstance.Close();
                if (ItemTextWriter != null) ItemTextWriter.Close();
            }
        }

        //=============================================================================
        public UpdateEmailResponse UpdateEmailResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer serialiser = new XmlSerializer(typeof(UpdateEmailResponse));
                UpdateEmailResponse thisAccessOperaResponse = (UpdateEmailResponse)serialiser.Deserialize(thisReader);
                return thisAccessOperaResponse;
            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        //-------------------------------------------------
        public UpdateEmailResponse UpdateEmailResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader;
                XmlTextReader xmlReader = new XmlTextReader(new StringReader(thisString));
                xmlReader.DtdProcessing = DtdProcessing.Prohibit;
                thisReader = xmlReader;
                using (thisReader)
                {
                    XmlSerializer serialiser = new XmlSerializer(typeof(UpdateEmailResponse));
                    UpdateEmailResponse thisAccessOperaResponse = (UpdateEmailResponse)serialiser.Deserialize(thisReader);
                    return thisAccessOperaResponse;
                }

            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        //------------------------------------------
        public string UpdateEmailResponseXml(UpdateEmailResponse thisAccessOperaResponse)
        {

            MemoryStream MemoryStreamInstance = null;
            TextWriter ItemTextWriter = null;
            try
            {
                MemoryStreamInstance = new MemoryStream();
                ItemTextWriter = new StreamWriter(MemoryStreamInstance, System.Text.Encoding.Unicode);
                XmlSerializer Serialiser = new XmlSerializer(typeof(UpdateEmailResponse));
                Serialiser.Serialize(ItemTextWriter, thisAccessOperaResponse);
                int Count = (int)MemoryStreamInstance.Length;
                byte[] Arr = new byte[Count];
                MemoryStreamInstance.Seek(0, SeekOrigin.Begin);
                MemoryStreamInstance.Read(Arr, 0, Count);
                System.Text.UnicodeEncoding UniEncoding = new System.Text.UnicodeEncoding();
                return UniEncoding.GetString(Arr).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                if (MemoryStreamInstance != null) MemoryStreamInstance.Close();
                if (ItemTextWriter != null) ItemTextWriter.Close();
            }
        }

        //-------------------------------------------------
        public PmsAbstract.clsGeneralResponse UpdateEmail(AppBase.clsPmsProviderSettings thesePmsProviderSettings, PmsAbstract.clsPmsEmail thisEmail)
        {

            // Settings are read before the try, so a null settings argument throws to the caller
            // instead of being reported in thisError.
            clsAppBase.pmsProviderIdType thisProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string thisUrl = thesePmsProviderSettings.PmsServerAddress;
            string thisServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisUsername = thesePmsProviderSettings.PmsUsername;
            string thisPassword = thesePmsProviderSettings.PmsPassword;
            string thisOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string thisDomain = thesePmsProviderSettings.PmsDomain;
            string thisChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisHotelCode = thesePmsProviderSettings.PmsHotelCode;

            //  capture the variables so they can be used
            long OperaId = thisEmail.OperaId;
            PmsAbstract.clsPmsBase.yesUnknownNoType thisPrimary = thisEmail.Primary;
            int displaySequence = thisEmail.DisplaySequence;
            string EmailType = thisEmail.EmailType;
            string EmailFormat = thisEmail.EmailFormat;
            string Value = thisEmail.Value;

            // now fill in class-specific values
            string thisOperaActionName = "UpdateEmail";
            bool removeOuterRequestNode = false; // set to false for opera options
            string thisOperaNodeSearchRequest = "UpdateEmailRequest";
            // NameEmail is the request child named for BuildFullXmlMessage on the OperaCloud path.
            string thisOperaNodeSearchAttribute = "NameEmail";
            string thisOperaNodeSearchResponse = "UpdateEmailResponse";
            string thisOperaNodeSearchResponseAttribute = "";

            string thisWebServiceLocation = thisUrl + OWSWebServiceSubFolder + this.thisClassName;

            clsGeneralResponse thisGenResponse = new clsGeneralResponse();
            thisGenResponse.thisError = new clsError();
            thisGenResponse.thisError.ErrorMessage = "";

            //build variables in
            UpdateEmailRequest thisNameRequest = new UpdateEmailRequest();
            // As in the other operations, the response is created up front so the error branch has
            // an object to mark as FAIL.
            UpdateEmailResponse thisNameResponse = new UpdateEmailResponse();

            try
            {
                // NameEmail is always sent. Which of its optional attributes appear is decided by
                // the checks below.
                thisNameRequest.NameEmail = new NameEmail();
                // A negative value means "not given". Zero or more sets displaySequenceSpecified,
                // so XmlSerializer writes the attribute. For example, 2 is sent as 2, while -1
                // leaves it out.
                if (displaySequence > -1)
                {
                    thisNameRequest.NameEmail.displaySequenceSpecified = true;
                    thisNameRequest.NameEmail.displaySequence = displaySequence;
                }
                // A positive id is sent with operaIdSpecified set. With zero or a negative id the
                // attribute is omitted.
                if (OperaId > 0)
                {
                    thisNameRequest.NameEmail.operaIdSpecified = true;
                    thisNameRequest.NameEmail.operaId = OperaId;
                }
                // The three-state primary flag maps as follows: unknown leaves primarySpecified
                // false, so nothing is sent; no sends false; yes sends true. Any other enum value
                // falls through with nothing set.
                switch (thisPrimary)
                {
                    case clsPmsBase.yesUnknownNoType.unknown:
                        break;
                    case clsPmsBase.yesUnknownNoType.no:
                        thisNameRequest.NameEmail.primarySpecified = true;
                        thisNameRequest.NameEmail.primary = false;
                        break;
                    case clsPmsBase.yesUnknownNoType.yes:
                        thisNameRequest.NameEmail.primarySpecified = true;
                        thisNameRequest.NameEmail.primary = true;
                        break;
                }
                // Type, format and address are copied as given, with no check for null or empty
                // values.
                thisNameRequest.NameEmail.emailType = EmailType;
                thisNameRequest.NameEmail.emailFormat = EmailFormat;
                thisNameRequest.NameEmail.Value = Value;

                OGHeader thisNameHeader = new OGHeader();
                switch (thisProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        // Only the Opera path adds the extension. The OperaCloud branch below
                        // posts to the base address.
                        thisWebServiceLocation += ".asmx";
                        EndpointAddress thisEndPoint = new EndpointAddress(thisWebServiceLocation);
                        // The Opera header uses the main credentials.
                        thisNameHeader = BuildNameHeader(thisUsername, thisPassword, thisDomain);
                        thisGenResponse.thisError.RequestHeader = NameOGHeaderXml(thisNameHeader);
                        // now resuming standard procedure
                        thisGenResponse.thisError.RequestBody = UpdateEmailRequestXml(thisNameRequest);
                        // This combined text is for logging only. The client call below sends the
                        // typed objects.
                        thisGenResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisGenResponse.thisError.RequestHeader, thisGenResponse.thisError.RequestBody);

                        NameServiceSoapClient thisNameWebClient = new NameServiceSoapClient(GetBinding(thisWebServiceLocation), thisEndPoint);
                        // The header is passed by ref to the generated client, which may replace
                        // it with the reply's header.
                        thisNameResponse = thisNameWebClient.UpdateEmail(ref thisNameHeader, thisNameRequest);
                        // If the re-serialization fails, RawResponse becomes an empty string.
                        thisGenResponse.thisError.RawResponse = UpdateEmailResponseXml(thisNameResponse);
                        break;
                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        string thisSecurityNode = SecurityHeader(thisUsername, thisPassword);
                        // OperaCloud puts the Og credentials in the header and the main ones in
                        // the full message.
                        thisNameHeader = BuildNameHeader(thisOgUsername, thisOgPassword, thisDomain);
                        thisGenResponse.thisError.RequestHeader = NameOGHeaderXml(thisNameHeader);
                        // now resuming standard procedure
                        thisGenResponse.thisError.RequestBody = UpdateEmailRequestXml(thisNameRequest);
                        // The request node name and the NameEmail attribute go to
                        // BuildFullXmlMessage together with removeOuterRequestNode.
                        thisGenResponse.thisError.RawRequest = BuildFullXmlMessage(thisUsername, thisPassword, thisGenResponse.thisError.RequestHeader, thisGenResponse.thisError.RequestBody, removeOuterRequestNode, thisOperaNodeSearchRequest, thisOperaNodeSearchAttribute);

                        string thisOperaAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisOperaActionName;
                        // The SOAP action ends in ".wsdl#UpdateEmail" after the class name.
                        clsInitiatedComms thisClassInitiatedComms = PostMessage(thisWebServiceLocation, thisOperaAction, thisGenResponse.thisError.RawRequest);
                        thisGenResponse.thisError.RawResponse = thisClassInitiatedComms.Response;
                        // A zero RaisedError still needs the reply to parse and to carry SUCCESS.
                        if (thisClassInitiatedComms.RaisedError == 0)
                        {
                            string thisValidateResponseText = thisGenResponse.thisError.RawResponse;
                            // The response attribute is empty for this operation, so only the node
                            // name guides SortXmlResponse.
                            thisValidateResponseText = SortXmlResponse(thisValidateResponseText, thisOperaNodeSearchResponse, thisOperaNodeSearchResponseAttribute);
                            // Null here means the reshaped text could not be deserialized.
                            thisNameResponse = UpdateEmailResponseFromXml(thisValidateResponseText, "");
                            if (thisNameResponse == null)
                            {
                                thisGenResponse.thisError.Success = 0;
                                thisGenResponse.thisError.ErrorMessage = thisClassInitiatedComms.Error;
                                if (thisGenResponse.thisError.RawResponse == null || thisGenResponse.thisError.RawResponse == "") thisGenResponse.thisError.RawResponse = thisGenResponse.thisError.ErrorMessage;

                                // A FAIL stub forces the failure branch below, where ErrorMessage
                                // is replaced by RawResponse.
                                thisNameResponse = new UpdateEmailResponse();
                                thisNameResponse.Result = new GDSResultStatus();
                                thisNameResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // all other errors
                            thisGenResponse.thisError.Success = 0;
                            thisGenResponse.thisError.ErrorMessage = thisClassInitiatedComms.Error;
                            if (thisGenResponse.thisError.RawResponse == null || thisGenResponse.thisError.RawResponse == "") thisGenResponse.thisError.RawResponse = thisGenResponse.thisError.ErrorMessage;

                            // These guards ensure a Result exists before it is flagged as FAIL.
                            if (thisNameResponse == null) thisNameResponse = new UpdateEmailResponse();
                            if (thisNameResponse.Result == null) thisNameResponse.Result = new GDSResultStatus();
                            thisNameResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }
                        break;
                }
            }
            catch (WebException ex)
            {
                // The early return skips the status check, so Success stays 0 and any recorded
                // request text remains.
                thisGenResponse.thisError.Success = 0;
                thisGenResponse.thisError.ErrorMessage = displayError(ex);
                if (thisGenResponse.thisError.RawResponse == null || thisGenResponse.thisError.RawResponse == "") thisGenResponse.thisError.RawResponse = thisGenResponse.thisError.ErrorMessage;
                return thisGenResponse;
            }
            catch (Exception ex)
            {
                // Other exceptions, including those raised by the generated client, are summarised
                // the same way.
                thisGenResponse.thisError.Success = 0;
                thisGenResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                if (thisGenResponse.thisError.RawResponse == null || thisGenResponse.thisError.RawResponse == "") thisGenResponse.thisError.RawResponse = thisGenResponse.thisError.ErrorMessage;
                return thisGenResponse;
            }

            // The update counts as done only when the reply's flag is SUCCESS.
            if (thisNameResponse != null && thisNameResponse.Result != null && thisNameResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                thisGenResponse.thisError.Success = 1;
            }
            else
            {
                //  error raised 
                thisGenResponse.thisError.Success = 0;
                // On failure ErrorMessage carries the raw reply. When that reply is empty, both
                // fields end up empty.
                thisGenResponse.thisError.ErrorMessage = thisGenResponse.thisError.RawResponse;
                if (thisGenResponse.thisError.RawResponse == null || thisGenResponse.thisError.RawResponse == "") thisGenResponse.thisError.RawResponse = thisGenResponse.thisError.ErrorMessage;
            }
            return thisGenResponse;
        }
    }
}
