using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using PmsAbstract;

namespace OperaInterface
{
    public partial class clsOperaReservation : clsOperaBase
    {       
        /// <summary>
        /// Builds a clsPmsCard from a NameCreditCard. Item is a choice member that holds either a
        /// VaultedCardType (vaulted id and last four digits) or a plain string (card number); the
        /// values it supplies are passed to the constructor as its last three arguments.
        /// </summary>
        public PmsAbstract.clsPmsCard GetPmsCardFromNameCreditCard(OperaInterface.OperaReservation.NameCreditCard thisCard)
        {
            // The serializer fills unset value types with defaults, so operaId is trusted only
            // when operaIdSpecified is true; otherwise the id stays 0.
            long Id = 0;
            if (thisCard.operaIdSpecified == true)
                Id = thisCard.operaId;
            // Three-way result: yes or no only when primarySpecified is true. For example, primary
            // false with primarySpecified false gives unknown, not no.
            clsPmsBase.yesUnknownNoType Primary = clsPmsBase.yesUnknownNoType.unknown;
            if (thisCard.primarySpecified == true)
            {
                if (thisCard.primary == true)
                    Primary = clsPmsBase.yesUnknownNoType.yes;
                else
                    Primary = clsPmsBase.yesUnknownNoType.no;
            }
            // -1 marks an absent display sequence, since 0 could be a real position.
            int displaySequence = -1;
            if (thisCard.displaySequenceSpecified == true)
                displaySequence = thisCard.displaySequence;
            // Every unset date on the card is set to thisCompareDate, so a caller can tell the
            // date was missing by comparing it with that field.
            DateTime InsertDate = thisCompareDate;
            if (thisCard.insertDateSpecified == true)
                InsertDate = thisCard.insertDate;
            DateTime InactiveDate = thisCompareDate;
            if (thisCard.inactiveDateSpecified == true)
                InactiveDate = thisCard.inactiveDate;
            DateTime updateDate = thisCompareDate;
            if (thisCard.updateDateSpecified == true)
                updateDate = thisCard.updateDate;
            string cardCode = thisCard.cardCode;
            string cardholderName = thisCard.cardHolderName;
            // cardID is separate from operaId above; both fall back to 0 when not specified.
            long cardId = 0;
            if (thisCard.cardIDSpecified == true)
                cardId = thisCard.cardID;
            string cardType = thisCard.cardType;
            // These three start as empty strings and stay so unless Item matches one of the two
            // cases below.
            string vaultedCardId = "";
            string lastFourDigits = "";
            string cardNumberField = "";
            if (thisCard.Item != null)
            {
                // GetType().ToString() returns the full type name, and the part after the last dot
                // is kept. For example "OperaInterface.OperaReservation.VaultedCardType" becomes
                // "VaultedCardType", and "System.String" becomes "String". A name with no dot
                // gives an index of -1, and Substring(0) keeps it whole.
                string thisType = thisCard.Item.GetType().ToString();
                int indx = thisType.LastIndexOf(".");
                thisType = thisType.Substring(indx + 1);
                // The match is case-sensitive, and any other runtime type leaves all three card
                // fields empty.
                switch (thisType)
                {
                    case "VaultedCardType":
                        OperaInterface.OperaReservation.VaultedCardType thisVaultedCardType = (OperaInterface.OperaReservation.VaultedCardType)thisCard.Item;
                        vaultedCardId = thisVaultedCardType.vaultedCardID;
                        lastFourDigits = thisVaultedCardType.lastFourDigits;
                        break;
                    case "String":
                        cardNumberField = (string)thisCard.Item;
                        break;
                }
            }
            DateTime effectiveDate = thisCompareDate;
            if (thisCard.effectiveDateSpecified == true)
                effectiveDate = thisCard.effectiveDate;
            DateTime expirationDate = thisCompareDate;
            if (thisCard.expirationDateSpecified == true)
                expirationDate = thisCard.expirationDate;
            PmsAbstract.clsPmsCard thisPmsCard = new PmsAbstract.clsPmsCard(Id, thisCard.externalId, Primary, displaySequence, InsertDate, InactiveDate, updateDate, thisCard.insertUser, thisCard.updateUser, cardCode, cardholderName, cardId, effectiveDate, expirationDate, thisCard.seriesCode, vaultedCardId, lastFourDigits, cardNumberField);
            return thisPmsCard;
        }

        public PmsAbstract.clsPmsCharge GetPmsChargeFromCharge(OperaInterface.OperaReservation.Charge thisCharge)
        {
            // isFixed 0 marks a regular charge; the list converters use IsFixed as their first
            // sort key.
            int isFixed = 0;
            double Quantity = thisCharge.Amount.Value;
            string CurrencyCode = thisCharge.Amount.currencyCode;
            double roomnights = -1;
            DateTime BeginDate = thisCompareDate;
            DateTime EndDate = thisCompareDate;
            int dayToExecute = -1;
            string description = thisCharge.Description;
            DateTime DateToExecute = thisCompareDate;
            // Regular charges are always given a daily frequency, unlike fixed charges, which read
            // theirs from the source.
            PmsAbstract.clsPmsBase.pmsFrequency Frequency = clsPmsBase.pmsFrequency.daily;
            double id = -1;
            double supplement = -1;
            double taxes = -1;
            string transactionCode = "";
            // The charge Code becomes the article id and CodeType the transaction code type, while
            // transactionCode itself stays empty.
            string articleId = thisCharge.Code;
            string transactioncodetype = thisCharge.CodeType;
            double amountAfterTax = -1;
            string amountAfterTaxCurrencyCode = "";
            PmsAbstract.clsPmsCharge tCharge = new PmsAbstract.clsPmsCharge(isFixed, CurrencyCode, Quantity, roomnights, BeginDate, EndDate, dayToExecute, description, DateToExecute, Frequency, id, supplement, taxes, transactionCode, transactioncodetype, articleId, amountAfterTaxCurrencyCode, amountAfterTax);
            return tCharge;
        }

        /// <summary>
        /// Converts a ChargeList and sorts its charges. configId is always 1, and TotalCharges is
        /// copied without a Specified check.
        /// </summary>
        public PmsAbstract.clsPmsChargeList GetPmsChargeListFromChargeList(OperaInterface.OperaReservation.ChargeList thisChargeList)
        {
            int configId = 1;
            double totalcharges = thisChargeList.TotalCharges;
            PmsAbstract.clsPmsChargeList ChargeList1 = new PmsAbstract.clsPmsChargeList(configId, totalcharges);
            // When Charges is null or empty, Charge is left however the clsPmsChargeList
            // constructor set it, and no sorting is done.
            if (thisChargeList.Charges != null && thisChargeList.Charges.Count() > 0)
            {
                ChargeList1.Charge = new List<PmsAbstract.clsPmsCharge>();
                for (int i = 0; i < thisChargeList.Charges.Count(); i++)
                {
                    OperaInterface.OperaReservation.Charge thisCharge = thisChargeList.Charges[i];
                    PmsAbstract.clsPmsCharge pmsCharge = GetPmsChargeFromCharge(thisCharge);
                    ChargeList1.Charge.Add(pmsCharge);
                }
                // The sort keys are IsFixed, ArticleId, BeginDate, EndDate and then Quantity. All
                // charges from GetPmsChargeFromCharge have IsFixed 0 and both dates equal to
                // thisCompareDate, so in practice they sort by ArticleId and then Quantity. For
                // example, ("B",5), ("A",9), ("A",2) becomes ("A",2), ("A",9), ("B",5). ToList
                // builds a new list that replaces the unsorted one.
                ChargeList1.Charge = ChargeList1.Charge.OrderBy(x => x.IsFixed).ThenBy(x => x.ArticleId).ThenBy(x => x.ArticleId).ThenBy(x => x.BeginDate).ThenBy(x => x.EndDate).ThenBy(x => x.Quantity).ToList();
            }
            return ChargeList1;
        }

        public PmsAbstract.clsPmsCharge GetPmsChargeFromFixedCharge(OperaInterface.OperaReservation.FixedCharge thisFixedCharge)
        {
            // isFixed 1 sorts fixed charges after regular ones whenever the two kinds share a
            // list.
            int isFixed = 1;
            // A missing Amount gives -1 with an empty currency.
            double Quantity = -1;
            string Currency = "";
            if (thisFixedCharge.Amount != null)
            {
                Quantity = thisFixedCharge.Amount.Value;
                Currency = thisFixedCharge.Amount.currencyCode;
            }
            double roomnights = -1;
            if (thisFixedCharge.articleIdSpecified == true)
                roomnights = thisFixedCharge.articleId;
            DateTime BeginDate = thisCompareDate;
            if (thisFixedCharge.beginDateSpecified == true)
                BeginDate = thisFixedCharge.beginDate;
            DateTime DateToExecute = thisCompareDate;
            if (thisFixedCharge.dateToExecuteSpecified == true)
                DateToExecute = thisFixedCharge.dateToExecute;
            int dayToExecute = -1;
            if (thisFixedCharge.dayToExecuteSpecified == true)
                dayToExecute = thisFixedCharge.dayToExecute;
            string description = thisFixedCharge.Description;
            DateTime EndDate = thisCompareDate;
            if (thisFixedCharge.endDateSpecified == true)
                EndDate = thisFixedCharge.endDate;
            // Frequency stays unknown unless specified, and a specified value is mapped through
            // GetPmsFrequency.
            PmsAbstract.clsPmsBase.pmsFrequency Frequency = clsPmsBase.pmsFrequency.unknown;
            if (thisFixedCharge.frequencySpecified == true)
                Frequency = GetPmsFrequency(thisFixedCharge.frequency);
            double ID = -1;
            if (thisFixedCharge.idSpecified == true)
                ID = thisFixedCharge.id;
            // The quantity field is kept apart from Quantity, which holds the money amount taken
            // from Amount.
            double Quantity1 = -1;
            if (thisFixedCharge.quantitySpecified == true)
                Quantity1 = thisFixedCharge.quantity;
            double roomNights = -1;
            if (thisFixedCharge.roomNightsSpecified == true)
                roomNights = thisFixedCharge.roomNights;
            string supplement = thisFixedCharge.supplement;
            string transactionCode = thisFixedCharge.transactionCode;
            string transactionCodeType = "";
            // Without TaxesAndFees the tax value is 0 and its currency is empty. This differs from
            // GetPmsChargeFromCharge, which uses -1 for taxes.
            double vat = 0;
            string amountType = "";
            if (thisFixedCharge.TaxesAndFees != null)
            {
                vat = thisFixedCharge.TaxesAndFees.Value;
                amountType = thisFixedCharge.TaxesAndFees.currencyCode;
            }
            PmsAbstract.clsPmsCharge thisCharge = new PmsAbstract.clsPmsCharge(isFixed, Currency, Quantity, roomnights, BeginDate, DateToExecute, dayToExecute, description, EndDate, Frequency, ID, Quantity1, roomNights, supplement, transactionCode, transactionCodeType, amountType, vat);
            return thisCharge;
        }

        /// <summary>
        /// Fixed-charge version of the list converter, with the same configId of 1 and the same
        /// sort keys. TotalCharges is used only when TotalChargesSpecified is true and is -1
        /// otherwise.
        /// </summary>
        public PmsAbstract.clsPmsChargeList GetPmsChargeListFromFixedChargeList(OperaInterface.OperaReservation.FixedChargeList thisFixedChargeList)
        {
            int configId = 1;
            double totalCharges = -1;
            if (thisFixedChargeList.TotalChargesSpecified == true)
                totalCharges = thisFixedChargeList.TotalCharges;
            PmsAbstract.clsPmsChargeList ChargeList1 = new PmsAbstract.clsPmsChargeList(configId, totalCharges);
            // A null or empty FixedCharge array leaves Charge as the constructor set it. Since
            // every entry has IsFixed 1, the sort starts in practice at ArticleId and then uses
            // the real begin and end dates.
            if (thisFixedChargeList.FixedCharge != null && thisFixedChargeList.FixedCharge.Count() > 0)
            {
                ChargeList1.Charge = new List<PmsAbstract.clsPmsCharge>();
                for (int i = 0; i < thisFixedChargeList.FixedCharge.Count(); i++)
                {
                    OperaInterface.OperaReservation.FixedCharge thisFixedCharge = thisFixedChargeList.FixedCharge[i];
                    PmsAbstract.clsPmsCharge pmsCharge = GetPmsChargeFromFixedCharge(thisFixedCharge);
                    ChargeList1.Charge.Add(pmsCharge);
                }
                ChargeList1.Charge = ChargeList1.Charge.OrderBy(x => x.IsFixed).ThenBy(x => x.ArticleId).ThenBy(x => x.ArticleId).ThenBy(x => x.BeginDate).ThenBy(x => x.EndDate).ThenBy(x => x.Quantity).ToList();
            }
            return ChargeList1;
        }

        /// <summary>
        /// Builds one posting day from its three optional sections. Each list starts as an empty
        /// clsPmsChargeList and is replaced only when its source section exists, so the result
        /// never holds a null list.
        /// </summary>
        public PmsAbstract.clsPmsChargesForTheDay GetPmsChargesForTheDayFromChargesForTheDay(OperaInterface.OperaReservation.ChargesForTheDay thisChargesForTheDay)
        {
            DateTime postingDate = thisCompareDate;
            if (thisChargesForTheDay.PostingDateSpecified == true)
                postingDate = thisChargesForTheDay.PostingDate;
            PmsAbstract.clsPmsChargeList FixedCharges1 = new PmsAbstract.clsPmsChargeList();
            PmsAbstract.clsPmsChargeList ChargeList1 = new PmsAbstract.clsPmsChargeList();
            PmsAbstract.clsPmsChargeList ChargeList2 = new PmsAbstract.clsPmsChargeList();
            if (thisChargesForTheDay.FixedCharges != null)
                FixedCharges1 = GetPmsChargeListFromFixedChargeList(thisChargesForTheDay.FixedCharges);
            // RoomRateAndPackages and TaxesAndFees are both ChargeLists and go through the regular
            // converter, so their entries get IsFixed 0.
            if (thisChargesForTheDay.RoomRateAndPackages != null)
                ChargeList1 = GetPmsChargeListFromChargeList(thisChargesForTheDay.RoomRateAndPackages);
            if (thisChargesForTheDay.TaxesAndFees != null)
                ChargeList2 = GetPmsChargeListFromChargeList(thisChargesForTheDay.TaxesAndFees);
            // The day total is -1 unless TotalChargesSpecified is true.
            double totalCharge = -1;
            if (thisChargesForTheDay.TotalChargesSpecified == true)
                totalCharge = thisChargesForTheDay.TotalCharges;
            PmsAbstract.clsPmsChargesForTheDay thisPostingDate = new PmsAbstract.clsPmsChargesForTheDay(postingDate, totalCharge, FixedCharges1, ChargeList1, ChargeList2);
            return thisPostingDate;
        }

        /// <summary>
        /// Pulls plain text from one comment choice item by its lower-cased type name, with the
        /// namespace removed. A null item, or a type that matches no case, returns an empty string.
        /// </summary>
        public string GetCommentDataFromItem(object thisItem)
        {
            string commentData = "";
            if (thisItem != null)
            {
                // The name is lower-cased before the namespace is cut off, so the case labels
                // below are all lower case.
                string thisType = thisItem.GetType().ToString().ToLower();
                int indx = thisType.LastIndexOf(".");
                thisType = thisType.Substring(indx + 1).ToLower();
                if (thisType == "descriptivetext")
                {
                    OperaInterface.OperaReservation.DescriptiveText thisCont = (OperaInterface.OperaReservation.DescriptiveText)thisItem;
                    thisType = thisCont.GetType().ToString().ToLower();
                    indx = thisType.LastIndexOf(".");
                    thisType = thisType.Substring(indx + 1).ToLower();
                }
                switch (thisType)
                {
                    case "system.string":
                    case "string":
                        // A string item is returned trimmed, and an empty or null string gives an
                        // empty result.
                        string textDescript = (string)thisItem;
                        if (textDescript != null && textDescript != "")
                            commentData = textDescript.Trim();
                        break;
                    case "text":
                        // Text.Value is trimmed the same way as a plain string.
                        OperaInterface.OperaReservation.Text thisText = (OperaInterface.OperaReservation.Text)thisItem;
                        if (thisText.Value != null && thisText.Value != "")
                            commentData = thisText.Value.Trim();
                        break;
                    case "textelement":
                    case "textelement[]":
                        // An array type's name keeps its brackets, so TextElement[] arrives as
                        // "textelement[]". The as-cast takes an array as is, and the ?? wraps a
                        // single TextElement in a one-element array, so one loop serves both
                        // cases.
                        OperaInterface.OperaReservation.TextElement[] thisText2 = thisItem as OperaInterface.OperaReservation.TextElement[] ?? new OperaInterface.OperaReservation.TextElement[] { (OperaInterface.OperaReservation.TextElement)thisItem };
                        int thisCountz = thisText2.Count();
                        // Each non-blank value is trimmed and followed by CRLF, so a non-empty
                        // result ends with CRLF. For example, values " a ", "" and "b" give
                        // "a\r\nb\r\n".
                        for (int thisTextIndex = 0; thisTextIndex < thisCountz; thisTextIndex++)
                        {
                            OperaInterface.OperaReservation.TextElement thisText3 = thisText2[thisTextIndex];
                            if (thisText3.Value != null && thisText3.Value != "")
                            {
                                string tempData = thisText3.Value.Trim();
                                if (tempData != "")
                                    commentData = commentData + tempData + "\r\n";
                            }
                        }
                        break;
                }
            }
            return commentData;
        }

        /// <summary>
        /// Joins the content of one paragraph choice into a string, using ItemsElementName to
        /// decide how to read Items. A null Items, or a choice other than Text, Image or URL,
        /// returns an empty string.
        /// </summary>
        public string GetStringFromParagraph(OperaInterface.OperaReservation.ItemsChoiceType ItemsElementName, object Items)
        {
            string Returnvalue = "";
            if (Items != null)
            {
                switch (ItemsElementName)
                {
                    case OperaInterface.OperaReservation.ItemsChoiceType.Text:
                        // First tries Items as a TextElement array. If that cast throws, the catch
                        // reads Items as a single Text. If Items is neither, the second cast
                        // throws out of the method.
                        try
                        {
                            OperaInterface.OperaReservation.TextElement[] thisText = (OperaInterface.OperaReservation.TextElement[])Items;
                            int NoOfTexts = thisText.Count();
                            // Each step appends a value, trims only the ends and adds CRLF, and
                            // the final Trim drops the last CRLF. For example, ["a ", " b"]
                            // becomes "a\r\n", then "a\r\n b\r\n", and finally "a\r\n b", so
                            // leading spaces inside later elements survive.
                            for (int indx = 0; indx < NoOfTexts; indx++)
                            {
                                Returnvalue = Returnvalue + thisText[indx].Value;
                                Returnvalue = Returnvalue.Trim() + "\r\n";
                            }
                            Returnvalue = Returnvalue.Trim();
                        }
                        catch
                        {
                            OperaInterface.OperaReservation.Text thisText = (OperaInterface.OperaReservation.Text)Items;
                            Returnvalue = Returnvalue + thisText.Value;
                            Returnvalue = Returnvalue.Trim() + "\r\n";
                            Returnvalue = Returnvalue.Trim();
                            Returnvalue = Returnvalue.Trim();
                        }
                        break;
                    case OperaInterface.OperaReservation.ItemsChoiceType.Image:
                    case OperaInterface.OperaReservation.ItemsChoiceType.URL:
                        // Image and URL items must be strings, and their trailing CRLF is kept,
                        // unlike the Text branch.
                        Returnvalue = Returnvalue + (String)Items + "\r\n";
                        break;
                }
            }
            return Returnvalue;
        }

        /// <summary>
        /// Array overload: entry i of ItemsElementName names the kind of entry i of Items, and the
        /// loop walks the names. A null or empty name array returns an empty string.
        /// </summary>
        public string GetStringFromParagraph(OperaInterface.OperaReservation.ItemsChoiceType[] ItemsElementName, object[] Items)
        {
            string Returnvalue = "";
            if (ItemsElementName != null && ItemsElementName.Count() > 0)
            {
                for (int i = 0; i < ItemsElementName.Count(); i++)
                {
                    OperaInterface.OperaReservation.ItemsChoiceType thisItemsChoiceType = ItemsElementName[i];
                    switch (ItemsElementName[i])
                    {
                        case OperaInterface.OperaReservation.ItemsChoiceType.Text:
                            try
                            {
                                // This cast succeeds only when the runtime array behind Items is a
                                // TextElement[]. In that case every element is appended and the
                                // whole result is trimmed.
                                OperaInterface.OperaReservation.TextElement[] thisText = (OperaInterface.OperaReservation.TextElement[])Items;
                                int NoOfTexts = thisText.Count();
                                for (int indx = 0; indx < NoOfTexts; indx++)
                                {
                                    Returnvalue = Returnvalue + thisText[indx].Value;
                                    Returnvalue = Returnvalue.Trim() + "\r\n";
                                }
                                Returnvalue = Returnvalue.Trim();
                            }
                            catch
                            {
                                // Only the entry at position i is read here, and it must be a
                                // Text.
                                OperaInterface.OperaReservation.Text thisText = (OperaInterface.OperaReservation.Text)Items[i];
                                // Trimming before and after inserting CRLF joins each Text onto
                                // the earlier output with exactly one line break. For example, "x"
                                // followed by "y" gives "x\r\ny", and on an empty result "y" stays
                                // "y" once the final Trim has run.
                                Returnvalue = Returnvalue.Trim() + "\r\n" + thisText.Value;
                                Returnvalue = Returnvalue.Trim() + "\r\n";
                                Returnvalue = Returnvalue.Trim();
                                Returnvalue = Returnvalue.Trim();
                            }
                            break;
                        case OperaInterface.OperaReservation.ItemsChoiceType.Image:
                        case OperaInterface.OperaReservation.ItemsChoiceType.URL:
                            // Image and URL entries are cast from Items[i] and keep a trailing
                            // CRLF. A later Text entry then trims it away before joining, so "u"
                            // followed by Text "y" gives "u\r\ny".
                            Returnvalue = Returnvalue + (String)Items[i] + "\r\n";
                            break;
                    }
                }
            }
            return Returnvalue;
        }

        public PmsAbstract.clsPmsComment GetPmsCommentFromReservationComment(OperaInterface.OperaReservation.ReservationComment thisComment)
        {
            // The id is held as a double and passed on as text, so an unspecified id reaches the
            // result as "0".
            double Id = 0;
            if (thisComment.CommentIdSpecified == true)
                Id = thisComment.CommentId;
            string commentOriginatorCode = thisComment.commentOriginatorCode;
            string thisCommentType = thisComment.CommentType;
            clsPmsBase.yesUnknownNoType guestViewable = clsPmsBase.yesUnknownNoType.unknown;
            if (thisComment.guestViewableSpecified == true)
            {
                if (thisComment.guestViewable == true)
                    guestViewable = clsPmsBase.yesUnknownNoType.yes;
                else
                    guestViewable = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType internalYn = clsPmsBase.yesUnknownNoType.unknown;
            if (thisComment.InternalYnSpecified == true)
            {
                if (thisComment.InternalYn == true)
                    internalYn = clsPmsBase.yesUnknownNoType.yes;
                else
                    internalYn = clsPmsBase.yesUnknownNoType.no;
            }
            // globalYn is always unknown here; ReservationComment is not read for it.
            clsPmsBase.yesUnknownNoType globalYn = clsPmsBase.yesUnknownNoType.unknown;
            string tCommentdata = "";
            if (thisComment.Items != null)
            {
                // Every entry of Items must be non-null, because GetType is called on each one.
                int thisCount = thisComment.Items.Count();
                for (int indx = 0; indx < thisCount; indx++)
                {
                    object thisItem = thisComment.Items[indx];
                    string thisType = thisItem.GetType().ToString().ToLower();
                    string thisText = GetCommentDataFromItem(thisItem);
                    // Each non-empty piece is followed by CRLF. A TextElement array already ends
                    // with CRLF, so a blank line can appear between pieces. For example, "a" then
                    // ["b"] then "c" gives "a\r\nb\r\n\r\nc\r\n", and the Trim below removes only
                    // the outer line breaks.
                    if (thisText != "")
                        tCommentdata = tCommentdata + thisText + "\r\n";
                }
            }
            tCommentdata = tCommentdata.Trim();
            DateTime insertDate = thisCompareDate;
            DateTime updateDate = thisCompareDate;
            DateTime inactiveDate = thisCompareDate;
            string insertUser = "";
            string updateUser = "";
            string externalId = "";
            long operaId = 0;
            string commentTitle = "";
            PmsAbstract.clsPmsComment thisPmsComment = new PmsAbstract.clsPmsComment(operaId, commentTitle, insertDate, updateDate, inactiveDate, insertUser, updateUser, Id.ToString(), commentOriginatorCode, externalId, thisCommentType, guestViewable, internalYn, globalYn, tCommentdata);
            return thisPmsComment;
        }

        /// <summary>
        /// Maps a Comment, where the yes/no flags arrive as strings instead of bools with Specified
        /// flags.
        /// </summary>
        public PmsAbstract.clsPmsComment GetPmsCommentFromComment(OperaInterface.OperaReservation.Comment thisComment)
        {
            long operaId = 0;
            if (thisComment.operaIdSpecified == true)
                operaId = thisComment.operaId;
            DateTime insertDate = thisCompareDate;
            if (thisComment.insertDateSpecified == true)
                insertDate = thisComment.insertDate;
            DateTime inactiveDate = thisCompareDate;
            if (thisComment.inactiveDateSpecified == true)
                inactiveDate = thisComment.inactiveDate;
            DateTime updateDate = thisCompareDate;
            if (thisComment.updateDateSpecified == true)
                updateDate = thisComment.updateDate;
            // globalYn is read here.
            clsPmsBase.yesUnknownNoType guestViewable = clsPmsBase.yesUnknownNoType.unknown;
            if (!string.IsNullOrWhiteSpace(thisComment.globalYn))
            {
                // Each flag string is trimmed and upper-cased before matching. For example, " yes
                // " becomes "YES" and maps to yes, while "X" maps to unknown; a null or blank
                // value skips the switch and also stays unknown.
                switch (thisComment.globalYn.Trim().ToUpper())
                {
                    case "Y":
                    case "YES":
                        guestViewable = clsPmsBase.yesUnknownNoType.yes;
                        break;
                    case "N":
                    case "NO":
                        guestViewable = clsPmsBase.yesUnknownNoType.no;
                        break;
                    default:
                        guestViewable = clsPmsBase.yesUnknownNoType.unknown;
                        break;
                }
            }
            clsPmsBase.yesUnknownNoType internalYn = clsPmsBase.yesUnknownNoType.unknown;
            if (!string.IsNullOrWhiteSpace(thisComment.internalYn))
            {
                // Same Y/YES/N/NO mapping, applied to internalYn.
                switch (thisComment.internalYn.Trim().ToUpper())
                {
                    case "Y":
                    case "YES":
                        internalYn = clsPmsBase.yesUnknownNoType.yes;
                        break;
                    case "N":
                    case "NO":
                        internalYn = clsPmsBase.yesUnknownNoType.no;
                        break;
                    default:
                        internalYn = clsPmsBase.yesUnknownNoType.unknown;
                        break;
                }
            }
            // globalYn is mapped a second time here, into its own variable.
            clsPmsBase.yesUnknownNoType globalYn = clsPmsBase.yesUnknownNoType.unknown;
            if (!string.IsNullOrWhiteSpace(thisComment.globalYn))
            {
                switch (thisComment.globalYn.Trim().ToUpper())
                {
                    case "Y":
                    case "YES":
                        globalYn = clsPmsBase.yesUnknownNoType.yes;
                        break;
                    case "N":
                    case "NO":
                        globalYn = clsPmsBase.yesUnknownNoType.no;
                        break;
                    default:
                        globalYn = clsPmsBase.yesUnknownNoType.unknown;
                        break;
                }
            }
            object item = thisComment.Item;
            // The text from Item is not trimmed here, so a TextElement array source keeps its
            // trailing CRLF in the comment, unlike GetPmsCommentFromReservationComment.
            string commentData = GetCommentDataFromItem(item);
            // Comment supplies no program names, so both are passed as empty strings.
            string insertProgram = "";
            string updateProgram = "";
            PmsAbstract.clsPmsComment thisPmsComment = new PmsAbstract.clsPmsComment(operaId, thisComment.externalId, insertDate, inactiveDate, updateDate, thisComment.insertUser, thisComment.updateUser, insertProgram, updateProgram, thisComment.commentTitle, thisComment.commentType, guestViewable, internalYn, globalYn, commentData);
            return thisPmsComment;
        }

        /// <summary>
        /// Maps a Commission. The payable amount falls back to 0 with an empty currency when
        /// absent, and the percent falls back to -1m. The commission's own currencyCode is passed
        /// separately from the payable amount's currency, and the Comment paragraph is turned into
        /// text through GetDescriptionFromParagraph.
        /// </summary>
        public PmsAbstract.clsPmsCommission GetPmsCommissionFromCommission(OperaInterface.OperaReservation.Commission thisCommission)
        {
            double CommissionPayableAmount = 0;
            string CommissionPayableCurrencyCode = "";
            if (thisCommission.CommissionPayableAmount != null)
            {
                CommissionPayableAmount = thisCommission.CommissionPayableAmount.Value;
                CommissionPayableCurrencyCode = thisCommission.CommissionPayableAmount.currencyCode;
            }
            decimal thispercent = -1m;
            if (thisCommission.percentSpecified == true)
                thispercent = thisCommission.percent;
            PmsAbstract.clsPmsCommission thisPmsCommission = new PmsAbstract.clsPmsCommission(CommissionPayableAmount, CommissionPayableCurrencyCode, GetDescriptionFromParagraph(thisCommission.Comment), thispercent, thisCommission.currencyCode);
            return thisPmsCommission;
        }

        /// <summary>
        /// Copies the six WrittenConfInst fields straight into a clsPmsConfirmation, without
        /// defaults or checks.
        /// </summary>
        public PmsAbstract.clsPmsConfirmation GetPmsConfirmationFromWrittenConfInst(OperaInterface.OperaReservation.WrittenConfInst thisWrittenConfInst)
        {
            PmsAbstract.clsPmsConfirmation thisPmsConfirmation = new PmsAbstract.clsPmsConfirmation(thisWrittenConfInst.Email, thisWrittenConfInst.OptionalEmail, thisWrittenConfInst.languageId, thisWrittenConfInst.addresseeName, thisWrittenConfInst.address, thisWrittenConfInst.telephone);
            return thisPmsConfirmation;
        }

        /// <summary>
        /// Maps a CreditCardPayment. A missing DepositAmount gives 0 with an empty currency, and
        /// the address is converted through GetPmsAddressFromAddress only when present; otherwise
        /// null is passed on.
        /// </summary>
        public PmsAbstract.clsPmsCreditCardPayment GetPmsCreditCardPaymentFromCreditCardPayment(OperaInterface.OperaReservation.CreditCardPayment thisCreditCardPayment)
        {
            double DepositAmount = 0;
            string currency = "";
            if (thisCreditCardPayment.DepositAmount != null)
            {
                DepositAmount = thisCreditCardPayment.DepositAmount.Value;
                currency = thisCreditCardPayment.DepositAmount.currencyCode;
            }
            string CIDNumber = thisCreditCardPayment.CIDNumber;
            string IssueNumber = thisCreditCardPayment.IssueNumber;
            string ApprovalCode = thisCreditCardPayment.ApprovalCode;
            PmsAbstract.clsPmsAddress thisAddress = null;
            if (thisCreditCardPayment.Address != null)
                thisAddress = GetPmsAddressFromAddress(thisCreditCardPayment.Address);
            PmsAbstract.clsPmsCreditCardPayment thisPmsCreditCardPayment = new PmsAbstract.clsPmsCreditCardPayment(CIDNumber, IssueNumber, ApprovalCode, thisAddress, DepositAmount, currency);
            return thisPmsCreditCardPayment;
        }

        /// <summary>
        /// Builds the top of the charge tree: three totals and a tax-inclusive flag, plus one
        /// clsPmsChargesForTheDay for each posting date, each built through
        /// GetPmsChargesForTheDayFromChargesForTheDay.
        /// </summary>
        public PmsAbstract.clsPmsDailyChargeList GetPmsDailyChargeListFromDailyChargeList(OperaInterface.OperaReservation.DailyChargeList thisDailyChargeList)
        {
            // TaxInclusive is yes or no only when TaxInclusiveSpecified is true, and unknown
            // otherwise.
            PmsAbstract.clsPmsBase.yesUnknownNoType TaxInclusive = clsPmsBase.yesUnknownNoType.unknown;
            if (thisDailyChargeList.TaxInclusiveSpecified == true)
            {
                if (thisDailyChargeList.TaxInclusive == true)
                    TaxInclusive = clsPmsBase.yesUnknownNoType.yes;
                else
                    TaxInclusive = clsPmsBase.yesUnknownNoType.no;
            }
            // Each total is -1 when its Specified flag is false, so a real 0 total remains
            // distinct.
            double totalFixedCharge = -1;
            if (thisDailyChargeList.TotalFixedChargesSpecified == true)
                totalFixedCharge = thisDailyChargeList.TotalFixedCharges;
            double totalRoomRate = -1;
            if (thisDailyChargeList.TotalRoomRateAndPackagesSpecified == true)
                totalRoomRate = thisDailyChargeList.TotalRoomRateAndPackages;
            double totalTaxesAndFees = -1;
            if (thisDailyChargeList.TotalTaxesAndFeesSpecified == true)
                totalTaxesAndFees = thisDailyChargeList.TotalTaxesAndFees;
            PmsAbstract.clsPmsDailyChargeList thisDailyChargeList1 = new PmsAbstract.clsPmsDailyChargeList(TaxInclusive, totalFixedCharge, totalRoomRate, totalTaxesAndFees);
            // ChargesForTheDay is set only when there is at least one posting date; otherwise it
            // is left however the constructor set it.
            if (thisDailyChargeList.ChargesForPostingDate != null && thisDailyChargeList.ChargesForPostingDate.Count() > 0)
            {
                thisDailyChargeList1.ChargesForTheDay = new List<PmsAbstract.clsPmsChargesForTheDay>();
                for (int indx = 0; indx < thisDailyChargeList.ChargesForPostingDate.Count(); indx++)
                {
                    OperaInterface.OperaReservation.ChargesForTheDay thisCharge = thisDailyChargeList.ChargesForPostingDate[indx];
                    PmsAbstract.clsPmsChargesForTheDay thisPmsChargesForTheDay = new PmsAbstract.clsPmsChargesForTheDay();
                    // Null entries are skipped, so the list can be shorter than the source. For
                    // example, [day1, null, day2] yields two entries.
                    if (thisCharge != null)
                    {
                        thisPmsChargesForTheDay = GetPmsChargesForTheDayFromChargesForTheDay(thisCharge);
                        thisDailyChargeList1.ChargesForTheDay.Add(thisPmsChargesForTheDay);
                    }
                }
                thisDailyChargeList1.ChargesForTheDay.OrderBy(x => x.PostingDate).ThenBy(x => x.TotalCharge).ThenBy(x => x.FixedCharges).ThenBy(x => x.RoomRateAndPackages).ThenBy(x => x.TaxesAndFees);
            }
            return thisDailyChargeList1;
        }

        /// <summary>
        /// Maps a Discount. The discount type is converted through GetPmsDiscountType, while the
        /// amount and reason are passed through unchanged.
        /// </summary>
        public PmsAbstract.clsPmsDiscount GetPmsDiscountFromDiscount(OperaInterface.OperaReservation.Discount thisDiscount)
        {
            clsPmsBase.pmsDiscountType DiscountType = GetPmsDiscountType(thisDiscount.DiscountType);
            PmsAbstract.clsPmsDiscount thisPmsDiscount = new PmsAbstract.clsPmsDiscount(thisDiscount.DiscountAmount, DiscountType, thisDiscount.DiscountReason);
            return thisPmsDiscount;
        }
    }
}
