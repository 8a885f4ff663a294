/*
 * Sends guest membership-card requests to the name web service and maps the replies into
 * application types. It also provides XmlSerializer helpers that turn the update and insert
 * request and response types into text and back. FetchGuestCardList and UpdateGuestCard build a
 * typed request, record its serialized header, body and full request on thisError, and then take
 * one of two transports. The Opera provider type uses the generated SOAP client. The OperaCloud
 * type posts hand-built XML and deserializes the trimmed reply. Every outcome, including caught
 * exceptions, is reported through thisError as Success 1 or 0 with ErrorMessage and RawResponse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using AppBase;
using PmsAbstract;

namespace OperaInterface
{

    public partial class clsOperaName : clsOperaBase
    {
        /// <summary>
        /// Returns the membership cards on one profile as clsPmsMembership objects in
        /// PmsGuestCardList. Success is 1 only when the service's Result flag is SUCCESS. Each of
        /// the three id arguments is treated as given unless it equals the empty string. Exceptions
        /// raised inside the try come back as Success 0 rather than propagating. A null settings
        /// object, however, throws at the first line, before the try.
        /// </summary>
        public clsGetFetchGuestCardListResponse FetchGuestCardList(clsPmsProviderSettings thesePmsProviderSettings, string GuestNoSourceId, string LegNumber, string ResvNameId)
        {

            // The provider type is cast to the enum that selects the transport branch below. The
            // other settings are copied into locals for the header and URI builders.
            clsAppBase.pmsProviderIdType pmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string pmsServerAddress = thesePmsProviderSettings.PmsServerAddress;
            string pmsServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string pmsUsername = thesePmsProviderSettings.PmsUsername;
            string pmsPassword = thesePmsProviderSettings.PmsPassword;
            string pmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string pmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string pmsDomain = thesePmsProviderSettings.PmsDomain;
            string pmsChainCode = thesePmsProviderSettings.PmsChainCode;
            string pmsHotelCode = thesePmsProviderSettings.PmsHotelCode;

            // Becomes the tail of the OperaCloud SOAP action. With this value the action ends
            // "...wsdl#FetchGuestCardList".
            string thisMethodName = "FetchGuestCardList";

            // The request names go to BuildFullXmlMessage to wrap the body when sending. The
            // response names go to SortXmlResponse to pick the GuestCardList result out of the
            // reply. An outer-node flag of false leaves the request wrapper in place.
            bool removeOuterRequestNode = false;
            string thisRqMessageElementName = "FetchGuestCardListRequest";
            string thisRqStatementElementName = "NameID";
            string thisRsMessageElementName = "FetchGuestCardListResponse";
            string thisRsStatementElementName = "GuestCardList";

            // The base URI is the server address, then the service sub folder, then the class
            // name. The Opera branch appends ".asmx". The OperaCloud branch posts to the base URI
            // unchanged.
            StringBuilder thisUri = new StringBuilder(pmsServerAddress + OWSWebServiceSubFolder + thisClassName);

            // thisError is created with an empty ErrorMessage before anything else, so every later
            // path can write to it without null checks, including the catch handlers.
            clsGetFetchGuestCardListResponse thisResponse = new clsGetFetchGuestCardListResponse();
            thisResponse.thisError = new clsError();
            thisResponse.thisError.ErrorMessage = "";

            OperaInterface.OperaName.FetchGuestCardListRequest thisRequest = new OperaInterface.OperaName.FetchGuestCardListRequest();
            // The response starts with no Result. If neither provider branch replaces it, the
            // final check treats the call as failed.
            OperaInterface.OperaName.FetchGuestCardListResponse thisAccessOperaResponse = new OperaInterface.OperaName.FetchGuestCardListResponse();

            try
            {

                // The three id tests run in order and each overwrites Value, so GuestNoSourceId
                // beats ResvNameId, which beats LegNumber. For example, LegNumber "12" with
                // ResvNameId "345" sends source RESVID and Value "345". If all three are empty,
                // NameID is sent with nothing set on it.
                thisRequest.NameID = new OperaInterface.OperaName.UniqueID();
                if (LegNumber != "")
                {
                    // The source label marks the value as a leg number. Every id branch sets the
                    // type to INTERNAL.
                    thisRequest.NameID.source = "LEGNUMBER";
                    thisRequest.NameID.type = OperaInterface.OperaName.UniqueIDType.INTERNAL;
                    thisRequest.NameID.Value = LegNumber;
                }

                if (ResvNameId != "")
                {
                    // The RESVID label overwrites the LEGNUMBER label when both ids are given.
                    thisRequest.NameID.source = "RESVID";
                    thisRequest.NameID.type = OperaInterface.OperaName.UniqueIDType.INTERNAL;
                    thisRequest.NameID.Value = ResvNameId;
                }

                // This branch clears source, so a label set for LegNumber or ResvNameId does not
                // stay alongside the guest number.
                if (GuestNoSourceId != "")
                {
                    thisRequest.NameID.source = null;
                    thisRequest.NameID.type = OperaInterface.OperaName.UniqueIDType.INTERNAL;
                    thisRequest.NameID.Value = GuestNoSourceId;
                }


                // The body is serialized once, before the provider switch. This records
                // RequestBody for both branches, and for the catch handlers if a later step
                // throws.
                thisResponse.thisError.RequestBody = FetchGuestCardListRequestXml(thisRequest);

                // This placeholder header is replaced inside whichever branch runs.
                OperaInterface.OperaName.OGHeader thisHeader = new OperaInterface.OperaName.OGHeader();

                // Only Opera and OperaCloud are handled. Any other provider type makes no
                // call, so thisAccessOperaResponse keeps a null Result. The final check then
                // reports Success 0 with an empty message.
                switch (pmsProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        {
                            // The URI must be completed with ".asmx" before EndpointAddress copies
                            // it. The same string is also passed to GetBinding.
                            thisUri.Append(".asmx");
                            EndpointAddress thisEndPoint = new EndpointAddress(thisUri.ToString());

                            thisHeader = BuildNameHeader(pmsUsername, pmsPassword, pmsDomain);
                            // RequestHeader and RawRequest are recorded here only for diagnostics.
                            // The proxy sends its own serialization of thisHeader and thisRequest,
                            // not RawRequest.
                            thisResponse.thisError.RequestHeader = NameOGHeaderXml(thisHeader);
                            thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);

                            OperaInterface.OperaName.NameServiceSoapClient webService1Proxy = new OperaInterface.OperaName.NameServiceSoapClient(GetBinding(thisUri.ToString()), thisEndPoint);
                            // The header is passed by ref, so after the call thisHeader holds
                            // whatever header the proxy hands back from the reply.
                            thisAccessOperaResponse = webService1Proxy.FetchGuestCardList(ref thisHeader, thisRequest);

                            // RawResponse is rebuilt by serializing the typed result. It shows
                            // what the proxy deserialized, not the exact bytes received.
                            thisResponse.thisError.RawResponse = FetchGuestCardListResponseXml(thisAccessOperaResponse);
                            break;
                        }
                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        {
                            string SecurityPasswordDigest = SecurityHeader(pmsUsername, pmsPassword);
                            // The SOAP header is built from the Og credentials. The plain username
                            // and password go to BuildFullXmlMessage for the outer message, so
                            // swapping them changes which credentials land in which part.
                            thisHeader = BuildNameHeader(pmsOgUsername, pmsOgPassword, pmsDomain);
                            thisResponse.thisError.RequestHeader = NameOGHeaderXml(thisHeader);
                            // In this branch RawRequest is the exact text that PostMessage sends,
                            // unlike the Opera branch, where it is only a record.
                            thisResponse.thisError.RawRequest = BuildFullXmlMessage(pmsUsername, pmsPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, thisRqMessageElementName, thisRqStatementElementName);

                            // The action is the fixed OWS 5.1 namespace, then the class name, then
                            // ".wsdl#", then the method name.
                            string thisSoapAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisMethodName;

                            clsInitiatedComms thisComms = PostMessage(thisUri.ToString(), thisSoapAction, thisResponse.thisError.RawRequest);

                            // RawResponse is stored before checking for errors, so the reply text
                            // survives even when the post reports a failure.
                            thisResponse.thisError.RawResponse = thisComms.Response;
                            // A RaisedError of zero means the post itself succeeded. The reply
                            // still has to be cut down by SortXmlResponse to the response element
                            // before it can be deserialized.
                            if (thisComms.RaisedError == 0)
                            {
                                string thisMessage = thisResponse.thisError.RawResponse;
                                thisMessage = SortXmlResponse(thisMessage, thisRsMessageElementName, thisRsStatementElementName);
                                thisAccessOperaResponse = FetchGuestCardListResponseFromXml(thisMessage, "");
                                // A null result means the reply text could not be turned into a
                                // response object. A FAIL result is built in its place so the
                                // final check takes the failure branch instead of reading a null.
                                if (thisAccessOperaResponse == null)
                                {
                                    thisResponse.thisError.Success = 0;
                                    thisResponse.thisError.ErrorMessage = thisComms.Error;
                                    // On this path, when the service returned no text, the error
                                    // text is copied into RawResponse so callers still have
                                    // something to log.
                                    if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "") thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;

                                    thisAccessOperaResponse = new OperaInterface.OperaName.FetchGuestCardListResponse();
                                    thisAccessOperaResponse.Result = new OperaInterface.OperaName.GDSResultStatus();
                                    thisAccessOperaResponse.Result.resultStatusFlag = OperaInterface.OperaName.ResultStatusFlag.FAIL;
                                }
                            }
                            else
                            {
                                // Transport failure. Result is created if missing and forced to
                                // FAIL, so the final check reports Success 0.
                                thisResponse.thisError.Success = 0;
                                thisResponse.thisError.ErrorMessage = thisComms.Error;
                                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "") thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;

                                if (thisAccessOperaResponse == null) thisAccessOperaResponse = new OperaInterface.OperaName.FetchGuestCardListResponse();
                                if (thisAccessOperaResponse.Result == null) thisAccessOperaResponse.Result = new OperaInterface.OperaName.GDSResultStatus();
                                thisAccessOperaResponse.Result.resultStatusFlag = OperaInterface.OperaName.ResultStatusFlag.FAIL;
                            }
                            break;
                        }
                }
            }
            catch (System.Net.WebException WEbE)
            {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = displayError(WEbE);
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "") thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                return thisResponse;
            }
            catch (Exception GenE)
            {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(GenE);
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "") thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                return thisResponse;
            }


            // Only the SUCCESS flag yields Success 1. A null response, a null Result, FAIL or any
            // other flag falls to the else branch.
            if (thisAccessOperaResponse != null && thisAccessOperaResponse.Result != null && thisAccessOperaResponse.Result.resultStatusFlag == OperaInterface.OperaName.ResultStatusFlag.SUCCESS)
            {

                thisResponse.thisError.Success = 1;

                // When the service sends no GuestCardList, PmsGuestCardList is not assigned here,
                // so a successful call can return without a list at all. A zero-length array gives
                // an empty list.
                if (thisAccessOperaResponse.GuestCardList != null)
                {
                    // The loop walks the array by index, so cards keep the service's order. Each
                    // card is converted independently by GetPmsMembershipFromNameMembership.
                    int NumberOfGuestCards = thisAccessOperaResponse.GuestCardList.Count();
                    thisResponse.PmsGuestCardList = new List<clsPmsMembership>();

                    for (int i = 0; i < NumberOfGuestCards; i++)
                    {
                        OperaInterface.OperaName.NameMembership thisGuestCard = thisAccessOperaResponse.GuestCardList[i];
                        clsPmsMembership thisPmsGuestCard = GetPmsMembershipFromNameMembership(thisGuestCard);
                        thisResponse.PmsGuestCardList.Add(thisPmsGuestCard);

                    }
                }
            }
            else
            {
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse;
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "") thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
            }

            return thisResponse;
        }

        /// <summary>
        /// Deserializes an UpdateGuestCardRequest from a reader positioned at its root element. On
        /// any failure the formatted error text is built but not returned, so null is the only sign
        /// of failure.
        /// </summary>
        public OperaInterface.OperaName.UpdateGuestCardRequest UpdateGuestCardRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {

                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.UpdateGuestCardRequest));
                OperaInterface.OperaName.UpdateGuestCardRequest thisAccessOperaRequest = (OperaInterface.OperaName.UpdateGuestCardRequest)mySerializer.Deserialize(thisReader);
                return thisAccessOperaRequest;
            }
            catch (Exception GenE)
            {
                string thisResponse = GetGeneralUsefulErrorData(GenE);
                return null;
            }
        }
        /// <summary>
        /// Wraps the text in an XmlTextReader before deserializing. A null or malformed string ends
        /// in the catch, which returns null.
        /// </summary>
        public OperaInterface.OperaName.UpdateGuestCardRequest UpdateGuestCardRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader;

                XmlTextReader thisXmlReader = new XmlTextReader(new StringReader(thisString));
                // With no resolver, any DTD or external entity the text refers to is not fetched
                // while reading.
                thisXmlReader.XmlResolver = null;
                thisReader = thisXmlReader;

                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.UpdateGuestCardRequest));
                OperaInterface.OperaName.UpdateGuestCardRequest thisAccessOperaRequest = (OperaInterface.OperaName.UpdateGuestCardRequest)mySerializer.Deserialize(thisReader);
                return thisAccessOperaRequest;
            }
            catch (Exception GenE)
            {
                string thisResponse = GetGeneralUsefulErrorData(GenE);
                return null;
            }
        }
        /// <summary>
        /// Serializes an UpdateGuestCardRequest to UTF-16 text in memory and returns it trimmed.
        /// Any failure returns String.Empty, so an empty RequestBody means serialization did not
        /// complete.
        /// </summary>
        public string UpdateGuestCardRequestXml(OperaInterface.OperaName.UpdateGuestCardRequest thisAccessOperaRequest)
        {
            MemoryStream myStream = null;
            TextWriter myWriter = null;

            try
            {

                myStream = new MemoryStream();

                // The writer encodes as UTF-16, which is why the bytes are decoded with
                // UnicodeEncoding below. Decoding with a different encoding would garble the text.
                myWriter = new StreamWriter(myStream, Encoding.Unicode);

                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.UpdateGuestCardRequest));
                mySerializer.Serialize(myWriter, thisAccessOperaRequest);

                // The whole stream length is taken after Serialize has written to it. Seek back to
                // the start is needed because writing left the position at the end, and Read would
                // otherwise return nothing.
                int count = (int)myStream.Length;
                byte[] arr = new byte[count];
                myStream.Seek(0, SeekOrigin.Begin);

                myStream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                // Trim removes leading and trailing whitespace from the decoded text before it is
                // stored as a request or response body.
                return utf.GetString(arr).Trim();

            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                // Running in finally releases the stream and writer whether serialization
                // succeeded or threw.
                if (myStream != null) myStream.Close();
                if (myWriter != null) myWriter.Close();
            }
        }
        /// <summary>
        /// Same as the request reader overload, but for UpdateGuestCardResponse. It returns null on
        /// any failure.
        /// </summary>
        public OperaInterface.OperaName.UpdateGuestCardResponse UpdateGuestCardResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {


                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.UpdateGuestCardResponse));
                OperaInterface.OperaName.UpdateGuestCardResponse thisAccessOperaResponse = (OperaInterface.OperaName.UpdateGuestCardResponse)mySerializer.Deserialize(thisReader);
                return thisAccessOperaResponse;
            }
            catch (Exception GenE)
            {
                string thisResponse = GetGeneralUsefulErrorData(GenE);
                return null;
            }
        }
        /// <summary>
        /// This string overload is what UpdateGuestCard calls on the OperaCloud path after
        /// SortXmlResponse. A null return there becomes a synthesized FAIL result.
        /// </summary>
        public OperaInterface.OperaName.UpdateGuestCardResponse UpdateGuestCardResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader;

                XmlTextReader thisXmlReader = new XmlTextReader(new StringReader(thisString));
                // As in the request overload, no resolver is set, so external references in the
                // reply are not fetched.
                thisXmlReader.XmlResolver = null;
                thisReader = thisXmlReader;

                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.UpdateGuestCardResponse));
                OperaInterface.OperaName.UpdateGuestCardResponse thisAccessOperaResponse = (OperaInterface.OperaName.UpdateGuestCardResponse)mySerializer.Deserialize(thisReader);
                return thisAccessOperaResponse;
            }
            catch (Exception GenE)
            {
                string thisResponse = GetGeneralUsefulErrorData(GenE);
                return null;
            }
        }
        /// <summary>
        /// Produces UpdateGuestCard's RawResponse on the Opera path by re-serializing the proxy's
        /// result to UTF-16 text. It returns String.Empty on failure.
        /// </summary>
        public string UpdateGuestCardResponseXml(OperaInterface.OperaName.UpdateGuestCardResponse thisAccessOperaResponse)
        {
            MemoryStream myStream = null;
            TextWriter myWriter = null;

            try
            {

                myStream = new MemoryStream();

                myWriter = new StreamWriter(myStream, Encoding.Unicode);

                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.UpdateGuestCardResponse));
                // Serialize writes through the UTF-16 writer, and the bytes are then read back
                // from position 0 and decoded the same way.
                mySerializer.Serialize(myWriter, thisAccessOperaResponse);

                int count = (int)myStream.Length;
                byte[] arr = new byte[count];
                myStream.Seek(0, SeekOrigin.Begin);

                myStream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();

            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (myStream != null) myStream.Close();
                if (myWriter != null) myWriter.Close();
            }
        }
        /// <summary>
        /// Sends one membership card as a NameMembership update. Success is 1 only when the Result
        /// flag is SUCCESS, and no other data is returned. Values set to their "not set" sentinel
        /// are left out of the request rather than sent.
        /// </summary>
        public clsGeneralResponse UpdateGuestCard(clsPmsProviderSettings thesePmsProviderSettings, clsPmsMembership thisGuestCard)
        {

            clsAppBase.pmsProviderIdType pmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string pmsServerAddress = thesePmsProviderSettings.PmsServerAddress;
            string pmsServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string pmsUsername = thesePmsProviderSettings.PmsUsername;
            string pmsPassword = thesePmsProviderSettings.PmsPassword;
            string pmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string pmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string pmsDomain = thesePmsProviderSettings.PmsDomain;
            string pmsChainCode = thesePmsProviderSettings.PmsChainCode;
            string pmsHotelCode = thesePmsProviderSettings.PmsHotelCode;

            // The card's fields are read outside the try. A null thisGuestCard throws here and
            // reaches the caller instead of becoming Success 0.
            long thisOperaId = thisGuestCard.OperaId;
            clsPmsBase.yesUnknownNoType thisPrimary = thisGuestCard.Primary;
            int thisDisplaySequence = thisGuestCard.DisplaySequence;
            double thisCurrentPoints = thisGuestCard.CurrentPoints;
            DateTime thisEffectiveDate = thisGuestCard.EffectiveDate;
            DateTime thisExpirationDate = thisGuestCard.ExpirationDate;
            clsPmsBase.yesUnknownNoType thisInactive = thisGuestCard.Inactive;
            clsPmsBase.yesUnknownNoType thisCentral = thisGuestCard.Central;
            clsPmsBase.yesUnknownNoType thisPreferred = thisGuestCard.Preferred;
            clsPmsBase.yesUnknownNoType thisUsedInReservation = thisGuestCard.UsedInReservation;
            string thisEnrollmentCode = thisGuestCard.EnrollmentCode;
            string thisEnrollmentSource = thisGuestCard.EnrollmentSource;
            string thisMemberName = thisGuestCard.MemberName;
            string thisMembershipClass = thisGuestCard.MembershipClass;
            string thisMembershipLevel = thisGuestCard.MembershipLevel;
            string thisMembershipNextLevel = thisGuestCard.MembershipNextLevel;
            string thisMembershipNumber = thisGuestCard.MembershipNumber;
            string thisMembershipType = thisGuestCard.MembershipType;
            string thisPointsLabel = thisGuestCard.PointsLabel;
            string thisStatus = thisGuestCard.Status;
            // The membership id is copied into a new clsPmsUniqueId only when present. A null
            // stays null, and no membershipid is built further down.
            clsPmsUniqueId thisMembershipId = null;
            if (thisGuestCard.MembershipId != null)
            {
                string MsValue1 = thisGuestCard.MembershipId.Source;
                clsPmsBase.pmsUniqueIDType MiValue2 = thisGuestCard.MembershipId.UniqueIdType;
                string IsValue3 = thisGuestCard.MembershipId.Value;
                thisMembershipId = new clsPmsUniqueId(MsValue1, MiValue2, IsValue3);
            }

            string thisMethodName = "UpdateGuestCard";

            // The response has no statement element named, because only the Result flag is read
            // from the update reply.
            bool removeOuterRequestNode = false;
            string thisRqMessageElementName = "UpdateGuestCardRequest";
            string thisRqStatementElementName = "NameMembership";
            string thisRsMessageElementName = "UpdateGuestCardResponse";
            string thisRsStatementElementName = "";

            StringBuilder thisUri = new StringBuilder(pmsServerAddress + OWSWebServiceSubFolder + thisClassName);

            clsGeneralResponse thisResponse = new clsGeneralResponse();
            thisResponse.thisError = new clsError();
            thisResponse.thisError.ErrorMessage = "";

            OperaInterface.OperaName.UpdateGuestCardRequest thisRequest = new OperaInterface.OperaName.UpdateGuestCardRequest();
            OperaInterface.OperaName.UpdateGuestCardResponse thisAccessOperaResponse = new OperaInterface.OperaName.UpdateGuestCardResponse();

            try
            {

                // A fresh NameMembership is built, so every field left unassigned below keeps its
                // default and, where it has a Specified flag, stays out of the request.
                thisRequest.NameMembership = new OperaInterface.OperaName.NameMembership();

                // Display sequence uses -1 as "not set". Any value from 0 upward is sent, so 0 is
                // a real sequence here.
                if (thisDisplaySequence > -1)
                {
                    thisRequest.NameMembership.displaySequenceSpecified = true;
                    thisRequest.NameMembership.displaySequence = thisDisplaySequence;
                }

                // Opera id uses 0 or less as "not set". Only a positive id marks the card being
                // updated.
                if (thisOperaId > 0)
                {
                    thisRequest.NameMembership.operaIdSpecified = true;
                    thisRequest.NameMembership.operaId = thisOperaId;
                }

                // Tri-state mapping: yes sends true, no sends false, and any other value sets
                // primarySpecified false, so the serializer omits the field. The switches below
                // apply the same rule to inactive, central, preferred and usedInReservation.
                switch (thisPrimary)
                {
                    case clsPmsBase.yesUnknownNoType.yes:
                        thisRequest.NameMembership.primarySpecified = true;
                        thisRequest.NameMembership.primary = true;
                        break;
                    case clsPmsBase.yesUnknownNoType.no:
                        thisRequest.NameMembership.primarySpecified = true;
                        thisRequest.NameMembership.primary = false;
                        break;
                    default:
                        thisRequest.NameMembership.primarySpecified = false;
                        break;
                }

                // Points are sent only when positive. A value of 0 or below is treated as unset
                // and omitted, so this method cannot set a card's points to zero.
                if (thisCurrentPoints > 0)
                {
                    thisRequest.NameMembership.currentPointsSpecified = true;
                    thisRequest.NameMembership.currentPoints = thisCurrentPoints;
                }
                else
                {
                    thisRequest.NameMembership.currentPointsSpecified = false;
                }

                // A date equal to thisCompareDate counts as unset and is omitted. Any other value,
                // including a default DateTime if it differs from thisCompareDate, is sent.
                if (thisEffectiveDate != thisCompareDate)
                {
                    thisRequest.NameMembership.effectiveDateSpecified = true;
                    thisRequest.NameMembership.effectiveDate = thisEffectiveDate;
                }
                else
                {
                    thisRequest.NameMembership.effectiveDateSpecified = false;
                }

                if (thisExpirationDate != thisCompareDate)
                {
                    thisRequest.NameMembership.expirationDateSpecified = true;
                    thisRequest.NameMembership.expirationDate = thisExpirationDate;
                }
                else
                {
                    thisRequest.NameMembership.expirationDateSpecified = false;
                }

                switch (thisInactive)
                {
                    case clsPmsBase.yesUnknownNoType.yes:
                        thisRequest.NameMembership.inactiveSpecified = true;
                        thisRequest.NameMembership.inactive = true;
                        break;
                    case clsPmsBase.yesUnknownNoType.no:
                        thisRequest.NameMembership.inactiveSpecified = true;
                        thisRequest.NameMembership.inactive = false;
                        break;
                    default:
                        thisRequest.NameMembership.inactiveSpecified = false;
                        break;
                }

                switch (thisCentral)
                {
                    case clsPmsBase.yesUnknownNoType.yes:
                        thisRequest.NameMembership.centralSpecified = true;
                        thisRequest.NameMembership.central = true;
                        break;
                    case clsPmsBase.yesUnknownNoType.no:
                        thisRequest.NameMembership.centralSpecified = true;
                        thisRequest.NameMembership.central = false;
                        break;
                    default:
                        thisRequest.NameMembership.centralSpecified = false;
                        break;
                }

                switch (thisPreferred)
                {
                    case clsPmsBase.yesUnknownNoType.yes:
                        thisRequest.NameMembership.preferredSpecified = true;
                        thisRequest.NameMembership.preferred = true;
                        break;
                    case clsPmsBase.yesUnknownNoType.no:
                        thisRequest.NameMembership.preferredSpecified = true;
                        thisRequest.NameMembership.preferred = false;
                        break;
                    default:
                        thisRequest.NameMembership.preferredSpecified = false;
                        break;
                }

                switch (thisUsedInReservation)
                {
                    case clsPmsBase.yesUnknownNoType.yes:
                        thisRequest.NameMembership.usedInReservationSpecified = true;
                        thisRequest.NameMembership.usedInReservation = true;
                        break;
                    case clsPmsBase.yesUnknownNoType.no:
                        thisRequest.NameMembership.usedInReservationSpecified = true;
                        thisRequest.NameMembership.usedInReservation = false;
                        break;
                    default:
                        thisRequest.NameMembership.usedInReservationSpecified = false;
                        break;
                }

                // The text fields are copied exactly as given, with no emptiness test, unlike the
                // numeric and tri-state fields above.
                thisRequest.NameMembership.enrollmentCode = thisEnrollmentCode;
                thisRequest.NameMembership.enrollmentSource = thisEnrollmentSource;
                thisRequest.NameMembership.memberName = thisMemberName;
                thisRequest.NameMembership.membershipClass = thisMembershipClass;
                thisRequest.NameMembership.membershipLevel = thisMembershipLevel;
                thisRequest.NameMembership.membershipNextLevel = thisMembershipNextLevel;
                thisRequest.NameMembership.membershipNumber = thisMembershipNumber;
                thisRequest.NameMembership.membershipType = thisMembershipType;
                thisRequest.NameMembership.pointsLabel = thisPointsLabel;
                thisRequest.NameMembership.status = thisStatus;

                if (thisMembershipId != null)
                {
                    thisRequest.NameMembership.membershipid = new OperaInterface.OperaName.UniqueID();
                    thisRequest.NameMembership.membershipid.source = thisMembershipId.Source;
                    // The type is set only when not unknown. Otherwise the new UniqueID keeps its
                    // default type, while source and Value are still copied.
                    if ((thisMembershipId.UniqueIdType != clsPmsBase.pmsUniqueIDType.unknown))
                    {
                        thisRequest.NameMembership.membershipid.type = GetUniqueIDType(thisMembershipId.UniqueIdType);
                    }
                    thisRequest.NameMembership.membershipid.Value = thisMembershipId.Value;
                }

                // Unlike FetchGuestCardList, the body is serialized inside each branch, after
                // NameMembership is complete. For a provider type that neither case handles,
                // RequestBody stays unset and Success ends as 0.
                OperaInterface.OperaName.OGHeader thisHeader = new OperaInterface.OperaName.OGHeader();
                switch (pmsProviderType)
                {
                    case clsAppBase.pmsProviderIdType.Opera:
                        {
                            thisUri.Append(".asmx");
                            EndpointAddress thisEndPoint = new EndpointAddress(thisUri.ToString());

                            thisHeader = BuildNameHeader(pmsUsername, pmsPassword, pmsDomain);
                            thisResponse.thisError.RequestHeader = NameOGHeaderXml(thisHeader);
                            // If serialization fails this is String.Empty. The proxy call still
                            // goes ahead because it sends thisRequest, not this text.
                            thisResponse.thisError.RequestBody = UpdateGuestCardRequestXml(thisRequest);
                            thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);

                            OperaInterface.OperaName.NameServiceSoapClient webService1Proxy = new OperaInterface.OperaName.NameServiceSoapClient(GetBinding(thisUri.ToString()), thisEndPoint);
                            // The header is passed by ref, as in the fetch path, and the typed
                            // result's Result flag decides Success below.
                            thisAccessOperaResponse = webService1Proxy.UpdateGuestCard(ref thisHeader, thisRequest);

                            // RawResponse is the re-serialized typed result, not the raw reply
                            // bytes.
                            thisResponse.thisError.RawResponse = UpdateGuestCardResponseXml(thisAccessOperaResponse);
                            break;
                        }
                    case clsAppBase.pmsProviderIdType.OperaCloud:
                        {
                            string SecurityPasswordDigest = SecurityHeader(pmsUsername, pmsPassword);
                            // The Og credentials go into the SOAP header, and the plain
                            // credentials into the outer message built at the next step.
                            thisHeader = BuildNameHeader(pmsOgUsername, pmsOgPassword, pmsDomain);
                            thisResponse.thisError.RequestHeader = NameOGHeaderXml(thisHeader);
                            thisResponse.thisError.RequestBody = UpdateGuestCardRequestXml(thisRequest);
                            thisResponse.thisError.RawRequest = BuildFullXmlMessage(pmsUsername, pmsPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, thisRqMessageElementName, thisRqStatementElementName);

                            // With this method name the action ends "...wsdl#UpdateGuestCard".
                            string thisSoapAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisMethodName;

                            // The post sends RawRequest verbatim. Its Response and Error feed
                            // RawResponse and ErrorMessage.
                            clsInitiatedComms thisComms = PostMessage(thisUri.ToString(), thisSoapAction, thisResponse.thisError.RawRequest);

                            thisResponse.thisError.RawResponse = thisComms.Response;
                            if (thisComms.RaisedError == 0)
                            {
                                string thisMessage = thisResponse.thisError.RawResponse;
                                // Trims the reply down to the UpdateGuestCardResponse element so
                                // the string overload can deserialize it.
                                thisMessage = SortXmlResponse(thisMessage, thisRsMessageElementName, thisRsStatementElementName);
                                thisAccessOperaResponse = UpdateGuestCardResponseFromXml(thisMessage, "");
                                // A reply that cannot be deserialized is turned into a FAIL result
                                // so the final check reports Success 0.
                                if (thisAccessOperaResponse == null)
                                {
                                    thisResponse.thisError.Success = 0;
                                    thisResponse.thisError.ErrorMessage = thisComms.Error;
                                    if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "") thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;

                                    thisAccessOperaResponse = new OperaInterface.OperaName.UpdateGuestCardResponse();
                                    thisAccessOperaResponse.Result = new OperaInterface.OperaName.GDSResultStatus();
                                    thisAccessOperaResponse.Result.resultStatusFlag = OperaInterface.OperaName.ResultStatusFlag.FAIL;
                                }
                            }
                            else
                            {
                                // Post failure. The Result flag is forced to FAIL, creating the
                                // objects if they are missing.
                                thisResponse.thisError.Success = 0;
                                thisResponse.thisError.ErrorMessage = thisComms.Error;
                                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "") thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;

                                if (thisAccessOperaResponse == null) thisAccessOperaResponse = new OperaInterface.OperaName.UpdateGuestCardResponse();
                                if (thisAccessOperaResponse.Result == null) thisAccessOperaResponse.Result = new OperaInterface.OperaName.GDSResultStatus();
                                thisAccessOperaResponse.Result.resultStatusFlag = OperaInterface.OperaName.ResultStatusFlag.FAIL;
                            }
                            break;
                        }
                }
            }
            catch (System.Net.WebException WEbE)
            {
                // A WebException returns early with displayError's text. RawResponse falls back to
                // that text only when it is empty.
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = displayError(WEbE);
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "") thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;

                return thisResponse;
            }
            catch (Exception GenE)
            {
                // Any other exception, including ones raised while building the request, returns
                // early with GetGeneralUsefulErrorData's text.
                thisResponse.thisError.Success = 0;
                thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(GenE);
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "") thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;

                return thisResponse;
            }

            // An update returns no payload, so success is decided by the Result flag alone.
            if (thisAccessOperaResponse != null && thisAccessOperaResponse.Result != null && thisAccessOperaResponse.Result.resultStatusFlag == OperaInterface.OperaName.ResultStatusFlag.SUCCESS)
            {
                thisResponse.thisError.Success = 1;
            }
            else
            {
                thisResponse.thisError.Success = 0;
                // As in the fetch path, the reply text replaces ErrorMessage, so callers see what
                // the service sent, or the error text when nothing came back.
                thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse;
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "") thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
            }

            return thisResponse;
        }

        /// <summary>
        /// Deserializes an InsertGuestCardRequest from a reader positioned at its root. Null is the
        /// only failure signal.
        /// </summary>
        public OperaInterface.OperaName.InsertGuestCardRequest InsertGuestCardRequestFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.InsertGuestCardRequest));
                OperaInterface.OperaName.InsertGuestCardRequest thisAccessOperaRequest = (OperaInterface.OperaName.InsertGuestCardRequest)mySerializer.Deserialize(thisReader);
                return thisAccessOperaRequest;
            }
            catch (Exception GenE)
            {
                string thisResponse = GetGeneralUsefulErrorData(GenE);
                return null;
            }
        }
        /// <summary>
        /// This string overload reads through an XmlTextReader that has no resolver. Null or
        /// malformed text returns null.
        /// </summary>
        public OperaInterface.OperaName.InsertGuestCardRequest InsertGuestCardRequestFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader;

                XmlTextReader thisXmlReader = new XmlTextReader(new StringReader(thisString));
                thisXmlReader.XmlResolver = null;
                thisReader = thisXmlReader;

                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.InsertGuestCardRequest));
                OperaInterface.OperaName.InsertGuestCardRequest thisAccessOperaRequest = (OperaInterface.OperaName.InsertGuestCardRequest)mySerializer.Deserialize(thisReader);
                return thisAccessOperaRequest;
            }
            catch (Exception GenE)
            {
                string thisResponse = GetGeneralUsefulErrorData(GenE);
                return null;
            }
        }
        /// <summary>
        /// Serializes an InsertGuestCardRequest to trimmed UTF-16 text and returns String.Empty on
        /// any failure. It follows the same stream and encoding steps as UpdateGuestCardRequestXml.
        /// </summary>
        public string InsertGuestCardRequestXml(OperaInterface.OperaName.InsertGuestCardRequest thisAccessOperaRequest)
        {
            MemoryStream myStream = null;
            TextWriter myWriter = null;

            try
            {

                myStream = new MemoryStream();

                myWriter = new StreamWriter(myStream, Encoding.Unicode);

                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.InsertGuestCardRequest));
                mySerializer.Serialize(myWriter, thisAccessOperaRequest);

                // The length is read after writing, and the stream is rewound so Read copies the
                // whole serialized output.
                int count = (int)myStream.Length;
                byte[] arr = new byte[count];
                myStream.Seek(0, SeekOrigin.Begin);

                myStream.Read(arr, 0, count);

                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();

            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (myStream != null) myStream.Close();
                if (myWriter != null) myWriter.Close();
            }
        }
        /// <summary>
        /// Deserializes an InsertGuestCardResponse from a reader, returning null if the content
        /// does not match the type.
        /// </summary>
        public OperaInterface.OperaName.InsertGuestCardResponse InsertGuestCardResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {
            try
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.InsertGuestCardResponse));
                OperaInterface.OperaName.InsertGuestCardResponse thisAccessOperaRequest = (OperaInterface.OperaName.InsertGuestCardResponse)mySerializer.Deserialize(thisReader);
                return thisAccessOperaRequest;
            }
            catch (Exception GenE)
            {
                string thisResponse = GetGeneralUsefulErrorData(GenE);
                return null;
            }
        }
        /// <summary>
        /// String overload for InsertGuestCardResponse. It uses a resolver-free reader and returns
        /// null on any failure, including null input.
        /// </summary>
        public OperaInterface.OperaName.InsertGuestCardResponse InsertGuestCardResponseFromXml(string thisString, string thisErrorFile)
        {
            try
            {
                XmlReader thisReader;

                XmlTextReader thisXmlReader = new XmlTextReader(new StringReader(thisString));
                thisXmlReader.XmlResolver = null;
                thisReader = thisXmlReader;

                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.InsertGuestCardResponse));
                OperaInterface.OperaName.InsertGuestCardResponse thisAccessOperaRequest = (OperaInterface.OperaName.InsertGuestCardResponse)mySerializer.Deserialize(thisReader);
                return thisAccessOperaRequest;
            }
            catch (Exception GenE)
            {
                string thisResponse = GetGeneralUsefulErrorData(GenE);
                return null;
            }
        }
        /// <summary>
        /// Serializes an InsertGuestCardResponse to trimmed UTF-16 text and returns String.Empty on
        /// failure. Both streams are closed in finally.
        /// </summary>
        public string InsertGuestCardResponseXml(OperaInterface.OperaName.InsertGuestCardResponse thisAccessOperaResponse)
        {
            MemoryStream myStream = null;
            TextWriter myWriter = null;

            try
            {

                myStream = new MemoryStream();

                myWriter = new StreamWriter(myStream, Encoding.Unicode);

                XmlSerializer mySerializer = new XmlSerializer(typeof(OperaInterface.OperaName.InsertGuestCardResponse));
                mySerializer.Serialize(myWriter, thisAccessOperaResponse);

                int count = (int)myStream.Length;
                byte[] arr = new byte[count];
                myStream.Seek(0, SeekOrigin.Begin);

                myStream.Read(arr, 0, count);

                // The bytes were written as UTF-16, so they are decoded with the same encoding
                // before trimming.
                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();

            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (myStream != null) myStream.Close();
                if (myWriter != null) myWriter.Close();
            }
        }

    }

}
