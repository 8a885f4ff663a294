/*
 * Translates values from the Opera availability service model into the PMS-neutral clsPmsBase
 * enums and clsPms* objects. Each Get*Type method maps one enum member to its counterpart with a
 * switch, and any unlisted value becomes unknown. The Paragraph and TimeSpan helpers turn loosely
 * typed item arrays into a text string, a duration string or an end date. The builders copy fields
 * into clsPmsAddress, clsPmsAmenity, clsPmsAmenityInfo and clsPmsAdditionalDetail, calling the
 * enum mappers and paragraph flattener on the way. Fields marked as unspecified become fixed
 * defaults, with thisCompareDate used for any date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PmsAbstract;
using OperaInterface.OperaAvailability;
using System.Runtime.InteropServices;

namespace OperaInterface
{
    public partial class clsOperaAvailability : clsOperaBase
    {
        #region Construction Methods
        /// <summary>
        /// Passes "Availability" to the clsOperaBase constructor; nothing else is set here, so all
        /// other state comes from the base class.
        /// </summary>
        public clsOperaAvailability() : base("Availability") { }
        #endregion

        /// <summary>
        /// Maps an Opera age qualifying code one to one onto the PMS enum, for example CHILDBUCKET2
        /// to childBucket2; the result never depends on anything but the argument.
        /// </summary>
        public clsPmsBase.pmsAgeQualifyingCodeType GetPmsAgeQualifyingCodeType(AgeQualifyingCode thisAgeQualifyingCode)
        {
            // Starts at unknown so the variable has a value before the switch, though every branch
            // below assigns it again.
            clsPmsBase.pmsAgeQualifyingCodeType thisType = clsPmsBase.pmsAgeQualifyingCodeType.unknown;

            switch (thisAgeQualifyingCode)
            {
                case AgeQualifyingCode.ADULT:
                    thisType = clsPmsBase.pmsAgeQualifyingCodeType.adult;
                    break;
                case AgeQualifyingCode.CHILD:
                    thisType = clsPmsBase.pmsAgeQualifyingCodeType.child;
                    break;
                case AgeQualifyingCode.OTHER:
                    thisType = clsPmsBase.pmsAgeQualifyingCodeType.other;
                    break;
                case AgeQualifyingCode.CHILDBUCKET1:
                    thisType = clsPmsBase.pmsAgeQualifyingCodeType.childBucket1;
                    break;
                case AgeQualifyingCode.CHILDBUCKET2:
                    thisType = clsPmsBase.pmsAgeQualifyingCodeType.childBucket2;
                    break;
                case AgeQualifyingCode.CHILDBUCKET3:
                    thisType = clsPmsBase.pmsAgeQualifyingCodeType.childBucket3;
                    break;
                // Any value outside the six named members, such as an integer cast to the enum,
                // lands here and gives unknown instead of throwing.
                default:
                    thisType = clsPmsBase.pmsAgeQualifyingCodeType.unknown;
                    break;
            } // switch (thisAgeQualifyingCode)

            return (thisType);
        } // public clsPmsBase.pmsAgeQualifyingCodeType GetPmsAgeQualifyingCodeType(AgeQualifyingCode thisAgeQualifyingCode)

        /// <summary>
        /// Maps an additional bed type (adult, child, crib, other) onto the PMS enum; unlisted
        /// values give unknown.
        /// </summary>
        public clsPmsBase.pmsAdditionalBedType GetPmsAdditionalBedType(AdditionalBedType thisAdditionalBedType)
        {
            clsPmsBase.pmsAdditionalBedType thisType = clsPmsBase.pmsAdditionalBedType.unknown;

            switch (thisAdditionalBedType)
            {
                case AdditionalBedType.ADULT:
                    thisType = clsPmsBase.pmsAdditionalBedType.adult;
                    break;
                case AdditionalBedType.CHILD:
                    thisType = clsPmsBase.pmsAdditionalBedType.child;
                    break;
                case AdditionalBedType.CRIB:
                    thisType = clsPmsBase.pmsAdditionalBedType.crib;
                    break;
                case AdditionalBedType.OTHER:
                    thisType = clsPmsBase.pmsAdditionalBedType.other;
                    break;
                // Keeps the mapping total: a value without a case is reported as unknown rather
                // than raising an error.
                default:
                    thisType = clsPmsBase.pmsAdditionalBedType.unknown;
                    break;
            } // switch (thisAdditionalBedType)

            return (thisType);
        }  // public clsPmsBase.pmsAdditionalBedType GetPmsAdditionalBedType(AdditionalBedType thisAdditionalBedType)

        /// <summary>
        /// Maps the fifteen named additional detail kinds onto their PMS counterparts, one case
        /// each, for example DepositPolicy to depositPolicy; used by
        /// GetPmsAditionalDetailFromAditionalDetail.
        /// </summary>
        public clsPmsBase.pmsAdditionalDetailType GetPmsAdditionalDetailType(AdditionalDetailType thisAdditionalDetailType)
        {
            clsPmsBase.pmsAdditionalDetailType thisType = clsPmsBase.pmsAdditionalDetailType.unknown;

            switch (thisAdditionalDetailType)
            {
                case OperaAvailability.AdditionalDetailType.RateRules:
                    thisType = clsPmsBase.pmsAdditionalDetailType.rateRules;
                    break;
                case OperaAvailability.AdditionalDetailType.MarketingInformation:
                    thisType = clsPmsBase.pmsAdditionalDetailType.marketingInformation;
                    break;
                case OperaAvailability.AdditionalDetailType.DepositPolicy:
                    thisType = clsPmsBase.pmsAdditionalDetailType.depositPolicy;
                    break;
                case OperaAvailability.AdditionalDetailType.Promotion:
                    thisType = clsPmsBase.pmsAdditionalDetailType.promotion;
                    break;
                case OperaAvailability.AdditionalDetailType.CommissionPolicy:
                    thisType = clsPmsBase.pmsAdditionalDetailType.commissionPolicy;
                    break;
                case OperaAvailability.AdditionalDetailType.GuaranteePolicy:
                    thisType = clsPmsBase.pmsAdditionalDetailType.guaranteePolicy;
                    break;
                case OperaAvailability.AdditionalDetailType.Miscellaneous:
                    thisType = clsPmsBase.pmsAdditionalDetailType.miscellaneous;
                    break;
                case OperaAvailability.AdditionalDetailType.PackageOptions:
                    thisType = clsPmsBase.pmsAdditionalDetailType.packageOptions;
                    break;
                case OperaAvailability.AdditionalDetailType.PenaltyPolicy:
                    thisType = clsPmsBase.pmsAdditionalDetailType.penaltyPolicy;
                    break;
                case OperaAvailability.AdditionalDetailType.TASpecialRequest:
                    thisType = clsPmsBase.pmsAdditionalDetailType.taSpecialRequest;
                    break;
                case OperaAvailability.AdditionalDetailType.TaxInformation:
                    thisType = clsPmsBase.pmsAdditionalDetailType.taxInformation;
                    break;
                case OperaAvailability.AdditionalDetailType.CancelPolicy:
                    thisType = clsPmsBase.pmsAdditionalDetailType.cancelPolicy;
                    break;
                case OperaAvailability.AdditionalDetailType.PointsPolicy:
                    thisType = clsPmsBase.pmsAdditionalDetailType.pointsPolicy;
                    break;
                // The PMS member uses the spelling proprietaryGdsCode; the matching is by case
                // label, not by name, so spelling differences do not matter.
                case OperaAvailability.AdditionalDetailType.ProprietaryGDSCode:
                    thisType = clsPmsBase.pmsAdditionalDetailType.proprietaryGdsCode;
                    break;
                case OperaAvailability.AdditionalDetailType.Other:
                    thisType = clsPmsBase.pmsAdditionalDetailType.other;
                    break;
                // Any detail type without a case here, including values added to the service enum
                // later, comes back as unknown.
                default:
                    thisType = clsPmsBase.pmsAdditionalDetailType.unknown;
                    break;
            } // switch (thisAdditionalDetailType)

            return (thisType);
        } // public clsPmsBase.pmsAdditionalDetailType GetPmsAdditionalDetailType(AdditionalDetailType thisAdditionalDetailType)

        /// <summary>
        /// Maps the Opera amenity category onto the PMS enum; GetPmsAmenityFromAmenity calls it for
        /// each amenity's amenityType.
        /// </summary>
        public clsPmsBase.pmsAmenityType GetPmsAmenityType(AmenityAmenityType thisAmenityType)
        {
            clsPmsBase.pmsAmenityType thisType = clsPmsBase.pmsAmenityType.unknown;

            switch (thisAmenityType)
            {
                case OperaAvailability.AmenityAmenityType.Property:
                    thisType = clsPmsBase.pmsAmenityType.property;
                    break;
                case OperaAvailability.AmenityAmenityType.Room:
                    thisType = clsPmsBase.pmsAmenityType.room;
                    break;
                // Both is mapped to bothPropertyAndRoom, the one case here where the PMS member
                // name differs from the source name beyond letter case.
                case OperaAvailability.AmenityAmenityType.Both:
                    thisType = clsPmsBase.pmsAmenityType.bothPropertyAndRoom;
                    break;
                case OperaAvailability.AmenityAmenityType.Nearby:
                    thisType = clsPmsBase.pmsAmenityType.nearby;
                    break;
                case OperaAvailability.AmenityAmenityType.Exists:
                    thisType = clsPmsBase.pmsAmenityType.exists;
                    break;
                case OperaAvailability.AmenityAmenityType.Other:
                    thisType = clsPmsBase.pmsAmenityType.other;
                    break;
                case OperaAvailability.AmenityAmenityType.Parking:
                    thisType = clsPmsBase.pmsAmenityType.parking;
                    break;
                case OperaAvailability.AmenityAmenityType.WheelChairAccess:
                    thisType = clsPmsBase.pmsAmenityType.wheelChairAccess;
                    break;
                case OperaAvailability.AmenityAmenityType.Gymnasium:
                    thisType = clsPmsBase.pmsAmenityType.gymnasium;
                    break;
                case OperaAvailability.AmenityAmenityType.ConferenceRoom:
                    thisType = clsPmsBase.pmsAmenityType.conferenceRoom;
                    break;
                case OperaAvailability.AmenityAmenityType.BusinessCentre:
                    thisType = clsPmsBase.pmsAmenityType.businessCentre;
                    break;
                case OperaAvailability.AmenityAmenityType.Pets:
                    thisType = clsPmsBase.pmsAmenityType.pets;
                    break;
                case OperaAvailability.AmenityAmenityType.RoomService:
                    thisType = clsPmsBase.pmsAmenityType.roomService;
                    break;
                case OperaAvailability.AmenityAmenityType.Restaurant:
                    thisType = clsPmsBase.pmsAmenityType.restaurant;
                    break;
                case OperaAvailability.AmenityAmenityType.SwimingPool:
                    thisType = clsPmsBase.pmsAmenityType.swimingPool;
                    break;
                case OperaAvailability.AmenityAmenityType.Internet:
                    thisType = clsPmsBase.pmsAmenityType.internet;
                    break;
                // Values with no case, for example a number cast to AmenityAmenityType, become
                // unknown.
                default:
                    thisType = clsPmsBase.pmsAmenityType.unknown;
                    break;
            } // switch (thisAmenityType)

            return (thisType);
        } // public clsPmsBase.pmsAmenityType GetPmsAmenityType(AmenityAmenityType thisAmenityType)

        /// <summary>
        /// Maps the amenity availability flag (confirmable or on request, complimentary or at cost,
        /// exists, other) onto the PMS enum; GetPmsAmenityFromAmenity calls it for each amenity's
        /// availabilityFlag.
        /// </summary>
        public clsPmsBase.pmsAmenityAvailabilityType GetPmsAmenityAvailabilityType(AmenityAvailabilityFlag thisAmenityType)
        {
            clsPmsBase.pmsAmenityAvailabilityType thisType = clsPmsBase.pmsAmenityAvailabilityType.unknown;

            switch (thisAmenityType)
            {
                case OperaAvailability.AmenityAvailabilityFlag.ConfirmableComplimentary:
                    thisType = clsPmsBase.pmsAmenityAvailabilityType.confirmableComplimentary;
                    break;
                case OperaAvailability.AmenityAvailabilityFlag.ConfirmableCost:
                    thisType = clsPmsBase.pmsAmenityAvailabilityType.confirmableCost;
                    break;
                case OperaAvailability.AmenityAvailabilityFlag.OnRequestComplimentary:
                    thisType = clsPmsBase.pmsAmenityAvailabilityType.onRequestComplimentary;
                    break;
                case OperaAvailability.AmenityAvailabilityFlag.OnRequestCost:
                    thisType = clsPmsBase.pmsAmenityAvailabilityType.onRequestCost;
                    break;
                case OperaAvailability.AmenityAvailabilityFlag.Exists:
                    thisType = clsPmsBase.pmsAmenityAvailabilityType.exists;
                    break;
                case OperaAvailability.AmenityAvailabilityFlag.Other:
                    thisType = clsPmsBase.pmsAmenityAvailabilityType.other;
                    break;
                // Unlisted flag values become unknown.
                default:
                    thisType = clsPmsBase.pmsAmenityAvailabilityType.unknown;
                    break;
            } // switch (thisAmenityType)

            return (thisType);
        } // public clsPmsBase.pmsAmenityAvailabilityType GetPmsAmenityAvailabilityType(AmenityAvailabilityFlag thisAmenityType)

        /// <summary>
        /// Maps the two named attraction info kinds, DIRECTIONS and OTHER, onto the PMS enum;
        /// everything else becomes unknown.
        /// </summary>
        public clsPmsBase.pmsAttractionInfoType GetPmsAttractionInfoType(AttractionInfoType thisAttractionInfoType)
        {
            clsPmsBase.pmsAttractionInfoType thisType = clsPmsBase.pmsAttractionInfoType.unknown;

            switch (thisAttractionInfoType)
            {
                case OperaAvailability.AttractionInfoType.DIRECTIONS:
                    thisType = clsPmsBase.pmsAttractionInfoType.directions;
                    break;
                case OperaAvailability.AttractionInfoType.OTHER:
                    thisType = clsPmsBase.pmsAttractionInfoType.other;
                    break;
                default:
                    thisType = clsPmsBase.pmsAttractionInfoType.unknown;
                    break;
            } // switch (thisAttractionInfoType)

            return (thisType);
        }  // public clsPmsBase.pmsAttractionInfoType GetPmsAttractionInfoType(AttractionInfoType thisAttractionInfoType)

        /// <summary>
        /// Maps the cancel term kind (Cancel, NoShow, Other) onto the PMS enum; unlisted values
        /// become unknown.
        /// </summary>
        public clsPmsBase.pmsCancelTermType GetPmsCancelTermType(CancelTermType thisCancelTermType)
        {
            clsPmsBase.pmsCancelTermType thisType = clsPmsBase.pmsCancelTermType.unknown;

            switch (thisCancelTermType)
            {
                case OperaAvailability.CancelTermType.Cancel:
                    thisType = clsPmsBase.pmsCancelTermType.cancel;
                    break;
                case OperaAvailability.CancelTermType.NoShow:
                    thisType = clsPmsBase.pmsCancelTermType.noShow;
                    break;
                case OperaAvailability.CancelTermType.Other:
                    thisType = clsPmsBase.pmsCancelTermType.other;
                    break;
                default:
                    thisType = clsPmsBase.pmsCancelTermType.unknown;
                    break;
            } // switch (thisCancelTermType)

            return (thisType);
        } // public clsPmsBase.pmsCancelTermType GetPmsCancelTermType(CancelTermType thisCancelTermType)

        /// <summary>
        /// Maps the discount kind, FLAT or PERCENT, onto the PMS enum; a value outside these two
        /// returns unknown.
        /// </summary>
        public clsPmsBase.pmsDiscountType GetPmsDiscountType(DiscountType thisDiscount)
        {
            clsPmsBase.pmsDiscountType thisDiscountType = clsPmsBase.pmsDiscountType.unknown;

            switch (thisDiscount)
            {
                case OperaAvailability.DiscountType.FLAT:
                    thisDiscountType = clsPmsBase.pmsDiscountType.flat;
                    break;
                case OperaAvailability.DiscountType.PERCENT:
                    thisDiscountType = clsPmsBase.pmsDiscountType.percent;
                    break;
                default:
                    thisDiscountType = clsPmsBase.pmsDiscountType.unknown;
                    break;
            } // switch (thisDiscount)

            return (thisDiscountType);
        } // public clsPmsBase.pmsDiscountType GetPmsDiscountType(DiscountType thisDiscount)

        /// <summary>
        /// Maps the distance unit (Km, Mi, Other) onto the PMS enum; it only relabels the unit and
        /// converts no distance values.
        /// </summary>
        public clsPmsBase.pmsDistanceUnitType GetPmsDistanceUnitType(DistanceUnitType thisDistanceUnit)
        {
            clsPmsBase.pmsDistanceUnitType thisDistanceUnitType = clsPmsBase.pmsDistanceUnitType.unknown;

            switch (thisDistanceUnit)
            {
                case OperaAvailability.DistanceUnitType.Km:
                    thisDistanceUnitType = clsPmsBase.pmsDistanceUnitType.km;
                    break;
                case OperaAvailability.DistanceUnitType.Mi:
                    thisDistanceUnitType = clsPmsBase.pmsDistanceUnitType.mi;
                    break;
                case OperaAvailability.DistanceUnitType.Other:
                    thisDistanceUnitType = clsPmsBase.pmsDistanceUnitType.other;
                    break;
                default:
                    thisDistanceUnitType = clsPmsBase.pmsDistanceUnitType.unknown;
                    break;
            } // switch (thisDistanceUnit)

            return (thisDistanceUnitType);
        } // public clsPmsBase.pmsDistanceUnitType GetPmsDistanceUnitType(DistanceUnitType thisDistanceUnit)

        /// <summary>
        /// Maps the six named recurrence frequencies, from ONCE to YEARLY, onto the PMS enum;
        /// unlisted values give unknown.
        /// </summary>
        public clsPmsBase.pmsFrequency GetPmsFrequency(Frequency thisFrequency)
        {
            clsPmsBase.pmsFrequency thisPmsFrequency = clsPmsBase.pmsFrequency.unknown;

            switch (thisFrequency)
            {
                case OperaAvailability.Frequency.ONCE:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.once;
                    break;
                case OperaAvailability.Frequency.DAILY:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.daily;
                    break;
                case OperaAvailability.Frequency.WEEKLY:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.weekly;
                    break;
                case OperaAvailability.Frequency.MONTHLY:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.monthly;
                    break;
                case OperaAvailability.Frequency.QUARTERLY:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.quarterly;
                    break;
                case OperaAvailability.Frequency.YEARLY:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.yearly;
                    break;
                default:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.unknown;
                    break;
            } // switch (thisFrequency)

            return (thisPmsFrequency);
        } // public clsPmsBase.pmsFrequency GetPmsFrequency(Frequency thisFrequency )

        /// <summary>
        /// Maps the hotel info kind (directions, check in, check out, other) onto the PMS enum;
        /// unlisted values give unknown.
        /// </summary>
        public clsPmsBase.pmsHotelInfoType GetPmsHotelInfoType(HotelInfoType thisHotelInfo)
        {
            clsPmsBase.pmsHotelInfoType thisHotelInfoType = clsPmsBase.pmsHotelInfoType.unknown;

            switch (thisHotelInfo)
            {
                case OperaAvailability.HotelInfoType.DIRECTIONS:
                    thisHotelInfoType = clsPmsBase.pmsHotelInfoType.directions;
                    break;
                case OperaAvailability.HotelInfoType.CHECKININFO:
                    thisHotelInfoType = clsPmsBase.pmsHotelInfoType.checkInInfo;
                    break;
                case OperaAvailability.HotelInfoType.CHECKOUTINFO:
                    thisHotelInfoType = clsPmsBase.pmsHotelInfoType.checkOutInfo;
                    break;
                case OperaAvailability.HotelInfoType.OTHER:
                    thisHotelInfoType = clsPmsBase.pmsHotelInfoType.other;
                    break;
                default:
                    thisHotelInfoType = clsPmsBase.pmsHotelInfoType.unknown;
                    break;
            } // switch (thisHotelInfo)

            return (thisHotelInfoType);
        } //  public clsPmsBase.pmsHotelInfoType GetPmsHotelInfoType(HotelInfoType thisHotelInfo)

        /// <summary>
        /// Maps how often a rate applies (DAILY, WEEKLY, OTHER) onto the PMS enum; unlisted values
        /// give unknown.
        /// </summary>
        public clsPmsBase.pmsRateOccurrenceType GetPmsRateOccurrenceType(RateOccurrenceType thisRateOccurrenceType)
        {
            clsPmsBase.pmsRateOccurrenceType thisPmsRateOccurrenceType = clsPmsBase.pmsRateOccurrenceType.unknown;

            switch (thisRateOccurrenceType)
            {
                case OperaAvailability.RateOccurrenceType.DAILY:
                    thisPmsRateOccurrenceType = clsPmsBase.pmsRateOccurrenceType.daily;
                    break;
                case OperaAvailability.RateOccurrenceType.WEEKLY:
                    thisPmsRateOccurrenceType = clsPmsBase.pmsRateOccurrenceType.weekly;
                    break;
                case OperaAvailability.RateOccurrenceType.OTHER:
                    thisPmsRateOccurrenceType = clsPmsBase.pmsRateOccurrenceType.other;
                    break;
                default:
                    thisPmsRateOccurrenceType = clsPmsBase.pmsRateOccurrenceType.unknown;
                    break;
            } // switch (thisRateOccurrenceType)

            return (thisPmsRateOccurrenceType);
        } // public clsPmsBase.pmsRateOccurrenceType GetPmsRateOccurrenceType(RateOccurrenceType thisRateOccurrenceType)

        /// <summary>
        /// Despite its name this returns an id kind, not an id: it maps the Opera UniqueIDType onto
        /// pmsUniqueIDType.
        /// </summary>
        public clsPmsBase.pmsUniqueIDType GetPmsUniqueID(UniqueIDType thisUniqueIDType)
        {
            clsPmsBase.pmsUniqueIDType thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.unknown;

            switch (thisUniqueIDType)
            {
                case OperaAvailability.UniqueIDType.EXTERNAL:
                    thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.external;
                    break;
                // INTERNAL maps to internalType because internal is a reserved word in C# and
                // cannot be used as a member name.
                case OperaAvailability.UniqueIDType.INTERNAL:
                    thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.internalType;
                    break;
                case OperaAvailability.UniqueIDType.CANCELLATIONEXTERNAL:
                    thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.cancellationExternal;
                    break;
                case OperaAvailability.UniqueIDType.CANCELLATIONINTERNAL:
                    thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.cancellationInternal;
                    break;

                // Any other id kind gives unknown.
                default:
                    thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.unknown;
                    break;
            } // switch (thisUniqueIDType)

            return (thisPmsUniqueIDType);
        } // public clsPmsBase.pmsUniqueIDType GetPmsUniqueID(UniqueIDType thisUniqueIDType)

        /// <summary>
        /// Maps the eight compass points plus Other onto the PMS direction enum; unlisted values
        /// give unknown.
        /// </summary>
        public clsPmsBase.pmsVectorDirectionType GetPmsVectorDirectionType(VectorDirectionType thisVectorDirection)
        {
            clsPmsBase.pmsVectorDirectionType thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.unknown;

            switch (thisVectorDirection)
            {
                case OperaAvailability.VectorDirectionType.North:
                    thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.north;
                    break;
                case OperaAvailability.VectorDirectionType.NorthEast:
                    thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.northEast;
                    break;
                case OperaAvailability.VectorDirectionType.East:
                    thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.east;
                    break;
                case OperaAvailability.VectorDirectionType.SouthEast:
                    thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.southEast;
                    break;
                case OperaAvailability.VectorDirectionType.South:
                    thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.south;
                    break;
                case OperaAvailability.VectorDirectionType.SouthWest:
                    thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.southWest;
                    break;
                case OperaAvailability.VectorDirectionType.West:
                    thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.west;
                    break;
                case OperaAvailability.VectorDirectionType.NorthWest:
                    thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.northWest;
                    break;
                case OperaAvailability.VectorDirectionType.Other:
                    thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.other;
                    break;
                default:
                    thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.unknown;
                    break;
            } // switch (thisVectorDirection)

            return (thisVectorDirectionType);
        } // public clsPmsBase.pmsVectorDirectionType GetPmsVectorDirectionType(VectorDirectionType thisVectorDirection)
        
        /// <summary>
        /// Flattens one Paragraph to text. Items and ItemsElementName are parallel arrays, and the
        /// element name at each index says how to read the item at the same index. Image and URL
        /// items are strings. Text items are read either as a single Text or as a whole TextElement
        /// array. Element names other than Image, URL and Text are skipped because the switch has
        /// no default. A null paragraph or an empty or null name list returns "".
        /// </summary>
        public string GetDescriptionFromParagraph(Paragraph thisParagraph)
        {
            // Use logic to find the likely bits of text and join them with \r\n if needed
            string thisString = "";

            // The null and count checks keep the loop from touching a missing name list; Items
            // itself is not checked here.
            if (thisParagraph != null && thisParagraph.ItemsElementName != null && thisParagraph.ItemsElementName.Count() > 0)
            {
                // Each iteration reads ItemsElementName[thisLoop] and the item at the same index,
                // so both arrays must be at least as long as the name list.
                for (Int32 thisLoop = 0; thisLoop < thisParagraph.ItemsElementName.Count(); thisLoop++)
                {
                   switch (thisParagraph.ItemsElementName [thisLoop])
                    {
                        // Image and URL share one branch: the item is cast to string and written
                        // as its own line, ending in "\r\n".
                        case OperaAvailability.ItemsChoiceType.Image:
                        case OperaAvailability.ItemsChoiceType.URL:
                            // For example, a URL item "u" after the text "A" gives "A" + "u" +
                            // "\r\n", that is "Au\r\n".
                            thisString = thisString + (string) thisParagraph.Items[thisLoop] + "\r\n";
                            break;
                        case OperaAvailability.ItemsChoiceType.Text:
                            // For Text, an object[] gives only Items[thisLoop]; any other array is
                            // read whole. The runtime type name of that array decides the cast: an object[]
                            // holds Text entries read through Value, anything else is treated as a
                            // TextElement[].
                            Type thisType = thisParagraph.Items.GetType();
                            // ToString on a Type gives the full type name, so an object array
                            // reads "System.Object[]" and a TextElement array reads the
                            // TextElement class's full name.
                            string thisName = thisType.ToString();
                            // The name check decides the branch without an "is" test: only a
                            // runtime object[] takes the single-item path.
                            if (thisName.IndexOf("System.Object[]") > -1)
                            {
                                // No cast is needed here because Items is already typed as
                                // object[], which is also why the runtime array may be a more
                                // derived array type.
                                object[] thisObj = thisParagraph.Items;
                                // The loop starts and ends at thisLoop, so its body runs once, for
                                // the current index only.
                                for (Int32 thisLoop2 = thisLoop; thisLoop2 <= thisLoop; thisLoop2++)
                                {
                                    // Each Text value is followed by "\r\n". Only the entry whose
                                    // element name is Text is cast to Text here.
                                    thisString = thisString + ((Text)thisObj[thisLoop2]).Value.ToString() + "\r\n";
                                }
                            }
                            else
                            {
                                // The double cast through object turns the Items array into
                                // TextElement[]. Because arrays in .NET are covariant this works
                                // when the runtime array really is TextElement[]. Any other array
                                // type throws InvalidCastException here.
                                TextElement[] thisTexts = (TextElement[])(object)thisParagraph.Items;
                                // thisLoop2 holds the element count and thisLoop3 walks the array
                                // from the start, so all elements are read, not just the one at
                                // thisLoop.
                                for (Int32 thisLoop2 = thisTexts.Count(), thisLoop3 = 0; thisLoop3 < thisLoop2; thisLoop3++)
                                {
                                    // A null Value adds nothing, because string concatenation
                                    // treats null as empty.
                                    thisString  += thisTexts[thisLoop3]. Value;
                                    // Trimming the whole string after each element strips the
                                    // leading whitespace of the first line and the trailing space
                                    // of each value. Each element therefore ends up on its own
                                    // line, for example values "Hi " and "there" give
                                    // "Hi\r\nthere\r\n".
                                    thisString = thisString.Trim() + "\r\n";
                                } // for (Int32 thisLoop2 = thisTexts.Count(), thisLoop3 = 0; thisLoop3 < thisLoop2; thisLoop3++)
                            } // if (thisName.IndexOf("System.Object[]") > -1)
                            // Trimming after each Text branch removes the trailing "\r\n"; it is
                            // put back when more items follow, so a paragraph never ends with a line
                            // break after a Text. Image and URL lines appended later still keep theirs.
                            thisString = thisString.Trim() + (thisLoop < thisParagraph.ItemsElementName.Count() - 1 ? "\r\n" : "");
                            // For example, names [Text, URL] with items [Text "Hello", "u"] give
                            // "Hello\r\n" after index 0, because one more item follows. Index 1
                            // then gives "Hello\r\nu\r\n".
                            break;
                    } // switch (thisParagraph.ItemsElementName [thisLoop])
                } // for (Int32 thisLoop = 0; thisLoop < thisParagraph.ItemsElementName.Count(); thisLoop++)
            } // if (thisParagraph != null && thisParagraph.ItemsElementName != null && thisParagraph.ItemsElementName.Count() > 0)

            // The result may still end with "\r\n" when the last item was an Image or URL; the
            // array overload trims that away.
            return (thisString);
        } // public string GetDescriptionFromParagraph(Paragraph thisParagraph)

        /// <summary>
        /// Flattens a list of paragraphs, such as a rate plan description, one paragraph per line.
        /// </summary>
        public string GetDescriptionFromParagraph(Paragraph[] theseParagraphs)
        {
            // The empty string is returned as is when there are no paragraphs.
            string thisString = "";
            // A null array yields "".
            if (theseParagraphs != null)
            {
                // Each paragraph is followed by "\r\n", so a paragraph whose own text already ends
                // with a line break, or a null paragraph that flattens to "", leaves an empty line
                // between neighbours.
                foreach (Paragraph thisParagraph in theseParagraphs) thisString += GetDescriptionFromParagraph(thisParagraph) + "\r\n";
            }
            // Trim drops the final line break and any leading whitespace, for example paragraphs
            // "A" and "B" give "A\r\nB\r\n", then "A\r\nB".
            return thisString.Trim();
        }

        /// <summary>
        /// Returns the TimeSpan's Item when it is a string, and "" when the TimeSpan or its Item is
        /// null or the Item has any other type.
        /// </summary>
        public string GetDurationFromTimeSpan(OperaAvailability.TimeSpan thisTimeSpan)
        {
            // Use logic to find the duration or date in a TimeSpan object
            string thisString = "";
            // thisDate is filled from a DateTime Item below but only thisString is returned, so a
            // date Item yields "".
            DateTime thisDate = thisCompareDate;

            if (thisTimeSpan != null)
            {
                object thisObj = thisTimeSpan.Item;
                // The switch compares the runtime type's full name. A null Item maps to "", which
                // matches no case, so it is never dereferenced.
                switch (thisObj == null ? "" : thisObj.GetType().ToString())
                {
                    case "Duration":
                    case "String":
                    case "string":
                    // A string Item reports its type as "System.String", so this label is the one
                    // a string value matches.
                    case "System.String":
                        // The string is returned unchanged: no parsing or validation of its
                        // duration format happens here.
                        thisString = (string)thisObj;
                        break;
                    case "EndDate":
                    case "System.DateTime":
                        thisDate = (DateTime)thisObj;
                        break;
                } // switch (thisObj.GetType().ToString())
            } // if (thisTimeSpan != null)

            return (thisString);
        } // public string GetDurationFromTimeSpan(TimeSpan thisTimeSpan)

        /// <summary>
        /// Returns the TimeSpan's Item when it is a boxed DateTime, and thisCompareDate in every
        /// other case. That includes a null TimeSpan, a null Item and a string Item.
        /// </summary>
        public DateTime GetEndDateFromTimeSpan(OperaAvailability.TimeSpan thisTimeSpan)
        {
            // Use logic to find the duration or date in a TimeSpan object
            string thisString = "";
            // thisCompareDate is the default end date, so callers can compare the result with it
            // to tell whether a real date was present.
            DateTime thisDate = thisCompareDate;

            if (thisTimeSpan != null)
            {
                object thisObj = thisTimeSpan.Item;
                // A boxed DateTime reports "System.DateTime", which selects the unboxing case
                // below. A string Item ("System.String") has no case in this switch, so it leaves
                // the date at the default.
                switch (thisObj == null ? "" : thisObj.GetType().ToString())
                {
                    case "Duration":
                    case "String":
                    case "string":
                        thisString = (string)thisObj;
                        break;
                    case "EndDate":
                    case "System.DateTime":
                        // The unboxing cast is safe only because the case label already matched
                        // the DateTime type name.
                        thisDate = (DateTime)thisObj;
                        break;
                } // switch (thisObj.GetType().ToString())
            } // if (thisTimeSpan != null)

            return (thisDate);
        } // public DateTime GetEndDateFromTimeSpan(TimeSpan thisTimeSpan)

        /// <summary>
        /// Builds a clsPmsAdditionalDetail from the mapped detail type, the otherDetailType text
        /// and the description paragraph flattened with the single-paragraph overload.
        /// thisAdditionalDetail must not be null, since its fields are read at once.
        /// </summary>
        public clsPmsAdditionalDetail GetPmsAditionalDetailFromAditionalDetail(AdditionalDetail thisAdditionalDetail)
        {
            clsPmsBase.pmsAdditionalDetailType thisPmsAdditionalDetailType = GetPmsAdditionalDetailType(thisAdditionalDetail.detailType);
            Paragraph thisParagraph = thisAdditionalDetail.AdditionalDetailDescription;
            // A missing description paragraph gives "" rather than null, because the flattener
            // checks for null.
            string thisDescription = GetDescriptionFromParagraph(thisAdditionalDetail.AdditionalDetailDescription);
            // otherDetailType is passed through unchanged and may be null.
            string othertype = thisAdditionalDetail.otherDetailType;

            clsPmsAdditionalDetail thisAdd = new clsPmsAdditionalDetail(thisPmsAdditionalDetailType, othertype, thisDescription);

            return (thisAdd);
        } // public clsPmsAdditionalDetail GetPmsAditionalDetailFromAditionalDetail(AdditionalDetail thisAdditionalDetail)

        /// <summary>
        /// Converts a NameAddress into the full clsPmsAddress form, with identity, primary flag,
        /// display order, audit dates and users. Each optional value is taken only when its
        /// matching Specified flag is true, the XML serializer pattern for optional value types.
        /// Otherwise a fixed default stands in: 0, unknown, -1 or thisCompareDate. thisAddress must
        /// not be null.
        /// </summary>
        public clsPmsAddress GetPmsAddressFromNameAddress(NameAddress thisAddress)
        {
            long thisOperaId = 0;
            // Without operaIdSpecified the id stays 0 even if operaId holds a value.
            if (thisAddress.operaIdSpecified) thisOperaId = thisAddress.operaId;

            // The three-state type keeps "not sent" apart from false: primary true gives yes,
            // false gives no, and an unspecified flag gives unknown.
            clsPmsBase.yesUnknownNoType thisPrimary = clsPmsBase.yesUnknownNoType.unknown;
            if (thisAddress.primarySpecified)
            {
                if (thisAddress.primary) thisPrimary = clsPmsBase.yesUnknownNoType.yes;
                else thisPrimary = clsPmsBase.yesUnknownNoType.no;
            }

            // -1 marks "no display sequence", so a real sequence of 0 is still distinguishable.
            Int32 thisDisplaySeq = -1;
            if (thisAddress.displaySequenceSpecified) thisDisplaySeq = thisAddress.displaySequence;

            // Insert, inactive and update dates each default to thisCompareDate when not
            // specified, letting callers detect an absent date by comparing with it.
            DateTime thisInsertDate = thisCompareDate;
            if (thisAddress.insertDateSpecified) thisInsertDate = thisAddress.insertDate;

            DateTime thisInActiveDate = thisCompareDate;
            if (thisAddress.inactiveDateSpecified) thisInActiveDate = thisAddress.inactiveDate;

            DateTime thisUpdateDate = thisCompareDate;
            if (thisAddress.updateDateSpecified) thisUpdateDate = thisAddress.updateDate;

            string thisAddresses = "";
            // Address lines are joined into one string; null and blank lines are dropped and each
            // kept line is trimmed.
            if (thisAddress.AddressLine != null && thisAddress.AddressLine.Count() > 0)
            {
                for (Int32 thisLoop = 0; thisLoop < thisAddress.AddressLine.Count(); thisLoop++)
                {
                    string thisAdd = thisAddress.AddressLine[thisLoop];
                    // Each kept line is followed by "\r\n"; for example [" 1 Main St ", null, "",
                    // "Floor 2"] builds "1 Main St\r\nFloor 2\r\n".
                    if (thisAdd != null && thisAdd.Trim() != "") thisAddresses = thisAddresses + thisAdd.Trim() + "\r\n";
                } // for (Int32 thisLoop = 0; thisLoop < thisAddress.AddressLine.Count(); thisLoop++)
            } // if (thisAddress.AddressLine != null && thisAddress.AddressLine.Count() > 0)
            // The final Trim removes the last "\r\n", so the example above becomes "1 Main
            // St\r\nFloor 2", and no lines at all give "".
            thisAddresses = thisAddresses.Trim();

            // The remaining string fields are copied as they are, with no trimming, and may be
            // null.
            string thisAddressType = thisAddress.addressType;
            string thisOtherAddressType = thisAddress.otherAddressType;
            string thisBarCode = thisAddress.barCode;
            string thisCityExtension = thisAddress.cityExtension;
            string thisCityName = thisAddress.cityName;
            string thisCountryCode = thisAddress.countryCode;
            string thisPostalCode = thisAddress.postalCode;
            string thisLanguageCode = thisAddress.languageCode;
            string thisStateProv = thisAddress.stateProv;

            // The argument order matters: language code comes before the joined address lines, and
            // externalId, insertUser and updateUser are passed straight from the source without
            // defaults.
            clsPmsAddress thisPmsAddress = new clsPmsAddress(thisOperaId, thisAddress.externalId, thisPrimary,
            thisDisplaySeq, thisInsertDate, thisInActiveDate, thisUpdateDate, thisAddress.insertUser, thisAddress.updateUser, thisLanguageCode, thisAddresses,
            thisAddressType, thisOtherAddressType, thisBarCode, thisCityExtension, thisCityName, thisCountryCode, thisPostalCode, thisStateProv);

            return (thisPmsAddress);
        } // public clsPmsAddress GetPmsAddressFromNameAddress(NameAddress thisAddress)

        /// <summary>
        /// Converts a plain Address into the shorter clsPmsAddress form that carries no ids, flags,
        /// dates or users. Address lines are joined the same way as in
        /// GetPmsAddressFromNameAddress. thisAddress must not be null.
        /// </summary>
        public clsPmsAddress GetPmsAddressFromAddress(Address thisAddress)
        {
            string thisAddresses = "";
            if (thisAddress.AddressLine != null && thisAddress.AddressLine.Count() > 0)
            {
                for (Int32 thisLoop = 0; thisLoop < thisAddress.AddressLine.Count(); thisLoop++)
                {
                    string thisAdd = thisAddress.AddressLine[thisLoop];
                    // Blank and null lines are skipped and kept lines are trimmed and followed by
                    // "\r\n"; for example ["A", "  ", "B "] gives "A\r\nB\r\n".
                    if (thisAdd != null && thisAdd.Trim() != "") thisAddresses = thisAddresses + thisAdd.Trim() + "\r\n";
                } // for (Int32 thisLoop = 0; thisLoop < thisAddress.AddressLine.Count(); thisLoop++)
            } // if (thisAddress.AddressLine != null && thisAddress.AddressLine.Count() > 0)
            // Trimming drops the trailing "\r\n", so the example above ends as "A\r\nB".
            thisAddresses = thisAddresses.Trim();

            string thisAddressType = thisAddress.addressType;
            string thisOtherAddressType = thisAddress.otherAddressType;
            string thisBarCode = thisAddress.barCode;
            string thisCityExtension = thisAddress.cityExtension;
            string thisCityName = thisAddress.cityName;
            string thisCountryCode = thisAddress.countryCode;
            string thisPostalCode = thisAddress.postalCode;
            string thisLanguageCode = thisAddress.languageCode;
            string thisStateProv = thisAddress.stateProv;

            // This constructor overload takes only text fields, with the language code first and
            // the joined address lines second.
            clsPmsAddress thisPmsAddress = new clsPmsAddress(thisLanguageCode, thisAddresses, thisAddressType, thisOtherAddressType,
            thisBarCode, thisCityExtension, thisCityName, thisCountryCode, thisPostalCode, thisStateProv);


            return (thisPmsAddress);
        } // public clsPmsAddress GetPmsAddressFromAddress(Address thisAddress)

        /// <summary>
        /// Builds a clsPmsAmenity from both mapped enums plus amenityCode, otherFlag and otherType,
        /// then copies the description strings. thisAmenity must not be null.
        /// </summary>
        public clsPmsAmenity GetPmsAmenityFromAmenity(Amenity thisAmenity)
        {
            // Unlisted amenity categories and availability flags come out as unknown through the
            // mapping methods, never as an exception.
            clsPmsBase.pmsAmenityType thisAmenityType = GetPmsAmenityType(thisAmenity.amenityType);
            clsPmsBase.pmsAmenityAvailabilityType thisAmenityAvailabilityFlag = GetPmsAmenityAvailabilityType(thisAmenity.availabilityFlag);
            clsPmsAmenity thisPmsAmenity = new clsPmsAmenity(thisAmenityType, thisAmenityAvailabilityFlag, thisAmenity.amenityCode, thisAmenity.otherFlag, thisAmenity.otherType);
            // AmenityDescription is replaced only when the source has at least one description;
            // otherwise it is left as the clsPmsAmenity constructor set it.
            if (thisAmenity.amenityDescription != null && thisAmenity.amenityDescription.Count() > 0)
            {
                // A new list is assigned rather than added to, so any descriptions the constructor
                // may have set are discarded.
                thisPmsAmenity.AmenityDescription = new List<string>();
                // thisLoop2 holds the count so Count() is evaluated once, before the loop starts.
                for (Int32 thisLoop = 0, thisLoop2 = thisAmenity.amenityDescription.Count(); thisLoop < thisLoop2; thisLoop++)
                {
                    string thisAmenityDescription = thisAmenity.amenityDescription[thisLoop];
                    // Entries are copied in source order with no filtering, so null or blank
                    // descriptions are kept.
                    thisPmsAmenity.AmenityDescription.Add(thisAmenityDescription);
                } // for (Int32 thisLoop = 0, thisLoop2 = thisAmenity.amenityDescription.Count(); thisLoop < thisLoop2; thisLoop ++)
            } // if (thisAmenity.amenityDescription != null && thisAmenity.amenityDescription.Count() > 0)

            return (thisPmsAmenity);
        } // public clsPmsAmenity GetPmsAmenityFromAmenity(Amenity thisAmenity)

        /// <summary>
        /// Builds a clsPmsAmenityInfo whose Amenities list holds one converted clsPmsAmenity per
        /// source amenity, in the same order. thisAmenityInfo must not be null.
        /// </summary>
        public clsPmsAmenityInfo GetPmsAmenityInfoFromAmenityInfo(AmenityInfo thisAmenityInfo)
        {
            clsPmsAmenityInfo thisPmsAmenityInfo = new clsPmsAmenityInfo();
            // With no source amenities the Amenities list is left as the clsPmsAmenityInfo
            // constructor set it and is not replaced with an empty list.
            if (thisAmenityInfo.Amenities != null && thisAmenityInfo.Amenities.Count() > 0)
            {
                thisPmsAmenityInfo.Amenities = new List<clsPmsAmenity>();
                for (Int32 thisLoop = 0, thisLoop2 = thisAmenityInfo.Amenities.Count(); thisLoop < thisLoop2; thisLoop ++)
                {
                    // Each element goes through GetPmsAmenityFromAmenity, which reads its fields
                    // directly, so a null element in the source array throws here.
                    clsPmsAmenity thisPmsAmenity = GetPmsAmenityFromAmenity(thisAmenityInfo.Amenities[thisLoop]);
                    thisPmsAmenityInfo.Amenities.Add(thisPmsAmenity);
                } // for (Int32 thisLoop = 0, thisLoop2 = thisAmenityInfo.Amenities.Count(); thisLoop < thisLoop2; thisLoop ++)
            } // if (thisAmenityInfo.Amenities != null && thisAmenityInfo.Amenities.Count() > 0)
            
            // The object is returned even when no amenities were copied.
            return (thisPmsAmenityInfo);
        } // public clsPmsAmenityInfo GetPmsAmenityInfoFromAmenityInfo(AmenityInfo thisAmenityInfo)
    }
}
