using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    /// <summary>
    /// Class that holds PmsPaymentTypes (instances that is of sub class of PaymentTypes aka "clsPmsPaymentType_XXX").
    /// </summary>
    [Guid("BBBFFAFC-49F3-44BB-9936-2211D46455A3")]
    public class clsPmsPaymentType : clsPmsBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public clsPmsPaymentType()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="otherPaymentValue">OtherPaymentValue.</param>
        /// <param name="otherPaymentType">OtherPaymentType.</param>
        /// <param name="otherPaymentSource">OtherPaymentSource.</param>
        /// <param name="card">Card object.</param>
        /// <param name="voucherNumber">VoucherNumber.</param>
        /// <param name="voucherIssuedBy">VoucherIssuedBy.</param>
        /// <param name="voucherValidDate">VoucherValidDate.</param>
        public clsPmsPaymentType(string otherPaymentValue, string otherPaymentType, string otherPaymentSource, clsPmsCard card, string voucherNumber, string voucherIssuedBy, DateTime voucherValidDate)
        {
            // Values are stored exactly as passed, with no checks, so any argument may be null or
            // empty. VoucherValidDate is a DateTime value type, so it always holds a date; callers
            // that have no voucher still pass some date here.
            OtherPaymentValue = otherPaymentValue;
            OtherPaymentType = otherPaymentType;
            OtherPaymentSource = otherPaymentSource;
            // Card is kept by reference, not copied. Changes made to that card object later will
            // show through this payment type, and a null card stays null.
            Card = card;
            VoucherNumber = voucherNumber;
            VoucherIssuedBy = voucherIssuedBy;
            VoucherValidDate = voucherValidDate;
        }

        /// <summary>
        /// OtherPaymentValue
        /// </summary>
        public string OtherPaymentValue { get; set; }
        /// <summary>
        /// OtherPaymentType
        /// </summary>
        public string OtherPaymentType { get; set; }
        /// <summary>
        /// OtherPaymentSource
        /// </summary>
        public string OtherPaymentSource { get; set; }
        /// <summary>
        /// Card
        /// </summary>
        public clsPmsCard Card { get; set; }
        /// <summary>
        /// VoucherNumber
        /// </summary>
        public string VoucherNumber { get; set; }
        /// <summary>
        /// VoucherIssuedBy
        /// </summary>
        public string VoucherIssuedBy { get; set; }
        /// <summary>
        /// VoucherValidDate
        /// </summary>
        public DateTime VoucherValidDate { get; set; }
    }
}
