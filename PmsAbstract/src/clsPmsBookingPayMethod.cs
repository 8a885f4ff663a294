/*
 * Holds one payment method attached to a booking as a plain data object. Every value is an
 * auto-property set by a constructor or directly by the caller, with no validation or derived
 * state. The long constructor fills all thirteen values. The short one fills just the source,
 * type, value, owner and window, and leaves the card, amounts, rule and account data at their
 * defaults: null for references and strings, zero for the ints. Nothing links the members to one
 * another, so callers must set consistent values themselves.
 */
using System;
using System.Runtime.InteropServices;


namespace PmsAbstract
{
	/// <summary>
	/// The fixed GUID gives the class a stable identity for COM interop; changing it breaks clients
	/// bound to the old value.
	/// </summary>
	[Guid("686C0CCD-9B40-4AF8-B251-26AC951FFC15")]
	public class clsPmsBookingPayMethod: clsPmsBase
	{
        public clsPmsBookingPayMethod()
        { }

        public clsPmsBookingPayMethod(
            string paymentMethodSource,
            string paymentMethodType,
            string paymentMethodValue,
            string owner,
            int window,
            string last4digits,
            clsPmsCard paymentCard,
            clsPmsAmount approvalAmount,
            string ruleDescription,
            int authorizationRuleNumber,
            string accountCode,
            clsPmsAmount amountOrPercentage,
            string swiped)
        {
            this.PaymentMethodSource = paymentMethodSource;
            this.PaymentMethodType = paymentMethodType;
            this.PaymentMethodValue = paymentMethodValue;
            this.Owner = owner;
            this.Window = window;
            this.Last4digits = last4digits;
            this.PaymentCard = paymentCard;
            this.ApprovalAmount = approvalAmount;
            this.RuleDescription = ruleDescription;
            this.AuthorizationRuleNumber = authorizationRuleNumber;
            this.AccountCode = accountCode;
            this.AmountOrPercentage = amountOrPercentage;
            this.Swiped = swiped;
        }

        /// <summary>
        /// Use this overload when only the identifying attributes are known; PaymentCard,
        /// ApprovalAmount and AmountOrPercentage stay null, so readers must check them before
        /// dereferencing.
        /// </summary>
        public clsPmsBookingPayMethod(
            string paymentMethodSource,
            string paymentMethodType,
            string paymentMethodValue,
            string owner,
            int window)
        {
            this.PaymentMethodSource = paymentMethodSource;
            this.PaymentMethodType = paymentMethodType;
            this.PaymentMethodValue = paymentMethodValue;
            this.Owner = owner;
            this.Window = window;
        }
        

        /// <summary>
        /// attribute
        /// </summary>
        public string PaymentMethodSource
        { get; set; }
        public string PaymentMethodType
        { get; set; }
        public string PaymentMethodValue
        { get; set; }
        public string Owner
        { get; set; }
        public int Window
        { get; set; }
        /// <summary>
        /// Kept separately from PaymentCard.LastFourDigits; nothing here copies one into the other,
        /// so the two can differ.
        /// </summary>
        public string Last4digits
        { get; set; }

        /// <summary>
        /// element
        /// </summary>        
        public clsPmsCard PaymentCard
        { get; set; }
        public clsPmsAmount ApprovalAmount
        { get; set; }
        public string RuleDescription
        { get; set; }
        public int AuthorizationRuleNumber
        { get; set; }
        public string AccountCode
        { get; set; }
        public clsPmsAmount AmountOrPercentage
        { get; set; }
        public string Swiped
        { get; set; }
			
	}
}
