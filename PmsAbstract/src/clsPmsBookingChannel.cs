/*
 * Describes a booking channel: a company name object, a yes/unknown/no primary marker and a
 * free-text type.
 */
using System;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("ABC1339C-1E16-4523-97B2-CE657D3CE267")]
    public class clsPmsBookingChannel : clsPmsBase
    {
        public clsPmsBookingChannel() : base()
        {
        }
        /// <summary>
        /// Stores the given clsPmsCompanyName reference itself, so later changes to that object
        /// show up here.
        /// </summary>
        public clsPmsBookingChannel(PmsAbstract.clsPmsCompanyName companyName, PmsAbstract.clsPmsBase.yesUnknownNoType primary, string type)
        {
            this.CompanyName = companyName;
            this.Primary = primary;
            this.Type = type;
        }

        public PmsAbstract.clsPmsCompanyName CompanyName { get; set; }
        /// <summary>
        /// A three-way enum, so "unknown" can be recorded as well as yes or no.
        /// </summary>
        public PmsAbstract.clsPmsBase.yesUnknownNoType Primary { get; set; }
        /// <summary>
        /// Free text; no set of allowed types is enforced here.
        /// </summary>
        public string Type { get; set; }
    }
}
