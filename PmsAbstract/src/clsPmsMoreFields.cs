/*
 * Holds a customer value and a party code as two strings; the two-argument constructor stores them
 * as given, and the parameterless one leaves both null.
 */
namespace PmsAbstract
{
	public class clsPmsMoreFields : clsPmsBase
	{
        public clsPmsMoreFields()
        { }

        public clsPmsMoreFields(
            string customerValue,
            string partyCode)
        {
            this.CustomerValue = customerValue;
            this.PartyCode = partyCode;
        }

        public string CustomerValue
        { get; set; }
        public string PartyCode
        { get; set; }
			
	}
}
