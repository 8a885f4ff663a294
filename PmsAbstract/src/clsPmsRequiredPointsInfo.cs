/*
 * Records how many points a stay needs over a begin/end date range and links that need to a rule
 * schedule. The constructor copies all four values unchanged, and nothing checks that the begin
 * date precedes the end date.
 */
using System;

namespace PmsAbstract
{
    public class clsPmsRequiredPointsInfo : clsPmsBase
    {
        #region constructors

        public clsPmsRequiredPointsInfo()
        { }

        public clsPmsRequiredPointsInfo(System.DateTime pointsBeginDate, System.DateTime pointsEndDate, double pointsRequired, clsPmsRuleSchedule ruleSchedule)
        {
            this.PointsBeginDate = pointsBeginDate;
            this.PointsEndDate = pointsEndDate;
            this.PointsRequired = pointsRequired;
            this.RuleSchedule = ruleSchedule;
        }

        #endregion

        #region properties

        public System.DateTime PointsBeginDate { get; set; }

        public System.DateTime PointsEndDate { get; set; }

        public double PointsRequired { get; set; }

        /// <summary>
        /// Stores a reference to the schedule object, so edits to that schedule are visible through
        /// this property.
        /// </summary>
        public clsPmsRuleSchedule RuleSchedule { get; set; }

        #endregion
    }
}
