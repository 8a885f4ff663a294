/*
 * Pairs a read response, whose only value is a data string, with an error result; the constructor
 * creates both.
 */
using AppBase;

namespace ProAccessSpaceInterface
{
    public class clsReadInformationFromTrackSaltoResponse
    {
        public clsReadInformationFromTrackSaltoResponse()
        {

            thisReadResponse = new clsReadResponse();
            thisError = new clsError();
        }

        public clsReadResponse thisReadResponse { get; set; }
        public clsError thisError { get; set; }
    }
}
