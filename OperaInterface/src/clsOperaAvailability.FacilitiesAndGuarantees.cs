/*
 * Converts objects returned by the Opera availability service proxy into the matching PMS abstract
 * objects: e-certificates, emails, extended hotel information, facilities, guest rooms, room
 * features, GDS flags and taxes, geo codes, guarantees, guest counts and guest RPH values. Each
 * converter reads the optional source fields, fills in a default when a field is absent, builds
 * the target through its constructor, and then fills its list properties only when the source
 * array holds at least one entry. The defaults are thisCompareDate for unspecified dates, 0 or -1
 * for numbers, null for nested objects and unknown for tri-state flags. Nested values are handed
 * to sibling converters in this class, so one call can run down a chain such as extended hotel
 * info to facility info to guest rooms to each guest room. The e-certificate and guarantee
 * converters re-sort some lists by key after building them, so those lists do not keep the order
 * the service sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using OperaInterface;
using OperaInterface.OperaAvailability;

namespace OperaInterface
{
    //Opera Availability specific
    public partial class clsOperaAvailability : clsOperaBase
    {
        //Return a PMS Abstract/Enterprise ECertificate object
        public PmsAbstract.clsPmsECertificate GetPmsECertificateFromECertificate(OperaInterface.OperaAvailability.ECertificate thisECertificate)
        {
            // Each optional nested object is converted only when the source supplies it and
            // otherwise stays null. Users of the result must therefore null-check Awards,
            // CertificateID, both hotel references, the consumption reference and leg numbers,
            // MembershipAwardID and NameID.
            PmsAbstract.clsPmsAward thisAwards = null;
            if (thisECertificate.Awards != null) thisAwards = GetPmsAwardFromAward(thisECertificate.Awards);
            // AwardPoints is a value type in the proxy, and its Specified flag records whether it
            // was actually sent. An unsent value becomes 0, which looks the same as a real zero in
            // the result.
            double thisAwardPoints = 0;
            if (thisECertificate.AwardPointsSpecified == true) thisAwardPoints = thisECertificate.AwardPoints;
            PmsAbstract.clsPmsUniqueId thisCertificateID = null;
            if (thisECertificate.CertificateID != null) thisCertificateID = GetPmsUniqueIdFromUniqueID(thisECertificate.CertificateID);
            // When the cost or value money object is absent, the amount becomes 0 and the currency
            // code becomes the empty string. The amount and its currency are always taken from the
            // same object, so they stay paired.
            double thisCertificateCost = 0, thisCertificateValue = 0;
            string thisCertificateCostCurrencyCode = "", thisCertificateValueCurrencyCode = "";
            if (thisECertificate.CertificateCost != null)
            {
                thisCertificateCost = thisECertificate.CertificateCost.Value;
                thisCertificateCostCurrencyCode = thisECertificate.CertificateCost.currencyCode;
            }
            if (thisECertificate.CertificateValue != null)
            {
                thisCertificateValue = thisECertificate.CertificateValue.Value;
                thisCertificateValueCurrencyCode = thisECertificate.CertificateValue.currencyCode;
            } 
            // Each date whose Specified flag is false takes the class's thisCompareDate value
            // instead of the proxy's default DateTime. A consumer can compare a date against that
            // same value to tell a missing date from a real one.
            DateTime thisCertificateBeginDate = thisCompareDate;
            if (thisECertificate.CertificateBeginDateSpecified == true) thisCertificateBeginDate = thisECertificate.CertificateBeginDate;
            DateTime thisCertificateEndDate = thisCompareDate;
            if (thisECertificate.CertificateEndDateSpecified == true) thisCertificateEndDate = thisECertificate.CertificateEndDate;
            DateTime thisExpirationDate = thisCompareDate;
            if (thisECertificate.ExpirationDateSpecified == true) thisExpirationDate = thisECertificate.ExpirationDate;
            DateTime thisInActiveDate = thisCompareDate;
            if (thisECertificate.InActiveDateSpecified == true) thisInActiveDate = thisECertificate.InActiveDate;
            PmsAbstract.clsPmsHotelReference thisHotelReferences = null;
            // The single HotelReference and the ConsumedHotelReference go through the same
            // converter as every entry of the HotelReferences array further down.
            if (thisECertificate.HotelReference != null) thisHotelReferences = GetPmsHotelReferenceFromHotelReference(thisECertificate.HotelReference);
            PmsAbstract.clsPmsHotelReference thisConsumedHotelReferences = null;
            if (thisECertificate.ConsumedHotelReference != null) thisConsumedHotelReferences = GetPmsHotelReferenceFromHotelReference(thisECertificate.ConsumedHotelReference);
            DateTime thisConsumptionDate = thisCompareDate;
            if (thisECertificate.ConsumptionDateSpecified == true) thisConsumptionDate = thisECertificate.ConsumptionDate;
            PmsAbstract.clsPmsUniqueId thisConsumptionRefNo = null;
            if (thisECertificate.ConsumptionRefNo != null) thisConsumptionRefNo = GetPmsUniqueIdFromUniqueID(thisECertificate.ConsumptionRefNo);
            PmsAbstract.clsPmsUniqueId thisConsumptionLegNo = null;
            if (thisECertificate.ConsumptionLegNo != null) thisConsumptionLegNo = GetPmsUniqueIdFromUniqueID(thisECertificate.ConsumptionLegNo);
            PmsAbstract.clsPmsUniqueId thisMembershipAwardID = null;
            if (thisECertificate.MembershipAwardID != null) thisMembershipAwardID = GetPmsUniqueIdFromUniqueID(thisECertificate.MembershipAwardID);
            PmsAbstract.clsPmsUniqueId thisNameID = null;
            if (thisECertificate.NameID != null) thisNameID = GetPmsUniqueIdFromUniqueID(thisECertificate.NameID);
            // The constructor takes its many arguments by position, and most neighbouring
            // arguments are strings. A swapped pair would still compile, so this order must track
            // the constructor signature exactly. Fields passed straight from the proxy, such as
            // AwardType or CertificateCode, are handed over unchanged, including when they are
            // null.
            PmsAbstract.clsPmsECertificate pmsECertificate = new PmsAbstract.clsPmsECertificate(thisAwards, 
                    thisECertificate.AwardType, thisAwardPoints, thisCertificateID, thisECertificate.CertificateCode, 
                    thisECertificate.CertificateLabel, thisECertificate.CertificateNumber, thisCertificateCost, 
                    thisCertificateCostCurrencyCode, thisCertificateValue, thisCertificateValueCurrencyCode, 
                    thisECertificate.ReservationCertificateYN, thisCertificateBeginDate, thisCertificateEndDate, 
                    thisExpirationDate, thisECertificate.CertificateExpriyMonths, thisInActiveDate, 
                    thisECertificate.ConsumedAt, thisECertificate.ConsumptionLocationType, thisHotelReferences, 
                    thisConsumedHotelReferences, thisConsumptionDate, thisECertificate.ConsumerFirstName, 
                    thisECertificate.ConsumerMiddleName, thisECertificate.ConsumerLastName, thisECertificate.ConsumerEmail,
                    thisConsumptionRefNo, thisConsumptionLegNo, thisECertificate.ConsumptionRefType, 
                    thisECertificate.PMSConsumed, thisECertificate.ShortDescription, thisECertificate.LongDescription,
                    thisECertificate.IssueType, thisECertificate.IssueSource, thisECertificate.MembershipType, 
                    thisECertificate.PromotionCode, thisMembershipAwardID, thisNameID, thisECertificate.PrintStatus, 
                    thisECertificate.Scope, thisECertificate.Status, thisECertificate.UserNotes, 
                    thisECertificate.WebAllowed, thisECertificate.WebConsumed, thisECertificate.VoucherNumber);
            // When the array is null or empty, HotelReferences is not assigned here and keeps
            // whatever the constructor gave it. Otherwise each entry is converted and then sorted.
            if (thisECertificate.HotelReferences != null && thisECertificate.HotelReferences.Count() > 0)
            {
                pmsECertificate.HotelReferences = new List<PmsAbstract.clsPmsHotelReference>();
                for (int i = 0, j = thisECertificate.HotelReferences.Count(); i < j; i++)
                {
                    OperaInterface.OperaAvailability.HotelReference thisHotelReference = thisECertificate.HotelReferences[i];
                    PmsAbstract.clsPmsHotelReference pmsHotelReference = GetPmsHotelReferenceFromHotelReference(thisHotelReference);
                    pmsECertificate.HotelReferences.Add(pmsHotelReference);
                }
                // LINQ OrderBy is stable, so entries with equal keys keep their source order, and
                // null keys sort before non-null ones under the default comparer. For example,
                // references with chain and hotel codes (B,1), (A,2) and (A,1) come out as (A,1),
                // (A,2), (B,1). ToList builds a new list that replaces the one just filled.
                pmsECertificate.HotelReferences = 
                    pmsECertificate.HotelReferences.OrderBy(x => x.ChainCode).ThenBy(x => x.HotelCode).ThenBy(x => x.Value).ToList();                
            }
            // Promotions follow the same rule: the property is set only for a non-empty source
            // array, then each entry is converted and the list re-sorted.
            if (thisECertificate.Promotions != null && thisECertificate.Promotions.Count() > 0)
            {
                pmsECertificate.Promotions = new List<PmsAbstract.clsPmsPromotionDetails>();
                for (int i = 0, j = thisECertificate.Promotions.Count(); i < j; i++)
                {
                    OperaInterface.OperaAvailability.PromotionDetails thisPromotionDetail = thisECertificate.Promotions[i];
                    PmsAbstract.clsPmsPromotionDetails pmsPromotionDetail = GetPmsPromotionDetailsFromPromotionDetails(thisPromotionDetail);
                    pmsECertificate.Promotions.Add(pmsPromotionDetail);
                }
                // The sort uses five keys in order: code, name, booking start, stay start and rate
                // code. RateCode is joined with commas into one string key, and a null RateCode
                // becomes the empty string, so it sorts ahead of any promotion that has rate codes
                // when all the earlier keys tie.
                pmsECertificate.Promotions =
                    pmsECertificate.Promotions.OrderBy(x => x.PromotionCode).ThenBy(x => x.PromotionName).
                    ThenBy(x => x.BookingStartDate).ThenBy(x => x.StayDateStart).
                    ThenBy(x => x.RateCode == null ? "" : string.Join(",", x.RateCode)).ToList();
            }
            return pmsECertificate;
        }
        //Return a PMS Abstract/Enterprise email object
        public PmsAbstract.clsPmsEmail GetPmsEmailFromEmail(OperaInterface.OperaAvailability.Email thisEmail)
        {
            // Only the address text is carried over. thisEmail is dereferenced directly, so
            // callers must not pass null.
            string value = thisEmail.Value;
            PmsAbstract.clsPmsEmail pmsEmail = new PmsAbstract.clsPmsEmail(value);
            return pmsEmail;
        }
        //Return a PMS Abstract/Enterprise ExtendedHotelInfo object
        public PmsAbstract.clsPmsExtendedHotelInfo GetPmsExtendedHotelInfoFromExtendedHotelInfo(OperaInterface.OperaAvailability.ExtendedHotelInfo thisExtendedHotelInfo)
        {
            // The three nested objects go into the constructor and are null when absent. The three
            // arrays that follow are converted one entry at a time and, unlike the e-certificate
            // lists, keep their source order.
            PmsAbstract.clsPmsAmenityInfo thisAmenity = null;
            if (thisExtendedHotelInfo.AmenityInfo != null) thisAmenity = GetPmsAmenityInfoFromAmenityInfo(thisExtendedHotelInfo.AmenityInfo);
            PmsAbstract.clsPmsGeoCode thisPosition = null;
            if (thisExtendedHotelInfo.Position != null) thisPosition = GetPmsGeoCodeFromGeoCode(thisExtendedHotelInfo.Position);
            PmsAbstract.clsPmsFacilityInfoType thisFacilities = null;
            if (thisExtendedHotelInfo.FacilityInfo != null) thisFacilities = GetPmsFacilityInfoTypeFromFacilityInfoType(thisExtendedHotelInfo.FacilityInfo);
            PmsAbstract.clsPmsExtendedHotelInfo pmsExtendedHotelInfo = new PmsAbstract.clsPmsExtendedHotelInfo(thisAmenity, thisPosition, thisFacilities);
            // HotelInformation, PaymentMethods and AlternateProperties are each assigned only when
            // the source array has at least one entry; otherwise the constructor's value stands.
            if (thisExtendedHotelInfo.HotelInformation != null && thisExtendedHotelInfo.HotelInformation.Count() > 0)
            {
                pmsExtendedHotelInfo.HotelInformation = new List<PmsAbstract.clsPmsHotelInfo>();
                for (int i = 0, j = thisExtendedHotelInfo.HotelInformation.Count(); i < j; i++)
                {
                    PmsAbstract.clsPmsHotelInfo hotelInfo = GetPmsHotelInfoFromHotelInfo(thisExtendedHotelInfo.HotelInformation[i]);
                    pmsExtendedHotelInfo.HotelInformation.Add(hotelInfo);
                }
            }
            if (thisExtendedHotelInfo.PaymentMethods != null && thisExtendedHotelInfo.PaymentMethods.Count() > 0)
            {
                pmsExtendedHotelInfo.PaymentMethods = new List<PmsAbstract.clsPmsPaymentType>();
                for (int i = 0, j = thisExtendedHotelInfo.PaymentMethods.Count(); i < j; i++)
                {
                    PmsAbstract.clsPmsPaymentType paymentType = GetPmsPaymentTypeFromPaymentType(thisExtendedHotelInfo.PaymentMethods[i]);
                    pmsExtendedHotelInfo.PaymentMethods.Add(paymentType);
                }
            }
            if (thisExtendedHotelInfo.AlternateProperties != null && thisExtendedHotelInfo.AlternateProperties.Count() > 0)
            {
                pmsExtendedHotelInfo.AlternateProperties = new List<PmsAbstract.clsPmsHotelReference>();
                for (int i = 0, j = thisExtendedHotelInfo.AlternateProperties.Count(); i < j; i++)
                {
                    PmsAbstract.clsPmsHotelReference alternateProperty = GetPmsHotelReferenceFromHotelReference(thisExtendedHotelInfo.AlternateProperties[i]);
                    pmsExtendedHotelInfo.AlternateProperties.Add(alternateProperty);
                }
            }
            return pmsExtendedHotelInfo;
        }
        //Return a PMS Abstract/Enterprise FacilityInfoType object
        public PmsAbstract.clsPmsFacilityInfoType GetPmsFacilityInfoTypeFromFacilityInfoType(OperaInterface.OperaAvailability.FacilityInfoType thisFacilityInfoType)
        {
            // GuestRooms and MeetingRooms are converted only when present. The opened and
            // renovated dates fall back to thisCompareDate when their Specified flags are false,
            // matching the date rule used for e-certificates and guarantees.
            PmsAbstract.clsPmsFacilityInfoTypeGuestRooms thisGuestRooms = null;
            if (thisFacilityInfoType.GuestRooms != null) thisGuestRooms = GetPmsFacilityInfoTypeGuestRoomsFromFacilityInfoTypeGuestRooms(thisFacilityInfoType.GuestRooms);
            PmsAbstract.clsPmsMeetingRoomsType thisMeetingRooms = null;
            if (thisFacilityInfoType.MeetingRooms != null) thisMeetingRooms = GetPmsMeetingRoomsTypeFromMeetingRoomsType(thisFacilityInfoType.MeetingRooms);
            DateTime thisDateOpened = thisCompareDate;
            if (thisFacilityInfoType.dateOpenedSpecified == true) thisDateOpened = thisFacilityInfoType.dateOpened;
            DateTime thisdateRennovated = thisCompareDate;
            if (thisFacilityInfoType.dateRennovatedSpecified == true) thisdateRennovated = thisFacilityInfoType.dateRennovated;
            PmsAbstract.clsPmsFacilityInfoType pmsFacilityInfoType = 
                new PmsAbstract.clsPmsFacilityInfoType(thisGuestRooms, thisMeetingRooms, thisDateOpened, thisdateRennovated);
            // Restaurants and Attractions are filled only for non-empty source arrays, with each
            // element passed through its own converter and kept in source order.
            if (thisFacilityInfoType.Restaurants != null && thisFacilityInfoType.Restaurants.Count() > 0)
            {
                pmsFacilityInfoType.Restaurants = new List<PmsAbstract.clsPmsRestaurantsTypeRestaurant>();
                for (int i = 0, j = thisFacilityInfoType.Restaurants.Count(); i < j; i++)
                {
                    PmsAbstract.clsPmsRestaurantsTypeRestaurant pmsRestaurant = GetPmsRestaurantsTypeRestaurantFromRestaurantsTypeRestaurant(thisFacilityInfoType.Restaurants[i]);
                    pmsFacilityInfoType.Restaurants.Add(pmsRestaurant);
                }
            }
            if (thisFacilityInfoType.Attractions != null && thisFacilityInfoType.Attractions.Count() > 0)
            {
                pmsFacilityInfoType.Attractions = new List<PmsAbstract.clsPmsArrayOfAttractionsTypeAttractionAttraction>();
                for (int i = 0, j = thisFacilityInfoType.Attractions.Count(); i < j; i++)
                {
                    PmsAbstract.clsPmsArrayOfAttractionsTypeAttractionAttraction attraction = 
                        GetPmsArrayOfAttractionsTypeAttractionAttractionFromArrayOfAttractionsTypeAttractionAttraction(thisFacilityInfoType.Attractions[i]);
                    pmsFacilityInfoType.Attractions.Add(attraction);
                }
            }
            return pmsFacilityInfoType;
        }
        //Return a PMS Abstract/Enterprise FacilityInfoTypeGuestRoomsGuestRoom object
        public PmsAbstract.clsPmsFacilityInfoTypeGuestRoomsGuestRoom GetPmsFacilityInfoTypeGuestRoomsGuestRoomFromFacilityInfoTypeGuestRoomsGuestRoom(OperaInterface.OperaAvailability.FacilityInfoTypeGuestRoomsGuestRoom thisFacilityInfoTypeGuestRoomsGuestRoom)
        {
            // The room description is reduced to a single string by GetCommentDataFromItem and
            // becomes the empty string when absent. The amenity info stays null when absent.
            string thisRoomDescription = "";
            if (thisFacilityInfoTypeGuestRoomsGuestRoom.RoomDescription != null) thisRoomDescription = GetCommentDataFromItem(thisFacilityInfoTypeGuestRoomsGuestRoom.RoomDescription);
            PmsAbstract.clsPmsAmenityInfo thisAmenityInfo = null;
            if (thisFacilityInfoTypeGuestRoomsGuestRoom.AmenityInfo != null) thisAmenityInfo = GetPmsAmenityInfoFromAmenityInfo(thisFacilityInfoTypeGuestRoomsGuestRoom.AmenityInfo);
            // The code and maxOccupancy values are plain strings in the proxy. They are passed
            // unparsed and may be null.
            string thisCode = thisFacilityInfoTypeGuestRoomsGuestRoom.code;
            string thisMaxOccupancy = thisFacilityInfoTypeGuestRoomsGuestRoom.maxOccupancy;
            
            PmsAbstract.clsPmsFacilityInfoTypeGuestRoomsGuestRoom pmsFacilityInfoTypeGuestRoomsGuestRoom =
                new PmsAbstract.clsPmsFacilityInfoTypeGuestRoomsGuestRoom(thisRoomDescription, thisAmenityInfo, thisCode, thisMaxOccupancy);
            return pmsFacilityInfoTypeGuestRoomsGuestRoom;
        }
        //Return a PMS Abstract/Enterprise FacilityInfoTypeGuestRooms object
        public PmsAbstract.clsPmsFacilityInfoTypeGuestRooms GetPmsFacilityInfoTypeGuestRoomsFromFacilityInfoTypeGuestRooms(OperaInterface.OperaAvailability.FacilityInfoTypeGuestRooms thisFacilityInfoTypeGuestRooms)
        {
            // totalRooms is a string in the proxy and is passed through as is, without being
            // converted to a number.
            string thisTotalRooms = thisFacilityInfoTypeGuestRooms.totalRooms;
            PmsAbstract.clsPmsFacilityInfoTypeGuestRooms pmsFacilityInfoTypeGuestRooms = new PmsAbstract.clsPmsFacilityInfoTypeGuestRooms(thisTotalRooms);
            // Each guest room is converted by the single-room converter above, so rooms without a
            // description come out with the empty string rather than null.
            if (thisFacilityInfoTypeGuestRooms.GuestRoom != null && thisFacilityInfoTypeGuestRooms.GuestRoom.Count() > 0)
            {
                pmsFacilityInfoTypeGuestRooms.GuestRoom = new List<PmsAbstract.clsPmsFacilityInfoTypeGuestRoomsGuestRoom>();
                for (int i = 0, j = thisFacilityInfoTypeGuestRooms.GuestRoom.Count(); i < j; i++)
                {
                    PmsAbstract.clsPmsFacilityInfoTypeGuestRoomsGuestRoom pmsFacilityInfoTypeGuestRoomsGuestRoom = 
                        GetPmsFacilityInfoTypeGuestRoomsGuestRoomFromFacilityInfoTypeGuestRoomsGuestRoom(thisFacilityInfoTypeGuestRooms.GuestRoom[i]);
                    pmsFacilityInfoTypeGuestRooms.GuestRoom.Add(pmsFacilityInfoTypeGuestRoomsGuestRoom);
                }
            }
            return pmsFacilityInfoTypeGuestRooms;
        }
        //Return a PMS Abstract/Enterprise RoomFeature object
        public PmsAbstract.clsPmsFeature GetPmsFeatureFromRoomFeature(OperaInterface.OperaAvailability.RoomFeature thisFeature)
        {
            // FeatureID becomes 0 when the source did not specify it.
            double thisFeatureID = 0;
            if (thisFeature.FeatureIDSpecified == true) thisFeatureID = thisFeature.FeatureID;
            string thisDescription = thisFeature.Description,
                   thisFeatureString = thisFeature.Feature;
            // Tri-state mapping: when the Specified flag is false the result is unknown; otherwise
            // the boolean gives yes or no. For example, Specified true with a value of false gives
            // no.
            PmsAbstract.clsPmsBase.yesUnknownNoType thisAttachPreferenceToProfile = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            if (thisFeature.AttachPreferenceToProfileSpecified == true)
            {
                if (thisFeature.AttachPreferenceToProfile == true) thisAttachPreferenceToProfile = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                else thisAttachPreferenceToProfile = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
            }
            // The fifth constructor argument is the literal string "1" and is not read from the
            // source feature.
            PmsAbstract.clsPmsFeature pmsFeature = new PmsAbstract.clsPmsFeature(thisFeatureID, thisFeatureString, thisDescription, thisAttachPreferenceToProfile, "1");
            return pmsFeature;
        }
        //Return a PMS Abstract/Enterprise GdsFlags object
        public PmsAbstract.clsPmsGdsFlags GetPmsGdsFlagsFromGdsFlags(OperaInterface.OperaAvailability.GdsFlags thisGdsFlags)
        {
            // The three GDS flag fields are copied directly, with no Specified checks or defaults.
            PmsAbstract.clsPmsGdsFlags pmsGdsFlags = new PmsAbstract.clsPmsGdsFlags(
                thisGdsFlags.LateArrivalTime, thisGdsFlags.CancellationCode, thisGdsFlags.GuarCancelFlag);
            return pmsGdsFlags;
        }
        //Return a PMS Abstract/Enterprise GdsTotalPricingTax object
        public PmsAbstract.clsPmsGdsTotalPricingTax GetPmsGdsTotalPricingTaxFromGdsTotalPricingTax(OperaInterface.OperaAvailability.GdsTotalPricingTax thisGdsTotalPricingTax)
        {
            // All eleven tax fields are passed straight through in positional order, with no
            // defaults applied. The argument order must match the constructor, because several
            // neighbouring arguments could share a type.
            PmsAbstract.clsPmsGdsTotalPricingTax pmsGdsTotalPricingTax = 
                new PmsAbstract.clsPmsGdsTotalPricingTax (thisGdsTotalPricingTax.EffectiveStartDate, thisGdsTotalPricingTax.EffectiveEndDate, 
                thisGdsTotalPricingTax.ChargeType, thisGdsTotalPricingTax.CurrencyCode, thisGdsTotalPricingTax.TaxDescription, 
                thisGdsTotalPricingTax.TaxOrFeeAmount, thisGdsTotalPricingTax.TaxOrFeeApplication, thisGdsTotalPricingTax.TaxOrFeeBasis,
                thisGdsTotalPricingTax.TaxOrFeeIncluded, thisGdsTotalPricingTax.TaxOrFeeOrder, thisGdsTotalPricingTax.TaxOrFeeTypeCode);
            return pmsGdsTotalPricingTax;
        }
        //Return a PMS Abstract/Enterprise GeoCode object
        public PmsAbstract.clsPmsGeoCode GetPmsGeoCodeFromGeoCode(OperaInterface.OperaAvailability.GeoCode thisGeoCode)
        {
            // Latitude, longitude and altitude stay strings and are not parsed, so any of them may
            // be null in the result.
            string thisLatitude = thisGeoCode.latitude,
                   thisLongitude = thisGeoCode.longitude,
                   thisAltitude = thisGeoCode.altitude;
            PmsAbstract.clsPmsGeoCode pmsGeoCode = new PmsAbstract.clsPmsGeoCode(thisLatitude, thisLongitude, thisAltitude);
            return pmsGeoCode;
        }
        //Return a PMS Abstract/Enterprise Guarantee object
        public PmsAbstract.clsPmsGuarantee GetPmsGuaranteeFromGuarantee(OperaInterface.OperaAvailability.Guarantee thisGuarantee)
        {
            // The deadline falls back to thisCompareDate when the source did not specify it.
            DateTime thisDeadLine = thisCompareDate;
            if (thisGuarantee.DeadlineSpecified == true) thisDeadLine = thisGuarantee.Deadline;
            // mandatoryDeposit, cancellationRequired and creditCardRequired each use the same
            // tri-state mapping: unknown when unspecified, otherwise yes or no from the boolean.
            PmsAbstract.clsPmsBase.yesUnknownNoType mandatoryDeposit = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            if (thisGuarantee.mandatoryDepositSpecified == true)
            {
                if (thisGuarantee.mandatoryDeposit == true) mandatoryDeposit = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                else mandatoryDeposit = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
            }
            PmsAbstract.clsPmsBase.yesUnknownNoType cancellationRequired = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            if (thisGuarantee.cancellationRequiredSpecified == true)
            {
                if (thisGuarantee.cancellationRequired == true) cancellationRequired = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                else cancellationRequired = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
            }
            PmsAbstract.clsPmsBase.yesUnknownNoType creditCardRequired = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            if (thisGuarantee.creditCardRequiredSpecified == true)
            {
                if (thisGuarantee.creditCardRequired == true) creditCardRequired = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                else creditCardRequired = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
            }
            string thisCoveredNoShowInd = "";
            
            // The guarantee description paragraph is flattened to text by
            // GetDescriptionFromParagraph. guaranteeType, paymentType and requirementCode are
            // passed unchanged.
            PmsAbstract.clsPmsGuarantee pmsGuarantee = new PmsAbstract.clsPmsGuarantee(thisDeadLine, mandatoryDeposit, 
                cancellationRequired, creditCardRequired, GetDescriptionFromParagraph(thisGuarantee.GuaranteeDescription),
                thisGuarantee.guaranteeType, thisGuarantee.paymentType, thisGuarantee.requirementCode, thisCoveredNoShowInd);
            // The count is read once and reused as the loop bound. Accepted guarantees are
            // converted one by one and then re-sorted.
            if (thisGuarantee.GuaranteesAccepted != null && thisGuarantee.GuaranteesAccepted.Count() > 0)
            {
                int guaranteeAcceptedCount = thisGuarantee.GuaranteesAccepted.Count();
                pmsGuarantee.GuaranteesAccepted = new List<PmsAbstract.clsPmsGuaranteeAccepted>();
                for (int guaranteeAcceptedCounter = 0; guaranteeAcceptedCounter < guaranteeAcceptedCount; guaranteeAcceptedCounter++)
                {
                    OperaInterface.OperaAvailability.GuaranteeAccepted thisGuaranteeAccepted = thisGuarantee.GuaranteesAccepted[guaranteeAcceptedCounter];
                    PmsAbstract.clsPmsGuaranteeAccepted pmsGuaranteeAccepted = GetPmsGuaranteeAcceptedFromGuaranteeAccepted(thisGuaranteeAccepted);
                    pmsGuarantee.GuaranteesAccepted.Add(pmsGuaranteeAccepted);
                }
                // Sorting uses AgentPhone only. Because OrderBy is stable, entries with the same
                // phone, or with none, keep their source order, and null phones sort first.
                pmsGuarantee.GuaranteesAccepted = pmsGuarantee.GuaranteesAccepted.OrderBy(x => x.AgentPhone).ToList();
            }
            return pmsGuarantee;
        }
        //Return a PMS Abstract/Enterprise GuaranteeAccepted object
        public PmsAbstract.clsPmsGuaranteeAccepted GetPmsGuaranteeAcceptedFromGuaranteeAccepted(OperaInterface.OperaAvailability.GuaranteeAccepted thisGuaranteeAccepted)
        {
            // The credit card, travel agent and company are each converted only when present and
            // are otherwise null. agentPhone is copied raw, and it is the key used to sort these
            // entries in the guarantee converter.
            PmsAbstract.clsPmsCard thisGuaranteeCreditCard = null;
            if (thisGuaranteeAccepted.GuaranteeCreditCard != null) thisGuaranteeCreditCard = GetPmsCardFromCreditCard(thisGuaranteeAccepted.GuaranteeCreditCard);
            PmsAbstract.clsPmsUniqueId thisGuaranteeTravelAgent = null;
            if (thisGuaranteeAccepted.GuaranteeTravelAgent != null) 
                thisGuaranteeTravelAgent = GetPmsUniqueIdFromUniqueID(thisGuaranteeAccepted.GuaranteeTravelAgent);
            PmsAbstract.clsPmsUniqueId thisGuaranteeCompany = null;
            if (thisGuaranteeAccepted.GuaranteeCompany != null) 
                thisGuaranteeCompany = GetPmsUniqueIdFromUniqueID(thisGuaranteeAccepted.GuaranteeCompany);
            PmsAbstract.clsPmsGuaranteeAccepted pmsGuaranteeAccepted = new PmsAbstract.clsPmsGuaranteeAccepted(thisGuaranteeCreditCard, 
                thisGuaranteeTravelAgent, thisGuaranteeCompany, thisGuaranteeAccepted.agentPhone);
            return pmsGuaranteeAccepted;
        }
        //Return a PMS Abstract/Enterprise GuestCount object
        public PmsAbstract.clsPmsGuestCount GetPmsGuestCountFromGuestCount(OperaInterface.OperaAvailability.GuestCount thisGuestCount)
        {
            // Age and count both default to -1 when unspecified, which keeps them distinct from a
            // real 0. For example, a source with no age and a count of 2 produces age -1 and count
            // 2.
            int thisGuestCountAge = -1;
            if (thisGuestCount.ageSpecified == true) thisGuestCountAge = thisGuestCount.age;
            // Without a Specified code, the qualifying code is the enum's zero value. Otherwise
            // the proxy enum is translated by GetPmsAgeQualifyingCodeType.
            PmsAbstract.clsPmsBase.pmsAgeQualifyingCodeType thisGuestCountAgeQualifyingCode = 0;
            if (thisGuestCount.ageQualifyingCodeSpecified == true)
            {
                OperaInterface.OperaAvailability.AgeQualifyingCode ageQualifyingCode = thisGuestCount.ageQualifyingCode;
                thisGuestCountAgeQualifyingCode = GetPmsAgeQualifyingCodeType(ageQualifyingCode);
            }
            int thisGuestCountCount = -1;
            if (thisGuestCount.countSpecified == true) thisGuestCountCount = thisGuestCount.count;
            string thisGuestCountOtherAgeQualifyingCode = thisGuestCount.otherAgeQualifyingCode;
            // The constructor takes age, qualifying code, other qualifying code and count, in that
            // order, which differs from the order in which the fields are read above.
            PmsAbstract.clsPmsGuestCount pmsGuestCount = 
                new PmsAbstract.clsPmsGuestCount(thisGuestCountAge, thisGuestCountAgeQualifyingCode, thisGuestCountOtherAgeQualifyingCode, thisGuestCountCount);
            return pmsGuestCount;
        }
        //Return a PMS Abstract/Enterprise GuestRPH object
        public PmsAbstract.clsPmsGuestRph GetPmsGuestRphFromGuestRPH(OperaInterface.OperaAvailability.ResGuestRPH thisGuestRPH)
        {
            // The RPH integer is copied as is, with no Specified check, so a missing value reaches
            // the result as the proxy's default.
            int RPH = thisGuestRPH.RPH;
            PmsAbstract.clsPmsGuestRph pmsGuestRPH = new PmsAbstract.clsPmsGuestRph(RPH);
            return pmsGuestRPH;
        }
    }
}
