/*
 * Sends client, user, login and certificate records to a remote web service and returns the
 * service's raw text replies. The record methods pack named values into a flat string array of
 * alternating keys and values, one of them a query_id that selects the operation. That array is
 * serialized through JsonSerializer.Object_ToJsonString, Base64-encoded over UTF-16 bytes, passed
 * through Crpytography.EncodeBase64_StringToString and posted to "/collectdata" or "/updatecert".
 * The count and expiry lookups skip the array and JSON and post one encoded value to their own
 * path. Every posting method ends in the three-argument SendRequest, which writes the body as
 * UTF-8 and reads the whole reply as UTF-8; some values come from the static ClientUserDoc and
 * ClientDBDoc rather than from arguments.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace zalvaNex.Common.Biz
{
    /// <summary>
    /// Has no fields; each call reads the WebInterfaceUrl application setting anew instead of
    /// caching it, so calls do not depend on one another.
    /// </summary>
    public class WebInterface
    {
        public WebInterface()
        {

        }

        /// <summary>
        /// Posts the client's fields and one user's fields together under query_id IC0010, plus the
        /// partner key, and returns the service reply text unparsed.
        /// </summary>
        public string ClientDbCreate(ClientDBManagerDoc clientDBManagerDoc, ClientUserManagerDoc clientUserManagerDoc, string partnerKey)
        {
            string strResult = "";

            try
            {
                // Even indexes hold key names and the next odd index holds that key's value, so
                // the server sees the pairs in this order; 38 slots are exactly 19 pairs, and
                // adding a field means growing the array by two, or the assignment throws
                // IndexOutOfRangeException.
                string[] param = new string[38];
                param[0] = "query_id";
                param[1] = "IC0010";
                param[2] = "client_name";
                param[3] = clientDBManagerDoc._ClientName;
                param[4] = "client_association";
                param[5] = clientDBManagerDoc._Association;
                param[6] = "client_denomination";
                param[7] = clientDBManagerDoc._Denomination;
                param[8] = "client_number";
                param[9] = clientDBManagerDoc._ClientNumber;
                param[10] = "client_firm_name";
                param[11] = clientDBManagerDoc._ClientFirmName;
                param[12] = "client_master_name";
                param[13] = clientDBManagerDoc._MasterName;
                param[14] = "client_addr_zip";
                param[15] = clientDBManagerDoc._ClientAddrZip;
                param[16] = "client_addr_dong";
                param[17] = clientDBManagerDoc._ClientAddrDong;
                param[18] = "client_addr_bunji";
                param[19] = clientDBManagerDoc._ClientAddrBunji;
                param[20] = "client_firm_name_2";
                param[21] = clientDBManagerDoc._ClientFirmName2;
                param[22] = "client_number_2";
                param[23] = clientDBManagerDoc._ClientNumber2;
                param[24] = "client_address_2";
                param[25] = clientDBManagerDoc._ClientAddress2;
                param[26] = "user_id";
                param[27] = clientUserManagerDoc._UserID;
                param[28] = "user_password";
                param[29] = clientUserManagerDoc._UserPassword;
                param[30] = "user_name";
                param[31] = clientUserManagerDoc._UserName;
                param[32] = "mobile_phone";
                param[33] = clientUserManagerDoc._MobilePhone;
                param[34] = "partner_key";
                param[35] = partnerKey;
                param[36] = "email";
                param[37] = clientUserManagerDoc._Email;

                string jdataIn = JsonSerializer.Object_ToJsonString(param);
                // Every run of three consecutive double quotes in the JSON text is replaced by the
                // quoted text BCSC.dtProp.xml; this happens before encoding, so it changes what
                // the server receives.
                jdataIn = jdataIn.Replace(@"""""""", @"""BCSC.dtProp.xml""");
                // Encoding.Unicode is UTF-16 little-endian, two bytes per character for common
                // text, so the Base64 below is taken over these bytes and not over UTF-8.
                var bytes = System.Text.Encoding.Unicode.GetBytes(jdataIn);
                // Turns standard Base64 into the URL-safe form: '+' becomes '-', '/' becomes '_',
                // and '=' padding is dropped. Example: the text "A" gives bytes 41 00, standard
                // Base64 "QQA=", and the value kept here is "QQA".
                var base64 = Convert.ToBase64String(bytes).Replace("+", "-").Replace("/", "_").Replace("=", ""); ;
                // The URL-safe text is passed once more through
                // Crpytography.EncodeBase64_StringToString with the "utf-8" name, and the result
                // of that call is the body that gets sent.
                base64 = Crpytography.EncodeBase64_StringToString("utf-8", base64);

                // The setting is joined to a path that starts with a slash, so a setting ending in
                // a slash would produce a doubled slash in the URL.
                string url = Properties.Settings.Default.WebInterfaceUrl + "/collectdata";
                string method = "POST";

                // Blocks until the full reply has been read; HTTP error statuses and network
                // failures arrive here as exceptions from SendRequest.
                strResult = SendRequest(url, base64, method);

            }
            catch (Exception e)
            {
                // Rethrows whatever the encoding steps or SendRequest raised, so the caller
                // decides how a failure is reported.
                throw e;
            }

            // The reply is returned as raw text with no status or JSON check, so an empty string
            // means the server sent an empty body.
            return strResult;
        }

        /// <summary>
        /// Posts the same client fields as ClientDbCreate under query_id IC0011, without the user's
        /// password, name, phone, email or the partner key; 28 slots hold 14 pairs.
        /// </summary>
        public string ClientDbUpdate(ClientDBManagerDoc clientDBManagerDoc)
        {
            string strResult = "";

            try
            {
                string[] param = new string[28];
                param[0] = "query_id";
                param[1] = "IC0011";
                param[2] = "client_name";
                param[3] = clientDBManagerDoc._ClientName;
                param[4] = "client_association";
                param[5] = clientDBManagerDoc._Association;
                param[6] = "client_denomination";
                param[7] = clientDBManagerDoc._Denomination;
                param[8] = "client_number";
                param[9] = clientDBManagerDoc._ClientNumber;
                param[10] = "client_firm_name";
                param[11] = clientDBManagerDoc._ClientFirmName;
                param[12] = "client_master_name";
                param[13] = clientDBManagerDoc._MasterName;
                param[14] = "client_addr_zip";
                param[15] = clientDBManagerDoc._ClientAddrZip;
                param[16] = "client_addr_dong";
                param[17] = clientDBManagerDoc._ClientAddrDong;
                param[18] = "client_addr_bunji";
                param[19] = clientDBManagerDoc._ClientAddrBunji;
                param[20] = "client_firm_name_2";
                param[21] = clientDBManagerDoc._ClientFirmName2;
                param[22] = "client_number_2";
                param[23] = clientDBManagerDoc._ClientNumber2;
                param[24] = "client_address_2";
                param[25] = clientDBManagerDoc._ClientAddress2;
                param[26] = "user_id";
                // The user_id value is read from the static ClientUserDoc, not from an argument,
                // so whatever ClientUserDoc.UserID holds at call time is sent.
                param[27] = ClientUserDoc.UserID;

                // Same serialize, quote substitution, UTF-16 Base64 and encode steps as
                // ClientDbCreate; a change to the wire format has to be repeated in each of these
                // copies.
                string jdataIn = JsonSerializer.Object_ToJsonString(param);
                jdataIn = jdataIn.Replace(@"""""""", @"""BCSC.dtProp.xml""");
                var bytes = System.Text.Encoding.Unicode.GetBytes(jdataIn);
                var base64 = Convert.ToBase64String(bytes).Replace("+", "-").Replace("/", "_").Replace("=", ""); ;
                base64 = Crpytography.EncodeBase64_StringToString("utf-8", base64);

                string url = Properties.Settings.Default.WebInterfaceUrl + "/collectdata";
                string method = "POST";

                strResult = SendRequest(url, base64, method);

            }
            catch (Exception e)
            {
                throw e;
            }

            return strResult;

        }

        /// <summary>
        /// Posts one user's fields and six command_name values under query_id IC0012, tied to the
        /// client name held in the static ClientDBDoc; 28 slots hold 14 pairs.
        /// </summary>
        public string ClientUserCreate(ClientUserManagerDoc clientUserManagerDoc)
        {
            string strResult = "";

            try
            {
                string[] param = new string[28];
                param[0] = "query_id";
                param[1] = "IC0012";
                param[2] = "client_name";
                param[3] = ClientDBDoc.ClientName;
                param[4] = "user_id";
                param[5] = clientUserManagerDoc._UserID;
                param[6] = "user_password";
                param[7] = clientUserManagerDoc._UserPassword;
                param[8] = "user_name";
                param[9] = clientUserManagerDoc._UserName;
                param[10] = "mobile_phone";
                param[11] = clientUserManagerDoc._MobilePhone;
                param[12] = "command_name_member";
                // Each command_name value is sent as its ToString() text, which throws
                // NullReferenceException if that member is a null reference.
                param[13] = clientUserManagerDoc._CommandName_MemberProgram.ToString();
                param[14] = "command_name_finance";
                param[15] = clientUserManagerDoc._CommandName_FinanceProgram.ToString();
                param[16] = "command_name_visit";
                param[17] = clientUserManagerDoc._CommandName_Visit.ToString();
                param[18] = "command_name_contribue";
                param[19] = clientUserManagerDoc._CommandName_Contribue.ToString();
                param[20] = "command_name_etc";
                param[21] = clientUserManagerDoc._CommandName_Etc.ToString();
                param[22] = "command_name_member2group";
                param[23] = clientUserManagerDoc._CommandName_Member2Group.ToString();
                // Two user keys are sent: user_id carries the user from the argument, while userId
                // carries ClientUserDoc.UserID from static state.
                param[24] = "userId";
                param[25] = ClientUserDoc.UserID;
                param[26] = "email";
                param[27] = clientUserManagerDoc._Email;

                string jdataIn = JsonSerializer.Object_ToJsonString(param);
                jdataIn = jdataIn.Replace(@"""""""", @"""BCSC.dtProp.xml""");
                var bytes = System.Text.Encoding.Unicode.GetBytes(jdataIn);
                var base64 = Convert.ToBase64String(bytes).Replace("+", "-").Replace("/", "_").Replace("=", ""); ;
                base64 = Crpytography.EncodeBase64_StringToString("utf-8", base64);

                string url = Properties.Settings.Default.WebInterfaceUrl + "/collectdata";
                string method = "POST";

                strResult = SendRequest(url, base64, method);

            }
            catch (Exception e)
            {
                throw e;
            }

            return strResult;

        }

        /// <summary>
        /// Builds the same payload shape as ClientUserCreate under query_id IC0013; only the way
        /// the password is chosen differs.
        /// </summary>
        public string ClientUserUpdate(ClientUserManagerDoc clientUserManagerDoc)
        {
            string strResult = "";

            try
            {
                // A null, empty or whitespace-only password, for example "  ", is replaced by
                // ClientUserDoc.UserPassword, so a blank field sends the stored static password
                // instead of a blank one.
                string password = clientUserManagerDoc._UserPassword;
                if (string.IsNullOrWhiteSpace(password))
                {
                    password = ClientUserDoc.UserPassword;
                }

                string[] param = new string[28];
                param[0] = "query_id";
                param[1] = "IC0013";
                param[2] = "client_name";
                param[3] = ClientDBDoc.ClientName;
                param[4] = "user_id";
                param[5] = clientUserManagerDoc._UserID;
                param[6] = "user_password";
                param[7] = password;
                param[8] = "user_name";
                param[9] = clientUserManagerDoc._UserName;
                param[10] = "mobile_phone";
                param[11] = clientUserManagerDoc._MobilePhone;
                param[12] = "command_name_member";
                param[13] = clientUserManagerDoc._CommandName_MemberProgram.ToString();
                param[14] = "command_name_finance";
                param[15] = clientUserManagerDoc._CommandName_FinanceProgram.ToString();
                param[16] = "command_name_visit";
                param[17] = clientUserManagerDoc._CommandName_Visit.ToString();
                param[18] = "command_name_contribue";
                param[19] = clientUserManagerDoc._CommandName_Contribue.ToString();
                param[20] = "command_name_etc";
                param[21] = clientUserManagerDoc._CommandName_Etc.ToString();
                param[22] = "command_name_member2group";
                param[23] = clientUserManagerDoc._CommandName_Member2Group.ToString();
                param[24] = "userId";
                param[25] = ClientUserDoc.UserID;
                param[26] = "email";
                param[27] = clientUserManagerDoc._Email;

                string jdataIn = JsonSerializer.Object_ToJsonString(param);
                jdataIn = jdataIn.Replace(@"""""""", @"""BCSC.dtProp.xml""");
                var bytes = System.Text.Encoding.Unicode.GetBytes(jdataIn);
                var base64 = Convert.ToBase64String(bytes).Replace("+", "-").Replace("/", "_").Replace("=", ""); ;
                base64 = Crpytography.EncodeBase64_StringToString("utf-8", base64);

                string url = Properties.Settings.Default.WebInterfaceUrl + "/collectdata";
                string method = "POST";

                strResult = SendRequest(url, base64, method);

            }
            catch (Exception e)
            {
                throw e;
            }

            return strResult;
        }

        /// <summary>
        /// Posts one login record under query_id IC0020; every value, the member count included,
        /// arrives as a caller-supplied string, so formatting is the caller's job. 14 slots hold 7
        /// pairs.
        /// </summary>
        public string LoginLogCreate(string userId, string status, string inIp, string memberCnt, string clientName, string comment)
        {
            string strResult = "";

            try
            {
                string[] param = new string[14];
                param[0] = "query_id";
                param[1] = "IC0020";
                param[2] = "user_id";
                param[3] = userId;
                param[4] = "login_status";
                param[5] = status;
                param[6] = "in_ip";
                param[7] = inIp;
                param[8] = "member_cnt";
                param[9] = memberCnt;
                param[10] = "client_name";
                param[11] = clientName;
                param[12] = "comment";
                param[13] = comment;

                // Same encoding pipeline as the other record methods ending in "/collectdata".
                string jdataIn = JsonSerializer.Object_ToJsonString(param);
                jdataIn = jdataIn.Replace(@"""""""", @"""BCSC.dtProp.xml""");
                var bytes = System.Text.Encoding.Unicode.GetBytes(jdataIn);
                var base64 = Convert.ToBase64String(bytes).Replace("+", "-").Replace("/", "_").Replace("=", ""); ;
                base64 = Crpytography.EncodeBase64_StringToString("utf-8", base64);

                string url = Properties.Settings.Default.WebInterfaceUrl + "/collectdata";
                string method = "POST";

                strResult = SendRequest(url, base64, method);

            }
            catch (Exception e)
            {
                throw e;
            }

            return strResult;
        }

        /// <summary>
        /// No array, JSON or UTF-16 Base64 step is used here: the client name alone goes through
        /// Crpytography.EncodeBase64_StringToString and becomes the whole request body, and the
        /// reply is returned as unparsed text.
        /// </summary>
        public string CountByClientName(string clientName)
        {
            string strResult = "";

            try
            {
                string inStr = Crpytography.EncodeBase64_StringToString("utf-8", clientName);

                string url = Properties.Settings.Default.WebInterfaceUrl + "/countbyclientname";
                string method = "POST";

                strResult = SendRequest(url, inStr, method);

            }
            catch (Exception e)
            {
                throw e;
            }

            return strResult;
        }

        /// <summary>
        /// Same single-value pattern as CountByClientName, posting the user id to "/countbyuserid".
        /// </summary>
        public string CountByClientUser(string userId)
        {
            string strResult = "";

            try
            {
                string inStr = Crpytography.EncodeBase64_StringToString("utf-8", userId);

                string url = Properties.Settings.Default.WebInterfaceUrl + "/countbyuserid";
                string method = "POST";

                strResult = SendRequest(url, inStr, method);

            }
            catch (Exception e)
            {
                throw e;
            }

            return strResult;
        }

        /// <summary>
        /// Same single-value pattern as CountByClientName, posting the certificate code to
        /// "/countbycertcode".
        /// </summary>
        public string CountByCertCode(string certCode)
        {
            string strResult = "";

            try
            {
                string inStr = Crpytography.EncodeBase64_StringToString("utf-8", certCode);

                string url = Properties.Settings.Default.WebInterfaceUrl + "/countbycertcode";
                string method = "POST";

                strResult = SendRequest(url, inStr, method);

            }
            catch (Exception e)
            {
                throw e;
            }

            return strResult;
        }

        /// <summary>
        /// Same single-value pattern as CountByClientName, posting the recommend code; the path
        /// countbyrecomentcode is sent exactly as spelled here.
        /// </summary>
        public string CountByRecommentCode(string recommendCode)
        {
            string strResult = "";

            try
            {
                string inStr = Crpytography.EncodeBase64_StringToString("utf-8", recommendCode);

                string url = Properties.Settings.Default.WebInterfaceUrl + "/countbyrecomentcode";
                string method = "POST";

                strResult = SendRequest(url, inStr, method);

            }
            catch (Exception e)
            {
                throw e;
            }

            return strResult;
        }

        /// <summary>
        /// Same single-value pattern as CountByClientName, posting the client name to the isexoired
        /// path as spelled here; the reply text is returned without interpretation.
        /// </summary>
        public string FindByIsExpire(string clientName)
        {
            string strResult = "";

            try
            {
                string inStr = Crpytography.EncodeBase64_StringToString("utf-8", clientName);

                string url = Properties.Settings.Default.WebInterfaceUrl + "/isexoired";
                string method = "POST";

                strResult = SendRequest(url, inStr, method);

            }
            catch (Exception e)
            {
                throw e;
            }

            return strResult;
        }

        /// <summary>
        /// Posts certificate data under query_id IC0022 to "/updatecert" rather than
        /// "/collectdata"; 10 slots hold 5 pairs.
        /// </summary>
        public string UpdateCert(string certCode, string clientName, string user, string recommendCode)
        {
            string strResult = "";

            try
            {
                string[] param = new string[10];
                param[0] = "query_id";
                param[1] = "IC0022";
                param[2] = "cert_code";
                param[3] = certCode;
                param[4] = "client_name";
                param[5] = clientName;
                param[6] = "user_id";
                param[7] = user;
                param[8] = "recommend_code";
                param[9] = recommendCode;

                string jdataIn = JsonSerializer.Object_ToJsonString(param);
                jdataIn = jdataIn.Replace(@"""""""", @"""BCSC.dtProp.xml""");
                var bytes = System.Text.Encoding.Unicode.GetBytes(jdataIn);
                // Unlike the other record methods, the standard Base64 is kept, so '+', '/' and
                // '=' padding stay in. For the text "A", the value handed to Crpytography is
                // "QQA=" here and "QQA" in the others.
                var inStr = Crpytography.EncodeBase64_StringToString("utf-8", Convert.ToBase64String(bytes));

                string url = Properties.Settings.Default.WebInterfaceUrl + "/updatecert";
                string method = "POST";

                strResult = SendRequest(url, inStr, method);

            }
            catch (Exception e)
            {
                throw e;
            }

            return strResult;
        }

        /// <summary>
        /// Sends data as the request body with the given method and returns the full response body
        /// as text; every caller in this class passes "POST".
        /// </summary>
        public string SendRequest(string url, string data, string method)
        {
            string strResult = "";

            try
            {
                //request 생성
                System.Net.HttpWebRequest wReq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);

                System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
                // The body text becomes UTF-8 bytes, and the byte count, not the character count,
                // is what goes into ContentLength below.
                byte[] bytes = encoding.GetBytes(data);

                wReq.ContentType = "application/x-www-form-urlencoded";
                // HttpWebRequest needs ContentLength and the other headers set before
                // GetRequestStream is called, and the bytes written must match this length, or it
                // throws.
                wReq.ContentLength = bytes.Length;
                wReq.Method = method;

                // Opening the request stream starts sending; disposing it at the end of the using
                // block completes the body before the response is requested.
                using (Stream reqStream = wReq.GetRequestStream())
                {
                    reqStream.Write(bytes, 0, bytes.Length);
                    reqStream.Close();
                }

                // GetResponse throws WebException for non-success status codes and connection
                // failures, so the reader is only reached on a success reply; the response and the
                // reader are both disposed afterwards.
                using (System.Net.HttpWebResponse wRes = (System.Net.HttpWebResponse)wReq.GetResponse())
                using (StreamReader srReadData = new StreamReader(wRes.GetResponseStream(), System.Text.Encoding.UTF8))
                {
                    // The whole body is read as UTF-8 whatever charset the response headers
                    // declare.
                    strResult = srReadData.ReadToEnd();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return strResult;
        }
        /// <summary>
        /// Http Get Send Method
        /// </summary>
        /// <param name="Url">url 주소</param>
        /// <returns></returns>
        public string SendRequest(string Url)
        {
            string _resultString = "";
            try
            {
                //request 생성
                System.Net.HttpWebRequest wReq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Url);
                // No body or content headers are set, so any parameters have to be part of the URL
                // already.
                wReq.Method = "GET";

                // Handles the response the same way as the POST overload: failures surface as
                // exceptions, and success returns the UTF-8 body.
                using (System.Net.HttpWebResponse wRes = (System.Net.HttpWebResponse)wReq.GetResponse())
                using (StreamReader srReadData = new StreamReader(wRes.GetResponseStream(), System.Text.Encoding.UTF8))
                {
                    _resultString = srReadData.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return _resultString;
        }
    }
}
