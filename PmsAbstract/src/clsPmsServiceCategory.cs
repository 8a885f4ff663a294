/*
 * Wraps a single service category code string; the constructor stores it without validation, and
 * the parameterless form leaves it null.
 */
namespace PmsAbstract
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types

    /// <summary>
    /// Type for service category
    /// </summary>
    [Guid("B2552894-E949-46C5-9633-E58876EE465F")]
    public class clsPmsServiceCategory : clsPmsBase
    {
        public clsPmsServiceCategory()
        {

        }
        /// <summary>
        /// Empty or null codes are accepted as given.
        /// </summary>
        public clsPmsServiceCategory(string serviceCategoryCode)
        {
            ServiceCategoryCode = serviceCategoryCode;
        }

        public string ServiceCategoryCode { get; set; }
    }
    #endregion
}
