/*
 * Pairs a direct bill identifier with a value string, used as one payment option inside
 * clsPmsGuaranteePayment.
 */
namespace PmsAbstract
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types

    /// <summary>
    /// Type for direct bill number details
    /// </summary>
    [Guid("34CB8719-1E6B-4B70-9261-8CB6821A148C")]
    public class clsPmsDirectBill : clsPmsBase
    {
        public clsPmsDirectBill()
        {

        }
        /// <summary>
        /// Both arguments are stored as given; null or empty strings are not rejected.
        /// </summary>
        public clsPmsDirectBill(string directBill_ID, string value)
        {
            DirectBill_ID = directBill_ID;
            Value = value;
        }

        public string DirectBill_ID { get; set; }

        public string Value { get; set; }
        
    }
    #endregion
}
