namespace PmsAbstract
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types
    /// <summary>
    /// Type "DepositPayment"
    /// </summary>
    [Guid("7832DEC2-1D8C-4965-962C-B2313E14EDB8")]
    public class clsPmsDepositPayment : clsPmsBase
    {
        public clsPmsDepositPayment()
        {

        }
        /// <summary>
        /// Only sets the amount, deadline and description. The TPA extensions, addresses and
        /// guarantee payments stay null until a caller assigns them.
        /// </summary>
        public clsPmsDepositPayment(clsPmsAmountPercent amountPercent, clsPmsDeadline deadline, string description)
        {
            AmountPercent = amountPercent;
            Deadline = deadline;
            Description = description;
        }

        /// <summary>
        /// Null unless assigned, so readers must check for null before they enumerate it.
        /// </summary>
        public List<clsPmsTpaExtension>  TPAExtensions { get; set; }

        /// <summary>
        /// Payment amount
        /// </summary>
        public clsPmsAmountPercent AmountPercent { get; set; }

        /// <summary>
        /// Deadline for payment
        /// </summary>
        public clsPmsDeadline Deadline { get; set; }

        /// <summary>
        /// Description of the payment
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Billing information for the card provided at time of guarantee
        /// </summary>
        public List<clsPmsAddress> Address { get; set; }

        /// <summary>
        /// Parent element. Type for a payment associated with a guarantee
        /// </summary>
        public List<clsPmsGuaranteePayment> GuaranteePayments { get; set; }
    }
    #endregion
}
