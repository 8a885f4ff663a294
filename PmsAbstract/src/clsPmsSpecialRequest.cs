/*
 * Represents one special request with a numeric id, a code, an optional code context and free-text
 * details. Two constructors differ only in whether they take the context. The shorter constructor
 * leaves it null, so code that reads SpecialRequestCodeContext must allow for that.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("F6334DB8-1868-4574-A3ED-33CA7EA4D4CD")]
    public class clsPmsSpecialRequest : clsPmsBase
    {
        #region constructors
        public clsPmsSpecialRequest()
        { }

        /// <summary>
        /// Copies all four values with no validation.
        /// </summary>
        public clsPmsSpecialRequest(double specialRequestId, string specialRequestCode, string specialRequestCodeContext, string specialRequestItems)
        {
            this.SpecialRequestId = specialRequestId;
            this.SpecialRequestCode = specialRequestCode;
            this.SpecialRequestCodeContext = specialRequestCodeContext;
            this.SpecialRequestItems = specialRequestItems;
        }

        /// <summary>
        /// Omits the context argument, so SpecialRequestCodeContext keeps its default of null.
        /// </summary>
        public clsPmsSpecialRequest(double specialRequestId, string specialRequestCode, string specialRequestItems)
        {
            this.SpecialRequestId = specialRequestId;
            this.SpecialRequestCode = specialRequestCode;
            this.SpecialRequestItems = specialRequestItems;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The id is held as a double, not an integer type.
        /// </summary>
        public double SpecialRequestId { get; set; }

        public string SpecialRequestCode { get; set; }

        /// <summary>
        /// Code Context
        /// </summary>
        public string SpecialRequestCodeContext { get; set; }

        /// <summary>
        /// Details
        /// </summary>
        public string SpecialRequestItems { get; set; }
        #endregion
    }
}
