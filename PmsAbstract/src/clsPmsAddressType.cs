/*
 * Names and describes one address type.
 */
using System;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("8FE90248-A402-4714-BE46-B73732413A07")]
    public class clsPmsAddressType 
    {
        /// <summary>
        /// Has no base class besides object, so the base() call does nothing extra.
        /// </summary>
        public clsPmsAddressType() : base()
        {
        }
        public string AddressTypeName { get; set; }
        public string AddressTypeDescription { get; set; }
    }
}
