/*
 * Records a negotiated rate with audit data, a begin/end date range, and commission, rate and
 * resort codes, all as auto-properties. The twelve-argument constructor copies each argument as
 * passed, with no comparison of BeginDate and EndDate. Unlike the card, comment and preference
 * classes, the parameterless constructor sets no dates, so every DateTime here starts at
 * DateTime.MinValue.
 */
using System;


namespace PmsAbstract
{
	public class clsPmsNegotiatedRate : clsPmsBase
	{
        public clsPmsNegotiatedRate()
        { }

        /// <summary>
        /// updateDate precedes inactiveDate in the parameter list, so positional callers must pass
        /// them in that order.
        /// </summary>
        public clsPmsNegotiatedRate(
            long operaId,
            int displaySequence,
            DateTime insertDate,
            DateTime updateDate,
            DateTime inactiveDate,
            string insertUser,
            string updateUser,
            DateTime beginDate,
            DateTime endDate,
            string commissionCode,
            string rateCode,
            string resortCode)
        {
            this.OperaId = operaId;
            this.DisplaySequence = displaySequence;
            this.InsertDate = insertDate;
            this.InactiveDate = inactiveDate;
            this.UpdateDate = updateDate;
            this.InsertUser = insertUser;
            this.UpdateUser = updateUser;
            this.BeginDate = beginDate;
            this.EndDate = endDate;
            this.CommissionCode = commissionCode;
            this.RateCode = rateCode;
            this.ResortCode = resortCode;
        }

        public long OperaId
        { get; set; }
        public int DisplaySequence
        { get; set; }
        public DateTime InsertDate
        { get; set; }
        public DateTime InactiveDate
        { get; set; }
        public DateTime UpdateDate
        { get; set; }
        public string InsertUser
        { get; set; }
        public string UpdateUser
        { get; set; }
        public DateTime BeginDate
        { get; set; }
        public DateTime EndDate
        { get; set; }
        public string CommissionCode
        { get; set; }
        public string RateCode
        { get; set; }
        public string ResortCode
        { get; set; }			
	}
}
