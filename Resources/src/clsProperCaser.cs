/*
 * Converts text to title case: the whole string is lower-cased, each word or 's is rewritten by
 * HandleSingleWord, and the first character of the result is upper-cased. Three optional lists
 * steer each word, checked in this order: words kept lower, words replaced by a fixed spelling,
 * and prefixes after which the next letter is capitalised. With useDefaultExceptions the lists are
 * lazily built static arrays shared by every such instance, so changing an element through a
 * property affects them all; without it the lists stay null and only plain capitalisation applies.
 */
using System;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Runtime.InteropServices;


namespace Resources
{
    [Guid("889A3247-F05F-4D00-B453-0C953B1E6024")]
    public class clsProperCaser
    {
        private static string[] lowerCaseWords_Default;
        private static string[] upperCasePrefixes_Default;
        private static string[] fixedCaseWords_Default;
        // _lowerCaseWords: A list of words that should 
        // always be rendered in lower case.
        private string[] lowerCaseWords;

        // _fixedCaseWords: A list of words that should 
        // always be rendered in the exact case provided.
        private string[] fixedCaseWords;

        // _upperCasePrefixes: A list of prefixes that, when found 
        // at the beginning of a word (on an uppercase boundary) should
        // be left uppercase after the prefix.
        private string[] upperCasePrefixes;

        private static string[] DefaultLCW
        {
            get
            {
                // Built on first use and reused afterwards.
                if (lowerCaseWords_Default == null)
                    lowerCaseWords_Default = new[] { "of", "the", "and", "or", "a", "an", "von", "'s" };
                return lowerCaseWords_Default;
            }
        }

        private static string[] DefaultUCP
        {
            get
            {
                if (upperCasePrefixes_Default == null)
                    upperCasePrefixes_Default = new[] { "Mc", "O'", "Mac" };
                return upperCasePrefixes_Default;
            }
        }

        private static string[] DefaultFCW
        {
            get
            {
                if (fixedCaseWords_Default == null)
                    fixedCaseWords_Default = new[] { "3M", "AA", "AAV", "AB", "ABB", "AC", "ACC", "ACMA", "ACP",
                    "ADO", "ADT", "AG", "AGM", "AGR", "AKL", "AKZO", "AM", "AMI", "AMP", "ANZ", "API", "APS",
                    "ASB", "ATS", "BASF", "BBDO", "BM", "BNZ", "BMH", "BP", "BRC", "BRP", "BTI", "CBS", "CCH",
                    "CCS", "CDP", "CKM", "CNC", "CRL", "CYPFS", "DAC", "DDB", "DF", "DHL", "DIC", "DKS", "DNA",
                    "DPA", "DPS", "DS", "EAP", "EBOS", "EDS", "EMC", "EMI", "ESR", "ETEL", "FAB", "FADE", "FAI",
                    "FCX", "FM", "GB", "GEA", "GP", "GUD", "HSBC", "HTS", "HSA", "IAG", "ICA", "IDA", "IGL", "IHC",
                    "IMS", "INX", "IRD", "ISL", "ISS", "ITP", "JA", "KBB", "KBL", "KDL", "KFC", "KFPW", "KK", "KPMG",
                    "LMVD", "MAF", "MBE", "MF", "MG", "MGE", "MHz", "MQ", "MV", "NATO", "NBNZ", "NCI", "NCR", "NI",
                    "NMNZ", "NYCO", "NYK", "NZ", "NZDF", "NZF", "NZI", "NZL", "NZTBC", "NZTS", "NZX", "OMYA", "OGGI",
                    "OPSM", "PB", "PC", "PDQ", "PPL", "PM", "PMI", "PMP", "PO", "PR", "PSIS", "QANTAS", "RCL", "RPL",
                    "RSA", "SCA", "SE", "SGS", "SI", "SICPA", "SMC", "SME", "SPCA", "SRT", "STA", "T/A", "TAB", "TNT",
                    "TSE", "TSS", "UBS", "UF", "UMR", "USA", "USF", "USG", "VSA", "WCC", "WINZ", "WLG", "WN", "YHA",
                    "YMCA", "YWCA"};
                return fixedCaseWords_Default;
            }
        }
        public string[] LowerCaseWords { get { return lowerCaseWords; } set { lowerCaseWords = value; } }
        public string[] UpperCasePrefixes { get { return upperCasePrefixes; } set { upperCasePrefixes = value; } }
        public string[] FixedCaseWords { get { return fixedCaseWords; } set { fixedCaseWords = value; } }

        /// <summary>
        /// Passing false leaves all three lists null until they are set through the properties.
        /// </summary>
        public clsProperCaser(bool useDefaultExceptions)
        {
            if (useDefaultExceptions)
            {
                this.lowerCaseWords = DefaultLCW;
                this.upperCasePrefixes = DefaultUCP;
                this.fixedCaseWords = DefaultFCW;
            }
        }

        /// <summary>
        /// ProperCase:
        /// Convert this string to proper case.
        /// </summary>
        public string ProperCase(string original)
        {
            // Null and empty both give empty text. Example: "mcdonald of the usa" becomes
            // "McDonald of the USA"; the last step capitalises the first character even when it
            // starts a lower-case word, so "the end" becomes "The end".
            if (original == null || original.Length == 0) return "";
            string result = Regex.Replace(original.ToLower(CultureInfo.CurrentCulture), @"\b(\w+|'s)\b", HandleSingleWord);
            return Char.ToUpper(result[0], CultureInfo.CurrentCulture) + (result.Length > 1 ? result.Substring(1) : "");
        }

        //Callback method to handle single word at one time. Invoked by Regex custom matcher
        private string HandleSingleWord(Match m)
        {
            // Lower-case words are compared exactly with the already lower-cased word, so list
            // entries match only when written in lower case; a hit returns the word unchanged.
            string word = m.Groups[1].Value;

            if (lowerCaseWords != null)
            {
                foreach (string s in lowerCaseWords)
                {
                    if (word == s) return word;
                }
            }

            if (fixedCaseWords != null)
            {
                foreach (string s in fixedCaseWords)
                {
                    // Fixed words match ignoring case and return the list's spelling, so usa
                    // becomes USA.
                    if (String.Compare(word, s, true, CultureInfo.CurrentCulture) == 0) return s;
                }
            }

            // Single letters not caught above are capitalised, so "a" stays lower but "b" becomes
            // "B".
            if (word.Length == 1) return Char.ToUpper(word[0], CultureInfo.CurrentCulture).ToString();

            word = Char.ToUpper(word[0], CultureInfo.CurrentCulture) + word.Substring(1);
            if (upperCasePrefixes != null)
            {
                foreach (string s in upperCasePrefixes)
                {
                    // The word is capitalised first, so a prefix such as Mc matches Mcdonald and
                    // the letter after it is upper-cased, giving McDonald; the length test leaves
                    // a word equal to the prefix alone, and the first matching prefix wins.
                    if (word.StartsWith(s) && word.Length > s.Length)
                        return word.Substring(0, s.Length) + Char.ToUpper(word[s.Length], CultureInfo.CurrentCulture) + (word.Length > s.Length + 1 ? word.Substring(s.Length + 1) : "");

                }
            }
            return word;
        }

        //Convenience Method
        public static string ProperCaseWithDefaults(string s)
        {
            // Builds a new caser with the default lists on every call.
            return new clsProperCaser(true).ProperCase(s);
        }
    }
}
