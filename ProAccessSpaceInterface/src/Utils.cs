/*
 * Static helpers split a key provider address into a host part and a port, and turn the motorised
 * retention and encoder enums into single-character strings. GetUrl and GetPort use the same colon
 * test, so they agree on whether an address carries a port.
 */
using System;
using System.Collections;

namespace ProAccessSpaceInterface
{
    internal class Utils
    {
        /// <summary>
        /// Drops the final character, so "a,b," becomes "a,b"; an empty string comes back
        /// unchanged.
        /// </summary>
        public static string RemoveLastCharFromString(string DelimiterString)
        {
            int i = DelimiterString.Length;
            if (i > 0)
                DelimiterString = DelimiterString.Substring(0, i - 1);
            return DelimiterString;
        }
        
       
        public static string GetUrl(string KeyProviderAddress)
        {
            string ReturnUrl = "";
            int iPortIndex = KeyProviderAddress.LastIndexOf(":");
            if (iPortIndex == KeyProviderAddress.IndexOf("://"))// Only the scheme separator, no port
                iPortIndex = -1;
            if (iPortIndex > -1)
                ReturnUrl = KeyProviderAddress.Substring(0, iPortIndex);
            else
                ReturnUrl = KeyProviderAddress;
            return ReturnUrl;
        }
        public static int GetPort(string KeyProviderAddress)
        {
            int iPortIndex = KeyProviderAddress.LastIndexOf(":");// Port found ?
            if (iPortIndex == KeyProviderAddress.IndexOf("://"))// Only the scheme separator, no port
                iPortIndex = -1;
            int iPort = 443;
            if (iPortIndex > -1)// Is there a port ?
            {
                iPort = Convert.ToInt32(KeyProviderAddress.Substring(iPortIndex + 1));
            }
            else
            {
                // With no explicit port, an https address gets 443 and anything else, including an
                // address with no scheme, gets 80.
                if (KeyProviderAddress.ToLower().StartsWith("https"))
                    iPort = 443;
                else
                    iPort = 80;
            }
            return iPort;
        }
        public static string GetMotorisedEncoderValue(MotorisedEncoders RetentionMode)// Convert an enum to a string to send over the network
        {
            // A value outside the three cases keeps "E", the ejection code.
            string sRetentionMode = "E";
            switch (RetentionMode)
            {
                case MotorisedEncoders.EJECTION:
                    sRetentionMode = "E";
                    break;
                case MotorisedEncoders.RETENTION:
                    sRetentionMode = "R";
                    break;
                    case MotorisedEncoders. EJECTION_FROM_REAR:
                    sRetentionMode = "T";
                    break;
            }
            return sRetentionMode;
        }
        public static string GetEncoderNumber(EncoderNumber EncoderNumber)
        {
            // A value outside the switch, such as a cast 2, returns "3"; DoNotUse shares value 0
            // and so returns "0".
            string sEncoderNumber = "3";
            switch (EncoderNumber)
            { 
                case EncoderNumber.ENCODER_ZERO:
                    sEncoderNumber = "0";
                    break;
                case EncoderNumber.ENCODER_ONE:
                    sEncoderNumber = "1";
                    break;
                case EncoderNumber.ENCODER_THREE:
                    sEncoderNumber = "3";
                    break;
            }
            return sEncoderNumber;
        }
    }
}
