/*
 * Converts reservation service objects (bill headers, package elements, package members and
 * charges, preferences) into the program's clsPms booking model objects. Optional XML values are
 * read through their Specified flags in the XmlSerializer style, and each missing value is
 * replaced by a fallback: -1 for counts and some amounts, 0 or empty text for money, unknown for
 * yes/no flags, and the thisCompareDate field for dates. The invoice and package builders pass
 * scalar values to a constructor, fill each child list by calling smaller converters here and
 * elsewhere in the class, then sort that list on several keys. The only shared state read is
 * thisCompareDate, which must hold its fallback date before any of these methods runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PmsAbstract;
using AppBase;
using System.Xml.Serialization;

namespace OperaInterface
{
    public partial class clsOperaReservation : clsOperaBase
    {
        #region Bill Header/Invoice

        /// <summary>
        /// Builds an invoice from one bill header. The bill number, name parts and child lists fall
        /// back to empty or default values when the service leaves them out. A missing
        /// CurrentBalance gives -1 with empty currency text and code.
        /// </summary>
        public clsPmsBookingInvoice GetPmsBookingInvoiceFromBillHeader(OperaReservation.BillHeader thisBillHeader)
        {
            // Starts as a default clsPmsUniqueId, so a missing BillNumber still yields a bill
            // number object rather than null; only a present BillNumber is converted through
            // GetPmsUniqueIdFromUniqueID.
            clsPmsUniqueId thisBillNumber = new clsPmsUniqueId();
            if (thisBillHeader.BillNumber != null)
                thisBillNumber = GetPmsUniqueIdFromUniqueID(thisBillHeader.BillNumber);
            // Text, code and amount of the balance are taken together from CurrentBalance; when it
            // is null all three keep these fallbacks, so the invoice gets -1 with an empty
            // currency code instead of a zero balance.
            string thisCurrentBalanceText = "";
            string thisCurrentBalanceCode = "";
            double thisCurrentBalanceAmount = -1;
            if (thisBillHeader.CurrentBalance != null)
            {
                thisCurrentBalanceText = thisBillHeader.CurrentBalance.currencyText;
                thisCurrentBalanceCode = thisBillHeader.CurrentBalance.currencyCode;
                thisCurrentBalanceAmount = thisBillHeader.CurrentBalance.Value;
            }
            // -1 is kept when FolioViewNoSpecified is false, so an unsent folio view can be told
            // apart from one sent as 0.
            int thisFolioViewNumber = -1; if (thisBillHeader.FolioViewNoSpecified) thisFolioViewNumber = thisBillHeader.FolioViewNo;
            // All name parts start empty, and active starts as unknown, so the constructor
            // receives these defaults when Name is null; the assignments below replace them only
            // inside the Name block.
            clsPmsBase.yesUnknownNoType thisNameActive = clsPmsBase.yesUnknownNoType.unknown;
            string thisNameAccountName2 = "";
            string thisNameAccountName3 = "";
            string thisNameFamiliarName = "";
            string thisNameFirstName = "";
            string thisNameLanguageCode = "";
            string thisNameLastName = "";
            string thisNameMiddlenames = "";
            string thisNameOrdered = "";
            string thisNameSuffix = "";
            string thisNameTitle = "";
            string thisNameProfession = "";
            if (thisBillHeader.Name != null)
            {
                // Three-way mapping: activeSpecified false leaves unknown, otherwise the bool
                // chooses yes or no; the package flags below that have a Specified partner follow
                // the same pattern.
                if (thisBillHeader.Name.activeSpecified)
                {
                    if (thisBillHeader.Name.active) thisNameActive = clsPmsBase.yesUnknownNoType.yes;
                    else thisNameActive = clsPmsBase.yesUnknownNoType.no;
                }
                // These strings are copied as the service gives them, so a part left out of a
                // present Name can reach the constructor as null rather than "".
                thisNameAccountName2 = thisBillHeader.Name.accountName2;
                thisNameAccountName3 = thisBillHeader.Name.accountName3;
                thisNameFamiliarName = thisBillHeader.Name.familiarName;
                thisNameFirstName = thisBillHeader.Name.firstName;
                thisNameLanguageCode = thisBillHeader.Name.languageCode;
                thisNameLastName = thisBillHeader.Name.lastName;
                // middleName is a repeated element, and the loop joins its pieces with single
                // spaces: each pass appends the next piece, trims, then adds one space, and the
                // final Trim drops the trailing one. For example, ["Anne", "Marie"] gives "Anne ",
                // then "Anne Marie ", and finally "Anne Marie". A null or empty array leaves "",
                // and a null piece appends nothing.
                thisNameMiddlenames = "";
                if (thisBillHeader.Name.middleName != null)
                {
                    if (thisBillHeader.Name.middleName.Count() > 0)
                    {
                        for (int i = 0; i < thisBillHeader.Name.middleName.Count(); i++)
                        {
                            thisNameMiddlenames += thisBillHeader.Name.middleName[i];
                            thisNameMiddlenames = thisNameMiddlenames.Trim() + " ";
                        }
                        thisNameMiddlenames = thisNameMiddlenames.Trim();
                    }
                }
                thisNameOrdered = thisBillHeader.Name.nameOrdered;
                // Suffix pieces are joined the same way as middle names, so ["Jr", "PhD"] becomes
                // "Jr PhD".
                thisNameSuffix = "";
                if (thisBillHeader.Name.nameSuffix != null)
                {
                    if (thisBillHeader.Name.nameSuffix.Count() > 0)
                    {
                        for (int i = 0; i < thisBillHeader.Name.nameSuffix.Count(); i++)
                        {
                            thisNameSuffix += thisBillHeader.Name.nameSuffix[i];
                            thisNameSuffix = thisNameSuffix.Trim() + " ";
                        }
                        thisNameSuffix = thisNameSuffix.Trim();
                    }
                }
                // Title pieces follow the same join, so ["Dr", "Prof"] becomes "Dr Prof"; no title
                // gives "".
                thisNameTitle = "";
                if (thisBillHeader.Name.nameTitle != null)
                {
                    if (thisBillHeader.Name.nameTitle.Count() > 0)
                    {
                        for (int i = 0; i < thisBillHeader.Name.nameTitle.Count(); i++)
                        {
                            thisNameTitle += thisBillHeader.Name.nameTitle[i];
                            thisNameTitle = thisNameTitle.Trim() + " ";
                        }
                        thisNameTitle = thisNameTitle.Trim();
                    }
                }
                thisNameProfession = thisBillHeader.Name.profession;
            }            
            // The constructor takes only the scalar values; the four child lists are filled
            // afterwards on the created object.
            var thisPmsBookingInvoice = new clsPmsBookingInvoice(thisBillNumber, thisCurrentBalanceCode, thisCurrentBalanceText, thisCurrentBalanceAmount, thisFolioViewNumber, thisNameActive, thisNameAccountName2, thisNameAccountName3, thisNameFamiliarName, thisNameFirstName, thisNameLanguageCode, thisNameLastName, thisNameMiddlenames, thisNameOrdered, thisNameSuffix, thisNameTitle, thisNameProfession);
            // Each child list is built only when its source array has entries; otherwise the
            // property is left as the constructor set it. Items are converted one at a time by
            // GetPmsBookingInvoiceBillItemFromBillItem.
            if (thisBillHeader.BillItems != null && thisBillHeader.BillItems.Count() > 0)
            {
                thisPmsBookingInvoice.BillItems = new System.Collections.Generic.List<clsPmsBookingInvoiceBillItem>();
                for (int i = 0; i < thisBillHeader.BillItems.Count(); i++)
                {
                    var thisBillItem = thisBillHeader.BillItems[i];
                    var thisPmsBookingInvoiceBillItem = GetPmsBookingInvoiceBillItemFromBillItem(thisBillItem);
                    thisPmsBookingInvoice.BillItems.Add(thisPmsBookingInvoiceBillItem);
                }
                // The converted items are re-sorted by date, time, amount, description and
                // original room, so the result depends on item values and not on the order the
                // service sent them. LINQ OrderBy is stable, so items equal on all five keys keep
                // their received order.
                thisPmsBookingInvoice.BillItems = thisPmsBookingInvoice.BillItems.OrderBy(x => x.BillDate).ThenBy(x => x.BillTime).ThenBy(x => x.AmountValue).ThenBy(x => x.Description).ThenBy(x => x.OriginalRoom).ToList();
            }
            // Taxes follow the same build-then-sort pattern, each one converted by
            // GetPmsBookingInvoiceBillTaxFromBillTax.
            if (thisBillHeader.BillTaxes != null && thisBillHeader.BillTaxes.Count() > 0)
            {
                thisPmsBookingInvoice.BillTaxes = new System.Collections.Generic.List<clsPmsBookingInvoiceBillTax>();
                for (int i = 0; i < thisBillHeader.BillTaxes.Count(); i++)
                {
                    var thisBillTax = thisBillHeader.BillTaxes[i];
                    var thisPmsBookingInvoiceBillTax = GetPmsBookingInvoiceBillTaxFromBillTax(thisBillTax);
                    thisPmsBookingInvoice.BillTaxes.Add(thisPmsBookingInvoiceBillTax);
                }
                // The sort keys start with the currency code, so taxes group by currency before
                // value; the euro code and amount, then the description, break ties.
                thisPmsBookingInvoice.BillTaxes = thisPmsBookingInvoice.BillTaxes.OrderBy(x => x.VatAmountCurrencyCode).ThenBy(x => x.VatAmountValue).ThenBy(x => x.VatAmountEuroCurrencyCode).ThenBy(x => x.VatAmountEuroValue).ThenBy(x => x.Description).ToList();
            }
            // Surcharges are converted by
            // GetPmsBookingInvoiceCreditCardSurchargeFromCreditCardSurcharge, then sorted by card
            // type first and the four amounts after it.
            if (thisBillHeader.CreditCardSurcharges != null && thisBillHeader.CreditCardSurcharges.Count() > 0)
            {
                thisPmsBookingInvoice.CreditCardSurcharges = new System.Collections.Generic.List<clsPmsBookingInvoiceCreditCardSurcharge>();
                for (int i = 0; i < thisBillHeader.CreditCardSurcharges.Count(); i++)
                {
                    var thisCreditCardSurcharge = thisBillHeader.CreditCardSurcharges[i];
                    var thisPmsBookingInvoiceCreditCardSurcharge = GetPmsBookingInvoiceCreditCardSurchargeFromCreditCardSurcharge(thisCreditCardSurcharge);
                    thisPmsBookingInvoice.CreditCardSurcharges.Add(thisPmsBookingInvoiceCreditCardSurcharge);
                }
                thisPmsBookingInvoice.CreditCardSurcharges = thisPmsBookingInvoice.CreditCardSurcharges.OrderBy(x => x.CreditCardType).ThenBy(x => x.SurchargeAmountValue).ThenBy(x => x.SurchargeThresholdValue).ThenBy(x => x.TaxAmountValue).ThenBy(x => x.TotalBillAmountValue).ToList();

            }
            // Profile IDs reuse the unique-id converter used for the bill number, then sort by
            // source, type and value.
            if (thisBillHeader.ProfileIDs != null && thisBillHeader.ProfileIDs.Count() > 0)
            {
                thisPmsBookingInvoice.ProfileIDs = new List<clsPmsUniqueId>();
                for (int i = 0; i < thisBillHeader.ProfileIDs.Count(); i++)
                {
                    var thisProfileId = thisBillHeader.ProfileIDs[i];
                    var thisPmsProfileId = GetPmsUniqueIdFromUniqueID(thisProfileId);
                    thisPmsBookingInvoice.ProfileIDs.Add(thisPmsProfileId);
                }
                thisPmsBookingInvoice.ProfileIDs = thisPmsBookingInvoice.ProfileIDs.OrderBy(x => x.Source).ThenBy(x => x.UniqueIdType).ThenBy(x => x.Value).ToList();
            }
            return thisPmsBookingInvoice;
        }
        #endregion Bill Header/Invoice

        #region Package
        // A package code is the details of the supplementory charge added to a room rate e.g. Dinner, Bed & Breakfast etc.
        // All stored in the PackageDetailCodes within the the Packages element
        public clsPmsBookingPackageCode GetPmsBookingPackageCodeFromPackageMember(OperaReservation.PackageMember thisPackageMember)
        {
            // The code is passed through unchanged; only the description is converted, via
            // GetDescriptionFromParagraph, from its paragraph form into the text the constructor
            // takes.
            var thisDescription = GetDescriptionFromParagraph(thisPackageMember.Description);
            var thisPmsBookingPackageCode = new clsPmsBookingPackageCode(thisPackageMember.Code, thisDescription);
            return thisPmsBookingPackageCode;
        }

        // Not dissimilar concept, it is about how information about reservations is passed through from Opera to external systems.  Something is only returned if it is different to RoomRate information passed down elsewhere.
        // Not an complete mirror because of not wanting to store RoomTypeCodeMember
        public clsPmsBookingPackageDetail GetPmsBookingPackageDetailFromPackageDetailCharges(OperaReservation.PackageDetailCharges thisPackageDetailCharges)
        {
            // thisCompareDate is the fallback for a missing end or start date, so a date equal to
            // that field means the service sent none, unless it sent that same value.
            DateTime thisEndDate = thisCompareDate;
            if (thisPackageDetailCharges.EndDateSpecified) thisEndDate = thisPackageDetailCharges.EndDate;
            DateTime thisStartDate = thisCompareDate;
            if (thisPackageDetailCharges.StartDateSpecified) thisStartDate = thisPackageDetailCharges.StartDate;
            // Each optional bool maps to yes or no only when its Specified flag is set; a missing
            // flag gives unknown instead of defaulting to false.
            clsPmsBase.yesUnknownNoType thisQuantityAvailable = clsPmsBase.yesUnknownNoType.unknown;
            if (thisPackageDetailCharges.quantityAvailableSpecified)
            {
                if (thisPackageDetailCharges.quantityAvailable) thisQuantityAvailable = clsPmsBase.yesUnknownNoType.yes;
                else thisQuantityAvailable = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisRateAvailable = clsPmsBase.yesUnknownNoType.unknown;
            if (thisPackageDetailCharges.rateAvailableSpecified)
            {
                if (thisPackageDetailCharges.rateAvailable) thisRateAvailable = clsPmsBase.yesUnknownNoType.yes;
                else thisRateAvailable = clsPmsBase.yesUnknownNoType.no;
            }
            // restriction follows the same three-way mapping. After it, the amounts are read
            // inline in the constructor call, while dow and Quantity are passed as received, with
            // no Specified check or fallback.
            clsPmsBase.yesUnknownNoType thisRestriction = clsPmsBase.yesUnknownNoType.unknown;
            if (thisPackageDetailCharges.restrictionSpecified)
            {
                if (thisPackageDetailCharges.restriction) thisRestriction = clsPmsBase.yesUnknownNoType.yes;
                else thisRestriction = clsPmsBase.yesUnknownNoType.no;
            }
            // A missing Allowance, Amount or TaxAmount gives 0 with an empty currency code.
            var thisPmsBookingPackageDetail = new clsPmsBookingPackageDetail(thisStartDate, thisEndDate, thisQuantityAvailable, thisRateAvailable, thisRestriction, thisPackageDetailCharges.Allowance != null ? thisPackageDetailCharges.Allowance.Value : 0, thisPackageDetailCharges.Allowance != null ? thisPackageDetailCharges.Allowance.currencyCode : "",
                                            thisPackageDetailCharges.Amount != null ? thisPackageDetailCharges.Amount.Value : 0, thisPackageDetailCharges.Amount != null ? thisPackageDetailCharges.Amount.currencyCode : "", thisPackageDetailCharges.TaxAmount != null ? thisPackageDetailCharges.TaxAmount.Value : 0, thisPackageDetailCharges.TaxAmount != null ? thisPackageDetailCharges.TaxAmount.currencyCode : "",
                                            thisPackageDetailCharges.dow, thisPackageDetailCharges.Quantity);
            return thisPmsBookingPackageDetail;
        }

        /// <summary>
        /// A package (package element) is the definition of what makes this package what it is.  It defines/gathers together one or more Package codes
        /// </summary>
        public clsPmsBookingPackage GetPmsBookingPackageFromPackageElement(OperaReservation.PackageElement thisPackage)
        {
            // Dates are "yyyy-MM-dd", Times are "yyyy-MM-ddTHH:mm:ss"
            // The date is always 1900-01-01
            // No date/time specified results in 1900-01-01T00:00:00
            clsPmsBase.yesUnknownNoType thisAddRateCombinedLine = clsPmsBase.yesUnknownNoType.unknown;
            // addRateCombinedLine and addRateSeprateLine use the three-way mapping, so unknown
            // means the attribute was absent.
            if (thisPackage.addRateCombinedLineSpecified)
            {
                if (thisPackage.addRateCombinedLine) thisAddRateCombinedLine = clsPmsBase.yesUnknownNoType.yes;
                else thisAddRateCombinedLine = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisAddRateSeprateLine = clsPmsBase.yesUnknownNoType.unknown;
            if (thisPackage.addRateSeprateLineSpecified)
            {
                if (thisPackage.addRateSeprateLine) thisAddRateSeprateLine = clsPmsBase.yesUnknownNoType.yes;
                else thisAddRateSeprateLine = clsPmsBase.yesUnknownNoType.no;
            }
            // Every date and time falls back to thisCompareDate on its own Specified flag, so a
            // start date can be present while the start time is not.
            DateTime thisEndDate = thisCompareDate;
            if (thisPackage.EndDateSpecified) thisEndDate = thisPackage.EndDate;
            DateTime thisEndTime = thisCompareDate;
            if (thisPackage.endTimeSpecified) thisEndTime = thisPackage.endTime;
            DateTime thisStartDate = thisCompareDate;
            if (thisPackage.StartDateSpecified) thisStartDate = thisPackage.StartDate;
            DateTime thisStartTime = thisCompareDate;
            if (thisPackage.startTimeSpecified) thisStartTime = thisPackage.startTime;
            // field may not be available, when it is, equals the "clsPmsBase.yesUnknownNoType" (Y = 1, N = 0)
            clsPmsBase.yesUnknownNoType thisIncludedInRate = clsPmsBase.yesUnknownNoType.unknown;
            if (thisPackage.includedInRate)
            {
                if (thisPackage.includedInRate) thisIncludedInRate = clsPmsBase.yesUnknownNoType.yes;
                else thisIncludedInRate = clsPmsBase.yesUnknownNoType.no;
            }
            // Description, ShortDescription and LongDescription stay null when absent. Otherwise
            // each becomes an array of the same length, with each element passed through
            // GetCommentDataFromItem; an empty source gives a zero-length array, not null.
            string[] thisDescription = null;
            if (thisPackage.Description != null)
            {
                int arrayLength = thisPackage.Description.Count();
                thisDescription = new string[arrayLength];
                for (int i = 0; i < arrayLength; i++)
                    thisDescription[i] = GetCommentDataFromItem(thisPackage.Description[i]);
            }
            string[] thisShortDescription = null;
            if (thisPackage.ShortDescription != null)
            {
                int arrayLength = thisPackage.ShortDescription.Count();
                thisShortDescription = new string[arrayLength];
                for (int i = 0; i < arrayLength; i++)
                    thisShortDescription[i] = GetCommentDataFromItem(thisPackage.ShortDescription[i]);
            }
            string[] thisLongDescription = null;
            if (thisPackage.LongDescription != null)
            {
                int arrayLength = thisPackage.LongDescription.Count();
                thisLongDescription = new string[arrayLength];
                for (int i = 0; i < arrayLength; i++)
                    thisLongDescription[i] = GetCommentDataFromItem(thisPackage.LongDescription[i]);
            }
            // minAdvanceBookingDays and quantity use -1 when not specified, so an unsent value
            // differs from a sent 0.
            int thisMinAdvanceBookingDays = -1;
            if (thisPackage.minAdvanceBookingDaysSpecified) thisMinAdvanceBookingDays = thisPackage.minAdvanceBookingDays;
            int thisQuantity = -1;
            if (thisPackage.quantitySpecified) thisQuantity = thisPackage.quantity;
            clsPmsBase.yesUnknownNoType thisRateChangeIndicator = clsPmsBase.yesUnknownNoType.unknown;
            if (thisPackage.rateChangeIndicator)
            {
                if (thisPackage.rateChangeIndicator) thisRateChangeIndicator = clsPmsBase.yesUnknownNoType.yes;
                else thisRateChangeIndicator = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisSellSeparate = clsPmsBase.yesUnknownNoType.unknown;
            if (thisPackage.sellSeparate)
            {
                if (thisPackage.sellSeparate) thisSellSeparate = clsPmsBase.yesUnknownNoType.yes;
                else thisSellSeparate = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType thisTaxIncluded = clsPmsBase.yesUnknownNoType.unknown;
            if (thisPackage.taxIncluded)
            {
                if (thisPackage.taxIncluded) thisTaxIncluded = clsPmsBase.yesUnknownNoType.yes;
                else thisTaxIncluded = clsPmsBase.yesUnknownNoType.no;
            }
            // totalDepositAmount also uses -1 for absent. The four money amounts below instead
            // fall back to 0 with an empty currency code, so a missing amount looks like a zero
            // amount except for its code.
            double thisTotalDepositAmount = -1;
            if (thisPackage.totalDepositAmountSpecified) thisTotalDepositAmount = thisPackage.totalDepositAmount;
            double thisAllowanceValue = 0;
            string thisAllowanceCurrencyCode = "";
            double thisAmountValue = 0;
            string thisAmountCurrencyCode = "";
            double thisPackageAmountValue = 0;
            string thisPackageAmountCurrencyCode = "";
            double thisTaxAmountValue = 0;
            string thisTaxAmountCurrencyCode = "";
            if (thisPackage.Allowance != null)
            {
                thisAllowanceValue = thisPackage.Allowance.Value;
                thisAllowanceCurrencyCode = thisPackage.Allowance.currencyCode;
            }
            if (thisPackage.Amount != null)
            {
                thisAmountValue = thisPackage.Amount.Value;
                thisAmountCurrencyCode = thisPackage.Amount.currencyCode;
            }
            if (thisPackage.PackageAmount != null)
            {
                thisPackageAmountValue = thisPackage.PackageAmount.Value;
                thisPackageAmountCurrencyCode = thisPackage.PackageAmount.currencyCode;
            }
            if (thisPackage.TaxAmount != null)
            {
                thisTaxAmountValue = thisPackage.TaxAmount.Value;
                thisTaxAmountCurrencyCode = thisPackage.TaxAmount.currencyCode;
            }
            // The remaining string fields of the element (calculation rule, package and group
            // codes, type, posting rhythm, source) are passed straight into the constructor
            // without fallbacks.
            var thisPmsBookingPackage = new clsPmsBookingPackage(thisStartDate, thisStartTime, thisEndDate, thisEndTime, thisAddRateCombinedLine, thisAddRateSeprateLine, thisIncludedInRate,
                                 thisRateChangeIndicator, thisSellSeparate, thisTaxIncluded, thisAllowanceValue, thisAllowanceCurrencyCode, thisAmountValue, thisAmountCurrencyCode,
                                 thisPackageAmountValue, thisPackageAmountCurrencyCode, thisTaxAmountValue, thisTaxAmountCurrencyCode,
                                 thisDescription, thisShortDescription, thisLongDescription,
                                 thisPackage.calculationRule, thisMinAdvanceBookingDays, thisPackage.packageCode, thisPackage.packageGroupCode, thisPackage.packageType, thisPackage.postingRhythm, thisQuantity, thisPackage.source, thisTotalDepositAmount);
            // Package codes are converted by GetPmsBookingPackageCodeFromPackageMember and sorted
            // by code, then description. As with the invoice lists, the property is set here only
            // when the source has entries.
            if (thisPackage.PackageCodes != null && thisPackage.PackageCodes.Count() > 0)
            {
                thisPmsBookingPackage.PackageCodes = new System.Collections.Generic.List<clsPmsBookingPackageCode>();
                for (int i = 0; i < thisPackage.PackageCodes.Count(); i++)
                {
                    var thisPackageDetailCode = thisPackage.PackageCodes[i];
                    var thisPmsBookingPackageDetailCode = GetPmsBookingPackageCodeFromPackageMember(thisPackageDetailCode);
                    thisPmsBookingPackage.PackageCodes.Add(thisPmsBookingPackageDetailCode);
                }
                thisPmsBookingPackage.PackageCodes = thisPmsBookingPackage.PackageCodes.OrderBy(x => x.Code).ThenBy(x => x.Description).ToList();
            }
            // Package details go through GetPmsBookingPackageDetailFromPackageDetailCharges, so a
            // missing date inside a detail is thisCompareDate and sorts like any other date with
            // that value.
            if (thisPackage.PackageDetails != null && thisPackage.PackageDetails.Count() > 0)
            {
                thisPmsBookingPackage.PackageDetails = new List<clsPmsBookingPackageDetail>();
                for (int i = 0; i < thisPackage.PackageDetails.Count(); i++)
                {
                    var thisPackageDetail = thisPackage.PackageDetails[i];
                    var thisPmsBookingPackageDetail = GetPmsBookingPackageDetailFromPackageDetailCharges(thisPackageDetail);
                    thisPmsBookingPackage.PackageDetails.Add(thisPmsBookingPackageDetail);
                }
                thisPmsBookingPackage.PackageDetails = thisPmsBookingPackage.PackageDetails.OrderBy(x => x.StartDate).ThenBy(x => x.EndDate).ThenBy(x => x.AllowanceValue).ThenBy(x => x.AmountValue).ThenBy(x => x.TaxAmountValue).ToList();
            }
            return thisPmsBookingPackage;
        }
        #endregion Package

        #region Preference
        /// <summary>
        /// Preference holds details of preferences for a reservation/profile, the PreferenceDescription holds any comments/notes attached to that preference, hence the PreferenceDescription model is reused as the use details are the same
        /// </summary>
        public clsPmsBookingPreference GetPmsBookingPreferenceFromPreference(OperaReservation.Preference thisFeature)
        {
            // Each of the three dates falls back to thisCompareDate on its own when its Specified
            // flag is false.
            DateTime thisInactiveDate = thisCompareDate;
            if (thisFeature.inactiveDateSpecified)
                thisInactiveDate = thisFeature.inactiveDate;
            DateTime thisInsertDate = thisCompareDate;
            if (thisFeature.insertDateSpecified)
                thisInsertDate = thisFeature.insertDate;
            DateTime thisUpdateDate = thisCompareDate;
            if (thisFeature.updateDateSpecified)
                thisUpdateDate = thisFeature.updateDate;
            // The description is "" when either PreferenceDescription or its Item is missing; only
            // a present Item is turned into text, by GetCommentDataFromItem, the helper the
            // package descriptions also use.
            string thisPreferenceDescription = "";
            if (thisFeature.PreferenceDescription != null)
            {
                if (thisFeature.PreferenceDescription.Item != null)
                    thisPreferenceDescription = GetCommentDataFromItem(thisFeature.PreferenceDescription.Item);
            }
            // The user names, preference types, value and resort code are copied as received,
            // without fallbacks.
            var thisPmsBookingPreference = new clsPmsBookingPreference(thisInsertDate, thisUpdateDate, thisInactiveDate, thisFeature.insertUser, thisFeature.updateUser, thisFeature.preferenceType, thisFeature.otherPreferenceType, thisPreferenceDescription, thisFeature.preferenceValue, thisFeature.resortCode);
            return thisPmsBookingPreference;
        }
        #endregion Preference

    }
}
