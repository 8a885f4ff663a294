using System.Runtime.InteropServices;
using AppBase;

namespace BookMeBobInterface
{
    /// <summary>
    /// Outcome of a room types call: the exchange and its error in thisError, the parsed SOAP reply in
    /// the response.
    /// </summary>
    [Guid("439FCA09-34A1-4E17-80E7-A61B39EE35EC")]
    public class clsFullGetRoomTypesResponse
    {
        public clsError thisError { get; set; }
        public clsGetRoomTypeResponse thisGetRoomTypeResponse { get; set; }
    }
}
