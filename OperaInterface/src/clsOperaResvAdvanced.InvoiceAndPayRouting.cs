/*
 * Turns the reservation-advanced service's invoice, pay-routing and check-out message types into
 * XML text and back, and makes the Invoice and PayRouting calls for one reservation. Each call
 * works in the same order. It builds the request, stores its serialised body in the clsError
 * record, and then branches on the provider type. The Opera branch sends through the generated
 * SOAP client, while the OperaCloud branch builds the envelope as text, posts it, reshapes the
 * reply with SortXmlResponse and reads it with the string FromXml overload. After the branch, the
 * Result flag alone decides Success and whether the reply is mapped into the Pms wrapper.
 * Exceptions return early with only the error record filled.
 */
using System;
using System.ServiceModel;
using System.Net;
using System.IO;
using System.Net.NetworkInformation;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using AppBase;
using PmsAbstract;
using OperaInterface.OperaResvAdvanced;

namespace OperaInterface
{
    /// <summary>
    /// Summary description for clsOpera Reservation Advanced Available messages.
    /// </summary>
    public partial class clsOperaResvAdvanced : clsOperaBase
    {
        ///Deserialise the passed XML into an InvoiceResponse object - if it doesn't produce an InvoiceResponse object then return null.
        public InvoiceResponse InvoiceResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            // Reads one InvoiceResponse from the reader's current position. Any failure, such as
            // malformed XML or a root element that is not an InvoiceResponse, is caught and gives
            // null, so callers test for null rather than catching.
            try
            {
                XmlSerializer ser = new XmlSerializer(typeof(InvoiceResponse));
                InvoiceResponse thisAccessOperaResponse = (InvoiceResponse)ser.Deserialize(thisReader);
                return thisAccessOperaResponse;
            }
            catch (Exception e)
            {
                string ErrorDetails = GetGeneralUsefulErrorData(e);

                return null;
            }
        }

        /// <summary>
        /// String overload, used by the OperaCloud branch of Invoice on the text that
        /// SortXmlResponse returns. Empty or malformed text, or a different root element, makes
        /// Deserialize throw, and the catch turns that into null.
        /// </summary>
        public InvoiceResponse InvoiceResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader;
                // The StringReader is disposed when the block ends. Deserialize has already
                // consumed all of it by then, and the object it returns does not hold the reader.
                using (StringReader sr = new StringReader(thisString))
                {
                    XmlTextReader thisTextReader = new XmlTextReader(sr);
                    // With no resolver, the reader does not fetch external DTDs or entities that
                    // the text refers to, so the parse depends only on the string passed in.
                    thisTextReader.XmlResolver = null;
                    thisReader = thisTextReader;

                    XmlSerializer ser = new XmlSerializer(typeof(InvoiceResponse));
                    InvoiceResponse thisAccessOperaResponse = (InvoiceResponse)ser.Deserialize(thisReader);
                    return thisAccessOperaResponse;
                }
            }
            catch (Exception e)
            {
                string ErrorDetails = GetGeneralUsefulErrorData(e);

                return null;
            }
        }

        ///Convert the passed InvoiceResponse object into a string - if it can't be serialised then return an empty string.
        public string InvoiceResponseXml(InvoiceResponse thisAccessOperaResponse)
        {
            // Both are declared outside the try so that the finally block can close whichever of
            // them was created, even if construction or serialisation fails part way.
            MemoryStream thisMemoryStream = null;
            TextWriter thisTextWriter = null;

            try
            {
                thisMemoryStream = new MemoryStream();
                // Encoding.Unicode writes UTF-16 little-endian, which matches the UnicodeEncoding
                // used below to turn the buffered bytes back into text.
                thisTextWriter = new StreamWriter(thisMemoryStream, System.Text.Encoding.Unicode);

                XmlSerializer s = new XmlSerializer(typeof(InvoiceResponse));
                // The serializer writes the whole document through the writer into the memory
                // stream. A member that cannot be serialised throws and drops to the catch, which
                // gives an empty string instead of an exception.
                s.Serialize(thisTextWriter, thisAccessOperaResponse);
                // The buffer is copied in one piece: rewind to the start, then read Length bytes.
                // For example, a 600-byte stream gives a 600-element array that decodes to 300
                // UTF-16 characters.
                int count = (int)thisMemoryStream.Length;
                byte[] arr = new byte[count];
                thisMemoryStream.Seek(0, SeekOrigin.Begin);
                thisMemoryStream.Read(arr, 0, count);
                UnicodeEncoding thisUnicodeEncoding = new UnicodeEncoding();
                // Trim removes leading and trailing whitespace from the decoded document. In
                // Invoice this string becomes RawResponse for the Opera branch.
                return thisUnicodeEncoding.GetString(arr).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                // The finally block runs on every path, including the returns inside try and
                // catch, so neither the stream nor the writer is left open.
                if (thisMemoryStream != null) thisMemoryStream.Close();
                if (thisTextWriter != null) thisTextWriter.Close();
            }
        }

        #region Opera Reservation Advanced Available Methods - for SOAP Version up to 5.1 only.

        /// <summary>
        /// Replicates the Invoice message on the Web Service.
        /// </summary>
        /// <returns>Invoice response with error details</returns>
        public clsGetInvoiceResponse Invoice(clsPmsProviderSettings thesePmsProviderSettings, string ResvNameId)
        {
            // The stored provider type is cast to the enum. Only Opera and OperaCloud make a
            // call, and any other value returns failure.
            clsAppBase.pmsProviderIdType thisPmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            // The server address becomes the start of the endpoint URL. The OWS username and
            // password go into the OGHeader for Opera and into the outer envelope for OperaCloud.
            string ThisURL = thesePmsProviderSettings.PmsServerAddress;
            string ThisDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisOwsUsername = thesePmsProviderSettings.PmsUsername;
            string thisOwsPassword = thesePmsProviderSettings.PmsPassword;
            //      Overrides for Web Services that have specific username/password requirements.
            string thisOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisOgPassword = thesePmsProviderSettings.PmsOgPassword;
            //..Domain Code override, overrides the Org
            string thisDomainCode = thesePmsProviderSettings.PmsDomain;
            //..Chain code and Hotel code
            string thisChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisHotelCode = thesePmsProviderSettings.PmsHotelCode;

            // These names are passed unchanged to BuildFullXmlMessage and SortXmlResponse, which
            // run only in the OperaCloud branch. The Opera branch ignores them and relies on the
            // generated client's own element names.
            string thisOgMessageType = "Invoice";
            // Passed to BuildFullXmlMessage as false, so the request node named by thisRequestType
            // is kept inside the envelope.
            bool removeOuterRequestNode = false;
            string thisMessageType = "InvoiceRequest";
            string thisRequestType = "ReservationRequest";
            string thisResponseType = "InvoiceResponse";
            string thisKey1 = "HotelReference";
            string thisKey2 = "ReservationID";
            string thisInterfaceType = "Invoice";

            // The base URL, the sub-folder and the class name are joined with no separator added.
            // Opera then appends ".asmx", while OperaCloud posts to the URL without it.
            StringBuilder thisWsdlUrl = new StringBuilder(ThisURL + OWSWebServiceSubFolder + thisClassName);

            //Initialise response values
            clsGetInvoiceResponse thisGetInvoiceResponse = new clsGetInvoiceResponse();
            // The error record exists before any work is done, so every return path, the catches
            // included, can fill it. An empty ErrorMessage is what the final failure branch treats
            // as no message yet.
            thisGetInvoiceResponse.thisError = new clsError();
            thisGetInvoiceResponse.thisError.ErrorMessage = "";
            //Initialise request values
            InvoiceRequest thisAccessOperaRequest = new InvoiceRequest();
            // The starting response has no Result. If the provider type reaches the default case,
            // nothing replaces it, so the check after the switch fails and Success ends as 0.
            InvoiceResponse thisAccessOperaResponse = new InvoiceResponse();

            try
            {
                thisAccessOperaRequest.ReservationRequest = new ReservationRequestBase();
                thisAccessOperaRequest.ReservationRequest.HotelReference = new HotelReference();
                // The outer test only guards the two inner ones. For example, an empty chain code
                // and hotel code H1 set only hotelCode. When both codes are empty, the request
                // still carries an empty HotelReference.
                if (thisHotelCode != "" || thisChainCode != "")
                {
                    if (thisChainCode != "") thisAccessOperaRequest.ReservationRequest.HotelReference.chainCode = thisChainCode;
                    if (thisHotelCode != "") thisAccessOperaRequest.ReservationRequest.HotelReference.hotelCode = thisHotelCode;
                }

                // Exactly one identifier is sent. It is typed INTERNAL and carries the caller's
                // ResvNameId as given.
                thisAccessOperaRequest.ReservationRequest.ReservationID = new UniqueID[1];
                thisAccessOperaRequest.ReservationRequest.ReservationID[0] = new UniqueID();
                thisAccessOperaRequest.ReservationRequest.ReservationID[0].type = UniqueIDType.INTERNAL;
                thisAccessOperaRequest.ReservationRequest.ReservationID[0].Value = ResvNameId;

                // The body is serialised before the branch, so both providers record the same
                // RequestBody text.
                thisGetInvoiceResponse.thisError.RequestBody = InvoiceRequestXml(thisAccessOperaRequest);

                OGHeader thisOgHeader = new OGHeader();

                switch (thisPmsProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        // Opera adds ".asmx" to the joined URL. For example, address A/,
                        // sub-folder B/ and class name C give the endpoint A/B/C.asmx.
                        thisWsdlUrl.Append(".asmx");
                        EndpointAddress thisBindingUrl2 = new EndpointAddress(thisWsdlUrl.ToString());
                        thisOgHeader = BuildResvAdvancedHeader(thisOwsUsername, thisOwsPassword, thisDomainCode);
                        thisGetInvoiceResponse.thisError.RequestHeader = ResvAdvancedOGHeaderXml(thisOgHeader);
                        // This RawRequest is assembled only for the record from the header and
                        // body strings. The generated client serialises and sends its own message.
                        thisGetInvoiceResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisGetInvoiceResponse.thisError.RequestHeader, thisGetInvoiceResponse.thisError.RequestBody);
                        OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoapClient thisAccessOperaComms2
                        = new OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoapClient(GetBinding(thisWsdlUrl.ToString()), thisBindingUrl2);
                        // The header is passed by ref, so the client can replace thisOgHeader with
                        // the header that comes back from the service.
                        thisAccessOperaResponse = thisAccessOperaComms2.Invoice(ref thisOgHeader, thisAccessOperaRequest);
                        // RawResponse here is the parsed reply serialised again, not the text
                        // received, so anything the proxy does not map is missing from it. This
                        // branch does not set Success; the check after the switch decides it.
                        thisGetInvoiceResponse.thisError.RawResponse = InvoiceResponseXml(thisAccessOperaResponse);
                        break;
                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        string thisSecurityHeader = SecurityHeader(thisOwsUsername, thisOwsPassword);
                        // OperaCloud puts the Og credentials in the OGHeader and passes the OWS
                        // credentials to the outer message builder. Opera uses the OWS
                        // credentials in the header, so the two Og settings only matter for
                        // OperaCloud.
                        thisOgHeader = BuildResvAdvancedHeader(thisOgUsername, thisOgPassword, thisDomainCode);
                        thisGetInvoiceResponse.thisError.RequestHeader = ResvAdvancedOGHeaderXml(thisOgHeader);
                        // The OperaCloud envelope is built as text from the OWS credentials, the
                        // header and body strings, the outer-node flag and the two request element
                        // names.
                        thisGetInvoiceResponse.thisError.RawRequest = BuildFullXmlMessage(thisOwsUsername, thisOwsPassword, thisGetInvoiceResponse.thisError.RequestHeader, thisGetInvoiceResponse.thisError.RequestBody, removeOuterRequestNode, thisMessageType, thisRequestType);
                        // The SOAP action is a fixed OWS 5.1 namespace followed by the class name,
                        // ".wsdl#" and the message type, for example ending in "#Invoice".
                        string thisAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisOgMessageType;
                        // OperaCloud posts to the joined URL without ".asmx", carrying the text
                        // already stored as RawRequest.
                        clsInitiatedComms thisInitiatedCommsResponse = PostMessage(thisWsdlUrl.ToString(), thisAction, thisGetInvoiceResponse.thisError.RawRequest);
                        // The received text is stored before any parsing, so it stays in the
                        // record even if it cannot be read.
                        thisGetInvoiceResponse.thisError.RawResponse = thisInitiatedCommsResponse.Response;

                        // A RaisedError of zero sends the reply on to be parsed. Any other value
                        // takes the comms-failure branch below.
                        if (thisInitiatedCommsResponse.RaisedError == 0)
                        {
                            string thisResponse = thisGetInvoiceResponse.thisError.RawResponse;
                            // The reply passes through SortXmlResponse, together with the response
                            // type, the two key names and the interface type, before it is
                            // deserialised.
                            thisResponse = SortXmlResponse(thisResponse, thisResponseType, thisKey1, thisKey2, thisInterfaceType);
                            thisAccessOperaResponse = InvoiceResponseFromXml(thisResponse, "");

                            // A null result means the reshaped text did not deserialise into an
                            // InvoiceResponse. A substitute response with Result FAIL is put in
                            // its place so that the final check reports failure. The error text
                            // comes from the comms result and can be empty here, because the post
                            // itself succeeded.
                            if (thisAccessOperaResponse == null)
                            {
                                thisGetInvoiceResponse.thisError.Success = 0;
                                thisGetInvoiceResponse.thisError.ErrorMessage = thisInitiatedCommsResponse.Error;
                                //      Response may be an error message
                                if (thisGetInvoiceResponse.thisError.RawResponse == null || thisGetInvoiceResponse.thisError.RawResponse == "") thisGetInvoiceResponse.thisError.RawResponse = thisGetInvoiceResponse.thisError.ErrorMessage;
                                thisAccessOperaResponse = new InvoiceResponse();
                                thisAccessOperaResponse.Result = new GDSResultStatus();
                                thisAccessOperaResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // On a comms failure, the error and the raw response are recorded.
                            // Whatever response object exists is then given a FAIL result so that
                            // it cannot pass the final SUCCESS check.
                            thisGetInvoiceResponse.thisError.Success = 0;
                            thisGetInvoiceResponse.thisError.ErrorMessage = thisInitiatedCommsResponse.Error;
                            //      Response may be an error message
                            if (thisGetInvoiceResponse.thisError.RawResponse == null || thisGetInvoiceResponse.thisError.RawResponse == "") thisGetInvoiceResponse.thisError.RawResponse = thisGetInvoiceResponse.thisError.ErrorMessage;
                            if (thisAccessOperaResponse == null) thisAccessOperaResponse = new InvoiceResponse();
                            if (thisAccessOperaResponse.Result == null) thisAccessOperaResponse.Result = new GDSResultStatus();
                            thisAccessOperaResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (WebException e)
            {
                // A WebException from either branch returns at once with Success 0 and skips the
                // final mapping. displayError supplies the message, and RawResponse falls back to
                // that message when no reply was stored.
                thisGetInvoiceResponse.thisError.Success = 0;
                thisGetInvoiceResponse.thisError.ErrorMessage = displayError(e);
                //      Response may be an error message
                if (thisGetInvoiceResponse.thisError.RawResponse == null || thisGetInvoiceResponse.thisError.RawResponse == "") thisGetInvoiceResponse.thisError.RawResponse = thisGetInvoiceResponse.thisError.ErrorMessage;
                return thisGetInvoiceResponse;
            }
            catch (Exception e)
            {
                // Any other exception, such as one from building the request or from the generated
                // client, returns the same way, with text from GetGeneralUsefulErrorData.
                thisGetInvoiceResponse.thisError.Success = 0;
                thisGetInvoiceResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
                //      Response may be an error message
                if (thisGetInvoiceResponse.thisError.RawResponse == null || thisGetInvoiceResponse.thisError.RawResponse == "") thisGetInvoiceResponse.thisError.RawResponse = thisGetInvoiceResponse.thisError.ErrorMessage;
                return thisGetInvoiceResponse;
            }


            // Success becomes 1 only when a reply exists and its Result flag is SUCCESS. A missing
            // Result, any other flag, or the default provider case gives 0. Only on success is
            // PmsInvoiceResponse filled from the reply.
            if (thisAccessOperaResponse != null && thisAccessOperaResponse.Result != null && thisAccessOperaResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                thisGetInvoiceResponse.thisError.Success = 1;

                if (thisAccessOperaResponse != null) thisGetInvoiceResponse.PmsInvoiceResponse = GetPmsInvoiceResponseFromInvoiceResponse(thisAccessOperaResponse);
            }
            else
            {
                thisGetInvoiceResponse.thisError.Success = 0;
                // The two fields fill each other: an empty message takes the raw response, and an
                // empty raw response takes the message. For example, a Result of FAIL with no
                // comms error leaves ErrorMessage empty, so it receives the raw reply text.
                if (thisGetInvoiceResponse.thisError.ErrorMessage == null || thisGetInvoiceResponse.thisError.ErrorMessage == "") thisGetInvoiceResponse.thisError.ErrorMessage = thisGetInvoiceResponse.thisError.RawResponse;
                if (thisGetInvoiceResponse.thisError.RawResponse == null || thisGetInvoiceResponse.thisError.RawResponse == "") thisGetInvoiceResponse.thisError.RawResponse = thisGetInvoiceResponse.thisError.ErrorMessage;
            }

            return thisGetInvoiceResponse;
        }
        #endregion Opera Reservation Advanced Available Methods - for SOAP Version up to 5.1 only.




        ///Deserialise the passed XML into a PayRoutingRequest object - if it doesn't produce a PayRoutingRequest object then return null.
        public PayRoutingRequest PayRoutingRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            // Reads a PayRoutingRequest from the reader's current position and returns null on any
            // failure, such as a root element of another type.
            try
            {
                XmlSerializer ser = new XmlSerializer(typeof(PayRoutingRequest));
                PayRoutingRequest thisAccessOperaRequest = (PayRoutingRequest)ser.Deserialize(thisReader);
                return thisAccessOperaRequest;
            }
            catch (Exception e)
            {
                string ErrorDetails = GetGeneralUsefulErrorData(e);

                return null;
            }
        }

        /// <summary>
        /// Parses the text with a reader that resolves no external resources. Empty or malformed
        /// text, or another root element, gives null.
        /// </summary>
        public PayRoutingRequest PayRoutingRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader;
                using (StringReader sr = new StringReader(thisString))
                {
                    XmlTextReader thisTextReader = new XmlTextReader(sr);
                    thisTextReader.XmlResolver = null;
                    thisReader = thisTextReader;

                    XmlSerializer ser = new XmlSerializer(typeof(PayRoutingRequest));
                    PayRoutingRequest thisAccessOperaRequest = (PayRoutingRequest)ser.Deserialize(thisReader);
                    return thisAccessOperaRequest;
                }
            }
            catch (Exception e)
            {
                string ErrorDetails = GetGeneralUsefulErrorData(e);

                return null;
            }
        }

        ///Convert the passed PayRoutingRequest object into a string - if it can't be serialised then return an empty string.
        public string PayRoutingRequestXml(PayRoutingRequest thisAccessOperaRequest)
        {
            // Declared outside the try so that the finally block can close whichever objects were
            // created.
            MemoryStream thisMemoryStream = null;
            TextWriter thisTextWriter = null;

            try
            {
                thisMemoryStream = new MemoryStream();
                // This is the same round trip as InvoiceResponseXml. A UTF-16 writer fills the
                // memory stream, the bytes are read back from position zero and then decoded with
                // UnicodeEncoding.
                thisTextWriter = new StreamWriter(thisMemoryStream, System.Text.Encoding.Unicode);

                XmlSerializer s = new XmlSerializer(typeof(PayRoutingRequest));
                s.Serialize(thisTextWriter, thisAccessOperaRequest);
                int count = (int)thisMemoryStream.Length;
                byte[] arr = new byte[count];
                thisMemoryStream.Seek(0, SeekOrigin.Begin);
                thisMemoryStream.Read(arr, 0, count);
                UnicodeEncoding thisUnicodeEncoding = new UnicodeEncoding();
                // A serialisation failure is caught below and gives an empty string. In
                // PayRouting, that empty string then becomes RequestBody.
                return thisUnicodeEncoding.GetString(arr).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (thisMemoryStream != null) thisMemoryStream.Close();
                if (thisTextWriter != null) thisTextWriter.Close();
            }
        }

        ///Deserialise the passed XML into a PayRoutingResponse object - if it doesn't produce a PayRoutingResponse object then return null.
        public PayRoutingResponse PayRoutingResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            // Reads a PayRoutingResponse from the reader and returns null when the XML is not one.
            try
            {
                XmlSerializer ser = new XmlSerializer(typeof(PayRoutingResponse));
                PayRoutingResponse thisAccessOperaResponse = (PayRoutingResponse)ser.Deserialize(thisReader);
                return thisAccessOperaResponse;
            }
            catch (Exception e)
            {
                string ErrorDetails = GetGeneralUsefulErrorData(e);

                return null;
            }
        }

        /// <summary>
        /// String overload used by the OperaCloud branch of PayRouting on the reshaped reply. Empty
        /// or malformed text, or another root element, gives null, which PayRouting turns into a
        /// FAIL result.
        /// </summary>
        public PayRoutingResponse PayRoutingResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader;
                using (StringReader sr = new StringReader(thisString))
                {
                    XmlTextReader thisTextReader = new XmlTextReader(sr);
                    thisTextReader.XmlResolver = null;
                    thisReader = thisTextReader;

                    XmlSerializer ser = new XmlSerializer(typeof(PayRoutingResponse));
                    PayRoutingResponse thisAccessOperaResponse = (PayRoutingResponse)ser.Deserialize(thisReader);
                    return thisAccessOperaResponse;
                }
            }
            catch (Exception e)
            {
                string ErrorDetails = GetGeneralUsefulErrorData(e);

                return null;
            }
        }

        ///Convert the passed PayRoutingResponse object into a string - if it can't be serialised then return an empty string.
        public string PayRoutingResponseXml(PayRoutingResponse thisAccessOperaResponse)
        {
            // These sit outside the try so that the finally block can close them on every path.
            MemoryStream thisMemoryStream = null;
            TextWriter thisTextWriter = null;

            try
            {
                thisMemoryStream = new MemoryStream();
                thisTextWriter = new StreamWriter(thisMemoryStream, System.Text.Encoding.Unicode);

                XmlSerializer s = new XmlSerializer(typeof(PayRoutingResponse));
                s.Serialize(thisTextWriter, thisAccessOperaResponse);
                // The whole buffer is read back after rewinding. For example, 1,000 bytes decode
                // to 500 characters before trimming.
                int count = (int)thisMemoryStream.Length;
                byte[] arr = new byte[count];
                thisMemoryStream.Seek(0, SeekOrigin.Begin);
                thisMemoryStream.Read(arr, 0, count);
                UnicodeEncoding thisUnicodeEncoding = new UnicodeEncoding();
                return thisUnicodeEncoding.GetString(arr).Trim();
            }
            catch
            {
                // Any serialisation failure gives an empty string. In PayRouting, that empty
                // string becomes RawResponse and can later be replaced by the error message.
                return String.Empty;
            }
            finally
            {
                if (thisMemoryStream != null) thisMemoryStream.Close();
                if (thisTextWriter != null) thisTextWriter.Close();
            }
        }



        #region Opera Reservation Advanced Available Methods - for SOAP Version up to 5.1 only.
        /// <summary>
        /// Replicates the PayRouting message on the Web Service.
        /// </summary>
        /// <returns>Pay routing response with error details</returns>
        public clsGetPayRoutingResponse PayRouting(clsPmsProviderSettings thesePmsProviderSettings, string ResvNameId)
        {
            // Only Opera and OperaCloud make a call. Any other provider type returns failure.
            clsAppBase.pmsProviderIdType thisPmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            // The settings are read just as in Invoice. This method differs only in its message
            // names and in the two request flags it sets.
            string ThisURL = thesePmsProviderSettings.PmsServerAddress;
            string ThisDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisOwsUsername = thesePmsProviderSettings.PmsUsername;
            string thisOwsPassword = thesePmsProviderSettings.PmsPassword;
            //      Overrides for Web Services that have specific username/password requirements.
            string thisOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisOgPassword = thesePmsProviderSettings.PmsOgPassword;
            //..Domain Code override, overrides the Org
            string thisDomainCode = thesePmsProviderSettings.PmsDomain;
            //..Chain code and Hotel code
            string thisChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisHotelCode = thesePmsProviderSettings.PmsHotelCode;

            // These name the PayRouting request and response elements. They are passed to
            // BuildFullXmlMessage and SortXmlResponse only in the OperaCloud branch.
            string thisOgMessageType = "PayRouting";
            bool removeOuterRequestNode = false;
            string thisMessageType = "PayRoutingRequest";
            string thisRequestType = "ReservationRequest";
            string thisResponseType = "PayRoutingResponse";
            string thisKey1 = "HotelReference";
            string thisKey2 = "ReservationID";
            string thisInterfaceType = "PayRouting";

            // The URL parts are joined directly. The ".asmx" suffix is added only in the
            // Opera branch.
            StringBuilder thisWsdlUrl = new StringBuilder(ThisURL + OWSWebServiceSubFolder + thisClassName);

            //Initialise response values
            clsGetPayRoutingResponse thisGetPayRoutingResponse = new clsGetPayRoutingResponse();
            thisGetPayRoutingResponse.thisError = new clsError();
            thisGetPayRoutingResponse.thisError.ErrorMessage = "";
            //Initialise request values
            PayRoutingRequest thisAccessOperaRequest = new PayRoutingRequest();
            // The starting response has no Result. A provider type that reaches the default case
            // therefore fails the check after the switch.
            PayRoutingResponse thisAccessOperaResponse = new PayRoutingResponse();

            try
            {
                thisAccessOperaRequest.ReservationRequest = new ReservationRequestBase();
                thisAccessOperaRequest.ReservationRequest.HotelReference = new HotelReference();
                // Each code is set only when it is non-empty. When both are empty, the request
                // carries an empty HotelReference.
                if (thisHotelCode != "" || thisChainCode != "")
                {
                    if (thisChainCode != "") thisAccessOperaRequest.ReservationRequest.HotelReference.chainCode = thisChainCode;
                    if (thisHotelCode != "") thisAccessOperaRequest.ReservationRequest.HotelReference.hotelCode = thisHotelCode;
                }

                // A single INTERNAL identifier carries the caller's ResvNameId, as in Invoice.
                thisAccessOperaRequest.ReservationRequest.ReservationID = new UniqueID[1];
                thisAccessOperaRequest.ReservationRequest.ReservationID[0] = new UniqueID();
                thisAccessOperaRequest.ReservationRequest.ReservationID[0].type = UniqueIDType.INTERNAL;
                thisAccessOperaRequest.ReservationRequest.ReservationID[0].Value = ResvNameId;

                // XmlSerializer writes an optional value only when its matching Specified flag is
                // true. Without the flag, the element would be left out whatever the value is.
                thisAccessOperaRequest.canHandleVaultedCreditCardSpecified = true;
                thisAccessOperaRequest.canHandleVaultedCreditCard = true;

                // The kiosk flag follows the same Specified rule and is always sent as true.
                thisAccessOperaRequest.KioskCallSpecified = true;
                thisAccessOperaRequest.KioskCall = true;

                // The body is recorded before the branch, so both providers store the same
                // RequestBody.
                thisGetPayRoutingResponse.thisError.RequestBody = PayRoutingRequestXml(thisAccessOperaRequest);

                OGHeader thisOgHeader = new OGHeader();

                switch (thisPmsProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        // Opera adds ".asmx" and sends through the generated client, with the
                        // OGHeader built from the OWS credentials.
                        thisWsdlUrl.Append(".asmx");
                        EndpointAddress thisBindingUrl2 = new EndpointAddress(thisWsdlUrl.ToString());
                        thisOgHeader = BuildResvAdvancedHeader(thisOwsUsername, thisOwsPassword, thisDomainCode);
                        thisGetPayRoutingResponse.thisError.RequestHeader = ResvAdvancedOGHeaderXml(thisOgHeader);
                        thisGetPayRoutingResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisGetPayRoutingResponse.thisError.RequestHeader, thisGetPayRoutingResponse.thisError.RequestBody);
                        OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoapClient thisAccessOperaComms2
                        = new OperaInterface.OperaResvAdvanced.ResvAdvancedServiceSoapClient(GetBinding(thisWsdlUrl.ToString()), thisBindingUrl2);
                        // The header is passed by ref and can come back changed. The reply object
                        // is the proxy's parsed result.
                        thisAccessOperaResponse = thisAccessOperaComms2.PayRouting(ref thisOgHeader, thisAccessOperaRequest);
                        // Stored as the reply serialised again, not the received text. Success is
                        // set after the switch.
                        thisGetPayRoutingResponse.thisError.RawResponse = PayRoutingResponseXml(thisAccessOperaResponse);
                        break;
                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        string thisSecurityHeader = SecurityHeader(thisOwsUsername, thisOwsPassword);
                        // OperaCloud uses the Og credentials in the OGHeader and the OWS credentials
                        // in the outer message.
                        thisOgHeader = BuildResvAdvancedHeader(thisOgUsername, thisOgPassword, thisDomainCode);
                        thisGetPayRoutingResponse.thisError.RequestHeader = ResvAdvancedOGHeaderXml(thisOgHeader);
                        // The OperaCloud envelope is assembled as text from the OWS credentials,
                        // the stored header and body, and the PayRouting element names.
                        thisGetPayRoutingResponse.thisError.RawRequest = BuildFullXmlMessage(thisOwsUsername, thisOwsPassword, thisGetPayRoutingResponse.thisError.RequestHeader, thisGetPayRoutingResponse.thisError.RequestBody, removeOuterRequestNode, thisMessageType, thisRequestType);
                        string thisAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisOgMessageType;
                        // The post goes to the joined URL without ".asmx", with the SOAP action
                        // ending in "#PayRouting".
                        clsInitiatedComms thisInitiatedCommsResponse = PostMessage(thisWsdlUrl.ToString(), thisAction, thisGetPayRoutingResponse.thisError.RawRequest);
                        thisGetPayRoutingResponse.thisError.RawResponse = thisInitiatedCommsResponse.Response;

                        if (thisInitiatedCommsResponse.RaisedError == 0)
                        {
                            string thisResponse = thisGetPayRoutingResponse.thisError.RawResponse;
                            // The reply is reshaped by SortXmlResponse before the string overload
                            // of PayRoutingResponseFromXml reads it.
                            thisResponse = SortXmlResponse(thisResponse, thisResponseType, thisKey1, thisKey2, thisInterfaceType);
                            thisAccessOperaResponse = PayRoutingResponseFromXml(thisResponse, "");

                            // Unreadable reply text becomes a substitute response with Result
                            // FAIL. The error text comes from the comms result and may be empty,
                            // in which case the final branch copies RawResponse into it.
                            if (thisAccessOperaResponse == null)
                            {
                                thisGetPayRoutingResponse.thisError.Success = 0;
                                thisGetPayRoutingResponse.thisError.ErrorMessage = thisInitiatedCommsResponse.Error;
                                //      Response may be an error message
                                if (thisGetPayRoutingResponse.thisError.RawResponse == null || thisGetPayRoutingResponse.thisError.RawResponse == "") thisGetPayRoutingResponse.thisError.RawResponse = thisGetPayRoutingResponse.thisError.ErrorMessage;
                                thisAccessOperaResponse = new PayRoutingResponse();
                                thisAccessOperaResponse.Result = new GDSResultStatus();
                                thisAccessOperaResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // On a comms failure, the error is recorded and a FAIL result is
                            // forced so that the final check cannot report success.
                            thisGetPayRoutingResponse.thisError.Success = 0;
                            thisGetPayRoutingResponse.thisError.ErrorMessage = thisInitiatedCommsResponse.Error;
                            //      Response may be an error message
                            if (thisGetPayRoutingResponse.thisError.RawResponse == null || thisGetPayRoutingResponse.thisError.RawResponse == "") thisGetPayRoutingResponse.thisError.RawResponse = thisGetPayRoutingResponse.thisError.ErrorMessage;
                            if (thisAccessOperaResponse == null) thisAccessOperaResponse = new PayRoutingResponse();
                            if (thisAccessOperaResponse.Result == null) thisAccessOperaResponse.Result = new GDSResultStatus();
                            thisAccessOperaResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (WebException e)
            {
                // A WebException returns at once with Success 0 and no PmsPayRoutingResponse.
                // RawResponse falls back to the message when no reply was stored.
                thisGetPayRoutingResponse.thisError.Success = 0;
                thisGetPayRoutingResponse.thisError.ErrorMessage = displayError(e);
                //      Response may be an error message
                if (thisGetPayRoutingResponse.thisError.RawResponse == null || thisGetPayRoutingResponse.thisError.RawResponse == "") thisGetPayRoutingResponse.thisError.RawResponse = thisGetPayRoutingResponse.thisError.ErrorMessage;
                return thisGetPayRoutingResponse;
            }
            catch (Exception e)
            {
                // Any other exception, including one from building the request or from the
                // generated client, returns the same way.
                thisGetPayRoutingResponse.thisError.Success = 0;
                thisGetPayRoutingResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
                //      Response may be an error message
                if (thisGetPayRoutingResponse.thisError.RawResponse == null || thisGetPayRoutingResponse.thisError.RawResponse == "") thisGetPayRoutingResponse.thisError.RawResponse = thisGetPayRoutingResponse.thisError.ErrorMessage;
                return thisGetPayRoutingResponse;
            }


            // Success requires a reply whose Result flag is SUCCESS. Only then is
            // PmsPayRoutingResponse filled from the reply.
            if (thisAccessOperaResponse != null && thisAccessOperaResponse.Result != null && thisAccessOperaResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                thisGetPayRoutingResponse.thisError.Success = 1;

                if (thisAccessOperaResponse != null) thisGetPayRoutingResponse.PmsPayRoutingResponse = GetPmsPayRoutingResponseFromPayRoutingResponse(thisAccessOperaResponse);
            }
            else
            {
                thisGetPayRoutingResponse.thisError.Success = 0;
                // As in Invoice, each empty field takes the other's text, so a failure leaves
                // something in both fields whenever either one had content.
                if (thisGetPayRoutingResponse.thisError.ErrorMessage == null || thisGetPayRoutingResponse.thisError.ErrorMessage == "") thisGetPayRoutingResponse.thisError.ErrorMessage = thisGetPayRoutingResponse.thisError.RawResponse;
                if (thisGetPayRoutingResponse.thisError.RawResponse == null || thisGetPayRoutingResponse.thisError.RawResponse == "") thisGetPayRoutingResponse.thisError.RawResponse = thisGetPayRoutingResponse.thisError.ErrorMessage;
            }

            return thisGetPayRoutingResponse;
        }
        #endregion Opera Reservation Advanced Available Methods - for SOAP Version up to 5.1 only.




        ///Deserialise the passed XML into a CheckOutRequest object - if it doesn't produce a CheckOutRequest object then return null.
        public CheckOutRequest CheckOutRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            // Reads a CheckOutRequest from the reader and returns null when the XML is malformed
            // or its root is another type.
            try
            {
                XmlSerializer ser = new XmlSerializer(typeof(CheckOutRequest));
                CheckOutRequest thisAccessOperaRequest = (CheckOutRequest)ser.Deserialize(thisReader);
                return thisAccessOperaRequest;
            }
            catch (Exception e)
            {
                string ErrorDetails = GetGeneralUsefulErrorData(e);

                return null;
            }
        }

        /// <summary>
        /// Parses the text with a reader that fetches no external resources. Empty or malformed
        /// text gives null instead of an exception.
        /// </summary>
        public CheckOutRequest CheckOutRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader;
                using (StringReader sr = new StringReader(thisString))
                {
                    XmlTextReader thisTextReader = new XmlTextReader(sr);
                    thisTextReader.XmlResolver = null;
                    thisReader = thisTextReader;

                    XmlSerializer ser = new XmlSerializer(typeof(CheckOutRequest));
                    CheckOutRequest thisAccessOperaRequest = (CheckOutRequest)ser.Deserialize(thisReader);
                    return thisAccessOperaRequest;
                }
            }
            catch (Exception e)
            {
                string ErrorDetails = GetGeneralUsefulErrorData(e);

                return null;
            }
        }

        ///Convert the passed CheckOutRequest object into a string - if it can't be serialised then return an empty string.
        public string CheckOutRequestXml(CheckOutRequest thisAccessOperaRequest)
        {
            // Declared before the try so that the finally block can close whichever of them
            // exists.
            MemoryStream thisMemoryStream = null;
            TextWriter thisTextWriter = null;

            try
            {
                thisMemoryStream = new MemoryStream();
                // The writer uses UTF-16 little-endian so that the UnicodeEncoding below decodes
                // the same bytes it wrote.
                thisTextWriter = new StreamWriter(thisMemoryStream, System.Text.Encoding.Unicode);

                XmlSerializer s = new XmlSerializer(typeof(CheckOutRequest));
                s.Serialize(thisTextWriter, thisAccessOperaRequest);
                // The buffer is sized to the stream length and filled after rewinding. For
                // example, 800 bytes give 400 characters.
                int count = (int)thisMemoryStream.Length;
                byte[] arr = new byte[count];
                thisMemoryStream.Seek(0, SeekOrigin.Begin);
                thisMemoryStream.Read(arr, 0, count);
                UnicodeEncoding thisUnicodeEncoding = new UnicodeEncoding();
                return thisUnicodeEncoding.GetString(arr).Trim();
            }
            catch
            {
                // A failure to serialise is reported only as an empty string.
                return String.Empty;
            }
            finally
            {
                if (thisMemoryStream != null) thisMemoryStream.Close();
                if (thisTextWriter != null) thisTextWriter.Close();
            }
        }

        ///Deserialise the passed XML into a CheckOutResponse object - if it doesn't produce a CheckOutResponse object then return null.
        public CheckOutResponse CheckOutResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            // Reads a CheckOutResponse from the reader and returns null on any failure.
            try
            {
                XmlSerializer ser = new XmlSerializer(typeof(CheckOutResponse));
                CheckOutResponse thisAccessOperaResponse = (CheckOutResponse)ser.Deserialize(thisReader);
                return thisAccessOperaResponse;
            }
            catch (Exception e)
            {
                string ErrorDetails = GetGeneralUsefulErrorData(e);

                return null;
            }
        }

        /// <summary>
        /// Parses text into a CheckOutResponse with external resolution switched off. Empty,
        /// malformed or wrongly rooted text gives null.
        /// </summary>
        public CheckOutResponse CheckOutResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader;
                using (StringReader sr = new StringReader(thisString))
                {
                    XmlTextReader thisTextReader = new XmlTextReader(sr);
                    thisTextReader.XmlResolver = null;
                    thisReader = thisTextReader;

                    XmlSerializer ser = new XmlSerializer(typeof(CheckOutResponse));
                    CheckOutResponse thisAccessOperaResponse = (CheckOutResponse)ser.Deserialize(thisReader);
                    return thisAccessOperaResponse;
                }
            }
            catch (Exception e)
            {
                string ErrorDetails = GetGeneralUsefulErrorData(e);

                return null;
            }
        }

        ///Convert the passed CheckOutResponse object into a string - if it can't be serialised then return an empty string.
        public string CheckOutResponseXml(CheckOutResponse thisAccessOperaResponse)
        {
            // Kept outside the try so that the finally block can close them on every path.
            MemoryStream thisMemoryStream = null;
            TextWriter thisTextWriter = null;

            try
            {
                thisMemoryStream = new MemoryStream();
                // The same UTF-16 round trip as the other Xml methods: write, rewind, read every
                // byte, decode, trim.
                thisTextWriter = new StreamWriter(thisMemoryStream, System.Text.Encoding.Unicode);

                XmlSerializer s = new XmlSerializer(typeof(CheckOutResponse));
                s.Serialize(thisTextWriter, thisAccessOperaResponse);
                int count = (int)thisMemoryStream.Length;
                byte[] arr = new byte[count];
                thisMemoryStream.Seek(0, SeekOrigin.Begin);
                thisMemoryStream.Read(arr, 0, count);
                UnicodeEncoding thisUnicodeEncoding = new UnicodeEncoding();
                return thisUnicodeEncoding.GetString(arr).Trim();
            }
            catch
            {
                // Any serialisation failure gives an empty string, so callers test for empty
                // rather than catching.
                return String.Empty;
            }
            finally
            {
                if (thisMemoryStream != null) thisMemoryStream.Close();
                if (thisTextWriter != null) thisTextWriter.Close();
            }
        }



    }
}
