using System;
using System.Collections.Generic;
using System.Linq;
using PmsAbstract;
using OperaInterface.OperaAvailability;
using System.Runtime.InteropServices;

namespace OperaInterface
{
    [Guid("7FDA06CE-2FD2-4E40-9393-EE6974F4050C")]
    public partial class clsOperaAvailability : clsOperaBase
    {
        #region Construction Methods
        /// <summary>
        /// "Availability" is the service name handed to clsOperaBase.
        /// </summary>
        public clsOperaAvailability() : base("Availability") { }
        #endregion

        /// <summary>
        /// Each Get*Type method below maps a service enum to the clsPmsBase enum member of the same
        /// name. AD is the result for any value without a case, so a member added on the service
        /// side maps to AD until a case is written for it.
        /// </summary>
        public clsPmsBase.pmsAgeQualifyingCodeType GetPmsAgeQualifyingCodeType(AgeQualifyingCode thisAgeQualifyingCode)
        {
            clsPmsBase.pmsAgeQualifyingCodeType thisType = clsPmsBase.pmsAgeQualifyingCodeType.AD;

            switch (thisAgeQualifyingCode)
            {
                case AgeQualifyingCode.ADULT:
                    thisType = clsPmsBase.pmsAgeQualifyingCodeType.ADULT;
                    break;
                case AgeQualifyingCode.CHILD:
                    thisType = clsPmsBase.pmsAgeQualifyingCodeType.CHILD;
                    break;
                case AgeQualifyingCode.OTHER:
                    thisType = clsPmsBase.pmsAgeQualifyingCodeType.OTHER;
                    break;
                case AgeQualifyingCode.CHILDBUCKET1:
                    thisType = clsPmsBase.pmsAgeQualifyingCodeType.CHILDBUCKET1;
                    break;
                case AgeQualifyingCode.CHILDBUCKET2:
                    thisType = clsPmsBase.pmsAgeQualifyingCodeType.CHILDBUCKET2;
                    break;
                case AgeQualifyingCode.CHILDBUCKET3:
                    thisType = clsPmsBase.pmsAgeQualifyingCodeType.CHILDBUCKET3;
                    break;
                default:
                    thisType = clsPmsBase.pmsAgeQualifyingCodeType.AD;
                    break;
            } // switch (thisAgeQualifyingCode)

            return (thisType);
        } // public clsPmsBase.pmsAgeQualifyingCodeType GetPmsAgeQualifyingCodeType(AgeQualifyingCode thisAgeQualifyingCode)

        /// <summary>
        /// Bed types map one-to-one by name; anything unlisted becomes AD.
        /// </summary>
        public clsPmsBase.pmsAdditionalBedType GetPmsAdditionalBedType(AdditionalBedType thisAdditionalBedType)
        {
            clsPmsBase.pmsAdditionalBedType thisType = clsPmsBase.pmsAdditionalBedType.AD;

            switch (thisAdditionalBedType)
            {
                case AdditionalBedType.ADULT:
                    thisType = clsPmsBase.pmsAdditionalBedType.ADULT;
                    break;
                case AdditionalBedType.CHILD:
                    thisType = clsPmsBase.pmsAdditionalBedType.CHILD;
                    break;
                case AdditionalBedType.CRIB:
                    thisType = clsPmsBase.pmsAdditionalBedType.CRIB;
                    break;
                case AdditionalBedType.OTHER:
                    thisType = clsPmsBase.pmsAdditionalBedType.OTHER;
                    break;
                default:
                    thisType = clsPmsBase.pmsAdditionalBedType.AD;
                    break;
            } // switch (thisAdditionalBedType)

            return (thisType);
        }  // public clsPmsBase.pmsAdditionalBedType GetPmsAdditionalBedType(AdditionalBedType thisAdditionalBedType)

        /// <summary>
        /// Every listed detail type keeps its name. Values outside the list become AD rather than
        /// Other, so Other is returned only when the service itself sent Other.
        /// </summary>
        public clsPmsBase.pmsAdditionalDetailType GetPmsAdditionalDetailType(AdditionalDetailType thisAdditionalDetailType)
        {
            clsPmsBase.pmsAdditionalDetailType thisType = clsPmsBase.pmsAdditionalDetailType.AD;

            switch (thisAdditionalDetailType)
            {
                case OperaAvailability.AdditionalDetailType.RateRules:
                    thisType = clsPmsBase.pmsAdditionalDetailType.RateRules;
                    break;
                case OperaAvailability.AdditionalDetailType.MarketingInformation:
                    thisType = clsPmsBase.pmsAdditionalDetailType.MarketingInformation;
                    break;
                case OperaAvailability.AdditionalDetailType.DepositPolicy:
                    thisType = clsPmsBase.pmsAdditionalDetailType.DepositPolicy;
                    break;
                case OperaAvailability.AdditionalDetailType.Promotion:
                    thisType = clsPmsBase.pmsAdditionalDetailType.Promotion;
                    break;
                case OperaAvailability.AdditionalDetailType.CommissionPolicy:
                    thisType = clsPmsBase.pmsAdditionalDetailType.CommissionPolicy;
                    break;
                case OperaAvailability.AdditionalDetailType.GuaranteePolicy:
                    thisType = clsPmsBase.pmsAdditionalDetailType.GuaranteePolicy;
                    break;
                case OperaAvailability.AdditionalDetailType.Miscellaneous:
                    thisType = clsPmsBase.pmsAdditionalDetailType.Miscellaneous;
                    break;
                case OperaAvailability.AdditionalDetailType.PackageOptions:
                    thisType = clsPmsBase.pmsAdditionalDetailType.PackageOptions;
                    break;
                case OperaAvailability.AdditionalDetailType.PenaltyPolicy:
                    thisType = clsPmsBase.pmsAdditionalDetailType.PenaltyPolicy;
                    break;
                case OperaAvailability.AdditionalDetailType.TASpecialRequest:
                    thisType = clsPmsBase.pmsAdditionalDetailType.TASpecialRequest;
                    break;
                case OperaAvailability.AdditionalDetailType.TaxInformation:
                    thisType = clsPmsBase.pmsAdditionalDetailType.TaxInformation;
                    break;
                case OperaAvailability.AdditionalDetailType.CancelPolicy:
                    thisType = clsPmsBase.pmsAdditionalDetailType.CancelPolicy;
                    break;
                case OperaAvailability.AdditionalDetailType.PointsPolicy:
                    thisType = clsPmsBase.pmsAdditionalDetailType.PointsPolicy;
                    break;
                case OperaAvailability.AdditionalDetailType.ProprietaryGDSCode:
                    thisType = clsPmsBase.pmsAdditionalDetailType.ProprietaryGDSCode;
                    break;
                case OperaAvailability.AdditionalDetailType.Other:
                    thisType = clsPmsBase.pmsAdditionalDetailType.Other;
                    break;
                default:
                    thisType = clsPmsBase.pmsAdditionalDetailType.AD;
                    break;
            } // switch (thisAdditionalDetailType)

            return (thisType);
        } // public clsPmsBase.pmsAdditionalDetailType GetPmsAdditionalDetailType(AdditionalDetailType thisAdditionalDetailType)

        /// <summary>
        /// The amenity type keeps its name, including the SwimingPool spelling that both enums
        /// share. Unlisted values become AD.
        /// </summary>
        public clsPmsBase.pmsAmenityType GetPmsAmenityType(AmenityAmenityType thisAmenityType)
        {
            clsPmsBase.pmsAmenityType thisType = clsPmsBase.pmsAmenityType.AD;

            switch (thisAmenityType)
            {
                case OperaAvailability.AmenityAmenityType.Property:
                    thisType = clsPmsBase.pmsAmenityType.Property;
                    break;
                case OperaAvailability.AmenityAmenityType.Room:
                    thisType = clsPmsBase.pmsAmenityType.Room;
                    break;
                case OperaAvailability.AmenityAmenityType.Both:
                    thisType = clsPmsBase.pmsAmenityType.Both;
                    break;
                case OperaAvailability.AmenityAmenityType.Nearby:
                    thisType = clsPmsBase.pmsAmenityType.Nearby;
                    break;
                case OperaAvailability.AmenityAmenityType.Exists:
                    thisType = clsPmsBase.pmsAmenityType.Exists;
                    break;
                case OperaAvailability.AmenityAmenityType.Other:
                    thisType = clsPmsBase.pmsAmenityType.Other;
                    break;
                case OperaAvailability.AmenityAmenityType.Parking:
                    thisType = clsPmsBase.pmsAmenityType.Parking;
                    break;
                case OperaAvailability.AmenityAmenityType.WheelChairAccess:
                    thisType = clsPmsBase.pmsAmenityType.WheelChairAccess;
                    break;
                case OperaAvailability.AmenityAmenityType.Gymnasium:
                    thisType = clsPmsBase.pmsAmenityType.Gymnasium;
                    break;
                case OperaAvailability.AmenityAmenityType.ConferenceRoom:
                    thisType = clsPmsBase.pmsAmenityType.ConferenceRoom;
                    break;
                case OperaAvailability.AmenityAmenityType.BusinessCentre:
                    thisType = clsPmsBase.pmsAmenityType.BusinessCentre;
                    break;
                case OperaAvailability.AmenityAmenityType.Pets:
                    thisType = clsPmsBase.pmsAmenityType.Pets;
                    break;
                case OperaAvailability.AmenityAmenityType.RoomService:
                    thisType = clsPmsBase.pmsAmenityType.RoomService;
                    break;
                case OperaAvailability.AmenityAmenityType.Restaurant:
                    thisType = clsPmsBase.pmsAmenityType.Restaurant;
                    break;
                case OperaAvailability.AmenityAmenityType.SwimingPool:
                    thisType = clsPmsBase.pmsAmenityType.SwimingPool;
                    break;
                case OperaAvailability.AmenityAmenityType.Internet:
                    thisType = clsPmsBase.pmsAmenityType.Internet;
                    break;
                default:
                    thisType = clsPmsBase.pmsAmenityType.AD;
                    break;
            } // switch (thisAmenityType)

            return (thisType);
        } // public clsPmsBase.pmsAmenityType GetPmsAmenityType(AmenityAmenityType thisAmenityType)

        /// <summary>
        /// Availability flags map by name, and AD stands for an unknown flag.
        /// </summary>
        public clsPmsBase.pmsAmenityAvailabilityType GetPmsAmenityAvailabilityType(AmenityAvailabilityFlag thisAmenityType)
        {
            clsPmsBase.pmsAmenityAvailabilityType thisType = clsPmsBase.pmsAmenityAvailabilityType.AD;

            switch (thisAmenityType)
            {
                case OperaAvailability.AmenityAvailabilityFlag.ConfirmableComplimentary:
                    thisType = clsPmsBase.pmsAmenityAvailabilityType.ConfirmableComplimentary;
                    break;
                case OperaAvailability.AmenityAvailabilityFlag.ConfirmableCost:
                    thisType = clsPmsBase.pmsAmenityAvailabilityType.ConfirmableCost;
                    break;
                case OperaAvailability.AmenityAvailabilityFlag.OnRequestComplimentary:
                    thisType = clsPmsBase.pmsAmenityAvailabilityType.OnRequestComplimentary;
                    break;
                case OperaAvailability.AmenityAvailabilityFlag.OnRequestCost:
                    thisType = clsPmsBase.pmsAmenityAvailabilityType.OnRequestCost;
                    break;
                case OperaAvailability.AmenityAvailabilityFlag.Exists:
                    thisType = clsPmsBase.pmsAmenityAvailabilityType.Exists;
                    break;
                case OperaAvailability.AmenityAvailabilityFlag.Other:
                    thisType = clsPmsBase.pmsAmenityAvailabilityType.Other;
                    break;
                default:
                    thisType = clsPmsBase.pmsAmenityAvailabilityType.AD;
                    break;
            } // switch (thisAmenityType)

            return (thisType);
        } // public clsPmsBase.pmsAmenityAvailabilityType GetPmsAmenityAvailabilityType(AmenityAvailabilityFlag thisAmenityType)

        public clsPmsBase.pmsAttractionInfoType GetPmsAttractionInfoType(AttractionInfoType thisAttractionInfoType)
        {
            clsPmsBase.pmsAttractionInfoType thisType = clsPmsBase.pmsAttractionInfoType.AD;

            switch (thisAttractionInfoType)
            {
                case OperaAvailability.AttractionInfoType.DIRECTIONS:
                    thisType = clsPmsBase.pmsAttractionInfoType.DIRECTIONS;
                    break;
                case OperaAvailability.AttractionInfoType.OTHER:
                    thisType = clsPmsBase.pmsAttractionInfoType.OTHER;
                    break;
                default:
                    thisType = clsPmsBase.pmsAttractionInfoType.AD;
                    break;
            } // switch (thisAttractionInfoType)

            return (thisType);
        }  // public clsPmsBase.pmsAttractionInfoType GetPmsAttractionInfoType(AttractionInfoType thisAttractionInfoType)

        public clsPmsBase.pmsCancelTermType GetPmsCancelTermType(CancelTermType thisCancelTermType)
        {
            clsPmsBase.pmsCancelTermType thisType = clsPmsBase.pmsCancelTermType.AD;

            switch (thisCancelTermType)
            {
                case OperaAvailability.CancelTermType.Cancel:
                    thisType = clsPmsBase.pmsCancelTermType.Cancel;
                    break;
                case OperaAvailability.CancelTermType.NoShow:
                    thisType = clsPmsBase.pmsCancelTermType.NoShow;
                    break;
                case OperaAvailability.CancelTermType.Other:
                    thisType = clsPmsBase.pmsCancelTermType.Other;
                    break;
                default:
                    thisType = clsPmsBase.pmsCancelTermType.AD;
                    break;
            } // switch (thisCancelTermType)

            return (thisType);
        } // public clsPmsBase.pmsCancelTermType GetPmsCancelTermType(CancelTermType thisCancelTermType)

        public clsPmsBase.pmsDiscountType GetPmsDiscountType(DiscountType thisDiscount)
        {
            clsPmsBase.pmsDiscountType thisDiscountType = clsPmsBase.pmsDiscountType.AD;

            switch (thisDiscount)
            {
                case OperaAvailability.DiscountType.FLAT:
                    thisDiscountType = clsPmsBase.pmsDiscountType.FLAT;
                    break;
                case OperaAvailability.DiscountType.PERCENT:
                    thisDiscountType = clsPmsBase.pmsDiscountType.PERCENT;
                    break;
                default:
                    thisDiscountType = clsPmsBase.pmsDiscountType.AD;
                    break;
            } // switch (thisDiscount)

            return (thisDiscountType);
        } // public clsPmsBase.pmsDiscountType GetPmsDiscountType(DiscountType thisDiscount)

        /// <summary>
        /// Only Km, Mi and Other are recognised; any other unit becomes AD and no conversion is
        /// made.
        /// </summary>
        public clsPmsBase.pmsDistanceUnitType GetPmsDistanceUnitType(DistanceUnitType thisDistanceUnit)
        {
            clsPmsBase.pmsDistanceUnitType thisDistanceUnitType = clsPmsBase.pmsDistanceUnitType.AD;

            switch (thisDistanceUnit)
            {
                case OperaAvailability.DistanceUnitType.Km:
                    thisDistanceUnitType = clsPmsBase.pmsDistanceUnitType.Km;
                    break;
                case OperaAvailability.DistanceUnitType.Mi:
                    thisDistanceUnitType = clsPmsBase.pmsDistanceUnitType.Mi;
                    break;
                case OperaAvailability.DistanceUnitType.Other:
                    thisDistanceUnitType = clsPmsBase.pmsDistanceUnitType.Other;
                    break;
                default:
                    thisDistanceUnitType = clsPmsBase.pmsDistanceUnitType.AD;
                    break;
            } // switch (thisDistanceUnit)

            return (thisDistanceUnitType);
        } // public clsPmsBase.pmsDistanceUnitType GetPmsDistanceUnitType(DistanceUnitType thisDistanceUnit)

        /// <summary>
        /// Frequencies map by name and unlisted ones become AD.
        /// </summary>
        public clsPmsBase.pmsFrequency GetPmsFrequency(Frequency thisFrequency)
        {
            clsPmsBase.pmsFrequency thisPmsFrequency = clsPmsBase.pmsFrequency.AD;

            switch (thisFrequency)
            {
                case OperaAvailability.Frequency.ONCE:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.ONCE;
                    break;
                case OperaAvailability.Frequency.DAILY:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.DAILY;
                    break;
                case OperaAvailability.Frequency.WEEKLY:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.WEEKLY;
                    break;
                case OperaAvailability.Frequency.MONTHLY:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.MONTHLY;
                    break;
                case OperaAvailability.Frequency.QUARTERLY:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.QUARTERLY;
                    break;
                case OperaAvailability.Frequency.YEARLY:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.YEARLY;
                    break;
                default:
                    thisPmsFrequency = clsPmsBase.pmsFrequency.AD;
                    break;
            } // switch (thisFrequency)

            return (thisPmsFrequency);
        } // public clsPmsBase.pmsFrequency GetPmsFrequency(Frequency thisFrequency )

        public clsPmsBase.pmsHotelInfoType GetPmsHotelInfoType(HotelInfoType thisHotelInfo)
        {
            clsPmsBase.pmsHotelInfoType thisHotelInfoType = clsPmsBase.pmsHotelInfoType.AD;

            switch (thisHotelInfo)
            {
                case OperaAvailability.HotelInfoType.DIRECTIONS:
                    thisHotelInfoType = clsPmsBase.pmsHotelInfoType.DIRECTIONS;
                    break;
                case OperaAvailability.HotelInfoType.CHECKININFO:
                    thisHotelInfoType = clsPmsBase.pmsHotelInfoType.CHECKININFO;
                    break;
                case OperaAvailability.HotelInfoType.CHECKOUTINFO:
                    thisHotelInfoType = clsPmsBase.pmsHotelInfoType.CHECKOUTINFO;
                    break;
                case OperaAvailability.HotelInfoType.OTHER:
                    thisHotelInfoType = clsPmsBase.pmsHotelInfoType.OTHER;
                    break;
                default:
                    thisHotelInfoType = clsPmsBase.pmsHotelInfoType.AD;
                    break;
            } // switch (thisHotelInfo)

            return (thisHotelInfoType);
        } //  public clsPmsBase.pmsHotelInfoType GetPmsHotelInfoType(HotelInfoType thisHotelInfo)

        public clsPmsBase.pmsRateOccurrenceType GetPmsRateOccurrenceType(RateOccurrenceType thisRateOccurrenceType)
        {
            clsPmsBase.pmsRateOccurrenceType thisPmsRateOccurrenceType = clsPmsBase.pmsRateOccurrenceType.AD;

            switch (thisRateOccurrenceType)
            {
                case OperaAvailability.RateOccurrenceType.DAILY:
                    thisPmsRateOccurrenceType = clsPmsBase.pmsRateOccurrenceType.DAILY;
                    break;
                case OperaAvailability.RateOccurrenceType.WEEKLY:
                    thisPmsRateOccurrenceType = clsPmsBase.pmsRateOccurrenceType.WEEKLY;
                    break;
                case OperaAvailability.RateOccurrenceType.OTHER:
                    thisPmsRateOccurrenceType = clsPmsBase.pmsRateOccurrenceType.OTHER;
                    break;
                default:
                    thisPmsRateOccurrenceType = clsPmsBase.pmsRateOccurrenceType.AD;
                    break;
            } // switch (thisRateOccurrenceType)

            return (thisPmsRateOccurrenceType);
        } // public clsPmsBase.pmsRateOccurrenceType GetPmsRateOccurrenceType(RateOccurrenceType thisRateOccurrenceType)

        /// <summary>
        /// The four id kinds map by name and any other kind becomes AD.
        /// </summary>
        public clsPmsBase.pmsUniqueIDType GetPmsUniqueID(UniqueIDType thisUniqueIDType)
        {
            clsPmsBase.pmsUniqueIDType thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.AD;

            switch (thisUniqueIDType)
            {
                case OperaAvailability.UniqueIDType.EXTERNAL:
                    thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.EXTERNAL;
                    break;
                case OperaAvailability.UniqueIDType.INTERNAL:
                    thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.INTERNAL;
                    break;
                case OperaAvailability.UniqueIDType.CANCELLATIONEXTERNAL:
                    thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.CANCELLATIONEXTERNAL;
                    break;
                case OperaAvailability.UniqueIDType.CANCELLATIONINTERNAL:
                    thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.CANCELLATIONINTERNAL;
                    break;

                default:
                    thisPmsUniqueIDType = clsPmsBase.pmsUniqueIDType.AD;
                    break;
            } // switch (thisUniqueIDType)

            return (thisPmsUniqueIDType);
        } // public clsPmsBase.pmsUniqueIDType GetPmsUniqueID(UniqueIDType thisUniqueIDType)

        /// <summary>
        /// All eight compass points and Other map by name. Unlisted values become AD.
        /// </summary>
        public clsPmsBase.pmsVectorDirectionType GetPmsVectorDirectionType(VectorDirectionType thisVectorDirection)
        {
            clsPmsBase.pmsVectorDirectionType thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.AD;

            switch (thisVectorDirection)
            {
                case OperaAvailability.VectorDirectionType.North:
                    thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.North;
                    break;
                case OperaAvailability.VectorDirectionType.NorthEast:
                    thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.NorthEast;
                    break;
                case OperaAvailability.VectorDirectionType.East:
                    thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.East;
                    break;
                case OperaAvailability.VectorDirectionType.SouthEast:
                    thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.SouthEast;
                    break;
                case OperaAvailability.VectorDirectionType.South:
                    thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.South;
                    break;
                case OperaAvailability.VectorDirectionType.SouthWest:
                    thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.SouthWest;
                    break;
                case OperaAvailability.VectorDirectionType.West:
                    thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.West;
                    break;
                case OperaAvailability.VectorDirectionType.NorthWest:
                    thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.NorthWest;
                    break;
                case OperaAvailability.VectorDirectionType.Other:
                    thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.Other;
                    break;
                default:
                    thisVectorDirectionType = clsPmsBase.pmsVectorDirectionType.AD;
                    break;
            } // switch (thisVectorDirection)

            return (thisVectorDirectionType);
        } // public clsPmsBase.pmsVectorDirectionType GetPmsVectorDirectionType(VectorDirectionType thisVectorDirection)
        
        /// <summary>
        /// Flattens a Paragraph into one string. It returns "" when the paragraph is null or has no
        /// element names; otherwise the parts are joined with "\r\n".
        /// </summary>
        public string GetDescriptionFromParagraph(Paragraph thisParagraph)
        {
            // Use logic to find the likely bits of text and join them with \r\n if needed
            string thisString = "";

            if (thisParagraph != null && thisParagraph.ItemsElementName != null && thisParagraph.ItemsElementName.Count() > 0)
            {
                for (Int32 thisLoop = 0; thisLoop < thisParagraph.ItemsElementName.Count(); thisLoop++)
                {
                   // The switch runs once per element name, so the Items array and the
                   // element-name array are read as parallel arrays of the same length:
                   // ItemsElementName[i] tells how to read Items[i].
                   switch (thisParagraph.ItemsElementName [thisLoop])
                    {
                        case OperaAvailability.ItemsChoiceType.Image:
                        case OperaAvailability.ItemsChoiceType.URL:
                            // Image and URL items are taken as plain strings and each is followed
                            // by "\r\n". They stay in the same order as they appear in the
                            // paragraph.
                            thisString = thisString + (string) thisParagraph.Items[thisLoop] + "\r\n";
                            break;
                        case OperaAvailability.ItemsChoiceType.Text:
                            // For Text, the whole Items array is read, not only Items[thisLoop].
                            // The runtime type name of that array decides the cast: an object[]
                            // holds Text entries read through Value, anything else is treated as a
                            // TextElement[].
                            Type thisType = thisParagraph.Items.GetType();
                            string thisName = thisType.ToString();
                            if (thisName.IndexOf("System.Object[]") > -1)
                            {
                                object[] thisObj = thisParagraph.Items;
                                for (Int32 thisLoop2 = 0; thisLoop2 < thisObj.Count(); thisLoop2++)
                                {
                                    // Each Text value is followed by "\r\n". Every entry in the
                                    // array is cast to Text here, so the array must hold only Text
                                    // objects when this branch runs.
                                    thisString = thisString + ((Text)thisObj[thisLoop2]).Value.ToString() + "\r\n";
                                }
                            }
                            else
                            {
                                TextElement[] thisTexts = (TextElement[])(object)thisParagraph.Items;
                                for (Int32 thisLoop2 = thisTexts.Count(), thisLoop3 = 0; thisLoop3 < thisLoop2; thisLoop3++)
                                {
                                    // Each element is trimmed together with everything gathered so
                                    // far, then ends with "\r\n". For example, values " Pool " and
                                    // "Gym " give "Pool\r\nGym\r\n" before the trim that follows.
                                    thisString  += thisTexts[thisLoop3]. Value;
                                    thisString = thisString.Trim() + "\r\n";
                                } // for (Int32 thisLoop2 = thisTexts.Count(), thisLoop3 = 0; thisLoop3 < thisLoop2; thisLoop3++)
                            } // if (thisName.IndexOf("System.Object[]") > -1)
                            // Trimming after each Text branch removes the trailing "\r\n", so a
                            // single paragraph never ends with a line break. Image and URL lines
                            // appended later still keep theirs.
                            thisString = thisString.Trim();
                            break;
                    } // switch (thisParagraph.ItemsElementName [thisLoop])
                } // for (Int32 thisLoop = 0; thisLoop < thisParagraph.ItemsElementName.Count(); thisLoop++)
            } // if (thisParagraph != null && thisParagraph.ItemsElementName != null && thisParagraph.ItemsElementName.Count() > 0)

            return (thisString);
        } // public string GetDescriptionFromParagraph(Paragraph thisParagraph)

        /// <summary>
        /// Gives only the duration text of a TimeSpan. The end-date form is read by
        /// GetEndDateFromTimeSpan.
        /// </summary>
        public string GetDurationFromTimeSpan(OperaAvailability.TimeSpan thisTimeSpan)
        {
            // Use logic to find the duration or date in a TimeSpan object
            string thisString = "";
            DateTime thisDate = thisCompareDate;

            if (thisTimeSpan != null)
            {
                object thisObj = thisTimeSpan.Item;
                // The switch compares the runtime type's full name. A System.String item is
                // returned as the duration. A DateTime item, any other type, or a null TimeSpan
                // all give "".
                switch (thisObj.GetType().ToString())
                {
                    case "Duration":
                    case "String":
                    case "string":
                    case "System.String":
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
        /// Gives the end date of a TimeSpan. It returns thisCompareDate when the TimeSpan is null
        /// or its item is not a DateTime, so callers compare against thisCompareDate to detect "no
        /// date".
        /// </summary>
        public DateTime GetEndDateFromTimeSpan(OperaAvailability.TimeSpan thisTimeSpan)
        {
            // Use logic to find the duration or date in a TimeSpan object
            string thisString = "";
            DateTime thisDate = thisCompareDate;

            if (thisTimeSpan != null)
            {
                object thisObj = thisTimeSpan.Item;
                // Only a System.DateTime item changes the result. String items are read but do not
                // affect the returned date.
                switch (thisObj.GetType().ToString())
                {
                    case "Duration":
                    case "String":
                    case "string":
                        thisString = (string)thisObj;
                        break;
                    case "EndDate":
                    case "System.DateTime":
                        thisDate = (DateTime)thisObj;
                        break;
                } // switch (thisObj.GetType().ToString())
            } // if (thisTimeSpan != null)

            return (thisDate);
        } // public DateTime GetEndDateFromTimeSpan(TimeSpan thisTimeSpan)

        /// <summary>
        /// Combines the detail type map with the flattened description text. otherDetailType is
        /// passed on unchanged for the Other case. thisAdditionalDetail must not be null.
        /// </summary>
        public clsPmsAdditionalDetail GetPmsAditionalDetailFromAditionalDetail(AdditionalDetail thisAdditionalDetail)
        {
            clsPmsBase.pmsAdditionalDetailType thisPmsAdditionalDetailType = GetPmsAdditionalDetailType(thisAdditionalDetail.detailType);
            Paragraph thisParagraph = thisAdditionalDetail.AdditionalDetailDescription;
            string thisDescription = GetDescriptionFromParagraph(thisAdditionalDetail.AdditionalDetailDescription);
            string othertype = thisAdditionalDetail.otherDetailType;

            clsPmsAdditionalDetail thisAdd = new clsPmsAdditionalDetail(thisPmsAdditionalDetailType, othertype, thisDescription);

            return (thisAdd);
        } // public clsPmsAdditionalDetail GetPmsAditionalDetailFromAditionalDetail(AdditionalDetail thisAdditionalDetail)

        /// <summary>
        /// Builds a clsPmsAddress from a NameAddress. thisAddress must not be null, because it is
        /// dereferenced straight away.
        /// </summary>
        public clsPmsAddress GetPmsAddressFromNameAddress(NameAddress thisAddress)
        {
            long thisOperaId = 0;
            // These *Specified flags are the serializer's way of saying a value-type field was
            // present in the message. Without the check, an absent field would read as 0, false or
            // DateTime.MinValue, and that would look like real data.
            if (thisAddress.operaIdSpecified) thisOperaId = thisAddress.operaId;

            // AD is kept when primary was not sent. Y and N are used only when the flag is
            // present.
            clsPmsBase.yesUnknownNoType thisPrimary = clsPmsBase.yesUnknownNoType.AD;
            if (thisAddress.primarySpecified)
            {
                if (thisAddress.primary) thisPrimary = clsPmsBase.yesUnknownNoType.Y;
                else thisPrimary = clsPmsBase.yesUnknownNoType.N;
            }

            // -1 marks "no display sequence", so a real sequence of 0 stays distinct from a
            // missing one.
            Int32 thisDisplaySeq = -1;
            if (thisAddress.displaySequenceSpecified) thisDisplaySeq = thisAddress.displaySequence;

            // thisCompareDate stands for a missing date. The same sentinel is used for the insert,
            // inactive and update dates.
            DateTime thisInsertDate = thisCompareDate;
            if (thisAddress.insertDateSpecified) thisInsertDate = thisAddress.insertDate;

            DateTime thisInActiveDate = thisCompareDate;
            if (thisAddress.inactiveDateSpecified) thisInActiveDate = thisAddress.inactiveDate;

            DateTime thisUpdateDate = thisCompareDate;
            if (thisAddress.updateDateSpecified) thisUpdateDate = thisAddress.updateDate;

            string thisAddresses = "";
            // Null and blank lines are dropped and the others are trimmed and joined with "\r\n".
            // The final Trim removes the last break, so {" 1 Main St ", "", null, "Floor 2"}
            // becomes "1 Main St\r\nFloor 2". When no lines are usable the result is "".
            if (thisAddress.AddressLine != null && thisAddress.AddressLine.Count() > 0)
            {
                for (Int32 thisLoop = 0; thisLoop < thisAddress.AddressLine.Count(); thisLoop++)
                {
                    string thisAdd = thisAddress.AddressLine[thisLoop];
                    if (thisAdd != null && thisAdd.Trim() != "") thisAddresses = thisAddresses + thisAdd.Trim() + "\r\n";
                } // for (Int32 thisLoop = 0; thisLoop < thisAddress.AddressLine.Count(); thisLoop++)
            } // if (thisAddress.AddressLine != null && thisAddress.AddressLine.Count() > 0)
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

            clsPmsAddress thisPmsAddress = new clsPmsAddress(thisOperaId, thisAddress.externalId, thisPrimary,
            thisDisplaySeq, thisInsertDate, thisInActiveDate, thisUpdateDate, thisAddress.insertUser, thisAddress.updateUser, thisLanguageCode, thisAddresses,
            thisAddressType, thisOtherAddressType, thisBarCode, thisCityExtension, thisCityName, thisCountryCode, thisPostalCode, thisStateProv);

            return (thisPmsAddress);
        } // public clsPmsAddress GetPmsAddressFromNameAddress(NameAddress thisAddress)

        /// <summary>
        /// This is the same line joining as GetPmsAddressFromNameAddress, but for a plain Address
        /// that has no ids, flags, dates or users. It uses the shorter clsPmsAddress constructor,
        /// and thisAddress must not be null.
        /// </summary>
        public clsPmsAddress GetPmsAddressFromAddress(Address thisAddress)
        {
            string thisAddresses = "";
            if (thisAddress.AddressLine != null && thisAddress.AddressLine.Count() > 0)
            {
                for (Int32 thisLoop = 0; thisLoop < thisAddress.AddressLine.Count(); thisLoop++)
                {
                    string thisAdd = thisAddress.AddressLine[thisLoop];
                    if (thisAdd != null && thisAdd.Trim() != "") thisAddresses = thisAddresses + thisAdd.Trim() + "\r\n";
                } // for (Int32 thisLoop = 0; thisLoop < thisAddress.AddressLine.Count(); thisLoop++)
            } // if (thisAddress.AddressLine != null && thisAddress.AddressLine.Count() > 0)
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

            clsPmsAddress thisPmsAddress = new clsPmsAddress(thisLanguageCode, thisAddresses, thisAddressType, thisOtherAddressType,
            thisBarCode, thisCityExtension, thisCityName, thisCountryCode, thisPostalCode, thisStateProv);


            return (thisPmsAddress);
        } // public clsPmsAddress GetPmsAddressFromAddress(Address thisAddress)

        /// <summary>
        /// Maps one Amenity, translating its type and availability codes through the enum maps
        /// above. thisAmenity must not be null.
        /// </summary>
        public clsPmsAmenity GetPmsAmenityFromAmenity(Amenity thisAmenity)
        {
            clsPmsBase.pmsAmenityType thisAmenityType = GetPmsAmenityType(thisAmenity.amenityType);
            clsPmsBase.pmsAmenityAvailabilityType thisAmenityAvailabilityFlag = GetPmsAmenityAvailabilityType(thisAmenity.availabilityFlag);
            clsPmsAmenity thisPmsAmenity = new clsPmsAmenity(thisAmenityType, thisAmenityAvailabilityFlag, thisAmenity.amenityCode, thisAmenity.otherFlag, thisAmenity.otherType);
            // AmenityDescription is left as set by the constructor when the source has no
            // descriptions; a list is created only when at least one entry exists. Entries are
            // copied in order as they are, including null ones.
            if (thisAmenity.amenityDescription != null && thisAmenity.amenityDescription.Count() > 0)
            {
                thisPmsAmenity.AmenityDescription = new List<string>();
                for (Int32 thisLoop = 0, thisLoop2 = thisAmenity.amenityDescription.Count(); thisLoop < thisLoop2; thisLoop++)
                {
                    string thisAmenityDescription = thisAmenity.amenityDescription[thisLoop];
                    thisPmsAmenity.AmenityDescription.Add(thisAmenityDescription);
                } // for (Int32 thisLoop = 0, thisLoop2 = thisAmenity.amenityDescription.Count(); thisLoop < thisLoop2; thisLoop ++)
            } // if (thisAmenity.amenityDescription != null && thisAmenity.amenityDescription.Count() > 0)

            return (thisPmsAmenity);
        } // public clsPmsAmenity GetPmsAmenityFromAmenity(Amenity thisAmenity)

        /// <summary>
        /// The Amenities list is created only when the source has entries, so an empty source gives
        /// no list at all rather than an empty one. thisAmenityInfo must not be null.
        /// </summary>
        public clsPmsAmenityInfo GetPmsAmenityInfoFromAmenityInfo(AmenityInfo thisAmenityInfo)
        {
            clsPmsAmenityInfo thisPmsAmenityInfo = new clsPmsAmenityInfo();
            if (thisAmenityInfo.Amenities != null && thisAmenityInfo.Amenities.Count() > 0)
            {
                thisPmsAmenityInfo.Amenities = new List<clsPmsAmenity>();
                for (Int32 thisLoop = 0, thisLoop2 = thisAmenityInfo.Amenities.Count(); thisLoop < thisLoop2; thisLoop ++)
                {
                    // Each amenity is mapped one by one, so the order of the source array is kept.
                    clsPmsAmenity thisPmsAmenity = GetPmsAmenityFromAmenity(thisAmenityInfo.Amenities[thisLoop]);
                    thisPmsAmenityInfo.Amenities.Add(thisPmsAmenity);
                } // for (Int32 thisLoop = 0, thisLoop2 = thisAmenityInfo.Amenities.Count(); thisLoop < thisLoop2; thisLoop ++)
            } // if (thisAmenityInfo.Amenities != null && thisAmenityInfo.Amenities.Count() > 0)
            
            return (thisPmsAmenityInfo);
        } // public clsPmsAmenityInfo GetPmsAmenityInfoFromAmenityInfo(AmenityInfo thisAmenityInfo)
    }
}
