/*
 * Records a trace item: id, department, items text, resolution state, who resolved it and when,
 * plus separate trace date and time values. The empty constructor gives ResolvedOn, TraceDate and
 * TraceTime one shared fixed DateTime, while the parameterized constructor stores its dates as
 * passed. TraceType is set by neither constructor.
 */
using System;

namespace PmsAbstract
{
    public class clsPmsTrace : clsPmsBase
    {
        #region constructors

        public clsPmsTrace()
        { 
            // All three DateTime properties take this same value. A default-built trace therefore
            // never shows DateTime.MinValue in them.
            System.DateTime checkDate = new System.DateTime(2000, 12, 31);
            this.ResolvedOn = checkDate;
            this.TraceDate = checkDate;
            this.TraceTime = checkDate;
        }

        /// <summary>
        /// No consistency check is made between Resolved and ResolvedOn. For example, a trace
        /// marked unresolved can still carry a resolution date.
        /// </summary>
        public clsPmsTrace(double traceId, string department, string resolvedBy, clsPmsBase.yesUnknownNoType resolved, string traceItems, System.DateTime resolvedOn, System.DateTime traceDate, System.DateTime traceTime)
        {
            this.TraceId = traceId;
            this.Department = department;
            this.ResolvedBy = resolvedBy;
            this.Resolved = resolved;
            this.TraceItems = traceItems;
            this.ResolvedOn = resolvedOn;
            this.TraceDate = traceDate;
            this.TraceTime = traceTime;
        }
        #endregion

        #region properties

        public System.DateTime ResolvedOn { get; set; }

        public double TraceId { get; set; }

        public string Department { get; set; }

        public string ResolvedBy { get; set; }

        public string TraceType { get; set; }

        public clsPmsBase.yesUnknownNoType Resolved { get; set; }

        public string TraceItems { get; set; }

        /// <summary>
        /// Time and date are kept in two separate DateTime properties, and this class does not
        /// combine them.
        /// </summary>
        public System.DateTime TraceTime { get; set; }

        public System.DateTime TraceDate { get; set; }
        #endregion
    }
}
