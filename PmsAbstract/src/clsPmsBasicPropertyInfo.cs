/*
 * Holds basic property details: chain, brand and hotel codes, the hotel name, and lists of
 * addresses, phone numbers and email addresses.
 */
using System;
using System.Collections.Generic;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("0BA7B52D-997B-4EBD-AF8B-21DC4C654796")]
    public class clsPmsBasicPropertyInfo : clsPmsBase
    {
        public clsPmsBasicPropertyInfo() : base()
        {
        }
        /// <summary>
        /// Sets only the four strings; the three contact lists are left null.
        /// </summary>
        public clsPmsBasicPropertyInfo(string chainCode, string brandCode, string hotelCode, string hotelName)
        {
            this.ChainCode = chainCode;
            this.BrandCode = brandCode;
            this.HotelCode = hotelCode;
            this.HotelName = hotelName;
        }
        public string ChainCode { get; set; }
        public string BrandCode { get; set; }
        public string HotelCode { get; set; }
        public string HotelName { get; set; }
        /// <summary>
        /// Keeps the property name as spelled, Addressses; the constructor does not create this
        /// list.
        /// </summary>
        public List<PmsAbstract.clsPmsAddress> Addressses { get; set; } 
        /// <summary>
        /// Not created by either constructor, so callers must assign a list before adding numbers.
        /// </summary>
        public List<PmsAbstract.clsPmsPhone> PhoneNumbers { get; set; } 
        /// <summary>
        /// Null until assigned, like the other two lists.
        /// </summary>
        public List<PmsAbstract.clsPmsEmail> EmailAddresses { get; set; }
    }
}
