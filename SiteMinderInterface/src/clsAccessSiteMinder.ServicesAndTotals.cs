/*
 * Converts parts of a deserialized OTA_HotelResNotifRQ hotel reservation message into the
 * program's PMS model objects: services with their prices, details and guest counts, billing
 * instruction codes, property info, totals, commissions and reservation IDs. Each method reads
 * optional fields from the source element and uses a fallback when a value is missing or its
 * matching *Specified flag is false: "" for strings, -1 for amounts, counts and RPHs, 0 for type
 * codes, and the thisCompareDate member for dates. It then passes these values to a PMS
 * constructor. Nested arrays are handled by calling the sibling converters, so a service fans out
 * to price, tax, detail, guest-count and comment conversions. A child list is created only when
 * its source array is non-null and non-empty, so consumers must expect null rather than an empty
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppBase;
using System.Xml.Serialization;
using PmsAbstract;

namespace SiteMinderInterface
{
    public partial class clsAccessSiteMinder : clsAppBase
    {
        #region OTA_HotelResNotif Methods

        /// <summary>
        /// Builds a clsPmsServiceTypePrice from one service Price element. Only the Total's
        /// before-tax and after-tax amounts, its currency code and its tax list are read from the
        /// message. Every other constructor argument keeps its initial fallback value.
        /// </summary>
        public clsPmsServiceTypePrice GetPmsServiceTypePriceFromOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePrice(
            OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePrice thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePrice)
        {
            // Never replaced in this method, so every price carries the default age-qualifying
            // code, whatever the message contains.
            clsPmsBase.pmsAgeQualifyingCodeType thisAgeQualifyingCode = new clsPmsBase.pmsAgeQualifyingCodeType();
            // -1 marks a value as not supplied. Amount and ServiceCharge are never read from the
            // message, so they always reach the constructor as -1.
            Decimal thisAmount = -1;
            // Each amount is filled only when its *Specified flag is set, because an unset XML
            // attribute leaves the numeric property at 0. Reading it anyway would turn "absent"
            // into a real zero price.
            Decimal thisAmountBeforeTax = -1;
            Decimal thisAmountAfterTax = -1;
            Decimal thisServiceCharge = -1;
            // An empty currency code means the Total either had no CurrencyCode or had no Total at
            // all.
            String thisCurrencyCode = "";
            // If Total is null, both amounts stay -1 and the currency stays "", and the tax block
            // below is skipped as well.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePrice.Total != null)
            {
                if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePrice.Total.AmountBeforeTaxSpecified)
                    thisAmountBeforeTax = Convert.ToDecimal(thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePrice.Total.AmountBeforeTax);
                if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePrice.Total.AmountAfterTaxSpecified)
                    thisAmountAfterTax = Convert.ToDecimal(thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePrice.Total.AmountAfterTax);
                if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePrice.Total.CurrencyCode != null)
                    thisCurrencyCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePrice.Total.CurrencyCode;
            }
            clsPmsServiceTypePrice returnClsPmsServiceTypePrice =
                new clsPmsServiceTypePrice(
                    thisAgeQualifyingCode,
                    thisAmount,
                    thisAmountBeforeTax,
                    thisAmountAfterTax,
                    thisServiceCharge,
                    thisCurrencyCode);

            // The checks run left to right and short-circuit, so each level is proven non-null
            // before the next one is dereferenced. When any level is missing, Taxes is left unset
            // on the result.
            if ((thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePrice.Total != null) &&
                (thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePrice.Total.Taxes != null) &&
                (thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePrice.Total.Taxes.Tax != null) &&
                (thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePrice.Total.Taxes.Tax.Count() > 0))
            {
                // The list is created only here, so a price without tax elements ends up with no
                // Taxes list, not an empty one.
                returnClsPmsServiceTypePrice.Taxes = new List<clsPmsTax>();
                // j holds the array length once, so Count() is not re-evaluated on every pass.
                for (int i = 0, j = thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePrice.Total.Taxes.Tax.Count(); i < j; i++)
                {
                    // Null entries are skipped, so the result can be shorter than the source. For
                    // example, three Tax slots with one null produce a list of two clsPmsTax
                    // objects.
                    if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePrice.Total.Taxes.Tax[i] != null)
                    {
                        clsPmsTax thisClsPmsTax =
                            GetPmsTaxFromOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePriceTotalTaxesTax(thisOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePrice.Total.Taxes.Tax[i]);
                        returnClsPmsServiceTypePrice.Taxes.Add(thisClsPmsTax);
                    }
                }
            }
            return returnClsPmsServiceTypePrice;
        }

        /// <summary>
        /// Maps a RoomStay GuestCount to clsPmsGuestCount. The two methods that follow repeat this
        /// logic line for line, because each source element is a separate generated type.
        /// </summary>
        public clsPmsGuestCount GetPmsGuestCountFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuestCount(
            OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuestCount thisGuestCount)
        {
            // A throwaway clsPmsBase instance, needed only to call
            // GetFromOta_AgeQualificationCodeType.
            clsPmsBase thisClsPmsBase = new clsPmsBase();
            // Age becomes -1 when the attribute is absent, which keeps it apart from an explicit
            // age of 0.
            int thisAge = -1;
            if (thisGuestCount.AgeSpecified)
                thisAge = thisGuestCount.Age;
            // Keeps its default value unless the message flags the qualifying code as present.
            // Only then is it translated from the OTA code.
            clsPmsBase.pmsAgeQualifyingCodeType thisAgeQualifyingCode = new clsPmsBase.pmsAgeQualifyingCodeType();
            if (thisGuestCount.AgeQualifyingCodeSpecified)
                thisAgeQualifyingCode = thisClsPmsBase.GetFromOta_AgeQualificationCodeType(thisGuestCount.AgeQualifyingCode);
            // Code is never read from the source, so it is always passed as "".
            string thisCode = "";
            // As with age, -1 means the count was not sent. An explicit Count of 0 stays 0.
            int thisCount = -1;
            if (thisGuestCount.CountSpecified)
                thisCount = thisGuestCount.Count;
            string thisAgeBucket = "";
            if (thisGuestCount.AgeBucket != null)
                thisAgeBucket = thisGuestCount.AgeBucket;

            // Arguments follow the constructor order: age, qualifying code, code, count, age
            // bucket.
            clsPmsGuestCount returnClsPmsGuestCount = new clsPmsGuestCount(
                thisAge,
                thisAgeQualifyingCode,
                thisCode,
                thisCount,
                thisAgeBucket);
            return returnClsPmsGuestCount;
        }

        /// <summary>
        /// Same mapping as the RoomStay version, applied to a guest count nested inside a service's
        /// ServiceDetails. It is called once for each element by the service-detail converter.
        /// </summary>
        public clsPmsGuestCount GetPmsGuestCountFromOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetailsGuestCount(
            OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetailsGuestCount thisGuestCount)
        {
            // Created only to reach the age-qualifying-code translation.
            clsPmsBase thisClsPmsBase = new clsPmsBase();
            int thisAge = -1;
            if (thisGuestCount.AgeSpecified)
                thisAge = thisGuestCount.Age;
            clsPmsBase.pmsAgeQualifyingCodeType thisAgeQualifyingCode = new clsPmsBase.pmsAgeQualifyingCodeType();
            if (thisGuestCount.AgeQualifyingCodeSpecified)
                thisAgeQualifyingCode = thisClsPmsBase.GetFromOta_AgeQualificationCodeType(thisGuestCount.AgeQualifyingCode);
            // Like the other guest-count converters, this one never fills Code.
            string thisCode = "";
            int thisCount = -1;
            if (thisGuestCount.CountSpecified)
                thisCount = thisGuestCount.Count;
            string thisAgeBucket = "";
            if (thisGuestCount.AgeBucket != null)
                thisAgeBucket = thisGuestCount.AgeBucket;

            clsPmsGuestCount returnClsPmsGuestCount = new clsPmsGuestCount(
                thisAge,
                thisAgeQualifyingCode,
                thisCode,
                thisCount,
                thisAgeBucket);
            return returnClsPmsGuestCount;
        }

        /// <summary>
        /// Same mapping again, for guest counts found in ResGlobalInfo.
        /// </summary>
        public clsPmsGuestCount GetPmsGuestCountFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuestCount(
            OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuestCount thisGuestCount)
        {
            // Created only to reach the age-qualifying-code translation.
            clsPmsBase thisClsPmsBase = new clsPmsBase();
            int thisAge = -1;
            if (thisGuestCount.AgeSpecified)
                thisAge = thisGuestCount.Age;
            clsPmsBase.pmsAgeQualifyingCodeType thisAgeQualifyingCode = new clsPmsBase.pmsAgeQualifyingCodeType();
            if (thisGuestCount.AgeQualifyingCodeSpecified)
                thisAgeQualifyingCode = thisClsPmsBase.GetFromOta_AgeQualificationCodeType(thisGuestCount.AgeQualifyingCode);
            // Code is always "".
            string thisCode = "";
            int thisCount = -1;
            if (thisGuestCount.CountSpecified)
                thisCount = thisGuestCount.Count;
            string thisAgeBucket = "";
            if (thisGuestCount.AgeBucket != null)
                thisAgeBucket = thisGuestCount.AgeBucket;

            clsPmsGuestCount returnClsPmsGuestCount = new clsPmsGuestCount(
                thisAge,
                thisAgeQualifyingCode,
                thisCode,
                thisCount,
                thisAgeBucket);
            return returnClsPmsGuestCount;
        }

        /// <summary>
        /// Builds a clsPmsServiceDetail from its time span and description, then attaches any guest
        /// counts and comments. Both lists are converted in source order.
        /// </summary>
        public clsPmsServiceDetail GetPmsServiceDetailFromOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetails(OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetails thisServiceDetails)
        {
            // Start and end fall back to thisCompareDate on their own, each by its own flag. If
            // only Start is specified, the result has the given start and an end equal to
            // thisCompareDate.
            DateTime thisStartDateTime = thisCompareDate;
            DateTime thisEndDateTime = thisCompareDate;
            if (thisServiceDetails.TimeSpan != null)
            {
                if (thisServiceDetails.TimeSpan.StartSpecified)
                    thisStartDateTime = thisServiceDetails.TimeSpan.Start;
                if (thisServiceDetails.TimeSpan.EndSpecified)
                    thisEndDateTime = thisServiceDetails.TimeSpan.End;
            }
            string thisServiceDescription = "";
            // ServiceDescription and its Text are checked separately, so a description element
            // with no text still gives "".
            if ((thisServiceDetails.ServiceDescription != null) && (thisServiceDetails.ServiceDescription.Text != null))
                thisServiceDescription = thisServiceDetails.ServiceDescription.Text;
            clsPmsServiceDetail returnClsPmsServiceDetail = new clsPmsServiceDetail(
                thisStartDateTime,
                thisEndDateTime,
                thisServiceDescription);

            // GuestCounts stays unset unless the array has at least one element. Each element goes
            // through the ServiceDetails guest-count converter above.
            if ((thisServiceDetails.GuestCounts != null) &&
                (thisServiceDetails.GuestCounts.Count() > 0))
            {
                returnClsPmsServiceDetail.GuestCounts = new List<clsPmsGuestCount>();
                // Every element is passed to the converter as it is, so the output list has the
                // same length and order as the source array.
                for (int i = 0, j = thisServiceDetails.GuestCounts.Count(); i < j; i++)
                {
                    clsPmsGuestCount thisGuestCount = GetPmsGuestCountFromOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetailsGuestCount(thisServiceDetails.GuestCounts[i]);
                    returnClsPmsServiceDetail.GuestCounts.Add(thisGuestCount);
                }
            }

            // Comments get the same treatment: no list at all for a missing or empty array,
            // otherwise one converted comment per source element.
            if ((thisServiceDetails.Comments != null) &&
                (thisServiceDetails.Comments.Count() > 0))
            {
                returnClsPmsServiceDetail.Comments = new List<clsPmsComment>();
                for (int i = 0, j = thisServiceDetails.Comments.Count(); i < j; i++)
                {
                    returnClsPmsServiceDetail.Comments.Add(
                        GetPmsCommentFromOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetailsComment(
                            thisServiceDetails.Comments[i]));
                }
            }
            return returnClsPmsServiceDetail;
        }

        /// <summary>
        /// Converts one Service element into clsPmsServiceType. It maps the scalar attributes, then
        /// fills the Price and ServiceDetails lists through the converters above, so a single call
        /// converts the whole service subtree.
        /// </summary>
        public clsPmsServiceType GetPmsServiceTypeFromOTA_HotelResNotifRQHotelReservationsHotelReservationServicesService(OTA_HotelResNotifRQHotelReservationsHotelReservationServicesService thisService)
        {
            string thisServicePricingType = "";
            if (thisService.ServicePricingType != null)
                thisServicePricingType = thisService.ServicePricingType;
            string thisServiceCategoryCode = "";
            if (thisService.ServiceCategoryCode != null)
                thisServiceCategoryCode = thisService.ServiceCategoryCode;
            string thisServiceInventoryCode = "";
            if (thisService.ServiceInventoryCode != null)
                thisServiceInventoryCode = thisService.ServiceInventoryCode;
            // This initial value is overwritten on every path below, so the result is always one
            // of yes, no or unknown.
            clsPmsBase.yesUnknownNoType thisInclusive = new clsPmsBase.yesUnknownNoType();
            // Tri-state mapping: a specified true gives yes, a specified false gives no, and an
            // absent attribute gives unknown. This keeps "not sent" apart from "not inclusive".
            if (thisService.InclusiveSpecified)
            {
                if (thisService.Inclusive)
                    thisInclusive = clsPmsBase.yesUnknownNoType.yes; else
                    thisInclusive = clsPmsBase.yesUnknownNoType.no;
            }
            else thisInclusive = clsPmsBase.yesUnknownNoType.unknown;
            // Quantity is passed through as text and not parsed, so "" means the attribute was
            // absent.
            string thisQuantity = "";
            if (thisService.Quantity != null)
                thisQuantity = thisService.Quantity;
            // Unlike most fields here, a missing RPH gives null rather than a sentinel. Code
            // reading the result has to check ServiceRPH for null.
            clsPmsServiceRph thisServiceRPH = null;
            if (thisService.ServiceRPHSpecified)
                thisServiceRPH = new clsPmsServiceRph(thisService.ServiceRPH);
            // A missing Type becomes 0.
            int thisServiceType = 0;
            if (thisService.TypeSpecified)
                thisServiceType = thisService.Type;
            string thisServiceID = "";
            if (thisService.ID != null)
                thisServiceID = thisService.ID;
            string thisServiceIDContext = "";
            if (thisService.ID_Context != null)
                thisServiceIDContext = thisService.ID_Context;

            clsPmsServiceType returnClsPmsServiceType = new clsPmsServiceType(
                thisServicePricingType,
                thisServiceCategoryCode,
                thisServiceInventoryCode,
                thisInclusive,
                thisQuantity,
                thisServiceRPH,
                thisServiceType,
                thisServiceID,
                thisServiceIDContext);

            // One clsPmsServiceTypePrice for each Price element, in order. Prices are not
            // null-checked one by one here, unlike taxes inside a price.
            if ((thisService.Price != null) &&
                (thisService.Price.Count() > 0))
            {
                returnClsPmsServiceType.Price = new List<clsPmsServiceTypePrice>();
                for (int i = 0, j = thisService.Price.Count(); i < j; i++)
                {
                    clsPmsServiceTypePrice thisPrice =
                        GetPmsServiceTypePriceFromOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePrice(thisService.Price[i]);
                    returnClsPmsServiceType.Price.Add(thisPrice);
                }
            }

            // Each ServiceDetails entry becomes a clsPmsServiceDetail, which in turn carries its
            // own guest counts and comments.
            if ((thisService.ServiceDetails != null) &&
                    (thisService.ServiceDetails.Count() > 0))
            {
                returnClsPmsServiceType.ServiceDetails = new List<clsPmsServiceDetail>();
                for (int i = 0, j = thisService.ServiceDetails.Count(); i < j; i++)
                {
                    clsPmsServiceDetail thisServiceDetail =
                        GetPmsServiceDetailFromOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceServiceDetails(
                            thisService.ServiceDetails[i]);
                    returnClsPmsServiceType.ServiceDetails.Add(thisServiceDetail);
                }
            }

            return returnClsPmsServiceType;
        }

        /// <summary>
        /// Wraps only the category code. A missing code becomes "".
        /// </summary>
        public clsPmsServiceCategory GetPmsServiceCategoryFromOTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceCategory(
            OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceCategory thisServiceCategory)
        {
            string thisServiceCategoryCode = "";
            if (thisServiceCategory.ServiceCategoryCode != null)
                thisServiceCategoryCode = thisServiceCategory.ServiceCategoryCode;
            clsPmsServiceCategory returnClsPmsServiceCategory =
                new clsPmsServiceCategory(thisServiceCategoryCode);
            return returnClsPmsServiceCategory;
        }

        /// <summary>
        /// Turns a RoomStay guest reference into clsPmsGuestRph. A missing RPH becomes -1, which no
        /// real reference number uses.
        /// </summary>
        public clsPmsGuestRph GetPmsResGuestRphFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayResGuestRPH(OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayResGuestRPH thisResGuestRPH)
        {
            int thisRPH = -1;
            if (thisResGuestRPH.RPHSpecified)
                thisRPH = thisResGuestRPH.RPH;
            clsPmsGuestRph returnClsPmsGuestRph = new clsPmsGuestRph(thisRPH);
            return returnClsPmsGuestRph;
        }

        /// <summary>
        /// Same conversion for guest references listed under a BillingInstructionCode.
        /// </summary>
        public clsPmsGuestRph GetPmsResGuestRphFromOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCodeResGuestRPH(
            OTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCodeResGuestRPH thisResGuestRPH)
        {
            int thisRPH = -1;
            if (thisResGuestRPH.RPHSpecified)
                thisRPH = thisResGuestRPH.RPH;
            clsPmsGuestRph returnClsPmsGuestRph = new clsPmsGuestRph(thisRPH);
            return returnClsPmsGuestRph;
        }

        /// <summary>
        /// Maps a billing instruction code's strings and date range to
        /// clsPmsBillingInstructionCode, then adds one guest RPH for each referenced guest.
        /// </summary>
        public clsPmsBillingInstructionCode GetPmsBillingInstructionCodeFromOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode(
            OTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode thisOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode)
        {
            // Each string field falls back to "" by itself, so a partly filled element still
            // converts.
            string thisBillingCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode.BillingCode != null)
                thisBillingCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode.BillingCode;
            string thisAccountNumber = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode.AccountNumber != null)
                thisAccountNumber = thisOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode.AccountNumber;
            // Dates missing from the message are set to thisCompareDate, the same fallback the
            // service-detail converter uses.
            DateTime thisStartDateTime = thisCompareDate;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode.StartSpecified)
                thisStartDateTime = thisOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode.Start;
            DateTime thisEndDateTime = thisCompareDate;
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode.EndSpecified)
                thisEndDateTime = thisOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode.End;
            string thisAuthorizationCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode.AuthorizationCode != null)
                thisAuthorizationCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode.AuthorizationCode;
            string thisDescription = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode.Description != null)
                thisDescription = thisOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode.Description;
            clsPmsBillingInstructionCode returnClsPmsBillingInstructionCode = new clsPmsBillingInstructionCode(
                thisBillingCode,
                thisAccountNumber,
                thisStartDateTime,
                thisEndDateTime,
                thisAuthorizationCode,
                thisDescription);
            // ResGuestRPH is left unset when the array is null or empty. Otherwise it gets one
            // clsPmsGuestRph for each entry, in source order.
            if ((thisOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode.ResGuestRPH != null) &&
                (thisOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode.ResGuestRPH.Count() > 0))
            {
                returnClsPmsBillingInstructionCode.ResGuestRPH = new List<clsPmsGuestRph>();
                for (int i = 0, j = thisOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode.ResGuestRPH.Count(); i < j; i++)
                {
                    returnClsPmsBillingInstructionCode.ResGuestRPH.Add(GetPmsResGuestRphFromOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCodeResGuestRPH(
                        thisOTA_HotelResNotifRQHotelReservationsHotelReservationBillingInstructionCode.ResGuestRPH[i]));
                }
            }
            return returnClsPmsBillingInstructionCode;
        }

        /// <summary>
        /// Copies chain, brand, hotel code and hotel name, with "" for any that are missing. No
        /// lists are involved.
        /// </summary>
        public clsPmsBasicPropertyInfo GetPmsBasicPropertyInfoFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoBasicPropertyInfo(
            OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoBasicPropertyInfo thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoBasicPropertyInfo)
        {
            string thisChainCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoBasicPropertyInfo.ChainCode != null)
                thisChainCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoBasicPropertyInfo.ChainCode;
            string thisBrandCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoBasicPropertyInfo.BrandCode != null)
                thisBrandCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoBasicPropertyInfo.BrandCode;
            string thisHotelCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoBasicPropertyInfo.HotelCode != null)
                thisHotelCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoBasicPropertyInfo.HotelCode;
            string thisHotelName = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoBasicPropertyInfo.HotelName != null)
                thisHotelName = thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoBasicPropertyInfo.HotelName;
            clsPmsBasicPropertyInfo returnClsPmsBasicPropertyInfo = new clsPmsBasicPropertyInfo(
                thisChainCode,
                thisBrandCode,
                thisHotelCode,
                thisHotelName);
            return returnClsPmsBasicPropertyInfo;
        }

        /// <summary>
        /// Converts a RoomStay Total. The amounts become double here, while service prices use
        /// decimal, so the two kinds of total are not the same numeric type.
        /// </summary>
        public clsPmsTotal GetPmsTotalFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayTotal(OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayTotal thisTotal)
        {
            // -1 marks an amount that was not sent. An unset attribute would otherwise read as 0.
            double thisAmountBeforeTax = -1;
            if (thisTotal.AmountBeforeTaxSpecified)
                thisAmountBeforeTax = Convert.ToDouble(thisTotal.AmountBeforeTax);
            double thisAmountAfterTax = -1;
            if (thisTotal.AmountAfterTaxSpecified)
                thisAmountAfterTax = Convert.ToDouble(thisTotal.AmountAfterTax);
            // A missing currency gives "".
            string thisCurrencyCode = "";
            if (thisTotal.CurrencyCode != null)
                thisCurrencyCode = thisTotal.CurrencyCode;
            clsPmsTotal returnClsPmsTotal = new clsPmsTotal(
                thisAmountBeforeTax,
                thisAmountAfterTax,
                thisCurrencyCode);
            // Taxes are attached only when the Taxes wrapper and its Tax array both exist and are
            // non-empty. Each entry uses the RoomStay tax converter.
            if ((thisTotal.Taxes != null) &&
                (thisTotal.Taxes.Tax != null) &&
                (thisTotal.Taxes.Tax.Count() > 0))
            {
                returnClsPmsTotal.Taxes = new List<clsPmsTax>();
                for (int i = 0, j = thisTotal.Taxes.Tax.Count(); i < j; i++)
                {
                    clsPmsTax thisClsPmsTax =
                        GetPmsTaxFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayTotalTaxesTax(thisTotal.Taxes.Tax[i]);
                    returnClsPmsTotal.Taxes.Add(thisClsPmsTax);
                }
            }
            return returnClsPmsTotal;
        }

        /// <summary>
        /// Same as the RoomStay total, but for the reservation-wide total in ResGlobalInfo. It also
        /// uses double amounts and -1 fallbacks.
        /// </summary>
        public clsPmsTotal GetPmsTotalFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotal(OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotal thisTotal)
        {
            double thisAmountBeforeTax = -1;
            if (thisTotal.AmountBeforeTaxSpecified)
                thisAmountBeforeTax = Convert.ToDouble(thisTotal.AmountBeforeTax);
            double thisAmountAfterTax = -1;
            if (thisTotal.AmountAfterTaxSpecified)
                thisAmountAfterTax = Convert.ToDouble(thisTotal.AmountAfterTax);
            string thisCurrencyCode = "";
            if (thisTotal.CurrencyCode != null)
                thisCurrencyCode = thisTotal.CurrencyCode;
            clsPmsTotal returnClsPmsTotal = new clsPmsTotal(
                thisAmountBeforeTax,
                thisAmountAfterTax,
                thisCurrencyCode);
            // The only difference from the RoomStay version is the tax converter used for each
            // entry.
            if ((thisTotal.Taxes != null) &&
                (thisTotal.Taxes.Tax != null) &&
                (thisTotal.Taxes.Tax.Count() > 0))
            {
                returnClsPmsTotal.Taxes = new List<clsPmsTax>();
                for (int i = 0, j = thisTotal.Taxes.Tax.Count(); i < j; i++)
                {
                    clsPmsTax thisClsPmsTax =
                        GetPmsTaxFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalTaxesTax(thisTotal.Taxes.Tax[i]);
                    returnClsPmsTotal.Taxes.Add(thisClsPmsTax);
                }
            }
            return returnClsPmsTotal;
        }

        /// <summary>
        /// Builds clsPmsCommission from the commission's UniqueID, its payable amount and its
        /// comments. The agent type and percent are fixed values, not read from the message.
        /// </summary>
        public clsPmsCommission GetPmsCommissionFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissions(
            OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissions thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissions)
        {
            string thisID = "";
            string thisIDType = "";
            // The agent type is never read from the source, so it is always "".
            string thisAgentType = "";
            // ID and Type are read only when UniqueID exists. Each is then checked for null on its
            // own.
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissions.UniqueID != null)
            {
                if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissions.UniqueID.ID != null)
                    thisID = thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissions.UniqueID.ID;
                if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissions.UniqueID.Type != null)
                    thisIDType = thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissions.UniqueID.Type;
            }
            // The commission amount is -1 unless CommissionPayableAmount is present and its Amount
            // is flagged as specified.
            double thisCommissionAmount = -1;
            string thisCommissionCurrencyCode = "";
            if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissions.CommissionPayableAmount != null)
            {
                if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissions.CommissionPayableAmount.AmountSpecified)
                    thisCommissionAmount = Convert.ToDouble(thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissions.CommissionPayableAmount.Amount);
                if (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissions.CommissionPayableAmount.CurrencyCode != null)
                    thisCommissionCurrencyCode = thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissions.CommissionPayableAmount.CurrencyCode;
            }
            // All comment texts are joined into one string, each followed by "\r\n". Comments "A"
            // and "B" give "A\r\nB\r\n". A comment with null Text adds only the line break.
            string thisDescriptionText = "";
            if ((thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissions.Comment != null) &&
                (thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissions.Comment.Count() > 0))
            {
                for (int i = 0, j = thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissions.Comment.Count(); i < j; i++)
                    thisDescriptionText = thisDescriptionText + thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoTotalCommissions.Comment[i].Text + "\r\n";
            }
            // The percent is always 0.
            decimal thisCommissionPercent = 0;
            // The commission currency code is passed twice, filling both currency arguments of the
            // constructor.
            clsPmsCommission returnClsPmsCommission = new clsPmsCommission(
                thisID,
                thisIDType,
                thisAgentType,
                thisCommissionAmount,
                thisCommissionCurrencyCode,
                thisDescriptionText,
                thisCommissionPercent,
                thisCommissionCurrencyCode);
            return returnClsPmsCommission;
        }

        /// <summary>
        /// Maps one HotelReservationID element to clsPmsHotelReservationId. The ID type falls back
        /// to 0, and the value and source fall back to "".
        /// </summary>
        public clsPmsHotelReservationId GetPmsHotelReservationIdFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoHotelReservationID(
            OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoHotelReservationID thisHotelReservationID)
        {
            int thisReservationType = 0;
            if (thisHotelReservationID.ResID_TypeSpecified)
                thisReservationType = thisHotelReservationID.ResID_Type;
            string thisReservationValue = "";
            if (thisHotelReservationID.ResID_Value != null)
                thisReservationValue = thisHotelReservationID.ResID_Value;
            // ResID_Source is stored as the reservation reference.
            string thisReservationReference = "";
            if (thisHotelReservationID.ResID_Source != null)
                thisReservationReference = thisHotelReservationID.ResID_Source;
            clsPmsHotelReservationId returnClsPmsHotelReservationId = new clsPmsHotelReservationId(
                thisReservationType,
                thisReservationValue,
                thisReservationReference);
            return returnClsPmsHotelReservationId;
        }
        #endregion
    }
}
