/*
 * Converts one OTA reservation-notification profile-info element into a PMS profile object. It
 * reads the UniqueID into an id, type and context. It then collects the scalar fields from Profile
 * and Customer, starting each from a fixed default; the class's thisCompareDate value stands in
 * for any date not supplied. Those values go into one long positional constructor call. Only after
 * construction does it attach the name parts and the lists of phones, emails, addresses,
 * memberships and company infos, each built by a sibling converter and then sorted. It ends by
 * adding the profile id and two privacy entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SiteMinderInterface
{
    public partial class clsAccessSiteMinder : AppBase.clsAppBase
    {
        /// <summary>
        /// Expects a non-null thisProfileInfo, since UniqueID is read from it without a check. Each
        /// call builds and returns a new profile. Missing optional elements fall back to the
        /// defaults declared below, so a profile is returned even when both UniqueID and Profile
        /// are absent.
        /// </summary>
        public PmsAbstract.clsPmsProfile GetPmsProfileFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfo(OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfo thisProfileInfo)
        {
            // Used only to turn enum values and numeric codes into their names. It feeds the
            // unique-id type, VIP flag, profile type and name type lookups.
            PmsAbstract.clsPmsBase thisPmsBase = new PmsAbstract.clsPmsBase();
            string thisProfileId = "";
            string thisProfileType = "";
            string thisProfileContext = "";
            // Stays null when the message has no UniqueID, and in that case ProfileIds is never
            // assigned further down.
            PmsAbstract.clsPmsUniqueId thisUniqueId = null;

            if (thisProfileInfo.UniqueID != null)
            {
                // The id is taken only when its Specified flag is set. Otherwise the id stays ""
                // even if a UniqueID element exists.
                if (thisProfileInfo.UniqueID.IDSpecified) { thisProfileId = thisProfileInfo.UniqueID.ID.ToString(); }
                if (thisProfileInfo.UniqueID.Type != null)
                {
                    thisProfileType = thisProfileInfo.UniqueID.Type;
                    // A numeric type code is replaced by its name, so Type "1" becomes
                    // getpmsUniqueIDTypeName(1). If Convert.ToInt32 or the lookup throws, for
                    // example on a value beyond Int32 range, the empty catch leaves the original
                    // text as the type.
                    if (isNumerical(thisProfileType))
                    {
                        try
                        {
                            thisProfileType = thisPmsBase.getpmsUniqueIDTypeName(Convert.ToInt32(thisProfileType));
                        }
                        catch
                        {

                        }
                    }
                }
                if (thisProfileInfo.UniqueID.ID_Context != null) { thisProfileContext = thisProfileInfo.UniqueID.ID_Context; }
                // Only context, type and id come from the message. The company is null, the other
                // strings are empty and the id type is the enum default, so the unique id carries
                // no typed enum value.
                thisUniqueId = new PmsAbstract.clsPmsUniqueId((PmsAbstract.clsPmsCompanyName)null, thisProfileContext, "", "", "", "", thisProfileType, default(PmsAbstract.clsPmsBase.pmsUniqueIDType), "", thisProfileId);
            }

            // No create, modify or delete dates are read from the message, so all three reach the
            // constructor as thisCompareDate.
            DateTime pmsCreateDateTime = thisCompareDate;
            DateTime pmsModifyDateTime = thisCompareDate;
            DateTime pmsDeleteDateTime = thisCompareDate;
            string pmsCreateUser = "";
            string pmsModifyUser = "";
            PmsAbstract.clsPmsStayHistory pmsStayHistory = null;
            PmsAbstract.clsPmsGovernmentId pmsGovernmentId = null;
            string pmsProfileType = "";
            PmsAbstract.clsPmsBase.yesUnknownNoType pmsShareAllOptOut = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            PmsAbstract.clsPmsBase.yesUnknownNoType pmsShareAllMarket = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            // The VIP value is stored as a name string rather than an enum. It starts as the name
            // of the unknown value and changes only when the message sets VIP_IndicatorSpecified.
            string pmsVipYn = thisPmsBase.getyesUnknownNoTypeName(thisPmsBase.yesUnknownNoType_unknown());
            string pmsCustomerCode = "";
            DateTime pmsBirthDate = thisCompareDate;
            PmsAbstract.clsPmsBase.ota_NameType pmsNameType = default(PmsAbstract.clsPmsBase.ota_NameType);
            string pmsLanguage = "";
            string pmsNamePrefix = "";
            string pmsNameSuffix = "";
            string pmsGivenName = "";
            string pmsMiddleName = "";
            string pmsSurName = "";

            if (thisProfileInfo.Profile != null)
            {
                int thisProfileTypeInt = 0;
                // When ProfileType is not specified, 0 is passed to the name lookup. The profile
                // then gets whatever name code 0 maps to, not an empty string.
                if (thisProfileInfo.Profile.ProfileTypeSpecified) thisProfileTypeInt = thisProfileInfo.Profile.ProfileType;
                pmsProfileType = thisPmsBase.getota_ProfileTypeName(thisProfileTypeInt);

                // The Specified flag makes these three-state values: not specified leaves unknown,
                // and specified gives yes or no from the boolean. The Privacys list built at the
                // end relies on this unknown state.
                if (thisProfileInfo.Profile.ShareAllOptOutIndSpecified)
                {
                    if (thisProfileInfo.Profile.ShareAllOptOutInd)
                    {
                        pmsShareAllOptOut = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                    }
                    else
                    {
                        pmsShareAllOptOut = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
                    }
                }
                if (thisProfileInfo.Profile.ShareAllMarketIndSpecified)
                {
                    if (thisProfileInfo.Profile.ShareAllMarketInd)
                    {
                        pmsShareAllMarket = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                    }
                    else
                    {
                        pmsShareAllMarket = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
                    }
                }

                #region Customer

                if (thisProfileInfo.Profile.Customer != null)
                {
                    if (thisProfileInfo.Profile.Customer.VIP_IndicatorSpecified)
                    {
                        if (thisProfileInfo.Profile.Customer.VIP_Indicator)
                        {
                            pmsVipYn = thisPmsBase.getyesUnknownNoTypeName(thisPmsBase.yesUnknownNoType_yes());
                        }
                        else
                        {
                            pmsVipYn = thisPmsBase.getyesUnknownNoTypeName(thisPmsBase.yesUnknownNoType_no());
                        }
                    }
                    // Only a customer value that differs from "" replaces the empty default
                    // customer code.
                    if (thisProfileInfo.Profile.Customer.CustomerValue != "")
                    {
                        pmsCustomerCode = thisProfileInfo.Profile.Customer.CustomerValue;
                    }
                    // An unspecified birth date stays at thisCompareDate, like the audit dates
                    // above.
                    if (thisProfileInfo.Profile.Customer.BirthDateSpecified)
                    {
                        pmsBirthDate = thisProfileInfo.Profile.Customer.BirthDate;
                    }

                    if (thisProfileInfo.Profile.Customer.PersonName != null)
                    {
                        // The OTA name type is cast numerically straight into the PMS enum. The
                        // two enums must therefore share numeric values, and a missing name type
                        // stays at the enum default.
                        if (thisProfileInfo.Profile.Customer.PersonName.NameTypeSpecified) pmsNameType = (PmsAbstract.clsPmsBase.ota_NameType)thisProfileInfo.Profile.Customer.PersonName.NameType;
                        // Each name part is copied only when present, so absent parts stay "".
                        // Prefix, middle name and suffix are not passed to the constructor and are
                        // applied afterwards as arrays.
                        if (thisProfileInfo.Profile.Customer.PersonName.Language != null) pmsLanguage = thisProfileInfo.Profile.Customer.PersonName.Language;
                        if (thisProfileInfo.Profile.Customer.PersonName.NamePrefix != null) pmsNamePrefix = thisProfileInfo.Profile.Customer.PersonName.NamePrefix;
                        if (thisProfileInfo.Profile.Customer.PersonName.GivenName != null) pmsGivenName = thisProfileInfo.Profile.Customer.PersonName.GivenName;
                        if (thisProfileInfo.Profile.Customer.PersonName.MiddleName != null) pmsMiddleName = thisProfileInfo.Profile.Customer.PersonName.MiddleName;
                        if (thisProfileInfo.Profile.Customer.PersonName.Surname != null) pmsSurName = thisProfileInfo.Profile.Customer.PersonName.Surname;
                        if (thisProfileInfo.Profile.Customer.PersonName.NameSuffix != null) pmsNameSuffix = thisProfileInfo.Profile.Customer.PersonName.NameSuffix;
                    }
                }
                #endregion

            }
            // Converts the name type back to int for the name lookup. Both the enum and its name
            // are passed to the constructor.
            string pmsNameTypeName = thisPmsBase.getota_NameTypeName((int)pmsNameType);
            string pmsNationality = "";
            string pmsAlias = "";
            string pmsInitials = "";
            string pmsOccupation = "";
            string pmsMiddle = "";
            // These flags are fixed defaults and are not read from the message: active yes,
            // third-party payment no, and below, first-last yes, contact unknown and marketing no.
            PmsAbstract.clsPmsBase.yesUnknownNoType pmsActiveFlag = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
            string pmsTaId = "";
            string pmsPaymentProfileId = "";
            string pmsPaymentOverrideChargeType = "";
            string pmsPaymentPostingLimitType = "";
            string pmsPaymentPostingLimitPeriod = "";
            string pmsPaymentPostingLimitCurrency = "";
            string pmsPaymentPostingLimitAmount = "";
            string pmsPaymentPostingLimitRule = "";
            PmsAbstract.clsPmsBase.yesUnknownNoType pmsPaymentThirdPartyOkYn = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
            PmsAbstract.clsPmsBase.pmsGenderType pmsGender = default(PmsAbstract.clsPmsBase.pmsGenderType);
            string pmsCompanyTitle = "";
            string pmsCompanyName = "";
            string pmsCompanyDepartment = "";
            string pmsCompanyCode = "";
            PmsAbstract.clsPmsBase.pmsCompanyType pmsCompanyType = default(PmsAbstract.clsPmsBase.pmsCompanyType);

            // Scans every company, but name and code are each filled by the first company that
            // supplies them, independently of each other. With company 0 giving only a code and
            // company 1 giving a name and a code, the name comes from company 1 and the code from
            // company 0.
            if (thisProfileInfo.Profile != null && thisProfileInfo.Profile.CompanyInfo != null && thisProfileInfo.Profile.CompanyInfo.Count() > 0)
            {
                int intCount = thisProfileInfo.Profile.CompanyInfo.Count();
                for (int i = 0; i < intCount; i++)
                {
                    OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfo thisCompanyInfo = thisProfileInfo.Profile.CompanyInfo[i];

                    if (thisCompanyInfo.CompanyName != null)
                    {
                        if (thisCompanyInfo.CompanyName.Value != null && pmsCompanyName == "") pmsCompanyName = thisCompanyInfo.CompanyName.Value;
                        if (thisCompanyInfo.CompanyName.Code != null && pmsCompanyCode == "") pmsCompanyCode = thisCompanyInfo.CompanyName.Code;
                    }
                }
            }
            PmsAbstract.clsPmsBase.yesUnknownNoType pmsFirstLastFlag = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
            PmsAbstract.clsPmsBase.pmsBlackListFlagType pmsBlackListFlag = default(PmsAbstract.clsPmsBase.pmsBlackListFlagType);
            PmsAbstract.clsPmsBase.yesUnknownNoType pmsContactFlag = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            PmsAbstract.clsPmsBase.yesUnknownNoType pmsMarketingFlag = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
            PmsAbstract.clsPmsBase.pmsUserGroupType pmsUserGroup = default(PmsAbstract.clsPmsBase.pmsUserGroupType);
            string pmsUserDefined1 = "";
            string pmsUserDefined2 = "";
            string pmsUserDefined3 = "";
            // Picks one address for pmsUserDefined3. The first non-blank email is taken, then any
            // later email marked DefaultInd replaces it. For [a, b(default), c] the result is b;
            // for [a(default), b(default)] it is b, because the last default wins.
            if (thisProfileInfo.Profile != null && thisProfileInfo.Profile.Customer != null)
            {
                if (thisProfileInfo.Profile.Customer.Email != null && thisProfileInfo.Profile.Customer.Email.Count() > 0)
                    {
                    #region Email
                    int intCount = thisProfileInfo.Profile.Customer.Email.Count();
                    for (int i = 0; i < intCount; i++)
                    {
                        // Value is trimmed, and an e-mail element without a value is treated as
                        // blank.
                        string thisValue = (thisProfileInfo.Profile.Customer.Email[i].Value ?? "").Trim();
                        if (thisValue != "")
                        {
                            // A non-default email seen after the slot is filled never replaces it,
                            // so a default that comes first is kept.
                            if (pmsUserDefined3 == "" || (thisProfileInfo.Profile.Customer.Email[i].DefaultIndSpecified && thisProfileInfo.Profile.Customer.Email[i].DefaultInd))
                            {
                                pmsUserDefined3 = thisValue;
                            }
                        }
                    }
                    #endregion
                }
            }
            string pmsDataCheckDigits = "";
            string pmsDataImageId = "";
            string pmsDataObjectId = "";
            PmsAbstract.clsPmsProfile thisProfile;
            // Every argument is positional and most are strings, so the order must match the
            // constructor's parameter list exactly. Swapping two string arguments still compiles
            // and silently puts values in the wrong fields.
            thisProfile = new PmsAbstract.clsPmsProfile(thisProfileId, thisProfileType, thisProfileContext, pmsCreateDateTime, pmsModifyDateTime, pmsDeleteDateTime, pmsCreateUser, pmsModifyUser, pmsStayHistory, pmsGovernmentId, pmsNameType, pmsLanguage, pmsGivenName, pmsSurName, pmsNationality, pmsAlias, pmsInitials, pmsOccupation, pmsMiddle, pmsActiveFlag, pmsTaId, pmsPaymentProfileId, pmsPaymentOverrideChargeType, pmsPaymentPostingLimitType, pmsPaymentPostingLimitPeriod, pmsPaymentPostingLimitCurrency, pmsPaymentPostingLimitAmount, pmsPaymentPostingLimitRule, pmsPaymentThirdPartyOkYn, pmsBirthDate, pmsGender, pmsCompanyTitle, pmsProfileType, pmsCompanyName, pmsCompanyDepartment, pmsCompanyCode, pmsCompanyType, pmsFirstLastFlag, pmsBlackListFlag, pmsContactFlag, pmsMarketingFlag, pmsUserGroup, pmsUserDefined1, pmsUserDefined2, pmsUserDefined3, pmsDataCheckDigits, pmsNameTypeName, pmsDataImageId, pmsVipYn, pmsDataObjectId, pmsShareAllOptOut, pmsShareAllMarket, pmsCustomerCode);

            // Title, middle name and suffix are set after construction as single-element arrays,
            // and only when non-empty. Otherwise these properties keep whatever the constructor
            // gave them.
            if (pmsNamePrefix != "")
            {
                thisProfile.PersonTitle = new string[] { pmsNamePrefix };
            }
            if (pmsMiddleName != "")
            {
                thisProfile.PersonMiddleName = new string[] { pmsMiddleName };
            }
            if (pmsNameSuffix != "")
            {
                thisProfile.PersonNameSuffix = new string[] { pmsNameSuffix };
            }

            #region Phone, Email, Address & Membership

            // Each list below is created only when the source collection has elements. For empty
            // or missing collections the property is left as the constructor set it, not replaced
            // by an empty list.
            if (thisProfileInfo.Profile != null && thisProfileInfo.Profile.Customer != null)
            {
                #region Telephone

                if (thisProfileInfo.Profile.Customer.Telephone != null && thisProfileInfo.Profile.Customer.Telephone.Count() > 0)
                {
                    int intCount = thisProfileInfo.Profile.Customer.Telephone.Count();
                    thisProfile.PmsPhones = new List<PmsAbstract.clsPmsPhone>();
                    for (int i = 0; i < intCount; i++)
                    {
                        // Each telephone is converted by its sibling converter, and the result is
                        // added in message order before sorting.
                        thisProfile.PmsPhones.Add(GetPmsPhoneFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerTelephone(thisProfileInfo.Profile.Customer.Telephone[i]));
                    }
                    // Sorts by OperaId, then ExternalId, Primary and DisplaySequence, so the
                    // output order does not depend on the order in the message. OrderBy is stable,
                    // so items equal on all four keys keep their input order. ToList assigns a new
                    // list in place of the one just filled.
                    thisProfile.PmsPhones = thisProfile.PmsPhones.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence).ToList();
                }
                #endregion

                #region Email

                if (thisProfileInfo.Profile.Customer.Email != null && thisProfileInfo.Profile.Customer.Email.Count() > 0)
                {
                    int intCount = thisProfileInfo.Profile.Customer.Email.Count();
                    thisProfile.PmsEmails = new List<PmsAbstract.clsPmsEmail>();
                    for (int i = 0; i < intCount; i++)
                    {
                        OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerEmail thisEmail = thisProfileInfo.Profile.Customer.Email[i];
                        // Every email element is converted, including blank ones. Only the
                        // user-defined slot above skips blanks.
                        PmsAbstract.clsPmsEmail thispmsEmail = GetPmsEmailFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerEmail(thisEmail);
                        thisProfile.PmsEmails.Add(thispmsEmail);
                    }
                    // Emails use the same four-key ordering as phones, so both lists sort the same
                    // way.
                    thisProfile.PmsEmails = thisProfile.PmsEmails.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence).ToList();
                }
                #endregion

                #region Address

                if (thisProfileInfo.Profile.Customer.Address != null && thisProfileInfo.Profile.Customer.Address.Count() > 0)
                {
                    int intCount = thisProfileInfo.Profile.Customer.Address.Count();
                    thisProfile.PmsAddresses = new List<PmsAbstract.clsPmsAddress>();
                    for (int i = 0; i < intCount; i++)
                    {
                        OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerAddress thisAddress = thisProfileInfo.Profile.Customer.Address[i];
                        // Address conversion, including any nested data, is left entirely to the
                        // sibling converter.
                        PmsAbstract.clsPmsAddress thispmsAddress = GetPmsAddressFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerAddress(thisAddress);
                        thisProfile.PmsAddresses.Add(thispmsAddress);
                    }
                    // Addresses are sorted with the same four keys as phones and emails.
                    thisProfile.PmsAddresses = thisProfile.PmsAddresses.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence).ToList();
                }
                #endregion

                #region CustLoyalty --> PmsMembership

                // Loyalty entries become memberships, one for each CustLoyalty element.
                if (thisProfileInfo.Profile.Customer.CustLoyalty != null && thisProfileInfo.Profile.Customer.CustLoyalty.Count() > 0)
                {
                    thisProfile.PmsMemberships = new List<PmsAbstract.clsPmsMembership>();
                    int intCount = thisProfileInfo.Profile.Customer.CustLoyalty.Count();
                    for (int i = 0; i < intCount; i++)
                    {
                        thisProfile.PmsMemberships.Add(GetPmsMembershipFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerCustLoyalty(thisProfileInfo.Profile.Customer.CustLoyalty[i]));
                    }
                    // Memberships are ordered the same way as the contact lists, by OperaId,
                    // ExternalId, Primary and DisplaySequence.
                    thisProfile.PmsMemberships = thisProfile.PmsMemberships.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence).ToList();
                }
                #endregion
            }

            #region CompanyInfo

            // Every company is converted here, separate from the earlier scan that only picked the
            // profile's single company name and code.
            if (thisProfileInfo.Profile != null && thisProfileInfo.Profile.CompanyInfo != null && thisProfileInfo.Profile.CompanyInfo.Count() > 0)
            {
                thisProfile.PmsCompanyInfos = new List<PmsAbstract.clsPmsCompanyInfo>();
                int intCount = thisProfileInfo.Profile.CompanyInfo.Count();
                for (int i = 0; i < intCount; i++)
                {
                    thisProfile.PmsCompanyInfos.Add(GetPmsCompanyInfoFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfo(thisProfileInfo.Profile.CompanyInfo[i]));
                }
                // Company infos are sorted by name and then code, unlike the other lists, which
                // sort on ids and sequence.
                thisProfile.PmsCompanyInfos = thisProfile.PmsCompanyInfos.OrderBy(x => x.CompanyName).ThenBy(x => x.CompanyCode).ToList();
            }
            #endregion

            #endregion

            #region ProfileIds

            // ProfileIds holds at most the one unique id from the message, and is set only when
            // UniqueID was present.
            if (thisUniqueId != null)
            {
                thisProfile.ProfileIds = new List<PmsAbstract.clsPmsUniqueId>();
                thisProfile.ProfileIds.Add(thisUniqueId);
            }
            #endregion

            #region Privacys

            // Privacys always gets exactly two entries, shareAllOptOut first and shareAllMarket
            // second. Each carries yes, no or unknown, and is unknown when Profile is null or the
            // indicator was not specified.
            thisProfile.Privacys = new List<PmsAbstract.clsPmsPrivacy>();
            PmsAbstract.clsPmsBase.pmsPrivacyOptionTypeOptionType thisOptionType = PmsAbstract.clsPmsBase.pmsPrivacyOptionTypeOptionType.shareAllOptOut;
            PmsAbstract.clsPmsPrivacy thisPrivacy = new PmsAbstract.clsPmsPrivacy(thisOptionType, pmsShareAllOptOut);
            thisProfile.Privacys.Add(thisPrivacy);

            thisOptionType = PmsAbstract.clsPmsBase.pmsPrivacyOptionTypeOptionType.shareAllMarket;
            thisPrivacy = new PmsAbstract.clsPmsPrivacy(thisOptionType, pmsShareAllMarket);
            thisProfile.Privacys.Add(thisPrivacy);
            #endregion



            // All optional lists, name arrays and privacy entries are attached by this point.
            // Callers receive a complete profile and need no further setup.
            return thisProfile;
        }
    }
}
