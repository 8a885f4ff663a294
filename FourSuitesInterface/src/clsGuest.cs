/*
 * Holds one guest's contact details for a booking request, and the full constructor cleans each
 * input as it stores it.
 */
using System;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;

    [ComVisible(true), Guid("0DD24D60-B4A3-4EBD-94A7-AF13A431B37A")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsGuest
    {
        public clsGuest() { }

        public clsGuest(string Email, string Phone, string FirstName, string LastName)
        {
            clsRecordHandler h = new clsRecordHandler();

            // Email, FirstName and LastName must be non-null, since Trim is called on each;
            // surrounding spaces are removed, so a FirstName of "  Jo " is stored as "Jo".
            email = Email.Trim();
            // Phone goes through clsRecordHandler.GetDigits instead of Trim.
            phone = h.GetDigits(Phone);
            firstName = FirstName.Trim();
            lastName = LastName.Trim();
        }

        public string email { get; set; }
        public string phone { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
    }
}
