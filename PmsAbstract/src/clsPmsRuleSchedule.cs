/*
 * Stores a rule schedule as a code and description, plus a list of points schedules. The list is
 * never created by either constructor and stays null until assigned.
 */
using System.Collections.Generic;

namespace PmsAbstract
{
    public class clsPmsRuleSchedule : clsPmsBase
    {
        #region constructors

        public clsPmsRuleSchedule()
        { }

        public clsPmsRuleSchedule(string code, string description)
        {
            this.Code = code;
            this.Description = description;
        }

        #endregion

        #region properties

        public System.Collections.Generic.List<clsPmsPointsSchedule> PointsSchedule { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        #endregion
    }
}
