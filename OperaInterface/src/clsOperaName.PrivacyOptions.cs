/*
 * Sends delete-document and privacy-option requests to an OPERA name service and folds each reply
 * into a result object whose thisError holds Success (set to 1 or 0), an error message and the
 * request and response XML for logging. Each service method follows the same five steps: read the
 * provider settings, fill the request object, build the header and XML, call the service, then map
 * the result flag. The Opera provider type calls a generated SOAP client. OperaCloud builds a full
 * XML message, posts it as text and reads the cut-down reply through the string FromXml helpers.
 * Insert and update of a privacy option fetch the guest's current options first and send a merged
 * list only when the value differs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using AppBase;
using PmsAbstract;
using OperaInterface.OperaName;

namespace OperaInterface
{
    /// <summary>
    /// Summary description for clsOperaName
    /// </summary>
    public partial class clsOperaName : clsOperaBase
    {
        /// <summary>
        /// Deletes one document by its internal id and reports the outcome through thisError.
        /// Success is 1 only when the service's Result flag is SUCCESS. Web exceptions and every
        /// other exception are caught and returned with Success 0 rather than thrown, so callers
        /// must check thisError.Success and not rely on exceptions.
        /// </summary>
        public clsGeneralResponse DeleteDocument(clsPmsProviderSettings thesePmsProviderSettings, int DocumentId)
        {
            //  1.  Initialise variables and data until ready to call the OPERA method.
            // working storage
            clsAppBase.pmsProviderIdType thisPmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;

            // getting variables from the AppBase store
            string thisServerAddress = thesePmsProviderSettings.PmsServerAddress;
            string thisServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisUsername = thesePmsProviderSettings.PmsUsername;
            string thisPassword = thesePmsProviderSettings.PmsPassword;
            string thisOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string thisDomain = thesePmsProviderSettings.PmsDomain;
            string thisChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisHotelCode = thesePmsProviderSettings.PmsHotelCode;
            // The method name is joined onto the WSDL namespace further down to form the SOAP
            // action for the OperaCloud post.
            string thisOwsMethod = "DeleteDocument";

            bool removeOuterRequestNode = false;

            // These tags go to BuildFullXmlMessage and SortXmlResponse on the OperaCloud path only.
            // The OWS path builds its envelope through the generated client.
            string thisRequestPayloadTag = "DeleteDocumentRequest";
            string thisXmlPrimaryNodeTag = "DocumentID";
            string thisResponsePayloadTag = "DeleteDocumentResponse";
            // Left empty for the delete reply, while the fetch passes a list node name here;
            // SortXmlResponse receives it as its second node argument on the OperaCloud path.
            string secondOuterMostResponseNode = "";


            // define OPERA URL for call
            StringBuilder thisServerUrl = new StringBuilder(thisServerAddress + OWSWebServiceSubFolder + thisClassName);

            // define return variable
            clsGeneralResponse thisDeleteDocumentResponse = new clsGeneralResponse();
            // thisError is created before the try so that every exit, including both catch blocks,
            // can write to it without a null check.
            thisDeleteDocumentResponse.thisError = new clsError();
            thisDeleteDocumentResponse.thisError.ErrorMessage = "";

            // initialise request and response
            DeleteDocumentRequest thisDeleteDocumentRequest = new DeleteDocumentRequest();
            // Starts as a real object so that step 5 always has something to inspect. If the
            // provider type matches neither case, this default object reaches step 5 unchanged and
            // is judged by its Result.
            DeleteDocumentResponse thisDeleteDocumentResponse1 = new DeleteDocumentResponse();

            // Everything that talks to the service sits inside this try. Both catch blocks return
            // straight away, so step 5 runs only when no exception escaped.
            try
            {
                //  2.  Build & initialise data so ready to call the OPERA method

                // DocumentId area

                if (DocumentId > 0)
                {
                    // DocumentID is filled only for a positive id. For zero or a negative id it
                    // stays null and the request goes out without it, leaving the outcome to the
                    // service's reply.
                    thisDeleteDocumentRequest.DocumentID = new UniqueID();
                    thisDeleteDocumentRequest.DocumentID.type = UniqueIDType.INTERNAL;
                    // The id is sent as its decimal text, so 4521 becomes "4521", marked as an
                    // INTERNAL identifier.
                    thisDeleteDocumentRequest.DocumentID.Value = DocumentId.ToString();
                }

                OGHeader thisOgHeader = new OGHeader();


                //  3.  Create, encode & define header and webservice request
                //      based on PMS platform being used

                // creating header and request data
                switch (thisPmsProviderType)
                {
                    // On the OWS path the SOAP call happens inside this case; the header and body
                    // are turned into XML only so that they can be logged.
                    case clsAppBase.pmsProviderIdType.Opera:

                        // define URL for call
                        thisServerUrl.Append(".asmx");

                        // define connection
                        EndpointAddress nameEndPointAddress = new EndpointAddress(thisServerUrl.ToString());

                        // head create
                        thisOgHeader = BuildNameHeader(thisUsername, thisPassword, thisDomain);

                        // build xml versions of request for error logging

                        thisDeleteDocumentResponse.thisError.RequestHeader = NameOGHeaderXml(thisOgHeader);
                        // The body is serialized before the call, so a call that throws still
                        // leaves the request that was meant to be sent in the log fields.
                        thisDeleteDocumentResponse.thisError.RequestBody = this.DeleteDocumentRequestXml(thisDeleteDocumentRequest);
                        // GetRequestFromHeaderAndBody merges the logged header and body into one
                        // RawRequest string for the error record.
                        thisDeleteDocumentResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisDeleteDocumentResponse.thisError.RequestHeader, thisDeleteDocumentResponse.thisError.RequestBody);

                        // A new client is built for every call, bound to the URL that ends in
                        // ".asmx".
                        NameServiceSoapClient nameServiceArray = new NameServiceSoapClient(GetBinding(thisServerUrl.ToString()), nameEndPointAddress);
                        // The header is passed by ref, so after the call thisOgHeader may hold
                        // what the service sent back rather than what was logged above.
                        thisDeleteDocumentResponse1 = nameServiceArray.DeleteDocument(ref thisOgHeader, thisDeleteDocumentRequest);

                        // RawResponse on this path is the typed response serialized back to XML,
                        // not the text that came over the wire.
                        thisDeleteDocumentResponse.thisError.RawResponse = this.DeleteDocumentResponseXml(thisDeleteDocumentResponse1);

                        break;

                    // OperaCloud only builds the full message here. It is posted in step 4 because it
                    // is sent as a raw XML string rather than through the generated client.
                    case clsAppBase.pmsProviderIdType.OperaCloud:

                        // define message security header - this is different to the OWS header
                        string messageSecurityHeader = this.SecurityHeader(thisUsername, thisPassword);

                        // The header here is built from the OG username and password, while the
                        // plain credentials go to BuildFullXmlMessage; the Opera case builds its
                        // header from the plain credentials instead.
                        thisOgHeader = BuildNameHeader(thisOgUsername, thisOgPassword, thisDomain);

                        // build xml versions of request for error logging
                        thisDeleteDocumentResponse.thisError.RequestHeader = NameOGHeaderXml(thisOgHeader);
                        thisDeleteDocumentResponse.thisError.RequestBody = DeleteDocumentRequestXml(thisDeleteDocumentRequest);
                        // On this path RawRequest is the exact text posted in step 4, not only a
                        // log copy, so any change to it changes what is sent.
                        thisDeleteDocumentResponse.thisError.RawRequest = BuildFullXmlMessage(thisUsername, thisPassword,
                                    thisDeleteDocumentResponse.thisError.RequestHeader, thisDeleteDocumentResponse.thisError.RequestBody,
                                    removeOuterRequestNode, thisRequestPayloadTag, thisXmlPrimaryNodeTag);

                        break;
                }


                //  4.  Call webservice and read repsonse

                switch (thisPmsProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:

                        // do nothing - call made in above section

                        break;

                    // The SOAP action is the OWS 5.1 namespace plus the class name, ".wsdl#" and
                    // the method, so it ends in ".wsdl#DeleteDocument". The post goes to
                    // thisServerUrl without the ".asmx" suffix that only the Opera case appends.
                    case clsAppBase.pmsProviderIdType.OperaCloud:

                        // define full webservice method
                        string fullThisOwsMethod = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisOwsMethod;


                        // updated posting code
                        clsInitiatedComms thisPost = PostMessage(thisServerUrl.ToString(), fullThisOwsMethod, thisDeleteDocumentResponse.thisError.RawRequest);
                        // The reply body is stored before RaisedError is checked, so the log keeps
                        // whatever came back even when the post failed.
                        thisDeleteDocumentResponse.thisError.RawResponse = thisPost.Response;

                        if (thisPost.RaisedError == 0)
                        {
                            // handle response

                            string thisCutdownResponseString = thisDeleteDocumentResponse.thisError.RawResponse;
                            // SortXmlResponse cuts the raw reply down before it is deserialized,
                            // using the response payload tag and the second node name set at the
                            // top of the method.
                            thisCutdownResponseString = SortXmlResponse(thisCutdownResponseString, thisResponsePayloadTag, secondOuterMostResponseNode);

                            // The string overload returns null on any parse failure, including XML
                            // that carries a DTD, which the reader prohibits.
                            thisDeleteDocumentResponse1 = DeleteDocumentResponseFromXml(thisCutdownResponseString, "");


                            // A null here means the reply could not be read as a
                            // DeleteDocumentResponse. A response with a FAIL flag is built
                            // instead, so step 5 takes its fail branch rather than its null
                            // branch.
                            if (thisDeleteDocumentResponse1 == null)
                            {
                                thisDeleteDocumentResponse.thisError.Success = 0;
                                thisDeleteDocumentResponse.thisError.ErrorMessage = thisPost.Error;
                                if (thisDeleteDocumentResponse.thisError.RawResponse == null || thisDeleteDocumentResponse.thisError.RawResponse == "")
                                    thisDeleteDocumentResponse.thisError.RawResponse = thisDeleteDocumentResponse.thisError.ErrorMessage;

                                thisDeleteDocumentResponse1 = new DeleteDocumentResponse();
                                thisDeleteDocumentResponse1.Result = new GDSResultStatus();
                                thisDeleteDocumentResponse1.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // The post itself reported an error: Success is set to 0 and the
                            // post's error text becomes the message, copied into RawResponse when
                            // no body came back.
                            thisDeleteDocumentResponse.thisError.Success = 0;
                            thisDeleteDocumentResponse.thisError.ErrorMessage = thisPost.Error;
                            if (thisDeleteDocumentResponse.thisError.RawResponse == null || thisDeleteDocumentResponse.thisError.RawResponse == "")
                                thisDeleteDocumentResponse.thisError.RawResponse = thisDeleteDocumentResponse.thisError.ErrorMessage;

                            if (thisDeleteDocumentResponse1 == null)
                                thisDeleteDocumentResponse1 = new DeleteDocumentResponse();

                            if (thisDeleteDocumentResponse1.Result == null)
                                thisDeleteDocumentResponse1.Result = new GDSResultStatus();

                            // Forcing FAIL routes control to step 5's fail branch, which replaces
                            // ErrorMessage with RawResponse. When the post returned no body,
                            // RawResponse was just set to the post error, so that error still
                            // reaches the caller; otherwise the caller sees the returned body.
                            thisDeleteDocumentResponse1.Result.resultStatusFlag = ResultStatusFlag.FAIL;

                        }
                        break;
                }
            }

            catch (System.Net.WebException e)
            {
                // This catch has to stay before the general Exception catch, because C# rejects a
                // general catch placed ahead of a more specific one.
                thisDeleteDocumentResponse.thisError.Success = 0;
                thisDeleteDocumentResponse.thisError.ErrorMessage = base.displayError(e);

                if (thisDeleteDocumentResponse.thisError.RawResponse == null || thisDeleteDocumentResponse.thisError.RawResponse == "")
                    thisDeleteDocumentResponse.thisError.RawResponse = thisDeleteDocumentResponse.thisError.ErrorMessage;

                // Returning here skips step 5, so the Result flag of the response object is never
                // consulted after an exception.
                return thisDeleteDocumentResponse;
            }

            catch (Exception e)
            {
                // Any other failure lands here, for example a SOAP fault thrown by the generated
                // client on the Opera path.
                thisDeleteDocumentResponse.thisError.Success = 0;
                thisDeleteDocumentResponse.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(e);

                if (thisDeleteDocumentResponse.thisError.RawResponse == null || thisDeleteDocumentResponse.thisError.RawResponse == "")
                    thisDeleteDocumentResponse.thisError.RawResponse = thisDeleteDocumentResponse.thisError.ErrorMessage;

                return thisDeleteDocumentResponse;
            }


            //  5.  Deal with retrieved data
            

            if (thisDeleteDocumentResponse1 != null)
            {
                // Step 5 maps the service flag to Success: SUCCESS gives 1, while any other flag,
                // a missing Result or a missing response gives 0 with the raw response as the
                // message.
                if (thisDeleteDocumentResponse1.Result != null)
                {
                    if (thisDeleteDocumentResponse1.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
                    {
                        thisDeleteDocumentResponse.thisError.Success = 1;
                    }
                    else
                    { // fail

                        thisDeleteDocumentResponse.thisError.Success = 0;
                        // The raw reply XML becomes the error message, so the caller gets the
                        // service's own error text in full.
                        thisDeleteDocumentResponse.thisError.ErrorMessage = thisDeleteDocumentResponse.thisError.RawResponse;
                        if (thisDeleteDocumentResponse.thisError.RawResponse == null || thisDeleteDocumentResponse.thisError.RawResponse == "")
                            thisDeleteDocumentResponse.thisError.RawResponse = thisDeleteDocumentResponse.thisError.ErrorMessage;

                    }
                }
                else
                { // fail - no error
                    thisDeleteDocumentResponse.thisError.Success = 0;
                    thisDeleteDocumentResponse.thisError.ErrorMessage = thisDeleteDocumentResponse.thisError.RawResponse;
                    if (thisDeleteDocumentResponse.thisError.RawResponse == null || thisDeleteDocumentResponse.thisError.RawResponse == "")
                        thisDeleteDocumentResponse.thisError.RawResponse = thisDeleteDocumentResponse.thisError.ErrorMessage;
                }
            }
            else
            { // fail - no error
                // Reached only if the response object became null without an exception being
                // thrown; the same fail handling as a missing Result applies.
                thisDeleteDocumentResponse.thisError.Success = 0;
                thisDeleteDocumentResponse.thisError.ErrorMessage = thisDeleteDocumentResponse.thisError.RawResponse;
                if (thisDeleteDocumentResponse.thisError.RawResponse == null || thisDeleteDocumentResponse.thisError.RawResponse == "")
                    thisDeleteDocumentResponse.thisError.RawResponse = thisDeleteDocumentResponse.thisError.ErrorMessage;
            }

            // return response class
            return thisDeleteDocumentResponse;

        }


        /// <summary>
        /// For insert, first do a fetch privacy option then see if it is different from the new one; if so then set the new one; otherwiswe return.
        /// </summary>
        /// <param name="thesePmsProviderSettings"></param>
        /// <param name="GuestNoSourceId"></param>
        /// <param name="PrivacyOption"></param>
        /// <returns></returns>
        public clsGeneralResponse InsertPrivacyOption(clsPmsProviderSettings thesePmsProviderSettings, int GuestNoSourceId, clsPmsPrivacy PrivacyOption)
        {
            // Empty leg number and reservation id make FetchPrivacyOption key the lookup on the
            // guest number alone.
            string LegNumber = "";
            string ResvNameId = "";
            clsGeneralResponse thisInsertResponse = new clsGeneralResponse();
            // The fetch runs on every call, so a changed value costs two service round trips and
            // an unchanged one costs a single fetch.
            clsGetFetchPrivacyOptionResponse thisFetchResponse = FetchPrivacyOption(thesePmsProviderSettings, GuestNoSourceId.ToString(), LegNumber, ResvNameId);
            int thisCountPrivacyIn = 0;
            // Holds -1 when no fetched option shares the new OptionType; otherwise it holds the
            // index of the option to overwrite.
            int matchOnTypePos = -1;
            // Starts true so that a guest with no option of this type always gets a write.
            bool differentValue = true;

            if (thisFetchResponse.thisError.Success > 0)
            {
                // The loop and the merge below read PmsPrivacyOptions by index, so they depend on
                // the fetch keeping the service's order.
                thisCountPrivacyIn = thisFetchResponse.PmsPrivacyOptions.Count;
                for (int i = 0; i < thisCountPrivacyIn; i++)
                {
                    // The loop never breaks, so if one type occurs more than once, matchOnTypePos
                    // ends on the last match, while an equal value on any of those matches clears
                    // differentValue.
                    if (thisFetchResponse.PmsPrivacyOptions[i].OptionType == PrivacyOption.OptionType)
                    {
                        matchOnTypePos = i;
                        if (thisFetchResponse.PmsPrivacyOptions[i].OptionValue == PrivacyOption.OptionValue)
                            differentValue = false;
                    }
                }
            }
            else
            {
                // A failed fetch is returned as it stands, sharing the fetch's clsError object,
                // and nothing is written to the service.
                thisInsertResponse.thisError = thisFetchResponse.thisError;
                return thisInsertResponse;
            }


            if (differentValue)
            {
                int howManyDetails = thisCountPrivacyIn;
                // A new type needs one extra slot at the end. Example: fetched [A, B, C] with new
                // type D gives 4 slots and D at index 3; a new value for type B gives 3 slots with
                // the new B at index 1.
                if (matchOnTypePos == -1)
                    howManyDetails++;
                clsPmsPrivacy[] privacyToInsert = new clsPmsPrivacy[howManyDetails];
                for (int j= 0; j< howManyDetails; j++)
                {
                    // j can equal thisCountPrivacyIn only for the appended slot, because when a
                    // type matched the array is exactly as long as the fetched list. Every other
                    // slot copies the fetched option at the same index, so the order is kept.
                    if (j == matchOnTypePos || j == thisCountPrivacyIn)
                    {
                        privacyToInsert[j] = new clsPmsPrivacy();
                        privacyToInsert[j].OptionType = PrivacyOption.OptionType;
                        privacyToInsert[j].OptionValue = PrivacyOption.OptionValue;
                    }
                    else
                    {
                        privacyToInsert[j] = new clsPmsPrivacy();
                        privacyToInsert[j].OptionType = thisFetchResponse.PmsPrivacyOptions[j].OptionType;
                        privacyToInsert[j].OptionValue = thisFetchResponse.PmsPrivacyOptions[j].OptionValue;
                    }
                }

                // The whole merged list is sent, not just the changed option, so the guest's other
                // options go back with their fetched values.
                thisInsertResponse = InsertUpdatePrivacyOption(thesePmsProviderSettings, GuestNoSourceId, privacyToInsert);
            }
            else
            {
                // The value is already stored, so no write is made and the fetch's successful
                // thisError is returned; the caller sees success.
                thisInsertResponse.thisError = thisFetchResponse.thisError;
            }

            return thisInsertResponse;
        }


        /// <summary>
        /// For update, just calls the insert method.
        /// </summary>
        /// <param name="thesePmsProviderSettings"></param>
        /// <param name="GuestNoSourceId"></param>
        /// <param name="PrivacyOption"></param>
        /// <returns></returns>
        public clsGeneralResponse UpdatePrivacyOption(clsPmsProviderSettings thesePmsProviderSettings, int GuestNoSourceId, clsPmsPrivacy PrivacyOption)
        {
            // Update and insert share one path: both fetch, merge by OptionType and write only
            // when the value differs.
            return InsertPrivacyOption(thesePmsProviderSettings, GuestNoSourceId, PrivacyOption);
        }

        /// <summary>
        /// To Get FetchPrivacyOption Request object from a XmlReader
        /// </summary>
        /// <param name="thisReader"></param>
        /// <param name="thisErrorFile"></param>
        /// <returns></returns>
        public FetchPrivacyOptionRequest FetchPrivacyOptionRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            // The reader is used as the caller passes it in; any exception during deserialization
            // yields null instead of propagating, so callers must test for null.
            try
            {
                // A new XmlSerializer for the type is created on each call.
                XmlSerializer s = new XmlSerializer(typeof(FetchPrivacyOptionRequest));
                FetchPrivacyOptionRequest thisAccessOperaRequest = (FetchPrivacyOptionRequest)s.Deserialize(thisReader);

                return thisAccessOperaRequest;
            }
            catch (Exception e)
            {
                // 1.96
                string error = GetGeneralUsefulErrorData(e);
                return null;
            }
        }

        /// <summary>
        /// To Get FetchPrivacyOption Request object from a string
        /// </summary>
        /// <param name="thisString"></param>
        /// <param name="thisErrorFile"></param>
        /// <returns></returns>
        public FetchPrivacyOptionRequest FetchPrivacyOptionRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                // With DtdProcessing.Prohibit, input containing a DOCTYPE makes the reader throw;
                // the catch below turns that into a null result.
                XmlReader thisReader = new XmlTextReader(new StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };
                XmlSerializer s = new XmlSerializer(typeof(FetchPrivacyOptionRequest));
                FetchPrivacyOptionRequest thisAccessOperaRequest = (FetchPrivacyOptionRequest)s.Deserialize(thisReader);

                return thisAccessOperaRequest;
            }
            catch (Exception e)
            {
                // 1.96
                string error = GetGeneralUsefulErrorData(e);
                return null;
            }
        }

        /// <summary>
        /// To Turn the FetchPrivacyOption request object into an XML string
        /// </summary>
        /// <param name="thisAccessOperaRequest"></param>
        /// <returns></returns>
        public String FetchPrivacyOptionRequestXml(FetchPrivacyOptionRequest thisAccessOperaRequest)
        {
            MemoryStream stream = null;
            TextWriter writer = null;
            try
            {
                stream = new MemoryStream(); // read xml in memory
                // Encoding.Unicode writes UTF-16, and the bytes are decoded below with
                // UnicodeEncoding; the two must stay matched or the returned text is garbled.
                writer = new StreamWriter(stream, Encoding.Unicode);
                // get serialise object

                XmlSerializer s = new XmlSerializer(typeof(FetchPrivacyOptionRequest));
                s.Serialize(writer, thisAccessOperaRequest);
                // Length counts bytes, not characters: 500 characters of XML give 1000 bytes, plus
                // the two-byte byte order mark that StreamWriter writes for this encoding.
                int count = (int)stream.Length;           // saves object in memory stream
                byte[] arr = new byte[count];
                // Writing leaves the position at the end of the stream; without seeking back to
                // the start, Read would copy nothing.
                stream.Seek(0, SeekOrigin.Begin);
                // copy stream contents in byte array
                stream.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding(); // convert byte array to string
                return utf.GetString(arr).Trim();
            }
            catch
            {
                // Any failure gives an empty string, so a log field can end up empty instead of
                // the calling method failing.
                return System.String.Empty;
            }
            finally
            {
                // Both objects are closed in finally so they are released on the failure path as
                // well as on success.
                if (stream != null)
                    stream.Close();
                if (writer != null)
                    writer.Close();
            }

        }

        /// <summary>
        /// To Get FetchPrivacyOption Response object from a XmlReader
        /// </summary>
        /// <param name="thisReader"></param>
        /// <param name="thisErrorFile"></param>
        /// <returns></returns>
        public FetchPrivacyOptionResponse FetchPrivacyOptionResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(FetchPrivacyOptionResponse));
                // Same pattern as the request reader overload: the reader is consumed as given and
                // null signals failure.
                FetchPrivacyOptionResponse thisAccessOperaResponse = (FetchPrivacyOptionResponse)s.Deserialize(thisReader);

                return thisAccessOperaResponse;
            }
            catch (Exception e)
            {
                // 1.96
                string error = GetGeneralUsefulErrorData(e);
                return null;
            }
        }

        /// <summary>
        /// To Get FetchPrivacyOption Response object from a string
        /// </summary>
        /// <param name="thisString"></param>
        /// <param name="thisErrorFile"></param>
        /// <returns></returns>
        public FetchPrivacyOptionResponse FetchPrivacyOptionResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                // This is the string form used on the OperaCloud path after SortXmlResponse has cut
                // down the raw response.
                XmlReader thisReader = new XmlTextReader(new StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };
                XmlSerializer s = new XmlSerializer(typeof(FetchPrivacyOptionResponse));
                FetchPrivacyOptionResponse thisAccessOperaResponse = (FetchPrivacyOptionResponse)s.Deserialize(thisReader);

                return thisAccessOperaResponse;
            }
            catch (Exception e)
            {
                // 1.96
                string error = GetGeneralUsefulErrorData(e);
                return null;
            }
        }

        /// <summary>
        /// To Turn the FetchPrivacyOption response object into an XML string
        /// </summary>
        /// <param name="thisAccessOperaResponse"></param>
        /// <returns></returns>
        public String FetchPrivacyOptionResponseXml(FetchPrivacyOptionResponse thisAccessOperaResponse)
        {
            MemoryStream stream = null;
            TextWriter writer = null;
            try
            {
                stream = new MemoryStream(); // read xml in memory
                // Same UTF-16 write-and-decode round trip as the request serializer;
                // FetchPrivacyOption uses this output as RawResponse on the Opera path.
                writer = new StreamWriter(stream, Encoding.Unicode);
                // get serialise object

                XmlSerializer s = new XmlSerializer(typeof(FetchPrivacyOptionResponse));
                s.Serialize(writer, thisAccessOperaResponse);
                int count = (int)stream.Length;           // saves object in memory stream
                byte[] arr = new byte[count];
                stream.Seek(0, SeekOrigin.Begin);
                // copy stream contents in byte array
                stream.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding(); // convert byte array to string
                return utf.GetString(arr).Trim();
            }
            catch
            {
                // An empty string here leaves RawResponse empty on the Opera path, so later fail
                // branches fall back to copying the error message into it.
                return System.String.Empty;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
                if (writer != null)
                    writer.Close();
            }

        }

        /// <summary>
        /// call just the FetchPrivacyOption method
        /// 
        /// return a clsGetFetchPrivacyOptionResponse, containing the response containing the  PMS Class (See OTA)
        /// </summary>
        /// <param name="thesePmsProviderSettings">PMS Provider Setting Class. See AppBase Layer</param>
        /// <param name="GuestNoSourceId"></param>
        /// <param name="LegNumber"></param>
        /// <param name="ResvNameId"></param>
        /// <returns></returns>
        public clsGetFetchPrivacyOptionResponse FetchPrivacyOption(clsPmsProviderSettings thesePmsProviderSettings
                    ,string GuestNoSourceId, string LegNumber, string ResvNameId)
        {
            // 1.  Initialise variables and data until ready to call the OPERA method.

            // working storage
            clsAppBase.pmsProviderIdType thisPmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;

            // getting variables from the AppBase store
            string thisServerAddress = thesePmsProviderSettings.PmsServerAddress;
            string thisServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisUsername = thesePmsProviderSettings.PmsUsername;
            string thisPassword = thesePmsProviderSettings.PmsPassword;
            string thisOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string thisDomain = thesePmsProviderSettings.PmsDomain;
            string thisChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisHotelCode = thesePmsProviderSettings.PmsHotelCode;
            // Joined onto the WSDL namespace in step 4 to form the SOAP action for the OperaCloud
            // post.
            string thisOwsMethod = "FetchPrivacyOption";

            bool removeOuterRequestNode = false;

            string thisRequestPayloadTag = "FetchPrivacyOptionRequest";
            // NameID is the node name handed to BuildFullXmlMessage, matching the NameID element
            // filled in step 2.
            string thisXmlPrimaryNodeTag = "NameID";
            string thisResponsePayloadTag = "FetchPrivacyOptionResponse";

            // Unlike the delete call, SortXmlResponse gets PrivacyOptionList as its second node
            // name for this reply.
            string secondOuterMostResponseNode = "PrivacyOptionList";


            // define OPERA URL for call
            StringBuilder thisServerUrl = new StringBuilder(thisServerAddress + OWSWebServiceSubFolder + thisClassName);

            // define return variable
            clsGetFetchPrivacyOptionResponse thisDeleteDocumentResponse = new clsGetFetchPrivacyOptionResponse();
            // Carries the status in thisError and, after a SUCCESS reply, the PmsPrivacyOptions
            // list built in step 5.
            thisDeleteDocumentResponse.thisError = new clsError();
            thisDeleteDocumentResponse.thisError.ErrorMessage = "";

            // initialise request and response
            FetchPrivacyOptionRequest thisFetchPrivacyOptionRequest = new FetchPrivacyOptionRequest();
            // Starts as a real object so that step 5 has something to inspect even when the
            // provider type matches neither case.
            FetchPrivacyOptionResponse thisFetchPrivacyOptionResponse = new FetchPrivacyOptionResponse();

            try
            {
                // 2.  Build & initialise data so ready to call the OPERA method

                // GuestNoSourceId area

                thisFetchPrivacyOptionRequest.NameID = new UniqueID();

                // These blocks run in order, and later ones overwrite Value. A non-empty
                // GuestNoSourceId therefore wins, and clears any source an earlier block set.
                if (LegNumber != "")
                {
                    thisFetchPrivacyOptionRequest.NameID.source = "LEGNUMBER";
                    thisFetchPrivacyOptionRequest.NameID.type = UniqueIDType.INTERNAL;
                    thisFetchPrivacyOptionRequest.NameID.Value = LegNumber;
                }

                if (ResvNameId != "")
                {
                    thisFetchPrivacyOptionRequest.NameID.source = "RESVID";
                    thisFetchPrivacyOptionRequest.NameID.type = UniqueIDType.INTERNAL;
                    thisFetchPrivacyOptionRequest.NameID.Value = ResvNameId;
                }
                if (GuestNoSourceId != "")
                {
                    thisFetchPrivacyOptionRequest.NameID.source = null;
                    thisFetchPrivacyOptionRequest.NameID.type = UniqueIDType.INTERNAL;
                    // Example: LegNumber "2", an empty ResvNameId and GuestNoSourceId "8810" send
                    // Value "8810" with no source.
                    thisFetchPrivacyOptionRequest.NameID.Value = GuestNoSourceId;
                }

                // The body is serialized once, before the switch, and both provider cases reuse it
                // for logging and, on OperaCloud, for the message itself.
                thisDeleteDocumentResponse.thisError.RequestBody = FetchPrivacyOptionRequestXml(thisFetchPrivacyOptionRequest);

                OGHeader thisOgHeader = new OGHeader();


                // 3.  Create, encode & define header and webservice request
                //      based on PMS platform being used

                // creating header and request data
                switch (thisPmsProviderType)
                {
                    // On the OWS path the call is made inside this case through the generated
                    // client; step 4 has nothing left to do for it.
                    case clsAppBase.pmsProviderIdType.Opera:

                        // define URL for call
                        thisServerUrl.Append(".asmx");

                        // define connection
                        EndpointAddress nameEndPointAddress = new EndpointAddress(thisServerUrl.ToString());

                        // head create
                        thisOgHeader = BuildNameHeader(thisUsername, thisPassword, thisDomain);

                        // build xml versions of request for error logging

                        thisDeleteDocumentResponse.thisError.RequestHeader = NameOGHeaderXml(thisOgHeader);
                        // RawRequest merges the header with the body serialized earlier, for the
                        // error record only.
                        thisDeleteDocumentResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisDeleteDocumentResponse.thisError.RequestHeader, thisDeleteDocumentResponse.thisError.RequestBody);


                        NameServiceSoapClient nameServiceArray = new NameServiceSoapClient(GetBinding(thisServerUrl.ToString()), nameEndPointAddress);
                        // The header is passed by ref, so after the call it may hold what the
                        // service returned rather than what was logged.
                        thisFetchPrivacyOptionResponse = nameServiceArray.FetchPrivacyOption(ref thisOgHeader, thisFetchPrivacyOptionRequest);

                        // The response is serialized back to XML for the log; if that fails the
                        // serializer returns an empty string.
                        thisDeleteDocumentResponse.thisError.RawResponse = this.FetchPrivacyOptionResponseXml(thisFetchPrivacyOptionResponse);


                        break;

                    // OperaCloud builds the message here and posts it in step 4.
                    case clsAppBase.pmsProviderIdType.OperaCloud:

                        // define message security header - this is different to the OWS header
                        string messageSecurityHeader = SecurityHeader(thisUsername, thisPassword);

                        // As in the delete call, the header uses the OG credentials here while the
                        // plain ones go to BuildFullXmlMessage.
                        thisOgHeader = BuildNameHeader(thisOgUsername, thisOgPassword, thisDomain);

                        // build xml versions of request for error logging
                        thisDeleteDocumentResponse.thisError.RequestHeader = NameOGHeaderXml(thisOgHeader);

                        // This string is posted as it stands in step 4, so it is both the log copy
                        // and the real request.
                        thisDeleteDocumentResponse.thisError.RawRequest = BuildFullXmlMessage(thisUsername, thisPassword,
                                    thisDeleteDocumentResponse.thisError.RequestHeader, thisDeleteDocumentResponse.thisError.RequestBody,
                                    removeOuterRequestNode, thisRequestPayloadTag, thisXmlPrimaryNodeTag);

                        break;
                }


                // 4.  Call webservice and read repsonse

                switch (thisPmsProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:

                        // do nothing - call made in above section

                        break;

                    // The SOAP action ends in ".wsdl#FetchPrivacyOption"; the URL has no ".asmx"
                    // suffix on this path.
                    case clsAppBase.pmsProviderIdType.OperaCloud:

                        // define full webservice method
                        string fullThisOwsMethod = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisOwsMethod;


                        // updated posting code
                        clsInitiatedComms thisPost = PostMessage(thisServerUrl.ToString(), fullThisOwsMethod, thisDeleteDocumentResponse.thisError.RawRequest);
                        // Stored before RaisedError is checked, so a failed post still leaves its
                        // body in the log.
                        thisDeleteDocumentResponse.thisError.RawResponse = thisPost.Response;

                        if (thisPost.RaisedError == 0)
                        {
                            // handle response

                            string thisCutdownResponseString = thisDeleteDocumentResponse.thisError.RawResponse;
                            // The reply is trimmed with the FetchPrivacyOptionResponse tag and the
                            // PrivacyOptionList node before deserialization.
                            thisCutdownResponseString = SortXmlResponse(thisCutdownResponseString, thisResponsePayloadTag, secondOuterMostResponseNode);


                            // need to convert back to a response object for the code below to work
                            thisFetchPrivacyOptionResponse = FetchPrivacyOptionResponseFromXml(thisCutdownResponseString, "");


                            // An unreadable reply is turned into a response with a FAIL flag, so
                            // step 5 reports failure with the raw reply as the message.
                            if (thisFetchPrivacyOptionResponse == null)
                            {
                                thisDeleteDocumentResponse.thisError.Success = 0;
                                thisDeleteDocumentResponse.thisError.ErrorMessage = thisPost.Error;
                                if (thisDeleteDocumentResponse.thisError.RawResponse == null || thisDeleteDocumentResponse.thisError.RawResponse == "")
                                    thisDeleteDocumentResponse.thisError.RawResponse = thisDeleteDocumentResponse.thisError.ErrorMessage;

                                thisFetchPrivacyOptionResponse = new FetchPrivacyOptionResponse();
                                thisFetchPrivacyOptionResponse.Result = new GDSResultStatus();
                                thisFetchPrivacyOptionResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            thisDeleteDocumentResponse.thisError.Success = 0;
                            thisDeleteDocumentResponse.thisError.ErrorMessage = thisPost.Error;
                            if (thisDeleteDocumentResponse.thisError.RawResponse == null || thisDeleteDocumentResponse.thisError.RawResponse == "")
                                thisDeleteDocumentResponse.thisError.RawResponse = thisDeleteDocumentResponse.thisError.ErrorMessage;

                            if (thisFetchPrivacyOptionResponse == null)
                                thisFetchPrivacyOptionResponse = new FetchPrivacyOptionResponse();

                            if (thisFetchPrivacyOptionResponse.Result == null)
                                thisFetchPrivacyOptionResponse.Result = new GDSResultStatus();

                            // As in the delete call, the FAIL flag sends control through step 5's
                            // fail branch, which replaces the post error message with RawResponse
                            // whenever a body came back.
                            thisFetchPrivacyOptionResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;

                        }

                        break;
                }
            }

            catch (System.Net.WebException e)
            {
                // This catch must stay ahead of the general Exception catch; C# rejects the
                // reverse order.
                thisDeleteDocumentResponse.thisError.Success = 0;
                thisDeleteDocumentResponse.thisError.ErrorMessage = base.displayError(e);

                if (thisDeleteDocumentResponse.thisError.RawResponse == null || thisDeleteDocumentResponse.thisError.RawResponse == "")
                    thisDeleteDocumentResponse.thisError.RawResponse = thisDeleteDocumentResponse.thisError.ErrorMessage;

                // Returning here skips step 5, so PmsPrivacyOptions is never built after an
                // exception.
                return thisDeleteDocumentResponse;
            }

            catch (Exception e)
            {
                // Covers everything other than web exceptions, such as a SOAP fault from the
                // generated client.
                thisDeleteDocumentResponse.thisError.Success = 0;
                thisDeleteDocumentResponse.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(e);

                if (thisDeleteDocumentResponse.thisError.RawResponse == null || thisDeleteDocumentResponse.thisError.RawResponse == "")
                    thisDeleteDocumentResponse.thisError.RawResponse = thisDeleteDocumentResponse.thisError.ErrorMessage;

                return thisDeleteDocumentResponse;
            }

            // 5.  Deal with retrieved data


            if (thisFetchPrivacyOptionResponse != null)
            {
                if (thisFetchPrivacyOptionResponse.Result != null)
                {
                    if (thisFetchPrivacyOptionResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
                    {
                        // Success is set before the list is built, so a SUCCESS reply with no
                        // Privacy array still counts as success.
                        thisDeleteDocumentResponse.thisError.Success = 1;

                        // When Privacy is null, PmsPrivacyOptions is not assigned here and keeps
                        // whatever the result object was created with.
                        if (thisFetchPrivacyOptionResponse.Privacy != null)
                        {
                            // Count() is the LINQ extension on the Privacy array.
                            int count = thisFetchPrivacyOptionResponse.Privacy.Count();

                            thisDeleteDocumentResponse.PmsPrivacyOptions = new List<clsPmsPrivacy>();

                            // Each PrivacyOptionType is converted in order by
                            // GetPmsPrivacyFromPrivacyOptionType, so list index i matches
                            // Privacy[i]; InsertPrivacyOption relies on that index order when it
                            // rebuilds the list.
                            for (int i = 0; i < count; i++)
                            {
                                PrivacyOptionType thisPrivacyType = thisFetchPrivacyOptionResponse.Privacy[i];
                                clsPmsPrivacy thisPrivacyOpion
                                        = GetPmsPrivacyFromPrivacyOptionType(thisPrivacyType);

                                thisDeleteDocumentResponse.PmsPrivacyOptions.Add(thisPrivacyOpion);
                            }
                        }
                    }
                    else
                    { // fail

                        thisDeleteDocumentResponse.thisError.Success = 0;
                        // The raw reply becomes the message, so the caller sees the service's own
                        // error text.
                        thisDeleteDocumentResponse.thisError.ErrorMessage = thisDeleteDocumentResponse.thisError.RawResponse;
                        if (thisDeleteDocumentResponse.thisError.RawResponse == null || thisDeleteDocumentResponse.thisError.RawResponse == "")
                            thisDeleteDocumentResponse.thisError.RawResponse = thisDeleteDocumentResponse.thisError.ErrorMessage;


                    }
                }
                else
                { // fail - no error
                    thisDeleteDocumentResponse.thisError.Success = 0;
                    thisDeleteDocumentResponse.thisError.ErrorMessage = thisDeleteDocumentResponse.thisError.RawResponse;
                    if (thisDeleteDocumentResponse.thisError.RawResponse == null || thisDeleteDocumentResponse.thisError.RawResponse == "")
                        thisDeleteDocumentResponse.thisError.RawResponse = thisDeleteDocumentResponse.thisError.ErrorMessage;
                }
            }
            else
            { // fail - no error
                // Reached only if the response object became null without an exception; handled
                // like a missing Result.
                thisDeleteDocumentResponse.thisError.Success = 0;
                thisDeleteDocumentResponse.thisError.ErrorMessage = thisDeleteDocumentResponse.thisError.RawResponse;
                if (thisDeleteDocumentResponse.thisError.RawResponse == null || thisDeleteDocumentResponse.thisError.RawResponse == "")
                    thisDeleteDocumentResponse.thisError.RawResponse = thisDeleteDocumentResponse.thisError.ErrorMessage;
            }

            // return response class
            return thisDeleteDocumentResponse;

        }


        /// <summary>
        /// To Get InsertUpdatePrivacyOption Request object from a XmlReader
        /// </summary>
        /// <param name="thisReader"></param>
        /// <param name="thisErrorFile"></param>
        /// <returns></returns>
        public InsertUpdatePrivacyOptionRequest InsertUpdatePrivacyOptionRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                // Same reader-based pattern as the other FromXml helpers: the reader is used as
                // given and null means the input could not be read.
                XmlSerializer s = new XmlSerializer(typeof(InsertUpdatePrivacyOptionRequest));
                InsertUpdatePrivacyOptionRequest thisAccessOperaRequest = (InsertUpdatePrivacyOptionRequest)s.Deserialize(thisReader);

                return thisAccessOperaRequest;
            }
            catch (Exception e)
            {
                // 1.96
                string error = GetGeneralUsefulErrorData(e);
                return null;
            }
        }

        /// <summary>
        /// To Get InsertUpdatePrivacyOption Request object from a string
        /// </summary>
        /// <param name="thisString"></param>
        /// <param name="thisErrorFile"></param>
        /// <returns></returns>
        public InsertUpdatePrivacyOptionRequest InsertUpdatePrivacyOptionRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                // Prohibiting DTDs makes any input with a DOCTYPE fail, which the catch turns into
                // null.
                XmlReader thisReader = new XmlTextReader(new StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };
                XmlSerializer s = new XmlSerializer(typeof(InsertUpdatePrivacyOptionRequest));
                InsertUpdatePrivacyOptionRequest thisAccessOperaRequest = (InsertUpdatePrivacyOptionRequest)s.Deserialize(thisReader);

                return thisAccessOperaRequest;
            }
            catch (Exception e)
            {
                // 1.96
                string error = GetGeneralUsefulErrorData(e);
                return null;
            }
        }

        /// <summary>
        /// To Turn the InsertUpdatePrivacyOption request object into an XML string
        /// </summary>
        /// <param name="thisAccessOperaRequest"></param>
        /// <returns></returns>
        public String InsertUpdatePrivacyOptionRequestXml(InsertUpdatePrivacyOptionRequest thisAccessOperaRequest)
        {
            MemoryStream stream = null;
            TextWriter writer = null;
            try
            {
                stream = new MemoryStream(); // read xml in memory
                // UTF-16 writer paired with the UnicodeEncoding decode below; changing one without
                // the other corrupts the returned XML.
                writer = new StreamWriter(stream, Encoding.Unicode);
                // get serialise object

                XmlSerializer s = new XmlSerializer(typeof(InsertUpdatePrivacyOptionRequest));
                s.Serialize(writer, thisAccessOperaRequest);
                // Byte count of the serialized text, about two bytes per character plus the byte
                // order mark, used to size the copy buffer.
                int count = (int)stream.Length;           // saves object in memory stream
                byte[] arr = new byte[count];
                // Rewinds to the start so that Read copies the whole serialized document and not
                // zero bytes.
                stream.Seek(0, SeekOrigin.Begin);
                // copy stream contents in byte array
                stream.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding(); // convert byte array to string
                return utf.GetString(arr).Trim();
            }
            catch
            {
                // Failure gives an empty string instead of an exception, so callers that log this
                // value cannot tell an empty object from a serialization error.
                return System.String.Empty;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
                if (writer != null)
                    writer.Close();
            }

        }

        /// <summary>
        /// To Get InsertUpdatePrivacyOption Response object from a XmlReader
        /// </summary>
        /// <param name="thisReader"></param>
        /// <param name="thisErrorFile"></param>
        /// <returns></returns>
        public InsertUpdatePrivacyOptionResponse InsertUpdatePrivacyOptionResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                // Same deserialization pattern for the insert or update reply; any exception
                // yields null.
                XmlSerializer s = new XmlSerializer(typeof(InsertUpdatePrivacyOptionResponse));
                InsertUpdatePrivacyOptionResponse thisAccessOperaResponse = (InsertUpdatePrivacyOptionResponse)s.Deserialize(thisReader);

                return thisAccessOperaResponse;
            }
            catch (Exception e)
            {
                // 1.96
                string error = GetGeneralUsefulErrorData(e);
                return null;
            }
        }

        /// <summary>
        /// To Get InsertUpdatePrivacyOption Response object from a string
        /// </summary>
        /// <param name="thisString"></param>
        /// <param name="thisErrorFile"></param>
        /// <returns></returns>
        public InsertUpdatePrivacyOptionResponse InsertUpdatePrivacyOptionResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                // String overload for reply text; a DOCTYPE or malformed XML makes it return null.
                XmlReader thisReader = new XmlTextReader(new StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };
                XmlSerializer s = new XmlSerializer(typeof(InsertUpdatePrivacyOptionResponse));
                InsertUpdatePrivacyOptionResponse thisAccessOperaResponse = (InsertUpdatePrivacyOptionResponse)s.Deserialize(thisReader);

                return thisAccessOperaResponse;
            }
            catch (Exception e)
            {
                // 1.96
                string error = GetGeneralUsefulErrorData(e);
                return null;
            }
        }

        /// <summary>
        /// To Turn the InsertUpdatePrivacyOption response object into an XML string
        /// </summary>
        /// <param name="thisAccessOperaResponse"></param>
        /// <returns></returns>
        public String InsertUpdatePrivacyOptionResponseXml(InsertUpdatePrivacyOptionResponse thisAccessOperaResponse)
        {
            MemoryStream stream = null;
            TextWriter writer = null;
            try
            {
                stream = new MemoryStream(); // read xml in memory
                // Same UTF-16 round trip as the other serializers: write into memory, rewind, copy
                // the bytes out and decode with the matching encoding.
                writer = new StreamWriter(stream, Encoding.Unicode);
                // get serialise object

                XmlSerializer s = new XmlSerializer(typeof(InsertUpdatePrivacyOptionResponse));
                s.Serialize(writer, thisAccessOperaResponse);
                int count = (int)stream.Length;           // saves object in memory stream
                byte[] arr = new byte[count];
                stream.Seek(0, SeekOrigin.Begin);
                // copy stream contents in byte array
                stream.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding(); // convert byte array to string
                return utf.GetString(arr).Trim();
            }
            catch
            {
                // Any failure here returns an empty string rather than throwing.
                return System.String.Empty;
            }
            finally
            {
                // Closed in finally so both objects are released on success and on failure.
                if (stream != null)
                    stream.Close();
                if (writer != null)
                    writer.Close();
            }

        }

    }
}
