/*
 * Holds one error's code and short text as given; clsCreateUpdateRoomTypesResponse uses it as the
 * item type of its Errors list.
 */
using System;
using System.Runtime.InteropServices;

namespace StaahInterface
{
    [Guid("B939EBB1-6287-436E-9546-9D16D5B7DB0F")]
    public class clsStaahError
    {
        public clsStaahError() { }
        public clsStaahError(string code, string shortText)
        {
            Code = code;
            ShortText = shortText;
        }
        public string Code { get; set; }
        public string ShortText { get; set; }
    }
}
