using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    /// <summary>
    /// Class that holds PmsPreferenceTypes
    /// </summary>
    [Guid("F0CBD0C1-3A15-4129-892C-4054EBD26F7F")]
    public class clsPmsPreferenceType
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public clsPmsPreferenceType()
        {
        }

        /// <summary>
        /// PreferenceTypeName
        /// </summary>
        public string PreferenceTypeName { get; set; }
        /// <summary>
        /// PreferenceTypeDescription
        /// </summary>
        public string PreferenceTypeDescription { get; set; }
    }
}
