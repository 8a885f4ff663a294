/*
 * Converts parts of an OTA_HotelResNotifRQ hotel reservation into PMS model objects: a room stay
 * becomes a clsPmsBookingRoomNight, arrival and departure transport becomes clsPmsTransport, and
 * customer or company contact telephones become clsPmsPhone. The room-stay method works in two
 * passes. Scalar values and a few sub-objects go through the constructor, and then each repeating
 * section is converted element by element by the per-element Get… helpers of this partial class.
 * Missing strings become "", missing dates fall back to the shared thisCompareDate field, and
 * optional flags and enums become unknown. Each call builds new objects and reads only its
 * argument and that field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppBase;
using PmsAbstract;

namespace SiteMinderInterface
{
    public partial class clsAccessSiteMinder : clsAppBase
    {
        /// <summary>
        /// Builds one clsPmsBookingRoomNight from an OTA room stay. Absent parts of the input are
        /// replaced with defaults rather than rejected, but thisRoomStay itself must not be null,
        /// because its members are read without a check. Collections are copied one element at a
        /// time through the matching helper, so the output lists keep the input order unless
        /// something later reorders them.
        /// </summary>
        public clsPmsBookingRoomNight GetPmsBookingRoomNightFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStay(OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStay thisRoomStay)
        {
            // These locals are the constructor's defaults. Only Total, TimeSpan, Guarantee and the
            // three code strings below ever replace them, so the remaining arguments always reach
            // the constructor as null, 0, "" or unknown.
            clsPmsHotelContact thisPmsHotelContact = null;
            clsPmsExtendedHotelInfo thisPmsExtendedHotelInfo = null;
            var thisGuestCountsIsPerRoom = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsDailyChargeList thisPmsDailyChargeList = null;
            double thisCurrentBalanceValue = 0;
            string thisCurrentBalanceCurrencyCode = "";
            double thisAmount = 0;
            string thisCurrencyCode = "";
            clsPmsTotal thisPmsTotal = null;
            // With no Total, thisPmsTotal stays null and the amount and currency stay at 0 and "".
            // With a Total, the converted object is passed in and its after-tax amount and
            // currency are also copied out as the flat amount fields.
            if (thisRoomStay.Total != null)
            {
                thisPmsTotal = this.GetPmsTotalFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayTotal(thisRoomStay.Total);
                // A zero after-tax amount leaves thisAmount at its 0 default, so the result is 0
                // either way. The check only matters for the currency code on the next line, where
                // a null becomes "".
                if (thisPmsTotal.AmountAfterTax != 0) thisAmount = thisPmsTotal.AmountAfterTax;
                if (thisPmsTotal.CurrencyCode != null) thisCurrencyCode = thisPmsTotal.CurrencyCode;
            }
            clsPmsCancelTerm thisPmsCancelTerm = null;
            clsPmsGdsTotalPricing thisPmsGdsTotalPricing = null;
            clsPmsMemberAwardInfo thisPmsMemberAwardInfo = null;
            clsPmsPayment thisPmsPayment = null;
            // Both dates start at thisCompareDate. A room stay without a TimeSpan therefore gets
            // the same value for start and end, and code downstream can detect that case by
            // comparing against thisCompareDate.
            DateTime thisStartDate = thisCompareDate;
            DateTime thisEndDate = thisCompareDate;
            if (thisRoomStay.TimeSpan != null)
            {
                var thisTimeSpan = thisRoomStay.TimeSpan;
                // The stay start becomes the first date argument (thisStartDate) and the stay end
                // becomes the second (thisEndDate) of clsPmsBookingRoomNight, so that
                // constructor's date order must stay in step with this mapping.
                thisStartDate = thisTimeSpan.Start;
                thisEndDate = thisTimeSpan.End;
            }
            clsPmsGuarantee thisPmsGuarantee = null;
            // The guarantee is the only constructor sub-object other than the total that is
            // converted here. Without one, the constructor receives null.
            if (thisRoomStay.Guarantee != null) thisPmsGuarantee = this.GetPmsGuaranteeFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuarantee(thisRoomStay.Guarantee);
            clsPmsHotelReference thisPmsHotelReference = null;
            string thisMarketCode = "";
            // MarketCode feeds the market code and SourceOfBusiness feeds the source of
            // business; a null in either becomes "".
            if (thisRoomStay.MarketCode != null) thisMarketCode = thisRoomStay.MarketCode;
            string thisSourceOfBusiness = "";
            if (thisRoomStay.SourceOfBusiness != null) thisSourceOfBusiness = thisRoomStay.SourceOfBusiness;
            string thisPromotionCode = "";
            if (thisRoomStay.PromotionCode != null) thisPromotionCode = thisRoomStay.PromotionCode;
            // Every sub-object not mapped here (contact, hotel info, cancel terms, payment and the
            // rest) is passed as null, and the flags are passed as unknown; callers must allow
            // for those nulls.
            var thisResult = new clsPmsBookingRoomNight(thisStartDate, thisEndDate, thisPmsDailyChargeList, thisPmsGuarantee, thisPmsHotelContact, thisPmsExtendedHotelInfo, thisPmsHotelReference, thisPmsCancelTerm, thisPmsMemberAwardInfo, thisPmsPayment, thisPmsGdsTotalPricing, thisPmsTotal, thisGuestCountsIsPerRoom, clsPmsBase.yesUnknownNoType.unknown, thisCurrentBalanceValue, thisCurrentBalanceCurrencyCode, thisAmount, thisCurrencyCode, thisMarketCode, thisSourceOfBusiness, thisPromotionCode);
            // This section and the others after the constructor share a pattern. Each is written
            // only when the input array is non-null and non-empty, in which case a fresh list
            // replaces whatever the constructor assigned. Otherwise the property keeps its
            // constructor value.
            if (thisRoomStay.DepositPayments != null && thisRoomStay.DepositPayments.Count() > 0)
            {
                var thisCount = thisRoomStay.DepositPayments.Count();
                thisResult.DepositPayments = new List<clsPmsDepositPayment>();
                for (var i = 0; i < thisCount; i++)
                {
                    // Each deposit payment goes through the guarantee-payment converter, so the
                    // deposit and guarantee payment types must stay compatible for this call to
                    // compile.
                    var thisDepositPayment = this.GetPmsDepositPaymentFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePayment(thisRoomStay.DepositPayments[i]);
                    thisResult.DepositPayments.Add(thisDepositPayment);
                }
            }
            if (thisRoomStay.Discount != null && thisRoomStay.Discount.Count() > 0)
            {
                var thisCount = thisRoomStay.Discount.Count();
                thisResult.Discounts = new List<clsPmsDiscount>();
                for (int i = 0; i < thisCount; i++)
                {
                    var thisPmsDiscount = this.GetPmsDiscountFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscount(thisRoomStay.Discount[i]);
                    thisResult.Discounts.Add(thisPmsDiscount);
                }
            }
            if (thisRoomStay.Memberships != null && thisRoomStay.Memberships.Count() > 0)
            {
                var thisCount = thisRoomStay.Memberships.Count();
                thisResult.Memberships = new List<clsPmsMembership>();
                for (var i = 0; i < thisCount; i++)
                {
                    var thisMembershipTemp = thisRoomStay.Memberships[i];
                    var thisMembership = this.GetPmsMembershipFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayMembership(thisMembershipTemp);
                    thisResult.Memberships.Add(thisMembership);
                }
                thisResult.Memberships.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence);
            }
            // Unlike most sections here, Comments is checked only for null. An empty comments
            // array still produces an empty list rather than leaving the property untouched.
            if (thisRoomStay.Comments != null)
            {
                var thisCount = thisRoomStay.Comments.Count();
                thisResult.Comments = new List<clsPmsComment>();
                for (int i = 0; i < thisCount; i++)
                {
                    var thisComment = thisRoomStay.Comments[i];
                    var thisPmsComment = this.GetPmsCommentFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayComment(thisComment);
                    thisResult.Comments.Add(thisPmsComment);
                }
                thisResult.Comments.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.CommentId).ThenBy(x => x.CommentTitle).ThenBy(x => x.CommentItems);
            }
            if (thisRoomStay.RatePlans != null && thisRoomStay.RatePlans.Count() > 0)
            {
                var thisCount = thisRoomStay.RatePlans.Count();
                thisResult.RatePlans = new List<clsPmsBookingRatePlan>();
                for (var i = 0; i < thisCount; i++)
                {
                    var thisRatePlan = thisRoomStay.RatePlans[i];
                    var thisPmsRatePlan = this.GetPmsBookingRatePlanFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRatePlan(thisRatePlan);
                    thisResult.RatePlans.Add(thisPmsRatePlan);

                }
                thisResult.RatePlans.OrderBy(x => x.EffectiveDate).ThenBy(x => x.ExpirationDate).ThenBy(x => x.CancellationDateTime).ThenBy(x => x.RatePlanCode).ThenBy(x => x.RatePlanName).ThenBy(x => x.PromotionCode);
            }
            // ResGuestRPHs is also checked only for null, so an empty array yields an empty list.
            // Each element is a guest reference number that the helper converts into a
            // clsPmsGuestRph.
            if (thisRoomStay.ResGuestRPHs != null)
            {
                var thisCount = thisRoomStay.ResGuestRPHs.Count();
                thisResult.ResGuestRPHs = new List<clsPmsGuestRph>();
                for (var i = 0; i < thisCount; i++)
                {

                    var thisResGuestRPH = thisRoomStay.ResGuestRPHs[i];
                    var thisPmsResGuestRph = this.GetPmsResGuestRphFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayResGuestRPH(thisResGuestRPH);
                    thisResult.ResGuestRPHs.Add(thisPmsResGuestRph);
                }
            }
            if (thisRoomStay.RoomRates != null && thisRoomStay.RoomRates.Count() > 0)
            {
                var thisCount = thisRoomStay.RoomRates.Count();
                thisResult.RoomRates = new List<clsPmsBookingRoomRate>();
                for (var i = 0; i < thisCount; i++)
                {
                    var thisRoomRate = thisRoomStay.RoomRates[i];
                    var thisPmsRoomRate = this.GetPmsBookingRoomRateFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate(thisRoomRate);
                    thisResult.RoomRates.Add(thisPmsRoomRate);
                }
                thisResult.RoomRates.OrderBy(x => x.EffectiveDate).ThenBy(x => x.ExpirationDate).ThenBy(x => x.TotalValue).ThenBy(x => x.TotalCurrencyCode).ThenBy(x => x.TotalPoints);
            }
            if (thisRoomStay.RoomTypes != null && thisRoomStay.RoomTypes.Count() > 0)
            {
                var thisCount = thisRoomStay.RoomTypes.Count();
                thisResult.RoomTypes = new List<clsPmsBookingRoomNightRoomType>();
                for (var i = 0; i < thisCount; i++)
                {
                    var thisRoomType = thisRoomStay.RoomTypes[i];
                    var thisPmsRoomNightRoomType = this.GetPmsBookingRoomNightRoomTypeFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomType(thisRoomType);
                    thisResult.RoomTypes.Add(thisPmsRoomNightRoomType);
                }
                thisResult.RoomTypes.OrderBy(x => x.EffectiveDate).ThenBy(x => x.ExpirationDate).ThenBy(x => x.IsRoom).ThenBy(x => x.PseudoRoom).ThenBy(x => x.RoomNumber).ThenBy(x => x.NumberOfUnits);
            }
            if (thisRoomStay.SpecialRequests != null && thisRoomStay.SpecialRequests.Count() > 0)
            {
                thisResult.SpecialRequests = new List<clsPmsSpecialRequest>();
                // The loop bound calls Count() on every iteration instead of caching it as the
                // earlier loops do. The result is the same because the array is not changed inside
                // the loop.
                for (int i = 0; i < thisRoomStay.SpecialRequests.Count(); i++)
                {
                    var thisSpecialRequests = thisRoomStay.SpecialRequests[i];
                    var thisPmsSpecialRequest = this.GetPmsSpecialRequestFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStaySpecialRequest(thisSpecialRequests);
                    thisResult.SpecialRequests.Add(thisPmsSpecialRequest);
                }
                thisResult.SpecialRequests.OrderBy(x => x.SpecialRequestId).ThenBy(x => x.SpecialRequestCode).ThenBy(x => x.SpecialRequestItems);
            }
            if (thisRoomStay.GuestCounts != null && thisRoomStay.GuestCounts.Count() > 0)
            {
                // GuestCountsIsPerRoom is set to unknown only when guest counts are present;
                // otherwise it keeps whatever clsPmsBookingRoomNight sets by default.
                thisResult.GuestCountsIsPerRoom = clsPmsBase.yesUnknownNoType.unknown;
                thisResult.GuestCounts = new List<clsPmsGuestCount>();
                for (int i = 0; i < thisRoomStay.GuestCounts.Count(); i++)
                {
                    var thisGuestCount = thisRoomStay.GuestCounts[i];
                    // The helper converts each guest count and adds it directly, one entry per
                    // input element in input order.
                    thisResult.GuestCounts.Add(this.GetPmsGuestCountFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuestCount(thisGuestCount));
                }
                thisResult.GuestCounts.OrderBy(x => x.AgeQualifyingCode).ThenBy(x => x.OtherAgeQualifyingCode).ThenBy(x => x.Age).ThenBy(x => x.Count);
            }
            // The result always comes back non-null. Sections that were missing in the input keep
            // the values the constructor gave them.
            return thisResult;

        }

        /// <summary>
        /// Maps the TransportInfo of an arrival to a clsPmsTransport. Type and ID become "" when
        /// null. The time falls back to thisCompareDate unless TimeSpecified is true. The transport
        /// code, status and vendor code are always passed as "". If TransportInfo is absent, every
        /// field keeps its default.
        /// </summary>
        public clsPmsTransport GetPmsTransportFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestArrivalTransport(OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestArrivalTransport thisTransport)
        {
            var thisTransportCode = "";
            var thisType = "";
            var thisId = "";
            var thisTime = thisCompareDate;
            if (thisTransport.TransportInfo != null)
            {
                if (thisTransport.TransportInfo.Type != null) thisType = thisTransport.TransportInfo.Type;
                if (thisTransport.TransportInfo.ID != null) thisId = thisTransport.TransportInfo.ID;
                // TimeSpecified is the serializer's companion flag for the optional Time value.
                // Without this check, an unsent time would come through as DateTime's default
                // instead of thisCompareDate.
                if (thisTransport.TransportInfo.TimeSpecified) thisTime = thisTransport.TransportInfo.Time;
            }
            var thisStatus = "";
            var thisVendorCode = "";
            // The constructor takes code, id, type, status, vendor and time in that order. Note
            // that id comes before type, the reverse of the order in which they are read above.
            var thisResult = new clsPmsTransport(thisTransportCode, thisId, thisType, thisStatus, thisVendorCode, thisTime);
            return thisResult;
        }
        /// <summary>
        /// Same mapping as the arrival version, line for line. It exists separately because the
        /// departure transport is its own generated type, so any change to one mapping should be
        /// mirrored in the other.
        /// </summary>
        public clsPmsTransport GetPmsTransportFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestDepartureTransport(OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestDepartureTransport thisTransport)
        {
            var thisTransportCode = "";
            var thisType = "";
            var thisId = "";
            var thisTime = thisCompareDate;
            if (thisTransport.TransportInfo != null)
            {
                if (thisTransport.TransportInfo.Type != null) thisType = thisTransport.TransportInfo.Type;
                if (thisTransport.TransportInfo.ID != null) thisId = thisTransport.TransportInfo.ID;
                if (thisTransport.TransportInfo.TimeSpecified) thisTime = thisTransport.TransportInfo.Time;
            }
            var thisStatus = "";
            var thisVendorCode = "";
            var thisResult = new clsPmsTransport(thisTransportCode, thisId, thisType, thisStatus, thisVendorCode, thisTime);
            return thisResult;
        }

        /// <summary>
        /// Converts a customer telephone to clsPmsPhone. Id, sequence, audit dates, update type and
        /// remark have no OTA source and get fixed defaults. The tech type, location type, default
        /// and formatted flags come from the input only when their Specified flags are set. The
        /// number parts are also combined into a single display string.
        /// </summary>
        public clsPmsPhone GetPmsPhoneFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerTelephone(OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerTelephone thisPhone)
        {
            // A new clsPmsBase is created on each call only to reach the instance method
            // getota_PhoneTechTypeName.
            var thisAppBase = new clsPmsBase();
            // -1 and "" mark a phone with no PMS or external identifier, since the OTA telephone
            // carries neither.
            var thisOperaId = (long)-1;
            var thisExternalId = "";
            var thisDefault = clsPmsBase.yesUnknownNoType.unknown;
            // Each optional flag maps to three states: unknown when the Specified field is
            // false, otherwise yes or no from the value.
            if (thisPhone.DefaultIndSpecified)
            {
                if (thisPhone.DefaultInd) thisDefault = clsPmsBase.yesUnknownNoType.yes; else thisDefault = clsPmsBase.yesUnknownNoType.no;
            }
            var thisDisplaySequence = 0;
            var thisUpdateDate = thisCompareDate;
            var thisOriginalDate = thisCompareDate;
            var thisCreationDate = thisCompareDate;
            var thisUpdateType = "";
            var thisRemark = "";
            var thisPhoneTechType = clsPmsBase.ota_PhoneTechType.unknown;
            // The OTA enum is cast to the PMS enum by its underlying integer. Both enums must keep
            // the same numbering for the mapping to hold. When unspecified, the value stays
            // unknown and the name lookup on the next line receives that value.
            if (thisPhone.PhoneTechTypeSpecified) thisPhoneTechType = (clsPmsBase.ota_PhoneTechType)thisPhone.PhoneTechType;
            var thisPhoneTechTypeText = thisAppBase.getota_PhoneTechTypeName((int)thisPhoneTechType);
            var thisPhoneLocationText = "";
            var thisPhoneLocationType = clsPmsBase.ota_PhoneLocationType.unknown;
            if (thisPhone.PhoneLocationTypeSpecified) thisPhoneLocationType = (clsPmsBase.ota_PhoneLocationType)thisPhone.PhoneLocationType;
            var thisCountryAccessCode = "";
            if (thisPhone.CountryAccessCode != null) thisCountryAccessCode = thisPhone.CountryAccessCode;
            var thisAreaCityCode = "";
            if (thisPhone.AreaCityCode != null) thisAreaCityCode = thisPhone.AreaCityCode;
            var thisPhoneNumber = "";
            if (thisPhone.PhoneNumber != null) thisPhoneNumber = thisPhone.PhoneNumber;
            // Builds the combined number by prefixing non-empty parts with single spaces. For
            // example, country "1", area "555" and number "0100" give "1 555 0100". With no area
            // code the result is "1 0100", and with only a number it is just "0100".
            var thisRawPhone = thisPhoneNumber;
            if (thisAreaCityCode != "") thisRawPhone = thisAreaCityCode + " " + thisRawPhone;
            if (thisCountryAccessCode != "") thisRawPhone = thisCountryAccessCode + " " + thisRawPhone;
            var thisCommentText = "";
            // The OTA Remark is copied into the comment text, while the separate thisRemark
            // argument stays "". The two must not be swapped in the constructor call.
            if (thisPhone.Remark != null) thisCommentText = thisPhone.Remark;
            var thisFormatted = clsPmsBase.yesUnknownNoType.unknown;
            if (thisPhone.FormattedIndSpecified)
            {
                if (thisPhone.FormattedInd) thisFormatted = clsPmsBase.yesUnknownNoType.yes; else thisFormatted = clsPmsBase.yesUnknownNoType.no;
            }
            // The constructor takes the tech type name text before the location text and raw
            // phone, and the enum values after them. Keeping this positional order matters,
            // because several adjacent arguments are strings and a swap would still compile.
            var thisResult = new clsPmsPhone(thisOperaId, thisExternalId, thisDefault, thisDisplaySequence, thisUpdateDate, thisOriginalDate, thisCreationDate, thisUpdateType, thisRemark, thisPhoneTechTypeText, thisPhoneLocationText, thisRawPhone, thisPhoneLocationType, thisPhoneTechType, thisCountryAccessCode, thisAreaCityCode, thisPhoneNumber, thisCommentText, thisFormatted);
            return thisResult;
        }
        /// <summary>
        /// Identical conversion for a company contact person's telephone. The body is duplicated
        /// because the serializer generates a distinct type for this element, so changes here
        /// should be mirrored in the customer telephone method.
        /// </summary>
        public clsPmsPhone GetPmsPhoneFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPersonTelephone(OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPersonTelephone thisPhone)
        {
            var thisAppBase = new clsPmsBase();
            var thisOperaId = (long)-1;
            var thisExternalId = "";
            var thisDefault = clsPmsBase.yesUnknownNoType.unknown;
            if (thisPhone.DefaultIndSpecified)
            {
                if (thisPhone.DefaultInd) thisDefault = clsPmsBase.yesUnknownNoType.yes; else thisDefault = clsPmsBase.yesUnknownNoType.no;
            }
            var thisDisplaySequence = 0;
            var thisUpdateDate = thisCompareDate;
            var thisOriginalDate = thisCompareDate;
            var thisCreationDate = thisCompareDate;
            var thisUpdateType = "";
            var thisRemark = "";
            var thisPhoneTechType = clsPmsBase.ota_PhoneTechType.unknown;
            if (thisPhone.PhoneTechTypeSpecified) thisPhoneTechType = (clsPmsBase.ota_PhoneTechType)thisPhone.PhoneTechType;
            // As in the customer version, the name lookup runs even when the tech type was not
            // specified, and then receives the unknown value.
            var thisPhoneTechTypeText = thisAppBase.getota_PhoneTechTypeName((int)thisPhoneTechType);
            var thisPhoneLocationText = "";
            var thisPhoneLocationType = clsPmsBase.ota_PhoneLocationType.unknown;
            if (thisPhone.PhoneLocationTypeSpecified) thisPhoneLocationType = (clsPmsBase.ota_PhoneLocationType)thisPhone.PhoneLocationType;
            var thisCountryAccessCode = "";
            if (thisPhone.CountryAccessCode != null) thisCountryAccessCode = thisPhone.CountryAccessCode;
            var thisAreaCityCode = "";
            if (thisPhone.AreaCityCode != null) thisAreaCityCode = thisPhone.AreaCityCode;
            var thisPhoneNumber = "";
            if (thisPhone.PhoneNumber != null) thisPhoneNumber = thisPhone.PhoneNumber;
            var thisRawPhone = thisPhoneNumber;
            if (thisAreaCityCode != "") thisRawPhone = thisAreaCityCode + " " + thisRawPhone;
            // The country code is prefixed last, so it ends up first. For example, "44", "20" and
            // "7946" give "44 20 7946".
            if (thisCountryAccessCode != "") thisRawPhone = thisCountryAccessCode + " " + thisRawPhone;
            var thisCommentText = "";
            if (thisPhone.Remark != null) thisCommentText = thisPhone.Remark;
            var thisFormatted = clsPmsBase.yesUnknownNoType.unknown;
            if (thisPhone.FormattedIndSpecified)
            {
                if (thisPhone.FormattedInd) thisFormatted = clsPmsBase.yesUnknownNoType.yes; else thisFormatted = clsPmsBase.yesUnknownNoType.no;
            }
            var thisResult = new clsPmsPhone(thisOperaId, thisExternalId, thisDefault, thisDisplaySequence, thisUpdateDate, thisOriginalDate, thisCreationDate, thisUpdateType, thisRemark, thisPhoneTechTypeText, thisPhoneLocationText, thisRawPhone, thisPhoneLocationType, thisPhoneTechType, thisCountryAccessCode, thisAreaCityCode, thisPhoneNumber, thisCommentText, thisFormatted);
            return thisResult;

        }
    }
}
