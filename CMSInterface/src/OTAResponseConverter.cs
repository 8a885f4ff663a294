/*
 * Turns the response objects of the OTAService client into the PmsAbstract clsPms* model, and in
 * one method turns a travel itinerary response back into an OTA_HotelResNotifRequest that modifies
 * a booking. Each Convert method checks that Items[1] of the response has an exact runtime type
 * and casts it. It then walks the nested arrays and hands repeated structures, such as room types,
 * room rates, guest counts, profiles and totals, to the private Parse helpers. Depending on the
 * helper, null or empty input gives null or an empty list. Most public methods catch every
 * exception, write its message to the console and return what they had built by then, so a caller
 * can get a partial, empty or null result instead of an exception. The class holds no fields, so
 * calls share no state and can be made in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CMSInterface.OTAService;
using PmsAbstract;
using AppBase;

namespace CMSInterface {
    class OTAResponseConverter {

        /// <summary>
        /// Builds one clsPmsProfile per ProfileInfo entry in Items[1], from the first unique ID,
        /// the first citizen country, the given names, phones, emails, addresses and a loyalty
        /// membership. The list is created before the try, so the caller always gets a list. It is
        /// empty for a null response or a different Items[1] type. If a later entry throws, the
        /// catch ends the whole loop and the list holds only the profiles finished so far.
        /// </summary>
        public List<clsPmsProfile> ConvertGuestSearchResponse(OTA_ProfileReadRS ProfileReadRS) {
            List<clsPmsProfile> pmsProfileLists = new List<clsPmsProfile>();
            try {
                // Items must have at least two entries. The ProfilesTypeProfileInfo array type is
                // compared against the element's exact runtime type.
                if (ProfileReadRS != null && ProfileReadRS.Items[1].GetType() == typeof(ProfilesTypeProfileInfo[])) {
                    ProfilesTypeProfileInfo[] profileInfo = (ProfilesTypeProfileInfo[]) ProfileReadRS.Items[1];
                    if (profileInfo != null && profileInfo.Length > 0) {
                        foreach (ProfilesTypeProfileInfo ProfileInfo in profileInfo) {
                            clsPmsProfile pms_Profile = new clsPmsProfile();
                            UniqueID_Type[] uniqueIDLst = ProfileInfo.UniqueID;
                            ProfileType profile = ProfileInfo.Profile;
                            string profile_Type = profile.ProfileType1;
                            pms_Profile.ProfileType = profile_Type;
                            // Only the first unique ID is used; its ID, Type and ID_Context become
                            // the PMS id value, type and source. An entry with no unique IDs
                            // throws here and ends the conversion, keeping the profiles added so
                            // far.
                            pms_Profile.PmsIdValue = uniqueIDLst[0].ID;
                            pms_Profile.PmsIdType = uniqueIDLst[0].Type;
                            pms_Profile.PmsIdSource = uniqueIDLst[0].ID_Context;
                            // Everything below fills the profile from its Customer, which must be
                            // present, and the profile is added to the result only inside this
                            // block.
                            if (profile != null) {
                                CustomerType customer = profile.Customer;
                                DocumentTypeGender gender = customer.Gender;
                                CustomerTypeCitizenCountryName[] nationality = customer.CitizenCountryName;
                                if (nationality != null && nationality.Length > 0) {
                                    // Only the first citizen country's code is kept as the
                                    // nationality; further entries are ignored.
                                    pms_Profile.Nationality = nationality[0].Code;
                                }
                                PersonNameType personName = customer.PersonName;
                                // PersonName must be present, since its GivenName and Surname are
                                // read without a check.
                                String[] givenNameList = personName.GivenName;
                                if (givenNameList != null && givenNameList.Length > 0) {
                                    foreach(String nativeFirstName in givenNameList) {
                                        // Given names are appended to NativeFirstName with no
                                        // separator, so GivenName {"X", "Y"} gives "XY" when the
                                        // field starts empty.
                                        pms_Profile.NativeFirstName += nativeFirstName;
                                    }
                                }
                                pms_Profile.NativeLastName = personName.Surname;
                                CustomerTypeTelephone[] pmsPhoneList = customer.Telephone;
                                if (pmsPhoneList != null && pmsPhoneList.Length > 0) {
                                    // A new phone list is created only when the guest has phones;
                                    // otherwise PmsPhones keeps its default.
                                    pms_Profile.PmsPhones = new List<clsPmsPhone>();
                                    foreach (CustomerTypeTelephone pmsPhones in pmsPhoneList) {
                                        clsPmsPhone clsPmsPhone = new clsPmsPhone();
                                        clsPmsPhone.PhoneNumber = pmsPhones.PhoneNumber;
                                        // The OTA use type becomes the PMS phone role, and the
                                        // tech type becomes the PMS phone type.
                                        clsPmsPhone.PhoneRole = pmsPhones.PhoneUseType;
                                        clsPmsPhone.PhoneType = pmsPhones.PhoneTechType;
                                        pms_Profile.PmsPhones.Add(clsPmsPhone);
                                    }
                                }
                                EmailType[] pmsEmailLst = customer.Email;
                                if (pmsEmailLst != null && pmsEmailLst.Length > 0) {
                                    pms_Profile.PmsEmails = new List<clsPmsEmail>();
                                    foreach (EmailType pmsEmails in pmsEmailLst) {
                                        clsPmsEmail pmsEmail = new clsPmsEmail();
                                        // Only the text of each email is carried over to
                                        // clsPmsEmail.
                                        pmsEmail.Value = pmsEmails.Value;
                                        String email_Type = pmsEmails.EmailType1; // Email Type
                                        pms_Profile.PmsEmails.Add(pmsEmail);
                                        
                                    }

                                }
                                CustomerTypeAddress[] pmsAddresLst = customer.Address;
                                if (pmsAddresLst != null && pmsAddresLst.Length > 0) {
                                    pms_Profile.PmsAddresses = new List<clsPmsAddress>();
                                    foreach (CustomerTypeAddress pmsAddresses in pmsAddresLst) {
                                        clsPmsAddress pmsAddress = new clsPmsAddress();
                                        String[] addressLines = pmsAddresses.AddressLine;
                                        pmsAddress.CityName = pmsAddresses.CityName;
                                        pmsAddress.PostalCode = pmsAddresses.PostalCode;
                                        // StateProv and CountryName are optional wrappers. Their
                                        // Value is copied only when the wrapper is present;
                                        // otherwise the PMS field stays unset.
                                        if(pmsAddresses.StateProv!=null)
                                            pmsAddress.StateProv = pmsAddresses.StateProv.Value;
                                        if (pmsAddresses.CountryName != null)
                                            pmsAddress.CountryCode = pmsAddresses.CountryName.Value;

                                        pms_Profile.PmsAddresses.Add(pmsAddress);
                                    }
                                }
                                CustomerTypeCustLoyalty[] custLoyaltyLst = customer.CustLoyalty;
                                // The membership list is created for every profile, so a guest
                                // with no loyalty entries has an empty list rather than null.
                                pms_Profile.PmsMemberships = new List<clsPmsMembership>();
                                clsPmsMembership pmsMembership = new clsPmsMembership();
                                clsPmsUniqueId membershipId = new clsPmsUniqueId();
                                // A guest with loyalty entries gets one membership, from the first
                                // entry; a guest without any gets none.
                                if (custLoyaltyLst != null && custLoyaltyLst.Length > 0) {
                                    // Only the first loyalty entry's MembershipID is used; later
                                    // entries are ignored.
                                    membershipId.Value = custLoyaltyLst[0].MembershipID;
                                    pms_Profile.PmsMemberships.Add(pmsMembership);
                                }
                                // The same membership object was already added to the list above,
                                // so setting its id and extension fields after the add still shows
                                // in the returned profile.
                                pmsMembership.MembershipId = membershipId;
                                TPA_ExtensionsType tpaExtentionGuestMembership = customer.TPA_Extensions;
                                // The first extension item is read as the membership only when it
                                // is a GuestMembership (a passport's VerificationDetails is not).
                                if (tpaExtentionGuestMembership != null && tpaExtentionGuestMembership.Items[0].GetType() == typeof(GuestMembership)) {
                                    GuestMembership gMembership = (GuestMembership) tpaExtentionGuestMembership.Items[0];
                                    pmsMembership.EnrollmentCode = gMembership.MiaCode;
                                    pmsMembership.Status = gMembership.Status;
                                    pmsMembership.MembershipType = gMembership.Type;
                                    // DateTime.Parse reads ExpiryDate with the current culture. A
                                    // missing or unreadable date throws and, through the outer
                                    // catch, ends the conversion of this profile and all later
                                    // ones.
                                    pmsMembership.ExpirationDate = DateTime.Parse(gMembership.ExpiryDate);
                                    pmsMembership.ExternalId = gMembership.ParentMembershipID;
                                }
                                pmsProfileLists.Add(pms_Profile);
                            }
                        }
                    }
                }
            }
            catch (Exception e) {
                // Only the message is written; the exception type and stack trace are dropped, and
                // the partial list is returned.
                Console.WriteLine(e.Message);
            }
            return pmsProfileLists;
        }

        /// <summary>
        /// Lists the room types of the first HotelRoomList's first RoomStay. There is no outer try,
        /// so a missing RoomStays array, a null RoomDescription or an unexpected description item
        /// type throws to the caller; only the occupancy parse is guarded. A null response or
        /// another Items[1] type gives an empty list.
        /// </summary>
        public List<clsPmsRoomType> ConvertRoomListResponse(OTA_HotelRoomListRS HotelRoomListRS) {
            List<clsPmsRoomType> pmsRoomTypeList = new List<clsPmsRoomType>();
            if (HotelRoomListRS != null && HotelRoomListRS.Items[1].GetType() == typeof(OTA_HotelRoomListRSHotelRoomLists)) {
                OTA_HotelRoomListRSHotelRoomLists roomResponse = (OTA_HotelRoomListRSHotelRoomLists) HotelRoomListRS.Items[1];
                HotelRoomListType[] roomList = roomResponse.HotelRoomList;
                if (roomList != null && roomList.Length > 0) {
                    // Only the first room list, and below it only its first room stay, are read;
                    // any further lists or stays in the response are ignored.
                    HotelRoomListType hotelRoomListType = roomList[0];
                    RoomStaysTypeRoomStay[] roomStays = hotelRoomListType.RoomStays;
                    // A room list with a null or empty RoomStays array throws here.
                    RoomStaysTypeRoomStay roomStaysType = roomStays[0];
                    RoomTypeType[] roomTypeType = roomStaysType.RoomTypes;
                    foreach (RoomTypeType roomType in roomTypeType) {
                        clsPmsRoomType pmsRoomType = new clsPmsRoomType();
                        pmsRoomType.PmsRoomTypeId = roomType.RoomTypeCode;
                        // The first description item must be a FormattedTextTextType. Its text
                        // fills both the description and the name, so the two are always equal.
                        pmsRoomType.RoomTypeDescription = ((FormattedTextTextType)roomType.RoomDescription.Items[0]).Value;
                        pmsRoomType.RoomTypeName = ((FormattedTextTextType)roomType.RoomDescription.Items[0]).Value;
                        try {
                            // MaxOccupancy is the source of NumberOfRooms; for example "4" gives
                            // 4. A null or non-numeric value throws inside this try and is written
                            // to the console. The room type is still added, with NumberOfRooms
                            // left at its default.
                            pmsRoomType.NumberOfRooms = int.Parse(roomType.Occupancy.MaxOccupancy);
                            Console.WriteLine(" Room Type Code " + pmsRoomType.PmsRoomTypeId + ", Number of rooms " + pmsRoomType.NumberOfRooms + ", Room Description " + pmsRoomType.RoomTypeDescription);
                        }
                        catch (Exception e) {
                            Console.WriteLine(e.Message);
                        }
                        // Added whether or not the occupancy parse succeeded.
                        pmsRoomTypeList.Add(pmsRoomType);
                    }
                }
            }
            return pmsRoomTypeList;
        }

        /// <summary>
        /// When Items[1] is a UniqueID_Type, returns a profile carrying only the new PMS id value
        /// and type; for any other item it returns an otherwise empty profile. The response is not
        /// null-checked and nothing is caught, so a null response or a missing Items[1] throws to
        /// the caller. Unlike ConvertGuestSearchResponse, ID_Context is not copied.
        /// </summary>
        public clsPmsProfile ConvertCreateProfileResponse(OTA_ProfileCreateRS ProfileCreateRS) {
            clsPmsProfile pms_Profile = new clsPmsProfile();
            if(ProfileCreateRS.Items[1].GetType() == typeof(UniqueID_Type)){
                UniqueID_Type uniqueId = (UniqueID_Type)ProfileCreateRS.Items[1];
                pms_Profile.PmsIdValue = uniqueId.ID;
                pms_Profile.PmsIdType = uniqueId.Type;                
            }
            return pms_Profile;
        }

        /// <summary>
        /// Same shape as ConvertCreateProfileResponse, for the modify response. Items[1] as a
        /// UniqueID_Type gives the id value and type, anything else gives an empty profile, and
        /// failures reach the caller.
        /// </summary>
        public clsPmsProfile ConvertModifyProfileResponse(OTA_ProfileModifyRS ProfileModifyRS) {
            clsPmsProfile pms_Profile = new clsPmsProfile();
            if (ProfileModifyRS.Items[1].GetType() == typeof(UniqueID_Type)) {
                UniqueID_Type uniqueId = (UniqueID_Type)ProfileModifyRS.Items[1];
                pms_Profile.PmsIdValue = uniqueId.ID;
                pms_Profile.PmsIdType = uniqueId.Type;
            }
            return pms_Profile;
        }

        /// <summary>
        /// Builds one clsPmsHotelList per property in Items[1], with its address lines, postal
        /// code, hotel name and hotel code. Nothing is caught, so a property without an Address
        /// throws to the caller. A null response or another Items[1] type gives an empty list.
        /// </summary>
        public List<clsPmsHotelList> ConvertHotelSearchResponse(OTA_HotelSearchRS HotelSearchRS) {
            List<clsPmsHotelList> pmsHotelListList = new List<clsPmsHotelList>();
            if (HotelSearchRS != null && HotelSearchRS.Items[1].GetType() == typeof(PropertiesTypeProperty[])) {
                PropertiesTypeProperty[] propertyList = (PropertiesTypeProperty[]) HotelSearchRS.Items[1];
                foreach (PropertiesTypeProperty properties in propertyList) {
                    clsPmsHotelList pms_HotelList = new clsPmsHotelList();
                    // AddressLines is created only when the property has address lines; otherwise
                    // it stays at its default.
                    if (properties.Address.AddressLine != null) {
                        int addressLinesLength = properties.Address.AddressLine.Count();
                        pms_HotelList.AddressLines = new List<string>();
                        string[] addressLines = properties.Address.AddressLine;
                        // Lines are copied in their original order.
                        for (int index = 0; index < addressLinesLength; index++)
                            pms_HotelList.AddressLines.Add(addressLines[index]);
                    }
                    pms_HotelList.PostalCode = properties.Address.PostalCode;
                    pms_HotelList.HotelName = properties.HotelName;
                    pms_HotelList.HotelCode = properties.HotelCode;
                    BasicPropertyInfoTypeContactNumber[] contactNumbers = properties.ContactNumbers; //telephone list
                    if (contactNumbers != null && contactNumbers.Length > 0) {
                        clsPmsPhone[] pmsPhones = new clsPmsPhone[contactNumbers.Length];
                        int i = 0;
                        foreach (BasicPropertyInfoTypeContactNumber phone in contactNumbers) {
                            clsPmsPhone pms_Phone = new clsPmsPhone();
                            pms_Phone.PhoneType = phone.PhoneTechType;
                            pms_Phone.PhoneNumber = phone.PhoneNumber;
                            pms_Phone.PhoneRole = phone.PhoneUseType;
                            pmsPhones[i] = pms_Phone;
                            i++;
                        }
                    }
                    TPA_ExtensionsType tpa_extensions = properties.TPA_Extensions;

                    pmsHotelListList.Add(pms_HotelList);
                }
            }
            return pmsHotelListList;
        }

        /// <summary>
        /// Returns null when the response is null, when Items[1] is not an
        /// OTA_HotelAvailRSRoomStays, or when it holds no room stays. Otherwise each room stay
        /// becomes a clsPmsBookingRoomNight with parsed room types, rate plans and room rates, and
        /// Items[2] supplies the services. Exceptions are written to the console. Because the
        /// result object is created before the loop, a failure inside the loop returns an object
        /// whose Stays and ServiceTypes are still at their defaults.
        /// </summary>
        public clsPmsHotelAvailabilityAndRates ConvertHotelAvailabilityResponse(OTA_HotelAvailRS HotelAvailRS) {
            clsPmsHotelAvailabilityAndRates clsPmsHotelAvailabilityAndRates = null;
            try {
                List<clsPmsBookingRoomNight> bookingRoomNightList = null;
                if (HotelAvailRS != null && HotelAvailRS.Items[1].GetType() == typeof(OTA_HotelAvailRSRoomStays)) {
                    OTA_HotelAvailRSRoomStays roomStays = (OTA_HotelAvailRSRoomStays) HotelAvailRS.Items[1];
                    OTA_HotelAvailRSRoomStaysRoomStay[] roomStayList = roomStays.RoomStay;
                    if (roomStayList != null && roomStayList.Length > 0) {
                        // The list and the result object are created only once at least one room
                        // stay exists, which keeps the null return for a response without stays.
                        bookingRoomNightList = new List<clsPmsBookingRoomNight>();
                        clsPmsHotelAvailabilityAndRates = new clsPmsHotelAvailabilityAndRates();
                        foreach (OTA_HotelAvailRSRoomStaysRoomStay roomResponse in roomStayList) {
                            clsPmsBookingRoomNight clsPmsResponseRoom = new clsPmsBookingRoomNight();
                            RoomTypeType[] roomTypeList = roomResponse.RoomTypes;
                            // The Parse helpers return null for null or empty input, so RoomTypes,
                            // RatePlans and RoomRates can each be null on a stay.
                            List<clsPmsBookingRoomNightRoomType> pmsRoomTypeList = ParseRoomTypeTypes(roomTypeList);
                            clsPmsResponseRoom.RoomTypes = pmsRoomTypeList;
                            List<clsPmsBookingRatePlan> pmsRatePlanList = ParseRatePlans(roomResponse);
                            clsPmsResponseRoom.RatePlans = pmsRatePlanList;
                            RoomStayTypeRoomRates roomRates = roomResponse.RoomRates;
                            // RoomRates must be present on every stay; a stay without it throws
                            // and ends the conversion through the catch.
                            RoomRateType[] roomRateList = roomRates.RoomRate;
                            List<clsPmsBookingRoomRate> pmsRoomRateList = ParseRoomRateTypes(roomRateList);
                            clsPmsResponseRoom.RoomRates = pmsRoomRateList;
                            TPA_ExtensionsType tpa_extensions = roomResponse.TPA_Extensions;

                            if(tpa_extensions != null && tpa_extensions.Items != null && tpa_extensions.Items.Length > 0) {
                                // Room details are read from the first extension item; an item of
                                // another type gives none. The room night has no member for them,
                                // so they are not kept.
                                CMSRoomDetails roomDetails = tpa_extensions.Items[0] as CMSRoomDetails;
                                clsPmsBookingRoomDetails pmsClsRoomDetails = ParseTpaExtensionsForCmsRoomDetails(roomDetails);
                            }

                            bookingRoomNightList.Add(clsPmsResponseRoom);
                        }
                        // Assigned once after the loop, so Stays is set only when every stay
                        // converted.
                        clsPmsHotelAvailabilityAndRates.Stays = bookingRoomNightList;

                        // Items[2] is cast without a type check. A null item casts to null and
                        // ParseServiceTypes returns null. An item of another type throws
                        // InvalidCastException, which the catch logs after Stays is already set.
                        ServicesTypeService[] serviceTypeService = (ServicesTypeService[]) HotelAvailRS.Items[2]; 
                        List<clsPmsServiceType> pmsServicetypeList = ParseServiceTypes(serviceTypeService);
                        clsPmsHotelAvailabilityAndRates.ServiceTypes = pmsServicetypeList;                       
                    }
                }
            }
            catch (Exception e) {
                Console.WriteLine(e.Message);
            }
            return clsPmsHotelAvailabilityAndRates;
        }

        /// <summary>
        /// Converts each service into a clsPmsServiceType with its prices and, when service details
        /// are present, its special requests; null or empty input gives null. Any exception inside
        /// is replaced by a new NullReferenceException, so the caller sees that type and not the
        /// original message.
        /// </summary>
        private List<clsPmsServiceType> ParseServiceTypes(ServicesTypeService[] servicesTypeService) {
            List<clsPmsServiceType> serviceTypeList = null;
            try {
                if (servicesTypeService!=null && servicesTypeService.Length > 0) {
                    serviceTypeList = new List<clsPmsServiceType>();
                    foreach (ServicesTypeService serviceType in servicesTypeService) {
                        clsPmsServiceType pmsServiceType = new clsPmsServiceType();
                        PricingType servicePrice = serviceType.ServicePricingType;
                        String ServiceInventoryCode = serviceType.ServiceInventoryCode;
                        String Quantitys = serviceType.Quantity;
                        AmountType[] amountTypeLst = serviceType.Price;
                        // Prices come from ParserServiceTypeAmounts, which returns null when the
                        // service has no Price array.
                        List<clsPmsServiceTypePrice> pmsServicePricesLst = ParserServiceTypeAmounts(amountTypeLst);
                        pmsServiceType.Price = pmsServicePricesLst;
                        ResCommonDetailType commonDetail = serviceType.ServiceDetails;
                        // A service without ServiceDetails keeps SpecialRequests at its default.
                        if (commonDetail != null) {
                            SpecialRequestTypeSpecialRequest[] specialRequestTypeLst = commonDetail.SpecialRequests;
                            List<clsPmsSpecialRequest> pmsSpecialRequestLst = ParseSpecialRequests(specialRequestTypeLst);
                            pmsServiceType.SpecialRequests = pmsSpecialRequestLst;
                        }
                        serviceTypeList.Add(pmsServiceType);
                    }
                }
            }
            catch (Exception ex) {
                throw new NullReferenceException();
            }
            return serviceTypeList;
        }

        /// <summary>
        /// Copies each special request's Name into a clsPmsSpecialRequest; null or empty input
        /// gives null. An exception, such as one from a null array element, is written to the
        /// console, and the requests added before it are returned.
        /// </summary>
        private List<clsPmsSpecialRequest> ParseSpecialRequests(SpecialRequestTypeSpecialRequest[] specialRequest) {
            List<clsPmsSpecialRequest> SpecialRequestList = null;
            try {
                if (specialRequest != null && specialRequest.Length > 0) {
                    SpecialRequestList = new List<clsPmsSpecialRequest>();
                    foreach (SpecialRequestTypeSpecialRequest specialReq in specialRequest) {
                        clsPmsSpecialRequest pmsSpecialReq = new clsPmsSpecialRequest();
                        pmsSpecialReq.SpecialRequestItems = specialReq.Name;
                        SpecialRequestList.Add(pmsSpecialReq);
                    }
                }
            }
            catch (Exception e) {
                Console.WriteLine(e.Message);
            }
            return SpecialRequestList;
        }

        /// <summary>
        /// Builds one clsPmsServiceTypePrice per amount; null or empty input gives null. Nothing is
        /// caught here, so failures go up to ParseServiceTypes.
        /// </summary>
        private List<clsPmsServiceTypePrice> ParserServiceTypeAmounts(AmountType[] amountTypes) {
            // This instance is needed only for its GetFromOta_AgeQualificationCodeType conversion
            // in the branch below.
            clsPmsBase pmsbase = new clsPmsBase();
            List<clsPmsServiceTypePrice> pmsServicePricesLst = null;
            if (amountTypes != null && amountTypes.Length > 0) {
                pmsServicePricesLst = new List<clsPmsServiceTypePrice>();
                foreach (AmountType amount in amountTypes) {
                    clsPmsServiceTypePrice pmsServicePrices = new clsPmsServiceTypePrice();

                    // An amount with a Base takes the base after-tax figure. One without a Base
                    // takes its age qualifying code instead, so this step fills one or the other,
                    // never both.
                    if (amount.Base != null) {
                        TotalType totalType = amount.Base;
                        pmsServicePrices.BaseAmountAfterTax = totalType.AmountAfterTax;
                    } else {
                        // The code is converted to an integer before being mapped to the PMS age
                        // type.
                        pmsServicePrices.AgeQualifyingCodeType = pmsbase.GetFromOta_AgeQualificationCodeType(Convert.ToInt32(amount.AgeQualifyingCode));
                    }
                    TotalType[] Totals = amount.Total;
                    if(Totals!=null && Totals.Length > 0) {
                        // When several totals are present, each specified field is overwritten by
                        // the later total. For example, after-tax totals of 100 then 120 leave
                        // AmountAfterTax at 120, and a field whose Specified flag is false keeps
                        // the earlier value.
                        foreach (TotalType total in Totals) {
                            // The Specified flags follow the XmlSerializer pattern for optional
                            // value-type fields: when a flag is false, the amount was absent from
                            // the message and its value is only the default.
                            if (total.AmountAfterTaxSpecified) {
                                pmsServicePrices.AmountAfterTax = total.AmountAfterTax;
                            }
                            if (total.AmountBeforeTaxSpecified) {
                                pmsServicePrices.AmountBeforeTax = total.AmountBeforeTax;
                            }
                            TaxesType tax = total.Taxes;
                            if (tax != null) {
                                if (tax.AmountSpecified) {
                                    pmsServicePrices.TaxAmount = tax.Amount;
                                }
                            }
                        }
                    }
                    pmsServicePricesLst.Add(pmsServicePrices);
                }
            }
            return pmsServicePricesLst;
        }

        /// <summary>
        /// Copies each feature's room amenity code and quantity into a clsPmsFeature; null or empty
        /// input gives null.
        /// </summary>
        private List<clsPmsFeature> ParseRoomRateFeatures(RoomRateTypeFeature[] roomRateTypeFeatures) {
            List<clsPmsFeature> pmsRoomRateFeatures = null;
            if (roomRateTypeFeatures!=null && roomRateTypeFeatures.Length > 0) {
                pmsRoomRateFeatures = new List<clsPmsFeature>();
                foreach (RoomRateTypeFeature roomRateFeature in roomRateTypeFeatures) {
                    clsPmsFeature pmsRoomRateFeature = new clsPmsFeature();
                    pmsRoomRateFeature.FeatureName = roomRateFeature.RoomAmenity;
                    pmsRoomRateFeature.Quantity = roomRateFeature.Quantity;
                    pmsRoomRateFeatures.Add(pmsRoomRateFeature);
                }
            }
            return pmsRoomRateFeatures;
        }

        /// <summary>
        /// Converts room types for both ConvertHotelAvailabilityResponse and
        /// ConvertSearchReservationResponse; null or empty input gives null. IsRoom maps only to
        /// yes or no, never to unknown. Nothing is caught, so a bad entry throws to the caller.
        /// </summary>
        private List<clsPmsBookingRoomNightRoomType> ParseRoomTypeTypes(RoomTypeType[] roomTypeTypes) {
            List<clsPmsBookingRoomNightRoomType> pmsRoomTypeList = null;
            if (roomTypeTypes != null && roomTypeTypes.Length > 0) {
                pmsRoomTypeList = new List<clsPmsBookingRoomNightRoomType>();
                foreach (RoomTypeType roomType in roomTypeTypes) {
                    clsPmsBookingRoomNightRoomType pmsRoomType = new clsPmsBookingRoomNightRoomType();
                    pmsRoomType.RoomTypeCode = roomType.RoomTypeCode;
                    pmsRoomType.IsRoom = roomType.IsRoom ? clsPmsBase.yesUnknownNoType.yes : clsPmsBase.yesUnknownNoType.no; 
                    pmsRoomType.RoomId = roomType.RoomID;
                    // RoomDescription must be present and its first item must be a
                    // FormattedTextTextType; otherwise a NullReferenceException or
                    // InvalidCastException leaves this method.
                    pmsRoomType.RoomToChargeDescription = ((FormattedTextTextType)roomType.RoomDescription.Items[0]).Value;
                    // The whole room type is passed because the helper reads AdditionalDetails
                    // itself.
                    pmsRoomType.AdditionalDetails = ParseAddionalDetailTypes(roomType);
                    RoomAmenityPrefType[] roomAmenity = roomType.Amenities;                    
                    pmsRoomType.Amenitys = ParseRoomAmenities(roomAmenity);
                    RoomTypeTypeOccupancy occupancy = roomType.Occupancy;
                    // MaxOccupancy is copied unchanged, and only when an Occupancy element exists.
                    if (occupancy != null) {
                        pmsRoomType.MaxOccupancy = occupancy.MaxOccupancy;
                    }
                    pmsRoomTypeList.Add(pmsRoomType);
                }
            }
            return pmsRoomTypeList;
        }

        /// <summary>
        /// Gives each amenity a one-entry description list holding its text Value, and uses the
        /// RoomAmenity code as the AmenityCode; null or empty input gives null. Both room types and
        /// CMS room details use this helper.
        /// </summary>
        private List<clsPmsAmenity> ParseRoomAmenities(RoomAmenityPrefType[] roomAmenityPrefTypes) {
            List<clsPmsAmenity> amenities = null;
            if (roomAmenityPrefTypes != null && roomAmenityPrefTypes.Length > 0) {
                amenities = new List<clsPmsAmenity>();
                foreach (RoomAmenityPrefType roomAmenity in roomAmenityPrefTypes) {
                    clsPmsAmenity amenity = new clsPmsAmenity();
                    amenity.AmenityDescription = new List<String>();
                    amenity.AmenityDescription.Add(roomAmenity.Value);
                    amenity.AmenityCode = roomAmenity.RoomAmenity;
                    amenities.Add(amenity);
                }
            }
            return amenities;
        }

        /// <summary>
        /// Copies a CMSRoomDetails extension into clsPmsBookingRoomDetails and returns null for
        /// null input. The only derived value is the three-way NonSmoking flag; amenities and
        /// bedding go through the shared helpers.
        /// </summary>
        private clsPmsBookingRoomDetails ParseTpaExtensionsForCmsRoomDetails(CMSRoomDetails roomDetails) {
            clsPmsBookingRoomDetails pmsClsRoomDetails = null;
            if(roomDetails!=null) {
                pmsClsRoomDetails = new clsPmsBookingRoomDetails();
                pmsClsRoomDetails.RoomId = roomDetails.RoomId;
                pmsClsRoomDetails.GenericDoorLockKey = roomDetails.GenericDoorlockKey;
                pmsClsRoomDetails.RoomNo = roomDetails.RoomNo;
                pmsClsRoomDetails.Description = roomDetails.Description;
                pmsClsRoomDetails.Exposure = roomDetails.Exposure;
                pmsClsRoomDetails.Beds = roomDetails.Beds;
                pmsClsRoomDetails.MaxPax = roomDetails.MaxPax;
                // NonSmokingSpecified false means the flag was absent, so the result is unknown
                // even if NonSmoking holds true. When the flag was present, true gives yes and
                // false gives no.
                if (roomDetails.NonSmokingSpecified) {
                    if (roomDetails.NonSmoking)
                        pmsClsRoomDetails.NonSmoking = clsPmsBase.yesUnknownNoType.yes;
                    else
                        pmsClsRoomDetails.NonSmoking = clsPmsBase.yesUnknownNoType.no;
                }
                else
                    pmsClsRoomDetails.NonSmoking = clsPmsBase.yesUnknownNoType.unknown;
                pmsClsRoomDetails.SortKey = roomDetails.SortKey;
                pmsClsRoomDetails.LocationId = roomDetails.LocationId;
                pmsClsRoomDetails.LocationDesc = roomDetails.LocationDesc;
                pmsClsRoomDetails.StyleId = roomDetails.StyleId;
                pmsClsRoomDetails.StyleDesc = roomDetails.StyleDesc;
                pmsClsRoomDetails.StandardId = roomDetails.StandardId;
                pmsClsRoomDetails.StandardDesc = roomDetails.StandardDesc;
                pmsClsRoomDetails.RoomStatus = roomDetails.RoomStatus;
                RoomAmenityPrefType[] roomAmenities = roomDetails.Amenities;
                pmsClsRoomDetails.Amenities = ParseRoomAmenities(roomAmenities);
                RoomConfiguration[] roomBedding = roomDetails.Configurations;
                pmsClsRoomDetails.BeddingConfigurations = ParseBeddingConfiguration(roomBedding);
            }
            return pmsClsRoomDetails;
        }

        /// <summary>
        /// Copies each bedding id and description pair; null or empty input gives null.
        /// </summary>
        private List<clsPmsBeddingConfiguration> ParseBeddingConfiguration(RoomConfiguration[] roomConfigurations) {
            List<clsPmsBeddingConfiguration> pmsBedlist = null;
            if (roomConfigurations!=null && roomConfigurations.Length > 0) {
                pmsBedlist = new List<clsPmsBeddingConfiguration>();
                foreach (RoomConfiguration roomConfig in roomConfigurations) {
                    clsPmsBeddingConfiguration pmsBedConfig = new clsPmsBeddingConfiguration();
                    pmsBedConfig.BeddingId = roomConfig.BeddingId;
                    pmsBedConfig.BeddingDesciption = roomConfig.BeddingDescription;
                    pmsBedlist.Add(pmsBedConfig);
                }
            }
            return pmsBedlist;
        }

        /// <summary>
        /// Converts each room rate, including its nightly rates and their extension data; null or
        /// empty input gives null. The number of units, the description, the length-of-stay values
        /// and the extension parsing are each guarded and only logged on failure. A nightly rate
        /// without a Base, however, throws to the caller.
        /// </summary>
        private List<clsPmsBookingRoomRate> ParseRoomRateTypes(RoomRateType[] roomRateTypes) {
            List<clsPmsBookingRoomRate> pmsRoomRateTypeList = null;
            if (roomRateTypes != null && roomRateTypes.Length > 0) {
                pmsRoomRateTypeList = new List<clsPmsBookingRoomRate>();
                foreach (RoomRateType roomRateType in roomRateTypes) {
                    clsPmsBookingRoomRate pmsRoomRate = new clsPmsBookingRoomRate();
                    pmsRoomRate.EffectiveDate = roomRateType.EffectiveDate;
                    pmsRoomRate.RatePlanId = roomRateType.RatePlanID;
                    pmsRoomRate.RatePlanCode = roomRateType.RatePlanCode;
                    pmsRoomRate.RatePlanCategory = roomRateType.RatePlanCategory;
                    // ExpirationDate is set only when the message carried ExpireDate; otherwise it
                    // keeps its default.
                    if (roomRateType.ExpireDateSpecified) {
                        pmsRoomRate.ExpirationDate = roomRateType.ExpireDate;
                    }
                    try {
                        // For example, "2" gives 2. A null or non-numeric value is logged, and
                        // NumberOfUnits keeps its default.
                        pmsRoomRate.NumberOfUnits = int.Parse(roomRateType.NumberOfUnits);
                    }
                    catch (Exception e) {
                        Console.WriteLine("Error while parsing NumberofUnits" + e.Message);
                    }                    
                    pmsRoomRate.RoomTypeCode = roomRateType.RoomTypeCode;                   
                    try {
                        // RoomRateDescription is optional. When it is missing or its first item is
                        // another type, the exception is logged and RoomLongDescription stays
                        // unset.
                        pmsRoomRate.RoomLongDescription = ((FormattedTextTextType)roomRateType.RoomRateDescription.Items[0]).Value;
                    }
                    catch (Exception e) {
                        Console.WriteLine("Error while parsing RoomLongDescription in ParseRoomRateTypes" + e.Message);
                    }

                    RateIndicatorType availStatus = roomRateType.AvailabilityStatus;
                    pmsRoomRate.AvailabilityStatusType = ParseRateAvailabilityStatus(availStatus);
                    TotalType total = roomRateType.Total;
                    if (total != null) {
                        // Only the after-tax amount of the rate's total is kept, converted to
                        // double.
                        pmsRoomRate.TotalValue = Convert.ToDouble(total.AmountAfterTax);
                    }
                    RateTypeRate[] rateList = roomRateType.Rates;
                    if (rateList != null && rateList.Length > 0) {
                        List<clsPmsBookingRoomRateRate> pmsRoomRateRateList = new List<clsPmsBookingRoomRateRate>();
                        foreach (RateTypeRate roomRateRate in rateList) {
                            clsPmsBookingRoomRateRate pmsRateType = new clsPmsBookingRoomRateRate();
                            try {
                                // MinLOS is converted first, so if it fails MaxLOS is never tried;
                                // if only MaxLOS fails, MinLOS is already stored.
                                pmsRateType.MinLOS = Convert.ToInt32(roomRateRate.MinLOS);
                                pmsRateType.MaxLOS = Convert.ToInt32(roomRateRate.MaxLOS);
                            }
                            catch (Exception e) {
                                Console.WriteLine("Exception while converting string MIN,MAXLOS to int " + e.Message);
                            }
                            pmsRateType.EffectiveDate = roomRateRate.EffectiveDate;
                            TotalType baseTotal = roomRateRate.Base;
                            // Every nightly rate must have a Base. A missing one throws out of
                            // this method and, for an availability response, ends that conversion.
                            pmsRateType.BaseAmountAfterTax = Convert.ToDouble(baseTotal.AmountAfterTax);
                            pmsRateType.BaseAmountBeforeTax = Convert.ToDouble(baseTotal.AmountBeforeTax);
                            // The TotalValue of a nightly rate is the same figure as its
                            // BaseAmountAfterTax.
                            pmsRateType.TotalValue = Convert.ToDouble(baseTotal.AmountAfterTax);
                            pmsRateType.BaseCurrencyCode = baseTotal.CurrencyCode;
                            TPA_ExtensionsType tpa_extensions = roomRateRate.TPA_Extensions;
                            // A nightly rate with no extension, or an extension with no items, is
                            // added with its prices only.
                            if (tpa_extensions != null && tpa_extensions.Items != null && tpa_extensions.Items.Length > 0) {
                                try {                                    
                                    // Only the first extension item decides between commission and
                                    // rate details. Room details are looked for only in the second
                                    // item, and only when the first is neither. For example, items
                                    // {CMSRateDetails, CMSRoomDetails} keep the rate details and
                                    // drop the room details.
                                    if (tpa_extensions.Items[0].GetType() == typeof(CommissionType)) {
                                        clsPmsCommission pmsCommission = new clsPmsCommission();
                                        CommissionType commissionType = (CommissionType)tpa_extensions.Items[0];
                                        // A percent of zero is treated as not given, leaving the
                                        // commission Percent at its default.
                                        if (commissionType != null && commissionType.Percent != 0) {
                                            pmsCommission.Percent = commissionType.Percent;
                                            
                                        }
                                        CommissionTypeCommissionPayableAmount commission = commissionType.CommissionPayableAmount;
                                        if (commission != null) {
                                            // The payable amount is copied only when
                                            // AmountSpecified shows it was in the message.
                                            if (commission.AmountSpecified) {
                                                pmsCommission.CommissionPayableAmountValue = Convert.ToDouble(commission.Amount);
                                            }
                                        }
                                        pmsRateType.Commission = pmsCommission;
                                    }
                                    else if (tpa_extensions.Items[0].GetType() == typeof(CMSRateDetails)) {
                                        CMSRateDetails cmsRateDetails = (CMSRateDetails) tpa_extensions.Items[0];
                                        if (cmsRateDetails != null) {
                                            clsPmsBookingRateDetails pmsClsbookingRate = new clsPmsBookingRateDetails();
                                            pmsClsbookingRate.Member = cmsRateDetails.Member;
                                            pmsClsbookingRate.Refund = cmsRateDetails.Refund;
                                            pmsClsbookingRate.Restriction = cmsRateDetails.Restriction;
                                            // The rate details list holds exactly one entry when
                                            // it is created here.
                                            pmsRateType.BookingRateDetails = new List<clsPmsBookingRateDetails>();
                                            pmsRateType.BookingRateDetails.Add(pmsClsbookingRate);
                                        }
                                    }
                                    else if(tpa_extensions.Items.Length > 1 && tpa_extensions.Items[1].GetType() == typeof(CMSRoomDetails)){
                                        CMSRoomDetails cmsRoomDetails = (CMSRoomDetails)tpa_extensions.Items[1];
                                        if (cmsRoomDetails != null) {
                                            // Uses the same room-details mapping as the extensions
                                            // on availability stays.
                                            clsPmsBookingRoomDetails pmsClsbookingRateDetails = ParseTpaExtensionsForCmsRoomDetails(cmsRoomDetails);
                                            pmsRateType.BookingRoomDetails = new List<clsPmsBookingRoomDetails>();
                                            pmsRateType.BookingRoomDetails.Add(pmsClsbookingRateDetails);
                                        }
                                    }
                                }
                                catch (Exception e) {
                                    // A failure inside the extension data is logged, and the
                                    // nightly rate is still added with its prices.
                                    Console.WriteLine("Error while parsing ParseRoomRateTypes" + e.Message);
                                }
                            }
                            pmsRoomRateRateList.Add(pmsRateType);
                        }
                        // RoomRateRates is assigned only when the rate has nightly rates;
                        // otherwise it keeps its default.
                        pmsRoomRate.RoomRateRates = pmsRoomRateRateList;
                    }
                    RoomRateTypeFeature[] roomRateFeatures = roomRateType.Features;
                    // Features come back null when the rate has none.
                    pmsRoomRate.Features = ParseRoomRateFeatures(roomRateFeatures);
                    pmsRoomRateTypeList.Add(pmsRoomRate);
                }
            }
            return pmsRoomRateTypeList;
        }

        /// <summary>
        /// Maps the three known OTA availability values to their PMS counterparts; every other
        /// value of RateIndicatorType becomes unknown.
        /// </summary>
        private clsPmsBase.pmsAvailabilityStatusType ParseRateAvailabilityStatus(RateIndicatorType availabilityStatus) {
            clsPmsBase.pmsAvailabilityStatusType piAvailabilityStatusType;
            switch (availabilityStatus) {
                case RateIndicatorType.AvailableForSale:
                    piAvailabilityStatusType = clsPmsBase.pmsAvailabilityStatusType.availableForSale;
                    break;
                case RateIndicatorType.NoAvailability:
                    piAvailabilityStatusType = clsPmsBase.pmsAvailabilityStatusType.noAvailability;
                    break;
                case RateIndicatorType.LimitedAvailability:
                    piAvailabilityStatusType = clsPmsBase.pmsAvailabilityStatusType.limitedAvailability;
                    break;
                default:
                    piAvailabilityStatusType = clsPmsBase.pmsAvailabilityStatusType.unknown;
                    break;
            }
            return piAvailabilityStatusType;
        }

        /// <summary>
        /// Reads the room type's AdditionalDetails into clsPmsAdditionalDetail entries; null or
        /// empty input gives null. Both the type copy and the description are guarded, so a detail
        /// is added even when those steps fail.
        /// </summary>
        private List<clsPmsAdditionalDetail> ParseAddionalDetailTypes(RoomTypeType roomType) {
            List<clsPmsAdditionalDetail> pmsAdditionalDetailList = null;
            AdditionalDetailType[] additionalDetailTypes = roomType.AdditionalDetails;           
            if (additionalDetailTypes!=null && additionalDetailTypes.Length > 0) {
                pmsAdditionalDetailList = new List<clsPmsAdditionalDetail>();
                foreach(AdditionalDetailType additionalDetailType in additionalDetailTypes) {
                    clsPmsAdditionalDetail pmsAdditionalDetail = new clsPmsAdditionalDetail();
                    try {
                        pmsAdditionalDetail.OtherDetailType = additionalDetailType.Type;
                    }
                    catch (Exception e) {
                        Console.WriteLine(e.Message);
                    }
                    pmsAdditionalDetail.Code = additionalDetailType.Code;
                    try {
                        if(additionalDetailType.DetailDescription != null) {
                            // The description is the text of the first DetailDescription item when
                            // that item is a FormattedTextTextType. Any failure here is ignored
                            // without a log, and Description stays unset.
                            pmsAdditionalDetail.Description = ((FormattedTextTextType)additionalDetailType.DetailDescription.Items[0]).Value;
                        }
                    }
                    catch (Exception) {
                    }
                    pmsAdditionalDetailList.Add(pmsAdditionalDetail);
                }
            }
            return pmsAdditionalDetailList;
        }

        /// <summary>
        /// Makes one clsPmsBookingRatePlan per rate plan of the stay; null or empty input gives
        /// null. From each commission, only the flat commission amount is carried over, as a
        /// double.
        /// </summary>
        private List<clsPmsBookingRatePlan> ParseRatePlans(OTA_HotelAvailRSRoomStaysRoomStay roomStay) {
            List<clsPmsBookingRatePlan> pmsRatePlansLst = null;
            RatePlanType[] ratePlans = roomStay.RatePlans;
            if (ratePlans != null && ratePlans.Length > 0) {
                pmsRatePlansLst = new List<clsPmsBookingRatePlan>();
                foreach (RatePlanType ratePlanList in ratePlans) {
                    clsPmsBookingRatePlan clsPmsRatePlan = new clsPmsBookingRatePlan();
                    CommissionType commission = ratePlanList.Commission;
                    if (commission != null) {
                        decimal pecent = commission.Percent;
                        CommissionTypeFlatCommission commissionFreeAmount = commission.FlatCommission;
                        clsPmsRatePlan.Commission = new clsPmsCommission();
                        // A Commission without a FlatCommission throws here. Nothing in this
                        // method catches it, so it ends ConvertHotelAvailabilityResponse through
                        // that method's catch.
                        clsPmsRatePlan.Commission.CommissionPayableAmountValue = (double)commissionFreeAmount.Amount;
                    }
                    pmsRatePlansLst.Add(clsPmsRatePlan);
                }
            }
            return pmsRatePlansLst;
        }

        /// <summary>
        /// Returns up to two ids for a cancellation: first the first unique ID of the cancel
        /// segment in Items[1], then the UniqueID_Type in Items[2]. Every failure is caught
        /// silently, so the list holds whichever ids were added before it.
        /// </summary>
        public List<clsPmsIdWithIDContext> ConvertCancelReservationResponse(OTA_CancelRS CancelRS) {
            List<clsPmsIdWithIDContext> pmsIdWithIDContexts = new List<clsPmsIdWithIDContext>();
            try {
                if(CancelRS != null && CancelRS.Items[1].GetType() == typeof(OTA_CancelRSSegment)) {
                    OTA_CancelRSSegment cancelSegment = (OTA_CancelRSSegment)CancelRS.Items[1];
                    UniqueID_Type[] uniqueIdArr = cancelSegment.UniqueID;
                    if(uniqueIdArr != null && uniqueIdArr.Length > 0) {
                        clsPmsIdWithIDContext pmsIdWithIDContext = new clsPmsIdWithIDContext();
                        pmsIdWithIDContext.Id = uniqueIdArr[0].ID;
                        pmsIdWithIDContext.IdType = uniqueIdArr[0].Type;
                        pmsIdWithIDContext.ID_Context = uniqueIdArr[0].ID_Context;
                        pmsIdWithIDContexts.Add(pmsIdWithIDContext);
                    }
                    // Items[2] is cast directly. When Items has only two entries, the
                    // IndexOutOfRangeException is swallowed and only the segment id is returned.
                    // An item of another type is dropped the same way, through an
                    // InvalidCastException.
                    UniqueID_Type uniqueIdType = (UniqueID_Type)CancelRS.Items[2];
                    if (uniqueIdType != null) {
                        clsPmsIdWithIDContext pmsIdWithIDContext = new clsPmsIdWithIDContext();
                        pmsIdWithIDContext.Id = uniqueIdType.ID;
                        pmsIdWithIDContext.IdType = uniqueIdType.Type;
                        pmsIdWithIDContext.ID_Context = uniqueIdType.ID_Context;
                        pmsIdWithIDContexts.Add(pmsIdWithIDContext);
                    }
                }
            }
            catch (Exception) { }
            return pmsIdWithIDContexts;
        }

        /// <summary>
        /// Converts each reservation item of a travel itinerary into a clsPmsBooking with its
        /// unique IDs, room stays, guests and global information. Returns null when the response,
        /// itinerary or itinerary info is missing, or when there are no reservation items. An
        /// exception is written to the console and ends the loop. The booking being built when it
        /// happens is not added, because each booking is added only once it is complete, so the
        /// caller gets the earlier bookings.
        /// </summary>
        public List<clsPmsBooking> ConvertSearchReservationResponse(OTA_TravelItineraryRS travelItineraryRS) {
            List<clsPmsBooking> pmsBookinglst = null;
            try {
                if (travelItineraryRS != null && travelItineraryRS.Items[1].GetType() == typeof(OTA_TravelItineraryRSTravelItinerary)) {
                    OTA_TravelItineraryRSTravelItinerary travelItinerary = (OTA_TravelItineraryRSTravelItinerary)travelItineraryRS.Items[1];
                    if (travelItinerary != null) {
                        ItineraryInfoType itineraryInfo = travelItinerary.ItineraryInfo;
                        if (itineraryInfo == null) { return null; }

                        ReservationItemsType reservationItems = itineraryInfo.ReservationItems;
                        // ReservationItems must be present whenever ItineraryInfo is; a null one
                        // throws and, through the catch, gives null.
                        ReservationItemsTypeItem[] reservationItem = reservationItems.Item;
                        if (reservationItem != null && reservationItem.Length > 0) {
                            pmsBookinglst = new List<clsPmsBooking>();
                            List<clsPmsBooking> hotelReqResponseList = new List<clsPmsBooking>();
                            foreach (ReservationItemsTypeItem reserveItem in reservationItem) {
                                clsPmsBooking pmsBookinng = new clsPmsBooking();
                                // Each item's first entry must be a hotel segment whose Item is a
                                // HotelReservationType; anything else throws InvalidCastException
                                // and stops the conversion at this booking.
                                TravelSegmentTypeHotel travelSegment = (TravelSegmentTypeHotel)reserveItem.Items[0];
                                HotelReservationType reservation = (HotelReservationType)travelSegment.Item;
                                String resStatus = reservation.ResStatus;
                                Console.WriteLine("Hotel reservation Status " + resStatus);
                                UniqueID_Type[] UniqueIDs = reservation.UniqueID;
                                if (UniqueIDs != null && UniqueIDs.Length > 0) {
                                    // Every unique ID is kept in UniqueIdList, whatever its type.
                                    List<clsPmsUniqueId> UniqueIdList = new List<clsPmsUniqueId>();
                                    foreach (UniqueID_Type reservationUniqueID in UniqueIDs) {
                                        clsPmsUniqueId pmsUniqueID = new clsPmsUniqueId();
                                        pmsUniqueID.Type = reservationUniqueID.Type;
                                        pmsUniqueID.Value = reservationUniqueID.ID;
                                        UniqueIdList.Add(pmsUniqueID);
                                        try {
                                            // For an ID whose Type is "10", IdResVid gets that
                                            // type as a number and IdNoSource gets the ID as a
                                            // number. A non-numeric ID throws after IdResVid is
                                            // set, and the exception is ignored. With several such
                                            // IDs, the last one wins.
                                            if (reservationUniqueID.Type.Equals("10")) {
                                                pmsBookinng.IdResVid = Convert.ToInt32(reservationUniqueID.Type);
                                                pmsBookinng.IdNoSource = Convert.ToInt32(reservationUniqueID.ID);
                                            }
                                        }
                                        catch (Exception) { }
                                    }
                                    pmsBookinng.UniqueIdList = UniqueIdList;
                                }
                                RoomStaysTypeRoomStay[] roomStays = reservation.RoomStays;
                                // Guests and global information are read inside this block, so a
                                // reservation with no room stays gives a booking with only its
                                // unique IDs.
                                if (roomStays != null && roomStays.Length > 0) {
                                    List<clsPmsBookingRoomNight> bookingRoomNightLst = new List<clsPmsBookingRoomNight>();
                                    pmsBookinng.RoomStays = new List<clsPmsBookingRoomNight>();
                                    foreach (RoomStaysTypeRoomStay roomStay in roomStays) {
                                        clsPmsBookingRoomNight clsBookingRoomNight = new clsPmsBookingRoomNight();
                                        RoomTypeType[] roomTypeList = roomStay.RoomTypes;
                                        // Room types come back null when a stay has none.
                                        List<clsPmsBookingRoomNightRoomType> pmsRoomTypeList = ParseRoomTypeTypes(roomTypeList);
                                        clsBookingRoomNight.RoomTypes = pmsRoomTypeList;

                                        List<clsPmsBookingRoomRate> pmsRoomRateList;
                                        // Room Nights
                                        RoomStayTypeRoomRates roomStayTypeRoomRates = roomStay.RoomRates; // roomRates contains roomRate, Total
                                        // Without RoomRates, the room night keeps RoomRates at its
                                        // default.
                                        if (roomStayTypeRoomRates != null) {
                                            RoomRateType[] roomRateList = roomStayTypeRoomRates.RoomRate; // Each roomRate contains Rate and extensions within the RoomRate
                                            pmsRoomRateList = ParseRoomRateTypes(roomRateList);
                                            clsBookingRoomNight.RoomRates = pmsRoomRateList;
                                        }
                                        // GuestCount
                                        GuestCountType guestCounts = roomStay.GuestCounts;
                                        // Guest counts are parsed per stay so that
                                        // TotalGuestCountForBooking can later gather them for the
                                        // guests and, when needed, for the global info.
                                        if (roomStay.GuestCounts != null) {
                                            GuestCountTypeGuestCount[] guestCountLst = guestCounts.GuestCount;
                                            List<clsPmsGuestCount> pmsGuestCountslst = ParseGuestCount(guestCountLst);
                                            clsBookingRoomNight.GuestCounts = pmsGuestCountslst;
                                        }
                                        // Start and End Date
                                        DateTimeSpanType timeSpan = roomStay.TimeSpan;
                                        if (roomStay.TimeSpan != null) {
                                            // Start and End are parsed with DateTime.Parse under
                                            // the current culture. A missing or unreadable value
                                            // throws and stops the whole conversion at this
                                            // booking.
                                            clsBookingRoomNight.StartDate = DateTime.Parse(timeSpan.Start);
                                            clsBookingRoomNight.EndDate = DateTime.Parse(timeSpan.End);
                                        }
                                        // Total
                                        TotalType stayTotal = roomStay.Total;
                                        if (stayTotal != null) {
                                            clsBookingRoomNight.Total = new clsPmsTotal();
                                            clsBookingRoomNight.Total.AmountAfterTax = Convert.ToDouble(stayTotal.AmountAfterTax);
                                            clsBookingRoomNight.Total.AmountBeforeTax = Convert.ToDouble(stayTotal.AmountBeforeTax);
                                            // TotalRate repeats the after-tax amount held in
                                            // Total.
                                            clsBookingRoomNight.TotalRate = Convert.ToDouble(stayTotal.AmountAfterTax);
                                            TaxesType taxesType = stayTotal.Taxes;
                                            // The tax list holds a single entry and is created
                                            // only when the message specified the tax amount.
                                            if (taxesType != null &&  taxesType.AmountSpecified) {
                                                clsBookingRoomNight.Total.Taxes = new List<clsPmsTax>();
                                                clsPmsTax clsPmsTax = new clsPmsTax();
                                                clsPmsTax.Amount = Convert.ToDouble(taxesType.Amount);
                                                clsBookingRoomNight.Total.Taxes.Add(clsPmsTax);
                                            }
                                        }
                                        // HotelReference
                                        BasicPropertyInfoType basicInfo = roomStay.BasicPropertyInfo;
                                        if (basicInfo != null) {
                                            clsBookingRoomNight.HotelReference = new clsPmsHotelReference();
                                            clsBookingRoomNight.HotelReference.HotelCode = basicInfo.HotelCode;
                                            // The hotel name is stored as the reference's Value.
                                            clsBookingRoomNight.HotelReference.Value = basicInfo.HotelName;
                                        }
                                        // Add room night to list
                                        bookingRoomNightLst.Add(clsBookingRoomNight);
                                        // The same list object is assigned on every pass, so
                                        // RoomStays ends up holding all stays of the reservation.
                                        pmsBookinng.RoomStays = bookingRoomNightLst;

                                        // RPH
                                        ResGuestRPHsTypeResGuestRPH[] resGuestRPHs = roomStay.ResGuestRPHs;
                                        // ParseRPH always returns a list, which is empty when the
                                        // stay lists no guest RPHs.
                                        List<clsPmsGuestRph> RPHList = ParseRPH(resGuestRPHs);
                                        clsBookingRoomNight.ResGuestRPHs = RPHList;
                                    }
                                    ResGuestsTypeResGuest[] resGuestsList = reservation.ResGuests;
                                    List<clsPmsBookingGuest> clsPmsResGuestLst = new List<clsPmsBookingGuest>();
                                    // ResGuests must be present once the reservation has room
                                    // stays; a null array throws here.
                                    foreach (ResGuestsTypeResGuest resGuest in resGuestsList) {
                                        clsPmsBookingGuest pmsResGuest = new clsPmsBookingGuest();
                                        // Each guest gets a new list of the guest counts from all
                                        // room nights of this booking, so every guest of the
                                        // booking sees the same counts.
                                        pmsResGuest.GuestCounts = TotalGuestCountForBooking(bookingRoomNightLst);
                                        String guestRph = resGuest.ResGuestRPH;
                                        bool primaryIndicator = resGuest.PrimaryIndicator;
                                        ProfilesTypeProfileInfo[] profileInfo = resGuest.Profiles;
                                        if (resGuest.ArrivalTime != null) {
                                            // Arrival and departure times are parsed only when
                                            // present; otherwise they keep their defaults.
                                            pmsResGuest.ArrivalTime = DateTime.Parse(resGuest.ArrivalTime);
                                        }
                                        if (resGuest.DepartureTime != null) {
                                            pmsResGuest.DepartureTime = DateTime.Parse(resGuest.DepartureTime);
                                        }
                                        pmsResGuest.PrimaryIndicator = resGuest.PrimaryIndicator ? clsPmsBase.yesUnknownNoType.yes: clsPmsBase.yesUnknownNoType.no;
                                        try {
                                            // For example, "1" gives 1. A missing or non-numeric
                                            // RPH is logged, and ResGuestRPH keeps its default.
                                            pmsResGuest.ResGuestRPH = int.Parse(resGuest.ResGuestRPH);
                                        }
                                        catch (Exception e) {
                                            Console.WriteLine("Error while parsing ResGuestRPH" + e.Message);
                                        }

                                        // ParseProfile returns an empty list, never null, for a
                                        // guest without profiles.
                                        List<clsPmsProfile> pmsProfileList =  ParseProfile(profileInfo);
                                        pmsResGuest.PmsProfiles = pmsProfileList;
                                        clsPmsResGuestLst.Add(pmsResGuest);
                                        pmsBookinng.ResGuests = clsPmsResGuestLst;
                                    }
                                    clsPmsResGlobalInfo clsPmsResGlobal = new clsPmsResGlobalInfo();
                                    ResGlobalInfoType resGlobal = reservation.ResGlobalInfo;
                                    // ResGlobalInfo must be present on a reservation with room
                                    // stays, since Comments is read without a check.
                                    CommentTypeComment[] comments = resGlobal.Comments;
                                    List<clsPmsComment> pmsCommentLst = ParseComments(comments);
                                    clsPmsResGlobal.Comments = pmsCommentLst;
                                    // GuestCounts for unique guests
                                    GuestCountType guestCountTypes = resGlobal.GuestCounts;
                                    // Without global guest counts, the counts of all room nights
                                    // are used side by side rather than summed: two stays of two
                                    // adults each give two entries of two adults.
                                    if (resGlobal.GuestCounts != null)
                                        clsPmsResGlobal.GuestCounts = ParseGuestCount(guestCountTypes.GuestCount);
                                    else
                                        clsPmsResGlobal.GuestCounts = TotalGuestCountForBooking(bookingRoomNightLst);
                                    SpecialRequestTypeSpecialRequest[] specialRequests = resGlobal.SpecialRequests;
                                    List<clsPmsSpecialRequest> specialRequestslst = ParseSpecialRequests(specialRequests);
                                    clsPmsResGlobal.SpecialRequests = specialRequestslst;

                                    RequiredPaymentsTypeGuaranteePayment[] requiredPayments = resGlobal.DepositPayments;
                                    // ParseDepositPayments returns null when there are no deposit
                                    // payments.
                                    List<clsPmsDepositPayment> clsPmsDepositPayments = ParseDepositPayments(requiredPayments);
                                    clsPmsResGlobal.DepositPayments = clsPmsDepositPayments;

                                    // Total                                    
                                    TotalType totalType = resGlobal.Total;
                                    // Null when the total is missing or lacks either of its
                                    // specified amounts.
                                    clsPmsTotal pmsTotal = ParseTotalAmount(totalType);
                                    clsPmsResGlobal.Total = pmsTotal;

                                    HotelReservationIDsTypeHotelReservationID[] hotelReservationIDs = resGlobal.HotelReservationIDs;
                                    // Only the first hotel reservation ID is kept, or null when
                                    // there are none.
                                    clsPmsHotelReservationId pmsHotelReservationId = ParseHotelReservationIds(hotelReservationIDs);
                                    clsPmsResGlobal.HotelReservationID = pmsHotelReservationId;
                                    
                                    ProfilesTypeProfileInfo[] guestProfiles = resGlobal.Profiles;
                                    List<clsPmsProfile> globalProfileList = ParseProfile(guestProfiles);
                                    clsPmsResGlobal.Profiles = globalProfileList;

                                    pmsBookinng.ResGlobalInfo = clsPmsResGlobal;
                                }                                
                                // A booking is added only after all its parts converted; a failure
                                // above skips it and ends the loop.
                                pmsBookinglst.Add(pmsBookinng);
                            }
                        }
                    }
                }
            }
            catch (Exception e) {
                Console.WriteLine("Exception in ConvertSearchReservationResponse = " + e.Message);
            }
            return pmsBookinglst;
        }

        /// <summary>
        /// Builds a modify notification request from the reservation items of a travel itinerary
        /// response, optionally replacing the guests with the given PMS guests converted back to
        /// OTA types. All items write into the one HotelReservation slot, so with several items the
        /// request carries the last one. The RQ is attached to the request only after an item has
        /// been copied. With no items, or a failure before that point, this method never sets it.
        /// Exceptions are written to the console.
        /// </summary>
        internal OTAService.OTA_HotelResNotifRequest ConvertJITBookingToModifyBookingDetails(clsAccessCMS accessCMS, clsPmsProviderSettings PmsProviderSettings, OTA_TravelItineraryRS travelItineraryRS, List<clsPmsBookingGuest> pmsBookingGuest) {

            OTA_HotelResNotifRequest OTA_HotelResNotifRequest = new OTA_HotelResNotifRequest();
            OTA_HotelResNotifRQ OTA_HotelResNotifRQ = new OTA_HotelResNotifRQ();
            try {
                OTA_HotelResNotifRQ.Version = 1.0m;
                OTA_HotelResNotifRQ.ResStatus = TransactionActionType.Book;
                OTA_HotelResNotifRQ.ResStatusSpecified = true;
                // The request goes out with ResStatus Modify, the last value assigned.
                OTA_HotelResNotifRQ.ResStatus = TransactionActionType.Modify;
                OTA_HotelResNotifRQ.POS = new SourceType[1];
                OTA_HotelResNotifRQ.POS[0] = new SourceType();
                OTA_HotelResNotifRQ.POS[0].RequestorID = new SourceTypeRequestorID();
                OTA_HotelResNotifRQ.POS[0].RequestorID.ID = PmsProviderSettings.PmsOgUsername;
                // The requestor type is sent only for a non-zero provider type, as that value's
                // ToString text.
                if (PmsProviderSettings.PmsProviderType != 0) 
                    OTA_HotelResNotifRQ.POS[0].RequestorID.Type = PmsProviderSettings.PmsProviderType.ToString();
                OTA_HotelResNotifRQ.HotelReservations = new HotelReservationsType();
                // One reservation slot is allocated, and every reservation item below overwrites
                // it.
                HotelReservationType[] HotelReservation = new HotelReservationType[1];
                HotelReservation[0] = new HotelReservationType();

                if (travelItineraryRS != null && travelItineraryRS.Items[1].GetType() == typeof(OTA_TravelItineraryRSTravelItinerary)) {
                    OTA_TravelItineraryRSTravelItinerary travelItinerary = (OTA_TravelItineraryRSTravelItinerary)travelItineraryRS.Items[1];
                    if (travelItinerary != null) {
                        ItineraryInfoType itineraryInfo = travelItinerary.ItineraryInfo;
                        if (itineraryInfo == null) { }

                        // ItineraryInfo is used without a check; a null one throws here, and the
                        // request is returned as far as it was built.
                        ReservationItemsType reservationItems = itineraryInfo.ReservationItems;
                        ReservationItemsTypeItem[] reservationItem = reservationItems.Item;
                        if (reservationItem != null && reservationItem.Length > 0) {
                            foreach (ReservationItemsTypeItem reserveItem in reservationItem) {
                                TravelSegmentTypeHotel travelSegment = (TravelSegmentTypeHotel)reserveItem.Items[0];
                                HotelReservationType reservation = (HotelReservationType)travelSegment.Item;
                                String resStatus = reservation.ResStatus;
                                UniqueID_Type[] UniqueID = reservation.UniqueID;
                                // UniqueID, RoomStays and ResGuests are taken from the response as
                                // the same array references, not as copies.
                                HotelReservation[0].UniqueID = UniqueID;

                                RoomStaysTypeRoomStay[] RoomStays = reservation.RoomStays;
                                HotelReservation[0].RoomStays = RoomStays;

                                ResGuestsTypeResGuest[] resGuestLst = reservation.ResGuests;
                                HotelReservation[0].ResGuests = resGuestLst;
                                // When PMS guests are given, they replace the response's guests,
                                // in list order.
                                if (pmsBookingGuest != null && pmsBookingGuest.Count > 0) {
                                    HotelReservation[0].ResGuests = new ResGuestsTypeResGuest[pmsBookingGuest.Count];
                                    for (int guest = 0; guest < pmsBookingGuest.Count; guest++) {
                                        clsPmsBookingGuest pmsBookingGuests = pmsBookingGuest[guest];
                                        HotelReservation[0].ResGuests[guest] = new ResGuestsTypeResGuest();
                                        // The RPH is sent as the decimal text of the PMS integer.
                                        HotelReservation[0].ResGuests[guest].ResGuestRPH = pmsBookingGuests.ResGuestRPH.ToString();
                                        HotelReservation[0].ResGuests[guest].PrimaryIndicatorSpecified = true;
                                        if (pmsBookingGuests != null) { 
                                            // Only yes becomes true; no and unknown both become
                                            // false.
                                            HotelReservation[0].ResGuests[guest].PrimaryIndicator = pmsBookingGuests.PrimaryIndicator == clsPmsBase.yesUnknownNoType.yes ? true : false;
                                        }
                                        // Times are sent as local date and time to the second,
                                        // with no offset.
                                        HotelReservation[0].ResGuests[guest].ArrivalTime = pmsBookingGuests.ArrivalTime.ToString("yyyy-MM-ddTHH:mm:ss");
                                        HotelReservation[0].ResGuests[guest].DepartureTime = pmsBookingGuests.DepartureTime.ToString("yyyy-MM-ddTHH:mm:ss");
                                        List<clsPmsProfile> pmsProfiles = pmsBookingGuests.PmsProfiles;
                                        if (pmsProfiles != null && pmsProfiles.Count > 0) {
                                            foreach (clsPmsProfile pmsProfile in pmsProfiles) {
                                                // The one-entry Profiles array is rebuilt for each
                                                // profile, so only the guest's last PMS profile is
                                                // sent.
                                                HotelReservation[0].ResGuests[guest].Profiles = new ProfilesTypeProfileInfo[1];
                                                HotelReservation[0].ResGuests[guest].Profiles[0] = new ProfilesTypeProfileInfo();
                                                HotelReservation[0].ResGuests[guest].Profiles[0].Profile = new ProfileType();
                                                HotelReservation[0].ResGuests[guest].Profiles[0].Profile.ProfileType1 = pmsProfile.ProfileType;
                                                // The unique ID is sent only when the PMS id value
                                                // is non-empty, and its ID_Context is always
                                                // "PmsConfirmNumber".
                                                if (!string.IsNullOrEmpty(pmsProfile.PmsIdValue)) {
                                                    UniqueID_Type[] pmsIdLst = new UniqueID_Type[1];
                                                    pmsIdLst[0] = new UniqueID_Type();
                                                    pmsIdLst[0].ID = pmsProfile.PmsIdValue;
                                                    pmsIdLst[0].Type = pmsProfile.PmsIdType;
                                                    pmsIdLst[0].ID_Context = "PmsConfirmNumber";
                                                    HotelReservation[0].ResGuests[guest].Profiles[0].UniqueID = pmsIdLst;
                                                }
                                                CustomerType guestCustomer = new CustomerType();
                                                HotelReservation[0].ResGuests[guest].Profiles[0].Profile.Customer = guestCustomer;
                                                guestCustomer.BirthDate = pmsProfile.BirthDate;
                                                guestCustomer.Gender = accessCMS.GetCmsGenderTypeCode(pmsProfile.Gender);
                                                // LockoutType is always sent as "wontshare".
                                                guestCustomer.LockoutType = "wontshare";
                                                guestCustomer.PersonName = new PersonNameType();
                                                // The PMS first name, which may hold several given
                                                // names run together, is sent as a single given
                                                // name.
                                                guestCustomer.PersonName.GivenName = new String[1] {
                                                pmsProfile.NativeFirstName
                                            };
                                                guestCustomer.PersonName.Surname = pmsProfile.NativeLastName;
                                                // One telephone entry is always sent. It gets the
                                                // number and tech type of the first PMS phone, and
                                                // stays empty when the profile has no phones.
                                                guestCustomer.Telephone = new CustomerTypeTelephone[1];
                                                guestCustomer.Telephone[0] = new CustomerTypeTelephone();
                                                if (pmsProfile.PmsPhones != null && pmsProfile.PmsPhones.Count > 0) {
                                                    guestCustomer.Telephone[0].PhoneNumber = pmsProfile.PmsPhones[0].PhoneNumber;
                                                    guestCustomer.Telephone[0].PhoneTechType = pmsProfile.PmsPhones[0].PhoneType;
                                                }
                                                guestCustomer.Email = new EmailType[2];
                                                if (pmsProfile.PmsEmails != null && pmsProfile.PmsEmails.Count > 0) {
                                                    guestCustomer.Email[0] = new EmailType();
                                                    guestCustomer.Email[0].Value = pmsProfile.PmsEmails[0].Value;
                                                }
                                                List<clsPmsAddress> clsPmsAddresses = pmsProfile.PmsAddresses;
                                                if (clsPmsAddresses != null && clsPmsAddresses.Count > 0) {
                                                    // Addresses map one for one, and each PMS
                                                    // AddressLines string becomes a single address line.
                                                    guestCustomer.Address = new CustomerTypeAddress[clsPmsAddresses.Count];
                                                    for (int addr = 0; addr < clsPmsAddresses.Count; addr++) {
                                                        clsPmsAddress clsPmsAddress = clsPmsAddresses[addr];
                                                        guestCustomer.Address[addr] = new CustomerTypeAddress();
                                                        guestCustomer.Address[addr].AddressLine = new String[1] { clsPmsAddress.AddressLines };
                                                        guestCustomer.Address[addr].CityName = clsPmsAddress.CityName;
                                                        guestCustomer.Address[addr].PostalCode = clsPmsAddress.PostalCode;
                                                        StateProvType stateProv = new StateProvType();
                                                        stateProv.Value = clsPmsAddress.StateProv;
                                                        guestCustomer.Address[addr].StateProv = stateProv;
                                                        CountryNameType countryName = new CountryNameType();
                                                        countryName.Value = clsPmsAddress.CountryCode;
                                                        guestCustomer.Address[addr].CountryName = countryName;
                                                        // CitizenCountryName is rebuilt for each address, so
                                                        // the citizen country sent is the country code of
                                                        // the last address.
                                                        guestCustomer.CitizenCountryName = new CustomerTypeCitizenCountryName[1];
                                                        guestCustomer.CitizenCountryName[0] = new CustomerTypeCitizenCountryName();
                                                        guestCustomer.CitizenCountryName[0].Code = clsPmsAddress.CountryCode;
                                                    }
                                                }
                                                if(pmsProfile != null && pmsProfile.PersonGovernmentIDList != null && pmsProfile.PersonGovernmentIDList.Count > 0) {
                                                    List<clsPmsGovernmentId> clsGovernmentIDLst = pmsProfile.PersonGovernmentIDList;
                                                    // The single extension slot is overwritten for each
                                                    // government ID, so only the last ID in the list is
                                                    // sent as VerificationDetails.
                                                    Object[] tpaExtensioneList = new Object[1];
                                                    foreach (clsPmsGovernmentId pmsGovernmentId in clsGovernmentIDLst) {
                                                        VerificationDetails verificationDetails = new VerificationDetails();
                                                        verificationDetails.PassportNo = pmsGovernmentId.DocumentNumber;
                                                        verificationDetails.PassportExpiry = pmsGovernmentId.ExpirationDate;
                                                        verificationDetails.PassportDateOfIssue = pmsGovernmentId.EffectiveDate;
                                                        verificationDetails.PassportPlaceOfIssue = pmsGovernmentId.PlaceOfIssue;
                                                        tpaExtensioneList[0] = verificationDetails;
                                                    }
                                                    guestCustomer.TPA_Extensions = new TPA_ExtensionsType();
                                                    // ParseProfile reads VerificationDetails back from
                                                    // the first extension item, which is where it is
                                                    // placed here.
                                                    guestCustomer.TPA_Extensions.Items = tpaExtensioneList;

                                                }
                                            }
                                        }
                                    }
                                }
                                // ResGuests (profile-codes -- company, roomController, primaryGuest)
                                foreach (ResGuestsTypeResGuest resGuestType in resGuestLst) {
                                    ProfilesTypeProfileInfo[] profileList = resGuestType.Profiles;
                                }
                                ResGlobalInfoType resGlobal = reservation.ResGlobalInfo;
                                // The global information is passed through from the response
                                // unchanged.
                                HotelReservation[0].ResGlobalInfo = resGlobal;
                                OTA_HotelResNotifRQ.HotelReservations.HotelReservation = HotelReservation;
                                OTA_HotelResNotifRequest.OTA_HotelResNotifRQ = OTA_HotelResNotifRQ;
                            }
                        }
                    }
                }
            }
            catch (Exception e) {
                Console.WriteLine(e.Message);
            }
            return OTA_HotelResNotifRequest;
        }
       
        /// <summary>
        /// Converts each non-empty RPH string to an integer, skips null or empty ones, and always
        /// returns a list. A non-numeric RPH throws FormatException, which is logged, and the list
        /// keeps the RPHs before it.
        /// </summary>
        private List<clsPmsGuestRph> ParseRPH(ResGuestRPHsTypeResGuestRPH[] resGuestRPHs) {
            List<clsPmsGuestRph> pmsGuestRPHLst = new List<clsPmsGuestRph>();
            try {
                if (resGuestRPHs != null && resGuestRPHs.Length > 0) {
                    for (int index = 0; index < resGuestRPHs.Length; index++) {
                        if (resGuestRPHs[index].RPH != null && resGuestRPHs[index].RPH.Length > 0) {
                            int rh = Convert.ToInt32(resGuestRPHs[index].RPH); ;
                            clsPmsGuestRph rph = new clsPmsGuestRph();
                            rph.RPH = rh;
                            pmsGuestRPHLst.Add(rph);
                        }
                    }
                }
            } catch(Exception e) {
                Console.WriteLine(e.Message);
            }
            return pmsGuestRPHLst;            
        }

        /// <summary>
        /// Gathers the guest counts of all room nights into one new list, without summing them. The
        /// list is new, but its entries are the room nights' own objects, so changing a count
        /// through one list changes it in the others. Returns an empty list for null or empty
        /// input.
        /// </summary>
        private List<clsPmsGuestCount> TotalGuestCountForBooking(List<clsPmsBookingRoomNight> pmsStayList) {
            List<clsPmsGuestCount> guestCountLst = new List<clsPmsGuestCount>();
            if (pmsStayList != null && pmsStayList.Count > 0) {
                foreach (clsPmsBookingRoomNight clsPmsRoomnight in pmsStayList) {                    
                    List<clsPmsGuestCount> guestCountList = clsPmsRoomnight.GuestCounts;
                    if (guestCountList != null) {
                        foreach (clsPmsGuestCount guestCount in guestCountList) {
                            guestCountLst.Add(guestCount);
                        }
                    }
                }
            }
            return guestCountLst;
        }

        /// <summary>
        /// Returns a clsPmsTotal only when the total is present and both its after-tax and
        /// before-tax amounts are specified; a total with only the after-tax amount gives null. The
        /// tax list holds one entry when the tax amount is specified.
        /// </summary>
        private clsPmsTotal ParseTotalAmount(TotalType totalType1) {
            clsPmsTotal pmsTotal = null;
            try {
                if (totalType1 !=null && totalType1.AmountAfterTaxSpecified && totalType1.AmountBeforeTaxSpecified) {
                    pmsTotal = new clsPmsTotal();
                    pmsTotal.AmountAfterTax = Convert.ToDouble(totalType1.AmountAfterTax);
                    pmsTotal.AmountBeforeTax = Convert.ToDouble(totalType1.AmountBeforeTax);
                    TaxesType tax = totalType1.Taxes;
                    if (tax != null && tax.AmountSpecified) {
                        pmsTotal.Taxes = new List<clsPmsTax>();
                        clsPmsTax pmsTax = new clsPmsTax();
                        pmsTax.Amount = Convert.ToDouble(tax.Amount);
                        pmsTotal.Taxes.Add(pmsTax);
                    }
                }
            }
            catch (Exception e) {
                Console.WriteLine(e.Message);
            }
            return pmsTotal;
        }

        /// <summary>
        /// Converts every hotel reservation ID but returns only the first, or null when there are
        /// none. ResID_Type is converted to an integer. A non-numeric type is logged and left at
        /// its default, while the value and source are still kept.
        /// </summary>
        private clsPmsHotelReservationId ParseHotelReservationIds(HotelReservationIDsTypeHotelReservationID[] hotelReservationIDs) {
            List<clsPmsHotelReservationId> pmsHotelReservationIdList = new List<clsPmsHotelReservationId>();
            if (hotelReservationIDs != null && hotelReservationIDs.Length > 0) {                
                foreach (HotelReservationIDsTypeHotelReservationID hotelReservation in hotelReservationIDs) {
                    clsPmsHotelReservationId pmsHotelReservationId = new clsPmsHotelReservationId();
                    pmsHotelReservationId.ResID_Value = hotelReservation.ResID_Value;
                    try {
                        pmsHotelReservationId.ResID_Type = Convert.ToInt32(hotelReservation.ResID_Type);
                    }
                    catch (Exception e) {
                        Console.WriteLine(e.Message);
                    }
                    pmsHotelReservationId.ResID_Source = hotelReservation.ResID_Source;
                    pmsHotelReservationIdList.Add(pmsHotelReservationId);
                }
            } 
            if(pmsHotelReservationIdList.Count > 0) {
                return pmsHotelReservationIdList[0];
            }
            return null;
        }

        /// <summary>
        /// Collects the payment details of every guarantee payment into one clsPmsDepositPayment,
        /// so the returned list holds a single entry: three payments give one deposit with three
        /// extension entries. Null or empty input gives null.
        /// </summary>
        private List<clsPmsDepositPayment> ParseDepositPayments(RequiredPaymentsTypeGuaranteePayment[] paymentsTypeGuaranteePayments) {
            List<clsPmsDepositPayment> pmsDepositPaymentLst = null;
            if (paymentsTypeGuaranteePayments!=null && paymentsTypeGuaranteePayments.Length > 0) {
                pmsDepositPaymentLst = new List<clsPmsDepositPayment>();
                clsPmsDepositPayment pmsDepositPayment = new clsPmsDepositPayment();
                pmsDepositPayment.TPAExtensions = new List<clsPmsTpaExtension>();
                foreach (RequiredPaymentsTypeGuaranteePayment guaranteePayment in paymentsTypeGuaranteePayments) {
                    TPA_ExtensionsType tpa_extensionType = guaranteePayment.TPA_Extensions;
                    // Each payment must carry TPA_Extensions whose first item is
                    // CMSPaymentDetails. Otherwise the exception leaves this method, and
                    // ConvertSearchReservationResponse drops the booking.
                    CMSInterface.OTAService.CMSPaymentDetails paymentDetails = (CMSInterface.OTAService.CMSPaymentDetails) tpa_extensionType.Items[0];
                    clsPmsTpaExtension pmsTpaExtension = new clsPmsTpaExtension();
                    pmsTpaExtension.TotalPaid = paymentDetails.TotalPaid;
                    pmsTpaExtension.BalanceDue = paymentDetails.BalanceDue;
                    pmsDepositPayment.TPAExtensions.Add(pmsTpaExtension);
                }
                pmsDepositPaymentLst.Add(pmsDepositPayment);
            }
            return pmsDepositPaymentLst;
        }

        /// <summary>
        /// Converts each OTA guest count into its PMS age type and number, and always returns a
        /// list, which is empty for null or empty input.
        /// </summary>
        private List<clsPmsGuestCount> ParseGuestCount(GuestCountTypeGuestCount[] guestCountTypeGuests) {
            List<clsPmsGuestCount> guestCountTypeLst = new List<clsPmsGuestCount>();
            if (guestCountTypeGuests != null && guestCountTypeGuests.Length > 0) {
                foreach (GuestCountTypeGuestCount guestCount in guestCountTypeGuests) {
                    clsPmsGuestCount pmsGuestCount = new clsPmsGuestCount();
                    pmsGuestCount.AgeQualifyingCode = ConvertAgeQualifyCodeForPms(guestCount.AgeQualifyingCode);
                    // Count must parse as an integer, such as "2" giving 2; other text throws out
                    // of this method.
                    pmsGuestCount.Count = int.Parse(guestCount.Count);
                    try {
                        pmsGuestCount.Count = int.Parse(guestCount.Count);
                    }
                    catch (Exception) { }
                    guestCountTypeLst.Add(pmsGuestCount);
                }
            }
            return guestCountTypeLst;
        }

        /// <summary>
        /// Only the three listed codes map to a PMS age type; any other code, including null, stays
        /// unknown.
        /// </summary>
        private clsPmsBase.pmsAgeQualifyingCodeType ConvertAgeQualifyCodeForPms(string ageQualifyingCode) {
            clsPmsBase.pmsAgeQualifyingCodeType ageType = clsPmsBase.pmsAgeQualifyingCodeType.unknown;
            switch (ageQualifyingCode) {
                case "10":// adult
                    ageType = clsPmsBase.pmsAgeQualifyingCodeType.adult;
                    break;
                case "8": //child
                    ageType = clsPmsBase.pmsAgeQualifyingCodeType.child;
                    break;
                case "7":// infant
                    ageType = clsPmsBase.pmsAgeQualifyingCodeType.infant;
                    break;
            }
            return ageType;
        }

        /// <summary>
        /// Converts each comment into its guest-viewable flag and text, and always returns a list.
        /// The first item of each comment must be a FormattedTextTextType; another type throws
        /// InvalidCastException to the caller.
        /// </summary>
        private List<clsPmsComment> ParseComments(CommentTypeComment[] commentTypeComments) {
            List<clsPmsComment> clsPmsCommentLst = new List<clsPmsComment>();
            if (commentTypeComments != null && commentTypeComments.Length > 0) {
                foreach (CommentTypeComment comments in commentTypeComments) {
                    clsPmsComment pmsComment = new clsPmsComment();
                    pmsComment.GuestViewable = comments.GuestViewable ? clsPmsBase.yesUnknownNoType.yes : clsPmsBase.yesUnknownNoType.no;
                    FormattedTextTextType commentType = (FormattedTextTextType)comments.Items[0];
                    // The comment text is stored as the CommentTitle.
                    pmsComment.CommentTitle = commentType.Value;
                    clsPmsCommentLst.Add(pmsComment);
                }
            }
            return clsPmsCommentLst;
        }

         /// <summary>
         /// Returns the hotel reservation IDs from the global information of the first reservation
         /// in the notification response, each as a clsPmsId with its value and type. Unlike in
         /// ParseHotelReservationIds, ResID_Type is copied as it stands rather than converted to an
         /// integer. A missing response part, or any failure, gives the list built so far, which is
         /// usually empty.
         /// </summary>
         public  List<clsPmsId> ConvertCreateHotelReservationResponse(OTA_HotelResNotifRS HotelReservationResponse) {
            List<clsPmsId> pmsIdLst = new List<clsPmsId>();
            try {
                if (HotelReservationResponse != null && HotelReservationResponse.Items[1].GetType() == typeof(HotelReservationsType)) {
                    HotelReservationsType reservationresponse = (HotelReservationsType)HotelReservationResponse.Items[1];
                    HotelReservationType[] hotelReservationResponse = reservationresponse.HotelReservation;
                    if (hotelReservationResponse != null && hotelReservationResponse.Length > 0) {
                        // Only the first reservation is read, and it must carry ResGlobalInfo.
                        ResGlobalInfoType globalInfo = hotelReservationResponse[0].ResGlobalInfo;
                        ResGuestRPHsTypeResGuestRPH[] rph = globalInfo.ResGuestRPHs;
                        HotelReservationIDsTypeHotelReservationID[] hotelIDs = globalInfo.HotelReservationIDs;                        
                        if (rph != null && rph.Length > 0) {
                            foreach (ResGuestRPHsTypeResGuestRPH rphType in rph) {
                                string rphNumber = rphType.RPH;
                            }
                        }
                        if (hotelIDs != null && hotelIDs.Length > 0) {
                            foreach (HotelReservationIDsTypeHotelReservationID hotelID in hotelIDs) {
                                clsPmsId pmsId = new clsPmsId();
                                pmsId.ExternalId = hotelID.ResID_Value;
                                pmsId.IdType = hotelID.ResID_Type;
                                pmsIdLst.Add(pmsId);
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                Console.WriteLine(ex.Message);
            }
            return pmsIdLst;
        }

        /// <summary>
        /// Returns null for a null response or another Items[1] type. Otherwise it returns a list,
        /// possibly empty, with one clsPmsBookingPackageExtras per extra holding its code, type,
        /// name, information prompts and location infos. Exceptions are logged, and the extras
        /// converted before the failure are returned.
        /// </summary>
        public List<clsPmsBookingPackageExtras> ConvertTourListResponse(OTA_PkgExtrasInfoRS pkgExtrasInfoRS) {
            List<clsPmsBookingPackageExtras> pmsBookingPackageExtrasLst = null;
            try {
                if (pkgExtrasInfoRS != null && pkgExtrasInfoRS.Items[1].GetType() == typeof(OTA_PkgExtrasInfoRSExtras)) {
                    OTA_PkgExtrasInfoRSExtras pkgExtrasInfoRSExtra = (OTA_PkgExtrasInfoRSExtras)pkgExtrasInfoRS.Items[1];
                    ExtrasInfoType[] extrasInfoType = pkgExtrasInfoRSExtra.Extra;
                    pmsBookingPackageExtrasLst = new List<clsPmsBookingPackageExtras>();
                    if (extrasInfoType != null && extrasInfoType.Length > 0) {
                        foreach (ExtrasInfoType extrasInfo in extrasInfoType) {
                            clsPmsBookingPackageExtras pmsBookingPackageExtras = new clsPmsBookingPackageExtras();
                            pmsBookingPackageExtras.Code = extrasInfo.Code;
                            pmsBookingPackageExtras.Type = extrasInfo.Type;
                            pmsBookingPackageExtras.Name = extrasInfo.Name;
                            PeriodPriceType[] periodPriceTypes = extrasInfo.Periods;
                            ExtrasInfoTypeAdditionalInfoPrompt[] additionalInfoPrompts = extrasInfo.AdditionalInfoPrompt;
                            ExtrasInfoTypeExtraLocationInfo[] extraLocationInfos = extrasInfo.ExtraLocationInfo;

                            List<clsPmsAdditionalInforPromt> clsPmsAddInfPromps = new List<clsPmsAdditionalInforPromt>();
                            // The prompt, location and period lists are attached to the extra
                            // before they are filled, so entries added below show through the same
                            // references.
                            pmsBookingPackageExtras.AdditionalInforPromts = clsPmsAddInfPromps;

                            List<clsPmsExtraLocationInfo> clsPmsExtraLocInfos = new List<clsPmsExtraLocationInfo>();
                            pmsBookingPackageExtras.ExtraLocationInfos = clsPmsExtraLocInfos;

                            List<clsPmsPeriods> clsPmsPeriodss = new List<clsPmsPeriods>();
                            pmsBookingPackageExtras.Periods = clsPmsPeriodss;

                            if (periodPriceTypes != null && periodPriceTypes.Length > 0) {
                                foreach (PeriodPriceType period in periodPriceTypes) {
                                    clsPmsPeriods clsPmsPeriod = new clsPmsPeriods();
                                    PricingType priceBasis = period.PriceBasis;
                                    if (period.Price != null && period.Price.Length > 0) {
                                        decimal price = period.Price[0].Amount;
                                    }
                                }
                            }
                            if (additionalInfoPrompts != null && additionalInfoPrompts.Length > 0) {
                                foreach (ExtrasInfoTypeAdditionalInfoPrompt Prompt in additionalInfoPrompts) {
                                    clsPmsAdditionalInforPromt clsPmsAddInfPromp = new clsPmsAdditionalInforPromt();
                                    clsPmsAddInfPromp.AdditionalInfo = Prompt.AdditionalInfoText;
                                    // Each prompt keeps its text and line number.
                                    clsPmsAddInfPromp.LineNumber = Prompt.LineNumber;
                                    clsPmsAddInfPromps.Add(clsPmsAddInfPromp);
                                }
                            }
                            if (extraLocationInfos != null && extraLocationInfos.Length > 0) {
                                foreach (ExtrasInfoTypeExtraLocationInfo LocationInfo in extraLocationInfos) {
                                    clsPmsExtraLocationInfo clsPmsExtraLocationInfo = new clsPmsExtraLocationInfo();
                                    clsPmsExtraLocationInfo.Location = LocationInfo.Location;
                                    // The location type is mapped by
                                    // clsCMSBase.GetExtraLocationTypeValue.
                                    clsPmsExtraLocationInfo.Type = clsCMSBase.GetExtraLocationTypeValue(LocationInfo.Type);
                                    clsPmsExtraLocInfos.Add(clsPmsExtraLocationInfo);
                                }
                            }
                            pmsBookingPackageExtrasLst.Add(pmsBookingPackageExtras);
                        }
                    }
                }
            }
            catch (Exception e) {
                Console.WriteLine("The exception message is " + e.Message);
            }
            return pmsBookingPackageExtrasLst;
        }

        /// <summary>
        /// Returns at most one id, the UniqueID.ID of the package reservation in Items[1]. For a
        /// reservation without a UniqueID, the exception is logged and the list is returned empty.
        /// </summary>
        public List<clsPmsId> ConvertBookTourResponse(OTA_PkgBookRS pkgBookRS) {
            List<clsPmsId> pmsIdLst = new List<clsPmsId>();
            try {
                if (pkgBookRS != null && pkgBookRS.Items[1].GetType() == typeof(PkgReservation)) {
                    clsPmsId pmsId = new clsPmsId();
                    PkgReservation pkgReservation = (PkgReservation)pkgBookRS.Items[1];
                    UniqueID_Type uniqueIdType = pkgReservation.UniqueID;
                    pmsId.ExternalId = uniqueIdType.ID;
                    pmsIdLst.Add(pmsId);
                }
            }
            catch(Exception e) {
                Console.WriteLine(" The error message " + e.Message);
            }
            return pmsIdLst;

        }

        /// <summary>
        /// Converts OTA profile entries into clsPmsProfile objects and always returns a list, which
        /// is empty for null or empty input; ConvertSearchReservationResponse uses it for both
        /// guest and global profiles. Compared with ConvertGuestSearchResponse, it allows a missing
        /// unique ID or Customer and also maps gender, birth date and the market-share flag. It
        /// marks the first phone and first address as primary, joins address lines, and reads
        /// either a membership or passport details from the extensions. Nothing is caught, so a
        /// failure goes to the caller.
        /// </summary>
        public List<clsPmsProfile> ParseProfile(ProfilesTypeProfileInfo[] profiles) {
            List<clsPmsProfile> pmsProfileLst = new List<clsPmsProfile>();
            if (profiles != null && profiles.Length > 0) {
                foreach (ProfilesTypeProfileInfo profileInfo in profiles) {
                    clsPmsProfile pms_Profile = new clsPmsProfile();
                    UniqueID_Type[] uniqueIDLst = profileInfo.UniqueID;

                    ProfileType profile = profileInfo.Profile;
                    // Each entry must carry a Profile, since its type is read here.
                    string profile_Type = profile.ProfileType1;
                    pms_Profile.ProfileType = profile_Type;
                    // Yes and No map to yes and no; any other value leaves ShareAllMarketInd at
                    // its default.
                    if (profileInfo.Profile.ShareAllMarketInd == YesNoType.Yes) {
                        pms_Profile.ShareAllMarketInd = clsPmsBase.yesUnknownNoType.yes;
                    }
                    else if (profileInfo.Profile.ShareAllMarketInd == YesNoType.No){
                        pms_Profile.ShareAllMarketInd = clsPmsBase.yesUnknownNoType.no;
                    }
                    if (uniqueIDLst != null) { // Unique ID will be null if the profile was created within the reservation itself.
                        // Only the first unique ID is used.
                        pms_Profile.PmsIdValue = uniqueIDLst[0].ID;
                        pms_Profile.PmsIdType = uniqueIDLst[0].Type;
                        pms_Profile.PmsIdSource = uniqueIDLst[0].ID_Context;
                    }
                    if (profile != null) {
                        CustomerType customer = profile.Customer;
                        if (customer != null) {
                            DocumentTypeGender gender = customer.Gender;
                            // Male, Female and Unknown map directly; any other value leaves Gender
                            // at its default.
                            if(gender == DocumentTypeGender.Male)
                                pms_Profile.Gender = clsPmsBase.pmsGenderType.male;
                            else if(gender == DocumentTypeGender.Female)
                                pms_Profile.Gender = clsPmsBase.pmsGenderType.female;
                            else if (gender == DocumentTypeGender.Unknown)
                                pms_Profile.Gender = clsPmsBase.pmsGenderType.unknown;
                            // BirthDate is copied only when the message specified it.
                            if (customer.BirthDateSpecified) { 
                                pms_Profile.BirthDate = customer.BirthDate;
                            }
                            CustomerTypeCitizenCountryName[] nationality = customer.CitizenCountryName;
                            if (nationality != null && nationality.Length > 0) {
                                pms_Profile.Nationality = nationality[0].Code;
                            }
                            PersonNameType personName = customer.PersonName;
                            if (personName != null) {
                                String[] givenNameList = personName.GivenName;
                                pms_Profile.PersonLastName = personName.Surname;
                                if (givenNameList != null && givenNameList.Length > 0) {
                                    foreach (String givenName in givenNameList) {
                                        // Given names run together in PersonFirstName with no
                                        // separator, so {"X", "Y"} gives "XY" when the field
                                        // starts empty.
                                        pms_Profile.PersonFirstName += givenName;
                                    }
                                }
                            }
                            CustomerTypeTelephone[] pmsPhoneList = customer.Telephone;
                            if (pmsPhoneList != null && pmsPhoneList.Length > 0) {
                                pms_Profile.PmsPhones = new List<clsPmsPhone>();
                                int index = 0;
                                foreach (CustomerTypeTelephone pmsPhones in pmsPhoneList) {
                                    clsPmsPhone clsPmsPhone = new clsPmsPhone();
                                    clsPmsPhone.PhoneNumber = pmsPhones.PhoneNumber;
                                    clsPmsPhone.PhoneRole = pmsPhones.PhoneUseType;
                                    clsPmsPhone.PhoneType = pmsPhones.PhoneTechType;
                                    // The first phone in message order is marked primary, and all
                                    // others are not.
                                    if (index == 0) {
                                        clsPmsPhone.Primary = clsPmsBase.yesUnknownNoType.yes;
                                    } else {
                                        clsPmsPhone.Primary = clsPmsBase.yesUnknownNoType.no;
                                    }
                                    pms_Profile.PmsPhones.Add(clsPmsPhone);
                                    index++;
                                }
                            }
                            EmailType[] pmsEmailLst = customer.Email;
                            if (pmsEmailLst != null && pmsEmailLst.Length > 0) {
                                pms_Profile.PmsEmails = new List<clsPmsEmail>();                                
                                foreach (EmailType pmsEmails in pmsEmailLst) {
                                    clsPmsEmail pmsEmail = new clsPmsEmail();
                                    pmsEmail.Value = pmsEmails.Value;
                                    String email_Type = pmsEmails.EmailType1; // Email Type
                                    pms_Profile.PmsEmails.Add(pmsEmail);
                                }
                            }
                            CustomerTypeAddress[] pmsAddresLst = customer.Address;
                            if (pmsAddresLst != null && pmsAddresLst.Length > 0) {
                                pms_Profile.PmsAddresses = new List<clsPmsAddress>();
                                int index = 0;
                                foreach (CustomerTypeAddress pmsAddresses in pmsAddresLst) {
                                    clsPmsAddress pmsAddress = new clsPmsAddress();
                                    String[] addressLines = pmsAddresses.AddressLine;
                                    if (addressLines != null && addressLines.Length > 0) {
                                        String concatenatedAddress = "";
                                        for(int i = 0; i < addressLines.Length; i++) {
                                            // Each line is followed by a space, so lines {"A",
                                            // "B"} give "A B " with a trailing space.
                                            concatenatedAddress += addressLines[i] + " ";
                                        }
                                        pmsAddress.AddressLines = concatenatedAddress;
                                        pmsAddress.Primary = clsPmsBase.yesUnknownNoType.yes;
                                    }                                    
                                    pmsAddress.CityName = pmsAddresses.CityName;
                                    pmsAddress.PostalCode = pmsAddresses.PostalCode;
                                    if (pmsAddresses.StateProv != null)
                                        pmsAddress.StateProv = pmsAddresses.StateProv.Value;
                                    if (pmsAddresses.CountryName != null)
                                        pmsAddress.CountryCode = pmsAddresses.CountryName.Value;
                                    // This replaces the Primary set above, so only the first
                                    // address is primary, whether or not it had address lines.
                                    if (index == 0)
                                        pmsAddress.Primary = clsPmsBase.yesUnknownNoType.yes;
                                    else
                                        pmsAddress.Primary = clsPmsBase.yesUnknownNoType.no;

                                    pms_Profile.PmsAddresses.Add(pmsAddress);
                                    index++;
                                }
                            }
                            CustomerTypeCustLoyalty[] custLoyaltyLst = customer.CustLoyalty;
                            // A membership list is always created, even when the guest has no
                            // loyalty data. The membership built here is added to it only when
                            // the guest has loyalty data.
                            pms_Profile.PmsMemberships = new List<clsPmsMembership>();
                            clsPmsMembership pmsMembership = new clsPmsMembership();
                            clsPmsUniqueId membershipId = new clsPmsUniqueId();
                            // A non-null loyalty array must hold at least one entry, and only the
                            // first MembershipID is used.
                            if (custLoyaltyLst != null) {
                                membershipId.Value = custLoyaltyLst[0].MembershipID;
                                pms_Profile.PmsMemberships.Add(pmsMembership);
                            }
                            pmsMembership.MembershipId = membershipId;
                            TPA_ExtensionsType tpaExtentionGuestMembership = customer.TPA_Extensions;
                            // When extensions are present their Items must be non-empty; the first
                            // item decides whether membership or passport details are read.
                            if (tpaExtentionGuestMembership != null && tpaExtentionGuestMembership.Items[0].GetType() == typeof(GuestMembership)) {
                                GuestMembership gMembership = (GuestMembership) tpaExtentionGuestMembership.Items[0];
                                pmsMembership.EnrollmentCode = gMembership.MiaCode;
                                pmsMembership.Status = gMembership.Status;
                                pmsMembership.MembershipType = gMembership.Type;
                                // ExpiryDate is parsed with DateTime.Parse under the current
                                // culture and throws if it cannot be read.
                                pmsMembership.ExpirationDate = DateTime.Parse(gMembership.ExpiryDate);
                                pmsMembership.ExternalId = gMembership.ParentMembershipID;
                            }
                            else if (tpaExtentionGuestMembership != null && tpaExtentionGuestMembership.Items[0].GetType() == typeof(VerificationDetails)) {
                                clsPmsGovernmentId pmsGovernment = new clsPmsGovernmentId();
                                VerificationDetails verificationDetails = (VerificationDetails) tpaExtentionGuestMembership.Items[0];                                
                                String carRegno = verificationDetails.CarRego;
                                String passportNumber = verificationDetails.PassportNo;
                                DateTime passportExpiry = verificationDetails.PassportExpiry;
                                DateTime passportDateOfIssue = verificationDetails.PassportDateOfIssue;
                                pmsGovernment.DocumentNumber = passportNumber;
                                pmsGovernment.ExpirationDate = passportExpiry;
                                pmsGovernment.EffectiveDate = passportDateOfIssue;
                                // Stored as the single GovernmentId, whereas
                                // ConvertJITBookingToModifyBookingDetails reads
                                // PersonGovernmentIDList when it sends passport details back.
                                pms_Profile.GovernmentId = pmsGovernment;
                            }                           
                        }
                    }
                    CompanyInfoType companyInfo = profile.CompanyInfo;
                    if (companyInfo != null) {
                        CompanyNameType[] companyName = companyInfo.CompanyName;
                        String company = companyName[0].Code;
                    }
                    pmsProfileLst.Add(pms_Profile);
                }
            }
            return pmsProfileLst;
        }

        /// <summary>
        /// Walks the transactions and totals of a CMS transactions response. Items[0] must be an
        /// OTA_TravelItineraryRSTravelItinerary and Items[1] a DetailedTransactionType. Exceptions,
        /// such as one from an item of another type, are written to the console.
        /// </summary>
        public void parseOtaTransactions(CMS_HotelResTransactionsRS hotelResTransactionsRS) {
            try {
                if (hotelResTransactionsRS != null && hotelResTransactionsRS.Items[0].GetType() == typeof(OTA_TravelItineraryRSTravelItinerary)) {
                    DetailedTransactionType detailedTransactionType = (DetailedTransactionType)hotelResTransactionsRS.Items[1];
                    Transaction[] transactions = detailedTransactionType.Transactions;
                    CMSUniqueIdType[] cMSUniqueIdTypes = detailedTransactionType.UniqueID;
                    Totals totals = detailedTransactionType.Totals;
                    Total[] totalLst = totals.Total;
                    foreach (Transaction transaction in transactions) {
                        string transactionType = transaction.Type;
                        DateTime transactionDate = transaction.Date;
                        string refference = transaction.Reference;
                        decimal AmountAfterTax = transaction.AmountAfterTax;
                        decimal AmountBeforeTax = transaction.AmountBeforeTax;
                    }
                    foreach (Total total in totalLst) {
                        string totalType = total.Type;
                        decimal totalAmountaftertax = total.AmountAfterTax;
                        decimal totalAmountBeforeTax = total.AmountBeforeTax;
                    }
                }
            }
            catch (Exception e) {
                Console.WriteLine(e.Message);
            }
        }


    }
}
