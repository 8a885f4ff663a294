/*
 * Converts pieces of a deserialized OTA_HotelResNotifRQ reservation notification into the PMS
 * model objects: guarantees, accepted guarantees, room types, rate plans, rate plan inclusions,
 * meal entries, additional details and service RPH references. Every converter follows one
 * pattern. It sets each constructor argument to a default (empty string, yesUnknownNoType.unknown,
 * -1 or 0, or the shared thisCompareDate field), overwrites only the values the message actually
 * carries, builds the PMS object, and then fills its child lists by calling the sibling converter
 * for each element. Rate plans pull in inclusions, additional details and meals, room types pull
 * in additional details, and guarantees pull in their accepted guarantees. Every method reads its
 * argument's members directly, so callers must pass a non-null element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using AppBase;
using PmsAbstract;
namespace SiteMinderInterface
{
    public partial class clsAccessSiteMinder : clsAppBase
    {
        /// <summary>
        /// Builds a clsPmsGuaranteeAccepted from a reservation-level accepted guarantee. It is the
        /// element converter used by the ResGlobalInfo guarantee method further down. Each optional
        /// part is converted by its own converter only when present, so a message that carries just
        /// a voucher yields a null card and a null direct bill.
        /// </summary>
        public clsPmsGuaranteeAccepted GetPmsGuaranteeAcceptedFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAccepted(OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAccepted thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAccepted)
        {
            clsPmsCard thisPmsCard = null;
            // A missing PaymentCard is not an error; the constructor simply receives a null card.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAccepted.PaymentCard != null)
                thisPmsCard = GetPmsCardFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAcceptedPaymentCard(thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAccepted.PaymentCard);
            // Nothing in the message feeds the travel agent or company id, so both are always
            // passed on as null.
            clsPmsUniqueId thisGuaranteeTravelAgent = null;
            clsPmsUniqueId thisGuaranteeCompany = null;
            // The agent phone argument is never filled here and always reaches the constructor as
            // an empty string. The incoming PaymentTransactionTypeCode goes into the
            // paymentTransactionTypeCode argument below.
            String thisAgentPhone = "";
            clsPmsVoucher thisPmsVoucher = null;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAccepted.Voucher != null)
                thisPmsVoucher = GetPmsVoucherFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAcceptedVoucher(thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAccepted.Voucher);
            clsPmsDirectBill thisPmsDirectBill = null;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAccepted.DirectBill != null)
                thisPmsDirectBill = GetPmsDirectBillFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAcceptedDirectBill(thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAccepted.DirectBill);
            // A missing PaymentTransactionTypeCode becomes "" so this constructor argument is
            // never null.
            String thisPaymentTransactionTypeCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAccepted.PaymentTransactionTypeCode != null)
                thisPaymentTransactionTypeCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAccepted.PaymentTransactionTypeCode;
            // Arguments are positional and several share a type, so swapping two of them would
            // still compile. The order here must match the clsPmsGuaranteeAccepted constructor.
            clsPmsGuaranteeAccepted thisGuaranteeAccepted = new clsPmsGuaranteeAccepted(thisPmsCard, thisPmsVoucher, thisPmsDirectBill, thisGuaranteeTravelAgent, thisGuaranteeCompany, thisAgentPhone, thisPaymentTransactionTypeCode);
            return thisGuaranteeAccepted;
        }

        /// <summary>
        /// Converts a room-stay guarantee. Only the description text, GuaranteeType, GuaranteeCode
        /// and the accepted-guarantee list are read from the message. The money and indicator
        /// arguments always go through as their defaults.
        /// </summary>
        public clsPmsGuarantee GetPmsGuaranteeFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuarantee(OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuarantee thisGuarantee)
        {
            // The message's guarantee date is not read. Every guarantee built here carries
            // thisCompareDate, so its date cannot be told apart from that shared value.
            DateTime thisGuaranteeDate = thisCompareDate;
            clsPmsBase.yesUnknownNoType thisAbsoluteIndicator = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType thisMoneyAccepted = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType thisMoneyHasVat = clsPmsBase.yesUnknownNoType.unknown;
            String thisGuaranteeMoneyCurrencyCode = "";
            String thisGuaranteeMoneyValue = "";
            String thisGuaranteeText = "";
            // Both the description and its Text must be non-null; if either is missing the text
            // stays "".
            if (thisGuarantee.GuaranteeDescription != null && thisGuarantee.GuaranteeDescription.Text != null)
                thisGuaranteeText = thisGuarantee.GuaranteeDescription.Text;
            // Unlike the description text, GuaranteeType and GuaranteeCode are passed through
            // exactly as read, so a null in the message reaches the constructor as null.
            clsPmsGuarantee thisPmsGuarantee = new clsPmsGuarantee(thisGuaranteeDate, thisMoneyAccepted, thisMoneyHasVat, thisAbsoluteIndicator, thisGuaranteeText, thisGuarantee.GuaranteeType, thisGuaranteeMoneyCurrencyCode, thisGuaranteeMoneyValue, thisGuarantee.GuaranteeCode);
            // Count() here is the LINQ count over the deserialized array. The list property is
            // assigned only when there is at least one element, so for a null or empty array it
            // keeps whatever the constructor gave it.
            if (thisGuarantee.GuaranteesAccepted != null && thisGuarantee.GuaranteesAccepted.Count() > 0)
            {
                int thisGuaranteesAcceptedCount = thisGuarantee.GuaranteesAccepted.Count();
                thisPmsGuarantee.GuaranteesAccepted = new List<clsPmsGuaranteeAccepted>();
                // The loop walks by index, so element i of the message becomes entry i of
                // GuaranteesAccepted. For example, three accepted guarantees produce a three-entry
                // list in the same order.
                for (int thisInt = 0; thisInt < thisGuaranteesAcceptedCount; thisInt++)
                {
                    OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted thisGuaranteeAccepted = thisGuarantee.GuaranteesAccepted[thisInt];
                    // Each room-stay accepted guarantee goes through the converter for that
                    // element type, not the ResGlobalInfo one at the top of this file.
                    clsPmsGuaranteeAccepted thisPmsGuaranteeAccepted = GetPmsGuaranteeAcceptedFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAccepted(thisGuaranteeAccepted);
                    thisPmsGuarantee.GuaranteesAccepted.Add(thisPmsGuaranteeAccepted);
                }
                thisPmsGuarantee.GuaranteesAccepted.OrderBy(x => x.AgentPhone);
            }
            return thisPmsGuarantee;
        }

        /// <summary>
        /// This is the ResGlobalInfo version of the room-stay guarantee converter above, with the
        /// same defaults and the same list rules. The two differ only in their element types, and
        /// this one converts each accepted guarantee with the method at the top of this file.
        /// </summary>
        public clsPmsGuarantee GetPmsGuaranteeFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuarantee(OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuarantee thisGuarantee)
        {
            // As in the room-stay version, the date always comes from thisCompareDate and is never
            // taken from the message.
            DateTime thisGuaranteeDate = thisCompareDate;
            clsPmsBase.yesUnknownNoType thisAbsoluteIndicator = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType thisMoneyAccepted = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType thisMoneyHasVat = clsPmsBase.yesUnknownNoType.unknown;
            String thisGuaranteeMoneyCurrencyCode = "";
            String thisGuaranteeMoneyValue = "";
            String thisGuaranteeText = "";
            // The text is copied only when both the description and its Text exist; otherwise it
            // is "".
            if (thisGuarantee.GuaranteeDescription != null && thisGuarantee.GuaranteeDescription.Text != null)
                thisGuaranteeText = thisGuarantee.GuaranteeDescription.Text;
            clsPmsGuarantee thisPmsGuarantee = new clsPmsGuarantee(thisGuaranteeDate, thisMoneyAccepted, thisMoneyHasVat, thisAbsoluteIndicator, thisGuaranteeText, thisGuarantee.GuaranteeType, thisGuaranteeMoneyCurrencyCode, thisGuaranteeMoneyValue, thisGuarantee.GuaranteeCode);
            // The list is created only for a non-empty array, so a null or empty
            // GuaranteesAccepted leaves the property as the constructor set it.
            if (thisGuarantee.GuaranteesAccepted != null && thisGuarantee.GuaranteesAccepted.Count() > 0)
            {
                int thisGuaranteesAcceptedCount = thisGuarantee.GuaranteesAccepted.Count();
                thisPmsGuarantee.GuaranteesAccepted = new List<clsPmsGuaranteeAccepted>();
                for (int thisInt = 0; thisInt < thisGuaranteesAcceptedCount; thisInt++)
                {
                    OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAccepted thisGuaranteeAccepted = thisGuarantee.GuaranteesAccepted[thisInt];
                    // The result depends on which parts the element holds: card, voucher or direct
                    // bill each come through only when present.
                    clsPmsGuaranteeAccepted thisPmsGuaranteeAccepted = GetPmsGuaranteeAcceptedFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAccepted(thisGuaranteeAccepted);
                    thisPmsGuarantee.GuaranteesAccepted.Add(thisPmsGuaranteeAccepted);
                }
                thisPmsGuarantee.GuaranteesAccepted.OrderBy(x => x.AgentPhone);
            }
            return thisPmsGuarantee;
        }

        /// <summary>
        /// Converts a room-type additional detail into clsPmsAdditionalDetail. It is called once
        /// per element from the room-type converter.
        /// </summary>
        public clsPmsAdditionalDetail GetPmsAdditionalDetailFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomTypeAdditionalDetail(OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomTypeAdditionalDetail thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomTypeAdditionalDetail)
        {
            clsPmsBase.pmsAdditionalDetailType thisType = clsPmsBase.pmsAdditionalDetailType.unknown;
            // The XmlSerializer-style Specified flag separates an absent Type from one holding the
            // enum's first value. When the flag is false the type stays unknown.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomTypeAdditionalDetail.TypeSpecified)
                thisType = (clsPmsBase.pmsAdditionalDetailType)thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomTypeAdditionalDetail.Type;
            // Nothing in the message is read into the title, so every detail built here has an
            // empty title.
            String thisTitle = "";
            String thisDetailText = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomTypeAdditionalDetail.DetailDescription != null && thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomTypeAdditionalDetail.DetailDescription.Text != null)
                thisDetailText = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomTypeAdditionalDetail.DetailDescription.Text;
            String thisCode = "";
            // A null Code becomes "", so the constructor never receives null for the code.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomTypeAdditionalDetail.Code != null)
                thisCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomTypeAdditionalDetail.Code;
            clsPmsAdditionalDetail thisPmsAdditionalDetail = new clsPmsAdditionalDetail(thisType, thisTitle, thisDetailText, thisCode);
            return thisPmsAdditionalDetail;
        }

        /// <summary>
        /// Same conversion as the room-type additional detail above, for the rate-plan element
        /// type. The rate-plan converter calls it once per element.
        /// </summary>
        public clsPmsAdditionalDetail GetPmsAdditionalDetailFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanAdditionalDetail(OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanAdditionalDetail thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanAdditionalDetail)
        {
            clsPmsBase.pmsAdditionalDetailType thisType = clsPmsBase.pmsAdditionalDetailType.unknown;
            // When TypeSpecified is false the type stays unknown; when it is true the value is
            // cast by number into pmsAdditionalDetailType.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanAdditionalDetail.TypeSpecified)
                thisType = (clsPmsBase.pmsAdditionalDetailType)thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanAdditionalDetail.Type;
            // The title is always "", as in the room-type version.
            String thisTitle = "";
            String thisDetailText = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanAdditionalDetail.DetailDescription != null && thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanAdditionalDetail.DetailDescription.Text != null)
                thisDetailText = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanAdditionalDetail.DetailDescription.Text;
            String thisCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanAdditionalDetail.Code != null)
                thisCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanAdditionalDetail.Code;
            clsPmsAdditionalDetail thisPmsAdditionalDetail = new clsPmsAdditionalDetail(thisType, thisTitle, thisDetailText, thisCode);
            return thisPmsAdditionalDetail;
        }

        /// <summary>
        /// Builds a clsPmsBookingRoomNightRoomType from a room-stay RoomType. Only the room codes,
        /// names, description, smoking flag and configuration come from the message. Dates,
        /// occupancy, ids and the cancel and tax flags keep their defaults.
        /// </summary>
        public clsPmsBookingRoomNightRoomType GetPmsBookingRoomNightRoomTypeFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType(OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType)
        {
            // Both the arrival and departure dates are thisCompareDate here. Stay dates are not
            // taken from this element.
            DateTime thisDepartureDate = thisCompareDate;
            DateTime thisArrivalDate = thisCompareDate;
            clsPmsBase.yesUnknownNoType thisCancellable = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType thisTaxInclusive = clsPmsBase.yesUnknownNoType.unknown;
            // -1 for both occupancy values marks them as not supplied; this element does not carry
            // them.
            int thisMaxOccupancy = -1;
            int thisMinOccupancy = -1;
            String thisConfigurationId = "";
            String thisPmsRoomTypePmsRoomTypeId = "";
            String thisPmsRoomTypePmsPropertyId = "";
            String thisPmsRoomTypePmsRoomBlockId = "";
            String thisPmsRoomTypePmsRoomTypeZoneId = "";
            String thisPmsRoomTypePmsRoomTypeAbstractRoomTypeId = "";
            String thisPmsRoomTypePmsRoomTypeName = "";
            // RoomTypeCode fills the abstract room type id, while the plain room type id stays "".
            // Code that looks up the room type must read the abstract id.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType.RoomTypeCode != null)
                thisPmsRoomTypePmsRoomTypeAbstractRoomTypeId = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType.RoomTypeCode;
            String thisPmsRoomTypePmsRoomTypeDisplayName = "";
            String thisPmsRoomTypePmsMarketingDescription = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType.RoomDescription != null && thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType.RoomDescription.Text != null)
                thisPmsRoomTypePmsMarketingDescription = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType.RoomDescription.Text;
            String thisPmsRoomTypePmsAbstractRoomTypeName = "";
            // The RoomType text goes into the abstract room type name, RoomCategory into the
            // category name, and RoomID into the room name. Each becomes "" when absent.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType.RoomType != null)
                thisPmsRoomTypePmsAbstractRoomTypeName = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType.RoomType;
            String thisPmsRoomTypePmsRoomCategoryName = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType.RoomCategory != null)
                thisPmsRoomTypePmsRoomCategoryName = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType.RoomCategory;
            String thisPmsRoomTypePmsRoomName = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType.RoomID != null)
                thisPmsRoomTypePmsRoomName = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType.RoomID;
            clsPmsBase.yesUnknownNoType thisNonSmoking = clsPmsBase.yesUnknownNoType.unknown;
            // Three cases come out of this. NonSmokingSpecified false gives unknown whatever
            // NonSmoking holds; specified with true gives yes; specified with false gives no.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType.NonSmokingSpecified)
            {
                if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType.NonSmoking)
                    thisNonSmoking = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisNonSmoking = clsPmsBase.yesUnknownNoType.no;
            }
            // Configuration is copied into the configuration text argument. The separate
            // configuration id argument stays "".
            String thisConfiguration = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType.Configuration != null)
                thisConfiguration = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType.Configuration;
            // This call takes 20 positional arguments, most of them strings. The order must match
            // the constructor exactly, or values land in the wrong fields without any compile
            // error.
            clsPmsBookingRoomNightRoomType thisPmsBookingRoomNightRoomType = new clsPmsBookingRoomNightRoomType(thisDepartureDate, thisArrivalDate, thisCancellable, thisTaxInclusive, thisMaxOccupancy, thisMinOccupancy, thisConfigurationId, thisPmsRoomTypePmsRoomTypeId, thisPmsRoomTypePmsPropertyId, thisPmsRoomTypePmsRoomBlockId, thisPmsRoomTypePmsRoomTypeZoneId, thisPmsRoomTypePmsRoomTypeAbstractRoomTypeId, thisPmsRoomTypePmsRoomTypeName, thisPmsRoomTypePmsRoomTypeDisplayName, thisPmsRoomTypePmsMarketingDescription, thisPmsRoomTypePmsAbstractRoomTypeName, thisPmsRoomTypePmsRoomCategoryName, thisPmsRoomTypePmsRoomName, thisNonSmoking, thisConfiguration);
            // The AdditionalDetails list is created only when the source has at least one entry.
            // Otherwise the property keeps its constructor value.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType.AdditionalDetails != null && thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType.AdditionalDetails.Count() > 0)
            {
                thisPmsBookingRoomNightRoomType.AdditionalDetails = new List<clsPmsAdditionalDetail>();
                Int32 thisAdditionalDetailsCount = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType.AdditionalDetails.Count();
                for (Int32 thisI = 0; thisI < thisAdditionalDetailsCount; thisI++)
                {
                    // Each detail is converted by the room-type additional-detail method. Source
                    // order is kept, so entry i maps to entry i.
                    clsPmsAdditionalDetail thisPmsAdditionalDetail = GetPmsAdditionalDetailFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomTypeAdditionalDetail(thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType.AdditionalDetails[thisI]);
                    thisPmsBookingRoomNightRoomType.AdditionalDetails.Add(thisPmsAdditionalDetail);
                }
            }
            return thisPmsBookingRoomNightRoomType;
        }

        /// <summary>
        /// Converts a rate plan inclusion into clsPmsRatePlanInclusions. It is called once per
        /// element from the rate plan converter.
        /// </summary>
        public clsPmsRatePlanInclusions GetPmsRatePlanInclusionsFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanRatePlanInclusions(OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanRatePlanInclusions thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanRatePlanInclusions)
        {
            clsPmsBase.yesUnknownNoType thisTaxInclusive = clsPmsBase.yesUnknownNoType.unknown;
            // TaxInclusive is read as a plain bool, so the result is always yes or no and never
            // unknown. A false value, which may also be what an omitted attribute deserializes to,
            // gives no.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanRatePlanInclusions.TaxInclusive)
                thisTaxInclusive = clsPmsBase.yesUnknownNoType.yes;
            else
                thisTaxInclusive = clsPmsBase.yesUnknownNoType.no;
            clsPmsBase.yesUnknownNoType thisSvcChrgInclusive = clsPmsBase.yesUnknownNoType.unknown;
            // ServiceFeeInclusive follows the same rule: true gives yes and anything else gives
            // no, so the unknown default is always overwritten.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanRatePlanInclusions.ServiceFeeInclusive)
                thisSvcChrgInclusive = clsPmsBase.yesUnknownNoType.yes;
            else
                thisSvcChrgInclusive = clsPmsBase.yesUnknownNoType.no;
            String thisRatePlanText = "";
            // The description text is copied only when both the description and its Text are
            // non-null.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanRatePlanInclusions.RatePlanInclusionDescription != null && thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanRatePlanInclusions.RatePlanInclusionDescription.Text != null)
                thisRatePlanText = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanRatePlanInclusions.RatePlanInclusionDescription.Text;
            clsPmsRatePlanInclusions thisPmsRatePlanInclusions = new clsPmsRatePlanInclusions(thisTaxInclusive, thisSvcChrgInclusive, thisRatePlanText);
            return thisPmsRatePlanInclusions;
        }

        /// <summary>
        /// Turns one MealsIncluded entry into a clsPmsAmenity. Only the inclusion flag and the meal
        /// plan code come from the message; the amenity types, name, description and meal category
        /// stay at their defaults.
        /// </summary>
        public clsPmsAmenity GetPmsAmenityFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanMealsIncluded(OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanMealsIncluded thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanMealsIncluded)
        {
            clsPmsBase.pmsAmenityType thisAmenityType = clsPmsBase.pmsAmenityType.unknown;
            clsPmsBase.pmsAmenityAvailabilityType thisAmenityType2 = clsPmsBase.pmsAmenityAvailabilityType.unknown;
            String thisPmsAmenityName = "";
            String thisDescription = "";
            String thisMealCategory = "";
            clsPmsBase.yesUnknownNoType thisIncluded = clsPmsBase.yesUnknownNoType.unknown;
            // MealPlanIndicator is a plain bool, so the included flag is always yes or no. For
            // example, an indicator of false gives no.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanMealsIncluded.MealPlanIndicator)
                thisIncluded = clsPmsBase.yesUnknownNoType.yes;
            else
                thisIncluded = clsPmsBase.yesUnknownNoType.no;
            String thisMealPlanCode = "";
            // The code is the text form of MealPlanCodes, taken only when its Specified flag is
            // set; otherwise it stays "".
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanMealsIncluded.MealPlanCodesSpecified)
                thisMealPlanCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanMealsIncluded.MealPlanCodes.ToString();
            clsPmsAmenity thisPmsAmenity = new clsPmsAmenity(thisAmenityType, thisAmenityType2, thisPmsAmenityName, thisDescription, thisMealCategory, thisIncluded, thisMealPlanCode);
            return thisPmsAmenity;
        }

        /// <summary>
        /// Builds a clsPmsBookingRatePlan from a room-stay RatePlan. Only the effective and expire
        /// dates, description, RatePlanCode and RatePlanName are read for the constructor. After
        /// it, the inclusions, additional details and meals are converted into child lists.
        /// </summary>
        public clsPmsBookingRatePlan GetPmsBookingRatePlanFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan(OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan)
        {
            // Commission, discount and GDS flags are passed as null, and all twelve yes/unknown/no
            // flags below go through as unknown.
            clsPmsCommission thisPmsCommission = null;
            clsPmsDiscount thisPmsDiscount = null;
            clsPmsGdsFlags thisPmsGdsFlags = null;
            clsPmsBase.yesUnknownNoType thisCancellable = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType thisCardHolderRequired = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType thisHasPackageRate = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType thisIataNumberRequired = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType thisPaymentRequired = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType thisTaxInclusive = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType thisTimeSpanAllOccupied = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType thisIsCorporate = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType thisCommissionable = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType thisGuaranteeRequired = clsPmsBase.yesUnknownNoType.unknown;
            // Both quantity bounds are passed as 0 rather than -1, unlike the occupancy defaults
            // in the room-type converter.
            double thisMaxQuantity = 0;
            Int32 thisMinQuantity = 0;
            // EffectiveDate becomes the start date and ExpireDate the end date, each only when its
            // Specified flag is set. If a date is missing it is set to thisCompareDate, so a
            // missing date cannot be told apart from a real one equal to that value.
            DateTime thisStartDate = thisCompareDate;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.EffectiveDateSpecified)
                thisStartDate = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.EffectiveDate;
            DateTime thisEndDate = thisCompareDate;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.ExpireDateSpecified)
                thisEndDate = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.ExpireDate;
            // The hotel and promo date offsets are always thisCompareDate, and the nominal and
            // promo amounts are always 0.
            DateTime thisHotelDateOffset = thisCompareDate;
            Double thisNominalRateAmount = 0;
            Double thisPromoRateAmount = 0;
            DateTime thisPromoDateOffset = thisCompareDate;
            String thisRatePlanText = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.RatePlanDescription != null && thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.RatePlanDescription.Text != null)
                thisRatePlanText = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.RatePlanDescription.Text;
            String thisPmsTransaction = "";
            String thisPmsRate = "";
            String thisPmsRatePlanPmsPropertyName = "";
            String thisPmsRatePlanCode = "";
            // RatePlanCode is copied into the plan code; a null code gives "".
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.RatePlanCode != null)
                thisPmsRatePlanCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.RatePlanCode;
            String thisPmsRatePlanPmsRatePlanTypeName = "";
            // RatePlanName fills the rate plan type name argument. The rate chart and category
            // names stay "".
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.RatePlanName != null)
                thisPmsRatePlanPmsRatePlanTypeName = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.RatePlanName;
            String thisPmsRatePlanPmsRateChartName = "";
            String thisPmsRatePlanPmsRatePlanCategoryName = "";
            String thisPmsRatePlanPmsIncludedInPackageFlag = "";
            String thisPmsRatePlanPmsAvailabilityStatusZoneId = "";
            String thisPmsRatePlanPmsRateCurrencyCode = "";
            String thisPmsRatePlanPmsTimeSpanDateTypeRestriction = "";
            String thisIataNumber = "";
            String thisPmsRatePlanPmsMarketCode = "";
            // This call takes 35 positional arguments of only a few types. Inserting or reordering
            // an argument shifts values into other fields without a compile error, so the order
            // must follow the constructor.
            clsPmsBookingRatePlan thisPmsBookingRatePlan = new clsPmsBookingRatePlan(thisPmsCommission, thisPmsDiscount, thisPmsGdsFlags, thisCancellable, thisCardHolderRequired, thisHasPackageRate, thisIataNumberRequired, thisPaymentRequired, thisTaxInclusive, thisTimeSpanAllOccupied, thisIsCorporate, thisCommissionable, thisGuaranteeRequired, thisMaxQuantity, thisMinQuantity, thisStartDate, thisEndDate, thisHotelDateOffset, thisNominalRateAmount, thisPromoRateAmount, thisPromoDateOffset, thisRatePlanText, thisPmsTransaction, thisPmsRate, thisPmsRatePlanPmsPropertyName, thisPmsRatePlanCode, thisPmsRatePlanPmsRatePlanTypeName, thisPmsRatePlanPmsRateChartName, thisPmsRatePlanPmsRatePlanCategoryName, thisPmsRatePlanPmsIncludedInPackageFlag, thisPmsRatePlanPmsAvailabilityStatusZoneId, thisPmsRatePlanPmsRateCurrencyCode, thisPmsRatePlanPmsTimeSpanDateTypeRestriction, thisIataNumber, thisPmsRatePlanPmsMarketCode);
            // Each child list below is assigned only when its source array has at least one
            // element. A null or empty array leaves the property at its constructor value.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.RatePlanInclusions != null && thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.RatePlanInclusions.Count() > 0)
            {
                thisPmsBookingRatePlan.RatePlanInclusions = new List<clsPmsRatePlanInclusions>();
                Int32 thisRatePlanInclusionsCount = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.RatePlanInclusions.Count();
                for (int thisI = 0; thisI < thisRatePlanInclusionsCount; thisI++)
                {
                    OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanRatePlanInclusions thisRatePlanInclusions = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.RatePlanInclusions[thisI];
                    // Each inclusion always comes back with yes or no tax and service fee flags,
                    // because of the bool rules in the inclusions converter.
                    clsPmsRatePlanInclusions thisPmsRatePlanInclusions = GetPmsRatePlanInclusionsFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanRatePlanInclusions(thisRatePlanInclusions);
                    thisPmsBookingRatePlan.RatePlanInclusions.Add(thisPmsRatePlanInclusions);
                }
            }
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.AdditionalDetails != null && thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.AdditionalDetails.Count() > 0)
            {
                thisPmsBookingRatePlan.AdditionalDetails = new List<clsPmsAdditionalDetail>();
                Int32 thisAdditionalDetailsCount = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.AdditionalDetails.Count();
                for (int thisI = 0; thisI < thisAdditionalDetailsCount; thisI++)
                {
                    // Rate-plan details use the rate-plan additional-detail converter. They are
                    // added in source order.
                    clsPmsAdditionalDetail thisPmsAdditionalDetail = GetPmsAdditionalDetailFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanAdditionalDetail(thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.AdditionalDetails[thisI]);
                    thisPmsBookingRatePlan.AdditionalDetails.Add(thisPmsAdditionalDetail);
                }
            }
            // Meals are stored in MealPlanCodes as clsPmsAmenity objects. For example, two
            // MealsIncluded entries give a two-item list, each holding its own included flag and
            // code text.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.MealsIncluded != null && thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.MealsIncluded.Count() > 0)
            {
                thisPmsBookingRatePlan.MealPlanCodes = new List<clsPmsAmenity>();
                Int32 thisMealsIncludedCount = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.MealsIncluded.Count();
                for (int thisI = 0; thisI < thisMealsIncludedCount; thisI++)
                {
                    clsPmsAmenity thisPmsAmenity = GetPmsAmenityFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlanMealsIncluded(thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan.MealsIncluded[thisI]);
                    thisPmsBookingRatePlan.MealPlanCodes.Add(thisPmsAmenity);
                }
            }
            return thisPmsBookingRatePlan;
        }

        /// <summary>
        /// Wraps a room-rate ServiceRPH reference in clsPmsServiceRph.
        /// </summary>
        public clsPmsServiceRph GetPmsServiceRphFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateServiceRPH(OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateServiceRPH thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateServiceRPH)
        {
            int thisValue = 0;
            // When RPHSpecified is false the value is 0, so an absent RPH and an explicit RPH of 0
            // produce the same object.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateServiceRPH.RPHSpecified)
                thisValue = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateServiceRPH.RPH;
            clsPmsServiceRph thisPmsServiceRph = new clsPmsServiceRph(thisValue);
            return thisPmsServiceRph;
        }
    }
}
