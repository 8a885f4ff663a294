/*
 * Converts Opera reservation service objects for rate plans, payment methods, reservation
 * payments, vouchers and pay routings into the matching PMS-neutral clsPms objects. Each public
 * method takes one service object and builds its counterpart through that type's constructor,
 * calling sibling converters such as the commission, card, amenity and package ones for nested
 * parts. Optional XML values are read through their Specified flags or null checks. Absent dates
 * fall back to the shared thisCompareDate field, absent numbers to zero and absent booleans to the
 * unknown member of yesUnknownNoType. No method checks its argument for null, so a null input
 * throws NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ServiceModel;
using OperaInterface.OperaReservation;
using PmsAbstract;

namespace OperaInterface
{
    public partial class clsOperaReservation:clsOperaBase
    {
        #region Functions
        /// <summary>
        /// Builds a clsPmsBookingRatePlan in three stages. Nested objects and optional scalars are
        /// first reduced to plain values with defaults. The constructor then receives those values
        /// plus the rate plan's string attributes unchanged. Finally the four collections are
        /// converted element by element onto the new object.
        /// </summary>
        public clsPmsBookingRatePlan GetPmsBookingRatePlanFromRatePlan(RatePlan thisRatePlan)
        {
            // Commission, discount and GDS flags stay null when their element is missing, so code
            // using the result must null-check them.
            clsPmsCommission tmpCommission = null;
            if (thisRatePlan.Commission != null)
                tmpCommission = GetPmsCommissionFromCommission(thisRatePlan.Commission);
            clsPmsDiscount tmpDiscount = null;
            if (thisRatePlan.Discount != null)
                tmpDiscount = GetPmsDiscountFromDiscount(thisRatePlan.Discount);
            clsPmsGdsFlags tmpGdsFlags = null;
            if (thisRatePlan.GdsFlags != null)
                tmpGdsFlags = GetPmsGdsFlagsFromGdsFlags(thisRatePlan.GdsFlags);

            // thisCompareDate is the fallback for every missing date in this method (cancellation,
            // deposit due, effective and expiration). A result holding that value therefore means
            // the date was not sent rather than being a real date.
            DateTime tmpCancellationDateTime = thisCompareDate;
            if (thisRatePlan.CancellationDateTime != null)
                tmpCancellationDateTime = thisRatePlan.CancellationDateTime.Value;

            // Both deposit amounts default to 0, so a missing amount and an explicit zero look the
            // same after conversion. Each part is read on its own, so a DepositRequired that
            // carries only a due date still yields two zero amounts.
            double tmpDepositAmount = 0;
            double tmpDepositDueAmount = 0;
            DateTime tmpDepositDueDate = thisCompareDate;
            if (thisRatePlan.DepositRequired != null)
            {
                if (thisRatePlan.DepositRequired.DepositAmount != null)
                    tmpDepositAmount = thisRatePlan.DepositRequired.DepositAmount.Value;
                if (thisRatePlan.DepositRequired.DepositDueAmount != null)
                    tmpDepositDueAmount = thisRatePlan.DepositRequired.DepositDueAmount.Value;
                // DueDate is a non-nullable DateTime paired with a Specified flag, unlike the
                // nullable amounts above, hence the different test.
                if (thisRatePlan.DepositRequired.DueDateSpecified)
                    tmpDepositDueDate = thisRatePlan.DepositRequired.DueDate;
            }
            // Each boolean flag below follows the XmlSerializer pattern, where the value only
            // counts when its Specified companion is true. For example, holdSpecified = false with
            // hold = true still gives unknown, while holdSpecified = true with hold = false gives
            // no.
            clsPmsBase.yesUnknownNoType tmpHold = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRatePlan.holdSpecified)
            {
                if (thisRatePlan.hold == true)
                    tmpHold = clsPmsBase.yesUnknownNoType.yes;
                else
                    tmpHold = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType tmpCommissionYn = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRatePlan.commissionYnSpecified)
            {
                if (thisRatePlan.commissionYn == true)
                    tmpCommissionYn = clsPmsBase.yesUnknownNoType.yes;
                else
                    tmpCommissionYn = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType tmpMandatoryDeposit = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRatePlan.mandatoryDepositSpecified)
            {
                if (thisRatePlan.mandatoryDeposit == true)
                    tmpMandatoryDeposit = clsPmsBase.yesUnknownNoType.yes;
                else
                    tmpMandatoryDeposit = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType tmpSuppressRate = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRatePlan.suppressRateSpecified)
            {
                if (thisRatePlan.suppressRate == true)
                    tmpSuppressRate = clsPmsBase.yesUnknownNoType.yes;
                else
                    tmpSuppressRate = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType tmpRedemRate = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRatePlan.redemRateSpecified)
            {
                if (thisRatePlan.redemRate == true)
                    tmpRedemRate = clsPmsBase.yesUnknownNoType.yes;
                else
                    tmpRedemRate = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType tmpHasPackage = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRatePlan.hasPackageSpecified)
            {
                if (thisRatePlan.hasPackage == true)
                    tmpHasPackage = clsPmsBase.yesUnknownNoType.yes;
                else
                    tmpHasPackage = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType tmpTaxInclusive = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRatePlan.taxInclusiveSpecified)
            {
                if (thisRatePlan.taxInclusive == true)
                    tmpTaxInclusive = clsPmsBase.yesUnknownNoType.yes;
                else
                    tmpTaxInclusive = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType tmpRankRate = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRatePlan.rankRateSpecified)
            {
                if (thisRatePlan.rankRate == true)
                    tmpRankRate = clsPmsBase.yesUnknownNoType.yes;
                else
                    tmpRankRate = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType tmpRepeatPostingRhythm = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRatePlan.repeatPostingRhythmSpecified)
            {
                if (thisRatePlan.repeatPostingRhythm == true)
                    tmpRepeatPostingRhythm = clsPmsBase.yesUnknownNoType.yes;
                else
                    tmpRepeatPostingRhythm = clsPmsBase.yesUnknownNoType.no;
            }
            DateTime tmpEffectiveDate = thisCompareDate;
            if (thisRatePlan.effectiveDateSpecified)
                tmpEffectiveDate = thisRatePlan.effectiveDate;
            DateTime tmpExpirationDate = thisCompareDate;
            if (thisRatePlan.expirationDateSpecified)
                tmpExpirationDate = thisRatePlan.expirationDate;
            // discountRatePercent is a boolean, not a number, and is mapped to the same tri-state
            // as the other flags.
            clsPmsBase.yesUnknownNoType tmpDiscountRatePercent = clsPmsBase.yesUnknownNoType.unknown;
            if (thisRatePlan.discountRatePercentSpecified)
            {
                if (thisRatePlan.discountRatePercent == true)
                    tmpDiscountRatePercent = clsPmsBase.yesUnknownNoType.yes;
                else
                    tmpDiscountRatePercent = clsPmsBase.yesUnknownNoType.no;
            }
            // The discount amount and posting rhythm nights default to 0 when unspecified, which
            // again cannot be told apart from a zero that was actually sent.
            double tmpDiscountRateAmount = 0;
            if (thisRatePlan.discountRateAmountSpecified)
                tmpDiscountRateAmount = thisRatePlan.discountRateAmount;
            int tmpPostingRhythmNights = 0;
            if (thisRatePlan.postingRhythmNightsSpecified)
                tmpPostingRhythmNights = thisRatePlan.postingRhythmNights;
            // Both descriptions are flattened from their paragraph structures to plain strings by
            // GetDescriptionFromParagraph.
            string tmpRatePlanDescription = GetDescriptionFromParagraph(thisRatePlan.RatePlanDescription);
            string tmpRatePlanShortDescription = GetDescriptionFromParagraph(thisRatePlan.RatePlanShortDescription);

            // The argument order must match the constructor's parameter list exactly. Several
            // neighbouring arguments share a type (the yesUnknownNoType flags, the three dates,
            // the trailing strings), so swapping two would still compile and silently mix up
            // values. The trailing string attributes are passed with no defaulting.
            clsPmsBookingRatePlan tmpBookingRatePlan = new clsPmsBookingRatePlan(tmpCommission,
                                            tmpDiscount,
                                            tmpGdsFlags,
                                            tmpCommissionYn,
                                            tmpHasPackage,
                                            tmpHold,
                                            tmpMandatoryDeposit,
                                            tmpRankRate,
                                            tmpRedemRate,
                                            tmpRepeatPostingRhythm,
                                            tmpSuppressRate,
                                            tmpTaxInclusive,
                                            tmpDiscountRatePercent,
                                            tmpDiscountRateAmount,
                                            tmpPostingRhythmNights,
                                            tmpEffectiveDate,
                                            tmpExpirationDate,
                                            tmpCancellationDateTime,
                                            tmpDepositAmount,
                                            tmpDepositDueAmount,
                                            tmpDepositDueDate,
                                            tmpRatePlanDescription,
                                            tmpRatePlanShortDescription,
                                            thisRatePlan.awardType,
                                            thisRatePlan.ratePlanCategory,
                                            thisRatePlan.ratePlanCode,
                                            thisRatePlan.ratePlanName,
                                            thisRatePlan.promotionCode,
                                            thisRatePlan.qualifyingIdType,
                                            thisRatePlan.qualifyingIdValue,
                                            thisRatePlan.commissionCode,
                                            thisRatePlan.asbRateCycle,
                                            thisRatePlan.blockName,
                                            thisRatePlan.rateTypeIndicator,
                                            thisRatePlan.postingRhythm.ToString());
            // An empty AdditionalDetails array leaves the property as the constructor set it,
            // because the list is only created when at least one element exists. GuaranteeDetails
            // below follows the same rule.
            if (thisRatePlan.AdditionalDetails != null)
            {
                if (thisRatePlan.AdditionalDetails.Count() > 0)
                {
                    // Count() is taken once before the loop. Walking the array by index keeps the
                    // converted list in source order, with one converted entry per source element.
                    int imax = thisRatePlan.AdditionalDetails.Count();
                    tmpBookingRatePlan.AdditionalDetails = new List<clsPmsAdditionalDetail>();
                    for (int i = 0; i < imax; i++)
                    {
                        AdditionalDetail thisAdditionalDetail = thisRatePlan.AdditionalDetails[i];
                        clsPmsAdditionalDetail tmpClsPmsAdditionalDetail = GetPmsAditionalDetailFromAditionalDetail(thisAdditionalDetail);
                        tmpBookingRatePlan.AdditionalDetails.Add(tmpClsPmsAdditionalDetail);
                    }
                    tmpBookingRatePlan.AdditionalDetails.OrderBy(x => x.DetailType).ThenBy(x => x.OtherDetailType).ThenBy(x => x.Description);
                }
            }
            if (thisRatePlan.GuaranteeDetails != null)
            {
                if (thisRatePlan.GuaranteeDetails.Count() > 0)
                {
                    int imax = thisRatePlan.GuaranteeDetails.Count();
                    tmpBookingRatePlan.GuaranteeDetails = new List<clsPmsGuarantee>();
                    for (int i = 0; i < imax; i++)
                    {
                        Guarantee thisGuaranteeDetail = thisRatePlan.GuaranteeDetails[i];
                        clsPmsGuarantee tmpGuarantee = GetPmsGuaranteeFromGuarantee(thisGuaranteeDetail);
                        tmpBookingRatePlan.GuaranteeDetails.Add(tmpGuarantee);
                    }
                    tmpBookingRatePlan.GuaranteeDetails.OrderBy(x => x.DeadlineDate).ThenBy(x => x.MandatoryDeposit).ThenBy(x => x.CancellationRequired).ThenBy(x => x.CreditCardRequired).ThenBy(x => x.GuaranteeType).ThenBy(x => x.GuaranteeDescription);
                }
            }
            // Meal plans need both MealPlanCodes and its Amenities array to be present. Unlike the
            // two blocks above, an empty Amenities array still creates an empty list.
            if (thisRatePlan.MealPlanCodes != null)
            {
                if (thisRatePlan.MealPlanCodes.Amenities != null)
                {
                    int iMax = thisRatePlan.MealPlanCodes.Amenities.Count();
                    tmpBookingRatePlan.MealPlanCodes = new List<clsPmsAmenity>();
                    for (int i = 0; i < iMax; i++)
                    {
                        Amenity tmpAmenity = thisRatePlan.MealPlanCodes.Amenities[i];
                        clsPmsAmenity tmpMealPlan = GetPmsAmenityFromAmenity(tmpAmenity);
                        tmpBookingRatePlan.MealPlanCodes.Add(tmpMealPlan);
                    }
                    tmpBookingRatePlan.MealPlanCodes.OrderBy(x => x.AmenityType).ThenBy(x => x.AmenityAvailabilityType).ThenBy(x => x.AmenityCode).ThenBy(x => x.AmenityDescription).ThenBy(x => x.OtherFlag).ThenBy(x => x.OtherType);
                }
            }
            // Packages has no count check, so an empty array yields an empty list, while a missing
            // array leaves the property untouched.
            if (thisRatePlan.Packages != null)
            {
                int iMax = thisRatePlan.Packages.Count();
                tmpBookingRatePlan.Packages = new List<clsPmsBookingPackage>();
                for (int i = 0; i < iMax; i++)
                {
                    PackageElement tmpPackageElement = thisRatePlan.Packages[i];
                    // Each element is converted by GetPmsBookingPackageFromPackageElement and
                    // added in source order, so the list length equals the array length.
                    clsPmsBookingPackage tmpBookingPackage = GetPmsBookingPackageFromPackageElement(tmpPackageElement);
                    tmpBookingRatePlan.Packages.Add(tmpBookingPackage);
                }
                tmpBookingRatePlan.Packages.OrderBy(x => x.StartDate).ThenBy(x => x.StartTime).ThenBy(x => x.EndDate).ThenBy(x => x.EndTime).ThenBy(x => x.AmountValue).ThenBy(x => x.PackageAmountValue);
            }
            return tmpBookingRatePlan;
        }
        /// <summary>
        /// Converts a reservation payment method. When PaymentMethod is missing, source, type and
        /// value become empty strings. Owner and Window are copied from the input in every case.
        /// </summary>
        public clsPmsBookingPayMethod GetPmsBookingPayMethodFromResPayMethod(ResPayMethod thisResPayMethod)
        {
            string tmpPaymentMethodSource = "";
            string tmpPaymentMethodType = "";
            string tmpPaymentMethodValue = "";

            if (thisResPayMethod.PaymentMethod != null)
            {
                OtherPaymentType tmpPaymentMethod = thisResPayMethod.PaymentMethod;
                // Inside this branch the three strings are copied as they are, with no
                // empty-string substitution. The defaults above therefore apply only when the
                // whole element is missing.
                tmpPaymentMethodSource = tmpPaymentMethod.source;
                tmpPaymentMethodType = tmpPaymentMethod.type;
                tmpPaymentMethodValue = tmpPaymentMethod.value;
            }
            clsPmsBookingPayMethod tmpBookingPayRouting = new clsPmsBookingPayMethod(tmpPaymentMethodSource,
                                                                                tmpPaymentMethodType,
                                                                                tmpPaymentMethodValue,
                                                                                thisResPayMethod.Owner,
                                                                                thisResPayMethod.Window);
            return tmpBookingPayRouting;
        }
        /// <summary>
        /// The card is converted only when present and is otherwise null. PaymentType is copied
        /// without any defaulting.
        /// </summary>
        public clsPmsBookingReservationPayment GetPmsBookingReservationPaymentFromReservationPayment(ReservationPayment thisReservationPayment)
        {
            clsPmsCard tmpPmsCard = null;
            if (thisReservationPayment.CreditCard != null)
            {
                CreditCard tmpCard = thisReservationPayment.CreditCard;
                tmpPmsCard = GetPmsCardFromCreditCard(tmpCard);
            }
            string tmpPaymentType = thisReservationPayment.PaymentType;
            // Window uses the Specified pattern, so an unspecified window becomes 0, which cannot
            // be told apart from a sent window of 0.
            int tmpWindow = 0;
            if (thisReservationPayment.WindowSpecified)
                tmpWindow = thisReservationPayment.Window;
            clsPmsBookingReservationPayment tmpPayment = new clsPmsBookingReservationPayment(tmpPmsCard, tmpPaymentType, tmpWindow);
            return tmpPayment;
        }
        /// <summary>
        /// Converts a voucher. Without a CertificateID, source and value become empty strings and
        /// the ID type falls back to unknown. That fallback therefore also covers "no
        /// certificate at all".
        /// </summary>
        public clsPmsBookingReservationVoucher GetPmsBookingReservationVoucherFromReservationVoucher(ReservationVoucher thisReservationVoucher)
        {
            string tmpSource = "";
            clsPmsBase.pmsUniqueIDType tmpType = clsPmsBase.pmsUniqueIDType.unknown;
            string tmpValue = "";
            if (thisReservationVoucher.CertificateID != null)
            {
                tmpSource = thisReservationVoucher.CertificateID.source;
                tmpType = GetPmsUniqueID(thisReservationVoucher.CertificateID.type);
                tmpValue = thisReservationVoucher.CertificateID.Value;
            }
            // The stay date falls back to thisCompareDate when StayDateSpecified is false, the
            // same convention the rate plan dates use.
            DateTime tmpStayDate = thisCompareDate;
            if (thisReservationVoucher.StayDateSpecified)
                tmpStayDate = thisReservationVoucher.StayDate;
            string tmpDescription = "";
            // Only the Value of VoucherDescription is kept, and a missing description becomes an
            // empty string.
            if (thisReservationVoucher.VoucherDescription != null)
                tmpDescription = thisReservationVoucher.VoucherDescription.Value;
            // VoucherType is mapped without a presence check, so whatever GetPmsVoucherType
            // returns for the raw value is stored.
            clsPmsBase.pmsVoucherType tmpVoucherType = GetPmsVoucherType(thisReservationVoucher.VoucherType);
            // Certificate code, certificate number, rate code and voucher number are passed
            // through unchanged. The certificate ID's three parts are spread into separate
            // constructor arguments in source, type, value order.
            clsPmsBookingReservationVoucher tmpBookingReservationVoucher = new clsPmsBookingReservationVoucher(thisReservationVoucher.CertificateCode,
                                                                                            tmpSource, 
                                                                                        tmpType,
                                                                                        tmpValue,
                                                                                            thisReservationVoucher.CertificateNumber,
                                                                                            thisReservationVoucher.RateCode,
                                                                                            tmpStayDate,
                                                                                            tmpDescription,
                                                                                            thisReservationVoucher.VoucherNumber,
                                                                                            tmpVoucherType);
            return tmpBookingReservationVoucher;
        }
        /// <summary>
        /// Pay routing is a direct pass-through of routing instruction, room, owner and window,
        /// with no defaults or nested conversion. Any absent value reaches clsPmsBookingPayRouting
        /// exactly as the service object holds it.
        /// </summary>
        public clsPmsBookingPayRouting GetPmsBookingPayRoutingFromResPayRouting(ResPayRouting thisResPayRouting)
        {
            clsPmsBookingPayRouting tmpBookingPayRouting = new clsPmsBookingPayRouting(thisResPayRouting.RoutingInstruction,
                                                                                thisResPayRouting.Room,
                                                                                thisResPayRouting.Owner,
                                                                                thisResPayRouting.Window);
            return tmpBookingPayRouting;
        }
        #endregion
    }
}
