/*
 * Builds hotel OTA SOAP messages, sends them to a remote web service and turns the replies into
 * typed objects. Each service method fills a tree of serializer classes whose element names have
 * no colons, such as SOAP-ENVEnvelope and wsseSecurity. It serializes the tree to text, then uses
 * string replacement to turn those names into namespaced SOAP with a WS-Security username token,
 * and posts the result through clsInitiatedComms. Each reply is rewritten by UpdateMessage back
 * into the colon-free, namespace-free form and deserialized into the matching response class.
 * Every outcome is returned inside a wrapper whose clsError carries Success (1 or 0), an error
 * message and the raw request and response text.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using AppBase;

namespace BookMeBobInterface
{
    /// <summary>
    /// The fixed GUID gives the class a stable identity when it is exposed to COM through the
    /// interop attributes.
    /// </summary>
    [GuidAttribute("45B73BDA-3BA5-4C1C-9D53-CAAAF0302132")]
    public class clsAccessBookMeBob :
    clsAppBase
    {
        /// <summary>
        /// Returns a rewritten copy of a service reply in which element names carry no prefix colon
        /// and the known namespace declarations are removed, so the text matches the colon-free
        /// names of the response classes. Each service method passes its reply through this before
        /// calling the string overload of the response deserializer. The input string itself is not
        /// modified.
        /// </summary>
        public string UpdateMessage(string MessageData)
        {
            string SecurityMarker = ":Security";
            int SecurityMarkerLen = SecurityMarker.Length;
            // A result above zero is required because a marker at position 0 cannot have a "<"
            // before it. When the marker is absent, IndexOf returns -1 and the prefix step is
            // skipped entirely.
            int index = MessageData.IndexOf(SecurityMarker);
            if (index > 0)
            {
                // Only the text before the marker is searched, so the "<" found is the nearest
                // one, the one that opens the tag whose name ends in ":Security".
                int LastIndex = MessageData.Substring(0, index).LastIndexOf("<");
                if (LastIndex > 0)
                {
                    // Takes the prefix plus its colon. For "<o:Security" with "<" at 10 and
                    // ":Security" at 12, Substring(11, 2) is "o:". That prefix is then replaced
                    // with "wsse" in every start and end tag name, not in other text.
                    string ReplaceText = MessageData.Substring(LastIndex + 1, index - LastIndex);
                    // Both opening and closing tags change, so "<o:Security>…</o:Security>"
                    // becomes "<wsseSecurity>…</wsseSecurity>". Every other element with the same
                    // prefix, such as a username token, is flattened to a wsse name in the same
                    // way.
                    MessageData = MessageData.Replace("<" + ReplaceText, "<wsse").Replace("</" + ReplaceText, "</wsse");
                }
            }

            // The order of these replacements matters. "soap12" and "soapenv" are first renamed to
            // SOAP-ENV, so the following "SOAP-ENV:" step flattens all three spellings; for
            // example "<soap12:Body>" becomes "<SOAP-ENV:Body>" and then "<SOAP-ENVBody>". The
            // chain removes the declarations for addressing, security utility, XML Schema, schema
            // instance, WS-Security and both OTA versions, and it flattens the wsa, wsse and wsu
            // prefixes. A bare "soap:" on Envelope, Header and Body is mapped to the same SOAP-ENV
            // names. Every match is exact text, so an attribute spelled differently, or with a
            // different value, stays in place; the OTA 2003/05 declaration is also matched with
            // one space before "=".
            string NewString = MessageData.Replace("soap12", "SOAP-ENV").Replace("soapenv", "SOAP-ENV")
                                        .Replace("SOAP-ENV:", "SOAP-ENV").Replace("xmlns:wsa=\"http://schemas.xmlsoap.org/ws/2004/08/addressing\"", "")
                                        .Replace("xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurityutility-1.0.xsd\"", "")
                                        .Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "").Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "")
                                        .Replace("xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\"", "")
                                        .Replace("wsu:Id=\"UsernameToken-72135529\"", "")
                                        .Replace("wsa:", "wsa").Replace("wsse:", "wsse").Replace("wsu:", "wsu").Replace("\"xmlns:", "\"xmlns").Replace("\"soap:", "\"soap")
                                        .Replace("Type=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText\"", "")
                                        .Replace("xmlns=\"http://www.opentravel.org/OTA/2003/05\"", "").Replace("xmlns =\"http://www.opentravel.org/OTA/2003/05\"", "")
                                        .Replace("xmlns=\"http://www.opentravel.org/OTA/2002/08\"", "")
                                        .Replace("soap:Envelope", "SOAP-ENVEnvelope")
                                        .Replace("soap:Header", "SOAP-ENVHeader")
                                        .Replace("soap:Body", "SOAP-ENVBody")
                                        .Replace("soap:mustUnderstand=\"1\"", "");

            // The check is case-insensitive. A reply that already starts with a declaration keeps
            // its own; any other reply gets a utf-8 declaration followed by CRLF in front of it.
            if (!(NewString.ToLower().StartsWith("<?xml version")))
                NewString = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" + NewString;

            return NewString;
        }
        /// <summary>
        /// A new XmlSerializer is built for each call, and it reads from a reader that the caller
        /// supplies and keeps ownership of; the reader is not closed here. XML that does not match
        /// the class makes Deserialize throw an InvalidOperationException, which propagates to the
        /// caller.
        /// </summary>
        public clsGetRoomTypeRequest clsGetRoomTypeRequestFromXml(XmlReader thisReader)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(clsGetRoomTypeRequest));
            clsGetRoomTypeRequest thisInstance = (clsGetRoomTypeRequest)serializer.Deserialize(thisReader);

            return thisInstance;
        }
        /// <summary>
        /// Parses a whole XML string. Setting XmlResolver to null means any external DTD or entity
        /// reference in the text is not fetched while reading. Parse errors propagate to the caller
        /// and are not caught here.
        /// </summary>
        public clsGetRoomTypeRequest clsGetRoomTypeRequestFromXml(string thisString)
        {
            XmlTextReader tr = new XmlTextReader(new StringReader(thisString));
            tr.XmlResolver = null;
            XmlReader reader = tr;
            XmlSerializer serializer = new XmlSerializer(typeof(clsGetRoomTypeRequest));
            clsGetRoomTypeRequest thisInstance = (clsGetRoomTypeRequest)serializer.Deserialize(reader);

            return thisInstance;
        }
        /// <summary>
        /// Serializes the request into UTF-16 bytes in memory, reads every byte back, decodes them
        /// with the same encoding, trims the text and passes it through the inherited SortXmlStart.
        /// Because the writer is UTF-16, the declaration says encoding="utf-16", and the service
        /// methods relabel it before sending. Any exception produces an empty string instead of
        /// being thrown, so a failure here shows up only as an empty RawRequest.
        /// </summary>
        public string clsGetRoomTypeRequestXml(clsGetRoomTypeRequest thisclsGetRoomTypeRequest)
        {
            MemoryStream MemStream = null;
            TextWriter writer = null;

            try
            {
                MemStream = new MemoryStream();
                // Encoding.Unicode is little-endian UTF-16, so the decoder used below must be a
                // matching UnicodeEncoding, or every character would be misread.
                writer = new StreamWriter(MemStream, System.Text.Encoding.Unicode);

                XmlSerializer serializer = new XmlSerializer(typeof(clsGetRoomTypeRequest));
                serializer.Serialize(writer, thisclsGetRoomTypeRequest);
                // The stream length at this point is the size of the serialized text. The stream
                // is rewound to the start and read in one call into an array of exactly that size.
                int count = (int)MemStream.Length;
                byte[] arr = new byte[count];
                MemStream.Seek(0, SeekOrigin.Begin);
                MemStream.Read(arr, 0, count);

                // A default UnicodeEncoding is little-endian, which is the same byte order the
                // writer used.
                UnicodeEncoding utf = new UnicodeEncoding();
                return SortXmlStart(utf.GetString(arr).Trim());
            }
            catch (Exception)
            {
                return string.Empty;
            }
            finally
            {
                // Each close is null-checked because an exception in either constructor leaves the
                // later variable unassigned.
                if (MemStream != null)
                    MemStream.Close();
                if (writer != null)
                    writer.Close();
            }
        }
        /// <summary>
        /// Deserializes a room-type reply from a reader the caller owns, in the same way as the
        /// request overload above, with a new serializer for each call.
        /// </summary>
        public clsGetRoomTypeResponse clsGetRoomTypeResponseFromXml(XmlReader thisReader)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(clsGetRoomTypeResponse));
            clsGetRoomTypeResponse thisInstance = (clsGetRoomTypeResponse)serializer.Deserialize(thisReader);

            return thisInstance;
        }
        /// <summary>
        /// Used by GetRoomTypes on the text after UpdateMessage has rewritten it. External
        /// references are not resolved, and parse errors propagate to the caller's catch.
        /// </summary>
        public clsGetRoomTypeResponse clsGetRoomTypeResponseFromXml(string thisString)
        {
            XmlTextReader tr = new XmlTextReader(new StringReader(thisString));
            tr.XmlResolver = null;
            XmlReader reader = tr;
            XmlSerializer serializer = new XmlSerializer(typeof(clsGetRoomTypeResponse));
            clsGetRoomTypeResponse thisInstance = (clsGetRoomTypeResponse)serializer.Deserialize(reader);

            return thisInstance;
        }
        /// <summary>
        /// Serializes a room-type reply to trimmed UTF-16 text through SortXmlStart, and returns an
        /// empty string on any failure, like the request version.
        /// </summary>
        public string clsGetRoomTypeResponseXml(clsGetRoomTypeResponse thisclsGetRoomTypeResponse)
        {
            MemoryStream MemStream = null;
            TextWriter writer = null;

            try
            {
                MemStream = new MemoryStream();
                writer = new StreamWriter(MemStream, System.Text.Encoding.Unicode);

                XmlSerializer serializer = new XmlSerializer(typeof(clsGetRoomTypeResponse));
                serializer.Serialize(writer, thisclsGetRoomTypeResponse);
                int count = (int)MemStream.Length;
                byte[] arr = new byte[count];
                MemStream.Seek(0, SeekOrigin.Begin);
                MemStream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return SortXmlStart(utf.GetString(arr).Trim());
            }
            catch (Exception)
            {
                return string.Empty;
            }
            finally
            {
                if (MemStream != null)
                    MemStream.Close();
                if (writer != null)
                    writer.Close();
            }
        }
        /// <summary>
        /// Reads an availability-update request from a reader the caller supplies and still owns;
        /// the reader is left open.
        /// </summary>
        public clsSetRoomsAvailableRequest clsSetRoomsAvailableRequestFromXml(XmlReader thisReader)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(clsSetRoomsAvailableRequest));
            clsSetRoomsAvailableRequest thisInstance = (clsSetRoomsAvailableRequest)serializer.Deserialize(thisReader);

            return thisInstance;
        }
        /// <summary>
        /// Parses an availability-update request from a string, with external references disabled
        /// and exceptions passed to the caller.
        /// </summary>
        public clsSetRoomsAvailableRequest clsSetRoomsAvailableRequestFromXml(string thisString)
        {
            XmlTextReader tr = new XmlTextReader(new StringReader(thisString));
            tr.XmlResolver = null;
            XmlReader reader = tr;
            XmlSerializer serializer = new XmlSerializer(typeof(clsSetRoomsAvailableRequest));
            clsSetRoomsAvailableRequest thisInstance = (clsSetRoomsAvailableRequest)serializer.Deserialize(reader);

            return thisInstance;
        }
        /// <summary>
        /// Called by SetRoomsAvailable. It produces UTF-16 text whose utf-16 declaration the caller
        /// later relabels, and an empty string if serialization throws.
        /// </summary>
        public string clsSetRoomsAvailableRequestXml(clsSetRoomsAvailableRequest thisclsSetRoomsAvailableRequest)
        {
            MemoryStream MemStream = null;
            TextWriter writer = null;

            try
            {
                MemStream = new MemoryStream();
                writer = new StreamWriter(MemStream, System.Text.Encoding.Unicode);

                XmlSerializer serializer = new XmlSerializer(typeof(clsSetRoomsAvailableRequest));
                serializer.Serialize(writer, thisclsSetRoomsAvailableRequest);
                int count = (int)MemStream.Length;
                byte[] arr = new byte[count];
                MemStream.Seek(0, SeekOrigin.Begin);
                MemStream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return SortXmlStart(utf.GetString(arr).Trim());
            }
            catch (Exception)
            {
                return string.Empty;
            }
            finally
            {
                if (MemStream != null)
                    MemStream.Close();
                if (writer != null)
                    writer.Close();
            }
        }
        /// <summary>
        /// Reads an availability-update reply from a caller-owned reader, building a new serializer
        /// for each call.
        /// </summary>
        public clsSetRoomsAvailableResponse clsSetRoomsAvailableResponseFromXml(XmlReader thisReader)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(clsSetRoomsAvailableResponse));
            clsSetRoomsAvailableResponse thisInstance = (clsSetRoomsAvailableResponse)serializer.Deserialize(thisReader);

            return thisInstance;
        }
        /// <summary>
        /// Used by SetRoomsAvailable on the text after UpdateMessage has rewritten it. External
        /// references are not resolved, and parse errors go to the caller's general catch.
        /// </summary>
        public clsSetRoomsAvailableResponse clsSetRoomsAvailableResponseFromXml(string thisString)
        {
            XmlTextReader tr = new XmlTextReader(new StringReader(thisString));
            tr.XmlResolver = null;
            XmlReader reader = tr;
            XmlSerializer serializer = new XmlSerializer(typeof(clsSetRoomsAvailableResponse));
            clsSetRoomsAvailableResponse thisInstance = (clsSetRoomsAvailableResponse)serializer.Deserialize(reader);

            return thisInstance;
        }
        /// <summary>
        /// Serializes an availability-update reply with the same in-memory UTF-16 round trip,
        /// returning an empty string on failure.
        /// </summary>
        public string clsSetRoomsAvailableResponseXml(clsSetRoomsAvailableResponse thisclsSetRoomsAvailableResponse)
        {
            MemoryStream MemStream = null;
            TextWriter writer = null;

            try
            {
                MemStream = new MemoryStream();
                writer = new StreamWriter(MemStream, System.Text.Encoding.Unicode);

                XmlSerializer serializer = new XmlSerializer(typeof(clsSetRoomsAvailableResponse));
                serializer.Serialize(writer, thisclsSetRoomsAvailableResponse);
                int count = (int)MemStream.Length;
                byte[] arr = new byte[count];
                MemStream.Seek(0, SeekOrigin.Begin);
                MemStream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return SortXmlStart(utf.GetString(arr).Trim());
            }
            catch (Exception)
            {
                return string.Empty;
            }
            finally
            {
                if (MemStream != null)
                    MemStream.Close();
                if (writer != null)
                    writer.Close();
            }
        }
        /// <summary>
        /// Reads a rate-update request from a caller-owned reader, which is left open.
        /// </summary>
        public clsSetBaseRatesRequest clsSetBaseRatesRequestFromXml(XmlReader thisReader)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(clsSetBaseRatesRequest));
            clsSetBaseRatesRequest thisInstance = (clsSetBaseRatesRequest)serializer.Deserialize(thisReader);

            return thisInstance;
        }
        /// <summary>
        /// Parses a rate-update request from a string, with the resolver disabled and errors
        /// propagated.
        /// </summary>
        public clsSetBaseRatesRequest clsSetBaseRatesRequestFromXml(string thisString)
        {
            XmlTextReader tr = new XmlTextReader(new StringReader(thisString));
            tr.XmlResolver = null;
            XmlReader reader = tr;
            XmlSerializer serializer = new XmlSerializer(typeof(clsSetBaseRatesRequest));
            clsSetBaseRatesRequest thisInstance = (clsSetBaseRatesRequest)serializer.Deserialize(reader);

            return thisInstance;
        }
        /// <summary>
        /// Called by SetBaseRates. It returns the serialized text through SortXmlStart, or an empty
        /// string if anything throws.
        /// </summary>
        public string clsSetBaseRatesRequestXml(clsSetBaseRatesRequest thisclsSetBaseRatesRequest)
        {
            MemoryStream MemStream = null;
            TextWriter writer = null;

            try
            {
                MemStream = new MemoryStream();
                writer = new StreamWriter(MemStream, System.Text.Encoding.Unicode);

                XmlSerializer serializer = new XmlSerializer(typeof(clsSetBaseRatesRequest));
                serializer.Serialize(writer, thisclsSetBaseRatesRequest);
                int count = (int)MemStream.Length;
                byte[] arr = new byte[count];
                MemStream.Seek(0, SeekOrigin.Begin);
                MemStream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return SortXmlStart(utf.GetString(arr).Trim());
            }
            catch (Exception)
            {
                return string.Empty;
            }
            finally
            {
                if (MemStream != null)
                    MemStream.Close();
                if (writer != null)
                    writer.Close();
            }
        }
        /// <summary>
        /// Reads a rate-update reply from a reader the caller supplies.
        /// </summary>
        public clsSetBaseRatesResponse clsSetBaseRatesResponseFromXml(XmlReader thisReader)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(clsSetBaseRatesResponse));
            clsSetBaseRatesResponse thisInstance = (clsSetBaseRatesResponse)serializer.Deserialize(thisReader);

            return thisInstance;
        }
        /// <summary>
        /// Used by SetBaseRates on the text after UpdateMessage has rewritten it. External
        /// references are not resolved, and exceptions propagate to the caller.
        /// </summary>
        public clsSetBaseRatesResponse clsSetBaseRatesResponseFromXml(string thisString)
        {
            XmlTextReader tr = new XmlTextReader(new StringReader(thisString));
            tr.XmlResolver = null;
            XmlReader reader = tr;
            XmlSerializer serializer = new XmlSerializer(typeof(clsSetBaseRatesResponse));
            clsSetBaseRatesResponse thisInstance = (clsSetBaseRatesResponse)serializer.Deserialize(reader);

            return thisInstance;
        }
        /// <summary>
        /// Serializes a rate-update reply to trimmed UTF-16 text, and returns an empty string on
        /// any failure.
        /// </summary>
        public string clsSetBaseRatesResponseXml(clsSetBaseRatesResponse thisclsSetBaseRatesResponse)
        {
            MemoryStream MemStream = null;
            TextWriter writer = null;

            try
            {
                MemStream = new MemoryStream();
                writer = new StreamWriter(MemStream, System.Text.Encoding.Unicode);

                XmlSerializer serializer = new XmlSerializer(typeof(clsSetBaseRatesResponse));
                serializer.Serialize(writer, thisclsSetBaseRatesResponse);
                int count = (int)MemStream.Length;
                byte[] arr = new byte[count];
                MemStream.Seek(0, SeekOrigin.Begin);
                MemStream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return SortXmlStart(utf.GetString(arr).Trim());
            }
            catch (Exception)
            {
                return string.Empty;
            }
            finally
            {
                if (MemStream != null)
                    MemStream.Close();
                if (writer != null)
                    writer.Close();
            }
        }

        /// <summary>
        /// Guards GetRoomTypes with a URL check. The default result, Success 1 with an empty
        /// message, is replaced wholesale by GetRoomTypes' own result when the URL is not empty.
        /// These catches see only exceptions that escape GetRoomTypes outside its inner try, such
        /// as one thrown while creating the comms object or building the request.
        /// </summary>
        public clsFullGetRoomTypesResponse GetRoomTypesFromParameters(string WebServiceUrl, string SoapAction, 
                                            string Username, string Password, string Version, string HotelCode)
        {
            clsFullGetRoomTypesResponse RetVal = new clsFullGetRoomTypesResponse();
            RetVal.thisError = new clsError();
            RetVal.thisError.ErrorMessage = "";
            RetVal.thisError.Success = 1;
            try
            {
                // A null URL throws at Length and lands in the general catch with Success 0. An
                // empty URL produces the message "Please check your initial value for
                // WebServiceUrl: " with nothing after the colon.
                if (WebServiceUrl.Length > 0)
                {
                    RetVal = GetRoomTypes(WebServiceUrl, SoapAction, Username, Password, Version, HotelCode);
                }
                else
                {
                    RetVal.thisError.Success = 0;
                    RetVal.thisError.ErrorMessage = "Please check your initial value for WebServiceUrl: " + WebServiceUrl;
                }
            }
            catch (WebException WebExcep)
            {
                RetVal.thisError.Success = 0;
                // WebException is caught before Exception so that network failures get the
                // inherited web-specific formatting from displayError rather than the general
                // formatting.
                RetVal.thisError.ErrorMessage = base.displayError(WebExcep);
                return RetVal;
            }
            catch (Exception Excep)
            {
                RetVal.thisError.Success = 0;
                RetVal.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(Excep);
                return RetVal;
            }
            return RetVal;
        }
        /// <summary>
        /// Sends one OTA_HotelAvailRQ asking for room availability for one hotel code and returns
        /// the parsed reply. Success stays 1 unless the comms layer reports an error, an exception
        /// is thrown, or the reply fails to deserialize. RawRequest always holds the text that was
        /// built, even on failure.
        /// </summary>
        public clsFullGetRoomTypesResponse GetRoomTypes(string WebServiceUrl, string SoapAction, 
                                            string Username, string Password, string Version, string HotelCode)
        {
            clsFullGetRoomTypesResponse RetVal = new clsFullGetRoomTypesResponse();
            RetVal.thisError = new clsError();
            RetVal.thisError.ErrorMessage = "";
            RetVal.thisError.Success = 1;
            RetVal.thisGetRoomTypeResponse = new clsGetRoomTypeResponse();

            UTF8Encoding encoding = new UTF8Encoding();
            string ContinueAct = "";
            // This suffix is added to the caller's SOAPAction when it is missing, so callers may
            // pass either a base action or the full one.
            string SoapActionEnd = "OTA_HotelAvailRQ";
            string InitialType = "POST";
            string InitialHeaderType = "";
            string Accept = "text/xml; charset=utf-8";
            string UserAgent = "text/xml; charset=utf-8";

            // The request is POSTed. The Accept and UserAgent arguments both carry the same
            // text/xml utf-8 content type string.
            clsInitiatedComms thisComms = new clsInitiatedComms(InitialType, WebServiceUrl, ContinueAct, Accept, UserAgent);
            // For example, "Svc/" becomes "Svc/OTA_HotelAvailRQ", and "Svc/OTA_HotelAvailRQ" is
            // left unchanged. An empty SoapAction sends no SOAPAction header at all, and a null
            // one throws at EndsWith; that exception is caught by the FromParameters wrapper, not
            // here.
            if (SoapAction != "")
            {
                if (!SoapAction.EndsWith(SoapActionEnd))
                    SoapAction += SoapActionEnd;

                thisComms.AddHeader("SOAPAction", SoapAction);
            }

            // Create request object and set some valies
            clsGetRoomTypeRequest writeclsGetRoomTypeRequest = new clsGetRoomTypeRequest();

            // Every level of the nested tree is created before its members are set. The username
            // and password go into the header's username token exactly as passed.
            writeclsGetRoomTypeRequest.SOAPENVHeader = new SOAPENVEnvelopeSOAPENVHeader();
            writeclsGetRoomTypeRequest.SOAPENVHeader.wsseSecurity = new SOAPENVEnvelopeSOAPENVHeaderWsseSecurity();
            writeclsGetRoomTypeRequest.SOAPENVHeader.wsseSecurity.wsseUsernameToken = new SOAPENVEnvelopeSOAPENVHeaderWsseSecurityWsseUsernameToken();
            writeclsGetRoomTypeRequest.SOAPENVHeader.wsseSecurity.wsseUsernameToken.wsseUsername = Username;
            writeclsGetRoomTypeRequest.SOAPENVHeader.wsseSecurity.wsseUsernameToken.wssePassword = Password;
            writeclsGetRoomTypeRequest.SOAPENVBody = new SOAPENVEnvelopeSOAPENVBody();

            writeclsGetRoomTypeRequest.SOAPENVBody.OTA_HotelAvailRQ = new SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRQ();
            // AvailRatesOnly is a string member, so the literal "true" is written as text.
            writeclsGetRoomTypeRequest.SOAPENVBody.OTA_HotelAvailRQ.AvailRatesOnly = "true";
            // The echo token comes from the inherited GetLogProcessStem, using the username and
            // this operation's name.
            writeclsGetRoomTypeRequest.SOAPENVBody.OTA_HotelAvailRQ.EchoToken = GetLogProcessStem(Username, "GetRoomTypes");
            // XmlSerializer writes TimeStamp only when TimeStampSpecified is true. The value is
            // local time from DateTime.Now, not UTC.
            writeclsGetRoomTypeRequest.SOAPENVBody.OTA_HotelAvailRQ.TimeStampSpecified = true;
            writeclsGetRoomTypeRequest.SOAPENVBody.OTA_HotelAvailRQ.TimeStamp = DateTime.Now;
            writeclsGetRoomTypeRequest.SOAPENVBody.OTA_HotelAvailRQ.Version = Version;
            
            writeclsGetRoomTypeRequest.SOAPENVBody.OTA_HotelAvailRQ.AvailRequestSegments = new SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRQAvailRequestSegments();
            writeclsGetRoomTypeRequest.SOAPENVBody.OTA_HotelAvailRQ.AvailRequestSegments.AvailRequestSegment = new SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRQAvailRequestSegmentsAvailRequestSegment();
            // One segment of type "Room" with a single criterion naming the hotel code is the only
            // search sent.
            writeclsGetRoomTypeRequest.SOAPENVBody.OTA_HotelAvailRQ.AvailRequestSegments.AvailRequestSegment.AvailReqType = "Room";
            writeclsGetRoomTypeRequest.SOAPENVBody.OTA_HotelAvailRQ.AvailRequestSegments.AvailRequestSegment.HotelSearchCriteria = new SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRQAvailRequestSegmentsAvailRequestSegmentHotelSearchCriteria();
            writeclsGetRoomTypeRequest.SOAPENVBody.OTA_HotelAvailRQ.AvailRequestSegments.AvailRequestSegment.HotelSearchCriteria.Criterion = new SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRQAvailRequestSegmentsAvailRequestSegmentHotelSearchCriteriaCriterion();
            writeclsGetRoomTypeRequest.SOAPENVBody.OTA_HotelAvailRQ.AvailRequestSegments.AvailRequestSegment.HotelSearchCriteria.Criterion.HotelRef = new SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailRQAvailRequestSegmentsAvailRequestSegmentHotelSearchCriteriaCriterionHotelRef();
            writeclsGetRoomTypeRequest.SOAPENVBody.OTA_HotelAvailRQ.AvailRequestSegments.AvailRequestSegment.HotelSearchCriteria.Criterion.HotelRef.HotelCode = HotelCode;


            // The serializer writes flattened names such as "SOAP-ENVEnvelope" and "wsseSecurity",
            // so adding a colon after each prefix restores real QNames. This must run before the
            // later replacements, which match the colon forms. The envelope's xsd/xsi declarations
            // become the SOAP envelope namespace. The security header gets the WS-Security
            // namespace and mustUnderstand. The password is marked as plain text, and the OTA
            // namespace goes on the body element.
            // The in-memory writer's utf-16 declaration is relabelled utf-8, the encoding the body
            // is sent in.
            RetVal.thisError.RawRequest = clsGetRoomTypeRequestXml(writeclsGetRoomTypeRequest).Replace("SOAP-ENV", "SOAP-ENV:")
                                                .Replace("wsse", "wsse:")
                                                .Replace("<SOAP-ENV:Envelope xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">", "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\">")
                                                .Replace("<wsse:Security>", "<wsse:Security xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" soap:mustUnderstand=\"1\">")
                                                .Replace("<wsse:Password>", "<wsse:Password Type=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText\">")
                                                .Replace("<OTA_HotelAvailRQ", "<OTA_HotelAvailRQ xmlns=\"http://www.opentravel.org/OTA/2003/05\"")
                                                .Replace("encoding=\"utf-16\"", "encoding=\"utf-8\"");
            try
            {
                // RaisedError is read after SendMessage returns. A value below 1 means msg is the
                // reply body; otherwise msg is treated as error text.
                string msg = thisComms.SendMessage(RetVal.thisError.RawRequest);
                if (thisComms.RaisedError < 1)
                {
                    RetVal.thisError.RawResponse = msg;
                    // RawResponse keeps the reply exactly as received, and only the copy handed to
                    // the deserializer is rewritten by UpdateMessage. If deserialization throws,
                    // the general catch sets Success 0, and thisGetRoomTypeResponse stays the
                    // empty instance created at the start.
                    RetVal.thisGetRoomTypeResponse = clsGetRoomTypeResponseFromXml(UpdateMessage(msg));
                }
                else
                {
                    RetVal.thisError.Success = 0;
                    RetVal.thisError.ErrorMessage = msg;
                }
            }
            catch (WebException WebExcep)
            {
                RetVal.thisError.Success = 0;
                RetVal.thisError.ErrorMessage = base.displayError(WebExcep);
                // These early returns skip the RawResponse fallback below, so after an exception
                // RawResponse is whatever was set before it.
                return RetVal;
            }
            catch (Exception Excep)
            {
                RetVal.thisError.Success = 0;
                RetVal.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(Excep);
                return RetVal;
            }

            // This is reached only without an exception. On the RaisedError branch RawResponse was
            // never set, so it receives the error message. SetRoomsAvailable and SetBaseRates have
            // no such step and leave RawResponse null in that case.
            if (RetVal.thisError.RawResponse == null || RetVal.thisError.RawResponse == "")
                RetVal.thisError.RawResponse = RetVal.thisError.ErrorMessage;

            return RetVal;
        }

        /// <summary>
        /// Works like GetRoomTypesFromParameters: it checks the URL and passes the inventory code,
        /// day ids and room count through unchanged to SetRoomsAvailable.
        /// </summary>
        public clsFullSetRoomsAvailableResponse SetRoomsAvailableFromParameters(string WebServiceUrl, string SoapAction,
                                            string Username, string Password, string Version, string HotelCode, string InvTypeCode, int StartDayId, int EndDayId, int TotalRoomsAvailable)
        {
            clsFullSetRoomsAvailableResponse RetVal = new clsFullSetRoomsAvailableResponse();
            RetVal.thisError = new clsError();
            RetVal.thisError.ErrorMessage = "";
            RetVal.thisError.Success = 1;
            try
            {
                if (WebServiceUrl.Length > 0)
                {
                    RetVal = SetRoomsAvailable(WebServiceUrl, SoapAction, Username, Password, Version, HotelCode, InvTypeCode, StartDayId, EndDayId, TotalRoomsAvailable);
                }
                else
                {
                    RetVal.thisError.Success = 0;
                    RetVal.thisError.ErrorMessage = "Please check your initial value for WebServiceUrl: " + WebServiceUrl;
                }
            }
            catch (WebException WebExcep)
            {
                RetVal.thisError.Success = 0;
                RetVal.thisError.ErrorMessage = base.displayError(WebExcep);
                return RetVal;
            }
            catch (Exception Excep)
            {
                RetVal.thisError.Success = 0;
                RetVal.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(Excep);
                return RetVal;
            }
            return RetVal;
        }
        /// <summary>
        /// Sends one OTA_HotelAvailNotifRQ that sets the booking limit for one inventory type of
        /// one hotel over a start-to-end day range, and returns the parsed reply in the same
        /// wrapper shape as GetRoomTypes.
        /// </summary>
        public clsFullSetRoomsAvailableResponse SetRoomsAvailable(string WebServiceUrl, string SoapAction,
                                            string Username, string Password, string Version, string HotelCode, string InvTypeCode, int StartDayId, int EndDayId, int TotalRoomsAvailable)
        {
            clsFullSetRoomsAvailableResponse RetVal = new clsFullSetRoomsAvailableResponse();
            RetVal.thisError = new clsError();
            RetVal.thisError.ErrorMessage = "";
            RetVal.thisError.Success = 1;
            RetVal.thisSetRoomsAvailableResponse = new clsSetRoomsAvailableResponse();

            UTF8Encoding encoding = new UTF8Encoding();
            string ContinueAct = "";
            // This suffix is appended to a non-empty SoapAction that does not already end with it,
            // as in GetRoomTypes.
            string SoapActionEnd = "OTA_HotelAvailNotifRQ";
            string InitialType = "POST";
            string InitialHeaderType = "";
            string Accept = "text/xml; charset=utf-8";
            string UserAgent = "text/xml; charset=utf-8";

            clsInitiatedComms thisComms = new clsInitiatedComms(InitialType, WebServiceUrl, ContinueAct, Accept, UserAgent);
            if (SoapAction != "")
            {
                if (!SoapAction.EndsWith(SoapActionEnd))
                    SoapAction += SoapActionEnd;

                thisComms.AddHeader("SOAPAction", SoapAction);
            }

            // Create request object and set some valies
            clsSetRoomsAvailableRequest writeclsSetRoomsAvailableRequest = new clsSetRoomsAvailableRequest();

            writeclsSetRoomsAvailableRequest.SOAPENVHeader = new SOAPENVEnvelopeSOAPENVHeader();
            writeclsSetRoomsAvailableRequest.SOAPENVHeader.wsseSecurity = new SOAPENVEnvelopeSOAPENVHeaderWsseSecurity();
            writeclsSetRoomsAvailableRequest.SOAPENVHeader.wsseSecurity.wsseUsernameToken = new SOAPENVEnvelopeSOAPENVHeaderWsseSecurityWsseUsernameToken();
            writeclsSetRoomsAvailableRequest.SOAPENVHeader.wsseSecurity.wsseUsernameToken.wsseUsername = Username;
            writeclsSetRoomsAvailableRequest.SOAPENVHeader.wsseSecurity.wsseUsernameToken.wssePassword = Password;
            writeclsSetRoomsAvailableRequest.SOAPENVBody = new SOAPENVEnvelopeSOAPENVBody();

            writeclsSetRoomsAvailableRequest.SOAPENVBody.OTA_HotelAvailNotifRQ = new SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailNotifRQ();
            // The operation name in the echo token is "SetRoomsAvailable".
            writeclsSetRoomsAvailableRequest.SOAPENVBody.OTA_HotelAvailNotifRQ.EchoToken = GetLogProcessStem(Username, "SetRoomsAvailable");
            writeclsSetRoomsAvailableRequest.SOAPENVBody.OTA_HotelAvailNotifRQ.TimeStampSpecified = true;
            writeclsSetRoomsAvailableRequest.SOAPENVBody.OTA_HotelAvailNotifRQ.TimeStamp = DateTime.Now;
            writeclsSetRoomsAvailableRequest.SOAPENVBody.OTA_HotelAvailNotifRQ.Version = Version;
            writeclsSetRoomsAvailableRequest.SOAPENVBody.OTA_HotelAvailNotifRQ.AvailStatusMessages = new SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailNotifRQAvailStatusMessages();
            writeclsSetRoomsAvailableRequest.SOAPENVBody.OTA_HotelAvailNotifRQ.AvailStatusMessages.HotelCode = HotelCode;
            writeclsSetRoomsAvailableRequest.SOAPENVBody.OTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage = new SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessage();
            // With BookingLimitSpecified true, the limit is always written, so a
            // TotalRoomsAvailable of 0 is sent as BookingLimit 0 rather than omitted.
            writeclsSetRoomsAvailableRequest.SOAPENVBody.OTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage.BookingLimitSpecified = true;
            writeclsSetRoomsAvailableRequest.SOAPENVBody.OTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage.BookingLimit = TotalRoomsAvailable;
            writeclsSetRoomsAvailableRequest.SOAPENVBody.OTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage.StatusApplicationControl = new SOAPENVEnvelopeSOAPENVBodyOTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessageStatusApplicationControl();
            writeclsSetRoomsAvailableRequest.SOAPENVBody.OTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage.StatusApplicationControl.StartSpecified = true;
            // Both ends of the range come from the inherited GetDateFromIndex applied to the
            // caller's day ids. Both Specified flags are set, so both dates are always written.
            writeclsSetRoomsAvailableRequest.SOAPENVBody.OTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage.StatusApplicationControl.Start = GetDateFromIndex(StartDayId);
            writeclsSetRoomsAvailableRequest.SOAPENVBody.OTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage.StatusApplicationControl.EndSpecified = true;
            writeclsSetRoomsAvailableRequest.SOAPENVBody.OTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage.StatusApplicationControl.End = GetDateFromIndex(EndDayId);
            writeclsSetRoomsAvailableRequest.SOAPENVBody.OTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage.StatusApplicationControl.InvTypeCode = InvTypeCode;

            // This is the same text rewrite as in GetRoomTypes, except that the OTA default
            // namespace is attached to OTA_HotelAvailNotifRQ.
            RetVal.thisError.RawRequest = clsSetRoomsAvailableRequestXml(writeclsSetRoomsAvailableRequest).Replace("SOAP-ENV", "SOAP-ENV:")
                                                .Replace("wsse", "wsse:")
                                                .Replace("<SOAP-ENV:Envelope xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">", "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\">")
                                                .Replace("<wsse:Security>", "<wsse:Security xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" soap:mustUnderstand=\"1\">")
                                                .Replace("<wsse:Password>", "<wsse:Password Type=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText\">")
                                                .Replace("<OTA_HotelAvailNotifRQ", "<OTA_HotelAvailNotifRQ xmlns=\"http://www.opentravel.org/OTA/2003/05\"")
                                                .Replace("encoding=\"utf-16\"", "encoding=\"utf-8\"");
            try
            {
                // A RaisedError of 1 or more puts msg into ErrorMessage and sets Success 0,
                // leaving the reply object empty.
                string msg = thisComms.SendMessage(RetVal.thisError.RawRequest);
                if (thisComms.RaisedError < 1)
                {
                    RetVal.thisError.RawResponse = msg;
                    // The reply is rewritten by UpdateMessage and then parsed by the string
                    // overload. A parse failure falls to the general catch below, with RawResponse
                    // already holding the text as received.
                    RetVal.thisSetRoomsAvailableResponse = clsSetRoomsAvailableResponseFromXml(UpdateMessage(msg));
                }
                else
                {
                    RetVal.thisError.Success = 0;
                    RetVal.thisError.ErrorMessage = msg;
                }
            }
            catch (WebException WebExcep)
            {
                RetVal.thisError.Success = 0;
                RetVal.thisError.ErrorMessage = base.displayError(WebExcep);
                return RetVal;
            }
            catch (Exception Excep)
            {
                RetVal.thisError.Success = 0;
                RetVal.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(Excep);
                return RetVal;
            }

            // On the RaisedError path RawResponse is still null here, because this method has no
            // fallback copy of the error message.
            return RetVal;
        }

        /// <summary>
        /// Checks the URL and forwards to SetBaseRates. SingleRate is passed on as that method's
        /// SingleRateDiscount, so equal rates there produce a single amount.
        /// </summary>
        public clsFullSetBaseRatesResponse SetBaseRatesFromParameters(string WebServiceUrl, string SoapAction,
                                            string Username, string Password, string Version, string HotelCode, string InvTypeCode, string RatePlanCode, int StartDayId, int EndDayId, string CurrencyCode, decimal BaseRate, decimal SingleRate)
        {
            clsFullSetBaseRatesResponse RetVal = new clsFullSetBaseRatesResponse();
            RetVal.thisError = new clsError();
            RetVal.thisError.ErrorMessage = "";
            RetVal.thisError.Success = 1;
            try
            {
                if (WebServiceUrl.Length > 0)
                {
                    RetVal = SetBaseRates(WebServiceUrl, SoapAction, Username, Password, Version, HotelCode, InvTypeCode, RatePlanCode, StartDayId, EndDayId, CurrencyCode, BaseRate, SingleRate);
                }
                else
                {
                    RetVal.thisError.Success = 0;
                    RetVal.thisError.ErrorMessage = "Please check your initial value for WebServiceUrl: " + WebServiceUrl;
                }
            }
            catch (WebException WebExcep)
            {
                RetVal.thisError.Success = 0;
                RetVal.thisError.ErrorMessage = base.displayError(WebExcep);
                return RetVal;
            }
            catch (Exception Excep)
            {
                RetVal.thisError.Success = 0;
                RetVal.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(Excep);
                return RetVal;
            }
            return RetVal;
        }
        /// <summary>
        /// Sends one OTA_HotelRateAmountNotifRQ giving after-tax amounts for one inventory type of
        /// one hotel over a day range, with an optional rate plan and currency. It returns the
        /// parsed reply in the usual wrapper.
        /// </summary>
        public clsFullSetBaseRatesResponse SetBaseRates(string WebServiceUrl, string SoapAction,
                                            string Username, string Password, string Version, string HotelCode, string InvTypeCode, string RatePlanCode, int StartDayId, int EndDayId, string CurrencyCode, decimal BaseRate, decimal SingleRateDiscount)
        {
            clsFullSetBaseRatesResponse RetVal = new clsFullSetBaseRatesResponse();
            RetVal.thisError = new clsError();
            RetVal.thisError.ErrorMessage = "";
            RetVal.thisError.Success = 1;
            RetVal.thisSetBaseRatesResponse = new clsSetBaseRatesResponse();

            UTF8Encoding encoding = new UTF8Encoding();
            string ContinueAct = "";
            // This suffix completes the SOAPAction header when the caller's action does not
            // already end with it.
            string SoapActionEnd = "OTA_HotelRateAmountNotifRQ";
            string InitialType = "POST";
            string InitialHeaderType = "";
            string Accept = "text/xml; charset=utf-8";
            string UserAgent = "text/xml; charset=utf-8";

            clsInitiatedComms thisComms = new clsInitiatedComms(InitialType, WebServiceUrl, ContinueAct, Accept, UserAgent);
            if (SoapAction != "")
            {
                if (!SoapAction.EndsWith(SoapActionEnd))
                    SoapAction += SoapActionEnd;

                thisComms.AddHeader("SOAPAction", SoapAction);
            }

            // Create request object and set some valies
            clsSetBaseRatesRequest writeclsSetBaseRatesRequest = new clsSetBaseRatesRequest();

            writeclsSetBaseRatesRequest.SOAPENVHeader = new SOAPENVEnvelopeSOAPENVHeader();
            writeclsSetBaseRatesRequest.SOAPENVHeader.wsseSecurity = new SOAPENVEnvelopeSOAPENVHeaderWsseSecurity();
            writeclsSetBaseRatesRequest.SOAPENVHeader.wsseSecurity.wsseUsernameToken = new SOAPENVEnvelopeSOAPENVHeaderWsseSecurityWsseUsernameToken();
            writeclsSetBaseRatesRequest.SOAPENVHeader.wsseSecurity.wsseUsernameToken.wsseUsername = Username;
            writeclsSetBaseRatesRequest.SOAPENVHeader.wsseSecurity.wsseUsernameToken.wssePassword = Password;
            writeclsSetBaseRatesRequest.SOAPENVBody = new SOAPENVEnvelopeSOAPENVBody();

            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ = new SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQ();
            // The echo token is built from the username and "SetBaseRates".
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.EchoToken = GetLogProcessStem(Username, "SetBaseRates");
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.TimeStampSpecified = true;
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.TimeStamp = DateTime.Now;
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.Version = Version;
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages = new SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessages();
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.HotelCode = HotelCode;
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage = new SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessage();
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.StatusApplicationControl = new SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageStatusApplicationControl();
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.StatusApplicationControl.InvTypeCode = InvTypeCode;
            // RatePlanCode is assigned only when it is not an empty string, so "" leaves the
            // member at its class default; a null value passes the test and is assigned.
            if (RatePlanCode != "")
                writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.StatusApplicationControl.RatePlanCode = RatePlanCode;
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.StatusApplicationControl.StartSpecified = true;
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.StatusApplicationControl.Start = GetDateFromIndex(StartDayId);
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.StatusApplicationControl.EndSpecified = true;
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.StatusApplicationControl.End = GetDateFromIndex(EndDayId);
            // CurrencyCode follows the same rule: an empty string is not assigned, and any other
            // value, null included, is.
            if (CurrencyCode != "")
                writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.StatusApplicationControl.CurrencyCode = CurrencyCode;
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates = new SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRates();
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate = new SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRate();
            // Every day flag from Mon through Sun is set to "1"; no day is left out of the rate.
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.Mon = "1";
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.Tue = "1";
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.Weds = "1";
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.Thur = "1";
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.Fri = "1";
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.Sat = "1";
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.Sun = "1";
            // Two amount entries are sent unless the two rates are equal. For example, BaseRate
            // 100 and SingleRateDiscount 80 give two entries, while 100 and 100 give one entry of
            // 100. Decimal equality ignores trailing zeros, so 100.0 equals 100.
            int GuestCount = 2;
            if (SingleRateDiscount == BaseRate)
                GuestCount = 1;
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts = new SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRateBaseByGuestAmts();
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts.BaseByGuestAmt = new SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRateBaseByGuestAmtsBaseByGuestAmt[GuestCount];
            // The first entry always carries BaseRate, and no guest count is set on it here.
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts.BaseByGuestAmt[0] = new SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRateBaseByGuestAmtsBaseByGuestAmt();
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts.BaseByGuestAmt[0].AmountAfterTaxSpecified = true;
            writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts.BaseByGuestAmt[0].AmountAfterTax = BaseRate;
            if (GuestCount == 2)
            {
                // Only when the rates differ, a second entry carries SingleRateDiscount with
                // NumberOfGuests 1. With BaseRate 100 and SingleRateDiscount 80, this entry is 80
                // for one guest.
                writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts.BaseByGuestAmt[1] = new SOAPENVEnvelopeSOAPENVBodyOTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRateBaseByGuestAmtsBaseByGuestAmt();
                writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts.BaseByGuestAmt[1].AmountAfterTaxSpecified = true;
                writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts.BaseByGuestAmt[1].AmountAfterTax = SingleRateDiscount;
                writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts.BaseByGuestAmt[1].NumberOfGuestsSpecified = true;
                writeclsSetBaseRatesRequest.SOAPENVBody.OTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts.BaseByGuestAmt[1].NumberOfGuests = 1;
            }

            // This is the same rewrite as in GetRoomTypes, with the OTA default namespace attached
            // to OTA_HotelRateAmountNotifRQ.
            RetVal.thisError.RawRequest = clsSetBaseRatesRequestXml(writeclsSetBaseRatesRequest).Replace("SOAP-ENV", "SOAP-ENV:")
                                                .Replace("wsse", "wsse:")
                                                .Replace("<SOAP-ENV:Envelope xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">", "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\">")
                                                .Replace("<wsse:Security>", "<wsse:Security xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" soap:mustUnderstand=\"1\">")
                                                .Replace("<wsse:Password>", "<wsse:Password Type=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText\">")
                                                .Replace("<OTA_HotelRateAmountNotifRQ", "<OTA_HotelRateAmountNotifRQ xmlns=\"http://www.opentravel.org/OTA/2003/05\"")
                                                .Replace("encoding=\"utf-16\"", "encoding=\"utf-8\"");
            try
            {
                // The result is handled as in SetRoomsAvailable: a comms error sets Success 0 with
                // msg as the message, and RawResponse is left unset.
                string msg = thisComms.SendMessage(RetVal.thisError.RawRequest);
                if (thisComms.RaisedError < 1)
                {
                    RetVal.thisError.RawResponse = msg;
                    // The reply as received is kept in RawResponse, and the copy rewritten by
                    // UpdateMessage is deserialized. A mismatch throws into the general catch,
                    // which sets Success 0.
                    RetVal.thisSetBaseRatesResponse = clsSetBaseRatesResponseFromXml(UpdateMessage(msg));
                }
                else
                {
                    RetVal.thisError.Success = 0;
                    RetVal.thisError.ErrorMessage = msg;
                }
            }
            catch (WebException WebExcep)
            {
                RetVal.thisError.Success = 0;
                RetVal.thisError.ErrorMessage = base.displayError(WebExcep);
                return RetVal;
            }
            catch (Exception Excep)
            {
                RetVal.thisError.Success = 0;
                RetVal.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(Excep);
                return RetVal;
            }

            // On the RaisedError path RawResponse is still null here, since this method has no
            // fallback copy of the error message.
            return RetVal;
        }

    }
}
