using System;
using System.Text;
using System.IO;
using System.Net;
using System.Data;
using System.Security.Cryptography;
using zalvaNex.Common.Biz;
namespace zalvaNex.Message
{
    /// <summary>
    /// Holds the service's page names and the current user's details, and posts to or fetches those
    /// pages.
    /// </summary>
    public class MessageInterface
    {
        /// <summary>
        /// These three are read once when the instance is built; later changes to the user or
        /// client documents are not seen by it.
        /// </summary>
        public string ClientName = ClientDBDoc.ClientName;
        public string UserID = ClientUserDoc.UserID;
        string UserPassword = ClientUserDoc.UserPassword;
        public string aspx_cashcharge_bank = "cashcharge_bank.aspx";
        public string aspx_cash = "cash.asp";
        public string aspx_sendsmskey = "sendsms_key.aspx";
        public string aspx_sendsms = "sendsms.aspx";
        public string aspx_sendsmscheck = "sendsms_check.aspx";
        public string aspx_sendlmskey = "sendlms_key.aspx";
        public string aspx_sendlms = "sendlms.aspx";
        public string aspx_sendlmscheck = "sendlms_check.aspx";
        public string aspx_sendhistory = "sendhistory.aspx";
        public string aspx_sendhistory_detail = "sendhistory_detail.aspx";
        public string aspx_cancelreserve = "cancelreserve.aspx";
        public string aspx_returnphone_create = "returnphone_create.aspx";
        public string aspx_returnphone_delete = "returnphone_delete.aspx";
        public string aspx_returnphone_update = "returnphone_update.aspx";
        public string aspx_returnphone_findbyUserID = "returnphone_findbyUserID.aspx";
        /// <summary>
        /// The service's address the page names above are relative to (setting MessageInterfaceUrl).
        /// </summary>
        public static string PageHost = zalvaNex.Common.Biz.Properties.Settings.Default.MessageInterfaceUrl;
        /// <summary>
        /// 사용자 비밀번호의 MD5 해시를
        /// 16진수 소문자 문자열로 리턴
        /// </summary>
        public string MD5Passwd
        {
            // Recomputed on every read. A null password makes GetBytes throw
            // ArgumentNullException.
            get
            {
                MD5CryptoServiceProvider x = new MD5CryptoServiceProvider();

                // 문자의 인코딩을 다른 암호화를 하고 싶다면 이곳을 바꾼다
                byte[] data = System.Text.Encoding.UTF8.GetBytes(UserPassword);

                //이 줄에서 문자가 진짜 암호화 된다
                data = x.ComputeHash(data);

                // byte 버퍼를 String 으로 형변환
                StringBuilder ret = new StringBuilder();
                // Each of the 16 hash bytes becomes two hex digits with a leading zero (10 →
                // "0a"), so the result is always 32 characters.
                for (int i = 0; i < data.Length; i++)
                {
                    //여기서 핵심은 Format 에주는 16진수 {0:x2} 인데.. 이것덕분에 이쁜 문자열이 나온다
                    ret.Append(data[i].ToString("x2").ToLower());
                }
                return ret.ToString();

            }
        }



        /// <summary>
        /// Xml가져오기
        /// </summary>
        /// <param name="strXML">가져올 Xml</param>
        /// <returns></returns>
        public DataSet Xml2DataSet(string strXML)
        {
            DataSet ds = new DataSet();
            try
            {
                // An empty string makes ReadXml throw rather than return an empty data set.
                StringReader stream = new StringReader(strXML);
                System.Data.XmlReadMode x = ds.ReadXml(stream);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        /// <summary>
        /// Url 로 데이타를 보낸다.
        /// </summary>
        /// <param name="url">Url 주소</param>
        /// <param name="data">POST 데이타를 넣으러 보낸다.</param>
        /// <returns>보낸 Url이 Xml 인 경우 Xml 값 반환</returns>
        public string SendRequest(string url, string data)
        {
            string str = "";
            try
            {
                // 요청을 보낼 사이트의 캐릭터셋을 명시해 준다.
                // euc-kr 경우 아래 형식 charset="EUC-KR"
                const string charSet = "UTF-8";
                // The body goes out as is, so data must already be URL-encoded name=value pairs.
                const string pageType = "application/x-www-form-urlencoded";

                //요청을 보낼 페이지
                HttpWebRequest objWebRequest = (HttpWebRequest)(WebRequest.Create(new Uri(new Uri(PageHost), url)));
                UTF8Encoding encoding = new UTF8Encoding();
                byte[] bytes = encoding.GetBytes(data);
                objWebRequest.ContentType = pageType;
                // This is the byte count, not the string length: a Korean syllable takes 3 bytes
                // in UTF-8.
                objWebRequest.ContentLength = bytes.Length;
                // 보낼 Method 방식을 설정.(GET/POST)
                objWebRequest.Method = "POST";
                // The stream is opened after the headers and POST are set, because they cannot
                // change once it is open.
                Stream os = objWebRequest.GetRequestStream();
                os.Write(bytes, 0, bytes.Length);
                os.Close();

                //페이지에서 리턴된 값을 Response
                using (HttpWebResponse objWebResponse = (HttpWebResponse)(objWebRequest.GetResponse()))
				using (StreamReader srMallPayResult = new StreamReader(objWebResponse.GetResponseStream(), Encoding.UTF8))
                {
                    str = srMallPayResult.ReadToEnd();
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return str;
        }


        /// <summary>
        /// Url 로 데이타를 보낸다.
        /// </summary>
        /// <param name="url">Url 주소</param>
        /// <returns>Url 경우 Json의 값 반환</returns>
        public string SendRequest(string Url)
        {
            string str = "";
            try
            {
                HttpWebRequest objWebRequest = (HttpWebRequest)(WebRequest.Create(new Uri(new Uri(PageHost), Url)));
                // No body is sent, so any parameters must be in the URL's query string.
                objWebRequest.Method = "GET";

                using (HttpWebResponse objWebResponse = (HttpWebResponse)(objWebRequest.GetResponse()))
                using (StreamReader srMallPayResult = new StreamReader(objWebResponse.GetResponseStream(), Encoding.UTF8))
                {
                    str = srMallPayResult.ReadToEnd();
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return str;
        }

    }
}
