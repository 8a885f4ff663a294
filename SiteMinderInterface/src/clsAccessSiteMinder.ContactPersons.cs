/*
 * Two methods turn an OTA contact person from a hotel reservation notification into a PMS profile.
 * One reads a contact from a reservation guest's profile, the other from the reservation's global
 * info profile. Each starts every profile field at a fixed default and copies only the person's
 * name parts over those defaults. It then builds the profile through its positional constructor
 * and adds a title from the name prefix. Last, it converts each telephone, email and address with
 * the matching per-item converter and sorts each resulting list on the same four keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;

using AppBase;
using PmsAbstract;


namespace SiteMinderInterface
{
    public partial class clsAccessSiteMinder : clsAppBase
    {
        /// <summary>
        /// Builds a profile for a contact person found under a reservation guest's profile. Only
        /// the name, the title and the phone, email and address lists come from the input; every
        /// other field keeps the default set below. A null thisContactPerson throws on the first
        /// PersonName access, because the argument is not checked.
        /// </summary>
        public clsPmsProfile GetPmsProfileFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPerson(OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPerson thisContactPerson)
        {
            clsPmsBase pPmsBase = new clsPmsBase();

            // Identity, language and greeting fields have no source in a contact person, so they
            // start as empty strings rather than null.
            string thisExternalId = "";
            string thisHomeId = "";
            string thisLanguage2 = "";
            // All four dates start at the class's shared thisCompareDate rather than
            // DateTime.MinValue or the current time.
            DateTime thisCreate_Date = thisCompareDate;
            DateTime thisModify_Date = thisCompareDate;
            DateTime thisLDate = thisCompareDate;
            string thisSalutation = "";
            string thisGreeting = "";
            clsPmsStayHistory thisPmsStayHistory = null;
            clsPmsGovernmentId thisPmsGovernmentId = null;
            string thisOperaEntryDevice = "";
            // Both permission flags start as no, so a profile built here is not marked as allowed
            // for PMS or OTA use.
            clsPmsBase.yesUnknownNoType thisProfilePmsAllowed = clsPmsBase.yesUnknownNoType.no;
            clsPmsBase.yesUnknownNoType thisProfileOtaAllowed = clsPmsBase.yesUnknownNoType.no;
            string thisSalutationEn = "";
            string thisGreetingEn = "";
            DateTime thisPrivacyDate = thisCompareDate;

            clsPmsBase.ota_NameType thisPersonName_NameType = clsPmsBase.ota_NameType.unknown;
            string thisPersonName_Language = "";
            string thisPersonName_NamePrefix = "";
            string thisPersonName_GivenName = "";
            string thisPersonName_Surname = "";
            string thisCompanyInfo_CompanyName = "";
            string thisCompanyInfo_DepartmentName = "";
            string thisCompanyInfo_Title = "";
            string thisDocument_DocID = "";
            string thisDocument_DocType = "";
            // Suppressing rates is the only yes/unknown/no flag set to yes here; IsCompany,
            // DoNotStore, DoNotUse and both permissions start as no.
            clsPmsBase.yesUnknownNoType thisProfileSuppressRatesIndicator = clsPmsBase.yesUnknownNoType.yes;
            string thisProductCode = "";
            string thisProductName = "";
            string thisNationality = "";
            string thisBirthCountry = "";
            string thisVipCode = "";
            string thisVipDescription = "";
            string thisMembershipType = "";
            string thisMembershipNumber = "";
            // default() on an enum gives whichever member has the underlying value zero, so
            // VipStatus depends on how yesUnknownNoType is declared.
            clsPmsBase.yesUnknownNoType thisVipStatus = default(clsPmsBase.yesUnknownNoType);
            clsPmsBase.pmsGenderType thisCustomerGender = clsPmsBase.pmsGenderType.unknown;
            string thisDescription = "";
            string thisDepartment = "";
            string thisOccupation = "";
            string thisComment = "";
            clsPmsBase.pmsCompanyType thisCompanyType = clsPmsBase.pmsCompanyType.unknown;
            clsPmsBase.yesUnknownNoType thisIsCompany = clsPmsBase.yesUnknownNoType.no;
            clsPmsBase.pmsBlackListFlagType thisBlackListFlag = clsPmsBase.pmsBlackListFlagType.unknown;
            clsPmsBase.yesUnknownNoType thisDoNotStore = clsPmsBase.yesUnknownNoType.no;
            clsPmsBase.yesUnknownNoType thisDoNotUse = clsPmsBase.yesUnknownNoType.no;
            clsPmsBase.pmsUserGroupType thisUserGroupType = clsPmsBase.pmsUserGroupType.unknown;
            string thisUserGroupName = "";
            string thisContactUserName = "";
            string thisContactTrack2 = "";
            string thisFavoriteGuestRoomNum = "";
            string thisFavoriteGuestRoomVistaId = "";
            string thisFavoriteGuestRoomNumId = "";
            string thisGreetingEnCustom = "";

            // With no PersonName element, all name parts stay as empty strings and the name type
            // stays unknown. The constructor therefore never gets a null name string from here.
            if (thisContactPerson.PersonName != null)
            {
                // The cast converts by underlying integer value, so the OTA name-type enum and
                // clsPmsBase.ota_NameType must keep matching numeric values. When the XML
                // attribute is absent, NameTypeSpecified is false and the type stays unknown.
                if (thisContactPerson.PersonName.NameTypeSpecified) thisPersonName_NameType = (clsPmsBase.ota_NameType)thisContactPerson.PersonName.NameType;
                if (thisContactPerson.PersonName.Language != null) thisPersonName_Language = thisContactPerson.PersonName.Language;
                if (thisContactPerson.PersonName.NamePrefix != null) thisPersonName_NamePrefix = thisContactPerson.PersonName.NamePrefix;
                if (thisContactPerson.PersonName.GivenName != null) thisPersonName_GivenName = thisContactPerson.PersonName.GivenName;
                if (thisContactPerson.PersonName.Surname != null) thisPersonName_Surname = thisContactPerson.PersonName.Surname;
            }

            // The constructor is positional, so these arguments must stay in its parameter order;
            // swapping two same-typed strings would still compile. The name prefix is not passed
            // here and reaches the profile only as PersonTitle.
            clsPmsProfile thisProfile = new clsPmsProfile(thisExternalId, thisHomeId, thisLanguage2, thisCreate_Date, thisModify_Date, thisLDate, thisSalutation,
                thisGreeting, thisPmsStayHistory, thisPmsGovernmentId, thisPersonName_NameType, thisPersonName_Language,
                thisPersonName_GivenName, thisPersonName_Surname, thisCompanyInfo_CompanyName,
                thisCompanyInfo_DepartmentName, thisCompanyInfo_Title, thisDocument_DocID, thisDocument_DocType, thisProfileSuppressRatesIndicator,
                thisProductCode, thisProductName, thisNationality, thisBirthCountry, thisVipCode, thisVipDescription, thisMembershipType, thisMembershipNumber,
                thisVipStatus, thisPrivacyDate, thisCustomerGender,
                thisDescription, thisOperaEntryDevice, thisDepartment, thisOccupation, thisComment, thisCompanyType, thisIsCompany,
                thisBlackListFlag, thisDoNotStore, thisDoNotUse, thisUserGroupType, thisUserGroupName, thisContactUserName,
                thisContactTrack2, thisFavoriteGuestRoomNum, thisFavoriteGuestRoomVistaId, thisFavoriteGuestRoomNumId, thisSalutationEn, thisGreetingEnCustom,
                thisProfilePmsAllowed, thisProfileOtaAllowed, thisGreetingEn);

            // A non-empty prefix becomes a one-element title array. For example, a prefix of "Dr"
            // gives PersonTitle = { "Dr" }; an empty or missing prefix leaves PersonTitle as the
            // constructor set it.
            if (thisPersonName_NamePrefix != "")
            {
                thisProfile.PersonTitle = new string[1];
                thisProfile.PersonTitle[0] = thisPersonName_NamePrefix;
            }

            // A null or empty telephone collection leaves PmsPhones as the constructor set it; a
            // list is created only when at least one item exists.
            if (thisContactPerson.Telephone != null)
            {
                if (thisContactPerson.Telephone.Count() > 0)
                {
                    // The count is taken once before the loop, and the items are read by index in
                    // input order.
                    int thisCount = thisContactPerson.Telephone.Count();
                    thisProfile.PmsPhones = new List<clsPmsPhone>();
                    for (int i = 0; i < thisCount; i++)
                    {
                        OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPersonTelephone myItem = thisContactPerson.Telephone[i];
                        clsPmsPhone myPhone = GetPmsPhoneFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPersonTelephone(myItem);
                        thisProfile.PmsPhones.Add(myPhone);
                    }
                    // OrderBy and ThenBy build a new sorted list that replaces the one filled
                    // above. The keys are OperaId, then ExternalId, then Primary, then
                    // DisplaySequence. LINQ ordering is stable, so two phones equal on all four
                    // keys keep their input order.
                    thisProfile.PmsPhones = thisProfile.PmsPhones.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence).ToList();
                }
            }

            // Emails follow the same rule as phones: null or empty input leaves PmsEmails
            // unassigned by this method.
            if (thisContactPerson.Email != null)
            {
                if (thisContactPerson.Email.Count() > 0)
                {
                    thisProfile.PmsEmails = new List<clsPmsEmail>();
                    for (int thisCount = thisContactPerson.Email.Count(), i = 0; i < thisCount; i++)
                    {
                        OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPersonEmail myItem = thisContactPerson.Email[i];
                        clsPmsEmail myEmail = GetPmsEmailFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPersonEmail(myItem);
                        thisProfile.PmsEmails.Add(myEmail);
                    }
                    // The same four-key order as the phones, so every list in the profile is
                    // arranged the same way.
                    thisProfile.PmsEmails = thisProfile.PmsEmails.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence).ToList();
                }
            }

            // Addresses are handled last, with the same null, empty and per-index conversion rules
            // as phones and emails.
            if (thisContactPerson.Address != null)
            {
                if (thisContactPerson.Address.Count() > 0)
                {
                    thisProfile.PmsAddresses = new List<clsPmsAddress>();
                    for (int thisCount = thisContactPerson.Address.Count(), i = 0; i < thisCount; i++)
                    {
                        OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPersonAddress myItem = thisContactPerson.Address[i];
                        clsPmsAddress myAddress = GetPmsAddressFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPersonAddress(myItem);
                        thisProfile.PmsAddresses.Add(myAddress);
                    }
                    // The sort runs after every address has been added, so the final order does
                    // not depend on the order of the address elements.
                    thisProfile.PmsAddresses = thisProfile.PmsAddresses.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence).ToList();
                }
            }

            // The returned profile holds only the name, title and contact lists taken from the
            // input; its other fields remain at the defaults set above.
            return thisProfile;
        }

        /// <summary>
        /// Does the same mapping as the guest-profile method for a contact person under the
        /// reservation's global info profile. The input and item types differ by schema path but
        /// the steps are the same, so a change to one method usually needs the same change in the
        /// other.
        /// </summary>
        public clsPmsProfile GetPmsProfileFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoContactPerson(OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoContactPerson thisContactPerson)
        {
            clsPmsBase pPmsBase = new clsPmsBase();

            // As in the guest-profile method, fields with no contact-person source start empty, so
            // the constructor receives no null strings.
            string thisExternalId = "";
            string thisHomeId = "";
            string thisLanguage2 = "";
            // Dates default to the shared thisCompareDate, matching the guest-profile method.
            DateTime thisCreate_Date = thisCompareDate;
            DateTime thisModify_Date = thisCompareDate;
            DateTime thisLDate = thisCompareDate;
            string thisSalutation = "";
            string thisGreeting = "";
            clsPmsStayHistory thisPmsStayHistory = null;
            clsPmsGovernmentId thisPmsGovernmentId = null;
            string thisOperaEntryDevice = "";
            clsPmsBase.yesUnknownNoType thisProfilePmsAllowed = clsPmsBase.yesUnknownNoType.no;
            clsPmsBase.yesUnknownNoType thisProfileOtaAllowed = clsPmsBase.yesUnknownNoType.no;
            string thisSalutationEn = "";
            string thisGreetingEn = "";
            DateTime thisPrivacyDate = thisCompareDate;

            clsPmsBase.ota_NameType thisPersonName_NameType = clsPmsBase.ota_NameType.unknown;
            string thisPersonName_Language = "";
            string thisPersonName_NamePrefix = "";
            string thisPersonName_GivenName = "";
            string thisPersonName_Surname = "";
            string thisCompanyInfo_CompanyName = "";
            string thisCompanyInfo_DepartmentName = "";
            string thisCompanyInfo_Title = "";
            string thisDocument_DocID = "";
            string thisDocument_DocType = "";
            // Rate suppression defaults to yes here too; the two methods must agree so that a
            // profile does not change depending on where the contact appeared.
            clsPmsBase.yesUnknownNoType thisProfileSuppressRatesIndicator = clsPmsBase.yesUnknownNoType.yes;
            string thisProductCode = "";
            string thisProductName = "";
            string thisNationality = "";
            string thisBirthCountry = "";
            string thisVipCode = "";
            string thisVipDescription = "";
            string thisMembershipType = "";
            string thisMembershipNumber = "";
            clsPmsBase.yesUnknownNoType thisVipStatus = default(clsPmsBase.yesUnknownNoType);
            clsPmsBase.pmsGenderType thisCustomerGender = clsPmsBase.pmsGenderType.unknown;
            string thisDescription = "";
            string thisDepartment = "";
            string thisOccupation = "";
            string thisComment = "";
            clsPmsBase.pmsCompanyType thisCompanyType = clsPmsBase.pmsCompanyType.unknown;
            clsPmsBase.yesUnknownNoType thisIsCompany = clsPmsBase.yesUnknownNoType.no;
            clsPmsBase.pmsBlackListFlagType thisBlackListFlag = clsPmsBase.pmsBlackListFlagType.unknown;
            clsPmsBase.yesUnknownNoType thisDoNotStore = clsPmsBase.yesUnknownNoType.no;
            clsPmsBase.yesUnknownNoType thisDoNotUse = clsPmsBase.yesUnknownNoType.no;
            clsPmsBase.pmsUserGroupType thisUserGroupType = clsPmsBase.pmsUserGroupType.unknown;
            string thisUserGroupName = "";
            string thisContactUserName = "";
            string thisContactTrack2 = "";
            string thisFavoriteGuestRoomNum = "";
            string thisFavoriteGuestRoomVistaId = "";
            string thisFavoriteGuestRoomNumId = "";
            string thisGreetingEnCustom = "";

            // A missing PersonName leaves empty strings and unknown, so the constructor never gets
            // a null name string.
            if (thisContactPerson.PersonName != null)
            {
                // The numeric cast requires both name-type enums to keep the same underlying
                // values. An absent attribute leaves the type as unknown.
                if (thisContactPerson.PersonName.NameTypeSpecified) thisPersonName_NameType = (clsPmsBase.ota_NameType)thisContactPerson.PersonName.NameType;
                if (thisContactPerson.PersonName.Language != null) thisPersonName_Language = thisContactPerson.PersonName.Language;
                if (thisContactPerson.PersonName.NamePrefix != null) thisPersonName_NamePrefix = thisContactPerson.PersonName.NamePrefix;
                if (thisContactPerson.PersonName.GivenName != null) thisPersonName_GivenName = thisContactPerson.PersonName.GivenName;
                if (thisContactPerson.PersonName.Surname != null) thisPersonName_Surname = thisContactPerson.PersonName.Surname;
            }

            // Constructor arguments are positional and match the guest-profile call exactly, and
            // the prefix is again left out.
            clsPmsProfile thisProfile = new clsPmsProfile(thisExternalId, thisHomeId, thisLanguage2, thisCreate_Date, thisModify_Date, thisLDate, thisSalutation,
                thisGreeting, thisPmsStayHistory, thisPmsGovernmentId, thisPersonName_NameType, thisPersonName_Language,
                thisPersonName_GivenName, thisPersonName_Surname, thisCompanyInfo_CompanyName,
                thisCompanyInfo_DepartmentName, thisCompanyInfo_Title, thisDocument_DocID, thisDocument_DocType, thisProfileSuppressRatesIndicator,
                thisProductCode, thisProductName, thisNationality, thisBirthCountry, thisVipCode, thisVipDescription, thisMembershipType, thisMembershipNumber,
                thisVipStatus, thisPrivacyDate, thisCustomerGender,
                thisDescription, thisOperaEntryDevice, thisDepartment, thisOccupation, thisComment, thisCompanyType, thisIsCompany,
                thisBlackListFlag, thisDoNotStore, thisDoNotUse, thisUserGroupType, thisUserGroupName, thisContactUserName,
                thisContactTrack2, thisFavoriteGuestRoomNum, thisFavoriteGuestRoomVistaId, thisFavoriteGuestRoomNumId, thisSalutationEn, thisGreetingEnCustom,
                thisProfilePmsAllowed, thisProfileOtaAllowed, thisGreetingEn);

            // The prefix is stored as a single-element PersonTitle array only when it is
            // non-empty.
            if (thisPersonName_NamePrefix != "")
            {
                thisProfile.PersonTitle = new string[1];
                thisProfile.PersonTitle[0] = thisPersonName_NamePrefix;
            }

            // Phones are converted only when the collection exists and holds at least one item.
            if (thisContactPerson.Telephone != null)
            {
                if (thisContactPerson.Telephone.Count() > 0)
                {
                    int thisCount = thisContactPerson.Telephone.Count();
                    thisProfile.PmsPhones = new List<clsPmsPhone>();
                    for (int i = 0; i < thisCount; i++)
                    {
                        OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoContactPersonTelephone myItem = thisContactPerson.Telephone[i];
                        // Each telephone goes through the converter for the global-info schema
                        // type; the guest-profile converter takes a different parameter type and
                        // cannot be used here.
                        clsPmsPhone myPhone = GetPmsPhoneFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoContactPersonTelephone(myItem);
                        thisProfile.PmsPhones.Add(myPhone);
                    }
                    // The phones are re-sorted into a new list by OperaId, ExternalId, Primary and
                    // DisplaySequence. Full ties keep their input order.
                    thisProfile.PmsPhones = thisProfile.PmsPhones.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence).ToList();
                }
            }

            // Null or empty email input skips list creation entirely.
            if (thisContactPerson.Email != null)
            {
                if (thisContactPerson.Email.Count() > 0)
                {
                    thisProfile.PmsEmails = new List<clsPmsEmail>();
                    for (int thisCount = thisContactPerson.Email.Count(), i = 0; i < thisCount; i++)
                    {
                        OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoContactPersonEmail myItem = thisContactPerson.Email[i];
                        clsPmsEmail myEmail = GetPmsEmailFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoContactPersonEmail(myItem);
                        thisProfile.PmsEmails.Add(myEmail);
                    }
                    // Emails use the same four-key stable sort as phones.
                    thisProfile.PmsEmails = thisProfile.PmsEmails.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence).ToList();
                }
            }

            // Address handling ends the mapping with the same guards as the two lists before it.
            if (thisContactPerson.Address != null)
            {
                if (thisContactPerson.Address.Count() > 0)
                {
                    thisProfile.PmsAddresses = new List<clsPmsAddress>();
                    for (int thisCount = thisContactPerson.Address.Count(), i = 0; i < thisCount; i++)
                    {
                        OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoContactPersonAddress myItem = thisContactPerson.Address[i];
                        clsPmsAddress myAddress = GetPmsAddressFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoContactPersonAddress(myItem);
                        thisProfile.PmsAddresses.Add(myAddress);
                    }
                    // Addresses are sorted with the same keys, so a consumer can rely on one
                    // ordering across all three lists.
                    thisProfile.PmsAddresses = thisProfile.PmsAddresses.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence).ToList();
                }
            }

            // Only the name, title and contact lists vary with the input; the rest of the profile
            // comes from the defaults above.
            return thisProfile;
        }
    }
}
