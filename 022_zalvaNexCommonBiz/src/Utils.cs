/*
 * Helpers shared by the business classes, with no fields and so no shared state. They parse and
 * format year-month-day strings with '-' separators, build comma-joined column lists and quoted
 * value lists for SQL text, and check digits and phone numbers. They also round numbers, produce
 * MD5 hex, append and read files, load XML into a DataSet, and send HTTP GET, POST and image
 * requests. The file, XML and HTTP helpers rethrow their exceptions. The parse helpers instead
 * return false, DBNull, null or the input, and GetImage returns null.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using System.Data;
using System.Security.Cryptography; 
using System.Xml;

namespace zalvaNex.Common.Biz
{
	#region "UTILS" 
	
    public class Utils
    {
        public Utils()
        {
        }

        /// <summary>
        /// Downloads the bytes through GetImage and returns them as one Base64 string; three bytes
        /// become four characters.
        /// </summary>
        public string ConvertImageURLToBase64(string url)
        {

            StringBuilder _sb = new StringBuilder();

            Byte[] _byte = GetImage(url);

            _sb.Append(Convert.ToBase64String(_byte, 0, _byte.Length));

            return _sb.ToString();
        }

        /// <summary>
        /// Returns the whole response body, or null when the request or the read throws. When the
        /// server sends a Content-Length (zero or more), exactly that many bytes are read. When the
        /// length is unknown, ContentLength is -1, so the stream is copied to memory until it ends.
        /// </summary>
        private Byte[] GetImage(string url)
        {

            Stream stream = null;
            byte[] buf;

            try
            {

                WebProxy myProxy = new WebProxy();

                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);


                HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                stream = response.GetResponseStream();

                using (BinaryReader br = new BinaryReader(stream))
                {
                    int len = (int)(response.ContentLength);
                    if (len >= 0)
                    {
                        buf = br.ReadBytes(len);
                    }
                    else
                    {
                        using (MemoryStream ms = new MemoryStream())
                        {
                            stream.CopyTo(ms);
                            buf = ms.ToArray();
                        }
                    }
                    br.Close();
                }

                stream.Close();
                response.Close();

            }
            catch (Exception exp)
            {

                buf = null;

            }

            return (buf);

        }

        /// <summary>
        /// True when Convert.ToDateTime parses the text under the current culture. A null string
        /// also gives true, because Convert.ToDateTime returns DateTime.MinValue for null instead
        /// of throwing.
        /// </summary>
        public static bool IsDate(string date)
        {
            bool sDate = true;

            try
            {

                DateTime dt = Convert.ToDateTime(date);

            }
            catch (Exception ex)
            {
                sDate = false;
            }

            return sDate;
        }

        /// <summary>
        /// Appends text to the file at path, creating dir first when it is missing. OpenOrCreate
        /// keeps existing content, and the seek to the end makes the write land after it. Text is
        /// written in the system default encoding, while ReadFile decodes UTF-8. Dir and path are
        /// separate arguments, and nothing checks that path lies inside dir.
        /// </summary>
        public void WriteFile(string dir, string path, string text)
        {
            try
            {
                if (Directory.Exists(dir) == false)
                {
                    DirectoryInfo di = Directory.CreateDirectory(dir);
                }

                FileStream fs = new FileStream(path, FileMode.OpenOrCreate);
                StreamWriter writer = new StreamWriter(fs, Encoding.Default);
                fs.Seek(0, SeekOrigin.End);
                writer.Write(text);
                writer.Flush();
                writer.Close();

            }
            catch (Exception exc)
            {
                throw exc;
            }

        }

        /// <summary>
        /// Returns the whole file decoded as UTF-8. A missing file or a denied read throws, and the
        /// exception is rethrown.
        /// </summary>
        public string ReadFile(string path)
        {
            string ret = "";
            try
            {
                FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                StreamReader reader = new StreamReader(fs, Encoding.UTF8);
                fs.Seek(0, SeekOrigin.Begin);
                ret += reader.ReadToEnd();
                reader.Close();
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
            }
            return ret;
        }

        /// <summary>
        /// Counts occurrences of findchar. For example, "a,b,c" with ',' gives 2 and an empty
        /// string gives 0.
        /// </summary>
        public static int CharCount(string str, char findchar)
        {
            int pos = 0;

            foreach (char c in str)
            {
                if (c == findchar)
                    pos++;
            }

            return pos;
        }

        /// <summary>
        /// Joins the names with commas, with no spaces or quoting. For example, {"ID","Name"} gives
        /// "ID,Name", and an empty array gives "".
        /// </summary>
        public static string QueryString(string[] columns)
        {
            string strColumns = "";

            int i = columns.Length;

            for (int len = 0; len < i; len++)
            {
                if (len > 0)
                    strColumns += ",";

                strColumns += columns[len];

            }

            return strColumns;

        }

        /// <summary>
        /// Same join, but every entry equal to removeColumn (case-sensitive) is skipped. The comma
        /// is placed by checking whether anything has been written yet, so skipping the first entry
        /// leaves no leading comma. For example, {"ID","Name","Date"} without "ID" gives
        /// "Name,Date".
        /// </summary>
        public static string QueryString(string[] columns, string removeColumn)
        {
            string strColumns = "";

            int i = columns.Length;

            for (int len = 0; len < i; len++)
            {

                if (columns[len].Equals(removeColumn))
                    continue;

                if (strColumns.Length > 0)
                    strColumns += ",";

                strColumns += columns[len];
            }

            return strColumns;

        }

        /// <summary>
        /// Parses "year-month-day" into a boxed DateTime, returning DBNull.Value for anything
        /// unusable. That covers null or empty text, a split that does not give exactly three
        /// parts, non-numeric parts, and out-of-range values such as month 13. The object return
        /// lets one value carry either result.
        /// </summary>
        public static object String2ShortDateTime(string str)
        {
            if (str == null || str.Length == 0)
                return DBNull.Value;

            string[] strday = str.Split(new char[] { '-' });

            if (strday.Length != 3)
                return DBNull.Value;

            DateTime dt;

            try
            {
                dt = new DateTime(Convert.ToInt32(strday[0]),
                                Convert.ToInt32(strday[1]),
                                Convert.ToInt32(strday[2]));
            }
            catch
            {
                return DBNull.Value;
            }

            return dt;

        }

        /// <summary>
        /// Zero-pads a one-character month or day. For example, parts "5" and "12" become "05" and
        /// "12", and the year is left as written. Null, and text that does not split into three
        /// parts on '-', come back unchanged.
        /// </summary>
        public static string String2DateString(string str)
        {

            if (str == null)
                return str;


            string[] strday = str.Split(new char[] { '-' });

            if (strday.Length != 3)
                return str;

            string DateString = strday[0];

            if (strday[1].Trim().Length == 1)
                DateString += "-0" + strday[1];
            else
                DateString += "-" + strday[1];

            if (strday[2].Trim().Length == 1)
                DateString += "-0" + strday[2];
            else
                DateString += "-" + strday[2];

            return DateString;
        }

        /// <summary>
        /// Formats a date as year-month-day, padding month and day below 10. For example, month 3
        /// and day 7 give "-03-07" after the year. CreateUser uses this for BeginDate, and
        /// ToDateStr gives the same output.
        /// </summary>
        public static string ShortDateTime2String(DateTime dt)
        {

            string strDateTime = dt.Year.ToString();

            if (dt.Month < 10)
                strDateTime += "-0" + dt.Month;
            else
                strDateTime += "-" + dt.Month;

            if (dt.Day < 10)
                strDateTime += "-0" + dt.Day;
            else
                strDateTime += "-" + dt.Day;

            return strDateTime;

        }

        /// <summary>
        /// Same test as IsDate: true when Convert.ToDateTime accepts the text under the current
        /// culture.
        /// </summary>
        public static bool IsDateTime(string str)
        {
            bool isDateTime = true;
            try
            {
                DateTime dt = Convert.ToDateTime(str);
            }
            catch (Exception exc)
            {
                isDateTime = false;
            }
            return isDateTime;
        }

        /// <summary>
        /// True when every character is a digit, '-' or '+'. Signs are accepted at any position, so
        /// "1-2+3" passes. Null, empty and all-blank strings give false, and a space anywhere
        /// fails. Char.IsDigit also accepts Unicode decimal digits outside '0'–'9'.
        /// </summary>
        public static bool IsDigit(string str)
        {
            if (str == null || str.Trim().Length == 0)
                return false;

            bool isDigit = true;

            for (int pos = 0; pos < str.Length; pos++)
            {
                if (Char.IsDigit(str[pos]) || str[pos] == '-' || str[pos] == '+')
                    continue;

                isDigit = false;
                break;

            }
            return isDigit;
        }

        /// <summary>
        /// Accepts only ASCII '0' to '9', unlike the string overload, which also allows signs and
        /// other Unicode digits.
        /// </summary>
        public static bool IsDigit(char c)
        {
            if (c < '0' || c > '9')
                return false;
            return true;
        }

        /// <summary>
        /// Strips '-', '.', '(', ')' and spaces, then returns what is left if IsDigit(string)
        /// accepts it, else "". For example, "(12) 345-678" gives "12345678". Because '-' is
        /// removed first, '+' is the only sign that can survive, as in "+12".
        /// </summary>
        public static string GetPhoneNumber(string phone)
        {
            if (phone == null || phone.Length == 0)
                return "";

            phone = phone.Replace("-", "");
            phone = phone.Replace(".", "");
            phone = phone.Replace("(", "");
            phone = phone.Replace(")", "");
            phone = phone.Replace(" ", "");

            if (IsDigit(phone))
                return phone;

            return "";

        }

        /// <summary>
        /// Produces the same year-month-day text as ShortDateTime2String, with month and day below
        /// 10 zero-padded.
        /// </summary>
        public static string ToDateStr(DateTime date)
        {
            string s = date.Year.ToString() + "-";

            if (date.Month < 10)
                s = s + "0";

            s = s + date.Month.ToString() + "-";


            if (date.Day < 10)
                s = s + "0";

            s = s + date.Day.ToString();

            return s;
        }

        /// <summary>
        /// Rounds half away from zero. It scales the magnitude, adds 0.5, floors, then restores the
        /// sign and scale. For example, -1.25 with digits 1 gives sign -1 and 12.5 + 0.5 = 13,
        /// which yields -1.3. Values whose scaled form is not exact in binary may land on the lower
        /// side.
        /// </summary>
        public static double ToRound(double value, int digits)
        {
            int sign = Math.Sign(value);
            double roundfactor = Math.Pow(10.0, (double)digits);

            double rounded = Math.Floor(Math.Abs(value) * roundfactor + 0.5);

            return sign * rounded / roundfactor;

        }

        /// <summary>
        /// Hashes the UTF-8 bytes of str (ASCIIEncoding.UTF8 is Encoding.UTF8) and returns 32
        /// lowercase hex characters, two per byte.
        /// </summary>
        public string ToMD5(string str)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            Byte[] encodedBytes = md5.ComputeHash(ASCIIEncoding.UTF8.GetBytes(str));
            StringBuilder sb = new StringBuilder();

            foreach (byte by in encodedBytes)
            {
                sb.Append(by.ToString("x2").ToLower());
            }
            return sb.ToString();
        }

        /// <summary>The font settings files of the slip input screen (SlipInput), beside the program.</summary>
        public static string FontXmlPath { get { return System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Font.xml"); } }
        /// <summary>
        /// Font1.xml in the same startup directory as Font.xml.
        /// </summary>
        public static string FontXmlPath1 { get { return System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Font1.xml"); } }

        /// <summary>Sets an amount to 0 (finance carry sums, SlipDoc.8).</summary>
        public static void ToZero(ref decimal value) { value = 0; }

        /// <summary>An amount as an SQL literal with two decimals, e.g. 1200 gives "1200.00" (SlipDoc.9).</summary>
        public static string ToString2p(decimal value) { return value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }

        /// <summary>True when a network interface other than loopback is up.</summary>
        public static bool IsInternetConnected()
        {
            // GetIsNetworkAvailable reports only local interface state and does not contact any
            // remote host.
            return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>
        /// Drops the time of day by round-tripping through the current culture's short date string,
        /// leaving midnight of the same date.
        /// </summary>
        public static DateTime ToSmallDateTime(DateTime dt)
        {

            return Convert.ToDateTime(dt.ToShortDateString());
        }

        /// <summary>
        /// Returns the current culture's short date text when the input parses. Unparsable text
        /// comes back unchanged, and null gives "".
        /// </summary>
        public static string ToSmallDateTimeString(string dateString)
        {
            if (dateString == null)
                return "";

            string s = dateString;

            try
            {
                DateTime dt;
                if (DateTime.TryParse(dateString, out dt))
                {
                    s = dt.ToShortDateString();
                }
            }
            catch (Exception ex)
            {

            }

            return s;
        }

        /// <summary>
        /// Returns the parsed value with its time of day kept. It returns null for null or
        /// unparsable text instead of throwing.
        /// </summary>
        public static DateTime? ToSmallDateTime(string dateString)
        {
            DateTime? ret = null;

            if (dateString == null)
                return ret;

            try
            {
                DateTime dt;
                if (DateTime.TryParse(dateString, out dt))
                {
                    ret = dt;
                }
            }
            catch (Exception ex)
            {

            }

            return ret;

        }

        /// <summary>
        /// Splits on commas, strips leading zeros from each part, and wraps each in single quotes.
        /// For example, "007,12" gives "'7','12'" and "0" gives "''". Empty parts are kept as "''".
        /// A null input throws from Split, and the exception is rethrown.
        /// </summary>
        public static string WrapQuot(string str)
        {
            string s = "";

            try
            {

                string[] spl = str.Split(new char[] { ',' });
                foreach (string strT in spl)
                {
                    if (!string.IsNullOrEmpty(s))
                        s += ",";

                    s = s + "'" + strT.TrimStart(new char[] { '0' }) + "'";

                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return s;
        }

        /// <summary>
        /// Reads the XML into a new DataSet, inferring tables from the elements. DTD processing is
        /// prohibited and no resolver is set, so a document with a DOCTYPE throws XmlException.
        /// Malformed XML also throws, and both are rethrown.
        /// </summary>
        public DataSet Xml2DataSet(string strXML)
        {
            DataSet ds = new DataSet();
            try
            {
                StringReader sr = new StringReader(strXML);
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                System.Data.XmlReadMode flag = ds.ReadXml(XmlReader.Create(sr, settings));
                
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return ds;
        }

        #region 发送请求
        /// <summary>
        /// 发送请求
        /// </summary>
        /// <returns>返回值</returns>
        public string SendRequest(string url, string data)
        {
            string responseString = "";
            try
            {
                // Posts data as form-urlencoded UTF-8 bytes. Data must already be URL-encoded,
                // because it is sent as given. ContentLength is set to the byte count before
                // GetRequestStream, since the stream must receive exactly that many bytes. The
                // reply is decoded as UTF-8 regardless of its charset.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                UTF8Encoding encoding = new UTF8Encoding();
                byte[] arrayByteRequest = encoding.GetBytes(data);
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = arrayByteRequest.Length;
                request.Method = "POST";
                Stream stream = request.GetRequestStream();
                stream.Write(arrayByteRequest, 0, arrayByteRequest.Length);
                stream.Close();
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    responseString = reader.ReadToEnd();
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return responseString;
        }

        public string SendRequest(string Url)
        {
            string responseString = "";
            try
            {
                // Sends a GET and returns the body decoded as UTF-8. A non-success status makes
                // GetResponse throw, and the exception is rethrown.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
                request.Method = "GET";
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    responseString = reader.ReadToEnd();
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return responseString;
        }
        #endregion

    }
    #endregion
    
	
	
}
