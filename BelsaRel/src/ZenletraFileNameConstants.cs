/*
 * Holds bare data file names and static helpers that build a file's full path by joining the
 * settings' server address, a DATA folder and the name. The helpers share no state and can be
 * called in any order.
 */
using AppBase;

namespace BelsaRel
{
    public class ZenletraFileNameConstants : clsZenletraBase
    {
        /// <summary>
        /// Each name has no folder part; only the path helpers below add the DATA\\ prefix.
        /// </summary>
        public const string FILE_ROOMS0 = "ROOMS0.DAT";
        public const string FILE_ROOMS1 = "ROOMS1.DAT";
        public const string FILE_ROOM_TYPE = "RMTYPE1.DAT";
        /// <summary>
        /// The three STATAFFT names differ only by extension, and each has its own path helper
        /// below.
        /// </summary>
        public const string FILE_STATA_FFT_IDM = "STATAFFT.IDM";
        public const string FILE_STATA_FFT_IDS = "STATAFFT.IDS";
        public const string FILE_STATA_FFT_DAT = "STATAFFT.DAT";
        public const string FILE_RESERVE_DAT = "Reserve.Dat";
        /// <summary>
        /// This holds the same string as FILE_STATA_FFT_DAT, so both constants name one file.
        /// </summary>
        public const string FILE_GUEST_DAT = "STATAFFT.DAT";

        /// <summary>
        /// All path helpers join PmsServerAddress directly to "DATA\\" with no separator added, so
        /// the address must already end with a backslash, e.g. "\\\\srv\\zenletra\\" gives
        /// "\\\\srv\\zenletra\\DATA\\ROOMS1.DAT". Each returns null when no settings are given, so
        /// callers must check before opening a file.
        /// </summary>
        public static string GetRoomTypeFullFileName(clsPmsProviderSettings pmsProviderSettings)
        {
            if (pmsProviderSettings != null)
                return pmsProviderSettings.PmsServerAddress + ("DATA\\" + FILE_ROOMS1);
            else
                return null;
        }

        public static string GetRoom1FullFileName(clsPmsProviderSettings pmsProviderSettings)
        {
            if (pmsProviderSettings != null)
                return pmsProviderSettings.PmsServerAddress + ("DATA\\" + FILE_ROOMS1);
            else
                return null;
        }

        public static string GetRoom0FullFileName(clsPmsProviderSettings pmsProviderSettings)
        {
            if (pmsProviderSettings != null)
                return pmsProviderSettings.PmsServerAddress + ("DATA\\" + FILE_ROOMS0);
            else
                return null;
        }

        public static string GetFftIDSFullFileName(clsPmsProviderSettings pmsProviderSettings)
        {
            if (pmsProviderSettings != null)
                return pmsProviderSettings.PmsServerAddress + ("DATA\\" + FILE_STATA_FFT_IDS);
            else
                return null;
        }

        public static string GetFftIDMFullFileName(clsPmsProviderSettings pmsProviderSettings)
        {
            if (pmsProviderSettings != null)
                return pmsProviderSettings.PmsServerAddress + ("DATA\\" + FILE_STATA_FFT_IDM);
            else
                return null;
        }

        public static string GetFftDatFullFileName(clsPmsProviderSettings pmsProviderSettings)
        {
            // If PmsServerAddress is null, C# string concatenation treats it as empty, so the
            // result is the relative path "DATA\\STATAFFT.DAT" rather than null.
            if (pmsProviderSettings != null)
                return pmsProviderSettings.PmsServerAddress + ("DATA\\" + FILE_STATA_FFT_DAT);
            else
                return null;
        }
    }
}
