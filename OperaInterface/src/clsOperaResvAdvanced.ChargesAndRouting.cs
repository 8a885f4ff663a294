/*
 * Converts response objects from the OperaResvAdvanced types into the Pms model classes, one
 * converter per source type. The invoice path nests several layers: an invoice response holds
 * expected charges, which hold a daily charge list, whose days hold fixed-charge and charge lists,
 * which hold single charges. The pay-routing path turns each routing (with its routing codes) and
 * each pay method (with its card and amounts) into lists on one response object. Every optional
 * source value is guarded by its generated Specified flag or a null check. Missing values become a
 * marker: -1 or 0 for numbers, "" or null for text and objects, the shared thisCompareDate for
 * dates, and -1 cast to yesUnknownNoType for booleans.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PmsAbstract;

namespace OperaInterface
{
    public partial class clsOperaResvAdvanced : OperaInterface.clsOperaBase
    {
        #region InvoiceRequest

        /// <summary>
        /// Wraps a fixed-charge list in a charge list whose presence flag is always passed as 1.
        /// The total is -1 when TotalChargesSpecified is false, so absence of the total is visible
        /// only through that marker. Example: TotalChargesSpecified true with TotalCharges 250
        /// gives (1, 250); false gives (1, -1).
        /// </summary>
        public clsPmsChargeList GetPmsChargeListFromFixedChargeList(OperaInterface.OperaResvAdvanced.FixedChargeList thisFixedChargeList)
        {
            int thisTotalChargesPresent = 1;
            double thisTotalCharges = -1;
            if (thisFixedChargeList.TotalChargesSpecified)
                thisTotalCharges = thisFixedChargeList.TotalCharges;
            clsPmsChargeList thisPmsChargeList = new clsPmsChargeList(thisTotalChargesPresent, thisTotalCharges);
            // The Charge list is assigned only when the source has at least one entry; for a null
            // or empty FixedCharge it is left as the constructor set it, so an empty input does
            // not produce an empty assigned list.
            if (thisFixedChargeList.FixedCharge != null && thisFixedChargeList.FixedCharge.Count() > 0)
            {
                thisPmsChargeList.Charge = new List<clsPmsCharge>();
                // Entries are converted one to one in source order, so index i of the result
                // corresponds to index i of FixedCharge.
                for (int i = 0; i < thisFixedChargeList.FixedCharge.Count(); i++)
                {
                    OperaInterface.OperaResvAdvanced.FixedCharge thisFixedCharge = thisFixedChargeList.FixedCharge[i];
                    clsPmsCharge thisPmsCharge = GetPmsChargeFromFixedCharge(thisFixedCharge);
                    thisPmsChargeList.Charge.Add(thisPmsCharge);
                }
            }
            return thisPmsChargeList;
        }

        /// <summary>
        /// Builds a charge from an advanced (non-fixed) charge. Only the amount, currency code,
        /// description, code and code type come from the source; every other argument is a fixed
        /// default. Example: Amount.Value 120, currencyCode "EUR", Description "Room" gives amount
        /// 120, currency "EUR" and split label "Room". The total, net, tax, revenue and percent
        /// values are -1, the split id is -1, all three dates equal thisCompareDate, and the
        /// frequency is daily.
        /// </summary>
        public clsPmsCharge GetPmsChargeFromCharge(OperaInterface.OperaResvAdvanced.Charge thisCharge)
        {
            // copy information
            int thisFixedChargePresent = 0; // It is an advanced charge rather than a fixed charge
            // thisCharge.Amount must be non-null, because Value and currencyCode are read from it
            // with no guard.
            double thisAmount = thisCharge.Amount.Value;
            string thisCurrencyCode = thisCharge.Amount.currencyCode;
            double thisTotalAmount = -1;
            // The source charge carries no dates, so begin, end and posting date all take the same
            // thisCompareDate value.
            DateTime thisBeginDate = thisCompareDate;
            DateTime thisEndDate = thisCompareDate;
            int thisSplitId = -1;
            string thisSplitLabel = thisCharge.Description;
            DateTime thisPostingDate = thisCompareDate;
            // The frequency is set to daily for every advanced charge, whatever the source holds,
            // and its description stays "".
            clsPmsBase.pmsFrequency thisFrequency = clsPmsBase.pmsFrequency.daily;
            double thisPercentIncluded = -1;
            double thisNetAmount = -1;
            double thisTaxAmount = -1;
            string thisFrequencyDescription = "";
            string thisChargeCode = thisCharge.Code;
            string thisChargeCodeType = thisCharge.CodeType;
            double thisRevenueAmount = -1;
            string thisTaxCode = "";
            // The arguments are positional and must follow clsPmsCharge's constructor order.
            // Several neighbours share a type, such as the code type and code strings or the
            // amount doubles, so swapping two of them would still compile and silently misplace
            // data.
            clsPmsCharge thisPmsCharge = new clsPmsCharge
                (thisFixedChargePresent, thisCurrencyCode, thisAmount, thisTotalAmount,
                thisBeginDate, thisEndDate, thisSplitId, thisSplitLabel, thisPostingDate,
                thisFrequency, thisPercentIncluded, thisNetAmount, thisTaxAmount, thisFrequencyDescription,
                thisChargeCodeType, thisChargeCode, thisTaxCode, thisRevenueAmount);

            return thisPmsCharge;
        }

        /// <summary>
        /// Works like the fixed-charge version, but TotalCharges is copied directly with no
        /// Specified check, so the total is always whatever the source field holds. thisChargeList
        /// itself must be non-null.
        /// </summary>
        public clsPmsChargeList GetPmsChargeListFromChargeList(OperaInterface.OperaResvAdvanced.ChargeList thisChargeList)
        {
            int thisTotalChargesPresent = 1;
            double thisTotalCharges = thisChargeList.TotalCharges;
            clsPmsChargeList thisPmsChargeList = new clsPmsChargeList(thisTotalChargesPresent, thisTotalCharges);
            // As with fixed charges, the Charge list is assigned only when Charges has at least
            // one entry.
            if (thisChargeList.Charges != null && thisChargeList.Charges.Count() > 0)
            {
                thisPmsChargeList.Charge = new List<clsPmsCharge>();
                for (int i = 0; i < thisChargeList.Charges.Count(); i++)
                {
                    OperaInterface.OperaResvAdvanced.Charge thisCharge = thisChargeList.Charges[i];
                    // Each entry goes through GetPmsChargeFromCharge, so each one takes that
                    // method's defaults for dates, frequency and the -1 amounts.
                    clsPmsCharge thisPmsCharge = GetPmsChargeFromCharge(thisCharge);
                    thisPmsChargeList.Charge.Add(thisPmsCharge);
                }
            }
            return thisPmsChargeList;

        }

        /// <summary>
        /// Converts a daily charge list, mapping the tax-inclusive flag and three optional totals
        /// through their Specified flags, then converting each posting-date entry. Example:
        /// TaxInclusiveSpecified true with TaxInclusive false gives no; TaxInclusiveSpecified false
        /// leaves the -1 cast.
        /// </summary>
        public clsPmsDailyChargeList GetPmsDailyChargeListFromDailyChargeList(OperaInterface.OperaResvAdvanced.DailyChargeList thisDailyChargeList)
        {
            // The tri-state starts as -1 cast to yesUnknownNoType and is replaced only when the
            // source says the flag was sent. This keeps "not sent" apart from an explicit false,
            // which the plain bool alone cannot express.
            clsPmsBase.yesUnknownNoType thisTaxInclusive = (clsPmsBase.yesUnknownNoType)(-1);
            if (thisDailyChargeList.TaxInclusiveSpecified)
            {
                if (thisDailyChargeList.TaxInclusive)
                    thisTaxInclusive = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisTaxInclusive = clsPmsBase.yesUnknownNoType.no;
            }
            // Each total starts at -1 and is overwritten only when its own Specified flag is true,
            // so the three totals are independent. One can be present while another stays -1.
            double thisTotalFixedCharges = -1;
            if (thisDailyChargeList.TotalFixedChargesSpecified)
                thisTotalFixedCharges = thisDailyChargeList.TotalFixedCharges;
            double thisTotalRoomRateAndPackages = -1;
            if (thisDailyChargeList.TotalRoomRateAndPackagesSpecified)
                thisTotalRoomRateAndPackages = thisDailyChargeList.TotalRoomRateAndPackages;
            double thisTotalTaxesAndFees = -1;
            if (thisDailyChargeList.TotalTaxesAndFeesSpecified)
                thisTotalTaxesAndFees = thisDailyChargeList.TotalTaxesAndFees;
            clsPmsDailyChargeList thisPmsDailyChargeList = new clsPmsDailyChargeList(thisTaxInclusive, thisTotalFixedCharges, thisTotalRoomRateAndPackages, thisTotalTaxesAndFees);
            // ChargesForTheDay is assigned only when there is at least one posting-date entry; the
            // entries keep their source order.
            if (thisDailyChargeList.ChargesForPostingDate != null && thisDailyChargeList.ChargesForPostingDate.Count() > 0)
            {
                thisPmsDailyChargeList.ChargesForTheDay = new List<clsPmsChargesForTheDay>();
                for (int i = 0; i < thisDailyChargeList.ChargesForPostingDate.Count(); i++)
                {
                    OperaInterface.OperaResvAdvanced.ChargesForTheDay thisChargesForTheDay = thisDailyChargeList.ChargesForPostingDate[i];
                    clsPmsChargesForTheDay thisPmsChargesForTheDay = GetPmsChargesForTheDayFromChargesForTheDay(thisChargesForTheDay);
                    thisPmsDailyChargeList.ChargesForTheDay.Add(thisPmsChargesForTheDay);
                }
            }
            return thisPmsDailyChargeList;
        }

        /// <summary>
        /// Converts one day's charges. The posting date falls back to thisCompareDate and the total
        /// to -1 when unspecified. The three sub-lists are converted unconditionally, and their
        /// converters read from their argument directly, so FixedCharges, RoomRateAndPackages and
        /// TaxesAndFees must all be non-null here.
        /// </summary>
        public clsPmsChargesForTheDay GetPmsChargesForTheDayFromChargesForTheDay(OperaInterface.OperaResvAdvanced.ChargesForTheDay thisChargesForTheDay)
        {
            DateTime thisPostingDate = thisCompareDate;
            if (thisChargesForTheDay.PostingDateSpecified)
                thisPostingDate = thisChargesForTheDay.PostingDate;
            clsPmsChargeList thisFixedCharges = GetPmsChargeListFromFixedChargeList(thisChargesForTheDay.FixedCharges);
            // Room rate and packages and taxes and fees share the advanced-charge converter, so
            // both take TotalCharges without a Specified check.
            clsPmsChargeList thisRoomRateAndPackages = GetPmsChargeListFromChargeList(thisChargesForTheDay.RoomRateAndPackages);
            clsPmsChargeList thisTaxesAndFees = GetPmsChargeListFromChargeList(thisChargesForTheDay.TaxesAndFees);
            double thisTotalCharges = -1;
            if (thisChargesForTheDay.TotalChargesSpecified)
                thisTotalCharges = thisChargesForTheDay.TotalCharges;
            // The constructor order is date, total, then fixed charges, room rate and packages,
            // and taxes and fees; the last three have the same type, so their order must be kept
            // by hand.
            clsPmsChargesForTheDay thisChargesForTheDayResult = new clsPmsChargesForTheDay
                (thisPostingDate, thisTotalCharges, thisFixedCharges, thisRoomRateAndPackages, thisTaxesAndFees);
            return thisChargesForTheDayResult;
        }

        /// <summary>
        /// Converts expected charges. Unlike most converters here, a missing current balance or
        /// total charge becomes amount 0 with currency "", not -1. A genuinely zero balance
        /// therefore looks the same as an absent one, apart from the empty currency code.
        /// </summary>
        public clsPmsExpectedCharges GetPmsExpectedChargesFromExpectedCharges(OperaInterface.OperaResvAdvanced.ExpectedCharges thisExpectedCharges)
        {
            double thisCurrentBalanceAmount = 0;
            string thisCurrentBalanceCurrencyCode = "";
            if (thisExpectedCharges.CurrentBalance != null)
            {
                // Value and currencyCode are read together only inside the null check, so the
                // amount and its currency are always taken from the same source object.
                thisCurrentBalanceAmount = thisExpectedCharges.CurrentBalance.Value;
                thisCurrentBalanceCurrencyCode = thisExpectedCharges.CurrentBalance.currencyCode;
            }
            double thisTotalChargesAmount = 0;
            string thisTotalChargesCurrencyCode = "";
            if (thisExpectedCharges.TotalCharges != null)
            {
                thisTotalChargesAmount = thisExpectedCharges.TotalCharges.Value;
                thisTotalChargesCurrencyCode = thisExpectedCharges.TotalCharges.currencyCode;
            }
            // DailyCharges is passed on without a null check, and the daily converter reads its
            // Specified flags at once, so the source must always carry DailyCharges.
            clsPmsDailyChargeList thisDailyCharges = GetPmsDailyChargeListFromDailyChargeList(thisExpectedCharges.DailyCharges); 
            clsPmsExpectedCharges thisPmsExpectedCharges = new clsPmsExpectedCharges
                (thisCurrentBalanceCurrencyCode, thisCurrentBalanceAmount, thisTotalChargesCurrencyCode, thisTotalChargesAmount, thisDailyCharges);
            return thisPmsExpectedCharges;
        }

        /// <summary>
        /// Top-level invoice conversion. It fills hotel identity and expected charges first, builds
        /// the response, then attaches invoice and reservation-id lists. Because the expected
        /// charges start as a parameterless-constructed object, the result always holds a non-null
        /// expected-charges value even when the source has none.
        /// </summary>
        public clsPmsInvoiceResponse GetPmsInvoiceResponseFromInvoiceResponse(OperaInterface.OperaResvAdvanced.InvoiceResponse thisInvoiceResponse)
        {
            clsPmsExpectedCharges thisExpectedCharges = new clsPmsExpectedCharges();
            if (thisInvoiceResponse.ExpectedCharges != null)
                thisExpectedCharges = GetPmsExpectedChargesFromExpectedCharges(thisInvoiceResponse.ExpectedCharges);
            // Chain code, hotel code and hotel reference default to "" and are replaced together
            // only when HotelReference is present. The reference text comes from the element's
            // Value, and the codes come from its attributes.
            string thisChainCode = "";
            string thisHotelCode = "";
            string thisHotelReference = "";
            if (thisInvoiceResponse.HotelReference != null)
            {
                thisChainCode = thisInvoiceResponse.HotelReference.chainCode;
                thisHotelCode = thisInvoiceResponse.HotelReference.hotelCode;
                thisHotelReference = thisInvoiceResponse.HotelReference.Value;
            }
            // The response is constructed before its lists are assigned, because the constructor
            // takes only the hotel fields and expected charges.
            clsPmsInvoiceResponse thisPmsInvoiceResponse = new clsPmsInvoiceResponse(thisHotelCode, thisChainCode, thisHotelReference, thisExpectedCharges);
            // Invoices are converted one per BillHeader through
            // GetPmsBookingInvoiceFromBillHeader; the list is assigned only when at least one
            // invoice exists.
            if (thisInvoiceResponse.Invoice != null && thisInvoiceResponse.Invoice.Count() > 0)
            {
                thisPmsInvoiceResponse.PmsBookingInvoices = new List<clsPmsBookingInvoice>();
                for (int i = 0; i < thisInvoiceResponse.Invoice.Count(); i++ )
                {
                    OperaInterface.OperaResvAdvanced.BillHeader thisInvoice = thisInvoiceResponse.Invoice[i];
                    clsPmsBookingInvoice thisPmsBookingInvoice = GetPmsBookingInvoiceFromBillHeader(thisInvoice);
                    thisPmsInvoiceResponse.PmsBookingInvoices.Add(thisPmsBookingInvoice);
                }
            }
            // Reservation ids follow the same rule: the list is assigned only when the source
            // array has entries, and each id goes through GetPmsUniqueIdFromUniqueID in order.
            if (thisInvoiceResponse.ReservationID != null && thisInvoiceResponse.ReservationID.Count() > 0)
            {
                thisPmsInvoiceResponse.ReservationIDs = new List<clsPmsUniqueId>();
                for (int i = 0; i < thisInvoiceResponse.ReservationID.Count(); i++)
                {
                    OperaInterface.OperaResvAdvanced.UniqueID thisResvNameId = thisInvoiceResponse.ReservationID[i];
                    clsPmsUniqueId thisPmsUniqueId = GetPmsUniqueIdFromUniqueID(thisResvNameId);
                    thisPmsInvoiceResponse.ReservationIDs.Add(thisPmsUniqueId);
                }
            }
            return thisPmsInvoiceResponse;

        }

        #endregion

        #region PayRoutingRequest

        /// <summary>
        /// Converts a credit card. The Pms card id is passed as 0 in every case; only the source
        /// cardID is copied, and it also stays 0 when cardIDSpecified is false. Chip-and-pin uses
        /// the tri-state rule, and both dates fall back to thisCompareDate.
        /// </summary>
        public clsPmsCard GetPmsCardFromCreditCard(OperaInterface.OperaResvAdvanced.CreditCard thisCard)
        {
            string thisCardCode = thisCard.cardCode;
            string thisCardHolderName = thisCard.cardHolderName;
            long thisPmsCardID = 0;
            long thisCardID = 0;
            if (thisCard.cardIDSpecified) 
                thisCardID = thisCard.cardID;
            clsPmsBase.yesUnknownNoType thisChipAndPin = (clsPmsBase.yesUnknownNoType)(-1);
            if (thisCard.chipAndPinSpecified)
            {
                if (thisCard.chipAndPin)
                    thisChipAndPin = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisChipAndPin = clsPmsBase.yesUnknownNoType.no;
            }
            string thisCardType = thisCard.cardType;
            string thisVaultedCardID = "";
            string thisVaultedCardLastFourDigits = "";
            string thisCardNumber = "";
            // Item holds one of several shapes, and the branch is chosen by the short name of its
            // runtime type. At most one of the vault fields or the card number is filled; the
            // others stay "".
            if (thisCard.Item != null)
            {
                // The full type name is cut after its last dot. Example:
                // "OperaInterface.OperaResvAdvanced.VaultedCardType" becomes "VaultedCardType",
                // and "System.String" becomes "String". With no dot, LastIndexOf returns -1 and
                // Substring(0) keeps the whole name.
                string objType = thisCard.Item.GetType().ToString();
                int pos = objType.LastIndexOf(".");
                objType = objType.Substring(pos + 1);
                // Only the short names are compared, so any other type name matches no case and
                // leaves the vaulted id, last four digits and card number all "".
                switch (objType)
                {
                    case "VaultedCardType":
                        // The cast targets the VaultedCardType class from OperaResvAdvanced, which
                        // must be the actual runtime type for the cast to succeed.
                        OperaInterface.OperaResvAdvanced.VaultedCardType thisVC = (OperaInterface.OperaResvAdvanced.VaultedCardType)thisCard.Item;
                        thisVaultedCardID = thisVC.vaultedCardID;
                        thisVaultedCardLastFourDigits = thisVC.lastFourDigits;
                        break;
                    case "String":
                        // In the String case, the Item itself is the card number; the vault fields
                        // stay "".
                        thisCardNumber = (string)thisCard.Item;
                        break;
                }
            }
            // Effective and expiration dates each fall back to thisCompareDate independently, so
            // an unspecified date cannot be told from a real date equal to thisCompareDate.
            DateTime thisEffectiveDate = thisCompareDate;
            if (thisCard.effectiveDateSpecified) 
                thisEffectiveDate = thisCard.effectiveDate;
            DateTime thisExpirationDate = thisCompareDate;
            if (thisCard.expirationDateSpecified) 
                thisExpirationDate = thisCard.expirationDate;
            string thisSeriesCode = thisCard.seriesCode;
            string thisTrack2 = thisCard.Track2;
            string thisOtherCardType = thisCard.otherCardType;
            // The fourteen arguments are positional. The id, dates and many strings sit next to
            // values of the same type, so their order must match clsPmsCard's constructor exactly.
            clsPmsCard thisPmsCard = new clsPmsCard
                (thisPmsCardID, thisCardCode, thisCardHolderName, thisCardID, thisEffectiveDate, 
                thisExpirationDate, thisSeriesCode, thisTrack2, thisCardType, thisOtherCardType,
                thisChipAndPin, thisVaultedCardID, thisVaultedCardLastFourDigits, thisCardNumber);
            return thisPmsCard;
        }

        /// <summary>
        /// Copies an amount. Decimals become 0 when decimalsSpecified is false, and Value is copied
        /// as-is. Example: Value 99.5 with decimals unspecified gives (currency, 0, text, 99.5).
        /// </summary>
        public clsPmsAmount GetPmsAmountFromAmount(OperaInterface.OperaResvAdvanced.Amount thisAmount)
        {
            string thisCurrencyCode = thisAmount.currencyCode;
            int thisDecimals = 0;
            if (thisAmount.decimalsSpecified)
                thisDecimals = thisAmount.decimals;
            string thisCurrencyText = thisAmount.currencyText;
            double thisValue = thisAmount.Value;
            clsPmsAmount thisPmsAmount = new clsPmsAmount(thisCurrencyCode, thisDecimals, thisCurrencyText, thisValue);
            return thisPmsAmount;
        }

        /// <summary>
        /// Converts a pay method. The three other-payment strings default to "" and are filled
        /// together when PaymentMethod exists. The card and both amounts default to null, not to a
        /// marker value, so callers must null-check them. AuthorizationRuleNumber falls back to 0,
        /// while Window is copied with no Specified check.
        /// </summary>
        public clsPmsBookingPayMethod GetPmsBookingPayMethodFromPayMethod(OperaInterface.OperaResvAdvanced.PayMethod thisPayMethod)
        {
            string thisPaymentMethodSource = "";
            string thisPaymentMethodType = "";
            string thisPaymentMethodValue = "";
            if (thisPayMethod.PaymentMethod != null)
            {
                OperaInterface.OperaResvAdvanced.OtherPaymentType thisPaymentMethod = thisPayMethod.PaymentMethod;
                thisPaymentMethodSource = thisPaymentMethod.source;
                thisPaymentMethodType = thisPaymentMethod.type;
                thisPaymentMethodValue = thisPaymentMethod.value;
            }
            string thisOwner = thisPayMethod.Owner;
            int thisWindow = thisPayMethod.Window;
            string thisLast4Digits = thisPayMethod.last4digits;
            clsPmsCard thisPaymentCard = null;
            if (thisPayMethod.PaymentCard != null)
                thisPaymentCard = GetPmsCardFromCreditCard(thisPayMethod.PaymentCard);
            clsPmsAmount thisApprovalAmount = null;
            if (thisPayMethod.ApprovalAmount != null)
                thisApprovalAmount = GetPmsAmountFromAmount(thisPayMethod.ApprovalAmount);
            string thisRuleDescription = thisPayMethod.RuleDescription;
            int thisAuthorizationRuleNumber = 0;
            if (thisPayMethod.AuthorizationRuleNumberSpecified)
                thisAuthorizationRuleNumber = thisPayMethod.AuthorizationRuleNumber;
            string thisAccountCode = thisPayMethod.AccountCode;
            // AmountOrPercentage is converted with the same amount converter as the approval
            // amount, and it is passed after the account code in the constructor.
            clsPmsAmount thisApproved = null;
            if (thisPayMethod.AmountOrPercentage != null)
                thisApproved = GetPmsAmountFromAmount(thisPayMethod.AmountOrPercentage);
            string thisSwiped = thisPayMethod.Swiped;
            clsPmsBookingPayMethod thisPmsBookingPayMethod = new clsPmsBookingPayMethod(
                thisPaymentMethodSource, thisPaymentMethodType, thisPaymentMethodValue, thisOwner, thisWindow,
                thisLast4Digits, thisPaymentCard, thisApprovalAmount, thisRuleDescription, thisAuthorizationRuleNumber,
                thisAccountCode, thisApproved, thisSwiped);
            return thisPmsBookingPayMethod;
        }

        /// <summary>
        /// Copies a routing instruction code. It takes the three code strings as-is and maps
        /// IsTransactionCode to yes, no, or the -1 tri-state when unspecified.
        /// </summary>
        public clsPmsRoutingInstructionCode GetPmsRoutingInstructionCodeFromRoutingInstructionCode(OperaInterface.OperaResvAdvanced.RoutingInstructionCode thisRoutingInstructionCode)
        {
            string thisInstructionCode = thisRoutingInstructionCode.InstructionCode;
            string thisTcGroup = thisRoutingInstructionCode.TCGroup;
            string thisTcSubGroup = thisRoutingInstructionCode.TCSubGroup;
            clsPmsBase.yesUnknownNoType thisIsTransactionCode = (clsPmsBase.yesUnknownNoType)(-1);
            if (thisRoutingInstructionCode.IsTransactionCodeSpecified)
            {
                if (thisRoutingInstructionCode.IsTransactionCode)
                    thisIsTransactionCode = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisIsTransactionCode = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsRoutingInstructionCode thisPmsRoutingInstructionCode = new clsPmsRoutingInstructionCode(thisInstructionCode, thisTcGroup, thisTcSubGroup, thisIsTransactionCode);
            return thisPmsRoutingInstructionCode;
        }

        /// <summary>
        /// Converts one pay routing field by field, then attaches its routing codes. It uses the
        /// same conventions throughout: ids are null when absent, dates fall back to
        /// thisCompareDate, the numeric limits and codes use -1, booleans use the tri-state, and
        /// strings are copied unchanged.
        /// </summary>
        public clsPmsBookingPayRouting GetPmsBookingPayRoutingFromPayRouting(OperaInterface.OperaResvAdvanced.PayRouting thisPayRouting)
        {
            string thisRoutingType = thisPayRouting.RoutingType;
            string thisRoutingInstructionsId = thisPayRouting.RoutingInstructionsId;
            string thisResort = thisPayRouting.Resort;
            clsPmsUniqueId thisResvNameID = null;
            // Each id field goes through GetPmsUniqueIdFromUniqueID only when present, so any of
            // the six id fields can reach the result as null.
            if (thisPayRouting.ResvNameID != null)
                thisResvNameID = GetPmsUniqueIdFromUniqueID(thisPayRouting.ResvNameID);
            clsPmsUniqueId thisBillToNameID = null;
            if (thisPayRouting.BillToNameID != null)
                thisBillToNameID = GetPmsUniqueIdFromUniqueID(thisPayRouting.BillToNameID);
            DateTime thisBeginDate = thisCompareDate;
            if (thisPayRouting.BeginDateSpecified)
                thisBeginDate = thisPayRouting.BeginDate;
            clsPmsUniqueId thisToResvNameID = null;
            if (thisPayRouting.ToResvNameID != null)
                thisToResvNameID = GetPmsUniqueIdFromUniqueID(thisPayRouting.ToResvNameID);
            // BillingInstructionCode is carried as a double, with -1 marking that it was not sent.
            double thisBillingInstructionCode = -1;
            if (thisPayRouting.BillingInstructionCodeSpecified)
                thisBillingInstructionCode = thisPayRouting.BillingInstructionCode;
            DateTime thisEndDate = thisCompareDate;
            if (thisPayRouting.EndDateSpecified)
                thisEndDate = thisPayRouting.EndDate;
            clsPmsBase.yesUnknownNoType thisAddTransaction = (clsPmsBase.yesUnknownNoType)(-1);
            if (thisPayRouting.AddTransactionSpecified)
            {
                if (thisPayRouting.AddTransaction)
                    thisAddTransaction = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisAddTransaction = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsUniqueId thisAddressID = null;
            if (thisPayRouting.AddressID != null)
                thisAddressID = GetPmsUniqueIdFromUniqueID(thisPayRouting.AddressID);
            clsPmsUniqueId thisAuthorizerID = null;
            if (thisPayRouting.AuthorizerID != null)
                thisAuthorizerID = GetPmsUniqueIdFromUniqueID(thisPayRouting.AuthorizerID);
            string thisRequestedBy = thisPayRouting.RequestedBy;
            string thisAccountCode = thisPayRouting.AccountCode;
            // Credit limit and limit used default to -1 separately, so one can be known while the
            // other is not.
            double thisCreditLimit = -1;
            if (thisPayRouting.CreditLimitSpecified)
                thisCreditLimit = thisPayRouting.CreditLimit;
            double thisLimitUsed = -1;
            if (thisPayRouting.LimitUsedSpecified)
                thisLimitUsed = thisPayRouting.LimitUsed;
            string thisComments = thisPayRouting.Comments;
            clsPmsBase.yesUnknownNoType thisDeclined = (clsPmsBase.yesUnknownNoType)(-1);
            if (thisPayRouting.DeclinedSpecified)
            {
                if (thisPayRouting.Declined)
                    thisDeclined = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisDeclined = clsPmsBase.yesUnknownNoType.no;
            }
            string thisDeclinedBy = thisPayRouting.DeclinedBy;
            string thisCompVoucherNo = thisPayRouting.CompVoucherNo;
            double thisCompCovers = -1;
            if (thisPayRouting.CompCoversSpecified)
            thisCompCovers = thisPayRouting.CompCovers;
            string thisCompTypeCode = thisPayRouting.CompTypeCode;
            // RoutingPercent defaults to 0, not -1, so an unspecified percent and an explicit 0
            // arrive as the same value.
            int thisRoutingPercent = 0;
            if (thisPayRouting.RoutingPercentSpecified)
                thisRoutingPercent = thisPayRouting.RoutingPercent;
            string thisRoutingLimitType = thisPayRouting.RoutingLimitType;
            clsPmsUniqueId thisMembershipID = null;
            if (thisPayRouting.MembershipID != null)
                thisMembershipID = GetPmsUniqueIdFromUniqueID(thisPayRouting.MembershipID);
            // Day1 to Day7 are mapped independently with the same tri-state rule. Example:
            // Day3Specified true with Day3 true gives yes, while Day4Specified false leaves Day4
            // at -1 cast. The results are not checked against DayString or Daily.
            clsPmsBase.yesUnknownNoType thisDay1 = (clsPmsBase.yesUnknownNoType)(-1);
            if (thisPayRouting.Day1Specified)
            {
                if (thisPayRouting.Day1)
                    thisDay1 = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisDay1 = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisDay2 = (clsPmsBase.yesUnknownNoType)(-1);
            if (thisPayRouting.Day2Specified)
            {
                if (thisPayRouting.Day2)
                    thisDay2 = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisDay2 = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisDay3 = (clsPmsBase.yesUnknownNoType)(-1);
            if (thisPayRouting.Day3Specified)
            {
                if (thisPayRouting.Day3)
                    thisDay3 = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisDay3 = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisDay4 = (clsPmsBase.yesUnknownNoType)(-1);
            if (thisPayRouting.Day4Specified)
            {
                if (thisPayRouting.Day4)
                    thisDay4 = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisDay4 = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisDay5 = (clsPmsBase.yesUnknownNoType)(-1);
            if (thisPayRouting.Day5Specified)
            {
                if (thisPayRouting.Day5)
                    thisDay5 = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisDay5 = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisDay6 = (clsPmsBase.yesUnknownNoType)(-1);
            if (thisPayRouting.Day6Specified)
            {
                if (thisPayRouting.Day6)
                    thisDay6 = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisDay6 = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisDay7 = (clsPmsBase.yesUnknownNoType)(-1);
            if (thisPayRouting.Day7Specified)
            {
                if (thisPayRouting.Day7)
                    thisDay7 = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisDay7 = clsPmsBase.yesUnknownNoType.no;
            }
            string thisDayString = thisPayRouting.DayString;
            clsPmsBase.yesUnknownNoType thisDaily = (clsPmsBase.yesUnknownNoType)(-1);
            if (thisPayRouting.DailySpecified)
            {
                if (thisPayRouting.Daily)
                    thisDaily = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisDaily = clsPmsBase.yesUnknownNoType.no;
            }
            string thisRoutingInstruction = thisPayRouting.RoutingInstruction;
            string thisOwner = thisPayRouting.Owner;
            // Window is copied directly, with no Specified flag guarding it.
            int thisWindow = thisPayRouting.Window;
            string thisRoom = thisPayRouting.Room;
            // The constructor takes 38 positional arguments, and many neighbours share a type
            // (ids, dates, doubles, tri-states, strings). Inserting or reordering one would
            // compile yet shift data into the wrong fields, so every change must follow
            // clsPmsBookingPayRouting's parameter order.
            clsPmsBookingPayRouting thisPmsBookingPayRouting = new clsPmsBookingPayRouting
                (thisRoutingType, thisRoutingInstructionsId, thisResort, thisResvNameID, thisBillToNameID, thisBeginDate,
                thisToResvNameID, thisBillingInstructionCode, thisEndDate, thisAddTransaction, thisAddressID,
                thisAuthorizerID, thisRequestedBy, thisAccountCode, thisCreditLimit, thisLimitUsed, thisComments,
                thisDeclined, thisDeclinedBy, thisCompVoucherNo, thisCompCovers, thisCompTypeCode, thisRoutingPercent,
                thisRoutingLimitType, thisMembershipID, thisDay1, thisDay2, thisDay3, thisDay4, thisDay5,
                thisDay6, thisDay7, thisDayString, thisDaily, thisRoutingInstruction, thisOwner, thisWindow, thisRoom);

            // Routing codes are assigned after construction and only when at least one is present;
            // each keeps its source position.
            if (thisPayRouting.RoutingCodes != null && thisPayRouting.RoutingCodes.Count() > 0)
            {
                thisPmsBookingPayRouting.RoutingCodes = new List<clsPmsRoutingInstructionCode>();
                // The count is read once before the loop, unlike the other loops in this file,
                // which call Count() on each pass.
                int thisRoutingCodesCount = thisPayRouting.RoutingCodes.Count();
                for (int i = 0; i < thisRoutingCodesCount; i++)
                {
                    clsPmsRoutingInstructionCode thisPmsRoutingInstructionCode = GetPmsRoutingInstructionCodeFromRoutingInstructionCode(thisPayRouting.RoutingCodes[i]);
                    thisPmsBookingPayRouting.RoutingCodes.Add(thisPmsRoutingInstructionCode);
                }
            }
            return thisPmsBookingPayRouting;
        }

        /// <summary>
        /// Builds the pay-routing response from two independent arrays. Routings and pay methods
        /// are each converted in order, and each list is assigned only when its source array is
        /// non-null and non-empty, so either can remain unassigned while the other is filled.
        /// </summary>
        public clsPmsPayRoutingResponse GetPmsPayRoutingResponseFromPayRoutingResponse(OperaInterface.OperaResvAdvanced.PayRoutingResponse thisPayRoutingResponse)
        {
            clsPmsPayRoutingResponse thisPmsPayRoutingResponse = new clsPmsPayRoutingResponse();
            if (thisPayRoutingResponse.PayRoutings != null && thisPayRoutingResponse.PayRoutings.Count() > 0)
            {
                thisPmsPayRoutingResponse.PmsBookingPayRoutings = new List<clsPmsBookingPayRouting>();
                for (int i = 0; i < thisPayRoutingResponse.PayRoutings.Count(); i++)
                {
                    OperaInterface.OperaResvAdvanced.PayRouting thisPayRouting = thisPayRoutingResponse.PayRoutings[i];
                    clsPmsBookingPayRouting thisPmsBookingPayRouting = GetPmsBookingPayRoutingFromPayRouting(thisPayRouting);
                    thisPmsPayRoutingResponse.PmsBookingPayRoutings.Add(thisPmsBookingPayRouting);
                }
            }
            if (thisPayRoutingResponse.PayMethods != null && thisPayRoutingResponse.PayMethods.Count() > 0)
            {
                thisPmsPayRoutingResponse.PayMethods = new List<clsPmsBookingPayMethod>();
                for (int i = 0; i < thisPayRoutingResponse.PayMethods.Count(); i++)
                {
                    OperaInterface.OperaResvAdvanced.PayMethod thisPayMethod = thisPayRoutingResponse.PayMethods[i];
                    clsPmsBookingPayMethod thisPmsBookingPayMethod = GetPmsBookingPayMethodFromPayMethod(thisPayMethod);
                    thisPmsPayRoutingResponse.PayMethods.Add(thisPmsBookingPayMethod);
                }
            }
            return thisPmsPayRoutingResponse;
        }

        #endregion

        #region ProfileMembershipRequest

        /// <summary>
        /// Converts a profile membership. The operaId and current points default to 0, the display
        /// sequence to -1, the five dates to thisCompareDate, and the four flags to the tri-state.
        /// The membership id is null when absent, and the remaining strings pass straight from the
        /// source into the constructor.
        /// </summary>
        public clsPmsMembership GetPmsMembershipFromNameMembership(OperaInterface.OperaResvAdvanced.NameMembership thisMembership)
        {
            long thisOperaId = 0;
            if (thisMembership.operaIdSpecified)
                thisOperaId = thisMembership.operaId;
            clsPmsBase.yesUnknownNoType thisPrimary = (clsPmsBase.yesUnknownNoType)(-1);
            if (thisMembership.primarySpecified)
            {
                if (thisMembership.primary)
                    thisPrimary = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisPrimary = clsPmsBase.yesUnknownNoType.no;
            }
            int thisDisplaySequence = -1;
            if (thisMembership.displaySequenceSpecified)
                thisDisplaySequence = thisMembership.displaySequence;
            DateTime thisInsertDate = thisCompareDate;
            if (thisMembership.insertDateSpecified)
                thisInsertDate = thisMembership.insertDate;
            DateTime thisInactiveDate = thisCompareDate;
            if (thisMembership.inactiveDateSpecified)
                thisInactiveDate = thisMembership.inactiveDate;
            DateTime thisUpdateDate = thisCompareDate;
            if (thisMembership.updateDateSpecified)
                thisUpdateDate = thisMembership.updateDate;
            // Current points default to 0, so an unspecified balance cannot be told from a real
            // zero balance.
            double thisCurrentPoints = 0;
            if (thisMembership.currentPointsSpecified)
                thisCurrentPoints = thisMembership.currentPoints;
            DateTime thisEffectiveDate = thisCompareDate;
            if (thisMembership.effectiveDateSpecified)
                thisEffectiveDate = thisMembership.effectiveDate;
            DateTime thisExpirationDate = thisCompareDate;
            if (thisMembership.expirationDateSpecified)
                thisExpirationDate = thisMembership.expirationDate;
            // Inactive, central, preferred and used-in-reservation each keep the -1 cast unless
            // their own Specified flag is true.
            clsPmsBase.yesUnknownNoType thisInactive = (clsPmsBase.yesUnknownNoType)(-1);
            if (thisMembership.inactiveSpecified)
            {
                if (thisMembership.inactive)
                    thisInactive = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisInactive = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisCentral = (clsPmsBase.yesUnknownNoType)(-1);
            if (thisMembership.centralSpecified)
            {
                if (thisMembership.central)
                    thisCentral = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisCentral = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisPreferred = (clsPmsBase.yesUnknownNoType)(-1);
            if (thisMembership.preferredSpecified)
            {
                if (thisMembership.preferred)
                    thisPreferred = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisPreferred = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisUsedInReservation = (clsPmsBase.yesUnknownNoType)(-1);
            if (thisMembership.usedInReservationSpecified)
            {
                if (thisMembership.usedInReservation)
                    thisUsedInReservation = clsPmsBase.yesUnknownNoType.yes;
                else
                    thisUsedInReservation = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsUniqueId thisMembershipId = null;
            if (thisMembership.membershipid != null)
                thisMembershipId = GetPmsUniqueIdFromUniqueID(thisMembership.membershipid);
            // The 27 arguments are positional and mix converted locals with raw source strings
            // such as externalId, insertUser and membershipNumber. Their order must match
            // clsPmsMembership's constructor, because adjacent strings would swap without a
            // compile error.
            clsPmsMembership thisPmsMembership = new clsPmsMembership
                (thisOperaId, thisMembership.externalId, thisPrimary, thisDisplaySequence, thisInsertDate,
                thisInactiveDate, thisUpdateDate, thisMembership.insertUser, thisMembership.updateUser, thisCurrentPoints,
                thisEffectiveDate, thisExpirationDate, thisInactive, thisCentral, thisPreferred, thisUsedInReservation, thisMembership.enrollmentCode,
                thisMembership.enrollmentSource, thisMembershipId,
                thisMembership.memberName, thisMembership.membershipClass, thisMembership.membershipLevel, thisMembership.membershipNextLevel,
                thisMembership.membershipNumber, thisMembership.membershipType, thisMembership.pointsLabel, thisMembership.status);
            return thisPmsMembership;
        }

        #endregion
    }
}
