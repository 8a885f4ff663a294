/*
 * Describes one extra detail with a typed category, a free-text OtherDetailType, a description and
 * an optional code. The parameterless constructor leaves every property at its default, and the
 * other constructors only copy their arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("5412F41C-3942-4D83-A07C-1C982EC30A06")]
    public class clsPmsAdditionalDetail:clsPmsBase
    {
        public clsPmsAdditionalDetail()
        { }

        public clsPmsAdditionalDetail(pmsAdditionalDetailType detailType, string otherDetailType, string description, string code)
        {
            this.DetailType = detailType;
            this.OtherDetailType = otherDetailType;
            this.Description = description;
            this.Code = code;
        }

        /// <summary>
        /// This overload does not set Code, so Code stays null.
        /// </summary>
        public clsPmsAdditionalDetail(pmsAdditionalDetailType detailType, string otherDetailType, string description)
        {
            this.DetailType = detailType;
            this.OtherDetailType = otherDetailType;
            this.Description = description;
        }

        public pmsAdditionalDetailType DetailType { get; set; }

        public string OtherDetailType { get; set; }

        public string Description { get; set; }

        public string Code { get; set; }
    }
}
