/*
 * Holds company identification text: code, code context, short name, department, division, travel
 * sector and a value.
 */
using System;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("C96C167C-47B3-4725-A6E6-B2FFE96D8927")]
    public class clsPmsCompanyName : clsPmsBase
    {
        public clsPmsCompanyName() : base()
        {
        }
        /// <summary>
        /// Copies all seven strings as given, with no checks for null or format.
        /// </summary>
        public clsPmsCompanyName(string code, string codeContext, string companyShortName, string department, string division, string travelSector, string value)
        {
            this.Code = code;
            this.CodeContext = codeContext;
            this.CompanyShortName = companyShortName;
            this.Department = department;
            this.Division = division;
            this.TravelSector = travelSector;
            this.Value = value;
        }
        public string Code { get; set; }
        /// <summary>
        /// Describes the context in which Code is read; nothing here validates the pair.
        /// </summary>
        public string CodeContext { get; set; }
        public string CompanyShortName { get; set; }
        public string Department { get; set; }
        public string Division { get; set; }
        public string TravelSector { get; set; }
        /// <summary>
        /// A separate free-text field from CompanyShortName; both may be set.
        /// </summary>
        public string Value { get; set; }
    }
}
