/*
 * Groups a list of clsPmsAmenity entries under the clsPmsBase type.
 */
using System;
using System.Collections.Generic;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("87832662-1ED1-4AD5-85C7-830E093DEE25")]
    public class clsPmsAmenityInfo : clsPmsBase
    {
        public clsPmsAmenityInfo() : base()
        {
        }
        /// <summary>
        /// Left null by the constructor until a caller assigns it.
        /// </summary>
        public List<PmsAbstract.clsPmsAmenity> Amenities { get; set; }
    }
}
