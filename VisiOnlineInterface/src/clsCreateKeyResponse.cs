using AppBase;
using Newtonsoft.Json;
using System.Runtime.InteropServices;

namespace VisiOnlineInterface
{
    /// <summary>
    /// Reply of CreateMobileAccessKeyFromParameters: the id of the card the key server made.
    /// </summary>
    [Guid("155B2550-B597-424A-A6EF-06195805CFF6")]
    public class clsCreateKeyResponse
    {
        public clsCreateKeyResponse()
        {
            thisError = new clsError();
            thisError.ErrorMessage = "";
            thisError.Success = 1;
            thisKeyResponse = new clsKeyResponse();
        }
        public clsKeyResponse thisKeyResponse { get; set; }
        public clsError thisError { get; set; }
    }

    public class clsKeyResponse
    {
        /// <summary>
        /// The created card's id, which later revoke and card-information calls take.
        /// </summary>
        [JsonProperty("id")]
        public string credentialId { get; set; }
    }
}
