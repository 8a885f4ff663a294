/*
 * Adds guest identity-document operations to the Opera name service: fetching a profile's or
 * reservation's document list, inserting or updating one document, and deleting by document id,
 * together with XmlSerializer helpers that turn the request and response types into text and back.
 * Each operation reaches one of two transports, chosen by provider type. For Opera it calls the
 * generated SOAP client proxy with an OGHeader. For OperaCloud it builds a full XML envelope,
 * posts it with PostMessage, reshapes the reply with SortXmlResponse and deserialises it with a
 * FromXml helper. Along the way every operation stores header, body, raw request and raw response
 * text in thisError, and sets Success to 1 only when the service's result flag is SUCCESS. The
 * helpers return null or an empty string on failure rather than throwing, and the callers turn a
 * null parse into a FAIL result.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Net;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Collections.Generic;
using System.Linq;
using PmsAbstract;
using AppBase;

namespace OperaInterface
{
    public partial class clsOperaName : OperaInterface.clsOperaBase
    {
        /// <summary>
        /// Returns the documents held for one identifier as clsPmsGovernmentId items in
        /// PmsDocumentList, plus the diagnostic text in thisError. An empty string means the
        /// identifier was not supplied. No exception escapes the try: WebException and every other
        /// exception are turned into Success 0 with a message. A null thesePmsProviderSettings is
        /// dereferenced before the try, so it throws to the caller.
        /// </summary>
        public clsGetFetchDocumentListResponse FetchDocumentList(clsPmsProviderSettings thesePmsProviderSettings,
                                                                    string GuestNoSourceId,
                                                                    string LegNumber,
                                                                    string ResvNameId)
        {
            // The stored integer provider type is cast to the enum; only the Opera and OperaCloud
            // values lead to a service call below.
            clsAppBase.pmsProviderIdType thisProviderIdType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string thisServer = thesePmsProviderSettings.PmsServerAddress;
            string thisPmsServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisPmsUsername = thesePmsProviderSettings.PmsUsername;
            string thisPmsPassword = thesePmsProviderSettings.PmsPassword;
            string thisPmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisPmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string thisPmsDomain = thesePmsProviderSettings.PmsDomain;
            string thisChain = thesePmsProviderSettings.PmsChainCode;
            string thisHotel = thesePmsProviderSettings.PmsHotelCode;
            // The operation name; only the OperaCloud branch uses it, as the fragment of the SOAP
            // action.
            string thisRequest = "FetchDocumentList";

            bool removeOuterRequestNode = false;
            string outerMostRequestNode = "FetchDocumentListRequest";
            string secondOuterMostRequestNode = "NameID";

            // Only the OperaCloud branch reads these two response node names, because the Opera
            // proxy deserialises its own reply.
            string outerMostResponseNode = "FetchDocumentListResponse";
            string secondOuterMostResponseNode = "DocumentList";

            // The service URL is server address, then OWSWebServiceSubFolder, then thisClassName.
            // For example, parts S, F and C give "SFC" here, and "SFC.asmx" after the Opera branch
            // appends its suffix.
            StringBuilder strService = new StringBuilder(thisServer + OWSWebServiceSubFolder + thisClassName);

            // The result object is the one value returned on every path. ErrorMessage starts as ""
            // so that a successful call reports an empty message rather than null.
            clsGetFetchDocumentListResponse thisGetFetchDocumentListResponse = new clsGetFetchDocumentListResponse();
            thisGetFetchDocumentListResponse.thisError = new clsError();
            thisGetFetchDocumentListResponse.thisError.ErrorMessage = "";

            OperaName.FetchDocumentListRequest thisOperaDocumentListRequest = new OperaName.FetchDocumentListRequest();

            // Created up front so that the result check after the switch never sees null when the
            // provider type matches neither case; that object's Result is simply left unset.
            OperaName.FetchDocumentListResponse thisOperaDocumentListResponse = new OperaName.FetchDocumentListResponse();

            try
            {
                // NameID is created even when all three identifiers are empty, so the request
                // always carries a NameID element.
                thisOperaDocumentListRequest.NameID = new OperaName.UniqueID();

                // The three checks run in order and each overwrites the previous one, so the last
                // non-empty identifier wins. Trace: LegNumber "L1", ResvNameId "R9" and
                // GuestNoSourceId "" send source RESVID with value "R9". Adding GuestNoSourceId
                // "G5" sends "G5" with no source.
                if (LegNumber != "")
                {
                    thisOperaDocumentListRequest.NameID.source = "LEGNUMBER";
                    thisOperaDocumentListRequest.NameID.type = OperaName.UniqueIDType.INTERNAL; ;
                    thisOperaDocumentListRequest.NameID.Value = LegNumber;
                }
                if (ResvNameId != "")
                {
                    thisOperaDocumentListRequest.NameID.source = "RESVID";
                    thisOperaDocumentListRequest.NameID.type = OperaName.UniqueIDType.INTERNAL;
                    thisOperaDocumentListRequest.NameID.Value = ResvNameId;
                }
                // This branch clears any source set above, so the guest identifier is sent as a
                // plain internal id.
                if (GuestNoSourceId != "")
                {
                    thisOperaDocumentListRequest.NameID.source = null;
                    thisOperaDocumentListRequest.NameID.type = OperaName.UniqueIDType.INTERNAL;
                    thisOperaDocumentListRequest.NameID.Value = GuestNoSourceId;
                }

                // The body is serialised once, before the transport is chosen, so both branches
                // and the diagnostic record use the same text.
                thisGetFetchDocumentListResponse.thisError.RequestBody = FetchDocumentListRequestXml(thisOperaDocumentListRequest);
                // This empty header is only a placeholder; each branch replaces it with one built
                // from its own credentials.
                OperaName.OGHeader thisHeader = new OperaName.OGHeader();

                // Only the Opera and OperaCloud provider types are handled. Any other type
                // skips the call. The response then keeps its unset Result, so it is reported as a
                // failure further down.
                switch (thisProviderIdType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        // The Opera endpoint is the service path with ".asmx" appended.
                        // OperaCloud posts to the path without the suffix.
                        strService.Append(".asmx");
                        // The WCF endpoint uses the same URL string, now ending in ".asmx".
                        EndpointAddress eha = new EndpointAddress(strService.ToString());
                        // For Opera the OGHeader carries the main PMS credentials. OperaCloud
                        // puts the separate OG credentials here instead.
                        thisHeader = BuildNameHeader(thisPmsUsername, thisPmsPassword, thisPmsDomain);
                        // Header and raw request are recorded before the network call, so they are
                        // still in thisError if the call throws and a catch block returns early.
                        thisGetFetchDocumentListResponse.thisError.RequestHeader = NameOGHeaderXml(thisHeader);
                        thisGetFetchDocumentListResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisGetFetchDocumentListResponse.thisError.RequestHeader, thisGetFetchDocumentListResponse.thisError.RequestBody);

                        // A new proxy is built for every call, with the binding GetBinding returns
                        // for this URL.
                        OperaName.NameServiceSoapClient NameProxyEH = new OperaName.NameServiceSoapClient(GetBinding(strService.ToString()), eha);

                        // The header is passed by ref, so after the call thisHeader can hold
                        // whatever header the proxy hands back.
                        thisOperaDocumentListResponse = NameProxyEH.FetchDocumentList(ref thisHeader, thisOperaDocumentListRequest);
                        // On this path the raw response is the typed reply serialised again, not
                        // the exact text that came over the wire.
                        thisGetFetchDocumentListResponse.thisError.RawResponse = FetchDocumentListResponseXml(thisOperaDocumentListResponse);
                        break;

                    case clsAppBase.pmsProviderIdType.OperaCloud:

                        string strSecurityHeader = SecurityHeader(thisPmsUsername, thisPmsPassword);
                        thisHeader = BuildNameHeader(thisPmsOgUsername, thisPmsOgPassword, thisPmsDomain);
                        thisGetFetchDocumentListResponse.thisError.RequestHeader = NameOGHeaderXml(thisHeader);

                        // removeOuterRequestNode, outerMostRequestNode and secondOuterMostRequestNode are passed as they are set at the top of
                        // the method. They are the request element name and the child tag that
                        // BuildFullXmlMessage is given.
                        thisGetFetchDocumentListResponse.thisError.RawRequest = BuildFullXmlMessage(thisPmsUsername, thisPmsPassword, thisGetFetchDocumentListResponse.thisError.RequestHeader,
                                                                                                thisGetFetchDocumentListResponse.thisError.RequestBody, removeOuterRequestNode, outerMostRequestNode, secondOuterMostRequestNode);

                        string strSoapAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisRequest;

                        // PostMessage returns a clsInitiatedComms that carries the reply text in
                        // Response, a non-zero RaisedError on failure, and the failure text in
                        // Error.
                        clsInitiatedComms thisComms = PostMessage(strService.ToString(), strSoapAction, thisGetFetchDocumentListResponse.thisError.RawRequest);
                        // The reply is stored before RaisedError is checked, so even an error body
                        // from the server is kept for diagnosis.
                        thisGetFetchDocumentListResponse.thisError.RawResponse = thisComms.Response;

                        if (thisComms.RaisedError == 0)
                        {
                            string ss2 = thisGetFetchDocumentListResponse.thisError.RawResponse;

                            // SortXmlResponse reshapes the raw SOAP reply around the
                            // FetchDocumentListResponse element, with DocumentList passed as the
                            // secondOuterMostResponseNode argument, before it is deserialised.
                            ss2 = SortXmlResponse(ss2, outerMostResponseNode, secondOuterMostResponseNode);

                            // The FromXml helper returns null on any parse failure, which the next
                            // check turns into an explicit FAIL result.
                            thisOperaDocumentListResponse = FetchDocumentListResponseFromXml(ss2, "");

                            if (thisOperaDocumentListResponse == null)
                            {
                                thisGetFetchDocumentListResponse.thisError.Success = 0;
                                thisGetFetchDocumentListResponse.thisError.ErrorMessage = thisComms.Error;

                                // If the server sent nothing, the error text fills RawResponse so
                                // the record always shows some text.
                                if (thisGetFetchDocumentListResponse.thisError.RawResponse == null || thisGetFetchDocumentListResponse.thisError.RawResponse == "") thisGetFetchDocumentListResponse.thisError.RawResponse = thisGetFetchDocumentListResponse.thisError.ErrorMessage;
                                thisOperaDocumentListResponse = new OperaName.FetchDocumentListResponse();
                                thisOperaDocumentListResponse.Result = new OperaName.GDSResultStatus();
                                thisOperaDocumentListResponse.Result.resultStatusFlag = OperaName.ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // Transport failure: the reply is marked FAIL. The two null checks
                            // make sure Result exists before its flag is set.
                            thisGetFetchDocumentListResponse.thisError.Success = 0;
                            thisGetFetchDocumentListResponse.thisError.ErrorMessage = thisComms.Error;
                            if (thisGetFetchDocumentListResponse.thisError.RawResponse == null || thisGetFetchDocumentListResponse.thisError.RawResponse == "") thisGetFetchDocumentListResponse.thisError.RawResponse = thisGetFetchDocumentListResponse.thisError.ErrorMessage;
                            if (thisOperaDocumentListResponse == null) thisOperaDocumentListResponse = new OperaName.FetchDocumentListResponse();
                            if (thisOperaDocumentListResponse.Result == null) thisOperaDocumentListResponse.Result = new OperaName.GDSResultStatus();
                            thisOperaDocumentListResponse.Result.resultStatusFlag = OperaName.ResultStatusFlag.FAIL;
                        }
                        break;
                }
            }
            catch (WebException webEx)
            {
                // Returns at once, skipping the result check, so PmsDocumentList is not filled and
                // Success stays 0.
                thisGetFetchDocumentListResponse.thisError.Success = 0;
                thisGetFetchDocumentListResponse.thisError.ErrorMessage = displayError(webEx);
                if (thisGetFetchDocumentListResponse.thisError.RawResponse == null || thisGetFetchDocumentListResponse.thisError.RawResponse == "") thisGetFetchDocumentListResponse.thisError.RawResponse = thisGetFetchDocumentListResponse.thisError.ErrorMessage;
                return thisGetFetchDocumentListResponse;
            }
            catch (Exception exGen)
            {
                thisGetFetchDocumentListResponse.thisError.Success = 0;
                // The general handler also catches exceptions thrown by the WCF proxy on the Opera
                // path, since they all derive from Exception.
                thisGetFetchDocumentListResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(exGen);
                if (thisGetFetchDocumentListResponse.thisError.RawResponse == null || thisGetFetchDocumentListResponse.thisError.RawResponse == "") thisGetFetchDocumentListResponse.thisError.RawResponse = thisGetFetchDocumentListResponse.thisError.ErrorMessage;
                return thisGetFetchDocumentListResponse;
            }

            // Success needs a reply, a Result and a SUCCESS flag. The && chain is evaluated left
            // to right, so a missing reply or Result is never dereferenced.
            if (thisOperaDocumentListResponse != null && thisOperaDocumentListResponse.Result != null && thisOperaDocumentListResponse.Result.resultStatusFlag == OperaName.ResultStatusFlag.SUCCESS)
            {
                thisGetFetchDocumentListResponse.thisError.Success = 1;

                // A successful reply with no DocumentList leaves Success at 1 and does not assign
                // PmsDocumentList; an empty array gives an empty list.
                if (thisOperaDocumentListResponse.DocumentList != null)
                {
                    int iDocuments = thisOperaDocumentListResponse.DocumentList.Count();
                    thisGetFetchDocumentListResponse.PmsDocumentList = new List<clsPmsGovernmentId>();

                    for (int iDocument = 0; iDocument < iDocuments; iDocument++)
                    {
                        OperaName.GovernmentID thisOperaGovernmentId = thisOperaDocumentListResponse.DocumentList[iDocument];
                        // Each GovernmentID is converted by GetPmsGovernmentIdFromGovernmentId and
                        // added in reply order, so list positions match the service's order.
                        clsPmsGovernmentId thisPmsGovernmentId = GetPmsGovernmentIdFromGovernmentId(thisOperaGovernmentId);

                        thisGetFetchDocumentListResponse.PmsDocumentList.Add(thisPmsGovernmentId);
                    }
                }
            }
            else
            {
                // Every non-success result, including a FAIL flag from the server, a missing
                // Result and an unhandled provider type, reports RawResponse as its message, so
                // callers see the service's own reply text.
                thisGetFetchDocumentListResponse.thisError.Success = 0;
                thisGetFetchDocumentListResponse.thisError.ErrorMessage = thisGetFetchDocumentListResponse.thisError.RawResponse;
                if (thisGetFetchDocumentListResponse.thisError.RawResponse == null || thisGetFetchDocumentListResponse.thisError.RawResponse == "") thisGetFetchDocumentListResponse.thisError.RawResponse = thisGetFetchDocumentListResponse.thisError.ErrorMessage;
            }

            return thisGetFetchDocumentListResponse;
        }

        /// <summary>
        /// Deserialises an InsertUpdateDocumentRequest from a reader the caller supplies and
        /// positions. Any exception is caught and null is returned, so callers must check for null.
        /// </summary>
        public OperaName.InsertUpdateDocumentRequest InsertUpdateDocumentRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer thisSerializer = new XmlSerializer(typeof(OperaName.InsertUpdateDocumentRequest));
                OperaName.InsertUpdateDocumentRequest thisAccessOperaRequest = (OperaName.InsertUpdateDocumentRequest)thisSerializer.Deserialize(thisReader);
                return thisAccessOperaRequest;
            }
            catch (Exception exGen)
            {
                string strThisError = GetGeneralUsefulErrorData(exGen);
                return null;
            }
        }

        /// <summary>
        /// The string overload wraps the text in an XmlTextReader whose XmlResolver is null, so
        /// external DTDs or entities referenced in the text are not fetched. Malformed text yields
        /// null.
        /// </summary>
        public OperaName.InsertUpdateDocumentRequest InsertUpdateDocumentRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader tr = new XmlTextReader(new StringReader(thisString)) { XmlResolver = null };
                XmlSerializer thisSerializer = new XmlSerializer(typeof(OperaName.InsertUpdateDocumentRequest));
                OperaName.InsertUpdateDocumentRequest thisAccessOperaRequest = (OperaName.InsertUpdateDocumentRequest)thisSerializer.Deserialize(tr);
                return thisAccessOperaRequest;
            }
            catch (Exception exGen)
            {
                string strThisError = GetGeneralUsefulErrorData(exGen);
                return null;
            }
        }

        /// <summary>
        /// Serialises the request into an in-memory UTF-16 stream, reads the bytes back and decodes
        /// them with the same encoding, then trims surrounding whitespace. Any exception gives
        /// String.Empty instead of throwing, and the stream and writer are closed in finally.
        /// </summary>
        public string InsertUpdateDocumentRequestXml(OperaName.InsertUpdateDocumentRequest thisAccessOperaRequest)
        {
            MemoryStream myStream = null;
            TextWriter tw = null;
            try
            {
                myStream = new MemoryStream();
                tw = new StreamWriter(myStream, Encoding.Unicode);
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaName.InsertUpdateDocumentRequest));

                mySerializer.Serialize(tw, thisAccessOperaRequest);

                // Writing leaves the stream position at the end, so it is moved back to 0 before
                // all Length bytes are read into the array.
                int count = (int)myStream.Length;
                byte[] arr = new byte[count];
                myStream.Seek(0, SeekOrigin.Begin);
                myStream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (myStream != null)
                    myStream.Close();
                if (tw != null)
                    tw.Close();
            }
        }

        /// <summary>
        /// Same reader-based deserialisation as the request helper, for the response type; any
        /// exception gives null.
        /// </summary>
        public OperaName.InsertUpdateDocumentResponse InsertUpdateDocumentResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer thisSerializer = new XmlSerializer(typeof(OperaName.InsertUpdateDocumentResponse));
                OperaName.InsertUpdateDocumentResponse thisOperaResponse = (OperaName.InsertUpdateDocumentResponse)thisSerializer.Deserialize(thisReader);
                return thisOperaResponse;
            }
            catch (Exception exGen)
            {
                string strThisError = GetGeneralUsefulErrorData(exGen);
                return null;
            }
        }

        /// <summary>
        /// String input, read with an XmlTextReader whose resolver is null; any failure gives null.
        /// The OperaCloud branch of InsertUpdateDocument relies on this null to mark FAIL.
        /// </summary>
        public OperaName.InsertUpdateDocumentResponse InsertUpdateDocumentResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader tr = new XmlTextReader(new StringReader(thisString)) { XmlResolver = null };
                XmlSerializer thisSerializer = new XmlSerializer(typeof(OperaName.InsertUpdateDocumentResponse));
                OperaName.InsertUpdateDocumentResponse thisOperaResponse = (OperaName.InsertUpdateDocumentResponse)thisSerializer.Deserialize(tr);
                return thisOperaResponse;
            }
            catch (Exception exGen)
            {
                string strThisError = GetGeneralUsefulErrorData(exGen);
                return null;
            }
        }

        /// <summary>
        /// Same UTF-16 round trip as the request serialiser; InsertUpdateDocument stores the result
        /// as RawResponse on the Opera path, and any failure gives String.Empty.
        /// </summary>
        public string InsertUpdateDocumentResponseXml(OperaName.InsertUpdateDocumentResponse thisAccessOperaResponse)
        {
            MemoryStream myStream = null;
            TextWriter tw = null;
            try
            {
                myStream = new MemoryStream();
                tw = new StreamWriter(myStream, Encoding.Unicode);
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaName.InsertUpdateDocumentResponse));

                mySerializer.Serialize(tw, thisAccessOperaResponse);

                int count = (int)myStream.Length;
                byte[] arr = new byte[count];
                myStream.Seek(0, SeekOrigin.Begin);
                myStream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (myStream != null)
                    myStream.Close();
                if (tw != null)
                    tw.Close();
            }
        }

        /// <summary>
        /// Sends one document for the guest whose internal id is GuestNoSourceId and reports only
        /// success or failure; no document data comes back. The flow matches FetchDocumentList
        /// except that the body is serialised inside each branch.
        /// </summary>
        public clsGeneralResponse InsertUpdateDocument(clsPmsProviderSettings thesePmsProviderSettings, 
                                                    int GuestNoSourceId, 
                                                    clsPmsGovernmentId thisDocument)
        {
            // These reads and the copies from thisDocument below happen before the try, so a null
            // settings object or a null thisDocument throws to the caller instead of being
            // reported in thisError.
            clsAppBase.pmsProviderIdType thisProviderIdType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;

            string thisServer = thesePmsProviderSettings.PmsServerAddress;
            string thisPmsServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisPmsUsername = thesePmsProviderSettings.PmsUsername;
            string thisPmsPassword = thesePmsProviderSettings.PmsPassword;
            string thisPmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisPmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string thisPmsDomain = thesePmsProviderSettings.PmsDomain;
            string thisChain = thesePmsProviderSettings.PmsChainCode;
            string thisHotel = thesePmsProviderSettings.PmsHotelCode;

            int DocumentId = thisDocument.DocumentId;
            clsPmsBase.yesUnknownNoType Primary = thisDocument.Primary;
            int DisplaySequence = thisDocument.DisplaySequence;
            DateTime EffectiveDate = thisDocument.EffectiveDate;
            DateTime ExpirationDate = thisDocument.ExpirationDate;
            string DocumentNumber = thisDocument.DocumentNumber;
            string DocumentType = thisDocument.DocumentType;
            string PlaceOfIssue = thisDocument.PlaceOfIssue;
            string CountryOfIssue = thisDocument.CountryOfIssue;
            string Resort = thisDocument.Resort;

            string thisRequest = "InsertUpdateDocument";

            // These three values reach only BuildFullXmlMessage on the OperaCloud path; the Opera
            // proxy builds its own envelope.
            bool removeOuterRequestNode = false;
            string outerMostRequestNode = "InsertUpdateDocumentRequest";
            string secondOuterMostRequestNode = "Document";

            string outerMostResponseNode = "InsertUpdateDocumentResponse";
            // The secondOuterMostResponseNode argument is empty here, unlike in the fetch, because this reply has no
            // list element.
            string secondOuterMostResponseNode = "";

            StringBuilder strService = new StringBuilder(thisServer + OWSWebServiceSubFolder + thisClassName);

            clsGeneralResponse thisGeneralResponse = new clsGeneralResponse();
            thisGeneralResponse.thisError = new clsError();
            thisGeneralResponse.thisError.ErrorMessage = "";

            OperaName.InsertUpdateDocumentRequest thisOperaDocumentRequest = new OperaName.InsertUpdateDocumentRequest();

            OperaName.InsertUpdateDocumentResponse thisOperaDocumentResponse = new OperaName.InsertUpdateDocumentResponse();

            try
            {
                // Document and NameID are always created. Unlike the fetch, NameID never gets a
                // source, so the guest id is always sent as a plain internal id.
                thisOperaDocumentRequest.Document = new OperaName.GovernmentID();
                thisOperaDocumentRequest.NameID = new OperaName.UniqueID();
                thisOperaDocumentRequest.NameID.type = OperaName.UniqueIDType.INTERNAL;
                // The integer id is sent as its decimal text, for example 1234 becomes "1234".
                thisOperaDocumentRequest.NameID.Value = GuestNoSourceId.ToString();

                // An xxxSpecified flag tells XmlSerializer whether to write the matching field. A
                // sequence of 0 or more is sent; -1 or less leaves displaySequence out. For
                // example, 0 is sent and -1 is omitted.
                if (DisplaySequence > -1)
                {
                    thisOperaDocumentRequest.Document.displaySequenceSpecified = true;
                    thisOperaDocumentRequest.Document.displaySequence = DisplaySequence;
                }
                // Only a positive DocumentId is written; 0 or a negative value leaves documentID
                // out of the request.
                if (DocumentId > 0)
                {
                    thisOperaDocumentRequest.Document.documentIDSpecified = true;
                    thisOperaDocumentRequest.Document.documentID = DocumentId;
                }
                // Only yes and no set primary. unknown, or any other value, matches no case, so
                // primarySpecified stays false and primary is not written.
                switch (Primary)
                {
                    case PmsAbstract.clsPmsBase.yesUnknownNoType.no:
                        thisOperaDocumentRequest.Document.primarySpecified = true;
                        thisOperaDocumentRequest.Document.primary = false;
                        break;

                    case PmsAbstract.clsPmsBase.yesUnknownNoType.yes:
                        thisOperaDocumentRequest.Document.primarySpecified = true;
                        thisOperaDocumentRequest.Document.primary = true;
                        break;
                }

                // Dates and strings are copied unchanged; nothing here checks their values or
                // their order.
                thisOperaDocumentRequest.Document.effectiveDate = EffectiveDate;
                thisOperaDocumentRequest.Document.expirationDate = ExpirationDate;
                thisOperaDocumentRequest.Document.documentNumber = DocumentNumber;
                thisOperaDocumentRequest.Document.documentType = DocumentType;
                thisOperaDocumentRequest.Document.placeOfIssue = PlaceOfIssue;
                thisOperaDocumentRequest.Document.countryOfIssue = CountryOfIssue;
                thisOperaDocumentRequest.Document.resort = Resort;

                OperaName.OGHeader thisHeader = new OperaName.OGHeader();

                switch (thisProviderIdType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        strService.Append(".asmx");
                        EndpointAddress eha = new EndpointAddress(strService.ToString());
                        thisHeader = BuildNameHeader(thisPmsUsername, thisPmsPassword, thisPmsDomain);
                        thisGeneralResponse.thisError.RequestHeader = NameOGHeaderXml(thisHeader);
                        // Unlike the fetch, the body is serialised here, per branch. If
                        // serialisation fails the recorded body is "" while the proxy still sends
                        // the typed request.
                        thisGeneralResponse.thisError.RequestBody = InsertUpdateDocumentRequestXml(thisOperaDocumentRequest);
                        thisGeneralResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisGeneralResponse.thisError.RequestHeader, thisGeneralResponse.thisError.RequestBody);

                        OperaName.NameServiceSoapClient NameProxyEH = new OperaName.NameServiceSoapClient(GetBinding(strService.ToString()), eha);

                        // The header is passed by ref, as in the fetch, so the proxy may replace
                        // thisHeader.
                        thisOperaDocumentResponse = NameProxyEH.InsertUpdateDocument(ref thisHeader, thisOperaDocumentRequest);
                        // The typed reply is serialised again for the record; a failure here
                        // leaves RawResponse as "", which later gives an empty failure message.
                        thisGeneralResponse.thisError.RawResponse = InsertUpdateDocumentResponseXml(thisOperaDocumentResponse);
                        break;

                    case clsAppBase.pmsProviderIdType.OperaCloud:

                        string strSecurityHeader = SecurityHeader(thisPmsUsername, thisPmsPassword);
                        thisHeader = BuildNameHeader(thisPmsOgUsername, thisPmsOgPassword, thisPmsDomain);
                        thisGeneralResponse.thisError.RequestHeader = NameOGHeaderXml(thisHeader);
                        // The posted envelope is built from this text, so the document reaches
                        // OperaCloud only if the request serialises.
                        thisGeneralResponse.thisError.RequestBody = InsertUpdateDocumentRequestXml(thisOperaDocumentRequest);

                        thisGeneralResponse.thisError.RawRequest = BuildFullXmlMessage(thisPmsUsername, thisPmsPassword, thisGeneralResponse.thisError.RequestHeader,
                                                                                        thisGeneralResponse.thisError.RequestBody, removeOuterRequestNode, outerMostRequestNode, secondOuterMostRequestNode);

                        string strSoapAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisRequest;

                        clsInitiatedComms thisComms = PostMessage(strService.ToString(), strSoapAction, thisGeneralResponse.thisError.RawRequest);
                        thisGeneralResponse.thisError.RawResponse = thisComms.Response;

                        if (thisComms.RaisedError == 0)
                        {
                            string ss2 = thisGeneralResponse.thisError.RawResponse;

                            // The reply is reshaped around InsertUpdateDocumentResponse only,
                            // since the second node name is empty.
                            ss2 = SortXmlResponse(ss2, outerMostResponseNode, secondOuterMostResponseNode);

                            // A null parse is turned into a FAIL result just below, so the final
                            // check takes the failure branch.
                            thisOperaDocumentResponse = InsertUpdateDocumentResponseFromXml(ss2, "");

                            if (thisOperaDocumentResponse == null)
                            {
                                thisGeneralResponse.thisError.Success = 0;
                                thisGeneralResponse.thisError.ErrorMessage = thisComms.Error;

                                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "") thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;
                                thisOperaDocumentResponse = new OperaName.InsertUpdateDocumentResponse();
                                thisOperaDocumentResponse.Result = new OperaName.GDSResultStatus();
                                thisOperaDocumentResponse.Result.resultStatusFlag = OperaName.ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // Transport failure: the message comes from thisComms.Error, and
                            // Result is created if needed before it is set to FAIL.
                            thisGeneralResponse.thisError.Success = 0;
                            thisGeneralResponse.thisError.ErrorMessage = thisComms.Error;

                            if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "") thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;
                            if (thisOperaDocumentResponse == null) thisOperaDocumentResponse = new OperaName.InsertUpdateDocumentResponse();
                            if (thisOperaDocumentResponse.Result == null) thisOperaDocumentResponse.Result = new OperaName.GDSResultStatus();
                            thisOperaDocumentResponse.Result.resultStatusFlag = OperaName.ResultStatusFlag.FAIL;
                        }
                        break;
                }
            }
            catch (WebException webEx)
            {
                // Returns early, so the result check below is skipped and Success stays 0.
                thisGeneralResponse.thisError.Success = 0;
                thisGeneralResponse.thisError.ErrorMessage = displayError(webEx);

                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "") thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;
                return thisGeneralResponse;
            }
            catch (Exception exGen)
            {
                thisGeneralResponse.thisError.Success = 0;
                thisGeneralResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(exGen);

                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "") thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;
                return thisGeneralResponse;
            }

            // Success needs a reply with a Result whose flag is SUCCESS; the && chain stops before
            // any null member is read.
            if (thisOperaDocumentResponse != null && thisOperaDocumentResponse.Result != null && thisOperaDocumentResponse.Result.resultStatusFlag == OperaName.ResultStatusFlag.SUCCESS)
            {
                thisGeneralResponse.thisError.Success = 1;
            }
            else
            {
                // As in the fetch, the final message on any non-success is the raw response text.
                thisGeneralResponse.thisError.Success = 0;
                thisGeneralResponse.thisError.ErrorMessage = thisGeneralResponse.thisError.RawResponse;

                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "") thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;
            }

            return thisGeneralResponse;
        }

        /// <summary>
        /// Reader-based deserialisation of a delete request; any exception gives null.
        /// </summary>
        public OperaName.DeleteDocumentRequest DeleteDocumentRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer thisSerializer = new XmlSerializer(typeof(OperaName.DeleteDocumentRequest));
                OperaName.DeleteDocumentRequest thisAccessOperaRequest = (OperaName.DeleteDocumentRequest)thisSerializer.Deserialize(thisReader);
                return thisAccessOperaRequest;
            }
            catch (Exception exGen)
            {
                string strThisError = GetGeneralUsefulErrorData(exGen);
                return null;
            }
        }

        /// <summary>
        /// String input, read through an XmlTextReader whose resolver is null so external
        /// references are not resolved; any failure gives null.
        /// </summary>
        public OperaName.DeleteDocumentRequest DeleteDocumentRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader tr = new XmlTextReader(new StringReader(thisString)) { XmlResolver = null };
                XmlSerializer thisSerializer = new XmlSerializer(typeof(OperaName.DeleteDocumentRequest));
                OperaName.DeleteDocumentRequest thisAccessOperaRequest = (OperaName.DeleteDocumentRequest)thisSerializer.Deserialize(tr);
                return thisAccessOperaRequest;
            }
            catch (Exception exGen)
            {
                string strThisError = GetGeneralUsefulErrorData(exGen);
                return null;
            }
        }

        /// <summary>
        /// UTF-16 in-memory serialisation of a delete request, read back from position 0 and
        /// trimmed; any exception gives String.Empty.
        /// </summary>
        public string DeleteDocumentRequestXml(OperaName.DeleteDocumentRequest thisAccessOperaRequest)
        {
            MemoryStream myStream = null;
            TextWriter tw = null;
            try
            {
                myStream = new MemoryStream();
                tw = new StreamWriter(myStream, Encoding.Unicode);
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaName.DeleteDocumentRequest));

                mySerializer.Serialize(tw, thisAccessOperaRequest);

                int count = (int)myStream.Length;
                byte[] arr = new byte[count];
                myStream.Seek(0, SeekOrigin.Begin);
                myStream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (myStream != null)
                    myStream.Close();
                if (tw != null)
                    tw.Close();
            }
        }

        /// <summary>
        /// Reader-based deserialisation of a delete response; any exception gives null.
        /// </summary>
        public OperaName.DeleteDocumentResponse DeleteDocumentResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer thisSerializer = new XmlSerializer(typeof(OperaName.DeleteDocumentResponse));
                OperaName.DeleteDocumentResponse thisAccessOperaResponse = (OperaName.DeleteDocumentResponse)thisSerializer.Deserialize(thisReader);
                return thisAccessOperaResponse;
            }
            catch (Exception exGen)
            {
                string strThisError = GetGeneralUsefulErrorData(exGen);
                return null;
            }
        }

        /// <summary>
        /// String-based deserialisation of a delete response with no external resolution; malformed
        /// input gives null.
        /// </summary>
        public OperaName.DeleteDocumentResponse DeleteDocumentResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader tr = new XmlTextReader(new StringReader(thisString)) { XmlResolver = null };
                XmlSerializer thisSerializer = new XmlSerializer(typeof(OperaName.DeleteDocumentResponse));
                OperaName.DeleteDocumentResponse thisAccessOperaResponse = (OperaName.DeleteDocumentResponse)thisSerializer.Deserialize(tr);
                return thisAccessOperaResponse;
            }
            catch (Exception exGen)
            {
                string strThisError = GetGeneralUsefulErrorData(exGen);
                return null;
            }
        }

        /// <summary>
        /// Serialises a delete response the same way as the other serialisers here; a failure gives
        /// String.Empty.
        /// </summary>
        public string DeleteDocumentResponseXml(OperaName.DeleteDocumentResponse thisAccessOperaResponse)
        {
            MemoryStream myStream = null;
            TextWriter tw = null;
            try
            {
                myStream = new MemoryStream();
                tw = new StreamWriter(myStream, Encoding.Unicode);
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaName.DeleteDocumentResponse));

                mySerializer.Serialize(tw, thisAccessOperaResponse);

                int count = (int)myStream.Length;
                byte[] arr = new byte[count];
                myStream.Seek(0, SeekOrigin.Begin);
                myStream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (myStream != null)
                    myStream.Close();
                if (tw != null)
                    tw.Close();
            }
        }

        /// <summary>
        /// Passes only thisDocument.DocumentId on to the DeleteDocument overload that takes an id;
        /// no other document field is used. A null thisDocument throws a NullReferenceException
        /// here.
        /// </summary>
        public clsGeneralResponse DeleteDocument(clsPmsProviderSettings thesePmsProviderSettings, clsPmsGovernmentId thisDocument)
        {
            return DeleteDocument(thesePmsProviderSettings, thisDocument.DocumentId);
        }
    }
}
