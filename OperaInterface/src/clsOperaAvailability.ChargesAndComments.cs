/*
 * Converts objects from the OperaAvailability service proxy into their PmsAbstract counterparts:
 * cards, charges, charge lists, daily charges, comments, commissions, credit card payments and
 * discounts. Optional value-type fields in the proxy carry a matching ...Specified flag, and when
 * a flag is false the method uses a fixed fallback instead: -1 or 0 for numbers,
 * yesUnknownNoType.unknown for flags, and the class's thisCompareDate for dates. The converters
 * nest: a daily charge list converts each day, each day converts its fixed, room-rate and tax
 * lists, and each list converts its single charges before sorting them. Comment text is pulled out
 * of loosely typed Item objects by checking the runtime type name. Apart from reading
 * thisCompareDate the methods keep no state, so they may be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Xml.Schema;
using System.Security.Cryptography.X509Certificates;

using PmsAbstract;
using OperaInterface.OperaAvailability;

namespace OperaInterface
{
    public partial class clsOperaAvailability : clsOperaBase
    {
        /// <summary>
        /// Builds a clsPmsCard from a NameCreditCard. Each optional field is copied only when its
        /// Specified flag is set. Otherwise operaId and cardID become 0, displaySequence becomes
        /// -1, primary becomes unknown and every date becomes thisCompareDate. Strings such as
        /// cardCode, cardType and seriesCode are passed through as they are, so they may be null.
        /// </summary>
        public clsPmsCard GetPmsCardFromNameCreditCard(NameCreditCard thisCard)
        {
            long thisOperaID = 0;
            if (thisCard.operaIdSpecified) { thisOperaID = thisCard.operaId; };
            clsPmsBase.yesUnknownNoType thisPrimary = clsPmsBase.yesUnknownNoType.unknown;
            // The bool is turned into a three-state value so "not sent" (unknown) stays apart from
            // an explicit false (no).
            if (thisCard.primarySpecified) 
            {
                if (thisCard.primary) { thisPrimary = clsPmsBase.yesUnknownNoType.yes; }
                else { thisPrimary = clsPmsBase.yesUnknownNoType.no; }
            };
            int thisDisplaySequence = -1;
            if (thisCard.displaySequenceSpecified) { thisDisplaySequence = thisCard.displaySequence; };
            DateTime thisInsertDate = thisCompareDate;
            if (thisCard.insertDateSpecified) { thisInsertDate = thisCard.insertDate; };
            DateTime thisInactiveDate = thisCompareDate;
            if (thisCard.inactiveDateSpecified) { thisInactiveDate = thisCard.inactiveDate; };
            DateTime thisUpdateDate = thisCompareDate;
            if (thisCard.updateDateSpecified) { thisUpdateDate = thisCard.updateDate; };
            string thisCardCode = thisCard.cardCode;
            string thisCardHolderName = thisCard.cardHolderName;
            long thisCardID = 0;
            if (thisCard.cardIDSpecified) { thisCardID = thisCard.cardID; };
            string thisCardType = thisCard.cardType;
            string thisVaultedCardID = "";
            string thisLastFourDigits = "";
            string thisCardDigits = "";
            // Item holds either a vaulted card reference or the plain card number, and only one of
            // them; the branch taken decides which of the three card strings is filled, and the
            // other two stay empty.
            if (thisCard.Item != null)
            {
                // The runtime type name is cut after its last dot, so "System.String" becomes
                // "String" and a namespaced VaultedCardType becomes "VaultedCardType". The switch
                // matches these short names exactly, including case.
                string typeName = thisCard.Item.GetType().ToString();
                int parPos = typeName.LastIndexOf(".");
                typeName = typeName.Substring(parPos + 1);
                switch (typeName)
                {
                    case ("VaultedCardType"):
                        VaultedCardType thisVaultedCardType = (VaultedCardType)thisCard.Item;
                        thisVaultedCardID = thisVaultedCardType.vaultedCardID;
                        thisLastFourDigits = thisVaultedCardType.lastFourDigits;
                        break;
                    // A bare string in Item is stored as the card digits. Vaulted ID and last four
                    // digits then stay empty.
                    case ("String"):
                        thisCardDigits = (string)thisCard.Item;
                        break;
                    // Any other Item type leaves all three card strings empty rather than failing.
                    default:
                        break;
                }
            };
            DateTime thisEffectiveDate = thisCompareDate;
            if (thisCard.effectiveDateSpecified) { thisEffectiveDate = thisCard.effectiveDate; };
            DateTime thisExpirationDate = thisCompareDate;
            if (thisCard.expirationDateSpecified) { thisExpirationDate = thisCard.expirationDate; };
            // The constructor receives the mapped values in positional order, so adding or moving
            // a parameter means changing every call of this kind.
            clsPmsCard thisPmsCard = new clsPmsCard(
                  thisOperaID
                , thisCard.externalId
                , thisPrimary
                , thisDisplaySequence
                , thisInsertDate
                , thisInactiveDate
                , thisUpdateDate
                , thisCard.insertUser
                , thisCard.updateUser
                , thisCardCode
                , thisCardHolderName
                , thisCardID
                , thisEffectiveDate
                , thisExpirationDate
                , thisCard.seriesCode
                , thisVaultedCardID
                , thisLastFourDigits
                , thisCardDigits
                );
            return thisPmsCard;
        }

        /// <summary>
        /// Converts a simple Charge, which carries only an amount, a code, a code type and a
        /// description. Every other clsPmsCharge field gets a fixed fallback: -1 for the numeric
        /// fields, thisCompareDate for the dates, an empty supplement and daily frequency.
        /// </summary>
        public clsPmsCharge GetPmsChargeFromCharge(Charge thisCharge)
        {
            // default
            int thisArticleID = 0;
            // Amount is read without a null check, so a Charge without an Amount throws a
            // NullReferenceException here.
            double thisAmount = thisCharge.Amount.Value;
            string thisCurrencyCode = thisCharge.Amount.currencyCode;
            double thisQuantity = -1;
            DateTime thisBeginDate = thisCompareDate;
            DateTime thisCheckedOutDate = thisCompareDate;
            int thisDayToExecute = -1;
            string thisDescription = thisCharge.Description;
            DateTime thisEndDate = thisCompareDate;
            clsPmsBase.pmsFrequency thisFrequency = clsPmsBase.pmsFrequency.daily;
            double thisId = -1;
            double thisRoomNights = -1;
            double thisArrangementId = -1;
            string thisSupplement = "";
            string thisTransactionCode = thisCharge.Code;
            string thisCodeType = thisCharge.CodeType;
            // Taxes use -1 here, but the fixed-charge converter uses 0 when no taxes are sent.
            // Code that tests for a missing tax amount must allow for both values.
            double thisTaxesAndFees = -1;
            string thisTaxesCurrencyCode = "";
            // The first argument is the article ID variable, which is always 0 for a simple
            // Charge.
            clsPmsCharge thisPmsCharge = new clsPmsCharge(
                  thisArticleID
                , thisCurrencyCode
                , thisAmount
                , thisArrangementId
                , thisBeginDate
                , thisCheckedOutDate
                , thisDayToExecute
                , thisDescription
                , thisEndDate
                , thisFrequency
                , thisId
                , thisQuantity
                , thisRoomNights
                , thisSupplement
                , thisCodeType
                , thisTransactionCode
                , thisTaxesCurrencyCode
                , thisTaxesAndFees
                );
            return thisPmsCharge;
        }

        /// <summary>
        /// Converts a ChargeList into a clsPmsChargeList with a fixed bill-to value of 1 and the
        /// list total copied unchanged. Each Charge is converted through GetPmsChargeFromCharge and
        /// the results are then sorted.
        /// </summary>
        public clsPmsChargeList GetPmsChargeListFromChargeList(ChargeList thisChargeList)
        {
            int thisBillToAx = 1;
            double thisTotalCharges = thisChargeList.TotalCharges;

            clsPmsChargeList thisPmsChargeList = new clsPmsChargeList(
                  thisBillToAx
                , thisTotalCharges
                );

            // Charge is only assigned when the source has at least one entry. For a null or empty
            // source it keeps whatever the two-argument constructor set.
            if (thisChargeList.Charges != null && thisChargeList.Charges.Count() > 0)
            {
                thisPmsChargeList.Charge = new List<clsPmsCharge>();
                for (int i = 0; i < thisChargeList.Charges.Count(); i++)
                {
                    Charge thisCharge = thisChargeList.Charges[i];
                    clsPmsCharge thisPmsCharge = GetPmsChargeFromCharge(thisCharge);
                    thisPmsChargeList.Charge.Add(thisPmsCharge);
                }
                // Sorts by IsFixed, then ArticleId, BeginDate, EndDate and Quantity. The second
                // ArticleId key adds nothing to the order. Example: two entries with the same
                // IsFixed and ArticleId 3 and 5 come out 3 then 5, whatever their dates. OrderBy
                // is stable, so entries equal on every key keep their input order.
                thisPmsChargeList.Charge = thisPmsChargeList.Charge.OrderBy(x => x.IsFixed).ThenBy(x => x.ArticleId).ThenBy(x => x.ArticleId).ThenBy(x => x.BeginDate).ThenBy(x => x.EndDate).ThenBy(x => x.Quantity).ToList();
            }
            return (thisPmsChargeList);
        }

        /// <summary>
        /// Converts a FixedCharge, which has more optional fields than a simple Charge. A missing
        /// Amount gives amount -1 with an empty currency, and a missing TaxesAndFees gives 0 with
        /// an empty currency. Unspecified numeric fields become -1 and unspecified dates become
        /// thisCompareDate.
        /// </summary>
        public clsPmsCharge GetPmsChargeFromFixedCharge(FixedCharge thisFixedCharge)
        {
            int thisBillToAx = 1;
            double thisAmount = -1;
            string thisCurrencyCode = "";
            // Amount is a reference type with no Specified flag, so a null check decides whether
            // value and currency are copied.
            if (thisFixedCharge.Amount != null) { thisAmount = thisFixedCharge.Amount.Value; thisCurrencyCode = thisFixedCharge.Amount.currencyCode; };
            double thisArticleID = -1;
            if (thisFixedCharge.articleIdSpecified) { thisArticleID = thisFixedCharge.articleId; };
            DateTime thisBeginDate = thisCompareDate;
            if (thisFixedCharge.beginDateSpecified) { thisBeginDate = thisFixedCharge.beginDate; };
            DateTime thisDateToExecute = thisCompareDate;
            if (thisFixedCharge.dateToExecuteSpecified) { thisDateToExecute = thisFixedCharge.dateToExecute; };
            int thisDayToExecute = -1;
            if (thisFixedCharge.dayToExecuteSpecified) { thisDayToExecute = thisFixedCharge.dayToExecute; };
            string thisDescription = thisFixedCharge.Description;
            DateTime thisEndDate = thisCompareDate;
            if (thisFixedCharge.endDateSpecified) { thisEndDate = thisFixedCharge.endDate; };
            // Frequency falls back to yearly when it is unspecified. Otherwise the proxy enum is
            // mapped through GetPmsFrequency.
            clsPmsBase.pmsFrequency thisFrequency = clsPmsBase.pmsFrequency.yearly;
            if (thisFixedCharge.frequencySpecified)
            {
                thisFrequency = GetPmsFrequency(thisFixedCharge.frequency);
            };

            double thisId = -1;
            if (thisFixedCharge.idSpecified) { thisId = thisFixedCharge.id; };
            double thisQuantity = -1;
            if (thisFixedCharge.quantitySpecified) { thisQuantity = thisFixedCharge.quantity; };
            double thisRoomNights = -1;
            if (thisFixedCharge.roomNightsSpecified) { thisRoomNights = thisFixedCharge.roomNights; };
            string thisSupplement = thisFixedCharge.supplement;
            string thisTransactionCode = thisFixedCharge.transactionCode;
            // The code type stays empty, because this converter takes no code type from
            // FixedCharge.
            string thisCodeType = "";
            double thisTaxesAndFeesAmount = 0;
            string thisTaxesAndFeesCurrencyCode = "";
            if (thisFixedCharge.TaxesAndFees != null)
            {
                thisTaxesAndFeesAmount = thisFixedCharge.TaxesAndFees.Value;
                thisTaxesAndFeesCurrencyCode = thisFixedCharge.TaxesAndFees.currencyCode;
            }
            // The first argument is the fixed bill-to value 1, and the transaction code is passed
            // before the empty code type. In GetPmsChargeFromCharge these two are passed the other
            // way round. Check the clsPmsCharge parameter order before changing either call.
            clsPmsCharge thisPmsCharge = new clsPmsCharge(
                  thisBillToAx
                , thisCurrencyCode
                , thisAmount
                , thisArticleID
                , thisBeginDate
                , thisDateToExecute
                , thisDayToExecute
                , thisDescription
                , thisEndDate
                , thisFrequency
                , thisId
                , thisQuantity
                , thisRoomNights
                , thisSupplement
                , thisTransactionCode
                , thisCodeType
                , thisTaxesAndFeesCurrencyCode
                , thisTaxesAndFeesAmount
                );
            return thisPmsCharge;
        }

        /// <summary>
        /// Mirrors GetPmsChargeListFromChargeList for fixed charges. The difference is that
        /// TotalCharges is optional here and becomes -1 when it is not specified.
        /// </summary>
        public clsPmsChargeList GetPmsChargeListFromFixedChargeList(FixedChargeList thisFixedChargeList)
        {
            int thisBillToAx = 1;
            double thisTotalCharges = -1;
            if (thisFixedChargeList.TotalChargesSpecified) { thisTotalCharges = thisFixedChargeList.TotalCharges; };

            clsPmsChargeList thisPmsChargeList = new clsPmsChargeList(
                  thisBillToAx
                , thisTotalCharges
                );

            // As with the simple list, Charge is only replaced when there is at least one fixed
            // charge to convert.
            if (thisFixedChargeList.FixedCharge != null && thisFixedChargeList.FixedCharge.Count() > 0)
            {
                thisPmsChargeList.Charge = new List<clsPmsCharge>();
                for (int i = 0; i < thisFixedChargeList.FixedCharge.Count(); i++)
                {
                    FixedCharge thisFixedCharge = thisFixedChargeList.FixedCharge[i];
                    clsPmsCharge thisPmsCharge = GetPmsChargeFromFixedCharge(thisFixedCharge);
                    thisPmsChargeList.Charge.Add(thisPmsCharge);
                }
                // Uses the same sort keys as the simple charge list, so fixed and simple lists
                // come out in the same kind of order.
                thisPmsChargeList.Charge = thisPmsChargeList.Charge.OrderBy(x => x.IsFixed).ThenBy(x => x.ArticleId).ThenBy(x => x.ArticleId).ThenBy(x => x.BeginDate).ThenBy(x => x.EndDate).ThenBy(x => x.Quantity).ToList();
            }
            return (thisPmsChargeList);
        }

        /// <summary>
        /// Builds one day's charges. The posting date and total fall back to thisCompareDate and
        /// -1, and each of the three charge groups is converted only when it is present.
        /// </summary>
        public clsPmsChargesForTheDay GetPmsChargesForTheDayFromChargesForTheDay(ChargesForTheDay thisChargesForTheDay)
        {
            DateTime thisPostingDate = thisCompareDate;
            if (thisChargesForTheDay.PostingDateSpecified) { thisPostingDate = thisChargesForTheDay.PostingDate; };

            // All three groups start as empty lists from the parameterless constructor, so a
            // caller always receives list objects even when the source has no group.
            clsPmsChargeList thisFixedCharges = new clsPmsChargeList();
            clsPmsChargeList thisRoomRateAndPackages = new clsPmsChargeList();
            clsPmsChargeList thisTaxesAndFees = new clsPmsChargeList();
            
            // Fixed charges use the FixedChargeList converter. Room rate and packages and taxes
            // and fees both use the simple ChargeList converter.
            if (thisChargesForTheDay.FixedCharges != null) { thisFixedCharges = GetPmsChargeListFromFixedChargeList(thisChargesForTheDay.FixedCharges); };
            if (thisChargesForTheDay.RoomRateAndPackages != null) { thisRoomRateAndPackages = GetPmsChargeListFromChargeList(thisChargesForTheDay.RoomRateAndPackages); };
            if (thisChargesForTheDay.TaxesAndFees != null) { thisTaxesAndFees = GetPmsChargeListFromChargeList(thisChargesForTheDay.TaxesAndFees); };
            double thisTotalCharge = -1;
            if (thisChargesForTheDay.TotalChargesSpecified) { thisTotalCharge = thisChargesForTheDay.TotalCharges; };

            clsPmsChargesForTheDay thisPmsChargesForTheDay = new clsPmsChargesForTheDay(
                  thisPostingDate
                , thisTotalCharge
                , thisFixedCharges
                , thisRoomRateAndPackages
                , thisTaxesAndFees
                );
            return thisPmsChargesForTheDay;
        }

        /// <summary>
        /// Pulls plain text out of a loosely typed comment item. The result is based on the item's
        /// lower-cased runtime type name. Null or unrecognised items give an empty string, never
        /// null.
        /// </summary>
        public string GetCommentDataFromItem(object thisItem)
        {
            string thisReturnValue = "";
            if (thisItem != null)
            {
                // The full type name is lower-cased and cut after the last dot. For example
                // "System.String" becomes "string", and a TextElement array becomes
                // "textelement[]", because the brackets come after the last dot.
                string thisClassName = thisItem.GetType().ToString().ToLower();
                int parPos = thisClassName.LastIndexOf(".");
                thisClassName = thisClassName.Substring(parPos + 1).ToLower();

                if (thisClassName == "descriptivetext")
                {
                    DescriptiveText thisText = (DescriptiveText)thisItem;
                    thisClassName = thisText.GetType().ToString().ToLower();
                    parPos = thisClassName.LastIndexOf(".");
                    thisClassName = thisClassName.Substring(parPos + 1).ToLower();
                }
                switch (thisClassName)
                {
                    // The "system.string" label is also listed, but after the cut the name is only
                    // ever "string".
                    case ("system.string"):
                    case ("string"):
                        string thisStringText = (string)thisItem;
                        // A string item is trimmed. A null or empty string leaves the result
                        // empty.
                        if (thisStringText != null && thisStringText != "") { thisReturnValue = thisStringText.Trim(); };
                        break;
                    case ("text"):
                        Text thisText = (Text)thisItem;
                        if (thisText.Value != null && thisText.Value != "") { thisReturnValue = thisText.Value.Trim(); };
                        break;
                    case ("textelement"):
                    // A single TextElement is wrapped in a one-item array so both forms share the
                    // loop below.
                    case ("textelement[]"):
                        TextElement[] thisArray = thisItem as TextElement[] ?? new TextElement[] { (TextElement)thisItem };
                        int thisCount = thisArray.Count();
                        // Each non-empty trimmed element is followed by a line break. For example
                        // elements " a ", "  " and "b" give "a", a line break, "b" and a line
                        // break; the all-blank element is dropped after trimming. The trailing
                        // line break is not trimmed here.
                        for (int iLoop = 0; iLoop < thisCount; iLoop++)
                        {
                            TextElement thisTextElement = thisArray[iLoop];
                            if (thisTextElement.Value != null && thisTextElement.Value != "")
                            {
                                string thisLoopValue = thisTextElement.Value.Trim();
                                if (thisLoopValue != "")
                                {
                                    thisReturnValue = thisReturnValue + thisLoopValue + Environment.NewLine;
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            return thisReturnValue;
        }

        /// <summary>
        /// Flattens one paragraph choice into text, chosen by its ItemsChoiceType tag. Image and
        /// URL items are cast to string. Text items are read as a TextElement array or, if that
        /// cast throws, as a single Text. Other tags and a null Items give an empty string.
        /// </summary>
        public string GetStringFromParagraph(ItemsChoiceType ItemsElementName, object Items)
        {
            string thisReturnValue = "";
            if (Items != null)
            {
                ItemsChoiceType thisType = ItemsElementName;
                switch (ItemsElementName)
                {
                    case ItemsChoiceType.Image:
                    case ItemsChoiceType.URL:
                        // For Image and URL the value is treated as a string, and a line break is
                        // added after it.
                        thisReturnValue = thisReturnValue + (string)Items + Environment.NewLine;
                        break;
                    case ItemsChoiceType.Text:
                        try
                        {
                            // The direct cast throws when Items is not a TextElement array, and
                            // the catch then reads it as Text.
                            TextElement[] thisArray = (TextElement[])Items;
                            int thisCount = thisArray.Count();
                            for (int i = 0; i < thisCount; i++)
                            {
                                thisReturnValue = thisReturnValue + thisArray[i].Value;
                                // The whole text built so far is trimmed after each element and a
                                // line break is added back. Example: values " a" and "b " become
                                // "a", a line break, "b", and the final Trim removes the trailing
                                // line break.
                                thisReturnValue = thisReturnValue.Trim() + Environment.NewLine;
                            }
                            thisReturnValue = thisReturnValue.Trim();
                        }
                        catch
                        {
                            // copy Text instead of TextElement
                            Text thisText = (Text)Items;
                            // If Items is not a Text either, this cast throws again and the
                            // exception leaves the method.
                            thisReturnValue += thisText.Value;
                            thisReturnValue = thisReturnValue.Trim() + Environment.NewLine;
                            thisReturnValue = thisReturnValue.Trim();
                            thisReturnValue = thisReturnValue.Trim();
                        }
                        break;
                    default:
                        break;
                }
            }
            return (thisReturnValue);
        }

        /// <summary>
        /// Handles paragraphs that hold several tagged items. ItemsElementName and Items are
        /// parallel arrays: the tag at position i describes Items[i]. Items must therefore be at
        /// least as long as the tag array. The pieces are joined in order into one string.
        /// </summary>
        public string GetStringFromParagraph(ItemsChoiceType[] ItemsElementName, object[] Items)
        {
            string thisReturnValue = "";
            // A null or empty tag array gives an empty string, even when Items has content.
            if (ItemsElementName != null && ItemsElementName.Count() > 0)
            {
                int thisCount = ItemsElementName.Count();
                for (int i = 0; i < thisCount; i++)
                {
                    ItemsChoiceType thisType = ItemsElementName[i];
                    switch (ItemsElementName[i])
                    {
                        case ItemsChoiceType.Image:
                        case ItemsChoiceType.URL:
                            // Image and URL entries end with a line break. A later Text entry
                            // trims the whole text built so far, which also removes that line
                            // break.
                            thisReturnValue = thisReturnValue + (string)Items[i] + Environment.NewLine;
                            break;
                        case ItemsChoiceType.Text:
                            try
                            {
                                // Only Items[i] is read. It may hold a TextElement array or a
                                // single TextElement; otherwise it is read as Text in the catch.
                                TextElement[] thisArray = Items[i] as TextElement[] ?? new TextElement[] { (TextElement)Items[i] };
                                int thisTextCount = thisArray.Count();
                                for (int iLoop = 0; iLoop < thisTextCount; iLoop++)
                                {
                                    // As in the single-item overload, the text so far is trimmed
                                    // after each element and a line break is added. For example "
                                    // x" and "y" give "x", a line break and "y" once the final
                                    // Trim has run.
                                    thisReturnValue = thisReturnValue + thisArray[iLoop].Value;
                                    thisReturnValue = thisReturnValue.Trim() + Environment.NewLine;
                                }
                                thisReturnValue = thisReturnValue.Trim();
                            }
                            catch
                            {
                                // copy Text instead of TextElement
                                Text thisText = (Text)Items[i];
                                thisReturnValue += thisText.Value;
                                thisReturnValue = thisReturnValue.Trim() + Environment.NewLine;
                                thisReturnValue = thisReturnValue.Trim();
                                thisReturnValue = thisReturnValue.Trim();
                            }
                            // The line break trimmed above is put back when more items follow.
                            if (i < thisCount - 1) thisReturnValue += Environment.NewLine;
                            break;
                        default:
                            break;
                    }
                }
            }
            return (thisReturnValue);
        }

        /// <summary>
        /// Converts a ReservationComment. Only the comment ID, originator code, type,
        /// guest-viewable and internal flags, and the text are taken from the source. The Opera ID
        /// is 0, the dates are thisCompareDate, the users and title are empty, and global is
        /// unknown.
        /// </summary>
        public clsPmsComment GetPmsCommentFromReservationComment(ReservationComment thisComment)
        {
            double thisId = 0;
            // An unspecified CommentId stays 0 and is passed on as the string "0".
            if (thisComment.CommentIdSpecified) { thisId = thisComment.CommentId; };
            string thisCommentOriginatorCode = thisComment.commentOriginatorCode;
            string thisCommentType = thisComment.CommentType;
            clsPmsBase.yesUnknownNoType thisGuestViewable = clsPmsBase.yesUnknownNoType.unknown;
            if (thisComment.guestViewableSpecified)
            {
                if (thisComment.guestViewable) { thisGuestViewable = clsPmsBase.yesUnknownNoType.yes; }
                else { thisGuestViewable = clsPmsBase.yesUnknownNoType.no; }
            };
            clsPmsBase.yesUnknownNoType thisInternal = clsPmsBase.yesUnknownNoType.unknown;
            if (thisComment.InternalYnSpecified)
            {
                if (thisComment.InternalYn) { thisInternal = clsPmsBase.yesUnknownNoType.yes; }
                else { thisInternal = clsPmsBase.yesUnknownNoType.no; }
            };
            clsPmsBase.yesUnknownNoType thisGlobal = clsPmsBase.yesUnknownNoType.unknown;
            string thisDescription = "";
            // Each item is converted through GetCommentDataFromItem. Only non-empty results are
            // kept, each followed by a line break.
            if (thisComment.Items != null)
            {
                int iItemCounter = thisComment.Items.Count();
                for (int iLoop = 0; iLoop < iItemCounter; iLoop++)
                {
                    object thisItem = thisComment.Items[iLoop];
                    string thisType = thisItem.GetType().ToString().ToLower();
                    string thisText = GetCommentDataFromItem(thisItem);
                    if (thisText != "") { thisDescription = thisDescription + thisText + Environment.NewLine; }
                }
            }
            // The final Trim removes the trailing line break and any line breaks that earlier
            // items already carried.
            thisDescription = thisDescription.Trim();
            DateTime thisInsertDate = thisCompareDate;
            DateTime thisInactiveDate = thisCompareDate;
            DateTime thisUpdateDate = thisCompareDate;
            string thisInsertUser = "";
            string thisUpdateUser = "";
            string thisTitle = "";
            long thisOperaID = 0;
            string thisExternalId = "";
            clsPmsComment thisPmsComment = new clsPmsComment(
                  thisOperaID
                , thisExternalId
                , thisInsertDate
                , thisInactiveDate
                , thisUpdateDate
                , thisInsertUser
                , thisUpdateUser
                , thisId.ToString()
                , thisCommentOriginatorCode
                , thisTitle
                , thisCommentType
                , thisGlobal
                , thisInternal
                , thisGuestViewable
                , thisDescription
                );
            return (thisPmsComment);
        }

        /// <summary>
        /// Converts a general Comment. Its yes/no fields arrive as strings rather than as bools
        /// with Specified flags, so they are parsed by text. The comment text comes from
        /// GetCommentDataFromItem.
        /// </summary>
        public clsPmsComment GetPmsCommentFromComment(Comment thisComment)
        {
            long thisOperaID = 0;
            if (thisComment.operaIdSpecified) { thisOperaID = thisComment.operaId; };
            DateTime thisInsertDate = thisCompareDate;
            if (thisComment.insertDateSpecified) { thisInsertDate = thisComment.insertDate; };
            DateTime thisInactiveDate = thisCompareDate;
            if (thisComment.inactiveDateSpecified) { thisInactiveDate = thisComment.inactiveDate; };
            DateTime thisUpdateDate = thisCompareDate;
            if (thisComment.updateDateSpecified) { thisUpdateDate = thisComment.updateDate; };
            clsPmsBase.yesUnknownNoType thisGlobal = clsPmsBase.yesUnknownNoType.unknown;
            // A null, empty or whitespace-only value stays unknown. Otherwise the value is trimmed
            // and upper-cased, so " yes " and "y" both give yes, "No" gives no, and anything else
            // such as "1" gives unknown.
            if (!string.IsNullOrWhiteSpace(thisComment.globalYn))
            {
                switch (thisComment.globalYn.Trim().ToUpper())
                {
                    case ("Y"):
                    case ("YES"):
                        thisGlobal = clsPmsBase.yesUnknownNoType.yes;
                        break;
                    case ("N"):
                    case ("NO"):
                        thisGlobal = clsPmsBase.yesUnknownNoType.no;
                        break;
                    default:
                        thisGlobal = clsPmsBase.yesUnknownNoType.unknown;
                        break;
                }
            }
            clsPmsBase.yesUnknownNoType thisInternal = clsPmsBase.yesUnknownNoType.unknown;
            // internalYn goes through the same Y/YES, N/NO mapping as globalYn.
            if (!string.IsNullOrWhiteSpace(thisComment.internalYn))
            {
                switch (thisComment.internalYn.Trim().ToUpper())
                {
                    case ("Y"):
                    case ("YES"):
                        thisInternal = clsPmsBase.yesUnknownNoType.yes;
                        break;
                    case ("N"):
                    case ("NO"):
                        thisInternal = clsPmsBase.yesUnknownNoType.no;
                        break;
                    default:
                        thisInternal = clsPmsBase.yesUnknownNoType.unknown;
                        break;
                }
            }
            clsPmsBase.yesUnknownNoType thisGuestViewable = clsPmsBase.yesUnknownNoType.unknown;
            if (!string.IsNullOrWhiteSpace(thisComment.globalYn))
            {
                switch (thisComment.globalYn.Trim().ToUpper())
                {
                    case ("Y"):
                    case ("YES"):
                        thisGuestViewable = clsPmsBase.yesUnknownNoType.yes;
                        break;
                    case ("N"):
                    case ("NO"):
                        thisGuestViewable = clsPmsBase.yesUnknownNoType.no;
                        break;
                    default:
                        thisGuestViewable = clsPmsBase.yesUnknownNoType.unknown;
                        break;
                }
            }
            // Item may be a string, Text, TextElement or TextElement array. Any other type gives
            // empty comment text.
            object thisItem = thisComment.Item;
            string thisCommentText = GetCommentDataFromItem(thisItem);
            string thisInsertUser = "";
            string thisUpdateUser = "";
            clsPmsComment thisPmsComment = new clsPmsComment(
                  thisOperaID
                , thisComment.externalId
                , thisInsertDate
                , thisInactiveDate
                , thisUpdateDate
                , thisComment.insertUser
                , thisComment.updateUser
                , thisInsertUser
                , thisUpdateUser
                , thisComment.commentTitle
                , thisComment.commentType
                , thisGlobal
                , thisInternal
                , thisGuestViewable
                , thisCommentText
                );
            return (thisPmsComment);
        }

        /// <summary>
        /// Converts a Commission. A missing payable amount gives 0 with an empty currency, and an
        /// unspecified percent gives -1. The commission's own currencyCode is passed separately
        /// from the payable amount's currency.
        /// </summary>
        public clsPmsCommission GetPmsCommissionFromCommission(Commission thisCommission)
        {
            double thisAmount = 0;
            string thisCurrencyCode = "";
            if (thisCommission.CommissionPayableAmount != null)
            {
                thisAmount = thisCommission.CommissionPayableAmount.Value;
                thisCurrencyCode = thisCommission.CommissionPayableAmount.currencyCode;
            }
            // Percent is kept as decimal, as the proxy provides it, while the amount is a double.
            decimal thisPercentage = -1;
            if (thisCommission.percentSpecified) { thisPercentage = thisCommission.percent; }
            // comment, which can be text, too
            string thisParagraph = GetDescriptionFromParagraph(thisCommission.Comment);
            // The comment paragraph is turned into text by GetDescriptionFromParagraph before the
            // constructor is called.
            clsPmsCommission thisPmsCommission = new clsPmsCommission(thisAmount, thisCurrencyCode, thisParagraph, thisPercentage, thisCommission.currencyCode);
            return (thisPmsCommission);
        }

        /// <summary>
        /// Converts a CreditCardPayment. The CID, issue number and approval code are copied
        /// unchanged. A missing deposit gives 0 with an empty currency.
        /// </summary>
        public clsPmsCreditCardPayment GetPmsCreditCardPaymentFromCreditCardPayment(CreditCardPayment thisCreditCardPayment)
        {
            double thisDepositAmount = 0;
            string thisDepositCurrencyCode = "";
            if (thisCreditCardPayment.DepositAmount != null)
            {
                thisDepositAmount = thisCreditCardPayment.DepositAmount.Value;
                thisDepositCurrencyCode = thisCreditCardPayment.DepositAmount.currencyCode;
            }
            string thisCidNumber = thisCreditCardPayment.CIDNumber;
            string thisIssueNumber = thisCreditCardPayment.IssueNumber;
            string thisApprovalCode = thisCreditCardPayment.ApprovalCode;
            clsPmsAddress thisPmsAddress = null;
            // The address is converted through GetPmsAddressFromAddress only when one is present.
            // Otherwise the payment is built with a null address, so callers must allow for that.
            if (thisCreditCardPayment.Address != null) { thisPmsAddress = GetPmsAddressFromAddress(thisCreditCardPayment.Address); }

            clsPmsCreditCardPayment thisPmsCreditCardPayment = new clsPmsCreditCardPayment(
                  thisCidNumber
                , thisIssueNumber
                , thisApprovalCode
                , thisPmsAddress
                , thisDepositAmount
                , thisDepositCurrencyCode
                );
            return (thisPmsCreditCardPayment);
        }

        /// <summary>
        /// Converts a DailyChargeList. Tax-inclusive becomes a three-state value, and each
        /// unspecified total becomes -1. Each posting day is converted through
        /// GetPmsChargesForTheDayFromChargesForTheDay, and the days are then sorted.
        /// </summary>
        public clsPmsDailyChargeList GetPmsDailyChargeListFromDailyChargeList(DailyChargeList thisDailyChargeList)
        {
            // default
            clsPmsBase.yesUnknownNoType thisTaxInclusive = clsPmsBase.yesUnknownNoType.unknown;
            if (thisDailyChargeList.TaxInclusiveSpecified)
            {
                if (thisDailyChargeList.TaxInclusive) { thisTaxInclusive = clsPmsBase.yesUnknownNoType.yes; }
                else { thisTaxInclusive = clsPmsBase.yesUnknownNoType.no; }
            };
            double thisTotalFixedCharges = -1;
            if (thisDailyChargeList.TotalFixedChargesSpecified) { thisTotalFixedCharges = thisDailyChargeList.TotalFixedCharges; };
            double thisTotalRoomRateAndPackages = -1;
            if (thisDailyChargeList.TotalRoomRateAndPackagesSpecified) { thisTotalRoomRateAndPackages = thisDailyChargeList.TotalRoomRateAndPackages; };
            double thisTotalTaxesAndFees = -1;
            if (thisDailyChargeList.TotalTaxesAndFeesSpecified) { thisTotalTaxesAndFees = thisDailyChargeList.TotalTaxesAndFees; };

            clsPmsDailyChargeList thisPmsDailyChargeList = new clsPmsDailyChargeList(
                  thisTaxInclusive
                , thisTotalFixedCharges
                , thisTotalRoomRateAndPackages
                , thisTotalTaxesAndFees
                );

            // ChargesForTheDay is only assigned when the source has at least one posting day.
            if (thisDailyChargeList.ChargesForPostingDate != null && thisDailyChargeList.ChargesForPostingDate.Count() > 0)
            {
                thisPmsDailyChargeList.ChargesForTheDay = new List<clsPmsChargesForTheDay>();

                for (int i = 0; i < thisDailyChargeList.ChargesForPostingDate.Count(); i++)
                {
                    ChargesForTheDay thisChargesForTheDay = thisDailyChargeList.ChargesForPostingDate[i];
                    clsPmsChargesForTheDay thisPmsChargesForTheDay = new clsPmsChargesForTheDay();
                    // Null day entries are skipped. A source made only of nulls therefore leaves
                    // an empty list rather than a null one.
                    if (thisChargesForTheDay != null)
                    {
                        thisPmsChargesForTheDay = GetPmsChargesForTheDayFromChargesForTheDay(thisChargesForTheDay);
                        thisPmsDailyChargeList.ChargesForTheDay.Add(thisPmsChargesForTheDay);
                    }
                    
                }

                // Days are ordered by posting date, and days with the same date by total charge.
                // Example: two days with the same date and totals 80 and 50 come out as 50 then
                // 80. Days whose date was missing all share thisCompareDate, so they group
                // together.
                thisPmsDailyChargeList.ChargesForTheDay = thisPmsDailyChargeList.ChargesForTheDay.OrderBy(x => x.PostingDate).ThenBy(x => x.TotalCharge).ToList();
            }
            return (thisPmsDailyChargeList);
        }

        /// <summary>
        /// Converts a Discount. The amount and reason are passed through unchanged, and the proxy
        /// discount type is mapped through GetPmsDiscountType.
        /// </summary>
        public clsPmsDiscount GetPmsDiscountFromDiscount(Discount thisDiscount)
        {
            clsPmsBase.pmsDiscountType thisType = GetPmsDiscountType(thisDiscount.DiscountType);
            clsPmsDiscount thisPmsDiscount = new clsPmsDiscount(thisDiscount.DiscountAmount, thisType, thisDiscount.DiscountReason);

            return (thisPmsDiscount);
        }
    }
}
