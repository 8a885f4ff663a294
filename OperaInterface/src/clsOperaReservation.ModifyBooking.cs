/*
 * Builds ModifyBooking calls to an Opera reservation web service and converts request and response
 * objects to and from XML text, with matching converters for CreateBooking messages. Both booking
 * methods follow one path: read connection and credential values from the provider settings,
 * serialize the request body into a clsError record, then either call the generated SOAP client
 * (Opera) or post a SOAP envelope as text and deserialize the reordered reply (OperaCloud).
 * Request and response text are written into the clsError carried by the returned
 * clsGeneralBookingResponse, so a caller can log the exchange even when it fails. Success becomes
 * 1, and a clsPmsBooking is attached, only when the parsed result flag is SUCCESS. Exceptions are
 * turned into error text rather than thrown, and the serializer helpers report their own failures
 * as an empty string or null.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using AppBase;
using System.Linq;
using System.Text;
using PmsAbstract;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System.Net;

using OperaInterface.OperaReservation;
using System.ServiceModel.Channels;
using System.Security.Cryptography;



namespace OperaInterface
{
    public partial class clsOperaReservation : clsOperaBase
    {
        #region ModifyBooking
        /// <summary>
        /// Turns a ModifyBookingRequest into XML text with XmlSerializer. ModifyBooking stores the
        /// result as RequestBody, and ModifyBookingFromHotelReservation edits that text afterwards.
        /// Any exception, including an unserializable request, gives String.Empty instead of
        /// propagating, so callers see an empty body rather than an error.
        /// </summary>
        public string ModifyBookingRequestXml(ModifyBookingRequest thisAccessOperaRequest)
        {
            // Both are declared outside the try so the finally block can close whichever of them
            // was actually created.
            MemoryStream thisMemoryStream = null;
            TextWriter thisTextWriter = null;
            try
            {
                // XML document name
                thisMemoryStream = new MemoryStream();
                // The writer encodes as UTF-16 (Encoding.Unicode), which is why the bytes are
                // decoded below with UnicodeEncoding; the two encodings must match or the text
                // comes back garbled.
                thisTextWriter = new StreamWriter(thisMemoryStream, System.Text.Encoding.Unicode);
                // create an instance of the XmlSerializer class; 
                // specify the type of object to serialize
                XmlSerializer serializer = new XmlSerializer(typeof(ModifyBookingRequest));
                serializer.Serialize(thisTextWriter, thisAccessOperaRequest);
                // The length is read after serialization so the array covers the whole document;
                // the cast to int bounds it at int.MaxValue bytes.
                int count = (int)thisMemoryStream.Length;
                byte[] arr = new byte[count];
                // Writing leaves the position at the end of the stream, so it has to be rewound
                // before Read or nothing would be copied into the array.
                thisMemoryStream.Seek(0, SeekOrigin.Begin);
                thisMemoryStream.Read(arr, 0, count);
                UnicodeEncoding thisUnicodeEncoding = new UnicodeEncoding();
                // Trim drops any whitespace around the decoded document before it is returned.
                return thisUnicodeEncoding.GetString(arr).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                // Each Close is guarded because an exception can occur before the stream or the
                // writer is assigned.
                if (thisMemoryStream != null) thisMemoryStream.Close(); if (thisTextWriter != null) thisTextWriter.Close();
            }
        }
        /// <summary>
        /// Reads a response from a reader the caller has already positioned. Any failure is
        /// reported only as null; the text from GetGeneralUsefulErrorData is kept local, so callers
        /// must treat null as "could not parse".
        /// </summary>
        public ModifyBookingResponse ModifyBookingResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ModifyBookingResponse));
                ModifyBookingResponse thisModifyBookingResponse = ((ModifyBookingResponse)(serializer.Deserialize(thisReader)));
                return thisModifyBookingResponse;
            }
            catch (Exception exc)
            {
                string errStr = this.GetGeneralUsefulErrorData(exc);
                return null;
            }
        }
        /// <summary>
        /// Wraps the text in an XmlTextReader over a StringReader; ModifyBooking and
        /// ModifyBookingFromHotelReservation call this overload with the reordered OperaCloud
        /// reply. A null string makes StringReader throw, which is caught here and returned as
        /// null.
        /// </summary>
        public ModifyBookingResponse ModifyBookingResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader = new XmlTextReader(new StringReader(thisString));
                XmlSerializer serializer = new XmlSerializer(typeof(ModifyBookingResponse));
                ModifyBookingResponse thisModifyBookingResponse = ((ModifyBookingResponse)(serializer.Deserialize(thisReader)));
                return thisModifyBookingResponse;
            }
            catch (Exception exc)
            {
                string errStr = this.GetGeneralUsefulErrorData(exc);
                return null;
            }
        }
        /// <summary>
        /// Serializes a response object back into text. The Opera branches use it to fill
        /// RawResponse, because the SOAP client hands back an object rather than the reply's raw
        /// XML.
        /// </summary>
        public string ModifyBookingResponseXml(ModifyBookingResponse thisAccessOperaResponse)
        {
            MemoryStream thisMemoryStream = null;
            TextWriter thisTextWriter = null;
            try
            {
                // XML document name
                thisMemoryStream = new MemoryStream();
                thisTextWriter = new StreamWriter(thisMemoryStream, System.Text.Encoding.Unicode);
                // create an instance of the XmlSerializer class; 
                // specify the type of object to serialize
                XmlSerializer serializer = new XmlSerializer(typeof(ModifyBookingResponse));
                serializer.Serialize(thisTextWriter, thisAccessOperaResponse);
                int count = (int)thisMemoryStream.Length;
                byte[] arr = new byte[count];
                thisMemoryStream.Seek(0, SeekOrigin.Begin);
                thisMemoryStream.Read(arr, 0, count);
                UnicodeEncoding thisUnicodeEncoding = new UnicodeEncoding();
                return thisUnicodeEncoding.GetString(arr).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (thisMemoryStream != null) thisMemoryStream.Close(); if (thisTextWriter != null) thisTextWriter.Close();
            }
        }
        /// <summary>
        /// Converts the clsPmsBooking to a HotelReservation, sends a ModifyBooking request by the
        /// route the provider type selects, and returns a clsGeneralBookingResponse whose clsError
        /// records the exchange. For a provider type matching neither case, no request is sent and
        /// control goes straight to the final success check.
        /// </summary>
        public clsGeneralBookingResponse ModifyBooking(clsPmsProviderSettings thesePmsProviderSettings, string ResNoSourceId, clsPmsBooking thisPmsBooking)
        {
            // The stored provider type number is cast to the enum that drives the switch below, so
            // it must equal the Opera or OperaCloud value for anything to be sent.
            clsAppBase.pmsProviderIdType pmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string ServerLocationIP = thesePmsProviderSettings.PmsServerAddress;
            string ServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string PmsUsername = thesePmsProviderSettings.PmsUsername;
            string PmsPassword = thesePmsProviderSettings.PmsPassword;
            string OgUsername = thesePmsProviderSettings.PmsOgUsername;
            string OgPassword = thesePmsProviderSettings.PmsOgPassword;
            // The value read from PmsDomain is passed as the third argument to
            // BuildReservationHeader in both branches.
            string OgHotelName = thesePmsProviderSettings.PmsDomain;
            string ChainCode = thesePmsProviderSettings.PmsChainCode;
            string HotelCode = thesePmsProviderSettings.PmsHotelCode;

            // These names are handed to BuildFullXmlMessage and SortXmlResponse to locate the
            // request, response, result and booking elements; MethodName also ends the SOAP
            // action.
            string MethodName = "ModifyBooking";
            bool removeOuterRequestNode = false;
            string MessageIntroReservation = "ModifyBookingRequest";
            string RequestRoot = "HotelReservation";
            string ResponseRoot = "ModifyBookingResponse";
            string ResultRoot = "Result";
            string BookingRoot = "HotelReservation";


            // The base address is the server address, then OWSWebServiceSubFolder, then
            // thisClassName. A StringBuilder is used because the Opera branch appends ".asmx":
            // with address S, folder F and class C, Opera calls S+F+C.asmx while OperaCloud posts
            // to S+F+C.
            StringBuilder soap_address = new StringBuilder(ServerLocationIP + OWSWebServiceSubFolder + thisClassName);
            clsGeneralBookingResponse thisClsGeneralBookingResponse = new clsGeneralBookingResponse();
            // The error record exists before the try, so every catch block can fill it, and
            // ErrorMessage starts as "" so the empty checks below have a defined starting value.
            thisClsGeneralBookingResponse.thisError = new clsError();
            thisClsGeneralBookingResponse.thisError.ErrorMessage = "";

            ModifyBookingRequest thisRequest = new ModifyBookingRequest();
            ModifyBookingResponse thisResponse = new ModifyBookingResponse();

            try
            {
                // The conversion runs inside the try, so a failure in
                // GetHotelReservationFromPmsBooking comes back through the general catch as error
                // text.
                thisRequest.HotelReservation = GetHotelReservationFromPmsBooking(thisPmsBooking);
                // The body is serialized once, before the branch, so RequestBody is recorded even
                // when the call itself fails.
                thisClsGeneralBookingResponse.thisError.RequestBody = ModifyBookingRequestXml(thisRequest);
                OGHeader thisHeader = new OGHeader();
                switch (pmsProviderType)
                {

                    case clsAppBase.pmsProviderIdType.Opera:
                        {
                            // Only the Opera route uses the ".asmx" address, and this append
                            // happens just once per call because each branch runs at most once.
                            soap_address.Append(".asmx");
                            EndpointAddress reservationEndpoint = new EndpointAddress(soap_address.ToString());
                            // Here the OG header carries the PMS username and password, whereas
                            // the OperaCloud branch puts the OG credentials in this header and the
                            // PMS credentials in a separate security header.
                            thisHeader = BuildReservationHeader(PmsUsername, PmsPassword, OgHotelName);
                            thisClsGeneralBookingResponse.thisError.RequestHeader = ReservationOGHeaderXml(thisHeader);
                            // RawRequest is assembled from header and body for the record; the
                            // SOAP client builds its own message from thisHeader and thisRequest.
                            thisClsGeneralBookingResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisClsGeneralBookingResponse.thisError.RequestHeader, thisClsGeneralBookingResponse.thisError.RequestBody);
                            ReservationServiceSoapClient client = new ReservationServiceSoapClient(GetBinding(soap_address.ToString()), reservationEndpoint);
                            // The header is passed by ref, so after the call thisHeader may hold
                            // what the service returned. Failures surface as exceptions handled by
                            // the catch blocks below.
                            thisResponse = client.ModifyBooking(ref thisHeader, thisRequest);
                            thisClsGeneralBookingResponse.thisError.RawResponse = ModifyBookingResponseXml(thisResponse);
                            break;
                        }
                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        {
                            string connect = SecurityHeader(PmsUsername, PmsPassword);
                            thisHeader = BuildReservationHeader(OgUsername, OgPassword, OgHotelName);
                            thisClsGeneralBookingResponse.thisError.RequestHeader = ReservationOGHeaderXml(thisHeader);  //with qualification
                            // The full envelope combines the PMS credentials, the OG header and
                            // the body, with the request element named ModifyBookingRequest and
                            // the reservation element HotelReservation; removeOuterRequestNode is
                            // false. This text is exactly what is posted next.
                            thisClsGeneralBookingResponse.thisError.RawRequest = BuildFullXmlMessage(PmsUsername, PmsPassword, thisClsGeneralBookingResponse.thisError.RequestHeader, thisClsGeneralBookingResponse.thisError.RequestBody, removeOuterRequestNode, MessageIntroReservation, RequestRoot);

                            // The SOAP action joins a fixed service prefix, thisClassName with
                            // ".wsdl", and "#" followed by MethodName.
                            string soap_action = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + MethodName;
                            // RaisedError of 0 means PostMessage reported no error. The reply text
                            // is copied into RawResponse before that is checked, so failed
                            // exchanges keep whatever text came back.
                            clsInitiatedComms thisInitiatedComms = PostMessage(soap_address.ToString(), soap_action, thisClsGeneralBookingResponse.thisError.RawRequest);
                            thisClsGeneralBookingResponse.thisError.RawResponse = thisInitiatedComms.Response;
                            if (thisInitiatedComms.RaisedError == 0)
                            {
                                string sorted = thisClsGeneralBookingResponse.thisError.RawResponse;
                                // The reply is rearranged around the response, result and booking
                                // element names before deserialization, so the serializer receives
                                // the layout it expects.
                                sorted = SortXmlResponse(sorted, ResponseRoot, ResultRoot, BookingRoot);
                                thisResponse = ModifyBookingResponseFromXml(sorted, "");
                                // A null here means the reply could not be deserialized. A FAIL
                                // result is synthesized so the final check cannot report success;
                                // ErrorMessage takes thisInitiatedComms.Error, which may be empty
                                // because the post itself raised no error.
                                if (thisResponse == null)
                                {
                                    thisClsGeneralBookingResponse.thisError.Success = 0;
                                    thisClsGeneralBookingResponse.thisError.ErrorMessage = thisInitiatedComms.Error;
                                    // When no reply text came back, RawResponse takes the error
                                    // message so the record shows the cause instead of an empty
                                    // response.
                                    if (thisClsGeneralBookingResponse.thisError.RawResponse == null || thisClsGeneralBookingResponse.thisError.RawResponse == "") thisClsGeneralBookingResponse.thisError.RawResponse = thisClsGeneralBookingResponse.thisError.ErrorMessage;
                                    thisResponse = new ModifyBookingResponse();
                                    thisResponse.Result = new GDSResultStatus();
                                    thisResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                                }
                            }
                            else
                            {
                                // The post failed: the same failure marking applies, and
                                // thisResponse and its Result are checked for null first because
                                // the object created at the start may have no Result.
                                thisClsGeneralBookingResponse.thisError.Success = 0;
                                thisClsGeneralBookingResponse.thisError.ErrorMessage = thisInitiatedComms.Error;
                                if (thisClsGeneralBookingResponse.thisError.RawResponse == null || thisClsGeneralBookingResponse.thisError.RawResponse == "") thisClsGeneralBookingResponse.thisError.RawResponse = thisClsGeneralBookingResponse.thisError.ErrorMessage;
                                if (thisResponse == null) thisResponse = new ModifyBookingResponse();
                                if (thisResponse.Result == null) thisResponse.Result = new GDSResultStatus();
                                thisResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                            break;
                        }
                }



            }
            catch (WebException exc_web)
            {
                // WebException text comes from displayError. The early return skips the success
                // check, so Success stays 0 and thisPmsBooking is not set.
                thisClsGeneralBookingResponse.thisError.Success = 0;
                thisClsGeneralBookingResponse.thisError.ErrorMessage = displayError(exc_web);
                if (thisClsGeneralBookingResponse.thisError.RawResponse == null || thisClsGeneralBookingResponse.thisError.RawResponse == "") thisClsGeneralBookingResponse.thisError.RawResponse = thisClsGeneralBookingResponse.thisError.ErrorMessage;
                return thisClsGeneralBookingResponse;
            }
            catch (Exception exc)
            {
                // Every other exception, from the booking conversion, serialization, the SOAP
                // client or the post, is reported here and also returns early.
                thisClsGeneralBookingResponse.thisError.Success = 0;
                thisClsGeneralBookingResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(exc);
                if (thisClsGeneralBookingResponse.thisError.RawResponse == null || thisClsGeneralBookingResponse.thisError.RawResponse == "") thisClsGeneralBookingResponse.thisError.RawResponse = thisClsGeneralBookingResponse.thisError.ErrorMessage;
                return thisClsGeneralBookingResponse;
            }

            // Success becomes 1 only when a response exists, has a Result and that flag is
            // SUCCESS; the booking is converted back only when the reply also carries a
            // HotelReservation.
            if (thisResponse != null)
                if (thisResponse.Result != null)
                    if (thisResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
                    {
                        //true success
                        thisClsGeneralBookingResponse.thisError.Success = 1;
                        if (thisResponse.HotelReservation != null)
                        {
                            thisClsGeneralBookingResponse.thisPmsBooking = GetPmsBookingFromHotelReservation(thisResponse.HotelReservation);
                        }
                    }
            return thisClsGeneralBookingResponse;

        }
        #endregion

        #region
        /// <summary>
        /// Formats only the time of day: hour, minute and second padded to two digits, milliseconds
        /// padded to four, then a fixed "+13:00" suffix whatever the DateTime's Kind. For example
        /// 14:05:09 and 42 ms gives "14:05:09.0042+13:00"; Hour is 0–23, so the format is 24-hour.
        /// </summary>
        public string GetTimeXml(DateTime thisTime)
        {
            string result = thisTime.Hour.ToString().PadLeft(2, '0') + ":" + thisTime.Minute.ToString().PadLeft(2, '0') + ":" + thisTime.Second.ToString().PadLeft(2, '0') + "." + thisTime.Millisecond.ToString().PadLeft(4, '0') + "+13:00";
            return result;
        }
        /// <summary>
        /// Builds a complete SOAP envelope as one string. SecurityHeader is inserted verbatim
        /// inside soap:Header ahead of the OGHeader, the OG user, password and domain go into
        /// UserCredentials, NoSourceId becomes the UniqueID with no source and ResvId the one with
        /// source RESVID. The hc prefix used by HotelReference is declared on the envelope, and the
        /// arrival time is formatted by GetTimeXml. The OGHeader's transactionID and timeStamp
        /// attributes are fixed text, identical on every call.
        /// </summary>
        public string CreateRequestFromTemplate(string SecurityHeader, string OGUser, string OGPass, string OGDomain, string NoSourceId, string ResvId, string HotelCode, string ChainCode, DateTime ArrivalTime)
        {
            string template =
            "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:c=\"http://webservices.micros.com/og/4.3/Common/\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:r=\"http://webservices.micros.com/og/4.3/Reservation/\" xmlns:hc=\"http://webservices.micros.com/og/4.3/HotelCommon/\" xmlns:n=\"http://webservices.micros.com/og/4.3/Name/\">\r\n" +
               "   <soap:Header>\r\n" +
            SecurityHeader +
            "      <OGHeader transactionID=\"070220\" timeStamp=\"2009-02-22T15:25:01.4625000-05:00\" primaryLangID=\"E\" xmlns=\"http://webservices.micros.com/og/4.3/Core/\">\r\n" +
            "         <Origin entityID=\"KIOSK\" systemType=\"WEB\"/>\r\n" +
            "         <Destination entityID=\"KIOSK\" systemType=\"PMS\"/>\r\n" +
            "         <Authentication>\r\n" +
            "            <UserCredentials>\r\n" +
            "               <UserName>" + OGUser + "</UserName>\r\n" +
            "               <UserPassword>" + OGPass + "</UserPassword>\r\n" +
            "               <Domain>" + OGDomain + "</Domain>\r\n" +
            "            </UserCredentials>\r\n" +
            "         </Authentication>\r\n" +
            "      </OGHeader>\r\n" +
            "   </soap:Header>\r\n" +
            "   <soap:Body>\r\n" +
            "      <ModifyBookingRequest xmlns=\"http://webservices.micros.com/ows/5.1/Reservation.wsdl\">\r\n" +
            "         <HotelReservation>\r\n" +
            "            <UniqueIDList xmlns=\"http://webservices.micros.com/og/4.3/Reservation/\">\r\n" +
            "               <UniqueID type=\"INTERNAL\" xmlns=\"http://webservices.micros.com/og/4.3/Common/\">" + NoSourceId + "</UniqueID>\r\n" +
            "               <UniqueID type=\"INTERNAL\" source=\"RESVID\" xmlns=\"http://webservices.micros.com/og/4.3/Common/\">" + ResvId + "</UniqueID>\r\n" +
            "            </UniqueIDList>\r\n" +
            "            <RoomStays xmlns=\"http://webservices.micros.com/og/4.3/Reservation/\">\r\n" +
            "               <RoomStay xmlns=\"http://webservices.micros.com/og/4.3/HotelCommon/\">\r\n" +
            "                  <hc:HotelReference chainCode=\"" + ChainCode + "\" hotelCode=\"" + HotelCode + "\"/>\r\n" +
            "               </RoomStay>\r\n" +
            "            </RoomStays>\r\n" +
            "            <ResGuests xmlns=\"http://webservices.micros.com/og/4.3/Reservation/\">\r\n" +
            "               <ResGuest resGuestRPH=\"0\" arrivalTime=\"" + GetTimeXml(ArrivalTime) + "\" />\r\n" +
            "            </ResGuests>\r\n" +
            "         </HotelReservation>\r\n" +
            "      </ModifyBookingRequest>\r\n" +
            "   </soap:Body>\r\n" +
            "</soap:Envelope>\r\n";
            // The returned message carries only the two IDs, the hotel reference and one guest
            // arrival time, not the rest of a reservation.
            return template;
        }

        #endregion


        /// <summary>
        /// Sends a modification for a HotelReservation the caller has already built. The Opera
        /// branch sends that reservation with its packages cleared; the OperaCloud branch posts the
        /// template message from CreateRequestFromTemplate. Unlike ModifyBooking, both catch blocks
        /// and the end of the method also copy RawResponse into an empty ErrorMessage.
        /// </summary>
        public clsGeneralBookingResponse ModifyBookingFromHotelReservation(clsPmsProviderSettings thesePmsProviderSettings, HotelReservation thisHotelReservation)
        {
            clsAppBase.pmsProviderIdType pmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string ServerLocationIP = thesePmsProviderSettings.PmsServerAddress;
            string ServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string PmsUsername = thesePmsProviderSettings.PmsUsername;
            string PmsPassword = thesePmsProviderSettings.PmsPassword;
            string OgUsername = thesePmsProviderSettings.PmsOgUsername;
            string OgPassword = thesePmsProviderSettings.PmsOgPassword;
            string OgHotelName = thesePmsProviderSettings.PmsDomain;
            string ChainCode = thesePmsProviderSettings.PmsChainCode;
            string HotelCode = thesePmsProviderSettings.PmsHotelCode;

            string MethodName = "ModifyBooking";
            bool removeOuterRequestNode = false;
            string MessageIntroReservation = "ModifyBookingRequest";
            string RequestRoot = "HotelReservation";
            string ResponseRoot = "ModifyBookingResponse";
            string ResultRoot = "Result";
            string BookingRoot = "HotelReservation";


            StringBuilder soap_address = new StringBuilder(ServerLocationIP + OWSWebServiceSubFolder + thisClassName);
            clsGeneralBookingResponse thisClsGeneralBookingResponse = new clsGeneralBookingResponse();
            thisClsGeneralBookingResponse.thisError = new clsError();
            thisClsGeneralBookingResponse.thisError.ErrorMessage = "";

            ModifyBookingRequest thisRequest = new ModifyBookingRequest();
            ModifyBookingResponse thisResponse = new ModifyBookingResponse();

            try
            {
                thisRequest.HotelReservation = thisHotelReservation;
                // Packages are cleared on each room stay before serialization, so neither branch
                // sends them; a null RoomStays skips the loop, and the count is taken once through
                // LINQ Count.
                if (thisRequest.HotelReservation.RoomStays != null)
                {
                    for (int rmn = thisRequest.HotelReservation.RoomStays.Count(), ctr = 0; ctr < rmn; ctr++)
                        thisRequest.HotelReservation.RoomStays[ctr].Packages = null;
                }

                // Serialized after the packages are cleared, so RequestBody reflects what the
                // Opera client will send.
                thisClsGeneralBookingResponse.thisError.RequestBody = ModifyBookingRequestXml(thisRequest);
                OGHeader thisHeader = new OGHeader();

                switch (pmsProviderType)
                {

                    case clsAppBase.pmsProviderIdType.Opera:
                        {
                            soap_address.Append(".asmx");
                            EndpointAddress reservationEndpoint = new EndpointAddress(soap_address.ToString());
                            thisHeader = BuildReservationHeader(PmsUsername, PmsPassword, OgHotelName);
                            thisClsGeneralBookingResponse.thisError.RequestHeader = ReservationOGHeaderXml(thisHeader);
                            thisClsGeneralBookingResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisClsGeneralBookingResponse.thisError.RequestHeader, thisClsGeneralBookingResponse.thisError.RequestBody);
                            ReservationServiceSoapClient client = new ReservationServiceSoapClient(GetBinding(soap_address.ToString()), reservationEndpoint);
                            thisResponse = client.ModifyBooking(ref thisHeader, thisRequest);
                            thisClsGeneralBookingResponse.thisError.RawResponse = ModifyBookingResponseXml(thisResponse);
                            break;
                        }
                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        {

                            // Rewrites the serialized hotel reference into its hc-prefixed form by
                            // exact text match. With chain "AB" and hotel "H1", <HotelReference
                            // chainCode="AB" hotelCode="H1" /> becomes <hc:HotelReference
                            // chainCode="AB" hotelCode="H1" />; different attribute order or
                            // spacing is left unchanged.
                            string checkOld = "<HotelReference chainCode=\"" + thesePmsProviderSettings.PmsChainCode + "\" hotelCode=\"" + thesePmsProviderSettings.PmsHotelCode + "\" />";
                            string checkNew = "<hc:HotelReference chainCode=\"" + thesePmsProviderSettings.PmsChainCode + "\" hotelCode=\"" + thesePmsProviderSettings.PmsHotelCode + "\" />";
                            thisClsGeneralBookingResponse.thisError.RequestBody = thisClsGeneralBookingResponse.thisError.RequestBody.Replace(checkOld, checkNew);

                            string findin = "</ResGuests>";
                            int lenfind = findin.Length;
                            // pfind is the position just past the closing ResGuests tag, which is
                            // 12 characters long; when the tag is absent IndexOf gives -1, so
                            // pfind is 11. plen is the body length.
                            int pfind = thisClsGeneralBookingResponse.thisError.RequestBody.IndexOf(findin) + lenfind;
                            int plen = thisClsGeneralBookingResponse.thisError.RequestBody.Length;

                            // The security header text comes from the PMS credentials and is later
                            // placed into the template's soap:Header.
                            string connect = SecurityHeader(PmsUsername, PmsPassword);
                            thisHeader = BuildReservationHeader(OgUsername, OgPassword, OgHotelName);
                            thisClsGeneralBookingResponse.thisError.RequestHeader = ReservationOGHeaderXml(thisHeader);  //with qualification
                            // This envelope is replaced at the template step below; the template
                            // message is the one that gets posted.
                            thisClsGeneralBookingResponse.thisError.RawRequest = BuildFullXmlMessage(PmsUsername, PmsPassword, thisClsGeneralBookingResponse.thisError.RequestHeader, thisClsGeneralBookingResponse.thisError.RequestBody, removeOuterRequestNode, MessageIntroReservation, RequestRoot);

                            // A null UniqueIDList makes Count throw, and that is reported through
                            // the general catch.
                            int UIDLen = thisHotelReservation.UniqueIDList.Count();
                            string NSID = "";
                            string RESVID = "";
                            for (int i = 0; i < UIDLen; i++)
                            {
                                // An entry with source "RESVID" fills RESVID; any other, including
                                // a null source, fills NSID, and a later entry overwrites an
                                // earlier one. For example [no source "123", RESVID "456"] gives
                                // NSID "123" and RESVID "456".
                                if (thisHotelReservation.UniqueIDList[i].source == "RESVID") RESVID = thisHotelReservation.UniqueIDList[i].Value; else NSID = thisHotelReservation.UniqueIDList[i].Value;
                            }
                            string timeIS = thisHotelReservation.ResGuests[0].arrivalTime.ToString();
                            // Only the first guest's arrival time is used; an empty ResGuests
                            // throws IndexOutOfRangeException and a null one
                            // NullReferenceException, both handled by the general catch.
                            DateTime timeAre = thisHotelReservation.ResGuests[0].arrivalTime;
                            // The template takes the security header, the OG credentials and
                            // OgHotelName, the IDs found above, and HotelCode and ChainCode from
                            // the settings.
                            thisClsGeneralBookingResponse.thisError.RawRequest = CreateRequestFromTemplate(connect, OgUsername, OgPassword, OgHotelName, NSID, RESVID, HotelCode, ChainCode, timeAre);
                            string soap_action = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + MethodName;
                            // Posted to the address without ".asmx", with the same SOAP action
                            // form as ModifyBooking.
                            clsInitiatedComms thisInitiatedComms = PostMessage(soap_address.ToString(), soap_action, thisClsGeneralBookingResponse.thisError.RawRequest);
                            thisClsGeneralBookingResponse.thisError.RawResponse = thisInitiatedComms.Response;
                            if (thisInitiatedComms.RaisedError == 0)
                            {
                                string sorted = thisClsGeneralBookingResponse.thisError.RawResponse;
                                sorted = SortXmlResponse(sorted, ResponseRoot, ResultRoot, BookingRoot);
                                // Same reorder-then-deserialize step as ModifyBooking; a null
                                // result is turned into a FAIL response below.
                                thisResponse = ModifyBookingResponseFromXml(sorted, "");
                                if (thisResponse == null)
                                {
                                    thisClsGeneralBookingResponse.thisError.Success = 0;
                                    thisClsGeneralBookingResponse.thisError.ErrorMessage = thisInitiatedComms.Error;
                                    if (thisClsGeneralBookingResponse.thisError.RawResponse == null || thisClsGeneralBookingResponse.thisError.RawResponse == "") thisClsGeneralBookingResponse.thisError.RawResponse = thisClsGeneralBookingResponse.thisError.ErrorMessage;
                                    thisResponse = new ModifyBookingResponse();
                                    thisResponse.Result = new GDSResultStatus();
                                    thisResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                                }
                            }
                            else
                            {
                                thisClsGeneralBookingResponse.thisError.Success = 0;
                                thisClsGeneralBookingResponse.thisError.ErrorMessage = thisInitiatedComms.Error;
                                if (thisClsGeneralBookingResponse.thisError.RawResponse == null || thisClsGeneralBookingResponse.thisError.RawResponse == "") thisClsGeneralBookingResponse.thisError.RawResponse = thisClsGeneralBookingResponse.thisError.ErrorMessage;
                                if (thisResponse == null) thisResponse = new ModifyBookingResponse();
                                if (thisResponse.Result == null) thisResponse.Result = new GDSResultStatus();
                                thisResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                            break;
                        }
                }
            }

            catch (WebException exc_web)
            {
                thisClsGeneralBookingResponse.thisError.Success = 0;
                thisClsGeneralBookingResponse.thisError.ErrorMessage = displayError(exc_web);
                if (thisClsGeneralBookingResponse.thisError.RawResponse == null || thisClsGeneralBookingResponse.thisError.RawResponse == "") thisClsGeneralBookingResponse.thisError.RawResponse = thisClsGeneralBookingResponse.thisError.ErrorMessage;
                // Besides the RawResponse fallback, ErrorMessage falls back to RawResponse when
                // displayError gives empty text, so each field holds text whenever either one had
                // some.
                if (thisClsGeneralBookingResponse.thisError.ErrorMessage == null || thisClsGeneralBookingResponse.thisError.ErrorMessage == "") thisClsGeneralBookingResponse.thisError.ErrorMessage = thisClsGeneralBookingResponse.thisError.RawResponse;
                return thisClsGeneralBookingResponse;
            }
            catch (Exception exc)
            {
                thisClsGeneralBookingResponse.thisError.Success = 0;
                thisClsGeneralBookingResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(exc);
                if (thisClsGeneralBookingResponse.thisError.RawResponse == null || thisClsGeneralBookingResponse.thisError.RawResponse == "") thisClsGeneralBookingResponse.thisError.RawResponse = thisClsGeneralBookingResponse.thisError.ErrorMessage;
                if (thisClsGeneralBookingResponse.thisError.ErrorMessage == null || thisClsGeneralBookingResponse.thisError.ErrorMessage == "") thisClsGeneralBookingResponse.thisError.ErrorMessage = thisClsGeneralBookingResponse.thisError.RawResponse;
                return thisClsGeneralBookingResponse;
            }
            // Same success rule as ModifyBooking: response, Result and a SUCCESS flag must all be
            // present.
            if (thisResponse != null && thisResponse.Result != null && thisResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                //true success
                thisClsGeneralBookingResponse.thisError.Success = 1;
                if (thisResponse.HotelReservation != null)
                {
                    thisClsGeneralBookingResponse.thisPmsBooking = GetPmsBookingFromHotelReservation(thisResponse.HotelReservation);
                }
            }
            // Both fallbacks run on every path that reaches here. On a successful call
            // ErrorMessage is still "", so it ends up holding the raw response text.
            if (thisClsGeneralBookingResponse.thisError.RawResponse == null || thisClsGeneralBookingResponse.thisError.RawResponse == "") thisClsGeneralBookingResponse.thisError.RawResponse = thisClsGeneralBookingResponse.thisError.ErrorMessage;
            if (thisClsGeneralBookingResponse.thisError.ErrorMessage == null || thisClsGeneralBookingResponse.thisError.ErrorMessage == "") thisClsGeneralBookingResponse.thisError.ErrorMessage = thisClsGeneralBookingResponse.thisError.RawResponse;
            return thisClsGeneralBookingResponse;



        }

        #region CreateBooking
        /// <summary>
        /// Parses a CreateBookingRequest from a positioned reader, returning null on any failure in
        /// the same way as the ModifyBooking readers.
        /// </summary>
        public CreateBookingRequest CreateBookingRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(CreateBookingRequest));
                CreateBookingRequest thisCreateBookingRequest = ((CreateBookingRequest)(serializer.Deserialize(thisReader)));
                return thisCreateBookingRequest;
            }
            catch (Exception exc)
            {

                string errStr = this.GetGeneralUsefulErrorData(exc);
                return null;
            }
        }
        /// <summary>
        /// String overload of the request reader; the text is wrapped in an XmlTextReader over a
        /// StringReader, and null input or malformed XML gives null.
        /// </summary>
        public CreateBookingRequest CreateBookingRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader = new XmlTextReader(new StringReader(thisString));
                XmlSerializer serializer = new XmlSerializer(typeof(CreateBookingRequest));
                CreateBookingRequest thisCreateBookingRequest = ((CreateBookingRequest)(serializer.Deserialize(thisReader)));
                return thisCreateBookingRequest;
            }
            catch (Exception exc)
            {
                string errStr = this.GetGeneralUsefulErrorData(exc);
                return null;
            }
        }
        /// <summary>
        /// Serializes a CreateBookingRequest to UTF-16 text by the same stream, rewind and decode
        /// steps as ModifyBookingRequestXml, giving String.Empty on failure.
        /// </summary>
        public string CreateBookingRequestXml(CreateBookingRequest thisAccessOperaRequest)
        {
            MemoryStream thisMemoryStream = null;
            TextWriter thisTextWriter = null;
            try
            {
                // XML document name
                thisMemoryStream = new MemoryStream();
                thisTextWriter = new StreamWriter(thisMemoryStream, System.Text.Encoding.Unicode);
                // create an instance of the XmlSerializer class; 
                // specify the type of object to serialize
                XmlSerializer serializer = new XmlSerializer(typeof(CreateBookingRequest));
                serializer.Serialize(thisTextWriter, thisAccessOperaRequest);
                int count = (int)thisMemoryStream.Length;
                byte[] arr = new byte[count];
                thisMemoryStream.Seek(0, SeekOrigin.Begin);
                thisMemoryStream.Read(arr, 0, count);
                UnicodeEncoding thisUnicodeEncoding = new UnicodeEncoding();
                return thisUnicodeEncoding.GetString(arr).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (thisMemoryStream != null) thisMemoryStream.Close(); if (thisTextWriter != null) thisTextWriter.Close();
            }
        }
        /// <summary>
        /// Parses a CreateBookingResponse from a positioned reader; any deserialization error comes
        /// back as null.
        /// </summary>
        public CreateBookingResponse CreateBookingResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(CreateBookingResponse));
                CreateBookingResponse thisCreateBookingResponse = ((CreateBookingResponse)(serializer.Deserialize(thisReader)));
                return thisCreateBookingResponse;
            }
            catch (Exception exc)
            {

                string errStr = this.GetGeneralUsefulErrorData(exc);
                return null;
            }
        }
        /// <summary>
        /// String overload of the CreateBookingResponse reader, with the same null-on-failure rule.
        /// </summary>
        public CreateBookingResponse CreateBookingResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader = new XmlTextReader(new StringReader(thisString));
                XmlSerializer serializer = new XmlSerializer(typeof(CreateBookingResponse));
                CreateBookingResponse thisCreateBookingResponse = ((CreateBookingResponse)(serializer.Deserialize(thisReader)));
                return thisCreateBookingResponse;
            }
            catch (Exception exc)
            {
                string errStr = this.GetGeneralUsefulErrorData(exc);
                return null;
            }
        }
        /// <summary>
        /// Serializes a CreateBookingResponse to trimmed UTF-16 text, closing the stream and writer
        /// in the finally block and returning String.Empty if serialization throws.
        /// </summary>
        public string CreateBookingResponseXml(CreateBookingResponse thisAccessOperaResponse)
        {
            MemoryStream thisMemoryStream = null;
            TextWriter thisTextWriter = null;
            try
            {
                // XML document name
                thisMemoryStream = new MemoryStream();
                thisTextWriter = new StreamWriter(thisMemoryStream, System.Text.Encoding.Unicode);
                // create an instance of the XmlSerializer class; 
                // specify the type of object to serialize
                XmlSerializer serializer = new XmlSerializer(typeof(CreateBookingResponse));
                serializer.Serialize(thisTextWriter, thisAccessOperaResponse);
                int count = (int)thisMemoryStream.Length;
                byte[] arr = new byte[count];
                thisMemoryStream.Seek(0, SeekOrigin.Begin);
                thisMemoryStream.Read(arr, 0, count);
                UnicodeEncoding thisUnicodeEncoding = new UnicodeEncoding();
                return thisUnicodeEncoding.GetString(arr).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (thisMemoryStream != null) thisMemoryStream.Close(); if (thisTextWriter != null) thisTextWriter.Close();
            }
        }
        #endregion

    }
}
