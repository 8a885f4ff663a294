/*
 * Fetches one reservation from a PMS of either the Opera or the OperaCloud provider type. It then
 * either maps the reservation to a clsPmsBooking, or edits a trimmed copy of it (guest arrival and
 * departure times, or one extra user-defined value) and passes that copy to
 * ModifyBookingFromHotelReservation. The serializer helpers convert OGHeader, FetchBookingRequest,
 * FetchBookingResponse and ModifyBookingRequest to and from UTF-16 XML text, which is logged in
 * clsError as RequestHeader, RequestBody and RawResponse; on any exception they return an empty
 * string or null. FetchBooking and FetchBookingToHotelReservation build the same request and send
 * it the same way: through the generated SOAP client for Opera, or as a posted hand-built message
 * that is reshaped and deserialized for OperaCloud.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Net;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

using AppBase;
using PmsAbstract;
using OperaInterface.OperaReservation;

namespace OperaInterface
{
    #region begin clsOperaReservation

    public partial class clsOperaReservation : clsOperaBase
    {
        /// <summary>
        /// Serializes an OGHeader into a StreamWriter that uses Encoding.Unicode, then reads the
        /// whole memory stream back and decodes it with UnicodeEncoding to match. Any exception
        /// gives String.Empty, so callers that store the result in clsError.RequestHeader never see
        /// an exception from here.
        /// </summary>
        public string ReservationOGHeaderXml(OperaInterface.OperaReservation.OGHeader thisOGHeader)
        {
            // Declared outside the try so the finally block can close whichever of the two was
            // created, even when the serializer throws.
            MemoryStream ms = null;
            TextWriter writer = null;
            try
            {
                ms = new MemoryStream();
                writer = new StreamWriter(ms, Encoding.Unicode);
                System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(OperaInterface.OperaReservation.OGHeader));
                ser.Serialize(writer, thisOGHeader);
                int count = (int)ms.Length;
                byte[] arr = new byte[count];
                // Serialize leaves the stream position at the end, so without this seek Read would
                // copy zero bytes and the method would return an empty string.
                ms.Seek(0, SeekOrigin.Begin);
                ms.Read(arr, 0, count);
                // The bytes are decoded as UTF-16 because they were written that way; decoding
                // them with another encoding would garble every character.
                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch { return String.Empty; }
            finally
            {
                if (ms != null)
                    ms.Close();
                if (writer != null)
                    writer.Close();
            }
        }

        /// <summary>
        /// Deserializes a FetchBookingRequest from a reader the caller owns and does not close it.
        /// On any failure the exception is turned into error text and null is returned, so callers
        /// must test for null rather than catch.
        /// </summary>
        public FetchBookingRequest FetchBookingRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer ons = new XmlSerializer(typeof(FetchBookingRequest));
                FetchBookingRequest onObject = (FetchBookingRequest)ons.Deserialize(thisReader);
                return onObject;
            }
            catch (Exception e2)
            {
                string error = GetGeneralUsefulErrorData(e2);
                return null;
            }
        }

        public FetchBookingRequest FetchBookingRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                // Wraps the string in an XmlTextReader whose XmlResolver is null, so external
                // resources the text refers to, such as a DTD, are not fetched while parsing.
                XmlTextReader onReader = new XmlTextReader(new StringReader(thisString)) { XmlResolver = null };
                XmlSerializer ons = new XmlSerializer(typeof(FetchBookingRequest));
                FetchBookingRequest onObject = (FetchBookingRequest)ons.Deserialize(onReader);
                return onObject;
            }
            catch (Exception e2)
            {
                string error = GetGeneralUsefulErrorData(e2);
                return null;
            }
        }

        /// <summary>
        /// Same pattern as ReservationOGHeaderXml, applied to the request. FetchBooking stores its
        /// output as RequestBody before dispatch, so the body is logged even when the call later
        /// fails.
        /// </summary>
        public string FetchBookingRequestXml(FetchBookingRequest thisAccessOperaRequest)
        {
            MemoryStream ms = null;
            TextWriter writer = null;
            try
            {
                ms = new MemoryStream();
                writer = new StreamWriter(ms, Encoding.Unicode);
                System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(FetchBookingRequest));
                ser.Serialize(writer, thisAccessOperaRequest);
                int count = (int)ms.Length;
                byte[] arr = new byte[count];
                ms.Seek(0, SeekOrigin.Begin);
                ms.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch { return String.Empty; }
            finally
            {
                if (ms != null)
                    ms.Close();
                if (writer != null)
                    writer.Close();
            }
        }

        /// <summary>
        /// Reader-based counterpart for responses. It returns null on any failure, for the caller
        /// to check.
        /// </summary>
        public FetchBookingResponse FetchBookingResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer ons = new XmlSerializer(typeof(FetchBookingResponse));
                FetchBookingResponse onObject = (FetchBookingResponse)ons.Deserialize(thisReader);
                return onObject;
            }
            catch (Exception e2)
            {
                string error = GetGeneralUsefulErrorData(e2);
                return null;
            }
        }

        /// <summary>
        /// Used by the OperaCloud branch on the reshaped reply text. A null return there is
        /// replaced with a FAIL result, so the caller does not have to check for null again.
        /// </summary>
        public FetchBookingResponse FetchBookingResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlTextReader onReader = new XmlTextReader(new StringReader(thisString)) { XmlResolver = null };
                XmlSerializer ons = new XmlSerializer(typeof(FetchBookingResponse));
                FetchBookingResponse onObject = (FetchBookingResponse)ons.Deserialize(onReader);
                return onObject;
            }
            catch (Exception e2)
            {
                string error = GetGeneralUsefulErrorData(e2);
                return null;
            }
        }

        /// <summary>
        /// Serializes the SOAP client's response so Opera calls record a RawResponse
        /// comparable to the text returned by OperaCloud.
        /// </summary>
        public string FetchBookingResponseXml(FetchBookingResponse thisAccessOperaResponse)
        {
            MemoryStream ms = null;
            TextWriter writer = null;
            try
            {
                ms = new MemoryStream();
                writer = new StreamWriter(ms, Encoding.Unicode);
                System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(FetchBookingResponse));
                ser.Serialize(writer, thisAccessOperaResponse);
                int count = (int)ms.Length;
                byte[] arr = new byte[count];
                ms.Seek(0, SeekOrigin.Begin);
                ms.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch { return String.Empty; }
            finally
            {
                if (ms != null)
                    ms.Close();
                if (writer != null)
                    writer.Close();
            }
        }

        /// <summary>
        /// Fetches one reservation and returns a clsGeneralBookingResponse whose thisError always
        /// holds the logged request and response text. Success is set to 1, and thisPmsBooking may
        /// be filled, only when the PMS result flag is SUCCESS. Errors inside the try are caught
        /// and returned rather than thrown. For example, an OperaCloud post with a non-zero
        /// RaisedError returns Success 0 with initComms.Error as the message.
        /// </summary>
        public clsGeneralBookingResponse FetchBooking(clsPmsProviderSettings thesePmsProviderSettings, string ResNoSourceId, string LegNumber, string ResvNameId,
                      string GDSID, string ExternalReferenceNumber, string ExternalReferenceType, int ExternalReferenceLegNumber)
        {
            // The stored provider type is cast to the enum. A value that is neither Opera nor
            // OperaCloud matches no case, so no call is made and the empty response fails the
            // final SUCCESS check.
            clsAppBase.pmsProviderIdType thisOperaProvider = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string thisAccessOperaRootUrl = thesePmsProviderSettings.PmsServerAddress;
            string thisAccessOperaDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisAccessOperaUsername = thesePmsProviderSettings.PmsUsername;
            string thisAccessOperaPassword = thesePmsProviderSettings.PmsPassword;
            // The OG credentials are read only by the OperaCloud branch, which puts them in the
            // OGHeader.
            string thisAccessOperaOwsUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisAccessOperaOwsPassword = thesePmsProviderSettings.PmsOgPassword;
            string thisAccessOperaHotelDomain = thesePmsProviderSettings.PmsDomain;
            string thisAccessOperaChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisAccessOperaHotelCode = thesePmsProviderSettings.PmsHotelCode;
            string thisService = "FetchBooking";
            bool removeOuterRequestNode = false;

            // These tag and type names are passed unchanged to BuildFullXmlMessage and
            // SortXmlResponse in the OperaCloud branch.
            string thisRequestType = "FetchBookingRequest";
            string thisRequestPeriod = "QueryDateRange";
            string thisResponseType = "FetchBookingResponse";
            string thisResponseTag = "Result";
            string mainInterfaceTag = "HotelReservation";

            // Plain concatenation adds no separators, so the root address and
            // OWSWebServiceSubFolder must supply their own slashes. A StringBuilder is used so the
            // Opera branch can append its suffix in place.
            StringBuilder thisWebServiceUrl = new StringBuilder(thisAccessOperaRootUrl + OWSWebServiceSubFolder + thisClassName);

            clsGeneralBookingResponse thisResponse = new clsGeneralBookingResponse();
            thisResponse.thisError = new clsError();
            // Starting with an empty string means callers see "" rather than null when no error
            // occurs.
            thisResponse.thisError.ErrorMessage = "";

            FetchBookingRequest thisOperaRequest = new FetchBookingRequest();
            // Starts as an empty response with no Result, so any path that never assigns it falls
            // through the final check as a failure.
            FetchBookingResponse thisOperaResponse = new FetchBookingResponse();
            try
            {
                // Each identifier is added only when it is not the empty string. A null argument
                // is not equal to "", so it still creates the element, with a null Value.
                if (GDSID != "")
                {
                    thisOperaRequest.GDSID = new OperaReservation.UniqueID();
                    thisOperaRequest.GDSID.type = OperaReservation.UniqueIDType.INTERNAL;
                    thisOperaRequest.GDSID.Value = GDSID;
                }

                if (LegNumber != "")
                {
                    // LegNumber gets no UniqueIDType, unlike the other three identifiers, which
                    // are marked INTERNAL.
                    thisOperaRequest.LegNumber = new OperaReservation.UniqueID();
                    thisOperaRequest.LegNumber.Value = LegNumber;
                }

                if (ResvNameId != "")
                {
                    thisOperaRequest.ResvNameId = new OperaReservation.UniqueID();
                    thisOperaRequest.ResvNameId.type = OperaReservation.UniqueIDType.INTERNAL;
                    thisOperaRequest.ResvNameId.Value = ResvNameId;
                }

                if (ResNoSourceId != "")
                {
                    thisOperaRequest.ConfirmationNumber = new OperaReservation.UniqueID();
                    thisOperaRequest.ConfirmationNumber.type = OperaReservation.UniqueIDType.INTERNAL;
                    thisOperaRequest.ConfirmationNumber.Value = ResNoSourceId;
                }

                // The hotel code comes from the provider settings, not from the arguments, so
                // every fetch is scoped to the configured hotel.
                if (thisAccessOperaHotelCode != "")
                {
                    thisOperaRequest.HotelReference = new OperaReservation.HotelReference();
                    thisOperaRequest.HotelReference.Value = thisAccessOperaHotelCode;
                }

                // The reference type and leg number are considered only when an external reference
                // number is present.
                if (ExternalReferenceNumber != "")
                {
                    thisOperaRequest.ExternalSystemNumber = new OperaReservation.ExternalReference();
                    thisOperaRequest.ExternalSystemNumber.ReferenceNumber = ExternalReferenceNumber;
                    if (ExternalReferenceType != "")
                        thisOperaRequest.ExternalSystemNumber.ReferenceType = ExternalReferenceType;
                    if (ExternalReferenceLegNumber > 0)
                    {
                        // XmlSerializer writes a value-type member only when its matching
                        // Specified flag is true. A leg of 2 is therefore sent, while a leg of 0
                        // or a negative one is left out.
                        thisOperaRequest.ExternalSystemNumber.LegNumberSpecified = true;
                        thisOperaRequest.ExternalSystemNumber.LegNumber = ExternalReferenceLegNumber;
                    }
                }

                thisResponse.thisError.RequestBody = this.FetchBookingRequestXml(thisOperaRequest);

                // Replaced in both branches; only its type matters before the switch.
                OGHeader thisHotelHeader = new OGHeader();

                switch (thisOperaProvider)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        // The Opera endpoint is the .asmx page under the service folder.
                        // The OperaCloud branch posts to the URL without this suffix.
                        thisWebServiceUrl.Append(".asmx");
                        // Built after the suffix is appended, so both the endpoint and GetBinding
                        // receive the .asmx address.
                        EndpointAddress endPoint = new EndpointAddress(thisWebServiceUrl.ToString());
                        // Opera puts the main PMS credentials in the OGHeader.
                        // OperaCloud puts the OG credentials there instead, with the main
                        // credentials going into the outer message.
                        thisHotelHeader = this.BuildReservationHeader(thisAccessOperaUsername, thisAccessOperaPassword, thisAccessOperaHotelDomain);
                        // Logs the header text, then combines it with the logged body into
                        // RawRequest. The SOAP client still sends its own serialization of the
                        // objects.
                        thisResponse.thisError.RequestHeader = this.ReservationOGHeaderXml(thisHotelHeader);
                        thisResponse.thisError.RawRequest = this.GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
                        ReservationServiceSoapClient reservationHotelCall = new ReservationServiceSoapClient(this.GetBinding(thisWebServiceUrl.ToString()), endPoint);
                        // The header is passed by ref, so the client can hand back the OGHeader
                        // from the response into thisHotelHeader. Faults and communication errors
                        // thrown here are caught by the general catch below.
                        thisOperaResponse = reservationHotelCall.FetchBooking(ref thisHotelHeader, thisOperaRequest);
                        // RawResponse is rebuilt from the response object, not taken from the text
                        // received over the wire.
                        thisResponse.thisError.RawResponse = this.FetchBookingResponseXml(thisOperaResponse);
                        break;

                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        string thisSecurityHeader = this.SecurityHeader(thisAccessOperaUsername, thisAccessOperaPassword);

                        // Same header builder as the Opera branch, but with the OG username and
                        // password, as the earlier comment describes.
                        thisHotelHeader = this.BuildReservationHeader(thisAccessOperaOwsUsername, thisAccessOperaOwsPassword, thisAccessOperaHotelDomain);
                        thisResponse.thisError.RequestHeader = this.ReservationOGHeaderXml(thisHotelHeader);
                        // RawRequest is the full message that is actually posted.
                        // BuildFullXmlMessage receives the main credentials, the logged header and
                        // body, and the request type and period names.
                        thisResponse.thisError.RawRequest = this.BuildFullXmlMessage(thisAccessOperaUsername,
                            thisAccessOperaPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode,
                            thisRequestType, thisRequestPeriod);

                        // The action string is formed from the service namespace, the class name,
                        // ".wsdl#" and the service name FetchBooking, and is passed to PostMessage
                        // together with the URL.
                        string mainUrl = "http://webservices.micros.com/ows/5.1/" + this.thisClassName + ".wsdl#" + thisService;

                        // The URL has no .asmx suffix here. PostMessage reports success through
                        // RaisedError, where 0 means no error, and gives back the reply text in
                        // Response.
                        clsInitiatedComms initComms = this.PostMessage(thisWebServiceUrl.ToString(), mainUrl, thisResponse.thisError.RawRequest);
                        // Stored before any check, so the raw reply is kept for diagnosis even
                        // when it later fails to deserialize.
                        thisResponse.thisError.RawResponse = initComms.Response;

                        if (initComms.RaisedError == 0)
                        {
                            string fixedResponse = thisResponse.thisError.RawResponse;
                            // SortXmlResponse takes the raw reply with the response type, the
                            // Result tag and the HotelReservation tag, and its output goes
                            // straight into FetchBookingResponseFromXml.
                            fixedResponse = this.SortXmlResponse(fixedResponse, thisResponseType, thisResponseTag, mainInterfaceTag);
                            thisOperaResponse = FetchBookingResponseFromXml(fixedResponse, "");
                            // Null here means the reshaped reply could not be deserialized. A FAIL
                            // placeholder is substituted so the shared SUCCESS check after the try
                            // treats this the same as a reported failure.
                            if (thisOperaResponse == null)
                            {
                                thisResponse.thisError.Success = 0;
                                thisResponse.thisError.ErrorMessage = initComms.Error;
                                // If the reply was empty, the error message is copied into
                                // RawResponse so the log never holds a blank response.
                                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                                thisOperaResponse = new FetchBookingResponse();
                                thisOperaResponse.Result = new GDSResultStatus();
                                thisOperaResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // Transport-level failure reported by PostMessage. The response object
                            // is given a FAIL Result, creating one first if needed, so the final
                            // check rejects it.
                            thisResponse.thisError.Success = 0;
                            thisResponse.thisError.ErrorMessage = initComms.Error;
                            if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                                thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                            if (thisOperaResponse == null) thisOperaResponse = new FetchBookingResponse();
                            if (thisOperaResponse.Result == null) thisOperaResponse.Result = new GDSResultStatus();
                            thisOperaResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }

                        break;
                }
            }
            catch (WebException e2)
            {
                // displayError formats the WebException for the message. The early return below
                // skips the SUCCESS check, so thisPmsBooking stays unset.
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = this.displayError(e2);
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;

                return thisResponse;
            }
            catch (Exception e)
            {
                // Catches everything else, including errors raised by the SOAP client and
                // exceptions thrown while building the request. It returns with Success 0 in the
                // same shape as the WebException path.
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = this.GetGeneralUsefulErrorData(e);
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                return thisResponse;
            }
            // This is the only place Success becomes 1. A FAIL result from the Opera branch sets
            // no Success value at all, so it keeps whatever clsError holds by default.
            if (thisOperaResponse != null && thisOperaResponse.Result != null && thisOperaResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                thisResponse.thisError.Success = 1;

                if (thisOperaResponse.HotelReservation != null)
                {
                    // A SUCCESS result without a HotelReservation still reports Success 1 but
                    // leaves thisPmsBooking unset.
                    thisResponse.thisPmsBooking = GetPmsBookingFromHotelReservation(thisOperaResponse.HotelReservation);
                }
            }
            return thisResponse;
        }

        /// <summary>
        /// Repeats FetchBooking's request building and dispatch, but returns the raw
        /// HotelReservation for the caller to edit. Every failure returns null: transport errors,
        /// exceptions, a non-SUCCESS flag, or a missing reservation. Callers therefore cannot tell
        /// a not-found booking from a communication error.
        /// </summary>
        public OperaInterface.OperaReservation.HotelReservation FetchBookingToHotelReservation(clsPmsProviderSettings thesePmsProviderSettings, string ResNoSourceId, string LegNumber, string ResvNameId,
                      string GDSID, string ExternalReferenceNumber, string ExternalReferenceType, int ExternalReferenceLegNumber)
        {
            clsAppBase.pmsProviderIdType thisOperaProvider = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string thisAccessOperaRootUrl = thesePmsProviderSettings.PmsServerAddress;
            string thisAccessOperaDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisAccessOperaUsername = thesePmsProviderSettings.PmsUsername;
            string thisAccessOperaPassword = thesePmsProviderSettings.PmsPassword;
            string thisAccessOperaOwsUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisAccessOperaOwsPassword = thesePmsProviderSettings.PmsOgPassword;
            string thisAccessOperaHotelDomain = thesePmsProviderSettings.PmsDomain;
            string thisAccessOperaChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisAccessOperaHotelCode = thesePmsProviderSettings.PmsHotelCode;
            string thisService = "FetchBooking";
            bool removeOuterRequestNode = false;

            string thisRequestType = "FetchBookingRequest";
            string thisRequestPeriod = "QueryDateRange";
            string thisResponseType = "FetchBookingResponse";
            string thisResponseTag = "Result";
            string mainInterfaceTag = "HotelReservation";

            StringBuilder thisWebServiceUrl = new StringBuilder(thisAccessOperaRootUrl + OWSWebServiceSubFolder + thisClassName);

            // The error record is filled as in FetchBooking but is not returned; the return value
            // is only the reservation or null.
            clsGetFutureBookingsSummaryResponse thisResponse = new clsGetFutureBookingsSummaryResponse();
            thisResponse.thisError = new clsError();
            thisResponse.thisError.ErrorMessage = "";

            FetchBookingRequest thisOperaRequest = new FetchBookingRequest();
            FetchBookingResponse thisOperaResponse = new FetchBookingResponse();
            try
            {
                if (GDSID != "")
                {
                    thisOperaRequest.GDSID = new OperaReservation.UniqueID();
                    thisOperaRequest.GDSID.type = OperaReservation.UniqueIDType.INTERNAL;
                    thisOperaRequest.GDSID.Value = GDSID;
                }

                if (LegNumber != "")
                {
                    thisOperaRequest.LegNumber = new OperaReservation.UniqueID();
                    thisOperaRequest.LegNumber.Value = LegNumber;
                }

                if (ResvNameId != "")
                {
                    thisOperaRequest.ResvNameId = new OperaReservation.UniqueID();
                    thisOperaRequest.ResvNameId.type = OperaReservation.UniqueIDType.INTERNAL;
                    thisOperaRequest.ResvNameId.Value = ResvNameId;
                }

                if (ResNoSourceId != "")
                {
                    thisOperaRequest.ConfirmationNumber = new OperaReservation.UniqueID();
                    thisOperaRequest.ConfirmationNumber.type = OperaReservation.UniqueIDType.INTERNAL;
                    thisOperaRequest.ConfirmationNumber.Value = ResNoSourceId;
                }

                if (thisAccessOperaHotelCode != "")
                {
                    thisOperaRequest.HotelReference = new OperaReservation.HotelReference();
                    thisOperaRequest.HotelReference.Value = thisAccessOperaHotelCode;
                }

                if (ExternalReferenceNumber != "")
                {
                    thisOperaRequest.ExternalSystemNumber = new OperaReservation.ExternalReference();
                    thisOperaRequest.ExternalSystemNumber.ReferenceNumber = ExternalReferenceNumber;
                    if (ExternalReferenceType != "")
                        thisOperaRequest.ExternalSystemNumber.ReferenceType = ExternalReferenceType;
                    if (ExternalReferenceLegNumber > 0)
                    {
                        thisOperaRequest.ExternalSystemNumber.LegNumberSpecified = true;
                        thisOperaRequest.ExternalSystemNumber.LegNumber = ExternalReferenceLegNumber;
                    }
                }

                // Serialized for logging exactly as in FetchBooking; a serialization failure
                // stores an empty string.
                thisResponse.thisError.RequestBody = this.FetchBookingRequestXml(thisOperaRequest);

                OGHeader thisHotelHeader = new OGHeader();

                switch (thisOperaProvider)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        thisWebServiceUrl.Append(".asmx");
                        EndpointAddress endPoint = new EndpointAddress(thisWebServiceUrl.ToString());
                        thisHotelHeader = this.BuildReservationHeader(thisAccessOperaUsername, thisAccessOperaPassword, thisAccessOperaHotelDomain);
                        thisResponse.thisError.RequestHeader = this.ReservationOGHeaderXml(thisHotelHeader);
                        thisResponse.thisError.RawRequest = this.GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
                        ReservationServiceSoapClient reservationHotelCall = new ReservationServiceSoapClient(this.GetBinding(thisWebServiceUrl.ToString()), endPoint);
                        // Same SOAP call as in FetchBooking; any fault thrown here leads to a null
                        // return through the catch blocks.
                        thisOperaResponse = reservationHotelCall.FetchBooking(ref thisHotelHeader, thisOperaRequest);
                        thisResponse.thisError.RawResponse = this.FetchBookingResponseXml(thisOperaResponse);
                        break;

                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        string thisSecurityHeader = this.SecurityHeader(thisAccessOperaUsername, thisAccessOperaPassword);

                        thisHotelHeader = this.BuildReservationHeader(thisAccessOperaOwsUsername, thisAccessOperaOwsPassword, thisAccessOperaHotelDomain);
                        thisResponse.thisError.RequestHeader = this.ReservationOGHeaderXml(thisHotelHeader);
                        thisResponse.thisError.RawRequest = this.BuildFullXmlMessage(thisAccessOperaUsername,
                            thisAccessOperaPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode,
                            thisRequestType, thisRequestPeriod);

                        // Same action string as in FetchBooking, built from the class name and the
                        // service name.
                        string mainUrl = "http://webservices.micros.com/ows/5.1/" + this.thisClassName + ".wsdl#" + thisService;

                        clsInitiatedComms initComms = this.PostMessage(thisWebServiceUrl.ToString(), mainUrl, thisResponse.thisError.RawRequest);
                        thisResponse.thisError.RawResponse = initComms.Response;

                        if (initComms.RaisedError == 0)
                        {
                            string fixedResponse = thisResponse.thisError.RawResponse;
                            fixedResponse = this.SortXmlResponse(fixedResponse, thisResponseType, thisResponseTag, mainInterfaceTag);
                            thisOperaResponse = FetchBookingResponseFromXml(fixedResponse, "");
                            if (thisOperaResponse == null)
                            {
                                thisResponse.thisError.Success = 0;
                                thisResponse.thisError.ErrorMessage = initComms.Error;
                                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                                thisOperaResponse = new FetchBookingResponse();
                                thisOperaResponse.Result = new GDSResultStatus();
                                thisOperaResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            thisResponse.thisError.Success = 0;
                            thisResponse.thisError.ErrorMessage = initComms.Error;
                            if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                                thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                            if (thisOperaResponse == null) thisOperaResponse = new FetchBookingResponse();
                            if (thisOperaResponse.Result == null) thisOperaResponse.Result = new GDSResultStatus();
                            thisOperaResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }

                        break;
                }
            }
            catch (WebException e2)
            {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = this.displayError(e2);
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;

                // Both catch blocks return null after recording the error locally.
                return null;
            }
            catch (Exception e)
            {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = this.GetGeneralUsefulErrorData(e);
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
                    thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                return null;
            }
            if (thisOperaResponse != null && thisOperaResponse.Result != null && thisOperaResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                thisResponse.thisError.Success = 1;
                // Only reached on SUCCESS. The reservation itself is returned directly, without
                // mapping, when it is present.
                thisResponse.PmsBookings = new List<clsPmsBooking>();

                if (thisOperaResponse.HotelReservation != null)
                {
                    return thisOperaResponse.HotelReservation;
                }
            }
            // Also reached when the result is SUCCESS but HotelReservation is missing.
            return null;
        }

        /// <summary>
        /// Sets guest arrival and departure times on a booking: it fetches the reservation by
        /// confirmation number, decides which guests to change, and sends a trimmed
        /// HotelReservation to ModifyBookingFromHotelReservation. thisCompareDate acts as a "no
        /// time given" sentinel for either argument. Times are reduced to the time of day before
        /// they are sent.
        /// </summary>
        public clsGeneralBookingResponse AlterBookingGuestArrivalAndDepartureTime(clsPmsProviderSettings thesePmsProviderSettings, string ResNoSourceId, string GuestNoSourceId, DateTime ArrivalTime, DateTime DepartureTime)
        {
            // For OperaCloud with a real arrival, the arrival is moved by the machine's local
            // offset from UTC. For example, at UTC+2 the offset rounds to 120 minutes and an
            // arrival of 14:00 becomes 16:00.
            if (thesePmsProviderSettings.PmsProviderType == pmsProviderIdType_OperaCloud() && ArrivalTime != thisCompareDate)
            {
                DateTime thisLocalTime = DateTime.Now;
                DateTime thisUtcTime = DateTime.UtcNow;

                // Local minus UTC is computed from two separate clock reads, so it is rounded to
                // whole minutes; a tick left over would pull the time back across a second.
                ArrivalTime = ArrivalTime.Add(System.TimeSpan.FromMinutes(Math.Round(thisLocalTime.Subtract(thisUtcTime).TotalMinutes)));
            }

            // Success starts at 1 but is overwritten by the not-found branch or by the modify
            // call's own result.
            clsGeneralBookingResponse thisResult = new clsGeneralBookingResponse();

            thisResult.thisError = new clsError();
            thisResult.thisError.Success = 1;
            thisResult.thisError.ErrorMessage = "";

            // Fetches by confirmation number only. The other identifiers are empty strings and the
            // leg is 0, so none of them is sent.
            HotelReservation thisHotelReservation = this.FetchBookingToHotelReservation(thesePmsProviderSettings, ResNoSourceId, "", "", "", "", "", 0);
            // Null covers both a missing booking and any fetch error, because
            // FetchBookingToHotelReservation does not separate them.
            if (thisHotelReservation == null)
            {
                thisResult.thisError.Success = 0;
                thisResult.thisError.ErrorMessage = "Hotel Reservation ResNoSourceId: " + ResNoSourceId.ToLower() + " Not Found\r\n";

                return thisResult;
            }

            // A value of -1 means no guest matched GuestNoSourceId. Later steps read only aptAT
            // for this test.
            int aptAT = -1;
            int aptGT = -1;
            int aptPV = -1;
            int resGuestCount = 0;
            // A reservation with no ResGuests gives a count of 0, so every guest loop below does
            // nothing.
            if (thisHotelReservation.ResGuests != null)
                resGuestCount = thisHotelReservation.ResGuests.Count();
            bool resGuestAll = false;
            // An empty or "0" guest id selects all guests.
            if (GuestNoSourceId == "" || GuestNoSourceId == "0") resGuestAll = true;
            // One flag per guest, in the same order as ResGuests, marking which guests matched.
            bool[] resGuestMatched = new bool[resGuestCount];

            // Searches every guest, then every profile, then every profile ID, for an exact,
            // case-sensitive match with GuestNoSourceId. Several guests can match, and each match
            // sets its flag.
            if (!resGuestAll)
            {
                for (int loopGuest = 0; loopGuest < resGuestCount; loopGuest++)
                {
                    int thisProfileCount = 0;
                    if (thisHotelReservation.ResGuests[loopGuest].Profiles != null)
                        thisProfileCount = thisHotelReservation.ResGuests[loopGuest].Profiles.Count();

                    for (int loopProfile = 0; loopProfile < thisProfileCount; loopProfile++)
                    {
                        int thisProfileIDCount = 0;
                        if (thisHotelReservation.ResGuests[loopGuest].Profiles[loopProfile].ProfileIDs != null)
                            thisProfileIDCount = thisHotelReservation.ResGuests[loopGuest].Profiles[loopProfile].ProfileIDs.Count();

                        for (int loopProfileID = 0; loopProfileID < thisProfileIDCount; loopProfileID++)
                        {
                            string thisProfileIDValue = "";
                            if (thisHotelReservation.ResGuests[loopGuest].Profiles[loopProfile].ProfileIDs[loopProfileID].Value != null)
                                thisProfileIDValue = thisHotelReservation.ResGuests[loopGuest].Profiles[loopProfile].ProfileIDs[loopProfileID].Value;

                            if (GuestNoSourceId == thisProfileIDValue)
                            {
                                aptAT = loopGuest;
                                aptGT = loopProfile;
                                aptPV = loopProfileID;
                                resGuestMatched[loopGuest] = true;
                                // The sentinel arrival clears the flag instead of sending a time.
                                // Otherwise the full ArrivalTime is set on the fetched guest.
                                if (ArrivalTime == thisCompareDate)
                                {
                                    thisHotelReservation.ResGuests[loopGuest].arrivalTimeSpecified = false;
                                }
                                else
                                {
                                    thisHotelReservation.ResGuests[loopGuest].arrivalTimeSpecified = true;
                                    thisHotelReservation.ResGuests[loopGuest].arrivalTime = ArrivalTime;
                                }
                            }
                        }
                    }
                }
            }

            // If adjusting all guests dates or the guest could not be found, then apply to all guests
            if (resGuestAll || aptAT == -1)
            {
                // Reached in all-guests mode, or when the requested guest was not found, so an
                // unknown id changes every guest rather than none.
                for (int loopGuest = 0; loopGuest < resGuestCount; loopGuest++)
                {
                    if (ArrivalTime == thisCompareDate)
                    {
                        thisHotelReservation.ResGuests[loopGuest].arrivalTimeSpecified = false;
                    }
                    else
                    {
                        thisHotelReservation.ResGuests[loopGuest].arrivalTimeSpecified = true;
                        // Keeps only the time of day, on day one of year one, with Kind set to
                        // Utc. An arrival of 15:30:45 on any date becomes 15:30:45 on that fixed
                        // day, with milliseconds dropped.
                        thisHotelReservation.ResGuests[loopGuest].arrivalTime = new DateTime(1, 1, 1, ArrivalTime.Hour, ArrivalTime.Minute, ArrivalTime.Second, DateTimeKind.Utc);
                    }
                }
            }

            // The reservation that is sent carries the fetched UniqueIDList, so the modify targets
            // the same booking. Each guest holds only its times and RPH.
            HotelReservation thisHotelReservationGuests = new HotelReservation();
            thisHotelReservationGuests.UniqueIDList = thisHotelReservation.UniqueIDList;
            int thisResGuestCount = resGuestCount;
            if (thisResGuestCount > 0)
            {
                thisHotelReservationGuests.ResGuests = new ResGuest[thisResGuestCount];
                for (int loopResGuest = 0; loopResGuest < thisResGuestCount; loopResGuest++)
                {
                    ResGuest thisGuest = thisHotelReservation.ResGuests[loopResGuest];
                    // Copies the guest's RPH when it is positive and uses 0 otherwise.
                    int resGuestRPH = 0;
                    if (thisGuest.resGuestRPH > 0) resGuestRPH = thisGuest.resGuestRPH;

                    thisHotelReservationGuests.ResGuests[loopResGuest] = new ResGuest();
                    // A guest is changed in all-guests mode, when no guest matched, or when this
                    // guest matched. For example, with three guests where only index 1 matches,
                    // guests 0 and 2 get both Specified flags false and guest 1 gets both times.
                    bool applyGuest = resGuestAll || aptAT == -1 || resGuestMatched[loopResGuest];
                    // The Specified flags decide whether XmlSerializer writes each time at all. A
                    // false flag leaves that guest's time out of the request.
                    if (applyGuest && ArrivalTime != thisCompareDate)
                    {
                        thisHotelReservationGuests.ResGuests[loopResGuest].arrivalTime = new DateTime(1, 1, 1, ArrivalTime.Hour, ArrivalTime.Minute, ArrivalTime.Second, DateTimeKind.Utc);
                        thisHotelReservationGuests.ResGuests[loopResGuest].arrivalTimeSpecified = true;
                    }
                    else
                        thisHotelReservationGuests.ResGuests[loopResGuest].arrivalTimeSpecified = false;
                    // Departure is handled the same way, with its own sentinel check, and is not
                    // shifted by the UTC offset.
                    if (applyGuest && DepartureTime != thisCompareDate)
                    {
                        thisHotelReservationGuests.ResGuests[loopResGuest].departureTime = new DateTime(1, 1, 1, DepartureTime.Hour, DepartureTime.Minute, DepartureTime.Second, DateTimeKind.Utc);
                        thisHotelReservationGuests.ResGuests[loopResGuest].departureTimeSpecified = true;
                    }
                    else
                        thisHotelReservationGuests.ResGuests[loopResGuest].departureTimeSpecified = false;
                    thisHotelReservationGuests.ResGuests[loopResGuest].resGuestRPH = resGuestRPH;
                }
            }
            // Reuses the fetched RoomStays array, so it must hold at least one element. If it is
            // null or empty, indexing it throws and the exception leaves this method.
            thisHotelReservationGuests.RoomStays = thisHotelReservation.RoomStays;
            // Replaces the first room stay's hotel reference with the chain and hotel codes from
            // the provider settings.
            thisHotelReservationGuests.RoomStays[0].HotelReference = new HotelReference();
            thisHotelReservationGuests.RoomStays[0].HotelReference.chainCode = thesePmsProviderSettings.PmsChainCode;
            thisHotelReservationGuests.RoomStays[0].HotelReference.hotelCode = thesePmsProviderSettings.PmsHotelCode;

            // The modify call's result replaces thisResult entirely, including the initial Success
            // of 1.
            thisResult = ModifyBookingFromHotelReservation(thesePmsProviderSettings, thisHotelReservationGuests);

            return thisResult;
        }

        /// <summary>
        /// Adds one user-defined value to a booking. It fetches the reservation by confirmation
        /// number, copies the existing values, appends the new one, and sends the result with a
        /// fresh hotel reference to ModifyBookingFromHotelReservation.
        /// </summary>
        public clsGeneralBookingResponse AlterBookingSetUDF(clsPmsProviderSettings thesePmsProviderSettings, string ResNoSourceId, string UDFValueName, string UDFType, string UDFValue)
        {
            clsGeneralBookingResponse thisResult = new clsGeneralBookingResponse();

            thisResult.thisError = new clsError();
            thisResult.thisError.Success = 1;
            thisResult.thisError.ErrorMessage = "";

            HotelReservation thisHotelReservation = this.FetchBookingToHotelReservation(thesePmsProviderSettings, ResNoSourceId, "", "", "", "", "", 0);
            if (thisHotelReservation == null)
            {
                thisResult.thisError.Success = 0;
                // Same not-found text as the time-changing method, but without the trailing line
                // break.
                thisResult.thisError.ErrorMessage = "Hotel Reservation ResNoSourceId: " + ResNoSourceId.ToLower() + " Not Found";

                return thisResult;
            }

            OperaReservation.HotelReservation thisHotelReservationUDFs = new OperaReservation.HotelReservation();
            thisHotelReservationUDFs.UniqueIDList = thisHotelReservation.UniqueIDList;
            int UDFCount = 0;
            if (thisHotelReservation.UserDefinedValues != null)
                UDFCount = thisHotelReservation.UserDefinedValues.Count();
            // The array is one slot longer than the existing values. With 2 existing values the
            // array has 3 slots and the new value goes in slot 2. The existing entries are copied
            // by reference, and no name check is made, so an existing value with the same name is
            // sent alongside the new one.
            thisHotelReservationUDFs.UserDefinedValues = new OperaReservation.UserDefinedValue[UDFCount + 1];
            for (int loop = 0; loop < UDFCount; loop++)
                thisHotelReservationUDFs.UserDefinedValues[loop] = thisHotelReservation.UserDefinedValues[loop];
            thisHotelReservationUDFs.UserDefinedValues[UDFCount] = new OperaReservation.UserDefinedValue();
            thisHotelReservationUDFs.UserDefinedValues[UDFCount].valueName = UDFValueName;
            // The type name is matched without regard to case. Decimal and datetime values are
            // converted with the current culture. A text that cannot be converted throws, and
            // nothing in this method catches it. Any other type name stores the raw string.
            switch (UDFType.ToLower())
            {
                case "decimal":
                    thisHotelReservationUDFs.UserDefinedValues[UDFCount].Item = Convert.ToDecimal(UDFValue);
                    break;
                case "datetime":
                    thisHotelReservationUDFs.UserDefinedValues[UDFCount].Item = Convert.ToDateTime(UDFValue);
                    break;
                default:
                    thisHotelReservationUDFs.UserDefinedValues[UDFCount].Item = UDFValue;
                    break;
            }
            // Unlike the time-changing method, no fetched room stays are sent: only one new
            // RoomStay that carries the configured chain and hotel codes.
            thisHotelReservationUDFs.RoomStays = new OperaReservation.RoomStay[1];
            thisHotelReservationUDFs.RoomStays[0] = new OperaReservation.RoomStay();
            thisHotelReservationUDFs.RoomStays[0].HotelReference = new OperaReservation.HotelReference();
            thisHotelReservationUDFs.RoomStays[0].HotelReference.chainCode = thesePmsProviderSettings.PmsChainCode;
            thisHotelReservationUDFs.RoomStays[0].HotelReference.hotelCode = thesePmsProviderSettings.PmsHotelCode;

            // Returns the modify call's result unchanged.
            thisResult = ModifyBookingFromHotelReservation(thesePmsProviderSettings, thisHotelReservationUDFs);

            return thisResult;
        }

        /// <summary>
        /// Deserializes a ModifyBookingRequest from a reader the caller owns, returning null on any
        /// failure.
        /// </summary>
        public ModifyBookingRequest ModifyBookingRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer ons = new XmlSerializer(typeof(ModifyBookingRequest));
                ModifyBookingRequest onObject = (ModifyBookingRequest)ons.Deserialize(thisReader);
                return onObject;
            }
            catch (Exception e2)
            {
                string error = GetGeneralUsefulErrorData(e2);
                return null;
            }
        }

        /// <summary>
        /// String counterpart, parsed with a reader whose XmlResolver is null, as in the fetch
        /// helpers. It returns null on any failure.
        /// </summary>
        public ModifyBookingRequest ModifyBookingRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlTextReader onReader = new XmlTextReader(new StringReader(thisString)) { XmlResolver = null };
                XmlSerializer ons = new XmlSerializer(typeof(ModifyBookingRequest));
                ModifyBookingRequest onObject = (ModifyBookingRequest)ons.Deserialize(onReader);
                return onObject;
            }
            catch (Exception e2)
            {
                string error = GetGeneralUsefulErrorData(e2);
                return null;
            }
        }

    }

    #endregion end clsOperaReservation
}
