using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    /// <summary>
    /// Class that holds the Profile class object alo holds its child objects such as addresses, cards, emails, phones
    /// </summary>
    [Guid("31956BCD-CE56-463D-9831-D5CB0ACCC6F5")]
    public class clsPmsProfile : clsPmsBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public clsPmsProfile()
        {
            // The three dates start at the shared thisCompareDate marker, so unset dates can be
            // recognised later. BirthDate gets no such value and stays at DateTime.MinValue.
            AppBase.clsAppBase AppBase = new AppBase.clsAppBase();
            this.InsertDate = AppBase.thisCompareDate;
            this.UpdateDate = AppBase.thisCompareDate;
            this.InactiveDate = AppBase.thisCompareDate;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pmsIdValue">PmsIdValue</param>
        /// <param name="pmsIdType">PmsIdType</param>
        /// <param name="pmsIdSource">PmsIdSource</param>
        /// <param name="insertDate">InsertDate</param>
        /// <param name="updateDate">UpdateDate</param>
        /// <param name="inactiveDate">InactiveDate</param>
        /// <param name="insertUser">InsertUser</param>
        /// <param name="updateUser">UpdateUser</param>
        /// <param name="stayHistory">StayHistory</param>
        /// <param name="governmentId">GovernmentId</param>
        /// <param name="personNameType">PersonNameType</param>
        /// <param name="personLanguageCode">PersonLanguageCode</param>
        /// <param name="personFirstName">PersonFirstName</param>
        /// <param name="personLastName">PersonLastName</param>
        /// <param name="personAccountName2">PersonAccountName2</param>
        /// <param name="personAccountName3">PersonAccountName3</param>
        /// <param name="personProfession">PersonProfession</param>
        /// <param name="personNameOrdered">PersonNameOrdered</param>
        /// <param name="personFamiliarName">PersonFamiliarName</param>
        /// <param name="personActive">PersonActive</param>
        /// <param name="nativeLanguageCode">NativeLanguageCode</param>
        /// <param name="nativeFirstName">NativeFirstName</param>
        /// <param name="nativeLastName">NativeLastName</param>
        /// <param name="nativeAccountName2">NativeAccountName2</param>
        /// <param name="nativeAccountName3">NativeAccountName3</param>
        /// <param name="nativeProfession">NativeProfession</param>
        /// <param name="nativeNameOrdered">NativeNameOrdered</param>
        /// <param name="nativeFamiliarName">NativeFamiliarName</param>
        /// <param name="nativeActive">NativeActive</param>
        /// <param name="birthDate">BirthDate</param>
        /// <param name="gender">Gender</param>
        /// <param name="businessTitle">BusinessTitle</param>
        /// <param name="profileType">ProfileType</param>
        /// <param name="companyName">CompanyName</param>
        /// <param name="companyId">CompanyId</param>
        /// <param name="companyCommissionCode">CompanyCommissionCode</param>
        /// <param name="companyType">CompanyType</param>
        /// <param name="active">Active</param>
        /// <param name="blackListFlag">BlackListFlag</param>
        /// <param name="isProtected">IsProtected</param>
        /// <param name="taxExempt">TaxExempt</param>
        /// <param name="userGroupType">UserGroupType</param>
        /// <param name="blackListValue">BlackListValue</param>
        /// <param name="protectedBy">ProtectedBy</param>
        /// <param name="primaryEmail">PrimaryEmail</param>
        /// <param name="languageCode">LanguageCode</param>
        /// <param name="nameType">NameType</param>
        /// <param name="nationality">Nationality</param>
        /// <param name="vipCode">VipCode</param>
        /// <param name="yieldMarketCode">YieldMarketCode</param>
        /// <param name="shareAllOptOutInd">ShareAllOptOutInd</param>
        /// <param name="shareAllMarketInd">ShareAllMarketInd</param>
        /// <param name="customerValue">CustomerValue</param>
        public clsPmsProfile(string pmsIdValue, string pmsIdType, string pmsIdSource, DateTime insertDate, DateTime updateDate, DateTime inactiveDate, string insertUser, string updateUser, clsPmsStayHistory stayHistory, clsPmsGovernmentId governmentId, ota_NameType personNameType, string personLanguageCode, string personFirstName, string personLastName, string personAccountName2, string personAccountName3, string personProfession, string personNameOrdered, string personFamiliarName, yesUnknownNoType personActive, string nativeLanguageCode, string nativeFirstName, string nativeLastName, string nativeAccountName2, string nativeAccountName3, string nativeProfession, string nativeNameOrdered, string nativeFamiliarName, yesUnknownNoType nativeActive, DateTime birthDate, pmsGenderType gender, string businessTitle, string profileType, string companyName, string companyId, string companyCommissionCode, pmsCompanyType companyType, yesUnknownNoType active, pmsBlackListFlagType blackListFlag, yesUnknownNoType isProtected, yesUnknownNoType taxExempt, pmsUserGroupType userGroupType, string blackListValue, string protectedBy, string primaryEmail, string languageCode, string nameType, string nationality, string vipCode, string yieldMarketCode, yesUnknownNoType shareAllOptOutInd, yesUnknownNoType shareAllMarketInd, string customerValue)
        {
            // Collection properties such as PmsPhones and PmsAddresses are not created by any
            // constructor. They stay null until a caller assigns a list, so readers must allow for
            // null.
            PmsIdValue = pmsIdValue;
            PmsIdType = pmsIdType;
            PmsIdSource = pmsIdSource;
            InsertDate = insertDate;
            UpdateDate = updateDate;
            InactiveDate = inactiveDate;
            InsertUser = insertUser;
            UpdateUser = updateUser;
            StayHistory = stayHistory;
            GovernmentId = governmentId;
            // This overload takes PersonNameType and PersonLanguageCode but not the title,
            // middle-name or suffix arrays, which stay null. PersonGovernmentIDList is not set
            // here either.
            PersonNameType = personNameType;
            PersonLanguageCode = personLanguageCode;
            PersonFirstName = personFirstName;
            PersonLastName = personLastName;
            PersonAccountName2 = personAccountName2;
            PersonAccountName3 = personAccountName3;
            PersonProfession = personProfession;
            PersonNameOrdered = personNameOrdered;
            PersonFamiliarName = personFamiliarName;
            PersonActive = personActive;
            NativeLanguageCode = nativeLanguageCode;
            NativeFirstName = nativeFirstName;
            NativeLastName = nativeLastName;
            NativeAccountName2 = nativeAccountName2;
            NativeAccountName3 = nativeAccountName3;
            NativeProfession = nativeProfession;
            NativeNameOrdered = nativeNameOrdered;
            NativeFamiliarName = nativeFamiliarName;
            NativeActive = nativeActive;
            BirthDate = birthDate;
            Gender = gender;
            BusinessTitle = businessTitle;
            ProfileType = profileType;
            CompanyName = companyName;
            CompanyId = companyId;
            CompanyCommissionCode = companyCommissionCode;
            CompanyType = companyType;
            Active = active;
            BlackListFlag = blackListFlag;
            IsProtected = isProtected;
            TaxExempt = taxExempt;
            UserGroupType = userGroupType;
            BlackListValue = blackListValue;
            ProtectedBy = protectedBy;
            PrimaryEmail = primaryEmail;
            LanguageCode = languageCode;
            NameType = nameType;
            Nationality = nationality;
            VipCode = vipCode;
            YieldMarketCode = yieldMarketCode;
            // ShareAllOptOutInd, ShareAllMarketInd and CustomerValue are set only by this
            // overload. The other constructors leave them at their defaults.
            ShareAllOptOutInd = shareAllOptOutInd;
            ShareAllMarketInd = shareAllMarketInd;
            CustomerValue = customerValue;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pmsIdValue">PmsIdValue</param>
        /// <param name="pmsIdType">PmsIdType</param>
        /// <param name="pmsIdSource">PmsIdSource</param>
        /// <param name="personFirstName">PersonFirstName</param>
        /// <param name="personLastName">PersonLastName</param>
        public clsPmsProfile(string pmsIdValue, string pmsIdType, string pmsIdSource, string personFirstName, string personLastName)
        {
            // Only the identifier and the name are set. The dates stay at DateTime.MinValue here,
            // not at thisCompareDate, because the parameterless constructor is not chained.
            PmsIdValue = pmsIdValue;
            PmsIdType = pmsIdType;
            PmsIdSource = pmsIdSource;
            PersonFirstName = personFirstName;
            PersonLastName = personLastName;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pmsIdValue">PmsIdValue</param>
        /// <param name="pmsIdType">PmsIdType</param>
        /// <param name="pmsIdSource">PmsIdSource</param>
        /// <param name="insertDate">InsertDate</param>
        /// <param name="updateDate">UpdateDate</param>
        /// <param name="inactiveDate">InactiveDate</param>
        /// <param name="insertUser">InsertUser</param>
        /// <param name="updateUser">UpdateUser</param>
        /// <param name="stayHistory">StayHistory</param>
        /// <param name="governmentId">GovernmentId</param>
        /// <param name="personTitle">PersonTitle</param>
        /// <param name="personFirstName">PersonFirstName</param>
        /// <param name="personMiddleName">PersonMiddleName</param>
        /// <param name="personLastName">PersonLastName</param>
        /// <param name="personNameSuffix">PersonNameSuffix</param>
        /// <param name="personAccountName2">PersonAccountName2</param>
        /// <param name="personAccountName3">PersonAccountName3</param>
        /// <param name="personProfession">PersonProfession</param>
        /// <param name="personNameOrdered">PersonNameOrdered</param>
        /// <param name="personFamiliarName">PersonFamiliarName</param>
        /// <param name="personActive">PersonActive</param>
        /// <param name="nativeLanguageCode">NativeLanguageCode</param>
        /// <param name="nativeTitle">NativeTitle</param>
        /// <param name="nativeFirstName">NativeFirstName</param>
        /// <param name="nativeMiddleName">NativeMiddleName</param>
        /// <param name="nativeLastName">NativeLastName</param>
        /// <param name="nativeNameSuffix">NativeNameSuffix</param>
        /// <param name="nativeAccountName2">NativeAccountName2</param>
        /// <param name="nativeAccountName3">NativeAccountName3</param>
        /// <param name="nativeProfession">NativeProfession</param>
        /// <param name="nativeNameOrdered">NativeNameOrdered</param>
        /// <param name="nativeFamiliarName">NativeFamiliarName</param>
        /// <param name="nativeActive">NativeActive</param>
        /// <param name="birthDate">BirthDate</param>
        /// <param name="gender">Gender</param>
        /// <param name="businessTitle">BusinessTitle</param>
        /// <param name="profileType">ProfileType</param>
        /// <param name="personGovernmentIDList">PersonGovernmentIDList</param>
        /// <param name="companyName">CompanyName</param>
        /// <param name="companyId">CompanyId</param>
        /// <param name="companyCommissionCode">CompanyCommissionCode</param>
        /// <param name="companyType">CompanyType</param>
        /// <param name="active">Active</param>
        /// <param name="blackListFlag">BlackListFlag</param>
        /// <param name="isProtected">IsProtected</param>
        /// <param name="taxExempt">TaxExempt</param>
        /// <param name="userGroupType">UserGroupType</param>
        /// <param name="blackListValue">BlackListValue</param>
        /// <param name="protectedBy">ProtectedBy</param>
        /// <param name="primaryEmail">PrimaryEmail</param>
        /// <param name="languageCode">LanguageCode</param>
        /// <param name="nameType">NameType</param>
        /// <param name="nationality">Nationality</param>
        /// <param name="vipCode">VipCode</param>
        /// <param name="yieldMarketCode">YieldMarketCode</param>
        public clsPmsProfile(string pmsIdValue, string pmsIdType, string pmsIdSource, DateTime insertDate, DateTime updateDate, DateTime inactiveDate, string insertUser, string updateUser, clsPmsStayHistory stayHistory, clsPmsGovernmentId governmentId, string[] personTitle, string personFirstName, string[] personMiddleName, string personLastName, string[] personNameSuffix, string personAccountName2, string personAccountName3, string personProfession, string personNameOrdered, string personFamiliarName, yesUnknownNoType personActive, string nativeLanguageCode, string[] nativeTitle, string nativeFirstName, string[] nativeMiddleName, string nativeLastName, string[] nativeNameSuffix, string nativeAccountName2, string nativeAccountName3, string nativeProfession, string nativeNameOrdered, string nativeFamiliarName, yesUnknownNoType nativeActive, DateTime birthDate, pmsGenderType gender, string businessTitle, string profileType, List<clsPmsGovernmentId> personGovernmentIDList, string companyName, string companyId, string companyCommissionCode, pmsCompanyType companyType, yesUnknownNoType active, pmsBlackListFlagType blackListFlag, yesUnknownNoType isProtected, yesUnknownNoType taxExempt, pmsUserGroupType userGroupType, string blackListValue, string protectedBy, string primaryEmail, string languageCode, string nameType, string nationality, string vipCode, string yieldMarketCode)
        {
            PmsIdValue = pmsIdValue;
            PmsIdType = pmsIdType;
            PmsIdSource = pmsIdSource;
            InsertDate = insertDate;
            InactiveDate = inactiveDate;
            UpdateDate = updateDate;
            InsertUser = insertUser;
            UpdateUser = updateUser;
            StayHistory = stayHistory;
            GovernmentId = governmentId;
            // The name-part arrays and PersonGovernmentIDList are kept by reference, not copied.
            // Changes the caller makes to them later show up in this profile.
            PersonTitle = personTitle;
            PersonFirstName = personFirstName;
            PersonMiddleName = personMiddleName;
            PersonLastName = personLastName;
            PersonNameSuffix = personNameSuffix;
            PersonAccountName2 = personAccountName2;
            PersonAccountName3 = personAccountName3;
            PersonProfession = personProfession;
            PersonNameOrdered = personNameOrdered;
            PersonFamiliarName = personFamiliarName;
            PersonActive = personActive;
            // PersonNameType and PersonLanguageCode are not parameters of this overload, so they
            // keep their defaults.
            NativeLanguageCode = nativeLanguageCode;
            NativeTitle = nativeTitle;
            NativeFirstName = nativeFirstName;
            NativeMiddleName = nativeMiddleName;
            NativeLastName = nativeLastName;
            NativeNameSuffix = nativeNameSuffix;
            NativeAccountName2 = nativeAccountName2;
            NativeAccountName3 = nativeAccountName3;
            NativeProfession = nativeProfession;
            NativeNameOrdered = nativeNameOrdered;
            NativeFamiliarName = nativeFamiliarName;
            NativeActive = nativeActive;
            BirthDate = birthDate;
            Gender = gender;
            BusinessTitle = businessTitle;
            ProfileType = profileType;
            PersonGovernmentIDList = personGovernmentIDList;
            CompanyName = companyName;
            CompanyId = companyId;
            CompanyCommissionCode = companyCommissionCode;
            CompanyType = companyType;
            Active = active;
            BlackListFlag = blackListFlag;
            IsProtected = isProtected;
            TaxExempt = taxExempt;
            UserGroupType = userGroupType;
            BlackListValue = blackListValue;
            ProtectedBy = protectedBy;
            PrimaryEmail = primaryEmail;
            LanguageCode = languageCode;
            NameType = nameType;
            Nationality = nationality;
            VipCode = vipCode;
            YieldMarketCode = yieldMarketCode;
        }

        /// <summary>
        /// PmsCompanyInfo
        /// </summary>
        public List<clsPmsCompanyInfo> PmsCompanyInfos { get; set; }
        /// <summary>
        /// For Address Object
        /// </summary>
        public List<clsPmsAddress> PmsAddresses { get; set; }
        /// <summary>
        /// PmsCards
        /// </summary>
        public List<clsPmsCard> PmsCards { get; set; }
        /// <summary>
        /// PmsComments
        /// </summary>
        public List<clsPmsComment> PmsComments { get; set; }
        /// <summary>
        /// PmsEmails
        /// </summary>
        public List<clsPmsEmail> PmsEmails { get; set; }
        /// <summary>
        /// KeyWord
        /// </summary>
        public List<clsPmsKeyWord> KeyWord { get; set; }
        /// <summary>
        /// PmsMemberships
        /// </summary>
        public List<clsPmsMembership> PmsMemberships { get; set; }
        /// <summary>
        /// NegotiatedRates
        /// </summary>
        public List<clsPmsNegotiatedRate> NegotiatedRates { get; set; }
        /// <summary>
        /// PmsPhones
        /// </summary>
        public List<clsPmsPhone> PmsPhones { get; set; }
        /// <summary>
        /// PmsFeatures
        /// </summary>
        public List<clsPmsFeature> PmsFeatures { get; set; }
        /// <summary>
        /// ProfileIds
        /// </summary>
        public List<clsPmsUniqueId> ProfileIds { get; set; }
        /// <summary>
        /// Privacys
        /// </summary>
        public List<clsPmsPrivacy> Privacys { get; set; }
        /// <summary>
        /// UserDefinedValues
        /// </summary>
        public List<clsPmsUserDefinedValue> UserDefinedValues { get; set; }
        /// <summary>
        /// PmsBookingPreferences
        /// </summary>
        public List<clsPmsBookingPreference> PmsBookingPreferences { get; set; }
        /// <summary>
        /// Request
        /// </summary>
        public clsPmsRequest Request { get; set; }
        /// <summary>
        /// StayHistory
        /// </summary>
        public clsPmsStayHistory StayHistory { get; set; }
        /// <summary>
        /// GovernmentId
        /// </summary>
        public clsPmsGovernmentId GovernmentId { get; set; }
        /// <summary>
        /// PersonGovernmentIDList
        /// </summary>
        public List<clsPmsGovernmentId> PersonGovernmentIDList { get; set; }
        /// <summary>
        /// Active, PersonActive and NativeActive are separate flags, and no code here keeps them in
        /// step.
        /// </summary>
        public yesUnknownNoType Active { get; set; }
        /// <summary>
        /// PersonActive
        /// </summary>
        public yesUnknownNoType PersonActive { get; set; }
        /// <summary>
        /// NativeActive
        /// </summary>
        public yesUnknownNoType NativeActive { get; set; }
        /// <summary>
        /// IsProtected
        /// </summary>
        public yesUnknownNoType IsProtected { get; set; }
        /// <summary>
        /// TaxExempt
        /// </summary>
        public yesUnknownNoType TaxExempt { get; set; }
        /// <summary>
        /// PmsIdValue
        /// </summary>
        public string PmsIdValue { get; set; }
        /// <summary>
        /// PmsIdType
        /// </summary>
        public string PmsIdType { get; set; }
        /// <summary>
        /// PmsIdSource
        /// </summary>
        public string PmsIdSource { get; set; }
        /// <summary>
        /// InsertDate
        /// </summary>
        public DateTime InsertDate { get; set; }
        /// <summary>
        /// InactiveDate
        /// </summary>
        public DateTime InactiveDate { get; set; }
        /// <summary>
        /// UpdateDate
        /// </summary>
        public DateTime UpdateDate { get; set; }
        /// <summary>
        /// InsertUser
        /// </summary>
        public string InsertUser { get; set; }
        /// <summary>
        /// UpdateUser
        /// </summary>
        public string UpdateUser { get; set; }
        /// <summary>
        /// PersonNameType
        /// </summary>
        public ota_NameType PersonNameType { get; set; }
        /// <summary>
        /// PersonLanguageCode
        /// </summary>
        public string PersonLanguageCode { get; set; }
        /// <summary>
        /// PersonTitle
        /// </summary>
        public string[] PersonTitle { get; set; }
        /// <summary>
        /// PersonFirstName
        /// </summary>
        public string PersonFirstName { get; set; }
        /// <summary>
        /// PersonMiddleName
        /// </summary>
        public string[] PersonMiddleName { get; set; }
        /// <summary>
        /// PersonLastName
        /// </summary>
        public string PersonLastName { get; set; }
        /// <summary>
        /// PersonNameSuffix
        /// </summary>
        public string[] PersonNameSuffix { get; set; }
        /// <summary>
        /// PersonAccountName2
        /// </summary>
        public string PersonAccountName2 { get; set; }
        /// <summary>
        /// PersonAccountName3
        /// </summary>
        public string PersonAccountName3 { get; set; }
        /// <summary>
        /// PersonProfession
        /// </summary>
        public string PersonProfession { get; set; }
        /// <summary>
        /// PersonNameOrdered
        /// </summary>
        public string PersonNameOrdered { get; set; }
        /// <summary>
        /// PersonFamiliarName
        /// </summary>
        public string PersonFamiliarName { get; set; }
        /// <summary>
        /// NativeLanguageCode
        /// </summary>
        public string NativeLanguageCode { get; set; }
        /// <summary>
        /// NativeTitle
        /// </summary>
        public string[] NativeTitle { get; set; }
        /// <summary>
        /// NativeFirstName
        /// </summary>
        public string NativeFirstName { get; set; }
        /// <summary>
        /// NativeMiddleName
        /// </summary>
        public string[] NativeMiddleName { get; set; }
        /// <summary>
        /// NativeLastName
        /// </summary>
        public string NativeLastName { get; set; }
        /// <summary>
        /// NativeNameSuffix
        /// </summary>
        public string[] NativeNameSuffix { get; set; }
        /// <summary>
        /// NativeAccountName2
        /// </summary>
        public string NativeAccountName2 { get; set; }
        /// <summary>
        /// NativeAccountName3
        /// </summary>
        public string NativeAccountName3 { get; set; }
        /// <summary>
        /// NativeProfession
        /// </summary>
        public string NativeProfession { get; set; }
        /// <summary>
        /// NativeNameOrdered
        /// </summary>
        public string NativeNameOrdered { get; set; }
        /// <summary>
        /// NativeFamiliarName
        /// </summary>
        public string NativeFamiliarName { get; set; }
        /// <summary>
        /// BirthDate
        /// </summary>
        public DateTime BirthDate { get; set; }
        /// <summary>
        /// Gender
        /// </summary>
        public pmsGenderType Gender { get; set; }
        /// <summary>
        /// BusinessTitle
        /// </summary>
        public string BusinessTitle { get; set; }
        /// <summary>
        /// ProfileType
        /// </summary>
        public string ProfileType { get; set; }
        /// <summary>
        /// CompanyName
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// CompanyId
        /// </summary>
        public string CompanyId { get; set; }
        /// <summary>
        /// CompanyCommissionCode
        /// </summary>
        public string CompanyCommissionCode { get; set; }
        /// <summary>
        /// CompanyType
        /// </summary>
        public pmsCompanyType CompanyType { get; set; }
        /// <summary>
        /// BlackListFlag
        /// </summary>
        public pmsBlackListFlagType BlackListFlag { get; set; }
        /// <summary>
        /// UserGroupType
        /// </summary>
        public pmsUserGroupType UserGroupType { get; set; }
        /// <summary>
        /// BlackListValue
        /// </summary>
        public string BlackListValue { get; set; }
        /// <summary>
        /// ProtectedBy
        /// </summary>
        public string ProtectedBy { get; set; }
        /// <summary>
        /// PrimaryEmail
        /// </summary>
        public string PrimaryEmail { get; set; }
        /// <summary>
        /// LanguageCode
        /// </summary>
        public string LanguageCode { get; set; }
        /// <summary>
        /// NameType
        /// </summary>
        public string NameType { get; set; }
        /// <summary>
        /// Nationality
        /// </summary>
        public string Nationality { get; set; }
        /// <summary>
        /// VipCode
        /// </summary>
        public string VipCode { get; set; }
        /// <summary>
        /// YieldMarketCode
        /// </summary>
        public string YieldMarketCode { get; set; }
        /// <summary>
        /// ShareAllOptOutInd
        /// </summary>
        public yesUnknownNoType ShareAllOptOutInd { get; set; }
        /// <summary>
        /// ShareAllMarketInd
        /// </summary>
        public yesUnknownNoType ShareAllMarketInd { get; set; }
        /// <summary>
        /// CustomerValue
        /// </summary>
        public string CustomerValue { get; set; }
    }
}
