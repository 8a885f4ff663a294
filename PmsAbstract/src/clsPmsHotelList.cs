/*
 * Holds one hotel entry with code, name, address lines, postal code and contact numbers; one
 * constructor copies address and phone arrays into new lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("2B5F4F1E-37F3-46F8-B1AF-67928C2BEA7C")]
    public class clsPmsHotelList : clsPmsBase
    {
        public clsPmsHotelList() : base()
        {
        }
        /// <summary>
        /// Leaves AddressLines and ContactNumbers null, since only the three strings are set.
        /// </summary>
        public clsPmsHotelList(string hotelCode, string hotelName, string postalCode)
        {
            this.HotelCode = hotelCode;
            this.HotelName = hotelName;
            this.PostalCode = postalCode;
        }
        /// <summary>
        /// Copies array contents into new lists, so later changes to an array's items or size do
        /// not change these lists.
        /// </summary>
        public clsPmsHotelList(string hotelCode, string hotelName, string[] addressLines, string postalCode, clsPmsPhone[] pmsPhone)
            : base()
        {
            this.HotelCode = hotelCode;
            this.HotelName = hotelName;
            // A null array leaves AddressLines null, while an empty array gives an empty list.
            if (addressLines != null)
            {
                // Count() comes from System.Linq; on an array it gives the length, so for example
                // three lines give c = 3 and copy indexes 0, 1 and 2 in order.
                int c = addressLines.Count();
                this.AddressLines = new List<string>();
                for (int ndx = 0; ndx < c; ndx++)
                    this.AddressLines.Add(addressLines[ndx]);
            }
            this.PostalCode = postalCode;
            // As with the address lines, a null phone array leaves ContactNumbers null.
            if (pmsPhone != null)
            {
                int c = pmsPhone.Count();
                // A new list is made here, so each call to this constructor gives the object its
                // own list.
                this.ContactNumbers = new List<clsPmsPhone>();
                for (int ndx = 0; ndx < c; ndx++)
                    this.ContactNumbers.Add(pmsPhone[ndx]);
            }
        }
        public string HotelCode { get; set; }
        public string HotelName { get; set; }
        /// <summary>
        /// Null with the other two constructors, so readers should check before iterating.
        /// </summary>
        public List<string> AddressLines { get; set; }
        public string PostalCode { get; set; }
        /// <summary>
        /// Null unless the array constructor received a non-null phone array or a caller assigns a
        /// list.
        /// </summary>
        public List<clsPmsPhone> ContactNumbers { get; set; }
    }
}
