namespace PmsAbstract
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types

    /// <summary>
    /// Type for voucher details
    /// </summary>
    [Guid("E4E177FB-EBEE-4EFD-83E8-3037728642CE")]
    public class clsPmsVoucher : clsPmsBase
    {
        public clsPmsVoucher()
        {

        }
        /// <summary>
        /// Both strings are stored unchanged, and the value is not parsed as an amount.
        /// </summary>
        public clsPmsVoucher(string seriesCode,
                             string value)
        {
            SeriesCode = seriesCode;
            Value = value;
        }

        /// <summary>
        /// Series code
        /// </summary>
        public string SeriesCode { get; set; }

        /// <summary>
        /// Value of the voucher. This could be the amount peid, the value of prepaid what has been paid, whatever the voucher means.
        /// </summary>
        public string Value { get; set; }
        
    }
    #endregion
}
