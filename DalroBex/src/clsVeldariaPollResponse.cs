/*
 * Pairs a VeldariaPollResult with a clsError; the constructor creates both, so neither starts
 * null.
 */
using System;
using System.Runtime.InteropServices;

using AppBase;
using AppBase.VeldariaSync;

namespace DalroBex
{
    /// <summary>
    /// The fixed Guid gives the class a stable COM identity.
    /// </summary>
    [Guid("8A3F6224-C16B-40ED-A23F-42801BFD7A9B")]
    public class clsVeldariaPollResponse
    {
        public clsVeldariaPollResponse()
        {
            thisVeldariaPollResult = new VeldariaPollResult();
            thisError = new clsError();
        }

        public VeldariaPollResult thisVeldariaPollResult { get; set; }
        public clsError thisError { get; set; }

    }
}
