/*
 * Carries the result of a hotel search: a list of hotels and an error object.
 */
namespace PmsAbstract
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using AppBase;

    #region OTA Types

    [Guid("CCC4CCF5-653E-4E5C-9B05-271C2BBCADAF")]
    public class clsPmsGetHotelSearchResponse : clsPmsBase
    {
        public clsPmsGetHotelSearchResponse()
        {
            // Makes thisError non-null right after construction, while PmsHotelList still starts
            // null.
            thisError = new clsError();
        }

        public List<clsPmsHotelList> PmsHotelList { get; set; }
        public clsError thisError { get; set; }

    }
    #endregion
}
