using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using AppBase;
using PmsAbstract;
using OperaInterface.OperaName;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;


using String = System.String;
using UniqueID = OperaInterface.OperaName.UniqueID;
using yesUnknownNoType = PmsAbstract.clsPmsBase.yesUnknownNoType;
using pmsUniqueIDType = PmsAbstract.clsPmsBase.pmsUniqueIDType;

namespace OperaInterface
{
    /// <summary>
    /// NAMECARD-RELATED PROCEDURES
    /// </summary>
    public partial class clsOperaName : clsOperaBase
    {

        #region InsertGuestCard
        /// <summary>
        /// Adds one membership card to the guest profile identified by GuestNoSourceId. It never
        /// throws: every outcome, including transport and serialization failures, comes back in
        /// thisError, with Success 1 only when the service reports SUCCESS.
        /// </summary>
        public clsGeneralResponse InsertGuestCard(clsPmsProviderSettings thesePmsProviderSettings, int GuestNoSourceId, clsPmsMembership thisGuestCard)
        {

            //Extract the variables from the settings class
            clsAppBase.pmsProviderIdType thisPmsType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string thisPmsServerAddress = thesePmsProviderSettings.PmsServerAddress;
            string thisPmsServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisPmsUsername = thesePmsProviderSettings.PmsUsername;
            string thisPmsPassword = thesePmsProviderSettings.PmsPassword;
            string thisPmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisPmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string thisPmsDomain = thesePmsProviderSettings.PmsDomain;
            string thisPmsChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisPmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
            yesUnknownNoType thisGuestCardPrimary = thisGuestCard.Primary;
            int thisGuestCardDisplaySequence = thisGuestCard.DisplaySequence;
            Double thisGuestCardCurrentPoints = thisGuestCard.CurrentPoints;
            DateTime thisGuestCardEffectiveDate = thisGuestCard.EffectiveDate;
            DateTime thisGuestCardExpirationDate = thisGuestCard.ExpirationDate;
            yesUnknownNoType thisGuestCardInactive = thisGuestCard.Inactive;
            yesUnknownNoType thisGuestCardCentral = thisGuestCard.Central;
            yesUnknownNoType thisGuestCardPreferred = thisGuestCard.Preferred;
            yesUnknownNoType thisGuestCardUsedInReservation = thisGuestCard.UsedInReservation;
            string thisGuestCardEnrollmentCode = thisGuestCard.EnrollmentCode;
            string thisGuestCardEnrollmentSource = thisGuestCard.EnrollmentSource;
            string thisGuestCardMemberName = thisGuestCard.MemberName;
            string thisGuestCardMemberClass = thisGuestCard.MembershipClass;
            string thisGuestCardMembershipLevel = thisGuestCard.MembershipLevel;
            string thisGuestCardMembershipNextLevel = thisGuestCard.MembershipNextLevel;
            string thisGuestCardMembershipNumber = thisGuestCard.MembershipNumber;
            string thisGuestCardMembershipType = thisGuestCard.MembershipType;
            string thisGuestCardPointsLabel = thisGuestCard.PointsLabel;
            string thisGuestCardStatus = thisGuestCard.Status;
            clsPmsUniqueId thisMembershipId = null;
            if (thisGuestCard.MembershipId != null)
            {
                string thisMembershipIdSource = thisGuestCard.MembershipId.Source;
                clsPmsBase.pmsUniqueIDType thisMembershipIdUniqueIdType = thisGuestCard.MembershipId.UniqueIdType;
                string thisMembershipIdValue = thisGuestCard.MembershipId.Value;
                thisMembershipId = new clsPmsUniqueId(thisMembershipIdSource, thisMembershipIdUniqueIdType, thisMembershipIdValue);
            }

            //Set-up the function-independent variables
            string thisPostMessageMethod = "InsertGuestCard";
            // These five values only feed the 5.4 path. BuildFullXmlMessage uses the root and
            // break tag names to place the body, and SortXmlResponse uses the response root name
            // to cut the reply down to the part that can be deserialized.
            bool removeOuterRequestNode = false;
            string thisRootElementTagName = "InsertGuestCardRequest";
            string thisBreakElementTagName = "NameMembership";
            string thisResponseRootElementTagName = "InsertGuestCardResponse";
            string thisRemoveCharBetweenFromResponse = "";

            //Set-up the variable to hold the response
            StringBuilder thisURL = new StringBuilder(thisPmsServerAddress + OWSWebServiceSubFolder + thisClassName);
            // ErrorMessage starts as an empty string rather than null, so a caller reading it
            // after success never meets a null.
            clsGeneralResponse thisGeneralResponse = new clsGeneralResponse();
            thisGeneralResponse.thisError = new clsError();
            thisGeneralResponse.thisError.ErrorMessage = "";

            //Set-up the request variables to pass
            InsertGuestCardRequest thisOperaRequest = new InsertGuestCardRequest();
            // This starts as a non-null response with no Result. If neither service version
            // matches, no call is made and the object stays like this, so the final check treats
            // the call as a fatal failure.
            InsertGuestCardResponse thisOperaResponse = new InsertGuestCardResponse();

            try
            {
                //Include the guest ID in the request
                thisOperaRequest.NameID = new OperaName.UniqueID();
                // The guest is always addressed by the internal id, sent as its decimal text. For
                // example, 12345 becomes "12345".
                thisOperaRequest.NameID.type = UniqueIDType.INTERNAL;
                thisOperaRequest.NameID.Value = GuestNoSourceId.ToString();

                //Fill-out the membership details in the request object (suppress anything that can read as an empty instance of an aggregate)
                thisOperaRequest.NameMembership = new NameMembership();

                // A display sequence of -1 or lower leaves the element out, so the service applies
                // its own value. A sequence of 0 is still sent.
                if (thisGuestCardDisplaySequence > -1)
                {
                    thisOperaRequest.NameMembership.displaySequenceSpecified = true;
                    thisOperaRequest.NameMembership.displaySequence = thisGuestCardDisplaySequence;
                }

                // Each yes/unknown/no flag maps to a nullable-style pair. Unknown leaves the
                // "Specified" flag false, and XmlSerializer then omits the element entirely
                // instead of sending false.
                switch (thisGuestCardPrimary)
                {
                    case yesUnknownNoType.unknown:
                        //Nothing to do - suppress
                        break;
                    case yesUnknownNoType.no:
                        thisOperaRequest.NameMembership.primarySpecified = true;
                        thisOperaRequest.NameMembership.primary = false;
                        break;
                    case yesUnknownNoType.yes:
                        thisOperaRequest.NameMembership.primarySpecified = true;
                        thisOperaRequest.NameMembership.primary = true;
                        break;
                    default:
                        break;
                }

                // Setting the same values again gives the same result, so the request content does
                // not depend on this second pass.
                if (thisGuestCardDisplaySequence > -1)
                {
                    thisOperaRequest.NameMembership.displaySequenceSpecified = true;
                    thisOperaRequest.NameMembership.displaySequence = thisGuestCardDisplaySequence;
                }

                switch (thisGuestCardPrimary)
                {
                    case yesUnknownNoType.unknown:
                        //Nothing to do - suppress
                        break;
                    case yesUnknownNoType.no:
                        thisOperaRequest.NameMembership.primarySpecified = true;
                        thisOperaRequest.NameMembership.primary = false;
                        break;
                    case yesUnknownNoType.yes:
                        thisOperaRequest.NameMembership.primarySpecified = true;
                        thisOperaRequest.NameMembership.primary = true;
                        break;
                    default:
                        thisOperaRequest.NameMembership.primarySpecified = false;
                        break;
                }

                //Point-related elements
                if (thisGuestCardCurrentPoints > 0)
                {
                    // Only a positive balance is sent. Zero or a negative value leaves the element
                    // out, so a balance of exactly 0 cannot be sent through this method.
                    thisOperaRequest.NameMembership.currentPointsSpecified = true;
                    thisOperaRequest.NameMembership.currentPoints = thisGuestCardCurrentPoints;
                }
                else
                {
                    thisOperaRequest.NameMembership.currentPointsSpecified = false;
                }

                // A date equal to thisCompareDate is treated as not supplied and omitted. Any
                // other value, including a real date that happens to match it, is sent.
                if (thisGuestCardEffectiveDate != thisCompareDate)
                {
                    thisOperaRequest.NameMembership.effectiveDateSpecified = true;
                    thisOperaRequest.NameMembership.effectiveDate = thisGuestCardEffectiveDate;
                }
                else
                {
                    thisOperaRequest.NameMembership.effectiveDateSpecified = false;
                }
                if (thisGuestCardExpirationDate != thisCompareDate)
                {
                    thisOperaRequest.NameMembership.expirationDateSpecified = true;
                    thisOperaRequest.NameMembership.expirationDate = thisGuestCardExpirationDate;
                }
                else 
                {
                    thisOperaRequest.NameMembership.expirationDateSpecified = false;
                }



                // Inactive, central, preferred and usedInReservation follow the same rule as
                // primary. Only isYes or isNo put the element on the wire.
                switch (thisGuestCardInactive)
                {
                    case yesUnknownNoType.unknown:
                        //Nothing to do - suppress
                        break;
                    case yesUnknownNoType.no:
                        thisOperaRequest.NameMembership.inactiveSpecified = true;
                        thisOperaRequest.NameMembership.inactive = false;
                        break;
                    case yesUnknownNoType.yes:
                        thisOperaRequest.NameMembership.inactiveSpecified = true;
                        thisOperaRequest.NameMembership.inactive = true;
                        break;
                    default:
                        thisOperaRequest.NameMembership.inactiveSpecified = false;
                        break;
                }
                switch (thisGuestCardCentral)
                {
                    case yesUnknownNoType.unknown:
                        //Nothing to do - suppress
                        break;
                    case yesUnknownNoType.no:
                        thisOperaRequest.NameMembership.centralSpecified = true;
                        thisOperaRequest.NameMembership.central = false;
                        break;
                    case yesUnknownNoType.yes:
                        thisOperaRequest.NameMembership.centralSpecified = true;
                        thisOperaRequest.NameMembership.central = true;
                        break;
                    default:
                        thisOperaRequest.NameMembership.centralSpecified = false;
                        break;
                }
                switch (thisGuestCardPreferred)
                {
                    case yesUnknownNoType.unknown:
                        //Nothing to do - suppress
                        break;
                    case yesUnknownNoType.no:
                        thisOperaRequest.NameMembership.preferredSpecified = true;
                        thisOperaRequest.NameMembership.preferred = false;
                        break;
                    case yesUnknownNoType.yes:
                        thisOperaRequest.NameMembership.preferredSpecified = true;
                        thisOperaRequest.NameMembership.preferred = true;
                        break;
                    default:
                        thisOperaRequest.NameMembership.preferredSpecified = false;
                        break;
                }
                switch (thisGuestCardUsedInReservation)
                {
                    case yesUnknownNoType.unknown:
                        //Nothing to do - suppress
                        break;
                    case yesUnknownNoType.no:
                        thisOperaRequest.NameMembership.usedInReservationSpecified = true;
                        thisOperaRequest.NameMembership.usedInReservation = false;
                        break;
                    case yesUnknownNoType.yes:
                        thisOperaRequest.NameMembership.usedInReservationSpecified = true;
                        thisOperaRequest.NameMembership.usedInReservation = true;
                        break;
                    default:
                        thisOperaRequest.NameMembership.usedInReservationSpecified = false;
                        break;
                }


                // Strings are copied without checks. A null string is omitted by XmlSerializer,
                // while an empty string is sent as an empty element.
                thisOperaRequest.NameMembership.enrollmentCode = thisGuestCardEnrollmentCode;
                thisOperaRequest.NameMembership.enrollmentSource = thisGuestCardEnrollmentSource;
                thisOperaRequest.NameMembership.memberName = thisGuestCardMemberName;
                thisOperaRequest.NameMembership.membershipClass = thisGuestCardMemberClass;
                thisOperaRequest.NameMembership.membershipLevel = thisGuestCardMembershipLevel;
                thisOperaRequest.NameMembership.membershipNextLevel = thisGuestCardMembershipNextLevel;
                thisOperaRequest.NameMembership.membershipNumber = thisGuestCardMembershipNumber;
                thisOperaRequest.NameMembership.membershipType = thisGuestCardMembershipType;
                thisOperaRequest.NameMembership.pointsLabel = thisGuestCardPointsLabel;
                thisOperaRequest.NameMembership.status = thisGuestCardStatus;


                //Fill out membership ID details if they have been provided
                if (thisMembershipId != null)
                {
                    // A membership id object is created only when the card carried one, so a card
                    // without an id sends no membershipid element at all.
                    thisOperaRequest.NameMembership.membershipid = new UniqueID();
                    thisOperaRequest.NameMembership.membershipid.source = thisMembershipId.Source;
                    // unknown leaves the type attribute at its default. Passing it through
                    // GetUniqueIDType is not needed for that case.
                    if (thisMembershipId.UniqueIdType != pmsUniqueIDType.unknown)
                    {
                        thisOperaRequest.NameMembership.membershipid.type = GetUniqueIDType(thisMembershipId.UniqueIdType);
                    }
                    thisOperaRequest.NameMembership.membershipid.Value = thisMembershipId.Value;
                }

                //Prepare the OGHeader
                OperaName.OGHeader thisHeader = new OperaName.OGHeader();

                //Establish the Service Proxy
                switch (thisPmsType)
                {
                    // Version 5.1 goes through the generated WCF client. The OG header carries the
                    // main username and password, and the raw header and body are serialized
                    // separately only so they can be recorded in thisError.
                    case clsAppBase.pmsProviderIdType.Opera:
                                                //Create the correct endpoint (with removed namespace)
                        thisURL.Append(".asmx");
                        EndpointAddress thisEndpointAddress = new EndpointAddress(thisURL.ToString());

                        //Prepare the OGHeader
                        thisHeader = BuildNameHeader(thisPmsUsername, thisPmsPassword, thisPmsDomain);
                        // RequestHeader, RequestBody and RawRequest are filled before the call.
                        // Their value is that, if the call throws, the logged request is still
                        // available to the caller.
                        thisGeneralResponse.thisError.RequestHeader = NameOGHeaderXml(thisHeader);
                        //Send the message and collect the raw responses into global strings
                        thisGeneralResponse.thisError.RequestBody = InsertGuestCardRequestXml(thisOperaRequest);
                        thisGeneralResponse.thisError.RawRequest = GetRequestFromHeaderAndBody
                            (thisGeneralResponse.thisError.RequestHeader, thisGeneralResponse.thisError.RequestBody);
                        NameServiceSoapClient thisClient = new NameServiceSoapClient((Binding)GetBinding(thisURL.ToString()), thisEndpointAddress);
                        // The header is passed by ref because the service may return a changed
                        // header. Only the response body is recorded afterwards.
                        thisOperaResponse = thisClient.InsertGuestCard(ref thisHeader, thisOperaRequest);
                        thisGeneralResponse.thisError.RawResponse = InsertGuestCardResponseXml(thisOperaResponse);
                        break;

                    // Version 5.4 builds and posts the SOAP message by hand. The OG header uses
                    // the OG credentials, while BuildFullXmlMessage is given the main username and
                    // password.
                    case clsAppBase.pmsProviderIdType.OperaCloud:

                        //Create the correct xml message for this OWS version
                        string thisSecurityHeader = SecurityHeader(thisPmsUsername, thisPmsPassword);

                        //Prepare the OGHeader
                        thisHeader = BuildNameHeader(thisPmsOgUsername, thisPmsOgPassword, thisPmsDomain);//5.4 equivalent of NameAuthentication
                        thisGeneralResponse.thisError.RequestHeader = NameOGHeaderXml(thisHeader);
                        //Send the message and collect the raw responses into global strings
                        thisGeneralResponse.thisError.RequestBody = InsertGuestCardRequestXml(thisOperaRequest);
                        thisGeneralResponse.thisError.RawRequest = BuildFullXmlMessage(thisPmsUsername, thisPmsPassword,
                                                                           thisGeneralResponse.thisError.RequestHeader,
                                                                   thisGeneralResponse.thisError.RequestBody, removeOuterRequestNode,
                                                                                 thisRootElementTagName, thisBreakElementTagName);
                        // Both versions use the 5.1 namespace in the SOAP action. The action
                        // string has to match exactly what the service expects for this method.
                        string thisSoapAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisPostMessageMethod;
                        clsInitiatedComms thisComms = PostMessage(thisURL.ToString(), thisSoapAction, thisGeneralResponse.thisError.RawRequest);
                        // The raw response is stored before any parsing. That way it is still
                        // available for diagnosis even if deserialization then fails.
                        thisGeneralResponse.thisError.RawResponse = thisComms.Response;

                        // RaisedError 0 means the post completed. It says nothing about the
                        // business result, which is still read from the deserialized Result below.
                        if (thisComms.RaisedError == 0)
                        {

                            //Deserilaize the response
                            string thisFixedXmlResponse = thisGeneralResponse.thisError.RawResponse;
                            // The reply is cut down to the element named by
                            // thisResponseRootElementTagName before deserializing. Without this,
                            // the SOAP envelope would make XmlSerializer fail.
                            thisFixedXmlResponse = SortXmlResponse
                           (thisFixedXmlResponse, thisResponseRootElementTagName, thisRemoveCharBetweenFromResponse);
                            thisOperaResponse = InsertGuestCardResponseFromXml(thisFixedXmlResponse, "");
                            // A null here means the reply could not be deserialized. A FAIL result
                            // is built in its place so the final status check takes the failure
                            // branch instead of reading a null Result.
                            if (thisOperaResponse == null)
                            {
                                //Something went wrong
                                thisGeneralResponse.thisError.Success = 0;

                                thisGeneralResponse.thisError.ErrorMessage = thisComms.Error;
                                // When the service sent nothing back, the error text is copied
                                // into RawResponse. This gives the caller a non-empty RawResponse
                                // in every failure path.
                                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                                    thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;
                                thisOperaResponse = new InsertGuestCardResponse();
                                thisOperaResponse.Result = new GDSResultStatus();
                                thisOperaResponse.Result.resultStatusFlag = OperaName.ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            //Something went wrong
                            thisGeneralResponse.thisError.Success = 0;
                            thisGeneralResponse.thisError.ErrorMessage = thisComms.Error;
                            if (thisGeneralResponse.thisError.RawResponse == null ||
                                thisGeneralResponse.thisError.RawResponse == "")
                                thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;
                            // These null checks make sure a Result object exists before the FAIL
                            // flag is written.
                            if (thisOperaResponse == null)
                                thisOperaResponse = new InsertGuestCardResponse();
                            if (thisOperaResponse.Result == null)
                                thisOperaResponse.Result = new GDSResultStatus();
                            thisOperaResponse.Result.resultStatusFlag = OperaName.ResultStatusFlag.FAIL;
                        }

                        break;
                }

            }
            catch (WebException Ex)
            {
                // Web errors return at once, skipping the result check. The error text comes from
                // displayError, while other exceptions use GetGeneralUsefulErrorData.
                thisGeneralResponse.thisError.Success = 0;
                thisGeneralResponse.thisError.ErrorMessage = displayError(Ex);
                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                    thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;
                return thisGeneralResponse;
            }
            catch (Exception Ex)
            {
                thisGeneralResponse.thisError.Success = 0;
                thisGeneralResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(Ex);
                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                    thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;
                return thisGeneralResponse;
            }


            //Sort-out the response
            if (thisOperaResponse != null && thisOperaResponse.Result != null)
            {
                // Only SUCCESS counts as success. Any other flag, such as an error, warning or
                // notification, yields Success 0.
                if (thisOperaResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
                {//SUCCESS == no validation problems

                    thisGeneralResponse.thisError.Success = 1;

                    //Compile the returned information in case the calling app wants to do anything with it//
                    if (thisOperaResponse.Result.IDs != null)
                    {
                        // Ids returned by the service are converted in the order received. IdList
                        // stays null when the service returns no id list, and becomes an empty
                        // list when it returns one with no entries.
                        int thisIDListCount = thisOperaResponse.Result.IDs.Count();
                        thisGeneralResponse.IdList = new List<clsPmsId>();
                        for (int i = 0; i < thisIDListCount; i++)
                        {
                            OperaName.IDPair thisPair = thisOperaResponse.Result.IDs[i];
                            clsPmsId thisNewId = GetPmsIdFromIDPair(thisPair);
                            thisGeneralResponse.IdList.Add(thisNewId);
                        }
                    }
                }
                else
                {
                    //ERROR or WARNING or NOTIFICATION == there were validation problems, errors, or notices
                    thisGeneralResponse.thisError.Success = 0;
                    // For a non-success result, the whole raw response is used as the error
                    // message so that the service's own messages reach the caller.
                    thisGeneralResponse.thisError.ErrorMessage = thisGeneralResponse.thisError.RawResponse;
                    if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                        thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;
                }
            }
            else
            {
                //Some error occurred fatally enough to prevent the processing of validation messages
                thisGeneralResponse.thisError.Success = 0;
                // The response or its Result is missing, so there is nothing to interpret. The raw
                // response, possibly empty, becomes the error message.
                thisGeneralResponse.thisError.ErrorMessage = thisGeneralResponse.thisError.RawResponse;
                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                    thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;
            }

            return thisGeneralResponse;
        }//end InsertGuestCard
        #endregion



        #region DeleteGuestCardRequest Methods

        /// <summary>
        /// Deserializes a DeleteGuestCardRequest from a reader the caller supplies. Any failure
        /// returns null instead of throwing, so callers must check for null.
        /// </summary>
        public DeleteGuestCardRequest DeleteGuestCardRequestFromXml(XmlReader thisReader, String thisErrorFile)
        {
            try
            {   // creates an XmlSerializer object to do de-serialization of messages to objects
                XmlSerializer ser = new XmlSerializer(typeof(DeleteGuestCardRequest));
                //uses that serializer to do de-serialization
                DeleteGuestCardRequest thisOperaRequest = (DeleteGuestCardRequest)ser.Deserialize(thisReader);
                //done
                return thisOperaRequest;
            }

            catch (Exception Ex)
            {
                string thisMessage = GetGeneralUsefulErrorData(Ex);
                return null;
            }
        }


        /// <summary>
        /// DeleteGuestCardRequestFromXml deserializes an xml string into an DeleteGuestCardRequest
        /// </summary>
        /// <param name="thisString">The xml string</param>
        /// <returns>DeleteGuestCardRequest</returns>
        public DeleteGuestCardRequest DeleteGuestCardRequestFromXml(String thisString, String thisErrorFile)
        {
            // The reader built below prohibits DTDs, so a document that contains a DOCTYPE fails
            // to parse and null is returned.
            try
            {
                // creates an XmlSerializer object to do de-serialization of messages to objects
                XmlReader thisReader = new XmlTextReader(new StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };

                //creates an XmlSerializer object to do de-serialization of messages to objects
                XmlSerializer ser = new XmlSerializer(typeof(DeleteGuestCardRequest));

                //uses that serializer to do de-serialization
                DeleteGuestCardRequest thisOperaRequest = (DeleteGuestCardRequest)ser.Deserialize(thisReader);

                //done
                return thisOperaRequest;
            }

            catch (Exception Ex)
            {
                string thisMessage = GetGeneralUsefulErrorData(Ex);
                return null;
            }
        }


        /// <summary>
        /// DeleteGuestCardRequestXml serializes an accessOperaRequest into an xml string
        /// </summary>
        /// <param name="thisAccessOperaRequest">The accessOperaRequest</param>
        /// <returns>String</returns>
        public string DeleteGuestCardRequestXml(DeleteGuestCardRequest thisAccessOperaRequest)
        {
            // Serializes to UTF-16 in memory, copies the whole buffer back and decodes it with
            // UnicodeEncoding. Writer and decoder must use the same encoding or the text is
            // garbled. Any failure yields an empty string rather than an exception.
            MemoryStream thisMemoryStream = null;
            TextWriter thisTextWriter = null;
            try
            {
                // creates an object to build xml string
                thisMemoryStream = new MemoryStream();

                //create a writer to do the actual writing to a string object
                thisTextWriter = new StreamWriter(thisMemoryStream, Encoding.Unicode);

                //creates an XmlSerializer object to do the serialization of objects to messages
                XmlSerializer ser = new XmlSerializer(typeof(DeleteGuestCardRequest));

                //uses that serializer to do the actual writing of an object to a writer object
                ser.Serialize(thisTextWriter, thisAccessOperaRequest);

                //transforms the writer-object to its actual serialized string value
                Int32 thisByteCount = (Int32)thisMemoryStream.Length;
                // The buffer is sized from the stream length after serialization. Seeking back to
                // position 0 is required, because the stream is positioned at its end after
                // writing.
                Byte[] thisByteValue = new Byte[thisByteCount];
                thisMemoryStream.Seek(0, SeekOrigin.Begin);
                thisMemoryStream.Read(thisByteValue, 0, thisByteCount);
                // The decoded text is trimmed to drop surrounding whitespace before it is
                // returned.
                UnicodeEncoding thisContainer = new UnicodeEncoding();

                //done
                return (thisContainer.GetString(thisByteValue)).Trim();
            }

            catch
            {
                return string.Empty;
            }
            finally
            {
                // The finally block runs on success and failure alike. Each object is closed only
                // if it was created, so an early failure does not cause a null dereference.
                if (thisMemoryStream != null)
                    thisMemoryStream.Close();

                if (thisTextWriter != null)
                    thisTextWriter.Close();
            }
        }
        #endregion

        #region DeleteGuestCardResponse Methods

        /// <summary>
        /// DeleteGuestCardResponseFromXml deserializes an xml string into an accessOperaResponse
        /// </summary>
        /// <param name="thisReader">The xml stream</param>
        /// <param name="thisErrorFile">For logging errors in a file</param>
        /// <returns>DeleteGuestCardResponse</returns>
        public DeleteGuestCardResponse DeleteGuestCardResponseFromXml(XmlReader thisReader, String thisErrorFile)
        {
            // Returns null on any deserialization failure. The null is what the 5.4 path in
            // DeleteGuestCard checks to detect an unreadable reply.
            try
            {
                // creates an XmlSerializer object to do de-serialization of messages to objects
                XmlSerializer ser = new XmlSerializer(typeof(DeleteGuestCardResponse));

                //uses that serializer to do de-serialization
                DeleteGuestCardResponse thisOperaResponse = (DeleteGuestCardResponse)ser.Deserialize(thisReader);

                //done
                return thisOperaResponse;
            }

            catch (Exception Ex)
            {
                string thisMessage = GetGeneralUsefulErrorData(Ex);
                return null;
            }
        }


        /// <summary>
        /// DeleteGuestCardResponseFromXml deserializes an xml string into an DeleteGuestCardResponse
        /// </summary>
        /// <param name="thisString">The xml string</param>
        /// <param name="thisErrorFile">For logging errors in a file</param>
        /// <returns>DeleteGuestCardResponse</returns>
        public DeleteGuestCardResponse DeleteGuestCardResponseFromXml(String thisString, String thisErrorFile)
        {
            // DTDs are prohibited here as well. A reply that contains a DOCTYPE is treated as
            // unreadable.
            try
            {
                // creates an XmlSerializer object to do de-serialization of messages to objects
                XmlReader thisReader = new XmlTextReader(new StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };

                //creates an XmlSerializer object to do de-serialization of messages to objects
                XmlSerializer ser = new XmlSerializer(typeof(DeleteGuestCardResponse));

                //uses that serializer to do de-serialization
                DeleteGuestCardResponse thisOperaResponse = (DeleteGuestCardResponse)ser.Deserialize(thisReader);
                //done

                return thisOperaResponse;
            }

            catch (Exception Ex)
            {
                string thisMessage = GetGeneralUsefulErrorData(Ex);
                return null;
            }
        }

        /// <summary>
        /// DeleteGuestCardResponseXml serializes an accessOperaResponse into an xml string
        /// </summary>
        /// <param name="thisAccessOperaResponse">The accessOperaResponse</param>
        /// <returns>String</returns>
        public string DeleteGuestCardResponseXml(DeleteGuestCardResponse thisAccessOperaResponse)
        {

            // This uses the same UTF-16 round trip as the request serializer. It returns an empty
            // string on failure, and that empty string then ends up as RawResponse on the 5.1
            // path.
            MemoryStream thisMemoryStream = null;
            TextWriter thisTextWriter = null;
            try
            {
                // creates an object to build xml string
                thisMemoryStream = new MemoryStream();

                //create a writer to do the actual writing to a string object
                thisTextWriter = new StreamWriter(thisMemoryStream, Encoding.Unicode);

                //creates an XmlSerializer object to do the serialization of objects to messages
                XmlSerializer ser = new XmlSerializer(typeof(DeleteGuestCardResponse));

                //uses that serializer to do the actual writing of an object to a writer object
                ser.Serialize(thisTextWriter, thisAccessOperaResponse);

                //transforms the writer-object to its actual serialized string value
                Int32 thisByteCount = (Int32)thisMemoryStream.Length;
                Byte[] thisByteValue = new Byte[thisByteCount];
                thisMemoryStream.Seek(0, SeekOrigin.Begin);
                thisMemoryStream.Read(thisByteValue, 0, thisByteCount);
                UnicodeEncoding thisContainer = new UnicodeEncoding();

                //done
                return (thisContainer.GetString(thisByteValue)).Trim();
            }

            catch
            {
                return string.Empty;
            }
            finally
            {
                if (thisMemoryStream != null)
                    thisMemoryStream.Close();

                if (thisTextWriter != null)
                    thisTextWriter.Close();
            }
        }
        #endregion

        #region DeleteGuestCard

        /// <summary>
        /// DeleteGuestCard sends the accessOperaRequest object to the host and returns a accessOperaResponse object
        /// </summary>
        /// <param name="thesePmsProviderSettings">Credentials and connectivity object sent to every host</param>
        /// <param name="thisGuestCard">Any guest card held in Opera can be removed if you supply enough information to identify it</param>
        /// <returns>clsGeneralResponse</returns>
        public clsGeneralResponse DeleteGuestCard(clsPmsProviderSettings thesePmsProviderSettings, clsPmsMembership thisGuestCard)
        {
            // Identifies the card only by its OperaId. Every other field of the card is ignored.
            return DeleteGuestCard(thesePmsProviderSettings, thisGuestCard.OperaId);
        }
        

        /// <summary>
        /// DeleteGuestCard sends the accessOperaRequest object to the host and returns a accessOperaResponse object
        /// </summary>
        /// <param name="thesePmsProviderSettings">Credentials and connectivity object sent to every host</param>
        /// <param name="OperaId">Opera's record id for the card</param>
        /// <returns>clsGeneralResponse</returns>
        public clsGeneralResponse DeleteGuestCard(clsPmsProviderSettings thesePmsProviderSettings, long OperaId)
        {

            //Extract the variables from the settings class
            clsAppBase.pmsProviderIdType thisPmsType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            // Only the server address, the two sets of credentials and the domain are used below.
            // The chain and hotel codes are not part of this request.
            string thisPmsServerAddress = thesePmsProviderSettings.PmsServerAddress;
            string thisPmsServerDomain = thesePmsProviderSettings.PmsServerDomain;
            string thisPmsUsername = thesePmsProviderSettings.PmsUsername;
            string thisPmsPassword = thesePmsProviderSettings.PmsPassword;
            string thisPmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
            string thisPmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
            string thisPmsDomain = thesePmsProviderSettings.PmsDomain;
            string thisPmsChainCode = thesePmsProviderSettings.PmsChainCode;
            string thisPmsHotelCode = thesePmsProviderSettings.PmsHotelCode;

            //Set-up the function-independent variables
            string thisPostMessageMethod = "DeleteGuestCard";
            // The break element here is GuestCardID, because that is the only child of the delete
            // request.
            bool removeOuterRequestNode = false;
            string thisRootElementTagName = "DeleteGuestCardRequest";
            string thisBreakElementTagName = "GuestCardID";
            string thisResponseRootElementTagName = "DeleteGuestCardResponse";
            string thisRemoveCharBetweenFromResponse = "";

            //Set-up the variable to hold the response
            StringBuilder thisURL = new StringBuilder(thisPmsServerAddress + OWSWebServiceSubFolder + thisClassName);
            clsGeneralResponse thisGeneralResponse = new clsGeneralResponse();
            thisGeneralResponse.thisError = new clsError();
            thisGeneralResponse.thisError.ErrorMessage = "";

            //Set-up the request variables to pass
            DeleteGuestCardRequest thisOperaRequest = new DeleteGuestCardRequest();
            DeleteGuestCardResponse thisOperaResponse = new DeleteGuestCardResponse();

            try
            {
                // An OperaId of 0 or below leaves GuestCardID unset. The request is still sent
                // without a card id, and the outcome then depends on how the service answers it.
                if (OperaId > 0)
                {
                    thisOperaRequest.GuestCardID = new UniqueID();
                    thisOperaRequest.GuestCardID.type = UniqueIDType.INTERNAL;
                    // The card id is sent as its decimal text with the INTERNAL type. For example,
                    // 987 becomes "987".
                    thisOperaRequest.GuestCardID.Value = OperaId.ToString();
                }
                

                //Prepare the OGHeader
                OperaName.OGHeader thisHeader = new OperaName.OGHeader();

                // call the appropriate web service (5.1 or 5.4)
                switch (thisPmsType)
                {
                    // The 5.1 path mirrors InsertGuestCard. It uses the generated client with the
                    // main credentials in the OG header.
                    case clsAppBase.pmsProviderIdType.Opera:
                        //Create the correct endpoint (with removed namespace)
                        thisURL.Append(".asmx");
                        EndpointAddress thisEndpointAddress = new EndpointAddress(thisURL.ToString());

                        //Prepare the OGHeader
                        thisHeader = BuildNameHeader(thisPmsUsername, thisPmsPassword, thisPmsDomain);
                        thisGeneralResponse.thisError.RequestHeader = NameOGHeaderXml(thisHeader);
                        //Send the message and collect the raw responses into global strings
                        thisGeneralResponse.thisError.RequestBody = DeleteGuestCardRequestXml(thisOperaRequest);
                        thisGeneralResponse.thisError.RawRequest = GetRequestFromHeaderAndBody
                            (thisGeneralResponse.thisError.RequestHeader, thisGeneralResponse.thisError.RequestBody);
                        NameServiceSoapClient thisClient = new NameServiceSoapClient((Binding)GetBinding(thisURL.ToString()), thisEndpointAddress);
                        thisOperaResponse = thisClient.DeleteGuestCard(ref thisHeader, thisOperaRequest);
                        thisGeneralResponse.thisError.RawResponse = DeleteGuestCardResponseXml(thisOperaResponse);
                        break;

                    // The 5.4 path mirrors InsertGuestCard: a hand-built envelope is posted using
                    // the 5.1 namespace SOAP action.
                    case clsAppBase.pmsProviderIdType.OperaCloud:

                        //Create the correct xml message for this OWS version
                        string thisSecurityHeader = SecurityHeader(thisPmsUsername, thisPmsPassword);

                        //Prepare the OGHeader
                        thisHeader = BuildNameHeader(thisPmsOgUsername, thisPmsOgPassword, thisPmsDomain);//5.4 equivalent of NameAuthentication
                        thisGeneralResponse.thisError.RequestHeader = NameOGHeaderXml(thisHeader);
                        //Send the message and collect the raw responses into global strings
                        thisGeneralResponse.thisError.RequestBody = DeleteGuestCardRequestXml(thisOperaRequest);
                        thisGeneralResponse.thisError.RawRequest = BuildFullXmlMessage(thisPmsUsername, thisPmsPassword,
                                                                           thisGeneralResponse.thisError.RequestHeader,
                                                                   thisGeneralResponse.thisError.RequestBody, removeOuterRequestNode,
                                                                                 thisRootElementTagName, thisBreakElementTagName);
                        string thisSoapAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisPostMessageMethod;
                        clsInitiatedComms thisComms = PostMessage(thisURL.ToString(), thisSoapAction, thisGeneralResponse.thisError.RawRequest);
                        thisGeneralResponse.thisError.RawResponse = thisComms.Response;

                        // Transport success only. The Result flag decides the final outcome.
                        if (thisComms.RaisedError == 0)
                        {

                            //Deserilaize the response
                            string thisFixedXmlResponse = thisGeneralResponse.thisError.RawResponse;
                            thisFixedXmlResponse = SortXmlResponse
                           (thisFixedXmlResponse, thisResponseRootElementTagName, thisRemoveCharBetweenFromResponse);
                            thisOperaResponse = DeleteGuestCardResponseFromXml(thisFixedXmlResponse, "");
                            // An unreadable reply becomes a synthetic FAIL result, so the status
                            // check below reports failure with the transport error text.
                            if (thisOperaResponse == null)
                            {
                                //Something went wrong
                                thisGeneralResponse.thisError.Success = 0;

                                thisGeneralResponse.thisError.ErrorMessage = thisComms.Error;
                                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                                    thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;
                                thisOperaResponse = new DeleteGuestCardResponse();
                                thisOperaResponse.Result = new GDSResultStatus();
                                thisOperaResponse.Result.resultStatusFlag = OperaName.ResultStatusFlag.FAIL;
                            }
                        }
                        else
                        {
                            //Something went wrong
                            thisGeneralResponse.thisError.Success = 0;
                            thisGeneralResponse.thisError.ErrorMessage = thisComms.Error;
                            if (thisGeneralResponse.thisError.RawResponse == null ||
                                thisGeneralResponse.thisError.RawResponse == "")
                                thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;
                            if (thisOperaResponse == null)
                                thisOperaResponse = new DeleteGuestCardResponse();
                            if (thisOperaResponse.Result == null)
                                thisOperaResponse.Result = new GDSResultStatus();
                            thisOperaResponse.Result.resultStatusFlag = OperaName.ResultStatusFlag.FAIL;
                        }

                        break;
                }

            }
            catch (WebException Ex)
            {
                // Returns early. No result flag is evaluated after an exception.
                thisGeneralResponse.thisError.Success = 0;
                thisGeneralResponse.thisError.ErrorMessage = displayError(Ex);
                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                    thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;
                return thisGeneralResponse;
            }
            catch (Exception Ex)
            {
                thisGeneralResponse.thisError.Success = 0;
                thisGeneralResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(Ex);
                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                    thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;
                return thisGeneralResponse;
            }


            //Sort-out the response
            if (thisOperaResponse != null && thisOperaResponse.Result != null)
            {
                // A delete returns no ids. Success is only the SUCCESS flag.
                if (thisOperaResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
                {//SUCCESS == no validation problems

                    thisGeneralResponse.thisError.Success = 1;

                }
                else
                {//ERROR or WARNING == some basic validation has failed 

                    thisGeneralResponse.thisError.Success = 0;
                    // The raw service reply is passed back as the error message so that the
                    // service's own messages are kept.
                    thisGeneralResponse.thisError.ErrorMessage = thisGeneralResponse.thisError.RawResponse;
                    if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                        thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;
                }
            }
            else
            {//Some error occurred fatally enough to prevent the processing of validation messages
                thisGeneralResponse.thisError.Success = 0;
                thisGeneralResponse.thisError.ErrorMessage = thisGeneralResponse.thisError.RawResponse;
                if (thisGeneralResponse.thisError.RawResponse == null || thisGeneralResponse.thisError.RawResponse == "")
                    thisGeneralResponse.thisError.RawResponse = thisGeneralResponse.thisError.ErrorMessage;
            }
            return thisGeneralResponse;
        }//end DeleteGuestCard
        #endregion


        #region FetchPreferenceListRequest Methods

        /// <summary>
        /// Deserializes a FetchPreferenceListRequest from the caller's reader. Any failure returns
        /// null.
        /// </summary>
        public FetchPreferenceListRequest FetchPreferenceListRequestFromXml(XmlReader thisReader, String thisErrorFile)
        {
            try
            {   // creates an XmlSerializer object to do de-serialization of messages to objects
                XmlSerializer ser = new XmlSerializer(typeof(FetchPreferenceListRequest));
                //uses that serializer to do de-serialization
                FetchPreferenceListRequest thisOperaRequest = (FetchPreferenceListRequest)ser.Deserialize(thisReader);
                //done
                return thisOperaRequest;
            }

            catch (Exception Ex)
            {
                string thisMessage = GetGeneralUsefulErrorData(Ex);
                return null;
            }
        }
        /// <summary>
        /// FetchPreferenceListRequestFromXml deserializes an xml string into an FetchPreferenceListRequest
        /// </summary>
        /// <param name="thisString">The xml string</param>
        /// <returns>FetchPreferenceListRequest</returns>
        public FetchPreferenceListRequest FetchPreferenceListRequestFromXml(String thisString, String thisErrorFile)
        {
            // The string overload prohibits DTDs. A malformed document or one containing a DOCTYPE
            // returns null.
            try
            {
                // creates an XmlSerializer object to do de-serialization of messages to objects
                XmlReader thisReader = new XmlTextReader(new StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };

                //creates an XmlSerializer object to do de-serialization of messages to objects
                XmlSerializer ser = new XmlSerializer(typeof(FetchPreferenceListRequest));

                //uses that serializer to do de-serialization
                FetchPreferenceListRequest thisOperaRequest = (FetchPreferenceListRequest)ser.Deserialize(thisReader);

                //done
                return thisOperaRequest;
            }

            catch (Exception Ex)
            {
                string thisMessage = GetGeneralUsefulErrorData(Ex);
                return null;
            }
        }

        /// <summary>
        /// FetchPreferenceListRequestXml serializes an accessOperaRequest into an xml string
        /// </summary>
        /// <param name="thisAccessOperaRequest">The accessOperaRequest</param>
        /// <returns>String</returns>
        public string FetchPreferenceListRequestXml(FetchPreferenceListRequest thisAccessOperaRequest)
        {
            // Uses the same UTF-16 serialize-and-decode round trip as the other serializers. It
            // returns an empty string on failure.
            MemoryStream thisMemoryStream = null;
            TextWriter thisTextWriter = null;
            try
            {
                // creates an object to build xml string
                thisMemoryStream = new MemoryStream();

                //create a writer to do the actual writing to a string object
                thisTextWriter = new StreamWriter(thisMemoryStream, Encoding.Unicode);

                //creates an XmlSerializer object to do the serialization of objects to messages
                XmlSerializer ser = new XmlSerializer(typeof(FetchPreferenceListRequest));

                //uses that serializer to do the actual writing of an object to a writer object
                ser.Serialize(thisTextWriter, thisAccessOperaRequest);

                //transforms the writer-object to its actual serialized string value
                Int32 thisByteCount = (Int32)thisMemoryStream.Length;
                Byte[] thisByteValue = new Byte[thisByteCount];
                thisMemoryStream.Seek(0, SeekOrigin.Begin);
                thisMemoryStream.Read(thisByteValue, 0, thisByteCount);
                UnicodeEncoding thisContainer = new UnicodeEncoding();

                //done
                return (thisContainer.GetString(thisByteValue)).Trim();
            }

            catch
            {
                return string.Empty;
            }
            finally
            {
                if (thisMemoryStream != null)
                    thisMemoryStream.Close();

                if (thisTextWriter != null)
                    thisTextWriter.Close();
            }
        }
        #endregion

        #region FetchPreferenceListResponse Methods

        /// <summary>
        /// FetchPreferenceListResponseFromXml deserializes an xml string into an accessOperaResponse
        /// </summary>
        /// <param name="thisReader">The xml stream</param>
        /// <param name="thisErrorFile">For logging errors in a file</param>
        /// <returns>FetchPreferenceListResponse</returns>
        public FetchPreferenceListResponse FetchPreferenceListResponseFromXml(XmlReader thisReader, String thisErrorFile)
        {
            // Any deserialization failure returns null instead of throwing.
            try
            {
                // creates an XmlSerializer object to do de-serialization of messages to objects
                XmlSerializer ser = new XmlSerializer(typeof(FetchPreferenceListResponse));

                //uses that serializer to do de-serialization
                FetchPreferenceListResponse thisOperaResponse = (FetchPreferenceListResponse)ser.Deserialize(thisReader);

                //done
                return thisOperaResponse;
            }

            catch (Exception Ex)
            {
                string thisMessage = GetGeneralUsefulErrorData(Ex);
                return null;
            }
        }

        /// <summary>
        /// FetchPreferenceListResponseFromXml deserializes an xml string into an FetchPreferenceListResponse
        /// </summary>
        /// <param name="thisString">The xml string</param>
        /// <param name="thisErrorFile">For logging errors in a file</param>
        /// <returns>FetchPreferenceListResponse</returns>
        public FetchPreferenceListResponse FetchPreferenceListResponseFromXml(String thisString, String thisErrorFile)
        {
            // DTD processing is prohibited. Unparseable input returns null, so callers must test
            // the result.
            try
            {
                // creates an XmlSerializer object to do de-serialization of messages to objects
                XmlReader thisReader = new XmlTextReader(new StringReader(thisString)) { DtdProcessing = DtdProcessing.Prohibit };

                //creates an XmlSerializer object to do de-serialization of messages to objects
                XmlSerializer ser = new XmlSerializer(typeof(FetchPreferenceListResponse));

                //uses that serializer to do de-serialization
                FetchPreferenceListResponse thisOperaResponse = (FetchPreferenceListResponse)ser.Deserialize(thisReader);
                //done

                return thisOperaResponse;
            }

            catch (Exception Ex)
            {
                string thisMessage = GetGeneralUsefulErrorData(Ex);
                return null;
            }
        }
        #endregion
 

    }
}
