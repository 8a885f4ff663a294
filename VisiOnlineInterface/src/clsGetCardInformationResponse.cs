using AppBase;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VisiOnlineInterface
{
    /// <summary>
    /// Reply of GetCardInformationFromParameters: one card as the key server holds it.
    /// </summary>
    [Guid("DD2474BF-5B74-454D-9B76-E29D27CDB266")]
    public class clsGetCardInformationResponse
    {
        public clsGetCardInformationResponse()
        {
            thisError = new clsError();
            thisError.ErrorMessage = "";
            thisError.Success = 1;
            thisCardInformationResponse = new clsCardInformation();
        }
        public clsCardInformation thisCardInformationResponse { get; set; }
        public clsError thisError { get; set; }
    }

    /// <summary>
    /// Names are the key server's JSON fields. Times are kept as the server's text.
    /// </summary>
    public class clsCardInformation
    {
        public string id { get; set; }
        public string cardHolder { get; set; }
        public string created { get; set; }
        public string startTime { get; set; }
        public string expireTime { get; set; }
        public bool cancelled { get; set; }
        public bool discarded { get; set; }
        public string format { get; set; }
        public List<string> joiners { get; set; }
        public List<clsDoorOperation> doorOperations { get; set; }
        public int numberOfIssuedCards { get; set; }
        public bool pendingAutoUpdate { get; set; }
        public List<string> serialNumbers { get; set; }
    }

    /// <summary>
    /// The doors a card opens under one operation: "guest" for the guest's rooms, "normal" for
    /// common doors.
    /// </summary>
    public class clsDoorOperation
    {
        public string operation { get; set; }
        public List<string> doors { get; set; }
    }
}
