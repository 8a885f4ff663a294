/*
 * Carries two decimal money figures, total paid and balance due, attached to a deposit payment
 * through its TPAExtensions list.
 */
namespace PmsAbstract
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types

    [Guid("4E9E4FC1-8F57-4577-BCDB-6FD07C0350DC")]
    public class clsPmsTpaExtension : clsPmsBase
    {
        public clsPmsTpaExtension()
        {

        }
        /// <summary>
        /// Neither value is derived from the other; both are stored as given.
        /// </summary>
        public clsPmsTpaExtension(decimal totalPaid, 
                                  decimal balanceDue)
        {
            TotalPaid = totalPaid;
            BalanceDue = balanceDue;
        }
        public decimal TotalPaid { get; set; }

        public decimal BalanceDue { get; set; }
    }
    #endregion
}
