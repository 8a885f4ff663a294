/*
 * Pairs a package code with its description; the parameterless constructor leaves both null, and
 * the other stores them as given.
 */
namespace PmsAbstract
{
    public class clsPmsBookingPackageCode : clsPmsBase
    {
        public clsPmsBookingPackageCode()
        {

        }

        public clsPmsBookingPackageCode(string code, string description)
        {
            Code = code;
            Description = description;
        }

        public string Code { get; set; }

        public string Description { get; set; }
    }
}
