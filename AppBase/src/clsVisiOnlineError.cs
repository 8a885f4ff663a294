/*
 * Plain holder for an error reply's status, code, resource, message and developer message, all set
 * by the five-argument constructor. Neither constructor sets properties, so it stays null until
 * assigned.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace AppBase
{
    [Guid("1C4085B7-7A43-428A-8C9B-3A461C523DD4")]
    public class clsVisiOnlineError
    {
        public clsVisiOnlineError()
        { }
        public clsVisiOnlineError(string Status, string Code, string Resource, string Message, string DeveloperMessage)
        {
            status = Status;
            code = Code;
            resource = Resource;
            message = Message;
            developerMessage = DeveloperMessage;
        }
        public string status { get; set; }
        public string code { get; set; }
        public string resource { get; set; }
        public List<string> properties { get; set; }
        public string message { get; set; }
        public string developerMessage { get; set; }
    }
}
