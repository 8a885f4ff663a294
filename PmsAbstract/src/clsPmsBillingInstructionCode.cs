/*
 * Describes one billing instruction: a code, an account, a start and end date, an authorization
 * code, a description and a list of linked guest references.
 */
using System;
using System.Collections.Generic;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("CD9640D4-5DD1-41BC-A0D3-09041AE92CDD")]
    public class clsPmsBillingInstructionCode : clsPmsBase
    {
        public clsPmsBillingInstructionCode() : base()
        {
        }
        /// <summary>
        /// Sets six fields; ResGuestRPH is not assigned and stays null.
        /// </summary>
        public clsPmsBillingInstructionCode(string billingCode, string accountNumber, DateTime start, DateTime end, string authorizationCode, string description)
        {
            this.BillingCode = billingCode;
            this.AccountNumber = accountNumber;
            this.Start = start;
            this.End = end;
            this.AuthorizationCode = authorizationCode;
            this.Description = description;
        }

        /// <summary>
        /// The only member the constructor skips, so callers must create the list before adding
        /// guests.
        /// </summary>
        public List<PmsAbstract.clsPmsGuestRph> ResGuestRPH { get; set; }
        public string BillingCode { get; set; }
        public string AccountNumber { get; set; }
        /// <summary>
        /// Start and End stay DateTime.MinValue if the parameterless constructor is used.
        /// </summary>
        public DateTime Start { get; set; }
        /// <summary>
        /// No check is made here that End falls on or after Start.
        /// </summary>
        public DateTime End { get; set; }
        /// <summary>
        /// Stored as plain text with no format check.
        /// </summary>
        public string AuthorizationCode { get; set; }
        public string Description { get; set; }
    }
}
