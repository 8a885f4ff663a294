/*
 * Converts parts of a deserialized OTA hotel reservation notification into PMS objects: a service
 * RPH, tax entries from several places in the message, and one room-stay rate. Every tax converter
 * follows the same pattern. Optional values are read only when their XmlSerializer-style Specified
 * flag is true or the reference is non-null, and otherwise default to an empty string or 0. The
 * room-rate converter reads amounts from the rate's Base and Total parts and builds a
 * clsPmsBookingRoomRateRate. It then fills BaseTax and TotalTax by calling two of the tax
 * converters once per tax element. The only class state read here is thisCompareDate, the fallback
 * for missing rate dates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

using AppBase;
using PmsAbstract;

namespace SiteMinderInterface
{
    public partial class clsAccessSiteMinder : clsAppBase
    {
        /// <summary>
        /// Wraps a guest service RPH into a clsPmsServiceRph. The argument is not null-checked, so
        /// a null argument throws NullReferenceException on the first property access.
        /// </summary>
        public clsPmsServiceRph GetPmsServiceRphFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestServiceRPH(OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestServiceRPH thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestServiceRPH)
        {
            // "rphSpecified"
            int lRph = 0;
            // RPH is a value type, so the serializer cannot mark it absent with null; RPHSpecified
            // carries that flag instead. When the flag is false the PMS object gets 0, so an
            // absent RPH and an explicit 0 look the same downstream.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestServiceRPH.RPHSpecified)
                lRph = thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestServiceRPH.RPH;

            // The object is built only after the value is settled, so the constructor always
            // receives a number and never an unset field.
            clsPmsServiceRph lClsPmsServiceRph = new clsPmsServiceRph(lRph);

            return lClsPmsServiceRph;
        }
        /// <summary>
        /// Maps one tax under RoomRate.Rate.Base into a clsPmsTax; the rate converter below calls
        /// it for every base tax. Example: Code not specified, Amount 12.5 specified, CurrencyCode
        /// "EUR", Percent not specified and TaxDescription null gives clsPmsTax("", 12.5, "EUR", 0,
        /// "").
        /// </summary>
        public clsPmsTax GetPmsTaxFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateBaseTaxesTax(OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateBaseTaxesTax thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateBaseTaxesTax)
        {
            // "codeSpecified"
            string lCode = "";
            // Code is read only when CodeSpecified is true and is then turned into text with
            // ToString, so the PMS tax always holds a string code and never null.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateBaseTaxesTax.CodeSpecified)
                lCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateBaseTaxesTax.Code.ToString();

            // "amountSpecified"
            double lAmount = 0;
            // An unspecified amount becomes 0, the same value as an explicit zero amount, so
            // consumers cannot tell the two apart from the result.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateBaseTaxesTax.AmountSpecified)
                lAmount = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateBaseTaxesTax.Amount;

            string lCurrencyCode = "";
            // CurrencyCode is a reference type with no Specified flag, so a null check decides
            // presence; null becomes the empty string.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateBaseTaxesTax.CurrencyCode != null)
                lCurrencyCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateBaseTaxesTax.CurrencyCode;

            // "percentSpecified"
            double lPercent = 0;
            // Percent and Amount are read separately, so a tax may carry either, both or neither;
            // the missing ones are 0.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateBaseTaxesTax.PercentSpecified)
                lPercent = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateBaseTaxesTax.Percent;

            string lTaxDescription = "";
            // Both levels are checked because TaxDescription can be present with no Text; either
            // null leaves the description empty instead of throwing.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateBaseTaxesTax.TaxDescription != null)
                if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateBaseTaxesTax.TaxDescription.Text != null)
                    lTaxDescription = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateBaseTaxesTax.TaxDescription.Text;

            // Argument order is code, amount, currency, percent, description; every converter in
            // this file passes them in this same order.
            clsPmsTax lClsPmsTax = new clsPmsTax(lCode, lAmount, lCurrencyCode, lPercent, lTaxDescription);

            return lClsPmsTax;
        }
        /// <summary>
        /// Same mapping as the base-tax converter, but for taxes under RoomRate.Rate.Total; the
        /// rate converter uses it to fill TotalTax. Defaults are identical: empty strings for code,
        /// currency and description, and 0 for amount and percent.
        /// </summary>
        public clsPmsTax GetPmsTaxFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateTotalTaxesTax(OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateTotalTaxesTax thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateTotalTaxesTax)
        { 
            // "codeSpecified"
            string lCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateTotalTaxesTax.CodeSpecified)
                lCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateTotalTaxesTax.Code.ToString();

            // "amountSpecified"
            double lAmount = 0;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateTotalTaxesTax.AmountSpecified)
                lAmount = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateTotalTaxesTax.Amount;

            string lCurrencyCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateTotalTaxesTax.CurrencyCode != null)
                lCurrencyCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateTotalTaxesTax.CurrencyCode;

            // "percentSpecified"
            double lPercent = 0;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateTotalTaxesTax.PercentSpecified)
                lPercent = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateTotalTaxesTax.Percent;

            string lTaxDescription = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateTotalTaxesTax.TaxDescription != null)
                if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateTotalTaxesTax.TaxDescription.Text != null)
                    lTaxDescription = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateTotalTaxesTax.TaxDescription.Text;

            clsPmsTax lClsPmsTax = new clsPmsTax(lCode, lAmount, lCurrencyCode, lPercent, lTaxDescription);

            return lClsPmsTax;
        }
        /// <summary>
        /// Same field-by-field mapping, applied to a tax inside a room stay's guarantee payment
        /// AmountPercent element. Nothing in this file calls it, and it keeps the same defaults for
        /// missing values.
        /// </summary>
        public clsPmsTax GetPmsTaxFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercentTaxesTax(OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercentTaxesTax thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercentTaxesTax)
        {
            // "codeSpecified"
            string lCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercentTaxesTax.CodeSpecified)
                lCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercentTaxesTax.Code.ToString();

            // "amountSpecified"
            double lAmount = 0;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercentTaxesTax.AmountSpecified)
                lAmount = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercentTaxesTax.Amount;

            string lCurrencyCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercentTaxesTax.CurrencyCode != null)
                lCurrencyCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercentTaxesTax.CurrencyCode;

            // "percentSpecified"
            double lPercent = 0;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercentTaxesTax.PercentSpecified)
                lPercent = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercentTaxesTax.Percent;

            string lTaxDescription = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercentTaxesTax.TaxDescription != null)
                if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercentTaxesTax.TaxDescription.Text != null)
                    lTaxDescription = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAmountPercentTaxesTax.TaxDescription.Text;

            clsPmsTax lClsPmsTax = new clsPmsTax(lCode, lAmount, lCurrencyCode, lPercent, lTaxDescription);

            return lClsPmsTax;
        }
        /// <summary>
        /// Same field-by-field mapping, applied to a tax attached to a room stay discount. Absent
        /// code, currency or description give empty strings, and an absent amount or percent gives
        /// 0.
        /// </summary>
        public clsPmsTax GetPmsTaxFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscountTaxesTax(OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscountTaxesTax thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscountTaxesTax)
        {
            // "codeSpecified"
            string lCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscountTaxesTax.CodeSpecified)
                lCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscountTaxesTax.Code.ToString();

            // "amountSpecified"
            double lAmount = 0;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscountTaxesTax.AmountSpecified)
                lAmount = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscountTaxesTax.Amount;

            string lCurrencyCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscountTaxesTax.CurrencyCode != null)
                lCurrencyCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscountTaxesTax.CurrencyCode;

            // "percentSpecified"
            double lPercent = 0;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscountTaxesTax.PercentSpecified)
                lPercent = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscountTaxesTax.Percent;

            string lTaxDescription = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscountTaxesTax.TaxDescription != null)
                if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscountTaxesTax.TaxDescription.Text != null)
                    lTaxDescription = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayDiscountTaxesTax.TaxDescription.Text;

            clsPmsTax lClsPmsTax = new clsPmsTax(lCode, lAmount, lCurrencyCode, lPercent, lTaxDescription);

            return lClsPmsTax;
        }
        /// <summary>
        /// Same field-by-field mapping, applied to a tax in a service's price total. The null
        /// checks cover CurrencyCode, TaxDescription and TaxDescription.Text; the parameter itself
        /// is not checked.
        /// </summary>
        public clsPmsTax GetPmsTaxFromOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePriceTotalTaxesTax(OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePriceTotalTaxesTax thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePriceTotalTaxesTax)
        {
            // "codeSpecified"
            string lCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePriceTotalTaxesTax.CodeSpecified)
                lCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePriceTotalTaxesTax.Code.ToString();

            // "amountSpecified"
            double lAmount = 0;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePriceTotalTaxesTax.AmountSpecified)
                lAmount = thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePriceTotalTaxesTax.Amount;
            
            string lCurrencyCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePriceTotalTaxesTax.CurrencyCode != null)
                lCurrencyCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePriceTotalTaxesTax.CurrencyCode;

            // "percentSpecified"
            double lPercent = 0;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePriceTotalTaxesTax.PercentSpecified)
                lPercent = thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePriceTotalTaxesTax.Percent;

            string lTaxDescription = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePriceTotalTaxesTax.TaxDescription != null)
                if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePriceTotalTaxesTax.TaxDescription.Text != null)
                    lTaxDescription = thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePriceTotalTaxesTax.TaxDescription.Text;

            clsPmsTax lClsPmsTax = new clsPmsTax(lCode, lAmount, lCurrencyCode, lPercent, lTaxDescription);

            return lClsPmsTax;
        }
        /// <summary>
        /// Same field-by-field mapping, applied to a tax in a room stay's overall Total element,
        /// which is separate from the per-rate Total handled by the converter above.
        /// </summary>
        public clsPmsTax GetPmsTaxFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayTotalTaxesTax(OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayTotalTaxesTax thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayTotalTaxesTax)
        {
            // "codeSpecified"
            string lCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayTotalTaxesTax.CodeSpecified)
                lCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayTotalTaxesTax.Code.ToString();

            // "amountSpecified"
            double lAmount = 0;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayTotalTaxesTax.AmountSpecified)
                lAmount = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayTotalTaxesTax.Amount;

            string lCurrencyCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayTotalTaxesTax.CurrencyCode != null)
                lCurrencyCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayTotalTaxesTax.CurrencyCode;

            // "percentSpecified"
            double lPercent = 0;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayTotalTaxesTax.PercentSpecified)
                lPercent = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayTotalTaxesTax.Percent;

            string lTaxDescription = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayTotalTaxesTax.TaxDescription != null)
                if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayTotalTaxesTax.TaxDescription.Text != null)
                    lTaxDescription = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayTotalTaxesTax.TaxDescription.Text;

            clsPmsTax lClsPmsTax = new clsPmsTax(lCode, lAmount, lCurrencyCode, lPercent, lTaxDescription);

            return lClsPmsTax;
        }
        public clsPmsTax GetPmsTaxFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalTaxesTax(OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalTaxesTax thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalTaxesTax)
        {
            // "codeSpecified"
            string lCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalTaxesTax.CodeSpecified)
                lCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalTaxesTax.Code.ToString();

            // "amountSpecified"
            double lAmount = 0;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalTaxesTax.AmountSpecified)
                lAmount = Convert.ToDouble(thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalTaxesTax.Amount);

            string lCurrencyCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalTaxesTax.CurrencyCode != null)
                lCurrencyCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalTaxesTax.CurrencyCode;

            // "percentSpecified"
            double lPercent = 0;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalTaxesTax.PercentSpecified)
                lPercent = thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalTaxesTax.Percent;

            string lTaxDescription = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalTaxesTax.TaxDescription != null)
                if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalTaxesTax.TaxDescription.Text != null)
                    lTaxDescription = thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalTaxesTax.TaxDescription.Text;

            clsPmsTax lClsPmsTax = new clsPmsTax(lCode, lAmount, lCurrencyCode, lPercent, lTaxDescription);

            return lClsPmsTax;
        }
        /// <summary>
        /// Same field-by-field mapping, applied to a tax in the ResGlobalInfo guarantee payment
        /// AmountPercent element, with the same empty-string and zero defaults.
        /// </summary>
        public clsPmsTax GetPmsTaxFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercentTaxesTax(OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercentTaxesTax thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercentTaxesTax)
        {
            // "codeSpecified"
            string lCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercentTaxesTax.CodeSpecified)
                lCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercentTaxesTax.Code.ToString();

            // "amountSpecified"
            double lAmount = 0;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercentTaxesTax.AmountSpecified)
                lAmount = thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercentTaxesTax.Amount;

            string lCurrencyCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercentTaxesTax.CurrencyCode != null)
                lCurrencyCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercentTaxesTax.CurrencyCode;

            // "percentSpecified"
            double lPercent = 0;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercentTaxesTax.PercentSpecified)
                lPercent = thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercentTaxesTax.Percent;

            string lTaxDescription = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercentTaxesTax.TaxDescription != null)
                if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercentTaxesTax.TaxDescription.Text != null)
                    lTaxDescription = thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAmountPercentTaxesTax.TaxDescription.Text;

            clsPmsTax lClsPmsTax = new clsPmsTax(lCode, lAmount, lCurrencyCode, lPercent, lTaxDescription);

            return lClsPmsTax;
        }
        /// <summary>
        /// Builds one clsPmsBookingRoomRateRate from a room rate. It first collects dates and
        /// amounts, then calls the constructor, and only then attaches the tax lists. The tax lists
        /// must come after construction because they are assigned on the created object. Example:
        /// Base has AmountBeforeTax 100, AmountAfterTax 110 and currency "EUR", and Total is null.
        /// This gives day amounts 100 and 110, day currency "EUR", total amounts 0 and total
        /// currency "".
        /// </summary>
        public clsPmsBookingRoomRateRate GetPmsBookingRoomRateRateFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate(OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate)
        {
            // "effectiveDateSpecified"
            DateTime lEffectiveDate = thisCompareDate;
            // Without EffectiveDateSpecified, the effective date is thisCompareDate rather than
            // DateTime's default value, so later comparisons against thisCompareDate can detect a
            // missing date.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.EffectiveDateSpecified)
                lEffectiveDate = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.EffectiveDate;

            // "expireDateSpecified"
            DateTime lExpireDate = thisCompareDate;
            // The expire date uses the same fallback, so a rate with neither date specified gets
            // thisCompareDate for both.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.ExpireDateSpecified)
                lExpireDate = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.ExpireDate;

            // No field of the message sets this value, so the constructor always receives 0 for
            // the per-day amount before tax.
            double lPerDayAmountBeforeTax = 0;

            // These three stay at 0, 0 and "" when the rate has no Base element.
            double lDayAmountBeforeTax = 0;
            double lDayAmountAfterTax = 0;
            string lDayCurrencyCode = "";
            // Base is optional in the message, so it is checked before any of its members are
            // read.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Base != null)
            {
                // Each amount is guarded by its own Specified flag, so Base may supply before-tax
                // only, after-tax only, both or neither.
                if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Base.AmountBeforeTaxSpecified)
                    lDayAmountBeforeTax = Convert.ToDouble(thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Base.AmountBeforeTax);
                if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Base.AmountAfterTaxSpecified)
                    lDayAmountAfterTax = Convert.ToDouble(thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Base.AmountAfterTax);
                // Unlike the tax converters, this copies CurrencyCode without a null check, so the
                // day currency can be null when Base exists but has no currency.
                lDayCurrencyCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Base.CurrencyCode;
            }

            // These per-day values are fixed defaults: empty currency, 0 units, unknown and
            // daily. No field of the message sets them.
            string lPerDayCurrencyCode = "";
            double lPerDayNumberOfUnits = 0;
            clsPmsBase.yesUnknownNoType lPerDayYesUnknownNoType = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.pmsRateOccurrenceType lPerDayRateOccurrenceType = clsPmsBase.pmsRateOccurrenceType.daily;

            // No field of the message sets lTotalAmount, so it is always 0. The three total-day
            // values below come from the rate's Total element.
            double lTotalAmount = 0;
            double lTotalDayAmountBeforeTax = 0;
            double lTotalDayAmountAfterTax = 0;
            string lTotalDayCurrencyCode = "";
            // Total is read the same way as Base: its before-tax and after-tax amounts are guarded
            // by their Specified flags, and its CurrencyCode is copied as is.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Total != null)
            {
                if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Total.AmountBeforeTaxSpecified)
                    lTotalDayAmountBeforeTax = Convert.ToDouble(thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Total.AmountBeforeTax);
                if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Total.AmountAfterTaxSpecified)
                    lTotalDayAmountAfterTax = Convert.ToDouble(thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Total.AmountAfterTax);
                lTotalDayCurrencyCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Total.CurrencyCode;
            }

            // The product RPHs are always 0 and the commission is always null here, because no
            // part of the room rate is mapped to them.
            int lProductRPH = 0;
            int lProductUnitRPH = 0;
            clsPmsCommission lCommission = null;
            // The constructor's positional order is easy to break. The day currency is the fourth
            // argument, right after the per-day amount, and comes before the fixed per-day
            // currency, unit count and flags. Swapping two same-typed arguments would compile
            // without error and silently mislabel values.
            clsPmsBookingRoomRateRate lClsPmsBookingRoomRateRate = new clsPmsBookingRoomRateRate(lEffectiveDate, lExpireDate,
                lPerDayAmountBeforeTax, lDayCurrencyCode,
                lPerDayCurrencyCode, lPerDayNumberOfUnits, lPerDayYesUnknownNoType, lPerDayRateOccurrenceType,
                lDayAmountBeforeTax, lDayAmountAfterTax, lTotalAmount, lTotalDayAmountBeforeTax, lTotalDayAmountAfterTax, lTotalDayCurrencyCode,
                lProductRPH, lProductUnitRPH, lCommission);

            #region BaseTax
            // The conditions are evaluated left to right and stop early, so each level of Base,
            // Taxes and Tax is known non-null before the next is read. The final Count() > 0 check
            // means an empty tax array does not set BaseTax, which then keeps whatever value the
            // constructor gave it.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Base != null && thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Base.Taxes != null && thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Base.Taxes.Tax != null && thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Base.Taxes.Tax.Count() > 0)
            {
                // A new list is created only when at least one base tax exists, so BaseTax is
                // never an empty list produced by this method.
                lClsPmsBookingRoomRateRate.BaseTax = new List<clsPmsTax>();
                // The element count is computed once in the loop initializer, and the index runs
                // from 0 to count minus 1. For example, with three tax elements the converter is
                // called for indexes 0, 1 and 2.
                for (int lTaxCount = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Base.Taxes.Tax.Count(), lTaxCounter = 0; lTaxCounter < lTaxCount; lTaxCounter++)
                {
                    // Each element is converted by the base-tax converter, so missing fields in a
                    // tax become empty strings or 0 rather than null.
                    clsPmsTax lClsPmsTax = GetPmsTaxFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateBaseTaxesTax(thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Base.Taxes.Tax[lTaxCounter]);
                    lClsPmsBookingRoomRateRate.BaseTax.Add(lClsPmsTax);
                }
            }
            #endregion
            #region TotalTax
            // The TotalTax block mirrors the BaseTax block, but walks Total.Taxes.Tax. A missing
            // or empty tax array leaves TotalTax as the constructor set it.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Total != null && thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Total.Taxes != null && thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Total.Taxes.Tax != null  && thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Total.Taxes.Tax.Count() > 0)
            {
                // The list is created only when at least one total tax exists, just as for
                // BaseTax.
                lClsPmsBookingRoomRateRate.TotalTax = new List<clsPmsTax>();
                for (int lTaxCount = thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Total.Taxes.Tax.Count(), lTaxCounter = 0; lTaxCounter < lTaxCount; lTaxCounter++)
                {
                    // Each element goes through the total-tax converter, and results are added in
                    // message order, so list positions match the tax elements in the source.
                    clsPmsTax lClsPmsTax = GetPmsTaxFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRateTotalTaxesTax(thisOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayRoomRateRate.Total.Taxes.Tax[lTaxCounter]);
                    lClsPmsBookingRoomRateRate.TotalTax.Add(lClsPmsTax);
                }
            }
            #endregion

            // The returned rate may have BaseTax, TotalTax, both or neither filled, depending on
            // which tax arrays the message contained.
            return lClsPmsBookingRoomRateRate;
        }
    }
}
