using System;

using PmsAbstract;

namespace OperaInterface
{
    /// <summary>
    /// The fixed Guid keeps the COM identity of this class stable across builds. Changing it breaks
    /// any client registered against the current value.
    /// </summary>
    [System.Runtime.InteropServices.Guid("3B2C2A3B-7BB7-40D7-95EF-5CD3E7DD943F")]
    public class clsOperaReservation : clsOperaBase
    {

        /// <summary>
        /// Passes "Reservation" to the base constructor. The base class owns what that name is used
        /// for.
        /// </summary>
        public clsOperaReservation() : base("Reservation") { }

        /// <summary>
        /// Translates an age qualifying code into the generic model. Values outside the listed
        /// cases, including an integer cast to the enum, come back as INVALID.
        /// </summary>
        public clsPmsBase.pmsAgeQualifyingCodeType GetPmsAgeQualifyingCodeType(OperaReservation.AgeQualifyingCode thisAgeQualifyingCode)
        {
            clsPmsBase.pmsAgeQualifyingCodeType thisAgeQualifyingCodeType = clsPmsBase.pmsAgeQualifyingCodeType.INVALID;
            switch (thisAgeQualifyingCode)
            {
                case OperaReservation.AgeQualifyingCode.ADULT:
                    thisAgeQualifyingCodeType = clsPmsBase.pmsAgeQualifyingCodeType.Adult;
                    break;
                case OperaReservation.AgeQualifyingCode.CHILD:
                    thisAgeQualifyingCodeType = clsPmsBase.pmsAgeQualifyingCodeType.Child;
                    break;
                case OperaReservation.AgeQualifyingCode.OTHER:
                    thisAgeQualifyingCodeType = clsPmsBase.pmsAgeQualifyingCodeType.Other;
                    break;
                case OperaReservation.AgeQualifyingCode.CHILDBUCKET1:
                    thisAgeQualifyingCodeType = clsPmsBase.pmsAgeQualifyingCodeType.ChildBucket1;
                    break;
                case OperaReservation.AgeQualifyingCode.CHILDBUCKET2:
                    thisAgeQualifyingCodeType = clsPmsBase.pmsAgeQualifyingCodeType.ChildBucket2;
                    break;
                case OperaReservation.AgeQualifyingCode.CHILDBUCKET3:
                    thisAgeQualifyingCodeType = clsPmsBase.pmsAgeQualifyingCodeType.ChildBucket3;
                    break;
                default:
                    thisAgeQualifyingCodeType = clsPmsBase.pmsAgeQualifyingCodeType.INVALID;
                    break;
            }
            return thisAgeQualifyingCodeType;
        }

        /// <summary>
        /// Translates an extra-bed code into the generic model. Unlisted values come back as
        /// INVALID.
        /// </summary>
        public clsPmsBase.pmsAdditionalBedType GetPmsAdditionalBedType(OperaReservation.AdditionalBedType thisAdditionalBedType)
        {
            clsPmsBase.pmsAdditionalBedType thisPmsAdditionalBedType = clsPmsBase.pmsAdditionalBedType.INVALID;
            switch (thisAdditionalBedType)
            {
                case OperaReservation.AdditionalBedType.ADULT:
                    thisPmsAdditionalBedType = clsPmsBase.pmsAdditionalBedType.Adult; 
                    break;
                case OperaReservation.AdditionalBedType.CHILD:
                    thisPmsAdditionalBedType = clsPmsBase.pmsAdditionalBedType.Child; 
                    break;
                case OperaReservation.AdditionalBedType.CRIB:
                    thisPmsAdditionalBedType = clsPmsBase.pmsAdditionalBedType.Crib; 
                    break;
                case OperaReservation.AdditionalBedType.OTHER:
                    thisPmsAdditionalBedType = clsPmsBase.pmsAdditionalBedType.Other; 
                    break;
                default:
                    thisPmsAdditionalBedType = clsPmsBase.pmsAdditionalBedType.INVALID ; 
                    break;
            }
            return thisPmsAdditionalBedType;
        }

        /// <summary>
        /// Translates an additional detail type into the generic model, case for case by name.
        /// Unlisted values come back as INVALID.
        /// </summary>
        public clsPmsBase.pmsAdditionalDetailType GetPmsAdditionalDetailType(OperaReservation.AdditionalDetailType thisAdditionalDetailType)
        {
            clsPmsBase.pmsAdditionalDetailType thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.INVALID;
            switch (thisAdditionalDetailType)
            {
                case OperaReservation.AdditionalDetailType.RateRules:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.RateRules; 
                    break;
                case OperaReservation.AdditionalDetailType.MarketingInformation:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.MarketingInformation;
                    break;
                case OperaReservation.AdditionalDetailType.DepositPolicy:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.DepositPolicy;
                    break;
                case OperaReservation.AdditionalDetailType.Promotion:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.Promotion;
                    break;
                case OperaReservation.AdditionalDetailType.CommissionPolicy:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.CommissionPolicy;
                    break;
                case OperaReservation.AdditionalDetailType.GuaranteePolicy:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.GuaranteePolicy;
                    break;
                case OperaReservation.AdditionalDetailType.Miscellaneous:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.Miscellaneous;
                    break;
                case OperaReservation.AdditionalDetailType.PackageOptions:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.PackageOptions;
                    break;
                case OperaReservation.AdditionalDetailType.PenaltyPolicy:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.PenaltyPolicy;
                    break;
                case OperaReservation.AdditionalDetailType.TASpecialRequest:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.TASpecialRequest;
                    break;
                case OperaReservation.AdditionalDetailType.TaxInformation:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.TaxInformation;
                    break;
                case OperaReservation.AdditionalDetailType.CancelPolicy:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.CancelPolicy;
                    break;
                case OperaReservation.AdditionalDetailType.PointsPolicy:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.PointsPolicy;
                    break;
                case OperaReservation.AdditionalDetailType.ProprietaryGDSCode:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.ProprietaryGDSCode;
                    break;
                case OperaReservation.AdditionalDetailType.Other:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.Other;
                    break;
                default:
                    thisPmsAdditionalDetailType = clsPmsBase.pmsAdditionalDetailType.INVALID;
                    break;
            }
            return thisPmsAdditionalDetailType;
        }

        /// <summary>
        /// Translates an amenity code into the generic model. Several targets carry names different
        /// from their source: Parking becomes ParkingAvailable, WheelChairAccess becomes
        /// WheelChair, BusinessCentre becomes Business, Pets becomes PetsAllowed, RoomService
        /// becomes RoomServices and SwimingPool becomes Piscine. Matching by name alone would miss
        /// these.
        /// </summary>
        public clsPmsBase.pmsAmenityType GetPmsAmenityType(OperaReservation.AmenityAmenityType thisAmenityType)
        {
            clsPmsBase.pmsAmenityType thisAmenityAmenityType = clsPmsBase.pmsAmenityType.INVALID;
            switch (thisAmenityType)
            {
                case OperaReservation.AmenityAmenityType.Property :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.Property ;
                    break;
                case OperaReservation.AmenityAmenityType.Room : 
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.Room ;
                    break;
                case OperaReservation.AmenityAmenityType.Both :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.Both ;
                    break;
                case OperaReservation.AmenityAmenityType.Nearby :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.Nearby ;
                    break;
                case OperaReservation.AmenityAmenityType.Exists :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.Exists ;
                    break;
                case OperaReservation.AmenityAmenityType.Other :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.Other ;
                    break;
                case OperaReservation.AmenityAmenityType.Parking :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.ParkingAvailable ;
                    break;
                case OperaReservation.AmenityAmenityType.WheelChairAccess :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.WheelChair ;
                    break;
                case OperaReservation.AmenityAmenityType.Gymnasium :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.Gymnasium ;
                    break;
                case OperaReservation.AmenityAmenityType.ConferenceRoom :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.ConferenceRoom ;
                    break;
                case OperaReservation.AmenityAmenityType.BusinessCentre :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.Business ;
                    break;
                case OperaReservation.AmenityAmenityType.Pets :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.PetsAllowed ;
                    break;
                case OperaReservation.AmenityAmenityType.RoomService :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.RoomServices ;
                    break;
                case OperaReservation.AmenityAmenityType.Restaurant :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.Restaurant ;
                    break;
                // The source name SwimingPool and the target name Piscine are used exactly as both
                // enums declare them.
                case OperaReservation.AmenityAmenityType.SwimingPool :
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.Piscine ;
                    break;
                case OperaReservation.AmenityAmenityType.Internet:
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.Internet;
                    break;
                default:
                    thisAmenityAmenityType = clsPmsBase.pmsAmenityType.INVALID;
                    break;
            }
            return thisAmenityAmenityType;
        }

        /// <summary>
        /// Translates an amenity availability flag into the generic model. The Confirmable flags
        /// map to the Conformed targets and the OnRequest flags map to the Requested targets.
        /// Complimentary becomes Complementary, and Cost becomes Paid.
        /// </summary>
        public clsPmsBase.pmsAmenityAvailabilityType GetPmsAmenityAvailabilityType(OperaReservation.AmenityAvailabilityFlag thisAmenityType)
        {
            clsPmsBase.pmsAmenityAvailabilityType thisPmsAmenityAvailabilityType = clsPmsBase.pmsAmenityAvailabilityType.INVALID;
            switch (thisAmenityType)
            {
                case OperaReservation.AmenityAvailabilityFlag.ConfirmableComplimentary:
                    thisPmsAmenityAvailabilityType = clsPmsBase.pmsAmenityAvailabilityType.ConformedComplementary;
                    break;
                case OperaReservation.AmenityAvailabilityFlag.ConfirmableCost:
                    thisPmsAmenityAvailabilityType = clsPmsBase.pmsAmenityAvailabilityType.ConformedPaid;
                    break;
                case OperaReservation.AmenityAvailabilityFlag.OnRequestComplimentary:
                    thisPmsAmenityAvailabilityType = clsPmsBase.pmsAmenityAvailabilityType.RequestedComplementary;
                    break;
                case OperaReservation.AmenityAvailabilityFlag.OnRequestCost:
                    thisPmsAmenityAvailabilityType = clsPmsBase.pmsAmenityAvailabilityType.RequestedPaid;
                    break;
                case OperaReservation.AmenityAvailabilityFlag.Exists:
                    thisPmsAmenityAvailabilityType = clsPmsBase.pmsAmenityAvailabilityType.Exists;
                    break;
                case OperaReservation.AmenityAvailabilityFlag.Other:
                    thisPmsAmenityAvailabilityType = clsPmsBase.pmsAmenityAvailabilityType.Other;
                    break;
                default:
                    thisPmsAmenityAvailabilityType = clsPmsBase.pmsAmenityAvailabilityType.INVALID;
                    break;
            }
            return thisPmsAmenityAvailabilityType;
        }

        /// <summary>
        /// Translates an attraction info type. DIRECTIONS becomes Direction in the singular, and
        /// anything else unlisted becomes INVALID.
        /// </summary>
        public clsPmsBase.pmsAttractionInfoType GetPmsAttractionInfoType(OperaReservation.AttractionInfoType thisAttractionInfoType)
        {
            clsPmsBase.pmsAttractionInfoType thisPmsAttractionInfoType = clsPmsBase.pmsAttractionInfoType.INVALID;
            switch (thisAttractionInfoType)
            {
                case OperaReservation.AttractionInfoType.DIRECTIONS:
                    thisPmsAttractionInfoType = clsPmsBase.pmsAttractionInfoType.Direction;
                    break;
                case OperaReservation.AttractionInfoType.OTHER:
                    thisPmsAttractionInfoType = clsPmsBase.pmsAttractionInfoType.Other;
                    break;
                default:
                    thisPmsAttractionInfoType = clsPmsBase.pmsAttractionInfoType.INVALID;
                    break;
            }
            return thisPmsAttractionInfoType;
        }

        /// <summary>
        /// Translates a blacklist flag. Only REMOVE and SET are recognised; every other value
        /// becomes INVALID.
        /// </summary>
        public clsPmsBase.pmsBlackListFlagType GetPmsBlackListFlagType(OperaReservation.BlackListFlag thisBlackListFlag)
        {
            clsPmsBase.pmsBlackListFlagType thisPmsBlackListFlag = clsPmsBase.pmsBlackListFlagType.INVALID;
            switch (thisBlackListFlag)
            {
                case OperaReservation.BlackListFlag.REMOVE:
                    thisPmsBlackListFlag = clsPmsBase.pmsBlackListFlagType.Remove;
                    break;
                case OperaReservation.BlackListFlag.SET:
                    thisPmsBlackListFlag = clsPmsBase.pmsBlackListFlagType.Set;
                    break;
                default:
                    thisPmsBlackListFlag = clsPmsBase.pmsBlackListFlagType.INVALID;
                    break;
            }
            return thisPmsBlackListFlag;
        }

        /// <summary>
        /// Translates a cancel term type. Unlisted values come back as INVALID.
        /// </summary>
        public clsPmsBase.pmsCancelTermType GetPmsCancelTermType(OperaReservation.CancelTermType thisCancelTermType)
        {
            clsPmsBase.pmsCancelTermType thisPmsCancelTermType = clsPmsBase.pmsCancelTermType.INVALID;
            switch (thisCancelTermType)
            {
                case OperaReservation.CancelTermType.Cancel:
                    thisPmsCancelTermType = clsPmsBase.pmsCancelTermType.Cancel;
                    break;
                case OperaReservation.CancelTermType.NoShow:
                    thisPmsCancelTermType = clsPmsBase.pmsCancelTermType.NoShow;
                    break;
                case OperaReservation.CancelTermType.Other:
                    thisPmsCancelTermType = clsPmsBase.pmsCancelTermType.Other;
                    break;
                default:
                    thisPmsCancelTermType = clsPmsBase.pmsCancelTermType.INVALID;
                    break;
            }
            return thisPmsCancelTermType;
        }

        /// <summary>
        /// Translates a company type. TRAVEL_AGENT becomes TravelAgent, and unlisted values come
        /// back as INVALID.
        /// </summary>
        public clsPmsBase.pmsCompanyType GetPmsCompanyType(OperaReservation.CompanyCompanyType thisCompanyCompanyType)
        {
            clsPmsBase.pmsCompanyType thisPmsCompanyType = clsPmsBase.pmsCompanyType.INVALID;
            switch (thisCompanyCompanyType)
            {
                case OperaReservation.CompanyCompanyType.TRAVEL_AGENT:
                    thisPmsCompanyType = clsPmsBase.pmsCompanyType.TravelAgent;
                    break;
                case OperaReservation.CompanyCompanyType.COMPANY:
                    thisPmsCompanyType = clsPmsBase.pmsCompanyType.Company;
                    break;
                case OperaReservation.CompanyCompanyType.SOURCE:
                    thisPmsCompanyType = clsPmsBase.pmsCompanyType.Source;
                    break;
                case OperaReservation.CompanyCompanyType.GROUP:
                    thisPmsCompanyType = clsPmsBase.pmsCompanyType.Group;
                    break;
                case OperaReservation.CompanyCompanyType.CONTACT:
                    thisPmsCompanyType = clsPmsBase.pmsCompanyType.Contact;
                    break;
                default:
                    thisPmsCompanyType = clsPmsBase.pmsCompanyType.INVALID;
                    break;
            }
            return thisPmsCompanyType;
        }

        /// <summary>
        /// Translates a discount type. Only FLAT and PERCENT are recognised; every other value
        /// becomes INVALID.
        /// </summary>
        public clsPmsBase.pmsDiscountType GetPmsDiscountType(OperaReservation.DiscountType thisDiscount)
        {
            clsPmsBase.pmsDiscountType thisPmsDiscountType = clsPmsBase.pmsDiscountType.INVALID;
            switch (thisDiscount)
            {
                case OperaReservation.DiscountType.FLAT:
                    thisPmsDiscountType = clsPmsBase.pmsDiscountType.Flat;
                    break;
                case OperaReservation.DiscountType.PERCENT:
                    thisPmsDiscountType = clsPmsBase.pmsDiscountType.Percent;
                    break;
                default:
                    thisPmsDiscountType = clsPmsBase.pmsDiscountType.INVALID;
                    break;
            }
            return thisPmsDiscountType;
        }

        /// <summary>
        /// Translates a distance unit. Unlisted values come back as INVALID.
        /// </summary>
        public clsPmsBase.pmsDistanceUnitType GetPmsDistanceUnitType(OperaReservation.DistanceUnitType thisDistanceUnit)
        {
            clsPmsBase.pmsDistanceUnitType thisPmsDistanceUnitType = clsPmsBase.pmsDistanceUnitType.INVALID;
            switch (thisDistanceUnit)
            {
                case OperaReservation.DistanceUnitType.Km:
                    thisPmsDistanceUnitType = clsPmsBase.pmsDistanceUnitType.Km;
                    break;
                case OperaReservation.DistanceUnitType.Mi:
                    thisPmsDistanceUnitType = clsPmsBase.pmsDistanceUnitType.Mi;
                    break;
                case OperaReservation.DistanceUnitType.Other:
                    thisPmsDistanceUnitType = clsPmsBase.pmsDistanceUnitType.Other;
                    break;
                default:
                    thisPmsDistanceUnitType = clsPmsBase.pmsDistanceUnitType.INVALID;
                    break;
            }
            return thisPmsDistanceUnitType;
        }

        /// <summary>
        /// Translates a frequency code. ONCE becomes OnlyOnce, and unlisted values come back as
        /// INVALID.
        /// </summary>
        public clsPmsBase.pmsFrequency GetPmsFrequency(OperaReservation.Frequency thisFrequency)
        {
            clsPmsBase.pmsFrequency thisPmsFrequency = clsPmsBase.pmsFrequency.INVALID;
            switch (thisFrequency)
            {
                case OperaReservation.Frequency.ONCE:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.OnlyOnce;
                    break;
                case OperaReservation.Frequency.DAILY:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.Daily;
                    break;
                case OperaReservation.Frequency.WEEKLY:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.Weekly;
                    break;
                case OperaReservation.Frequency.MONTHLY:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.Monthly;
                    break;
                case OperaReservation.Frequency.QUARTERLY:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.Quarterly;
                    break;
                case OperaReservation.Frequency.YEARLY:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.Yearly;
                    break;
                default:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.INVALID;
                    break;
            }
            return thisPmsFrequency;
        }

        /// <summary>
        /// Translates a gender code into the generic model. Only FEMALE and MALE produce a real
        /// value.
        /// </summary>
        public clsPmsBase.pmsGenderType GetPmsGenderType(OperaReservation.Gender thisGender)
        {
            clsPmsBase.pmsGenderType thisPmsGenderType = clsPmsBase.pmsGenderType.INVALID;
            switch (thisGender)
            {
                case OperaReservation.Gender.FEMALE:
                    thisPmsGenderType = clsPmsBase.pmsGenderType.Female;
                    break;
                case OperaReservation.Gender.MALE:
                    thisPmsGenderType = clsPmsBase.pmsGenderType.Male;
                    break;
                // UNKNOWN falls through to the default on purpose, so an unknown gender comes out
                // as INVALID, the same as a code outside the enum.
                case OperaReservation.Gender.UNKNOWN:
                default:
                    thisPmsGenderType = clsPmsBase.pmsGenderType.INVALID;
                    break;
            }
            return thisPmsGenderType;
        }

        /// <summary>
        /// Translates a hotel info type. DIRECTIONS becomes Direction, and unlisted values come
        /// back as INVALID.
        /// </summary>
        public clsPmsBase.pmsHotelInfoType GetPmsHotelInfoType(OperaReservation.HotelInfoType thisHotelInfo)
        {
            clsPmsBase.pmsHotelInfoType thisPmsHotelInfoType = clsPmsBase.pmsHotelInfoType.INVALID;
            switch (thisHotelInfo)
            {
                case OperaReservation.HotelInfoType.DIRECTIONS:
                    thisPmsHotelInfoType = clsPmsBase.pmsHotelInfoType.Direction;
                    break;
                case OperaReservation.HotelInfoType.CHECKININFO:
                    thisPmsHotelInfoType = clsPmsBase.pmsHotelInfoType.CheckInInfo;
                    break;
                case OperaReservation.HotelInfoType.CHECKOUTINFO:
                    thisPmsHotelInfoType = clsPmsBase.pmsHotelInfoType.CheckOutInfo;
                    break;
                case OperaReservation.HotelInfoType.OTHER:
                    thisPmsHotelInfoType = clsPmsBase.pmsHotelInfoType.Other;
                    break;
                default:
                    thisPmsHotelInfoType = clsPmsBase.pmsHotelInfoType.INVALID;
                    break;
            }
            return thisPmsHotelInfoType;
        }

        /// <summary>
        /// Translates a privacy option type, case for case by name. Unlisted values come back as
        /// INVALID.
        /// </summary>
        public clsPmsBase.pmsPrivacyOptionTypeOptionType GetPmsPrivacyOptionTypeOptionType(OperaReservation.PrivacyOptionTypeOptionType thisPrivacyOptionTypeOptionType)
        {
            clsPmsBase.pmsPrivacyOptionTypeOptionType thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.INVALID;
            switch (thisPrivacyOptionTypeOptionType)
            {
                case OperaReservation.PrivacyOptionTypeOptionType.Promotions:
                    thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.Promotions;
                    break;
                case OperaReservation.PrivacyOptionTypeOptionType.MarketResearch:
                    thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.MarketResearch;
                    break;
                case OperaReservation.PrivacyOptionTypeOptionType.ThirdParties:
                    thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.ThirdParties;
                    break;
                case OperaReservation.PrivacyOptionTypeOptionType.LoyaltyProgram:
                    thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.LoyaltyProgram;
                    break;
                case OperaReservation.PrivacyOptionTypeOptionType.Privacy:
                    thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.Privacy;
                    break;
                case OperaReservation.PrivacyOptionTypeOptionType.Email:
                    thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.Email;
                    break;
                case OperaReservation.PrivacyOptionTypeOptionType.Mail:
                    thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.Mail;
                    break;
                case OperaReservation.PrivacyOptionTypeOptionType.Phone:
                    thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.Phone;
                    break;
                case OperaReservation.PrivacyOptionTypeOptionType.SMS:
                    thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.SMS;
                    break;
                default:
                    thisPmsPrivacyOptionTypeOptionType = clsPmsBase.pmsPrivacyOptionTypeOptionType.INVALID;
                    break;
            }
            return thisPmsPrivacyOptionTypeOptionType;
        }

        /// <summary>
        /// Translates a rate occurrence type. Only DAILY, WEEKLY and OTHER are recognised; every
        /// other value becomes INVALID.
        /// </summary>
        public clsPmsBase.pmsRateOccurrenceType GetPmsRateOccurrenceType(OperaReservation.RateOccurrenceType thisRateOccurrenceType)
        {
            clsPmsBase.pmsRateOccurrenceType thisPmsRateOccurrenceType = clsPmsBase.pmsRateOccurrenceType.INVALID;
            switch (thisRateOccurrenceType)
            {
                case OperaReservation.RateOccurrenceType.DAILY :
                    thisPmsRateOccurrenceType = clsPmsBase.pmsRateOccurrenceType.Daily  ;
                    break;
                case OperaReservation.RateOccurrenceType.WEEKLY :
                    thisPmsRateOccurrenceType = clsPmsBase.pmsRateOccurrenceType.Weekly ;
                    break;
                case OperaReservation.RateOccurrenceType.OTHER:
                    thisPmsRateOccurrenceType = clsPmsBase.pmsRateOccurrenceType.Other;
                    break;
                default:
                    thisPmsRateOccurrenceType = clsPmsBase.pmsRateOccurrenceType.INVALID;
                    break;
            }
            return thisPmsRateOccurrenceType;
        }

        /// <summary>
        /// Translates a reservation action code into the generic model. Unmatched codes become
        /// Other rather than INVALID, so the result is never INVALID.
        /// </summary>
        public clsPmsBase.pmsReservationActionType GetPmsReservationActionType(OperaReservation.ReservationActionType thisReservationActionType)
        {
            clsPmsBase.pmsReservationActionType thisPmsReservationActionType = clsPmsBase.pmsReservationActionType.INVALID;
            switch (thisReservationActionType)
            {
                case OperaReservation.ReservationActionType.ADD:
                    thisPmsReservationActionType = clsPmsBase.pmsReservationActionType.Add;
                    break;
                case OperaReservation.ReservationActionType.EDIT:
                    thisPmsReservationActionType = clsPmsBase.pmsReservationActionType.Edit;
                    break;
                case OperaReservation.ReservationActionType.CANCEL:
                    thisPmsReservationActionType = clsPmsBase.pmsReservationActionType.Cancel;
                    break;
                case OperaReservation.ReservationActionType.CHECKIN:
                    thisPmsReservationActionType = clsPmsBase.pmsReservationActionType.CheckIn;
                    break;
                case OperaReservation.ReservationActionType.CHECKOUT:
                    thisPmsReservationActionType = clsPmsBase.pmsReservationActionType.CheckOut;
                    break;
                case OperaReservation.ReservationActionType.NOSHOW:
                    thisPmsReservationActionType = clsPmsBase.pmsReservationActionType.NoShow;
                    break;
                // REINSTATE becomes Rebook. This is the one action whose target name differs from
                // its source.
                case OperaReservation.ReservationActionType.REINSTATE:
                    thisPmsReservationActionType = clsPmsBase.pmsReservationActionType.Rebook;
                    break;
                // An unlisted action is passed on as Other, so callers keep processing it instead
                // of rejecting it.
                default:
                    thisPmsReservationActionType = clsPmsBase.pmsReservationActionType.Other;
                    break;
            }
            return thisPmsReservationActionType;
        }

        /// <summary>
        /// Translates a reservation status code into the generic model. Unmatched codes become
        /// Other, never INVALID. Unlike most methods in this class, this one leaves no way to tell
        /// a bad code from an unlisted one.
        /// </summary>
        public clsPmsBase.pmsReservationStatusType GetPmsReservationStatusType(OperaReservation.ReservationStatusType thisReservationStatusType)
        {
            clsPmsBase.pmsReservationStatusType thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.INVALID;
            switch (thisReservationStatusType)
            {
                // RESERVED has no same-named target and becomes Conformed. The reverse method
                // relies on this same pairing.
                case OperaReservation.ReservationStatusType.RESERVED:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.Conformed;
                    break;
                case OperaReservation.ReservationStatusType.PROSPECT:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.Prospect;
                    break;
                case OperaReservation.ReservationStatusType.NOSHOW:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.NoShow;
                    break;
                case OperaReservation.ReservationStatusType.CANCELED:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.Cancelled;
                    break;
                case OperaReservation.ReservationStatusType.INHOUSE:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.InHouse;
                    break;
                case OperaReservation.ReservationStatusType.CHECKEDOUT:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.CheckedOut;
                    break;
                case OperaReservation.ReservationStatusType.CHANGED:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.Changed;
                    break;
                case OperaReservation.ReservationStatusType.WAITLISTED:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.Waitlisted;
                    break;
                case OperaReservation.ReservationStatusType.PRECHECKEDIN:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.PreCheckedIn;
                    break;
                case OperaReservation.ReservationStatusType.DUEOUT:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.DueOut;
                    break;
                case OperaReservation.ReservationStatusType.DUEIN:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.DueIn;
                    break;
                // Any status without a case, including one added later to the source enum, lands
                // here as Other.
                default:
                    thisPmsReservationStatusType = clsPmsBase.pmsReservationStatusType.Other;
                    break;
            }
            return thisPmsReservationStatusType;
        }

        /// <summary>
        /// Translates a status from the generic model back into a reservation status code. Any
        /// value without a case, including Other and INVALID, comes back as RESERVED, because
        /// RESERVED is the starting value and nothing overwrites it. A caller therefore cannot tell
        /// an unmatched status from a real confirmed one by looking at the result.
        /// </summary>
        public OperaReservation.ReservationStatusType GetReservationStatusType(clsPmsBase.pmsReservationStatusType thisPmsReservationStatusType)
        {
            // RESERVED is the fallback for every status that no case below matches. Changing this
            // starting value changes what all unmatched statuses turn into.
            OperaReservation.ReservationStatusType thisReservationStatusType = OperaReservation.ReservationStatusType.RESERVED;
            switch (thisPmsReservationStatusType)
            {
                // Conformed and RESERVED pair up in both directions, so a confirmed status sent
                // out and read back stays Conformed.
                case clsPmsBase.pmsReservationStatusType.Conformed:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.RESERVED;
                    break;
                case clsPmsBase.pmsReservationStatusType.Prospect:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.PROSPECT;
                    break;
                case clsPmsBase.pmsReservationStatusType.NoShow:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.NOSHOW;
                    break;
                case clsPmsBase.pmsReservationStatusType.Cancelled:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.CANCELED;
                    break;
                case clsPmsBase.pmsReservationStatusType.InHouse:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.INHOUSE;
                    break;
                case clsPmsBase.pmsReservationStatusType.CheckedOut:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.CHECKEDOUT;
                    break;
                case clsPmsBase.pmsReservationStatusType.Changed:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.CHANGED;
                    break;
                case clsPmsBase.pmsReservationStatusType.Waitlisted:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.WAITLISTED;
                    break;
                case clsPmsBase.pmsReservationStatusType.PreCheckedIn:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.PRECHECKEDIN;
                    break;
                case clsPmsBase.pmsReservationStatusType.DueOut:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.DUEOUT;
                    break;
                case clsPmsBase.pmsReservationStatusType.DueIn:
                    thisReservationStatusType = OperaReservation.ReservationStatusType.DUEIN;
                    break;
            }
            return thisReservationStatusType;
        }

        /// <summary>
        /// Translates a unique id type. Cancellation ids keep their own targets, separate from the
        /// plain External and Internal ones. Unlisted values come back as INVALID.
        /// </summary>
        public clsPmsBase.pmsUniqueIDType GetPmsUniqueID(OperaReservation.UniqueIDType thisUniqueIDType)
        {
            clsPmsBase.pmsUniqueIDType thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.INVALID;
            switch ( thisUniqueIDType)
            {
                case OperaReservation.UniqueIDType.EXTERNAL :
                    thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.External ;
                    break;
                case OperaReservation.UniqueIDType.INTERNAL : 
                    thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.Internal ;
                    break;
                case OperaReservation.UniqueIDType.CANCELLATIONEXTERNAL :
                    thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.CancellationExternal ;
                    break;
                case OperaReservation.UniqueIDType.CANCELLATIONINTERNAL :
                    thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.CancellationInternal ;
                    break;
                default:
                    thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.INVALID;
                    break;
            }
            return thisPmsUniqueIDType;
        }
    }
}
