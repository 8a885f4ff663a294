/*
 * Sends reservation requests to an Opera OWS reservation service and maps the answers back to the
 * system's booking types. It also holds the XML serialise and deserialise helpers for the future
 * booking summary messages. Each public operation reads connection and credential values from
 * clsPmsProviderSettings, builds a typed request and serialises it into RequestBody, then branches
 * on provider type. Opera calls the generated ReservationServiceSoapClient at the URL with ".asmx"
 * appended. OperaCloud assembles the whole SOAP message as text, posts it with PostMessage and
 * deserialises the cleaned reply. Header, raw request and raw response are copied into clsError as
 * each step runs, so a failed call still keeps what was sent and received.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

using AppBase;

using OperaInterface.OperaReservation;

using PmsAbstract;

namespace OperaInterface
{
    public partial class clsOperaReservation : clsOperaBase
    {
        #region miscellaneous methods

        /// <summary>
        /// Creates a booking from the system's own booking data. For the Opera provider it goes
        /// through the generated SOAP client. For the Opera provider it posts hand-built XML. The
        /// returned object always has thisError set. Success is 1 only when the service reports
        /// SUCCESS, and only then is thisPmsBooking filled from the returned reservation. Any other
        /// provider type sends nothing.
        /// </summary>
        public clsGeneralBookingResponse CreateBooking( clsPmsProviderSettings thesePmsProviderSettings , string ResNoSourceId, clsPmsBooking thisPmsBooking)
        {
            // The settings are copied into locals before the try block, so a null settings object
            // throws to the caller instead of coming back as a failed response.
            clsAppBase.pmsProviderIdType thisPmsProviderType = (clsAppBase.pmsProviderIdType) thesePmsProviderSettings.PmsProviderType;
            string thisServerAddress = thesePmsProviderSettings.PmsServerAddress;
            string thisServerDomain = thesePmsProviderSettings.PmsServerDomain;

            string thisOwsUserName = thesePmsProviderSettings.PmsUsername;
            string thisOwsPassword = thesePmsProviderSettings.PmsPassword;
            string thisPmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisPmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string thisHotelDomain = thesePmsProviderSettings.PmsDomain;
            string thisPmsChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisPmsHotelCode = thesePmsProviderSettings.PmsHotelCode;

            // These names are used only on the OperaCloud path. The message name ends the action
            // string, the request type and outer element tell BuildFullXmlMessage how to wrap the
            // body, and the three response names are handed to SortXmlResponse before
            // deserialising.
            string thisMessageName = "CreateBooking";
            bool removeOuterRequestNode = false;

            string thisRequestType = "CreateBookingRequest";
            string outerElementName = "HotelReservation";

            string thisResponseType = "CreateBookingResponse";
            string responseOuterElementName = "Result";
            string responseInnerElementName = "HotelReservation";

            // The base endpoint joins the server address, OWSWebServiceSubFolder and this class's
            // name with nothing between them. It is a StringBuilder so the Opera branch can append
            // ".asmx" in place.
            StringBuilder thisUrl = new StringBuilder(thisServerAddress + OWSWebServiceSubFolder + this.thisClassName);
            
            // ErrorMessage starts as an empty string rather than null, so a caller reading it
            // after a success sees text it can compare. The same object carries the diagnostics
            // whether the call succeeds or fails.
            clsGeneralBookingResponse thisResponse = new clsGeneralBookingResponse();
            thisResponse.thisError = new clsError();
            thisResponse.thisError.ErrorMessage = "";

            CreateBookingRequest thisRequest = new CreateBookingRequest();
            // For a provider type with no case in the switch below, this unsent object is what the
            // final SUCCESS check inspects.
            CreateBookingResponse thisWsResponse = new CreateBookingResponse();

            try
            {
                // Maps the system booking into the service's HotelReservation. Any exception
                // thrown by the mapping lands in the general catch and returns a failure before
                // anything is sent.
                thisRequest.HotelReservation = this.GetHotelReservationFromPmsBooking(thisPmsBooking);

                // The body is serialised before the provider branch so RequestBody is recorded for
                // both paths. OperaCloud also reuses this text as the body of its hand-built
                // message.
                thisResponse.thisError.RequestBody = CreateBookingRequestXml(thisRequest);
                OGHeader thisHeader = new OGHeader();

                switch (thisPmsProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        
                        // Only the Opera endpoint gets the ".asmx" suffix. The OperaCloud path posts to
                        // the bare service URL.
                        thisUrl.Append(".asmx");

                        EndpointAddress xaddress = new EndpointAddress(thisUrl.ToString());
                        // Opera puts the OWS username and password in the OG header. OperaCloud puts the
                        // OG credentials there and passes the OWS credentials to the security
                        // layer.
                        thisHeader = BuildReservationHeader(thisOwsUserName, thisOwsPassword, thisHotelDomain);
                        thisResponse.thisError.RequestHeader = ReservationOGHeaderXml(thisHeader);

                        // Here RawRequest is only a record assembled from the serialised header
                        // and body. The SOAP client builds its own message from thisRequest and
                        // thisHeader.
                        thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);

                        ReservationServiceSoapClient client = new ReservationServiceSoapClient(GetBinding(thisUrl.ToString()), xaddress);

                        // The header is passed by ref, so the client may replace thisHeader with
                        // the header the service returns. A fault or transport failure surfaces as
                        // an exception, which the catch blocks below handle.
                        thisWsResponse = client.CreateBooking(ref thisHeader, thisRequest);

                        // On this path RawResponse is the reply re-serialised from the typed
                        // object, not the bytes actually received.
                        thisResponse.thisError.RawResponse = CreateBookingResponseXml(thisWsResponse);

                        break;

					case clsAppBase.pmsProviderIdType.OperaCloud:

						string thisSecurityHeader = SecurityHeader(thisOwsUserName, thisOwsPassword);
						thisHeader = BuildReservationHeader(thisPmsOgUsername, thisPmsOgPassword, thisHotelDomain);
						thisResponse.thisError.RequestHeader = ReservationOGHeaderXml(thisHeader);
						// BuildFullXmlMessage wraps the serialised body using
						// removeOuterRequestNode, the request type and the outer element name,
						// together with the OWS credentials and the OG header. Its output is the
						// text that gets posted.
						thisResponse.thisError.RawRequest = BuildFullXmlMessage(thisOwsUserName, thisOwsPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, thisRequestType, outerElementName);

						// The action string passed with the post is the fixed OWS 5.1 namespace,
						// then this class name with ".wsdl", then "#" and the message name, so it
						// ends in ".wsdl#CreateBooking".
						string thisQueryString = "http://webservices.micros.com/ows/5.1/" + this.thisClassName + ".wsdl" + "#" + thisMessageName;

						// Posts to the bare URL without ".asmx". PostMessage reports problems
						// through RaisedError and Error, and both are checked below.
						clsInitiatedComms CommsResponse = PostMessage(thisUrl.ToString(), thisQueryString, thisResponse.thisError.RawRequest);

						// The raw reply is stored before any check, so it is kept even when
						// parsing fails.
						thisResponse.thisError.RawResponse = CommsResponse.Response;

						if (CommsResponse.RaisedError == 0)
						{
							string theseResults = thisResponse.thisError.RawResponse;

							// SortXmlResponse receives the response type and the Result and
							// HotelReservation element names. Its output is what gets
							// deserialised.
							theseResults = SortXmlResponse(theseResults, thisResponseType, responseOuterElementName, responseInnerElementName);

							thisWsResponse = this.CreateBookingResponseFromXml(theseResults, "");

							// A null here means the reply could not be deserialised. A response
							// carrying the FAIL flag is put in its place, so the final check
							// treats the call as failed.
							if (thisWsResponse == null)
							{
								thisResponse.thisError.Success = 0;
								thisResponse.thisError.ErrorMessage = CommsResponse.Error;
								// If no reply text came back, the error message is copied into
								// RawResponse so the record is not left blank.
								if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
									thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
								thisWsResponse = new CreateBookingResponse();
								thisWsResponse.Result = new GDSResultStatus();
								thisWsResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
							}
						}
						else
						{
							// PostMessage reported an error, so Success is cleared and its Error
							// text becomes the message. RawResponse keeps any reply text that
							// arrived, or the error text if none did.
							thisResponse.thisError.Success = 0;
							thisResponse.thisError.ErrorMessage = CommsResponse.Error;
							if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
								thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
							// thisWsResponse still holds the object created at the start, so these
							// null checks are guards only. Setting FAIL makes sure the final check
							// does not report success.
							if (thisWsResponse == null)
								thisWsResponse = new CreateBookingResponse();
							if (thisWsResponse.Result == null)
								thisWsResponse.Result = new GDSResultStatus();
							thisWsResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
						}

						break;
                }

            }
            catch (WebException exSs)
            {
                // Transport errors get their message from displayError. Returning here skips the
                // success check, so Success stays 0 and thisPmsBooking is never filled.
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = displayError(exSs);
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                return thisResponse;
            }
            catch (Exception ex)
            {
                // Any other exception is summarised by GetGeneralUsefulErrorData. This covers SOAP
                // faults raised by the client and errors thrown while mapping or serialising.
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse  == "")
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                return thisResponse;

            }

            // Success becomes 1 only on a SUCCESS flag. Any other outcome that reaches this point
            // without an earlier assignment keeps clsError's initial value. A success without a
            // returned HotelReservation leaves thisPmsBooking unset.
            if (thisWsResponse != null && thisWsResponse.Result != null && thisWsResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                thisResponse.thisError.Success = 1;
                if (thisWsResponse.HotelReservation != null)
                {
                    thisResponse.thisPmsBooking = GetPmsBookingFromHotelReservation(thisWsResponse.HotelReservation);
                }
            }

            return thisResponse;
        }

        /// <summary>
        /// Creates a booking from a HotelReservation the caller has already built. It follows the
        /// same Opera and OperaCloud paths as CreateBooking, but the OperaCloud request is built from a
        /// template, not from the serialised body.
        /// </summary>
        public clsGeneralBookingResponse CreateBookingFromHotelReservation(clsPmsProviderSettings thesePmsProviderSettings, HotelReservation thisHotelReservation)
        {
            // As in CreateBooking, the settings are read before the try block, so a null settings
            // object throws to the caller.
            clsAppBase.pmsProviderIdType thisPmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string thisServerAddress = thesePmsProviderSettings.PmsServerAddress;
            string thisServerDomain = thesePmsProviderSettings.PmsServerDomain;

            string thisOwsUserName = thesePmsProviderSettings.PmsUsername;
            string thisOwsPassword = thesePmsProviderSettings.PmsPassword;
            string thisPmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisPmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string thisHotelDomain = thesePmsProviderSettings.PmsDomain;
            string thisPmsChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisPmsHotelCode = thesePmsProviderSettings.PmsHotelCode;

            string thisMessageName = "CreateBooking";
            bool removeOuterRequestNode = false;

            string thisRequestType = "CreateBookingRequest";
            string outerElementName = "HotelReservation";

            string thisResponseType = "CreateBookingResponse";
            string responseOuterElementName = "Result";
            string responseInnerElementName = "HotelReservation";

            StringBuilder thisUrl = new StringBuilder(thisServerAddress + OWSWebServiceSubFolder + this.thisClassName);

            clsGeneralBookingResponse thisResponse = new clsGeneralBookingResponse();
            thisResponse.thisError = new clsError();
            thisResponse.thisError.ErrorMessage = "";

            CreateBookingRequest thisRequest = new CreateBookingRequest();
            CreateBookingResponse thisWsResponse = new CreateBookingResponse();

            try
            {
                // The caller's HotelReservation is used directly, not copied, so the package
                // removal below also changes the caller's object.
                thisRequest.HotelReservation = thisHotelReservation;
				// 2015-04-22 IM-0023821: remove the package from the create booking as it's not used and is causing a problem with the currency
				if (thisRequest.HotelReservation.RoomStays != null)
				{
					// Clears Packages on every room stay before serialising, so neither
					// RequestBody nor the Opera SOAP call carries packages. A null RoomStays is
					// skipped. A null HotelReservation throws here and comes back as a general
					// failure.
					int thisRoomStayCount = thisRequest.HotelReservation.RoomStays.Count();
					for (int i = 0; i < thisRoomStayCount; i++)
						thisRequest.HotelReservation.RoomStays[i].Packages = null;
				}
                // The body is serialised after the package removal, so the recorded body matches
                // what the SOAP client sends.
                thisResponse.thisError.RequestBody = CreateBookingRequestXml(thisRequest);
                OGHeader thisHeader = new OGHeader();

                switch (thisPmsProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:

                        // This is the same path as in CreateBooking: the ".asmx" endpoint, OWS
                        // credentials in the OG header, and a RawResponse re-serialised from the
                        // typed reply.
                        thisUrl.Append(".asmx");

                        EndpointAddress xaddress = new EndpointAddress(thisUrl.ToString());
                        thisHeader = BuildReservationHeader(thisOwsUserName, thisOwsPassword, thisHotelDomain);
                        thisResponse.thisError.RequestHeader = ReservationOGHeaderXml(thisHeader);

                        thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);

                        ReservationServiceSoapClient client = new ReservationServiceSoapClient(GetBinding(thisUrl.ToString()), xaddress);

                        thisWsResponse = client.CreateBooking(ref thisHeader, thisRequest);

                        thisResponse.thisError.RawResponse = CreateBookingResponseXml(thisWsResponse);

                        break;

                    case clsAppBase.pmsProviderIdType.OperaCloud:

						// 20151109 IM-0023821 The create booking message is failing on Opera 5.4. Opera 5.6 accept this message just fine
						string searchElement = "<HotelReference chainCode=\"" + thesePmsProviderSettings.PmsChainCode + "\" hotelCode=\"" + thesePmsProviderSettings.PmsHotelCode + "\" />";
						// Rewrites the exact HotelReference element the serialiser emits for the
						// configured codes into the hc-prefixed form. The match is literal, so a
						// different attribute order, different spacing or an element that is not
						// self-closing leaves the body unchanged.
						string replaceElement = "<hc:HotelReference chainCode=\"" + thesePmsProviderSettings.PmsChainCode + "\" hotelCode=\"" + thesePmsProviderSettings.PmsHotelCode + "\" />";
						
						thisResponse.thisError.RequestBody = thisResponse.thisError.RequestBody.Replace(searchElement, replaceElement);

                        string delGuests = "</ResGuests>";
                        int delGuestsLen = delGuests.Length;
                        int delGuestsPos = thisResponse.thisError.RequestBody.IndexOf(delGuests) + delGuestsLen;
                        int thisResponseLen = thisResponse.thisError.RequestBody.Length;

                        string thisSecurityHeader = SecurityHeader(thisOwsUserName, thisOwsPassword);
                        thisHeader = BuildReservationHeader(thisPmsOgUsername, thisPmsOgPassword, thisHotelDomain);
                        thisResponse.thisError.RequestHeader = ReservationOGHeaderXml(thisHeader);
                        // This full message is recorded first. Below, RawRequest is replaced by
                        // the message built from the template, and that replacement is what gets
                        // posted.
                        thisResponse.thisError.RawRequest = BuildFullXmlMessage(thisOwsUserName, thisOwsPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, thisRequestType, outerElementName);

                        // Splits the unique ids by source. An entry whose source is exactly
                        // "RESVID" gives the reservation id, and any other source gives the
                        // reservation number. When there are duplicates the last one wins: sources
                        // RESVID then any other, with values A and B, give resv id A and res no B.
                        // A null UniqueIDList throws and ends as a general failure.
                        int thisUniqueIDCount = thisHotelReservation.UniqueIDList.Count();
                        string thisPmsResNo = "";
                        string thisPmsResvId = "";
                        for (int i = 0; i < thisUniqueIDCount; i++)
                        {
                            if (thisHotelReservation.UniqueIDList[i].source == "RESVID")
                                thisPmsResvId = thisHotelReservation.UniqueIDList[i].Value;
                            else
                                thisPmsResNo = thisHotelReservation.UniqueIDList[i].Value;
                        }
                        string thisStrArrivalTime = thisHotelReservation.ResGuests[0].arrivalTime.ToString();
                        // Only the first guest's arrival time is used. An empty or null ResGuests
                        // throws here and ends as a general failure.
                        DateTime thisArrivalTime = thisHotelReservation.ResGuests[0].arrivalTime;
                        // The posted request is built by CreateRequestFromTemplate from the
                        // security header, OG credentials, domain, the two ids, the hotel and
                        // chain codes and the arrival time. It is not built from RequestBody.
                        thisResponse.thisError.RawRequest = CreateRequestFromTemplate(thisSecurityHeader, thisPmsOgUsername, thisPmsOgPassword, thisHotelDomain, thisPmsResNo, thisPmsResvId, thisPmsHotelCode, thisPmsChainCode, thisArrivalTime);
                        string thisUrlQueryString = "http://webservices.micros.com/ows/5.1/" + this.thisClassName + ".wsdl" + "#" + thisMessageName;

                        clsInitiatedComms thisOgCommsResponse = PostMessage(thisUrl.ToString(), thisUrlQueryString, thisResponse.thisError.RawRequest);

                        thisResponse.thisError.RawResponse = thisOgCommsResponse.Response;

                        // Parsing and failure handling here match the OperaCloud branch of
                        // CreateBooking.
                        if (thisOgCommsResponse.RaisedError == 0)
                        {
                            string theseResults = thisResponse.thisError.RawResponse;

                            theseResults = SortXmlResponse(theseResults, thisResponseType, responseOuterElementName, responseInnerElementName);

                            thisWsResponse = this.CreateBookingResponseFromXml(theseResults, "");

                            if (thisWsResponse == null)
                            {
                                thisResponse.thisError.Success = 0;
                                thisResponse.thisError.ErrorMessage = thisOgCommsResponse.Error;
                                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                                thisWsResponse = new CreateBookingResponse();
                                thisWsResponse.Result = new GDSResultStatus();
                                thisWsResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            thisResponse.thisError.Success = 0;
                            thisResponse.thisError.ErrorMessage = thisOgCommsResponse.Error;
                            if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                                thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                            if (thisWsResponse == null)
                                thisWsResponse = new CreateBookingResponse();
                            if (thisWsResponse.Result == null)
                                thisWsResponse.Result = new GDSResultStatus();
                            thisWsResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }

                        break;
                }

            }
            catch (WebException exSs)
            {
                // Unlike CreateBooking, both catch blocks also copy RawResponse into an empty
                // ErrorMessage, so each field ends up holding text whenever the other does.
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = displayError(exSs);
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                
                if (thisResponse.thisError.ErrorMessage == null || thisResponse.thisError.ErrorMessage == "")
                    thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse;
                return thisResponse;
            }
            catch (Exception ex)
            {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                
                if (thisResponse.thisError.ErrorMessage == null || thisResponse.thisError.ErrorMessage == "")
                    thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse;
                return thisResponse;

            }

            if (thisWsResponse != null && thisWsResponse.Result != null && thisWsResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                thisResponse.thisError.Success = 1;
                if (thisWsResponse.HotelReservation != null)
                {
                    thisResponse.thisPmsBooking = GetPmsBookingFromHotelReservation(thisWsResponse.HotelReservation);
                }
            }

            // This final cross-fill runs on every exit that did not throw. An empty RawResponse
            // takes the error message and an empty ErrorMessage takes the raw response, so on a
            // success ErrorMessage ends up holding the raw reply.
            if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
            if (thisResponse.thisError.ErrorMessage == null || thisResponse.thisError.ErrorMessage == "")
                thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse;
            
            return thisResponse;
        }
        #endregion

        #region FutureBookingSummaryRequest methods

        /// <summary>
        /// Deserialises a FutureBookingSummaryRequest from a reader the caller supplies. Any
        /// failure yields null, so callers must treat null as a parse error.
        /// </summary>
        public FutureBookingSummaryRequest FutureBookingSummaryRequestFromXml(XmlReader thisReader , string thisErrorFile)
        {
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(FutureBookingSummaryRequest));

                FutureBookingSummaryRequest thisReq = (FutureBookingSummaryRequest)s.Deserialize(thisReader);

                return thisReq;
            }
            catch (Exception ex)
            {
                string thisError = this.GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        /// <summary>
        /// This string overload wraps the text in an XmlTextReader with XmlResolver set to null, so
        /// external resources named in the XML are not fetched, and then deserialises. Malformed
        /// text gives null.
        /// </summary>
        public FutureBookingSummaryRequest FutureBookingSummaryRequestFromXml(string thisString , string thisErrorFile)
        {
            try
            {
                XmlReader thisReader;

                XmlTextReader thisStream = new XmlTextReader(new System.IO.StringReader(thisString));
                thisStream.XmlResolver = null;
                thisReader = thisStream;

                XmlSerializer s = new XmlSerializer(typeof(FutureBookingSummaryRequest));

                FutureBookingSummaryRequest thisReq = (FutureBookingSummaryRequest)s.Deserialize(thisReader);

                return thisReq;
            }
            catch (Exception ex)
            {
                string thisError = this.GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        /// <summary>
        /// Serialises the request to text through a MemoryStream. If serialisation fails it returns
        /// an empty string, not null.
        /// </summary>
        public string FutureBookingSummaryRequestXml(FutureBookingSummaryRequest thisFutureBookingSummaryRequest)
        {
            MemoryStream thisStream = null;
            TextWriter thisWriter = null;

            try
            {
                thisStream = new MemoryStream();
                // A StreamWriter using Encoding.Unicode writes UTF-16 little-endian, which is why
                // the bytes are decoded with UnicodeEncoding below.
                thisWriter = new StreamWriter(thisStream, System.Text.Encoding.Unicode);

                XmlSerializer serializer = new XmlSerializer(typeof(FutureBookingSummaryRequest));

                serializer.Serialize(thisWriter, thisFutureBookingSummaryRequest);

                // Reads back every byte the stream holds from its start and decodes them as one
                // string, then trims surrounding whitespace.
                int count = (int)thisStream.Length;
                byte[] arr = new byte[count];
                thisStream.Seek(0, SeekOrigin.Begin);
                thisStream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                if (thisStream != null)
                    thisStream.Close();
                if (thisWriter != null)
                    thisWriter.Close();
            }
        }

        #endregion

        #region FutureBookingSummaryResponse methods

        /// <summary>
        /// Same pattern as the request reader overload, for FutureBookingSummaryResponse: any
        /// failure returns null.
        /// </summary>
        public FutureBookingSummaryResponse FutureBookingSummaryResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(FutureBookingSummaryResponse));

                FutureBookingSummaryResponse thisReq = (FutureBookingSummaryResponse)s.Deserialize(thisReader);

                return thisReq;
            }
            catch (Exception ex)
            {
                string thisError = this.GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        /// <summary>
        /// String overload for the response. It uses the same resolver-less XmlTextReader as the
        /// request version and returns null on malformed text.
        /// </summary>
        public FutureBookingSummaryResponse FutureBookingSummaryResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader;

                XmlTextReader thisStream = new XmlTextReader(new System.IO.StringReader(thisString));
                thisStream.XmlResolver = null;
                thisReader = thisStream;

                XmlSerializer s = new XmlSerializer(typeof(FutureBookingSummaryResponse));

                FutureBookingSummaryResponse thisReq = (FutureBookingSummaryResponse)s.Deserialize(thisReader);

                return thisReq;
            }
            catch (Exception ex)
            {
                string thisError = this.GetGeneralUsefulErrorData(ex);
                return null;
            }
        }

        /// <summary>
        /// Same UTF-16 MemoryStream round trip as FutureBookingSummaryRequestXml. It returns an
        /// empty string on failure.
        /// </summary>
        public string FutureBookingSummaryResponseXml(FutureBookingSummaryResponse thisFutureBookingSummaryResponse)
        {
            MemoryStream thisStream = null;
            TextWriter thisWriter = null;

            try
            {
                thisStream = new MemoryStream();
                thisWriter = new StreamWriter(thisStream, System.Text.Encoding.Unicode);

                XmlSerializer serializer = new XmlSerializer(typeof(FutureBookingSummaryResponse));

                serializer.Serialize(thisWriter, thisFutureBookingSummaryResponse);

                int count = (int)thisStream.Length;
                byte[] arr = new byte[count];
                thisStream.Seek(0, SeekOrigin.Begin);
                thisStream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                if (thisStream != null)
                    thisStream.Close();
                if (thisWriter != null)
                    thisWriter.Close();
            }
        }


        #endregion

        #region FutureBookingSummary

        /// <summary>
        /// Queries bookings by arrival date between the dates that GetDateFromIndex gives for
        /// StartDayId and EndDayId. As in CreateBooking, the settings are read before the try
        /// block.
        /// </summary>
        public clsGetFutureBookingsSummaryResponse FutureBookingSummary(clsPmsProviderSettings thesePmsProviderSettings, int StartDayId, int EndDayId)
        {
            clsAppBase.pmsProviderIdType thisPmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string thisServerAddress = thesePmsProviderSettings.PmsServerAddress;
            string thisServerDomain = thesePmsProviderSettings.PmsServerDomain;

            string thisOwsUserName = thesePmsProviderSettings.PmsUsername;
            string thisOwsPassword = thesePmsProviderSettings.PmsPassword;
            string thisPmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisPmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string thisHotelDomain = thesePmsProviderSettings.PmsDomain;
            string thisPmsChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisPmsHotelCode = thesePmsProviderSettings.PmsHotelCode;

            string thisMessageName = "FutureBookingSummary";
            bool removeOuterRequestNode = false;

            string thisRequestType = "FutureBookingSummaryRequest";
            string outerElementName = "QueryDateRange";

            string thisResponseType = "FutureBookingSummaryResponse";
            // Only an outer element name is used for this response, so the shorter SortXmlResponse
            // call below receives no inner element name.
            string responseOuterElementName = "HotelReservations";

            StringBuilder thisUrl = new StringBuilder(thisServerAddress + OWSWebServiceSubFolder + this.thisClassName);
            
            clsGetFutureBookingsSummaryResponse thisResponse = new clsGetFutureBookingsSummaryResponse();
            thisResponse.thisError = new clsError();
            thisResponse.thisError.ErrorMessage = "";

            FutureBookingSummaryRequest thisRequest = new FutureBookingSummaryRequest();
            FutureBookingSummaryResponse thisWsResponse = new FutureBookingSummaryResponse();

            try
            {
                // The start date comes from StartDayId and the end date, stored in Item, comes
                // from EndDayId. The two indexes are passed through in the order given.
                thisRequest.QueryDateRange = new FutureBookingSummaryRequestQueryDateRange();
                thisRequest.QueryDateRange.StartDate = GetDateFromIndex(StartDayId);
                thisRequest.QueryDateRange.Item = GetDateFromIndex(EndDayId);
                // The hotel filter is added when either code is non-empty, and each code is set
                // only if it is not the empty string. A set hotel code with an empty chain code
                // gives a HotelReference carrying only hotelCode. With both codes empty, no
                // AdditionalFilters element is sent.
                if (thisPmsHotelCode != "" || thisPmsChainCode != "")
                {
                    thisRequest.AdditionalFilters = new FetchBookingFilters();
                    thisRequest.AdditionalFilters.HotelReference = new HotelReference();
                    if (thisPmsHotelCode != "")
                        thisRequest.AdditionalFilters.HotelReference.hotelCode = thisPmsHotelCode;
                    if (thisPmsChainCode != "")
                        thisRequest.AdditionalFilters.HotelReference.chainCode = thisPmsChainCode;
                }
                // dateTypeSpecified must be true for XmlSerializer to emit dateType; otherwise
                // ARRIVAL_DATE would be left out of the serialised request.
                thisRequest.QueryDateRange.dateType = FutureBookingSummaryRequestQueryDateRangeDateType.ARRIVAL_DATE;
                thisRequest.QueryDateRange.dateTypeSpecified = true;

                thisResponse.thisError.RequestBody = FutureBookingSummaryRequestXml(thisRequest);
                OGHeader thisHeader = new OGHeader();

                switch (thisPmsProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        
                        thisUrl.Append(".asmx");

                        EndpointAddress xaddress = new EndpointAddress(thisUrl.ToString());
                        thisHeader = BuildReservationHeader(thisOwsUserName, thisOwsPassword, thisHotelDomain);
                        thisResponse.thisError.RequestHeader = ReservationOGHeaderXml(thisHeader);

                        thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);

                        ReservationServiceSoapClient client = new ReservationServiceSoapClient(GetBinding(thisUrl.ToString()), xaddress);

                        // This is the same Opera path as CreateBooking, calling
                        // FutureBookingSummary on the client instead.
                        thisWsResponse = client.FutureBookingSummary(ref thisHeader, thisRequest);

                        thisResponse.thisError.RawResponse = FutureBookingSummaryResponseXml(thisWsResponse);

                        break;

					case clsAppBase.pmsProviderIdType.OperaCloud:

						string thisSecurityHeader = SecurityHeader(thisOwsUserName, thisOwsPassword);
						thisHeader = BuildReservationHeader(thisPmsOgUsername, thisPmsOgPassword, thisHotelDomain);
						thisResponse.thisError.RequestHeader = ReservationOGHeaderXml(thisHeader);
						thisResponse.thisError.RawRequest = BuildFullXmlMessage(thisOwsUserName, thisOwsPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, thisRequestType, outerElementName);

						string thisQueryString = "http://webservices.micros.com/ows/5.1/" + this.thisClassName + ".wsdl" + "#" + thisMessageName;

						clsInitiatedComms CommsResponse = PostMessage(thisUrl.ToString(), thisQueryString, thisResponse.thisError.RawRequest);

						thisResponse.thisError.RawResponse = CommsResponse.Response;

						if (CommsResponse.RaisedError == 0)
						{
							string theseResults = thisResponse.thisError.RawResponse;

							// The reply is cleaned with only the HotelReservations outer element
							// name before it is deserialised.
							theseResults = SortXmlResponse(theseResults, thisResponseType, responseOuterElementName);

							thisWsResponse = this.FutureBookingSummaryResponseFromXml(theseResults, "");

							if (thisWsResponse == null)
							{
								thisResponse.thisError.Success = 0;
								thisResponse.thisError.ErrorMessage = CommsResponse.Error;
								if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
									thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
								thisWsResponse = new FutureBookingSummaryResponse();
								thisWsResponse.Result = new GDSResultStatus();
								thisWsResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
							}
						}
						else
						{
							thisResponse.thisError.Success = 0;
							thisResponse.thisError.ErrorMessage = CommsResponse.Error;
							if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
								thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
							if (thisWsResponse == null)
								thisWsResponse = new FutureBookingSummaryResponse();
							if (thisWsResponse.Result == null)
								thisWsResponse.Result = new GDSResultStatus();
							thisWsResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
						}

						break;
                }

            }
            catch (WebException exSs)
            {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = displayError(exSs);
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                return thisResponse;
            }
            catch (Exception ex)
            {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                return thisResponse;

            }

            // On SUCCESS, each returned HotelReservation is mapped in order into PmsBookings.
            // PmsBookings is created only when at least one reservation came back, so a success
            // with none leaves it unset.
            if (thisWsResponse != null && thisWsResponse.Result != null && thisWsResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                thisResponse.thisError.Success = 1;

                if (thisWsResponse.HotelReservations != null && Enumerable.Count(thisWsResponse.HotelReservations) > 0)
                { 
                    int thisNumOfPmsBookings = Enumerable.Count(thisWsResponse.HotelReservations);
                    thisResponse.PmsBookings = new List<clsPmsBooking>();
                    for (int i = 0; i < thisNumOfPmsBookings; i++)
                    {
                        HotelReservation s = thisWsResponse.HotelReservations[i];
                        clsPmsBooking pmsBooking = this.GetPmsBookingFromHotelReservation(s);
                        thisResponse.PmsBookings.Add(pmsBooking);
                    }
                }
            }
			else // it didn't succeed ... there maybe no bookings. 
			{
				// Every non-SUCCESS outcome comes here, including the FAIL put in place above for
				// comms and parse errors. ErrorMessage is reset, so any comms error text set
				// earlier is replaced by the error code and text the result carries.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = "";
				// is there an OperaErrorCode
				// IM-0023816 - there are times there are no bookings and this comes back as an error
				// in this case we'll actually return a success with no bookings
				if (thisWsResponse != null && thisWsResponse.Result != null && thisWsResponse.Result.OperaErrorCode != null)
				{
					// An OperaErrorCode of exactly BOOKING_NOT_FOUND turns the outcome into
					// Success 1 with no bookings. The code is still appended to ErrorMessage with
					// a CRLF.
					string thisErrorText = thisWsResponse.Result.OperaErrorCode;
					if (thisErrorText == "BOOKING_NOT_FOUND")
						thisResponse.thisError.Success = 1;
					thisResponse.thisError.ErrorMessage += thisErrorText + "\r\n";
				}

				if (thisWsResponse != null && thisWsResponse.Result != null && thisWsResponse.Result.Text != null)
				{
					// Each result text line is appended with a CRLF, and any line equal to
					// BOOKING_NOT_FOUND also sets Success to 1. Trim runs only inside this block,
					// so an OperaErrorCode of BOOKING_NOT_FOUND with no Text gives Success 1 and
					// an ErrorMessage that still ends in CRLF.
					int thisTextCount = Enumerable.Count(thisWsResponse.Result.Text);
					for (int i = 0; i < thisTextCount; i++)
					{ 
						string thisErrorText = thisWsResponse.Result.Text[i].Value;
						if (thisErrorText == "BOOKING_NOT_FOUND")
							thisResponse.thisError.Success = 1;
						thisResponse.thisError.ErrorMessage += thisErrorText + "\r\n";
					}
					
					// and finally, tidy it up a bit
					thisResponse.thisError.ErrorMessage = thisResponse.thisError.ErrorMessage.Trim();
				}
			}
            // Without an exception, Success is 1 either with PmsBookings filled, with it unset
            // after an empty success, or with it unset and BOOKING_NOT_FOUND in ErrorMessage.
            // Exceptions return earlier with Success 0.
            return thisResponse;
        }

        #endregion
    }
}
