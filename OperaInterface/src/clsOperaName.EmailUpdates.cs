/*
 * Builds, sends and reads guest-email SOAP calls, insert and delete, and converts their requests
 * and responses to and from XML text; it does the same conversion for a document-list request and
 * response. InsertEmail and DeleteEmail copy the provider settings into locals and fill a
 * generated request object, then branch on PmsProviderType. In the Opera case they call a
 * generated SOAP client. In the OperaCloud case they build a raw XML message, post it, and parse
 * the reply back with the string FromXml helpers. Both record header, body, raw request and raw
 * response on the returned error object, and set Success to 1 only when the service's result flag
 * reads SUCCESS.
 */
using AppBase;
using OperaInterface.OperaName;
using PmsAbstract;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace OperaInterface
{
	public partial class clsOperaName : clsOperaBase
	{
        // InsertEmailRequest methods
        public InsertEmailRequest InsertEmailRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {

            // Deserializes from a reader the caller supplies, so DTD handling and the starting
            // position come from how that reader was set up. Any exception, such as malformed XML
            // or a root element that doesn't match InsertEmailRequest, becomes a null return, and
            // null is the only failure signal the caller gets.
            try
            {

                XmlSerializer thisSerializer = new XmlSerializer(typeof(InsertEmailRequest));
                InsertEmailRequest thisInsertEmailRequest = (InsertEmailRequest)thisSerializer.Deserialize(thisReader);
                return thisInsertEmailRequest;

            }
            catch (Exception e)
            {

                string errorData = base.GetGeneralUsefulErrorData(e);
                return null;

            }

        }

        /// <summary>
        /// String overload. It wraps the text in its own reader so that it can forbid DTDs. Null
        /// input makes StringReader throw, and empty input leaves the serializer without a root
        /// element; both are caught and give null.
        /// </summary>
        public InsertEmailRequest InsertEmailRequestFromXml(string thisString, string thisErrorFile)
        {

            try
            {

                // With DtdProcessing.Prohibit the reader throws at any DOCTYPE, which the catch
                // turns into null, so entity declarations in the text are never expanded.
                XmlReader thisReader = new XmlTextReader(new StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };

                XmlSerializer thisSerializer = new XmlSerializer(typeof(InsertEmailRequest));
                InsertEmailRequest thisInsertEmailRequest = (InsertEmailRequest)thisSerializer.Deserialize(thisReader);
                return thisInsertEmailRequest;

            }
            catch (Exception e)
            {

                string errorData = base.GetGeneralUsefulErrorData(e);
                return null;

            }

        }

        /// <summary>
        /// Turns a request into UTF-16 text, which callers store as RequestBody and the OperaCloud
        /// path embeds in its message. On any exception it returns String.Empty, so an empty string
        /// is how a failed serialization shows up downstream.
        /// </summary>
        public string InsertEmailRequestXml(InsertEmailRequest thisAccessOperaRequest)
        {

            MemoryStream thisMemoryStream = null;
            TextWriter thisTextWriter = null;

            try
            {

                thisMemoryStream = new MemoryStream();
                // Encoding.Unicode is little-endian UTF-16, two bytes per character, and the same
                // encoding decodes the bytes below, so the text round-trips unchanged.
                thisTextWriter = new StreamWriter(thisMemoryStream, Encoding.Unicode);
                XmlSerializer thisSerializer = new XmlSerializer(typeof(InsertEmailRequest));
                thisSerializer.Serialize(thisTextWriter, thisAccessOperaRequest);
                // The buffer is sized in bytes, not characters: a 100-character document fills
                // about 200 bytes plus the preamble the writer puts first.
                int count = (int)thisMemoryStream.Length;
                byte[] arr = new byte[count];
                // Serialize leaves the stream positioned at its end, so it must be rewound;
                // reading without the Seek would copy nothing.
                thisMemoryStream.Seek(0, SeekOrigin.Begin);
                thisMemoryStream.Read(arr, 0, count);
                UnicodeEncoding encoding = new UnicodeEncoding();
                // Trim removes any white space at either end of the decoded text before it is
                // logged or embedded.
                return encoding.GetString(arr).Trim();

            }
            catch
            {

                return String.Empty;

            }
            finally
            {

                // Closing in finally releases both objects on success and failure alike. The null
                // checks matter because an exception in the first constructor leaves the writer
                // unassigned.
                if (thisMemoryStream != null)
                    thisMemoryStream.Close();

                if (thisTextWriter != null)
                    thisTextWriter.Close();

            }

        }

        // InsertEmailResponse methods
        public InsertEmailResponse InsertEmailResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {

            // Same contract as the request reader overload, here for InsertEmailResponse: the
            // reader belongs to the caller, and any exception gives null.
            try
            {

                XmlSerializer thisSerializer = new XmlSerializer(typeof(InsertEmailResponse));
                InsertEmailResponse thisInsertEmailResponse = (InsertEmailResponse)thisSerializer.Deserialize(thisReader);
                return thisInsertEmailResponse;

            }
            catch (Exception e)
            {

                string errorData = base.GetGeneralUsefulErrorData(e);
                return null;

            }

        }

        /// <summary>
        /// The OperaCloud branch of InsertEmail uses this on the text SortXmlResponse returns; a
        /// null result there marks the reply as unparseable.
        /// </summary>
        public InsertEmailResponse InsertEmailResponseFromXml(string thisString, string thisErrorFile)
        {

            try
            {

                // DTDs are forbidden, as in the request overload, so a reply that carries a
                // DOCTYPE also comes back as null.
                XmlReader thisReader = new XmlTextReader(new StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };

                XmlSerializer thisSerializer = new XmlSerializer(typeof(InsertEmailResponse));
                InsertEmailResponse thisInsertEmailResponse = (InsertEmailResponse)thisSerializer.Deserialize(thisReader);
                return thisInsertEmailResponse;

            }
            catch (Exception e)
            {

                string errorData = base.GetGeneralUsefulErrorData(e);
                return null;

            }

        }

        /// <summary>
        /// The Opera branch uses this to turn the client's parsed InsertEmailResponse back into
        /// text for RawResponse. An empty string means serialization threw.
        /// </summary>
        public string InsertEmailResponseXml(InsertEmailResponse thisAccessOperaResponse)
        {

            MemoryStream thisMemoryStream = null;
            TextWriter thisTextWriter = null;

            try
            {

                thisMemoryStream = new MemoryStream();
                thisTextWriter = new StreamWriter(thisMemoryStream, Encoding.Unicode);
                XmlSerializer thisSerializer = new XmlSerializer(typeof(InsertEmailResponse));
                thisSerializer.Serialize(thisTextWriter, thisAccessOperaResponse);
                int count = (int)thisMemoryStream.Length;
                byte[] arr = new byte[count];
                thisMemoryStream.Seek(0, SeekOrigin.Begin);
                thisMemoryStream.Read(arr, 0, count);
                UnicodeEncoding encoding = new UnicodeEncoding();
                return encoding.GetString(arr).Trim();

            }
            catch
            {

                return String.Empty;

            }
            finally
            {

                if (thisMemoryStream != null)
                    thisMemoryStream.Close();

                if (thisTextWriter != null)
                    thisTextWriter.Close();

            }

        }

        /// <summary>
        /// Inserts one email for the guest whose internal id is GuestNoSourceId. The outcome comes
        /// back in thisError, and any returned ids in IdList. Exceptions inside the try never
        /// escape: they end the method early with Success 0 and the exception text as ErrorMessage.
        /// The request header, body and raw text are recorded before anything is sent, so they are
        /// present even when the send fails.
        /// </summary>
        public clsGeneralResponse InsertEmail(clsPmsProviderSettings thesePmsProviderSettings, int GuestNoSourceId,  clsPmsEmail thisEmail)
        {

            // create the param list
            AppBase.clsAppBase.pmsProviderIdType PmsProviderType = (AppBase.clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            // These settings are read before the try, so a null settings object throws straight to
            // the caller instead of producing a failed response.
            string thisServerAddress = thesePmsProviderSettings.PmsServerAddress;
            string thisServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisUsername = thesePmsProviderSettings.PmsUsername;
            string thisPassword = thesePmsProviderSettings.PmsPassword;
            string thisOGUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisOGPassword = thesePmsProviderSettings.PmsOgPassword;
            string thisOGDomain = thesePmsProviderSettings.PmsDomain;
            string thisChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisHotelCode = thesePmsProviderSettings.PmsHotelCode;

            // The email fields are also copied outside the try, so a null thisEmail throws to the
            // caller as well.
            clsPmsBase.yesUnknownNoType thisPrimary = thisEmail.Primary;
            Int32 thisDisplaySequence = thisEmail.DisplaySequence;
            string thisEmailType = thisEmail.EmailType;
            string thisEmailFormat = thisEmail.EmailFormat;
            string thisValue = thisEmail.Value;

            // These values feed only the OperaCloud branch. soapActionRoot ends the SOAP action.
            // removeOuterRequestNode, requestClass and nodeToFind go to BuildFullXmlMessage.
            // responseClass and the empty responseNode go to SortXmlResponse.
            string soapActionRoot = "InsertEmail";
            bool removeOuterRequestNode = false;
            string requestClass = "InsertEmailRequest";
            string nodeToFind = "NameEmail";
            string responseClass = "InsertEmailResponse";
            string responseNode = "";

            // The service URL is the server address, then the web service subfolder, then the
            // class name. The Opera path adds .asmx afterwards.
            StringBuilder urlName = new StringBuilder(thisServerAddress + OWSWebServiceSubFolder + thisClassName);
            // ErrorMessage starts as an empty string, and the success path never sets it, so a
            // successful caller reads an empty string rather than null.
            clsGeneralResponse thisResponse = new clsGeneralResponse();
            thisResponse.thisError = new clsError();
            thisResponse.thisError.ErrorMessage = "";
            InsertEmailRequest thisInsertEmailRequest = new InsertEmailRequest();
            // The response starts as a fresh object rather than null. If PmsProviderType matches
            // neither case, nothing is sent and this unchanged object reaches the final check,
            // which reports failure unless its Result already reads SUCCESS.
            InsertEmailResponse thisInsertEmailResponse = new InsertEmailResponse();

            try
            {

                // build the request

                // NameID
                thisInsertEmailRequest.NameID = new UniqueID();
                // The guest is named by internal id, sent as decimal text: 42 goes out as "42". No
                // range check is made, so 0 or a negative id is sent too.
                thisInsertEmailRequest.NameID.type = UniqueIDType.INTERNAL;
                thisInsertEmailRequest.NameID.Value = GuestNoSourceId.ToString();

                // NameEmail
                thisInsertEmailRequest.NameEmail = new NameEmail();
                // A sequence of -1 or lower means "none": displaySequenceSpecified stays false and
                // XmlSerializer leaves the attribute out. A sequence of 0 is sent as 0.
                if (thisDisplaySequence > -1)
                {
                    thisInsertEmailRequest.NameEmail.displaySequenceSpecified = true;
                    thisInsertEmailRequest.NameEmail.displaySequence = thisDisplaySequence;
                }
                // The tri-state maps to an optional attribute. With unknown, primarySpecified
                // stays false and primary is not sent; no sends false; yes sends true. Any other
                // enum value matches no case and behaves like unknown.
                switch (thisPrimary)
                {
                    case clsPmsBase.yesUnknownNoType.unknown:
                        break;
                    case clsPmsBase.yesUnknownNoType.no:
                        thisInsertEmailRequest.NameEmail.primarySpecified = true;
                        thisInsertEmailRequest.NameEmail.primary = false;
                        break;
                    case clsPmsBase.yesUnknownNoType.yes:
                        thisInsertEmailRequest.NameEmail.primarySpecified = true;
                        thisInsertEmailRequest.NameEmail.primary = true;
                        break;
                }
                // Format, value and type are copied as given, with no validation or trimming.
                thisInsertEmailRequest.NameEmail.emailFormat = thisEmailFormat;
                thisInsertEmailRequest.NameEmail.Value = thisValue;
                thisInsertEmailRequest.NameEmail.emailType = thisEmailType;

                // Header
                OGHeader thisHeader = new OGHeader();

                // send the request and allocate the response
                switch (PmsProviderType)
                {
					case AppBase.clsAppBase.pmsProviderIdType.Opera:

						// Soap request
						urlName.Append(".asmx");
						// ".asmx" is appended only in this branch; the OperaCloud branch posts to
						// the URL without it.
						EndpointAddress endpointAddress = new EndpointAddress(urlName.ToString());
						// This path builds the header from the main username and password. The
						// OperaCloud path below uses the OG username and password instead.
						thisHeader = BuildNameHeader(thisUsername, thisPassword, thisOGDomain);
						// Header and body are turned into text before the call, so the error
						// object holds what was sent even if the call throws.
						// GetRequestFromHeaderAndBody combines them into RawRequest.
						thisResponse.thisError.RequestHeader = NameOGHeaderXml(thisHeader);
						thisResponse.thisError.RequestBody = InsertEmailRequestXml(thisInsertEmailRequest);
						thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
						// A new client is made for each call, with the binding GetBinding returns
						// for this URL and an endpoint built from the same URL.
						NameServiceSoapClient thisNameServiceClient = new NameServiceSoapClient(GetBinding(urlName.ToString()), endpointAddress);
						// thisHeader is passed by ref, so after the call it may hold a header
						// written back by the client. RequestHeader was captured above and still
						// shows the outgoing one.
						thisInsertEmailResponse = thisNameServiceClient.InsertEmail(ref thisHeader, thisInsertEmailRequest);
						// In this branch RawResponse is the parsed response serialized back to
						// text, not the bytes received on the wire.
						thisResponse.thisError.RawResponse = InsertEmailResponseXml(thisInsertEmailResponse);
						break;

					case AppBase.clsAppBase.pmsProviderIdType.OperaCloud:

						// Soap message
						string securityHeader = SecurityHeader(thisUsername, thisPassword);
						thisHeader = BuildNameHeader(thisOGUsername, thisOGPassword, thisOGDomain);
						thisResponse.thisError.RequestHeader = NameOGHeaderXml(thisHeader);
						thisResponse.thisError.RequestBody = InsertEmailRequestXml(thisInsertEmailRequest);
						// The main username and password go to BuildFullXmlMessage, while the OG
						// ones went into the header. The header and body text recorded just above
						// are what get embedded.
						thisResponse.thisError.RawRequest = BuildFullXmlMessage(thisUsername, thisPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, requestClass, nodeToFind);
						// For a class name N, the action is the fixed prefix followed by
						// "N.wsdl#InsertEmail".
						string thisSoapAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + soapActionRoot;
						// The raw reply is stored before RaisedError is checked, so it is kept
						// whether or not the post succeeded.
						clsInitiatedComms thisComms = PostMessage(urlName.ToString(), thisSoapAction, thisResponse.thisError.RawRequest);
						thisResponse.thisError.RawResponse = thisComms.Response;
						// RaisedError 0 is the success case. The reply is passed through
						// SortXmlResponse with the response class name and an empty node name, and
						// the result is parsed with the string overload.
						if (thisComms.RaisedError==0)
						{

							string temp = thisResponse.thisError.RawResponse;
							temp = SortXmlResponse(temp, responseClass, responseNode);
							thisInsertEmailResponse = InsertEmailResponseFromXml(temp, "");
							// Parse failure: Success becomes 0, ErrorMessage takes
							// thisComms.Error, and a stub response with a FAIL flag is put in
							// place. The final check below then takes its failure branch, which
							// replaces ErrorMessage with RawResponse. So a non-empty reply ends up
							// as the error text; only an empty reply leaves thisComms.Error there.
							if (thisInsertEmailResponse == null)
							{
								thisResponse.thisError.Success = 0;
								thisResponse.thisError.ErrorMessage = thisComms.Error;
								if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
									thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
								thisInsertEmailResponse = new InsertEmailResponse();
								thisInsertEmailResponse.Result = new GDSResultStatus();
								thisInsertEmailResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
							}

						}
						else
						{

							// Post failure: a FAIL result is forced, creating the objects if
							// needed, so the final check can't read SUCCESS from a reply that
							// never arrived.
							thisResponse.thisError.Success = 0;
							thisResponse.thisError.ErrorMessage = thisComms.Error;
							if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
								thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
							if (thisInsertEmailResponse == null)
								thisInsertEmailResponse = new InsertEmailResponse();
							if (thisInsertEmailResponse.Result == null)
								thisInsertEmailResponse.Result = new GDSResultStatus();
							thisInsertEmailResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;

						}
						break;
                }

            }
            catch (WebException e)
            {

                // WebExceptions are described by displayError and any other exception by
                // GetGeneralUsefulErrorData. Both return at once, so the final block does not
                // overwrite ErrorMessage with RawResponse and the exception text is what the
                // caller sees.
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = displayError(e);
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                return thisResponse;

            }
            catch (Exception e)
            {

                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                return thisResponse;

            }

            // process the response
            if (thisInsertEmailResponse != null && thisInsertEmailResponse.Result != null && thisInsertEmailResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                // Success needs a non-null Result whose flag is SUCCESS; a missing Result or any
                // other flag counts as failure.
                thisResponse.thisError.Success = 1;
                if (thisInsertEmailResponse.Result.IDs != null)
                {
                    // Each IDPair is converted by GetPmsIdFromIDPair in array order, so two pairs
                    // give a two-entry IdList in the same order. An empty array gives an empty
                    // list. A null IDs array leaves IdList unassigned here.
                    Int32 iCount = thisInsertEmailResponse.Result.IDs.Count();
                    thisResponse.IdList = new List<clsPmsId>();
                    for (int i = 0; i < iCount; i++)
                    {
                        IDPair thisIdPair = thisInsertEmailResponse.Result.IDs[i];
                        clsPmsId thisId = GetPmsIdFromIDPair(thisIdPair);
                        thisResponse.IdList.Add(thisId);
                    }
                }
            }
            else
            {
                // ErrorMessage is overwritten with the raw response text. The fallback below fills
                // RawResponse only when both are empty, in which case it copies the same empty or
                // null value back.
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse;
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
            }

            return thisResponse;

        }


        // DeleteEmailRequest methods
        public DeleteEmailRequest DeleteEmailRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {

            // Same contract as the other reader overloads, for DeleteEmailRequest: any exception
            // gives null.
            try
            {

                XmlSerializer thisSerializer = new XmlSerializer(typeof(DeleteEmailRequest));
                DeleteEmailRequest thisDeleteEmailRequest = (DeleteEmailRequest)thisSerializer.Deserialize(thisReader);
                return thisDeleteEmailRequest;

            }
            catch (Exception e)
            {

                string errorData = base.GetGeneralUsefulErrorData(e);
                return null;

            }

        }

        /// <summary>
        /// String overload for DeleteEmailRequest. DTDs are forbidden, and null, empty or malformed
        /// text comes back as null.
        /// </summary>
        public DeleteEmailRequest DeleteEmailRequestFromXml(string thisString, string thisErrorFile)
        {

            try
            {

                XmlReader thisReader = new XmlTextReader(new StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };

                XmlSerializer thisSerializer = new XmlSerializer(typeof(DeleteEmailRequest));
                DeleteEmailRequest thisDeleteEmailRequest = (DeleteEmailRequest)thisSerializer.Deserialize(thisReader);
                return thisDeleteEmailRequest;

            }
            catch (Exception e)
            {

                string errorData = base.GetGeneralUsefulErrorData(e);
                return null;

            }

        }

        /// <summary>
        /// Serializes a DeleteEmailRequest to UTF-16 text by the same stream, rewind and decode
        /// steps as InsertEmailRequestXml. Any exception gives an empty string.
        /// </summary>
        public string DeleteEmailRequestXml(DeleteEmailRequest thisAccessOperaRequest)
        {

            MemoryStream thisMemoryStream = null;
            TextWriter thisTextWriter = null;

            try
            {

                thisMemoryStream = new MemoryStream();
                thisTextWriter = new StreamWriter(thisMemoryStream, Encoding.Unicode);
                XmlSerializer thisSerializer = new XmlSerializer(typeof(DeleteEmailRequest));
                thisSerializer.Serialize(thisTextWriter, thisAccessOperaRequest);
                int count = (int)thisMemoryStream.Length;
                byte[] arr = new byte[count];
                thisMemoryStream.Seek(0, SeekOrigin.Begin);
                thisMemoryStream.Read(arr, 0, count);
                UnicodeEncoding encoding = new UnicodeEncoding();
                return encoding.GetString(arr).Trim();

            }
            catch
            {

                return String.Empty;

            }
            finally
            {

                if (thisMemoryStream != null)
                    thisMemoryStream.Close();

                if (thisTextWriter != null)
                    thisTextWriter.Close();

            }

        }

        // DeleteEmailResponse methods
        public DeleteEmailResponse DeleteEmailResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {

            // Reader overload for DeleteEmailResponse; the caller's reader settings apply, and
            // failures give null.
            try
            {

                XmlSerializer thisSerializer = new XmlSerializer(typeof(DeleteEmailResponse));
                DeleteEmailResponse thisDeleteEmailResponse = (DeleteEmailResponse)thisSerializer.Deserialize(thisReader);
                return thisDeleteEmailResponse;

            }
            catch (Exception e)
            {

                string errorData = base.GetGeneralUsefulErrorData(e);
                return null;

            }

        }

        /// <summary>
        /// DeleteEmail's OperaCloud branch parses the output of SortXmlResponse with this; a null
        /// here is how an unparseable reply is detected.
        /// </summary>
        public DeleteEmailResponse DeleteEmailResponseFromXml(string thisString, string thisErrorFile)
        {

            try
            {

                XmlReader thisReader = new XmlTextReader(new StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };

                XmlSerializer thisSerializer = new XmlSerializer(typeof(DeleteEmailResponse));
                DeleteEmailResponse thisDeleteEmailResponse = (DeleteEmailResponse)thisSerializer.Deserialize(thisReader);
                return thisDeleteEmailResponse;

            }
            catch (Exception e)
            {

                string errorData = base.GetGeneralUsefulErrorData(e);
                return null;

            }

        }

        /// <summary>
        /// The Opera branch of DeleteEmail uses this to turn the client's parsed
        /// DeleteEmailResponse into RawResponse text. An empty string means serialization threw.
        /// </summary>
        public string DeleteEmailResponseXml(DeleteEmailResponse thisAccessOperaResponse)
        {

            MemoryStream thisMemoryStream = null;
            TextWriter thisTextWriter = null;

            try
            {

                thisMemoryStream = new MemoryStream();
                thisTextWriter = new StreamWriter(thisMemoryStream, Encoding.Unicode);
                XmlSerializer thisSerializer = new XmlSerializer(typeof(DeleteEmailResponse));
                thisSerializer.Serialize(thisTextWriter, thisAccessOperaResponse);
                int count = (int)thisMemoryStream.Length;
                byte[] arr = new byte[count];
                thisMemoryStream.Seek(0, SeekOrigin.Begin);
                thisMemoryStream.Read(arr, 0, count);
                UnicodeEncoding encoding = new UnicodeEncoding();
                return encoding.GetString(arr).Trim();

            }
            catch
            {

                return String.Empty;

            }
            finally
            {

                if (thisMemoryStream != null)
                    thisMemoryStream.Close();

                if (thisTextWriter != null)
                    thisTextWriter.Close();

            }

        }

        /// <summary>
        /// Convenience overload that deletes by the email's OperaId. A null thisEmail throws here,
        /// outside any try, rather than producing a failed response.
        /// </summary>
        public clsGeneralResponse DeleteEmail(clsPmsProviderSettings thesePmsProviderSettings, clsPmsEmail thisEmail)
        {

            return DeleteEmail(thesePmsProviderSettings, thisEmail.OperaId);

        }

        /// <summary>
        /// Deletes the email with the given internal id, by the same structure and error handling
        /// as InsertEmail. A successful delete sets only Success, with no ids. As in InsertEmail,
        /// the settings are read before the try, so a null settings object throws to the caller.
        /// </summary>
        public clsGeneralResponse DeleteEmail(clsPmsProviderSettings thesePmsProviderSettings, long OperaId)
        {

            // create the param list
            AppBase.clsAppBase.pmsProviderIdType PmsProviderType = (AppBase.clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string thisServerAddress = thesePmsProviderSettings.PmsServerAddress;
            string thisServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisUsername = thesePmsProviderSettings.PmsUsername;
            string thisPassword = thesePmsProviderSettings.PmsPassword;
            string thisOGUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisOGPassword = thesePmsProviderSettings.PmsOgPassword;
            string thisOGDomain = thesePmsProviderSettings.PmsDomain;
            string thisChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisHotelCode = thesePmsProviderSettings.PmsHotelCode;

            string soapActionRoot = "DeleteEmail";
            bool removeOuterRequestNode = false;
            string requestClass = "DeleteEmailRequest";
            // nodeToFind names the EmailID element here, where InsertEmail names NameEmail.
            string nodeToFind = "EmailID";
            string responseClass = "DeleteEmailResponse";
            string responseNode = "";

            // The service URL is the server address, then the web service subfolder, then the
            // class name. The Opera path adds .asmx afterwards.
            StringBuilder urlName = new StringBuilder(thisServerAddress + OWSWebServiceSubFolder + thisClassName);
            clsGeneralResponse thisResponse = new clsGeneralResponse();
            thisResponse.thisError = new clsError();
            thisResponse.thisError.ErrorMessage = "";
            DeleteEmailRequest thisDeleteEmailRequest = new DeleteEmailRequest();
            DeleteEmailResponse thisDeleteEmailResponse = new DeleteEmailResponse();

            try
            {

                // build the request

                // EmailID
                if (OperaId > 0)
                {
                    thisDeleteEmailRequest.EmailID = new UniqueID();
                    thisDeleteEmailRequest.EmailID.type = UniqueIDType.INTERNAL;
                    thisDeleteEmailRequest.EmailID.Value = OperaId.ToString();
                }


                // Header
                OGHeader thisHeader = new OGHeader();

                // send the request and allocate the response
                switch (PmsProviderType)
                {
                    case AppBase.clsAppBase.pmsProviderIdType.Opera:

                        // Soap request
                        urlName.Append(".asmx");
                        EndpointAddress endpointAddress = new EndpointAddress(urlName.ToString());
                        // As in InsertEmail, this branch signs the header with the main username
                        // and password, and the OperaCloud branch uses the OG pair.
                        thisHeader = BuildNameHeader(thisUsername, thisPassword, thisOGDomain);
                        thisResponse.thisError.RequestHeader = NameOGHeaderXml(thisHeader);
                        thisResponse.thisError.RequestBody = DeleteEmailRequestXml(thisDeleteEmailRequest);
                        thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
						NameServiceSoapClient thisNameServiceClient = new NameServiceSoapClient(GetBinding(urlName.ToString()), endpointAddress);
						// thisHeader is passed by ref and may be rewritten by the client;
						// RequestHeader above already holds the outgoing version.
						thisDeleteEmailResponse = thisNameServiceClient.DeleteEmail(ref thisHeader, thisDeleteEmailRequest);
                        thisResponse.thisError.RawResponse = DeleteEmailResponseXml(thisDeleteEmailResponse);
						break;

                    case AppBase.clsAppBase.pmsProviderIdType.OperaCloud:

                        // Soap message
                        string securityHeader = SecurityHeader(thisUsername, thisPassword);
                        thisHeader = BuildNameHeader(thisOGUsername, thisOGPassword, thisOGDomain);
                        thisResponse.thisError.RequestHeader = NameOGHeaderXml(thisHeader);
                        thisResponse.thisError.RequestBody = DeleteEmailRequestXml(thisDeleteEmailRequest);
                        // The main credentials go to BuildFullXmlMessage along with the logged
                        // header and body text.
                        thisResponse.thisError.RawRequest = BuildFullXmlMessage(thisUsername, thisPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, requestClass, nodeToFind);
                        // For a class name N, the action ends in "N.wsdl#DeleteEmail".
                        string thisSoapAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + soapActionRoot;
                        clsInitiatedComms thisComms = PostMessage(urlName.ToString(), thisSoapAction, thisResponse.thisError.RawRequest);
                        thisResponse.thisError.RawResponse = thisComms.Response;
                        if (thisComms.RaisedError == 0)
                        {

                            string temp = thisResponse.thisError.RawResponse;
                            temp = SortXmlResponse(temp, responseClass, responseNode);
                            thisDeleteEmailResponse = DeleteEmailResponseFromXml(temp, "");
                            // Parse failure is handled as in InsertEmail: a FAIL stub goes in, and
                            // the final failure branch then replaces ErrorMessage with RawResponse
                            // whenever the reply text is not empty.
                            if (thisDeleteEmailResponse == null)
                            {
                                thisResponse.thisError.Success = 0;
                                thisResponse.thisError.ErrorMessage = thisComms.Error;
                                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                                thisDeleteEmailResponse = new DeleteEmailResponse();
                                thisDeleteEmailResponse.Result = new GDSResultStatus();
                                thisDeleteEmailResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }

                        }
                        else
                        {

                            // Post failure forces a FAIL flag so the final check reports failure.
                            thisResponse.thisError.Success = 0;
                            thisResponse.thisError.ErrorMessage = thisComms.Error;
                            if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                                thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                            if (thisDeleteEmailResponse == null)
                                thisDeleteEmailResponse = new DeleteEmailResponse();
                            if (thisDeleteEmailResponse.Result == null)
                                thisDeleteEmailResponse.Result = new GDSResultStatus();
                            thisDeleteEmailResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;

                        }
                        break;
                }

            }
            catch (WebException e)
            {

                // The early return keeps the exception text as ErrorMessage, instead of letting
                // the final failure branch copy RawResponse into it.
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = displayError(e);
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                return thisResponse;

            }
            catch (Exception e)
            {

                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                return thisResponse;

            }


            // process the response
            if (thisDeleteEmailResponse != null && thisDeleteEmailResponse.Result != null && thisDeleteEmailResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                // Success is set only on a SUCCESS flag; a FAIL or a missing Result takes the else
                // branch.
                thisResponse.thisError.Success = 1;
            }
            else
            {
                // ErrorMessage becomes the raw response text, so on failure the caller sees the
                // service's reply or the logged client response.
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse;
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
            }
            return thisResponse;

        }

        // FetchDocumentListRequest methods
        public FetchDocumentListRequest FetchDocumentListRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {

            // Reader overload for FetchDocumentListRequest; any exception gives null.
            try
            {

                XmlSerializer thisSerializer = new XmlSerializer(typeof(FetchDocumentListRequest));
                FetchDocumentListRequest thisFetchDocumentListRequest = (FetchDocumentListRequest)thisSerializer.Deserialize(thisReader);
                return thisFetchDocumentListRequest;

            }
            catch (Exception e)
            {

                string errorData = base.GetGeneralUsefulErrorData(e);
                return null;

            }

        }

        /// <summary>
        /// String overload for FetchDocumentListRequest, with DTDs forbidden. Null, empty or
        /// malformed text gives null.
        /// </summary>
        public FetchDocumentListRequest FetchDocumentListRequestFromXml(string thisString, string thisErrorFile)
        {

            try
            {

                XmlReader thisReader = new XmlTextReader(new StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };

                XmlSerializer thisSerializer = new XmlSerializer(typeof(FetchDocumentListRequest));
                FetchDocumentListRequest thisFetchDocumentListRequest = (FetchDocumentListRequest)thisSerializer.Deserialize(thisReader);
                return thisFetchDocumentListRequest;

            }
            catch (Exception e)
            {

                string errorData = base.GetGeneralUsefulErrorData(e);
                return null;

            }

        }

        /// <summary>
        /// Serializes a FetchDocumentListRequest to UTF-16 text by the same stream, rewind and
        /// decode steps as the other ToXml helpers; any exception gives an empty string.
        /// </summary>
        public string FetchDocumentListRequestXml(FetchDocumentListRequest thisAccessOperaRequest)
        {

            MemoryStream thisMemoryStream = null;
            TextWriter thisTextWriter = null;

            try
            {

                thisMemoryStream = new MemoryStream();
                thisTextWriter = new StreamWriter(thisMemoryStream, Encoding.Unicode);
                XmlSerializer thisSerializer = new XmlSerializer(typeof(FetchDocumentListRequest));
                thisSerializer.Serialize(thisTextWriter, thisAccessOperaRequest);
                int count = (int)thisMemoryStream.Length;
                byte[] arr = new byte[count];
                thisMemoryStream.Seek(0, SeekOrigin.Begin);
                thisMemoryStream.Read(arr, 0, count);
                UnicodeEncoding encoding = new UnicodeEncoding();
                return encoding.GetString(arr).Trim();

            }
            catch
            {

                return String.Empty;

            }
            finally
            {

                if (thisMemoryStream != null)
                    thisMemoryStream.Close();

                if (thisTextWriter != null)
                    thisTextWriter.Close();

            }

        }

        // FetchDocumentListResponse methods
        public FetchDocumentListResponse FetchDocumentListResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {

            // Reader overload for FetchDocumentListResponse; failures give null.
            try
            {

                XmlSerializer thisSerializer = new XmlSerializer(typeof(FetchDocumentListResponse));
                FetchDocumentListResponse thisFetchDocumentListResponse = (FetchDocumentListResponse)thisSerializer.Deserialize(thisReader);
                return thisFetchDocumentListResponse;

            }
            catch (Exception e)
            {

                string errorData = base.GetGeneralUsefulErrorData(e);
                return null;

            }

        }

        /// <summary>
        /// String overload for FetchDocumentListResponse with DTDs forbidden; any failure gives
        /// null.
        /// </summary>
        public FetchDocumentListResponse FetchDocumentListResponseFromXml(string thisString, string thisErrorFile)
        {

            try
            {

                XmlReader thisReader = new XmlTextReader(new StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };

                XmlSerializer thisSerializer = new XmlSerializer(typeof(FetchDocumentListResponse));
                FetchDocumentListResponse thisFetchDocumentListResponse = (FetchDocumentListResponse)thisSerializer.Deserialize(thisReader);
                return thisFetchDocumentListResponse;

            }
            catch (Exception e)
            {

                string errorData = base.GetGeneralUsefulErrorData(e);
                return null;

            }

        }

        /// <summary>
        /// Turns a FetchDocumentListResponse into trimmed UTF-16 text; the byte count read back
        /// from the stream sizes the decode buffer.
        /// </summary>
        public string FetchDocumentListResponseXml(FetchDocumentListResponse thisAccessOperaResponse)
        {

            MemoryStream thisMemoryStream = null;
            TextWriter thisTextWriter = null;

            try
            {

                thisMemoryStream = new MemoryStream();
                thisTextWriter = new StreamWriter(thisMemoryStream, Encoding.Unicode);
                XmlSerializer thisSerializer = new XmlSerializer(typeof(FetchDocumentListResponse));
                thisSerializer.Serialize(thisTextWriter, thisAccessOperaResponse);
                int count = (int)thisMemoryStream.Length;
                byte[] arr = new byte[count];
                thisMemoryStream.Seek(0, SeekOrigin.Begin);
                thisMemoryStream.Read(arr, 0, count);
                UnicodeEncoding encoding = new UnicodeEncoding();
                return encoding.GetString(arr).Trim();

            }
            catch
            {

                return String.Empty;

            }
            finally
            {

                // The stream and writer are closed on every exit, and the null checks cover a
                // failure before either was created.
                if (thisMemoryStream != null)
                    thisMemoryStream.Close();

                if (thisTextWriter != null)
                    thisTextWriter.Close();

            }

        }


    }
}
