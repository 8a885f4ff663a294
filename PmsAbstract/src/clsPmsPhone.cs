using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    /// <summary>
    /// Class that holds PmsPhones (instances that is of sub class of Phones aka "clsPmsPhone_XXX")
    /// </summary>
    [Guid("8FC6EFE5-C885-49F8-AC33-F6C0146129D7")]
    public class clsPmsPhone : clsPmsBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public clsPmsPhone()
        {
            // A new clsAppBase is created only to read thisCompareDate. All three dates get that
            // same value, so a fresh phone can be compared against it to tell an unset date from a
            // real one.
            AppBase.clsAppBase AppBase = new AppBase.clsAppBase();
            this.InsertDate = AppBase.thisCompareDate;
            this.InactiveDate = AppBase.thisCompareDate;
            this.UpdateDate = AppBase.thisCompareDate;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="operaId">OperaId</param>
        /// <param name="externalId">ExternalId</param>
        /// <param name="primary">Primary</param>
        /// <param name="displaySequence">DisplaySequence</param>
        /// <param name="insertDate">InsertDate</param>
        /// <param name="updateDate">UpdateDate</param>
        /// <param name="inactiveDate">InactiveDate</param>
        /// <param name="insertUser">InsertUser</param>
        /// <param name="updateUser">UpdateUser</param>
        /// <param name="phoneType">PhoneType</param>
        /// <param name="phoneRole">PhoneRole</param>
        /// <param name="phoneNumber">PhoneNumber</param>
        /// <param name="phoneLocationType">PhoneLocationType</param>
        /// <param name="phoneTechType">PhoneTechType</param>
        /// <param name="countryAccessCode">CountryAccessCode</param>
        /// <param name="areaCityCode">AreaCityCode</param>
        /// <param name="localPhoneNumber">LocalPhoneNumber</param>
        /// <param name="remark">Remark</param>
        /// <param name="formattedInd">FormattedInd</param>
        public clsPmsPhone(long operaId, string externalId, yesUnknownNoType primary, int displaySequence, DateTime insertDate, DateTime updateDate, DateTime inactiveDate, string insertUser, string updateUser, string phoneType, string phoneRole, string phoneNumber, ota_PhoneLocationType phoneLocationType, ota_PhoneTechType phoneTechType, string countryAccessCode, string areaCityCode, string localPhoneNumber, string remark, yesUnknownNoType formattedInd)
        {
            // Every field is copied in as passed. Dates are taken as given, with no check that
            // insert is before update or inactive.
            OperaId = operaId;
            ExternalId = externalId;
            Primary = primary;
            DisplaySequence = displaySequence;
            InsertDate = insertDate;
            UpdateDate = updateDate;
            InactiveDate = inactiveDate;
            InsertUser = insertUser;
            UpdateUser = updateUser;
            PhoneType = phoneType;
            PhoneRole = phoneRole;
            PhoneNumber = phoneNumber;
            PhoneLocationType = phoneLocationType;
            PhoneTechType = phoneTechType;
            CountryAccessCode = countryAccessCode;
            AreaCityCode = areaCityCode;
            LocalPhoneNumber = localPhoneNumber;
            Remark = remark;
            FormattedInd = formattedInd;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="primary">Primary</param>
        /// <param name="phoneType">PhoneType</param>
        /// <param name="phoneRole">PhoneRole</param>
        /// <param name="phoneNumber">PhoneNumber</param>
        public clsPmsPhone(yesUnknownNoType primary, string phoneType, string phoneRole, string phoneNumber)
        {
            // This overload fills the three dates with a fixed 2000-12-31 instead of
            // thisCompareDate. Code that tests for "unset" by comparing with thisCompareDate may
            // treat these dates as real, unless the two values happen to be equal.
            DateTime dtmTmp = new DateTime(2000, 12, 31);
            this.InsertDate = dtmTmp;
            this.InactiveDate = dtmTmp;
            this.UpdateDate = dtmTmp;

            // OperaId, ExternalId, DisplaySequence and the enum fields are left at their defaults:
            // 0, null, 0 and the first enum member.
            Primary = primary;
            PhoneType = phoneType;
            PhoneRole = phoneRole;
            PhoneNumber = phoneNumber;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="operaId">OperaId</param>
        /// <param name="externalId">ExternalId</param>
        /// <param name="primary">Primary</param>
        /// <param name="displaySequence">DisplaySequence</param>
        /// <param name="insertDate">InsertDate</param>
        /// <param name="updateDate">UpdateDate</param>
        /// <param name="inactiveDate">InactiveDate</param>
        /// <param name="insertUser">InsertUser</param>
        /// <param name="updateUser">UpdateUser</param>
        /// <param name="phoneType">PhoneType</param>
        /// <param name="phoneRole">PhoneRole</param>
        /// <param name="phoneNumber">PhoneNumber</param>
        public clsPmsPhone(long operaId, string externalId, yesUnknownNoType primary, int displaySequence, DateTime insertDate, DateTime updateDate, DateTime inactiveDate, string insertUser, string updateUser, string phoneType, string phoneRole, string phoneNumber)
        {
            // This overload leaves PhoneLocationType, PhoneTechType and FormattedInd at their enum
            // defaults. CountryAccessCode, AreaCityCode, LocalPhoneNumber and Remark stay null.
            OperaId = operaId;
            ExternalId = externalId;
            DisplaySequence = displaySequence;
            Primary = primary;
            InsertDate = insertDate;
            InactiveDate = inactiveDate;
            UpdateDate = updateDate;
            InsertUser = insertUser;
            UpdateUser = updateUser;
            PhoneType = phoneType;
            PhoneRole = phoneRole;
            PhoneNumber = phoneNumber;
        }

        /// <summary>
        /// OperaId
        /// </summary>
        public long OperaId { get; set; }
        /// <summary>
        /// ExternalId
        /// </summary>
        public string ExternalId { get; set; }
        /// <summary>
        /// Primary
        /// </summary>
        public yesUnknownNoType Primary { get; set; }
        /// <summary>
        /// DisplaySequence
        /// </summary>
        public int DisplaySequence { get; set; }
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
        /// PhoneType
        /// </summary>
        public string PhoneType { get; set; }
        /// <summary>
        /// PhoneRole
        /// </summary>
        public string PhoneRole { get; set; }
        /// <summary>
        /// PhoneNumber
        /// </summary>
        public string PhoneNumber { get; set; }
        /// <summary>
        /// PhoneLocationType
        /// </summary>
        public ota_PhoneLocationType PhoneLocationType { get; set; }
        /// <summary>
        /// PhoneTechType
        /// </summary>
        public ota_PhoneTechType PhoneTechType { get; set; }
        /// <summary>
        /// CountryAccessCode
        /// </summary>
        public string CountryAccessCode { get; set; }
        /// <summary>
        /// AreaCityCode
        /// </summary>
        public string AreaCityCode { get; set; }
        /// <summary>
        /// LocalPhoneNumber
        /// </summary>
        public string LocalPhoneNumber { get; set; }
        /// <summary>
        /// Remark
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// FormattedInd
        /// </summary>
        public yesUnknownNoType FormattedInd { get; set; }
    }
}
