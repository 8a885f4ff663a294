namespace PmsAbstract
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    #region OTA Types

    /// <summary>
    /// Type for the criteria for a particular program
    /// </summary>

    public class clsPmsAward : clsPmsBase
    {
        public clsPmsAward()
        {

        }
        /// <summary>
        /// The begin and end dates are not checked against each other. Points stays null.
        /// </summary>
        public clsPmsAward(string awardCode,
                           DateTime awardBeginDate, 
                           DateTime awardEndDate)
        {
            AwardCode = awardCode;
            AwardBeginDate = awardBeginDate;
            AwardEndDate = awardEndDate;
        }

        public List<clsPmsRequiredPointsInfo> Points { get; set; }

        /// <summary>
        /// The unique identifier of the code.
        /// </summary>
        public string AwardCode { get; set; }

        /// <summary>
        /// Initial date during which award may be used
        /// </summary>
        public DateTime AwardBeginDate { get; set; }

        /// <summary>
        /// Final date during which award may be used
        /// </summary>
        public DateTime AwardEndDate { get; set; }
    }
    #endregion
}
