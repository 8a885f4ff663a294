/*
 * Wraps the calls of an OTA-style SOAP service. Each public method takes provider settings and
 * plain values and returns a response object whose thisError record carries the outcome. Most
 * methods follow one path: read the server address, requestor ID and provider type from the
 * settings, build the request object graph, store its XML on the error record, and send it through
 * a client that RemoteConnection builds anew for that call. The reply's XML is stored next, and
 * the call counts as a success only when the reply's first item is a SuccessType;
 * OTAResponseConverter then turns the reply into the caller's model, while failed checks go
 * through HandleErrorResponse and exceptions through the web or general handler, each of which
 * sets Success to 0 on that same record. The two XML helpers swallow their own failures and return
 * an empty string, so capturing request or reply text does not stop a call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using System.Runtime.InteropServices;
using System.Net;
using CMSInterface.OTAService;
using PmsAbstract;
using AppBase;
using System.Net.NetworkInformation;
using System.ServiceModel;

namespace CMSInterface
{
    /// <summary>
    /// GuidAttribute fixes the class's identifier for COM interop, so anything that finds the class
    /// by this GUID depends on the value staying the same.
    /// </summary>
    [Guid("AEAFD07D-7EE4-48D9-8C10-6FC7AEE63A51")]
    public class clsAccessCMS : clsCMSBase
    {
        /// <summary>
        /// The base class receives a fixed name string and nothing else is set up here; every
        /// method builds its own request, client and response, so calls made on one instance share
        /// no request data.
        /// </summary>
        public clsAccessCMS() : base("classAccessName")
        {

        }

        /// <summary>
        /// Sends a ping with fixed echo values to a fixed server and records the request and reply
        /// XML. There is no try block, so a connection failure or a reply without items throws to
        /// the caller. Success is never set, so the caller gets back only the captured XML text on
        /// the error record.
        /// </summary>
        public clsGetPmsRoomTypesResponse CheckServiceIsOnline()
        {
            // The server address is written into the method rather than read from provider
            // settings, so this probe does not follow whichever PMS server the settings name.
            String serverAddress = "http://pms-test.example:8080";
            String user = "";
            String password = "";
            // The response exists before anything is sent so that its error record can take the
            // request XML ahead of the call.
            clsGetPmsRoomTypesResponse response = new clsGetPmsRoomTypesResponse();

            // The ping carries an echo token, echo data and a timestamp, and the service is
            // expected to send the token back; the returned token is what gets printed near the
            // end.
            OTA_PingRQ otaPingRQ = new OTA_PingRQ();
            otaPingRQ.EchoToken = "Echo Token of Rowan";
            otaPingRQ.EchoData = "Hello world";
            // Convert.ToDateTime reads the +12:00 offset in the string and gives the same instant
            // as a local time of the machine running the code, so the serialized timestamp shows
            // that machine's zone.
            otaPingRQ.TimeStamp = Convert.ToDateTime("2020-09-02T12:58:44.5922157+12:00");
            System.Console.WriteLine("OTA_PingRQ " + otaPingRQ);
            // The RQ is wrapped in the request message type that the client's OTA_Ping call takes;
            // the wrapper is what gets serialized and sent.
            OTA_PingRequest otaPingRequest = new OTA_PingRequest(otaPingRQ);
            System.Console.WriteLine("oTAServiceSoap " + otaPingRequest);
            // The same wrapper is serialized twice, into RequestBody here and into RawRequest
            // below, so both fields end up holding identical text.
            response.thisError.RequestBody = QueryOTARequestXml(new XmlSerializer(typeof(OTA_PingRequest)), otaPingRequest);
            // A new SOAP client is built for this one call from the address; the current instance
            // is handed to RemoteConnection as well.
            OTAServiceSoap client = new RemoteConnection(serverAddress, this).BuildSoapClient();
            System.Console.WriteLine("oTAServiceSoap " + client);
            response.thisError.RawRequest = QueryOTARequestXml(new XmlSerializer(typeof(OTA_PingRequest)), otaPingRequest);
            // Nothing in this method catches a fault from the service or the network, so any such
            // exception goes straight to the caller with the request XML already stored.
            OTA_PingResponse serverResponse = client.OTA_Ping(otaPingRequest);
            System.Console.WriteLine("Response from the server is " + serverResponse);
            OTA_PingResponse resp = serverResponse;
            // The text produced here is thrown away; reading Items[0] still throws when the reply
            // holds no items, which stops the method before RawResponse is filled.
            resp.OTA_PingRS.Items[0].ToString();
            // The echo token printed here is the one the service returned inside OTA_PingRS.
            System.Console.WriteLine("Final response  " + resp.OTA_PingRS.EchoToken);
            // Only the inner OTA_PingRS is serialized, not its wrapper, so the stored text starts
            // at the RS element.
            response.thisError.RawResponse = OTAResponseXml(new XmlSerializer(typeof(OTA_PingRS)), serverResponse.OTA_PingRS);
            System.Console.WriteLine("XML Response version from the server is " + response.thisError.RawResponse);
            // The returned object carries whatever Success value its constructor left; nothing
            // here marks the ping as passed or failed.
            return response;
        }

        /// <summary>
        /// Builds one availability request for the configured hotel: one point of sale, one request
        /// segment and one search criterion holding the stay dates and, when given, a rate plan,
        /// room filters, a profile and a reservation ID. Unlike most methods here its catch blocks
        /// do not return, so every path, failed ones included, reaches the shared success check and
        /// then returns the same response object.
        /// </summary>
        public clsGetPmsHotelAvailabilityRatesResponse QueryHotelAvailablity(clsPmsProviderSettings PmsProviderSettings, string startDate, string endDate, string availReqType,
            bool availableOnlyIndicator, clsPmsBase.pmsAgeQualifyingCodeType ageQualifyingCodeType, clsPmsBase.pmsGuestCodeType guestType,
            clsPmsBase.pmsCompanyType profileType, int guestCount, bool guestPerRoom,
            string ratePlandId, string profileId, string roomCategory, string roomLocationCode,
            string roomArchitectureCode, string roomClassificationCode, string hotelReservationId, string hotelReservationType)
        {
            // Settings are read before the try block, so a null settings object throws here and
            // reaches the caller instead of the error record.
            String serverAddress = PmsProviderSettings.PmsServerAddress;
            String user = PmsProviderSettings.PmsUsername;
            String password = PmsProviderSettings.PmsUsername;
            String hotelCode = PmsProviderSettings.PmsHotelCode;
            // This OG username, not the login user, becomes the requestor ID in the point of sale
            // below.
            String pmsOGrUsername = PmsProviderSettings.PmsOgUsername;
            int pmsProviderType = PmsProviderSettings.PmsProviderType;

            // Created before the try so the catch blocks and the final check always have an error
            // record to write into.
            clsGetPmsHotelAvailabilityRatesResponse response = new clsGetPmsHotelAvailabilityRatesResponse();
            OTA_HotelAvailRequest request = new OTA_HotelAvailRequest();
            OTA_HotelAvailRQ otaHotelAvailRQ = new OTA_HotelAvailRQ();
            // Stays null unless the call returns a reply; the success check below relies on that
            // to tell a failed call from an answered one.
            OTA_HotelAvailResponse otaHotelAvailResponse = null;
            // XmlSerializer writes a value-type member only when its matching Specified flag is
            // true, so the flag is set next to the value; without it AvailRatesOnly would be left
            // out of the XML altogether.
            otaHotelAvailRQ.AvailRatesOnlySpecified = true;
            otaHotelAvailRQ.AvailRatesOnly = true;
            // Version is a decimal in the generated type, hence the m suffix; 1.0m is written as
            // 1.0.
            otaHotelAvailRQ.Version = 1.0m;
            // The availability request declares a Production target, while SearchHotel sends Test.
            otaHotelAvailRQ.Target = OTA_HotelAvailRSTarget.Production;

            try
            {

                // The point of sale is a one-slot array, and its slot must be created before
                // RequestorID can be set on it.
                otaHotelAvailRQ.POS = new SourceType[1];

                otaHotelAvailRQ.POS[0] = new SourceType();
                otaHotelAvailRQ.POS[0].RequestorID = new SourceTypeRequestorID();
                otaHotelAvailRQ.POS[0].RequestorID.ID = pmsOGrUsername;

                // A provider type of 0 leaves Type unset, so the attribute is left out of the XML;
                // any other value is sent as its decimal text, so 7 goes out as "7".
                if (pmsProviderType != 0)
                    otaHotelAvailRQ.POS[0].RequestorID.Type = pmsProviderType.ToString() ?? "";

                // The caller's string is turned into the OTA request-type enum once; the same
                // value later decides whether room stay criteria are filled in.
                var availReqTypeCode = GetCmsRoomAvailTypeCode(availReqType);

                // Exactly one request segment is sent, and it carries everything the search asks
                // for.
                otaHotelAvailRQ.AvailRequestSegments = new OTA_HotelAvailRQAvailRequestSegments();
                otaHotelAvailRQ.AvailRequestSegments.AvailRequestSegment = new AvailRequestSegmentsTypeAvailRequestSegment[1];
                otaHotelAvailRQ.AvailRequestSegments.AvailRequestSegment[0] = new AvailRequestSegmentsTypeAvailRequestSegment();
                otaHotelAvailRQ.AvailRequestSegments.AvailRequestSegment[0].AvailReqType = availReqTypeCode;

                // Without this flag the serializer would drop AvailReqType, since it is an enum
                // member with a Specified partner.
                otaHotelAvailRQ.AvailRequestSegments.AvailRequestSegment[0].AvailReqTypeSpecified = true;

                otaHotelAvailRQ.AvailRequestSegments.AvailRequestSegment[0].HotelSearchCriteria = new
                    HotelSearchCriteriaType();

                otaHotelAvailRQ.AvailRequestSegments.AvailRequestSegment[0].HotelSearchCriteria.AvailableOnlyIndicator = availableOnlyIndicator;

                // The Specified flag follows the indicator itself, so true sends
                // AvailableOnlyIndicator="true" while false leaves the attribute out rather than
                // sending "false".
                otaHotelAvailRQ.AvailRequestSegments.AvailRequestSegment[0].HotelSearchCriteria.AvailableOnlyIndicatorSpecified = availableOnlyIndicator;

                otaHotelAvailRQ.AvailRequestSegments.AvailRequestSegment[0].HotelSearchCriteria.Criterion = new
                    HotelSearchCriteriaTypeCriterion[1];
                otaHotelAvailRQ.AvailRequestSegments.AvailRequestSegment[0].HotelSearchCriteria.Criterion[0] = new
                    HotelSearchCriteriaTypeCriterion();

                // A local alias to the single criterion; changes made through it land in the
                // request because it is the same object.
                HotelSearchCriteriaTypeCriterion criterion = otaHotelAvailRQ.AvailRequestSegments.AvailRequestSegment[0].HotelSearchCriteria.Criterion[0];

                // The hotel is named only by its code, and that code comes from the settings
                // rather than from a parameter.
                criterion.HotelRef = new ItemSearchCriterionTypeHotelRef();

                criterion.HotelRef.HotelCode = hotelCode;

                criterion.StayDateRange = new DateTimeSpanType();
                // Start and End are copied as given, without parsing, so the caller's strings must
                // already be in the form the service reads; null leaves the attribute out.
                criterion.StayDateRange.Start = startDate;
                criterion.StayDateRange.End = endDate;

                // A rate plan candidate is added only for a non-empty ID; null and the empty
                // string both leave RatePlanCandidates unset.
                if (ratePlandId != null && ratePlandId.Length >0)
                {
                    criterion.RatePlanCandidates = new RatePlanCandidatesTypeRatePlanCandidate[1];
                    criterion.RatePlanCandidates[0] = new RatePlanCandidatesTypeRatePlanCandidate();
                    criterion.RatePlanCandidates[0].RatePlanID = ratePlandId;
                }

                // The one-slot array is always created, but its slot is filled only for Inventory
                // or Both; for any other request type the slot stays null.
                criterion.RoomStayCandidates = new RoomStayCandidateType[1];

                // For Inventory and Both the room category, location, architecture and
                // classification codes are copied as given, null values included; other request
                // types send none of them.
                if( availReqTypeCode == AvailRequestSegmentsTypeAvailRequestSegmentAvailReqType.Inventory ||
                    availReqTypeCode== AvailRequestSegmentsTypeAvailRequestSegmentAvailReqType.Both)
                {
                    criterion.RoomStayCandidates[0] = new RoomStayCandidateType();
                    criterion.RoomStayCandidates[0].RoomCategory = roomCategory;
                    criterion.RoomStayCandidates[0].RoomLocationCode = roomLocationCode;
                    criterion.RoomStayCandidates[0].RoomArchitectureCode = roomArchitectureCode;
                    criterion.RoomStayCandidates[0].RoomClassificationCode = roomClassificationCode;
                }

                // A profile block is added only when a profile ID is given; the ID goes into one
                // UniqueID entry and the profile type comes from the profileType enum through
                // GetCmsProfileTypeCode.
                if (profileId != null && profileId.Length > 0)
                {
                    criterion.Profiles = new ProfilesTypeProfileInfo[1];
                    criterion.Profiles[0] = new ProfilesTypeProfileInfo();

                    criterion.Profiles[0].UniqueID = new UniqueID_Type[1];
                    criterion.Profiles[0].UniqueID[0] = new UniqueID_Type();
                    criterion.Profiles[0].UniqueID[0].ID = profileId;

                    criterion.Profiles[0].Profile = new ProfileType();
                    criterion.Profiles[0].Profile.ProfileType1 = GetCmsProfileTypeCode(profileType);
                }


                // The reservation ID and its type go on the request itself, not on the criterion;
                // the type string is copied as given even when null.
                if ( hotelReservationId!= null && hotelReservationId.Length > 0)
                {
                    otaHotelAvailRQ.HotelReservationIDs = new HotelReservationIDsTypeHotelReservationID[1];
                    otaHotelAvailRQ.HotelReservationIDs[0] = new HotelReservationIDsTypeHotelReservationID();
                    otaHotelAvailRQ.HotelReservationIDs[0].ResID_Value = hotelReservationId;
                    otaHotelAvailRQ.HotelReservationIDs[0].ResID_Type= hotelReservationType;
                }

                // The RQ is attached to the wrapper before anything is serialized, since the
                // wrapper is both what gets logged and what gets sent.
                request.OTA_HotelAvailRQ = otaHotelAvailRQ;

                // A fresh client is built for this single call.
                OTAServiceSoap client = new RemoteConnection(serverAddress, this).BuildSoapClient();

                // The request XML is captured before sending, so it stays on the error record even
                // when the call then fails.
                response.thisError.RawRequest = QueryOTARequestXml(new XmlSerializer(typeof(OTA_HotelAvailRequest)), request);
                otaHotelAvailResponse = client.OTA_HotelAvail(request);
                // Only the RS part of the reply is serialized, so RawResponse starts at the
                // OTA_HotelAvailRS element.
                response.thisError.RawResponse = OTAResponseXml(new XmlSerializer(typeof(OTA_HotelAvailRS)), otaHotelAvailResponse.OTA_HotelAvailRS);
            }
            catch (WebException ex)
            {
                // These catches do not return. The reply is still null, so the check below sends
                // the call to HandleErrorResponse, which copies RawResponse back into
                // ErrorMessage; the handler has just filled an empty RawResponse with the
                // exception text, so the message stays the same.
                HandleWebExceptionError(response.thisError, ex);
            }
            catch (Exception ex)
            {
                HandleGeneralExceptionError(response.thisError, ex);
            }

            // A reply counts as a success only when its first item is a SuccessType; a reply whose
            // first item is anything else, or that has no items, takes the error path.
            if (response != null && otaHotelAvailResponse != null && otaHotelAvailResponse.OTA_HotelAvailRS != null
                && otaHotelAvailResponse.OTA_HotelAvailRS.Items.Length >= 1
                && otaHotelAvailResponse.OTA_HotelAvailRS.Items[0].GetType() == typeof(SuccessType))
            {
                // Success becomes 1 only on this branch; every other outcome leaves it at 0
                // through one of the handlers.
                response.thisError.Success = 1;
                // The converter builds the caller's availability and rate model from the RS; this
                // runs only after the reply has passed the success check.
                response.HotelAvailabilityAndRates = new OTAResponseConverter().ConvertHotelAvailabilityResponse(otaHotelAvailResponse.OTA_HotelAvailRS);
            }
            else
            {
                // A reply that is not a success has its own XML used as the error message.
                HandleErrorResponse(response.thisError);
            }

            // The same response object is returned on every path; callers read thisError.Success
            // to tell a result from a failure.
            return response;
        }

        /// <summary>
        /// Looks up the configured hotel by its code using a single search criterion. The request
        /// declares a Test target, and the RQ rather than its wrapper is logged. Both catch blocks
        /// return at once, so the success check only ever sees a reply the service actually sent.
        /// </summary>
        public clsPmsGetHotelSearchResponse SearchHotel(clsPmsProviderSettings PmsProviderSettings)
        {
            String serverAddress = PmsProviderSettings.PmsServerAddress;
            String user = PmsProviderSettings.PmsUsername;
            String password = PmsProviderSettings.PmsUsername;
            String hotelCode = PmsProviderSettings.PmsHotelCode;
            String pmsOGrUsername = PmsProviderSettings.PmsOgUsername;
            int pmsProviderType = PmsProviderSettings.PmsProviderType;

            // The wrapper is filled in further down, once the RQ is complete.
            OTA_HotelSearchRequest searchRequest = new OTA_HotelSearchRequest();
            // Starts as an empty response object rather than null; since both catches return, the
            // check below never sees this placeholder after an exception.
            OTA_HotelSearchResponse searchResponse = new OTA_HotelSearchResponse();
            OTA_HotelSearchRQ hotelSearchRQ = new OTA_HotelSearchRQ();
            clsPmsGetHotelSearchResponse response = new clsPmsGetHotelSearchResponse();

            try
            {
                hotelSearchRQ.Version = Decimal.One;
                // A single point of sale carries the OG username as requestor ID, with the
                // provider type added below only when it is not 0.
                hotelSearchRQ.POS= new SourceType[1];
                hotelSearchRQ.POS[0] = new SourceType();
                hotelSearchRQ.POS[0].RequestorID = new SourceTypeRequestorID();
                hotelSearchRQ.POS[0].RequestorID.ID = pmsOGrUsername;

                if (pmsProviderType != 0)
                    hotelSearchRQ.POS[0].RequestorID.Type = pmsProviderType.ToString() ?? "";

                // The search holds exactly one criterion with only the hotel code from the
                // settings, so the service is asked about that one hotel.
                hotelSearchRQ.Criteria = new HotelSearchCriteriaType();
                hotelSearchRQ.Criteria.Criterion = new HotelSearchCriteriaTypeCriterion[1];
                hotelSearchRQ.Criteria.Criterion[0] = new HotelSearchCriteriaTypeCriterion();
                hotelSearchRQ.Criteria.Criterion[0].HotelRef = new ItemSearchCriterionTypeHotelRef();
                hotelSearchRQ.Criteria.Criterion[0].HotelRef.HotelCode = hotelCode;

                searchRequest.OTA_HotelSearchRQ = hotelSearchRQ;
                // Target is set after the RQ is attached to the wrapper; the change still reaches
                // the sent request because the wrapper holds a reference to the same object.
                hotelSearchRQ.Target = OTA_HotelSearchRSTarget.Test;
                // The RQ is serialized on its own here, so RawRequest shows the OTA body without
                // the wrapper around it.
                response.thisError.RawRequest = QueryOTARequestXml(new XmlSerializer(typeof(OTA_HotelSearchRQ)), hotelSearchRQ);

                var client = new RemoteConnection(serverAddress, this).BuildSoapClient();
                searchResponse = client.OTA_HotelSearch(searchRequest);

                response.thisError.RawResponse = OTAResponseXml(new XmlSerializer(typeof(OTA_HotelSearchRS)), searchResponse.OTA_HotelSearchRS);

            }
            catch (WebException ex)
            {
                // Unlike QueryHotelAvailablity, each catch returns at once, so the success check
                // below never runs after an exception.
                HandleWebExceptionError(response.thisError, ex);
                return response;
            }
            catch (Exception ex)
            {
                HandleGeneralExceptionError(response.thisError, ex);
                return response;
            }

            // Success needs a first item of type SuccessType; the converter then turns the RS into
            // the hotel list.
            if (response != null && searchResponse.OTA_HotelSearchRS != null
                && searchResponse.OTA_HotelSearchRS.Items.Length >= 1
                && searchResponse.OTA_HotelSearchRS.Items[0].GetType() == typeof(SuccessType))
            {
                response.thisError.Success = 1;
                response.PmsHotelList = new OTAResponseConverter().ConvertHotelSearchResponse(searchResponse.OTA_HotelSearchRS);
            }
            else
            {
                // Any reply that fails the check has its XML copied into ErrorMessage.
                HandleErrorResponse(response.thisError);
            }

            return response;
        }

        /// <summary>
        /// Creates a guest profile from the caller's model: name, gender, phones, emails,
        /// addresses, loyalty and three extension blocks for marketing, other details and
        /// membership. A null profile throws when ProfileType is read and is reported through the
        /// general catch. On success the profile returned is the one the converter reads from the
        /// service's reply.
        /// </summary>
        public clsGetFetchProfileResponse CreateProfile(clsPmsProviderSettings PmsProviderSettings, clsPmsProfile pmsProfile, String RPH)
        {
            String serverAddress = PmsProviderSettings.PmsServerAddress;
            String user = PmsProviderSettings.PmsUsername;
            String password = PmsProviderSettings.PmsUsername;
            String hotelCode = PmsProviderSettings.PmsHotelCode;
            int pmsProviderType = PmsProviderSettings.PmsProviderType;
            String pmsOGrUsername = PmsProviderSettings.PmsOgUsername;

            // The wrapper, the RQ, the response and the reply are set up before the try; the reply
            // stays unassigned until the call returns, and both catches return before it would be
            // read.
            OTA_ProfileCreateRequest profileCreateRequest = new OTA_ProfileCreateRequest();
            OTA_ProfileCreateRQ OTA_ProfileCreateRQ = new OTA_ProfileCreateRQ();
            clsGetFetchProfileResponse response = new clsGetFetchProfileResponse();
            OTA_ProfileCreateResponse serverResponse;

            try
            {
                // The unique ID slot is created but given no ID, so the request carries an empty
                // UniqueID element.
                OTA_ProfileCreateRQ.UniqueID = new UniqueID_Type[1];
                OTA_ProfileCreateRQ.UniqueID[0] = new UniqueID_Type();
                OTA_ProfileCreateRQ.Profile = new ProfileType();

                // The profile type is copied as given from the caller's model.
                OTA_ProfileCreateRQ.Profile.ProfileType1 = pmsProfile.ProfileType;

                OTA_ProfileCreateRQ.Version = 1.0m;
                // The timestamp is local time when the request is built, and its Specified flag
                // makes the serializer write it.
                OTA_ProfileCreateRQ.TimeStamp = DateTime.Now;
                OTA_ProfileCreateRQ.TimeStampSpecified = true;
                OTA_ProfileCreateRQ.Target = OTA_ProfileCreateRQTarget.Production;
                // The customer is attached to the profile before it is filled; everything set on
                // it afterwards reaches the request because the profile holds the same object.
                CustomerType customer = new CustomerType();
                OTA_ProfileCreateRQ.Profile.Customer = customer;
                // Language is fixed to the three-letter code for English for every profile created
                // here.
                customer.Language = "eng";

                // Only one given name is sent, taken from the native first name.
                customer.PersonName = new PersonNameType();
                customer.PersonName.GivenName = new String[1];
                customer.PersonName.GivenName[0] = pmsProfile.NativeFirstName;

                // Male is set first and then replaced by the mapped gender below; GenderSpecified
                // stays true, so whatever GetCmsGenderTypeCode returns is always written.
                customer.Gender = DocumentTypeGender.Male;
                customer.GenderSpecified = true;
                customer.Gender = GetCmsGenderTypeCode(pmsProfile.Gender);

                // The surname is the native last name, copied as given.
                customer.PersonName.Surname = pmsProfile.NativeLastName;

                //Phone Info
                if (pmsProfile != null && pmsProfile.PmsPhones != null)
                {
                    // The array is sized to the phone count and filled in list order, with j as
                    // the running slot; an empty list gives a zero-length array.
                    int j = 0;
                    customer.Telephone = new CustomerTypeTelephone[pmsProfile.PmsPhones.Count];
                    foreach (clsPmsPhone phone in pmsProfile.PmsPhones)
                    {
                        customer.Telephone[j] = new CustomerTypeTelephone();
                        customer.Telephone[j].PhoneTechType = phone.PhoneType;
                        // The phone's own type is replaced at once by the fixed code "1", so every
                        // number is sent with that tech type whatever the caller gave.
                        customer.Telephone[j].PhoneTechType = "1";
                        customer.Telephone[j].PhoneNumber = phone.PhoneNumber;
                        j = j + 1;
                    }
                }

                // EMail Info
                if (pmsProfile != null && pmsProfile.PmsEmails != null)
                {
                    // Emails are copied only when the list is non-null; an empty list still yields
                    // a zero-length Email array, where addresses need a count above zero.
                    int i = 0;
                    customer.Email = new EmailType[pmsProfile.PmsEmails.Count];
                    foreach (clsPmsEmail email in pmsProfile.PmsEmails)
                    {
                        customer.Email[i] = new EmailType();
                        customer.Email[i].Value = email.Value;
                        i = i + 1;
                    }
                }

                // Address Info
                if (pmsProfile != null && pmsProfile.PmsAddresses != null && pmsProfile.PmsAddresses.Count > 0)
                {
                    // Addresses are copied in list order, one slot each, with k as the running
                    // slot.
                    int k = 0;
                    customer.Address = new CustomerTypeAddress[pmsProfile.PmsAddresses.Count];
                    foreach (clsPmsAddress address in pmsProfile.PmsAddresses)
                    {
                        customer.Address[k] = new CustomerTypeAddress();
                        // Each address gets two address-line slots but only the first is filled,
                        // with the whole AddressLines text; the second stays null.
                        customer.Address[k].AddressLine = new String[2];
                        customer.Address[k].AddressLine[0] = address.AddressLines;
                        customer.Address[k].CityName = address.CityName;
                        // City, postal code, state and country are copied as given; the country
                        // code goes into the country name's value.
                        customer.Address[k].PostalCode = address.PostalCode;
                        customer.Address[k].StateProv = new StateProvType();
                        customer.Address[k].StateProv.Value = address.StateProv;
                        customer.Address[k].CountryName = new CountryNameType();
                        customer.Address[k].CountryName.Value = address.CountryCode;

                        // The citizen country is rebuilt for every address, so the last address
                        // decides it: addresses in NZ then AU send AU as the citizen country.
                        customer.CitizenCountryName = new CustomerTypeCitizenCountryName[1];
                        customer.CitizenCountryName[0] = new CustomerTypeCitizenCountryName();
                        customer.CitizenCountryName[0].Code = address.CountryCode;

                        k = k + 1;
                    }
                }

                // Four extension slots are made and the first three are filled below; the fourth
                // stays null.
                customer.TPA_Extensions = new TPA_ExtensionsType();
                customer.TPA_Extensions.Items = new Object[4];

                var marketingDetails = new MarketingDetails();
                // Privacy comes from the profile's IsProtected value through
                // GetCmsYesNoUnknownTypeCode.
                marketingDetails.Privacy = GetCmsYesNoUnknownTypeCode(pmsProfile.IsProtected);

                var otherDetails = new OtherDetails();
                // A preferred name is sent only when the familiar name is non-empty; otherwise
                // PreferredName is left unset.
                if (pmsProfile.NativeFamiliarName != null && pmsProfile.NativeFamiliarName.Length > 0)
                    otherDetails.PreferredName = pmsProfile.NativeFamiliarName;
                // ForReview carries "y" on every profile created here.
                otherDetails.ForReview = "y";

                // The membership block is created even without memberships and still goes into the
                // extensions, empty in that case.
                var guestMembership = new GuestMembership();

                //Set loyalty info
                if (pmsProfile != null && pmsProfile.PmsMemberships != null && pmsProfile.PmsMemberships.Count > 0)
                {
                    // Only the first membership is sent; any later ones in the list are left out.
                    var pmsMembership = pmsProfile.PmsMemberships[0];

                    guestMembership.Type = pmsMembership.MembershipType;
                    guestMembership.Status = pmsMembership.Status;
                    guestMembership.MiaCode = pmsMembership.EnrollmentCode;
                    // The expiry is written as year-month-day text with a four-digit year first
                    // and two-digit month and day.
                    guestMembership.ExpiryDate = pmsMembership.ExpirationDate.ToString("yyyy-MM-dd");
                    guestMembership.ParentMembershipID = pmsMembership.ExternalId;

                    // One loyalty entry carries the membership ID of the first membership.
                    customer.CustLoyalty = new CustomerTypeCustLoyalty[1];
                    customer.CustLoyalty[0] = new CustomerTypeCustLoyalty();
                    customer.CustLoyalty[0].MembershipID = pmsMembership.MembershipId.Value;
                }

                // The extension order is marketing details, other details, then guest membership.
                customer.TPA_Extensions.Items[0] = marketingDetails;
                customer.TPA_Extensions.Items[1] = otherDetails;
                customer.TPA_Extensions.Items[2] = guestMembership;

                // The finished RQ goes into the wrapper that the client call takes.
                profileCreateRequest.OTA_ProfileCreateRQ = OTA_ProfileCreateRQ;

                OTAServiceSoap client = new RemoteConnection(serverAddress, this).BuildSoapClient();
                // The RQ itself, without the wrapper, is what RawRequest holds; it is captured
                // before the call, so it survives a failed send.
                response.thisError.RawRequest = QueryOTARequestXml(new XmlSerializer(typeof(OTA_ProfileCreateRQ)), OTA_ProfileCreateRQ);
                serverResponse = client.OTA_ProfileCreate(profileCreateRequest);
                response.thisError.RawResponse = OTAResponseXml(new XmlSerializer(typeof(OTA_ProfileCreateRS)), serverResponse.OTA_ProfileCreateRS);
            }
            catch (WebException ex)
            {
                // Each catch returns at once, so no conversion is tried after an exception.
                HandleWebExceptionError(response.thisError, ex);
                return response;
            }
            catch (Exception ex)
            {
                HandleGeneralExceptionError(response.thisError, ex);
                return response;
            }

            // A SuccessType first item is required before the reply is read as a created profile.
            if (response != null && serverResponse.OTA_ProfileCreateRS != null
                && serverResponse.OTA_ProfileCreateRS.Items.Length >= 1
                && serverResponse.OTA_ProfileCreateRS.Items[0].GetType() == typeof(SuccessType))
            {
                response.thisError.Success = 1;
                // The converter reads the created profile back from the reply, so the caller gets
                // the service's version of it rather than the object it sent.
                clsPmsProfile pmsProfileInfo = new OTAResponseConverter().ConvertCreateProfileResponse(serverResponse.OTA_ProfileCreateRS);
                response.PmsProfile = pmsProfileInfo;
            }
            else
            {
                // On a non-success reply the reply XML becomes the error message.
                HandleErrorResponse(response.thisError);
            }

            return response;
        }

        /// <summary>
        /// Sends a change to an existing profile picked out by its PMS ID value and type. It
        /// rebuilds name, gender, phones, emails, addresses and the same three extension blocks as
        /// CreateProfile, but keeps each phone's own type, adds the middle name, sets ForReview to
        /// a different text and sends the preferred name without an emptiness check. No point of
        /// sale is built for this request.
        /// </summary>
        public clsGetFetchProfileResponse ModifyProfile(clsPmsProviderSettings PmsProviderSettings, clsPmsProfile pmsProfile)
        {
            String serverAddress = PmsProviderSettings.PmsServerAddress;
            String user = PmsProviderSettings.PmsUsername;
            String password = PmsProviderSettings.PmsUsername;
            String hotelCode = PmsProviderSettings.PmsHotelCode;

            OTA_ProfileModifyRequest profileUpdateRequest = new OTA_ProfileModifyRequest();
            OTA_ProfileModifyRQ profileUpdateRQ = new OTA_ProfileModifyRQ();
            clsGetFetchProfileResponse response = new clsGetFetchProfileResponse();
            OTA_ProfileModifyResponse serverResponse;

            try
            {
                // One UniqueID entry identifies the profile to change.
                profileUpdateRQ.UniqueID = new UniqueID_Type[1];
                profileUpdateRQ.UniqueID[0] = new UniqueID_Type();
                // The PMS ID value and type are copied as given; they are the only thing that
                // picks the record.
                profileUpdateRQ.UniqueID[0].ID = pmsProfile.PmsIdValue;
                profileUpdateRQ.UniqueID[0].Type = pmsProfile.PmsIdType;
                profileUpdateRQ.Profile = new ProfileType();
                // The customer is attached before it is filled, so later assignments reach the
                // request through the same object.
                CustomerType customerType = new CustomerType();
                profileUpdateRQ.Profile.Customer = customerType;

                customerType.PersonName = new PersonNameType();
                customerType.PersonName.GivenName = new String[1];
                customerType.PersonName.GivenName[0] = pmsProfile.NativeFirstName;
                // The middle name is sent here, which the create path does not do.
                customerType.PersonName.MiddleName = pmsProfile.NativeMiddleName;
                customerType.PersonName.Surname = pmsProfile.NativeLastName;
                customerType.Gender = GetCmsGenderTypeCode(pmsProfile.Gender);

                //Phone Info

                if (pmsProfile != null && pmsProfile.PmsPhones != null)
                {
                    int j = 0;
                    // Phones fill the array in list order; an empty list gives a zero-length
                    // array.
                    customerType.Telephone = new CustomerTypeTelephone[pmsProfile.PmsPhones.Count];
                    foreach (clsPmsPhone phone in pmsProfile.PmsPhones)
                    {
                        customerType.Telephone[j] = new CustomerTypeTelephone();
                        // Unlike the create path, each phone keeps the caller's own tech type.
                        customerType.Telephone[j].PhoneTechType = phone.PhoneType;
                        customerType.Telephone[j].PhoneNumber = phone.PhoneNumber;
                        j = j + 1;
                    }
                }


                // EMail Info
                if (pmsProfile != null && pmsProfile.PmsEmails != null && pmsProfile.PmsEmails.Count > 0)
                {
                    // Emails need a count above zero here, so an empty list leaves Email unset.
                    int i = 0;
                    customerType.Email = new EmailType[pmsProfile.PmsEmails.Count];
                    foreach (clsPmsEmail email in pmsProfile.PmsEmails)
                    {
                        customerType.Email[i] = new EmailType();
                        customerType.Email[i].Value = email.Value;
                        i = i + 1;
                    }
                }

                // Address Info
                if (pmsProfile != null && pmsProfile.PmsAddresses != null && pmsProfile.PmsAddresses.Count > 0)
                {
                    int k = 0;
                    // Addresses follow list order, with k as the running slot.
                    customerType.Address = new CustomerTypeAddress[pmsProfile.PmsAddresses.Count];
                    foreach (clsPmsAddress address in pmsProfile.PmsAddresses)
                    {
                        customerType.Address[k] = new CustomerTypeAddress();
                        customerType.Address[k].AddressLine = new String[2];
                        // As in CreateProfile, two line slots are made and the first holds the
                        // whole AddressLines text.
                        customerType.Address[k].AddressLine[0] = address.AddressLines;
                        customerType.Address[k].CityName = address.CityName;
                        customerType.Address[k].PostalCode = address.PostalCode;
                        customerType.Address[k].StateProv = new StateProvType();
                        customerType.Address[k].StateProv.Value = address.StateProv;
                        customerType.Address[k].CountryName = new CountryNameType();
                        customerType.Address[k].CountryName.Value = address.CountryCode;

                        // As in CreateProfile, the citizen country ends up as the last address's
                        // country code.
                        customerType.CitizenCountryName = new CustomerTypeCitizenCountryName[1];
                        customerType.CitizenCountryName[0] = new CustomerTypeCitizenCountryName();
                        customerType.CitizenCountryName[0].Code = address.CountryCode;

                        k = k + 1;
                    }
                }


                customerType.TPA_Extensions = new TPA_ExtensionsType();
                // Three extension slots, all filled below.
                customerType.TPA_Extensions.Items = new Object[3];

                var ota_Preferences = new MarketingDetails();
                // Privacy again comes from IsProtected through GetCmsYesNoUnknownTypeCode.
                ota_Preferences.Privacy = GetCmsYesNoUnknownTypeCode(pmsProfile.IsProtected);

                var otherDetails = new OtherDetails();

                // Copied without an emptiness check, so a null or empty familiar name is passed
                // through as it is.
                otherDetails.PreferredName = pmsProfile.NativeFamiliarName;
                // ForReview carries the text "for review" here, where the create path sends "y".
                otherDetails.ForReview = "for review";

                var guestMembership = new GuestMembership();
                if (pmsProfile != null && pmsProfile.PmsMemberships != null && pmsProfile.PmsMemberships.Count > 0)
                {
                    // Only the first membership is used.
                    var pmsMembership = pmsProfile.PmsMemberships[0];

                    guestMembership.Type = pmsMembership.MembershipType;
                    guestMembership.Status = pmsMembership.Status;
                    guestMembership.MiaCode = pmsMembership.EnrollmentCode;
                    // The expiry is written as year-month-day text.
                    guestMembership.ExpiryDate = pmsMembership.ExpirationDate.ToString("yyyy-MM-dd");
                    guestMembership.ParentMembershipID = pmsMembership.ExternalId;

                    // One loyalty entry holds the first membership's ID.
                    customerType.CustLoyalty = new CustomerTypeCustLoyalty[1];
                    customerType.CustLoyalty[0] = new CustomerTypeCustLoyalty();
                    customerType.CustLoyalty[0].MembershipID = pmsMembership.MembershipId.Value;
                }

                // The extension order matches CreateProfile: marketing details, other details,
                // then guest membership.
                customerType.TPA_Extensions.Items[0] = ota_Preferences;
                customerType.TPA_Extensions.Items[1] = otherDetails;
                customerType.TPA_Extensions.Items[2] = guestMembership;

                profileUpdateRequest.OTA_ProfileModifyRQ = profileUpdateRQ;

                // A new client is built for this call.
                OTAServiceSoap client = new RemoteConnection(serverAddress, this).BuildSoapClient();

                // RawRequest is filled before the call, so it survives a failed send.
                response.thisError.RawRequest = QueryOTARequestXml(new XmlSerializer(typeof(OTA_ProfileModifyRQ)), profileUpdateRQ);
                serverResponse = client.OTA_ProfileModify(profileUpdateRequest);
                // Only the RS part of the reply is serialized.
                response.thisError.RawResponse = OTAResponseXml(new XmlSerializer(typeof(OTA_ProfileModifyRS)), serverResponse.OTA_ProfileModifyRS);
            }
            catch (WebException ex)
            {
                HandleWebExceptionError(response.thisError, ex);
                return response;
            }
            catch (Exception ex)
            {
                HandleGeneralExceptionError(response.thisError, ex);
                return response;
            }

            // Success needs a SuccessType first item.
            if (response != null && serverResponse.OTA_ProfileModifyRS != null
                && serverResponse.OTA_ProfileModifyRS.Items.Length >= 1
                && serverResponse.OTA_ProfileModifyRS.Items[0].GetType() == typeof(SuccessType))
            {
                response.thisError.Success = 1;
                // The converter reads the modified profile from the RS, and that becomes the
                // response's profile.
                clsPmsProfile pmsProfileInfo = new OTAResponseConverter().ConvertModifyProfileResponse(serverResponse.OTA_ProfileModifyRS);
                response.PmsProfile = pmsProfileInfo;
            }
            else
            {
                HandleErrorResponse(response.thisError);
            }

            return response;
        }


        /// <summary>
        /// Fetches the configured hotel's room list with version 0 and English as the primary
        /// language, then converts the rooms into PmsRoomTypes and prints how many came back. Both
        /// catches return at once.
        /// </summary>
        public clsGetPmsRoomTypesResponse GetHotelRoomList(clsPmsProviderSettings PmsProviderSettings)
        {
            String serverAddress = PmsProviderSettings.PmsServerAddress;
            String user = PmsProviderSettings.PmsUsername;
            String password = PmsProviderSettings.PmsUsername;
            String hotelCode = PmsProviderSettings.PmsHotelCode;
            String pmsOGrUsername = PmsProviderSettings.PmsOgUsername;
            int pmsProviderType = PmsProviderSettings.PmsProviderType;

            clsGetPmsRoomTypesResponse response = new clsGetPmsRoomTypesResponse();
            // Left unassigned until the call returns; both catches return, so the check below only
            // runs after a reply.
            OTA_HotelRoomListResponse otaHotelRoomListResponse;

            OTA_HotelRoomListRequest otaHotelRoomListRequest = new OTA_HotelRoomListRequest();
            OTA_HotelRoomListRQ otaHotelRoomListRQ = new OTA_HotelRoomListRQ();

            try
            {
                // The point of sale follows the same pattern as the other requests: OG username as
                // ID, provider type only when not 0.
                otaHotelRoomListRQ.POS = new SourceType[1];
                otaHotelRoomListRQ.POS[0] = new SourceType();
                otaHotelRoomListRQ.POS[0].RequestorID = new SourceTypeRequestorID();
                otaHotelRoomListRQ.POS[0].RequestorID.ID = pmsOGrUsername;

                if (pmsProviderType != 0)
                    otaHotelRoomListRQ.POS[0].RequestorID.Type = pmsProviderType.ToString() ?? "";

                // Version is sent as 0 here, where most other requests in this class send 1.
                otaHotelRoomListRQ.Version = 0.0m;
                // One room list entry names the hotel by the code from the settings.
                otaHotelRoomListRQ.HotelRoomLists = new HotelRoomListType[1];
                otaHotelRoomListRQ.HotelRoomLists[0] = new HotelRoomListType();
                otaHotelRoomListRQ.HotelRoomLists[0].HotelCode = hotelCode;
                // English is requested as the primary language.
                otaHotelRoomListRQ.PrimaryLangID = "eng";

                otaHotelRoomListRequest.OTA_HotelRoomListRQ = otaHotelRoomListRQ;
                // The RQ is logged before the client is even built, so a failure while building
                // the client still leaves the request text behind.
                response.thisError.RawRequest = QueryOTARequestXml(new XmlSerializer(typeof(OTA_HotelRoomListRQ)), otaHotelRoomListRQ);
                OTAServiceSoap client = new RemoteConnection(serverAddress, this).BuildSoapClient();
                // The reply's RS part is what gets serialized afterwards.
                otaHotelRoomListResponse = client.OTA_HotelRoomList(otaHotelRoomListRequest);
                response.thisError.RawResponse = OTAResponseXml(new XmlSerializer(typeof(OTA_HotelRoomListRS)), otaHotelRoomListResponse.OTA_HotelRoomListRS);
            }
            catch (WebException ex)
            {
                HandleWebExceptionError(response.thisError, ex);
                return response;
            }
            catch (Exception ex)
            {
                HandleGeneralExceptionError(response.thisError, ex);
                return response;
            }

            // Items is checked for null before its length is read; a first item of SuccessType
            // marks success.
            if (response != null && otaHotelRoomListResponse.OTA_HotelRoomListRS.Items != null
                && otaHotelRoomListResponse.OTA_HotelRoomListRS.Items.Length >= 1
                && otaHotelRoomListResponse.OTA_HotelRoomListRS.Items[0].GetType() == typeof(SuccessType))
            {
                // Success is set before the rooms are converted.
                response.thisError.Success = 1;
                response.PmsRoomTypes = new OTAResponseConverter().ConvertRoomListResponse(otaHotelRoomListResponse.OTA_HotelRoomListRS);
                // Prints the converted count to the console as a trace; the list itself goes back
                // to the caller.
                Console.WriteLine("The size of the room list " + response.PmsRoomTypes.Count);
            }
            else
            {
                HandleErrorResponse(response.thisError);
            }

            return response;
        }

        /// <summary>
        /// Looks up a guest profile by ID and type with optional name, email and membership checks,
        /// and returns the first profile the service sends back. Both catches return at once.
        /// </summary>
        public clsGetFetchProfileResponse SearchGuestByType(clsPmsProviderSettings PmsProviderSettings, string guestId,
           string guestType, string givenName, string middleName, string surname,
           string guestEmail, string memberShipId, string cmsConfirmationNumber)
        {
            String serverAddress = PmsProviderSettings.PmsServerAddress;
            String user = PmsProviderSettings.PmsUsername;
            String password = PmsProviderSettings.PmsUsername;
            String hotelCode = PmsProviderSettings.PmsHotelCode;
            String pmsOGrUsername = PmsProviderSettings.PmsOgUsername;
            int pmsProviderType = PmsProviderSettings.PmsProviderType;

            // The wrapper, RQ and response are created before the try; the reply starts as an
            // empty object and is replaced by the call's result.
            OTA_ProfileReadRequest guestSearchRequest = new OTA_ProfileReadRequest();
            OTA_ReadRQ readRQ = new OTA_ReadRQ();
            OTA_ProfileReadResponse guestSearchResponse = new OTA_ProfileReadResponse();
            clsGetFetchProfileResponse response = new clsGetFetchProfileResponse();
            try
            {
                // Same point of sale pattern as elsewhere: OG username as ID and the provider type
                // only when it is not 0.
                readRQ.POS = new SourceType[1];
                readRQ.POS[0] = new SourceType();
                readRQ.POS[0].RequestorID = new SourceTypeRequestorID();
                readRQ.POS[0].RequestorID.ID = pmsOGrUsername;
                if (pmsProviderType != 0)
                {
                    readRQ.POS[0].RequestorID.Type = pmsProviderType.ToString() ?? "";
                }
                // The guest ID and its type are copied as given; null values leave the attributes
                // out and empty strings send them empty.
                readRQ.UniqueID = new UniqueID_Type();
                readRQ.UniqueID.ID = guestId;
                readRQ.UniqueID.Type = guestType;
                readRQ.ReadRequests = new OTA_ReadRQReadRequests();
                // Two read request slots are made and only the first is filled, so the second
                // stays null.
                readRQ.ReadRequests.Items = new OTA_ReadRQReadRequestsHotelReadRequest[2];
                readRQ.ReadRequests.Items[0] = new OTA_ReadRQReadRequestsHotelReadRequest();

                // The slot is reached through a cast because Items is not typed as the hotel read
                // request; the cast gives access to its fields on the same object.
                var hotelReadRequest = (OTA_ReadRQReadRequestsHotelReadRequest)readRQ.ReadRequests.Items[0];
                // The hotel code from the settings limits the read to the configured hotel.
                hotelReadRequest.HotelCode = hotelCode;
                // The verification block and its person name are always sent; each name part is
                // added only when non-empty, so a search by surname alone sends just Surname.
                hotelReadRequest.Verification = new VerificationType();
                hotelReadRequest.Verification.PersonName = new VerificationTypePersonName();
                if (givenName != null && givenName.Length > 0)
                    hotelReadRequest.Verification.PersonName.GivenName = new String[] { givenName };
                if (middleName != null && middleName.Length > 0)
                    hotelReadRequest.Verification.PersonName.MiddleName = new String[] { middleName };
                if (surname != null && surname.Length > 0)
                    hotelReadRequest.Verification.PersonName.Surname = surname;
                // The Email element is always present; its value is set only for a non-empty
                // address.
                hotelReadRequest.Verification.Email = new EmailType();
                if (guestEmail != null && guestEmail.Length > 0)
                    hotelReadRequest.Verification.Email.Value = guestEmail;
                // One loyalty entry is always sent, with a membership ID only when one is given.
                hotelReadRequest.Verification.CustLoyalty = new VerificationTypeCustLoyalty[1];
                hotelReadRequest.Verification.CustLoyalty[0] = new VerificationTypeCustLoyalty();
                if (memberShipId != null && memberShipId.Length > 0)
                    hotelReadRequest.Verification.CustLoyalty[0].MembershipID = memberShipId;

                // The RQ goes into the wrapper that the client call takes.
                guestSearchRequest.OTA_ReadRQ = readRQ;
                // The XML goes into RequestBody, not RawRequest, so RawRequest keeps whatever the
                // response object started with.
                response.thisError.RequestBody = QueryOTARequestXml(new XmlSerializer(typeof(OTA_ReadRQ)), readRQ);
                OTAServiceSoap client = new RemoteConnection(serverAddress, this).BuildSoapClient();
                // The reply replaces the empty placeholder created above.
                guestSearchResponse = client.OTA_ProfileRead(guestSearchRequest);
                response.thisError.RawResponse = OTAResponseXml(new XmlSerializer(typeof(OTA_ProfileReadRS)), guestSearchResponse.OTA_ProfileReadRS);
            }
            catch (WebException ex)
            {
                HandleWebExceptionError(response.thisError, ex);
                return response;
            }
            catch (Exception ex)
            {
                HandleGeneralExceptionError(response.thisError, ex);
                return response;
            }
            // Success needs a SuccessType first item.
            if (response != null && guestSearchResponse.OTA_ProfileReadRS != null
                && guestSearchResponse.OTA_ProfileReadRS.Items.Length >= 1
                && guestSearchResponse.OTA_ProfileReadRS.Items[0].GetType() == typeof(SuccessType))
            {
                response.thisError.Success = 1;
                // Every matching profile is converted, but only the first becomes the response's
                // profile; an empty or null list leaves PmsProfile unset while Success stays 1.
                List<clsPmsProfile> pmsProfiles = new OTAResponseConverter().ConvertGuestSearchResponse(guestSearchResponse.OTA_ProfileReadRS);
                if (pmsProfiles != null && pmsProfiles.Count > 0)
                    response.PmsProfile = pmsProfiles[0];
            }
            else
            {
                HandleErrorResponse(response.thisError);
            }

            return response;
        }


        /// <summary>
        /// Fetches the booking by its folio ID, lets OTAResponseConverter merge the given guests
        /// into it as a modify notification, and sends that. When the fetch fails no notification
        /// is sent, and the fetch's own error record is returned in this response's place.
        /// </summary>
        public clsGeneralResponse ModifyReservationJustInTime(clsPmsProviderSettings pmsProviderSettings, string folioId,
            List<clsPmsBookingGuest> PmsBookingGuest)
        {

            // The response and reply are set up before the try; the reply stays null when no
            // notification is sent, and the final check relies on that.
            clsGeneralResponse response = new clsGeneralResponse();
            OTA_HotelResNotifResponse otaHotelResNotifResponse = null;

            try
            {
                // Only bookings in the Reservation status are searched for.
                CmsEnumerations.OtaCmsReservationTypeStatus[] theseReservationStatus = new CmsEnumerations.OtaCmsReservationTypeStatus[] {
                CmsEnumerations.OtaCmsReservationTypeStatus.Reservation };

                // The fetch helper is given this instance.
                FetchReservation fetchReservation = new FetchReservation(this);

                // The folio ID is looked up with the fixed type code "10" and the status list
                // above; the fetch is a full call to the service of its own.
                clsFetchBookingResponse reservationResponse = fetchReservation.FetchReservationByFolioId(pmsProviderSettings
                    , folioId, "10", theseReservationStatus);

                // Only a fetch marked successful goes on to build and send the notification.
                if (reservationResponse.thisError.Success == 1)
                {
                    // The fetched itinerary RS is the base that the guest changes are applied to.
                    OTA_TravelItineraryRS travelItineraryRS = reservationResponse.travelItineraryRS;
                    OTAResponseConverter otaConverter = new OTAResponseConverter();
                    // The converter builds the whole notification from the fetched itinerary and
                    // the guest list, so nothing else is added to the request here.
                    OTA_HotelResNotifRequest request = otaConverter.ConvertJITBookingToModifyBookingDetails(this, pmsProviderSettings
                        , travelItineraryRS, PmsBookingGuest);

                    // Only the RQ part of the built request is logged.
                    response.thisError.RawRequest = QueryOTARequestXml(new XmlSerializer(typeof(OTA_HotelResNotifRQ)), request.OTA_HotelResNotifRQ);
                    // The address comes straight from the settings here rather than from a local
                    // copy.
                    var remoteConn = new RemoteConnection(pmsProviderSettings.PmsServerAddress, this);
                    var client = remoteConn.BuildSoapClient();
                    // The notification goes out through a new client built for this call.
                    otaHotelResNotifResponse = client.OTA_HotelResNotif(request);
                    response.thisError.RawResponse = OTAResponseXml(new XmlSerializer(typeof(OTA_HotelResNotifRS)), otaHotelResNotifResponse.OTA_HotelResNotifRS);
                }
                else
                {
                    // On a failed fetch this response takes over the fetch's error object, so the
                    // returned record carries the fetch's raw request, raw response and message.
                    response.thisError.RawRequest = reservationResponse.thisError.RawRequest;
                    response.thisError = reservationResponse.thisError;
                    response.thisError.RawResponse = reservationResponse.thisError.RawResponse;
                }
            }
            catch (WebException ex)
            {
                // Each catch returns at once.
                HandleWebExceptionError(response.thisError, ex);
                return response;
            }
            catch (Exception ex)
            {
                HandleGeneralExceptionError(response.thisError, ex);
                return response;
            }

            // Success needs a reply whose first item is a SuccessType; a null reply, as after a
            // failed fetch, takes the error path.
            if (response != null && otaHotelResNotifResponse != null && otaHotelResNotifResponse.OTA_HotelResNotifRS != null
                && otaHotelResNotifResponse.OTA_HotelResNotifRS.Items.Length >= 1
                && otaHotelResNotifResponse.OTA_HotelResNotifRS.Items[0].GetType() == typeof(SuccessType))
            {
                response.thisError.Success = 1;
                // The IDs in the success reply become IdList, through the same conversion the
                // reservation notification path uses.
                List<clsPmsId> pmsIds = new OTAResponseConverter().ConvertCreateHotelReservationResponse(otaHotelResNotifResponse.OTA_HotelResNotifRS);
                response.IdList = pmsIds;
            }
            else
            {
                // After a failed fetch, HandleErrorResponse sets ErrorMessage from RawResponse, so
                // the message becomes the fetch's raw response text.
                HandleErrorResponse(response.thisError);
            }

            return response;
        }

        /// <summary>
        /// Searches reservations by IDs, last-name wildcard, arrival option, dates and statuses
        /// through a travel itinerary read. Filters go into a hotel read request's extensions and
        /// dates into a global reservation read request. The wrapper, with its security header, is
        /// what gets logged and sent, and all matching bookings are converted.
        /// </summary>
        public clsGetFutureBookingsSummaryResponse SearchForReservation(clsPmsProviderSettings PmsProviderSettings, String commaSeparatedUniqueIds, String type,
           String wildCardSearchVal, String arrivalDateRangeOption, String departDateRangeOption,
           String arrivalDate, String departureDate, CmsEnumerations.OtaCmsReservationTypeStatus[] otaCmsReservationTypeStatuses,
           string roomNumber)
        {
            // Starts empty and is replaced in one of the branches below.
            string pmsOGrUsername = "";

            // A null OG username falls back to "CMSOTA"; an empty one is kept as it is, since only
            // null is tested.
            if (PmsProviderSettings.PmsOgUsername != null)
            {
                pmsOGrUsername = PmsProviderSettings.PmsOgUsername;
            }
            else
            {
                pmsOGrUsername = "CMSOTA";
            }

            String serverAddress = PmsProviderSettings.PmsServerAddress;
            String user = PmsProviderSettings.PmsUsername;
            String password = PmsProviderSettings.PmsUsername;
            String hotelCode = PmsProviderSettings.PmsHotelCode;
            int pmsProviderType = PmsProviderSettings.PmsProviderType;

            // The wrapper and the reply stay null until they are built or returned; both catches
            // return, so the check only runs after a reply.
            OTA_TravelItineraryRequest searchRequest = null;
            OTA_ReadRQ readRQ = new OTA_ReadRQ();
            OTA_TravelItineraryResponse searchResponse = null;
            clsGetFutureBookingsSummaryResponse response = new clsGetFutureBookingsSummaryResponse();
            try
            {
                // The point of sale carries the chosen requestor ID; the provider type is added
                // only when it is not 0.
                readRQ.POS = new SourceType[1];
                readRQ.POS[0] = new SourceType();
                readRQ.POS[0].RequestorID = new SourceTypeRequestorID();
                readRQ.POS[0].RequestorID.ID = pmsOGrUsername;
                readRQ.Version = 1.0m;

                if (pmsProviderType != 0)
                readRQ.POS[0].RequestorID.Type = pmsProviderType.ToString() ?? "";

                // The comma-separated IDs are sent as one ID value, so splitting them is left to
                // the service; with none, no UniqueID element is sent.
                if (commaSeparatedUniqueIds != null && commaSeparatedUniqueIds.Length >0)
                {
                    readRQ.UniqueID = new UniqueID_Type();
                    readRQ.UniqueID.ID = commaSeparatedUniqueIds;
                    readRQ.UniqueID.Type = type;
                }

                readRQ.ReadRequests= new OTA_ReadRQReadRequests();
                // Three slots are made; the hotel read request and the global read request fill
                // the first two and the third stays null.
                readRQ.ReadRequests.Items = new Object[3];

                OTA_ReadRQReadRequestsHotelReadRequest otaHotelReadRequest = new OTA_ReadRQReadRequestsHotelReadRequest();

                // The hotel code from the settings limits the read to the configured hotel.
                otaHotelReadRequest.HotelCode = hotelCode;

                TPA_ExtensionsType tpa_extensions = new TPA_ExtensionsType();
                // Five extension slots: the filter always takes the first, the wildcard and
                // arrival option take the second and third only when set, and the last two stay
                // null.
                tpa_extensions.Items = new Object[5];

                // The filter is always added, even when no statuses are given, in which case it
                // carries no Status.
                ReservationFilter reservationFilter = new ReservationFilter();

                // Each status is mapped in order to the OTA ReservationStatus, so a list of two
                // statuses gives a two-element Status array in the same order; a null or empty
                // list leaves Status unset.
                if (otaCmsReservationTypeStatuses != null && otaCmsReservationTypeStatuses.Length != 0)
                {
                    ReservationStatus[] resStatus = new ReservationStatus[otaCmsReservationTypeStatuses.Length];
                    for (int i = 0; i < otaCmsReservationTypeStatuses.Length; i++)
                    {
                        ReservationStatus reservationStatus = GetOTAReservationTypeCode(otaCmsReservationTypeStatuses[i]);
                        resStatus[i] = reservationStatus;
                    }

                    reservationFilter.Status = resStatus;
                }

                // The wildcard option is always created but only placed in the extensions when its
                // value is non-empty.
                WildcardSearchOption wildCardSearchOption = new WildcardSearchOption();
                wildCardSearchOption.Value = wildCardSearchVal;

                // The arrival range option follows the same rule: created always, attached only
                // with a non-empty value.
                ArrivalDateRangeOption arrivalDateRangeOp = new ArrivalDateRangeOption();
                arrivalDateRangeOp.Value = arrivalDateRangeOption;

                //Filter
                tpa_extensions.Items[0] = reservationFilter;

                //Wildcard Search by last Name 
                if (wildCardSearchOption != null && wildCardSearchOption.Value!= null && wildCardSearchOption.Value.Length > 0)
                {
                    tpa_extensions.Items[1] = wildCardSearchOption;
                }

                // Arrival Option 
                if (arrivalDateRangeOp != null && arrivalDateRangeOp.Value != null && arrivalDateRangeOp.Value.Length > 0)
                {
                    tpa_extensions.Items[2] = arrivalDateRangeOp;
                }

                // The extensions belong to the hotel read request, not to the RQ itself.
                otaHotelReadRequest.TPA_Extensions = tpa_extensions;
                // Arrival and departure dates go on a separate global read request; each is set
                // only when non-empty and copied as text.
                var otaGlobalReadRequest = new OTA_ReadRQReadRequestsGlobalReservationReadRequest();

                if (arrivalDate != null && arrivalDate.Length > 0)
                {
                    otaGlobalReadRequest.Start = arrivalDate;
                }

                if (departureDate != null && departureDate.Length>0)
                {
                    otaGlobalReadRequest.End = departureDate;
                }

                // The hotel read request takes the first slot and the global read request the
                // second.
                readRQ.ReadRequests.Items[0] = otaHotelReadRequest;
                readRQ.ReadRequests.Items[1] = otaGlobalReadRequest;
                // The security header is passed into the wrapper's constructor, so this request
                // carries the username token that buildSecurityHeader builds.
                searchRequest = new OTA_TravelItineraryRequest(buildSecurityHeader(), readRQ);

                // The wrapper, not just the RQ, is serialized here, so RawRequest includes the
                // security header.
                response.thisError.RawRequest = QueryOTARequestXml(new XmlSerializer(typeof(OTA_TravelItineraryRequest)), searchRequest);

                // A new client is built for this call.
                OTAServiceSoap client = new RemoteConnection(serverAddress, this).BuildSoapClient();
                searchResponse = client.OTA_TravelItinerary(searchRequest);

                response.thisError.RawResponse = OTAResponseXml(new XmlSerializer(typeof(OTA_TravelItineraryRS)), searchResponse.OTA_TravelItineraryRS);
            }
            catch (WebException ex)
            {
                // Each catch returns at once.
                HandleWebExceptionError(response.thisError, ex);
                return response;
            }
            catch (Exception ex)
            {
                HandleGeneralExceptionError(response.thisError, ex);
                return response;
            }

            // Success needs a SuccessType first item.
            if (response != null && searchResponse.OTA_TravelItineraryRS != null
                           && searchResponse.OTA_TravelItineraryRS.Items.Length >= 1
                           && searchResponse.OTA_TravelItineraryRS.Items[0].GetType() == typeof(SuccessType))
            {
                response.thisError.Success = 1;
                // All matching bookings are converted, in the order the converter returns them,
                // into PmsBookings.
                List<clsPmsBooking> pmsBookingDetail = new OTAResponseConverter().
                    ConvertSearchReservationResponse(searchResponse.OTA_TravelItineraryRS);
                response.PmsBookings = pmsBookingDetail;
            }
            else
            {
                HandleErrorResponse(response.thisError);
            }

            return response;
        }


        /// <summary>
        /// This creates or changes a reservation from a list of bookings. All bookings share one
        /// HotelReservationType, and the request is sent inside the loop. Each booking is therefore
        /// sent on its own call, with its own ids, guests and room stays only. A reply that is not
        /// a success ends the loop and decides the result; when every booking is taken, IdList holds
        /// the ids of each. An empty or null list sends nothing and ends on the error path.
        /// </summary>
        public clsGeneralResponse CreateOrModifyReservation(clsPmsProviderSettings PmsProviderSettings, int reservationHoldInMinutes,
            List<clsPmsBooking> bookingGuestList, bool reservationCommit)
        {
            // Read once and reused for every booking in the loop below.
            String pmsOGrUsername = PmsProviderSettings.PmsOgUsername;
            String serverAddress = PmsProviderSettings.PmsServerAddress;
            String user = PmsProviderSettings.PmsUsername;
            String password = PmsProviderSettings.PmsUsername;
            String hotelCode = PmsProviderSettings.PmsHotelCode;
            int pmsProviderType = PmsProviderSettings.PmsProviderType;

            // One request and one RQ are reused for every booking; each pass overwrites the
            // reservation fields and sends the same objects again.
            OTA_HotelResNotifRequest request = new OTA_HotelResNotifRequest();
            var notifRQ = new OTA_HotelResNotifRQ();
            OTA_HotelResNotifResponse otaHotelResNotifResponse = null;
            clsGeneralResponse response = new clsGeneralResponse();
            // Collects the IDs of each accepted booking in send order.
            List<clsPmsId> pmsIds = new List<clsPmsId>();

            try
            {
                notifRQ.Version = 1.0m;
                // Book is set first but replaced right below, so the sent status is always Commit
                // or Modify, and ResStatusSpecified makes it written.
                notifRQ.ResStatus = TransactionActionType.Book;
                notifRQ.ResStatusSpecified = true;
                if (reservationCommit)
                    notifRQ.ResStatus = TransactionActionType.Commit;
                else
                    notifRQ.ResStatus = TransactionActionType.Modify;

                // The point of sale carries the OG username, with the provider type added only
                // when it is not 0.
                notifRQ.POS = new SourceType[1];
                notifRQ.POS[0] = new SourceType();
                notifRQ.POS[0].RequestorID = new SourceTypeRequestorID();
                notifRQ.POS[0].RequestorID.ID = pmsOGrUsername;

                if (pmsProviderType != 0)
                {
                    notifRQ.POS[0].RequestorID.Type = pmsProviderType.ToString() ?? "";
                }

                // One reservation object is shared by every booking in the loop.
                notifRQ.HotelReservations = new HotelReservationsType();
                HotelReservationType[] hotelReservationType = new HotelReservationType[1];
                hotelReservationType[0] = new HotelReservationType();

                hotelReservationType[0].TPA_Extensions = new TPA_ExtensionsType();
                // Two extension slots are made; only the first can take the hold, so the second
                // stays null.
                hotelReservationType[0].TPA_Extensions.Items = new Object[2];

                // The test holds for every value: 0 passes the second part and -1 the first, so
                // the hold element is always attached with the given minutes, 0 and -1 included.
                if (reservationHoldInMinutes != 0 || !(reservationHoldInMinutes == -1))
                {
                    var reservationHold = new CMSReservationHold();
                    reservationHold.HoldMinutes = reservationHoldInMinutes;
                    reservationHold.HoldMinutesSpecified = true;

                    hotelReservationType[0].TPA_Extensions.Items[0] = reservationHold;
                }

                if (bookingGuestList != null && bookingGuestList.Count >0)
                {
                    // Bookings are sent in list order, one call each, through the one reservation
                    // object.
                    for( int i=0; i< bookingGuestList.Count; i++)
                    {
                        clsPmsBooking pmsBooking = bookingGuestList[i];
                        // A booking without ids, guests or room stays sends none, not those of the
                        // booking before it; one with room stays sends an array sized by its own.
                        hotelReservationType[0].UniqueID = null;
                        hotelReservationType[0].ResGuests = null;
                        RoomStaysTypeRoomStay[] roomStayArray = null;
                        // Each unique ID keeps its value and type in list order; no ID context is
                        // added here, unlike ModifyReservation.
                        if (pmsBooking.UniqueIdList != null && pmsBooking.UniqueIdList.Count > 0)
                        {
                            hotelReservationType[0].UniqueID = new UniqueID_Type[pmsBooking.UniqueIdList.Count];
                            for(int j=0;j<pmsBooking.UniqueIdList.Count;j++)
                            {
                                hotelReservationType[0].UniqueID[j] = new UniqueID_Type();
                                hotelReservationType[0].UniqueID[j].ID = pmsBooking.UniqueIdList[j].Value;
                                hotelReservationType[0].UniqueID[j].Type = pmsBooking.UniqueIdList[j].Type;
                            }
                        }

                        //RoomStays
                        var pmsRoomStayList = pmsBooking.RoomStays;
                        // Room stays are built into a fresh array for this booking only.
                        if (pmsRoomStayList != null && pmsRoomStayList.Count > 0)
                        {
                            roomStayArray = new RoomStaysTypeRoomStay[pmsRoomStayList.Count];
                            for (int j = 0; j < pmsRoomStayList.Count; j++)
                            {
                                var pmsRoomStay = pmsRoomStayList[j];
                                // The stay's own hotel reference, when present, decides the hotel
                                // code and name.
                                var hotelReference = pmsRoomStay.HotelReference;

                                roomStayArray[j] = new RoomStaysTypeRoomStay();
                                roomStayArray[j].BasicPropertyInfo = new BasicPropertyInfoType();

                                // A room stay without a hotel reference falls back to the
                                // configured hotel code and sends no hotel name.
                                if (hotelReference != null)
                                {
                                    roomStayArray[j].BasicPropertyInfo.HotelCode = hotelReference.HotelCode;
                                    roomStayArray[j].BasicPropertyInfo.HotelName = hotelReference.Value;
                                }
                                else
                                    roomStayArray[j].BasicPropertyInfo.HotelCode = hotelCode;

                                //Roomguest Counts
                                if (pmsRoomStay != null && pmsRoomStay.GuestCounts != null && pmsRoomStay.GuestCounts.Count > 0)
                                {
                                    // One guest count entry per count in the stay, in list order.
                                    roomStayArray[j].GuestCounts = new GuestCountType();
                                    roomStayArray[j].GuestCounts.GuestCount = new GuestCountTypeGuestCount[pmsRoomStay.GuestCounts.Count];
                                    for (int k = 0; k < pmsRoomStay.GuestCounts.Count; k++)
                                    {
                                        var guestCountData = pmsRoomStay.GuestCounts[k];
                                        roomStayArray[j].GuestCounts.GuestCount[k] = new GuestCountTypeGuestCount();
                                        // Age codes pass through GetCmsTypeQualifyAgeCode and
                                        // counts are sent as text, so a count of 2 goes out as "2"
                                        // next to the mapped code.
                                        roomStayArray[j].GuestCounts.GuestCount[k].AgeQualifyingCode = GetCmsTypeQualifyAgeCode(guestCountData.AgeQualifyingCode);
                                        roomStayArray[j].GuestCounts.GuestCount[k].Count = guestCountData.Count.ToString() ?? "";
                                    }
                                }

                                //Room GuestRPH
                                if (pmsRoomStay.ResGuestRPHs != null && pmsRoomStay.ResGuestRPHs.Count() > 0)
                                {
                                    // Each guest RPH is sent as its text form, in the order the
                                    // stay lists them.
                                    roomStayArray[j].ResGuestRPHs = new ResGuestRPHsTypeResGuestRPH[pmsRoomStay.ResGuestRPHs.Count()];
                                    for (int k = 0; k < pmsRoomStay.ResGuestRPHs.Count(); k++)
                                    {
                                        roomStayArray[j].ResGuestRPHs[k] = new ResGuestRPHsTypeResGuestRPH();
                                        roomStayArray[j].ResGuestRPHs[k].RPH = pmsRoomStay.ResGuestRPHs[k].RPH.ToString() ?? "";
                                    }
                                }

                                // RoomStay RoomRates timespan
                                roomStayArray[j].TimeSpan = new DateTimeSpanType();
                                // Stay dates are sent as dates only; any time of day on StartDate
                                // or EndDate is dropped.
                                roomStayArray[j].TimeSpan.Start = pmsRoomStay.StartDate.ToString("yyyy-MM-dd");
                                roomStayArray[j].TimeSpan.End = pmsRoomStay.EndDate.ToString("yyyy-MM-dd");

                                //RoomStay RoomRates
                                roomStayArray[j].RoomRates = new RoomStayTypeRoomRates();

                                if( pmsRoomStay.RoomRates != null && pmsRoomStay.RoomRates.Count > 0)
                                {
                                    // One room rate per rate in the stay, in list order, with m as
                                    // the slot.
                                    roomStayArray[j].RoomRates.RoomRate = new RoomRateType[pmsRoomStay.RoomRates.Count];
                                    for (int m = 0; m < pmsRoomStay.RoomRates.Count; m++)
                                    {
                                        var booking_roomRates = pmsRoomStay.RoomRates[m];
                                        roomStayArray[j].RoomRates.RoomRate[m] = new RoomRateType();
                                        roomStayArray[j].RoomRates.RoomRate[m].RoomRateDescription = new ParagraphType();
                                        var formattedTextTextType1 = new FormattedTextTextType();
                                        formattedTextTextType1.Value= booking_roomRates.RoomShortDescription;
                                        var formattedTextTextType2 = new FormattedTextTextType();
                                        formattedTextTextType2.Value = booking_roomRates.RoomLongDescription;
                                        FormattedTextTextType[] formattedTextTextTypes = new FormattedTextTextType[] { formattedTextTextType1, formattedTextTextType2 };
                                        // ItemsElementName runs in step with Items: entry i names
                                        // the element for Items[i], so the two Text entries send
                                        // the short and then the long description, both as Text
                                        // elements.
                                        ItemsChoiceType[] itemsChoiceTypes = new ItemsChoiceType[] { ItemsChoiceType.Text, ItemsChoiceType.Text };
                                        roomStayArray[j].RoomRates.RoomRate[m].RoomRateDescription.ItemsElementName = itemsChoiceTypes; ;
                                        roomStayArray[j].RoomRates.RoomRate[m].RoomRateDescription.Items = formattedTextTextTypes;

                                        // Room type and rate plan ID, code and category are copied
                                        // as given.
                                        roomStayArray[j].RoomRates.RoomRate[m].RoomTypeCode = booking_roomRates.RoomTypeCode;
                                        roomStayArray[j].RoomRates.RoomRate[m].RatePlanID = booking_roomRates.RatePlanId;
                                        roomStayArray[j].RoomRates.RoomRate[m].RatePlanCode = booking_roomRates.RatePlanCode;
                                        roomStayArray[j].RoomRates.RoomRate[m].RatePlanCategory = booking_roomRates.RatePlanCategory;
                                        // NumberOfUnits is sent as its text form.
                                        roomStayArray[j].RoomRates.RoomRate[m].NumberOfUnits = booking_roomRates.NumberOfUnits.ToString() ?? "";
                                        //RoomStay RoomRates Rate

                                        if (booking_roomRates != null && booking_roomRates.RoomRateRates != null && booking_roomRates.RoomRateRates.Count >0)
                                        {
                                            // One rate entry per daily rate of this room rate, in
                                            // list order.
                                            roomStayArray[j].RoomRates.RoomRate[m].Rates = new RateTypeRate[booking_roomRates.RoomRateRates.Count];
                                            for (int k = 0; k < booking_roomRates.RoomRateRates.Count; k++)
                                            {
                                                var roomratesDetail = booking_roomRates.RoomRateRates[k];
                                                roomStayArray[j].RoomRates.RoomRate[m].Rates[k] = new RateTypeRate();
                                                // The effective date is copied as given, and its
                                                // Specified flag makes it written.
                                                roomStayArray[j].RoomRates.RoomRate[m].Rates[k].EffectiveDate = roomratesDetail.EffectiveDate;
                                                roomStayArray[j].RoomRates.RoomRate[m].Rates[k].EffectiveDateSpecified = true;

                                                roomStayArray[j].RoomRates.RoomRate[m].Rates[k].Base = new TotalType();

                                                // An after-tax amount is sent only when above zero;
                                                // 0 or a negative value leaves it out, while 120.5
                                                // goes out as 120.5.
                                                if ( roomratesDetail.BaseAmountAfterTax != 0 && roomratesDetail.BaseAmountAfterTax>0)
                                                {
                                                    roomStayArray[j].RoomRates.RoomRate[m].Rates[k].Base.AmountAfterTaxSpecified = true;
                                                    roomStayArray[j].RoomRates.RoomRate[m].Rates[k].Base
                                                        .AmountAfterTax = Convert.ToDecimal(roomratesDetail.BaseAmountAfterTax);
                                                }

                                                // The before-tax amount follows the same rule: only
                                                // values above zero are sent.
                                                if ( roomratesDetail.BaseAmountBeforeTax != 0 && roomratesDetail.BaseAmountBeforeTax > 0)
                                                {
                                                    roomStayArray[j].RoomRates.RoomRate[m].Rates[k].Base.AmountBeforeTaxSpecified = true;
                                                    roomStayArray[j].RoomRates.RoomRate[m].Rates[k].Base
                                                        .AmountBeforeTax = Convert.ToDecimal(roomratesDetail.BaseAmountBeforeTax);
                                                }


                                                // The three extension objects are room details, rate
                                                // details and commission, in that order; the first
                                                // two are null when their source lists are null or
                                                // empty, while commission is always an object, empty
                                                // when no commission is given.
                                                Object[] objects = new Object[3];

                                                // Only the first room detail entry of the rate is
                                                // used.
                                                CMSRoomDetails roomDetail = ParseTpaExtensionsForCmsRoomDetails(roomratesDetail.BookingRoomDetails);
                                                CMSRateDetails cmsRateDetail = BuildCmsRateDetails(roomratesDetail.BookingRateDetails);
                                                CommissionType commissionType = BuildComissionData(roomratesDetail.Commission);

                                                objects[0] = roomDetail;
                                                objects[1] = cmsRateDetail;
                                                objects[2] = commissionType;

                                                // The extensions hold the three objects in the order
                                                // filled above.
                                                roomStayArray[j].RoomRates.RoomRate[m].Rates[k].TPA_Extensions = new TPA_ExtensionsType();
                                                roomStayArray[j].RoomRates.RoomRate[m].Rates[k].TPA_Extensions.Items = objects;
                                            }

                                            // Total for a given Room RPH 
                                            roomStayArray[j].RoomRates.RoomRate[m].Total = new TotalType();
                                            roomStayArray[j].RoomRates.RoomRate[m].Total.AmountAfterTaxSpecified = true;
                                            roomStayArray[j].RoomRates.RoomRate[m].Total.AmountAfterTax = Convert.ToDecimal(booking_roomRates.TotalValue);
                                        }
                                    }
                                }

                                //RoomStayComments on RoomBooking
                                if (pmsRoomStay != null && pmsRoomStay.Comments != null && pmsRoomStay.Comments.Count > 0)
                                {
                                    // One comment element per room stay comment, in list order.
                                    roomStayArray[j].Comments = new CommentTypeComment[pmsRoomStay.Comments.Count];
                                    for (int k = 0; k < pmsRoomStay.Comments.Count; k++)
                                    {
                                        roomStayArray[j].Comments[k] = new CommentTypeComment();
                                        // GuestViewable is turned from the yes/no/unknown type
                                        // into a bool by GetCmsYesNoUnknownTypeCodeToBool.
                                        roomStayArray[j].Comments[k].GuestViewable = GetCmsYesNoUnknownTypeCodeToBool(pmsRoomStay.Comments[k].GuestViewable);
                                        FormattedTextTextType comment = new FormattedTextTextType();

                                        comment = new FormattedTextTextType();
                                        // Only the comment title is sent as the comment's text.
                                        comment.Value = pmsRoomStay.Comments[k].CommentTitle;

                                        FormattedTextTextType[] formattedTextTextTypes = new FormattedTextTextType[1];
                                        ItemsChoiceType[] itemsChoiceTypes = new ItemsChoiceType[1];
                                        formattedTextTextTypes[0] = comment;
                                        itemsChoiceTypes[0] = ItemsChoiceType.Text;
                                        // ItemsElementName must match Items one for one, so one
                                        // Text name goes with the single text entry.
                                        roomStayArray[j].Comments[k].ItemsElementName = itemsChoiceTypes; ;
                                        roomStayArray[j].Comments[k].Items = formattedTextTextTypes;

                                    }
                                }

                                //RoomStay SpecialRequets
                                if (pmsRoomStay != null && pmsRoomStay.SpecialRequests != null && pmsRoomStay.SpecialRequests.Count > 0)
                                {
                                    // One special request element per request on the stay, in list
                                    // order.
                                    roomStayArray[j].SpecialRequests = new SpecialRequestTypeSpecialRequest[pmsRoomStay.SpecialRequests.Count];
                                    for (int k = 0; k < pmsRoomStay.SpecialRequests.Count; k++)
                                    {
                                        var specialRequest = pmsRoomStay.SpecialRequests[k];
                                        roomStayArray[j].SpecialRequests[k] = new SpecialRequestTypeSpecialRequest();
                                        roomStayArray[j].SpecialRequests[k].RequestCode = specialRequest.SpecialRequestCode;
                                        // CodeContext is sent as an empty string for every special
                                        // request.
                                        roomStayArray[j].SpecialRequests[k].CodeContext = "";
                                        FormattedTextTextType[] formattedTextTextTypes = new FormattedTextTextType[1];
                                        formattedTextTextTypes[0] = new FormattedTextTextType();
                                        formattedTextTextTypes[0].Value = specialRequest.SpecialRequestItems;
                                        ItemsChoiceType[] itemsChoiceTypes = new ItemsChoiceType[1];
                                        itemsChoiceTypes[0] = ItemsChoiceType.Text;
                                        roomStayArray[j].SpecialRequests[k].Items = formattedTextTextTypes;
                                        roomStayArray[j].SpecialRequests[k].ItemsElementName = itemsChoiceTypes;

                                    }
                                }

                                //ResGuests
                                if (pmsBooking.ResGuests != null && pmsBooking.ResGuests.Count > 0)
                                {
                                    // ResGuests is built inside the room-stay loop, so it is
                                    // rebuilt once per stay with the same guests, and a booking
                                    // with no room stays sends no guests.
                                    hotelReservationType[0].ResGuests = new ResGuestsTypeResGuest[pmsBooking.ResGuests.Count];
                                    for (int k = 0; k < pmsBooking.ResGuests.Count; k++)
                                    {
                                        // Each guest fills the slot matching its position in the
                                        // booking's guest list.
                                        var resGuest = pmsBooking.ResGuests[k];
                                        hotelReservationType[0].ResGuests[k] = new ResGuestsTypeResGuest();
                                        hotelReservationType[0].ResGuests[k].ResGuestRPH = resGuest.ResGuestRPH.ToString() ?? "";
                                        hotelReservationType[0].ResGuests[k].PrimaryIndicatorSpecified = true;
                                        if (resGuest != null)
                                            hotelReservationType[0].ResGuests[k].PrimaryIndicator = resGuest.PrimaryIndicator == clsPmsBase.yesUnknownNoType.yes;

                                        // Arrival and departure carry date and time to the second,
                                        // with a T between them.
                                        hotelReservationType[0].ResGuests[k].ArrivalTime = resGuest.ArrivalTime.ToString("yyyy-MM-ddTHH:mm:ss");
                                        hotelReservationType[0].ResGuests[k].DepartureTime = resGuest.DepartureTime.ToString("yyyy-MM-ddTHH:mm:ss");


                                        //Profiles
                                        var pmsProfiles = resGuest.PmsProfiles;
                                        // A guest without profiles sends no Profiles element.
                                        if (pmsProfiles != null && pmsProfiles.Count > 0)
                                        {
                                            foreach (var pmsGuestProfile in pmsProfiles)
                                            {
                                                // The profile array is replaced for each profile in
                                                // the list, so only a guest's last profile is sent:
                                                // a guest with two profiles sends the second.
                                                hotelReservationType[0].ResGuests[k].Profiles = new ProfilesTypeProfileInfo[1];
                                                hotelReservationType[0].ResGuests[k].Profiles[0] = new ProfilesTypeProfileInfo();
                                                hotelReservationType[0].ResGuests[k].Profiles[0].Profile = new ProfileType();
                                                hotelReservationType[0].ResGuests[k].Profiles[0].Profile.ProfileType1 = pmsGuestProfile.ProfileType;
                                                if (pmsGuestProfile.PmsIdValue != null && pmsGuestProfile.PmsIdValue.Length > 0)
                                                {
                                                    UniqueID_Type[] uniqueIdList = new UniqueID_Type[1];
                                                    uniqueIdList[0] = new UniqueID_Type();
                                                    uniqueIdList[0].ID = pmsGuestProfile.PmsIdValue;
                                                    uniqueIdList[0].Type = pmsGuestProfile.PmsIdType;
                                                    // The guest's PMS ID is sent with the
                                                    // "PmsConfirmNumber" context; a profile without an
                                                    // ID value sends no UniqueID.
                                                    uniqueIdList[0].ID_Context = "PmsConfirmNumber";
                                                    hotelReservationType[0].ResGuests[k].Profiles[0].UniqueID = uniqueIdList;
                                                }


                                                // The customer is attached before it is filled, so
                                                // later fields reach the request through the same
                                                // object.
                                                var customerType = new CustomerType();
                                                hotelReservationType[0].ResGuests[k].Profiles[0].Profile.Customer = customerType;

                                                // Birth date and gender are copied from the guest
                                                // profile, gender through GetCmsGenderTypeCode.
                                                customerType.BirthDate = pmsGuestProfile.BirthDate;
                                                customerType.Gender = GetCmsGenderTypeCode(pmsGuestProfile.Gender);

                                                // LockoutType has the same fixed value for every
                                                // guest profile sent here.
                                                customerType.LockoutType = "wontshare";

                                                customerType.PersonName = new PersonNameType();
                                                // One given name is sent, the profile's first name.
                                                customerType.PersonName.GivenName = new string[] { pmsGuestProfile.PersonFirstName };

                                                customerType.PersonName.Surname = pmsGuestProfile.PersonLastName;

                                                if (pmsGuestProfile != null && pmsGuestProfile.PersonMiddleName != null && pmsGuestProfile.PersonMiddleName.Length > 0)
                                                {
                                                    // The middle name is sent only when non-empty.
                                                    customerType.PersonName.MiddleName = pmsGuestProfile.PersonMiddleName;
                                                }

                                                //Contact Numbers
                                                customerType.Telephone = new CustomerTypeTelephone[1];
                                                // A telephone element is always sent; its number and
                                                // type come from the first phone only and stay empty
                                                // when there are no phones.
                                                customerType.Telephone[0] = new CustomerTypeTelephone();
                                                if (pmsGuestProfile.PmsPhones != null && pmsGuestProfile.PmsPhones.Count > 0)
                                                {
                                                    customerType.Telephone[0].PhoneNumber = pmsGuestProfile.PmsPhones[0].PhoneNumber;
                                                    customerType.Telephone[0].PhoneTechType = pmsGuestProfile.PmsPhones[0].PhoneType;
                                                }

                                                // EMail Id
                                                customerType.Email = new EmailType[2];

                                                // Two email slots are made and only the first is
                                                // filled, from the first email, when there is one.
                                                if (pmsGuestProfile.PmsEmails != null && pmsGuestProfile.PmsEmails.Count > 0)
                                                {
                                                    customerType.Email[0] = new EmailType();
                                                    customerType.Email[0].Value = pmsGuestProfile.PmsEmails[0].Value;
                                                }

                                                // Address Info
                                                var addressList = pmsGuestProfile.PmsAddresses;
                                                // One address element per address, in list order.
                                                if (addressList != null && addressList.Count > 0)
                                                {
                                                    customerType.Address = new CustomerTypeAddress[addressList.Count];
                                                    for (int l = 0; l < addressList.Count; l++)
                                                    {
                                                        var pmsAddress = addressList[l];
                                                        customerType.Address[l] = new CustomerTypeAddress();
                                                        // One address-line slot here, holding the whole
                                                        // AddressLines text.
                                                        customerType.Address[l].AddressLine = new String[1];
                                                        customerType.Address[l].AddressLine[0] = pmsAddress.AddressLines;
                                                        customerType.Address[l].CityName = pmsAddress.CityName;
                                                        customerType.Address[l].PostalCode = pmsAddress.PostalCode;
                                                        var stateProv = new StateProvType();
                                                        stateProv.Value = pmsAddress.StateProv;
                                                        customerType.Address[l].StateProv = stateProv;

                                                        var countryName = new CountryNameType();
                                                        countryName.Value = pmsAddress.CountryCode;
                                                        customerType.Address[l].CountryName = countryName;

                                                        customerType.CitizenCountryName = new CustomerTypeCitizenCountryName[1];
                                                        customerType.CitizenCountryName[0] = new CustomerTypeCitizenCountryName();
                                                        // As in the profile calls, the last address decides
                                                        // the citizen country.
                                                        customerType.CitizenCountryName[0].Code = pmsAddress.CountryCode;
                                                    }
                                                }

                                                //PmsGovernment Id
                                                if (pmsGuestProfile != null && pmsGuestProfile.PersonGovernmentIDList != null
                                                    && pmsGuestProfile.PersonGovernmentIDList.Count > 0)
                                                {
                                                    // Government IDs become passport details in the
                                                    // customer's extensions.
                                                    var clsPmsGovernmentIdList = pmsGuestProfile.PersonGovernmentIDList;
                                                    var extns = new Object[1];
                                                    // Each government ID overwrites the single slot, so
                                                    // only the last one in the list is sent.
                                                    foreach (var resident in clsPmsGovernmentIdList)
                                                    {
                                                        var id = new VerificationDetails();
                                                        id.PassportNo = resident.DocumentNumber;
                                                        id.PassportExpiry = resident.ExpirationDate;
                                                        id.PassportDateOfIssue = resident.EffectiveDate;
                                                        id.PassportPlaceOfIssue = resident.PlaceOfIssue;
                                                        extns[0] = id;
                                                    }

                                                    // The extensions replace any the customer had,
                                                    // holding the one set of passport details.
                                                    customerType.TPA_Extensions = new TPA_ExtensionsType();
                                                    customerType.TPA_Extensions.Items = extns;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // PmsResGlobalInfo
                        var resGlobalInfo = pmsBooking.ResGlobalInfo;
                        // ResGlobalInfo is made anew for each booking, so global comments,
                        // requests, payments, IDs, profiles and totals never carry over from the
                        // booking before.
                        hotelReservationType[0].ResGlobalInfo = new ResGlobalInfoType();
                        if (resGlobalInfo != null && resGlobalInfo.Comments != null && resGlobalInfo.Comments.Count > 0)
                        {
                            // Global comments have the same shape as room stay comments: the title
                            // is the only text, sent as one Text item.
                            hotelReservationType[0].ResGlobalInfo.Comments = new CommentTypeComment[resGlobalInfo.Comments.Count];
                            for (int k = 0; k < resGlobalInfo.Comments.Count; k++)
                            {
                                hotelReservationType[0].ResGlobalInfo.Comments[k] = new CommentTypeComment();
                                hotelReservationType[0].ResGlobalInfo.Comments[k].GuestViewable = GetCmsYesNoUnknownTypeCodeToBool(resGlobalInfo.Comments[k].GuestViewable);
                                FormattedTextTextType comment = new FormattedTextTextType();

                                comment = new FormattedTextTextType();
                                comment.Value = resGlobalInfo.Comments[k].CommentTitle;
                                FormattedTextTextType[] formattedTextTextTypes = new FormattedTextTextType[1];
                                ItemsChoiceType[] itemsChoiceTypes = new ItemsChoiceType[1];
                                formattedTextTextTypes[0] = comment;
                                itemsChoiceTypes[0] = ItemsChoiceType.Text;
                                hotelReservationType[0].ResGlobalInfo.Comments[k].ItemsElementName = itemsChoiceTypes; ;
                                hotelReservationType[0].ResGlobalInfo.Comments[k].Items = formattedTextTextTypes;

                            }
                        }

                        if (resGlobalInfo != null && resGlobalInfo.SpecialRequests != null)
                        {
                            // ParserSpecialRequest returns null for an empty list, so an empty
                            // list sends no SpecialRequests.
                            hotelReservationType[0].ResGlobalInfo.SpecialRequests = ParserSpecialRequest(resGlobalInfo.SpecialRequests);
                        }

                        if (resGlobalInfo != null)
                        {
                            // Deposit payments are read only when global info exists.
                            var depositPaymentsList = resGlobalInfo.DepositPayments;
                            if (depositPaymentsList != null && depositPaymentsList.Count > 0)
                            {
                                // Every deposit payment with guarantee payments replaces the
                                // Guarantee built before it, so only the last such payment's cards
                                // are sent.
                                foreach (var requiredPayment in depositPaymentsList)
                                {
                                    var guaranteePaymentList = requiredPayment.GuaranteePayments;
                                    if (guaranteePaymentList != null && guaranteePaymentList.Count > 0)
                                    {

                                        hotelReservationType[0].ResGlobalInfo.Guarantee = new GuaranteeType();

                                        hotelReservationType[0].ResGlobalInfo.Guarantee.GuaranteesAccepted = new GuaranteeTypeGuaranteeAccepted[guaranteePaymentList.Count];
                                        for (int k = 0; k < guaranteePaymentList.Count; k++)
                                        {
                                            var guaranteePayment = guaranteePaymentList[k];
                                            hotelReservationType[0].ResGlobalInfo.Guarantee.GuaranteesAccepted[k] = new GuaranteeTypeGuaranteeAccepted();
                                            // Each accepted guarantee carries the same fixed
                                            // GuaranteeID.
                                            hotelReservationType[0].ResGlobalInfo.Guarantee.GuaranteesAccepted[k].GuaranteeID = "2";

                                            // The guarantee's payment card supplies number, expiry
                                            // and holder name.
                                            var clsCardObject = guaranteePayment.PaymentCard;

                                            var card = new PaymentCardType[1];
                                            card[0] = new PaymentCardType();
                                            card[0].CardNumber = clsCardObject.CardNumber;
                                            // The card expiry is written as a two-digit month
                                            // followed by a two-digit year, four characters in
                                            // all.
                                            card[0].ExpireDate = clsCardObject.ExpirationDate.ToString("MMyy");
                                            card[0].CardHolderName = clsCardObject.CardHolderName;

                                            hotelReservationType[0].ResGlobalInfo.Guarantee.GuaranteesAccepted[k].Item = card[0];
                                        }
                                    }
                                }
                            }


                            // A reservation ID is sent only when the global info holds one, with
                            // its type as text.
                            if ( resGlobalInfo != null && resGlobalInfo.HotelReservationID != null)
                            {
                                var reservationId = resGlobalInfo.HotelReservationID;
                                hotelReservationType[0].ResGlobalInfo.HotelReservationIDs = new HotelReservationIDsTypeHotelReservationID[1];
                                hotelReservationType[0].ResGlobalInfo.HotelReservationIDs[0] = new HotelReservationIDsTypeHotelReservationID();
                                hotelReservationType[0].ResGlobalInfo.HotelReservationIDs[0].ResID_Type = reservationId.ResID_Type.ToString() ?? "";
                                hotelReservationType[0].ResGlobalInfo.HotelReservationIDs[0].ResID_Value = reservationId.ResID_Value;
                            }

                            // Global profiles are sent only when the list is non-empty, one entry
                            // per profile.
                            if( resGlobalInfo != null && resGlobalInfo.Profiles != null && resGlobalInfo.Profiles.Count >0)
                            {
                                hotelReservationType[0].ResGlobalInfo.Profiles = new ProfilesTypeProfileInfo[resGlobalInfo.Profiles.Count];
                                for (int k = 0; k < resGlobalInfo.Profiles.Count; k++)
                                {
                                    var profile = resGlobalInfo.Profiles[k];

                                    hotelReservationType[0].ResGlobalInfo.Profiles[k] = new ProfilesTypeProfileInfo();
                                    // Two UniqueID slots are made and only the first is filled
                                    // with the profile's PMS ID and type.
                                    hotelReservationType[0].ResGlobalInfo.Profiles[k].UniqueID = new UniqueID_Type[2];
                                    hotelReservationType[0].ResGlobalInfo.Profiles[k].UniqueID[0] = new UniqueID_Type();
                                    hotelReservationType[0].ResGlobalInfo.Profiles[k].UniqueID[0].ID =profile.PmsIdValue;
                                    hotelReservationType[0].ResGlobalInfo.Profiles[k].UniqueID[0].Type = profile.PmsIdType;


                                    hotelReservationType[0].ResGlobalInfo.Profiles[k].Profile = new ProfileType();
                                    // Global profiles are sent as company info: the commission
                                    // code goes in Code and the company name in the value.
                                    var compnayInfo = new CompanyInfoType();
                                    hotelReservationType[0].ResGlobalInfo.Profiles[k].Profile.CompanyInfo = compnayInfo;
                                    compnayInfo.CompanyName = new CompanyNameType[1];
                                    compnayInfo.CompanyName[0] = new CompanyNameType();
                                    compnayInfo.CompanyName[0].Code= profile.CompanyCommissionCode;

                                    compnayInfo.CompanyName[0].Value =profile.CompanyName;

                                    // Company addresses follow list order with one line slot each.
                                    var addressList = profile.PmsAddresses;
                                    if (addressList!= null && addressList.Count >0)
                                    {
                                        compnayInfo.AddressInfo = new AddressInfoType[addressList.Count];
                                        for (int l = 0; l < addressList.Count; l++)
                                        {
                                            compnayInfo.AddressInfo[l] = new AddressInfoType();

                                            compnayInfo.AddressInfo[l].AddressLine = new String[1];
                                            compnayInfo.AddressInfo[l].AddressLine[0] = addressList[l].AddressLines;
                                            compnayInfo.AddressInfo[l].CityName = addressList[l].CityName;
                                            compnayInfo.AddressInfo[l].PostalCode = addressList[l].PostalCode;

                                            compnayInfo.AddressInfo[l].StateProv= new StateProvType();
                                            compnayInfo.AddressInfo[l].StateProv.Value = addressList[l].StateProv;
                                            compnayInfo.AddressInfo[l].CountryName = new CountryNameType();
                                            compnayInfo.AddressInfo[l].CountryName.Value = addressList[l].CountryCode;
                                        }
                                    }

                                    // Company phones keep their own tech types.
                                    var phoneList = profile.PmsPhones;
                                    if (phoneList != null && phoneList.Count > 0)
                                    {
                                        compnayInfo.TelephoneInfo = new CompanyInfoTypeTelephoneInfo[phoneList.Count];
                                        for (int l = 0; l < phoneList.Count; l++)
                                        {
                                            compnayInfo.TelephoneInfo[l] = new CompanyInfoTypeTelephoneInfo();

                                            compnayInfo.TelephoneInfo[l].PhoneTechType = phoneList[l].PhoneType;
                                            compnayInfo.TelephoneInfo[l].PhoneNumber = phoneList[l].PhoneNumber;
                                        }
                                    }

                                    // EMail Id
                                    compnayInfo.Email = new EmailType[1];

                                    // One email slot is always made; it holds the first email only
                                    // when the profile has one.
                                    if (profile.PmsEmails != null && profile.PmsEmails.Count > 0)
                                    {
                                        compnayInfo.Email[0] = new EmailType();
                                        compnayInfo.Email[0].Value = profile.PmsEmails[0].Value;
                                    }
                                }
                            }



                            //PmsGlobalInfo
                            var total = resGlobalInfo.Total;
                            // A total is sent only when both amounts are above zero: 100 after tax
                            // with 90 before tax sends both, while 100 with 0 sends no Total at
                            // all.
                            if( resGlobalInfo!=null && total!= null && total.AmountAfterTax >0 && total.AmountBeforeTax >0)
                            {
                                hotelReservationType[0].ResGlobalInfo.Total = new TotalType();
                                hotelReservationType[0].ResGlobalInfo.Total.AmountAfterTaxSpecified = true;
                                hotelReservationType[0].ResGlobalInfo.Total.AmountAfterTax = Convert.ToDecimal(total.AmountAfterTax);
                                hotelReservationType[0].ResGlobalInfo.Total.AmountBeforeTaxSpecified = true;
                                hotelReservationType[0].ResGlobalInfo.Total.AmountBeforeTax = Convert.ToDecimal(total.AmountBeforeTax);

                                var taxes = total.Taxes;
                                // Taxes are added only when the total carries a non-empty tax
                                // list.
                                if ( taxes != null && taxes.Count>0)
                                {
                                    hotelReservationType[0].ResGlobalInfo.Total.Taxes = new TaxesType();
                                    // AmountSpecified is set before the conversion, so if
                                    // converting the first tax throws, the message is printed and
                                    // Amount goes out as its default of 0.
                                    hotelReservationType[0].ResGlobalInfo.Total.Taxes.AmountSpecified = true;
                                    try
                                    {
                                        // Only the first tax amount is sent.
                                        hotelReservationType[0].ResGlobalInfo.Total.Taxes.Amount= Convert.ToDecimal(total.Taxes[0].Amount);

                                    }
                                    catch(Exception e)
                                    {
                                        Console.WriteLine(e.Message ?? "");
                                    }
                                }
                            }
                        }

                        //Building XML Nodes
                        notifRQ.HotelReservations.HotelReservation = hotelReservationType;
                        // Room stays are attached last, after every guest and global field is
                        // built. The array is made anew for each booking that has room stays; a
                        // booking without any sends none.
                        hotelReservationType[0].RoomStays = roomStayArray;
                        // The same wrapper is reused for every booking, holding the RQ that now
                        // carries this booking's fields.
                        request.OTA_HotelResNotifRQ = notifRQ;

                        // RawRequest and RawResponse are overwritten for each booking, so after
                        // the loop they hold the last booking sent.
                        response.thisError.RawRequest = QueryOTARequestXml(new XmlSerializer(typeof(OTA_HotelResNotifRQ)), request.OTA_HotelResNotifRQ);

                        // A new client is built for every booking.
                        OTAServiceSoap client = new RemoteConnection(serverAddress, this).BuildSoapClient();
                        otaHotelResNotifResponse = client.OTA_HotelResNotif(request);

                        response.thisError.RawResponse = OTAResponseXml(new XmlSerializer(typeof(OTA_HotelResNotifRS)), otaHotelResNotifResponse.OTA_HotelResNotifRS);
                        // A booking the CMS does not take ends the loop, so its reply is the one
                        // checked below; each booking taken adds its ids.
                        if (otaHotelResNotifResponse.OTA_HotelResNotifRS == null || otaHotelResNotifResponse.OTA_HotelResNotifRS.Items.Length < 1
                            || otaHotelResNotifResponse.OTA_HotelResNotifRS.Items[0].GetType() != typeof(SuccessType))
                            break;
                        // The converter reads this booking's IDs from its reply and they are added
                        // after those of earlier bookings.
                        pmsIds.AddRange(new OTAResponseConverter().ConvertCreateHotelReservationResponse(otaHotelResNotifResponse.OTA_HotelResNotifRS));
                    }
                }
            }
            catch (WebException ex)
            {
                // An exception mid-loop returns at once; IDs gathered from bookings already
                // accepted are not placed on the response.
                HandleWebExceptionError(response.thisError, ex);
                return response;
            }
            catch(Exception ex)
            {
                HandleGeneralExceptionError(response.thisError, ex);
                return response;
            }

            // After the loop the reply checked is the last one sent; a null or empty booking list
            // leaves it null and ends on the error path.
            if (response != null && otaHotelResNotifResponse != null && otaHotelResNotifResponse.OTA_HotelResNotifRS != null
                && otaHotelResNotifResponse.OTA_HotelResNotifRS.Items.Length >= 1
                && otaHotelResNotifResponse.OTA_HotelResNotifRS.Items[0].GetType() == typeof(SuccessType))
            {
                response.thisError.Success = 1;
                // The gathered IDs of all accepted bookings become IdList.
                response.IdList = pmsIds;
            }
            else
            {
                HandleErrorResponse(response.thisError);
            }

            return response;
        }

        /// <summary>
        /// Turns the caller's special requests into OTA special request elements, each with its
        /// code, an empty code context and one Text item holding the request text. A null or empty
        /// list gives null. If building an entry throws, the message is printed and the array comes
        /// back with that entry and any later ones left null.
        /// </summary>
        private SpecialRequestTypeSpecialRequest[] ParserSpecialRequest(List<clsPmsSpecialRequest> SpecialRequests)
        {
            SpecialRequestTypeSpecialRequest[] specialRequests1 = null;

            try
            {
                if (SpecialRequests != null && SpecialRequests.Count > 0)
                {
                    // The array is sized to the list, so slot k matches request k.
                    specialRequests1 = new SpecialRequestTypeSpecialRequest[SpecialRequests.Count];
                    for (int k = 0; k < SpecialRequests.Count; k++)
                    {
                        var specialRequest = SpecialRequests[k];
                        SpecialRequestTypeSpecialRequest specialRequestInfo = new SpecialRequestTypeSpecialRequest();
                        specialRequestInfo.RequestCode = specialRequest.SpecialRequestCode;
                        specialRequestInfo.CodeContext = "";
                        FormattedTextTextType[] formattedTextTextTypes = new FormattedTextTextType[1];
                        formattedTextTextTypes[0] = new FormattedTextTextType();
                        formattedTextTextTypes[0].Value= specialRequest.SpecialRequestItems;
                        ItemsChoiceType[] itemsChoiceTypes = new ItemsChoiceType[1];
                        // The single Text name matches the single text item.
                        itemsChoiceTypes[0] = ItemsChoiceType.Text;
                        specialRequestInfo.Items = formattedTextTextTypes;
                        specialRequestInfo.ItemsElementName = itemsChoiceTypes;
                        specialRequests1[k] = specialRequestInfo;
                    }
                }
            }
            catch(Exception e) 
            {
                Console.WriteLine(e.Message ?? "");
            }

            // Null, partial or full, depending on the path taken above.
            return specialRequests1;
        }

        /// <summary>
        /// This sends a modify or commit notification. It builds room stays, guests, a guarantee
        /// and company profiles per booking, and sends once per booking inside the loop. A reply
        /// that is not a success ends the loop and decides the result; when every booking is taken,
        /// IdList holds the ids of each. It includes a timestamp, a Production target and a
        /// PmsConfirmNumber id context on every reservation id.
        /// </summary>
        public clsGeneralResponse ModifyReservation(clsPmsProviderSettings PmsProviderSettings , 
            List<clsPmsBooking> bookingGuestList, bool hasPaymentMadeByThirdParty, clsPmsPaymentAccepted paymentAccepted,
            bool reservationCommit)
        {
            // Read once and used for every booking sent in the loop.
            String pmsOGrUsername = PmsProviderSettings.PmsOgUsername;
            String serverAddress = PmsProviderSettings.PmsServerAddress;
            String user = PmsProviderSettings.PmsUsername;
            String password = PmsProviderSettings.PmsUsername;
            String hotelCode = PmsProviderSettings.PmsHotelCode;
            int pmsProviderType = PmsProviderSettings.PmsProviderType;
            // One request and one RQ are reused for every booking, as in
            // CreateOrModifyReservation.
            OTA_HotelResNotifRequest request = new OTA_HotelResNotifRequest();
            var notifRQ = new OTA_HotelResNotifRQ();
            OTA_HotelResNotifResponse otaHotelResNotifResponse = null;
            clsGeneralResponse response = new clsGeneralResponse();
            // Collects the IDs of each accepted booking in send order.
            List<clsPmsId> pmsIds = new List<clsPmsId>();

            try
            {
                // Book is replaced right below by Commit or Modify, and ResStatusSpecified makes
                // the final value written.
                notifRQ.ResStatus = TransactionActionType.Book;
                TransactionActionType transactionCode;
                if (reservationCommit)
                    transactionCode = TransactionActionType.Commit;
                else
                    transactionCode = TransactionActionType.Modify;

                notifRQ.ResStatus = transactionCode;
                notifRQ.ResStatusSpecified = true;

                // The timestamp is local time as text, with no zone offset.
                notifRQ.TimeStamp = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
                notifRQ.Target = OTA_HotelAvailNotifRQTarget.Production;
                notifRQ.Version = 1.0m;

                // The point of sale carries the OG username, with the provider type added only
                // when it is not 0.
                notifRQ.POS = new SourceType[1];
                notifRQ.POS[0] = new SourceType();
                notifRQ.POS[0].RequestorID = new SourceTypeRequestorID();
                notifRQ.POS[0].RequestorID.ID = pmsOGrUsername;
                if (pmsProviderType != 0)
                {
                    notifRQ.POS[0].RequestorID.Type = pmsProviderType.ToString() ?? "";
                }

                notifRQ.HotelReservations = new HotelReservationsType();
                // One reservation object is shared by every booking in the loop.
                HotelReservationType[] hotelReservationType = new HotelReservationType[1];
                hotelReservationType[0] = new HotelReservationType();


                if (bookingGuestList != null && bookingGuestList.Count > 0)
                {
                    // Sized by booking count and indexed by booking, so each booking's stays are
                    // built in its own slot and collected in the list below.
                    RoomStaysTypeRoomStay[] roomStayArray = new RoomStaysTypeRoomStay[bookingGuestList.Count];
                    for (int i = 0; i < bookingGuestList.Count; i++)
                    {
                        var bookingGuest = bookingGuestList[i];
                        // A booking without ids or guests sends none, not those of the booking before it.
                        hotelReservationType[0].UniqueID = null;
                        hotelReservationType[0].ResGuests = null;
                        // Each ID gets the "PmsConfirmNumber" context, which
                        // CreateOrModifyReservation does not add.
                        if (bookingGuest.UniqueIdList != null && bookingGuest.UniqueIdList.Count > 0)
                        {
                            hotelReservationType[0].UniqueID = new UniqueID_Type[bookingGuest.UniqueIdList.Count];

                            for (int j = 0; j < bookingGuest.UniqueIdList.Count; j++)
                            {
                                var pmsUniqueId = bookingGuest.UniqueIdList[j];
                                hotelReservationType[0].UniqueID[j] = new UniqueID_Type();
                                hotelReservationType[0].UniqueID[j].ID = pmsUniqueId.Value;
                                hotelReservationType[0].UniqueID[j].Type = pmsUniqueId.Type;
                                hotelReservationType[0].UniqueID[j].ID_Context = "PmsConfirmNumber";
                            }
                        }

                        var pmsRoomStayList = bookingGuest.RoomStays;
                        // Each stay is built in the booking's slot and kept in this list, so every
                        // stay of this booking, and only this booking's, is sent.
                        var bookingRoomStays = new List<RoomStaysTypeRoomStay>();
                        if (pmsRoomStayList != null && pmsRoomStayList.Count > 0)
                        {
                            foreach (var pmsRoomStay in pmsRoomStayList)
                            {
                                //RoomStays
                                roomStayArray[i] = new RoomStaysTypeRoomStay();

                                // Guest counts carry the caller's other age code as given, without
                                // the mapping the create path uses.
                                if (bookingGuest != null && pmsRoomStay.GuestCounts != null && pmsRoomStay.GuestCounts.Count > 0)
                                {
                                    roomStayArray[i].GuestCounts = new GuestCountType();
                                    roomStayArray[i].GuestCounts.GuestCount = new GuestCountTypeGuestCount[pmsRoomStay.GuestCounts.Count];
                                    for (int j = 0; j < pmsRoomStay.GuestCounts.Count; j++)
                                    {
                                        var guestCounts = pmsRoomStay.GuestCounts[j];
                                        roomStayArray[i].GuestCounts.GuestCount[j] = new GuestCountTypeGuestCount();
                                        roomStayArray[i].GuestCounts.GuestCount[j].AgeQualifyingCode = guestCounts.OtherAgeQualifyingCode;
                                        roomStayArray[i].GuestCounts.GuestCount[j].Count = guestCounts.Count.ToString() ?? "";
                                    }
                                }


                                // Stay dates are sent as dates only.
                                roomStayArray[i].TimeSpan = new DateTimeSpanType();
                                roomStayArray[i].TimeSpan.Start = pmsRoomStay.StartDate.ToString("yyyy-MM-dd");
                                roomStayArray[i].TimeSpan.End = pmsRoomStay.EndDate.ToString("yyyy-MM-dd");
                                roomStayArray[i].BasicPropertyInfo = new BasicPropertyInfoType();
                                // The hotel code always comes from the settings here; any hotel
                                // reference on the stay is not read.
                                roomStayArray[i].BasicPropertyInfo.HotelCode = hotelCode;

                               
                                if (pmsRoomStay.ResGuestRPHs != null && pmsRoomStay.ResGuestRPHs.Count() > 0)
                                {
                                    // One RPH entry per guest RPH of the stay, in list order.
                                    roomStayArray[i].ResGuestRPHs = new ResGuestRPHsTypeResGuestRPH[pmsRoomStay.ResGuestRPHs.Count()];
                                    for (int j = 0; j < pmsRoomStay.ResGuestRPHs.Count(); j++)
                                    {
                                        roomStayArray[i].ResGuestRPHs[j] = new ResGuestRPHsTypeResGuestRPH();
                                        // A null RPH entry gives an empty RPH instead of throwing,
                                        // through the null-conditional and the fallback.
                                        roomStayArray[i].ResGuestRPHs[j].RPH = pmsRoomStay.ResGuestRPHs[j]?.RPH.ToString() ?? "";
                                    }
                                }

                                //RoomStays RoomRates
                                roomStayArray[i].RoomRates = new RoomStayTypeRoomRates();
                                // RoomRates is always created; room rates are filled only when the
                                // stay has some.
                                if (pmsRoomStay.RoomRates != null && pmsRoomStay.RoomRates.Count > 0)
                                {
                                    roomStayArray[i].RoomRates.RoomRate = new RoomRateType[pmsRoomStay.RoomRates.Count];
                                    for (int j = 0; j < pmsRoomStay.RoomRates.Count; j++)
                                    {
                                        var booking_roomRates = pmsRoomStay.RoomRates[j];
                                        roomStayArray[i].RoomRates.RoomRate[j] = new RoomRateType();
                                        roomStayArray[i].RoomRates.RoomRate[j].RoomRateDescription = new ParagraphType();
                                        // The rate description is one Text item with no text set,
                                        // so an empty description element goes out.
                                        FormattedTextTextType formattedTextTextType2 = new FormattedTextTextType();
                                        FormattedTextTextType[] formattedTextTextTypes = new FormattedTextTextType[1] { formattedTextTextType2 };
                                        ItemsChoiceType[] itemsChoiceTypes = new ItemsChoiceType[1] { ItemsChoiceType.Text };

                                        roomStayArray[i].RoomRates.RoomRate[j].RoomRateDescription.ItemsElementName = itemsChoiceTypes; ;
                                        roomStayArray[i].RoomRates.RoomRate[j].RoomRateDescription.Items = formattedTextTextTypes;

                                        // Room type and rate plan ID, code and category are copied
                                        // as given, and the unit count as text.
                                        roomStayArray[i].RoomRates.RoomRate[j].RoomTypeCode = booking_roomRates.RoomTypeCode;
                                        roomStayArray[i].RoomRates.RoomRate[j].RatePlanID = booking_roomRates.RatePlanId;
                                        roomStayArray[i].RoomRates.RoomRate[j].RatePlanCode = booking_roomRates.RatePlanCode;
                                        roomStayArray[i].RoomRates.RoomRate[j].RatePlanCategory = booking_roomRates.RatePlanCategory;
                                        roomStayArray[i].RoomRates.RoomRate[j].NumberOfUnits = booking_roomRates.NumberOfUnits.ToString() ?? "";
                                        //RoomStay RoomRates Rate

                                        if (booking_roomRates != null && booking_roomRates.RoomRateRates != null && booking_roomRates.RoomRateRates.Count > 0)
                                        {
                                            roomStayArray[i].RoomRates.RoomRate[j].Rates = new RateTypeRate[booking_roomRates.RoomRateRates.Count];

                                            for (int k = 0; k < booking_roomRates.RoomRateRates.Count; k++)
                                            {
                                                var roomRates = booking_roomRates.RoomRateRates[k];
                                                roomStayArray[i].RoomRates.RoomRate[j].Rates[k] = new RateTypeRate();
                                                // The effective date is copied as given, with its
                                                // Specified flag set.
                                                roomStayArray[i].RoomRates.RoomRate[j].Rates[k].EffectiveDate = roomRates.EffectiveDate;

                                                roomStayArray[i].RoomRates.RoomRate[j].Rates[k].EffectiveDateSpecified = true;
                                                roomStayArray[i].RoomRates.RoomRate[j].Rates[k].Base = new TotalType();

                                                // The after-tax base is always sent as BaseValue;
                                                // the before-tax base gets the same value only when
                                                // it is above zero, so a BaseValue of 100 sends 100
                                                // for both and 0 sends only an after-tax 0.
                                                roomStayArray[i].RoomRates.RoomRate[j].Rates[k].Base.AmountAfterTax = Convert.ToDecimal(roomRates.BaseValue);
                                                roomStayArray[i].RoomRates.RoomRate[j].Rates[k].Base.AmountAfterTaxSpecified = true;

                                                if (roomRates.BaseValue !=0 && roomRates.BaseValue >0)
                                                {
                                                    roomStayArray[i].RoomRates.RoomRate[j].Rates[k].Base.AmountBeforeTaxSpecified = true;
                                                    roomStayArray[i].RoomRates.RoomRate[j].Rates[k].Base.AmountBeforeTax = Convert.ToDecimal(roomRates.BaseValue);
                                                }

                                                // An empty extensions element is attached to each
                                                // rate.
                                                roomStayArray[i].RoomRates.RoomRate[j].Rates[k].TPA_Extensions = new TPA_ExtensionsType();
                                            }
                                        }
                                    }
                                }
                                // The stay in this booking's slot is added to the booking's list
                                // right after it is built.
                                bookingRoomStays.Add(roomStayArray[i]);
                            }
                        }

                        //ResGuests
                        if (bookingGuest.ResGuests != null && bookingGuest.ResGuests.Count > 0)
                        {
                            // Guests are built once per booking here, outside the room-stay loop.
                            hotelReservationType[0].ResGuests = new ResGuestsTypeResGuest[bookingGuest.ResGuests.Count];
                            for (int j = 0; j < bookingGuest.ResGuests.Count; j++)
                            {
                                var resGuest = bookingGuest.ResGuests[j];
                                hotelReservationType[0].ResGuests[j] = new ResGuestsTypeResGuest();
                                hotelReservationType[0].ResGuests[j].ResGuestRPH = resGuest.ResGuestRPH.ToString() ?? "";
                                hotelReservationType[0].ResGuests[j].PrimaryIndicatorSpecified = true;
                                // Arrival and departure go out as dates only.
                                hotelReservationType[0].ResGuests[j].ArrivalTime = resGuest.ArrivalTime.ToString("yyyy-MM-dd");
                                hotelReservationType[0].ResGuests[j].DepartureTime = resGuest.DepartureTime.ToString("yyyy-MM-dd");


                                //Profiles
                                var pmsProfilesList = resGuest.PmsProfiles;
                                if (pmsProfilesList != null && pmsProfilesList.Count > 0)
                                {
                                    foreach (var pmsProfile in pmsProfilesList)
                                    {
                                        // As in the create path, each profile replaces the array,
                                        // so a guest's last profile is the one sent.
                                        hotelReservationType[0].ResGuests[j].Profiles = new ProfilesTypeProfileInfo[1];
                                        hotelReservationType[0].ResGuests[j].Profiles[0] = new ProfilesTypeProfileInfo();
                                        hotelReservationType[0].ResGuests[j].Profiles[0].Profile = new ProfileType();
                                        hotelReservationType[0].ResGuests[j].Profiles[0].Profile.ProfileType1 = pmsProfile.ProfileType;
                                        // A profile with a PMS ID value sends it with the
                                        // "PmsConfirmNumber" context.
                                        if (pmsProfile.PmsIdValue != null && pmsProfile.PmsIdValue.Length > 0)
                                        {
                                            UniqueID_Type[] uniqueIdList = new UniqueID_Type[1];
                                            uniqueIdList[0] = new UniqueID_Type();
                                            uniqueIdList[0].ID = pmsProfile.PmsIdValue;
                                            uniqueIdList[0].Type = pmsProfile.PmsIdType;
                                            uniqueIdList[0].ID_Context = "PmsConfirmNumber";
                                            hotelReservationType[0].ResGuests[j].Profiles[0].UniqueID = uniqueIdList;
                                        }

                                        var customerType = new CustomerType();
                                        hotelReservationType[0].ResGuests[j].Profiles[0].Profile.Customer = customerType;
                                        // The profile type set a few lines above is overwritten
                                        // with "1" once the customer is attached, so every guest
                                        // profile here is sent with that type.
                                        hotelReservationType[0].ResGuests[j].Profiles[0].Profile.ProfileType1 = "1";

                                        customerType.BirthDate = pmsProfile.BirthDate;
                                        customerType.Gender = GetCmsGenderTypeCode(pmsProfile.Gender);
                                        // GenderSpecified makes the mapped gender written.
                                        customerType.GenderSpecified = true;

                                        customerType.LockoutType = "none";

                                        customerType.BirthDate = pmsProfile.BirthDate;
                                        // BirthDateSpecified makes the birth date written.
                                        customerType.BirthDateSpecified = true;


                                        customerType.PersonName = new PersonNameType();
                                        // The profile's name type goes out as the name prefix.
                                        customerType.PersonName.NamePrefix = new string[1] { pmsProfile.NameType };
                                        customerType.PersonName.GivenName = new string[1] { pmsProfile.NativeFirstName };

                                        customerType.PersonName.Surname = pmsProfile.NativeLastName;

                                        //PhoneNumbers
                                        customerType.Telephone = new CustomerTypeTelephone[1];
                                        // One telephone element is always sent; it is filled from
                                        // the first phone only.
                                        customerType.Telephone[0] = new CustomerTypeTelephone();

                                        if (pmsProfile.PmsPhones != null && pmsProfile.PmsPhones.Count > 0)
                                        {
                                            customerType.Telephone[0].PhoneNumber = pmsProfile.PmsPhones[0].PhoneNumber;
                                            // The tech type is fixed to "1" and set only when
                                            // there is a phone.
                                            customerType.Telephone[0].PhoneTechType = "1";
                                        }

                                        // EMail Id
                                        customerType.Email = new EmailType[2];

                                        // Two email slots are made; only the first is filled, from
                                        // the first email.
                                        if (pmsProfile.PmsEmails != null && pmsProfile.PmsEmails.Count > 0)
                                        {
                                            customerType.Email[0] = new EmailType();
                                            customerType.Email[0].Value = pmsProfile.PmsEmails[0].Value;
                                        }

                                        // Address Info
                                        var addressList = pmsProfile.PmsAddresses;
                                        if (addressList != null && addressList.Count > 0)
                                        {
                                            // One address element per address, in list order.
                                            customerType.Address = new CustomerTypeAddress[addressList.Count];
                                            for (int k = 0; k < addressList.Count; k++)
                                            {
                                                var pmsAddress = addressList[k];
                                                customerType.Address[k] = new CustomerTypeAddress();
                                                customerType.Address[k].AddressLine = new String[1];
                                                customerType.Address[k].AddressLine[0] = pmsAddress.AddressLines;
                                                customerType.Address[k].CityName = pmsAddress.CityName;
                                                customerType.Address[k].PostalCode = pmsAddress.PostalCode;
                                                var stateProvType = new StateProvType();
                                                stateProvType.Value = pmsAddress.StateProv;
                                                customerType.Address[k].StateProv = stateProvType;

                                                var countryNameType = new CountryNameType();
                                                countryNameType.Value = pmsAddress.CountryCode;
                                                customerType.Address[k].CountryName = countryNameType;
                                                // Every address is sent with the fixed country code
                                                // "NZ" in Code, next to the caller's country code in
                                                // the value.
                                                customerType.Address[k].CountryName.Code = "NZ";

                                                customerType.CitizenCountryName = new CustomerTypeCitizenCountryName[1];
                                                customerType.CitizenCountryName[0] = new CustomerTypeCitizenCountryName();
                                                customerType.CitizenCountryName[0].Code = pmsAddress.CountryCode;

                                                //Customer.CustLoyalty 
                                                customerType.CustLoyalty = new CustomerTypeCustLoyalty[1];
                                                customerType.CustLoyalty[0] = new CustomerTypeCustLoyalty();

                                                // Tpa_extensions: the guest's passport from the profile's government id,
                                                // when it has one. The profile holds no car registration, so none is sent.
                                                var governmentId = pmsProfile.PersonGovernmentIDList?.FirstOrDefault();
                                                if (governmentId != null)
                                                {
                                                    customerType.TPA_Extensions = new TPA_ExtensionsType();
                                                    var extns = new Object[1];
                                                    var id = new VerificationDetails();
                                                    id.PassportNo = governmentId.DocumentNumber;
                                                    id.PassportExpiry = governmentId.ExpirationDate;
                                                    id.PassportDateOfIssue = governmentId.EffectiveDate;
                                                    extns[0] = id;

                                                    customerType.TPA_Extensions.Items = extns;
                                                }

                                            }
                                        }
                                    }
                                }
                            }

                        }

                        //ResGlobalInfo
                        hotelReservationType[0].ResGlobalInfo = new ResGlobalInfoType();

                        //Deposit Payment & Guarantee
                        hotelReservationType[0].ResGlobalInfo.Guarantee = new GuaranteeType();
                        // Every booking starts with one accepted guarantee carrying a fixed
                        // GuaranteeID.
                        hotelReservationType[0].ResGlobalInfo.Guarantee.GuaranteesAccepted = new GuaranteeTypeGuaranteeAccepted[1];

                        hotelReservationType[0].ResGlobalInfo.Guarantee.GuaranteesAccepted[0] = new GuaranteeTypeGuaranteeAccepted();

                        hotelReservationType[0].ResGlobalInfo.Guarantee.GuaranteesAccepted[0].GuaranteeID = "2";

                        // The guarantee carries the guest's card from the booking's deposit
                        // payments, as CreateOrModifyReservation sends it; a booking without a
                        // card sends the guarantee with none.
                        var guestCard = bookingGuest.ResGlobalInfo?.DepositPayments?.Where(d => d.GuaranteePayments != null)
                            .SelectMany(d => d.GuaranteePayments).Select(g => g.PaymentCard).FirstOrDefault(c => c != null);
                        // The card is the first non-null one found across deposit payments in list
                        // order: a first payment with no guarantees and a second whose guarantees
                        // hold a null card and then card X sends X.
                        if (guestCard != null)
                        {
                            var card = new PaymentCardType[1];
                            card[0] = new PaymentCardType();
                            card[0].CardNumber = guestCard.CardNumber;
                            card[0].ExpireDate = guestCard.ExpirationDate.ToString("MMyy");
                            card[0].CardHolderName = guestCard.CardHolderName;

                            hotelReservationType[0].ResGlobalInfo.Guarantee.GuaranteesAccepted[0].Item = card[0];
                        }

                        //DepositPayment
                        if (hasPaymentMadeByThirdParty && paymentAccepted != null && paymentAccepted.paymentCard != null)
                        {
                            // A third-party payment replaces the whole ResGlobalInfo, so the guest
                            // card guarantee built above gives way to a required-guarantee deposit
                            // and a guarantee holding the accepted card.
                            hotelReservationType[0].ResGlobalInfo = new ResGlobalInfoType();
                            hotelReservationType[0].ResGlobalInfo.DepositPayments = new RequiredPaymentsTypeGuaranteePayment[1];
                            hotelReservationType[0].ResGlobalInfo.DepositPayments[0] = new RequiredPaymentsTypeGuaranteePayment();
                            hotelReservationType[0].ResGlobalInfo.DepositPayments[0].GuaranteeType = RequiredPaymentsTypeGuaranteePaymentGuaranteeType.GuaranteeRequired;

                            hotelReservationType[0].ResGlobalInfo.Guarantee = new GuaranteeType();
                            hotelReservationType[0].ResGlobalInfo.Guarantee.GuaranteesAccepted = new GuaranteeTypeGuaranteeAccepted[1];

                            hotelReservationType[0].ResGlobalInfo.Guarantee.GuaranteesAccepted[0] = new GuaranteeTypeGuaranteeAccepted();

                            hotelReservationType[0].ResGlobalInfo.Guarantee.GuaranteesAccepted[0].GuaranteeID = "2";

                            var paymentCard = new PaymentCardType[1];
                            paymentCard[0] = new PaymentCardType();
                            paymentCard[0].CardNumber = paymentAccepted.paymentCard.CardNumber;
                            // The accepted card's expiry uses the same four-character month and
                            // year form.
                            paymentCard[0].ExpireDate = paymentAccepted.paymentCard.ExpirationDate.ToString("MMyy");
                            paymentCard[0].CardHolderName = paymentAccepted.paymentCard.CardHolderName;
                            hotelReservationType[0].ResGlobalInfo.Guarantee.GuaranteesAccepted[0].Item = paymentCard[0];
                        }


                        // Without accompany guests the global profile is one contact person with a
                        // fixed given name and surname; accompany guests replace this array below.
                        hotelReservationType[0].ResGlobalInfo.Profiles = new ProfilesTypeProfileInfo[1];
                        hotelReservationType[0].ResGlobalInfo.Profiles[0] = new ProfilesTypeProfileInfo();
                        hotelReservationType[0].ResGlobalInfo.Profiles[0].Profile = new ProfileType();
                        hotelReservationType[0].ResGlobalInfo.Profiles[0].Profile.Customer = new CustomerType();
                        hotelReservationType[0].ResGlobalInfo.Profiles[0].Profile.Customer.ContactPerson = new ContactPersonType[1];
                        hotelReservationType[0].ResGlobalInfo.Profiles[0].Profile.Customer.ContactPerson[0] = new ContactPersonType();
                        hotelReservationType[0].ResGlobalInfo.Profiles[0].Profile.Customer.ContactPerson[0].PersonName = new PersonNameType();
                        hotelReservationType[0].ResGlobalInfo.Profiles[0].Profile.Customer.ContactPerson[0].PersonName.GivenName = new string[1] { "Mr" };
                        hotelReservationType[0].ResGlobalInfo.Profiles[0].Profile.Customer.ContactPerson[0].PersonName.Surname = "Ellis";

                        //AccompanyGuests
                        if (bookingGuest.AccompanyGuests != null && bookingGuest.AccompanyGuests.Count > 0)
                        {
                            // One company-info profile per accompany guest, in list order.
                            hotelReservationType[0].ResGlobalInfo.Profiles = new ProfilesTypeProfileInfo[bookingGuest.AccompanyGuests.Count];
                            for (int j = 0; j < bookingGuest.AccompanyGuests.Count; j++)
                            {
                                var accompanyGuest = bookingGuest.AccompanyGuests[j];
                                hotelReservationType[0].ResGlobalInfo.Profiles[j] = new ProfilesTypeProfileInfo();
                                // A unique ID is sent only when both the PMS ID value and its type
                                // are set.
                                if (accompanyGuest.PmsIdValue != null && accompanyGuest.PmsIdType != null)
                                {
                                    hotelReservationType[0].ResGlobalInfo.Profiles[j].UniqueID = new UniqueID_Type[1];
                                    hotelReservationType[0].ResGlobalInfo.Profiles[j].UniqueID[0] = new UniqueID_Type();
                                    hotelReservationType[0].ResGlobalInfo.Profiles[j].UniqueID[0].ID = accompanyGuest.PmsIdValue;
                                    hotelReservationType[0].ResGlobalInfo.Profiles[j].UniqueID[0].Type = accompanyGuest.PmsIdType;
                                }

                                hotelReservationType[0].ResGlobalInfo.Profiles[j].Profile = new ProfileType();
                                var compnayInfo = new CompanyInfoType();
                                // Accompany guests are sent as company info, the same shape the
                                // create path uses for global profiles.
                                hotelReservationType[0].ResGlobalInfo.Profiles[j].Profile.CompanyInfo = compnayInfo;
                                compnayInfo.CompanyName = new CompanyNameType[1];
                                compnayInfo.CompanyName[0] = new CompanyNameType();
                                compnayInfo.CompanyName[0].Code = accompanyGuest.CompanyCommissionCode;
                                compnayInfo.CompanyName[0].Value = accompanyGuest.CompanyName;


                                // Addresses follow list order with one line slot each.
                                var addressList = accompanyGuest.PmsAddresses;
                                if (addressList != null && addressList.Count > 0)
                                {
                                    compnayInfo.AddressInfo = new AddressInfoType[addressList.Count];
                                    for (int k = 0; k < addressList.Count; k++)
                                    {
                                        compnayInfo.AddressInfo[k] = new AddressInfoType();

                                        compnayInfo.AddressInfo[k].AddressLine = new String[1];
                                        compnayInfo.AddressInfo[k].AddressLine[0] = addressList[k].AddressLines;
                                        compnayInfo.AddressInfo[k].CityName = addressList[k].CityName;
                                        compnayInfo.AddressInfo[k].PostalCode = addressList[k].PostalCode;

                                        compnayInfo.AddressInfo[k].StateProv = new StateProvType();
                                        compnayInfo.AddressInfo[k].StateProv.Value = addressList[k].StateProv;
                                        compnayInfo.AddressInfo[k].CountryName = new CountryNameType();
                                        compnayInfo.AddressInfo[k].CountryName.Value = addressList[k].CountryCode;
                                    }
                                }

                                // Phones keep their own tech types.
                                var phoneList = accompanyGuest.PmsPhones;
                                if (phoneList != null && phoneList.Count > 0)
                                {
                                    compnayInfo.TelephoneInfo = new CompanyInfoTypeTelephoneInfo[phoneList.Count];
                                    for (int k = 0; k < phoneList.Count; k++)
                                    {
                                        compnayInfo.TelephoneInfo[k] = new CompanyInfoTypeTelephoneInfo();

                                        compnayInfo.TelephoneInfo[k].PhoneTechType = phoneList[k].PhoneType;
                                        compnayInfo.TelephoneInfo[k].PhoneNumber = phoneList[k].PhoneNumber;
                                    }
                                }

                                // EMail Id
                                compnayInfo.Email = new EmailType[1];

                                // One email slot is always made, holding the first email when
                                // there is one.
                                if (accompanyGuest.PmsEmails != null && accompanyGuest.PmsEmails.Count > 0)
                                {
                                    compnayInfo.Email[0] = new EmailType();
                                    compnayInfo.Email[0].Value = accompanyGuest.PmsEmails[0].Value;
                                }
                            }

                        }

                        //Building XML Nodes
                        notifRQ.HotelReservations.HotelReservation = hotelReservationType;

                        // ToArray on an empty list gives a zero-length array rather than null.
                        hotelReservationType[0].RoomStays = bookingRoomStays.ToArray();
                        request.OTA_HotelResNotifRQ = notifRQ;
                        // Logged and sent per booking; after the loop the raw texts are those of
                        // the last booking sent.
                        response.thisError.RawRequest = QueryOTARequestXml(new XmlSerializer(typeof(OTA_HotelResNotifRQ)), request.OTA_HotelResNotifRQ);
                        OTAServiceSoap client = new RemoteConnection(serverAddress, this).BuildSoapClient();
                        // A new client is built for every booking.
                        otaHotelResNotifResponse = client.OTA_HotelResNotif(request);
                        response.thisError.RawResponse = OTAResponseXml(new XmlSerializer(typeof(OTA_HotelResNotifRS)), otaHotelResNotifResponse.OTA_HotelResNotifRS);
                        // A booking the CMS does not take ends the loop, so its reply is the one
                        // checked below; each booking taken adds its ids.
                        if (otaHotelResNotifResponse.OTA_HotelResNotifRS == null || otaHotelResNotifResponse.OTA_HotelResNotifRS.Items.Length < 1
                            || otaHotelResNotifResponse.OTA_HotelResNotifRS.Items[0].GetType() != typeof(SuccessType))
                            break;
                        // This booking's IDs are added after those of earlier bookings.
                        pmsIds.AddRange(new OTAResponseConverter().ConvertCreateHotelReservationResponse(otaHotelResNotifResponse.OTA_HotelResNotifRS));
                    }
                }
            }
            catch (WebException ex)
            {
                // An exception mid-loop returns at once, without the IDs gathered so far.
                HandleWebExceptionError(response.thisError, ex);
                return response;
            }
            catch (Exception ex)
            {
                HandleGeneralExceptionError(response.thisError, ex);
                return response;
            }

            // After the loop the reply checked is the last one sent; an empty or null booking list
            // leaves it null and ends on the error path.
            if (response != null && otaHotelResNotifResponse != null && otaHotelResNotifResponse.OTA_HotelResNotifRS != null
                && otaHotelResNotifResponse.OTA_HotelResNotifRS.Items.Length >= 1
                && otaHotelResNotifResponse.OTA_HotelResNotifRS.Items[0].GetType() == typeof(SuccessType))
            {
                response.thisError.Success = 1;
                response.IdList = pmsIds;
            }
            else
            {
                HandleErrorResponse(response.thisError);
            }

            return response;
        }

        /// <summary>
        /// Cancels a booking by its ID, with name and email as verification. The requestor ID is
        /// the hotel code rather than the OG username, and the provider type is always sent, "0"
        /// included. On success the cancellation IDs come back with their ID context.
        /// </summary>
        public clsPmsCancelReservationResponse CancelReservation(clsPmsProviderSettings PmsProviderSettings , String Type, String uniqueId,
            String profileType, String firstName, String lastName, String email)
        {
            String serverAddress = PmsProviderSettings.PmsServerAddress;
            String user = PmsProviderSettings.PmsUsername;
            String password = PmsProviderSettings.PmsUsername;
            String hotelCode = PmsProviderSettings.PmsHotelCode;
            int pmsProviderType = PmsProviderSettings.PmsProviderType;
            // The wrapper, RQ, reply and response are set up before the try; the reply stays null
            // when the call fails.
            var cancelRequest = new OTA_CancelRequest();
            var otaRQ = new OTA_CancelRQ();
            OTA_CancelResponse otaCancelResponse = null;
            clsPmsCancelReservationResponse response = new clsPmsCancelReservationResponse();
            try
            {
                // Book is replaced at once, so the cancel type sent is Commit.
                otaRQ.CancelType = TransactionActionType.Book;
                otaRQ.CancelType = TransactionActionType.Commit;

                otaRQ.POS = new SourceType[1];
                otaRQ.POS[0] = new SourceType();
                otaRQ.POS[0].RequestorID = new SourceTypeRequestorID();
                otaRQ.POS[0].RequestorID.ID = hotelCode;
                otaRQ.POS[0].RequestorID.Type = pmsProviderType.ToString() ?? "";

                // Two ID slots, one filled: the booking ID with the caller's profileType as its
                // type and the "CrsConfirmNumber" context.
                otaRQ.UniqueID = new OTA_CancelRQUniqueID[2];

                otaRQ.UniqueID[0] = new OTA_CancelRQUniqueID();
                otaRQ.UniqueID[0].ID = uniqueId;
                otaRQ.UniqueID[0].Type = profileType;
                otaRQ.UniqueID[0].ID_Context = "CrsConfirmNumber";

                // Two verification slots are made and only the first is filled.
                otaRQ.Verification = new VerificationType[2];
                otaRQ.Verification[0] = new VerificationType();
                otaRQ.Verification[0].TPA_Extensions = new TPA_ExtensionsType();
                otaRQ.Verification[0].TPA_Extensions.Items = new Object[2];

                // GivenName has two slots with the first name in the first; the surname is the
                // last name.
                var personName = new PersonNameType();
                personName.GivenName = new string[2];
                personName.GivenName[0] = firstName;

                personName.Surname = lastName;

                // The person name goes into the verification's extensions rather than a name field
                // of its own.
                otaRQ.Verification[0].TPA_Extensions.Items[0] = personName;
                otaRQ.Verification[0].Email = new EmailType();
                // The email is copied as given, even when null.
                otaRQ.Verification[0].Email.Value = email;

                OTAServiceSoap client = new RemoteConnection(serverAddress, this).BuildSoapClient();

                // The RQ is attached to the wrapper after the client is built and before the call.
                cancelRequest.OTA_CancelRQ = otaRQ;
                // The RQ is logged before the call, so it survives a failed send.
                response.thisError.RawRequest = QueryOTARequestXml(new XmlSerializer(typeof(OTA_CancelRQ)), otaRQ);
                otaCancelResponse = client.OTA_Cancel(cancelRequest);
                response.thisError.RawResponse = OTAResponseXml(new XmlSerializer(typeof(OTA_CancelRS)), otaCancelResponse.OTA_CancelRS);
            }
            catch (WebException ex)
            {
                HandleWebExceptionError(response.thisError, ex);
                return response;
            }
            catch (Exception ex)
            {
                HandleGeneralExceptionError(response.thisError, ex);
                return response;
            }

            // Success needs a reply with a SuccessType first item.
            if (response != null && otaCancelResponse != null && otaCancelResponse.OTA_CancelRS != null
                && otaCancelResponse.OTA_CancelRS.Items.Length >= 1
                && otaCancelResponse.OTA_CancelRS.Items[0].GetType() == typeof(SuccessType))
            {
                response.thisError.Success = 1;
                // Cancellation IDs come back with their ID context kept.
                List<clsPmsIdWithIDContext> pmsidWithContext = new OTAResponseConverter().ConvertCancelReservationResponse(otaCancelResponse.OTA_CancelRS);
                response.IdList = pmsidWithContext;
            }
            else
            {
                HandleErrorResponse(response.thisError);
            }

            return response;
        }


        /// <summary>
        /// Asks the service to check in a reservation using fixed reservation IDs and a fixed
        /// requestor type, with the configured hotel code as the property. The request is built
        /// before the try block, so a failure while building it reaches the caller rather than the
        /// error record.
        /// </summary>
        public clsGeneralResponse CheckInReservation(clsPmsProviderSettings PmsProviderSettings)
        {
            clsGeneralResponse response = new clsGeneralResponse();
            // Assigned only inside the try; both catches return, so the check below only reads it
            // after a reply.
            CMS_HotelResStatusModifyResponse OTACheckinResponse;

            String pmsOGrUsername = PmsProviderSettings.PmsOgUsername;
            String serverAddress = PmsProviderSettings.PmsServerAddress;
            String user = PmsProviderSettings.PmsUsername;
            String password = PmsProviderSettings.PmsUsername;
            String hotelCode = PmsProviderSettings.PmsHotelCode;
            int pmsProviderType = PmsProviderSettings.PmsProviderType;

            // The wrapper is built after the RQ is complete, with the security header.
            CMS_HotelResStatusModifyRequest request = null;
            CMS_HotelResStatusModifyRQ rq= new CMS_HotelResStatusModifyRQ();
            rq.Status = ReservationActionType.CheckIn;
            rq.Status = ReservationActionType.CheckIn;
            // A new GUID per call serves as the echo token.
            rq.EchoToken = Guid.NewGuid().ToString();
            rq.Version = Decimal.One;
            rq.TimeStamp = DateTime.Now;

            // The point of sale is built with the fixed type "13" but attached only when the
            // provider type is not 0; at 0 no POS is sent.
            SourceType1[] pos = new SourceType1[1];
            pos[0] = new SourceType1();
            pos[0].RequestorID = new CMSUniqueIdType();
            pos[0].RequestorID.ID = pmsOGrUsername;
            pos[0].RequestorID.Type = "13";
            if (pmsProviderType != 0)
                rq.POS= pos;

            // Both unique IDs and their types are fixed values rather than ones from the caller.
            CMSUniqueIdType[] uniqueId = new CMSUniqueIdType[2];
            uniqueId[0] = new CMSUniqueIdType();
            uniqueId[0].ID = "2040180";
            uniqueId[0].Type = "10";
            uniqueId[1] = new CMSUniqueIdType();
            uniqueId[1].ID = "2000010";
            uniqueId[1].Type = "45";
            rq.UniqueID = uniqueId;

            // The hotel code from the settings names the property.
            rq.PropertyInfo = new PropertyInfo();
            rq.PropertyInfo.HotelCode = hotelCode;

            // The security header goes into the wrapper's constructor.
            request = new CMS_HotelResStatusModifyRequest(buildSecurityHeader(),rq);
            try
            {
                OTAServiceSoap client = new RemoteConnection(serverAddress, this).BuildSoapClient();
                request.CMS_HotelResStatusModifyRQ = rq;
                // The whole wrapper, header included, is serialized as the raw request.
                response.thisError.RawRequest = QueryOTARequestXml(new XmlSerializer(typeof(CMS_HotelResStatusModifyRequest)), request);
                OTACheckinResponse = client.CMS_HotelResStatusModify(request);
                // The whole response wrapper is serialized here, not only its RS part.
                response.thisError.RawResponse = OTAResponseXml(new XmlSerializer(typeof(CMS_HotelResStatusModifyResponse)), OTACheckinResponse);
            }
            catch (WebException ex)
            {
                HandleWebExceptionError(response.thisError, ex);
                return response;
            }
            catch (Exception ex)
            {
                HandleGeneralExceptionError(response.thisError, ex);
                return response;
            }

            // Success needs a reply with a SuccessType first item; no data is converted for this
            // call.
            if (response != null && OTACheckinResponse!=null  && OTACheckinResponse.CMS_HotelResStatusModifyRS != null
                            && OTACheckinResponse.CMS_HotelResStatusModifyRS.Items.Length >= 1
                            && OTACheckinResponse.CMS_HotelResStatusModifyRS.Items[0].GetType() == typeof(SuccessType))
            {
                response.thisError.Success = 1;
            }
            else
            {
                HandleErrorResponse(response.thisError);
            }

            return response;
        }

        /// <summary>
        /// Asks for the tour desk's package extras for the configured hotel, optionally narrowed by
        /// supplier code, code context and division and by a list of extras, and converts the reply
        /// into BookingPackageExtrasList. Both catches return at once.
        /// </summary>
        public clsPmsBookingPackageListResponse GetTourDeskList(clsPmsProviderSettings pmsProviderSettings 
            , String optionalSupplierCode, String companyName, String codeContext,
            String optionalSupplierLocationIdDivision,
            List<clsPmsBookingPackageExtras> packageExtraDetails)
        {
            String serverAddress = pmsProviderSettings.PmsServerAddress;
            String user = pmsProviderSettings.PmsUsername;
            String password = pmsProviderSettings.PmsUsername;
            String hotelCode = pmsProviderSettings.PmsHotelCode;
            String pmsOGrUsername = pmsProviderSettings.PmsOgUsername;
            int pmsProviderType = pmsProviderSettings.PmsProviderType;

            OTA_PkgExtrasInfoRequest request = new OTA_PkgExtrasInfoRequest();
            OTA_PkgExtrasInfoRQ rq = new OTA_PkgExtrasInfoRQ();
            OTA_PkgExtrasInfoResponse pkgResponse = null;
            clsPmsBookingPackageListResponse response = new clsPmsBookingPackageListResponse();

            try
            {
                // The point of sale carries the OG username, with the provider type added only
                // when it is not 0.
                rq.POS = new SourceType[1];
                rq.POS[0] = new SourceType();
                rq.POS[0].RequestorID = new SourceTypeRequestorID();
                rq.POS[0].RequestorID.ID = pmsOGrUsername;
                if (pmsProviderType != 0)
                {
                    rq.POS[0].RequestorID.Type = pmsProviderType.ToString() ?? "";
                }

                rq.PackageRequest = new PackageType();

                // CompanyName is added when any of the three supplier fields is non-empty, and
                // each field is then set on its own; a division alone sends a CompanyName with
                // only Division.
                if ((optionalSupplierCode != null && optionalSupplierCode.Length > 0)
                    || (optionalSupplierLocationIdDivision != null && optionalSupplierLocationIdDivision.Length > 0)
                    || (codeContext!= null && codeContext.Length >0))
                {
                    rq.PackageRequest.CompanyName = new CompanyNameType();

                    if (optionalSupplierCode != null && optionalSupplierCode.Length > 0)
                    {
                        rq.PackageRequest.CompanyName.Code = optionalSupplierCode;
                    }

                    if (codeContext!= null && codeContext.Length >0 )
                    {
                        rq.PackageRequest.CompanyName.CodeContext = codeContext;
                    }

                    if (optionalSupplierLocationIdDivision!= null && optionalSupplierLocationIdDivision.Length >0)
                    {
                        rq.PackageRequest.CompanyName.Division = optionalSupplierLocationIdDivision;
                    }
                }

                rq.PackageRequest.ItineraryItems = new ItineraryItemRequestType[1];
                rq.PackageRequest.ItineraryItems[0] = new ItineraryItemRequestType();

                // The hotel is named through a single accommodation segment in one itinerary item.
                AccommodationSegmentRequestType[] accommodationSegment = new AccommodationSegmentRequestType[1];
                accommodationSegment[0] = new AccommodationSegmentRequestType();
                accommodationSegment[0].Identity = new PropertyIdentityType();
                accommodationSegment[0].Identity.HotelCode = hotelCode;

                rq.PackageRequest.ItineraryItems[0].Items = accommodationSegment;

                if( packageExtraDetails!= null && packageExtraDetails.Count > 0)
                {
                    int j = 0;
                    // Extras follow list order, with j as the slot; code, type and subcategory are
                    // sent only when non-empty, while dates and additional info are always sent.
                    rq.PackageRequest.Extras = new ExtrasType[packageExtraDetails.Count];
                    foreach(var packageExtra in packageExtraDetails)
                    {
                        rq.PackageRequest.Extras[j] = new ExtrasType();
                        if (packageExtra.Code != null && packageExtra.Code.Length >0)
                            rq.PackageRequest.Extras[j].Code = packageExtra.Code;

                        if (packageExtra.Type != null && packageExtra.Type.Length > 0)
                            rq.PackageRequest.Extras[j].Type = packageExtra.Type;

                        if (packageExtra.SubCategoryCode != null && packageExtra.SubCategoryCode.Length >0)
                        {
                            rq.PackageRequest.Extras[j].SubCategory = new ExtrasCoreTypeSubCategory[1];
                            rq.PackageRequest.Extras[j].SubCategory[0] = new ExtrasCoreTypeSubCategory();
                            rq.PackageRequest.Extras[j].SubCategory[0].Code = packageExtra.SubCategoryCode;
                        }

                        // Extra dates are sent as dates only.
                        rq.PackageRequest.Extras[j].Date = new DateTimeSpanType();
                        rq.PackageRequest.Extras[j].Date.Start = packageExtra.StartDate.ToString("yyyy-MM-dd");
                        rq.PackageRequest.Extras[j].Date.End = packageExtra.EndDate.ToString("yyyy-MM-dd");

                        rq.PackageRequest.Extras[j].AdditionalInfo = packageExtra.AdditionalInfo;
                        int j1 = 0;
                        // Passenger counts map each age code through GetCmsTypeQualifyAgeCode and
                        // keep the quantity as given.
                        if (packageExtra.PassengerCountList != null && packageExtra.PassengerCountList.Count > 0)
                        {
                            rq.PackageRequest.Extras[j].PassengerCounts = new ArrayOfCustomerCountsTypeCustomerCountCustomerCount[packageExtra.PassengerCountList.Count];
                            foreach(var passengerCount in packageExtra.PassengerCountList)
                            {
                                rq.PackageRequest.Extras[j].PassengerCounts[j1] = new ArrayOfCustomerCountsTypeCustomerCountCustomerCount();
                                rq.PackageRequest.Extras[j].PassengerCounts[j1].Code = GetCmsTypeQualifyAgeCode(passengerCount.Code);
                                rq.PackageRequest.Extras[j].PassengerCounts[j1].Quantity = passengerCount.Quantity;
                                j1++;
                            }
                        }
                        j++;
                    }
                }

                request.OTA_PkgExtrasInfoRQ = rq;

                // The RQ is logged before the call, so it survives a failed send.
                response.thisError.RawRequest = QueryOTARequestXml(new XmlSerializer(typeof(OTA_PkgExtrasInfoRQ)), rq);

                OTAServiceSoap client = new RemoteConnection(serverAddress, this).BuildSoapClient();
                pkgResponse = client.OTA_PkgExtrasInfo(request);
                response.thisError.RawResponse = OTAResponseXml(new XmlSerializer(typeof(OTA_PkgExtrasInfoRS)), pkgResponse.OTA_PkgExtrasInfoRS);
            }
            catch (WebException ex)
            {
                HandleWebExceptionError(response.thisError, ex);
                return response;
            }
            catch (Exception ex)
            {
                HandleGeneralExceptionError(response.thisError, ex);
                return response;
            }

            // Success needs a SuccessType first item.
            if(response!=null && pkgResponse.OTA_PkgExtrasInfoRS != null
                && pkgResponse.OTA_PkgExtrasInfoRS.Items.Length >= 1
                && pkgResponse.OTA_PkgExtrasInfoRS.Items[0].GetType() == typeof(SuccessType))
            {
                response.thisError.Success = 1;
                OTAResponseConverter otaConverter = new OTAResponseConverter();
                // The converter turns the reply's extras into the caller's package extras list.
                List<clsPmsBookingPackageExtras> pmsPackageExtras = otaConverter.ConvertTourListResponse(pkgResponse.OTA_PkgExtrasInfoRS);
                response.BookingPackageExtrasList = pmsPackageExtras;
            }
            else
            {
                HandleErrorResponse(response.thisError);
            }

            return response;
        }

        /// <summary>
        /// Books package extras for a guest, with itinerary items, extras and an optional contact.
        /// The request is sent before its XML is captured, so a failed send leaves RawRequest
        /// empty. On success the booked IDs are returned in IdList.
        /// </summary>
        public clsGeneralResponse BookTourDesk(clsPmsProviderSettings PmsProviderSettings , String uniqueId,
             clsPmsBase.pmsGuestCodeType guestType,  String RPH,
             List<clsPmsItineraryItem> pmsItineraryItems, List<clsPmsBookingPackageExtras> packageExtraDetails
            , clsPmsProfile pmsProfile)
        {
            String serverAddress = PmsProviderSettings.PmsServerAddress;
            String user = PmsProviderSettings.PmsUsername;
            String password = PmsProviderSettings.PmsUsername;
            String hotelCode = PmsProviderSettings.PmsHotelCode;
            String pmsOGrUsername = PmsProviderSettings.PmsOgUsername;
            int pmsProviderType = PmsProviderSettings.PmsProviderType;

            OTA_PkgBookRequest request = new OTA_PkgBookRequest();
            OTA_PkgBookRQ rq = new OTA_PkgBookRQ();
            OTA_PkgBookResponse pkgResponse = null;
            clsGeneralResponse response = new clsGeneralResponse();

            try
            {
                // The point of sale carries the OG username, with the provider type added only
                // when it is not 0.
                rq.Version = 1.0m;
                rq.POS = new SourceType[1];
                rq.POS[0] = new SourceType();
                rq.POS[0].RequestorID = new SourceTypeRequestorID();
                rq.POS[0].RequestorID.ID = pmsOGrUsername;
                if (pmsProviderType != 0)
                    rq.POS[0].RequestorID.Type = pmsProviderType.ToString() ?? "";

                rq.UniqueID = new UniqueID_Type();
                rq.UniqueID.ID = uniqueId;
                // The guest type enum is turned into its code text by GetGuestTypeCode.
                rq.UniqueID.Type = GetGuestTypeCode(guestType);
                rq.PackageRequest = new PackageType();

                if (pmsItineraryItems != null && pmsItineraryItems.Count >0)
                {
                    // One itinerary item per caller item, in list order.
                    rq.PackageRequest.ItineraryItems = new ItineraryItemRequestType[pmsItineraryItems.Count];

                    for(int j=0;j< pmsItineraryItems.Count; j++)
                    {
                        var pmsItineraryItem = pmsItineraryItems[j];
                        rq.PackageRequest.ItineraryItems[j] = new ItineraryItemRequestType();

                        // Every itinerary item gets the same RPH passed by the caller.
                        rq.PackageRequest.ItineraryItems[j].RPH = RPH;

                        AccommodationSegmentRequestType[] accommodationSegment = new AccommodationSegmentRequestType[1];
                        accommodationSegment[0] = new AccommodationSegmentRequestType();
                        accommodationSegment[0].Identity = new PropertyIdentityType();

                        // Each item names its own hotel and date range, copied as given.
                        accommodationSegment[0].Identity.HotelCode = pmsItineraryItem.HotelCode;

                        accommodationSegment[0].DateRange = new DateTimeSpanType();
                        accommodationSegment[0].DateRange.Start = pmsItineraryItem.StartDate;
                        accommodationSegment[0].DateRange.End = pmsItineraryItem.EndDate;

                        //RoomProfiles
                        if(pmsItineraryItem.RoomProfiles != null && pmsItineraryItem.RoomProfiles.Count >0)
                        {
                            var roomProfiles = pmsItineraryItem.RoomProfiles;
                            // One room profile per room profile of the item.
                            accommodationSegment[0].RoomProfiles = new RoomProfileType[roomProfiles.Count];
                            for (int r = 0; r < roomProfiles.Count; r++)
                            {
                                accommodationSegment[0].RoomProfiles[r] = new RoomProfileType();

                                accommodationSegment[0].RoomProfiles[r].GuestCounts = new GuestCountType();

                                var guestCountsList = roomProfiles[r].GuestCounts;
                                // GuestCount is allocated only for a non-empty list; an empty list
                                // runs the loop zero times and sends an empty GuestCounts element.
                                if (guestCountsList != null && guestCountsList.Count > 0)
                                    accommodationSegment[0].RoomProfiles[r].GuestCounts.GuestCount = new GuestCountTypeGuestCount[guestCountsList.Count];

                                for (int i = 0; i < guestCountsList.Count; i++)
                                {
                                    var guestCount = guestCountsList[i];

                                    accommodationSegment[0].RoomProfiles[r].GuestCounts.GuestCount[i] = new GuestCountTypeGuestCount();
                                    // Age codes go through GetCmsTypeQualifyAgeCode and counts are
                                    // sent as text.
                                    accommodationSegment[0].RoomProfiles[r].GuestCounts.GuestCount[i].AgeQualifyingCode = GetCmsTypeQualifyAgeCode(guestCount.AgeQualifyingCode);
                                    accommodationSegment[0].RoomProfiles[r].GuestCounts.GuestCount[i].Count = guestCount.Count.ToString() ?? "";
                                }
                            }
                        }

                        rq.PackageRequest.ItineraryItems[j].Items = accommodationSegment;
                    }
                }

                if(packageExtraDetails!= null && packageExtraDetails.Count >0)
                {
                    int j = 0;
                    rq.PackageRequest.Extras = new ExtrasType[packageExtraDetails.Count];
                    foreach (var packageExtra in packageExtraDetails)
                    {
                        rq.PackageRequest.Extras[j] = new ExtrasType();
                        // Unlike GetTourDeskList, every extra field is sent as given, empty or
                        // not, and a subcategory element is always present.
                        rq.PackageRequest.Extras[j].Code = packageExtra.Code;
                        // Quantity goes out as text.
                        rq.PackageRequest.Extras[j].Quantity = packageExtra.Quantity.ToString() ?? "";
                        rq.PackageRequest.Extras[j].GroupCode = packageExtra.PackageGroupCode;
                        rq.PackageRequest.Extras[j].Type = packageExtra.Type;
                        rq.PackageRequest.Extras[j].SubCategory = new ExtrasCoreTypeSubCategory[1];
                        rq.PackageRequest.Extras[j].SubCategory[0] = new ExtrasCoreTypeSubCategory();
                        rq.PackageRequest.Extras[j].SubCategory[0].Code = packageExtra.SubCategoryCode;

                        rq.PackageRequest.Extras[j].Date = new DateTimeSpanType();
                        // Extra dates are sent as dates only.
                        rq.PackageRequest.Extras[j].Date.Start = packageExtra.StartDate.ToString("yyyy-MM-dd");
                        rq.PackageRequest.Extras[j].Date.End = packageExtra.EndDate.ToString("yyyy-MM-dd");

                        rq.PackageRequest.Extras[j].AdditionalInfo = packageExtra.AdditionalInfo;
                        int j1 = 0;
                        if (packageExtra.PassengerCountList != null && packageExtra.PassengerCountList.Count > 0)
                        {
                            rq.PackageRequest.Extras[j].PassengerCounts = new ArrayOfCustomerCountsTypeCustomerCountCustomerCount[packageExtra.PassengerCountList.Count];
                            foreach (var passengerCount in packageExtra.PassengerCountList)
                            {
                                rq.PackageRequest.Extras[j].PassengerCounts[j1] = new ArrayOfCustomerCountsTypeCustomerCountCustomerCount();
                                rq.PackageRequest.Extras[j].PassengerCounts[j1].Code = GetCmsTypeQualifyAgeCode(passengerCount.Code);
                                rq.PackageRequest.Extras[j].PassengerCounts[j1].Quantity = passengerCount.Quantity;
                                j1++;
                            }
                        }
                        j++;
                    }
                }
                
                //Contact Details
                if( pmsProfile!= null)
                {
                    // A contact is sent only with a profile: first and last name, one phone with
                    // tech type "1" and the first phone number, and one email slot with the first
                    // email.
                    rq.ContactDetail = new ContactPersonType();
                    rq.ContactDetail.PersonName = new PersonNameType();
                    rq.ContactDetail.PersonName.GivenName = new string[1] { pmsProfile.NativeFirstName };
                    rq.ContactDetail.PersonName.Surname = pmsProfile.NativeLastName;
                    rq.ContactDetail.Telephone = new ContactPersonTypeTelephone[1];
                    rq.ContactDetail.Telephone[0] = new ContactPersonTypeTelephone();
                    rq.ContactDetail.Telephone[0].PhoneTechType = "1";
                    if (pmsProfile.PmsPhones != null && pmsProfile.PmsPhones.Count > 0)
                        rq.ContactDetail.Telephone[0].PhoneNumber = pmsProfile.PmsPhones[0].PhoneNumber;

                    rq.ContactDetail.Email = new EmailType[1];
                    rq.ContactDetail.Email[0] = new EmailType();

                    if (pmsProfile.PmsEmails != null && pmsProfile.PmsEmails.Count > 0)
                        rq.ContactDetail.Email[0].Value = pmsProfile.PmsEmails[0].Value;
                }

                request.OTA_PkgBookRQ = rq;
                OTAServiceSoap client = new RemoteConnection(serverAddress, this).BuildSoapClient();
                // The call happens before the request is serialized, so RawRequest is filled only
                // after a reply arrives.
                pkgResponse = client.OTA_PkgBook(request);
                response.thisError.RawRequest = QueryOTARequestXml(new XmlSerializer(typeof(OTA_PkgBookRQ)), rq);
                response.thisError.RawResponse = OTAResponseXml(new XmlSerializer(typeof(OTA_PkgBookRS)), pkgResponse.OTA_PkgBookRS);
            }
            catch (WebException ex)
            {
                HandleWebExceptionError(response.thisError, ex);
                return response;
            }
            catch (Exception ex)
            {
                HandleGeneralExceptionError(response.thisError, ex);
                return response;
            }

            // Success needs a SuccessType first item.
            if ( response !=null && pkgResponse.OTA_PkgBookRS != null
                && pkgResponse.OTA_PkgBookRS.Items.Length >= 1
                && pkgResponse.OTA_PkgBookRS.Items[0].GetType() == typeof(SuccessType))
            {
                response.thisError.Success = 1;
                OTAResponseConverter otaConverter = new OTAResponseConverter();
                // The converter reads the booked IDs from the reply.
                List<clsPmsId> pmsIds = otaConverter.ConvertBookTourResponse(pkgResponse.OTA_PkgBookRS);
                response.IdList = pmsIds;
            }
            else
            {
                HandleErrorResponse(response.thisError);
            }

            return response;
        }

        /// <summary>
        /// Records a charge against the guest's booking, optionally asking the service to email
        /// documents, and reports success from the first reply item. The request is logged only
        /// after the call returns, so a failed send leaves RawRequest empty.
        /// </summary>
        public clsGeneralResponse PurchaseItem(clsPmsProviderSettings PmsProviderSettings, clsPmsBase.pmsGuestCodeType guestType,
            bool emailDocsRequest, String uniqueId, decimal paymentAmount, string approvalCode, string orderId,
            string emailId)
        {
            String serverAddress = PmsProviderSettings.PmsServerAddress;
            String user = PmsProviderSettings.PmsUsername;
            String password = PmsProviderSettings.PmsUsername;
            String hotelCode = PmsProviderSettings.PmsHotelCode;
            String pmsOGrUsername = PmsProviderSettings.PmsOgUsername;
            int pmsProviderType = PmsProviderSettings.PmsProviderType;

            OTA_PurchaseItemRequest request = new OTA_PurchaseItemRequest();
            OTA_PurchaseItemRQ rq = new OTA_PurchaseItemRQ();
            OTA_PurchaseItemResponse response1 = null;
            clsGeneralResponse response = new clsGeneralResponse();

            try
            {
                rq.Version = 1.0m;
                rq.POS = new SourceType[1];
                rq.POS[0] = new SourceType();
                rq.POS[0].RequestorID = new SourceTypeRequestorID();
                rq.POS[0].RequestorID.ID = pmsOGrUsername;
                // The provider type is always sent here, "0" included.
                rq.POS[0].RequestorID.Type = pmsProviderType.ToString() ?? "";

                rq.UniqueID = new UniqueID_Type();
                rq.UniqueID.ID = uniqueId;
                // The guest type enum is turned into its code text by GetGuestTypeCode.
                rq.UniqueID.Type = GetGuestTypeCode(guestType);

                rq.PaymentInformation = new PaymentDetailType();
                rq.PaymentInformation.PaymentTransactionTypeCode = PaymentFormTypePaymentTransactionTypeCode.charge;
                rq.PaymentInformation.PaymentTransactionTypeCode = PaymentFormTypePaymentTransactionTypeCode.charge;
                rq.PaymentInformation.PaymentAmount = new PaymentDetailTypePaymentAmount();
                // An amount is sent only when above zero; 0 or less sends a PaymentAmount element
                // without Amount, still carrying the approval code.
                if (paymentAmount > Decimal.Zero)
                {
                    rq.PaymentInformation.PaymentAmount.Amount = paymentAmount;
                    rq.PaymentInformation.PaymentAmount.AmountSpecified = true;
                }

                rq.PaymentInformation.PaymentAmount.ApprovalCode = approvalCode;

                // With emailDocsRequest, an "EmailDocs" order and one recipient email are added.
                if (emailDocsRequest)
                {
                    rq.Orders = new OrdersType();
                    rq.Orders.OrderType = "EmailDocs";
                    rq.Orders.OrderID = orderId;
                    rq.RecipientInfos = new RecipientInfosTypeRecipientInfo[1];
                    rq.RecipientInfos[0] = new RecipientInfosTypeRecipientInfo();
                    rq.RecipientInfos[0].Email = new EmailType[1];
                    rq.RecipientInfos[0].Email[0] = new EmailType();
                    rq.RecipientInfos[0].Email[0].Value = emailId;
                }

                //TPA_Extensions
                rq.TPA_Extensions = new TPA_ExtensionsType();

                // The hotel code travels in the extensions as CMS hotel details.
                CMSHotelDetails[] CMSHotelDetails = new CMSHotelDetails[1];
                CMSHotelDetails[0] = new CMSHotelDetails();
                CMSHotelDetails[0].HotelCode = hotelCode;
                rq.TPA_Extensions.Items = CMSHotelDetails;

                request.OTA_PurchaseItemRQ = rq;
                OTAServiceSoap client = new RemoteConnection(serverAddress, this).BuildSoapClient();
                response1 = client.OTA_PurchaseItem(request);
                // Serialized after the call, so a failed send leaves RawRequest empty.
                response.thisError.RawRequest = QueryOTARequestXml(new XmlSerializer(typeof(OTA_PurchaseItemRQ)), rq);
                response.thisError.RawResponse = OTAResponseXml(new XmlSerializer(typeof(OTA_PurchaseItemRS)), response1.OTA_PurchaseItemRS);
            }
            catch (WebException ex)
            {
                HandleWebExceptionError(response.thisError, ex);
                return response;
            }
            catch (Exception ex)
            {
                HandleGeneralExceptionError(response.thisError, ex);
                return response;
            }

            // Success needs a reply with a SuccessType first item; nothing is converted.
            if ( response!=null && (response1 != null) &&(response1.OTA_PurchaseItemRS != null)
                && response1.OTA_PurchaseItemRS.Items.Length >= 1
                && response1.OTA_PurchaseItemRS.Items[0].GetType() == typeof(SuccessType))
            {
                response.thisError.Success = 1;
            }
            else
            {
                HandleErrorResponse(response.thisError);
            }

            return response;
        }

        /// <summary>
        /// Sends only the email-documents order of a purchase item request, with no payment
        /// information; the request otherwise matches PurchaseItem with emailDocsRequest set, and
        /// it too is logged only after the call returns.
        /// </summary>
        public clsGeneralResponse PurchaseItemEmailDocumentRequest(clsPmsProviderSettings PmsProviderSettings, clsPmsBase.pmsGuestCodeType guestType,
             String uniqueId, String orderId, String emailId)
        {
            String serverAddress = PmsProviderSettings.PmsServerAddress;
            String user = PmsProviderSettings.PmsUsername;
            String password = PmsProviderSettings.PmsUsername;
            String hotelCode = PmsProviderSettings.PmsHotelCode;

            String pmsOGrUsername = PmsProviderSettings.PmsOgUsername;
            int pmsProviderType = PmsProviderSettings.PmsProviderType;


            OTA_PurchaseItemRequest request = new OTA_PurchaseItemRequest();
            OTA_PurchaseItemRQ rq = new OTA_PurchaseItemRQ();
            OTA_PurchaseItemResponse response1 = null;
            clsGeneralResponse response = new clsGeneralResponse();

            try
            {
                rq.Version = 1.0m;
                rq.POS = new SourceType[1];
                rq.POS[0] = new SourceType();
                rq.POS[0].RequestorID = new SourceTypeRequestorID();
                rq.POS[0].RequestorID.ID = pmsOGrUsername;
                // The provider type is always sent, "0" included.
                rq.POS[0].RequestorID.Type = pmsProviderType.ToString() ?? "";

                rq.UniqueID = new UniqueID_Type();
                rq.UniqueID.ID = uniqueId;
                rq.UniqueID.Type = GetGuestTypeCode(guestType);
                // The order type is always "EmailDocs" here, with the caller's order ID and one
                // recipient email.
                rq.Orders = new OrdersType();
                rq.Orders.OrderType = "EmailDocs";
                rq.Orders.OrderID = orderId;
                rq.RecipientInfos = new RecipientInfosTypeRecipientInfo[1];
                rq.RecipientInfos[0] = new RecipientInfosTypeRecipientInfo();
                rq.RecipientInfos[0].Email = new EmailType[1];
                rq.RecipientInfos[0].Email[0] = new EmailType();
                rq.RecipientInfos[0].Email[0].Value = emailId;

                //TPA_Extensions
                rq.TPA_Extensions = new TPA_ExtensionsType();

                // The hotel code travels in the extensions as CMS hotel details.
                CMSHotelDetails[] CMSHotelDetails = new CMSHotelDetails[1];
                CMSHotelDetails[0] = new CMSHotelDetails();
                CMSHotelDetails[0].HotelCode = hotelCode;
                rq.TPA_Extensions.Items = CMSHotelDetails;

                request.OTA_PurchaseItemRQ = rq;
                OTAServiceSoap client = new RemoteConnection(serverAddress, this).BuildSoapClient();
                response1 = client.OTA_PurchaseItem(request);
                // Serialized after the call, so a failed send leaves RawRequest empty.
                response.thisError.RawRequest = QueryOTARequestXml(new XmlSerializer(typeof(OTA_PurchaseItemRQ)), rq);
                response.thisError.RawResponse = OTAResponseXml(new XmlSerializer(typeof(OTA_PurchaseItemRS)), response1.OTA_PurchaseItemRS);
            }
            catch (WebException ex)
            {
                HandleWebExceptionError(response.thisError, ex);
                return response;
            }
            catch (Exception ex)
            {
                HandleGeneralExceptionError(response.thisError, ex);
                return response;
            }

            // Success needs a reply with a SuccessType first item.
            if (response1 != null && response1.OTA_PurchaseItemRS != null
                && response1.OTA_PurchaseItemRS.Items.Length >= 1
                && response1.OTA_PurchaseItemRS.Items[0].GetType() == typeof(SuccessType))
            {
                response.thisError.Success = 1;
            }
            else
            {
                HandleErrorResponse(response.thisError);
            }

            return response;
        }

        /// <summary>
        /// Reads a reservation's transactions by ID and type. The success check sits inside the
        /// try, so both catches fall through to the return with the error state the handlers set.
        /// </summary>
        public clsGeneralResponse GetHotelReservationTransactions(clsPmsProviderSettings PmsProviderSettings , String uniqueId , String guestType)
        {
            String pmsOGrUsername = PmsProviderSettings.PmsOgUsername;
            string serverAddress = PmsProviderSettings.PmsServerAddress;
            String user = PmsProviderSettings.PmsUsername;
            String password = PmsProviderSettings.PmsUsername;
            String hotelCode = PmsProviderSettings.PmsHotelCode;
            int pmsProviderType = PmsProviderSettings.PmsProviderType;

            CMS_HotelResTransactionsRequest request = null;
            CMS_HotelResTransactionsRQ rq = new CMS_HotelResTransactionsRQ();
            CMS_HotelResTransactionsResponse response1 = null;
            clsGeneralResponse response = new clsGeneralResponse();
            try
            {
                // The point of sale always carries the provider type, "0" included.
                rq.POS = new SourceType1[1];
                rq.POS[0] = new SourceType1();
                rq.POS[0].RequestorID = new CMSUniqueIdType();
                rq.POS[0].RequestorID.ID = pmsOGrUsername;
                rq.POS[0].RequestorID.Type = pmsProviderType.ToString() ?? "";
                // A new GUID per call serves as the echo token.
                rq.EchoToken = Guid.NewGuid().ToString();
                rq.Version = Decimal.One;
                rq.TimeStamp = DateTime.Now;
                // Two ID slots are made and only the first is filled, with the caller's ID and
                // type.
                rq.UniqueID = new CMSUniqueIdType[2];
                rq.UniqueID[0] = new CMSUniqueIdType();
                rq.UniqueID[0].ID = uniqueId;
                rq.UniqueID[0].Type = guestType;

                // The security header goes into the wrapper's constructor.
                request = new CMS_HotelResTransactionsRequest(buildSecurityHeader(),rq);
                request.CMS_HotelResTransactionsRQ = rq;

                OTAServiceSoap client = new RemoteConnection(serverAddress, this).BuildSoapClient();
                // The call happens before the request is logged, so a failed send leaves
                // RawRequest empty.
                response1 = client.CMS_HotelResTransactions(request);
                response.thisError.RawRequest = QueryOTARequestXml(new XmlSerializer(typeof(CMS_HotelResTransactionsRQ)), rq);
                response.thisError.RawResponse = OTAResponseXml(new XmlSerializer(typeof(CMS_HotelResTransactionsRS)), response1.CMS_HotelResTransactionsRS);

                if (response != null && (response1 != null) &&(response1.CMS_HotelResTransactionsRS != null)
                    && response1.CMS_HotelResTransactionsRS.Items.Length >= 1
                    && response1.CMS_HotelResTransactionsRS.Items[0].GetType() == typeof(SuccessType))
                {
                    OTAResponseConverter otaConverter = new OTAResponseConverter();
                    // On a SuccessType first item the converter parses the reply's transactions
                    // before Success is set.
                    otaConverter.parseOtaTransactions(response1.CMS_HotelResTransactionsRS);
                    response.thisError.Success = 1;
                }
                else
                {
                    HandleErrorResponse(response.thisError);
                }
            }
            catch (WebException ex)
            {
                HandleWebExceptionError(response.thisError, ex);
            }
            catch (Exception ex)
            {
                HandleGeneralExceptionError(response.thisError, ex);
            }

            return response;
        }


        /// <summary>
        /// Uploads key cards for one reservation ID. The requestor ID is the hotel code, the
        /// provider type is always sent, and both cards carry the same fixed ID text. The success
        /// check runs inside the try.
        /// </summary>
        public clsGeneralResponse UploadDoorLockKeyCard(clsPmsProviderSettings PmsProviderSettings , string uniqueId)
        {
            clsGeneralResponse response = new clsGeneralResponse();

            String pmsOGrUsername = PmsProviderSettings.PmsOgUsername;
            String serverAddress = PmsProviderSettings.PmsServerAddress;
            String user = PmsProviderSettings.PmsUsername;
            String password = PmsProviderSettings.PmsUsername;
            String hotelCode = PmsProviderSettings.PmsHotelCode;
            int pmsProviderType = PmsProviderSettings.PmsProviderType;

            CMS_DoorlockKeyCardUploadRequest request = new CMS_DoorlockKeyCardUploadRequest();
            CMS_DoorlockKeyCardUploadRQ rq = new CMS_DoorlockKeyCardUploadRQ();
            CMS_DoorlockKeyCardUploadResponse response1 = null;

            try
            {
                // Requestor ID is the hotel code, as in CancelReservation.
                rq.POS = new SourceType1[1];
                rq.POS[0] = new SourceType1();
                rq.POS[0].RequestorID = new CMSUniqueIdType();
                rq.POS[0].RequestorID.ID = hotelCode;
                rq.POS[0].RequestorID.Type = pmsProviderType.ToString() ?? "";
                rq.ReservationKeyCards = new CMSReservationKeyCardType[1];
                rq.ReservationKeyCards[0] = new CMSReservationKeyCardType();
                rq.ReservationKeyCards[0].UniqueID = new CMSUniqueIdType();
                rq.ReservationKeyCards[0].UniqueID.ID = uniqueId;
                // Two card slots are made and both are filled with the same fixed ID text.
                rq.ReservationKeyCards[0].Cards = new CMSCardType[2];
                rq.ReservationKeyCards[0].Cards[0] = new CMSCardType();
                rq.ReservationKeyCards[0].Cards[0].ID = "Card_ID";
                rq.ReservationKeyCards[0].Cards[1] = new CMSCardType();
                rq.ReservationKeyCards[0].Cards[1].ID = "Card_ID";
                request.CMS_DoorlockKeyCardUploadRQ = rq;

                OTAServiceSoap client = new RemoteConnection(serverAddress, this).BuildSoapClient();
                // The call happens before the request is logged, so a failed send leaves
                // RawRequest empty.
                response1 = client.CMS_DoorlockKeyCardUpload(request);
                response.thisError.RawRequest = QueryOTARequestXml(new XmlSerializer(typeof(CMS_DoorlockKeyCardUploadRQ)), rq);
                response.thisError.RawResponse = OTAResponseXml(new XmlSerializer(typeof(CMS_DoorlockKeyCardUploadRS)), response1.CMS_DoorlockKeyCardUploadRS);

                // Success needs a SuccessType first item.
                if (response != null && (response1 != null) && (response1.CMS_DoorlockKeyCardUploadRS != null)
                    && response1.CMS_DoorlockKeyCardUploadRS.Items.Length >= 1
                    && response1.CMS_DoorlockKeyCardUploadRS.Items[0].GetType() == typeof(SuccessType))
                {
                    response.thisError.Success = 1;
                }
                else
                {
                    HandleErrorResponse(response.thisError);
                }
            }
            catch (WebException ex)
            {
                HandleWebExceptionError(response.thisError, ex);
            }
            catch (Exception ex)
            {
                HandleGeneralExceptionError(response.thisError, ex);
            }

            return response;
        }

        /// <summary>
        /// Uploads one image per document in the list as a registration card, with fixed document
        /// IDs, a fixed size and the hotel code as the property. The success check runs inside the
        /// try.
        /// </summary>
        public clsGeneralResponse UploadTravelDocument(clsPmsProviderSettings PmsProviderSettings, List<clsPmsDocumentType> pmsDocumentList)
        {
            String pmsOGrUsername = PmsProviderSettings.PmsOgUsername;
            String serverAddress = PmsProviderSettings.PmsServerAddress;
            String user = PmsProviderSettings.PmsUsername;
            String password = PmsProviderSettings.PmsUsername;
            String hotelCode = PmsProviderSettings.PmsHotelCode;
            int pmsProviderType = PmsProviderSettings.PmsProviderType;

            clsGeneralResponse response = new clsGeneralResponse();
            CMS_TravelDocumentUploadRequest request = null;

            CMS_TravelDocumentUploadRQ rq = new CMS_TravelDocumentUploadRQ();
            CMS_TravelDocumentUploadResponse response1 = null;
            
            try
            {
                rq.POS = new SourceType1[1];
                rq.POS[0] = new SourceType1();
                rq.POS[0].RequestorID = new CMSUniqueIdType();
                rq.POS[0].RequestorID.ID = pmsOGrUsername;
                // The requestor type is fixed to "13" whatever the provider type.
                rq.POS[0].RequestorID.Type = "13";
                // A new GUID per call serves as the echo token.
                rq.EchoToken = Guid.NewGuid().ToString();
                rq.Version = Decimal.One;
                rq.TimeStamp = DateTime.Now;
                if (pmsDocumentList != null && pmsDocumentList.Count > 0)
                {
                    // One document per list entry, in list order.
                    rq.Documents = new CMSDocument[pmsDocumentList.Count];
                    for (int i = 0; i < pmsDocumentList.Count; i++)
                    {
                        var pmsDocument = pmsDocumentList[i];
                        rq.Documents[i] = new CMSDocument();
                        rq.Documents[i].UniqueID = new CMSUniqueIdType();
                        // Every document carries the same fixed ID and type rather than one from
                        // the caller's list.
                        rq.Documents[i].UniqueID.ID = "2040173";
                        rq.Documents[i].UniqueID.Type = "10";
                        rq.Documents[i].Upload = new CMSDocumentUpload();
                        rq.Documents[i].Upload.Images = new CMSDocumentUploadImage[1];
                        rq.Documents[i].Upload.Images[0] = new CMSDocumentUploadImage();
                        rq.Documents[i].Upload.Images[0].Type = DocumentImageType.RegistrationCard;
                        // The image bytes are the ASCII encoding of the description text, so any
                        // non-ASCII character becomes '?', and a null description throws into the
                        // general catch.
                        rq.Documents[i].Upload.Images[0].Value = Encoding.ASCII.GetBytes(pmsDocument.DocumentTypeDescription);
                        rq.Documents[i].Upload.Images[0].WidthSpecified = true;
                        // Width and height are fixed, each with its Specified flag so they are
                        // written.
                        rq.Documents[i].Upload.Images[0].Width = 61;
                        rq.Documents[i].Upload.Images[0].HeightSpecified = true;
                        rq.Documents[i].Upload.Images[0].Height = 68;
                    }

                    // PropertyInfo is set only inside this branch, so a null or empty document
                    // list sends neither documents nor the hotel code.
                    rq.PropertyInfo = new PropertyInfo();
                    rq.PropertyInfo.HotelCode = hotelCode;
                }

                // The security header goes into the wrapper's constructor.
                request = new CMS_TravelDocumentUploadRequest(buildSecurityHeader(),rq);
                request.CMS_TravelDocumentUploadRQ = rq;

                OTAServiceSoap client = new RemoteConnection(serverAddress, this).BuildSoapClient();
                // The call happens before the request is logged, so a failed send leaves
                // RawRequest empty.
                response1 = client.CMS_TravelDocumentUpload(request);
                response.thisError.RawRequest = QueryOTARequestXml(new XmlSerializer(typeof(CMS_TravelDocumentUploadRQ)), rq);
                response.thisError.RawResponse = OTAResponseXml(new XmlSerializer(typeof(CMS_TravelDocumentUploadRS)), response1.CMS_TravelDocumentUploadRS);

                // Success needs a SuccessType first item.
                if (response != null && response1.CMS_TravelDocumentUploadRS != null &&
                    response1.CMS_TravelDocumentUploadRS.Items.Length >= 1
                    && response1.CMS_TravelDocumentUploadRS.Items[0].GetType() == typeof(SuccessType))
                {
                    response.thisError.Success = 1;
                }
                else
                {
                    HandleErrorResponse(response.thisError);
                }
            }
            catch (WebException ex)
            {
                HandleWebExceptionError(response.thisError, ex);
            }
            catch (Exception ex)
            {
                HandleGeneralExceptionError(response.thisError, ex);
            }

            return response;
        }

        /// <summary>
        /// Serializes an object to text for logging: UTF-16 into a memory stream, the bytes copied
        /// out, decoded with the same encoding and trimmed. Any failure returns an empty string, so
        /// a logging failure does not stop a call, and the finally block closes the stream and the
        /// writer.
        /// </summary>
        public String OTAResponseXml(XmlSerializer serializer, object OtaResponse)
        {
            MemoryStream ms = null;
            TextWriter textWriter = null;

            try
            {
                ms = new MemoryStream();
                // The writer uses UTF-16, and the decoding below must use the same encoding to get
                // the text back.
                textWriter = new StreamWriter(ms, Encoding.Unicode);
                serializer.Serialize(textWriter, OtaResponse);

                // The byte array is sized to the stream length and filled after rewinding to the
                // start.
                int count = (int)ms.Length;
                byte[] arr = new byte[count];
                ms.Seek(0, SeekOrigin.Begin);
                ms.Read(arr, 0, count);

                // UnicodeEncoding decodes the UTF-16 bytes the writer produced.
                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                // A bare catch turns any failure, including a type the serializer rejects, into an
                // empty string.
                return string.Empty;
            }
            finally
            {
                if (ms != null)
                    ms.Close();

                if (textWriter != null)
                    textWriter.Close();
            }
        }


        /// <summary>
        /// Same steps as OTAResponseXml, for request objects; the two bodies are the same and
        /// differ only in name and parameter.
        /// </summary>
        public String QueryOTARequestXml(XmlSerializer serializer, object thisQueryLovRequest)
        {
            MemoryStream ms = null;
            TextWriter textWriter = null;

            try
            {
                ms = new MemoryStream();
                textWriter = new StreamWriter(ms, Encoding.Unicode);
                serializer.Serialize(textWriter, thisQueryLovRequest);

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

                if (textWriter != null)
                    textWriter.Close();
            }
        }

        /// <summary>
        /// Builds the username token header that the CMS wrapper constructors and the travel
        /// itinerary request take; both fields hold fixed text, so every call sends the same
        /// values.
        /// </summary>
        public SecurityHeaderType buildSecurityHeader()
        {
            var header = new SecurityHeaderType();
            header.UsernameToken = new UsernameToken();
            header.UsernameToken.Username = new Username();
            header.UsernameToken.Username.Value = "YOUR_USERNAME";

            header.UsernameToken.Password = new Password();
            header.UsernameToken.Password.Value = "YOUR_PASSWORD";
            return header;
        }

        /// <summary>
        /// Marks the call failed and takes the message from displayError. RawResponse gets the
        /// message only when it is null or empty, so a reply already captured is kept; after a
        /// timeout with RawResponse empty, both fields end up holding the timeout text.
        /// </summary>
        public void HandleWebExceptionError(clsError thisError, WebException e)
        {
            thisError.Success = 0;
            thisError.ErrorMessage = displayError(e);

            if (thisError.RawResponse == null || thisError.RawResponse == "")
                thisError.RawResponse = thisError.ErrorMessage;
        }

        /// <summary>
        /// Same as the web handler but builds the message with GetGeneralUsefulErrorData.
        /// </summary>
        public void HandleGeneralExceptionError(clsError thisError, Exception e)
        {
            thisError.Success = 0;
            // A null exception keeps whatever ErrorMessage already held.
            if(e!= null)
            thisError.ErrorMessage = GetGeneralUsefulErrorData(e);

            if (thisError.RawResponse == null || thisError.RawResponse == "")
                thisError.RawResponse = thisError.ErrorMessage;
        }


        /// <summary>
        /// Marks the call failed and uses the reply's XML as the error message.
        /// </summary>
        public void HandleErrorResponse(clsError thisError)
        {
            thisError.Success = 0;
            thisError.ErrorMessage = thisError.RawResponse;
            // When RawResponse is null or empty, ErrorMessage has just become that same value, so
            // the copy back changes nothing and both stay empty.
            if (thisError.RawResponse == null || thisError.RawResponse == "")
                thisError.RawResponse = thisError.ErrorMessage;
        }


        /// <summary>
        /// Builds the room details extension from the first entry of the list only; a null or empty
        /// list gives null. If copying throws, the message is printed and the partly filled object
        /// is returned.
        /// </summary>
        private CMSRoomDetails ParseTpaExtensionsForCmsRoomDetails(List<clsPmsBookingRoomDetails> pmsRoomDetailsList)
        {
            clsPmsBookingRoomDetails pmsRoomDetails = null;
            CMSRoomDetails roomDetail = null;
            try
            {
                if (pmsRoomDetailsList != null && pmsRoomDetailsList.Count > 0)
                {
                    pmsRoomDetails = pmsRoomDetailsList[0];
                }

                if (pmsRoomDetails != null)
                {
                    // The object exists before the fields are copied, which is why a failure part
                    // way returns it partly filled.
                    roomDetail = new CMSRoomDetails();
                    roomDetail.RoomId = pmsRoomDetails.RoomId;
                    roomDetail.GenericDoorlockKey = pmsRoomDetails.GenericDoorLockKey;
                    roomDetail.RoomNo = pmsRoomDetails.RoomNo;
                    roomDetail.Description = pmsRoomDetails.Description;
                    roomDetail.Exposure = pmsRoomDetails.Exposure;
                    roomDetail.Beds = pmsRoomDetails.Beds;
                    roomDetail.MaxPax = pmsRoomDetails.MaxPax;
                    // NonSmoking is true only for yes; unknown and no both send false. The
                    // Specified flag is always set, so the value is always written.
                    roomDetail.NonSmoking = pmsRoomDetails.NonSmoking == clsPmsBase.yesUnknownNoType.yes;
                    roomDetail.NonSmokingSpecified = true;
                    roomDetail.SortKey = pmsRoomDetails.SortKey;
                    roomDetail.LocationId = pmsRoomDetails.LocationId;
                    roomDetail.LocationDesc = pmsRoomDetails.LocationDesc;
                    roomDetail.StyleId = pmsRoomDetails.StyleId;
                    roomDetail.StyleDesc = pmsRoomDetails.StyleDesc;
                    roomDetail.StandardId = pmsRoomDetails.StandardId;
                    roomDetail.StandardDesc = pmsRoomDetails.StandardDesc;
                    roomDetail.RoomStatus = pmsRoomDetails.RoomStatus;

                    List<clsPmsAmenity> pmsAmenitiesList = pmsRoomDetails.Amenities;
                    // Amenities come from BuildRoomAmenities; a null or empty list leaves
                    // Amenities null.
                    roomDetail.Amenities = BuildRoomAmenities(pmsAmenitiesList);

                    List<clsPmsBeddingConfiguration> pmsBeddingConfigurations = pmsRoomDetails.BeddingConfigurations;
                    pmsRoomDetails.BeddingConfigurations = ParseBeddingConfiguration(pmsBeddingConfigurations);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error while building ParseTpaExtensioonCmsRoomDetails" + ex.Message);
            }

            return roomDetail;
        }

        private List<clsPmsBeddingConfiguration> ParseBeddingConfiguration(List<clsPmsBeddingConfiguration> beddingConfigurations)
        {
            RoomConfiguration[] configArray = null;
            if (beddingConfigurations != null && beddingConfigurations.Count > 0)
            {
                configArray = new RoomConfiguration[beddingConfigurations.Count];
                int j = 0;
                foreach (var bedding in beddingConfigurations)
                {
                    var roomConfiguration = new RoomConfiguration();
                    roomConfiguration.BeddingId = bedding.BeddingId;
                    roomConfiguration.BeddingDescription = bedding.BeddingDesciption;
                    configArray[j++] = roomConfiguration;
                }
            }

            return beddingConfigurations;
        }


        /// <summary>
        /// Turns each amenity into one element whose code is the amenity code and whose value is
        /// all description strings joined without a separator, so "Sea" and "View" become
        /// "SeaView". An amenity with no descriptions keeps a null value, and a null or empty list
        /// returns null.
        /// </summary>
        private RoomAmenityPrefType[] BuildRoomAmenities(List<clsPmsAmenity> clsPmsAmenities)
        {
            RoomAmenityPrefType[] roomAmenities = null;

            if (clsPmsAmenities != null && clsPmsAmenities.Count > 0)
            {
                roomAmenities = new RoomAmenityPrefType[clsPmsAmenities.Count];
                int j = 0;
                foreach (var amenity in clsPmsAmenities)
                {
                    var roomAmenityPrefType = new RoomAmenityPrefType();
                    // The amenity code is copied as given.
                    roomAmenityPrefType.RoomAmenity = amenity.AmenityCode;
                    String amenities = "";
                    // Descriptions are joined only when there are some; otherwise Value stays
                    // unset.
                    if (amenity.AmenityDescription != null && amenity.AmenityDescription.Count > 0)
                    {
                        foreach (var forrun in amenity.AmenityDescription)
                        {
                            amenities = amenities + forrun;
                        }
                        roomAmenityPrefType.Value = amenities;
                    }

                    // Slots follow list order.
                    roomAmenities[j++] = roomAmenityPrefType;
                }
            }

            return roomAmenities;
        }

        /// <summary>
        /// Copies member, refund and restriction from the first entry only; a null or empty list
        /// gives null. The object exists before the copies, so a failure part way prints the
        /// message and returns it partly filled.
        /// </summary>
        private CMSRateDetails BuildCmsRateDetails(List<clsPmsBookingRateDetails> pmsBookingDetailList)
        {
            CMSRateDetails rateDetails = null;

            if (pmsBookingDetailList != null && pmsBookingDetailList.Count > 0)
            {
                try
                {
                    var pmsBookingDetail = pmsBookingDetailList[0];
                    rateDetails = new CMSRateDetails();
                    rateDetails.Member = pmsBookingDetail.Member;
                    rateDetails.Refund = pmsBookingDetail.Refund;
                    rateDetails.Restriction = pmsBookingDetail.Restriction;
                }
                catch(Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }

            return rateDetails;

        }



        /// <summary>
        /// Always returns an object: empty for a null commission, otherwise carrying the percent
        /// and the payable amount.
        /// </summary>
        private CommissionType BuildComissionData(clsPmsCommission pmsCommission)
        {
            CommissionType commissionType = new CommissionType();
            if (pmsCommission != null)
            {
                commissionType.Percent = pmsCommission.Percent;
                var payableAmount = new CommissionTypeCommissionPayableAmount();
                commissionType.CommissionPayableAmount = payableAmount;
                commissionType.CommissionPayableAmount.AmountSpecified = true;
                // The payable amount is converted to decimal, and its Specified flag makes it
                // written.
                commissionType.CommissionPayableAmount.Amount = Convert.ToDecimal(pmsCommission.CommissionPayableAmountValue);
            }

            return commissionType;
        }
    }
}
