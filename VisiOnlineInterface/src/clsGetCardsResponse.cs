using AppBase;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VisiOnlineInterface
{
    /// <summary>
    /// Reply of GetCardsFromParameters: the cards that open a door. Cards stays null when the call
    /// fails.
    /// </summary>
    [Guid("366B9E83-1A4E-449D-8ED4-338FB34F0127")]
    public class clsGetCardsResponse
    {
        public clsGetCardsResponse()
        {
            thisError = new clsError();
            thisError.ErrorMessage = "";
            thisError.Success = 1;
            thisCardResponse = new clsCardResponse();
        }
        public clsCardResponse thisCardResponse { get; set; }
        public clsError thisError { get; set; }
    }

    public class clsCardResponse
    {
        public List<clsCard> Cards { get; set; }
    }

    public class clsCard
    {
        public string Id { get; set; }
    }
}
