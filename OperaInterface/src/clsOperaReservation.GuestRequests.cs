/*
 * Sends reservation calls to an Opera-style property management system and turns the replies into
 * the application's own result objects. FutureBookingStubSummary uses the generated SOAP client to
 * list bookings by arrival date. GuestRequests, GuestRequestAddSpecial and
 * GuestRequestDeleteSpecial fetch, add or delete a special request, either through the same client
 * (Opera) or by posting hand-built XML (OperaCloud). Each of these methods serialises its request
 * body first, then the header, then sends, and records the header, body, raw request and raw
 * response on thisError for diagnostics. The XML helpers convert GuestRequests and AssignRoom
 * messages to and from text, returning null or an empty string on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Net;
using System.IO;
using System.Data;
using System.ServiceModel;
using System.Xml;
using AppBase;
using PmsAbstract;

using OperaInterface.OperaReservation;


using System.Xml.Serialization;


using System.ServiceModel.Channels;






namespace OperaInterface
{
    public partial class clsOperaReservation: clsOperaBase
    {













        #region INTERFACE METHODS


        /// <summary>
        /// Implementation of FutureBookingStubSummary to Access OPERA Reservation 5.1 OPERA Web Service
        /// </summary>
        public clsGetFutureBookingStubsSummaryResponse FutureBookingStubSummary(string Server,string UserName, string UserPassword, string Domain, string InternalNoSourceId, string HotelReference, int StartDayId, int EndDayId)
        {
            // The result and its error holder are created up front, so every return path,
            // including both catches, hands back a non-null object with a non-null thisError.
            clsGetFutureBookingStubsSummaryResponse thisResult = new clsGetFutureBookingStubsSummaryResponse();

            thisResult.thisError = new clsError();
            // ErrorMessage starts as an empty string rather than null, so callers can test it
            // without a null check on the success path.
            thisResult.thisError.ErrorMessage = "";


            // Server is used exactly as given. A value of X yields X/ows_ws_51/Reservation.asmx,
            // so a trailing slash in Server gives a doubled slash in the path.
            string thisURL = Server + "/ows_ws_51/Reservation.asmx";
            EndpointAddress thisEndPointAddress = new EndpointAddress(thisURL);
            // A new client is built for every call, with a binding chosen by GetBinding from the
            // same URL text.
            ReservationServiceSoapClient thisReservationServiceSoapClient = new ReservationServiceSoapClient(GetBinding(thisURL.ToString()), thisEndPointAddress);


            FutureBookingSummaryRequest thisFutureBookingSummaryRequest = new FutureBookingSummaryRequest();
            // This placeholder is replaced by whatever the service call returns. If the call
            // throws, the method returns from a catch before the placeholder is ever read.
            FutureBookingSummaryResponse thisFutureBookingSummaryResponse = new FutureBookingSummaryResponse();




            try
            {
			    // The query filters by arrival date. StartDayId becomes the start date, and
			    // EndDayId goes through the same GetDateFromIndex conversion into Item.
			    thisFutureBookingSummaryRequest.QueryDateRange = new FutureBookingSummaryRequestQueryDateRange();
			    thisFutureBookingSummaryRequest.QueryDateRange.StartDate = GetDateFromIndex(StartDayId);
			    thisFutureBookingSummaryRequest.QueryDateRange.Item = GetDateFromIndex(EndDayId);
			    thisFutureBookingSummaryRequest.QueryDateRange.dateType = FutureBookingSummaryRequestQueryDateRangeDateType.ARRIVAL_DATE;
			    // XmlSerializer writes an optional enum attribute only when its matching Specified
			    // flag is true. Without this line the ARRIVAL_DATE type would not appear in the
			    // request.
			    thisFutureBookingSummaryRequest.QueryDateRange.dateTypeSpecified = true;

                // The body, header and raw request are stored before the service call, so they
                // remain on thisError when the call throws.
                thisResult.thisError.RequestBody = FutureBookingSummaryRequestXml(thisFutureBookingSummaryRequest);

                OGHeader thisOGHeader = BuildReservationHeader(UserName, UserPassword, Domain);

                thisResult.thisError.RequestHeader = ReservationOGHeaderXml(thisOGHeader);

                thisResult.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResult.thisError.RequestHeader, thisResult.thisError.RequestBody);

                // The header is passed by ref, so after the call thisOGHeader holds whatever
                // header the client hands back.
                thisFutureBookingSummaryResponse = thisReservationServiceSoapClient.FutureBookingSummary(ref thisOGHeader, thisFutureBookingSummaryRequest);

                // The typed response is serialised back to text so the reply can be logged in the
                // same form as the request.
                thisResult.thisError.RawResponse = FutureBookingSummaryResponseXml(thisFutureBookingSummaryResponse);
            }
            catch (System.Net.WebException WebEx)
            {
                thisResult.thisError.Success = 0;

                // displayError turns the web failure into the message text. Other exceptions go
                // through GetGeneralUsefulErrorData instead.
                thisResult.thisError.ErrorMessage = displayError(WebEx);

                return thisResult;
            }
            catch (Exception ex)
            {
                thisResult.thisError.Success = 0;

                thisResult.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);

                return thisResult;
            }






            // Success becomes 1 only when the response, its Result and a SUCCESS flag are all
            // present. Any other outcome returns without setting Success or PmsBookingStubs here.
            if (thisFutureBookingSummaryResponse != null && thisFutureBookingSummaryResponse.Result!=null && thisFutureBookingSummaryResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                thisResult.thisError.Success = 1;

			    // A null HotelReservations array counts as zero results, so a successful reply
			    // with no bookings still yields an empty, non-null list.
			    int noOfResults = thisFutureBookingSummaryResponse.HotelReservations != null ? thisFutureBookingSummaryResponse.HotelReservations.Count() : 0;
			    thisResult.PmsBookingStubs = new List<clsBookingStub>();
							
			    //Response
			    for (int i = 0; i < noOfResults; i++) {
				    HotelReservation thisHotelReservation = thisFutureBookingSummaryResponse.HotelReservations[i];
                    // GetBookingStubFromHotelReservation maps each Opera reservation to the
                    // application's booking stub type.
                    clsBookingStub thisBookingStub = GetBookingStubFromHotelReservation(thisHotelReservation);

                    thisResult.PmsBookingStubs.Add(thisBookingStub);
			    }
            }

            return thisResult;
        }



        /// <summary>
        /// Deserialises a GuestRequestsRequest from a reader supplied by the caller, so the
        /// reader's own settings apply. Any exception, such as malformed XML or a wrong root
        /// element, returns null.
        /// </summary>
        public GuestRequestsRequest GuestRequestsRequestFromXml(System.Xml.XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                // A new XmlSerializer is built for the type on each call.
                XmlSerializer thisSerializer = new XmlSerializer(typeof(GuestRequestsRequest));

                GuestRequestsRequest thisAccessOperaRequest = (GuestRequestsRequest)thisSerializer.Deserialize(thisReader);

                return thisAccessOperaRequest;
            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);

                return null;
            }
        }
        /// <summary>
        /// Parses a GuestRequestsRequest from a string and returns null if it cannot be read as
        /// that type.
        /// </summary>
        public GuestRequestsRequest GuestRequestsRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                System.Xml.XmlReader thisReader;

                // The string is wrapped in an XmlTextReader over a StringReader, so no file or
                // network stream is involved.
                XmlTextReader thisStringReader = new XmlTextReader(new StringReader(thisString));
                // With XmlResolver set to null, external DTDs and entities named in the text are
                // not fetched while reading.
                thisStringReader.XmlResolver = null;
                thisReader = thisStringReader;


                XmlSerializer thisSerializer = new XmlSerializer(typeof(GuestRequestsRequest));

                GuestRequestsRequest thisAccessOperaRequest = (GuestRequestsRequest)thisSerializer.Deserialize(thisReader);

                return thisAccessOperaRequest;
            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);

                return null;
            }
        }
        /// <summary>
        /// Serialises a GuestRequestsRequest to UTF-16 text. The result becomes RequestBody in the
        /// call methods, and an empty string means serialisation failed.
        /// </summary>
        public string GuestRequestsRequestXml(GuestRequestsRequest thisAccessOperaRequest)
        {
            MemoryStream ms = null;
            TextWriter tr = null;

            try
            {
                ms = new MemoryStream();
                // The writer uses Encoding.Unicode, so the XML declaration the serializer writes
                // names UTF-16. This matches the UnicodeEncoding used to decode the bytes below.
                tr = new StreamWriter(ms, Encoding.Unicode);


                XmlSerializer thisSerializer = new XmlSerializer(typeof(GuestRequestsRequest));
                thisSerializer.Serialize(tr, thisAccessOperaRequest);

                // The whole stream is read back as bytes. Most characters take two bytes in
                // UTF-16, so a 200-byte stream decodes to roughly 100 characters.
                int count = (int)ms.Length;
                byte[] arr = new byte[count];
                // After writing, the stream position sits at the end. Without seeking back to 0,
                // Read would return no bytes and the result would be empty.
                ms.Seek(0, SeekOrigin.Begin);
                ms.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();

                // Trim removes any leading or trailing whitespace around the serialised document.
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                // The finally block runs after both the normal return and the catch return,
                // closing the stream and the writer in either case.
                if (ms != null)
                    ms.Close();
                if (tr != null)
                    tr.Close();
            }
        }




        /// <summary>
        /// Deserialises a GuestRequestsResponse from a caller-supplied reader and returns null on
        /// any exception.
        /// </summary>
        public GuestRequestsResponse GuestRequestsResponseFromXml(System.Xml.XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer thisSerializer = new XmlSerializer(typeof(GuestRequestsResponse));

                GuestRequestsResponse thisAccessOperaResponse = (GuestRequestsResponse)thisSerializer.Deserialize(thisReader);

                return thisAccessOperaResponse;
            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);

                return null;
            }
        }
        /// <summary>
        /// This is the parser for OperaCloud responses after SortXmlResponse has reshaped them. A null
        /// return is treated by the callers as a failed call.
        /// </summary>
        public GuestRequestsResponse GuestRequestsResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                System.Xml.XmlReader thisReader;

                XmlTextReader thisStringReader = new XmlTextReader(new StringReader(thisString));
                // As in the request parser, a null resolver keeps external references in the reply
                // from being loaded.
                thisStringReader.XmlResolver = null;
                thisReader = thisStringReader;


                XmlSerializer thisSerializer = new XmlSerializer(typeof(GuestRequestsResponse));
                // The reply must already have GuestRequestsResponse as its root element, which is
                // what SortXmlResponse is asked to produce. Any other root causes an exception and
                // a null return.
                GuestRequestsResponse thisAccessOperaResponse = (GuestRequestsResponse)thisSerializer.Deserialize(thisReader);

                return thisAccessOperaResponse;
            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);

                return null;
            }
        }
        /// <summary>
        /// Serialises an Opera response to UTF-16 text for RawResponse. An empty string means
        /// serialisation failed.
        /// </summary>
        public string GuestRequestsResponseXml(GuestRequestsResponse thisAccessOperaResponse)
        {
            MemoryStream ms = null;
            TextWriter tr = null;

            try
            {
                ms = new MemoryStream();
                // This uses the same UTF-16 round trip as GuestRequestsRequestXml, so request and
                // response text share one encoding in the logs.
                tr = new StreamWriter(ms, Encoding.Unicode);


                XmlSerializer thisSerializer = new XmlSerializer(typeof(GuestRequestsResponse));
                thisSerializer.Serialize(tr, thisAccessOperaResponse);

                // The length is read after Serialize returns, when the serialised bytes are
                // already in the stream.
                int count = (int)ms.Length;
                byte[] arr = new byte[count];
                ms.Seek(0, SeekOrigin.Begin);
                ms.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();

                return utf.GetString(arr).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                if (ms != null)
                    ms.Close();
                if (tr != null)
                    tr.Close();
            }
        }



        /// <summary>
        /// Fetches the special requests for one reservation. Opera goes through the generated
        /// SOAP client; OperaCloud builds and posts the raw XML itself. Success is set to 1 only when
        /// the PMS returns a SUCCESS result flag. For any other provider type no call is made, and
        /// the new response with a null Result skips the success block.
        /// </summary>
        public clsGetGuestRequestsResponse GuestRequests(clsPmsProviderSettings thesePmsProviderSettings, string ResNoSourceId, string LegNumber, string ResvNameId)
        {
            // The stored provider type is cast to the enum. A value that matches neither Opera nor
            // OperaCloud reaches no case in the switch below.
            clsAppBase.pmsProviderIdType thisPmsProviderId = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;

            string PmsServer = thesePmsProviderSettings.PmsServerAddress;
            string PmsDomain = thesePmsProviderSettings.PmsServerDomain;
            string PmsUsername = thesePmsProviderSettings.PmsUsername;
            string PmsPassword = thesePmsProviderSettings.PmsPassword;

            string PmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string PmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
                                 
            // The OGHeader domain comes from PmsDomain, not from PmsServerDomain, for both
            // providers.
            string PmsDefaultOgDomain = thesePmsProviderSettings.PmsDomain;

            string PmsChainCode = thesePmsProviderSettings.PmsChainCode;
            // An empty hotel code leaves HotelReference out of the request entirely.
            string PmsHotelCode = thesePmsProviderSettings.PmsHotelCode;




            // These names tell BuildFullXmlMessage and SortXmlResponse which element to wrap or
            // unwrap and where to strip namespaces. They must match the OWS operation and its
            // generated type names, or the OperaCloud body and reply will not line up.
            string thisMethod = "GuestRequests";
            bool removeOuterRequestNode = false;
            // The request root is not removed (removeOuterRequestNode is false). ResvNameId is
            // given as the second-outermost request node for BuildFullXmlMessage.
            string thisRequestName = "GuestRequestsRequest";
            string secondOuterMostRequestNode = "ResvNameId";
            string thisResponseName = "GuestRequestsResponse";
            string secondOuterMostResponseNode = "GuestRequests";





            // The result object is returned on every path, with thisError always set.
            clsGetGuestRequestsResponse thisResult = new clsGetGuestRequestsResponse();

            thisResult.thisError = new clsError();
            thisResult.thisError.ErrorMessage = "";

            // The Opera branch appends ".asmx" to this URL, while OperaCloud posts to it unchanged.
            // The builder must not be reused across branches.
            StringBuilder thisURLBuilder = new StringBuilder(PmsServer + OWSWebServiceSubFolder + thisClassName);
            GuestRequestsRequest thisGuestRequestsRequest = new GuestRequestsRequest();
            // The response is created non-null here. The OperaCloud failure handling can then set
            // a FAIL flag on it, and the Opera branch replaces it with the client's return value.
            GuestRequestsResponse thisGuestRequestsResponse = new GuestRequestsResponse();






            try
            {
                // FETCH asks Opera for the existing requests on the reservation, without changing
                // anything.
                RequestActionType thisActionType = RequestActionType.FETCH;


                // Build Request
                thisGuestRequestsRequest.ActionType = thisActionType;

                // Each identifier is sent only when its argument is not empty. A null argument is
                // not equal to "", so it still creates the element, with a null value.
                if (LegNumber != "")
                {
                    thisGuestRequestsRequest.LegNumber = new UniqueID();
                    thisGuestRequestsRequest.LegNumber.Value = LegNumber;
                }

                if (ResvNameId != "")
                {
                    // ResvNameId and ConfirmationNumber are tagged as INTERNAL IDs. LegNumber
                    // carries only a value, with no type.
                    thisGuestRequestsRequest.ResvNameId = new UniqueID();
                    thisGuestRequestsRequest.ResvNameId.type = UniqueIDType.INTERNAL;
                    thisGuestRequestsRequest.ResvNameId.Value = ResvNameId;
                }

                if (ResNoSourceId != "")
                {
                    thisGuestRequestsRequest.ConfirmationNumber = new UniqueID();
                    thisGuestRequestsRequest.ConfirmationNumber.type = UniqueIDType.INTERNAL;
                    thisGuestRequestsRequest.ConfirmationNumber.Value = ResNoSourceId;
                }

                if (PmsHotelCode != "")
                {
                    thisGuestRequestsRequest.HotelReference = new HotelReference();
                    thisGuestRequestsRequest.HotelReference.Value = PmsHotelCode;
                }

                // The body is serialised once, before the provider switch. The Opera branch logs
                // it, and the OperaCloud branch embeds this same text in the message it posts.
                thisResult.thisError.RequestBody = GuestRequestsRequestXml(thisGuestRequestsRequest);



                // This empty header is a placeholder that each branch replaces with one built from
                // that branch's credentials.
                OGHeader thisOGHeader = new OGHeader();

                switch (thisPmsProviderId)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        {
                            // Appending here changes the builder itself. Any later ToString in
                            // this branch, including the client binding URL, carries the .asmx
                            // suffix.
                            thisURLBuilder.Append(".asmx");

                            EndpointAddress thisEndPointAddress = new EndpointAddress(thisURLBuilder.ToString());


                            // Opera puts the main PMS credentials in the OGHeader, while OperaCloud
                            // below uses the separate OG credentials.
                            thisOGHeader = BuildReservationHeader(PmsUsername, PmsPassword, PmsDefaultOgDomain);

                            // The header is serialised only for logging. The client sends the
                            // typed header object itself.
                            thisResult.thisError.RequestHeader = ReservationOGHeaderXml(thisOGHeader);

                            // GetRequestFromHeaderAndBody joins the logged header and body into
                            // the RawRequest text for this branch.
                            thisResult.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResult.thisError.RequestHeader, thisResult.thisError.RequestBody);

                            // The binding is chosen from the final .asmx URL, and the client is
                            // created fresh for this one call.
                            ReservationServiceSoapClient thisReservationServiceSoapClient = new ReservationServiceSoapClient(GetBinding(thisURLBuilder.ToString()), thisEndPointAddress);



                            // If this call throws, for example on a SOAP fault or a timeout,
                            // control goes to the catches below, and RawResponse is filled with
                            // the error message.
                            thisGuestRequestsResponse = thisReservationServiceSoapClient.GuestRequests(ref thisOGHeader, thisGuestRequestsRequest);



                            // A null reply from the client skips the success block below.
                            thisResult.thisError.RawResponse = GuestRequestsResponseXml(thisGuestRequestsResponse);
                        }
                        break;



                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        {
                            // The result of this call is not used. BuildFullXmlMessage below
                            // builds the security header itself from the same username and
                            // password.
                            string securityHeaders = SecurityHeader(PmsUsername, PmsPassword);
                            // OperaCloud puts the OG-specific credentials in the OGHeader, while
                            // the main username and password go to BuildFullXmlMessage.
                            thisOGHeader = BuildReservationHeader(PmsOgUsername, PmsOgPassword, PmsDefaultOgDomain);


                            thisResult.thisError.RequestHeader = ReservationOGHeaderXml(thisOGHeader);


                            // BuildFullXmlMessage wraps the logged header and body into the
                            // complete message, using the node names set at the top of the method.
                            // The result is both logged and sent.
                            thisResult.thisError.RawRequest = BuildFullXmlMessage(PmsUsername, PmsPassword, thisResult.thisError.RequestHeader,
                                                        thisResult.thisError.RequestBody, removeOuterRequestNode, thisRequestName, secondOuterMostRequestNode);


                            
                            // The SOAPAction is the OWS 5.1 namespace, then thisClassName, then
                            // ".wsdl#", then the method name GuestRequests.
                            string SoapAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisMethod;


                            // PostMessage sends the raw XML to the URL without the .asmx suffix.
                            // It returns the reply text along with the RaisedError and Error
                            // values checked below.
                            clsInitiatedComms thisInitiatedComms = PostMessage(thisURLBuilder.ToString(), SoapAction, thisResult.thisError.RawRequest);


                            // The raw reply is stored before any parsing, so it is kept even when
                            // the reply cannot be parsed.
                            thisResult.thisError.RawResponse = thisInitiatedComms.Response;
                            
                            if (thisInitiatedComms.RaisedError == 0)
                            {
                                string thisNewResponseString = thisResult.thisError.RawResponse;

                                // SortXmlResponse reshapes the SOAP reply so the parser sees
                                // GuestRequestsResponse as the root, with GuestRequests as its
                                // second-outermost node.
                                thisNewResponseString = SortXmlResponse(thisNewResponseString, thisResponseName, secondOuterMostResponseNode);
                                
                                thisGuestRequestsResponse = GuestRequestsResponseFromXml(thisNewResponseString, "");

                                // A reply that arrived but could not be parsed is treated as a
                                // failure. The error text comes from the comms object, and
                                // RawResponse falls back to that text only when the reply was
                                // empty.
                                if (thisGuestRequestsResponse == null)
                                {
                                    thisResult.thisError.Success = 0;
                                    thisResult.thisError.ErrorMessage = thisInitiatedComms.Error;

                                    if (thisResult.thisError.RawResponse == null || thisResult.thisError.RawResponse == "")
                                        thisResult.thisError.RawResponse = thisResult.thisError.ErrorMessage;

                                    thisGuestRequestsResponse = new GuestRequestsResponse();
                                    thisGuestRequestsResponse.Result = new GDSResultStatus();
                                    thisGuestRequestsResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                                }
                            }
                            else
                            {
                                // Here the post itself reported an error. The comms error text
                                // becomes the message, and RawResponse takes that text if no reply
                                // body came back.
                                thisResult.thisError.Success = 0;
                                thisResult.thisError.ErrorMessage = thisInitiatedComms.Error;

                                if (thisResult.thisError.RawResponse == null || thisResult.thisError.RawResponse == "")
                                    thisResult.thisError.RawResponse = thisResult.thisError.ErrorMessage;

                                
                                if (thisGuestRequestsResponse == null)
                                    thisGuestRequestsResponse = new GuestRequestsResponse();

                                // A Result object must exist before the FAIL flag can be set on
                                // it.
                                if (thisGuestRequestsResponse.Result == null)
                                    thisGuestRequestsResponse.Result = new GDSResultStatus();

                                thisGuestRequestsResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        }
                        break;
                }
            }
            catch (System.Net.WebException WebEx)
            {
                // Only exceptions reach these catches. An OperaCloud transport failure is reported
                // through RaisedError instead and does not throw.
                thisResult.thisError.Success = 0;

                thisResult.thisError.ErrorMessage = displayError(WebEx);

                // When no reply was recorded before the exception, the error message is copied
                // into RawResponse, so logs always have something to show for the response.
                if (thisResult.thisError.RawResponse == null || thisResult.thisError.RawResponse == "")
                    thisResult.thisError.RawResponse = thisResult.thisError.ErrorMessage;

                return thisResult;
            }
            catch (Exception ex)
            {
                // Any other exception, including one from serialisation, header building or
                // SortXmlResponse, lands here and returns with Success 0.
                thisResult.thisError.Success = 0;

                thisResult.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);

                if (thisResult.thisError.RawResponse == null || thisResult.thisError.RawResponse == "")
                    thisResult.thisError.RawResponse = thisResult.thisError.ErrorMessage;

                return thisResult;
            }






            // Either branch can end up here. OperaCloud failures have already forced the flag to FAIL,
            // so this block runs only for a genuine SUCCESS.
            if (thisGuestRequestsResponse != null && thisGuestRequestsResponse.Result != null && thisGuestRequestsResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                // PmsRequest is filled only when the reply includes a GuestRequests element. A
                // successful reply without one returns Success 1 and leaves PmsRequest at its
                // default.
                thisResult.thisError.Success = 1;

                if (thisGuestRequestsResponse.GuestRequests != null)
                {
                    // GetPmsRequestFromGuestRequests converts the Opera request list into the
                    // application's request type.
                    thisResult.PmsRequest = GetPmsRequestFromGuestRequests(thisGuestRequestsResponse.GuestRequests);
                }
            }
            
            return thisResult;
        }
        /// <summary>
        /// Adds one special request, identified by RequestCode, to a reservation. It follows the
        /// same provider branching, logging and error handling as GuestRequests, and returns
        /// whatever request list the PMS sends back.
        /// </summary>
        public clsGetGuestRequestsResponse GuestRequestAddSpecial(clsPmsProviderSettings thesePmsProviderSettings, string RequestType, string RequestCode, string ResNoSourceId, string LegNumber, string ResvNameId)
        {
            clsAppBase.pmsProviderIdType thisPmsProviderId = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;

            string PmsServer = thesePmsProviderSettings.PmsServerAddress;
            string PmsDomain = thesePmsProviderSettings.PmsServerDomain;
            string PmsUsername = thesePmsProviderSettings.PmsUsername;
            string PmsPassword = thesePmsProviderSettings.PmsPassword;

            string PmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string PmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
                                 
            string PmsDefaultOgDomain = thesePmsProviderSettings.PmsDomain;

            string PmsChainCode = thesePmsProviderSettings.PmsChainCode;
            string PmsHotelCode = thesePmsProviderSettings.PmsHotelCode;





            // The SOAP method and node names are the same as for the fetch. Only the body's
            // ActionType and contents set this call apart.
            string thisMethod = "GuestRequests";
            bool removeOuterRequestNode = false;
            string thisRequestName = "GuestRequestsRequest";
            string secondOuterMostRequestNode = "ResvNameId";
            string thisResponseName = "GuestRequestsResponse";
            string secondOuterMostResponseNode = "GuestRequests";




            clsGetGuestRequestsResponse thisResult = new clsGetGuestRequestsResponse();

            thisResult.thisError = new clsError();
            thisResult.thisError.ErrorMessage = "";

            // The base URL has no suffix yet. Only the Opera branch appends .asmx.
            StringBuilder thisURLBuilder = new StringBuilder(PmsServer + OWSWebServiceSubFolder + thisClassName);
            GuestRequestsRequest thisGuestRequestsRequest = new GuestRequestsRequest();
            // The response starts non-null, so the OperaCloud error branch can always attach a
            // FAIL result to it.
            GuestRequestsResponse thisGuestRequestsResponse = new GuestRequestsResponse();






            try
            {
                // Build Request
                thisGuestRequestsRequest.ActionType = RequestActionType.ADD;
                // RequestType is passed through unchanged. The code does not check it.
                thisGuestRequestsRequest.RequestType = RequestType;

                thisGuestRequestsRequest.GuestRequests = new GuestRequests();
                // Exactly one special is sent per call. Only its requestCode is set, so adding
                // several codes takes several calls.
                thisGuestRequestsRequest.GuestRequests.Specials = new SpecialRequest[1];
                thisGuestRequestsRequest.GuestRequests.Specials[0] = new SpecialRequest();
                thisGuestRequestsRequest.GuestRequests.Specials[0].requestCode = RequestCode;

                // The identifier rules match the fetch: empty strings are left out, and ResvNameId
                // and ConfirmationNumber are marked INTERNAL.
                if (LegNumber != "")
                {
                    thisGuestRequestsRequest.LegNumber = new UniqueID();
                    thisGuestRequestsRequest.LegNumber.Value = LegNumber;
                }

                if (ResvNameId != "")
                {
                    thisGuestRequestsRequest.ResvNameId = new UniqueID();
                    thisGuestRequestsRequest.ResvNameId.type = UniqueIDType.INTERNAL;
                    thisGuestRequestsRequest.ResvNameId.Value = ResvNameId;
                }

                if (ResNoSourceId != "")
                {
                    thisGuestRequestsRequest.ConfirmationNumber = new UniqueID();
                    thisGuestRequestsRequest.ConfirmationNumber.type = UniqueIDType.INTERNAL;
                    thisGuestRequestsRequest.ConfirmationNumber.Value = ResNoSourceId;
                }

                if (PmsHotelCode != "")
                {
                    thisGuestRequestsRequest.HotelReference = new HotelReference();
                    thisGuestRequestsRequest.HotelReference.Value = PmsHotelCode;
                }

                // The body holds the ADD action and the single special, and is serialised once for
                // both branches.
                thisResult.thisError.RequestBody = GuestRequestsRequestXml(thisGuestRequestsRequest);



                OGHeader thisOGHeader = new OGHeader();

                switch (thisPmsProviderId)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        {
                            thisURLBuilder.Append(".asmx");

                            EndpointAddress thisEndPointAddress = new EndpointAddress(thisURLBuilder.ToString());


                            // As in the fetch, Opera uses the main PMS credentials in the header.
                            thisOGHeader = BuildReservationHeader(PmsUsername, PmsPassword, PmsDefaultOgDomain);

                            thisResult.thisError.RequestHeader = ReservationOGHeaderXml(thisOGHeader);

                            thisResult.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResult.thisError.RequestHeader, thisResult.thisError.RequestBody);

                            // The generated client and its binding use the URL that includes
                            // .asmx.
                            ReservationServiceSoapClient thisReservationServiceSoapClient = new ReservationServiceSoapClient(GetBinding(thisURLBuilder.ToString()), thisEndPointAddress);



                            // The GuestRequests operation carries the add. Whether the addition
                            // worked is decided only by the result flag checked after the switch.
                            thisGuestRequestsResponse = thisReservationServiceSoapClient.GuestRequests(ref thisOGHeader, thisGuestRequestsRequest);


                            // The client's reply is serialised for logging, and an empty string
                            // means serialisation failed.
                            thisResult.thisError.RawResponse = GuestRequestsResponseXml(thisGuestRequestsResponse);
                        }
                        break;



                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        {
                            string securityHeaders = SecurityHeader(PmsUsername, PmsPassword);
                            // OperaCloud puts the OG credentials in the header, and
                            // BuildFullXmlMessage receives the main credentials separately.
                            thisOGHeader = BuildReservationHeader(PmsOgUsername, PmsOgPassword, PmsDefaultOgDomain);


                            thisResult.thisError.RequestHeader = ReservationOGHeaderXml(thisOGHeader);


                            // The full message is assembled from the same logged header and body
                            // text, with the request root kept.
                            thisResult.thisError.RawRequest = BuildFullXmlMessage(PmsUsername, PmsPassword, thisResult.thisError.RequestHeader,
                                                        thisResult.thisError.RequestBody, removeOuterRequestNode, thisRequestName, secondOuterMostRequestNode);


                            
                            string SoapAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisMethod;


                            // The post goes to the base URL without .asmx.
                            clsInitiatedComms thisInitiatedComms = PostMessage(thisURLBuilder.ToString(), SoapAction, thisResult.thisError.RawRequest);


                            thisResult.thisError.RawResponse = thisInitiatedComms.Response;
                            
                            // Transport failures on the OperaCloud path are reported through
                            // RaisedError and not by exception, so they have to be handled here.
                            if (thisInitiatedComms.RaisedError == 0)
                            {
                                string thisNewResponseString = thisResult.thisError.RawResponse;

                                thisNewResponseString = SortXmlResponse(thisNewResponseString, thisResponseName, secondOuterMostResponseNode);
                                
                                // A null result here means the reshaped reply did not deserialise
                                // as GuestRequestsResponse.
                                thisGuestRequestsResponse = GuestRequestsResponseFromXml(thisNewResponseString, "");

                                if (thisGuestRequestsResponse == null)
                                {
                                    thisResult.thisError.Success = 0;
                                    thisResult.thisError.ErrorMessage = thisInitiatedComms.Error;

                                    if (thisResult.thisError.RawResponse == null || thisResult.thisError.RawResponse == "")
                                        thisResult.thisError.RawResponse = thisResult.thisError.ErrorMessage;

                                    // Forcing FAIL keeps the later success check from treating an
                                    // unparsed reply as an accepted add.
                                    thisGuestRequestsResponse = new GuestRequestsResponse();
                                    thisGuestRequestsResponse.Result = new GDSResultStatus();
                                    thisGuestRequestsResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                                }
                            }
                            else
                            {
                                thisResult.thisError.Success = 0;
                                thisResult.thisError.ErrorMessage = thisInitiatedComms.Error;

                                if (thisResult.thisError.RawResponse == null || thisResult.thisError.RawResponse == "")
                                    thisResult.thisError.RawResponse = thisResult.thisError.ErrorMessage;

                                
                                // Setting the flag needs a response with a Result, so both are
                                // created here if missing.
                                if (thisGuestRequestsResponse == null)
                                    thisGuestRequestsResponse = new GuestRequestsResponse();

                                if (thisGuestRequestsResponse.Result == null)
                                    thisGuestRequestsResponse.Result = new GDSResultStatus();

                                thisGuestRequestsResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        }
                        break;
                }
            }
            catch (System.Net.WebException WebEx)
            {
                thisResult.thisError.Success = 0;

                thisResult.thisError.ErrorMessage = displayError(WebEx);

                // Both catches fill RawResponse only when it is still empty, so any reply text
                // recorded earlier is kept.
                if (thisResult.thisError.RawResponse == null || thisResult.thisError.RawResponse == "")
                    thisResult.thisError.RawResponse = thisResult.thisError.ErrorMessage;

                return thisResult;
            }
            catch (Exception ex)
            {
                thisResult.thisError.Success = 0;

                thisResult.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);

                if (thisResult.thisError.RawResponse == null || thisResult.thisError.RawResponse == "")
                    thisResult.thisError.RawResponse = thisResult.thisError.ErrorMessage;

                return thisResult;
            }






            // Success becomes 1 only when the PMS reports SUCCESS for the add. Any request list in
            // the reply is then mapped into PmsRequest.
            if (thisGuestRequestsResponse != null && thisGuestRequestsResponse.Result != null && thisGuestRequestsResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                thisResult.thisError.Success = 1;

                if (thisGuestRequestsResponse.GuestRequests != null)
                {
                    thisResult.PmsRequest = GetPmsRequestFromGuestRequests(thisGuestRequestsResponse.GuestRequests);
                }
            }

            return thisResult;
        }
        /// <summary>
        /// Deletes one special request, identified by its numeric id (SpeicalRequestId), from a
        /// reservation. Otherwise it follows the same flow as GuestRequestAddSpecial.
        /// </summary>
        public clsGetGuestRequestsResponse GuestRequestDeleteSpecial(clsPmsProviderSettings thesePmsProviderSettings, string RequestType, int SpeicalRequestId, string ResNoSourceId, string LegNumber, string ResvNameId)
        {
            clsAppBase.pmsProviderIdType thisPmsProviderId = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;

            string PmsServer = thesePmsProviderSettings.PmsServerAddress;
            string PmsDomain = thesePmsProviderSettings.PmsServerDomain;
            string PmsUsername = thesePmsProviderSettings.PmsUsername;
            string PmsPassword = thesePmsProviderSettings.PmsPassword;

            string PmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string PmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
                                 
            string PmsDefaultOgDomain = thesePmsProviderSettings.PmsDomain;

            string PmsChainCode = thesePmsProviderSettings.PmsChainCode;
            string PmsHotelCode = thesePmsProviderSettings.PmsHotelCode;






            string thisMethod = "GuestRequests";
            bool removeOuterRequestNode = false;
            string thisRequestName = "GuestRequestsRequest";
            string secondOuterMostRequestNode = "ResvNameId";
            string thisResponseName = "GuestRequestsResponse";
            // These names match the fetch and add calls, because all three use the one
            // GuestRequests operation.
            string secondOuterMostResponseNode = "GuestRequests";





            clsGetGuestRequestsResponse thisResult = new clsGetGuestRequestsResponse();

            thisResult.thisError = new clsError();
            thisResult.thisError.ErrorMessage = "";

            // The base URL has no suffix yet. Only the Opera branch appends .asmx.
            StringBuilder thisURLBuilder = new StringBuilder(PmsServer + OWSWebServiceSubFolder + thisClassName);
            GuestRequestsRequest thisGuestRequestsRequest = new GuestRequestsRequest();
            GuestRequestsResponse thisGuestRequestsResponse = new GuestRequestsResponse();






            try
            {
                // Build Request
                thisGuestRequestsRequest.ActionType = RequestActionType.DELETE;
                // As in the add call, RequestType is copied without any check.
                thisGuestRequestsRequest.RequestType = RequestType;

                thisGuestRequestsRequest.GuestRequests = new GuestRequests();
                thisGuestRequestsRequest.GuestRequests.Specials = new SpecialRequest[1];
                thisGuestRequestsRequest.GuestRequests.Specials[0] = new SpecialRequest();
                // XmlSerializer writes an optional int only when its Specified flag is true.
                // Without this line the id would be left out, and the delete would not say which
                // special to remove.
                thisGuestRequestsRequest.GuestRequests.Specials[0].SpecialRequestIdSpecified = true;
                // Only the id is set on the special, so the PMS matches the entry to delete by id
                // alone.
                thisGuestRequestsRequest.GuestRequests.Specials[0].SpecialRequestId = SpeicalRequestId;

                // The identifier rules match the fetch and add calls.
                if (LegNumber != "")
                {
                    thisGuestRequestsRequest.LegNumber = new UniqueID();
                    thisGuestRequestsRequest.LegNumber.Value = LegNumber;
                }

                if (ResvNameId != "")
                {
                    thisGuestRequestsRequest.ResvNameId = new UniqueID();
                    thisGuestRequestsRequest.ResvNameId.type = UniqueIDType.INTERNAL;
                    thisGuestRequestsRequest.ResvNameId.Value = ResvNameId;
                }

                if (ResNoSourceId != "")
                {
                    thisGuestRequestsRequest.ConfirmationNumber = new UniqueID();
                    thisGuestRequestsRequest.ConfirmationNumber.type = UniqueIDType.INTERNAL;
                    thisGuestRequestsRequest.ConfirmationNumber.Value = ResNoSourceId;
                }

                if (PmsHotelCode != "")
                {
                    thisGuestRequestsRequest.HotelReference = new HotelReference();
                    thisGuestRequestsRequest.HotelReference.Value = PmsHotelCode;
                }

                // The body holds the DELETE action and the single id, and is serialised once for
                // both branches.
                thisResult.thisError.RequestBody = GuestRequestsRequestXml(thisGuestRequestsRequest);



                OGHeader thisOGHeader = new OGHeader();

                switch (thisPmsProviderId)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        {
                            thisURLBuilder.Append(".asmx");

                            EndpointAddress thisEndPointAddress = new EndpointAddress(thisURLBuilder.ToString());


                            // As in the other calls, Opera puts the main PMS credentials in the
                            // header.
                            thisOGHeader = BuildReservationHeader(PmsUsername, PmsPassword, PmsDefaultOgDomain);

                            thisResult.thisError.RequestHeader = ReservationOGHeaderXml(thisOGHeader);

                            thisResult.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResult.thisError.RequestHeader, thisResult.thisError.RequestBody);

                            ReservationServiceSoapClient thisReservationServiceSoapClient = new ReservationServiceSoapClient(GetBinding(thisURLBuilder.ToString()), thisEndPointAddress);



                            // As with the add, whether the delete worked is decided only by the
                            // result flag checked after the switch.
                            thisGuestRequestsResponse = thisReservationServiceSoapClient.GuestRequests(ref thisOGHeader, thisGuestRequestsRequest);


                            thisResult.thisError.RawResponse = GuestRequestsResponseXml(thisGuestRequestsResponse);
                        }
                        break;



                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        {
                            string securityHeaders = SecurityHeader(PmsUsername, PmsPassword);
                            // OperaCloud puts the OG credentials in the header, and the main
                            // credentials go to BuildFullXmlMessage.
                            thisOGHeader = BuildReservationHeader(PmsOgUsername, PmsOgPassword, PmsDefaultOgDomain);


                            thisResult.thisError.RequestHeader = ReservationOGHeaderXml(thisOGHeader);


                            // The same node names as the fetch and add tell BuildFullXmlMessage
                            // how to place the body in the message.
                            thisResult.thisError.RawRequest = BuildFullXmlMessage(PmsUsername, PmsPassword, thisResult.thisError.RequestHeader,
                                                        thisResult.thisError.RequestBody, removeOuterRequestNode, thisRequestName, secondOuterMostRequestNode);


                            
                            string SoapAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisMethod;


                            // The OperaCloud post uses the same GuestRequests SOAPAction for fetch,
                            // add and delete. Only ActionType in the body tells them apart.
                            clsInitiatedComms thisInitiatedComms = PostMessage(thisURLBuilder.ToString(), SoapAction, thisResult.thisError.RawRequest);


                            thisResult.thisError.RawResponse = thisInitiatedComms.Response;
                            
                            if (thisInitiatedComms.RaisedError == 0)
                            {
                                string thisNewResponseString = thisResult.thisError.RawResponse;

                                // The reply is reshaped in the same way as for the fetch before it
                                // is parsed.
                                thisNewResponseString = SortXmlResponse(thisNewResponseString, thisResponseName, secondOuterMostResponseNode);
                                
                                thisGuestRequestsResponse = GuestRequestsResponseFromXml(thisNewResponseString, "");

                                // An unparsed reply is reported through the comms error text and
                                // forced to FAIL, as in the other two calls.
                                if (thisGuestRequestsResponse == null)
                                {
                                    thisResult.thisError.Success = 0;
                                    thisResult.thisError.ErrorMessage = thisInitiatedComms.Error;

                                    if (thisResult.thisError.RawResponse == null || thisResult.thisError.RawResponse == "")
                                        thisResult.thisError.RawResponse = thisResult.thisError.ErrorMessage;

                                    thisGuestRequestsResponse = new GuestRequestsResponse();
                                    thisGuestRequestsResponse.Result = new GDSResultStatus();
                                    thisGuestRequestsResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                                }
                            }
                            else
                            {
                                // This branch handles a transport failure that PostMessage
                                // reported through RaisedError.
                                thisResult.thisError.Success = 0;
                                thisResult.thisError.ErrorMessage = thisInitiatedComms.Error;

                                if (thisResult.thisError.RawResponse == null || thisResult.thisError.RawResponse == "")
                                    thisResult.thisError.RawResponse = thisResult.thisError.ErrorMessage;

                                
                                if (thisGuestRequestsResponse == null)
                                    thisGuestRequestsResponse = new GuestRequestsResponse();

                                if (thisGuestRequestsResponse.Result == null)
                                    thisGuestRequestsResponse.Result = new GDSResultStatus();

                                thisGuestRequestsResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        }
                        break;
                }
            }
            catch (System.Net.WebException WebEx)
            {
                thisResult.thisError.Success = 0;

                // A web failure outside the OperaCloud post, such as one from the Opera client, is
                // reported through displayError.
                thisResult.thisError.ErrorMessage = displayError(WebEx);

                if (thisResult.thisError.RawResponse == null || thisResult.thisError.RawResponse == "")
                    thisResult.thisError.RawResponse = thisResult.thisError.ErrorMessage;

                return thisResult;
            }
            catch (Exception ex)
            {
                thisResult.thisError.Success = 0;

                thisResult.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);

                if (thisResult.thisError.RawResponse == null || thisResult.thisError.RawResponse == "")
                    thisResult.thisError.RawResponse = thisResult.thisError.ErrorMessage;

                return thisResult;
            }






            // Success becomes 1 only when the PMS reports SUCCESS for the delete. Any remaining
            // request list in the reply is then mapped into PmsRequest.
            if (thisGuestRequestsResponse != null && thisGuestRequestsResponse.Result != null && thisGuestRequestsResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                thisResult.thisError.Success = 1;

                if (thisGuestRequestsResponse.GuestRequests != null)
                {
                    thisResult.PmsRequest = GetPmsRequestFromGuestRequests(thisGuestRequestsResponse.GuestRequests);
                }

            }
            
            return thisResult;
        }









        /// <summary>
        /// Deserialises an AssignRoomRequest from a caller-supplied reader and returns null on any
        /// exception.
        /// </summary>
        public AssignRoomRequest AssignRoomRequestFromXml(System.Xml.XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer thisSerializer = new XmlSerializer(typeof(AssignRoomRequest));

                AssignRoomRequest thisAccessOperaRequest = (AssignRoomRequest)thisSerializer.Deserialize(thisReader);

                return thisAccessOperaRequest;
            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);

                return null;
            }
        }
        /// <summary>
        /// Parses an AssignRoomRequest from a string, reading it through an XmlTextReader whose
        /// resolver is null.
        /// </summary>
        public AssignRoomRequest AssignRoomRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                System.Xml.XmlReader thisReader;

                XmlTextReader thisStringReader = new XmlTextReader(new StringReader(thisString));
                // A null resolver stops the reader from fetching external DTDs or entities while
                // it parses.
                thisStringReader.XmlResolver = null;
                thisReader = thisStringReader;


                XmlSerializer thisSerializer = new XmlSerializer(typeof(AssignRoomRequest));

                // Text whose root is not an AssignRoomRequest element throws, and the method
                // returns null.
                AssignRoomRequest thisAccessOperaRequest = (AssignRoomRequest)thisSerializer.Deserialize(thisReader);

                return thisAccessOperaRequest;
            }
            catch (Exception ex)
            {
                string thisError = GetGeneralUsefulErrorData(ex);

                return null;
            }
        }



        #endregion
    }
}
