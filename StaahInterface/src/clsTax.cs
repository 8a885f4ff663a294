/*
 * Keeps a named tax whose amount is text, so callers must parse amount before doing any
 * arithmetic.
 */
using System;
using System.Runtime.InteropServices;

namespace StaahInterface
{
    [Guid("6A173E3C-E1FE-40E8-8207-97A2C76670F7")]
    public class clsTax
    {
        public clsTax() { }
        public clsTax(string Name, string Amount)
        {
            name = Name;
            amount = Amount;
        }
        public string name { get; set; }
        public string amount { get; set; }
    }
}
