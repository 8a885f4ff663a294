/*
 * Holds one line of extra information, tagged with a line number, for a package extra.
 */
namespace PmsAbstract
{
    public class clsPmsAdditionalInforPromt : clsPmsBase
    {
        public clsPmsAdditionalInforPromt() : base()
        {
        }

        public string AdditionalInfo { get; set; }
        /// <summary>
        /// Stored as a string, so no numeric ordering is enforced.
        /// </summary>
        public string LineNumber { get; set; }
    }
}
