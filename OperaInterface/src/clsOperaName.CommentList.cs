/*
 * Converts PMS name-service requests and replies between objects and XML text, and calls the
 * service to delete an address and to fetch the comment list for a name; update-comment requests
 * and replies get conversion helpers only. Each calling method reads the provider settings and
 * fills a request. For the Opera provider type it sends the request through the generated SOAP
 * client at an ".asmx" endpoint. For OperaCloud it posts a full XML message and parses the reply
 * text back. Request and reply texts are recorded on the result's clsError as they are produced.
 * Success is set to 1 only when the parsed reply reports SUCCESS, and every failure path sets it
 * to 0.
 */
namespace OperaInterface
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using System.IO;
    using PmsAbstract;
    using AppBase;
    using System.Net;
    using System.ServiceModel;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Class that provides a COM interface that can be called by VBScript and Javascript clients
    /// <para>This class specifically relates to the Name Functions</para>
    /// <para>But this class largely inherits properties and methods available from the "Base class" <see cref="clsOperaBase"/></para>
    /// </summary>
	public partial class clsOperaName : clsOperaBase
	{

        #region deleteAddress

   		/// <summary>
		/// Uses the Microsoft serializer to take a deleteAddress from a Xml string into a deleteAddress Class
		/// </summary>
        public OperaInterface.OperaName.DeleteAddressResponse DeleteAddressResponseFromXml(string thisString, string thisErrorFile)
        {
			// Parses a DeleteAddressResponse out of XML text. Any failure is caught and becomes a
			// null return, so callers must test for null rather than catch. Failures include a
			// null string (StringReader throws on null), malformed XML, or a root element the
			// serializer does not expect. The OperaCloud path of DeleteAddress relies on exactly
			// that null.
			try
			{
                XmlReader thisReader;
                XmlTextReader thisTextReader = new XmlTextReader(new StringReader(thisString));
                // With no resolver, the reader does not fetch external DTDs or entities that the
                // text refers to, so parsing depends only on the string itself.
                thisTextReader.XmlResolver = null;
				thisReader = thisTextReader;

                // The serializer is built for one root type. A document whose root does not match
                // that type makes Deserialize throw, which lands in the catch below.
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.DeleteAddressResponse));
                OperaInterface.OperaName.DeleteAddressResponse thisXml = (OperaInterface.OperaName.DeleteAddressResponse)mySerializer.Deserialize(thisReader);
				return thisXml;
			}
			catch(Exception err)
			{
				string errorMessage = GetGeneralUsefulErrorData(err);
				// A null here tells DeleteAddress that the posted reply could not be read, and
				// that sends it down its FAIL path.
				return null;
			}
        }

        /// <summary>
        /// Uses the Microsoft serializer to put a deleteAddress Class into a Xml string
        /// </summary>
        public string DeleteAddressResponseXml(OperaInterface.OperaName.DeleteAddressResponse thisAccessOperaResponse)
        {
            // Both are declared outside the try so the finally block can close whatever was
            // created, even when a later constructor or the serializer throws.
            MemoryStream memoryStream = null;
            TextWriter thisWriter = null;
            try
            {
                memoryStream = new MemoryStream();
                // Encoding.Unicode is UTF-16 little-endian, two bytes per code unit. The decoder
                // at the end uses the same encoding, so the bytes turn back into the same
                // characters.
                thisWriter = new StreamWriter(memoryStream, System.Text.Encoding.Unicode);
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.DeleteAddressResponse));
                // Serialize writes through the TextWriter and flushes it, so after this call the
                // memory stream holds the complete document and its Length is final.
                mySerializer.Serialize(thisWriter, thisAccessOperaResponse);
                // A MemoryStream's capacity is an int, so its long Length fits the cast without
                // overflow.
                int myCount = (int)memoryStream.Length;
                Byte[] myBytes = new Byte[myCount];
                // The writer left the position at the end of the data. Rewinding to 0 is required,
                // or Read would copy nothing and the array would stay zero-filled.
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                // One Read is enough for a MemoryStream, because every byte is already in memory
                // and Read returns up to the whole remainder.
                memoryStream.Read(myBytes, 0, myCount);
                UnicodeEncoding myUnicode = new UnicodeEncoding();
                // A buffer of 1200 bytes decodes to 600 UTF-16 code units. Trim then drops leading
                // and trailing white space, and the result is the text logged as RawResponse.
                return myUnicode.GetString(myBytes).Trim();
            }
            catch
            {
                // Any failure yields an empty string rather than an exception, so a caller logging
                // the result sees empty text instead of a thrown error.
                return String.Empty;
            }
            finally
            {
                // The finally runs on both the return and the catch paths, so the buffer and
                // writer are closed whichever way the method leaves.
                if (memoryStream != null) memoryStream.Close();
                if (thisWriter != null) thisWriter.Close();
            }
        }

        /// <summary>
        /// Calls the service to DeleteAddress from the PMS
        /// </summary>
        public clsGeneralResponse DeleteAddress(clsPmsProviderSettings thesePmsProviderSettings, clsPmsAddress thisAddress)
        {
            // Only the address's OperaId is used. A null address throws here, before the other
            // overload's try block is reached, so that exception goes to the caller instead of
            // becoming a failed result.
            return DeleteAddress(thesePmsProviderSettings, thisAddress.OperaId);
        }

        /// <summary>
        /// Calls the service to DeleteAddress from the PMS
        /// </summary>
        public clsGeneralResponse DeleteAddress(clsPmsProviderSettings thesePmsProviderSettings, Int64 OperaId)
        {
            // The provider type selects which transport is used below. Only Opera and
            // OperaCloud make a call.
            clsAppBase.pmsProviderIdType thisProviderType = (clsAppBase.pmsProviderIdType)(thesePmsProviderSettings.PmsProviderType);
            // The primary username and password go into the OG header on the Opera path. On the
            // OperaCloud path they go to BuildFullXmlMessage.
            string thisServer = thesePmsProviderSettings.PmsServerAddress;
            string thisDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisUsername = thesePmsProviderSettings.PmsUsername;
            string thisPassword = thesePmsProviderSettings.PmsPassword;

            // This second pair goes into the OG header only on the OperaCloud path; the Opera path
            // puts the primary pair in that header instead.
            string thisNUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisNPassword = thesePmsProviderSettings.PmsOgPassword;

            // PmsDomain, not PmsServerDomain, is what BuildNameHeader receives as its third
            // argument on both paths.
            string thisDeviceVendor = thesePmsProviderSettings.PmsDomain;
            string thisChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisHotelCode = thesePmsProviderSettings.PmsHotelCode;
            string myMethodName = "DeleteAddress";

            // These three values matter only on the OperaCloud path. There BuildFullXmlMessage
            // receives them to shape the posted message around the DeleteAddressRequest payload
            // and its AddressID field.
            bool removeOuterRequestNode = false;
            string myRequestPayloadName = "DeleteAddressRequest";
            string myContainerField = "AddressID";

            //for response
            string myResponsePayloadName = "DeleteAddressResponse";
            // An empty container name is passed to SortXmlResponse for this reply, unlike
            // FetchCommentList below, which names the list element it expects.
            string myResponseContainerPayloadName = "";

            // The endpoint is the server address followed by the inherited sub-folder and class
            // name. Only the Opera branch appends ".asmx", so the OperaCloud post goes to the path
            // without that extension.
            StringBuilder thisUri = new StringBuilder(thisServer + OWSWebServiceSubFolder + thisClassName);
            // The result starts with an error object and an empty message, so each later branch
            // can write into result.thisError without null checks.
            clsGeneralResponse result = new clsGeneralResponse();
            result.thisError = new clsError();
            result.thisError.ErrorMessage = "";
            //Request 
            OperaInterface.OperaName.DeleteAddressRequest myRequest = new OperaInterface.OperaName.DeleteAddressRequest();
            // The response is created up front, so a provider type matched by no case still leaves
            // a non-null response for the final check. In that case Success is 1 only if this
            // untouched object already reports SUCCESS.
            OperaInterface.OperaName.DeleteAddressResponse myResponse = new OperaInterface.OperaName.DeleteAddressResponse();
            try
            {
                //Load up myRequest;
                if (OperaId > 0)
                {
                    // When OperaId is zero or negative, AddressID stays unset and the request is
                    // sent without an address id. For OperaId 42, the id is INTERNAL with value
                    // "42".
                    myRequest.AddressID = new OperaInterface.OperaName.UniqueID();
                    myRequest.AddressID.type = OperaInterface.OperaName.UniqueIDType.INTERNAL;
                    myRequest.AddressID.Value = OperaId.ToString();
                }


                //Call the web service.
                OperaInterface.OperaName.OGHeader myHeader = new OperaInterface.OperaName.OGHeader();
                switch (thisProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        //Form WSDL call
                        thisUri.Append(".asmx");
                        // The SOAP client below gets a binding from GetBinding for this URI
                        // together with an endpoint built from the same ".asmx" address.
                        EndpointAddress myEndpoint = new EndpointAddress(thisUri.ToString());

                        myHeader = BuildNameHeader(thisUsername, thisPassword, thisDeviceVendor);

                        // Header, body and combined request are recorded before the call, so they
                        // are on the returned result even when the call throws and a catch below
                        // returns early.
                        result.thisError.RequestHeader = NameOGHeaderXml(myHeader);
                        result.thisError.RequestBody = DeleteAddressRequestXml(myRequest);
                        // GetRequestFromHeaderAndBody merges the two recorded texts for the log.
                        // The SOAP client builds its own message from myHeader and myRequest, so
                        // this text is not what gets sent.
                        result.thisError.RawRequest = GetRequestFromHeaderAndBody(result.thisError.RequestHeader, result.thisError.RequestBody);

                        OperaInterface.OperaName.NameServiceSoapClient myService =
                            new OperaInterface.OperaName.NameServiceSoapClient(GetBinding(thisUri.ToString()), myEndpoint);

                        // The header is passed by ref, so the client can replace myHeader with the
                        // header that came back with the reply.
                        myResponse = myService.DeleteAddress(ref myHeader, myRequest);
                        // RawResponse here is the parsed reply serialized again by
                        // DeleteAddressResponseXml, not the bytes received. It becomes empty if
                        // that serialization fails.
                        result.thisError.RawResponse = DeleteAddressResponseXml(myResponse);
                        break;

                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        string SecurityXmlHeaderString = SecurityHeader(thisUsername, thisPassword);

                        // On this path the OG header carries the PmsOg credentials. The primary
                        // pair is handed to BuildFullXmlMessage along with header, body and
                        // payload names to form the complete message that is posted.
                        myHeader = BuildNameHeader(thisNUsername, thisNPassword, thisDeviceVendor);

                        result.thisError.RequestHeader = NameOGHeaderXml(myHeader);
                        result.thisError.RequestBody = DeleteAddressRequestXml(myRequest);
                        result.thisError.RawRequest = BuildFullXmlMessage(thisUsername, thisPassword, result.thisError.RequestHeader, result.thisError.RequestBody, removeOuterRequestNode, myRequestPayloadName, myContainerField);

                        // The SOAP action is a fixed service prefix, the class name, ".wsdl#" and
                        // the method name, so for this call it ends in ".wsdl#DeleteAddress".
                        string myAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + myMethodName;
                        // PostMessage reports failure through RaisedError and Error rather than by
                        // throwing. Its Response text is kept as RawResponse whatever the outcome.
                        clsInitiatedComms WebPostResult = PostMessage(thisUri.ToString(), myAction, result.thisError.RawRequest);
                        result.thisError.RawResponse = WebPostResult.Response;

                        // RaisedError 0 means the post itself worked. The reply can still fail to
                        // parse, and that case is handled separately below.
                        if (WebPostResult.RaisedError == 0)
                        {
                            string thisRawResponse = result.thisError.RawResponse;
                            // SortXmlResponse receives the raw reply with the payload and
                            // container names. Its output must be a document whose root the
                            // DeleteAddressResponse serializer accepts, or the next call returns
                            // null.
                            thisRawResponse = SortXmlResponse(thisRawResponse, myResponsePayloadName, myResponseContainerPayloadName);
                            myResponse = DeleteAddressResponseFromXml(thisRawResponse, "");
                            // A null parse result is replaced by a response flagged FAIL, so the
                            // shared check after the switch takes its failure branch. For example,
                            // a non-empty reply that does not parse keeps RawResponse as that
                            // reply text. The failure branch then sets ErrorMessage to that text,
                            // replacing the WebPostResult.Error set here.
                            if (myResponse == null)
                            {
                                result.thisError.Success = 0;
                                result.thisError.ErrorMessage = WebPostResult.Error;
                                // When the post returned no text, the error text stands in for
                                // RawResponse so the result still carries something to show.
                                if (result.thisError.RawResponse == null || result.thisError.RawResponse == "") result.thisError.RawResponse = result.thisError.ErrorMessage;
                                myResponse = new OperaInterface.OperaName.DeleteAddressResponse();
                                myResponse.Result = new OperaInterface.OperaName.GDSResultStatus();
                                myResponse.Result.resultStatusFlag = OperaInterface.OperaName.ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            result.thisError.Success = 0;
                            result.thisError.ErrorMessage = WebPostResult.Error;
                            if (result.thisError.RawResponse == null || result.thisError.RawResponse == "") result.thisError.RawResponse = result.thisError.ErrorMessage;
                            // Result is created when missing, so the FAIL flag can be written here
                            // and read by the check after the switch.
                            if (myResponse == null) myResponse = new OperaInterface.OperaName.DeleteAddressResponse();
                            if (myResponse.Result == null) myResponse.Result = new OperaInterface.OperaName.GDSResultStatus();
                            myResponse.Result.resultStatusFlag = OperaInterface.OperaName.ResultStatusFlag.FAIL;
                        }
                        break;

                }

            }
            catch (WebException wex)
            {
                // Catch order matters: WebException derives from Exception, so it must come first
                // to get displayError's formatting. Both catches return at once and skip the
                // response check. The result carries Success 0 and whatever request text was
                // recorded before the failure.
                result.thisError.Success = 0;
                result.thisError.ErrorMessage = displayError(wex);
                if (result.thisError.RawResponse == null || result.thisError.RawResponse == "") result.thisError.RawResponse = result.thisError.ErrorMessage;
                return result;
            }
            catch (Exception err)
            {
                result.thisError.Success = 0;
                result.thisError.ErrorMessage = GetGeneralUsefulErrorData(err);
                if (result.thisError.RawResponse == null || result.thisError.RawResponse == "") result.thisError.RawResponse = result.thisError.ErrorMessage;
                return result;
            }

            //Handle response
            if (myResponse != null && myResponse.Result != null && myResponse.Result.resultStatusFlag == OperaInterface.OperaName.ResultStatusFlag.SUCCESS)
            {
                result.thisError.Success = 1;
            }
            else
            {
                result.thisError.Success = 0;
                // On failure the whole raw response text becomes the error message. Take an
                // OperaCloud post that raised an error but returned a body "X": it ends with
                // ErrorMessage "X", not WebPostResult.Error. With an empty body, both fields hold
                // the post error.
                result.thisError.ErrorMessage = result.thisError.RawResponse;
                if (result.thisError.RawResponse == null || result.thisError.RawResponse == "") result.thisError.RawResponse = result.thisError.ErrorMessage;
            }
            return result;
        }
        #endregion  //end deleteAddress

        #region FetchCommentList

        /// <summary>
        /// Uses the Microsoft serializer to take a FetchCommentList from a Xml string into a FetchCommentList Class
        /// </summary>
        public OperaInterface.OperaName.FetchCommentListRequest FetchCommentListRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            // Reads the request from a caller-supplied reader, starting at its current position.
            // The reader is neither created nor closed here, and any exception gives a null
            // return.
            try
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.FetchCommentListRequest));
                OperaInterface.OperaName.FetchCommentListRequest thisXml = (OperaInterface.OperaName.FetchCommentListRequest)mySerializer.Deserialize(thisReader);
                return thisXml;
            }
            catch (Exception err)
            {
                string errorMessage = GetGeneralUsefulErrorData(err);
                return null;
            }
        }

        /// <summary>
        /// Uses the Microsoft serializer to take a FetchCommentList from a Xml string into a FetchCommentList Class
        /// </summary>
        public OperaInterface.OperaName.FetchCommentListRequest FetchCommentListRequestFromXml(string thisString, string thisErrorFile)
        {
            // Works like the reader overload but builds its own XmlTextReader over the text, with
            // no resolver. A null or malformed string returns null.
            try
            {
                XmlReader thisReader;
                XmlTextReader thisTextReader = new XmlTextReader(new StringReader(thisString));
                thisTextReader.XmlResolver = null;
                thisReader = thisTextReader;

                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.FetchCommentListRequest));
                OperaInterface.OperaName.FetchCommentListRequest thisXml = (OperaInterface.OperaName.FetchCommentListRequest)mySerializer.Deserialize(thisReader);
                return thisXml;
            }
            catch (Exception err)
            {
                string errorMessage = GetGeneralUsefulErrorData(err);
                return null;
            }
        }

        /// <summary>
        /// Uses the Microsoft serializer to put a FetchCommentList Class into a Xml string
        /// </summary>
        public string FetchCommentListRequestXml(OperaInterface.OperaName.FetchCommentListRequest thisAccessOperaRequest)
        {
            // Uses the same buffer-and-decode steps as DeleteAddressResponseXml. FetchCommentList
            // calls this once, before choosing a transport, so both branches share the body text.
            MemoryStream memoryStream = null;
            TextWriter thisWriter = null;
            try
            {
                memoryStream = new MemoryStream();
                thisWriter = new StreamWriter(memoryStream, System.Text.Encoding.Unicode);
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.FetchCommentListRequest));
                mySerializer.Serialize(thisWriter, thisAccessOperaRequest);
                int myCount = (int)memoryStream.Length;
                Byte[] myBytes = new Byte[myCount];
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                memoryStream.Read(myBytes, 0, myCount);
                UnicodeEncoding myUnicode = new UnicodeEncoding();
                return myUnicode.GetString(myBytes).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (memoryStream != null) memoryStream.Close();
                if (thisWriter != null) thisWriter.Close();
            }
        }

        /// <summary>
        /// Uses the Microsoft serializer to take a FetchCommentListResponse from a Xml string into a FetchCommentListResponse Class
        /// </summary>
        public OperaInterface.OperaName.FetchCommentListResponse FetchCommentListResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            // Parses a response from the caller's reader at its current position without closing
            // it. FetchCommentList uses the string overload below instead.
            try
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.FetchCommentListResponse));
                OperaInterface.OperaName.FetchCommentListResponse thisXml = (OperaInterface.OperaName.FetchCommentListResponse)mySerializer.Deserialize(thisReader);
                return thisXml;
            }
            catch (Exception err)
            {
                string errorMessage = GetGeneralUsefulErrorData(err);
                return null;
            }
        }

        /// <summary>
        /// Uses the Microsoft serializer to take a FetchCommentListResponse from a Xml string into a FetchCommentListResponse Class
        /// </summary>
        public OperaInterface.OperaName.FetchCommentListResponse FetchCommentListResponseFromXml(string thisString, string thisErrorFile)
        {
            // The OperaCloud path of FetchCommentList calls this with the text SortXmlResponse
            // produced. Any failure returns null, which FetchCommentList turns into a FAIL
            // response.
            try
            {
                XmlReader thisReader;
                XmlTextReader thisTextReader = new XmlTextReader(new StringReader(thisString));
                thisTextReader.XmlResolver = null;
                thisReader = thisTextReader;

                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.FetchCommentListResponse));
                OperaInterface.OperaName.FetchCommentListResponse thisXml = (OperaInterface.OperaName.FetchCommentListResponse)mySerializer.Deserialize(thisReader);
                return thisXml;
            }
            catch (Exception err)
            {
                string errorMessage = GetGeneralUsefulErrorData(err);
                return null;
            }
        }

        /// <summary>
        /// Uses the Microsoft serializer to put a FetchCommentListResponse Class into a Xml string
        /// </summary>
        public string FetchCommentListResponseXml(OperaInterface.OperaName.FetchCommentListResponse thisAccessOperaResponse)
        {
            // The Opera path calls this to log the SOAP client's parsed reply as RawResponse. An
            // empty string comes back if serialization throws.
            MemoryStream memoryStream = null;
            TextWriter thisWriter = null;
            try
            {
                memoryStream = new MemoryStream();
                thisWriter = new StreamWriter(memoryStream, System.Text.Encoding.Unicode);
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.FetchCommentListResponse));
                mySerializer.Serialize(thisWriter, thisAccessOperaResponse);
                int myCount = (int)memoryStream.Length;
                Byte[] myBytes = new Byte[myCount];
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                memoryStream.Read(myBytes, 0, myCount);
                UnicodeEncoding myUnicode = new UnicodeEncoding();
                return myUnicode.GetString(myBytes).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (memoryStream != null) memoryStream.Close();
                if (thisWriter != null) thisWriter.Close();
            }
        }

        /// <summary>
        /// Calls the service to FetchCommentList from the PMS
        /// </summary>
        public clsGetFetchCommentListResponse FetchCommentList(clsPmsProviderSettings thesePmsProviderSettings, string GuestNoSourceId, string LegNumber, string ResvNameId)
        {
            // Reads the same settings as DeleteAddress and follows the same request, transport and
            // failure pattern. The difference is that the comment list is copied into the result
            // on success.
            clsAppBase.pmsProviderIdType thisProviderType = (clsAppBase.pmsProviderIdType)(thesePmsProviderSettings.PmsProviderType);
            string thisServer = thesePmsProviderSettings.PmsServerAddress;
            string thisDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisUsername = thesePmsProviderSettings.PmsUsername;
            string thisPassword = thesePmsProviderSettings.PmsPassword;

            string thisNUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisNPassword = thesePmsProviderSettings.PmsOgPassword;

            string thisDeviceVendor = thesePmsProviderSettings.PmsDomain;
            string thisChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisHotelCode = thesePmsProviderSettings.PmsHotelCode;
            string myMethodName = "FetchCommentList";

            bool removeOuterRequestNode = false;
            string myRequestPayloadName = "FetchCommentListRequest";
            // NameID is the field name given to BuildFullXmlMessage, matching the UniqueID this
            // method fills in below.
            string myContainerField = "NameID";

            //for response
            string myResponsePayloadName = "FetchCommentListResponse";
            // Unlike DeleteAddress, SortXmlResponse is told to expect a NameCommentList container
            // in this reply.
            string myResponseContainerPayloadName = "NameCommentList";

            StringBuilder thisUri = new StringBuilder(thisServer + OWSWebServiceSubFolder + thisClassName);
            // This result type adds PmsCommentList to the error details. The list is filled only
            // when the reply succeeds and contains comments.
            clsGetFetchCommentListResponse result = new clsGetFetchCommentListResponse();
            result.thisError = new clsError();
            result.thisError.ErrorMessage = "";
             //Request 
            OperaInterface.OperaName.FetchCommentListRequest myRequest = new OperaInterface.OperaName.FetchCommentListRequest();
            //Response 
            OperaInterface.OperaName.FetchCommentListResponse myResponse = new OperaInterface.OperaName.FetchCommentListResponse();
            try
            {
                //Load up myRequest;
                myRequest.NameID = new OperaInterface.OperaName.UniqueID();
                // The three identifiers are applied in order LegNumber, ResvNameId,
                // GuestNoSourceId, and each non-empty one overwrites the Value set before it, so
                // the last non-empty one wins. GuestNoSourceId sets no source and clears any
                // source an earlier branch left. If all
                // three are empty, an empty NameID is still sent. A null argument is not equal to
                // "", so it enters its branch and sets Value to null.
                if (LegNumber != "")
                {
                    myRequest.NameID.source = "LEGNUMBER";     
                    myRequest.NameID.type = OperaInterface.OperaName.UniqueIDType.INTERNAL;
                    myRequest.NameID.Value = LegNumber;
                }
                if (ResvNameId != "")
                {
                    myRequest.NameID.source = "RESVID";     
                    myRequest.NameID.type = OperaInterface.OperaName.UniqueIDType.INTERNAL;
                    myRequest.NameID.Value = ResvNameId;
                }
                if (GuestNoSourceId != "")
                {
                    myRequest.NameID.source = null;
                    myRequest.NameID.type = OperaInterface.OperaName.UniqueIDType.INTERNAL;
                    // For example, LegNumber "12", ResvNameId "345" and GuestNoSourceId "" end as
                    // source RESVID with value "345". Adding GuestNoSourceId "77" instead ends as
                    // no source with value "77".
                    myRequest.NameID.Value = GuestNoSourceId;
                }

                // The body is serialized before the switch, so RequestBody is recorded even for a
                // provider type no case handles. Both branches reuse the same text instead of
                // serializing again.
                result.thisError.RequestBody = FetchCommentListRequestXml(myRequest);

                //Call the web service.
                OperaInterface.OperaName.OGHeader myHeader = new OperaInterface.OperaName.OGHeader();
                // As in DeleteAddress, only Opera and OperaCloud make a call; any other type
                // leaves myResponse as constructed above.
                switch (thisProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        //Form WSDL call
                        thisUri.Append(".asmx");
                        EndpointAddress myEndpoint = new EndpointAddress(thisUri.ToString());

                        myHeader = BuildNameHeader(thisUsername, thisPassword, thisDeviceVendor);

                        result.thisError.RequestHeader = NameOGHeaderXml(myHeader);
                        // RawRequest joins the header captured here with the body serialized
                        // before the switch.
                        result.thisError.RawRequest = GetRequestFromHeaderAndBody(result.thisError.RequestHeader, result.thisError.RequestBody);

                        OperaInterface.OperaName.NameServiceSoapClient myService =
                            new OperaInterface.OperaName.NameServiceSoapClient(GetBinding(thisUri.ToString()), myEndpoint);

                        // The SOAP client returns the parsed FetchCommentListResponse directly.
                        // The header is passed by ref and may be replaced.
                        myResponse = myService.FetchCommentList(ref myHeader, myRequest);
                        result.thisError.RawResponse = FetchCommentListResponseXml(myResponse);
                        break;

                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        string SecurityXmlHeaderString = SecurityHeader(thisUsername, thisPassword);

                        myHeader = BuildNameHeader(thisNUsername, thisNPassword, thisDeviceVendor);

                        result.thisError.RequestHeader = NameOGHeaderXml(myHeader);
                        // The primary credentials go to BuildFullXmlMessage while the OG header
                        // uses the PmsOg pair, as in DeleteAddress.
                        result.thisError.RawRequest = BuildFullXmlMessage(thisUsername, thisPassword, result.thisError.RequestHeader, result.thisError.RequestBody, removeOuterRequestNode, myRequestPayloadName, myContainerField);

                        string myAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + myMethodName;
                        // The action here ends in ".wsdl#FetchCommentList". PostMessage reports
                        // failure through RaisedError instead of throwing.
                        clsInitiatedComms WebPostResult = PostMessage(thisUri.ToString(), myAction, result.thisError.RawRequest);
                        result.thisError.RawResponse = WebPostResult.Response;

                        if (WebPostResult.RaisedError == 0)
                        {
                            string thisRawResponse = result.thisError.RawResponse;
                            // The reply is reshaped using the FetchCommentListResponse payload
                            // name and the NameCommentList container before it is parsed.
                            thisRawResponse = SortXmlResponse(thisRawResponse, myResponsePayloadName, myResponseContainerPayloadName);
                            myResponse = FetchCommentListResponseFromXml(thisRawResponse, "");
                            // A parse failure becomes a FAIL response, so the failure branch after
                            // the switch sets ErrorMessage from the raw reply.
                            if (myResponse == null)
                            {
                                result.thisError.Success = 0;
                                result.thisError.ErrorMessage = WebPostResult.Error;
                                if (result.thisError.RawResponse == null || result.thisError.RawResponse == "") result.thisError.RawResponse = result.thisError.ErrorMessage;
                                myResponse = new OperaInterface.OperaName.FetchCommentListResponse();
                                myResponse.Result = new OperaInterface.OperaName.GDSResultStatus();
                                myResponse.Result.resultStatusFlag = OperaInterface.OperaName.ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            result.thisError.Success = 0;
                            result.thisError.ErrorMessage = WebPostResult.Error;
                            if (result.thisError.RawResponse == null || result.thisError.RawResponse == "") result.thisError.RawResponse = result.thisError.ErrorMessage;
                            // Result is ensured before FAIL is written, so the check after the
                            // switch reads a definite status.
                            if (myResponse == null) myResponse = new OperaInterface.OperaName.FetchCommentListResponse();
                            if (myResponse.Result == null) myResponse.Result = new OperaInterface.OperaName.GDSResultStatus();
                            myResponse.Result.resultStatusFlag = OperaInterface.OperaName.ResultStatusFlag.FAIL;
                        }
                        break;

                }

            }
            catch (WebException wex)
            {
                // Early returns on exceptions leave Success at 0 and PmsCommentList as the result
                // type initialises it.
                result.thisError.Success = 0;
                result.thisError.ErrorMessage = displayError(wex);
                if (result.thisError.RawResponse == null || result.thisError.RawResponse == "") result.thisError.RawResponse = result.thisError.ErrorMessage;
                return result;
            }
            catch (Exception err)
            {
                result.thisError.Success = 0;
                result.thisError.ErrorMessage = GetGeneralUsefulErrorData(err);
                if (result.thisError.RawResponse == null || result.thisError.RawResponse == "") result.thisError.RawResponse = result.thisError.ErrorMessage;
                return result;
            }

            //Handle response
            if (myResponse != null && myResponse.Result != null && myResponse.Result.resultStatusFlag == OperaInterface.OperaName.ResultStatusFlag.SUCCESS)
            {
                result.thisError.Success = 1;
                
                // Comments are copied only inside the SUCCESS branch, so a failed reply that still
                // lists comments returns none. A successful reply with no CommentList leaves
                // PmsCommentList as the result's constructor set it.
                if (myResponse.CommentList != null)
                {
                    // Count() is the LINQ count over the collection. Each element is converted by
                    // GetPmsCommentFromComment in index order, so 3 comments in the reply give 3
                    // entries at indexes 0 to 2 in the same order.
                    Int32 myCount = myResponse.CommentList.Count();
                    result.PmsCommentList = new List<clsPmsComment>();
                    for (Int32 JJ = 0; JJ < myCount; JJ++)
                    {
                        OperaInterface.OperaName.Comment thisComment = myResponse.CommentList[JJ];
                        clsPmsComment thisPmsComment = GetPmsCommentFromComment(thisComment);
                        result.PmsCommentList.Add(thisPmsComment);
                    }
                }
            }
            else
            {
                result.thisError.Success = 0;
                // As in DeleteAddress, the raw reply text becomes the error message. For an
                // OperaCloud post that failed with an empty body, both fields end up holding the
                // post error.
                result.thisError.ErrorMessage = result.thisError.RawResponse;
                if (result.thisError.RawResponse == null || result.thisError.RawResponse == "") result.thisError.RawResponse = result.thisError.ErrorMessage;
            }
            return result;
        }
        #endregion  //end FetchCommentList

        #region UpdateComment

        /// <summary>
        /// Uses the Microsoft serializer to take a UpdateComment from a Xml string into a UpdateComment Class
        /// </summary>
        public OperaInterface.OperaName.UpdateCommentRequest UpdateCommentRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            // Reads an UpdateCommentRequest from the caller's reader at its current position
            // without closing it. Any exception, including a root element of another type, gives a
            // null return.
            try
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.UpdateCommentRequest));
                OperaInterface.OperaName.UpdateCommentRequest thisXml = (OperaInterface.OperaName.UpdateCommentRequest)mySerializer.Deserialize(thisReader);
                return thisXml;
            }
            catch (Exception err)
            {
                string errorMessage = GetGeneralUsefulErrorData(err);
                return null;
            }
        }

        /// <summary>
        /// Uses the Microsoft serializer to take a UpdateComment from a Xml string into a UpdateComment Class
        /// </summary>
        public OperaInterface.OperaName.UpdateCommentRequest UpdateCommentRequestFromXml(string thisString, string thisErrorFile)
        {
            // Builds its own XmlTextReader over the text, with no resolver. A null or malformed
            // string returns null instead of throwing.
            try
            {
                XmlReader thisReader;
                XmlTextReader thisTextReader = new XmlTextReader(new StringReader(thisString));
                thisTextReader.XmlResolver = null;
                thisReader = thisTextReader;

                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.UpdateCommentRequest));
                OperaInterface.OperaName.UpdateCommentRequest thisXml = (OperaInterface.OperaName.UpdateCommentRequest)mySerializer.Deserialize(thisReader);
                return thisXml;
            }
            catch (Exception err)
            {
                string errorMessage = GetGeneralUsefulErrorData(err);
                return null;
            }
        }

        /// <summary>
        /// Uses the Microsoft serializer to put a UpdateComment Class into a Xml string
        /// </summary>
        public string UpdateCommentRequestXml(OperaInterface.OperaName.UpdateCommentRequest thisAccessOperaRequest)
        {
            // Serializes the request to UTF-16 XML text and rewinds the buffer before reading it
            // back whole. It returns an empty string if anything throws.
            MemoryStream memoryStream = null;
            TextWriter thisWriter = null;
            try
            {
                memoryStream = new MemoryStream();
                thisWriter = new StreamWriter(memoryStream, System.Text.Encoding.Unicode);
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.UpdateCommentRequest));
                mySerializer.Serialize(thisWriter, thisAccessOperaRequest);
                int myCount = (int)memoryStream.Length;
                Byte[] myBytes = new Byte[myCount];
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                memoryStream.Read(myBytes, 0, myCount);
                UnicodeEncoding myUnicode = new UnicodeEncoding();
                return myUnicode.GetString(myBytes).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (memoryStream != null) memoryStream.Close();
                if (thisWriter != null) thisWriter.Close();
            }
        }

        /// <summary>
        /// Uses the Microsoft serializer to take a UpdateCommentResponse from a Xml string into a UpdateCommentResponse Class
        /// </summary>
        public OperaInterface.OperaName.UpdateCommentResponse UpdateCommentResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            // Response counterpart of the reader-based request parser: it reads from the current
            // position, leaves the reader open, and returns null on any failure.
            try
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.UpdateCommentResponse));
                OperaInterface.OperaName.UpdateCommentResponse thisXml = (OperaInterface.OperaName.UpdateCommentResponse)mySerializer.Deserialize(thisReader);
                return thisXml;
            }
            catch (Exception err)
            {
                string errorMessage = GetGeneralUsefulErrorData(err);
                return null;
            }
        }

        /// <summary>
        /// Uses the Microsoft serializer to take a UpdateCommentResponse from a Xml string into a UpdateCommentResponse Class
        /// </summary>
        public OperaInterface.OperaName.UpdateCommentResponse UpdateCommentResponseFromXml(string thisString, string thisErrorFile)
        {
            // Parses UpdateCommentResponse text through a reader it creates with no resolver.
            // Malformed or null text, or a different root element, returns null.
            try
            {
                XmlReader thisReader;
                XmlTextReader thisTextReader = new XmlTextReader(new StringReader(thisString));
                thisTextReader.XmlResolver = null;
                thisReader = thisTextReader;

                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.UpdateCommentResponse));
                OperaInterface.OperaName.UpdateCommentResponse thisXml = (OperaInterface.OperaName.UpdateCommentResponse)mySerializer.Deserialize(thisReader);
                return thisXml;
            }
            catch (Exception err)
            {
                string errorMessage = GetGeneralUsefulErrorData(err);
                return null;
            }
        }

        /// <summary>
        /// Uses the Microsoft serializer to put a UpdateCommentResponse Class into a Xml string
        /// </summary>
        public string UpdateCommentResponseXml(OperaInterface.OperaName.UpdateCommentResponse thisAccessOperaResponse)
        {
            // Response counterpart of UpdateCommentRequestXml. The finally closes the buffer and
            // writer on every exit, and a serialization failure yields an empty string.
            MemoryStream memoryStream = null;
            TextWriter thisWriter = null;
            try
            {
                memoryStream = new MemoryStream();
                thisWriter = new StreamWriter(memoryStream, System.Text.Encoding.Unicode);
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.UpdateCommentResponse));
                mySerializer.Serialize(thisWriter, thisAccessOperaResponse);
                int myCount = (int)memoryStream.Length;
                Byte[] myBytes = new Byte[myCount];
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                memoryStream.Read(myBytes, 0, myCount);
                UnicodeEncoding myUnicode = new UnicodeEncoding();
                return myUnicode.GetString(myBytes).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (memoryStream != null) memoryStream.Close();
                if (thisWriter != null) thisWriter.Close();
            }
        }
        #endregion  //end UpdateComment
    }
}
