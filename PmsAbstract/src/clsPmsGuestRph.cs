namespace PmsAbstract
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types

    /// <summary>
    /// Reference Number for guest associated with this service
    /// </summary>
    [Guid("8E8E6629-229F-4590-A2CD-6A64EF0615E5")]
    public class clsPmsGuestRph : clsPmsBase
    {
        public clsPmsGuestRph()
        {

        }
        /// <summary>
        /// Stores the guest reference number. Zero is allowed, and it is also the value a
        /// default-constructed instance holds.
        /// </summary>
        public clsPmsGuestRph(int rPH)
        {
            RPH = rPH;
        }

        public int RPH { get; set; }
        
    }
    #endregion
}
