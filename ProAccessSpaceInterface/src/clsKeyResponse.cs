/*
 * Holds a credential ID and a phone number as strings, both null until set. The Guid attribute
 * fixes its COM identifier.
 */
using System;
using System.Runtime.InteropServices;

namespace ProAccessSpaceInterface
{
    [Guid("95993A14-1948-4EC2-AB06-4918E90274CD")]
    public class clsKeyResponse
    {
        public clsKeyResponse()
        {

        }
        public string credentialId { get; set; }
        public string phoneNumber { get; set; }
    }
}
