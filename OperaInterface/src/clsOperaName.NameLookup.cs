/*
 * Converts between the program's PMS types and the generated OperaName SOAP types, and runs two
 * calls against the name service: a profile lookup by email, membership number or name, and an
 * address-list fetch by one of three identifiers. Each request, header and response type has
 * deserializers (from an XmlReader or from a string) and a serializer to a UTF-16 string; these
 * return null or an empty string instead of throwing. NameLookup and FetchAddressList share one
 * flow: build the request object, serialize it into thisError.RequestBody, then either call the
 * generated SOAP client (Opera) or build, post and parse a raw XML message (OperaCloud). Every
 * outcome, including caught exceptions, is reported through the returned object's thisError
 * fields. Converted results are filled in only when the service result flag is SUCCESS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.ServiceModel;
using System.Text;
using System.IO;
using PmsAbstract;
using AppBase;

namespace OperaInterface
{
    public partial class clsOperaName : clsOperaBase
    {
        #region "NAME"
        /// <summary>
        /// Maps the PMS-side id kind onto the OperaName enum one to one. Any value not listed falls
        /// to INTERNAL, which is also the starting value, so an unexpected enum value never throws.
        /// For example, cancellationInternal becomes CANCELLATIONINTERNAL, while an undefined cast
        /// such as (pmsUniqueIDType)99 becomes INTERNAL.
        /// </summary>
        public OperaName.UniqueIDType GetUniqueIDType(clsPmsBase.pmsUniqueIDType thispmsUniqueIDType)
        {
            OperaName.UniqueIDType retVal = OperaName.UniqueIDType.INTERNAL;

            switch (thispmsUniqueIDType)
            {
                case clsPmsBase.pmsUniqueIDType.external:
                    retVal = OperaName.UniqueIDType.EXTERNAL;
                    break;

                case clsPmsBase.pmsUniqueIDType.internalType:
                    retVal = OperaName.UniqueIDType.INTERNAL;
                    break;

                case clsPmsBase.pmsUniqueIDType.cancellationExternal:
                    retVal = OperaName.UniqueIDType.CANCELLATIONEXTERNAL;
                    break;

                case clsPmsBase.pmsUniqueIDType.cancellationInternal:
                    retVal = OperaName.UniqueIDType.CANCELLATIONINTERNAL;
                    break;

                default:
                    retVal = OperaName.UniqueIDType.INTERNAL;
                    break;
            }
            return retVal;
        }

        public clsPmsUniqueId GetPmsUniqueIdFromUniqueID(OperaName.UniqueID thisUniqueID)
        {
            string thissource = thisUniqueID.source;
            // Only the type needs converting, which GetPmsUniqueID does in the opposite direction
            // to GetUniqueIDType. A null thisUniqueID throws a NullReferenceException on the line
            // above, before this call.
            clsPmsBase.pmsUniqueIDType thispmsUniqueIDType = GetPmsUniqueID(thisUniqueID.type);
            string thisvalue = thisUniqueID.Value;

            // Source and value are passed across as they are, so a null source in the service id
            // stays null in the PMS id.
            clsPmsUniqueId thisPmsUniqueId = new clsPmsUniqueId(thissource, thispmsUniqueIDType, thisvalue);
            return thisPmsUniqueId;
        }

        /// <summary>
        /// Builds a complete header for the Opera branch and the OperaCloud branch. Every nested
        /// object is created before any property is set, so the assignments below cannot hit a
        /// null. Only the credentials vary between calls. The language code and the origin and
        /// destination entity and system values are fixed here, so all name-service requests from
        /// this class carry the same routing values.
        /// </summary>
        public OperaName.OGHeader BuildNameHeader(string UserName, string UserPassword, string Domain)
        {
            OperaName.OGHeader thisOGHeader = new OperaName.OGHeader();
            thisOGHeader.Authentication = new OperaName.OGHeaderAuthentication();
            thisOGHeader.Authentication.UserCredentials = new OperaName.OGHeaderAuthenticationUserCredentials();
            thisOGHeader.Origin = new OperaName.EndPoint();
            thisOGHeader.Destination = new OperaName.EndPoint();

            // Each header gets its own transaction id from GetTransactionId, so two headers built
            // in a row are not expected to share one.
            thisOGHeader.transactionID = GetTransactionId("", "OperaHeader");

            thisOGHeader.primaryLangID = "E";

            // XmlSerializer writes an optional value-type element only when its matching Specified
            // flag is true. Without this line, timeStamp would be left out of the serialized
            // header even though it is assigned.
            thisOGHeader.timeStampSpecified = true;
            // Uses local server time (DateTime.Now), not UTC.
            thisOGHeader.timeStamp = DateTime.Now;

            thisOGHeader.Authentication.UserCredentials.UserName = UserName;
            thisOGHeader.Authentication.UserCredentials.UserPassword = UserPassword;
            thisOGHeader.Authentication.UserCredentials.Domain = Domain;

            thisOGHeader.Origin.entityID = "KIOSK";
            thisOGHeader.Origin.systemType = "WEB";
            thisOGHeader.Destination.entityID = "KIOSK";
            thisOGHeader.Destination.systemType = "PMS";
            return thisOGHeader;
        }

        /// <summary>
        /// Deserializes a header from a reader the caller owns and positions. The reader is not
        /// closed here. Any failure, including a null reader or XML that does not match the type,
        /// is caught and turns into a null return, so callers must test for null rather than catch.
        /// </summary>
        public OperaName.OGHeader NameOGHeaderFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OperaName.OGHeader));
                OperaName.OGHeader thisOGHeader = (OperaName.OGHeader)thisXmlSerializer.Deserialize(thisReader);
                return thisOGHeader;
            }
            catch (Exception e)
            {
                // The formatted error text is built, but only the null return reaches the caller.
                string sMessage = GetGeneralUsefulErrorData(e);
                return null;
            }
        }

        /// <summary>
        /// Same as the reader overload, but for XML held in a string. A null string makes the
        /// StringReader constructor throw inside the try, so it also yields null.
        /// </summary>
        public OperaName.OGHeader NameOGHeaderFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                StringReader thisStringReader = new StringReader(thisString);
                // Setting XmlResolver to null stops the reader from fetching external DTDs or
                // entities named in the incoming XML.
                XmlReader thisReader = new XmlTextReader(thisStringReader) { XmlResolver = null };

                XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OperaName.OGHeader));
                OperaName.OGHeader thisOGHeader = (OperaName.OGHeader)thisXmlSerializer.Deserialize(thisReader);
                return thisOGHeader;
            }
            catch (Exception e)
            {
                string sMessage = GetGeneralUsefulErrorData(e);
                return null;
            }
        }

        /// <summary>
        /// Serializes a header to text for logging into thisError.RequestHeader. The XML is written
        /// as UTF-16 into a memory stream, read back as raw bytes and decoded with the matching
        /// encoding. The result is trimmed of surrounding whitespace. Any exception gives
        /// String.Empty, so an empty RequestHeader means serialization failed.
        /// </summary>
        public string NameOGHeaderXml(OperaName.OGHeader thisOGHeader)
        {
            MemoryStream thisStream = null;
            TextWriter thisTextWriter = null;
            try
            {
                //Use a stream to write as unicode
                thisStream = new MemoryStream();
                // Encoding.Unicode here and UnicodeEncoding below must agree (UTF-16
                // little-endian). Decoding with any other encoding would garble the text.
                thisTextWriter = new StreamWriter(thisStream, Encoding.Unicode);

                //Use the XmlSerializer class to serialize the object to the stream.
                XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OperaName.OGHeader));

                // The XML declaration written by XmlSerializer follows the writer's encoding, so
                // it names UTF-16.
                thisXmlSerializer.Serialize(thisTextWriter, thisOGHeader);

                //get number of bytes written to memory stream
                int count = (int)thisStream.Length;

                //get the actual raw bytes
                byte[] arr = new byte[count];
                // Writing left the stream position at the end. Without rewinding, Read would copy
                // nothing and the method would return an empty string.
                thisStream.Seek(0, SeekOrigin.Begin);
                // The length is cast to int, so this assumes the serialized XML is well under 2
                // GB, which holds for a single header.
                thisStream.Read(arr, 0, count);
                UnicodeEncoding thisUTF = new UnicodeEncoding();

                // Trim only removes leading and trailing whitespace. Inner formatting from the
                // serializer is kept as written.
                string sTemp = thisUTF.GetString(arr).Trim();
                return sTemp;
            }
            catch
            {
                // A bare catch, so every failure here ends up as an empty string with no message
                // kept.
                return String.Empty;
            }
            finally
            {
                // Both objects are closed in finally on the success path and the failure path
                // alike. The null checks cover an exception thrown before either was created.
                if (thisStream != null) thisStream.Close();
                if (thisTextWriter != null) thisTextWriter.Close();
            }
        }

        /// <summary>
        /// Reader-based deserializer for the lookup request. It follows the same rules as the
        /// header version: the caller owns the reader, and any failure returns null.
        /// </summary>
        public OperaName.NameLookupRequest NameLookupRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OperaName.NameLookupRequest));
                OperaName.NameLookupRequest thisResponse = (OperaName.NameLookupRequest)thisXmlSerializer.Deserialize(thisReader);
                return thisResponse;
            }
            catch (Exception e)
            {
                string sMessage = GetGeneralUsefulErrorData(e);
                return null;
            }
        }

        /// <summary>
        /// String-based deserializer for the lookup request, with external resolution turned off on
        /// the reader. A null string or bad XML returns null.
        /// </summary>
        public OperaName.NameLookupRequest NameLookupRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                StringReader thisStringReader = new StringReader(thisString);
                XmlReader thisReader = new XmlTextReader(thisStringReader) { XmlResolver = null };

                XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OperaName.NameLookupRequest));
                OperaName.NameLookupRequest thisResponse = (OperaName.NameLookupRequest)thisXmlSerializer.Deserialize(thisReader);
                return thisResponse;
            }
            catch (Exception e)
            {
                string sMessage = GetGeneralUsefulErrorData(e);
                return null;
            }
        }

        /// <summary>
        /// Serializes the lookup request in the same UTF-16 way as NameOGHeaderXml. NameLookup
        /// stores the result in thisError.RequestBody before it chooses a provider branch, so both
        /// branches log and send the same body text.
        /// </summary>
        public string NameLookupRequestXml(OperaName.NameLookupRequest thisAccessOperaRequest)
        {
            MemoryStream thisStream = null;
            TextWriter thisTextWriter = null;
            try
            {
                //Use a stream to write as unicode
                thisStream = new MemoryStream();
                thisTextWriter = new StreamWriter(thisStream, Encoding.Unicode);

                //Use the XmlSerializer class to serialize the object to the stream.
                XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OperaName.NameLookupRequest));

                thisXmlSerializer.Serialize(thisTextWriter, thisAccessOperaRequest);

                //get number of bytes written to memory stream
                int iCount = (int)thisStream.Length;

                //get the actual raw bytes
                byte[] bArray = new byte[iCount];
                // Rewind before reading back, as in the header serializer. Otherwise zero bytes
                // are copied.
                thisStream.Seek(0, SeekOrigin.Begin);
                thisStream.Read(bArray, 0, iCount);
                UnicodeEncoding thisUTF = new UnicodeEncoding();

                string sTemp = thisUTF.GetString(bArray).Trim();
                return sTemp;
            }
            catch
            {
                // Any failure gives an empty string. NameLookup still goes on to send the request
                // object, so an empty RequestBody only affects logging in the Opera branch. In the
                // OperaCloud branch, that empty text is what BuildFullXmlMessage receives.
                return String.Empty;
            }
            finally
            {
                if (thisStream != null)
                {
                    thisStream.Close();
                }

                if (thisTextWriter != null)
                {
                    thisTextWriter.Close();
                }
            }
        }

        /// <summary>
        /// Reader-based deserializer for lookup responses. Failure returns null.
        /// </summary>
        public OperaName.NameLookupResponse NameLookupResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OperaName.NameLookupResponse));
                OperaName.NameLookupResponse thisResponse = (OperaName.NameLookupResponse)thisXmlSerializer.Deserialize(thisReader);
                return thisResponse;
            }
            catch (Exception e)
            {
                string sMessage = GetGeneralUsefulErrorData(e);
                return null;
            }
        }

        /// <summary>
        /// NameLookup uses this string overload in the OperaCloud branch, after SortXmlResponse has
        /// reshaped the posted reply. A null return there is the signal that the reply could not be
        /// parsed.
        /// </summary>
        public OperaName.NameLookupResponse NameLookupResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                StringReader thisStringReader = new StringReader(thisString);
                XmlReader thisReader = new XmlTextReader(thisStringReader) { XmlResolver = null };

                XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OperaName.NameLookupResponse));
                OperaName.NameLookupResponse thisResponse = (OperaName.NameLookupResponse)thisXmlSerializer.Deserialize(thisReader);
                return thisResponse;
            }
            catch (Exception e)
            {
                string sMessage = GetGeneralUsefulErrorData(e);
                return null;
            }
        }

        /// <summary>
        /// Serializes a lookup response. In the Opera branch, this turns the object returned by the
        /// SOAP client back into text for thisError.RawResponse. Failure yields an empty string,
        /// which the later checks treat like a missing response.
        /// </summary>
        public string NameLookupResponseXml(OperaName.NameLookupResponse thisAccessOperaResponse)
        {
            MemoryStream thisStream = null;
            TextWriter thisTextWriter = null;
            try
            {
                //Use a stream to write as unicode
                thisStream = new MemoryStream();
                thisTextWriter = new StreamWriter(thisStream, Encoding.Unicode);

                //Use the XmlSerializer class to serialize the object to the stream.
                XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OperaName.NameLookupResponse));

                thisXmlSerializer.Serialize(thisTextWriter, thisAccessOperaResponse);

                //get number of bytes written to memory stream
                int iCount = (int)thisStream.Length;

                //get the actual raw bytes
                byte[] bArray = new byte[iCount];
                thisStream.Seek(0, SeekOrigin.Begin);
                thisStream.Read(bArray, 0, iCount);
                UnicodeEncoding thisUTF = new UnicodeEncoding();

                string sTemp = thisUTF.GetString(bArray).Trim();
                return sTemp;
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (thisStream != null)
                {
                    thisStream.Close();
                }

                if (thisTextWriter != null)
                {
                    thisTextWriter.Close();
                }
            }
        }

        /// <summary>
        /// Builds one lookup criterion, sends it through the provider-specific path and maps
        /// returned profiles to clsPmsProfile. The criterion has a fixed priority: a non-empty
        /// EmailAddress wins outright. Otherwise a non-empty MembershipNumber is used, with any
        /// names added to it. Otherwise names alone are used. When all four strings are empty, the
        /// criteria object is sent with no Item. The tests compare against "", so a null argument
        /// counts as supplied: a null EmailAddress still selects the email criterion.
        /// </summary>
        public clsGetNameLookupResponse NameLookup(clsPmsProviderSettings thesePmsProviderSettings, string FirstName, string LastName, string EmailAddress, string MembershipNumber)
        {
            // The stored provider type is cast straight to the enum. A value matching neither
            // Opera nor OperaCloud skips the service call below.
            clsAppBase.pmsProviderIdType thisPmsProviderIdType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string OWSServerUrl = thesePmsProviderSettings.PmsServerAddress;
            string OWSDomain = thesePmsProviderSettings.PmsServerDomain;
            string OWSUsername = thesePmsProviderSettings.PmsUsername;
            string OWSPassword = thesePmsProviderSettings.PmsPassword;
            string OWSOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string OWSOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string OWSMicrosDomain = thesePmsProviderSettings.PmsDomain;
            string OWSChainCode = thesePmsProviderSettings.PmsChainCode;
            string OWSHotelCode = thesePmsProviderSettings.PmsHotelCode;
            string OWSRequestMethod = "NameLookup";

            // This flag and the root element and type names below are only read by
            // BuildFullXmlMessage in the OperaCloud branch.
            bool removeOuterRequestNode = false;

            string thisRootElement = "NameLookupRequest";
            string thisRootType = "NameLookupCriteria";
            // These name the response root and its repeating child for SortXmlResponse, so a reply
            // with several profiles can be reshaped before it is deserialized.
            string OWSRootResultsElement = "NameLookupResponse";
            string OWSRootResultsRepeatingElement = "Profiles";
            // Base address plus OWSWebServiceSubFolder plus thisClassName. The Opera branch
            // appends ".asmx", while the OperaCloud branch posts to this address unchanged.
            StringBuilder ServiceUrl = new StringBuilder(OWSServerUrl + OWSWebServiceSubFolder + thisClassName);

            // The result object and its clsError exist before the try, so every return path,
            // including the two catch blocks, can fill in and return the same instance.
            clsGetNameLookupResponse thisclsGetNameLookupResponse = new clsGetNameLookupResponse();
            thisclsGetNameLookupResponse.thisError = new clsError();

            // initialize
            thisclsGetNameLookupResponse.thisError.ErrorMessage = "";

            OperaName.NameLookupRequest thisNameLookupRequest = new OperaName.NameLookupRequest();
            // Starts as an empty response rather than null. For a provider type outside the
            // switch, it is what reaches the final SUCCESS test.
            OperaName.NameLookupResponse thisNameLookupResponse = new OperaName.NameLookupResponse();

            try
            {

                thisNameLookupRequest.NameLookupCriteria = new OperaName.NameLookupInput();

                if (EmailAddress != "")
                {
                    OperaName.NameLookupCriteriaEmailAddress thisNameLookupCriteriaEmailAddress = new OperaName.NameLookupCriteriaEmailAddress();
                    thisNameLookupCriteriaEmailAddress.EmailAddress = EmailAddress;
                    thisNameLookupRequest.NameLookupCriteria.Item = thisNameLookupCriteriaEmailAddress;
                }
                else if (MembershipNumber != "")
                {
                    OperaName.NameLookupCriteriaMembership thisNameLookupCriteriaMembership = new OperaName.NameLookupCriteriaMembership();
                    // NativeName is created only when at least one name is non-empty. The
                    // firstName and lastName assignments below use the same tests, so they never
                    // touch a missing NativeName. Example: MembershipNumber "123", FirstName
                    // "Ann", LastName "" gives a membership criterion with firstName Ann and no
                    // lastName.
                    if (FirstName != "" || LastName != "") thisNameLookupCriteriaMembership.NativeName = new OperaName.NativeName();
                    if (MembershipNumber != "") thisNameLookupCriteriaMembership.MembershipNumber = MembershipNumber;
                    if (FirstName != "") thisNameLookupCriteriaMembership.NativeName.firstName = FirstName;
                    if (LastName != "") thisNameLookupCriteriaMembership.NativeName.lastName = LastName;
                    thisNameLookupRequest.NameLookupCriteria.Item = thisNameLookupCriteriaMembership;
                }
                else
                {
                    // Only reached when both EmailAddress and MembershipNumber are empty. Without
                    // a name as well, NameLookupCriteria.Item stays unset.
                    if (FirstName != "" || LastName != "")
                    {
                        OperaName.NameLookupAll thisNameLookupAll = new OperaName.NameLookupAll();
                        thisNameLookupAll.NativeName = new OperaName.NativeName();
                        if (FirstName != "") thisNameLookupAll.NativeName.firstName = FirstName;
                        if (LastName != "") thisNameLookupAll.NativeName.lastName = LastName;
                        thisNameLookupRequest.NameLookupCriteria.Item = thisNameLookupAll;
                    }
                }

                // The body is serialized once, before the provider switch. Both branches record
                // it, and the OperaCloud branch also builds its posted message from this text.
                thisclsGetNameLookupResponse.thisError.RequestBody = NameLookupRequestXml(thisNameLookupRequest);
                OperaName.OGHeader thisOGHeader = new OperaName.OGHeader();
                // Only Opera and OperaCloud are handled. For any other provider type nothing is
                // sent, the response stays as created, and the result is not SUCCESS.
                switch (thisPmsProviderIdType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        ServiceUrl.Append(".asmx");
                        EndpointAddress ea = new EndpointAddress(ServiceUrl.ToString());

                        // The Opera branch puts the main PMS username and password into the
                        // header. The OperaCloud branch instead uses the separate Og credentials
                        // there.
                        thisOGHeader = BuildNameHeader(OWSUsername, OWSPassword, OWSMicrosDomain);
                        thisclsGetNameLookupResponse.thisError.RequestHeader = NameOGHeaderXml(thisOGHeader);

                        // RawRequest is composed here for the log only. The SOAP client below is
                        // given the header and request objects, not this string.
                        thisclsGetNameLookupResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisclsGetNameLookupResponse.thisError.RequestHeader, thisclsGetNameLookupResponse.thisError.RequestBody);

                        OperaName.NameServiceSoapClient thisNameOperaService = new OperaName.NameServiceSoapClient(GetBinding(ServiceUrl.ToString()), ea);

                        // execution on service - waits here for response
                        thisNameLookupResponse = thisNameOperaService.NameLookup(ref thisOGHeader, thisNameLookupRequest);

                        // always returns something
                        thisclsGetNameLookupResponse.thisError.RawResponse = NameLookupResponseXml(thisNameLookupResponse);
                        // This branch does not set Success to 0 on its own. A reply without a
                        // SUCCESS flag simply skips the success block after the try.
                        break;
                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        string thisSecurityHeader = SecurityHeader(OWSUsername, OWSPassword);

                        // get OG Header
                        thisOGHeader = BuildNameHeader(OWSOgUsername, OWSOgPassword, OWSMicrosDomain);
                        // In OperaCloud, the serialized header and body texts are merged by
                        // BuildFullXmlMessage with the main credentials into the message that is
                        // posted. An empty header or body string from a failed serializer
                        // therefore changes what is sent.
                        thisclsGetNameLookupResponse.thisError.RequestHeader = NameOGHeaderXml(thisOGHeader);

                        // object, credentials, namespace
                        thisclsGetNameLookupResponse.thisError.RawRequest = BuildFullXmlMessage(OWSUsername, OWSPassword, thisclsGetNameLookupResponse.thisError.RequestHeader, thisclsGetNameLookupResponse.thisError.RequestBody, removeOuterRequestNode, thisRootElement, thisRootType);

                        // proper format required for Service in Request.SOAPAction
                        string thisSoapAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + OWSRequestMethod;
                        // post message and get response
                        clsInitiatedComms thisclsInitiatedComms = PostMessage(ServiceUrl.ToString(), thisSoapAction, thisclsGetNameLookupResponse.thisError.RawRequest);

                        // The reply text is stored before RaisedError is checked, so whatever came
                        // back is logged even when the post reports an error.
                        thisclsGetNameLookupResponse.thisError.RawResponse = thisclsInitiatedComms.Response;

                        // A RaisedError of zero means the post itself succeeded. The reply is then
                        // reshaped with the root and repeating element names and deserialized into
                        // the typed response.
                        if (thisclsInitiatedComms.RaisedError == 0)
                        {
                            string ResponseWithNamespaceTags = thisclsGetNameLookupResponse.thisError.RawResponse;
                            ResponseWithNamespaceTags = SortXmlResponse(ResponseWithNamespaceTags, OWSRootResultsElement, OWSRootResultsRepeatingElement);

                            thisNameLookupResponse = NameLookupResponseFromXml(ResponseWithNamespaceTags, "");
                            // A null here means the reply could not be deserialized. The code
                            // records the failure and substitutes a response whose flag is FAIL.
                            // Without that, the SUCCESS test after the try would see a null
                            // response and leave thisError.Success untouched.
                            if (thisNameLookupResponse == null)
                            {
                                thisclsGetNameLookupResponse.thisError.Success = 0;
                                thisclsGetNameLookupResponse.thisError.ErrorMessage = thisclsInitiatedComms.Error;
                                // If the reply text was empty, the error message is copied into
                                // RawResponse so the log still holds something to read.
                                if (thisclsGetNameLookupResponse.thisError.RawResponse == null || thisclsGetNameLookupResponse.thisError.RawResponse == "") thisclsGetNameLookupResponse.thisError.RawResponse = thisclsGetNameLookupResponse.thisError.ErrorMessage;
                                thisNameLookupResponse = new OperaName.NameLookupResponse();
                                thisNameLookupResponse.Result = new OperaName.GDSResultStatus();
                                thisNameLookupResponse.Result.resultStatusFlag = OperaName.ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            thisclsGetNameLookupResponse.thisError.Success = 0;
                            thisclsGetNameLookupResponse.thisError.ErrorMessage = thisclsInitiatedComms.Error;
                            if (thisclsGetNameLookupResponse.thisError.RawResponse == null || thisclsGetNameLookupResponse.thisError.RawResponse == "") thisclsGetNameLookupResponse.thisError.RawResponse = thisclsGetNameLookupResponse.thisError.ErrorMessage;
                            // At this point the response is normally still the empty object
                            // created at the start. These guards make sure a Result exists before
                            // the FAIL flag is written to it.
                            if (thisNameLookupResponse == null) thisNameLookupResponse = new OperaName.NameLookupResponse();
                            if (thisNameLookupResponse.Result == null) thisNameLookupResponse.Result = new OperaName.GDSResultStatus();
                            thisNameLookupResponse.Result.resultStatusFlag = OperaName.ResultStatusFlag.FAIL;
                        }
                        break;
                }
            }
            catch (WebException e)
            {
                // Web errors are formatted by displayError. Other exceptions use
                // GetGeneralUsefulErrorData. Both catch blocks return at once, so Profiles is
                // never assigned on these paths.
                thisclsGetNameLookupResponse.thisError.Success = 0;
                thisclsGetNameLookupResponse.thisError.ErrorMessage = displayError(e);
                if (thisclsGetNameLookupResponse.thisError.RawResponse == null || thisclsGetNameLookupResponse.thisError.RawResponse == "") thisclsGetNameLookupResponse.thisError.RawResponse = thisclsGetNameLookupResponse.thisError.ErrorMessage;
                return thisclsGetNameLookupResponse;
            }
            catch (Exception e)
            {
                thisclsGetNameLookupResponse.thisError.Success = 0;
                thisclsGetNameLookupResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
                if (thisclsGetNameLookupResponse.thisError.RawResponse == null || thisclsGetNameLookupResponse.thisError.RawResponse == "") thisclsGetNameLookupResponse.thisError.RawResponse = thisclsGetNameLookupResponse.thisError.ErrorMessage;
                return thisclsGetNameLookupResponse;
            }

            // Success becomes 1 only when a Result is present and flagged SUCCESS. Any other flag
            // leaves thisError as the earlier steps set it. The Profiles list is created only when
            // the response carries profiles, so a successful lookup with no matches returns
            // Profiles unset.
            if (thisNameLookupResponse != null && thisNameLookupResponse.Result != null && thisNameLookupResponse.Result.resultStatusFlag == OperaName.ResultStatusFlag.SUCCESS)
            {
                thisclsGetNameLookupResponse.thisError.Success = 1;

                if (thisNameLookupResponse.Profiles != null)
                {
                    // Profiles is an array, so Count() is the LINQ extension over it. Each element
                    // is converted by GetPmsProfileFromProfile and added in the service's order.
                    int ThisPropertyCount = thisNameLookupResponse.Profiles.Count();
                    thisclsGetNameLookupResponse.Profiles = new List<clsPmsProfile>();

                    for (int i = 0; i < ThisPropertyCount; i++)
                    {
                        OperaName.Profile thisProfile = thisNameLookupResponse.Profiles[i];
                        clsPmsProfile thisPmsProfile = GetPmsProfileFromProfile(thisProfile);
                        thisclsGetNameLookupResponse.Profiles.Add(thisPmsProfile);
                    }
                }
            }
            return thisclsGetNameLookupResponse;
        }


        /// <summary>
        /// Reader-based deserializer for the address-list request. Failure returns null.
        /// </summary>
        public OperaName.FetchAddressListRequest FetchAddressListRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OperaName.FetchAddressListRequest));
                OperaName.FetchAddressListRequest thisMethodRequest = (OperaName.FetchAddressListRequest)thisXmlSerializer.Deserialize(thisReader);
                return thisMethodRequest;
            }
            catch (Exception e)
            {
                string sMessage = GetGeneralUsefulErrorData(e);
                return null;
            }
        }

        /// <summary>
        /// String-based deserializer for the address-list request, with external resolution turned
        /// off. Null or bad input returns null.
        /// </summary>
        public OperaName.FetchAddressListRequest FetchAddressListRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                StringReader thisStringReader = new StringReader(thisString);
                XmlReader thisReader = new XmlTextReader(thisStringReader) { XmlResolver = null };

                XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OperaName.FetchAddressListRequest));
                OperaName.FetchAddressListRequest thisMethodRequest = (OperaName.FetchAddressListRequest)thisXmlSerializer.Deserialize(thisReader);
                return thisMethodRequest;
            }
            catch (Exception e)
            {
                string sMessage = GetGeneralUsefulErrorData(e);
                return null;
            }
        }

        /// <summary>
        /// Serializes the address-list request to trimmed UTF-16 text for thisError.RequestBody.
        /// Any failure yields an empty string.
        /// </summary>
        public string FetchAddressListRequestXml(OperaName.FetchAddressListRequest thisAccessOperaRequest)
        {
            MemoryStream thisStream = null;
            TextWriter thisTextWriter = null;
            try
            {
                //Use a stream to write as unicode
                thisStream = new MemoryStream();
                thisTextWriter = new StreamWriter(thisStream, Encoding.Unicode);

                //Use the XmlSerializer class to serialize the object to the stream.
                XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OperaName.FetchAddressListRequest));

                thisXmlSerializer.Serialize(thisTextWriter, thisAccessOperaRequest);

                //get number of bytes written to memory stream
                int iCount = (int)thisStream.Length;

                //get the actual raw bytes
                byte[] bArray = new byte[iCount];
                // Rewind required before reading the written bytes back.
                thisStream.Seek(0, SeekOrigin.Begin);
                thisStream.Read(bArray, 0, iCount);
                UnicodeEncoding thisUTF = new UnicodeEncoding();

                string sTemp = thisUTF.GetString(bArray).Trim();
                return sTemp;
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (thisStream != null)
                {
                    thisStream.Close();
                }

                if (thisTextWriter != null)
                {
                    thisTextWriter.Close();
                }
            }
        }

        /// <summary>
        /// Reader-based deserializer for address-list responses. Failure returns null.
        /// </summary>
        public OperaName.FetchAddressListResponse FetchAddressListResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OperaName.FetchAddressListResponse));
                OperaName.FetchAddressListResponse thisMethodResponse = (OperaName.FetchAddressListResponse)thisXmlSerializer.Deserialize(thisReader);
                return thisMethodResponse;
            }
            catch (Exception e)
            {
                string sMessage = GetGeneralUsefulErrorData(e);
                return null;
            }
        }

        /// <summary>
        /// FetchAddressList calls this string overload in the OperaCloud branch after
        /// SortXmlResponse. A null return marks an unparseable reply.
        /// </summary>
        public OperaName.FetchAddressListResponse FetchAddressListResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                StringReader thisStringReader = new StringReader(thisString);
                XmlReader thisReader = new XmlTextReader(thisStringReader) { XmlResolver = null };

                XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OperaName.FetchAddressListResponse));
                OperaName.FetchAddressListResponse thisMethodResponse = (OperaName.FetchAddressListResponse)thisXmlSerializer.Deserialize(thisReader);
                return thisMethodResponse;
            }
            catch (Exception e)
            {
                string sMessage = GetGeneralUsefulErrorData(e);
                return null;
            }
        }

        /// <summary>
        /// Turns an address-list response back into text. The Opera branch stores this as
        /// RawResponse, and the failure branch at the end can copy that text into ErrorMessage.
        /// </summary>
        public string FetchAddressListResponseXml(OperaName.FetchAddressListResponse thisAccessOperaResponse)
        {
            MemoryStream thisStream = null;
            TextWriter thisTextWriter = null;
            try
            {
                //Use a stream to write as unicode
                thisStream = new MemoryStream();
                thisTextWriter = new StreamWriter(thisStream, Encoding.Unicode);

                //Use the XmlSerializer class to serialize the object to the stream.
                XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OperaName.FetchAddressListResponse));

                thisXmlSerializer.Serialize(thisTextWriter, thisAccessOperaResponse);

                //get number of bytes written to memory stream
                int iCount = (int)thisStream.Length;

                //get the actual raw bytes
                byte[] bArray = new byte[iCount];
                thisStream.Seek(0, SeekOrigin.Begin);
                thisStream.Read(bArray, 0, iCount);
                UnicodeEncoding thisUTF = new UnicodeEncoding();

                string sTemp = thisUTF.GetString(bArray).Trim();
                return sTemp;
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (thisStream != null)
                {
                    thisStream.Close();
                }

                if (thisTextWriter != null)
                {
                    thisTextWriter.Close();
                }
            }
        }

        /// <summary>
        /// Fetches the address list for one name id and maps each entry to clsPmsAddress. The three
        /// id arguments are checked in a fixed order, and each non-empty one overwrites the last:
        /// LegNumber, then ResvNameId, then GuestNoSourceId. Example: LegNumber "7", ResvNameId
        /// "55", GuestNoSourceId "" sends source RESVID with value 55. When all three are empty,
        /// NameID is sent with nothing assigned to it.
        /// </summary>
        public clsGetFetchAddressListResponse FetchAddressList(clsPmsProviderSettings thesePmsProviderSettings, string GuestNoSourceId, string LegNumber, string ResvNameId)
        {
            clsAppBase.pmsProviderIdType thisPmsProviderIdType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string OWSServerUrl = thesePmsProviderSettings.PmsServerAddress;
            string OWSDomain = thesePmsProviderSettings.PmsServerDomain;
            string OWSUsername = thesePmsProviderSettings.PmsUsername;
            string OWSPassword = thesePmsProviderSettings.PmsPassword;
            string OWSOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string OWSOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string OWSMicrosDomain = thesePmsProviderSettings.PmsDomain;
            string OWSChainCode = thesePmsProviderSettings.PmsChainCode;
            string OWSHotelCode = thesePmsProviderSettings.PmsHotelCode;
            string OWSRequestMethod = "FetchAddressList";

            bool removeOuterRequestNode = false;

            string thisRootElement = "FetchAddressListRequest";
            // The root type names the request's NameID element for BuildFullXmlMessage.
            // NameAddressList below is the repeating element SortXmlResponse groups in the reply.
            string thisRootType = "NameID";
            string OWSRootResultsElement = "FetchAddressListResponse";
            string OWSRootResultsRepeatingElement = "NameAddressList";
            // Same address layout as NameLookup. Only the Opera branch appends ".asmx".
            StringBuilder ServiceUrl = new StringBuilder(OWSServerUrl + OWSWebServiceSubFolder + thisClassName);

            clsGetFetchAddressListResponse thisclsGetFetchAddressListResponse = new clsGetFetchAddressListResponse();
            thisclsGetFetchAddressListResponse.thisError = new clsError();

            // initialize
            thisclsGetFetchAddressListResponse.thisError.ErrorMessage = "";

            OperaName.FetchAddressListRequest thisFetchAddressListRequest = new OperaName.FetchAddressListRequest();
            // Created up front so that the final result check has an object to test even when no
            // provider branch ran.
            OperaName.FetchAddressListResponse thisFetchAddressListResponse = new OperaName.FetchAddressListResponse();

            try
            {

                // NameID always exists, even when no identifier is given, so the request never
                // carries a null NameID.
                thisFetchAddressListRequest.NameID = new OperaName.UniqueID();
                if (LegNumber != "")
                {
                    thisFetchAddressListRequest.NameID.source = "LEGNUMBER";
                    thisFetchAddressListRequest.NameID.type = OperaName.UniqueIDType.INTERNAL;
                    thisFetchAddressListRequest.NameID.Value = LegNumber;
                }

                if (ResvNameId != "")
                {
                    thisFetchAddressListRequest.NameID.source = "RESVID";
                    thisFetchAddressListRequest.NameID.type = OperaName.UniqueIDType.INTERNAL;
                    thisFetchAddressListRequest.NameID.Value = ResvNameId;
                }

                // GuestNoSourceId clears any source set by the earlier checks, so it is always
                // sent with no source.
                if (GuestNoSourceId != "")
                {
                    thisFetchAddressListRequest.NameID.source = null;
                    thisFetchAddressListRequest.NameID.type = OperaName.UniqueIDType.INTERNAL;
                    thisFetchAddressListRequest.NameID.Value = GuestNoSourceId;
                }

                thisclsGetFetchAddressListResponse.thisError.RequestBody = FetchAddressListRequestXml(thisFetchAddressListRequest);
                OperaName.OGHeader thisOGHeader = new OperaName.OGHeader();

                // Only Opera and OperaCloud are handled. Any other provider type skips the call,
                // and the result is then settled by the check after the try, using the response
                // created at the start.
                switch (thisPmsProviderIdType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                    ServiceUrl.Append(".asmx");
                    EndpointAddress ea = new EndpointAddress(ServiceUrl.ToString());

                    // As in NameLookup, the Opera header carries the main PMS credentials, and
                    // RawRequest is a log copy that is not what the client sends.
                    thisOGHeader = BuildNameHeader(OWSUsername, OWSPassword, OWSMicrosDomain);
                    thisclsGetFetchAddressListResponse.thisError.RequestHeader = NameOGHeaderXml(thisOGHeader);

                    thisclsGetFetchAddressListResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisclsGetFetchAddressListResponse.thisError.RequestHeader, thisclsGetFetchAddressListResponse.thisError.RequestBody);

                    OperaName.NameServiceSoapClient thisNameOperaService = new OperaName.NameServiceSoapClient(GetBinding(ServiceUrl.ToString()), ea);

                    // execution on service - waits here for response
                    thisFetchAddressListResponse = thisNameOperaService.FetchAddressList(ref thisOGHeader, thisFetchAddressListRequest);

                    // always returns something
                    thisclsGetFetchAddressListResponse.thisError.RawResponse = FetchAddressListResponseXml(thisFetchAddressListResponse);
                    break;
                    case clsAppBase.pmsProviderIdType.OperaCloud:
                    // The OperaCloud flow is the same as in NameLookup: Og credentials in the
                    // header, then the full message built, posted, sorted and deserialized.
                    string thisSecurityHeader = SecurityHeader(OWSUsername, OWSPassword);

                    // get OG Header
                    thisOGHeader = BuildNameHeader(OWSOgUsername, OWSOgPassword, OWSMicrosDomain);
                    thisclsGetFetchAddressListResponse.thisError.RequestHeader = NameOGHeaderXml(thisOGHeader);

                    // object, credentials, namespace
                    thisclsGetFetchAddressListResponse.thisError.RawRequest = BuildFullXmlMessage(OWSUsername, OWSPassword, thisclsGetFetchAddressListResponse.thisError.RequestHeader, thisclsGetFetchAddressListResponse.thisError.RequestBody, removeOuterRequestNode, thisRootElement, thisRootType);

                    // proper format required for Service in Request.SOAPAction
                    string thisSoapAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + OWSRequestMethod;
                    // post message and get response
                    clsInitiatedComms thisclsInitiatedComms = PostMessage(ServiceUrl.ToString(), thisSoapAction, thisclsGetFetchAddressListResponse.thisError.RawRequest);

                    // Saved before the error check so a failed post still leaves its reply text in
                    // the log.
                    thisclsGetFetchAddressListResponse.thisError.RawResponse = thisclsInitiatedComms.Response;

                    if (thisclsInitiatedComms.RaisedError == 0)
                    {
                        string ResponseWithNamespaceTags = thisclsGetFetchAddressListResponse.thisError.RawResponse;
                        ResponseWithNamespaceTags = SortXmlResponse(ResponseWithNamespaceTags, OWSRootResultsElement, OWSRootResultsRepeatingElement);

                        thisFetchAddressListResponse = FetchAddressListResponseFromXml(ResponseWithNamespaceTags, "");
                        // The reply could not be parsed. The code records the comms error and
                        // substitutes a FAIL response, so the final check takes the failure
                        // branch.
                        if (thisFetchAddressListResponse == null)
                        {
                            thisclsGetFetchAddressListResponse.thisError.Success = 0;
                            thisclsGetFetchAddressListResponse.thisError.ErrorMessage = thisclsInitiatedComms.Error;
                            if (thisclsGetFetchAddressListResponse.thisError.RawResponse == null || thisclsGetFetchAddressListResponse.thisError.RawResponse == "") thisclsGetFetchAddressListResponse.thisError.RawResponse = thisclsGetFetchAddressListResponse.thisError.ErrorMessage;
                            thisFetchAddressListResponse = new OperaName.FetchAddressListResponse();
                            thisFetchAddressListResponse.Result = new OperaName.GDSResultStatus();
                            thisFetchAddressListResponse.Result.resultStatusFlag = OperaName.ResultStatusFlag.FAIL;
                        }
                    }
                    else
                    {
                        thisclsGetFetchAddressListResponse.thisError.Success = 0;
                        thisclsGetFetchAddressListResponse.thisError.ErrorMessage = thisclsInitiatedComms.Error;
                        if (thisclsGetFetchAddressListResponse.thisError.RawResponse == null || thisclsGetFetchAddressListResponse.thisError.RawResponse == "") thisclsGetFetchAddressListResponse.thisError.RawResponse = thisclsGetFetchAddressListResponse.thisError.ErrorMessage;
                        // These guards make sure a Result exists before FAIL is written to it.
                        if (thisFetchAddressListResponse == null) thisFetchAddressListResponse = new OperaName.FetchAddressListResponse();
                        if (thisFetchAddressListResponse.Result == null) thisFetchAddressListResponse.Result = new OperaName.GDSResultStatus();
                        thisFetchAddressListResponse.Result.resultStatusFlag = OperaName.ResultStatusFlag.FAIL;
                    }
                    break;
                }
            }
            catch (WebException e)
            {
                // Web errors use displayError. Any other exception uses GetGeneralUsefulErrorData.
                // Both return at once with PmsAddressList unset.
                thisclsGetFetchAddressListResponse.thisError.Success = 0;
                thisclsGetFetchAddressListResponse.thisError.ErrorMessage = displayError(e);
                if (thisclsGetFetchAddressListResponse.thisError.RawResponse == null || thisclsGetFetchAddressListResponse.thisError.RawResponse == "") thisclsGetFetchAddressListResponse.thisError.RawResponse = thisclsGetFetchAddressListResponse.thisError.ErrorMessage;
                return thisclsGetFetchAddressListResponse;
            }
            catch (Exception e)
            {
                thisclsGetFetchAddressListResponse.thisError.Success = 0;
                thisclsGetFetchAddressListResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
                if (thisclsGetFetchAddressListResponse.thisError.RawResponse == null || thisclsGetFetchAddressListResponse.thisError.RawResponse == "") thisclsGetFetchAddressListResponse.thisError.RawResponse = thisclsGetFetchAddressListResponse.thisError.ErrorMessage;
                return thisclsGetFetchAddressListResponse;
            }

            // Success only on a SUCCESS flag. PmsAddressList is created only when the response
            // lists addresses, so a successful call with none returns PmsAddressList unset.
            if (thisFetchAddressListResponse != null && thisFetchAddressListResponse.Result != null && thisFetchAddressListResponse.Result.resultStatusFlag == OperaName.ResultStatusFlag.SUCCESS)
            {
                thisclsGetFetchAddressListResponse.thisError.Success = 1;

                if (thisFetchAddressListResponse.NameAddressList != null)
                {
                    // Each NameAddress is converted by GetPmsAddressFromNameAddress and appended
                    // in the service's order.
                    int ThisPropertyCount = thisFetchAddressListResponse.NameAddressList.Count();
                    thisclsGetFetchAddressListResponse.PmsAddressList = new List<clsPmsAddress>();

                    for (int i = 0; i < ThisPropertyCount; i++)
                    {
                        OperaName.NameAddress thisNameAddress = thisFetchAddressListResponse.NameAddressList[i];
                        clsPmsAddress thisPmsAddress = GetPmsAddressFromNameAddress(thisNameAddress);
                        thisclsGetFetchAddressListResponse.PmsAddressList.Add(thisPmsAddress);
                    }
                }
            }
            else
            {
                // Unlike NameLookup, any non-SUCCESS result lands here. It replaces any message
                // set earlier in the call with the raw reply text. The RawResponse copy below only
                // changes anything when both are empty.
                thisclsGetFetchAddressListResponse.thisError.Success = 0;
                thisclsGetFetchAddressListResponse.thisError.ErrorMessage = thisclsGetFetchAddressListResponse.thisError.RawResponse;
                if (thisclsGetFetchAddressListResponse.thisError.RawResponse == null || thisclsGetFetchAddressListResponse.thisError.RawResponse == "") thisclsGetFetchAddressListResponse.thisError.RawResponse = thisclsGetFetchAddressListResponse.thisError.ErrorMessage;
            }
            return thisclsGetFetchAddressListResponse;
        }

        /// <summary>
        /// Reader-based deserializer for the update-address request. It follows the same rules as
        /// the others: the caller owns the reader, and failure returns null.
        /// </summary>
        public OperaName.UpdateAddressRequest UpdateAddressRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OperaName.UpdateAddressRequest));
                OperaName.UpdateAddressRequest thisMethodRequest = (OperaName.UpdateAddressRequest)thisXmlSerializer.Deserialize(thisReader);
                return thisMethodRequest;
            }
            catch (Exception e)
            {
                string sMessage = GetGeneralUsefulErrorData(e);
                return null;
            }
        }

        /// <summary>
        /// String-based deserializer for the update-address request, with external resolution
        /// turned off on the reader. Null or bad input returns null.
        /// </summary>
        public OperaName.UpdateAddressRequest UpdateAddressRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                StringReader thisStringReader = new StringReader(thisString);
                XmlReader thisReader = new XmlTextReader(thisStringReader) { XmlResolver = null };

                XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OperaName.UpdateAddressRequest));
                OperaName.UpdateAddressRequest thisMethodRequest = (OperaName.UpdateAddressRequest)thisXmlSerializer.Deserialize(thisReader);
                return thisMethodRequest;
            }
            catch (Exception e)
            {
                string sMessage = GetGeneralUsefulErrorData(e);
                return null;
            }
        }
        #endregion "NAME"
    }
}
