using System.Runtime.InteropServices;
using AppBase;

namespace BookMeBobInterface
{
    /// <summary>
    /// Outcome of a availability call: the exchange and its error in thisError, the parsed SOAP reply in
    /// the response.
    /// </summary>
    [Guid("5A0A8971-F750-43C0-91FA-4EC74ECAD8F5")]
    public class clsFullSetRoomsAvailableResponse
    {
        public clsError thisError { get; set; }
        public clsSetRoomsAvailableResponse thisSetRoomsAvailableResponse { get; set; }
    }
}
