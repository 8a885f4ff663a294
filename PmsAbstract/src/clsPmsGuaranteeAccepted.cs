/*
 * Describes how a booking is guaranteed: a credit card, voucher, direct bill, travel agent or
 * company reference, plus an agent phone and a payment transaction type code. The Guid attribute
 * fixes its COM identity. The class does not require exactly one form of guarantee, so several
 * references can be set at once or all can be null.
 */
namespace PmsAbstract {
	using System;
	using System.Runtime.InteropServices;

	[Guid("D4FF37F4-D45A-4B35-AE8F-4E51E2428A77")]
	public class clsPmsGuaranteeAccepted : clsPmsBase {
		public clsPmsGuaranteeAccepted() {
		}
		/// <summary>
		/// This shorter overload leaves Voucher, DirectBill and PaymentTransactionTypeCode null.
		/// </summary>
		public clsPmsGuaranteeAccepted(clsPmsCard guaranteeCreditCard, clsPmsUniqueId guaranteeTravelAgent, clsPmsUniqueId guaranteeCompany, string agentPhone) {
			GuaranteeCreditCard = guaranteeCreditCard;
			GuaranteeTravelAgent = guaranteeTravelAgent;
			GuaranteeCompany = guaranteeCompany;
			AgentPhone = agentPhone;
		}
		/// <summary>
		/// Every argument object is stored by reference, not copied.
		/// </summary>
		public clsPmsGuaranteeAccepted(clsPmsCard guaranteeCreditCard, clsPmsVoucher voucher, clsPmsDirectBill directBill, clsPmsUniqueId guaranteeTravelAgent, clsPmsUniqueId guaranteeCompany, string agentPhone, string paymentTransactionTypeCode) {
			GuaranteeCreditCard = guaranteeCreditCard;
			Voucher = voucher;
			DirectBill = directBill;
			GuaranteeTravelAgent = guaranteeTravelAgent;
			GuaranteeCompany = guaranteeCompany;
			AgentPhone = agentPhone;
			PaymentTransactionTypeCode = paymentTransactionTypeCode;
		}

		public clsPmsCard GuaranteeCreditCard { get; set; }
		public clsPmsVoucher Voucher { get; set; }
		public clsPmsDirectBill DirectBill { get; set; }
		public clsPmsUniqueId GuaranteeTravelAgent { get; set; }
		public clsPmsUniqueId GuaranteeCompany { get; set; }
		public string AgentPhone { get; set; }
		public string PaymentTransactionTypeCode { get; set; }
	}
}
