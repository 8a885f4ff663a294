namespace PmsAbstract
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types

    /// <summary>
    /// Type for payment associated with a guarantee
    /// </summary>
    [Guid("FFF91808-B294-4D1F-8462-F18F8628B183")]
    public class clsPmsGuaranteePayment : clsPmsBase
    {
        public clsPmsGuaranteePayment()
        {

        }
        /// <summary>
        /// Card, voucher and direct bill can all be set together. Nothing here enforces that only
        /// one payment form is used.
        /// </summary>
        public clsPmsGuaranteePayment(clsPmsCard paymentCard,
                                      clsPmsVoucher voucher,
                                      clsPmsDirectBill directBill,
                                      string paymentTransactionTypeCode)
        {
            PaymentCard = paymentCard;
            Voucher = voucher;
            DirectBill = directBill;
            PaymentTransactionTypeCode = paymentTransactionTypeCode;
        }
        /// <summary>
        /// Credit card details for payment
        /// </summary>
        public clsPmsCard PaymentCard { get; set; }

        /// <summary>
        /// Voucher details for a payment
        /// </summary>
        public clsPmsVoucher Voucher { get; set; }

        /// <summary>
        /// Direct bill details for a payment
        /// </summary>
        public clsPmsDirectBill DirectBill { get; set; }

        /// <summary>
        /// Free text with no allowed values enforced.
        /// </summary>
        public string PaymentTransactionTypeCode { get; set; }
              
    }
    #endregion
}
