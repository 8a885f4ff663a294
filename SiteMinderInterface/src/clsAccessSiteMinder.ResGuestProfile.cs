/*
 * Converts one guest profile from an OTA reservation notification message into a
 * PmsAbstract.clsPmsProfile. The method first gathers scalar values from the unique ID, the
 * profile flags, the customer name, the company entries and the email list into local defaults. It
 * passes them through one long positional constructor, and then attaches multi-valued parts as
 * lists. Those parts are name arrays, phones, emails, addresses, memberships, company infos, the
 * profile id and two privacy entries. Per-item conversion is delegated to the
 * GetPmsPhone/Email/Address/Membership/CompanyInfo methods of this partial class. It relies on the
 * class members thisCompareDate and isNumerical, and on a fresh clsPmsBase for translating numbers
 * into type-name strings.
 */
using AppBase;
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace SiteMinderInterface
{
    public partial class clsAccessSiteMinder : clsAppBase
    {
        /// <summary>
        /// thisProfileInfo itself must not be null, since it is dereferenced at once without a
        /// check. Every nested part (UniqueID, Profile, Customer, PersonName and the arrays) is
        /// null-checked, and a missing part simply leaves the matching defaults in the result.
        /// </summary>
        public PmsAbstract.clsPmsProfile GetPmsProfileFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfo(OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfo thisProfileInfo)
        {
            // This instance is used only for its lookup helpers, which turn enum or integer values
            // into type-name strings and back. It holds no data for the result.
            PmsAbstract.clsPmsBase rootAccess = new PmsAbstract.clsPmsBase();
            string tempUniqueIdValue = "";
            string tempUniqueIdType = "";
            string tempIdContext = "";
            PmsAbstract.clsPmsUniqueId tempProfilesId = null;

            if (thisProfileInfo.UniqueID != null)
            {
                // The ID is copied only when IDSpecified is true. Otherwise the value stays "",
                // even though a clsPmsUniqueId is still built below.
                if (thisProfileInfo.UniqueID.IDSpecified)
                    tempUniqueIdValue = thisProfileInfo.UniqueID.ID.ToString();
                if (thisProfileInfo.UniqueID.Type != null)
                {
                    tempUniqueIdType = thisProfileInfo.UniqueID.Type;
                    // A purely numeric Type, such as "3", is replaced by the name
                    // getpmsUniqueIDTypeName returns for that number. If the conversion or the
                    // lookup throws, the empty catch keeps the raw text. A non-numeric Type is
                    // kept unchanged.
                    if (this.isNumerical(tempUniqueIdType))
                    {
                        try
                        {
                            tempUniqueIdType = rootAccess.getpmsUniqueIDTypeName(Convert.ToInt32(tempUniqueIdType));
                        }
                        catch
                        {
                        }
                    }
                }
                if (thisProfileInfo.UniqueID.ID_Context != null)
                    tempIdContext = thisProfileInfo.UniqueID.ID_Context;
                // Built only when UniqueID exists, and held until the end, where it becomes the
                // single entry of ProfileIds. The pmsUniqueIDType argument is fixed at 0, so the
                // type travels only as the tempUniqueIdType string.
                tempProfilesId = new PmsAbstract.clsPmsUniqueId(null, tempIdContext, "", "", "", "", tempUniqueIdType, (PmsAbstract.clsPmsBase.pmsUniqueIDType)0, "", tempUniqueIdValue);
            }

            // These dates start at thisCompareDate, which serves as the "not set" marker, and
            // always stay at it. Only the profile birth date (tempProfileBirthDate, below) can be
            // replaced from the message.
            DateTime tempCreateDateTime = this.thisCompareDate;
            DateTime tempLastUpdateDateTime = this.thisCompareDate;
            DateTime tempInactiveDate = this.thisCompareDate;
            string tempSoundEx = "";
            string tempMembershipTierList = "";
            PmsAbstract.clsPmsStayHistory tempStayHistory = null;
            PmsAbstract.clsPmsGovernmentId tempGovernmentId = null;
            string tempProfileType = "";
            // The value -1 stands for blank. It changes to 1 or 0 only when the message marks the
            // indicator as specified, and this value later becomes the ShareAllOptOut privacy
            // entry.
            PmsAbstract.clsPmsBase.yesUnknownNoType tempShareAllInterfaceOptOut = (PmsAbstract.clsPmsBase.yesUnknownNoType)(-1); // blank, yes or no
            PmsAbstract.clsPmsBase.yesUnknownNoType tempShareAllAsMarketSegment = (PmsAbstract.clsPmsBase.yesUnknownNoType)(-1); // blank, yes or no
            // VIP starts as the name of the unknown state and is replaced by the yes or no name
            // only when VIP_IndicatorSpecified is true. It is passed to the constructor as a
            // string, not as the enum.
            string tempVipNo = rootAccess.getyesUnknownNoTypeName(rootAccess.yesUnknownNoType_unknown()); // No, Yes, or blank
            string tempValueProfile = ""; // This is a field with some value, if need be can be set up with a new enum
            DateTime tempProfileBirthDate = this.thisCompareDate;
            
            // Name type 0 is the default when PersonName or NameTypeSpecified is missing. It is
            // turned into its name string after the profile block.
            PmsAbstract.clsPmsBase.ota_NameType tempNameType = (PmsAbstract.clsPmsBase.ota_NameType)0;
            string tempLanguage = "";
            string tempFirstName = "";
            string tempLastName = "";
            string tempMiddleName = "";
            string tempNameSuffix = "";
            string tempNamePrefix = "";

            if (thisProfileInfo.Profile != null)
            {
                int tempProfileType_int = 0;
                // When ProfileTypeSpecified is false, 0 is still translated through
                // getota_ProfileTypeName. So tempProfileType is a looked-up name whenever Profile
                // exists, and stays "" only when Profile is null.
                if (thisProfileInfo.Profile.ProfileTypeSpecified)
                    tempProfileType_int = thisProfileInfo.Profile.ProfileType;
                tempProfileType = rootAccess.getota_ProfileTypeName(tempProfileType_int);

                // The Specified flag is checked first because the bool alone cannot tell false
                // from absent. Without the check, every message lacking the indicator would record
                // "no" (0) instead of blank (-1).
                if (thisProfileInfo.Profile.ShareAllOptOutIndSpecified)
                {
                    if (thisProfileInfo.Profile.ShareAllOptOutInd)
                        tempShareAllInterfaceOptOut = (PmsAbstract.clsPmsBase.yesUnknownNoType)1; 
                    else
                        tempShareAllInterfaceOptOut = (PmsAbstract.clsPmsBase.yesUnknownNoType)0; 
                }
                if (thisProfileInfo.Profile.ShareAllMarketIndSpecified)
                {
                    if (thisProfileInfo.Profile.ShareAllMarketInd)
                        tempShareAllAsMarketSegment = (PmsAbstract.clsPmsBase.yesUnknownNoType)1; 
                    else
                        tempShareAllAsMarketSegment = (PmsAbstract.clsPmsBase.yesUnknownNoType)0; 
                }
                if (thisProfileInfo.Profile.Customer != null)
                {
                    if (thisProfileInfo.Profile.Customer.VIP_IndicatorSpecified)
                    {
                        if (thisProfileInfo.Profile.Customer.VIP_Indicator)
                            tempVipNo = rootAccess.getyesUnknownNoTypeName(rootAccess.yesUnknownNoType_yes()); 
                        else
                            tempVipNo = rootAccess.getyesUnknownNoTypeName(rootAccess.yesUnknownNoType_no()); 
                    }
                    // Any CustomerValue other than the empty string is copied as is.
                    if (thisProfileInfo.Profile.Customer.CustomerValue != "")
                        tempValueProfile = thisProfileInfo.Profile.Customer.CustomerValue;
                    // The birth date stays at thisCompareDate unless BirthDateSpecified is true.
                    if (thisProfileInfo.Profile.Customer.BirthDateSpecified)
                        tempProfileBirthDate = thisProfileInfo.Profile.Customer.BirthDate;
                    if (thisProfileInfo.Profile.Customer.PersonName != null)
                    {
                        // The message's integer name type is cast straight to ota_NameType, so the
                        // two numberings must line up.
                        if (thisProfileInfo.Profile.Customer.PersonName.NameTypeSpecified)
                            tempNameType = (PmsAbstract.clsPmsBase.ota_NameType)thisProfileInfo.Profile.Customer.PersonName.NameType;
                        if (thisProfileInfo.Profile.Customer.PersonName.Language != null)
                            tempLanguage = thisProfileInfo.Profile.Customer.PersonName.Language;
                        // Prefix, middle name and suffix are not constructor arguments. They are
                        // kept here and applied after construction as one-element arrays, while
                        // given name, surname and language go straight into the constructor.
                        if (thisProfileInfo.Profile.Customer.PersonName.NamePrefix != null)
                            tempNamePrefix = thisProfileInfo.Profile.Customer.PersonName.NamePrefix;
                        if (thisProfileInfo.Profile.Customer.PersonName.GivenName != null)
                            tempFirstName = thisProfileInfo.Profile.Customer.PersonName.GivenName;
                        if (thisProfileInfo.Profile.Customer.PersonName.MiddleName != null)
                            tempMiddleName = thisProfileInfo.Profile.Customer.PersonName.MiddleName;
                        if (thisProfileInfo.Profile.Customer.PersonName.Surname != null)
                            tempLastName = thisProfileInfo.Profile.Customer.PersonName.Surname;
                        if (thisProfileInfo.Profile.Customer.PersonName.NameSuffix != null)
                            tempNameSuffix = thisProfileInfo.Profile.Customer.PersonName.NameSuffix;
                    }
                }
            }

            // The constructor receives the name type both as the enum value and as this looked-up
            // name.
            string tempNameTypeName = rootAccess.getota_NameTypeName((int)tempNameType); //so the object is now a string
            string tempPersonNameFixed = "";
            string tempOtherForeignName = "";
            string tempRateCode = "";
            string tempSourceCode = "";
            string tempMarketCode = "";
            // The change flag and share-all option code are always 1, and the protected flag is
            // always -1, whatever the message says. The VIP answer travels in tempVipNo.
            PmsAbstract.clsPmsBase.yesUnknownNoType tempChangeFlag = (PmsAbstract.clsPmsBase.yesUnknownNoType)1;
            string tempLanguageCode = "";
            string tempNameReference = "";
            string tempSpouseName = "";
            string tempChildrenName = "";
            string tempRoomRemarks = "";
            string tempRoomType = "";
            string tempRoomStatus = "";
            string tempNumberOfAdults = "";
            PmsAbstract.clsPmsBase.yesUnknownNoType tempSmartRate = (PmsAbstract.clsPmsBase.yesUnknownNoType)0;

            PmsAbstract.clsPmsBase.pmsGenderType tempGenderType = (PmsAbstract.clsPmsBase.pmsGenderType)0;
            string tempAverageIncome = "";
            string tempCompanyName = "";
            string tempAffiliateId = "";
            string tempCompanyCode = "";
            PmsAbstract.clsPmsBase.pmsCompanyType tempCompanyType = (PmsAbstract.clsPmsBase.pmsCompanyType)0;

            // Take the first company name and code found
            if (thisProfileInfo.Profile != null && thisProfileInfo.Profile.CompanyInfo != null)
            {
                if (thisProfileInfo.Profile.CompanyInfo.Count() > 0)
                {
                    int tempCompanyNameCount = thisProfileInfo.Profile.CompanyInfo.Count();
                    for (int tempCompanyNameLoop = 0; tempCompanyNameLoop < tempCompanyNameCount; tempCompanyNameLoop++)
                    {
                        OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfo tempThisCompanyName = thisProfileInfo.Profile.CompanyInfo[tempCompanyNameLoop];
                        // Name and code are chosen independently, each from the first entry where
                        // it is non-null. For example, with entries {name null, code "C1"} and
                        // {name "Beta", code "C2"}, the result is name "Beta" with code "C1".
                        if (tempThisCompanyName.CompanyName != null)
                        {
                            if (tempThisCompanyName.CompanyName.Value != null && tempCompanyName == "")
                                tempCompanyName = tempThisCompanyName.CompanyName.Value;
                            if (tempThisCompanyName.CompanyName.Code != null && tempCompanyCode == "")
                                tempCompanyCode = tempThisCompanyName.CompanyName.Code;
                        }
                    }
                }
            }

            PmsAbstract.clsPmsBase.yesUnknownNoType tempShareAllOptionCode = (PmsAbstract.clsPmsBase.yesUnknownNoType)1;
            PmsAbstract.clsPmsBase.pmsBlackListFlagType tempToBlackList = (PmsAbstract.clsPmsBase.pmsBlackListFlagType)0;
            PmsAbstract.clsPmsBase.yesUnknownNoType tempIsProtected = (PmsAbstract.clsPmsBase.yesUnknownNoType)(-1);
            PmsAbstract.clsPmsBase.yesUnknownNoType tempOtherName = (PmsAbstract.clsPmsBase.yesUnknownNoType)0;
            PmsAbstract.clsPmsBase.pmsUserGroupType tempUserGroup = (PmsAbstract.clsPmsBase.pmsUserGroupType)0;
            string tempProductId = "";
            string tempPromotionId = "";
            // Stays "" when there is no Customer, no Email array, or only blank addresses, and is
            // passed to the constructor as the default email.
            string tempPmsProfileDefaultEmailAddress = "";


            if (thisProfileInfo.Profile != null && thisProfileInfo.Profile.Customer != null)
            {

                if (thisProfileInfo.Profile.Customer.Email != null)
                {
                    if (thisProfileInfo.Profile.Customer.Email.Count() > 0)
                    {
                        // Get an overall default email address for the overall profile
                        int tempEmailCount = thisProfileInfo.Profile.Customer.Email.Count();
                        for (int tempEmailLoop = 0; tempEmailLoop < tempEmailCount; tempEmailLoop++)
                        {
                            // A null Value counts as "", and surrounding spaces are trimmed before
                            // testing, so whitespace-only addresses are skipped.
                            string tempEmailAddress = (thisProfileInfo.Profile.Customer.Email[tempEmailLoop].Value ?? "").Trim();
                            if (tempEmailAddress != "")
                            {
                                // The first non-blank address is taken, and any later non-blank
                                // one whose DefaultInd is specified and true replaces it. For
                                // example, for "a@x", "b@x" (default) and "c@x" (default), the
                                // loop picks "a@x", then "b@x", then "c@x", so the last flagged
                                // address wins.
                                if (tempPmsProfileDefaultEmailAddress == "" || (thisProfileInfo.Profile.Customer.Email[tempEmailLoop].DefaultIndSpecified && thisProfileInfo.Profile.Customer.Email[tempEmailLoop].DefaultInd))
                                {
                                    tempPmsProfileDefaultEmailAddress = tempEmailAddress;
                                }
                            }
                        }
                    }
                }
            }


            string usePersonNamePhoneticSpell = ""; // Don't have this on the OTA side, or didn't find it
            string tempNationality = "";
            string tempPersonTitle = "";
            // The arguments are positional and must follow the constructor's parameter order
            // exactly. Many are strings, so swapping two would still compile and silently move
            // data between fields. PersonTitle is passed as "" here and may be set from the prefix
            // just below.
            PmsAbstract.clsPmsProfile retPmsProfile = new PmsAbstract.clsPmsProfile(tempUniqueIdValue, tempUniqueIdType, tempIdContext, tempCreateDateTime, tempLastUpdateDateTime, tempInactiveDate, tempSoundEx, tempMembershipTierList, tempStayHistory, tempGovernmentId, tempNameType, tempLanguage, tempFirstName, tempLastName, tempPersonNameFixed, tempOtherForeignName, tempRateCode, tempSourceCode, tempMarketCode, tempChangeFlag, tempLanguageCode, tempNameReference, tempSpouseName, tempChildrenName, tempRoomRemarks, tempRoomType, tempRoomStatus, tempNumberOfAdults, tempSmartRate, tempProfileBirthDate, tempGenderType, tempAverageIncome, tempProfileType, tempCompanyName, tempAffiliateId, tempCompanyCode, tempCompanyType, tempShareAllOptionCode, tempToBlackList, tempIsProtected, tempOtherName, tempUserGroup, tempProductId, tempPromotionId, tempPmsProfileDefaultEmailAddress, usePersonNamePhoneticSpell, tempNameTypeName, tempNationality, tempVipNo, tempPersonTitle, tempShareAllInterfaceOptOut, tempShareAllAsMarketSegment, tempValueProfile);
            // These assignments run after construction, so a non-empty prefix, middle name or
            // suffix replaces whatever the constructor stored in these arrays. Empty values leave
            // the constructor's result untouched.
            if (tempNamePrefix != "")
            {
                retPmsProfile.PersonTitle = new string[1];
                retPmsProfile.PersonTitle[0] = tempNamePrefix;
            }
            if (tempMiddleName != "")
            {
                retPmsProfile.PersonMiddleName = new string[1];
                retPmsProfile.PersonMiddleName[0] = tempMiddleName;
            }
            if (tempNameSuffix != "")
            {
                retPmsProfile.PersonNameSuffix = new string[1];
                retPmsProfile.PersonNameSuffix[0] = tempNameSuffix;
            }


            // Phone
            if (thisProfileInfo.Profile != null && thisProfileInfo.Profile.Customer != null)
            {
                if (thisProfileInfo.Profile.Customer.Telephone != null)
                {
                    if (thisProfileInfo.Profile.Customer.Telephone.Count() > 0)
                    {
                        // Have to create the list after we actually find phone numbers
                        int tempPhoneCount = thisProfileInfo.Profile.Customer.Telephone.Count();
                        // The list is created only when at least one phone element exists, so a
                        // message without phones leaves PmsPhones as the constructor set it. Each
                        // element yields one converted phone, added in message order.
                        retPmsProfile.PmsPhones = new System.Collections.Generic.List<PmsAbstract.clsPmsPhone>();
                        for (int tempPhoneLoop = 0; tempPhoneLoop < tempPhoneCount; tempPhoneLoop++)
                        {
                            OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerTelephone tempThisPhone = thisProfileInfo.Profile.Customer.Telephone[tempPhoneLoop];
                            // The conversion of each phone's fields is done entirely by the
                            // sibling method for telephone elements.
                            PmsAbstract.clsPmsPhone tempPmsPhone = GetPmsPhoneFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerTelephone(tempThisPhone);
                            retPmsProfile.PmsPhones.Add(tempPmsPhone);
                        }
                        retPmsProfile.PmsPhones.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence);
                    }
                }
            }


            // Email
            if (thisProfileInfo.Profile != null && thisProfileInfo.Profile.Customer != null)
            {
                if (thisProfileInfo.Profile.Customer.Email != null)
                {
                    if (thisProfileInfo.Profile.Customer.Email.Count() > 0)
                    {
                        // Have to create the list after we actually find email serves
                        retPmsProfile.PmsEmails = new System.Collections.Generic.List<PmsAbstract.clsPmsEmail>();
                        int tempEmailCount = thisProfileInfo.Profile.Customer.Email.Count();
                        for (int tempEmailLoop = 0; tempEmailLoop < tempEmailCount; tempEmailLoop++)
                        {
                            OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerEmail tempThisEmail = thisProfileInfo.Profile.Customer.Email[tempEmailLoop];
                            // The sibling email converter handles each element's own fields and
                            // flags, separately from the profile-level default chosen above.
                            PmsAbstract.clsPmsEmail tempPmsEmail = GetPmsEmailFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerEmail(tempThisEmail);
                            retPmsProfile.PmsEmails.Add(tempPmsEmail);
                        }
                        retPmsProfile.PmsEmails.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence);
                    }
                }
            }

            // Address
            if (thisProfileInfo.Profile != null && thisProfileInfo.Profile.Customer != null)
            {
                if (thisProfileInfo.Profile.Customer.Address != null)
                {
                    if (thisProfileInfo.Profile.Customer.Address.Count() > 0)
                    {
                        // As with phones and emails, the list exists only when the message has at
                        // least one address, and each address element becomes one entry, in order.
                        retPmsProfile.PmsAddresses = new System.Collections.Generic.List<PmsAbstract.clsPmsAddress>();
                        int tempAddressCount = thisProfileInfo.Profile.Customer.Address.Count();
                        for (int tempAddressLoop = 0; tempAddressLoop < tempAddressCount; tempAddressLoop++)
                        {
                            OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerAddress tempThisAddress = thisProfileInfo.Profile.Customer.Address[tempAddressLoop];
                            PmsAbstract.clsPmsAddress tempPmsAddress = GetPmsAddressFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerAddress(tempThisAddress);
                            retPmsProfile.PmsAddresses.Add(tempPmsAddress);
                        }
                        retPmsProfile.PmsAddresses.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence);
                    }
                }
            }

            // Memberships
            if (thisProfileInfo.Profile != null && thisProfileInfo.Profile.Customer != null)
            {
                if (thisProfileInfo.Profile.Customer.CustLoyalty != null)
                {
                    if (thisProfileInfo.Profile.Customer.CustLoyalty.Count() > 0)
                    {
                        // Loyalty entries (CustLoyalty) become memberships one to one, converted
                        // by the sibling membership method, with the list created only when there
                        // is at least one entry.
                        retPmsProfile.PmsMemberships = new System.Collections.Generic.List<PmsAbstract.clsPmsMembership>();
                        int tempMembershipCount = thisProfileInfo.Profile.Customer.CustLoyalty.Count();
                        for (int tempMembershipLoop = 0; tempMembershipLoop < tempMembershipCount; tempMembershipLoop++)
                        {
                            OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerCustLoyalty tempThisMembership = thisProfileInfo.Profile.Customer.CustLoyalty[tempMembershipLoop];
                            PmsAbstract.clsPmsMembership tempPmsMembership = GetPmsMembershipFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerCustLoyalty(tempThisMembership);
                            retPmsProfile.PmsMemberships.Add(tempPmsMembership);
                        }
                        retPmsProfile.PmsMemberships.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence);
                    }
                }
            }

            // CompanyInfo
            if (thisProfileInfo.Profile != null && thisProfileInfo.Profile.CompanyInfo != null)
            {
                if (thisProfileInfo.Profile.CompanyInfo.Count() > 0)
                {
                    // All company entries are converted here, unlike the scalar company name and
                    // code above, which kept only the first non-null value of each.
                    retPmsProfile.PmsCompanyInfos = new System.Collections.Generic.List<PmsAbstract.clsPmsCompanyInfo>();
                    int tempCompanyInfoCount = thisProfileInfo.Profile.CompanyInfo.Count();
                    for (int tempCompanyInfoLoop = 0; tempCompanyInfoLoop < tempCompanyInfoCount; tempCompanyInfoLoop++)
                    {
                        OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfo tempThisCompanyInfo = thisProfileInfo.Profile.CompanyInfo[tempCompanyInfoLoop];
                        PmsAbstract.clsPmsCompanyInfo tempPmsCompanyInfo = GetPmsCompanyInfoFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfo(tempThisCompanyInfo);
                        retPmsProfile.PmsCompanyInfos.Add(tempPmsCompanyInfo);
                    }
                    retPmsProfile.PmsCompanyInfos.OrderBy(x => x.CompanyName).ThenBy(x => x.CompanyCode);
                }
            }

            // ProfileIds gets exactly one id when the message had a UniqueID. Otherwise it is left
            // as the constructor set it.
            if (tempProfilesId != null)
            {
                retPmsProfile.ProfileIds = new System.Collections.Generic.List<PmsAbstract.clsPmsUniqueId>();
                retPmsProfile.ProfileIds.Add(tempProfilesId);
            }



            // Privacys is always replaced by a new list of exactly two entries, even when Profile
            // is null. In that case both carry the blank value -1, because the indicators were
            // never set.
            retPmsProfile.Privacys = new System.Collections.Generic.List<PmsAbstract.clsPmsPrivacy>();
            PmsAbstract.clsPmsBase.pmsPrivacyOptionTypeOptionType tempOptionType = (PmsAbstract.clsPmsBase.pmsPrivacyOptionTypeOptionType)11; // 11 is ShareAllOptOut
            PmsAbstract.clsPmsPrivacy tempPrivacy = new PmsAbstract.clsPmsPrivacy(tempOptionType, tempShareAllInterfaceOptOut);
            retPmsProfile.Privacys.Add(tempPrivacy);
            tempOptionType = (PmsAbstract.clsPmsBase.pmsPrivacyOptionTypeOptionType)10; // 10 is ShareAllAsMarketSegment
            tempPrivacy = new PmsAbstract.clsPmsPrivacy(tempOptionType, tempShareAllAsMarketSegment);
            retPmsProfile.Privacys.Add(tempPrivacy);


            // The result always has the constructor's scalar fields and the privacy list, while
            // the other lists are present only when the matching message parts had items.
            return retPmsProfile;
        }
    }
}
