using System.Runtime.InteropServices;
using AppBase;

namespace BookMeBobInterface
{
    /// <summary>
    /// Outcome of a base rates call: the exchange and its error in thisError, the parsed SOAP reply in
    /// the response.
    /// </summary>
    [Guid("F8ABBB63-2A45-4CF0-A02C-A44279A278AF")]
    public class clsFullSetBaseRatesResponse
    {
        public clsError thisError { get; set; }
        public clsSetBaseRatesResponse thisSetBaseRatesResponse { get; set; }
    }
}
