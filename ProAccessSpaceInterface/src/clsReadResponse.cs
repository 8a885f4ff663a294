/*
 * Carries the data string from a read, which stays null until assigned.
 */
namespace ProAccessSpaceInterface
{
    public class clsReadResponse
    {
        public clsReadResponse()
        {

        }

        public string data { get; set; }

    }
}
