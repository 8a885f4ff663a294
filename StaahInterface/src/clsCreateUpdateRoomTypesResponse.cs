/*
 * Carries a status string and a list of clsStaahError items; neither constructor creates Errors,
 * so it stays null until a list is assigned.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace StaahInterface
{
    [Guid("16732BD2-1E61-4EE3-B73E-D3B5530E6DD7")]
    public class clsCreateUpdateRoomTypesResponse
    {
        public clsCreateUpdateRoomTypesResponse() { }
        public clsCreateUpdateRoomTypesResponse(string status)
        {
            Status = status;
        }
        public string Status { get; set; }
        public List<clsStaahError> Errors { get; set; }
    }
}
