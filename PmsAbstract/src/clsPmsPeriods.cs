/*
 * Holds two decimal values, PricesBasis and Amount, with no logic.
 */
namespace PmsAbstract
{
    public class clsPmsPeriods
    {
        public clsPmsPeriods()
        {
        }

        public decimal PricesBasis { get; set; }
        public decimal Amount { get; set; }
    }
}
