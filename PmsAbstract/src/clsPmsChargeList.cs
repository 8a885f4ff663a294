/*
 * Groups the charges of one category: the Charge list, an IsFixed value and a stored TotalCharge.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
namespace PmsAbstract
{
    public class clsPmsChargeList : clsPmsBase
    {

        public clsPmsChargeList()
        {
        }

        /// <summary>
        /// The int isFixed widens to the double property. Charge stays null, and TotalCharge is not
        /// summed from it.
        /// </summary>
        public clsPmsChargeList(int isFixed, double totalCharge)
        {
            IsFixed = isFixed;
            TotalCharge = totalCharge;
        }

        public List<clsPmsCharge> Charge { get; set; }

        public double IsFixed { get; set; }
        public double TotalCharge { get; set; }
    }
}
