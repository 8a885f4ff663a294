/*
 * Translates enumeration values from the OperaReservation types into the matching enumerations of
 * the generic clsPmsBase model, and converts reservation status back the other way. Each method is
 * a single switch over one source enum: a local result starts at a fallback, each listed case
 * overwrites it with its partner, and the last branch catches every other value. That includes
 * numbers cast to the enum that name no member. The methods read and write no fields, so they need
 * no set-up and can be called in any order on any instance. Only reservation status is mapped in
 * both directions, and the two directions handle values outside the shared set differently.
 */
using System;

using PmsAbstract;

namespace OperaInterface
{
    [System.Runtime.InteropServices.Guid("3B2C2A3B-7BB7-40D7-95EF-5CD3E7DD943F")]
    public partial class clsOperaReservation : clsOperaBase
    {

        /// <summary>
        /// Passes the fixed string "Reservation" to the clsOperaBase constructor and does nothing
        /// more at construction.
        /// </summary>
        public clsOperaReservation() : base("Reservation") { }

        /// <summary>
        /// Maps an age qualifying code to the generic type. ADULT, CHILD and OTHER become adult,
        /// child and other. CHILDBUCKET1 to CHILDBUCKET3 become childBucket1 to childBucket3,
        /// keeping the digit so the three buckets stay distinct. Any other value, for example 99
        /// cast to the enum, reaches default and yields unknown.
        /// </summary>
        public clsPmsBase.pmsAgeQualifyingCodeType GetPmsAgeQualifyingCodeType(OperaReservation.AgeQualifyingCode thisAgeQualifyingCode)
        {
            // This seed is never the returned value by itself, because every path through the
            // switch below assigns again; default happens to assign the same unknown. The other
            // methods here follow the same shape.
            clsPmsBase.pmsAgeQualifyingCodeType thisAgeQualifyingCodeType = clsPmsBase.pmsAgeQualifyingCodeType.unknown;
            switch (thisAgeQualifyingCode)
            {
                case OperaReservation.AgeQualifyingCode.ADULT:
                    thisAgeQualifyingCodeType = clsPmsBase.pmsAgeQualifyingCodeType.adult;
                    break;
                case OperaReservation.AgeQualifyingCode.CHILD:
                    thisAgeQualifyingCodeType = clsPmsBase.pmsAgeQualifyingCodeType.child;
                    break;
                // OTHER is a real source code and maps to other, which callers can tell apart from
                // unknown, the result for a value with no case.
                case OperaReservation.AgeQualifyingCode.OTHER:
                    thisAgeQualifyingCodeType = clsPmsBase.pmsAgeQualifyingCodeType.other;
                    break;
                case OperaReservation.AgeQualifyingCode.CHILDBUCKET1:
                    thisAgeQualifyingCodeType = clsPmsBase.pmsAgeQualifyingCodeType.childBucket1;
                    break;
                case OperaReservation.AgeQualifyingCode.CHILDBUCKET2:
                    thisAgeQualifyingCodeType = clsPmsBase.pmsAgeQualifyingCodeType.childBucket2;
                    break;
                case OperaReservation.AgeQualifyingCode.CHILDBUCKET3:
                    thisAgeQualifyingCodeType = clsPmsBase.pmsAgeQualifyingCodeType.childBucket3;
                    break;
                // C# enums can hold any value of their underlying type, so this branch is
                // reachable even when every named member has a case.
                default:
                    thisAgeQualifyingCodeType = clsPmsBase.pmsAgeQualifyingCodeType.unknown;
                    break;
            }
            return thisAgeQualifyingCodeType;
        }

        /// <summary>
        /// Maps an extra-bed code to the generic bed type. ADULT, CHILD, CRIB and OTHER each map to
        /// the same word in lower case. Any value without a case becomes unknown, so other marks a
        /// code the source sent on purpose, and unknown marks one it did not recognise.
        /// </summary>
        public clsPmsBase.pmsAdditionalBedType GetPmsAdditionalBedType(OperaReservation.AdditionalBedType thisAdditionalBedType)
        {
            clsPmsBase.pmsAdditionalBedType thisPmsAdditionalBedType = clsPmsBase.pmsAdditionalBedType.unknown;
            switch (thisAdditionalBedType)
            {
                case OperaReservation.AdditionalBedType.ADULT:
                    thisPmsAdditionalBedType = clsPmsBase.pmsAdditionalBedType.adult; 
                    break;
                case OperaReservation.AdditionalBedType.CHILD:
                    thisPmsAdditionalBedType = clsPmsBase.pmsAdditionalBedType.child; 
                    break;
                // Crib has no counterpart in the age qualifying codes above. A crib request only
                // survives through this enum.
                case OperaReservation.AdditionalBedType.CRIB:
                    thisPmsAdditionalBedType = clsPmsBase.pmsAdditionalBedType.crib; 
                    break;
                case OperaReservation.AdditionalBedType.OTHER:
                    thisPmsAdditionalBedType = clsPmsBase.pmsAdditionalBedType.other; 
                    break;
                default:
                    thisPmsAdditionalBedType = clsPmsBase.pmsAdditionalBedType.unknown ; 
                    break;
            }
            return thisPmsAdditionalBedType;
        }

        /// <summary>
        /// Maps an additional detail category to the generic detail type. Fifteen source members
        /// have cases, and each keeps its name in lower camel case. Where an acronym begins or ends
        /// the name it is folded: TASpecialRequest becomes taSpecialRequest and ProprietaryGDSCode
        /// becomes proprietaryGdsCode. Values with no case yield unknown.
        /// </summary>
        public clsPmsBase.pmsAdditionalDetailType GetPmsAdditionalDetailType(OperaReservation.AdditionalDetailType thisAdditionalDetailType)
        {
            clsPmsBase.pmsAdditionalDetailType thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.unknown;
            switch (thisAdditionalDetailType)
            {
                case OperaReservation.AdditionalDetailType.RateRules:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.rateRules; 
                    break;
                case OperaReservation.AdditionalDetailType.MarketingInformation:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.marketingInformation;
                    break;
                case OperaReservation.AdditionalDetailType.DepositPolicy:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.depositPolicy;
                    break;
                case OperaReservation.AdditionalDetailType.Promotion:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.promotion;
                    break;
                case OperaReservation.AdditionalDetailType.CommissionPolicy:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.commissionPolicy;
                    break;
                case OperaReservation.AdditionalDetailType.GuaranteePolicy:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.guaranteePolicy;
                    break;
                // Miscellaneous and Other are separate source members and stay separate in the
                // result: miscellaneous and other do not merge.
                case OperaReservation.AdditionalDetailType.Miscellaneous:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.miscellaneous;
                    break;
                case OperaReservation.AdditionalDetailType.PackageOptions:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.packageOptions;
                    break;
                case OperaReservation.AdditionalDetailType.PenaltyPolicy:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.penaltyPolicy;
                    break;
                // The two-letter prefix goes wholly to lower case, giving taSpecialRequest, not
                // tASpecialRequest.
                case OperaReservation.AdditionalDetailType.TASpecialRequest:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.taSpecialRequest;
                    break;
                case OperaReservation.AdditionalDetailType.TaxInformation:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.taxInformation;
                    break;
                case OperaReservation.AdditionalDetailType.CancelPolicy:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.cancelPolicy;
                    break;
                case OperaReservation.AdditionalDetailType.PointsPolicy:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.pointsPolicy;
                    break;
                // GDS in the middle of the name is folded to Gds in the target,
                // proprietaryGdsCode. Anyone adding a similar member to both enums must match the
                // target spelling exactly or the code will not compile.
                case OperaReservation.AdditionalDetailType.ProprietaryGDSCode:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.proprietaryGdsCode;
                    break;
                // Other is the last named case. A value past it falls to default and becomes
                // unknown, not other.
                case OperaReservation.AdditionalDetailType.Other:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.other;
                    break;
                default:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.unknown;
                    break;
            }
            return thisPmsAdditionalDetailType;
        }

        /// <summary>
        /// Translates an amenity code into the generic model. Each target carries its source's
        /// name in lower camel case, except Both, which becomes bothPropertyAndRoom.
        /// </summary>
        public clsPmsBase.pmsAmenityType GetPmsAmenityType(OperaReservation.AmenityAmenityType thisAmenityType)
        {
            // Unknown is the fallback for the sixteen-case switch below and for any amenity value
            // added to the source enum without a matching case.
            clsPmsBase.pmsAmenityType thisAmenityAmenityType = clsPmsBase.pmsAmenityType.unknown;
            switch (thisAmenityType)
            {
                case OperaReservation.AmenityAmenityType.Property :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.property ;
                    break;
                case OperaReservation.AmenityAmenityType.Room : 
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.room ;
                    break;
                case OperaReservation.AmenityAmenityType.Both :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.bothPropertyAndRoom ;
                    break;
                case OperaReservation.AmenityAmenityType.Nearby :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.nearby ;
                    break;
                // Exists here belongs to the amenity type enum. The availability enum in the next
                // method has its own Exists, and the two map to different target enums.
                case OperaReservation.AmenityAmenityType.Exists :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.exists ;
                    break;
                case OperaReservation.AmenityAmenityType.Other :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.other ;
                    break;
                case OperaReservation.AmenityAmenityType.Parking :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.parking ;
                    break;
                // WheelChairAccess keeps its internal capital, becoming wheelChairAccess.
                case OperaReservation.AmenityAmenityType.WheelChairAccess :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.wheelChairAccess ;
                    break;
                case OperaReservation.AmenityAmenityType.Gymnasium :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.gymnasium ;
                    break;
                case OperaReservation.AmenityAmenityType.ConferenceRoom :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.conferenceRoom ;
                    break;
                // The British spelling Centre is carried over unchanged into businessCentre.
                case OperaReservation.AmenityAmenityType.BusinessCentre :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.businessCentre ;
                    break;
                case OperaReservation.AmenityAmenityType.Pets :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.pets ;
                    break;
                case OperaReservation.AmenityAmenityType.RoomService :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.roomService ;
                    break;
                case OperaReservation.AmenityAmenityType.Restaurant :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.restaurant ;
                    break;
                // The name SwimingPool is spelled as both enums declare it.
                case OperaReservation.AmenityAmenityType.SwimingPool :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.swimingPool ;
                    break;
                case OperaReservation.AmenityAmenityType.Internet:
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.internet;
                    break;
                // An unlisted amenity becomes unknown, not other. Other is kept for the explicit
                // Other member above.
                default:
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.unknown;
                    break;
            }
            return thisAmenityAmenityType;
        }

        /// <summary>
        /// Translates an amenity availability flag into the generic model. Each flag maps to the
        /// target of the same name in lower camel case.
        /// </summary>
        public clsPmsBase.pmsAmenityAvailabilityType GetPmsAmenityAvailabilityType(OperaReservation.AmenityAvailabilityFlag thisAmenityType)
        {
            // The parameter is named thisAmenityType although its type is the availability flag.
            // It switches over six flags. The two Confirmable and the two OnRequest flags keep
            // both halves of their names, so cost versus complimentary survives the translation:
            // OnRequestCost becomes onRequestCost.
            clsPmsBase.pmsAmenityAvailabilityType thisPmsAmenityAvailabilityType = clsPmsBase.pmsAmenityAvailabilityType.unknown;
            switch (thisAmenityType)
            {
                case OperaReservation.AmenityAvailabilityFlag.ConfirmableComplimentary:
                    thisPmsAmenityAvailabilityType = clsPmsBase.pmsAmenityAvailabilityType.confirmableComplimentary;
                    break;
                case OperaReservation.AmenityAvailabilityFlag.ConfirmableCost:
                    thisPmsAmenityAvailabilityType = clsPmsBase.pmsAmenityAvailabilityType.confirmableCost;
                    break;
                case OperaReservation.AmenityAvailabilityFlag.OnRequestComplimentary:
                    thisPmsAmenityAvailabilityType = clsPmsBase.pmsAmenityAvailabilityType.onRequestComplimentary;
                    break;
                case OperaReservation.AmenityAvailabilityFlag.OnRequestCost:
                    thisPmsAmenityAvailabilityType = clsPmsBase.pmsAmenityAvailabilityType.onRequestCost;
                    break;
                // This Exists maps into the availability enum, separate from the
                // pmsAmenityType.exists produced by GetPmsAmenityType.
                case OperaReservation.AmenityAvailabilityFlag.Exists:
                    thisPmsAmenityAvailabilityType = clsPmsBase.pmsAmenityAvailabilityType.exists;
                    break;
                case OperaReservation.AmenityAvailabilityFlag.Other:
                    thisPmsAmenityAvailabilityType = clsPmsBase.pmsAmenityAvailabilityType.other;
                    break;
                default:
                    thisPmsAmenityAvailabilityType = clsPmsBase.pmsAmenityAvailabilityType.unknown;
                    break;
            }
            return thisPmsAmenityAvailabilityType;
        }

        /// <summary>
        /// Maps attraction info to the generic type. Only DIRECTIONS and OTHER have cases, becoming
        /// directions and other, so every other value yields unknown.
        /// </summary>
        public clsPmsBase.pmsAttractionInfoType GetPmsAttractionInfoType(OperaReservation.AttractionInfoType thisAttractionInfoType)
        {
            clsPmsBase.pmsAttractionInfoType thisPmsAttractionInfoType = clsPmsBase.pmsAttractionInfoType.unknown;
            switch (thisAttractionInfoType)
            {
                case OperaReservation.AttractionInfoType.DIRECTIONS:
                    thisPmsAttractionInfoType = clsPmsBase.pmsAttractionInfoType.directions;
                    break;
                case OperaReservation.AttractionInfoType.OTHER:
                    thisPmsAttractionInfoType = clsPmsBase.pmsAttractionInfoType.other;
                    break;
                default:
                    thisPmsAttractionInfoType = clsPmsBase.pmsAttractionInfoType.unknown;
                    break;
            }
            return thisPmsAttractionInfoType;
        }

        /// <summary>
        /// Maps a blacklist flag to the generic flag. REMOVE becomes remove and SET becomes set.
        /// Any other value yields unknown, so a caller can tell an unrecognised flag from either
        /// explicit action.
        /// </summary>
        public clsPmsBase.pmsBlackListFlagType GetPmsBlackListFlagType(OperaReservation.BlackListFlag thisBlackListFlag)
        {
            clsPmsBase.pmsBlackListFlagType thisPmsBlackListFlag = clsPmsBase.pmsBlackListFlagType.unknown;
            switch (thisBlackListFlag)
            {
                case OperaReservation.BlackListFlag.REMOVE:
                    thisPmsBlackListFlag = clsPmsBase.pmsBlackListFlagType.remove;
                    break;
                case OperaReservation.BlackListFlag.SET:
                    thisPmsBlackListFlag = clsPmsBase.pmsBlackListFlagType.set;
                    break;
                default:
                    thisPmsBlackListFlag = clsPmsBase.pmsBlackListFlagType.unknown;
                    break;
            }
            return thisPmsBlackListFlag;
        }

        /// <summary>
        /// Maps a cancellation term to the generic type. Cancel, NoShow and Other become cancel,
        /// noShow and other, and anything else becomes unknown.
        /// </summary>
        public clsPmsBase.pmsCancelTermType GetPmsCancelTermType(OperaReservation.CancelTermType thisCancelTermType)
        {
            clsPmsBase.pmsCancelTermType thisPmsCancelTermType = clsPmsBase.pmsCancelTermType.unknown;
            switch (thisCancelTermType)
            {
                case OperaReservation.CancelTermType.Cancel:
                    thisPmsCancelTermType = clsPmsBase.pmsCancelTermType.cancel;
                    break;
                // NoShow keeps its internal capital, becoming noShow. The action and status
                // methods below produce noShow from NOSHOW in their own enums.
                case OperaReservation.CancelTermType.NoShow:
                    thisPmsCancelTermType = clsPmsBase.pmsCancelTermType.noShow;
                    break;
                case OperaReservation.CancelTermType.Other:
                    thisPmsCancelTermType = clsPmsBase.pmsCancelTermType.other;
                    break;
                default:
                    thisPmsCancelTermType = clsPmsBase.pmsCancelTermType.unknown;
                    break;
            }
            return thisPmsCancelTermType;
        }

        /// <summary>
        /// Maps a company profile type to the generic type. Five types have cases, and anything
        /// else becomes unknown.
        /// </summary>
        public clsPmsBase.pmsCompanyType GetPmsCompanyType(OperaReservation.CompanyCompanyType thisCompanyCompanyType)
        {
            clsPmsBase.pmsCompanyType thisPmsCompanyType = clsPmsBase.pmsCompanyType.unknown;
            switch (thisCompanyCompanyType)
            {
                // The underscore is dropped and the second word capitalised, so TRAVEL_AGENT
                // becomes travelAgent. This is the only source member in this file written with an
                // underscore.
                case OperaReservation.CompanyCompanyType.TRAVEL_AGENT:
                    thisPmsCompanyType = clsPmsBase.pmsCompanyType.travelAgent;
                    break;
                case OperaReservation.CompanyCompanyType.COMPANY:
                    thisPmsCompanyType = clsPmsBase.pmsCompanyType.company;
                    break;
                case OperaReservation.CompanyCompanyType.SOURCE:
                    thisPmsCompanyType = clsPmsBase.pmsCompanyType.source;
                    break;
                case OperaReservation.CompanyCompanyType.GROUP:
                    thisPmsCompanyType = clsPmsBase.pmsCompanyType.group;
                    break;
                // CONTACT sits in the company enum here and maps to the company type contact, not
                // to any guest or profile type.
                case OperaReservation.CompanyCompanyType.CONTACT:
                    thisPmsCompanyType = clsPmsBase.pmsCompanyType.contact;
                    break;
                default:
                    thisPmsCompanyType = clsPmsBase.pmsCompanyType.unknown;
                    break;
            }
            return thisPmsCompanyType;
        }

        /// <summary>
        /// Maps how a discount is expressed. FLAT becomes flat and PERCENT becomes percent, and
        /// anything else becomes unknown. Only the kind is translated: no amount passes through
        /// this method.
        /// </summary>
        public clsPmsBase.pmsDiscountType GetPmsDiscountType(OperaReservation.DiscountType thisDiscount)
        {
            clsPmsBase.pmsDiscountType thisPmsDiscountType = clsPmsBase.pmsDiscountType.unknown;
            switch (thisDiscount)
            {
                case OperaReservation.DiscountType.FLAT:
                    thisPmsDiscountType = clsPmsBase.pmsDiscountType.flat;
                    break;
                case OperaReservation.DiscountType.PERCENT:
                    thisPmsDiscountType = clsPmsBase.pmsDiscountType.percent;
                    break;
                default:
                    thisPmsDiscountType = clsPmsBase.pmsDiscountType.unknown;
                    break;
            }
            return thisPmsDiscountType;
        }

        /// <summary>
        /// Maps a distance unit. Km and Mi become km and mi, Other becomes other, and anything else
        /// becomes unknown. No conversion between units is done here: a distance in miles stays in
        /// miles, tagged mi.
        /// </summary>
        public clsPmsBase.pmsDistanceUnitType GetPmsDistanceUnitType(OperaReservation.DistanceUnitType thisDistanceUnit)
        {
            clsPmsBase.pmsDistanceUnitType thisPmsDistanceUnitType = clsPmsBase.pmsDistanceUnitType.unknown;
            switch (thisDistanceUnit)
            {
                case OperaReservation.DistanceUnitType.Km:
                    thisPmsDistanceUnitType = clsPmsBase.pmsDistanceUnitType.km;
                    break;
                case OperaReservation.DistanceUnitType.Mi:
                    thisPmsDistanceUnitType = clsPmsBase.pmsDistanceUnitType.mi;
                    break;
                case OperaReservation.DistanceUnitType.Other:
                    thisPmsDistanceUnitType = clsPmsBase.pmsDistanceUnitType.other;
                    break;
                default:
                    thisPmsDistanceUnitType = clsPmsBase.pmsDistanceUnitType.unknown;
                    break;
            }
            return thisPmsDistanceUnitType;
        }

        /// <summary>
        /// Maps a recurrence frequency. ONCE, DAILY, WEEKLY, MONTHLY, QUARTERLY and YEARLY each
        /// become the same word in lower case. Anything else becomes unknown.
        /// </summary>
        public clsPmsBase.pmsFrequency GetPmsFrequency(OperaReservation.Frequency thisFrequency)
        {
            clsPmsBase.pmsFrequency thisPmsFrequency = clsPmsBase.pmsFrequency.unknown;
            switch (thisFrequency)
            {
                // ONCE maps to once, a distinct value, so a one-time item is not confused with a
                // daily one.
                case OperaReservation.Frequency.ONCE:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.once;
                    break;
                case OperaReservation.Frequency.DAILY:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.daily;
                    break;
                case OperaReservation.Frequency.WEEKLY:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.weekly;
                    break;
                case OperaReservation.Frequency.MONTHLY:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.monthly;
                    break;
                case OperaReservation.Frequency.QUARTERLY:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.quarterly;
                    break;
                case OperaReservation.Frequency.YEARLY:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.yearly;
                    break;
                default:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.unknown;
                    break;
            }
            return thisPmsFrequency;
        }

        /// <summary>
        /// Maps a guest gender. FEMALE and MALE become female and male. UNKNOWN shares its body
        /// with default, so an explicit UNKNOWN and any unlisted value give the same result.
        /// </summary>
        public clsPmsBase.pmsGenderType GetPmsGenderType(OperaReservation.Gender thisGender)
        {
            clsPmsBase.pmsGenderType thisPmsGenderType = clsPmsBase.pmsGenderType.unknown;
            switch (thisGender)
            {
                case OperaReservation.Gender.FEMALE:
                    thisPmsGenderType = clsPmsBase.pmsGenderType.female;
                    break;
                case OperaReservation.Gender.MALE:
                    thisPmsGenderType = clsPmsBase.pmsGenderType.male;
                    break;
                // This label has no statements of its own, so C# lets it share the default branch
                // below. Both paths end at unknown.
                case OperaReservation.Gender.UNKNOWN:
                default:
                    thisPmsGenderType = clsPmsBase.pmsGenderType.unknown;
                    break;
            }
            return thisPmsGenderType;
        }

        /// <summary>
        /// Maps a hotel information category. Four members have cases, and anything else becomes
        /// unknown.
        /// </summary>
        public clsPmsBase.pmsHotelInfoType GetPmsHotelInfoType(OperaReservation.HotelInfoType thisHotelInfo)
        {
            clsPmsBase.pmsHotelInfoType thisPmsHotelInfoType = clsPmsBase.pmsHotelInfoType.unknown;
            switch (thisHotelInfo)
            {
                case OperaReservation.HotelInfoType.DIRECTIONS:
                    thisPmsHotelInfoType = clsPmsBase.pmsHotelInfoType.directions;
                    break;
                // The run-together source names are split into lower camel case: CHECKININFO
                // becomes checkInInfo and CHECKOUTINFO becomes checkOutInfo.
                case OperaReservation.HotelInfoType.CHECKININFO:
                    thisPmsHotelInfoType = clsPmsBase.pmsHotelInfoType.checkInInfo;
                    break;
                case OperaReservation.HotelInfoType.CHECKOUTINFO:
                    thisPmsHotelInfoType = clsPmsBase.pmsHotelInfoType.checkOutInfo;
                    break;
                case OperaReservation.HotelInfoType.OTHER:
                    thisPmsHotelInfoType = clsPmsBase.pmsHotelInfoType.other;
                    break;
                default:
                    thisPmsHotelInfoType = clsPmsBase.pmsHotelInfoType.unknown;
                    break;
            }
            return thisPmsHotelInfoType;
        }

        /// <summary>
        /// Maps a guest privacy or contact-preference option. Nine options have cases, each lower
        /// camel case: MarketResearch becomes marketResearch. Anything else becomes unknown.
        /// </summary>
        public clsPmsBase.pmsPrivacyOptionTypeOptionType GetPmsPrivacyOptionTypeOptionType(OperaReservation.PrivacyOptionTypeOptionType thisPrivacyOptionTypeOptionType)
        {
            clsPmsBase.pmsPrivacyOptionTypeOptionType thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.unknown;
            switch (thisPrivacyOptionTypeOptionType)
            {
                case OperaReservation.PrivacyOptionTypeOptionType.Promotions:
                    thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.promotions;
                    break;
                case OperaReservation.PrivacyOptionTypeOptionType.MarketResearch:
                    thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.marketResearch;
                    break;
                case OperaReservation.PrivacyOptionTypeOptionType.ThirdParties:
                    thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.thirdParties;
                    break;
                case OperaReservation.PrivacyOptionTypeOptionType.LoyaltyProgram:
                    thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.loyaltyProgram;
                    break;
                case OperaReservation.PrivacyOptionTypeOptionType.Privacy:
                    thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.privacy;
                    break;
                case OperaReservation.PrivacyOptionTypeOptionType.Email:
                    thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.email;
                    break;
                case OperaReservation.PrivacyOptionTypeOptionType.Mail:
                    thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.mail;
                    break;
                case OperaReservation.PrivacyOptionTypeOptionType.Phone:
                    thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.phone;
                    break;
                // An all-capital acronym goes fully to lower case, so SMS becomes sms.
                case OperaReservation.PrivacyOptionTypeOptionType.SMS:
                    thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.sms;
                    break;
                default:
                    thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.unknown;
                    break;
            }
            return thisPmsPrivacyOptionTypeOptionType;
        }

        /// <summary>
        /// Maps how often a rate applies. Only DAILY, WEEKLY and OTHER have cases. This enum is
        /// separate from Frequency above, so a monthly rate has no member here and reaches the
        /// caller as other or unknown.
        /// </summary>
        public clsPmsBase.pmsRateOccurrenceType GetPmsRateOccurrenceType(OperaReservation.RateOccurrenceType thisRateOccurrenceType)
        {
            clsPmsBase.pmsRateOccurrenceType thisPmsRateOccurrenceType = clsPmsBase.pmsRateOccurrenceType.unknown;
            switch (thisRateOccurrenceType)
            {
                case OperaReservation.RateOccurrenceType.DAILY :
                    thisPmsRateOccurrenceType = clsPmsBase.pmsRateOccurrenceType.daily  ;
                    break;
                case OperaReservation.RateOccurrenceType.WEEKLY :
                    thisPmsRateOccurrenceType = clsPmsBase.pmsRateOccurrenceType.weekly ;
                    break;
                case OperaReservation.RateOccurrenceType.OTHER:
                    thisPmsRateOccurrenceType = clsPmsBase.pmsRateOccurrenceType.other;
                    break;
                default:
                    thisPmsRateOccurrenceType = clsPmsBase.pmsRateOccurrenceType.unknown;
                    break;
            }
            return thisPmsRateOccurrenceType;
        }

        /// <summary>
        /// Maps the action carried by a reservation message. Seven actions have cases: ADD, EDIT
        /// and CANCEL, the stay events CHECKIN, CHECKOUT and NOSHOW, and REINSTATE. Unlike most
        /// methods here, an unlisted value yields other, so this method never returns unknown.
        /// </summary>
        public clsPmsBase.pmsReservationActionType GetPmsReservationActionType(OperaReservation.ReservationActionType thisReservationActionType)
        {
            clsPmsBase.pmsReservationActionType thisPmsReservationActionType = clsPmsBase.pmsReservationActionType.unknown;
            switch (thisReservationActionType)
            {
                case OperaReservation.ReservationActionType.ADD:
                    thisPmsReservationActionType = clsPmsBase.pmsReservationActionType.add;
                    break;
                case OperaReservation.ReservationActionType.EDIT:
                    thisPmsReservationActionType = clsPmsBase.pmsReservationActionType.edit;
                    break;
                case OperaReservation.ReservationActionType.CANCEL:
                    thisPmsReservationActionType = clsPmsBase.pmsReservationActionType.cancel;
                    break;
                // CHECKIN becomes checkIn and CHECKOUT becomes checkOut. The split in the middle
                // of the word is written into the target names.
                case OperaReservation.ReservationActionType.CHECKIN:
                    thisPmsReservationActionType = clsPmsBase.pmsReservationActionType.checkIn;
                    break;
                case OperaReservation.ReservationActionType.CHECKOUT:
                    thisPmsReservationActionType = clsPmsBase.pmsReservationActionType.checkOut;
                    break;
                case OperaReservation.ReservationActionType.NOSHOW:
                    thisPmsReservationActionType = clsPmsBase.pmsReservationActionType.noShow;
                    break;
                // REINSTATE becomes reinstate.
                case OperaReservation.ReservationActionType.REINSTATE:
                    thisPmsReservationActionType = clsPmsBase.pmsReservationActionType.reinstate;
                    break;
                // The unknown seed above is overwritten on every path, because this branch assigns
                // other to every value without a case.
                default:
                    thisPmsReservationActionType = clsPmsBase.pmsReservationActionType.other;
                    break;
            }
            return thisPmsReservationActionType;
        }

        /// <summary>
        /// Maps a source reservation status to the generic status. Eleven statuses have cases, and
        /// anything else yields other. GetReservationStatusType below is the inverse for the same
        /// eleven.
        /// </summary>
        public clsPmsBase.pmsReservationStatusType GetPmsReservationStatusType(OperaReservation.ReservationStatusType thisReservationStatusType)
        {
            clsPmsBase.pmsReservationStatusType thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.unknown;
            switch (thisReservationStatusType)
            {
                // RESERVED becomes reserved. The reverse method
                // relies on this same pairing.
                case OperaReservation.ReservationStatusType.RESERVED:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.reserved;
                    break;
                case OperaReservation.ReservationStatusType.PROSPECT:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.prospect;
                    break;
                case OperaReservation.ReservationStatusType.NOSHOW:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.noShow;
                    break;
                // The source spells CANCELED with one L and the target spells cancelled with two.
                // The pair is fixed here and in the reverse method.
                case OperaReservation.ReservationStatusType.CANCELED:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.cancelled;
                    break;
                case OperaReservation.ReservationStatusType.INHOUSE:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.inHouse;
                    break;
                case OperaReservation.ReservationStatusType.CHECKEDOUT:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.checkedOut;
                    break;
                case OperaReservation.ReservationStatusType.CHANGED:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.changed;
                    break;
                case OperaReservation.ReservationStatusType.WAITLISTED:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.waitlisted;
                    break;
                // PRECHECKEDIN becomes preCheckedIn. DUEOUT and DUEIN below become dueOut and
                // dueIn.
                case OperaReservation.ReservationStatusType.PRECHECKEDIN:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.preCheckedIn;
                    break;
                case OperaReservation.ReservationStatusType.DUEOUT:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.dueOut;
                    break;
                case OperaReservation.ReservationStatusType.DUEIN:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.dueIn;
                    break;
                // An unlisted source status becomes other, never unknown, although unknown is the
                // seed.
                default:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.other;
                    break;
            }
            return thisPmsReservationStatusType;
        }

        /// <summary>
        /// Converts a generic status back to the source status. It mirrors the eleven cases of
        /// GetPmsReservationStatusType but has no default. Any generic value without a case,
        /// including other and unknown, leaves the RESERVED seed in place. Traced: other becomes
        /// RESERVED here, and GetPmsReservationStatusType then reads RESERVED back as reserved.
        /// </summary>
        public OperaReservation.ReservationStatusType GetReservationStatusType(clsPmsBase.pmsReservationStatusType thisPmsReservationStatusType)
        {
            // The seed is the result for every generic status without a case below, because the
            // switch has no default.
            OperaReservation.ReservationStatusType thisReservationStatusType = OperaReservation.ReservationStatusType.RESERVED;
            switch (thisPmsReservationStatusType)
            {
                // reserved and RESERVED pair up in both directions, so a confirmed status sent
                // out and read back stays reserved.
                case clsPmsBase.pmsReservationStatusType.reserved:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.RESERVED;
                    break;
                case clsPmsBase.pmsReservationStatusType.prospect:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.PROSPECT;
                    break;
                case clsPmsBase.pmsReservationStatusType.noShow:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.NOSHOW;
                    break;
                // Generic cancelled with two Ls maps back to source CANCELED with one, the inverse
                // of the forward method.
                case clsPmsBase.pmsReservationStatusType.cancelled:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.CANCELED;
                    break;
                case clsPmsBase.pmsReservationStatusType.inHouse:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.INHOUSE;
                    break;
                case clsPmsBase.pmsReservationStatusType.checkedOut:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.CHECKEDOUT;
                    break;
                case clsPmsBase.pmsReservationStatusType.changed:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.CHANGED;
                    break;
                case clsPmsBase.pmsReservationStatusType.waitlisted:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.WAITLISTED;
                    break;
                case clsPmsBase.pmsReservationStatusType.preCheckedIn:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.PRECHECKEDIN;
                    break;
                case clsPmsBase.pmsReservationStatusType.dueOut:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.DUEOUT;
                    break;
                case clsPmsBase.pmsReservationStatusType.dueIn:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.DUEIN;
                    break;
            }
            // At this point the result is either one of the eleven paired statuses or the RESERVED
            // seed. No other source status can come out of this method.
            return thisReservationStatusType;
        }

        /// <summary>
        /// Maps the kind of a unique identifier. EXTERNAL and INTERNAL, plus their CANCELLATION
        /// forms, have cases, and anything else becomes unknown. A cancellation identifier keeps
        /// its cancellation kind, so it stays distinct from the booking identifier of the same
        /// side.
        /// </summary>
        public clsPmsBase.pmsUniqueIDType GetPmsUniqueID(OperaReservation.UniqueIDType thisUniqueIDType)
        {
            clsPmsBase.pmsUniqueIDType thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.unknown;
            switch ( thisUniqueIDType)
            {
                case OperaReservation.UniqueIDType.EXTERNAL :
                    thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.external ;
                    break;
                // The target member is internalType rather than internal, which is a C# keyword.
                // Only this case departs from the plain lower-case pattern.
                case OperaReservation.UniqueIDType.INTERNAL : 
                    thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.internalType ;
                    break;
                // CANCELLATIONEXTERNAL and CANCELLATIONINTERNAL become cancellationExternal and
                // cancellationInternal. The side, external or internal, is kept as the second
                // word.
                case OperaReservation.UniqueIDType.CANCELLATIONEXTERNAL :
                    thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.cancellationExternal ;
                    break;
                case OperaReservation.UniqueIDType.CANCELLATIONINTERNAL :
                    thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.cancellationInternal ;
                    break;
                // Unlisted kinds become unknown, never external or internalType, so an
                // unrecognised identifier is not treated as either side.
                default:
                    thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.unknown;
                    break;
            }
            return thisPmsUniqueIDType;
        }
    }
}
