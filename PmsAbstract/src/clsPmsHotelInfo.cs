namespace PmsAbstract
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types
    /// <summary>
    /// Type for providing details about a hotels for an availability request
    /// </summary>
    [Guid("91FA9BB1-0C8A-4244-A14A-DEFF4ECDF28F")]
    public class clsPmsHotelInfo : clsPmsBase
    {
        public clsPmsHotelInfo()
        {
        }
        /// <summary>
        /// OtherHotelInfoType only carries meaning when HotelInfoType is the "other" value. This
        /// rule is not enforced.
        /// </summary>
        public clsPmsHotelInfo(pmsHotelInfoType hotelInfoType, 
                               string otherHotelInfoType)
        {
            HotelInfoType = hotelInfoType;
            OtherHotelInfoType = otherHotelInfoType;
        }

        /// <summary>
        /// Type for the HotelInfo
        /// </summary>
        public pmsHotelInfoType HotelInfoType { get; set; }

        
        /// <summary>
        ///Applicable if HotelInfoType attribute = other.  When used, this contains the description of the information that is provided in HotelInfoType = other.  For Example HotelInfoType = other and OtherHotelInfoType = “Skiing Distance” and Text= “One Mile”
        /// </summary>
        public string OtherHotelInfoType { get; set; }
    }
    #endregion
}
