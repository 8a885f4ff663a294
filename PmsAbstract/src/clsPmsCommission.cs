namespace PmsAbstract
{
    using System;
    using System.Runtime.InteropServices;
 
    using System.Xml.Serialization;

    #region OTA Types

    /// <summary>
    /// Shares its Guid with clsPmsTotal.
    /// </summary>
    [Guid("4103DD34-7CD8-4521-BB92-073012457740")]
    public class clsPmsCommission : clsPmsBase
    {
        public clsPmsCommission()
        {
        }
        /// <summary>
        /// The full form sets the identifying fields. The shorter overload below leaves Id, IdType
        /// and IdContext null.
        /// </summary>
        public clsPmsCommission(string id,
                                string idType,
                                string idContext,
                                double commissionPayableAmountValue,
                                string commissionPayableAmountCurrencyCode,
                                string comment,
                                decimal percent,
                                string currencyCode)
        {
            Id = id;
            IdType = idType;
            IdContext = idContext;
            // The amount is a double while Percent is a decimal, so mixing the two in arithmetic
            // needs explicit conversion.
            CommissionPayableAmountValue = commissionPayableAmountValue;
            CommissionPayableAmountCurrencyCode = commissionPayableAmountCurrencyCode;
            Comment = comment;
            Percent = percent;
            CurrencyCode = currencyCode;
        }
        public clsPmsCommission(double commissionPayableAmountValue,
                        string commissionPayableAmountCurrencyCode,
                        string comment,
                        decimal percent,
                        string currencyCode)
        {
            CommissionPayableAmountValue = commissionPayableAmountValue;
            CommissionPayableAmountCurrencyCode = commissionPayableAmountCurrencyCode;
            Comment = comment;
            Percent = percent;
            CurrencyCode = currencyCode;
        }

        /// <summary>
        /// Identifier of the Commission
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// The "Type" describes what kind of identifier is contained in the element value, e.g., account holder id, Frequent Traveler Program Membership id, Employee Id.
        /// </summary>
        public string IdType { get; set; }

        /// <summary>
        /// The "Id_Context" attribute clarifies or qualifies the tpe of reference
        /// </summary>
        public string IdContext { get; set; }

        /// <summary>
        /// Amount achived for Commission
        /// </summary>
        public double CommissionPayableAmountValue { get; set; }

        /// <summary>
        /// Currency achived for Commission
        /// </summary>
        public string CommissionPayableAmountCurrencyCode { get; set; }

        /// <summary>
        /// Comment describing the Commission
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Reminder: Percent value from 0 to 100 only
        /// </summary>
        public decimal Percent { get; set; }

        /// <summary>
        /// Reminder: only if Percent available
        /// </summary>
        public string CurrencyCode { get; set; }
    }
    #endregion
}
