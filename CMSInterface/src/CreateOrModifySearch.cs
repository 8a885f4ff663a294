/*
 * Builds an OTA hotel reservation notification from booking, profile, payment and identifier data,
 * sends it to a remote SOAP service, and turns the reply into a general response. The public
 * method allocates one reservation slot and calls the private build helpers in a fixed order. Each
 * helper writes either into that shared reservation element or into the room-stay array at a given
 * index. The shared access object supplies code mappings, XML capture of the request and reply,
 * and error recording. Success is reported only when the reply's first item is a success element;
 * every other outcome is recorded on the response's error holder.
 */
using System;
using System.Net;
using System.Xml.Serialization;
using CMSInterface.OTAService;
using AppBase;
using PmsAbstract;

namespace CMSInterface
{
    /// <summary>
    /// Keeps no per-call state in fields, so one instance can build and send several reservations
    /// in turn through the same access object.
    /// </summary>
    public class CreateOrModifySearch
    {

        /// <summary>
        /// Shared helper used by the build steps for code mapping, and by the send path for XML
        /// capture and for filling error details.
        /// </summary>
        private clsAccessCMS mCmsAccess;

        /// <summary>
        /// Stores the access object as given; every later call depends on it being set.
        /// </summary>
        public CreateOrModifySearch(clsAccessCMS cmsAccess)
        {
            mCmsAccess = cmsAccess;
        }

        /// <summary>
        /// Returns a response whose error holder always carries the outcome. On success it also
        /// carries the converted ID list. RawRequest is filled whenever request construction got
        /// far enough to serialize. Room stays come from bookingGuestList, one per entry. Guest
        /// profiles, payment, hotel reservation ID and company profiles go on the single
        /// reservation element.
        /// </summary>
        public clsGeneralResponse CreateOrModifyReservation(clsPmsProviderSettings PmsProviderSettings, int reservationHoldInMinutes, string uniqueId, string uniqueIdType,
                                                             System.Collections.Generic.List<clsPmsBookingGuestWithRoomRates> bookingGuestList, System.Collections.Generic.List<clsPmsProfile> reservationGuestProfiles,
                                                             System.Collections.Generic.List<clsPmsProfile> companyProfiles, bool hasGuarantee, clsPmsGuarantee gaurantee, bool hasPaymentMadeByThirdParty,
                                                             clsPmsPaymentAccepted paymentAccepted, bool reservationCommit, string hotelReservationValue, string hotelReservationType)
        {
            // Local Variables
            string OGUserName = PmsProviderSettings.PmsOgUsername;
            string OGServerAddress = PmsProviderSettings.PmsServerAddress;
            string RequesterId = PmsProviderSettings.PmsUsername;
            string service = PmsProviderSettings.PmsUsername;
            string HotelCode = PmsProviderSettings.PmsHotelCode;
            // A provider type of zero leaves the requestor Type attribute unset in the point of
            // sale.
            int pmsProviderType = PmsProviderSettings.PmsProviderType;

            OTA_HotelResNotifRequest oTA_HotelAvailRequest = new OTA_HotelResNotifRequest();
            OTA_HotelResNotifRQ oTA_HotelAvailRQ = new OTA_HotelResNotifRQ();
            OTA_HotelResNotifResponse _OTA_HotelAvailResponse = null;
            clsGeneralResponse resultForCreateReservation = new clsGeneralResponse();

            try
            {
                oTA_HotelAvailRQ.HotelReservations = new HotelReservationsType();
                // One reservation per request. buildUniqueId creates element 0, so it must run
                // before buildHoldtime and every other helper that dereferences
                // reservationType[0].
                HotelReservationType[] reservationType = new HotelReservationType[1];
                //Construct Point of Sale
                buildPointOfSale(oTA_HotelAvailRQ, OGUserName, pmsProviderType, reservationCommit);
                //Construct UniqueId
                buildUniqueId(uniqueId, uniqueIdType, reservationType);
                //Construct Hold time
                buildHoldtime(reservationType, reservationHoldInMinutes);
                // One room stay per booking guest entry. The slots start null and are filled by
                // buildBasicPropertyInformation, so that call must come first in each iteration.
                RoomStaysTypeRoomStay[] roomStayTypes = new RoomStaysTypeRoomStay[bookingGuestList.Count];
                for (int roomStayIndex = 0; roomStayIndex < bookingGuestList.Count; roomStayIndex++)
                {
                    clsPmsBookingGuestWithRoomRates bookingGuest = bookingGuestList[roomStayIndex];
                    //    Construct BasicPropertyInformation Block
                    buildBasicPropertyInformation(roomStayTypes, roomStayIndex, bookingGuest);
                    // Construct GuestCounts Block
                    if (bookingGuest != null && bookingGuest.GuestCounts != null && bookingGuest.GuestCounts.Count > 0)
                    {
                        buildGuestCounts(roomStayTypes, roomStayIndex, bookingGuest);
                    }
                    // An RPH of zero means no guest reference is sent for this stay; for example,
                    // RPH 3 becomes the string "3". When room rates are present,
                    // buildRoomInformation later replaces this with "1".
                    if (!bookingGuest.ResGuestRPH.Equals(0))
                    {
                        roomStayTypes[roomStayIndex].ResGuestRPHs = new ResGuestRPHsTypeResGuestRPH[1] { new ResGuestRPHsTypeResGuestRPH() };
                        // Stored as a string because the OTA schema types RPH as text.
                        roomStayTypes[roomStayIndex].ResGuestRPHs[0].RPH = bookingGuest.ResGuestRPH.ToString();
                    }
                    //    Construct Start and End Dates within TimeSpan
                    buildTripStartEndData(roomStayTypes, roomStayIndex, bookingGuest);
                    // Created even when the guest has no rates, so every room stay carries a rates
                    // element, possibly empty.
                    roomStayTypes[roomStayIndex].RoomRates = new RoomStayTypeRoomRates();
                    // Construct RoomRates
                    if (bookingGuest.RoomRates != null && bookingGuest.RoomRates.Count > 0)
                    {
                        // Comments and special requests are only built inside this branch, so a
                        // stay without room rates sends neither.
                        buildRoomInformation(roomStayTypes, roomStayIndex, bookingGuest);
                        // Comments
                        if (bookingGuest != null && bookingGuest.PmsComments != null && bookingGuest.PmsComments.Count > 0)
                        {
                            buildComments(roomStayTypes, roomStayIndex, bookingGuest);
                        }
                        //SpecialRequest
                        if (bookingGuest != null && bookingGuest.PmsSpecialRequests != null && bookingGuest.PmsSpecialRequests.Count > 0)
                        {
                            buildSpecialRequests(roomStayTypes, roomStayIndex, bookingGuest);
                        }
                    }

                    // These reservation-level steps run once per room stay on the same inputs, so
                    // each pass rebuilds the same blocks. With an empty booking list the loop
                    // never runs and none of them are built.
                    if (reservationGuestProfiles != null && bookingGuestList.Count > 0) // Top-Level Guest Names
                    {
                        // Order matters in the steps that follow. buildPayment creates a new
                        // ResGlobalInfo, while buildHotelReservationId and
                        // buildCompanyOrTravelAgentProfile reuse an existing one. The payment step
                        // therefore has to come first, or it would discard their output.
                        buildReservationGuestsProfile(reservationType, reservationGuestProfiles);
                    }

                    // Payment Details
                    if (hasPaymentMadeByThirdParty && (paymentAccepted != null && paymentAccepted.paymentCard != null)) { buildPayment(reservationType, paymentAccepted); }
                    //HotelReservationID 
                    buildHotelReservationId(reservationType, hotelReservationType, hotelReservationValue);
                    // Company Profiles
                    if (companyProfiles != null && companyProfiles.Count > 0) { buildCompanyOrTravelAgentProfile(reservationType, companyProfiles, bookingGuestList); }
                }

                // Execute Web Request
                oTA_HotelAvailRQ.HotelReservations.HotelReservation = reservationType;
                // Attached after the loop so the array holds every built stay. An empty booking
                // list yields a zero-length RoomStays array.
                reservationType[0].RoomStays = roomStayTypes;
                oTA_HotelAvailRequest.OTA_HotelResNotifRQ = oTA_HotelAvailRQ;
                // The request XML is captured before sending, so it is still available on the
                // error holder if the web call fails.
                resultForCreateReservation.thisError.RawRequest = mCmsAccess.QueryOTARequestXml(new XmlSerializer(typeof(OTA_HotelResNotifRQ)), oTA_HotelAvailRequest.OTA_HotelResNotifRQ);
                // A new SOAP client is built on each call from the configured server address.
                OTAServiceSoap oTAServiceSoap = new RemoteConnection(OGServerAddress, mCmsAccess).BuildSoapClient();
                _OTA_HotelAvailResponse = oTAServiceSoap.OTA_HotelResNotif(oTA_HotelAvailRequest);
                // A null reply object makes this line throw. That exception is caught by the
                // general handler below, and the method returns there.
                resultForCreateReservation.thisError.RawResponse = mCmsAccess.OTAResponseXml(new XmlSerializer(typeof(OTA_HotelResNotifRS)), _OTA_HotelAvailResponse.OTA_HotelResNotifRS);
            }
            catch (WebException wex)
            {
                // Network and HTTP failures return early. The error holder is filled by the access
                // object and Success stays at its default.
                mCmsAccess.HandleWebExceptionError(resultForCreateReservation.thisError, wex);
                return resultForCreateReservation;
            }
            catch (Exception ex)
            {
                // Any other failure during building, serializing or sending ends here, including
                // null-dereferences on missing input fields.
                mCmsAccess.HandleGeneralExceptionError(resultForCreateReservation.thisError, ex);
                return resultForCreateReservation;
            }
            // Only a reply whose first item is of type SuccessType counts as success. Warnings or
            // errors appearing after it in the items array do not change that decision.
            if (resultForCreateReservation != null && _OTA_HotelAvailResponse != null && _OTA_HotelAvailResponse.OTA_HotelResNotifRS != null &&
                _OTA_HotelAvailResponse.OTA_HotelResNotifRS.Items.Length > 0 &&
                    _OTA_HotelAvailResponse.OTA_HotelResNotifRS.Items[0].GetType() == typeof(SuccessType))
            {
                resultForCreateReservation.thisError.Success = 1;
                // The converter extracts the identifiers the service assigned from the success
                // reply. They are returned to the caller in IdList.
                System.Collections.Generic.List<PmsAbstract.clsPmsId> listOfId = new OTAResponseConverter().ConvertCreateHotelReservationResponse(_OTA_HotelAvailResponse.OTA_HotelResNotifRS);
                resultForCreateReservation.IdList = listOfId;
            }
            else
            {
                // Reached when the reply is missing or its first item is not a success element.
                // The access object decides what is recorded.
                mCmsAccess.HandleErrorResponse(resultForCreateReservation.thisError);
            }
            return resultForCreateReservation;
        }

        /// <summary>
        /// Creates a fresh room stay at index l, replacing anything already there. The hotel code
        /// and name come from the booking guest, not from the provider settings.
        /// </summary>
        private void buildBasicPropertyInformation(RoomStaysTypeRoomStay[] roomStayTypes, int l, clsPmsBookingGuestWithRoomRates bookingGuest)
        {
            roomStayTypes[l] = new RoomStaysTypeRoomStay();
            roomStayTypes[l].BasicPropertyInfo = new BasicPropertyInfoType();
            roomStayTypes[l].BasicPropertyInfo.HotelCode = bookingGuest.HotelCode;
            roomStayTypes[l].BasicPropertyInfo.HotelName = bookingGuest.HotelName;
        }

        /// <summary>
        /// Always creates the extension block with two slots. Only slot 0 may be filled; slot 1
        /// stays null.
        /// </summary>
        private void buildHoldtime(HotelReservationType[] reservationType, int reservationHoldInMinutes)
        {
            reservationType[0].TPA_Extensions = new TPA_ExtensionsType();
            reservationType[0].TPA_Extensions.Items = new object[2];
            // Zero and -1 both mean no hold is sent. For example, 30 produces a hold element with
            // HoldMinutes 30.
            if (reservationHoldInMinutes != 0 && !(reservationHoldInMinutes == -1))
            {
                CMSReservationHold cmsReservationHold = new CMSReservationHold();
                cmsReservationHold.HoldMinutes = reservationHoldInMinutes;
                // The Specified flag is what makes XmlSerializer emit the optional HoldMinutes
                // value; without it the value is dropped from the XML.
                cmsReservationHold.HoldMinutesSpecified = true;
                reservationType[0].TPA_Extensions.Items[0] = cmsReservationHold;

            }

        }

        /// <summary>
        /// Adds a hotel reservation ID only when both type and value are non-empty; otherwise
        /// nothing is written.
        /// </summary>
        private void buildHotelReservationId(HotelReservationType[] reservationType, string hotelReservationType, string hotelReservationValue)
        {
            if (hotelReservationValue != null && hotelReservationValue.Length > 0 && hotelReservationType != null && hotelReservationType.Length > 0)
            {
                // Reuses a ResGlobalInfo created by buildPayment so the guarantee survives. If
                // none exists, a new one is created.
                if (reservationType[0].ResGlobalInfo == null) reservationType[0].ResGlobalInfo = new ResGlobalInfoType();
                reservationType[0].ResGlobalInfo.HotelReservationIDs = new HotelReservationIDsTypeHotelReservationID[1];
                reservationType[0].ResGlobalInfo.HotelReservationIDs[0] = new HotelReservationIDsTypeHotelReservationID();
                reservationType[0].ResGlobalInfo.HotelReservationIDs[0].ResID_Type = hotelReservationType;
                reservationType[0].ResGlobalInfo.HotelReservationIDs[0].ResID_Value = hotelReservationValue;
            }
        }

        /// <summary>
        /// Builds one rate entry per booking room rate. Each entry carries one dated rate whose
        /// total equals the entry total, both taken from TotalValue.
        /// </summary>
        private void buildRoomInformation(RoomStaysTypeRoomStay[] roomStayTypes, int roomStayIndex, clsPmsBookingGuestWithRoomRates bookingGuest)
        {
            roomStayTypes[roomStayIndex].RoomRates.RoomRate = new RoomRateType[bookingGuest.RoomRates.Count];
            for (int a = 0; a < bookingGuest.RoomRates.Count; a++)
            {
                clsPmsBookingRoomRate roomRate = bookingGuest.RoomRates[a];
                roomStayTypes[roomStayIndex].RoomRates.RoomRate[a] = new RoomRateType();
                roomStayTypes[roomStayIndex].RoomRates.RoomRate[a].RoomRateDescription = new ParagraphType();
                FormattedTextTextType formatTxtRateDescRateCode = new FormattedTextTextType();
                FormattedTextTextType formatTxtRateDescRateName = new FormattedTextTextType();
                // The two description texts are created without values. They are paired by index
                // with the two Text choice markers set next.
                FormattedTextTextType[] listRateDesc = { formatTxtRateDescRateCode, formatTxtRateDescRateName };
                ItemsChoiceType[] listRateDescChoices = { ItemsChoiceType.Text, ItemsChoiceType.Text };
                roomStayTypes[roomStayIndex].RoomRates.RoomRate[a].RoomRateDescription.ItemsElementName = listRateDescChoices;
                roomStayTypes[roomStayIndex].RoomRates.RoomRate[a].RoomRateDescription.Items = listRateDesc;
                roomStayTypes[roomStayIndex].RoomRates.RoomRate[a].RoomTypeCode = roomRate.RoomTypeCode;
                roomStayTypes[roomStayIndex].RoomRates.RoomRate[a].RatePlanID = roomRate.RatePlanId;
                roomStayTypes[roomStayIndex].RoomRates.RoomRate[a].RatePlanCode = roomRate.RatePlanCode;
                roomStayTypes[roomStayIndex].RoomRates.RoomRate[a].NumberOfUnits = roomRate.NumberOfUnits.ToString();
                roomStayTypes[roomStayIndex].RoomRates.RoomRate[a].Rates = new RateTypeRate[1];
                roomStayTypes[roomStayIndex].RoomRates.RoomRate[a].Rates[0] = new RateTypeRate();
                roomStayTypes[roomStayIndex].RoomRates.RoomRate[a].Rates[0].EffectiveDate = roomRate.EffectiveDate;
                roomStayTypes[roomStayIndex].RoomRates.RoomRate[a].Rates[0].EffectiveDateSpecified = true;
                roomStayTypes[roomStayIndex].RoomRates.RoomRate[a].Rates[0].Total = new TotalType[1];
                roomStayTypes[roomStayIndex].RoomRates.RoomRate[a].Rates[0].Total[0] = new TotalType();
                roomStayTypes[roomStayIndex].RoomRates.RoomRate[a].Rates[0].Total[0].AmountAfterTaxSpecified = true;
                // Convert.ToDecimal throws on a value it cannot convert, which sends the whole
                // call to the general exception handler.
                roomStayTypes[roomStayIndex].RoomRates.RoomRate[a].Rates[0].Total[0].AmountAfterTax = Convert.ToDecimal(roomRate.TotalValue);
                roomStayTypes[roomStayIndex].RoomRates.RoomRate[a].Total = new TotalType();
                roomStayTypes[roomStayIndex].RoomRates.RoomRate[a].Total.AmountAfterTaxSpecified = true;
                roomStayTypes[roomStayIndex].RoomRates.RoomRate[a].Total.AmountAfterTax = Convert.ToDecimal(roomRate.TotalValue);
                // Runs once per rate and sets the stay's guest reference to "1", replacing any RPH
                // set by the caller loop.
                roomStayTypes[roomStayIndex].ResGuestRPHs = new ResGuestRPHsTypeResGuestRPH[1];
                roomStayTypes[roomStayIndex].ResGuestRPHs[0] = new ResGuestRPHsTypeResGuestRPH();
                roomStayTypes[roomStayIndex].ResGuestRPHs[0].RPH = "1";
            }
        }

        /// <summary>
        /// Dates are sent as year-month-day text, so the time-of-day part of both dates is dropped.
        /// </summary>
        private void buildTripStartEndData(RoomStaysTypeRoomStay[] roomStayTypes, int roomStayIndex, clsPmsBookingGuestWithRoomRates bookingGuest)
        {
            roomStayTypes[roomStayIndex].TimeSpan = new DateTimeSpanType();
            roomStayTypes[roomStayIndex].TimeSpan.Start = bookingGuest.InHouseStartDate.ToString("yyyy-MM-dd");
            roomStayTypes[roomStayIndex].TimeSpan.End = bookingGuest.InHouseEndDate.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Builds one guest count per input count, in the same order.
        /// </summary>
        private void buildGuestCounts(RoomStaysTypeRoomStay[] roomStayTypes, int roomStayIndex, clsPmsBookingGuestWithRoomRates bookingGuest)
        {
            roomStayTypes[roomStayIndex].GuestCounts = new GuestCountType();
            roomStayTypes[roomStayIndex].GuestCounts.GuestCount = new GuestCountTypeGuestCount[bookingGuest.GuestCounts.Count];
            for (int a = 0; a < bookingGuest.GuestCounts.Count; a++)
            {
                clsPmsGuestCount guestCount = bookingGuest.GuestCounts[a];
                roomStayTypes[roomStayIndex].GuestCounts.GuestCount[a] = new GuestCountTypeGuestCount();
                // Age codes are translated into the service's codes by the access object.
                roomStayTypes[roomStayIndex].GuestCounts.GuestCount[a].AgeQualifyingCode = mCmsAccess.GetCmsTypeQualifyAgeCode(guestCount.AgeQualifyingCode);
                roomStayTypes[roomStayIndex].GuestCounts.GuestCount[a].Count = guestCount.Count.ToString() ?? "";
            }
        }

        /// <summary>
        /// Adds one profile entry per company profile under ResGlobalInfo. It creates ResGlobalInfo
        /// if no earlier step did.
        /// </summary>
        private void buildCompanyOrTravelAgentProfile(HotelReservationType[] reservationType, System.Collections.Generic.List<clsPmsProfile> companyProfiles, System.Collections.Generic.List<clsPmsBookingGuestWithRoomRates> bookingGuestList)
        {
            if (reservationType[0].ResGlobalInfo == null) reservationType[0].ResGlobalInfo = new ResGlobalInfoType();
            reservationType[0].ResGlobalInfo.Profiles = new ProfilesTypeProfileInfo[companyProfiles.Count];
            for (int a = 0; a < companyProfiles.Count; a++)
            {
                clsPmsProfile profile = companyProfiles[a];
                reservationType[0].ResGlobalInfo.Profiles[a] = new ProfilesTypeProfileInfo();
                // Two ID slots are allocated but only the first is filled; the second stays null.
                reservationType[0].ResGlobalInfo.Profiles[a].UniqueID = new UniqueID_Type[2];
                reservationType[0].ResGlobalInfo.Profiles[a].UniqueID[0] = new UniqueID_Type();
                reservationType[0].ResGlobalInfo.Profiles[a].UniqueID[0].ID = profile.PmsIdValue;
                reservationType[0].ResGlobalInfo.Profiles[a].UniqueID[0].Type = profile.PmsIdType;
                reservationType[0].ResGlobalInfo.Profiles[a].Profile = new ProfileType();
                CompanyInfoType companyInfo = new CompanyInfoType();
                reservationType[0].ResGlobalInfo.Profiles[a].Profile.CompanyInfo = companyInfo;
                companyInfo.CompanyName = new CompanyNameType[1];
                companyInfo.CompanyName[0] = new CompanyNameType();
                // The commission code is sent as the company name's Code attribute, beside the
                // name itself.
                companyInfo.CompanyName[0].Code = profile.CompanyCommissionCode;
                companyInfo.CompanyName[0].Value = profile.CompanyName;

                System.Collections.Generic.List<clsPmsAddress> addresses = profile.PmsAddresses;
                if (addresses != null && addresses.Count > 0)
                {
                    companyInfo.AddressInfo = new AddressInfoType[addresses.Count];
                    for (int l = 0; l < addresses.Count; l++)
                    {
                        companyInfo.AddressInfo[l] = new AddressInfoType();
                        // Each address contributes its AddressLines value as a single address
                        // line.
                        companyInfo.AddressInfo[l].AddressLine = new string[] { addresses[l].AddressLines };
                        companyInfo.AddressInfo[l].CityName = addresses[l].CityName;
                        companyInfo.AddressInfo[l].PostalCode = addresses[l].PostalCode;
                        companyInfo.AddressInfo[l].StateProv = new StateProvType();
                        companyInfo.AddressInfo[l].StateProv.Value = addresses[l].StateProv;
                        companyInfo.AddressInfo[l].CountryName = new CountryNameType();
                        companyInfo.AddressInfo[l].CountryName.Value = addresses[l].CountryCode;
                    }
                }

                System.Collections.Generic.List<clsPmsPhone> phones = profile.PmsPhones;
                if (phones != null && phones.Count > 0)
                {
                    companyInfo.TelephoneInfo = new CompanyInfoTypeTelephoneInfo[phones.Count];
                    for (int t = 0; t < phones.Count; t++)
                    {
                        companyInfo.TelephoneInfo[t] = new CompanyInfoTypeTelephoneInfo();
                        companyInfo.TelephoneInfo[t].PhoneTechType = phones[t].PhoneType;
                        companyInfo.TelephoneInfo[t].PhoneNumber = phones[t].PhoneNumber;
                    }
                }

                // One email slot is always allocated. It stays null unless the profile has at
                // least one email, and only the first email is used.
                companyInfo.Email = new EmailType[1];
                if (profile.PmsEmails != null && profile.PmsEmails.Count > 0)
                {
                    companyInfo.Email[0] = new EmailType();
                    companyInfo.Email[0].Value = profile.PmsEmails[0].Value;
                }

            }
        }

        /// <summary>
        /// Replaces any existing ResGlobalInfo with a new one holding a single card guarantee. This
        /// is why it must run before the steps that add IDs or profiles to ResGlobalInfo.
        /// </summary>
        private void buildPayment(HotelReservationType[] reservationType, clsPmsPaymentAccepted paymentAccepted)
        {
            reservationType[0].ResGlobalInfo = new ResGlobalInfoType();
            reservationType[0].ResGlobalInfo.Guarantee = new GuaranteeType();
            reservationType[0].ResGlobalInfo.Guarantee.GuaranteesAccepted = new GuaranteeTypeGuaranteeAccepted[1];
            reservationType[0].ResGlobalInfo.Guarantee.GuaranteesAccepted[0] = new GuaranteeTypeGuaranteeAccepted();
            // The guarantee ID is a fixed value sent unchanged.
            reservationType[0].ResGlobalInfo.Guarantee.GuaranteesAccepted[0].GuaranteeID = "2";
            PaymentCardType[] paymentCardTypes = new PaymentCardType[1];
            paymentCardTypes[0] = new PaymentCardType();
            paymentCardTypes[0].CardNumber = paymentAccepted.paymentCard.CardNumber;
            // Expiry is formatted as two-digit month followed by two-digit year, four characters
            // in all.
            paymentCardTypes[0].ExpireDate = paymentAccepted.paymentCard.ExpirationDate.ToString("MMyy");
            paymentCardTypes[0].CardHolderName = paymentAccepted.paymentCard.CardHolderName;
            reservationType[0].ResGlobalInfo.Guarantee.GuaranteesAccepted[0].Item = paymentCardTypes[0];
        }

        /// <summary>
        /// Replaces the reservation's guest list with one entry per profile, sized to the profile
        /// count.
        /// </summary>
        private void buildReservationGuestsProfile(HotelReservationType[] reservationType, System.Collections.Generic.List<clsPmsProfile> reservationGuestProfiles)
        {
            reservationType[0].ResGuests = new ResGuestsTypeResGuest[reservationGuestProfiles.Count];
            for (int a = 0; a < reservationGuestProfiles.Count; a++)
            {
                clsPmsProfile profile = reservationGuestProfiles[a];
                reservationType[0].ResGuests[a] = new ResGuestsTypeResGuest(); // Required
                // Every guest entry gets RPH "1", so all guests point to the same reference.
                reservationType[0].ResGuests[a].ResGuestRPH = "1";
                reservationType[0].ResGuests[a].Profiles = new ProfilesTypeProfileInfo[1];
                reservationType[0].ResGuests[a].Profiles[0] = new ProfilesTypeProfileInfo();
                reservationType[0].ResGuests[a].Profiles[0].Profile = new ProfileType();
                reservationType[0].ResGuests[a].Profiles[0].Profile.ProfileType1 = profile.ProfileType;

                // The profile's ID is sent only when non-empty, with a fixed type and context.
                if (profile.PmsIdValue != null && profile.PmsIdValue.Length > 0)
                {
                    reservationType[0].ResGuests[a].Profiles[0].UniqueID = new UniqueID_Type[1] { new UniqueID_Type() };
                    reservationType[0].ResGuests[a].Profiles[0].UniqueID[0].ID = profile.PmsIdValue;
                    reservationType[0].ResGuests[a].Profiles[0].UniqueID[0].Type = "1";
                    reservationType[0].ResGuests[a].Profiles[0].UniqueID[0].ID_Context = "PmsConfirmNumber";
                }

                CustomerType customer = new CustomerType();
                reservationType[0].ResGuests[a].Profiles[0].Profile.Customer = customer;
                customer.BirthDate = profile.BirthDate;
                // Gender is translated to the service's code by the access object.
                customer.Gender = mCmsAccess.GetCmsGenderTypeCode(profile.Gender);
                customer.LockoutType = "wontshare";
                customer.PersonName = new PersonNameType();
                customer.PersonName.GivenName = new string[] { profile.NativeFirstName };
                customer.PersonName.Surname = profile.NativeLastName;

                // A telephone entry is always sent. Its number and type are filled only from the
                // first phone, and only when phones exist.
                customer.Telephone = new CustomerTypeTelephone[1];
                customer.Telephone[0] = new CustomerTypeTelephone();
                if (profile.PmsPhones != null && profile.PmsPhones.Count > 0)
                {
                    customer.Telephone[0].PhoneNumber = profile.PmsPhones[0].PhoneNumber;
                    customer.Telephone[0].PhoneTechType = profile.PmsPhones[0].PhoneType;
                }
                // Two email slots are allocated; only the first is filled, and only when emails
                // exist.
                customer.Email = new EmailType[2];
                if (profile.PmsEmails != null && profile.PmsEmails.Count > 0)
                {
                    customer.Email[0] = new EmailType();
                    customer.Email[0].Value = profile.PmsEmails[0].Value;
                }
                System.Collections.Generic.List<clsPmsAddress> addresses = profile.PmsAddresses;
                if (addresses != null && addresses.Count > 0)
                {
                    customer.Address = new CustomerTypeAddress[addresses.Count];
                    for (int b = 0; b < addresses.Count; b++)
                    {
                        clsPmsAddress address = addresses[b];
                        customer.Address[b] = new CustomerTypeAddress();
                        customer.Address[b].AddressLine = new string[] { address.AddressLines };
                        customer.Address[b].CityName = address.CityName;
                        customer.Address[b].PostalCode = address.PostalCode;
                        StateProvType stateprov = new StateProvType();
                        stateprov.Value = address.StateProv;
                        customer.Address[b].StateProv = stateprov;
                        CountryNameType countryname = new CountryNameType();
                        countryname.Value = address.CountryCode;
                        customer.Address[b].CountryName = countryname;
                        // Rebuilt for each address, so the citizenship country ends up as the last
                        // address's country code.
                        customer.CitizenCountryName = new CustomerTypeCitizenCountryName[1];
                        customer.CitizenCountryName[0] = new CustomerTypeCitizenCountryName();
                        customer.CitizenCountryName[0].Code = address.CountryCode;
                    }
                }
            }
        }


        /// <summary>
        /// Builds one special request per input request. Each one carries its code and one text
        /// item holding the request details.
        /// </summary>
        private void buildSpecialRequests(RoomStaysTypeRoomStay[] roomStayTypes, int roomStayIndex, clsPmsBookingGuestWithRoomRates bookingGuest)
        {
            roomStayTypes[roomStayIndex].SpecialRequests = new SpecialRequestTypeSpecialRequest[bookingGuest.PmsSpecialRequests.Count];
            for (int a = 0; a < bookingGuest.PmsSpecialRequests.Count; a++)
            {
                clsPmsSpecialRequest specialRequest = bookingGuest.PmsSpecialRequests[a];
                roomStayTypes[roomStayIndex].SpecialRequests[a] = new SpecialRequestTypeSpecialRequest();
                roomStayTypes[roomStayIndex].SpecialRequests[a].RequestCode = specialRequest.SpecialRequestCode;
                roomStayTypes[roomStayIndex].SpecialRequests[a].CodeContext = "";
                FormattedTextTextType[] specialRequestItems = new FormattedTextTextType[1];
                specialRequestItems[0] = new FormattedTextTextType();
                specialRequestItems[0].Value = specialRequest.SpecialRequestItems;
                // The single Text marker pairs by index with the single text item, as the
                // choice-element arrays require.
                ItemsChoiceType[] itemsChoiceType = new ItemsChoiceType[1];
                itemsChoiceType[0] = ItemsChoiceType.Text;
                roomStayTypes[roomStayIndex].SpecialRequests[a].Items = specialRequestItems;
                roomStayTypes[roomStayIndex].SpecialRequests[a].ItemsElementName = itemsChoiceType;
            }
        }

        /// <summary>
        /// Builds one comment per input comment. The text sent is the comment title.
        /// </summary>
        private void buildComments(RoomStaysTypeRoomStay[] roomStayTypes, int roomStayIndex, clsPmsBookingGuestWithRoomRates bookingGuest)
        {
            roomStayTypes[roomStayIndex].Comments = new CommentTypeComment[bookingGuest.PmsComments.Count];
            for (int a = 0; a < bookingGuest.PmsComments.Count; a++)
            {
                roomStayTypes[roomStayIndex].Comments[a] = new CommentTypeComment();
                // The yes/no/unknown code is turned into a boolean by the access object.
                roomStayTypes[roomStayIndex].Comments[a].GuestViewable = mCmsAccess.GetCmsYesNoUnknownTypeCodeToBool(bookingGuest.PmsComments[a].GuestViewable);
                FormattedTextTextType formattedTextTextType = new FormattedTextTextType();
                formattedTextTextType = new FormattedTextTextType();
                formattedTextTextType.Value = bookingGuest.PmsComments[a].CommentTitle;
                FormattedTextTextType[] list = new FormattedTextTextType[1];
                ItemsChoiceType[] listTypes = new ItemsChoiceType[1];
                list[0] = formattedTextTextType;
                listTypes[0] = ItemsChoiceType.Text;
                roomStayTypes[roomStayIndex].Comments[a].ItemsElementName = listTypes;
                roomStayTypes[roomStayIndex].Comments[a].Items = list;
            }
        }

        /// <summary>
        /// Sets the message header fields and the point of sale. The caller passes the OG username
        /// as the requestor ID.
        /// </summary>
        private void buildPointOfSale(OTA_HotelResNotifRQ hotelResNotiRQ, string RequesterId, int requesterType, bool reservationCommit)
        {
            // The decimal constructor with value 10 and scale 1 yields version 1.0.
            hotelResNotiRQ.Version = new decimal(10, 0, 0, false, 1);
            hotelResNotiRQ.Target = OTA_HotelAvailNotifRQTarget.Production;
            hotelResNotiRQ.ResStatus = TransactionActionType.Book;
            // The Specified flag makes XmlSerializer write ResStatus.
            hotelResNotiRQ.ResStatusSpecified = true;
            // Book is only a placeholder here; the status sent is always Commit when
            // reservationCommit is true and Modify otherwise.
            if (reservationCommit) hotelResNotiRQ.ResStatus = TransactionActionType.Commit;
            else hotelResNotiRQ.ResStatus = TransactionActionType.Modify;
            hotelResNotiRQ.POS = new SourceType[1];
            hotelResNotiRQ.POS[0] = new SourceType();
            hotelResNotiRQ.POS[0].RequestorID = new SourceTypeRequestorID();
            hotelResNotiRQ.POS[0].RequestorID.ID = RequesterId;
            // A zero type leaves Type unset. For example, type 5 sends "5".
            if (requesterType != 0)
            {
                hotelResNotiRQ.POS[0].RequestorID.Type = requesterType.ToString() ?? "";
            }
        }

        /// <summary>
        /// Creates reservation element 0 with a single unique ID. It replaces anything already
        /// there, so it must run before the other reservation-level helpers.
        /// </summary>
        private void buildUniqueId(string uniqueId, string uniqueIdType, HotelReservationType[] reservationType)
        {
            reservationType[0] = new HotelReservationType();
            reservationType[0].UniqueID = new UniqueID_Type[1];
            reservationType[0].UniqueID[0] = new UniqueID_Type();
            reservationType[0].UniqueID[0].ID = uniqueId;
            reservationType[0].UniqueID[0].Type = uniqueIdType;
        }
    }
}
