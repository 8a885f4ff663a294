/*
 * Carries one cancellation penalty as a description plus a deadline; both constructors only store
 * values, and nothing checks them.
 */
namespace PmsAbstract
{
    using System;
    using System.Xml.Serialization;

    #region OTA Types

    /// <summary>
    /// Type for cancellation penalty
    /// </summary>
    public class clsPmsCancelPenalty : clsPmsBase
    {
        public clsPmsCancelPenalty()
        {

        }
        public clsPmsCancelPenalty(string penaltyDescription,
                                   DateTime deadline)
        {
            PenaltyDescription = penaltyDescription;
            Deadline = deadline;
        }

        public string PenaltyDescription { get; set; }

        /// <summary>
        /// Holds DateTime.MinValue when built with the parameterless constructor and never
        /// assigned.
        /// </summary>
        public DateTime Deadline { get; set; }
    }
    #endregion
}
