using AppBase;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VisiOnlineInterface
{
    /// <summary>
    /// Reply of GetDoorsFromParameters: the key server's doors, and the outcome in thisError.
    /// </summary>
    [Guid("108A3A9B-0483-43CC-AD48-36A74ABEC1D0")]
    public class clsGetDoorsResponse
    {
        public clsGetDoorsResponse()
        {
            thisError = new clsError();
            thisError.ErrorMessage = "";
            thisError.Success = 1;
            thisDoorResponse = new clsDoorResponse();
        }
        public clsDoorResponse thisDoorResponse { get; set; }
        public clsError thisError { get; set; }
    }

    public class clsDoorResponse
    {
        public clsDoorResponse()
        {
            Doors = new List<clsDoor>();
        }
        public List<clsDoor> Doors { get; set; }
    }

    /// <summary>
    /// One door as the key server lists it; its Id is the room code.
    /// </summary>
    public class clsDoor
    {
        public string Id { get; set; }
    }
}
