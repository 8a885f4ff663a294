using System.Security.Cryptography;
using System.Text;

namespace AppBase
{
    /// <summary>Hashing of text for clsGeneralBase.GetMd5Hash.</summary>
    public class clsStringEncryption
    {
        /// <summary>The MD5 sum of the text's UTF-8 bytes, as 32 lower-case hex digits.</summary>
        public string GetMd5Sum(string ContentToHash)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder thisSum = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(ContentToHash ?? "")))
                    thisSum.Append(b.ToString("x2"));
                return thisSum.ToString();
            }
        }
    }
}
