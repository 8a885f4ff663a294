/*
 * Moves guest address records between the application's clsPmsAddress objects and the name service
 * as UpdateAddress and InsertAddress calls, and converts the generated request and response types
 * for update, insert and delete to and from XML text. Each call first copies the provider settings
 * and address fields into locals, then fills the generated request, using the *Specified flags so
 * that unknown values are left out. It then takes one of two transports chosen by the provider
 * type: a generated SOAP client proxy, or a hand-built XML envelope sent with PostMessage and read
 * back through SortXmlResponse. Along the way the header, body, full request and raw response are
 * recorded on the clsError inside the returned clsGeneralResponse. Every path ends by setting
 * Success to 1 or 0 on that object, so callers read the outcome from it rather than from
 * exceptions.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using OperaInterface.OperaName;
using PmsAbstract;
using AppBase;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Net;

namespace OperaInterface
{
    public partial class clsOperaName : clsOperaBase
    {
        /// <summary>
        /// Serializes an update request to a UTF-16 XML string. UpdateAddress stores the result as
        /// the RequestBody and passes it to GetRequestFromHeaderAndBody or BuildFullXmlMessage. Any
        /// failure in serializing returns String.Empty instead of throwing, so a failed conversion
        /// shows up as an empty body in what gets recorded.
        /// </summary>
        public string UpdateAddressRequestXml(UpdateAddressRequest thisAccessOperaRequest)
        {
            // Both are declared outside the try so that the finally block can close whichever of
            // them was actually created.
            MemoryStream myMemoryStream = null;
            TextWriter myTextWriter = null;
            try
            {
                myMemoryStream = new MemoryStream();
                // Encoding.Unicode is UTF-16 little-endian, and the bytes are decoded with
                // UnicodeEncoding below, which uses the same byte order, so the text survives the
                // round trip.
                myTextWriter = new StreamWriter(myMemoryStream, System.Text.Encoding.Unicode);
                XmlSerializer mySerializer = new XmlSerializer(typeof(UpdateAddressRequest));
                mySerializer.Serialize(myTextWriter, thisAccessOperaRequest);
                // The stream length is read after Serialize has returned, so it covers everything
                // the serializer wrote; the cast to int limits this path to streams under 2 GB.
                int XmlSize = (int)myMemoryStream.Length;
                byte[] myOutBytes = new byte[XmlSize];
                // Writing left the stream positioned at its end, so it is rewound to the start
                // before the bytes are copied out.
                myMemoryStream.Seek(0, SeekOrigin.Begin);
                myMemoryStream.Read(myOutBytes, 0, XmlSize);
                UnicodeEncoding myUnicodeDecoder = new UnicodeEncoding();
                // Trim removes leading and trailing whitespace from the decoded XML before it is
                // returned.
                String tXmlString = myUnicodeDecoder.GetString(myOutBytes).Trim();

                return tXmlString;
            }
            catch
            {
                // Swallows every exception and returns an empty string, so callers cannot tell a
                // serialization error apart from empty output.
                return System.String.Empty;
            }
            finally
            {
                // Runs on both the success path and the failure path, so neither the stream nor
                // the writer is left open.
                if (myMemoryStream != null) myMemoryStream.Close();
                if (myTextWriter != null) myTextWriter.Close();
            }
        }

        /// <summary>
        /// Reads an update response from an XmlReader the caller has already positioned. Returns
        /// null when Deserialize throws, for example when the root element is not the one the
        /// generated type expects. The error text is produced but not returned.
        /// </summary>
        public UpdateAddressResponse UpdateAddressResponseFromXml(XmlReader thisReader, String thisErrorFile)
        {
            try
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(UpdateAddressResponse));
                // The cast is safe because the serializer was built for exactly this type.
                UpdateAddressResponse tAccessOperaResponse = (UpdateAddressResponse)mySerializer.Deserialize(thisReader);
                return tAccessOperaResponse;
            }
            catch (Exception myException)
            {
                String thisError = base.GetGeneralUsefulErrorData(myException);
                // Null is the only failure signal here; callers must test for it before reading
                // Result.
                return null;
            }
        }

        /// <summary>
        /// Reads an update response from a complete XML string. UpdateAddress uses this overload on
        /// the OperaCloud path, after SortXmlResponse has reshaped the raw reply so that its root
        /// is the response element.
        /// </summary>
        public UpdateAddressResponse UpdateAddressResponseFromXml(String thisString, String thisErrorFile)
        {
            try
            {
                XmlReader myReader;
                // Wraps the string in an XmlTextReader so that it can be handed to the serializer
                // in the same way as the XmlReader overload above.
                myReader = new XmlTextReader(new StringReader(thisString));
                XmlSerializer mySerializer = new XmlSerializer(typeof(UpdateAddressResponse));
                UpdateAddressResponse tAccessOperaResponse = (UpdateAddressResponse)mySerializer.Deserialize(myReader);
                return tAccessOperaResponse;
            }
            catch (Exception myException)
            {
                String thisError = base.GetGeneralUsefulErrorData(myException);
                return null;
            }
        }

        /// <summary>
        /// Serializes an update response back to UTF-16 XML text. UpdateAddress uses this to record
        /// the proxy's typed response as RawResponse on the pmsProviderIdType.Opera path, where no
        /// raw text exists. It returns String.Empty on any failure, which the final failure branch
        /// of UpdateAddress then reports as the error message.
        /// </summary>
        public String UpdateAddressResponseXml(UpdateAddressResponse thisAccessOperaResponse)
        {
            MemoryStream myMemoryStream = null;
            TextWriter myTextWriter = null;
            try
            {
                myMemoryStream = new MemoryStream();
                myTextWriter = new StreamWriter(myMemoryStream, System.Text.Encoding.Unicode);
                XmlSerializer mySerializer = new XmlSerializer(typeof(UpdateAddressResponse));
                mySerializer.Serialize(myTextWriter, thisAccessOperaResponse);
                int XmlSize = (int)myMemoryStream.Length;
                byte[] myOutBytes = new byte[XmlSize];
                myMemoryStream.Seek(0, SeekOrigin.Begin);
                myMemoryStream.Read(myOutBytes, 0, XmlSize);
                UnicodeEncoding myUnicodeDecoder = new UnicodeEncoding();
                string tXmlString = myUnicodeDecoder.GetString(myOutBytes).Trim();

                return tXmlString;
            }
            catch
            {
                return System.String.Empty;
            }
            finally
            {
                if (myMemoryStream != null) myMemoryStream.Close();
                if (myTextWriter != null) myTextWriter.Close();
            }
        }

        /// <summary>
        /// Sends one changed address to the name service and reports the outcome in a
        /// clsGeneralResponse. It never throws to the caller: WebException and every other
        /// exception are turned into Success = 0 with a message. Success is 1 only when a response
        /// arrives whose Result.resultStatusFlag is SUCCESS.
        /// </summary>
        public clsGeneralResponse UpdateAddress(clsPmsProviderSettings thesePmsProviderSettings, clsPmsAddress thisAddress)
        {
            // The stored provider type is cast to the enum that later picks the transport; values
            // other than Opera and OperaCloud send nothing.
            clsAppBase.pmsProviderIdType thisPmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            String ServerAddressLocation = thesePmsProviderSettings.PmsServerAddress;
            String ServerAddressDomain = thesePmsProviderSettings.PmsServerDomain;
            String ServerUsername = thesePmsProviderSettings.PmsUsername;
            String ServerPassword = thesePmsProviderSettings.PmsPassword;
            String OGUserName = thesePmsProviderSettings.PmsOgUsername;
            String OGPassword = thesePmsProviderSettings.PmsOgPassword;
            String hotelDomain = thesePmsProviderSettings.PmsDomain;
            String myChainCode = thesePmsProviderSettings.PmsChainCode;
            String myHotelCode = thesePmsProviderSettings.PmsHotelCode;

            // The address is identified by OperaId; unlike InsertAddress, no guest id is sent, so
            // a positive OperaId is what names the record to change.
            Int64 opera_id = thisAddress.OperaId;
            clsPmsBase.yesUnknownNoType primary = thisAddress.Primary;
            Int32 display_sequence = thisAddress.DisplaySequence;
            String language_code = thisAddress.LanguageCode;
            String address_lines = thisAddress.AddressLines;
            String address_type = thisAddress.AddressType;
            String other_address_type = thisAddress.OtherAddressType;
            String bar_code = thisAddress.BarCode;
            String city_extension = thisAddress.CityExtension;
            String city_name = thisAddress.CityName;
            String country_code = thisAddress.CountryCode;
            String postal_code = thisAddress.PostalCode;
            String state_prov = thisAddress.StateProv;

            // These values drive the OperaCloud path: soapAction becomes the tail of the
            // SOAPAction URI, and the element and xsi:type names tell BuildFullXmlMessage and
            // SortXmlResponse how the body is nested.
            String soapAction = "UpdateAddress";
            bool removeOuterRequestNode = false;
            String embeddedRequestQuoteXMLElement = "UpdateAddressRequest";
            String embeddedRequestQuoteXSIType = "NameAddress";
            String embeddedResponseQuoteXMLElement = "UpdateAddressResponse";
            // An empty xsi:type is passed to SortXmlResponse for the response, in contrast to the
            // NameAddress type given for the request.
            String embeddedResponseQuoteXSIType = "";

            // The endpoint is the server address, then the web-service subfolder, then the class
            // name; the Opera path appends ".asmx" to this, while the OperaCloud path posts to it
            // unchanged.
            StringBuilder wsUrl = new StringBuilder(ServerAddressLocation + OWSWebServiceSubFolder + thisClassName);
            // ErrorMessage starts as an empty string; every later failure path overwrites it, and
            // the success path leaves it empty.
            clsGeneralResponse returnResult = new clsGeneralResponse();
            returnResult.thisError = new clsError();
            returnResult.thisError.ErrorMessage = "";
            UpdateAddressRequest myRequest = new UpdateAddressRequest();
            // Starts as an empty response with no Result. If no branch replaces it (an unhandled
            // provider type), the final check sees a null Result and reports failure.
            UpdateAddressResponse myResponse = new UpdateAddressResponse();

            try
            {
                // NameAddress must exist before any field is set; everything below writes into it.
                myRequest.NameAddress = new NameAddress();

                // A display sequence of 0 or above is sent; -1 or lower means "not set", and
                // displaySequenceSpecified stays false so that XmlSerializer leaves the element
                // out.
                if (display_sequence > -1)
                {
                    myRequest.NameAddress.displaySequenceSpecified = true;
                    myRequest.NameAddress.displaySequence = display_sequence;
                }
                // Only a positive id is sent. With 0 or a negative value operaIdSpecified stays
                // false and the request names no existing address.
                if (opera_id > 0)
                {
                    myRequest.NameAddress.operaIdSpecified = true;
                    myRequest.NameAddress.operaId = opera_id;
                }
                // The three-way flag maps to an optional bool: yes and no set primarySpecified and
                // the value, while unknown, the default case, omits the element so that the
                // current primary setting is not touched.
                switch (primary)
                {
                    case clsPmsBase.yesUnknownNoType.no:
                        myRequest.NameAddress.primarySpecified = true;
                        myRequest.NameAddress.primary = false;
                        break;
                    case clsPmsBase.yesUnknownNoType.yes:
                        myRequest.NameAddress.primarySpecified = true;
                        myRequest.NameAddress.primary = true;
                        break;
                    default:
                        break;
                }
                myRequest.NameAddress.languageCode = language_code;
                // A null AddressLines throws here, and the general catch turns that into Success =
                // 0 with the exception's description.
                if (!address_lines.EndsWith("\r\n"))
                {
                    address_lines = address_lines + "\r\n";
                }
                // The split uses the separate characters '\r' and '\n' with empty entries dropped.
                // For example "12 High St\r\nFlat 3" becomes "12 High St\r\nFlat 3\r\n" and then
                // ["12 High St", "Flat 3"]. A bare "\n" also separates lines, and blank lines
                // vanish.
                myRequest.NameAddress.AddressLine = address_lines.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                myRequest.NameAddress.addressType = address_type;
                myRequest.NameAddress.otherAddressType = other_address_type;
                myRequest.NameAddress.barCode = bar_code;
                myRequest.NameAddress.cityExtension = city_extension;
                myRequest.NameAddress.cityName = city_name;
                myRequest.NameAddress.countryCode = country_code;
                myRequest.NameAddress.postalCode = postal_code;
                myRequest.NameAddress.stateProv = state_prov;

                OGHeader myHeader = new OGHeader();

                // Chooses the transport. Both branches record RequestHeader, RequestBody and
                // RawRequest before anything is sent, so the request is on record even when the
                // call fails.
                switch (thisPmsProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        // The pmsProviderIdType.Opera path calls the service with the ASMX-style
                        // URL; appending mutates wsUrl, so it happens only in this branch.
                        wsUrl.Append(".asmx");
                        EndpointAddress wsSoapAddress = new EndpointAddress(wsUrl.ToString());

                        // This path authenticates the header with the main server credentials; the
                        // OperaCloud path uses the separate OG credentials for the same header.
                        myHeader = BuildNameHeader(ServerUsername, ServerPassword, hotelDomain);

                        // The header and body are serialized here only for the record; the proxy
                        // below sends the typed objects itself.
                        returnResult.thisError.RequestHeader = NameOGHeaderXml(myHeader);
                        returnResult.thisError.RequestBody = UpdateAddressRequestXml(myRequest);
                        returnResult.thisError.RawRequest = GetRequestFromHeaderAndBody(returnResult.thisError.RequestHeader, returnResult.thisError.RequestBody);

                        // GetBinding receives the URL, so the binding it builds can depend on the
                        // endpoint address.
                        NameServiceSoapClient myProxy = new NameServiceSoapClient(GetBinding(wsUrl.ToString()), wsSoapAddress);
                        // The header is passed by ref, so the service call may replace myHeader
                        // with the header it returns. Transport faults that surface as
                        // WebException reach the first catch, and any other exception reaches the
                        // general catch.
                        myResponse = myProxy.UpdateAddress(ref myHeader, myRequest);

                        // The typed response is serialized back to text so that both paths leave a
                        // comparable RawResponse.
                        returnResult.thisError.RawResponse = UpdateAddressResponseXml(myResponse);
                        break;
                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        String XmlUserSecurity = SecurityHeader(ServerUsername, ServerPassword);
                        // On OperaCloud the header carries the OG credentials, while the server
                        // username and password are handed separately to BuildFullXmlMessage
                        // below.
                        myHeader = BuildNameHeader(OGUserName, OGPassword, hotelDomain);
                        returnResult.thisError.RequestHeader = NameOGHeaderXml(myHeader);
                        returnResult.thisError.RequestBody = UpdateAddressRequestXml(myRequest);
                        // Builds the whole SOAP message as text: server credentials, the
                        // serialized header and the body, with the request embedded under
                        // UpdateAddressRequest and typed as NameAddress rather than unwrapped,
                        // since removeOuterRequestNode is false.
                        returnResult.thisError.RawRequest = BuildFullXmlMessage(ServerUsername, ServerPassword,returnResult.thisError.RequestHeader, returnResult.thisError.RequestBody,removeOuterRequestNode, embeddedRequestQuoteXMLElement, embeddedRequestQuoteXSIType);

                        // The SOAPAction value is composed from a fixed service base, the class
                        // name and the action name, so it must match the service's published
                        // action for UpdateAddress.
                        String soapActionURI = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + soapAction;

                        // PostMessage returns the response text, a RaisedError flag and an Error
                        // message instead of throwing; the raw text is recorded whether or not the
                        // post succeeded.
                        clsInitiatedComms myOutputOBJ = PostMessage(wsUrl.ToString(), soapActionURI, returnResult.thisError.RawRequest);
                        returnResult.thisError.RawResponse = myOutputOBJ.Response;
                        // Zero means the post itself succeeded. The body may still not parse, or
                        // may report FAIL, so both are checked later.
                        if (myOutputOBJ.RaisedError == 0)
                        {
                            String tXmlString = returnResult.thisError.RawResponse;
                            // SortXmlResponse reshapes the raw SOAP reply so that its root becomes
                            // the UpdateAddressResponse element the serializer expects.
                            tXmlString = SortXmlResponse(tXmlString, embeddedResponseQuoteXMLElement, embeddedResponseQuoteXSIType);

                            // An empty error-file argument is passed; the string overload returns
                            // null when the reshaped text cannot be deserialized.
                            myResponse = UpdateAddressResponseFromXml(tXmlString, "");
                            // When parsing fails, a stub response with a FAIL flag is put in its
                            // place, so the final check reports failure instead of dereferencing
                            // null.
                            if (myResponse == null)
                            {
                                returnResult.thisError.Success = 0;
                                returnResult.thisError.ErrorMessage = myOutputOBJ.Error;
                                if (returnResult.thisError.RawResponse == null || returnResult.thisError.RawResponse == "")
                                    returnResult.thisError.RawResponse = returnResult.thisError.ErrorMessage;

                                myResponse = new UpdateAddressResponse();
                                myResponse.Result = new GDSResultStatus();
                                myResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            // Transport failure: the Error text from PostMessage becomes the
                            // message, and RawResponse falls back to it when the server returned
                            // nothing.
                            returnResult.thisError.Success = 0;
                            returnResult.thisError.ErrorMessage = myOutputOBJ.Error;
                            if (returnResult.thisError.RawResponse == null || returnResult.thisError.RawResponse == "")
                                returnResult.thisError.RawResponse = returnResult.thisError.ErrorMessage;

                            // Whatever myResponse holds, it ends up with a Result flagged FAIL, so
                            // the final check cannot report success for a failed post.
                            if (myResponse == null)
                                myResponse = new UpdateAddressResponse();

                            if (myResponse.Result == null)
                                myResponse.Result = new GDSResultStatus();

                            myResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }

                        break;
                    default:
                        break;
                }
            }
            catch (WebException e)
            {
                // WebException is caught before the general handler so that displayError can
                // format the network error; the method returns at once and skips the final status
                // check.
                returnResult.thisError.Success = 0;
                returnResult.thisError.ErrorMessage = displayError(e);
                if (returnResult.thisError.RawResponse == null || returnResult.thisError.RawResponse == "")
                    returnResult.thisError.RawResponse = returnResult.thisError.ErrorMessage;

                return returnResult;
            }
            catch (Exception ex)
            {
                // Any other exception, including one from null address lines or from proxy
                // construction, is described by GetGeneralUsefulErrorData and returned as a
                // failure.
                returnResult.thisError.Success = 0;
                returnResult.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(ex);
                if (returnResult.thisError.RawResponse == null || returnResult.thisError.RawResponse == "")
                    returnResult.thisError.RawResponse = returnResult.thisError.ErrorMessage;

                return returnResult;
            }

            // Success requires a response, a Result and a SUCCESS flag; each is checked in turn,
            // so a response without a Result counts as failure, not as an error.
            if (myResponse != null && myResponse.Result != null && myResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                returnResult.thisError.Success = 1;
            }
            else
            {
                returnResult.thisError.Success = 0;
                // On failure the message becomes the raw response text. In the OperaCloud failure
                // paths this replaces the PostMessage error, which survives only when the response
                // was empty and had been copied into RawResponse.
                returnResult.thisError.ErrorMessage = returnResult.thisError.RawResponse;
                if (returnResult.thisError.RawResponse == null || returnResult.thisError.RawResponse == "")
                    returnResult.thisError.RawResponse = returnResult.thisError.ErrorMessage;
            }

            return returnResult;
        }

        /// <summary>
        /// Reads an insert request from an XmlReader and returns null on any deserialization error,
        /// in the same way as the update response readers.
        /// </summary>
        public InsertAddressRequest InsertAddressRequestFromXml(XmlReader thisReader, String thisErrorFile)
        {
            try
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(InsertAddressRequest));
                InsertAddressRequest tAccessOperaResponse = (InsertAddressRequest)mySerializer.Deserialize(thisReader);
                return tAccessOperaResponse;
            }
            catch (Exception myException)
            {
                String thisError = base.GetGeneralUsefulErrorData(myException);
                return null;
            }
        }

        /// <summary>
        /// Parses an insert request from a complete XML string, returning null when the text does
        /// not deserialize as InsertAddressRequest.
        /// </summary>
        public InsertAddressRequest InsertAddressRequestFromXml(String thisString, String thisErrorFile)
        {
            try
            {
                XmlReader myReader;
                myReader = new XmlTextReader(new StringReader(thisString));
                XmlSerializer mySerializer = new XmlSerializer(typeof(InsertAddressRequest));
                InsertAddressRequest tAccessOperaResponse = (InsertAddressRequest)mySerializer.Deserialize(myReader);
                return tAccessOperaResponse;
            }
            catch (Exception myException)
            {
                String thisError = base.GetGeneralUsefulErrorData(myException);
                return null;
            }
        }

        /// <summary>
        /// Serializes an insert request to UTF-16 XML text; InsertAddress records the result as
        /// RequestBody, and any failure yields String.Empty.
        /// </summary>
        public String InsertAddressRequestXml(InsertAddressRequest thisAccessOperaRequest)
        {
            MemoryStream myMemoryStream = null;
            TextWriter myTextWriter = null;
            try
            {
                myMemoryStream = new MemoryStream();
                myTextWriter = new StreamWriter(myMemoryStream, System.Text.Encoding.Unicode);
                XmlSerializer mySerializer = new XmlSerializer(typeof(InsertAddressRequest));
                mySerializer.Serialize(myTextWriter, thisAccessOperaRequest);
                int XmlSize = (int)myMemoryStream.Length;
                byte[] myOutBytes = new byte[XmlSize];
                myMemoryStream.Seek(0, SeekOrigin.Begin);
                myMemoryStream.Read(myOutBytes, 0, XmlSize);
                UnicodeEncoding myUnicodeDecoder = new UnicodeEncoding();
                String tXmlString = myUnicodeDecoder.GetString(myOutBytes).Trim();

                return tXmlString;
            }
            catch
            {
                return System.String.Empty;
            }
            finally
            {
                if (myMemoryStream != null) myMemoryStream.Close();
                if (myTextWriter != null) myTextWriter.Close();
            }
        }

        /// <summary>
        /// Reads an insert response from a positioned XmlReader, returning null instead of throwing
        /// when deserialization fails.
        /// </summary>
        public InsertAddressResponse InsertAddressResponseFromXml(XmlReader thisReader, String thisErrorFile)
        {
            try
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(InsertAddressResponse));
                InsertAddressResponse tAccessOperaResponse = (InsertAddressResponse)mySerializer.Deserialize(thisReader);
                return tAccessOperaResponse;
            }
            catch (Exception myException)
            {
                String thisError = base.GetGeneralUsefulErrorData(myException);
                return null;
            }
        }

        /// <summary>
        /// Parses an insert response from a string; InsertAddress calls it after SortXmlResponse,
        /// and a null result sends it to the stub-FAIL branch.
        /// </summary>
        public InsertAddressResponse InsertAddressResponseFromXml(String thisString, String thisErrorFile)
        {
            try
            {
                XmlReader myReader;
                myReader = new XmlTextReader(new StringReader(thisString));
                XmlSerializer mySerializer = new XmlSerializer(typeof(InsertAddressResponse));
                InsertAddressResponse tAccessOperaResponse = (InsertAddressResponse)mySerializer.Deserialize(myReader);
                return tAccessOperaResponse;
            }
            catch (Exception myException)
            {
                String thisError = base.GetGeneralUsefulErrorData(myException);
                return null;
            }
        }

        /// <summary>
        /// Serializes an insert response so that the typed proxy result on the
        /// pmsProviderIdType.Opera path can be recorded as RawResponse text.
        /// </summary>
        public String InsertAddressResponseXml(InsertAddressResponse thisAccessOperaResponse)
        {
            MemoryStream myMemoryStream = null;
            TextWriter myTextWriter = null;
            try
            {
                myMemoryStream = new MemoryStream();
                myTextWriter = new StreamWriter(myMemoryStream, System.Text.Encoding.Unicode);
                XmlSerializer mySerializer = new XmlSerializer(typeof(InsertAddressResponse));
                mySerializer.Serialize(myTextWriter, thisAccessOperaResponse);
                int XmlSize = (int)myMemoryStream.Length;
                byte[] myOutBytes = new byte[XmlSize];
                myMemoryStream.Seek(0, SeekOrigin.Begin);
                myMemoryStream.Read(myOutBytes, 0, XmlSize);
                UnicodeEncoding myUnicodeDecoder = new UnicodeEncoding();
                string tXmlString = myUnicodeDecoder.GetString(myOutBytes).Trim();

                return tXmlString;
            }
            catch
            {
                return System.String.Empty;
            }
            finally
            {
                if (myMemoryStream != null) myMemoryStream.Close();
                if (myTextWriter != null) myTextWriter.Close();
            }
        }

        /// <summary>
        /// Adds a new address to the guest identified by GuestNoSourceId and, on success, returns
        /// the ids the service assigned in IdList. Transport and error handling follow
        /// UpdateAddress, and this method likewise never throws to its caller.
        /// </summary>
        public clsGeneralResponse InsertAddress(clsPmsProviderSettings thesePmsProviderSettings,Int32 GuestNoSourceId, clsPmsAddress thisAddress)
        {
            clsAppBase.pmsProviderIdType thisPmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            String ServerAddressLocation = thesePmsProviderSettings.PmsServerAddress;
            String ServerAddressDomain = thesePmsProviderSettings.PmsServerDomain;
            String ServerUsername = thesePmsProviderSettings.PmsUsername;
            String ServerPassword = thesePmsProviderSettings.PmsPassword;
            String OGUserName = thesePmsProviderSettings.PmsOgUsername;
            String OGPassword = thesePmsProviderSettings.PmsOgPassword;
            String hotelDomain = thesePmsProviderSettings.PmsDomain;
            String myChainCode = thesePmsProviderSettings.PmsChainCode;
            String myHotelCode = thesePmsProviderSettings.PmsHotelCode;

            clsPmsBase.yesUnknownNoType primary = thisAddress.Primary;
            Int32 display_sequence = thisAddress.DisplaySequence;
            String language_code = thisAddress.LanguageCode;
            String address_lines = thisAddress.AddressLines;
            String address_type = thisAddress.AddressType;
            String other_address_type = thisAddress.OtherAddressType;
            String bar_code = thisAddress.BarCode;
            String city_extension = thisAddress.CityExtension;
            String city_name = thisAddress.CityName;
            String country_code = thisAddress.CountryCode;
            String postal_code = thisAddress.PostalCode;
            String state_prov = thisAddress.StateProv;

            String soapAction = "InsertAddress";
            bool removeOuterRequestNode = false;
            String embeddedRequestQuoteXMLElement = "InsertAddressRequest";
            String embeddedRequestQuoteXSIType = "NameAddress";
            String embeddedResponseQuoteXMLElement = "InsertAddressResponse";
            String embeddedResponseQuoteXSIType = "";

            StringBuilder wsUrl = new StringBuilder(ServerAddressLocation + OWSWebServiceSubFolder + thisClassName);
            clsGeneralResponse returnResult = new clsGeneralResponse();
            returnResult.thisError = new clsError();
            returnResult.thisError.ErrorMessage = "";
            InsertAddressRequest myRequest = new InsertAddressRequest();
            InsertAddressResponse myResponse = new InsertAddressResponse();

            try
            {
                // The new address is attached to a guest given by an INTERNAL UniqueID instead of
                // an address OperaId, so no operaId is set on NameAddress here.
                myRequest.NameID = new UniqueID();
                myRequest.NameID.type = UniqueIDType.INTERNAL;
                // The numeric id is sent as its decimal text, for example 48213 becomes "48213".
                myRequest.NameID.Value = GuestNoSourceId.ToString();
                myRequest.NameAddress = new NameAddress();

                // The same rules as for an update apply: a sequence below 0 is omitted and an
                // unknown primary flag leaves the element out.
                if (display_sequence > -1)
                {
                    myRequest.NameAddress.displaySequenceSpecified = true;
                    myRequest.NameAddress.displaySequence = display_sequence;
                }
                switch (primary)
                {
                    case clsPmsBase.yesUnknownNoType.no:
                        myRequest.NameAddress.primarySpecified = true;
                        myRequest.NameAddress.primary = false;
                        break;
                    case clsPmsBase.yesUnknownNoType.yes:
                        myRequest.NameAddress.primarySpecified = true;
                        myRequest.NameAddress.primary = true;
                        break;
                    default:
                        break;
                }
                myRequest.NameAddress.languageCode = language_code;
                // The lines are split on the separate characters '\r' and '\n' with empties
                // removed, so "A\r\n\r\nB" yields ["A", "B"]; a null AddressLines reaches the
                // general catch.
                if (!address_lines.EndsWith("\r\n"))
                {
                    address_lines = address_lines + "\r\n";
                }
                myRequest.NameAddress.AddressLine = address_lines.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                myRequest.NameAddress.addressType = address_type;
                myRequest.NameAddress.otherAddressType = other_address_type;
                myRequest.NameAddress.barCode = bar_code;
                myRequest.NameAddress.cityExtension = city_extension;
                myRequest.NameAddress.cityName = city_name;
                myRequest.NameAddress.countryCode = country_code;
                myRequest.NameAddress.postalCode = postal_code;
                myRequest.NameAddress.stateProv = state_prov;

                OGHeader myHeader = new OGHeader();

                // The same two transports as in UpdateAddress are used, differing only in the
                // proxy method, the serializers and the embedded element names.
                switch (thisPmsProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        wsUrl.Append(".asmx");
                        EndpointAddress wsSoapAddress = new EndpointAddress(wsUrl.ToString());

                        // The pmsProviderIdType.Opera path builds the header from the main server
                        // credentials and sends through the generated proxy at the ".asmx" URL.
                        myHeader = BuildNameHeader(ServerUsername, ServerPassword, hotelDomain);

                        returnResult.thisError.RequestHeader = NameOGHeaderXml(myHeader);
                        returnResult.thisError.RequestBody = InsertAddressRequestXml(myRequest);
                        returnResult.thisError.RawRequest = GetRequestFromHeaderAndBody(returnResult.thisError.RequestHeader, returnResult.thisError.RequestBody);

                        // Proxy construction and the call both run inside the try, so binding or
                        // endpoint errors are reported through the catches below.
                        NameServiceSoapClient myProxy = new NameServiceSoapClient(GetBinding(wsUrl.ToString()), wsSoapAddress);
                        myResponse = myProxy.InsertAddress(ref myHeader, myRequest);

                        returnResult.thisError.RawResponse = InsertAddressResponseXml(myResponse);
                        break;
                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        String XmlUserSecurity = SecurityHeader(ServerUsername, ServerPassword);
                        // The OperaCloud header uses the OG credentials; the server credentials go
                        // into BuildFullXmlMessage with the request embedded as
                        // InsertAddressRequest of type NameAddress.
                        myHeader = BuildNameHeader(OGUserName, OGPassword, hotelDomain);
                        returnResult.thisError.RequestHeader = NameOGHeaderXml(myHeader);
                        returnResult.thisError.RequestBody = InsertAddressRequestXml(myRequest);
                        returnResult.thisError.RawRequest = BuildFullXmlMessage(ServerUsername, ServerPassword, returnResult.thisError.RequestHeader, returnResult.thisError.RequestBody, removeOuterRequestNode, embeddedRequestQuoteXMLElement, embeddedRequestQuoteXSIType);

                        String soapActionURI = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + soapAction;

                        clsInitiatedComms myOutputOBJ = PostMessage(wsUrl.ToString(), soapActionURI, returnResult.thisError.RawRequest);
                        returnResult.thisError.RawResponse = myOutputOBJ.Response;
                        // Zero from PostMessage means the post succeeded; parsing and the result
                        // flag are still checked before success is reported.
                        if (myOutputOBJ.RaisedError == 0)
                        {
                            String tXmlString = returnResult.thisError.RawResponse;
                            tXmlString = SortXmlResponse(tXmlString, embeddedResponseQuoteXMLElement, embeddedResponseQuoteXSIType);

                            // A null parse result is replaced by a stub with a FAIL flag so that
                            // the checks after the try see a failed Result, not null.
                            myResponse = InsertAddressResponseFromXml(tXmlString, "");
                            if (myResponse == null)
                            {
                                returnResult.thisError.Success = 0;
                                returnResult.thisError.ErrorMessage = myOutputOBJ.Error;
                                if (returnResult.thisError.RawResponse == null || returnResult.thisError.RawResponse == "")
                                    returnResult.thisError.RawResponse = returnResult.thisError.ErrorMessage;

                                myResponse = new InsertAddressResponse();
                                myResponse.Result = new GDSResultStatus();
                                myResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            returnResult.thisError.Success = 0;
                            returnResult.thisError.ErrorMessage = myOutputOBJ.Error;
                            if (returnResult.thisError.RawResponse == null || returnResult.thisError.RawResponse == "")
                                returnResult.thisError.RawResponse = returnResult.thisError.ErrorMessage;

                            if (myResponse == null)
                                myResponse = new InsertAddressResponse();

                            if (myResponse.Result == null)
                                myResponse.Result = new GDSResultStatus();

                            myResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (WebException e)
            {
                // Network failures return at once with displayError's text and never reach the
                // IdList handling.
                returnResult.thisError.Success = 0;
                returnResult.thisError.ErrorMessage = displayError(e);
                if (returnResult.thisError.RawResponse == null || returnResult.thisError.RawResponse == "")
                    returnResult.thisError.RawResponse = returnResult.thisError.ErrorMessage;

                return returnResult;
            }
            catch (Exception ex)
            {
                returnResult.thisError.Success = 0;
                returnResult.thisError.ErrorMessage = base.GetGeneralUsefulErrorData(ex);
                if (returnResult.thisError.RawResponse == null || returnResult.thisError.RawResponse == "")
                    returnResult.thisError.RawResponse = returnResult.thisError.ErrorMessage;

                return returnResult;
            }

            // Unlike UpdateAddress, this check is nested so that the returned ids are collected
            // only on the SUCCESS path.
            if (myResponse != null && myResponse.Result != null)
            {
                if (myResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
                {
                    returnResult.thisError.Success = 1;

                    // IdList is created only when the service returned IDs; if it did not, IdList
                    // keeps whatever clsGeneralResponse sets it to by default, even though Success
                    // is 1.
                    if (myResponse.Result.IDs != null)
                    {
                        // Count() here is the LINQ extension over the IDs array and gives its
                        // length; the loop below copies each pair in order.
                        Int32 xUbound = myResponse.Result.IDs.Count();
                        returnResult.IdList = new List<clsPmsId>();
                        for (Int32 xCounter = 0; xCounter < xUbound; xCounter++)
                        {
                            IDPair xxIdPair = myResponse.Result.IDs[xCounter];
                            // GetPmsIdFromIDPair converts each service IDPair into the
                            // application's clsPmsId, so IdList mirrors Result.IDs index for
                            // index.
                            clsPmsId xxIdPmsId = GetPmsIdFromIDPair(xxIdPair);
                            returnResult.IdList.Add(xxIdPmsId);
                        }
                    }

                }
                else
                {
                    // A Result with any flag other than SUCCESS is a failure, and the raw response
                    // text becomes the error message.
                    returnResult.thisError.Success = 0;
                    returnResult.thisError.ErrorMessage = returnResult.thisError.RawResponse;
                    if (returnResult.thisError.RawResponse == null || returnResult.thisError.RawResponse == "")
                        returnResult.thisError.RawResponse = returnResult.thisError.ErrorMessage;
                }

            }
            else
            {
                // This branch covers a response without a Result, as with an unhandled provider
                // type whose initial empty response was never replaced.
                returnResult.thisError.Success = 0;
                returnResult.thisError.ErrorMessage = returnResult.thisError.RawResponse;
                if (returnResult.thisError.RawResponse == null || returnResult.thisError.RawResponse == "")
                    returnResult.thisError.RawResponse = returnResult.thisError.ErrorMessage;

            }

            return returnResult;
        }

        /// <summary>
        /// Reads a delete request from a positioned XmlReader, returning null when deserialization
        /// throws.
        /// </summary>
        public DeleteAddressRequest DeleteAddressRequestFromXml(XmlReader thisReader, String thisErrorFile)
        {
            try
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(DeleteAddressRequest));
                DeleteAddressRequest tAccessOperaResponse = (DeleteAddressRequest)mySerializer.Deserialize(thisReader);
                return tAccessOperaResponse;
            }
            catch (Exception myException)
            {
                String thisError = base.GetGeneralUsefulErrorData(myException);
                return null;
            }
        }

        /// <summary>
        /// Parses a delete request from an XML string through an XmlTextReader; failure returns
        /// null, not an exception.
        /// </summary>
        public DeleteAddressRequest DeleteAddressRequestFromXml(String thisString, String thisErrorFile)
        {
            try
            {
                XmlReader myReader;
                myReader = new XmlTextReader(new StringReader(thisString));
                XmlSerializer mySerializer = new XmlSerializer(typeof(DeleteAddressRequest));
                DeleteAddressRequest tAccessOperaResponse = (DeleteAddressRequest)mySerializer.Deserialize(myReader);
                return tAccessOperaResponse;
            }
            catch (Exception myException)
            {
                String thisError = base.GetGeneralUsefulErrorData(myException);
                return null;
            }
        }

        /// <summary>
        /// Serializes a delete request to UTF-16 XML text in the same way as the update and insert
        /// writers, returning String.Empty on any failure.
        /// </summary>
        public String DeleteAddressRequestXml(DeleteAddressRequest thisAccessOperaRequest)
        {
            MemoryStream myMemoryStream = null;
            TextWriter myTextWriter = null;
            try
            {
                myMemoryStream = new MemoryStream();
                myTextWriter = new StreamWriter(myMemoryStream, System.Text.Encoding.Unicode);
                XmlSerializer mySerializer = new XmlSerializer(typeof(DeleteAddressRequest));
                mySerializer.Serialize(myTextWriter, thisAccessOperaRequest);
                int XmlSize = (int)myMemoryStream.Length;
                byte[] myOutBytes = new byte[XmlSize];
                myMemoryStream.Seek(0, SeekOrigin.Begin);
                myMemoryStream.Read(myOutBytes, 0, XmlSize);
                UnicodeEncoding myUnicodeDecoder = new UnicodeEncoding();
                String tXmlString = myUnicodeDecoder.GetString(myOutBytes).Trim();

                return tXmlString;
            }
            catch
            {
                return System.String.Empty;
            }
            finally
            {
                if (myMemoryStream != null) myMemoryStream.Close();
                if (myTextWriter != null) myTextWriter.Close();
            }
        }

        /// <summary>
        /// Reads a delete response from a positioned XmlReader; a root element that does not match,
        /// or malformed XML, makes it return null.
        /// </summary>
        public DeleteAddressResponse DeleteAddressResponseFromXml(XmlReader thisReader, String thisErrorFile)
        {
            try
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(DeleteAddressResponse));
                DeleteAddressResponse tAccessOperaResponse = (DeleteAddressResponse)mySerializer.Deserialize(thisReader);
                return tAccessOperaResponse;
            }
            catch (Exception myException)
            {
                String thisError = base.GetGeneralUsefulErrorData(myException);
                return null;
            }
        }
    }
}
