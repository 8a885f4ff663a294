/*
 * Maps parsed OTA_HotelResNotifRQ reservation nodes into PmsAbstract model objects: room-stay
 * rates, guarantee and payment cards, vouchers, direct bills, amount/percent terms and payment
 * deadlines. Each mapper reads one source node and replaces every absent value with a neutral
 * default: empty string, zero, -1, unknown, or thisCompareDate for dates. It then hands those
 * values to the model's positional constructor. The composite mappers call the card, voucher and
 * direct-bill mappers for each accepted-payment child that is present, and call per-item mappers
 * for service references, rates and taxes. Near-identical mappers come in pairs or fours because
 * the source schema repeats one shape as separate types under RoomStay and ResGlobalInfo, and
 * under Guarantee and GuaranteePayment.
 */
using AppBase;
using System;
using PmsAbstract;
using System.Collections.Generic;
using System.Linq;

namespace SiteMinderInterface
{
    public partial class clsAccessSiteMinder : AppBase.clsAppBase
    {

        /// <summary>
        /// Builds one clsPmsBookingRoomRate from a RoomRate node. Scalars are copied with defaults
        /// first, then the ServiceRPHs and Rates collections are converted item by item in source
        /// order. The argument is dereferenced without a null check, so it must be non-null.
        /// </summary>
        public clsPmsBookingRoomRate GetPmsBookingRoomRateFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate(
            OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate)
        {
            // Optional value-type attributes come with a *Specified flag. When
            // EffectiveDateSpecified is false, the node's EffectiveDate holds only its type
            // default, so thisCompareDate is used instead. ExpireDate below follows the same rule.
            DateTime EffectiveDate = thisCompareDate;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.EffectiveDateSpecified) EffectiveDate = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.EffectiveDate;
            DateTime ExpireDate = thisCompareDate;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.ExpireDateSpecified) ExpireDate = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.ExpireDate;
            // These four indicators have no source in the node, so they are always passed as
            // unknown. RoomStatusCode is likewise always empty.
            clsPmsBase.yesUnknownNoType RoomChangeIndicator = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType GuaranteedIndicator = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType PromotionCode = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType RoomID = clsPmsBase.yesUnknownNoType.unknown;
            String RoomStatusCode = "";
            // Reference-type attributes are null when missing from the message. RatePlanCode,
            // RoomTypeCode, InvBlockCode, RoomID and RatePlanCategory are each normalised to "",
            // so the constructor never receives null for them.
            String RatePlanCode = ""; if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.RatePlanCode != null) RatePlanCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.RatePlanCode;
            String RoomTypeCode = ""; if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.RoomTypeCode != null) RoomTypeCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.RoomTypeCode;
            // CurrencyCode, MealPlanCodes and the double NumberOfUnits are never read from the
            // node and stay at zero or empty.
            Double CurrencyCode = 0;
            String MealPlanCodes = "";
            Double NumberOfUnits = default(double);
            String InvBlockCode = ""; if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.InvBlockCode != null) InvBlockCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.InvBlockCode;
            // The node's integer NumberOfUnits lands here, not in the double NumberOfUnits above.
            // For example, NumberOfUnits=2 with NumberOfUnitsSpecified true yields NumberOfUnits 0
            // and NumberOfUnits0 2; with the flag false, both are 0.
            Int32 NumberOfUnits0 = 0;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.NumberOfUnitsSpecified) NumberOfUnits0 = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.NumberOfUnits;
            String RoomID0 = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.RoomID != null) RoomID0 = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.RoomID;
            String RatePlanCategory = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.RatePlanCategory != null) RatePlanCategory = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.RatePlanCategory;
            // GdsTotalPricing has no counterpart in this node and is always passed as null.
            clsPmsGdsTotalPricing GdsTotalPricing = null;
            // The constructor takes seventeen positional arguments. Neighbouring arguments of the
            // same type, such as the four indicators or the run of strings, would still compile if
            // swapped, so this order must be kept in step with clsPmsBookingRoomRate's parameter
            // list by hand.
            clsPmsBookingRoomRate thisPmsBookingRoomRate = new clsPmsBookingRoomRate(EffectiveDate, ExpireDate, RoomChangeIndicator, GuaranteedIndicator, PromotionCode, RoomID, RoomStatusCode, RatePlanCode, RoomTypeCode,
                    CurrencyCode, MealPlanCodes, NumberOfUnits, InvBlockCode, NumberOfUnits0, RoomID0, RatePlanCategory, GdsTotalPricing);
            // The list is created only when at least one service reference exists. For a null or
            // empty ServiceRPHs, the property keeps whatever the constructor gave it, so readers
            // of the result must cope with that as well as with a filled list.
            if ((thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.ServiceRPHs != null) && (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.ServiceRPHs.Count() > 0))
            {
                thisPmsBookingRoomRate.ServiceRPHs = new List<clsPmsServiceRph>();
                // LINQ Count() is evaluated once into loopTo1, and the body indexes with [ii], so
                // ServiceRPHs must be indexable. With three entries, ii runs 0, 1, 2 and produces
                // three clsPmsServiceRph objects in the same order.
                for (int ii = 0, loopTo1 = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.ServiceRPHs.Count(); ii < loopTo1; ii++)
                {
                    clsPmsServiceRph thisServiceRph = GetPmsServiceRphFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateServiceRPH(
                                         thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.ServiceRPHs[ii]);
                    thisPmsBookingRoomRate.ServiceRPHs.Add(thisServiceRph);
                }
            }

            // Rates follows the same rule as ServiceRPHs: RoomRateRates is allocated only for a
            // non-empty Rates collection and is otherwise left as constructed.
            if ((thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.Rates != null) && (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.Rates.Count() > 0))
            {
                thisPmsBookingRoomRate.RoomRateRates = new List<clsPmsBookingRoomRateRate>();

                for (int ii = 0, loopTo2 = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.Rates.Count(); ii < loopTo2; ii++)
                {
                    // Each rate node goes through the per-rate mapper. Results are appended in
                    // source order, so index ii in RoomRateRates matches index ii in Rates.
                    clsPmsBookingRoomRateRate thisPmsBookingRoomRateRate = GetPmsBookingRoomRateRateFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate(
                                        thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRate.Rates[ii]);
                    thisPmsBookingRoomRate.RoomRateRates.Add(thisPmsBookingRoomRateRate);
                }
            }

            return thisPmsBookingRoomRate;
        }

        /// <summary>
        /// Maps a card under RoomStay Guarantee GuaranteeAccepted. Only CardCode, CardHolderName,
        /// the card number's Mask, Token and TokenProviderID, and the two dates come from the node;
        /// every other clsPmsCard value is a fixed default. The argument must be non-null.
        /// </summary>
        public clsPmsCard GetPmsCardFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAcceptedPaymentCard(
            OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAcceptedPaymentCard thisCard)
        {
            String CardCode = "";
            if (thisCard.CardCode != null) CardCode = thisCard.CardCode;
            String CardHolderName = "";
            if (thisCard.CardHolderName != null) CardHolderName = thisCard.CardHolderName;
            // The encryption and hashing values start empty: zero for the numbers, unknown for the
            // hashed flag, -1 for the stage, and thisCompareDate for the three hash timestamps.
            // None of them is read from the node.
            Int64 CardNumberEncrypted = default(long);
            String CardNumberEncryptedKey = "";
            Int64 CardNumberHashedDb = default(long);
            clsPmsBase.yesUnknownNoType CardNumberHashed = clsPmsBase.yesUnknownNoType.unknown;
            Int32 CardNumberHashedStage = -1;
            DateTime CardNumberHashedDt = thisCompareDate;
            DateTime CardNumberHashedTm = thisCompareDate;
            DateTime CardNumberHashedDtTm = thisCompareDate;
            // CVV, friendly name, card type, issuer name and reference have no source here and are
            // always "".
            String CardNumberCVV = "";
            String CardNumberFriendlyName = "";
            String CardType = "";
            String CardIssuerName = "";
            String CardNumberReference = "";
            String Mask = "";
            String Token = "";
            String TokenProviderID = "";
            // A missing CardNumber leaves Mask, Token and TokenProviderID as "". A present
            // CardNumber contributes only these three values, and each can still be absent on its
            // own.
            if (thisCard.CardNumber != null)
            {
                if (thisCard.CardNumber.Mask != null) Mask = thisCard.CardNumber.Mask;
                if (thisCard.CardNumber.Token != null) Token = thisCard.CardNumber.Token;
                if (thisCard.CardNumber.TokenProviderID != null) TokenProviderID = thisCard.CardNumber.TokenProviderID;
            }

            // The card dates are tested for null rather than by a Specified flag, and present
            // values are converted to DateTime by SortDate. An absent date falls back to
            // thisCompareDate.
            DateTime EffectiveDate = thisCompareDate;
            if (thisCard.EffectiveDate != null) EffectiveDate = SortDate(thisCard.EffectiveDate);
            DateTime ExpireDate = thisCompareDate;
            if (thisCard.ExpireDate != null) ExpireDate = SortDate(thisCard.ExpireDate);
            // ThreeDigitCode is never filled from the node.
            String ThreeDigitCode = "";
            // The order of these twenty-one arguments differs from the order the locals are
            // declared in. For example, CardCode and CardHolderName come after
            // CardNumberFriendlyName, and CardNumberHashedDb sits just before EffectiveDate. Only
            // this argument list, not the locals, must match the clsPmsCard constructor.
            clsPmsCard thisPmsCard = new clsPmsCard(CardNumberEncrypted, CardNumberEncryptedKey, CardNumberHashed, CardNumberHashedStage, CardNumberHashedDt, CardNumberHashedTm,
                    CardNumberHashedDtTm, CardNumberCVV, CardNumberFriendlyName, CardCode, CardHolderName, CardNumberHashedDb, EffectiveDate, ExpireDate, ThreeDigitCode,
                    CardType, CardIssuerName, CardNumberReference, Mask, Token, TokenProviderID);
            return thisPmsCard;
        }

        /// <summary>
        /// Maps a card under RoomStay GuaranteePayment AcceptedPayments AcceptedPayment. The body
        /// matches the GuaranteeAccepted card mapper line for line, so a change to card mapping
        /// normally has to be repeated in all four card mappers.
        /// </summary>
        public clsPmsCard GetPmsCardFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAcceptedPaymentsAcceptedPaymentPaymentCard(
            OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAcceptedPaymentsAcceptedPaymentPaymentCard thisCard)
        {
            String CardCode = "";
            if (thisCard.CardCode != null) CardCode = thisCard.CardCode;
            String CardHolderName = "";
            if (thisCard.CardHolderName != null) CardHolderName = thisCard.CardHolderName;
            Int64 CardNumberEncrypted = default(long);
            String CardNumberEncryptedKey = "";
            Int64 CardNumberHashedDb = default(long);
            clsPmsBase.yesUnknownNoType CardNumberHashed = clsPmsBase.yesUnknownNoType.unknown;
            Int32 CardNumberHashedStage = -1;
            DateTime CardNumberHashedDt = thisCompareDate;
            DateTime CardNumberHashedTm = thisCompareDate;
            DateTime CardNumberHashedDtTm = thisCompareDate;
            String CardNumberCVV = "";
            String CardNumberFriendlyName = "";
            String CardType = "";
            String CardIssuerName = "";
            String CardNumberReference = "";
            String Mask = "";
            String Token = "";
            String TokenProviderID = "";
            // As in the other card mappers, the card number node supplies only Mask, Token and
            // TokenProviderID. Absent parts stay "".
            if (thisCard.CardNumber != null)
            {
                if (thisCard.CardNumber.Mask != null) Mask = thisCard.CardNumber.Mask;
                if (thisCard.CardNumber.Token != null) Token = thisCard.CardNumber.Token;
                if (thisCard.CardNumber.TokenProviderID != null) TokenProviderID = thisCard.CardNumber.TokenProviderID;
            }

            DateTime EffectiveDate = thisCompareDate;
            // A null EffectiveDate or ExpireDate keeps thisCompareDate; otherwise the value is
            // parsed by SortDate.
            if (thisCard.EffectiveDate != null) EffectiveDate = SortDate(thisCard.EffectiveDate);
            DateTime ExpireDate = thisCompareDate;
            if (thisCard.ExpireDate != null) ExpireDate = SortDate(thisCard.ExpireDate);
            String ThreeDigitCode = "";
            // The arguments are in the same positional order as in the other three card mappers.
            clsPmsCard thisPmsCard = new clsPmsCard(CardNumberEncrypted, CardNumberEncryptedKey, CardNumberHashed, CardNumberHashedStage, CardNumberHashedDt, CardNumberHashedTm,
                    CardNumberHashedDtTm, CardNumberCVV, CardNumberFriendlyName, CardCode, CardHolderName, CardNumberHashedDb, EffectiveDate, ExpireDate, ThreeDigitCode,
                    CardType, CardIssuerName, CardNumberReference, Mask, Token, TokenProviderID);
            return thisPmsCard;
        }

        /// <summary>
        /// The ResGlobalInfo counterpart of the RoomStay payment-card mapper. It applies the same
        /// defaults and the same Mask, Token and TokenProviderID extraction to the
        /// reservation-level GuaranteePayment card type.
        /// </summary>
        public clsPmsCard GetPmsCardFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAcceptedPaymentsAcceptedPaymentPaymentCard(
            OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAcceptedPaymentsAcceptedPaymentPaymentCard thisCard)
        {
            String CardCode = "";
            if (thisCard.CardCode != null) CardCode = thisCard.CardCode;
            String CardHolderName = "";
            if (thisCard.CardHolderName != null) CardHolderName = thisCard.CardHolderName;
            Int64 CardNumberEncrypted = default(long);
            String CardNumberEncryptedKey = "";
            Int64 CardNumberHashedDb = default(long);
            clsPmsBase.yesUnknownNoType CardNumberHashed = clsPmsBase.yesUnknownNoType.unknown;
            Int32 CardNumberHashedStage = -1;
            DateTime CardNumberHashedDt = thisCompareDate;
            DateTime CardNumberHashedTm = thisCompareDate;
            DateTime CardNumberHashedDtTm = thisCompareDate;
            String CardNumberCVV = "";
            String CardNumberFriendlyName = "";
            String CardType = "";
            String CardIssuerName = "";
            String CardNumberReference = "";
            String Mask = "";
            String Token = "";
            String TokenProviderID = "";
            if (thisCard.CardNumber != null)
            {
                if (thisCard.CardNumber.Mask != null) Mask = thisCard.CardNumber.Mask;
                if (thisCard.CardNumber.Token != null) Token = thisCard.CardNumber.Token;
                if (thisCard.CardNumber.TokenProviderID != null) TokenProviderID = thisCard.CardNumber.TokenProviderID;
            }

            DateTime EffectiveDate = thisCompareDate;
            // The date handling is identical to the RoomStay card mappers: SortDate for present
            // values, thisCompareDate for null.
            if (thisCard.EffectiveDate != null) EffectiveDate = SortDate(thisCard.EffectiveDate);
            DateTime ExpireDate = thisCompareDate;
            if (thisCard.ExpireDate != null) ExpireDate = SortDate(thisCard.ExpireDate);
            String ThreeDigitCode = "";
            clsPmsCard thisPmsCard = new clsPmsCard(CardNumberEncrypted, CardNumberEncryptedKey, CardNumberHashed, CardNumberHashedStage, CardNumberHashedDt, CardNumberHashedTm,
                    CardNumberHashedDtTm, CardNumberCVV, CardNumberFriendlyName, CardCode, CardHolderName, CardNumberHashedDb, EffectiveDate, ExpireDate, ThreeDigitCode,
                    CardType, CardIssuerName, CardNumberReference, Mask, Token, TokenProviderID);
            return thisPmsCard;
        }

        /// <summary>
        /// The ResGlobalInfo counterpart of the GuaranteeAccepted card mapper. It has the same body
        /// and defaults as the other three card mappers and differs only in the source type it
        /// accepts.
        /// </summary>
        public clsPmsCard GetPmsCardFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAcceptedPaymentCard(
            OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAcceptedPaymentCard thisCard)
        {
            String CardCode = "";
            if (thisCard.CardCode != null) CardCode = thisCard.CardCode;
            String CardHolderName = "";
            if (thisCard.CardHolderName != null) CardHolderName = thisCard.CardHolderName;
            Int64 CardNumberEncrypted = default(long);
            String CardNumberEncryptedKey = "";
            Int64 CardNumberHashedDb = default(long);
            clsPmsBase.yesUnknownNoType CardNumberHashed = clsPmsBase.yesUnknownNoType.unknown;
            Int32 CardNumberHashedStage = -1;
            DateTime CardNumberHashedDt = thisCompareDate;
            DateTime CardNumberHashedTm = thisCompareDate;
            DateTime CardNumberHashedDtTm = thisCompareDate;
            String CardNumberCVV = "";
            String CardNumberFriendlyName = "";
            String CardType = "";
            String CardIssuerName = "";
            String CardNumberReference = "";
            String Mask = "";
            String Token = "";
            String TokenProviderID = "";
            // Without a CardNumber node, the resulting card carries no token data at all, only the
            // code, the holder name and the dates.
            if (thisCard.CardNumber != null)
            {
                if (thisCard.CardNumber.Mask != null) Mask = thisCard.CardNumber.Mask;
                if (thisCard.CardNumber.Token != null) Token = thisCard.CardNumber.Token;
                if (thisCard.CardNumber.TokenProviderID != null) TokenProviderID = thisCard.CardNumber.TokenProviderID;
            }

            DateTime EffectiveDate = thisCompareDate;
            if (thisCard.EffectiveDate != null) EffectiveDate = SortDate(thisCard.EffectiveDate);
            DateTime ExpireDate = thisCompareDate;
            if (thisCard.ExpireDate != null) ExpireDate = SortDate(thisCard.ExpireDate);
            String ThreeDigitCode = "";
            clsPmsCard thisPmsCard = new clsPmsCard(CardNumberEncrypted, CardNumberEncryptedKey, CardNumberHashed, CardNumberHashedStage, CardNumberHashedDt, CardNumberHashedTm,
                    CardNumberHashedDtTm, CardNumberCVV, CardNumberFriendlyName, CardCode, CardHolderName, CardNumberHashedDb, EffectiveDate, ExpireDate, ThreeDigitCode,
                    CardType, CardIssuerName, CardNumberReference, Mask, Token, TokenProviderID);
            return thisPmsCard;
        }

        /// <summary>
        /// Maps a voucher under RoomStay Guarantee GuaranteeAccepted. VoucherID is taken from
        /// SeriesCode only when SeriesCodeSpecified is set, using that type's ToString formatting.
        /// VoucherCode is always "". For example, a voucher without SeriesCode yields VoucherID ""
        /// and VoucherCode "".
        /// </summary>
        public clsPmsVoucher GetPmsVoucherFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAcceptedVoucher(
            OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAcceptedVoucher thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAcceptedVoucher)
        {
            String VoucherID = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAcceptedVoucher.SeriesCodeSpecified) VoucherID = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAcceptedVoucher.SeriesCode.ToString();
            String VoucherCode = "";
            // The constructor receives the two strings in ID-then-code order.
            clsPmsVoucher thisPmsVoucher = new clsPmsVoucher(VoucherID, VoucherCode);
            return thisPmsVoucher;
        }

        /// <summary>
        /// The payment-side voucher mapper for RoomStay. It has the same rule as the guarantee-side
        /// mapper: a flagged SeriesCode becomes VoucherID, and VoucherCode stays empty.
        /// </summary>
        public clsPmsVoucher GetPmsVoucherFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAcceptedPaymentsAcceptedPaymentVoucher(
            OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAcceptedPaymentsAcceptedPaymentVoucher thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAcceptedPaymentsAcceptedPaymentVoucher)
        {
            String VoucherID = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAcceptedPaymentsAcceptedPaymentVoucher.SeriesCodeSpecified) VoucherID = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAcceptedPaymentsAcceptedPaymentVoucher.SeriesCode.ToString();
            String VoucherCode = "";
            clsPmsVoucher thisPmsVoucher = new clsPmsVoucher(VoucherID, VoucherCode);
            return thisPmsVoucher;
        }

        /// <summary>
        /// The ResGlobalInfo payment voucher mapper. SeriesCode is read only when its Specified
        /// flag is true; otherwise VoucherID stays "".
        /// </summary>
        public clsPmsVoucher GetPmsVoucherFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAcceptedPaymentsAcceptedPaymentVoucher(
            OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAcceptedPaymentsAcceptedPaymentVoucher thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAcceptedPaymentsAcceptedPaymentVoucher)
        {
            String VoucherID = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAcceptedPaymentsAcceptedPaymentVoucher.SeriesCodeSpecified) VoucherID = thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAcceptedPaymentsAcceptedPaymentVoucher.SeriesCode.ToString();
            String VoucherCode = "";
            clsPmsVoucher thisPmsVoucher = new clsPmsVoucher(VoucherID, VoucherCode);
            return thisPmsVoucher;
        }

        /// <summary>
        /// The ResGlobalInfo GuaranteeAccepted voucher mapper, with the same body as the three
        /// voucher mappers above.
        /// </summary>
        public clsPmsVoucher GetPmsVoucherFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAcceptedVoucher(
            OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAcceptedVoucher thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAcceptedVoucher)
        {
            String VoucherID = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAcceptedVoucher.SeriesCodeSpecified) VoucherID = thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAcceptedVoucher.SeriesCode.ToString();
            String VoucherCode = "";
            clsPmsVoucher thisPmsVoucher = new clsPmsVoucher(VoucherID, VoucherCode);
            return thisPmsVoucher;
        }

        /// <summary>
        /// Maps a direct bill under RoomStay GuaranteeAccepted. DirectBill_ID is a flagged value
        /// converted with ToString only when DirectBill_IDSpecified is true. DirectBill_Number is
        /// never read and is always "".
        /// </summary>
        public clsPmsDirectBill GetPmsDirectBillFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAcceptedDirectBill(
            OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteeGuaranteeAcceptedDirectBill thisDirectBill)
        {
            String DirectBill_ID = "";
            if (thisDirectBill.DirectBill_IDSpecified) DirectBill_ID = thisDirectBill.DirectBill_ID.ToString();
            String DirectBill_Number = "";
            clsPmsDirectBill thisPmsDirectBill = new clsPmsDirectBill(DirectBill_ID, DirectBill_Number);
            return thisPmsDirectBill;
        }

        /// <summary>
        /// The RoomStay payment-side direct-bill mapper. The ID is read only when it is flagged as
        /// specified, and the number is always empty.
        /// </summary>
        public clsPmsDirectBill GetPmsDirectBillFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAcceptedPaymentsAcceptedPaymentDirectBill(
            OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAcceptedPaymentsAcceptedPaymentDirectBill thisDirectBill)
        {
            String DirectBill_ID = "";
            if (thisDirectBill.DirectBill_IDSpecified) DirectBill_ID = thisDirectBill.DirectBill_ID.ToString();
            String DirectBill_Number = "";
            clsPmsDirectBill thisPmsDirectBill = new clsPmsDirectBill(DirectBill_ID, DirectBill_Number);
            return thisPmsDirectBill;
        }

        /// <summary>
        /// The ResGlobalInfo payment-side direct-bill mapper, with the same body as the RoomStay
        /// versions.
        /// </summary>
        public clsPmsDirectBill GetPmsDirectBillFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAcceptedPaymentsAcceptedPaymentDirectBill(
            OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAcceptedPaymentsAcceptedPaymentDirectBill thisDirectBill)
        {
            String DirectBill_ID = "";
            if (thisDirectBill.DirectBill_IDSpecified) DirectBill_ID = thisDirectBill.DirectBill_ID.ToString();
            String DirectBill_Number = "";
            clsPmsDirectBill thisPmsDirectBill = new clsPmsDirectBill(DirectBill_ID, DirectBill_Number);
            return thisPmsDirectBill;
        }

        /// <summary>
        /// The ResGlobalInfo GuaranteeAccepted direct-bill mapper. An unflagged DirectBill_ID
        /// yields a direct bill whose ID and number are both "".
        /// </summary>
        public clsPmsDirectBill GetPmsDirectBillFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAcceptedDirectBill(
            OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteeGuaranteeAcceptedDirectBill thisDirectBill)
        {
            String DirectBill_ID = "";
            if (thisDirectBill.DirectBill_IDSpecified) DirectBill_ID = thisDirectBill.DirectBill_ID.ToString();
            String DirectBill_Number = "";
            clsPmsDirectBill thisPmsDirectBill = new clsPmsDirectBill(DirectBill_ID, DirectBill_Number);
            return thisPmsDirectBill;
        }

        /// <summary>
        /// Combines one RoomStay accepted payment into a clsPmsGuaranteePayment. The card, voucher
        /// and direct bill are each mapped independently, so a payment carrying only a voucher
        /// yields a null card, a mapped voucher and a null direct bill.
        /// </summary>
        public clsPmsGuaranteePayment GetPmsGuaranteePaymentFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAcceptedPaymentsAcceptedPayment(
            OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAcceptedPaymentsAcceptedPayment thisAcceptedPayment)
        {
            // These null checks are what keep the child mappers, which dereference their argument
            // unconditionally, from ever receiving null from this method.
            clsPmsCard PmsCard = null;
            if (thisAcceptedPayment.PaymentCard != null) PmsCard = GetPmsCardFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAcceptedPaymentsAcceptedPaymentPaymentCard(thisAcceptedPayment.PaymentCard);
            clsPmsVoucher PmsVoucher = null;
            if (thisAcceptedPayment.Voucher != null) PmsVoucher = GetPmsVoucherFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAcceptedPaymentsAcceptedPaymentVoucher(thisAcceptedPayment.Voucher);
            clsPmsDirectBill PmsDirectBill = null;
            if (thisAcceptedPayment.DirectBill != null) PmsDirectBill = GetPmsDirectBillFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAcceptedPaymentsAcceptedPaymentDirectBill(thisAcceptedPayment.DirectBill);
            // PaymentTransactionTypeCode is passed through as text and becomes "" when absent.
            String PaymentTransactionTypeCode = "";
            if (thisAcceptedPayment.PaymentTransactionTypeCode != null) PaymentTransactionTypeCode = thisAcceptedPayment.PaymentTransactionTypeCode;
            clsPmsGuaranteePayment thisPmsGuaranteePayment = new clsPmsGuaranteePayment(PmsCard, PmsVoucher, PmsDirectBill, PaymentTransactionTypeCode);
            return thisPmsGuaranteePayment;
        }

        /// <summary>
        /// The ResGlobalInfo counterpart of the RoomStay accepted-payment mapper. It routes each
        /// present child to the ResGlobalInfo card, voucher and direct-bill mappers.
        /// </summary>
        public clsPmsGuaranteePayment GetPmsGuaranteePaymentFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAcceptedPaymentsAcceptedPayment(
            OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAcceptedPaymentsAcceptedPayment thisAcceptedPayment)
        {
            // Any combination of the three payment forms may be null in the result, including all
            // three when the node has none.
            clsPmsCard PmsCard = null;
            if (thisAcceptedPayment.PaymentCard != null) PmsCard = GetPmsCardFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAcceptedPaymentsAcceptedPaymentPaymentCard(thisAcceptedPayment.PaymentCard);
            clsPmsVoucher PmsVoucher = null;
            if (thisAcceptedPayment.Voucher != null) PmsVoucher = GetPmsVoucherFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAcceptedPaymentsAcceptedPaymentVoucher(thisAcceptedPayment.Voucher);
            clsPmsDirectBill PmsDirectBill = null;
            if (thisAcceptedPayment.DirectBill != null) PmsDirectBill = GetPmsDirectBillFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAcceptedPaymentsAcceptedPaymentDirectBill(thisAcceptedPayment.DirectBill);
            string PaymentTransactionTypeCode = "";
            if (thisAcceptedPayment.PaymentTransactionTypeCode != null) PaymentTransactionTypeCode = thisAcceptedPayment.PaymentTransactionTypeCode;
            clsPmsGuaranteePayment thisPmsGuaranteePayment = new clsPmsGuaranteePayment(PmsCard, PmsVoucher, PmsDirectBill, PaymentTransactionTypeCode);
            return thisPmsGuaranteePayment;
        }

        /// <summary>
        /// Maps a RoomStay GuaranteePayment AmountPercent. Percent, Amount and NmbrOfNights are
        /// read only when their Specified flags are set, so an explicit zero cannot be told apart
        /// from a missing value. For example, AmountSpecified true with Amount 150 and no Percent
        /// yields Percent 0, Amount 150.0 and NmbrOfNights 0.
        /// </summary>
        public clsPmsAmountPercent GetPmsAmountPercentFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercent(
            OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercent thisAmountPercent)
        {
            double Percent = 0;
            if (thisAmountPercent.PercentSpecified) Percent = thisAmountPercent.Percent;
            String CurrencyCode = "";
            if (thisAmountPercent.CurrencyCode != null) CurrencyCode = thisAmountPercent.CurrencyCode;
            Double Amount = 0;
            if (thisAmountPercent.AmountSpecified) Amount = Convert.ToDouble(thisAmountPercent.Amount);
            Int32 NmbrOfNights = 0;
            if (thisAmountPercent.NmbrOfNightsSpecified) NmbrOfNights = thisAmountPercent.NmbrOfNights;
            clsPmsAmountPercent thisPmsAmountPercent = new clsPmsAmountPercent(Percent, CurrencyCode, Amount, NmbrOfNights);
            // All three levels are checked in order: Taxes, then Taxes.Tax, then at least one
            // entry. The list is created only when a tax exists, so without taxes the Taxes
            // property keeps its constructed value.
            if ((thisAmountPercent.Taxes != null) && (thisAmountPercent.Taxes.Tax != null) && (thisAmountPercent.Taxes.Tax.Count() > 0))
            {
                thisPmsAmountPercent.Taxes = new List<clsPmsTax>();
                // Each tax is mapped in index order. With two Tax entries, the result holds two
                // clsPmsTax objects in the same order.
                for (int ii = 0, loopTo = thisAmountPercent.Taxes.Tax.Count(); ii < loopTo; ii++)
                {
                    clsPmsTax thisPmsTax = GetPmsTaxFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercentTaxesTax(thisAmountPercent.Taxes.Tax[ii]);
                    thisPmsAmountPercent.Taxes.Add(thisPmsTax);
                }
            }

            return thisPmsAmountPercent;
        }

        /// <summary>
        /// The ResGlobalInfo counterpart of the AmountPercent mapper. It uses the same
        /// Specified-flag defaults and the same tax-list rule, with taxes mapped by the
        /// ResGlobalInfo tax mapper.
        /// </summary>
        public clsPmsAmountPercent GetPmsAmountPercentFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercent(
            OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercent thisAmountPercent)
        {
            double Percent = 0;
            if (thisAmountPercent.PercentSpecified) Percent = thisAmountPercent.Percent;
            String CurrencyCode = "";
            if (thisAmountPercent.CurrencyCode != null) CurrencyCode = thisAmountPercent.CurrencyCode;
            Double Amount = 0;
            if (thisAmountPercent.AmountSpecified) Amount = Convert.ToDouble(thisAmountPercent.Amount);
            Int32 NmbrOfNights = 0;
            if (thisAmountPercent.NmbrOfNightsSpecified) NmbrOfNights = thisAmountPercent.NmbrOfNights;
            clsPmsAmountPercent thisPmsAmountPercent = new clsPmsAmountPercent(Percent, CurrencyCode, Amount, NmbrOfNights);
            // Taxes stays as constructed unless the node has a non-empty Taxes.Tax collection.
            if ((thisAmountPercent.Taxes != null) && (thisAmountPercent.Taxes.Tax != null) && (thisAmountPercent.Taxes.Tax.Count() > 0))
            {
                thisPmsAmountPercent.Taxes = new List<clsPmsTax>();
                for (int ii = 0, loopTo = thisAmountPercent.Taxes.Tax.Count(); ii < loopTo; ii++)
                {
                    clsPmsTax thisPmsTax = GetPmsTaxFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercentTaxesTax(thisAmountPercent.Taxes.Tax[ii]);
                    thisPmsAmountPercent.Taxes.Add(thisPmsTax);
                }
            }

            return thisPmsAmountPercent;
        }

        /// <summary>
        /// Maps a RoomStay GuaranteePayment Deadline. AbsoluteDeadline falls back to
        /// thisCompareDate when it is not flagged, OffsetUnitMultiplier falls back to 0, and the
        /// two string offsets fall back to "". For example, a deadline with only
        /// OffsetUnitMultiplier 3 and an OffsetTimeUnit yields AbsoluteDeadline thisCompareDate,
        /// multiplier 3 and an empty OffsetDropTime.
        /// </summary>
        public clsPmsDeadline GetPmsDeadlineFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentDeadline(
            OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentDeadline thisPaymentDeadline)
        {
            DateTime AbsoluteDeadline = thisCompareDate;
            if (thisPaymentDeadline.AbsoluteDeadlineSpecified) AbsoluteDeadline = thisPaymentDeadline.AbsoluteDeadline;
            String OffsetTimeUnit = "";
            if (thisPaymentDeadline.OffsetTimeUnit != null) OffsetTimeUnit = thisPaymentDeadline.OffsetTimeUnit;
            Int32 OffsetUnitMultiplier = 0;
            if (thisPaymentDeadline.OffsetUnitMultiplierSpecified) OffsetUnitMultiplier = thisPaymentDeadline.OffsetUnitMultiplier;
            String OffsetDropTime = "";
            if (thisPaymentDeadline.OffsetDropTime != null) OffsetDropTime = thisPaymentDeadline.OffsetDropTime;
            // The four values are passed positionally as absolute deadline, time unit, multiplier
            // and drop time.
            clsPmsDeadline thisPmsDeadline = new clsPmsDeadline(AbsoluteDeadline, OffsetTimeUnit, OffsetUnitMultiplier, OffsetDropTime);
            return thisPmsDeadline;
        }
    } 
}
