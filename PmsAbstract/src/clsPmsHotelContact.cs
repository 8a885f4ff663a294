/*
 * Collects a hotel's contact details: addresses, emails, phones, URIs, hotel information entries
 * and a single vector object.
 */
namespace PmsAbstract
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types

    [Guid("EF90D2B4-7BB8-4E9D-92A9-C42EA6A3C75C")]
    public class clsPmsHotelContact : clsPmsBase
    {
        public clsPmsHotelContact()
        {

        }
        /// <summary>
        /// Only Vector is set; every list property remains null until a caller assigns it.
        /// </summary>
        public clsPmsHotelContact(clsPmsVector vector)
        {
            Vector = vector;
        }


        public List<clsPmsAddress> Addresses { get; set; }

        public clsPmsVector Vector { get; set; }

        public List<clsPmsEmail> ContactEmails { get; set; }

        public List<clsPmsPhone> ContactPhones { get; set; }

        public List<clsPmsHotelInfo> HotelInformation { get; set; }

        /// <summary>
        /// URIs are kept as plain strings and are not validated.
        /// </summary>
        public List<string> Uris { get; set; }
    }
    #endregion
}
