/*
 * Describes a company by name and code, with lists of addresses, phone numbers, emails and contact
 * profiles.
 */
using System;
using System.Collections.Generic;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("5C1C360B-7AFB-4DF2-AAB3-4CEE4263057A")]
    public class clsPmsCompanyInfo : clsPmsBase
    {
        public clsPmsCompanyInfo() : base()
        {
        }
        /// <summary>
        /// Sets only the name and code; all four lists are left null.
        /// </summary>
        public clsPmsCompanyInfo(string companyName, string companyCode)
        {
            this.CompanyName = companyName;
            this.CompanyCode = companyCode;
        }

        public string CompanyName { get; set; }
        public string CompanyCode { get; set; }
        /// <summary>
        /// This list and the three below are null until a caller assigns them.
        /// </summary>
        public List<PmsAbstract.clsPmsAddress> AddressInfo { get; set; }
        public List<PmsAbstract.clsPmsPhone> TelephoneInfo { get; set; }
        public List<PmsAbstract.clsPmsEmail> Email { get; set; }
        /// <summary>
        /// Contacts are stored as full clsPmsProfile objects.
        /// </summary>
        public List<PmsAbstract.clsPmsProfile> ContactPerson { get; set; }
    }
}
