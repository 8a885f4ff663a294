/*
 * Holds the key provider connection values: a type number, an address, a username, a password and
 * an account name. They can be set one by one after the parameterless constructor, or all at once
 * through the five-argument one. clsSettings keeps one of these, and clsSetting.EnsureSettings
 * copies each property into its own named row.
 */
using System;
using System.Runtime.InteropServices;

namespace AppBase
{
    [Guid("A356AF72-D9B0-4949-B11D-2CDB941AC3BC")]
    public class clsKeyProviderSettings
    {
        public clsKeyProviderSettings()
        { }
        public clsKeyProviderSettings(Int32 keyProviderType, string keyProviderAddress, string keyProviderUsername, string keyProviderPassword, string keyProviderAccountName)
        {
            KeyProviderType = keyProviderType;
            KeyProviderAddress = keyProviderAddress;
            KeyProviderUsername = keyProviderUsername;
            KeyProviderPassword = keyProviderPassword;
            KeyProviderAccountName = keyProviderAccountName;
        }
        public Int32 KeyProviderType { get; set; }
        public string KeyProviderAddress { get; set; }
        public string KeyProviderUsername { get; set; }
        public string KeyProviderPassword { get; set; }
        public string KeyProviderAccountName { get; set; }
    }
}
