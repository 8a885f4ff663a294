/*
 * Aggregates a booked stay range as a plain data object. It holds dates, charges, guarantee,
 * hotel, cancellation, payment and pricing objects, fifteen list-valued collections and a set of
 * flat attributes. No constructor touches the lists, so CancelPenalties through Traces are null on
 * a new instance until assigned. The 21-argument constructor adds Total, MarketCode,
 * SourceOfBusiness and PromotionCode, while the 17-argument one omits them and takes
 * GdsTotalPricing last. No constructor sets Duration or the flattened GdsTotalPricing value and
 * currency fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    /// <summary>
    /// The GUID pins this class's COM identity; altering it detaches COM clients registered against
    /// the old value.
    /// </summary>
    [Guid("BD3F52E3-D552-47F4-96ED-E46F933FFDE9")]
	public class clsPmsBookingRoomNight: clsPmsBase
	{
        /// <summary>
        /// Leaves StartDate and EndDate at DateTime.MinValue, unlike the card, comment and
        /// preference classes that stamp a fixed date, and leaves every object and list property
        /// null.
        /// </summary>
        public clsPmsBookingRoomNight()
        { }

        /// <summary>
        /// Copies all 21 arguments as given; StartDate and EndDate are not compared, so an inverted
        /// range is stored unchanged.
        /// </summary>
        public clsPmsBookingRoomNight(
            DateTime startDate,
            DateTime endDate,
            clsPmsDailyChargeList expectedCharges,
            clsPmsGuarantee guarantee,
            clsPmsHotelContact hotelContact,
            clsPmsExtendedHotelInfo hotelExtendedInformation,
            clsPmsHotelReference hotelReference,
            clsPmsCancelTerm cancelTerm,
            clsPmsMemberAwardInfo memberAwardInfo,
            clsPmsPayment payment,
            clsPmsGdsTotalPricing gdsTotalPricing,
            clsPmsTotal total,
            yesUnknownNoType guestCountsIsPerRoom,
            yesUnknownNoType isAlternate,
            double currentBalance_Value,
            string currentBalance_currencyCode,
            double totalRate,
            string totalCurrencyCode,
            string marketCode,
            string sourceOfBusiness,
            string promotionCode)
        {
            this.StartDate = startDate;
            this.EndDate = endDate;
            this.ExpectedCharges = expectedCharges;
            this.Guarantee = guarantee;
            this.HotelContact = hotelContact;
            this.HotelExtendedInformation = hotelExtendedInformation;
            this.HotelReference = hotelReference;
            this.CancelTerm = cancelTerm;
            this.MemberAwardInfo = memberAwardInfo;
            this.Payment = payment;
            this.GdsTotalPricing = gdsTotalPricing;
            this.Total = total;
            this.GuestCountsIsPerRoom = guestCountsIsPerRoom;
            this.IsAlternate = isAlternate;
            this.CurrentBalance_Value = currentBalance_Value;
            this.CurrentBalance_currencyCode = currentBalance_currencyCode;
            this.TotalRate = totalRate;
            this.TotalCurrencyCode = totalCurrencyCode;
            this.MarketCode = marketCode;
            this.SourceOfBusiness = sourceOfBusiness;
            this.PromotionCode = promotionCode;
        }

        /// <summary>
        /// Same values as the 21-argument form except that Total, MarketCode, SourceOfBusiness and
        /// PromotionCode stay null. gdsTotalPricing moves to the last position, so positional calls
        /// written for one overload do not fit the other.
        /// </summary>
        public clsPmsBookingRoomNight(
            DateTime startDate,
            DateTime endDate,
            clsPmsDailyChargeList expectedCharges,
            clsPmsGuarantee guarantee,
            clsPmsHotelContact hotelContact,
            clsPmsExtendedHotelInfo hotelExtendedInformation,
            clsPmsHotelReference hotelReference,
            clsPmsCancelTerm cancelTerm,
            clsPmsMemberAwardInfo memberAwardInfo,
            clsPmsPayment payment,
            yesUnknownNoType guestCountsIsPerRoom,
            yesUnknownNoType isAlternate,
            double currentBalance_Value,
            string currentBalance_currencyCode,
            double totalRate,
            string totalCurrencyCode,
            clsPmsGdsTotalPricing gdsTotalPricing)
        {
            this.StartDate = startDate;
            this.EndDate = endDate;
            this.ExpectedCharges = expectedCharges;
            this.Guarantee = guarantee;
            this.HotelContact = hotelContact;
            this.HotelExtendedInformation = hotelExtendedInformation;
            this.HotelReference = hotelReference;
            this.CancelTerm = cancelTerm;
            this.MemberAwardInfo = memberAwardInfo;
            this.Payment = payment;
            this.GuestCountsIsPerRoom = guestCountsIsPerRoom;
            this.IsAlternate = isAlternate;
            this.CurrentBalance_Value = currentBalance_Value;
            this.CurrentBalance_currencyCode = currentBalance_currencyCode;
            this.TotalRate = totalRate;
            this.TotalCurrencyCode = totalCurrencyCode;
            this.GdsTotalPricing = gdsTotalPricing;
        }

        /// <summary>
        /// element
        /// </summary>
        public List<clsPmsCancelPenalty> CancelPenalties
        { get; set; }

        public List<clsPmsComment> Comments
        { get; set; }

        public List<clsPmsCreditCardPayment> CreditCardDeposit
        { get; set; }

        public List<clsPmsTimeSpanPoints> DailyChargePoints
        { get; set; }

        public List<clsPmsDepositPayment> DepositPayments
        { get; set; }

        public List<clsPmsDiscount> Discounts
        { get; set; }

        public List<clsPmsGuestCount> GuestCounts
        { get; set; }

        public List<clsPmsMembership> Memberships
        { get; set; }

        public List<clsPmsBookingPackage> Packages
        { get; set; }

        public List<clsPmsGuestRph> ResGuestRPHs
        { get; set; }

        public List<clsPmsBookingRatePlan> RatePlans
        { get; set; }

        public List<clsPmsBookingRoomRate> RoomRates
        { get; set; }

        public List<clsPmsBookingRoomNightRoomType> RoomTypes
        { get; set; }

        public List<clsPmsSpecialRequest> SpecialRequests
        { get; set; }

        public List<clsPmsTrace> Traces
        { get; set; }

        public DateTime StartDate
        { get; set; }

        public DateTime EndDate
        { get; set; }

        public clsPmsDailyChargeList ExpectedCharges
        { get; set; }

        public clsPmsGuarantee Guarantee
        { get; set; }

        public clsPmsHotelContact HotelContact
        { get; set; }

        public clsPmsExtendedHotelInfo HotelExtendedInformation
        { get; set; }

        public clsPmsHotelReference HotelReference
        { get; set; }

        public clsPmsCancelTerm CancelTerm
        { get; set; }

        public clsPmsMemberAwardInfo MemberAwardInfo
        { get; set; }

        public clsPmsPayment Payment
        { get; set; }

        public clsPmsGdsTotalPricing GdsTotalPricing
        { get; set; }

        public clsPmsTotal Total
        { get; set; }

        /// <summary>
        /// attribute
        /// </summary>
        public yesUnknownNoType GuestCountsIsPerRoom
        { get; set; }

        public yesUnknownNoType IsAlternate
        { get; set; }

        /// <summary>
        /// The balance is split into a double value and a separate currency-code string, as are
        /// TotalRate and TotalCurrencyCode; nothing checks that a value has a matching code.
        /// </summary>
        public double CurrentBalance_Value
        { get; set; }

        public string CurrentBalance_currencyCode
        { get; set; }

        public double TotalRate
        { get; set; }

        public string TotalCurrencyCode
        { get; set; }

        public string MarketCode
        { get; set; }

        public string SourceOfBusiness
        { get; set; }

        public string PromotionCode
        { get; set; }

        /// <summary>
        /// A string set by no constructor, so it stays null unless assigned.
        /// </summary>
        public string Duration
        { get; set; }

        /// <summary>
        /// These flat GdsTotalPricing value and currency fields sit alongside the GdsTotalPricing
        /// object; no constructor fills them, and nothing keeps them in step with that object.
        /// </summary>
        public double GdsTotalPricingTotalExclusiveRoomRateValue
        { get; set; }

        public string GdsTotalPricingTotalExclusiveRoomRateCurrencyCode
        { get; set; }

        public double GdsTotalPricingTotalInclusiveRoomRateValue
        { get; set; }

        public string GdsTotalPricingTotalInclusiveRoomRateCurrencyCode
        { get; set; }

        public double GdsTotalPricingTotalSurChargeValue
        { get; set; }

        public string GdsTotalPricingTotalSurChargeCurrencyCode
        { get; set; }

        public double GdsTotalPricingTotalTaxValue
        { get; set; }

        public string GdsTotalPricingTotalTaxCurrencyCode
        { get; set; }

        public string GdsTotalPricingTaxQualifier
        { get; set; }

        public string GdsTotalPricinMatchingQualifier
        { get; set; }
			
	}
}
