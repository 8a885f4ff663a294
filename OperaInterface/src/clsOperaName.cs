/*
 * Converts the generated OperaName types, both enums and records such as addresses, comments,
 * credit cards, emails, room features, government IDs, memberships and negotiated rates, into the
 * matching clsPms objects, plus two enum mappings that go back the other way. Each record
 * converter reads an optional value only when its companion ...Specified flag is true. Otherwise
 * it uses a fixed fallback: 0 for ids and numbers, -1 for display sequence, the inherited
 * thisCompareDate for dates and unknown for yes/no flags. The methods keep no state of their own
 * beyond reading thisCompareDate, so they can be called in any order. GetPmsCommentFromComment
 * depends on GetCommentDataFromItem to flatten the comment body into text.
 */
namespace OperaInterface
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using AppBase;
    using PmsAbstract;

    /// <summary>Lets you work with Name data.</summary>
    [GuidAttribute("256F02BD-CF99-4201-A42B-2BEE412F2CDA")]
    public partial class clsOperaName : clsOperaBase
    {
        #region Constructors & Destructors

        /// <summary>Initializes a new instance of the clsOperaName class.</summary>
        public clsOperaName()
            : base("Name")
        {
        } // New

        #endregion

        #region Public Functions

        /// <summary>This function gets the data of  a BlackListFlag instance.</summary>
        public clsPmsBase.pmsBlackListFlagType GetPmsBlackListFlagType(OperaName.BlackListFlag thisBlackListFlag)
        {
            // Every branch of the switch below overwrites this value, including default, so the
            // enum default never reaches the caller.
            clsPmsBase.pmsBlackListFlagType sResult = default(clsPmsBase.pmsBlackListFlagType);

            // Only REMOVE and SET have a counterpart; any other value, including a number cast to
            // the enum that has no named member, maps to unknown.
            switch (thisBlackListFlag)
            {
                case OperaName.BlackListFlag.REMOVE:
                    sResult = clsPmsBase.pmsBlackListFlagType.remove;
                    break;
                case OperaName.BlackListFlag.SET:
                    sResult = clsPmsBase.pmsBlackListFlagType.set;
                    break;
                default:
                    sResult = clsPmsBase.pmsBlackListFlagType.unknown;
                    break;
            }

            return sResult;
        } // GetPmsBlackListFlagType

        /// <summary>This function gets the data of  a CompanyCompanyType instance.</summary>
        public clsPmsBase.pmsCompanyType GetPmsCompanyType(OperaName.CompanyCompanyType thisCompanyCompanyType)
        {
            // Every branch below assigns, so this starting default is never returned as is.
            clsPmsBase.pmsCompanyType sResult = default(clsPmsBase.pmsCompanyType);

            // The five named Opera company types map one to one. Anything else becomes unknown, so
            // the PMS side can tell an unrecognised type from a real one.
            switch (thisCompanyCompanyType)
            {
                case OperaName.CompanyCompanyType.TRAVEL_AGENT:
                    sResult = clsPmsBase.pmsCompanyType.travelAgent;
                    break;
                case OperaName.CompanyCompanyType.COMPANY:
                    sResult = clsPmsBase.pmsCompanyType.company;
                    break;
                case OperaName.CompanyCompanyType.SOURCE:
                    sResult = clsPmsBase.pmsCompanyType.source;
                    break;
                case OperaName.CompanyCompanyType.GROUP:
                    sResult = clsPmsBase.pmsCompanyType.group;
                    break;
                case OperaName.CompanyCompanyType.CONTACT:
                    sResult = clsPmsBase.pmsCompanyType.contact;
                    break;
                default:
                    sResult = clsPmsBase.pmsCompanyType.unknown;
                    break;
            }

            return sResult;
        } // GetPmsCompanyType

        /// <summary>This function gets the data of  a CompanyCompanyType instance.</summary>
        public OperaName.CompanyCompanyType GetCompanyCompanyType(clsPmsBase.pmsCompanyType thispmsCompanyType)
        {
            // Every branch below assigns, so this starting default is never returned as is.
            OperaName.CompanyCompanyType sResult = default(OperaName.CompanyCompanyType);

            // This is the reverse of GetPmsCompanyType for the five shared members; the PMS value
            // unknown has no case of its own.
            switch (thispmsCompanyType)
            {
                case clsPmsBase.pmsCompanyType.travelAgent:
                    sResult = OperaName.CompanyCompanyType.TRAVEL_AGENT;
                    break;
                case clsPmsBase.pmsCompanyType.company:
                    sResult = OperaName.CompanyCompanyType.COMPANY;
                    break;
                case clsPmsBase.pmsCompanyType.source:
                    sResult = OperaName.CompanyCompanyType.SOURCE;
                    break;
                case clsPmsBase.pmsCompanyType.group:
                    sResult = OperaName.CompanyCompanyType.GROUP;
                    break;
                case clsPmsBase.pmsCompanyType.contact:
                    sResult = OperaName.CompanyCompanyType.CONTACT;
                    break;
                default:
                    // Both unknown and any unlisted PMS value become SOURCE. As a result, an
                    // unrecognised Opera type sent through GetPmsCompanyType (giving unknown) and
                    // back through this method comes out as SOURCE, not as its first value.
                    sResult = OperaName.CompanyCompanyType.SOURCE;
                    break;
            }

            return sResult;
        } // GetCompanyCompanyType

        /// <summary>This function gets the data of  a Gender instance.</summary>
        public clsPmsBase.pmsGenderType GetPmsGenderType(OperaName.Gender thisGender)
        {
            clsPmsBase.pmsGenderType sResult = default(clsPmsBase.pmsGenderType);

            // FEMALE and MALE map by name. UNKNOWN shares the default branch, so UNKNOWN and any
            // unlisted value both give unknown.
            switch (thisGender)
            {
                case OperaName.Gender.FEMALE:
                    sResult = clsPmsBase.pmsGenderType.female;
                    break;
                case OperaName.Gender.MALE:
                    sResult = clsPmsBase.pmsGenderType.male;
                    break;
                case OperaName.Gender.UNKNOWN:
                default:
                    sResult = clsPmsBase.pmsGenderType.unknown;
                    break;
            }

            return sResult;
        } // GetPmsGenderType

        /// <summary>This function gets the data of  a PrivacyOptionTypeOptionType instance.</summary>
        public clsPmsBase.pmsPrivacyOptionTypeOptionType GetPmsPrivacyOptionTypeOptionType(OperaName.PrivacyOptionTypeOptionType thisPrivacyOptionTypeOptionType)
        {
            clsPmsBase.pmsPrivacyOptionTypeOptionType sResult = default(clsPmsBase.pmsPrivacyOptionTypeOptionType);

            // Nine Opera privacy option types map by name to the PMS enum, and any other value
            // gives unknown.
            switch (thisPrivacyOptionTypeOptionType)
            {
                case OperaName.PrivacyOptionTypeOptionType.Promotions:
                    sResult = clsPmsBase.pmsPrivacyOptionTypeOptionType.promotions;
                    break;
                case OperaName.PrivacyOptionTypeOptionType.MarketResearch:
                    sResult = clsPmsBase.pmsPrivacyOptionTypeOptionType.marketResearch;
                    break;
                case OperaName.PrivacyOptionTypeOptionType.ThirdParties:
                    sResult = clsPmsBase.pmsPrivacyOptionTypeOptionType.thirdParties;
                    break;
                case OperaName.PrivacyOptionTypeOptionType.LoyaltyProgram:
                    sResult = clsPmsBase.pmsPrivacyOptionTypeOptionType.loyaltyProgram;
                    break;
                case OperaName.PrivacyOptionTypeOptionType.Privacy:
                    sResult = clsPmsBase.pmsPrivacyOptionTypeOptionType.privacy;
                    break;
                case OperaName.PrivacyOptionTypeOptionType.Email:
                    sResult = clsPmsBase.pmsPrivacyOptionTypeOptionType.email;
                    break;
                case OperaName.PrivacyOptionTypeOptionType.Mail:
                    sResult = clsPmsBase.pmsPrivacyOptionTypeOptionType.mail;
                    break;
                case OperaName.PrivacyOptionTypeOptionType.Phone:
                    sResult = clsPmsBase.pmsPrivacyOptionTypeOptionType.phone;
                    break;
                case OperaName.PrivacyOptionTypeOptionType.SMS:
                    sResult = clsPmsBase.pmsPrivacyOptionTypeOptionType.sms;
                    break;
                default:
                    sResult = clsPmsBase.pmsPrivacyOptionTypeOptionType.unknown;
                    break;
            }

            return sResult;
        } // GetPmsPrivacyOptionTypeOptionType

        /// <summary>This function gets the data of  a PrivacyOptionTypeOptionType instance.</summary>
        public OperaName.PrivacyOptionTypeOptionType GetPrivacyOptionTypeOptionType(clsPmsBase.pmsPrivacyOptionTypeOptionType thispmsPrivacyOptionTypeOptionType)
        {
            OperaName.PrivacyOptionTypeOptionType sResult = default(OperaName.PrivacyOptionTypeOptionType);

            // Eight of the PMS option types have their own case here; email has none and reaches
            // Email only through the default branch.
            switch (thispmsPrivacyOptionTypeOptionType)
            {
                case clsPmsBase.pmsPrivacyOptionTypeOptionType.promotions:
                    sResult = OperaName.PrivacyOptionTypeOptionType.Promotions;
                    break;
                case clsPmsBase.pmsPrivacyOptionTypeOptionType.marketResearch:
                    sResult = OperaName.PrivacyOptionTypeOptionType.MarketResearch;
                    break;
                case clsPmsBase.pmsPrivacyOptionTypeOptionType.thirdParties:
                    sResult = OperaName.PrivacyOptionTypeOptionType.ThirdParties;
                    break;
                case clsPmsBase.pmsPrivacyOptionTypeOptionType.loyaltyProgram:
                    sResult = OperaName.PrivacyOptionTypeOptionType.LoyaltyProgram;
                    break;
                case clsPmsBase.pmsPrivacyOptionTypeOptionType.privacy:
                    sResult = OperaName.PrivacyOptionTypeOptionType.Privacy;
                    break;
                case clsPmsBase.pmsPrivacyOptionTypeOptionType.mail:
                    sResult = OperaName.PrivacyOptionTypeOptionType.Mail;
                    break;
                case clsPmsBase.pmsPrivacyOptionTypeOptionType.phone:
                    sResult = OperaName.PrivacyOptionTypeOptionType.Phone;
                    break;
                case clsPmsBase.pmsPrivacyOptionTypeOptionType.sms:
                    sResult = OperaName.PrivacyOptionTypeOptionType.SMS;
                    break;
                default:
                    // The default catches email, unknown and any unlisted value. So a value that
                    // GetPmsPrivacyOptionTypeOptionType turned into unknown comes back as Email.
                    sResult = OperaName.PrivacyOptionTypeOptionType.Email;
                    break;
            }

            return sResult;
        } // GetPrivacyOptionTypeOptionType

        /// <summary>This function gets the data of  a UserGroupType instance.</summary>
        public clsPmsBase.pmsUserGroupType GetPmsUserGroupType(OperaName.UserGroupType thisUserGroupType)
        {
            clsPmsBase.pmsUserGroupType sResult = default(clsPmsBase.pmsUserGroupType);

            // TAM, BOOKER, BOOKER2 and COMPANY map by name to the lowercase PMS members; every
            // other value gives unknown.
            switch (thisUserGroupType)
            {
                case OperaName.UserGroupType.TAM:
                    sResult = clsPmsBase.pmsUserGroupType.tam;
                    break;
                case OperaName.UserGroupType.BOOKER:
                    sResult = clsPmsBase.pmsUserGroupType.booker;
                    break;
                case OperaName.UserGroupType.BOOKER2:
                    sResult = clsPmsBase.pmsUserGroupType.booker2;
                    break;
                case OperaName.UserGroupType.COMPANY:
                    sResult = clsPmsBase.pmsUserGroupType.company;
                    break;
                default:
                    sResult = clsPmsBase.pmsUserGroupType.unknown;
                    break;
            }

            return sResult;
        } // GetPmsUserGroupType

        /// <summary>
        /// Builds a clsPmsAddress from a NameAddress. Numbers, flags and dates go through Specified
        /// checks with fallbacks, the address lines are merged into one string, and all other
        /// string fields pass through unchanged and may be null.
        /// </summary>
        public clsPmsAddress GetPmsAddressFromNameAddress(OperaName.NameAddress thisAddress)
        {
            // 0 is kept as the id whenever operaIdSpecified is false. An absent id and a sent id
            // of 0 therefore give the same result.
            long lOperaId = 0;
            if (thisAddress.operaIdSpecified) lOperaId = thisAddress.operaId;
            // The primary flag has three states: unknown when primarySpecified is false, otherwise
            // yes or no from the bool. A missing flag is thus not read as false.
            clsPmsBase.yesUnknownNoType yesUnknownNoTypePrimary = clsPmsBase.yesUnknownNoType.unknown;
            if (thisAddress.primarySpecified)
            {
                if (thisAddress.primary) yesUnknownNoTypePrimary = clsPmsBase.yesUnknownNoType.yes; else yesUnknownNoTypePrimary = clsPmsBase.yesUnknownNoType.no;
            }
            // -1 is kept when displaySequenceSpecified is false, so a missing sequence does not
            // come out as 0.
            int lDisplaySequence = -1;
            if (thisAddress.displaySequenceSpecified) lDisplaySequence = thisAddress.displaySequence;
            // Each unspecified date takes the inherited thisCompareDate rather than
            // DateTime.MinValue, so callers comparing against thisCompareDate see it as unset.
            DateTime dtmInsertDate = thisCompareDate;
            if (thisAddress.insertDateSpecified) dtmInsertDate = thisAddress.insertDate;
            DateTime dtmInactiveDate = thisCompareDate;
            if (thisAddress.inactiveDateSpecified) dtmInactiveDate = thisAddress.inactiveDate;
            DateTime dtmUpdateDate = thisCompareDate;
            if (thisAddress.updateDateSpecified) dtmUpdateDate = thisAddress.updateDate;
            // Each non-null, non-blank line is trimmed and followed by CRLF. For example, lines
            // "L1", "  ", " L2 " build "L1\r\nL2\r\n" before the final trim.
            string sAddressLine = "";
            if (thisAddress.AddressLine != null)
            {
                if (thisAddress.AddressLine.Count() > 0)
                {
                    for (int i1 = 0; i1 < thisAddress.AddressLine.Count(); i1++)
                    {
                        string thisAddressLine = thisAddress.AddressLine[i1];
                        if (thisAddressLine != null)
                        {
                            if (thisAddressLine.Trim() != "") sAddressLine += thisAddressLine.Trim() + "\r\n";
                        }
                    }
                }
            }
            // The final Trim drops the CRLF after the last line, giving "L1\r\nL2" in the example.
            // A null or empty AddressLine array, or one with only blank lines, gives "".
            sAddressLine = sAddressLine.Trim();
            clsPmsAddress r = new clsPmsAddress(lOperaId, thisAddress.externalId, yesUnknownNoTypePrimary, lDisplaySequence, dtmInsertDate, dtmInactiveDate, dtmUpdateDate, thisAddress.insertUser, thisAddress.updateUser, thisAddress.languageCode, sAddressLine, thisAddress.addressType, thisAddress.otherAddressType, thisAddress.barCode, thisAddress.cityExtension, thisAddress.cityName, thisAddress.countryCode, thisAddress.postalCode, thisAddress.stateProv);
            return r;
        } // GetPmsAddressFromNameAddress

        /// <summary>
        /// Turns a comment body of unknown runtime type into plain text. It picks a branch from the
        /// lowercased type name after its last dot. A null item, or a type name that matches no
        /// case, returns "".
        /// </summary>
        public string GetCommentDataFromItem(object thisItem)
        {
            string sResult = "";
            if (thisItem != null)
            {
                // The full type name is lowercased and cut after its last dot. For example, a name
                // ending in ".TextElement[]" becomes "textelement[]", which selects the array
                // branch below.
                string sType = thisItem.GetType().ToString().ToLower();
                int n1 = sType.LastIndexOf(".");
                sType = sType.Substring(n1 + 1).ToLower();
                if (sType == "descriptivetext")
                {
                    OperaName.DescriptiveText thisDescriptiveText = (OperaName.DescriptiveText)thisItem;
                    sType = thisDescriptiveText.GetType().ToString().ToLower();
                    n1 = sType.LastIndexOf(".");
                    sType = sType.Substring(n1 + 1).ToLower();
                }
                switch (sType)
                {
                    case "system.string":
                    case "string":
                        // A plain string body comes back with surrounding whitespace trimmed; a
                        // null cast result leaves "".
                        string sValue = (string)thisItem;
                        if (sValue != null) sResult = sValue.Trim();
                        break;
                    case "text":
                        OperaName.Text thisText = (OperaName.Text)thisItem;
                        // The Text value is returned as is, without trimming, and a null Value
                        // leaves "".
                        if (thisText.Value != null) sResult = thisText.Value;
                        break;
                    case "textelement":
                    // A TextElement array gives "textelement[]"; a single TextElement gives
                    // "textelement" and is read as an array of one.
                    case "textelement[]":
                        OperaName.TextElement[] thisTextElementArray = thisItem as OperaName.TextElement[] ?? new OperaName.TextElement[] { (OperaName.TextElement)thisItem };
                        // Each element value is trimmed and kept only if it is non-blank, followed
                        // by CRLF. Unlike the address lines, the result is not trimmed at the end,
                        // so values " A ", " ", "B" give "A\r\nB\r\n".
                        for (int i1 = 0; i1 < thisTextElementArray.Count(); i1++)
                        {
                            OperaName.TextElement thisTextElement = thisTextElementArray[i1];
                            if (thisTextElement.Value != null)
                            {
                                string sDummy = thisTextElement.Value.Trim();
                                if (sDummy != "") sResult += sDummy + "\r\n";
                            }
                        }
                        break;
                }
            }
            return sResult;
        } // GetCommentDataFromItem

        /// <summary>
        /// Builds a clsPmsComment from a Comment: ids and dates go through Specified checks, the
        /// Y/N string fields become three-state flags, and the body is flattened to text.
        /// </summary>
        public clsPmsComment GetPmsCommentFromComment(OperaName.Comment thisComment)
        {
            // 0 stands in when operaIdSpecified is false, as in the other converters.
            long lOperaId = 0;
            if (thisComment.operaIdSpecified) lOperaId = thisComment.operaId;
            // An unspecified insert, inactive or update date falls back to thisCompareDate.
            DateTime dtmInsertDate = thisCompareDate;
            if (thisComment.insertDateSpecified) dtmInsertDate = thisComment.insertDate;
            DateTime dtmInactiveDate = thisCompareDate;
            if (thisComment.inactiveDateSpecified) dtmInactiveDate = thisComment.inactiveDate;
            DateTime dtmUpdateDate = thisCompareDate;
            if (thisComment.updateDateSpecified) dtmUpdateDate = thisComment.updateDate;
            // Starts as unknown, and stays unknown when globalYn is null, empty or whitespace.
            clsPmsBase.yesUnknownNoType yesUnknownNoTypeGlobalyn = clsPmsBase.yesUnknownNoType.unknown;
            // Matching ignores case and surrounding spaces. "Y"/"YES" give YES, "N"/"NO" give NO,
            // and anything else, blank or missing gives NONE.
            if (!string.IsNullOrWhiteSpace(thisComment.globalYn))
            {
                switch (thisComment.globalYn.Trim().ToUpper())
                {
                    case "Y":
                    case "YES":
                        yesUnknownNoTypeGlobalyn = clsPmsBase.yesUnknownNoType.yes;
                        break;
                    case "N":
                    case "NO":
                        yesUnknownNoTypeGlobalyn = clsPmsBase.yesUnknownNoType.no;
                        break;
                    default:
                        yesUnknownNoTypeGlobalyn = clsPmsBase.yesUnknownNoType.unknown;
                        break;
                }
            }
            // Starts as unknown, and stays unknown when internalYn is null, empty or whitespace.
            clsPmsBase.yesUnknownNoType yesUnknownNoTypeInternal = clsPmsBase.yesUnknownNoType.unknown;
            // Same Y/N parsing as above, applied to internalYn.
            if (!string.IsNullOrWhiteSpace(thisComment.internalYn))
            {
                switch (thisComment.internalYn.Trim().ToUpper())
                {
                    case "Y":
                    case "YES":
                        yesUnknownNoTypeInternal = clsPmsBase.yesUnknownNoType.yes;
                        break;
                    case "N":
                    case "NO":
                        yesUnknownNoTypeInternal = clsPmsBase.yesUnknownNoType.no;
                        break;
                    default:
                        yesUnknownNoTypeInternal = clsPmsBase.yesUnknownNoType.unknown;
                        break;
                }
            }
            clsPmsBase.yesUnknownNoType yesUnknownNoTypePrint = clsPmsBase.yesUnknownNoType.unknown;
            if (!string.IsNullOrWhiteSpace(thisComment.globalYn))
            {
                switch (thisComment.globalYn.Trim().ToUpper())
                {
                    case "Y":
                    case "YES":
                        yesUnknownNoTypePrint = clsPmsBase.yesUnknownNoType.yes;
                        break;
                    case "N":
                    case "NO":
                        yesUnknownNoTypePrint = clsPmsBase.yesUnknownNoType.no;
                        break;
                    default:
                        yesUnknownNoTypePrint = clsPmsBase.yesUnknownNoType.unknown;
                        break;
                }
            }
            // Item holds whatever body type the comment carries; GetCommentDataFromItem returns ""
            // when it is null or of an unhandled type.
            object thisCommentItem = thisComment.Item;
            string sText = GetCommentDataFromItem(thisCommentItem);
            // The sequence date-time and sequence number are always passed as empty strings by
            // this method.
            string sSequenceDateTime = "";
            string sSequenceNo = "";
            clsPmsComment r = new clsPmsComment(lOperaId, thisComment.externalId, dtmInsertDate, dtmInactiveDate, dtmUpdateDate, thisComment.insertUser, thisComment.updateUser, sSequenceNo, sSequenceDateTime, thisComment.commentTitle, thisComment.commentType, yesUnknownNoTypeGlobalyn, yesUnknownNoTypeInternal, yesUnknownNoTypePrint, sText);
            return r;
        } // GetPmsCommentFromComment

        /// <summary>
        /// Builds a clsPmsCard from a plain CreditCard, which has no record-level primary, sequence
        /// or audit fields. The card id and the effective and expiration dates go through Specified
        /// checks.
        /// </summary>
        public clsPmsCard GetPmsCardFromCreditCard(OperaName.CreditCard thisCard)
        {
            string sCardCode = thisCard.cardCode;
            string sCardholderName = thisCard.cardHolderName;
            // lOperaId is never set from the card here, so 0 is always passed as the Opera id.
            long lOperaId = 0;
            long lCardId = 0;
            if (thisCard.cardIDSpecified) lCardId = thisCard.cardID;
            // The chip-and-pin flag is unknown when chipAndPinSpecified is false, and otherwise
            // yes or no.
            clsPmsBase.yesUnknownNoType yesUnknownNoTypeChipAndPin = clsPmsBase.yesUnknownNoType.unknown;
            if (thisCard.chipAndPinSpecified)
            {
                if (thisCard.chipAndPin) yesUnknownNoTypeChipAndPin = clsPmsBase.yesUnknownNoType.yes; else yesUnknownNoTypeChipAndPin = clsPmsBase.yesUnknownNoType.no;
            }
            string sCardType = thisCard.cardType;
            string sVaultedCardId = "";
            string sLastFourDigits = "";
            string sOther = "";
            // Item holds either a vaulted card record or a plain string. A null Item leaves the
            // vaulted id, last four digits and other value all as "".
            if (thisCard.Item != null)
            {
                // The type name after the last dot is matched case-sensitively. A vaulted card
                // fills the vaulted id and last four digits, while a System.String gives "String"
                // and fills sOther. Any other type leaves all three as "".
                string sType = thisCard.Item.GetType().ToString();
                int n1 = sType.LastIndexOf(".");
                sType = sType.Substring(n1 + 1);
                switch (sType)
                {
                    case "VaultedCardType":
                        OperaName.VaultedCardType thisVaultedCardType = (OperaName.VaultedCardType)thisCard.Item;
                        sVaultedCardId = thisVaultedCardType.vaultedCardID;
                        sLastFourDigits = thisVaultedCardType.lastFourDigits;
                        break;
                    case "String":
                        sOther = (string)thisCard.Item;
                        break;
                }
            }
            // An unspecified effective or expiration date falls back to thisCompareDate.
            DateTime dtmEffectiveDate = thisCompareDate;
            if (thisCard.effectiveDateSpecified) dtmEffectiveDate = thisCard.effectiveDate;
            DateTime dtmExpirationDate = thisCompareDate;
            if (thisCard.expirationDateSpecified) dtmExpirationDate = thisCard.expirationDate;
            // Track2, cardType, otherCardType and seriesCode are passed straight from the card,
            // together with the three-state chip-and-pin flag.
            clsPmsCard r = new clsPmsCard(lOperaId, sCardCode, sCardholderName, lCardId, dtmEffectiveDate, dtmExpirationDate, thisCard.seriesCode, thisCard.Track2, thisCard.cardType, thisCard.otherCardType, yesUnknownNoTypeChipAndPin, sVaultedCardId, sLastFourDigits, sOther);
            return r;
        } // GetPmsCardFromCreditCard

        /// <summary>
        /// Builds a clsPmsCard from a NameCreditCard. It reads the record-level fields (Opera id,
        /// primary flag, display sequence, audit dates and users) first, then the same card fields
        /// that GetPmsCardFromCreditCard reads.
        /// </summary>
        public clsPmsCard GetPmsCardFromNameCreditCard(OperaName.NameCreditCard thisCard)
        {
            long lOperaId = 0;
            if (thisCard.operaIdSpecified) lOperaId = thisCard.operaId;
            // The primary flag is unknown when primarySpecified is false, and otherwise yes or no.
            clsPmsBase.yesUnknownNoType yesUnknownNoTypePrimary = clsPmsBase.yesUnknownNoType.unknown;
            if (thisCard.primarySpecified)
            {
                if (thisCard.primary) yesUnknownNoTypePrimary = clsPmsBase.yesUnknownNoType.yes; else yesUnknownNoTypePrimary = clsPmsBase.yesUnknownNoType.no;
            }
            // -1 is kept when displaySequenceSpecified is false.
            int lDisplaySequence = -1;
            if (thisCard.displaySequenceSpecified) lDisplaySequence = thisCard.displaySequence;
            // Each unspecified audit date falls back to thisCompareDate.
            DateTime dtmInsertDate = thisCompareDate;
            if (thisCard.insertDateSpecified) dtmInsertDate = thisCard.insertDate;
            DateTime dtmInactiveDate = thisCompareDate;
            if (thisCard.inactiveDateSpecified) dtmInactiveDate = thisCard.inactiveDate;
            DateTime dtmUpdateDate = thisCompareDate;
            if (thisCard.updateDateSpecified) dtmUpdateDate = thisCard.updateDate;
            string sCardCode = thisCard.cardCode;
            string sCardholderName = thisCard.cardHolderName;
            // 0 is kept as the card id when cardIDSpecified is false.
            long lCardId = 0;
            if (thisCard.cardIDSpecified) lCardId = thisCard.cardID;
            string sCardType = thisCard.cardType;
            string sVaultedCardId = "";
            string sLastFourDigits = "";
            string sOther = "";
            if (thisCard.Item != null)
            {
                // Same case-sensitive type-name match as in GetPmsCardFromCreditCard: a vaulted
                // card fills the id and last four digits, a string fills sOther, and anything else
                // leaves them "".
                string sType = thisCard.Item.GetType().ToString();
                int n1 = sType.LastIndexOf(".");
                sType = sType.Substring(n1 + 1);
                switch (sType)
                {
                    case "VaultedCardType":
                        OperaName.VaultedCardType thisVaultedCardType = (OperaName.VaultedCardType)thisCard.Item;
                        sVaultedCardId = thisVaultedCardType.vaultedCardID;
                        sLastFourDigits = thisVaultedCardType.lastFourDigits;
                        break;
                    case "String":
                        sOther = (string)thisCard.Item;
                        break;
                }
            }
            // An unspecified effective or expiration date falls back to thisCompareDate.
            DateTime dtmEffectiveDate = thisCompareDate;
            if (thisCard.effectiveDateSpecified) dtmEffectiveDate = thisCard.effectiveDate;
            DateTime dtmExpirationDate = thisCompareDate;
            if (thisCard.expirationDateSpecified) dtmExpirationDate = thisCard.expirationDate;
            // This constructor overload takes the record-level externalId, primary flag, sequence
            // and audit values. Track2, the card types and chip-and-pin are not passed to it.
            clsPmsCard r = new clsPmsCard(lOperaId, thisCard.externalId, yesUnknownNoTypePrimary, lDisplaySequence, dtmInsertDate, dtmInactiveDate, dtmUpdateDate, thisCard.insertUser, thisCard.updateUser, sCardCode, sCardholderName, lCardId, dtmEffectiveDate, dtmExpirationDate, thisCard.seriesCode, sVaultedCardId, sLastFourDigits, sOther);
            return r;
        } // GetPmsCardFromNameCreditCard

        /// <summary>
        /// Builds a clsPmsEmail using the same id, primary, sequence and audit-date fallbacks as
        /// the address converter.
        /// </summary>
        public clsPmsEmail GetPmsEmailFromNameEmail(OperaName.NameEmail thisEmail)
        {
            long lOperaId = 0;
            if (thisEmail.operaIdSpecified) lOperaId = thisEmail.operaId;
            // The primary flag is unknown when primarySpecified is false, and otherwise yes or no.
            clsPmsBase.yesUnknownNoType yesUnknownNoTypePrimary = clsPmsBase.yesUnknownNoType.unknown;
            if (thisEmail.primarySpecified)
            {
                if (thisEmail.primary) yesUnknownNoTypePrimary = clsPmsBase.yesUnknownNoType.yes; else yesUnknownNoTypePrimary = clsPmsBase.yesUnknownNoType.no;
            }
            // -1 is kept when displaySequenceSpecified is false.
            int lDisplaySequence = -1;
            if (thisEmail.displaySequenceSpecified) lDisplaySequence = thisEmail.displaySequence;
            // Each unspecified audit date falls back to thisCompareDate.
            DateTime dtmInsertDate = thisCompareDate;
            if (thisEmail.insertDateSpecified) dtmInsertDate = thisEmail.insertDate;
            DateTime dtmInactiveDate = thisCompareDate;
            if (thisEmail.inactiveDateSpecified) dtmInactiveDate = thisEmail.inactiveDate;
            DateTime dtmUpdateDate = thisCompareDate;
            if (thisEmail.updateDateSpecified) dtmUpdateDate = thisEmail.updateDate;
            // The email type, format and Value are passed unchanged; Value carries the email text
            // itself.
            clsPmsEmail r = new clsPmsEmail(lOperaId, thisEmail.externalId, yesUnknownNoTypePrimary, lDisplaySequence, dtmInsertDate, dtmInactiveDate, dtmUpdateDate, thisEmail.insertUser, thisEmail.updateUser, thisEmail.emailType, thisEmail.emailFormat, thisEmail.Value);
            return r;
        } // GetPmsEmailFromNameEmail

        /// <summary>
        /// Builds a clsPmsFeature from a RoomFeature. This record has no audit dates or sequence,
        /// only an id, text fields and one flag.
        /// </summary>
        public clsPmsFeature GetPmsFeatureFromRoomFeature(OperaName.RoomFeature thisFeature)
        {
            // The feature id is a double and stays 0 when FeatureIDSpecified is false.
            double nId = 0;
            if (thisFeature.FeatureIDSpecified) nId = thisFeature.FeatureID;
            string sDescription = thisFeature.Description;
            string sFeature = thisFeature.Feature;
            // The flag reflects AttachPreferenceToProfile: unknown when it is unspecified,
            // otherwise yes or no.
            clsPmsBase.yesUnknownNoType yesUnknownNoTypeFeatures = clsPmsBase.yesUnknownNoType.unknown;
            if (thisFeature.AttachPreferenceToProfileSpecified)
            {
                if (thisFeature.AttachPreferenceToProfile) yesUnknownNoTypeFeatures = clsPmsBase.yesUnknownNoType.yes; else yesUnknownNoTypeFeatures = clsPmsBase.yesUnknownNoType.no;
            }
            // The last constructor argument is always the fixed string "1".
            clsPmsFeature r = new clsPmsFeature(nId, sFeature, sDescription, yesUnknownNoTypeFeatures, "1");
            return r;
        } // GetPmsFeatureFromRoomFeature

        /// <summary>
        /// Builds a clsPmsGovernmentId. The document id is an int that falls back to 0, and only
        /// the effective and expiration dates are read, with no audit dates.
        /// </summary>
        public clsPmsGovernmentId GetPmsGovernmentIdFromGovernmentId(OperaName.GovernmentID thisGovernmentId)
        {
            int lDocumentId = 0;
            if (thisGovernmentId.documentIDSpecified) lDocumentId = thisGovernmentId.documentID;
            // The primary flag is unknown when primarySpecified is false, and otherwise yes or no.
            clsPmsBase.yesUnknownNoType yesUnknownNoTypePrimary = clsPmsBase.yesUnknownNoType.unknown;
            if (thisGovernmentId.primarySpecified)
            {
                if (thisGovernmentId.primary) yesUnknownNoTypePrimary = clsPmsBase.yesUnknownNoType.yes; else yesUnknownNoTypePrimary = clsPmsBase.yesUnknownNoType.no;
            }
            // -1 is kept when displaySequenceSpecified is false.
            int lDisplaySequence = -1;
            if (thisGovernmentId.displaySequenceSpecified) lDisplaySequence = thisGovernmentId.displaySequence;
            // An unspecified effective or expiration date falls back to thisCompareDate.
            DateTime dtmEffectiveDate = thisCompareDate;
            if (thisGovernmentId.effectiveDateSpecified) dtmEffectiveDate = thisGovernmentId.effectiveDate;
            DateTime dtmExpirationDate = thisCompareDate;
            if (thisGovernmentId.expirationDateSpecified) dtmExpirationDate = thisGovernmentId.expirationDate;
            // The document number, type, place and country of issue, and resort are passed
            // unchanged, so any of them may be null.
            clsPmsGovernmentId r = new clsPmsGovernmentId(lDocumentId, yesUnknownNoTypePrimary, lDisplaySequence, dtmEffectiveDate, dtmExpirationDate, thisGovernmentId.documentNumber, thisGovernmentId.documentType, thisGovernmentId.placeOfIssue, thisGovernmentId.countryOfIssue, thisGovernmentId.resort);
            return r;
        } // GetPmsGovernmentIdFromGovernmentId

        /// <summary>
        /// Builds a clsPmsId from an IDPair: the Opera id falls back to 0, and the external id and
        /// id type pass through unchanged.
        /// </summary>
        public clsPmsId GetPmsIdFromIDPair(OperaName.IDPair thisIdPair)
        {
            long lOperaId = 0;
            if (thisIdPair.operaIdSpecified) lOperaId = thisIdPair.operaId;
            clsPmsId r = new clsPmsId(lOperaId, thisIdPair.externalId, thisIdPair.idType);
            return r;
        } // GetPmsIdFromIDPair

        /// <summary>
        /// Wraps the keyword Value and Type strings in a clsPmsKeyWord with no checks, so either
        /// may be null.
        /// </summary>
        public clsPmsKeyWord GetPmsKeyWordFromKeyWord(OperaName.KeyWord thisKeyWord)
        {
            clsPmsKeyWord r = new clsPmsKeyWord(thisKeyWord.Value, thisKeyWord.Type);
            return r;
        } // GetPmsKeyWordFromKeyWord

        /// <summary>
        /// Builds a clsPmsMembership. It takes the usual id, primary, sequence and audit-date
        /// fallbacks, plus points, validity dates, four more three-state flags and an optional
        /// unique id.
        /// </summary>
        public clsPmsMembership GetPmsMembershipFromNameMembership(OperaName.NameMembership thisMembership)
        {
            long lOperaId = 0;
            if (thisMembership.operaIdSpecified) lOperaId = thisMembership.operaId;
            // The primary flag is unknown when primarySpecified is false, and otherwise yes or no.
            clsPmsBase.yesUnknownNoType yesUknownNoTypePrimary = clsPmsBase.yesUnknownNoType.unknown;
            if (thisMembership.primarySpecified)
            {
                if (thisMembership.primary) yesUknownNoTypePrimary = clsPmsBase.yesUnknownNoType.yes; else yesUknownNoTypePrimary = clsPmsBase.yesUnknownNoType.no;
            }
            // -1 is kept when displaySequenceSpecified is false.
            int lDisplaySequence = -1;
            if (thisMembership.displaySequenceSpecified) lDisplaySequence = thisMembership.displaySequence;
            // Each unspecified audit date falls back to thisCompareDate.
            DateTime dtmInsertDate = thisCompareDate;
            if (thisMembership.insertDateSpecified) dtmInsertDate = thisMembership.insertDate;
            DateTime dtmInactiveDate = thisCompareDate;
            if (thisMembership.inactiveDateSpecified) dtmInactiveDate = thisMembership.inactiveDate;
            DateTime dtmUpdateDate = thisCompareDate;
            if (thisMembership.updateDateSpecified) dtmUpdateDate = thisMembership.updateDate;
            // Points stay 0 when currentPointsSpecified is false, so missing points and a real
            // balance of 0 look the same.
            double nCurrentPoints = 0;
            if (thisMembership.currentPointsSpecified) nCurrentPoints = thisMembership.currentPoints;
            // An unspecified effective or expiration date falls back to thisCompareDate.
            DateTime dtmEffectiveDate = thisCompareDate;
            if (thisMembership.effectiveDateSpecified) dtmEffectiveDate = thisMembership.effectiveDate;
            DateTime dtmExpirationDate = thisCompareDate;
            if (thisMembership.expirationDateSpecified) dtmExpirationDate = thisMembership.expirationDate;
            // The inactive, central, preferred and usedInReservation flags each follow the same
            // rule: unknown when unspecified, otherwise yes or no.
            clsPmsBase.yesUnknownNoType yesUknownNoTypeInactive = clsPmsBase.yesUnknownNoType.unknown;
            if (thisMembership.inactiveSpecified)
            {
                if (thisMembership.inactive) yesUknownNoTypeInactive = clsPmsBase.yesUnknownNoType.yes; else yesUknownNoTypeInactive = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType yesUknownNoTypeCentral = clsPmsBase.yesUnknownNoType.unknown;
            if (thisMembership.centralSpecified)
            {
                if (thisMembership.central) yesUknownNoTypeCentral = clsPmsBase.yesUnknownNoType.yes; else yesUknownNoTypeCentral = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType yesUnknownNoTypePreferred = clsPmsBase.yesUnknownNoType.unknown;
            if (thisMembership.preferredSpecified)
            {
                if (thisMembership.preferred) yesUnknownNoTypePreferred = clsPmsBase.yesUnknownNoType.yes; else yesUnknownNoTypePreferred = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.yesUnknownNoType yesUknownNoTypeUsedInReservation = clsPmsBase.yesUnknownNoType.unknown;
            if (thisMembership.usedInReservationSpecified)
            {
                if (thisMembership.usedInReservation) yesUknownNoTypeUsedInReservation = clsPmsBase.yesUnknownNoType.yes; else yesUknownNoTypeUsedInReservation = clsPmsBase.yesUnknownNoType.no;
            }
            // The membership unique id is converted with GetPmsUniqueIdFromUniqueID only when
            // membershipid is non-null; otherwise null is passed to the constructor.
            clsPmsUniqueId thisPmsUniqueId = null;
            if (thisMembership.membershipid != null) thisPmsUniqueId = GetPmsUniqueIdFromUniqueID(thisMembership.membershipid);

            // All remaining membership strings (enrollment, name, class, levels, number, type,
            // points label and status) are passed unchanged and may be null.
            clsPmsMembership r = new clsPmsMembership(lOperaId, thisMembership.externalId, yesUknownNoTypePrimary, lDisplaySequence,
                                                      dtmInsertDate, dtmInactiveDate, dtmUpdateDate, thisMembership.insertUser,
                                                      thisMembership.updateUser, nCurrentPoints, dtmEffectiveDate, dtmExpirationDate,
                                                      yesUknownNoTypeInactive, yesUknownNoTypeCentral, yesUnknownNoTypePreferred,
                                                      yesUknownNoTypeUsedInReservation, thisMembership.enrollmentCode,
                                                      thisMembership.enrollmentSource, thisPmsUniqueId, thisMembership.memberName,
                                                      thisMembership.membershipClass, thisMembership.membershipLevel,
                                                      thisMembership.membershipNextLevel, thisMembership.membershipNumber,
                                                      thisMembership.membershipType, thisMembership.pointsLabel, thisMembership.status);
            return r;
        } // GetPmsMembershipFromNameMembership

        /// <summary>
        /// Builds a clsPmsNegotiatedRate. There is no primary flag or external id here; the begin
        /// and end dates fall back to thisCompareDate just like the audit dates.
        /// </summary>
        public clsPmsNegotiatedRate GetPmsNegotiatedRateFromNegotiatedRate(OperaName.NegotiatedRate thisNegotiatedRate)
        {
            // 0 stands in when operaIdSpecified is false.
            long lOperaId = 0;
            if (thisNegotiatedRate.operaIdSpecified) lOperaId = thisNegotiatedRate.operaId;
            // -1 is kept when displaySequenceSpecified is false.
            int lDisplaySequence = -1;
            if (thisNegotiatedRate.displaySequenceSpecified) lDisplaySequence = thisNegotiatedRate.displaySequence;
            // Each unspecified insert, inactive or update date falls back to thisCompareDate.
            DateTime dtmInsertDate = thisCompareDate;
            if (thisNegotiatedRate.insertDateSpecified) dtmInsertDate = thisNegotiatedRate.insertDate;
            DateTime dtmInactiveDate = thisCompareDate;
            if (thisNegotiatedRate.inactiveDateSpecified) dtmInactiveDate = thisNegotiatedRate.inactiveDate;
            DateTime dtmUpdateDate = thisCompareDate;
            if (thisNegotiatedRate.updateDateSpecified) dtmUpdateDate = thisNegotiatedRate.updateDate;
            // An unspecified begin or end date also takes thisCompareDate, so an open-ended rate
            // shows thisCompareDate as its end date.
            DateTime dtmBeginDate = thisCompareDate;
            if (thisNegotiatedRate.beginDateSpecified) dtmBeginDate = thisNegotiatedRate.beginDate;
            DateTime dtmEndDate = thisCompareDate;
            if (thisNegotiatedRate.endDateSpecified) dtmEndDate = thisNegotiatedRate.endDate;
            // The commission, rate and resort codes are passed unchanged and may be null.
            clsPmsNegotiatedRate r = new clsPmsNegotiatedRate(lOperaId, lDisplaySequence, dtmInsertDate, dtmInactiveDate, dtmUpdateDate,
                                                              thisNegotiatedRate.insertUser, thisNegotiatedRate.updateUser, dtmBeginDate,
                                                              dtmEndDate, thisNegotiatedRate.commissionCode, thisNegotiatedRate.rateCode,
                                                              thisNegotiatedRate.resortCode);
            return r;
        } // GetPmsNegotiatedRateFromNegotiatedRate

        #endregion
    } // clsOperaName
} // OperaInterface
