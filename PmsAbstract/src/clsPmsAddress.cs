/*
 * Holds one address record with audit fields (ids, primary flag, display order, insert, update and
 * inactive dates and users) and the address parts themselves. The parameterless constructor sets
 * the three dates to clsAppBase.thisCompareDate. The other three constructors copy progressively
 * smaller sets of arguments and do not chain to the parameterless one, so any date they do not set
 * stays at DateTime.MinValue. Every property can be set afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("5441185E-0BC0-4D95-9BE5-BB1D76C7CB7F")]
    public class clsPmsAddress:clsPmsBase
    {
        public clsPmsAddress()
        {
            // A new clsAppBase is created only to read thisCompareDate. All three dates get that
            // same value and keep matching it until a caller assigns real ones.
            AppBase.clsAppBase thisAppBase = new AppBase.clsAppBase();
            this.InsertDate = thisAppBase.thisCompareDate;
            this.InactiveDate = thisAppBase.thisCompareDate;
            this.UpdateDate = thisAppBase.thisCompareDate;
        }

        /// <summary>
        /// Sets every property. Because most parameters are strings, a wrong argument order still
        /// compiles, so check that positions match the assignment order below.
        /// </summary>
        public clsPmsAddress(long operaId, string externalId, yesUnknownNoType primary, int displaySequence, DateTime insertDate, DateTime updateDate
            , DateTime inactiveDate, string insertUser, string updateUser, string languageCode, string addressLines, string addressType, string otherAddressType
            , string barCode, string cityExtension, string cityName, string countryCode, string countryName, string postalCode, string stateProv, string stateCode
            , string companyName, string companyCode)
        {
            this.OperaId = operaId;
            this.ExternalId = externalId;
            this.Primary = primary;
            this.DisplaySequence = displaySequence;
            this.InsertDate = insertDate;
            this.UpdateDate = updateDate;
            this.InactiveDate = inactiveDate;
            this.InsertUser = insertUser;
            this.UpdateUser = updateUser;
            this.LanguageCode = languageCode;
            this.AddressLines = addressLines;
            this.AddressType = addressType;
            this.OtherAddressType = otherAddressType;
            this.BarCode = barCode;
            this.CityExtension = cityExtension;
            this.CityName = cityName;
            this.CountryCode = countryCode;
            this.CountryName = countryName;
            this.PostalCode = postalCode;
            this.StateProv = stateProv;
            this.StateCode = stateCode;
            this.CompanyName = companyName;
            this.CompanyCode = companyCode;
        }
        /// <summary>
        /// Same as the full constructor but without countryName, stateCode, companyName and
        /// companyCode, so those four properties stay null. Note that postalCode directly follows
        /// countryCode here, unlike the full overload, where countryName sits between them.
        /// </summary>
        public clsPmsAddress(long operaId, string externalId, yesUnknownNoType primary, int displaySequence, DateTime insertDate, DateTime updateDate
            , DateTime inactiveDate, string insertUser, string updateUser, string languageCode, string addressLines, string addressType, string otherAddressType
            , string barCode, string cityExtension, string cityName, string countryCode,  string postalCode, string stateProv)
        {
            this.OperaId = operaId;
            this.ExternalId = externalId;
            this.Primary = primary;
            this.DisplaySequence = displaySequence;
            this.InsertDate = insertDate;
            this.UpdateDate = updateDate;
            this.InactiveDate = inactiveDate;
            this.InsertUser = insertUser;
            this.UpdateUser = updateUser;
            this.LanguageCode = languageCode;
            this.AddressLines = addressLines;
            this.AddressType = addressType;
            this.OtherAddressType = otherAddressType;
            this.BarCode = barCode;
            this.CityExtension = cityExtension;
            this.CityName = cityName;
            this.CountryCode = countryCode;
            this.PostalCode = postalCode;
            this.StateProv = stateProv;
        }
        /// <summary>
        /// Sets only the address parts. It does not chain to the parameterless constructor, so
        /// InsertDate, UpdateDate and InactiveDate stay DateTime.MinValue rather than
        /// thisCompareDate, OperaId and DisplaySequence are 0, Primary is its enum default, and
        /// every string not listed is null.
        /// </summary>
        public clsPmsAddress(string languageCode, string addressLines, string addressType, string otherAddressType
            , string barCode, string cityExtension, string cityName, string countryCode,  string postalCode, string stateProv)
        {
            this.LanguageCode = languageCode;
            this.AddressLines = addressLines;
            this.AddressType = addressType;
            this.OtherAddressType = otherAddressType;
            this.BarCode = barCode;
            this.CityExtension = cityExtension;
            this.CityName = cityName;
            this.CountryCode = countryCode;
            this.PostalCode = postalCode;
            this.StateProv = stateProv;
        }
        public long OperaId { get; set; }

        public string ExternalId { get; set; }

        /// <summary>
        /// A three-state flag, so "not known" is separate from yes and no.
        /// </summary>
        public yesUnknownNoType Primary { get; set; }

        public int DisplaySequence { get; set; }

        public DateTime InsertDate { get; set; }

        public DateTime UpdateDate { get; set; }

        /// <summary>
        /// After the parameterless constructor this equals thisCompareDate; after the two shorter
        /// constructors that omit it, it is DateTime.MinValue.
        /// </summary>
        public DateTime InactiveDate { get; set; }

        public string InsertUser { get; set; }

        public string UpdateUser { get; set; }

        public string LanguageCode { get; set; }

        public string AddressLines { get; set; }

        public string AddressType { get; set; }

        public string OtherAddressType { get; set; }

        public string BarCode { get; set; }

        public string CityExtension { get; set; }

        public string CityName { get; set; }

        public string CountryCode { get; set; }

        public string CountryName { get; set; }

        public string PostalCode { get; set; }

        public string StateProv { get; set; }

        public string StateCode { get; set; }

        public string CompanyName { get; set; }

        public string CompanyCode { get; set; }

    }
}
