/*
 * Wraps calls to a remote HTTP service and the credentials used with it. The password is only ever
 * exposed as an MD5 hex digest. SendRequest posts a UTF-8 form body with any HTTP method, or
 * issues a plain GET, and returns the whole reply as text. Xml2DataSet can turn such a reply into
 * a DataSet. No call order is required, and the methods share no state beyond the credential
 * fields.
 */
namespace zalvaNex.Common.Biz
{
    using System;
    using System.Data;
    using System.IO;
    using System.Net;
    using System.Security.Cryptography;
    using System.Text;
    using System.Xml;

    public class EprmInterface
    {
        private string Ecp_UserID = "";
        private string Ecp_PassWord = "";
        public string aspx_checklogin = "http://hotline.vendor.example/XJServices/Services/tele_interface/Customer/check_user.aspx";

        public string Eprm_UserID
        {
            get
            {
                return this.Ecp_UserID;
            }
        }

        /// <summary>
        /// Recomputed on every read: the stored password's UTF-8 bytes are hashed with MD5 and
        /// written as 32 hex characters, two per byte, so a byte of 0x0A becomes "0a".
        /// </summary>
        public string Eprm_Password
        {
            get
            {
                MD5CryptoServiceProvider provider = new MD5CryptoServiceProvider();
                byte[] bytes = Encoding.UTF8.GetBytes(this.Ecp_PassWord);
                bytes = provider.ComputeHash(bytes);
                StringBuilder builder = new StringBuilder();
                foreach (byte num in bytes)
                {
                    // "x2" pads to two digits, so a byte below 16 keeps its leading zero and the
                    // digest length stays fixed.
                    builder.Append(num.ToString("x2").ToLower());
                }
                return builder.ToString();
            }
        }

        /// <summary>
        /// Infers tables and columns from the XML elements into a new DataSet; a malformed string
        /// makes ReadXml throw, and the exception reaches the caller.
        /// </summary>
        public DataSet Xml2DataSet(string strXML)
        {
            DataSet set = new DataSet();
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are skipped and no resolver is set, so entities or files named inside the
                // XML are not fetched.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                XmlReadMode mode = set.ReadXml(XmlReader.Create(new StringReader(strXML), settings));
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return set;
        }

        /// <summary>
        /// Any network failure or error status from GetResponse is thrown to the caller rather than
        /// returned as text.
        /// </summary>
        public string SendRequest(string url, string data, string method)
        {
            string str = "";
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                UTF8Encoding encoding = new UTF8Encoding();
                byte[] bytes = encoding.GetBytes(data);
                request.ContentType = "application/x-www-form-urlencoded";
                // Set from the encoded byte count rather than the string length, so multi-byte
                // characters in data are counted correctly.
                request.ContentLength = bytes.Length;
                request.Method = method;
                // The body must be fully written and the stream closed before GetResponse is
                // called.
                Stream requestStream = request.GetRequestStream();
                requestStream.Write(bytes, 0, bytes.Length);
                requestStream.Close();
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    str = reader.ReadToEnd();
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return str;
        }

        /// <summary>
        /// Sends no body; the reply is decoded as UTF-8 whatever charset the server declares.
        /// </summary>
        public string SendRequest(string Url)
        {
            string str = "";
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
                request.Method = "GET";
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    str = reader.ReadToEnd();
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return str;
        }
    }
}
