/*
 * Converts objects returned by the Opera name service (profiles, phones, preferences, privacy
 * options, stay history, user-defined values and unique-ID types) into the PmsAbstract classes
 * used by the rest of the program. GetPmsProfileFromProfile is the main entry point: it reads
 * scalar fields into locals, builds a clsPmsProfile through one long positional constructor, and
 * then fills its child lists by calling the smaller converters here and others on the class.
 * Optional XML values follow the serializer's "xxxSpecified" pattern. An unspecified boolean
 * becomes yesUnknownNoType.unknown, and an unspecified date falls back to the instance's
 * thisCompareDate. Every converter reads that shared value, so it must be set before any of them
 * is called.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Linq;
using OperaInterface.OperaName;
using PmsAbstract;
namespace OperaInterface
{
    public partial class clsOperaName : clsOperaBase
    {
        /// <summary>
        /// Builds a clsPmsPhone from one NamePhone. Fields that are not specified get fixed
        /// defaults, so the result never carries the serializer's zero values. The method is called
        /// once for each entry of Profile.Phones by GetPmsProfileFromProfile.
        /// </summary>
        public clsPmsPhone GetPmsPhoneFromNamePhone(NamePhone thisPhone)
        {
            //long operaPhoneId, string externalId, yesUnknownNoType primary, int displaySequence, DateTime insertDate, DateTime updateDate, DateTime inactiveDate, string insertUser, string updateUser, string phoneType, string phoneRole, string phoneNumber
            long operaPhoneId = 0;
            // operaId is only meaningful when operaIdSpecified is true; otherwise the phone keeps
            // id 0.
            if (thisPhone.operaIdSpecified) operaPhoneId = thisPhone.operaId;
            // The tri-state starts at unknown and only becomes yes or no when the source
            // explicitly carried a primary flag, so "not sent" stays different from "false".
            clsPmsBase.yesUnknownNoType primary = clsPmsBase.yesUnknownNoType.unknown;
            if (thisPhone.primarySpecified)
            {
                if (thisPhone.primary) primary = clsPmsBase.yesUnknownNoType.yes; else primary = clsPmsBase.yesUnknownNoType.no;
            }
            // -1 marks "no display sequence sent", because 0 would be a valid sequence value.
            int displaySequence = -1;
            if (thisPhone.displaySequenceSpecified) displaySequence = thisPhone.displaySequence;
            // Each of the three dates falls back to thisCompareDate independently, so a phone with
            // only insertDate set gets the real insert date and the fallback for the other two.
            DateTime insertDate = this.thisCompareDate;
            if (thisPhone.insertDateSpecified) insertDate = thisPhone.insertDate;
            DateTime inactiveDate = this.thisCompareDate;
            if (thisPhone.inactiveDateSpecified) inactiveDate = thisPhone.inactiveDate;
            DateTime updateDate = this.thisCompareDate;
            if (thisPhone.updateDateSpecified) updateDate = thisPhone.updateDate;

            string phoneNumber = "";
            // Item is an XML choice element that holds either a PhonePhoneData object or a plain
            // string. The runtime class name picks the branch, so Item must be non-null here,
            // because GetType is called on it directly.
            switch (thisPhone.Item.GetType().Name)
            {
                case "PhonePhoneData":
                    // For structured phone data only phoneNumber is kept; the other members of
                    // PhonePhoneData are not carried into the result.
                    PhonePhoneData phonePhoneData = (PhonePhoneData)thisPhone.Item;
                    phoneNumber = phonePhoneData.phoneNumber;
                    break;
                default: //System.String
                    // Every type other than PhonePhoneData is cast straight to string. A different
                    // item type would throw InvalidCastException here.
                    phoneNumber = (string)thisPhone.Item;
                    break;
            }                

            // Argument order follows the clsPmsPhone constructor. updateDate comes before
            // inactiveDate, which differs from the order in which they were read above.
            clsPmsPhone pmsPhone = new clsPmsPhone(operaPhoneId, thisPhone.externalId, primary, displaySequence, insertDate, updateDate, inactiveDate, thisPhone.insertUser, thisPhone.updateUser, thisPhone.phoneType, thisPhone.phoneRole, phoneNumber);
            return pmsPhone;
        }
        /// <summary>
        /// Maps one profile Preference to a clsPmsBookingPreference. It is used for every entry of
        /// Profile.Preferences. Dates use the same thisCompareDate fallback as the other
        /// converters, and the string fields are passed through as received.
        /// </summary>
        public clsPmsBookingPreference GetPmsBookingPreferenceFromPreference(Preference thisFeature)
        {
            DateTime inactiveDate = this.thisCompareDate;
            if (thisFeature.inactiveDateSpecified) inactiveDate = thisFeature.inactiveDate;
            DateTime insertDate = this.thisCompareDate;
            if (thisFeature.insertDateSpecified) insertDate = thisFeature.insertDate;
            DateTime updateDate = this.thisCompareDate;
            if (thisFeature.updateDateSpecified) updateDate = thisFeature.updateDate;

            string preferenceDescription = "";
            // The description is nested two levels deep and both levels are optional. When either
            // level is null, the description stays an empty string instead of null.
            if (thisFeature.PreferenceDescription != null)
            {
                // The raw Item is handed to GetCommentDataFromItem, which turns the choice value
                // into a single string.
                if (thisFeature.PreferenceDescription.Item != null) preferenceDescription = GetCommentDataFromItem(thisFeature.PreferenceDescription.Item);
            }

            //DateTime insertDate, DateTime updateDate, DateTime inactiveDate, string insertUser, string updateUser, string preferenceType, string otherPreferenceType, string preferenceDescription, string preferenceValue, string resortCode
            clsPmsBookingPreference clsPmsBookingPreference = new clsPmsBookingPreference(insertDate, updateDate, inactiveDate, thisFeature.insertUser, thisFeature.updateUser, thisFeature.preferenceType, thisFeature.otherPreferenceType, preferenceDescription, thisFeature.preferenceValue, thisFeature.resortCode);

            return clsPmsBookingPreference;            
        }
        /// <summary>
        /// Converts one privacy option. The option type goes through
        /// GetPmsPrivacyOptionTypeOptionType, and the option value goes through the switch below.
        /// </summary>
        public clsPmsPrivacy GetPmsPrivacyFromPrivacyOptionType(PrivacyOptionType thisPrivacy)
        {
            //pmsPrivacyOptionTypeOptionType optionType, yesUnknownNoType optionValue
            clsPmsBase.pmsPrivacyOptionTypeOptionType optionType = GetPmsPrivacyOptionTypeOptionType(thisPrivacy.OptionType);
            clsPmsBase.yesUnknownNoType optionValue = clsPmsBase.yesUnknownNoType.unknown;
            // Only NO and YES have direct equivalents. Any other enum member falls to the default
            // branch and becomes unknown.
            switch (thisPrivacy.OptionValue)
            {
                case PrivacyOptionTypeOptionValue.NO:
                    optionValue = clsPmsBase.yesUnknownNoType.no;
                    break;
                case PrivacyOptionTypeOptionValue.YES:
                    optionValue = clsPmsBase.yesUnknownNoType.yes;
                    break;
                default:
                    optionValue = clsPmsBase.yesUnknownNoType.unknown;
                    break;
            }
            clsPmsPrivacy clsPmsPrivacy = new clsPmsPrivacy(optionType, optionValue);
                return clsPmsPrivacy;
        }
        /// <summary>
        /// Builds a full clsPmsProfile from an Opera Profile. Scalar data is gathered into locals
        /// first, with defaults for anything absent. The profile is then constructed, and each
        /// child collection (phones, addresses, e-mails, keywords, comments, cards, features, IDs,
        /// memberships, rates, preferences, privacy, user-defined values) is attached afterwards. A
        /// collection is attached only when its source array is non-null and non-empty; otherwise
        /// this method leaves that property untouched.
        /// </summary>
        public clsPmsProfile GetPmsProfileFromProfile(Profile thisProfile)
        {
            clsPmsBase.yesUnknownNoType active = clsPmsBase.yesUnknownNoType.unknown;
            if (thisProfile.activeSpecified)
            {
                // The profile's active state stays unknown unless activeSpecified is true.
                if (thisProfile.active) active = clsPmsBase.yesUnknownNoType.yes; else active = clsPmsBase.yesUnknownNoType.no;
            }
            clsPmsBase.pmsBlackListFlagType blacklistFlag = clsPmsBase.pmsBlackListFlagType.unknown;
            string blackListText = "";
            if (thisProfile.Blacklist != null)
            {
                // Blacklist text is copied only when it is a non-empty string, so a null value
                // still yields "". The flag is converted only when flagSpecified is set.
                if (thisProfile.Blacklist.Value != null && thisProfile.Blacklist.Value != "") blackListText = thisProfile.Blacklist.Value;
                if (thisProfile.Blacklist.flagSpecified) blacklistFlag = GetPmsBlackListFlagType(thisProfile.Blacklist.flag);
            }

            // Defaults for the name, native-name and company fields. A Customer item overwrites
            // the name fields and a Company item overwrites the company fields, so the fields of
            // the other kind always keep these defaults.
            string firstName = "";
            string lastName = "";
            // String arrays start as null rather than empty arrays. The code below keeps them null
            // unless the source array has at least one element.
            string[] nameTitle = null;
            string[] middleName = null;
            string[] nameSuffix = null;
            string accountName2 = "";
            string accountName3 = "";
            string profession = "";
            string nameOrdered = "";
            string familiarName = "";
            clsPmsBase.yesUnknownNoType nativeActive = clsPmsBase.yesUnknownNoType.unknown;
            string nativeLanguageCode = "";
            string nativeFirstName = "";
            string nativeLastName = "";
            string[] nativeNameTitle = null;
            string[] nativeMiddleName = null;
            string[] nativeNameSuffix = null;
            string nativeAccountName2 = "";
            string nativeAccountName3 = "";
            string nativeProfession = "";
            string nativeNameOrdered = "";
            string nativeFamiliarName = "";
            clsPmsBase.yesUnknownNoType nativeNativeActive = clsPmsBase.yesUnknownNoType.unknown;
            DateTime birthDate = this.thisCompareDate;
            string businessTitle = "";
            clsPmsBase.pmsGenderType gender = clsPmsBase.pmsGenderType.unknown;
            string profileType = "";
            List<clsPmsGovernmentId> pmsGovernmentIdList = null;

            string companyName = "";
            string companyId = "";
            string commissionCode = "";
            clsPmsBase.pmsCompanyType companyType = clsPmsBase.pmsCompanyType.unknown;

            if (thisProfile.Item != null)
            {
                // The short class name is taken from the full type name by cutting at the last
                // dot. For example, "OperaInterface.OperaName.Customer" becomes "Customer". A name
                // without a dot (indexOfDot -1) is used as it is.
                string itemType = thisProfile.Item.GetType().ToString();
                int indexOfDot = itemType.LastIndexOf(".");
                if (indexOfDot > -1) itemType = itemType.Substring(indexOfDot + 1);
                switch (itemType)
                {
                    // A person profile: fills the personal name, native name, birth date, gender,
                    // business title, government IDs and profile type.
                    case "Customer":
                        Customer customer = (Customer)thisProfile.Item;
                        if (customer.PersonName != null)
                        {
                            // Plain string fields are copied as received and can therefore be
                            // null. Only the array fields get the empty-to-null normalisation.
                            PersonName personName = customer.PersonName;
                            firstName = personName.firstName;
                            lastName = personName.lastName;
                            if (personName.nameTitle != null)
                            {
                                // An empty array is treated like a missing one, so nameTitle stays
                                // null. The same rule applies to middleName and nameSuffix below.
                                if (personName.nameTitle.Count() > 0) nameTitle = personName.nameTitle;
                            }
                            if (personName.middleName != null)
                            {
                                if (personName.middleName.Count() > 0) middleName = personName.middleName;
                            }
                            if (personName.nameSuffix != null)
                            {
                                if (personName.nameSuffix.Count() > 0) nameSuffix = personName.nameSuffix;
                            }

                            accountName2 = personName.accountName2;
                            accountName3 = personName.accountName3;
                            profession = personName.profession;
                            nameOrdered = personName.nameOrdered;
                            familiarName = personName.familiarName;
                            // PersonName.active is stored in nativeActive, while NativeName.active
                            // further down is stored in nativeNativeActive. The constructor
                            // receives them in those two positions.
                            if (personName.activeSpecified)
                            {
                                if (personName.active) nativeActive = clsPmsBase.yesUnknownNoType.yes; else nativeActive = clsPmsBase.yesUnknownNoType.no;
                            }
                        }

                        if (customer.NativeName != null)
                        {
                            NativeName nativeName = customer.NativeName;
                            nativeLanguageCode = nativeName.languageCode;
                            nativeFirstName = nativeName.firstName;
                            nativeLastName = nativeName.lastName;
                            if (nativeName.nameTitle != null)
                            {
                                // The native-name arrays follow the same rule as the personal-name
                                // arrays: null or empty source gives null.
                                if (nativeName.nameTitle.Count() > 0) nativeNameTitle = nativeName.nameTitle;
                            }
                            if (nativeName.middleName != null)
                            {
                                if (nativeName.middleName.Count() > 0) nativeMiddleName = nativeName.middleName;
                            }
                            if (nativeName.nameSuffix != null)
                            {
                                if (nativeName.nameSuffix.Count() > 0) nativeNameSuffix = nativeName.nameSuffix;
                            }

                            nativeAccountName2 = nativeName.accountName2;
                            nativeAccountName3 = nativeName.accountName3;
                            nativeProfession = nativeName.profession;
                            nativeNameOrdered = nativeName.nameOrdered;
                            nativeFamiliarName = nativeName.familiarName;
                            if (nativeName.activeSpecified)
                            {
                                if (nativeName.active) nativeNativeActive = clsPmsBase.yesUnknownNoType.yes; else nativeNativeActive = clsPmsBase.yesUnknownNoType.no;
                            }
                        }
                            

                        // An unspecified birth date falls back to thisCompareDate, like the other
                        // dates.
                        if (customer.birthDateSpecified) birthDate = customer.birthDate;
                        businessTitle = customer.BusinessTitle;

                        // Gender stays pmsGenderType.unknown unless genderSpecified is true, in
                        // which case GetPmsGenderType converts it.
                        if (customer.genderSpecified) gender = this.GetPmsGenderType(customer.gender);

                        if (customer.GovernmentIDList != null)
                        {
                            // The list is only created when there is at least one ID, so an empty
                            // source gives null, not an empty list. Each entry is converted by
                            // GetPmsGovernmentIdFromGovernmentId in source order.
                            if (customer.GovernmentIDList.Count() > 0)
                            {
                                pmsGovernmentIdList = new List<clsPmsGovernmentId>();
                                for (int i = 0, looptO = customer.GovernmentIDList.Count(); i < looptO; i++)
                                {
                                    GovernmentID governmentId = customer.GovernmentIDList[i];
                                    clsPmsGovernmentId clsPmsGovernmentId = GetPmsGovernmentIdFromGovernmentId(governmentId);
                                    pmsGovernmentIdList.Add(clsPmsGovernmentId);
                                }
                            }
                        }

                        profileType = customer.profileType;
                        break;

                    // A company profile: only the four company fields are read, and every
                    // person-related local keeps its default.
                    case "Company":
                        Company company = (Company)thisProfile.Item;

                        companyName = company.CompanyName;
                        companyId = company.CompanyID;
                        commissionCode = company.commissionCode;
                        // CompanyType is converted without checking a Specified flag, so the
                        // serializer's default enum value is converted when none was sent.
                        companyType = GetPmsCompanyType(company.CompanyType);
                        break;
                    // Any other item type leaves every name and company field at its default.
                    default:
                        break;
                }
            }

            // This instance is only needed to call getpmsUniqueIDTypeName below.
            clsPmsBase pmsBase = new clsPmsBase();

            string operaProfileId = "";
            string operaDesignation = "";
            string operaUniqueName = "";
            if (thisProfile.ProfileIDs != null)
            {
                if (thisProfile.ProfileIDs.Count() > 0)
                {
                    // Each ID overwrites the values of the one before it, so the last entry
                    // decides. operaProfileId comes from the last entry with a non-empty Value.
                    // operaDesignation always comes from the final entry. operaUniqueName comes
                    // from the last entry with a non-empty source. For example, with the IDs
                    // {"123", INTERNAL, ""} and {"", EXTERNAL, "X"}, the id is "123", the
                    // designation is the name for EXTERNAL, and the unique name is "X".
                    for (int i = 0, looptO = thisProfile.ProfileIDs.Count(); i < looptO; i++)
                    {
                        OperaName.UniqueID thisUniqueID = thisProfile.ProfileIDs[i];
                        if (thisUniqueID.Value != "") operaProfileId = thisUniqueID.Value; 
                        // The enum is cast to its integer value, and the name lookup is done by
                        // clsPmsBase, not by this class.
                        operaDesignation = pmsBase.getpmsUniqueIDTypeName((int)thisUniqueID.type);
                        if (thisUniqueID.type.ToString() != "") if (thisUniqueID.source != "") operaUniqueName = thisUniqueID.source;
                    }
                }
            }
                  
            string customerValue = thisProfile.customerValue;

            // Picks the single emailAddress passed to the constructor. The first non-blank address
            // is taken, and any later non-blank address flagged primary replaces it, so the last
            // primary entry wins. For example, "", "a@x" and " b@y " (primary) give "b@y". The
            // full e-mail list is mapped separately further down.
            int emailCount = 0;
            string emailAddress = "";
            if (thisProfile.EMails != null)
            {
                if (thisProfile.EMails.Count() > 0) 
                {
                    emailCount = thisProfile.EMails.Count();
                    for (int i = 0; i < emailCount; i++) 
                    {
                        // A null Value is treated as empty, and surrounding whitespace is removed
                        // before comparing and storing.
                        string thisMail = (thisProfile.EMails[i].Value ?? "").Trim();
                        if (thisMail != "")
                        {
                            if (emailAddress == "" || (thisProfile.EMails[i].primarySpecified && thisProfile.EMails[i].primary))
                            {
                                emailAddress = thisMail;
                            }
                        }
                    }
                }
            }
            
            // protected is a C# keyword, so the serializer property is written as @protected. The
            // tri-state follows the same yes/no/unknown rule as active.
            clsPmsBase.yesUnknownNoType protecterd = clsPmsBase.yesUnknownNoType.unknown;
            if (thisProfile.protectedSpecified) 
            { 
                if (thisProfile.@protected) protecterd = clsPmsBase.yesUnknownNoType.yes; else protecterd = clsPmsBase.yesUnknownNoType.no; 
            }

            string protectedBy = thisProfile.protectedBy;

            // taxExempt uses the same tri-state rule: unknown unless taxExemptSpecified is true.
            clsPmsBase.yesUnknownNoType taxExempt = clsPmsBase.yesUnknownNoType.unknown;
            if (thisProfile.taxExemptSpecified)
            {
                if (thisProfile.taxExempt) taxExempt = clsPmsBase.yesUnknownNoType.yes; else taxExempt = clsPmsBase.yesUnknownNoType.no;
            }

            // The three audit dates each fall back to thisCompareDate on their own.
            DateTime insertDate = this.thisCompareDate;
            if (thisProfile.insertDateSpecified) insertDate = thisProfile.insertDate;
            DateTime inactiveDate = this.thisCompareDate;
            if (thisProfile.inactiveDateSpecified) inactiveDate = thisProfile.inactiveDate;
            DateTime updateDate = this.thisCompareDate;
            if (thisProfile.updateDateSpecified) updateDate = thisProfile.updateDate;

            string languageCode = thisProfile.languageCode;
            string nameType = thisProfile.nameType;
            string nationality = thisProfile.nationality;
            string vipCode = thisProfile.vipCode;
            string yieldMarketCode = thisProfile.yieldMarketCode;

            clsPmsBase.pmsUserGroupType userGroupType = clsPmsBase.pmsUserGroupType.unknown;
            // The user group stays unknown when no UserGroup element was sent; otherwise its
            // groupType is converted.
            if (thisProfile.UserGroup != null) userGroupType = GetPmsUserGroupType(thisProfile.UserGroup.groupType);


            // Stay history and the primary government ID remain null when absent; no empty
            // placeholder objects are created.
            clsPmsStayHistory clsPmsStayHistory = null;
            if (thisProfile.StayHistory != null)
            {
                clsPmsStayHistory = this.GetPmsStayHistoryFromStayHistoryData(thisProfile.StayHistory);
            }

            clsPmsGovernmentId clsPmsPrimaryGovernmentId = null;
            // thisProfile.Id is the single primary ID and is converted separately from the
            // GovernmentIDList entries of a Customer.
            if (thisProfile.Id != null)
            {
                clsPmsPrimaryGovernmentId = GetPmsGovernmentIdFromGovernmentId(thisProfile.Id);
            }

            //string operaProfileId, string operaDesignation, string operaUniqueName, DateTime insertDate, DateTime inactiveDate, DateTime updateDate,
            //string insertUser, string updateUser, clsPmsStayHistory pmsStayHistory, clsPmsGovernmentId pmsGovernmentIdPrimary, string[] nameTitle, string firstName,
            //string[] middleName, string lastName, string[] nameSuffix, string accountName2, string accountName3, string profession, string nameOrdered,
            //string familiarName, yesUnknownNoType nativeActive, string nativeLanguageCode, string[] nativeNameTitle, string nativeFirstName, string[] nativeMiddleName,
            //string nativeLastName, string[] nativeNameSuffix, string nativeAccountName2, string nativeAccountName3, string nativeProfession, string nativeNameOrdered,
            //string nativeFamiliarName, yesUnknownNoType nativeNativeActive, DateTime birthDate, pmsGenderType gender, string businessTitle,
            //string profileType, List<clsPmsGovernmentId> pmsGovernmentIdList, string companyName, string companyId, string commissionCode, pmsCompanyType companyType,
            //clsPmsBase.yesUnknownNoType active, pmsBlackListFlagType blacklistFlag, yesUnknownNoType protecterd, yesUnknownNoType taxExempt, 
            //pmsUserGroupType userGroupType, string blacklist, string protectedBy, 
            //string emailAddress, string languageCode, string nameType, string nationality, string vipCode, string yieldMarketCode
            clsPmsProfile clsPmsProfile = new clsPmsProfile(operaProfileId, operaDesignation, operaUniqueName, insertDate, inactiveDate, updateDate,
                thisProfile.insertUser, thisProfile.updateUser, clsPmsStayHistory, clsPmsPrimaryGovernmentId, nameTitle, firstName,
                middleName, lastName, nameSuffix, accountName2, accountName3, profession, nameOrdered, familiarName, nativeActive, nativeLanguageCode,
                nativeNameTitle, nativeFirstName, nativeMiddleName, nativeLastName, nativeNameSuffix, nativeAccountName2, nativeAccountName3, nativeProfession,
                nativeNameOrdered, nativeFamiliarName, nativeNativeActive, birthDate, gender, businessTitle,
                profileType, pmsGovernmentIdList, companyName, companyId, commissionCode, companyType,
                active, blacklistFlag, protecterd, taxExempt, userGroupType, blackListText, protectedBy,
                emailAddress, languageCode, nameType, nationality, vipCode, yieldMarketCode);
                


            // From here on, the collections are attached to the constructed profile. Each list
            // property is created only when its source array has elements, and items are added in
            // source order, one converted item per source element.
            if (thisProfile.Phones != null)
            {
                if (thisProfile.Phones.Count() > 0)
                {
                    int numPhones = thisProfile.Phones.Count();
                    // Phones are converted one by one through GetPmsPhoneFromNamePhone. That
                    // method requires each phone's Item to be present.
                    clsPmsProfile.PmsPhones = new List<clsPmsPhone>();
                    for (int i = 0; i < numPhones; i++)
                    {
                        NamePhone phone = thisProfile.Phones[i];
                        clsPmsPhone clsPmsPhone = GetPmsPhoneFromNamePhone(phone);
                        clsPmsProfile.PmsPhones.Add(clsPmsPhone);
                    }
                }
            }

            if (thisProfile.Addresses != null)
            {
                if (thisProfile.Addresses.Count() > 0)
                {
                    // Addresses are converted through GetPmsAddressFromNameAddress, one
                    // clsPmsAddress per NameAddress.
                    clsPmsProfile.PmsAddresses = new List<clsPmsAddress>();
                    for (int i = 0, loopTo = thisProfile.Addresses.Count(); i < loopTo; i++)
                    {
                        NameAddress thisNameAddress = thisProfile.Addresses[i];

                        clsPmsAddress pmsAddress = GetPmsAddressFromNameAddress(thisNameAddress);

                        clsPmsProfile.PmsAddresses.Add(pmsAddress);
                    }
                }
            }

            // EMails is read a second time here. Every entry is kept in PmsEmails, including blank
            // ones that were skipped when choosing emailAddress.
            if (thisProfile.EMails != null)
            {
                if (thisProfile.EMails.Count() > 0)
                {
                    clsPmsProfile.PmsEmails = new List<clsPmsEmail>();
                    for (int i = 0, loopTo = thisProfile.EMails.Count(); i < loopTo; i++)
                    {
                        NameEmail thisNameEmail = thisProfile.EMails[i];

                        clsPmsEmail pmsEmail = GetPmsEmailFromNameEmail(thisNameEmail);

                        clsPmsProfile.PmsEmails.Add(pmsEmail);
                    }
                }
            }            


            if (thisProfile.KeyWord != null)
            {
                if (thisProfile.KeyWord.Count() > 0)
                {
                    // Keywords are stored in the KeyWord property, one clsPmsKeyWord per source
                    // keyword.
                    clsPmsProfile.KeyWord = new List<clsPmsKeyWord>();
                    for (int i = 0, looptO = thisProfile.KeyWord.Count(); i < looptO; i++)
                    {
                        OperaName.KeyWord thisKeyWord = thisProfile.KeyWord[i];
                        clsPmsKeyWord pmsKeyWord = GetPmsKeyWordFromKeyWord(thisKeyWord);
                        clsPmsProfile.KeyWord.Add(pmsKeyWord);
                    }
                }
            }
            
            if (thisProfile.Comments != null)
            {
                if (thisProfile.Comments.Count() > 0)
                {
                    // The loop bound calls Count() on every pass instead of caching it. The result
                    // is the same because the array is not changed inside the loop.
                    clsPmsProfile.PmsComments = new List<clsPmsComment>();
                    for (int i = 0; i < thisProfile.Comments.Count(); i++)
                    {
                        Comment thisComment = thisProfile.Comments[i];
                        clsPmsComment pmsComment = GetPmsCommentFromComment(thisComment);
                        clsPmsProfile.PmsComments.Add(pmsComment);
                    }
                }
            }                

            if (thisProfile.CreditCards != null)
            {
                if (thisProfile.CreditCards.Count() > 0)
                {
                    // Credit cards are converted through GetPmsCardFromNameCreditCard, one
                    // clsPmsCard per NameCreditCard.
                    clsPmsProfile.PmsCards = new List<clsPmsCard>();
                    for (int i = 0, loopTo = thisProfile.CreditCards.Count(); i < loopTo; i++)
                    {
                        NameCreditCard thisCreditCard = thisProfile.CreditCards[i];
                        clsPmsCard pmsCard = this.GetPmsCardFromNameCreditCard(thisCreditCard);
                        clsPmsProfile.PmsCards.Add(pmsCard);
                    }
                }
            }


            if (thisProfile.Features != null)
            {
                if (thisProfile.Features.Count() > 0)
                {
                    // Room features are converted through GetPmsFeatureFromRoomFeature, one
                    // clsPmsFeature per RoomFeature.
                    clsPmsProfile.PmsFeatures = new List<clsPmsFeature>();
                    for (int i = 0; i < thisProfile.Features.Count(); i++)
                    {
                        RoomFeature thisFeature = thisProfile.Features[i];
                        clsPmsFeature pmsFeature = GetPmsFeatureFromRoomFeature(thisFeature);
                        clsPmsProfile.PmsFeatures.Add(pmsFeature);
                    }
                }
            }


            // ProfileIDs is read again: besides the three summary strings taken above, every ID is
            // also kept as a clsPmsUniqueId in ProfileIds.
            if (thisProfile.ProfileIDs != null)
            {
                if (thisProfile.ProfileIDs.Count() > 0)
                {
                    int uniqueIdCount = thisProfile.ProfileIDs.Count();
                    clsPmsProfile.ProfileIds = new List<clsPmsUniqueId>();
                    for (int i = 0; i < uniqueIdCount; i++)
                    {
                        UniqueID thisProfileId = thisProfile.ProfileIDs[i];
                        clsPmsUniqueId pmsUniqueId = this.GetPmsUniqueIdFromUniqueID(thisProfileId);
                        clsPmsProfile.ProfileIds.Add(pmsUniqueId);
                    }
                }
            }


            if (thisProfile.Memberships != null)
            {
                if (thisProfile.Memberships.Count() > 0)
                {
                    // Memberships are converted through GetPmsMembershipFromNameMembership, one
                    // clsPmsMembership per NameMembership.
                    clsPmsProfile.PmsMemberships = new List<clsPmsMembership>();
                    for (int i = 0, loopTo = thisProfile.Memberships.Count(); i < loopTo; i++)
                    {
                        NameMembership thisMemberShip = thisProfile.Memberships[i];
                        clsPmsMembership pmsMembership = this.GetPmsMembershipFromNameMembership(thisMemberShip);
                        clsPmsProfile.PmsMemberships.Add(pmsMembership);
                    }
                }
            }


            if (thisProfile.NegotiatedRates != null)
            {
                if (thisProfile.NegotiatedRates.Count() > 0)
                {
                    // Negotiated rates are converted through
                    // GetPmsNegotiatedRateFromNegotiatedRate, one clsPmsNegotiatedRate per
                    // NegotiatedRate.
                    clsPmsProfile.NegotiatedRates = new List<clsPmsNegotiatedRate>();
                    for (int i = 0, loopTo = thisProfile.NegotiatedRates.Count(); i < loopTo; i++)
                    {
                        NegotiatedRate negotiatedRate = thisProfile.NegotiatedRates[i];
                        clsPmsNegotiatedRate clsPmsnegotiatedRate = this.GetPmsNegotiatedRateFromNegotiatedRate(negotiatedRate);
                        clsPmsProfile.NegotiatedRates.Add(clsPmsnegotiatedRate);
                    }
                }
            }
            

            if (thisProfile.Preferences != null)
            {
                if (thisProfile.Preferences.Count() > 0)
                {
                    // Preferences reuse GetPmsBookingPreferenceFromPreference from this file, so
                    // they get the same date fallback and description handling.
                    clsPmsProfile.PmsBookingPreferences = new List<clsPmsBookingPreference>();
                    for (int i = 0; i < thisProfile.Preferences.Count(); i++)
                    {
                        clsPmsBookingPreference pmsBookingPreference = GetPmsBookingPreferenceFromPreference(thisProfile.Preferences[i]);
                        clsPmsProfile.PmsBookingPreferences.Add(pmsBookingPreference);
                    }
                }
            }


            if (thisProfile.Privacy != null)
            {
                if (thisProfile.Privacy.Count() > 0)
                {
                    // Each privacy option goes through GetPmsPrivacyFromPrivacyOptionType, so
                    // values other than YES or NO end up as unknown.
                    clsPmsProfile.Privacys = new List<clsPmsPrivacy>();
                    for (int i = 0, looptO = thisProfile.Privacy.Count(); i < looptO; i++)
                    {
                        PrivacyOptionType privacyOption = thisProfile.Privacy[i];
                        clsPmsPrivacy pmsPrivacy = this.GetPmsPrivacyFromPrivacyOptionType(privacyOption);
                        clsPmsProfile.Privacys.Add(pmsPrivacy);
                    }
                }
            }
            if (thisProfile.UserDefinedValues != null)
            {
                if (thisProfile.UserDefinedValues.Count() > 0)
                {
                    // User-defined values are converted through
                    // GetPmsUserDefinedValueFromUserDefinedValue, which decides which typed slot
                    // each value fills.
                    clsPmsProfile.UserDefinedValues = new List<clsPmsUserDefinedValue>();
                    for (int i = 0, looptO = thisProfile.UserDefinedValues.Count(); i < looptO; i++)
                    {
                        UserDefinedValue userDefinedValue = thisProfile.UserDefinedValues[i];
                        clsPmsUserDefinedValue pmsUserDefinedValue = this.GetPmsUserDefinedValueFromUserDefinedValue(userDefinedValue);
                        clsPmsProfile.UserDefinedValues.Add(pmsUserDefinedValue);
                    }
                }
            }

            // The caller receives the profile with only the collections that had data; the others
            // are whatever the constructor left.
            return clsPmsProfile;
        }
        /// <summary>
        /// Flattens StayHistoryData into a clsPmsStayHistory. A missing last stay falls back to
        /// thisCompareDate, and missing counts or rates become zero.
        /// </summary>
        public clsPmsStayHistory GetPmsStayHistoryFromStayHistoryData(StayHistoryData thisStayHistory)
        {
            DateTime lastStay = thisCompareDate;
            if (thisStayHistory.LastStaySpecified) lastStay = thisStayHistory.LastStay;
            int totalNumberOfStays = 0;
            // Convert.ToInt32 narrows the count. A value outside the int range throws
            // OverflowException instead of wrapping around.
            if (thisStayHistory.TotalNumberOfStaysSpecified) totalNumberOfStays = Convert.ToInt32(thisStayHistory.TotalNumberOfStays);
            double lastRate = 0;
            string currencyCode = "";
            // Without a LastRate element, the rate is 0 and the currency is an empty string. With
            // one, the amount and its currency code are taken together.
            if (thisStayHistory.LastRate != null)
            {
                lastRate = thisStayHistory.LastRate.Value;
                currencyCode = thisStayHistory.LastRate.currencyCode;
            }

            clsPmsStayHistory clsPmsStayHistory = new clsPmsStayHistory(lastStay, totalNumberOfStays, thisStayHistory.LastRoomNumber, lastRate, currencyCode);
            return clsPmsStayHistory;            
        }        
        /// <summary>
        /// Turns one user-defined value into a clsPmsUserDefinedValue. The item's runtime type
        /// chooses which one of the number, date or string slots is filled. The other slots keep
        /// their defaults: -1, thisCompareDate and "".
        /// </summary>
        public clsPmsUserDefinedValue GetPmsUserDefinedValueFromUserDefinedValue(UserDefinedValue thisUserDefinedValue)
        {
            string valueName = thisUserDefinedValue.valueName;
            // Type ends up holding the lowercased short type name, such as "decimal", and is
            // passed on to the result. It stays "" when Item is null.
            string Type = "";
            // -1 is the "no number" default, so a real stored value of -1 looks the same as an
            // absent one.
            decimal NumberValue = -1;
            DateTime DateTimeValue = this.thisCompareDate;
            string StringValue = "";
            object uValue = thisUserDefinedValue.Item;
            if (uValue != null)
            {
                // The full name is lowercased and cut after the last dot. For example,
                // "System.Decimal" becomes "decimal", and an array of TextElement becomes
                // "textelement[]".
                Type = uValue.GetType().ToString().ToLower();
                int indexOfDot = Type.LastIndexOf(".");
                Type = Type.Substring(indexOfDot + 1).ToLower();
                // A type that matches none of the cases still records its name in Type, but leaves
                // every value slot at its default.
                switch (Type)
                {
                    case "system.decimal":
                    case "decimal":
                        NumberValue = (decimal)uValue;
                        break;
                    case "system.datetime":
                    case "datetime":
                        DateTimeValue = (DateTime)uValue;
                        break;
                    case "system.string":
                    case "string":
                        string thisStringVar = (string)uValue;
                        // A null or empty string leaves StringValue as ""; otherwise the trimmed
                        // text is stored.
                        if (thisStringVar != null && thisStringVar != "") StringValue = thisStringVar.Trim();
                        break;
                    case "text":
                        Text thisTextType = (Text)uValue;
                        // The text's Value is trimmed, and null or empty text is ignored.
                        if (thisTextType.Value != null && thisTextType.Value != "") StringValue = thisTextType.Value.Trim();
                        break;
                    case "textelement":
                    case "textelement[]":
                        {
                            // The cast assumes an array. Both the "textelement" and
                            // "textelement[]" labels lead here.
                            TextElement[] thisTextElements = (TextElement[])uValue;
                            int numTextItems = thisTextElements.Count();
                            for (int i = 0; i < numTextItems; i++)
                            {
                                TextElement textElement = thisTextElements[i];
                                if (textElement.Value != null && textElement.Value != "")
                                {
                                    string addThisText = textElement.Value.Trim();
                                    // Each non-blank element is trimmed and followed by "\r\n", so
                                    // the result ends with a line break. For example, " a ", ""
                                    // and "b" give "a\r\nb\r\n".
                                    if (addThisText != "") StringValue += addThisText + "\r\n";
                                }
                            }
                            break;
                        }
                }
            }

            clsPmsUserDefinedValue clsPmsUserDefinedValue = new clsPmsUserDefinedValue(valueName, Type, NumberValue, DateTimeValue, StringValue);
            return clsPmsUserDefinedValue;
        }
        /// <summary>
        /// Maps the service's UniqueIDType to pmsUniqueIDType. The four known members have direct
        /// matches, and any other value becomes unknown.
        /// </summary>
        public clsPmsBase.pmsUniqueIDType GetPmsUniqueID(UniqueIDType thisUniqueIDType)
        {
            clsPmsBase.pmsUniqueIDType pmsUniqueIDType = clsPmsBase.pmsUniqueIDType.unknown;
            switch (thisUniqueIDType)
            {
                case UniqueIDType.EXTERNAL:
                    pmsUniqueIDType = clsPmsBase.pmsUniqueIDType.external;
                    break;
                case UniqueIDType.INTERNAL:
                    // INTERNAL maps to internalType, because "internal" is a reserved C# keyword
                    // and cannot be an enum member name without escaping.
                    pmsUniqueIDType = clsPmsBase.pmsUniqueIDType.internalType;
                    break;
                case UniqueIDType.CANCELLATIONEXTERNAL:
                    pmsUniqueIDType = clsPmsBase.pmsUniqueIDType.cancellationExternal;
                    break;
                case UniqueIDType.CANCELLATIONINTERNAL:
                    pmsUniqueIDType = clsPmsBase.pmsUniqueIDType.cancellationInternal;
                    break;
                default:
                    pmsUniqueIDType = clsPmsBase.pmsUniqueIDType.unknown;
                    break;
            }
            return pmsUniqueIDType;
        }        
    }
}
