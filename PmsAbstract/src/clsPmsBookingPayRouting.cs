/*
 * Carries one billing-routing instruction for a booking as a plain data object with
 * auto-properties and no behaviour of its own. The full constructor copies all 38 arguments
 * one-to-one into the same-named properties. The short one sets only the instruction text, room,
 * owner and window. No constructor sets RoutingCodes, so it stays null until a caller assigns a
 * list. Reservation, bill-to, address, authorizer and membership IDs are clsPmsUniqueId
 * references, while the flags use the yesUnknownNoType nested in clsPmsBase.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace PmsAbstract
{
	/// <summary>
	/// The GUID fixes the COM identity of this class; it must stay unchanged for existing COM
	/// callers to keep binding to it.
	/// </summary>
	[Guid("9AB9D5F4-DADD-4CFE-A984-89B219484063")]
	public class clsPmsBookingPayRouting: clsPmsBase
	{
        /// <summary>
        /// Leaves BeginDate and EndDate at DateTime.MinValue and every reference property null, so
        /// code that needs a real date range must assign the dates.
        /// </summary>
        public clsPmsBookingPayRouting()
        { }

        /// <summary>
        /// Every argument is stored as given, with no range or consistency checks; for example
        /// CreditLimit and LimitUsed are two independent doubles, and nothing compares them.
        /// </summary>
        public clsPmsBookingPayRouting(
            string routingType,
            string routingInstructionsId,
            string resort,
            clsPmsUniqueId resvNameID,
            clsPmsUniqueId billToNameID,
            System.DateTime beginDate,
            clsPmsUniqueId toResvNameID,
            double billingInstructionCode,
            System.DateTime endDate,
            clsPmsBase.yesUnknownNoType addTransaction,
            clsPmsUniqueId addressID,
            clsPmsUniqueId authorizerID,
            string requestedBy,
            string accountCode,
            double creditLimit,
            double limitUsed,
            string comments,
            clsPmsBase.yesUnknownNoType declined,
            string declinedBy,
            string compVoucherNo,
            double compCovers,
            string compTypeCode,
            int routingPercent,
            string routingLimitType,
            clsPmsUniqueId membershipID,
            clsPmsBase.yesUnknownNoType day1,
            clsPmsBase.yesUnknownNoType day2,
            clsPmsBase.yesUnknownNoType day3,
            clsPmsBase.yesUnknownNoType day4,
            clsPmsBase.yesUnknownNoType day5,
            clsPmsBase.yesUnknownNoType day6,
            clsPmsBase.yesUnknownNoType day7,
            string dayString,
            clsPmsBase.yesUnknownNoType daily,
            string routingInstruction,
            string owner,
            int window,
            string room)
        {
            this.RoutingType = routingType;
            this.RoutingInstructionsId = routingInstructionsId;
            this.Resort = resort;
            this.ResvNameID = resvNameID;
            this.BillToNameID = billToNameID;
            this.BeginDate = beginDate;
            this.ToResvNameID = toResvNameID;
            this.BillingInstructionCode = billingInstructionCode;
            this.EndDate = endDate;
            this.AddTransaction = addTransaction;
            this.AddressID = addressID;
            this.AuthorizerID = authorizerID;
            this.RequestedBy = requestedBy;
            this.AccountCode = accountCode;
            this.CreditLimit = creditLimit;
            this.LimitUsed = limitUsed;
            this.Comments = comments;
            this.Declined = declined;
            this.DeclinedBy = declinedBy;
            this.CompVoucherNo = compVoucherNo;
            this.CompCovers = compCovers;
            this.CompTypeCode = compTypeCode;
            this.RoutingPercent = routingPercent;
            this.RoutingLimitType = routingLimitType;
            this.MembershipID = membershipID;
            this.Day1 = day1;
            this.Day2 = day2;
            this.Day3 = day3;
            this.Day4 = day4;
            this.Day5 = day5;
            this.Day6 = day6;
            this.Day7 = day7;
            this.DayString = dayString;
            this.Daily = daily;
            this.RoutingInstruction = routingInstruction;
            this.Owner = owner;
            this.Window = window;
            this.Room = room;
        }

        /// <summary>
        /// Short form for an instruction tied to a room. All other properties keep their defaults:
        /// DateTime.MinValue for the dates, zero for the numbers, null for strings and references,
        /// and the flags stay at their type's default.
        /// </summary>
        public clsPmsBookingPayRouting(
            string routingInstruction,
            string room,
            string owner,
            int window)
        {
            this.RoutingInstruction = routingInstruction;
            this.Room = room;
            this.Owner = owner;
            this.Window = window;
        }

        /// <summary>
        /// attribute
        /// </summary>
        public string RoutingType
        { get; set; }
        public string RoutingInstructionsId
        { get; set; }
        public string Resort
        { get; set; }
        public clsPmsUniqueId ResvNameID
        { get; set; }
        /// <summary>
        /// Not assigned by any constructor, so on a new object it is null rather than empty, and
        /// callers must create the list before adding codes.
        /// </summary>
        public List<clsPmsRoutingInstructionCode> RoutingCodes
        { get; set; }
        public clsPmsUniqueId BillToNameID
        { get; set; }
        public System.DateTime BeginDate
        { get; set; }
        public clsPmsUniqueId ToResvNameID
        { get; set; }
        public double BillingInstructionCode
        { get; set; }
        public System.DateTime EndDate
        { get; set; }
        public clsPmsBase.yesUnknownNoType AddTransaction
        { get; set; }
        public clsPmsUniqueId AddressID
        { get; set; }
        public clsPmsUniqueId AuthorizerID
        { get; set; }
        public string RequestedBy
        { get; set; }
        public string AccountCode
        { get; set; }
        public double CreditLimit
        { get; set; }
        public double LimitUsed
        { get; set; }
        public string Comments
        { get; set; }
        public clsPmsBase.yesUnknownNoType Declined
        { get; set; }
        public string DeclinedBy
        { get; set; }
        public string CompVoucherNo
        { get; set; }
        public double CompCovers
        { get; set; }
        public string CompTypeCode
        { get; set; }
        /// <summary>
        /// An int, so fractional percentages cannot be held, while CreditLimit, LimitUsed and
        /// CompCovers are doubles.
        /// </summary>
        public int RoutingPercent
        { get; set; }
        public string RoutingLimitType
        { get; set; }
        public clsPmsUniqueId MembershipID
        { get; set; }
        /// <summary>
        /// Day1 to Day7, DayString and Daily are set independently of one another; the class
        /// derives none of them from the others, so callers must keep them consistent.
        /// </summary>
        public clsPmsBase.yesUnknownNoType Day1
        { get; set; }
        public clsPmsBase.yesUnknownNoType Day2
        { get; set; }
        public clsPmsBase.yesUnknownNoType Day3
        { get; set; }
        public clsPmsBase.yesUnknownNoType Day4
        { get; set; }
        public clsPmsBase.yesUnknownNoType Day5
        { get; set; }
        public clsPmsBase.yesUnknownNoType Day6
        { get; set; }
        public clsPmsBase.yesUnknownNoType Day7
        { get; set; }
        public string DayString
        { get; set; }
        public clsPmsBase.yesUnknownNoType Daily
        { get; set; }
        public string RoutingInstruction
        { get; set; }
        public string Owner
        { get; set; }
        public int Window
        { get; set; }
        public string Room
        { get; set; }
			
	}
}
