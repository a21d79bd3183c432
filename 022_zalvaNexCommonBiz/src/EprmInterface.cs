/*
 * Holds a login pair and makes plain HTTP calls: Eprm_Password exposes the stored password only as
 * a lowercase hex MD5 digest, SendRequest either posts a form-encoded body or issues a GET and
 * returns the reply body as text, and Xml2DataSet turns an XML reply into a DataSet. The methods
 * share no state beyond the credential fields, so they can be called in any order, and every
 * exception reaches the caller.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Net;
using System.IO;
using System.Xml;
using System.Data;

namespace zalvaNex.Common.Biz
{
    public class EprmInterface
    {
        private string eprm_userid = "";
        private string eprm_password = "";
        public string aspx_checklogin = "check_login.aspx";		

	    public EprmInterface()
	    {
	    }	

	    public string Eprm_UserID
	    {
		    get{ return eprm_userid ;}
	    }

	    public string Eprm_Password
	    {
		    get
		    {
			    // Hashes the UTF-8 bytes of the password on every read, and each of the 16 digest
			    // bytes becomes two lowercase hex digits, so the result is always 32 characters;
			    // for example, byte 0x0A gives "0a".
			    MD5 md5 = new MD5CryptoServiceProvider();   
                
                byte[] textBytes = System.Text.Encoding.UTF8.GetBytes(eprm_password) ; 
                
                byte[] hash = md5.ComputeHash(textBytes);
                StringBuilder sb = new StringBuilder();
                foreach (byte a in hash) 
                { 
                    sb.Append(a.ToString("x2").ToLower()); 
                } 
                return sb.ToString();
            }
        }
		
		public System.Data.DataSet Xml2DataSet(string strXML)
		{
			System.Data.DataSet ds = new System.Data.DataSet() ;
			try
			{
				System.IO.StringReader sr = new System.IO.StringReader(strXML) ;
				System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
				// XML that carries a DTD makes ReadXml throw instead of expanding entities, and
				// the null resolver keeps external references from being fetched.
				settings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
				settings.XmlResolver = null;
				System.Data.XmlReadMode retXml = ds.ReadXml(System.Xml.XmlReader.Create(sr, settings)) ;

			}
			catch (Exception ex) 
			{ 
				throw ex; 
			}

			return ds ;
		}
        

        public string SendRequest(string url, string data, string method)
        {
   
            string retVal = "";
            try
            {
                HttpWebRequest httpWebReq = (HttpWebRequest)WebRequest.Create(url);

                // len = Character length = UTF8 Enecoding Byte.
                //http://www.hanbit.co.kr/network/view.html?bi_id=521&page=66
                UTF8Encoding enc = new UTF8Encoding();
                // ContentLength must be the UTF-8 byte count, not the character count: the body
                // "a=가" has 3 characters but 5 bytes.
                byte[] data1 = enc.GetBytes(data);

                httpWebReq.ContentType = "application/x-www-form-urlencoded";
                httpWebReq.ContentLength = data1.Length;
                httpWebReq.Method = method;

                Stream WriteData;
                // Headers are fixed once the request stream is opened, so ContentType,
                // ContentLength and Method must be set before this call.
                WriteData = httpWebReq.GetRequestStream();
                WriteData.Write(data1, 0, data1.Length);
                WriteData.Close();

                // GetResponse throws WebException for error status codes, and that exception is
                // passed on to the caller.
                using (HttpWebResponse httpWebResp = (HttpWebResponse)httpWebReq.GetResponse())

                using (StreamReader ReadData = new StreamReader(httpWebResp.GetResponseStream(), Encoding.UTF8))
                {
                    // The body is decoded as UTF-8, whatever charset the server declares.
                    retVal = ReadData.ReadToEnd();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return retVal;
        }

        /// <summary>
        /// GET variant that sends no body, so it sets no content type or length.
        /// </summary>
        public string SendRequest(string Url)
        {
            string retVal = "";
            try
            {
                HttpWebRequest httpWebReq = (HttpWebRequest) WebRequest.Create(Url);
                httpWebReq.Method = "GET";

                using (HttpWebResponse httpWebResp = (HttpWebResponse)httpWebReq.GetResponse())
                using (StreamReader ReadData = new StreamReader(httpWebResp.GetResponseStream(), Encoding.UTF8))
                {
                    retVal = ReadData.ReadToEnd();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return retVal;
        }
    }
}
