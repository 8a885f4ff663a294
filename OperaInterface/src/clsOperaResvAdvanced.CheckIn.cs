/*
 * Builds and sends Opera reservation check-in and cancel-check-in calls, and turns the check-in,
 * cancel-check-in and advanced room-assignment messages into XML text and back. CheckIn and
 * CancelCheckIn share one flow. They read the provider settings, fill a request with the hotel
 * codes and the reservation id, and record the request body. The call then goes either through the
 * generated SOAP client (Opera) or through a hand-built message posted over HTTP (OperaCloud).
 * Every outcome, including exceptions, is folded into the returned object's thisError, with
 * Success as 1 or 0 and the raw request and response kept beside the error message.
 */
using AppBase;
using OperaInterface.OperaResvAdvanced;
using PmsAbstract;
using System;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace OperaInterface
{
    public partial class clsOperaResvAdvanced : clsOperaBase
    {
        /// <summary>
        /// Serializes a CheckInRequest to a UTF-16 XML string. CheckIn stores the result as the
        /// logged request body. It returns an empty string instead of throwing when serialization
        /// or stream reading fails.
        /// </summary>
        public string CheckInRequestXml(OperaResvAdvanced.CheckInRequest thisCheckInRequest)
        {
            MemoryStream memoryStream = null;
            TextWriter textWriter = null;
            string result;
            try
            {
                memoryStream = new MemoryStream();
                // Encoding.Unicode makes the stream hold UTF-16 bytes, so the decoder further down
                // must also be a UnicodeEncoding for the text to come back intact.
                textWriter = new StreamWriter(memoryStream, Encoding.Unicode);
                var checkInRequest = new XmlSerializer(typeof(CheckInRequest));
                checkInRequest.Serialize(textWriter, thisCheckInRequest);
                // The stream length in bytes becomes the buffer size. The cast to int limits this
                // to about 2 GB, far beyond any request body.
                int num = (int)memoryStream.Length;
                // num - 1 + 1 is simply num, so a 600-byte stream gives a 600-element buffer.
                byte[] array = new byte[num - 1 + 1];
                // Serializing leaves the stream position at the end. Without rewinding, Read would
                // copy nothing and the buffer would decode to zero characters.
                memoryStream.Seek(0L, SeekOrigin.Begin);
                memoryStream.Read(array, 0, num);
                UnicodeEncoding unicodeEncoding = new UnicodeEncoding();
                // Trim strips leading and trailing whitespace from the decoded XML, which begins
                // with the XML declaration written by the serializer.
                result = unicodeEncoding.GetString(array).Trim();
            }
            catch
            {
                // Any failure, such as a type the serializer cannot handle, yields an empty
                // string. CheckIn then records an empty RequestBody rather than aborting.
                result = string.Empty;
            }
            finally
            {
                // Both closes run even after an exception, and the null-conditional calls cover a
                // failure before either object was created.
                memoryStream?.Close();
                textWriter?.Close();
            }

            return result;
        }

        /// <summary>
        /// Deserializes a CheckInResponse from a reader that the caller has already positioned and
        /// configured. Any exception, such as a root element that does not match, is swallowed and
        /// null is returned.
        /// </summary>
        public OperaResvAdvanced.CheckInResponse CheckInResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                var xmlSerializer = new XmlSerializer(typeof(CheckInResponse));
                var result = (CheckInResponse)xmlSerializer.Deserialize(thisReader);
                return result;
            }
            catch (Exception ex)
            {
                // The error text is produced here but not passed on, so callers see only the null
                // result.
                string generalUsefulErrorData = GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// String overload used by CheckIn on the OperaCloud path. It parses the text extracted
        /// from the HTTP response and returns null on any parse or mapping failure, which CheckIn
        /// treats as a failed call.
        /// </summary>
        public OperaResvAdvanced.CheckInResponse CheckInResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                // With DTD processing prohibited, input containing a DOCTYPE throws an
                // XmlException. The catch below turns that into a null result.
                XmlReader reader = new XmlTextReader(new StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };
                var xmlSerializer = new XmlSerializer(typeof(CheckInResponse));
                var result = (CheckInResponse)xmlSerializer.Deserialize(reader);
                return result;
            }
            catch (Exception ex)
            {
                string generalUsefulErrorData = GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// Serializes a CheckInResponse to UTF-16 XML text, using the same buffer-and-rewind steps
        /// as CheckInRequestXml. On the Opera path CheckIn uses it to fill RawResponse, since the
        /// SOAP client returns only the object. It gives an empty string on failure.
        /// </summary>
        public string CheckInResponseXml(OperaResvAdvanced.CheckInResponse thisCheckInResponse)
        {
            MemoryStream memoryStream = null;
            TextWriter textWriter = null;
            string result;
            try
            {
                memoryStream = new MemoryStream();
                textWriter = new StreamWriter(memoryStream, Encoding.Unicode);
                var checkInResponse = new XmlSerializer(typeof(CheckInResponse));
                checkInResponse.Serialize(textWriter, thisCheckInResponse);
                int num = (int)memoryStream.Length;
                byte[] array = new byte[num - 1 + 1];
                memoryStream.Seek(0L, SeekOrigin.Begin);
                memoryStream.Read(array, 0, num);
                UnicodeEncoding unicodeEncoding = new UnicodeEncoding();
                result = unicodeEncoding.GetString(array).Trim();
            }
            catch
            {
                result = string.Empty;
            }
            finally
            {
                memoryStream?.Close();
                textWriter?.Close();
            }

            return result;
        }

        /// <summary>
        /// Checks in the reservation identified by ResvNameId on the configured property and
        /// returns the check-in details plus a filled thisError. It never throws for transport or
        /// parsing failures: both catch blocks return the object with Success 0. The final block
        /// below decides Success from the response's resultStatusFlag.
        /// </summary>
        public clsGetCheckInResponse CheckIn(clsPmsProviderSettings thesePmsProviderSettings, string ResvNameId)
        {
            // The integer provider type from settings is cast to the enum. The switch below
            // handles only the Opera and OperaCloud values.
            var pmsProviderIdType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string pmsServerAddress = thesePmsProviderSettings.PmsServerAddress;
            string pmsServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string pmsUsername = thesePmsProviderSettings.PmsUsername;
            string pmsPassword = thesePmsProviderSettings.PmsPassword;
            string pmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string pmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string pmsDomain = thesePmsProviderSettings.PmsDomain;
            string pmsChainCode = thesePmsProviderSettings.PmsChainCode;
            string pmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
            // methodName and the node names configure the OperaCloud path: the start names shape
            // the outgoing message, and the end names are used to extract the reply.
            string methodName = "CheckIn";
            bool removeOuterRequestNode = false;
            string parentNodeNameStart = "CheckInRequest";
            string childNodeNameStart = "ReservationRequest";
            string parentNodeNameEnd = "CheckInResponse";
            string childNodeNameEnd = "CheckInComplete";
            // The base URL is server address + OWSWebServiceSubFolder + thisClassName. Only the
            // Opera branch appends ".asmx", so OperaCloud posts to the bare path.
            var urlBuilder = new StringBuilder(pmsServerAddress + OWSWebServiceSubFolder + thisClassName);
            // ErrorMessage starts as "" because the final block tests for "" to decide whether to
            // copy RawResponse into it.
            var peClsGetCheckInResponse = new clsGetCheckInResponse {
                thisError = new clsError {
                    ErrorMessage = ""
                }
            };
            var checkInRequest = new CheckInRequest();
            // The response starts non-null with a null Result. If the provider type matches
            // neither case, nothing replaces it, and the final block reports Success 0 with
            // ErrorMessage taken from RawResponse.
            CheckInResponse checkInResponse = new CheckInResponse();
            checkInRequest.ReservationRequest = new ReservationRequestBase();
            checkInRequest.ReservationRequest.HotelReference = new HotelReference();

            try
            {
                // An empty chain code or hotel code leaves that attribute unset, so the serializer
                // omits it from the request.
                if (pmsChainCode != "")
                {
                    checkInRequest.ReservationRequest.HotelReference.chainCode = pmsChainCode;
                }

                if (pmsHotelCode != "")
                {
                    checkInRequest.ReservationRequest.HotelReference.hotelCode = pmsHotelCode;
                }

                // A single-element id array carries the reservation id, typed EXTERNAL here.
                checkInRequest.ReservationRequest.ReservationID = new UniqueID[1];
                checkInRequest.ReservationRequest.ReservationID[0] = new UniqueID();
                checkInRequest.ReservationRequest.ReservationID[0].type = UniqueIDType.EXTERNAL;
                checkInRequest.ReservationRequest.ReservationID[0].Value = ResvNameId;
                // The body is serialized before any transport step, so it is on record even when
                // the call later fails.
                peClsGetCheckInResponse.thisError.RequestBody = CheckInRequestXml(checkInRequest);
                OGHeader ogheader = new OGHeader();
                switch (pmsProviderIdType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        {
                            // Only the Opera SOAP endpoint gets the ".asmx" suffix, and the same
                            // URL string serves both the binding and the endpoint address.
                            urlBuilder.Append(".asmx");
                            var address = new EndpointAddress(urlBuilder.ToString());
                            // For Opera, the OG header carries PmsUsername and PmsPassword.
                            // OperaCloud instead puts the OG credentials there.
                            ogheader = BuildResvAdvancedHeader(pmsUsername, pmsPassword, pmsDomain);
                            peClsGetCheckInResponse.thisError.RequestHeader = ResvAdvancedOGHeaderXml(ogheader);
                            // RawRequest is assembled only for the record. The SOAP client builds
                            // and sends its own message from ogheader and checkInRequest.
                            peClsGetCheckInResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(peClsGetCheckInResponse.thisError.RequestHeader, peClsGetCheckInResponse.thisError.RequestBody);
                            var resvAdvancedServiceSoapClient = new ResvAdvancedServiceSoapClient(GetBinding(urlBuilder.ToString()), address);
                            // ogheader is passed by ref, so the client can replace it with the
                            // header returned by the service. SOAP faults and communication errors
                            // surface as exceptions and land in the general catch.
                            checkInResponse = resvAdvancedServiceSoapClient.CheckIn(ref ogheader, checkInRequest);
                            // The response object is serialized back to text, because the SOAP
                            // client exposes no raw reply.
                            peClsGetCheckInResponse.thisError.RawResponse = CheckInResponseXml(checkInResponse);
                            break;
                        }

                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        {
                            string request = SecurityHeader(pmsUsername, pmsPassword);
                            // OperaCloud splits credentials: the PmsOg pair goes into the OG
                            // header, and PmsUsername/PmsPassword go to BuildFullXmlMessage below.
                            ogheader = BuildResvAdvancedHeader(pmsOgUsername, pmsOgPassword, pmsDomain);
                            peClsGetCheckInResponse.thisError.RequestHeader = ResvAdvancedOGHeaderXml(ogheader);
                            // The full message combines the credentials, the recorded header and
                            // the recorded body. removeOuterRequestNode and the
                            // CheckInRequest/ReservationRequest names tell BuildFullXmlMessage how
                            // to wrap the body.
                            peClsGetCheckInResponse.thisError.RawRequest = BuildFullXmlMessage(pmsUsername, pmsPassword, peClsGetCheckInResponse.thisError.RequestHeader, peClsGetCheckInResponse.thisError.RequestBody, removeOuterRequestNode, parentNodeNameStart, childNodeNameStart);
                            // Action string sent with the post. It ends in the class name followed
                            // by ".wsdl#CheckIn".
                            string value = $"http://webservices.micros.com/ows/5.1/{thisClassName}.wsdl#{methodName}";
                            // PostMessage returns the reply text plus RaisedError and Error.
                            // RawResponse is stored before checking RaisedError, so even an error
                            // reply body is kept.
                            clsInitiatedComms clsInitiatedComms = PostMessage(urlBuilder.ToString(), value, peClsGetCheckInResponse.thisError.RawRequest);
                            peClsGetCheckInResponse.thisError.RawResponse = clsInitiatedComms.Response;
                            // RaisedError 0 means the post succeeded. The reply must still be
                            // extracted and deserialized before the result can be judged.
                            if (clsInitiatedComms.RaisedError == 0)
                            {
                                // The reply is handed to SortXmlResponse with the
                                // CheckInResponse/CheckInComplete names, and its output is what
                                // gets deserialized.
                                string str = SortXmlResponse(peClsGetCheckInResponse.thisError.RawResponse, parentNodeNameEnd, childNodeNameEnd);
                                checkInResponse = CheckInResponseFromXml(str, "");
                                // A null result means the extracted text did not deserialize. A
                                // FAIL result is built so the final block treats the call as
                                // failed instead of as a missing response.
                                if (checkInResponse == null)
                                {
                                    peClsGetCheckInResponse.thisError.Success = 0;
                                    peClsGetCheckInResponse.thisError.ErrorMessage = clsInitiatedComms.Error;
                                    // An empty or null reply is replaced by the error text, so
                                    // RawResponse always has something to log.
                                    if (peClsGetCheckInResponse.thisError.RawResponse == null || peClsGetCheckInResponse.thisError.RawResponse == "")
                                    {
                                        peClsGetCheckInResponse.thisError.RawResponse = peClsGetCheckInResponse.thisError.ErrorMessage;
                                    }

                                    checkInResponse = new CheckInResponse();
                                    checkInResponse.Result = new GDSResultStatus();
                                    checkInResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                                }
                            }
                            else
                            {
                                // RaisedError non-zero means the post itself failed. The comms
                                // error becomes the message, and the response is forced to FAIL
                                // below.
                                peClsGetCheckInResponse.thisError.Success = 0;
                                peClsGetCheckInResponse.thisError.ErrorMessage = clsInitiatedComms.Error;
                                if (peClsGetCheckInResponse.thisError.RawResponse == null || peClsGetCheckInResponse.thisError.RawResponse == "")
                                {
                                    peClsGetCheckInResponse.thisError.RawResponse = peClsGetCheckInResponse.thisError.ErrorMessage;
                                }

                                // These guards give a non-null Result to set, since the response
                                // may still be the initial object with a null Result.
                                if (checkInResponse == null)
                                {
                                    checkInResponse = new CheckInResponse();
                                }

                                if (checkInResponse.Result == null)
                                {
                                    checkInResponse.Result = new GDSResultStatus();
                                }

                                checkInResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }

                            break;
                        }
                }
            }
            catch (WebException ex)
            {
                // WebException is caught before the general handler so displayError can format it.
                // It returns at once, skipping the final block, so PmsCheckInComplete stays unset.
                peClsGetCheckInResponse.thisError.Success = 0;
                peClsGetCheckInResponse.thisError.ErrorMessage = displayError(ex);
                if (peClsGetCheckInResponse.thisError.RawResponse == null || peClsGetCheckInResponse.thisError.RawResponse == "")
                {
                    peClsGetCheckInResponse.thisError.RawResponse = peClsGetCheckInResponse.thisError.ErrorMessage;
                }

                return peClsGetCheckInResponse;
            }
            catch (Exception ex2)
            {
                // Any other exception, including SOAP faults from the Opera client and errors
                // while building the request, is reported through GetGeneralUsefulErrorData and
                // returned straight away.
                peClsGetCheckInResponse.thisError.Success = 0;
                peClsGetCheckInResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex2);
                if (peClsGetCheckInResponse.thisError.RawResponse == null || peClsGetCheckInResponse.thisError.RawResponse == "")
                {
                    peClsGetCheckInResponse.thisError.RawResponse = peClsGetCheckInResponse.thisError.ErrorMessage;
                }

                return peClsGetCheckInResponse;
            }

            // Reached only when no exception escaped. The outcome rests on resultStatusFlag alone,
            // not on the transport flags set earlier.
            if (checkInResponse != null && checkInResponse.Result != null)
            {
                if (checkInResponse.Result.resultStatusFlag.Equals(ResultStatusFlag.SUCCESS))
                {
                    peClsGetCheckInResponse.thisError.Success = 1;
                    if (checkInResponse.CheckInComplete != null)
                    {
                        // Check-in details are mapped only on SUCCESS and only if the reply
                        // contains CheckInComplete. A success without it returns Success 1 with no
                        // details.
                        peClsGetCheckInResponse.PmsCheckInComplete = GetPmsCheckInCompleteFromCheckInComplete(checkInResponse.CheckInComplete);
                    }
                }
                else
                {
                    // Any non-SUCCESS flag overwrites ErrorMessage with RawResponse. For example,
                    // after a post that failed with Error "timeout" and an empty reply,
                    // RawResponse was set to "timeout" earlier, so the message stays "timeout". If
                    // the reply had content, that content replaces the comms error.
                    peClsGetCheckInResponse.thisError.Success = 0;
                    peClsGetCheckInResponse.thisError.ErrorMessage = peClsGetCheckInResponse.thisError.RawResponse;
                }
            }
            else
            {
                peClsGetCheckInResponse.thisError.Success = 0;
                // ErrorMessage is filled only while it still holds the initial "". A null message
                // is left as it is.
                if (peClsGetCheckInResponse.thisError.ErrorMessage == "")
                {
                    peClsGetCheckInResponse.thisError.ErrorMessage = peClsGetCheckInResponse.thisError.RawResponse;
                }

                // This mirror step fills an empty RawResponse from ErrorMessage, so whichever of
                // the two holds text ends up in both.
                if (peClsGetCheckInResponse.thisError.RawResponse == "")
                {
                    peClsGetCheckInResponse.thisError.RawResponse = peClsGetCheckInResponse.thisError.ErrorMessage;
                }
            }

            return peClsGetCheckInResponse;
        }

        /// <summary>
        /// Deserializes a CancelCheckInRequest from a caller-supplied reader and returns null on
        /// any failure.
        /// </summary>
        public OperaResvAdvanced.CancelCheckInRequest CancelCheckInRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                var xmlSerializer = new XmlSerializer(typeof(CancelCheckInRequest));
                var result = (CancelCheckInRequest)xmlSerializer.Deserialize(thisReader);
                return result;
            }
            catch (Exception ex)
            {
                string generalUsefulErrorData = GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// String overload for CancelCheckInRequest. DTDs are prohibited, and any failure gives
        /// null.
        /// </summary>
        public OperaResvAdvanced.CancelCheckInRequest CancelCheckInRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader reader = new XmlTextReader(new StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };
                var xmlSerializer = new XmlSerializer(typeof(CancelCheckInRequest));
                var result = (CancelCheckInRequest)xmlSerializer.Deserialize(reader);
                return result;
            }
            catch (Exception ex)
            {
                string generalUsefulErrorData = GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// Serializes a CancelCheckInRequest to trimmed UTF-16 XML. CancelCheckIn records the
        /// result as RequestBody, and a failure gives an empty string.
        /// </summary>
        public string CancelCheckInRequestXml(OperaResvAdvanced.CancelCheckInRequest thisCancelCheckInRequest)
        {
            MemoryStream memoryStream = null;
            TextWriter textWriter = null;
            string result;
            try
            {
                memoryStream = new MemoryStream();
                textWriter = new StreamWriter(memoryStream, Encoding.Unicode);
                var cancelCheckInRequest = new XmlSerializer(typeof(CancelCheckInRequest));
                cancelCheckInRequest.Serialize(textWriter, thisCancelCheckInRequest);
                int num = (int)memoryStream.Length;
                byte[] array = new byte[num - 1 + 1];
                memoryStream.Seek(0L, SeekOrigin.Begin);
                memoryStream.Read(array, 0, num);
                UnicodeEncoding unicodeEncoding = new UnicodeEncoding();
                result = unicodeEncoding.GetString(array).Trim();
            }
            catch
            {
                result = string.Empty;
            }
            finally
            {
                memoryStream?.Close();
                textWriter?.Close();
            }

            return result;
        }

        /// <summary>
        /// Deserializes a CancelCheckInResponse from a caller-supplied reader and returns null on
        /// any failure.
        /// </summary>
        public OperaResvAdvanced.CancelCheckInResponse CancelCheckInResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                var xmlSerializer = new XmlSerializer(typeof(CancelCheckInResponse));
                var result = (CancelCheckInResponse)xmlSerializer.Deserialize(thisReader);
                return result;
            }
            catch (Exception ex)
            {
                string generalUsefulErrorData = GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// String overload used by CancelCheckIn on the OperaCloud path. A null return makes the
        /// caller build a FAIL result.
        /// </summary>
        public OperaResvAdvanced.CancelCheckInResponse CancelCheckInResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader reader = new XmlTextReader(new StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };
                var xmlSerializer = new XmlSerializer(typeof(CancelCheckInResponse));
                var result = (CancelCheckInResponse)xmlSerializer.Deserialize(reader);
                return result;
            }
            catch (Exception ex)
            {
                string generalUsefulErrorData = GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// Serializes a CancelCheckInResponse to UTF-16 XML. On the Opera path CancelCheckIn uses
        /// it to fill RawResponse, and a failure gives an empty string.
        /// </summary>
        public string CancelCheckInResponseXml(OperaResvAdvanced.CancelCheckInResponse thisCancelCheckInResponse)
        {
            MemoryStream memoryStream = null;
            TextWriter textWriter = null;
            string result;
            try
            {
                memoryStream = new MemoryStream();
                textWriter = new StreamWriter(memoryStream, Encoding.Unicode);
                var cancelCheckInResponse = new XmlSerializer(typeof(CancelCheckInResponse));
                cancelCheckInResponse.Serialize(textWriter, thisCancelCheckInResponse);
                int num = (int)memoryStream.Length;
                byte[] array = new byte[num - 1 + 1];
                memoryStream.Seek(0L, SeekOrigin.Begin);
                memoryStream.Read(array, 0, num);
                UnicodeEncoding unicodeEncoding = new UnicodeEncoding();
                result = unicodeEncoding.GetString(array).Trim();
            }
            catch
            {
                result = string.Empty;
            }
            finally
            {
                memoryStream?.Close();
                textWriter?.Close();
            }

            return result;
        }

        /// <summary>
        /// Cancels the check-in of the reservation identified by ResvNameId and reports only
        /// success or failure through thisError. It follows the same transport and error flow as
        /// CheckIn, but no payload is returned and the failure message rules at the end differ
        /// slightly.
        /// </summary>
        public clsGeneralResponse CancelCheckIn(clsPmsProviderSettings thesePmsProviderSettings, string ResvNameId)
        {
            var pmsProviderIdType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string pmsServerAddress = thesePmsProviderSettings.PmsServerAddress;
            string pmsServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string pmsUsername = thesePmsProviderSettings.PmsUsername;
            string pmsPassword = thesePmsProviderSettings.PmsPassword;
            string pmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string pmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string pmsDomain = thesePmsProviderSettings.PmsDomain;
            string pmsChainCode = thesePmsProviderSettings.PmsChainCode;
            string pmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
            string methodName = "CancelCheckIn";
            bool removeOuterRequestNode = false;
            string parentNodeNameStart = "CancelCheckInRequest";
            string childNodeNameStart = "ReservationRequest";
            string parentNodeNameEnd = "CancelCheckInResponse";
            // An empty child name is passed to SortXmlResponse, because this response is unwrapped
            // using only the parent CancelCheckInResponse node.
            string childNodeNameEnd = "";
            var stringBuilder = new StringBuilder(pmsServerAddress + OWSWebServiceSubFolder + thisClassName);
            var clsGeneralResponse = new clsGeneralResponse {
                thisError = new clsError {
                    ErrorMessage = ""
                }
            };
            var cancelCheckInRequest = new CancelCheckInRequest();
            // The response starts non-null with a null Result. An unmatched provider type
            // therefore ends in the final else branch with Success 0.
            CancelCheckInResponse cancelCheckInResponse = new CancelCheckInResponse();

            try
            {
                // Here the request is built inside the try, so any failure while filling it is
                // reported through the general catch instead of propagating.
                cancelCheckInRequest.ReservationRequest = new ReservationRequestBase();
                cancelCheckInRequest.ReservationRequest.HotelReference = new HotelReference();
                if (pmsChainCode != "")
                {
                    cancelCheckInRequest.ReservationRequest.HotelReference.chainCode = pmsChainCode;
                }

                if (pmsHotelCode != "")
                {
                    cancelCheckInRequest.ReservationRequest.HotelReference.hotelCode = pmsHotelCode;
                }

                cancelCheckInRequest.ReservationRequest.ReservationID = new UniqueID[1];
                cancelCheckInRequest.ReservationRequest.ReservationID[0] = new UniqueID();
                // The reservation id is typed INTERNAL for the cancel call, while CheckIn sends it
                // as EXTERNAL.
                cancelCheckInRequest.ReservationRequest.ReservationID[0].type = UniqueIDType.INTERNAL;
                cancelCheckInRequest.ReservationRequest.ReservationID[0].Value = ResvNameId;
                clsGeneralResponse.thisError.RequestBody = CancelCheckInRequestXml(cancelCheckInRequest);
                clsGeneralResponse.thisError.RequestBody = CancelCheckInRequestXml(cancelCheckInRequest);
                OGHeader ogheader = new OGHeader();
                string request;
                // Only Opera and OperaCloud are handled. Any other provider type sends nothing.
                switch (pmsProviderIdType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        {
                            // ".asmx" is appended only for the Opera SOAP endpoint, and that same
                            // URL is used for the binding and the address.
                            stringBuilder.Append(".asmx");
                            var address = new EndpointAddress(stringBuilder.ToString());
                            ogheader = BuildResvAdvancedHeader(pmsUsername, pmsPassword, pmsDomain);
                            clsGeneralResponse.thisError.RequestHeader = ResvAdvancedOGHeaderXml(ogheader);
                            // RawRequest is for the record only. The SOAP client composes its own
                            // envelope from ogheader and the request object.
                            clsGeneralResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(clsGeneralResponse.thisError.RequestHeader, clsGeneralResponse.thisError.RequestBody);
                            var resvAdvancedServiceSoapClient = new ResvAdvancedServiceSoapClient(GetBinding(stringBuilder.ToString()), address);
                            // ogheader goes by ref so the service can return an updated header.
                            // Faults raise exceptions, which the general catch below reports.
                            cancelCheckInResponse = resvAdvancedServiceSoapClient.CancelCheckIn(ref ogheader, cancelCheckInRequest);
                            clsGeneralResponse.thisError.RawResponse = CancelCheckInResponseXml(cancelCheckInResponse);
                            break;
                        }

                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        {
                            request = SecurityHeader(pmsUsername, pmsPassword);
                            // As in CheckIn, the OG header uses the PmsOg credentials, while
                            // PmsUsername/PmsPassword go into the full message.
                            ogheader = BuildResvAdvancedHeader(pmsOgUsername, pmsOgPassword, pmsDomain);
                            clsGeneralResponse.thisError.RequestHeader = ResvAdvancedOGHeaderXml(ogheader);
                            clsGeneralResponse.thisError.RawRequest = BuildFullXmlMessage(pmsUsername, pmsPassword, clsGeneralResponse.thisError.RequestHeader, clsGeneralResponse.thisError.RequestBody, removeOuterRequestNode, parentNodeNameStart, childNodeNameStart);
                            // Action string for the post, ending in the class name followed by
                            // ".wsdl#CancelCheckIn".
                            string value = $"http://webservices.micros.com/ows/5.1/{thisClassName}.wsdl#{methodName}";
                            clsInitiatedComms clsInitiatedComms = PostMessage(stringBuilder.ToString(), value, clsGeneralResponse.thisError.RawRequest);
                            clsGeneralResponse.thisError.RawResponse = clsInitiatedComms.Response;
                            // A clean post still needs the reply extracted and deserialized. A
                            // deserialization failure becomes a synthetic FAIL result.
                            if (clsInitiatedComms.RaisedError == 0)
                            {
                                string str = SortXmlResponse(clsGeneralResponse.thisError.RawResponse, parentNodeNameEnd, childNodeNameEnd);
                                cancelCheckInResponse = CancelCheckInResponseFromXml(str, "");
                                if (cancelCheckInResponse == null)
                                {
                                    clsGeneralResponse.thisError.Success = 0;
                                    // The comms error becomes the message. The final block keeps
                                    // it when it is non-empty, unlike CheckIn, which overwrites it
                                    // with RawResponse.
                                    clsGeneralResponse.thisError.ErrorMessage = clsInitiatedComms.Error;
                                    if (clsGeneralResponse.thisError.RawResponse == null || clsGeneralResponse.thisError.RawResponse == "")
                                    {
                                        clsGeneralResponse.thisError.RawResponse = clsGeneralResponse.thisError.ErrorMessage;
                                    }

                                    cancelCheckInResponse = new CancelCheckInResponse();
                                    cancelCheckInResponse.Result = new GDSResultStatus();
                                    cancelCheckInResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                                }
                            }
                            else
                            {
                                // A failed post records the comms error, fills an empty
                                // RawResponse from it, and forces a FAIL result so the final block
                                // reports failure.
                                clsGeneralResponse.thisError.Success = 0;
                                clsGeneralResponse.thisError.ErrorMessage = clsInitiatedComms.Error;
                                if (clsGeneralResponse.thisError.RawResponse == null || clsGeneralResponse.thisError.RawResponse == "")
                                {
                                    clsGeneralResponse.thisError.RawResponse = clsGeneralResponse.thisError.ErrorMessage;
                                }

                                // This guard protects against a null response object. Then Result
                                // is made non-null so the FAIL flag can be set.
                                if (cancelCheckInResponse == null)
                                {
                                    cancelCheckInResponse = new CancelCheckInResponse();
                                }

                                if (cancelCheckInResponse.Result == null)
                                {
                                    cancelCheckInResponse.Result = new GDSResultStatus();
                                }

                                cancelCheckInResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }

                            break;
                        }
                }
            }
            catch (WebException ex)
            {
                // WebException is formatted with displayError and returned immediately, bypassing
                // the final SUCCESS check.
                clsGeneralResponse.thisError.Success = 0;
                clsGeneralResponse.thisError.ErrorMessage = displayError(ex);
                if (clsGeneralResponse.thisError.RawResponse == null || clsGeneralResponse.thisError.RawResponse == "")
                {
                    clsGeneralResponse.thisError.RawResponse = clsGeneralResponse.thisError.ErrorMessage;
                }

                return clsGeneralResponse;
            }
            catch (Exception ex2)
            {
                // Other exceptions, including SOAP faults on the Opera path, are summarized by
                // GetGeneralUsefulErrorData and returned immediately.
                clsGeneralResponse.thisError.Success = 0;
                clsGeneralResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex2);
                if (clsGeneralResponse.thisError.RawResponse == null || clsGeneralResponse.thisError.RawResponse == "")
                {
                    clsGeneralResponse.thisError.RawResponse = clsGeneralResponse.thisError.ErrorMessage;
                }

                return clsGeneralResponse;
            }

            // Success is 1 only when the response, its Result, and a SUCCESS flag are all present.
            // Anything else counts as failure.
            if (cancelCheckInResponse != null && cancelCheckInResponse.Result != null && cancelCheckInResponse.Result.resultStatusFlag.Equals(ResultStatusFlag.SUCCESS))
            {
                clsGeneralResponse.thisError.Success = 1;
            }
            else
            {
                clsGeneralResponse.thisError.Success = 0;
                // ErrorMessage takes RawResponse only while it is still "". A comms error recorded
                // earlier therefore wins over the raw reply text.
                if (clsGeneralResponse.thisError.ErrorMessage == "")
                {
                    clsGeneralResponse.thisError.ErrorMessage = clsGeneralResponse.thisError.RawResponse;
                }

                // An empty RawResponse is then filled from ErrorMessage, so a failure leaves some
                // text in both fields where either had any.
                if (clsGeneralResponse.thisError.RawResponse == "")
                {
                    clsGeneralResponse.thisError.RawResponse = clsGeneralResponse.thisError.ErrorMessage;
                }
            }

            return clsGeneralResponse;
        }

        /// <summary>
        /// Deserializes an AssignRoomAdvRequest from a caller-supplied reader and returns null on
        /// any failure.
        /// </summary>
        public OperaResvAdvanced.AssignRoomAdvRequest AssignRoomAdvRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                var xmlSerializer = new XmlSerializer(typeof(AssignRoomAdvRequest));
                var result = (AssignRoomAdvRequest)xmlSerializer.Deserialize(thisReader);
                return result;
            }
            catch (Exception ex)
            {
                string generalUsefulErrorData = GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// String overload for AssignRoomAdvRequest. DTDs are prohibited, and any parse failure
        /// returns null.
        /// </summary>
        public OperaResvAdvanced.AssignRoomAdvRequest AssignRoomAdvRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader reader = new XmlTextReader(new StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };
                var xmlSerializer = new XmlSerializer(typeof(AssignRoomAdvRequest));
                var result = (AssignRoomAdvRequest)xmlSerializer.Deserialize(reader);
                return result;
            }
            catch (Exception ex)
            {
                string generalUsefulErrorData = GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// Serializes an AssignRoomAdvRequest to trimmed UTF-16 XML with the same rewind-and-read
        /// steps as the other serializers, returning an empty string on failure.
        /// </summary>
        public string AssignRoomAdvRequestXml(OperaResvAdvanced.AssignRoomAdvRequest thisAccessOperaRequest)
        {
            MemoryStream memoryStream = null;
            TextWriter textWriter = null;
            string result;
            try
            {
                memoryStream = new MemoryStream();
                textWriter = new StreamWriter(memoryStream, Encoding.Unicode);
                var assignRoomAdvRequest = new XmlSerializer(typeof(AssignRoomAdvRequest));
                assignRoomAdvRequest.Serialize(textWriter, thisAccessOperaRequest);
                int num = (int)memoryStream.Length;
                byte[] array = new byte[num - 1 + 1];
                memoryStream.Seek(0L, SeekOrigin.Begin);
                memoryStream.Read(array, 0, num);
                UnicodeEncoding unicodeEncoding = new UnicodeEncoding();
                result = unicodeEncoding.GetString(array).Trim();
            }
            catch
            {
                result = string.Empty;
            }
            finally
            {
                memoryStream?.Close();
                textWriter?.Close();
            }

            return result;
        }

        /// <summary>
        /// Deserializes an AssignRoomAdvResponse from a caller-supplied reader and returns null on
        /// any failure.
        /// </summary>
        public OperaResvAdvanced.AssignRoomAdvResponse AssignRoomAdvResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                var xmlSerializer = new XmlSerializer(typeof(AssignRoomAdvResponse));
                var result = (AssignRoomAdvResponse)xmlSerializer.Deserialize(thisReader);
                return result;
            }
            catch (Exception ex)
            {
                string generalUsefulErrorData = GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// String overload for AssignRoomAdvResponse. DTDs are prohibited, and any parse failure
        /// returns null.
        /// </summary>
        public OperaResvAdvanced.AssignRoomAdvResponse AssignRoomAdvResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader reader = new XmlTextReader(new StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };
                var xmlSerializer = new XmlSerializer(typeof(AssignRoomAdvResponse));
                var result = (AssignRoomAdvResponse)xmlSerializer.Deserialize(reader);
                return result;
            }
            catch (Exception ex)
            {
                string generalUsefulErrorData = GetGeneralUsefulErrorData(ex);
            }
            return null;
        }

        /// <summary>
        /// Serializes an AssignRoomAdvResponse to trimmed UTF-16 XML text and returns an empty
        /// string if serialization or reading fails.
        /// </summary>
        public string AssignRoomAdvResponseXml(OperaResvAdvanced.AssignRoomAdvResponse thisAccessOperaResponse)
        {
            MemoryStream memoryStream = null;
            TextWriter textWriter = null;
            string result;
            try
            {
                memoryStream = new MemoryStream();
                textWriter = new StreamWriter(memoryStream, Encoding.Unicode);
                var assignRoomAdvResponse = new XmlSerializer(typeof(AssignRoomAdvResponse));
                assignRoomAdvResponse.Serialize(textWriter, thisAccessOperaResponse);
                int num = (int)memoryStream.Length;
                byte[] array = new byte[num - 1 + 1];
                memoryStream.Seek(0L, SeekOrigin.Begin);
                memoryStream.Read(array, 0, num);
                UnicodeEncoding unicodeEncoding = new UnicodeEncoding();
                result = unicodeEncoding.GetString(array).Trim();
            }
            catch
            {
                result = string.Empty;
            }
            finally
            {
                memoryStream?.Close();
                textWriter?.Close();
            }

            return result;
        }
    }
}
