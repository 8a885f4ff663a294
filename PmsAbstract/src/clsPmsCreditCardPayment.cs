namespace PmsAbstract
{
    using System;
    using System.Xml.Serialization;

    #region OTA Types

    /// <summary>
    /// Type for credit card details
    /// </summary>
    public class clsPmsCreditCardPayment : clsPmsBase
    {
        public clsPmsCreditCardPayment()
        {
        }
        /// <summary>
        /// Address is the fourth parameter but is assigned last. Callers must pass the arguments in
        /// parameter order.
        /// </summary>
        public clsPmsCreditCardPayment(string cIDNumber,
                                       string issueNumber,
                                       string approvalCode,
                                       clsPmsAddress address,
                                       double depositValue,
                                       string depositCurrencyCode)
        {
            CIDNumber = cIDNumber;
            IssueNumber = issueNumber;
            ApprovalCode = approvalCode;
            // A double approximation of the deposit, so it may not match exact currency amounts.
            DepositValue = depositValue;
            DepositCurrencyCode = depositCurrencyCode;
            Address = address;
        }

        #region Pre Sign

        /// <summary>
        /// Billing information for the card provided at time of guarantee
        /// </summary>
        public clsPmsAddress Address { get; set; }
        #endregion Pre Sign
        #region Present Sign

        /// <summary>
        /// Card identification number of the card.
        /// </summary>
        public string CIDNumber { get; set; }

        /// <summary>
        /// Issue number for the card provided
        /// </summary>
        public string IssueNumber { get; set; }

        /// <summary>
        /// Payment pre-authorization code
        /// </summary>
        public string ApprovalCode { get; set; }

        /// <summary>
        /// Gives an approximate deposit value as part of the guarantee information.
        /// </summary>
        public double DepositValue { get; set; }

        /// <summary>
        /// Currency code for 
        /// </summary>
        public string DepositCurrencyCode { get; set; }
        #endregion Present Sign

    }

    #endregion
}
