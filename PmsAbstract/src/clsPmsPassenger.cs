/*
 * Public fields pair an age-qualifying code with a quantity kept as a string.
 */
namespace PmsAbstract
{
    public class clsPmsPassenger
    {
        /// <summary>
        /// Qualified through clsPmsBase because this class does not inherit from it.
        /// </summary>
        public clsPmsBase.pmsAgeQualifyingCodeType Code;
        public string Quantity;

        public clsPmsPassenger()
        {
        }

    }
}
