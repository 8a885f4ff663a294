/*
 * Translates the property-management side's enumerations into the codes and generated service enum
 * values that the CMS OTA service expects. It also defines plain containers that carry booking,
 * itinerary, guest and payment data, paired with an error object, between the two layers. The
 * translation methods on clsCMSBase are pure switch lookups: none of them reads the thisClassName
 * field or any other state, so they can be called in any order and from either static or instance
 * context as declared. Each lookup has its own fallback for values it does not name, and those
 * fallbacks differ from method to method. The response and data classes initialise no lists, so
 * every list property stays null until a caller assigns it.
 */
using System;
using System.Collections.Generic;
using AppBase;
using PmsAbstract;
using CMSInterface.OTAService;
using System.Runtime.InteropServices;

namespace CMSInterface
{
    /// <summary>
    /// The Guid attribute fixes the COM class identifier explicitly instead of letting one be
    /// generated, so COM clients bound to this class keep finding it; clsFetchBookingResponse and
    /// clsResGuest carry fixed identifiers the same way.
    /// </summary>
    [Guid("F8F0C3CD-38ED-4A5D-8E48-B5F91512A550")]
    public class clsCMSBase : clsAppBase
    {
        /// <summary>
        /// Set only by the constructor; no method shown here reads it.
        /// </summary>
        public string thisClassName;

        public clsCMSBase(string Name)
        {
            thisClassName = Name;
        }

        /// <summary>
        /// Only child ("10") and infant ("8") produce numeric codes; unknown and every other value
        /// return the literal text "unknown", so callers that forward the result receive that word
        /// rather than a code.
        /// </summary>
        public string GetCmsTypeQualifyAgeCode(clsPmsBase.pmsAgeQualifyingCodeType pmsAgeQualifyCode)
        {
            string cmsAgeQualifyCode = "";
            switch (pmsAgeQualifyCode)
            {
                case clsPmsBase.pmsAgeQualifyingCodeType.child:
                    cmsAgeQualifyCode = "10";   //CMS specific
                    break;
                case clsPmsBase.pmsAgeQualifyingCodeType.infant:
                    cmsAgeQualifyCode = "8";     //CMS specific
                    break;
                case clsPmsBase.pmsAgeQualifyingCodeType.unknown:
                default:
                    cmsAgeQualifyCode = "unknown";
                    break;
            }
            return cmsAgeQualifyCode;

        }

        /// <summary>
        /// Example: company yields "3" and clientCompany yields "1". The unknown member and any
        /// unlisted value fall back to "4", the same code as travelAgent, so the returned string
        /// alone cannot tell those cases apart.
        /// </summary>
        public static string GetCmsProfileTypeCode(clsPmsBase.pmsCompanyType pmsCompanyTypeCode)
        {
            string cmsCompanyCode = "";
            switch (pmsCompanyTypeCode)
            {
                case clsPmsBase.pmsCompanyType.travelAgent:
                    cmsCompanyCode = "4";   //CMS specific
                    break;
                case clsPmsBase.pmsCompanyType.company:
                    cmsCompanyCode = "3";     //CMS specific
                    break;
                case clsPmsBase.pmsCompanyType.source:
                    cmsCompanyCode = "5";   //CMS specific
                    break;
                case clsPmsBase.pmsCompanyType.clientCompany:
                    cmsCompanyCode = "1";     //CMS specific
                    break;
                case clsPmsBase.pmsCompanyType.unknown:
                default:
                    cmsCompanyCode = "4";
                    break;
            }
            return cmsCompanyCode;

        }

        /// <summary>
        /// The string switch is ordinal and case-sensitive, so "Room", "ROOM", an empty string or
        /// null all miss the first two cases and, like "both", return Both.
        /// </summary>
        public AvailRequestSegmentsTypeAvailRequestSegmentAvailReqType GetCmsRoomAvailTypeCode(string thisType)
        {
            AvailRequestSegmentsTypeAvailRequestSegmentAvailReqType temp;
            switch (thisType)
            {
                case "room":
                    temp = AvailRequestSegmentsTypeAvailRequestSegmentAvailReqType.Room;
                    break;
                case "nonRoom":
                    temp = AvailRequestSegmentsTypeAvailRequestSegmentAvailReqType.NonRoom;
                    break;
                case "both":
                default:
                    temp = AvailRequestSegmentsTypeAvailRequestSegmentAvailReqType.Both;
                    break;
            }
            return temp;
        }

        /// <summary>
        /// The variable starts as Unknown and the default branch sets it again, so anything other
        /// than male or female comes back as Unknown.
        /// </summary>
        public DocumentTypeGender GetCmsGenderTypeCode(clsPmsBase.pmsGenderType thisType)
        {
            DocumentTypeGender cmsGenderCode = DocumentTypeGender.Unknown;

            switch (thisType)
            {
                case clsPmsBase.pmsGenderType.male:
                    cmsGenderCode = DocumentTypeGender.Male;
                    break;
                case clsPmsBase.pmsGenderType.female:
                    cmsGenderCode = DocumentTypeGender.Female;
                    break;
                case clsPmsBase.pmsGenderType.unknown:
                default:
                    cmsGenderCode = DocumentTypeGender.Unknown;
                    break;
            }

            return cmsGenderCode;

        }

        /// <summary>
        /// Produces a tri-state integer: yes gives 1, no gives 0, and both unknown and any unlisted
        /// value give -1.
        /// </summary>
        public Int32 GetCmsYesNoUnknownTypeCode(clsPmsBase.yesUnknownNoType thisType)
        {
            Int32 cmsCode = 0;
            switch (thisType)
            {
                case clsPmsBase.yesUnknownNoType.unknown:
                    cmsCode = -1;
                    break;
                case clsPmsBase.yesUnknownNoType.no:
                    cmsCode = 0;
                    break;
                case clsPmsBase.yesUnknownNoType.yes:
                    cmsCode = 1;
                    break;
                default:
                    cmsCode = -1;
                    break;
            }

            return cmsCode;
        }

        /// <summary>
        /// Unlike the integer form above, unknown and unlisted values map to true here, so only an
        /// explicit no yields false.
        /// </summary>
        public Boolean GetCmsYesNoUnknownTypeCodeToBool(clsPmsBase.yesUnknownNoType thisType)
        {
            Boolean theCmsCode = false;
            switch (thisType)
            {
                case clsPmsBase.yesUnknownNoType.yes:
                    theCmsCode = true;
                    break;
                case clsPmsBase.yesUnknownNoType.no:
                    theCmsCode = false;
                    break;
                case clsPmsBase.yesUnknownNoType.unknown:
                default:
                    theCmsCode = true;
                    break;
            }

            return theCmsCode;
        }

        /// <summary>
        /// There is no default branch; a value outside the four listed cases keeps the initial "1",
        /// the same code as guest. Example: crs_confirmation_number yields "14", travel_agent
        /// yields "5".
        /// </summary>
        public string GetGuestTypeCode(clsPmsBase.pmsGuestCodeType thisType)
        {
            string cmsCode = "1";
            switch (thisType)
            {
                case clsPmsBase.pmsGuestCodeType.guest:
                    cmsCode = "1";
                    break;
                case clsPmsBase.pmsGuestCodeType.folio:
                    // A folio id is type "10", the type ModifyReservationJustInTime sends with a
                    // folio id.
                    cmsCode = "10";
                    break;
                case clsPmsBase.pmsGuestCodeType.travel_agent:
                    cmsCode = "5";
                    break;
                case clsPmsBase.pmsGuestCodeType.crs_confirmation_number:
                    cmsCode = "14";
                    break;
            }
            return cmsCode;
        }

        /// <summary>
        /// sell_item and any unlisted value both give "S", so a caller cannot distinguish them from
        /// the result; facility gives "F" and tour_item "T".
        /// </summary>
        public string GetGroupTypeCode(clsPmsBase.pmsGroupCodeTourPackageExtras thisType)
        {
            string cmsGroupCode = "";
            switch (thisType)
            {
                case clsPmsBase.pmsGroupCodeTourPackageExtras.sell_item:
                    cmsGroupCode = "S";
                    break;
                case clsPmsBase.pmsGroupCodeTourPackageExtras.facility:
                    cmsGroupCode = "F";
                    break;
                case clsPmsBase.pmsGroupCodeTourPackageExtras.tour_item:
                    cmsGroupCode = "T";
                    break;
                default:
                    cmsGroupCode = "S";
                    break;
            }
            return cmsGroupCode;
        }

        /// <summary>
        /// Turns the generated enum back into its member name as text; a value outside the three
        /// named members returns "Both".
        /// </summary>
        public static string GetExtraLocationTypeValue(ExtrasInfoTypeExtraLocationInfoType thisType)
        {
            string value = "";

            switch (thisType)
            {
                case ExtrasInfoTypeExtraLocationInfoType.PickUp:
                    value = "PickUp";
                    break;
                case ExtrasInfoTypeExtraLocationInfoType.DropOff:
                    value = "DropOff";
                    break;
                case ExtrasInfoTypeExtraLocationInfoType.Both:
                    value = "Both";
                    break;
                default:
                    value = "Both";
                    break;
            }
            return value;
        }

        /// <summary>
        /// Each listed member maps to the identically named ReservationStatus member. An unlisted
        /// value returns All, which is indistinguishable from an explicit All request.
        /// </summary>
        public ReservationStatus GetOTAReservationTypeCode(CmsEnumerations.OtaCmsReservationTypeStatus thisType)
        {
            ReservationStatus restype;

            switch (thisType)
            {
                case CmsEnumerations.OtaCmsReservationTypeStatus.All:
                    restype = ReservationStatus.All;
                    break;
                case CmsEnumerations.OtaCmsReservationTypeStatus.Reservation:
                    restype = ReservationStatus.Reservation;
                    break;
                case CmsEnumerations.OtaCmsReservationTypeStatus.Cancellation:
                    restype = ReservationStatus.Cancellation;
                    break;
                case CmsEnumerations.OtaCmsReservationTypeStatus.DidNotArrive:
                    restype = ReservationStatus.DidNotArrive;
                    break;
                case CmsEnumerations.OtaCmsReservationTypeStatus.Waitlisted:
                    restype = ReservationStatus.Waitlisted;
                    break;
                case CmsEnumerations.OtaCmsReservationTypeStatus.Enquiry:
                    restype = ReservationStatus.Enquiry;
                    break;
                case CmsEnumerations.OtaCmsReservationTypeStatus.InTransit:
                    restype = ReservationStatus.InTransit;
                    break;
                case CmsEnumerations.OtaCmsReservationTypeStatus.CheckedIn:
                    restype = ReservationStatus.CheckedIn;
                    break;
                case CmsEnumerations.OtaCmsReservationTypeStatus.CheckedOut:
                    restype = ReservationStatus.CheckedOut;
                    break;
                case CmsEnumerations.OtaCmsReservationTypeStatus.CityLedger:
                    restype = ReservationStatus.CityLedger;
                    break;
                case CmsEnumerations.OtaCmsReservationTypeStatus.ARLedger:
                    restype = ReservationStatus.ARLedger;
                    break;
                case CmsEnumerations.OtaCmsReservationTypeStatus.PermanentFolio:
                    restype = ReservationStatus.PermanentFolio;
                    break;
                case CmsEnumerations.OtaCmsReservationTypeStatus.Allotment:
                    restype = ReservationStatus.Allotment;
                    break;
                case CmsEnumerations.OtaCmsReservationTypeStatus.History:
                    restype = ReservationStatus.History;
                    break;
                default:
                    restype = ReservationStatus.All;
                    break;
            }

            return restype;
        }

        /// <summary>
        /// phone and any unlisted value give "1", fax gives "3" and the mobile member gives "5".
        /// </summary>
        public static string GetCmsPhoneTechTypeCode(clsPmsBase.pmsPhoneTechType pmsPhoneTechType)
        {
            string cmsCode = "";
            switch (pmsPhoneTechType)
            {
                case clsPmsBase.pmsPhoneTechType.phone:
                    cmsCode = "1";
                    break;
                case clsPmsBase.pmsPhoneTechType.fax:
                    cmsCode = "3";
                    break;
                case clsPmsBase.pmsPhoneTechType.mobilepone:
                    cmsCode = "5";
                    break;
                default:
                    cmsCode = "1";
                    break;
            }
            return cmsCode;

        }

    }

    /// <summary>
    /// Carries the itinerary returned for a booking fetch together with the error object describing
    /// how the call went.
    /// </summary>
    [Guid("E02E083B-3A1D-47E7-B506-AAAD520DE6C2")]
    public class clsFetchBookingResponse
    {
        /// <summary>
        /// Creates an empty clsError but leaves travelItineraryRS null, so readers must check the
        /// payload before using it.
        /// </summary>
        public clsFetchBookingResponse()
        {
            thisError = new clsError();
        }

        /// <summary>
        /// Assigns both arguments as given without null checks, so unlike the parameterless
        /// constructor thisError can end up null here.
        /// </summary>
        public clsFetchBookingResponse(OTA_TravelItineraryRS TravelItineraryRS, clsError ThisError)
        {
            travelItineraryRS = TravelItineraryRS;
            thisError = ThisError;
        }

        public OTA_TravelItineraryRS travelItineraryRS
        { get; set; }

        public clsError thisError
        { get; set; }

    }

    /// <summary>
    /// Only thisError is created by the constructor; BookingPackageExtrasList stays null until
    /// assigned.
    /// </summary>
    public class clsPmsBookingPackageListResponse
    {
        public clsPmsBookingPackageListResponse()
        {
            thisError = new clsError();
        }

        public List<clsPmsBookingPackageExtras> BookingPackageExtrasList
        { get; set; }

        public clsError thisError
        { get; set; }
    }

    /// <summary>
    /// StartDate and EndDate are held as strings; nothing here parses them or checks their format
    /// or order.
    /// </summary>
    public class clsPmsItineraryItem
    {
        public clsPmsItineraryItem()
        {
        }

        public string HotelCode
        {
            get;
            set;
        }

        public string StartDate
        {
            get;
            set;
        }

        public string EndDate
        {
            get;
            set;
        }

        public List<clsPmsRoomProfile> RoomProfiles
        {
            get;
            set;
        }
    }

    /// <summary>
    /// As with the package list response, the constructor creates thisError but leaves
    /// TravelItineraryList null.
    /// </summary>
    public class clsPmsItinerarySearchResponse
    {
        public clsPmsItinerarySearchResponse()
        {
            thisError = new clsError();
        }

        public List<clsPmsBooking> TravelItineraryList
        { get; set; }

        public clsError thisError
        { get; set; }
    }

    /// <summary>
    /// Two independent decimals; no relation between TotalPaid and BalanceDue is enforced or
    /// calculated in this class.
    /// </summary>
    public class clsPmsPaymentDetails
    {
        public Decimal TotalPaid
        {
            get;
            set;
        }

        public Decimal BalanceDue
        {
            get;
            set;
        }

        public clsPmsPaymentDetails()
        {
        }


    }

    /// <summary>
    /// GuestCounts is null until a caller assigns it.
    /// </summary>
    public class clsPmsRoomProfile
    {
        public clsPmsRoomProfile()
        {
        }

        public List<clsPmsGuestCount> GuestCounts
        {
            get;
            set;
        }
    }

    /// <summary>
    /// The constructor initialises nothing, so every list property is null and AmountAfterTax is
    /// zero until a caller sets them.
    /// </summary>
    public class clsPmsTravelItineraryRS
    {
        public clsPmsTravelItineraryRS()
        {
        }

        public List<clsPmsUniqueId> pmsUniqueIdList
        { get; set; }

        public List<clsPmsBookingRoomNight> Stays
        { get; set; }

        public List<clsResGuest> resGuests
        { get; set; }

        public List<clsPmsComment> Comments
        { get; set; }

        public List<clsPmsSpecialRequest> PmsSpecialRequests
        { get; set; }

        public List<clsPmsPaymentDetails> PaymentDetails
        { get; set; }

        public List<clsPmsUniqueId> HotelReservationIds
        { get; set; }

        public List<clsPmsProfile> CustomerProfiles
        { get; set; }

        public Decimal AmountAfterTax
        { get; set; }
    }

    [Guid("DD65223D-590F-46D5-A449-9448B35A177A")]
    public class clsResGuest
    {
        public clsResGuest()
        {
        }

        /// <summary>
        /// Copies the four values into the properties; Profiles is set by neither constructor and
        /// stays null.
        /// </summary>
        public clsResGuest(string ResGuestRPH, Boolean PrimaryIndicator, string ArrivalTime, string DepartureTime)
        {
            resGuestRPH = ResGuestRPH;
            primaryIndicator = PrimaryIndicator;
            arrivalTime = ArrivalTime;
            departureTime = DepartureTime;

        }

        public string resGuestRPH
        {
            get;
            set;
        }

        public Boolean primaryIndicator
        {
            get;
            set;
        }

        public string arrivalTime
        {
            get;
            set;
        }

        public string departureTime
        {
            get;
            set;
        }

        /// <summary>
        /// Left null by both constructors, so it must be assigned before profiles are added or
        /// read.
        /// </summary>
        public List<clsPmsProfile> Profiles
        {
            get;
            set;
        }
    }
}
