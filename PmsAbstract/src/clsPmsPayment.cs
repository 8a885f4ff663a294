/*
 * Describes payment for a stay: a deposit value with its currency code, the payment type used, and
 * a list of accepted payment types. Neither constructor sets PaymentsAcceptedPaymentTypes, so it
 * is null until a caller creates the list.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
	/// <summary>
	/// Stable COM GUID for the payment class; changing it breaks COM clients bound to the current
	/// identity.
	/// </summary>
	[Guid("21C65C22-D9F3-4939-BCB5-227D476765CC")]
	public class clsPmsPayment: clsPmsBase
	{

        public clsPmsPayment()
        {
        }

        public clsPmsPayment(
            double paymentUsedDepositValue,
            string paymentUsedDepositCurrencyCode,
            clsPmsPaymentType paymentUsedPmsPaymentType)
        {
            this.PaymentUsedDepositValue = paymentUsedDepositValue;
            this.PaymentUsedDepositCurrencyCode = paymentUsedDepositCurrencyCode;
            this.PaymentUsedPmsPaymentType = paymentUsedPmsPaymentType;
        }

        public System.Collections.Generic.List<clsPmsPaymentType> PaymentsAcceptedPaymentTypes
        { get; set; }
        public double PaymentUsedDepositValue
        { get; set; }
        public string PaymentUsedDepositCurrencyCode
        { get; set; }
        public clsPmsPaymentType PaymentUsedPmsPaymentType
        { get; set; }       
			
	}
}
