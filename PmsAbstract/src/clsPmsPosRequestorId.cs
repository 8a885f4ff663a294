using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    /// <summary>
    /// Class that holds PosRequestorId.
    /// </summary>
    [Guid("B5DF41F7-6ACF-4DFE-97B3-71FA5B5E0820")]
    public class clsPmsPosRequestorId : clsPmsBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public clsPmsPosRequestorId()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="companyName">CompanyName</param>
        /// <param name="uniqueId">UniqueId</param>
        public clsPmsPosRequestorId(clsPmsCompanyName companyName, clsPmsUniqueId uniqueId)
        {
            // Both child objects are kept by reference and may be null. Nothing here ties
            // CompanyName to UniqueId.
            CompanyName = companyName;
            UniqueId = uniqueId;
        }

        /// <summary>
        /// CompanyName
        /// </summary>
        public clsPmsCompanyName CompanyName { get; set; }
        /// <summary>
        /// UniqueId
        /// </summary>
        public clsPmsUniqueId UniqueId { get; set; }
    }
}
