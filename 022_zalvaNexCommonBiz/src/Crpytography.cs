using System;
using System.Text;

namespace zalvaNex.Common.Biz
{
    /// <summary>
    /// Text encodings used by WebInterface before posting.
    /// </summary>
    public static class Crpytography
    {
        /// <summary>The base64 of the text's bytes in the named encoding.</summary>
        public static string EncodeBase64_StringToString(string encodingName, string text)
        {
            return Convert.ToBase64String(Encoding.GetEncoding(encodingName).GetBytes(text));
        }
    }
}
