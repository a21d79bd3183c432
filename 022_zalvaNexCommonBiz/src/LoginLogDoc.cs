/*
 * Records user login and logoff events in the database and reads and writes per-user settings in
 * the Windows registry. LogIn and LogOff read the suite name through RegistryDoc.GetValue and
 * collect the machine's external and internal IP addresses. They then open the connection, call a
 * stored procedure with the client and user IDs, and turn the returned scalar into a timestamp
 * string. CloseDB runs in a finally block. Row2Doc copies a login record from a DataRow into the
 * public fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace zalvaNex.Common.Biz
{
    public class LoginLogDoc : BaseMinistry
    {
        public int LoginLogID = 0;
        public string UserID = String.Empty;
        public DateTime Logindt = DateTime.Now;

        public LoginLogDoc() : base() { }

        public string LogIn(int memberCnt, string certCode, string clientExpire)
        {
            string strLogindt = String.Empty;
			try
			{
                RegistryDoc doc = new RegistryDoc();
                string suite = doc.GetValue(RegistryDoc.RegistryNames.Suite);

                YourIp myIp = new YourIp();

                string externalIp = myIp.getExternalIp();
                string internalIp = myIp.getInternalIp();

                OpenDB();
                InitProcCommand("LoginLog_LogIn");

                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@UserID", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@ExternalIp", externalIp);
                Command.Parameters.AddWithValue("@InternalIp", internalIp);
                Command.Parameters.AddWithValue("@Suite", suite);
                Command.Parameters.AddWithValue("@MemberCnt", memberCnt);
                Command.Parameters.AddWithValue("@IpMode", "S");
                Command.Parameters.AddWithValue("@CertCode", certCode);
                Command.Parameters.AddWithValue("@ClientExpire", clientExpire);

                object oLogindt = ExecuteScalar();
                // Both checks are needed: ExecuteScalar returns null when no row comes back and
                // DBNull.Value when the first column is NULL, and either case leaves the result
                // empty. HH is the 24-hour clock, so five past nine in the evening comes out as
                // 21:05.
                if (oLogindt != null && oLogindt != DBNull.Value)
                {
                    DateTime logindt = Convert.ToDateTime(oLogindt);
                    strLogindt = logindt.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return strLogindt;
        }

        /// <summary>
        /// Works like LogIn and formats its result the same way, but sends no member count, cert
        /// code or expiry.
        /// </summary>
        public string LogOff()
        {
            string strLogindt = String.Empty;
            try
            {
                RegistryDoc doc = new RegistryDoc();
                string suite = doc.GetValue(RegistryDoc.RegistryNames.Suite);

                YourIp myIp = new YourIp();

                string externalIp = myIp.getExternalIp();
                string internalIp = myIp.getInternalIp();

                OpenDB();
                InitProcCommand("LoginLog_LogOff");

                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@UserID", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@ExternalIp", externalIp);
                Command.Parameters.AddWithValue("@InternalIp", internalIp);
                Command.Parameters.AddWithValue("@Suite", suite);
                Command.Parameters.AddWithValue("@IpMode", "S");

                object oLoginOffdt = ExecuteScalar();
                if (oLoginOffdt != null && oLoginOffdt != DBNull.Value)
                {
                    DateTime loginOffdt = Convert.ToDateTime(oLoginOffdt);
                    strLogindt = loginOffdt.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return strLogindt;
        }

        /// <summary>
        /// Sets a field only when the row's table has that column and its value is not NULL.
        /// Otherwise the field keeps what it had: 0, an empty string, or the time this object was
        /// created. This lets rows from queries with fewer columns load without errors.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("LoginLogID") && dr.IsNull("LoginLogID") == false) this.LoginLogID = Convert.ToInt32(dr["LoginLogID"]);
            if (dr.Table.Columns.Contains("UserID") && dr.IsNull("UserID") == false) this.UserID = dr["UserID"].ToString();
            if (dr.Table.Columns.Contains("Logindt") && dr.IsNull("Logindt") == false) this.Logindt = Convert.ToDateTime(dr["Logindt"]);
        }
    } // LoginLogDoc

    public partial class RegistryDoc
	{
        /// <summary>
        /// Value names for GetValue and SetValue; LogIn and LogOff read Suite.
        /// </summary>
        public class RegistryNames
        {
            public static string Suite = "Suite";
            public static string CertCode = "CertCode";
            public static string Expire = "Expire";
            public static string ClientName = "ClientName";
        }

        public class SuiteNames
        {
            public static string Ever = "에버찬양관리/본당관리";
            public static string Pc   = "피씨찬양관리/본당관리";
            public static string Qr   = "쿼드러플(합창+찬양+본당)";
        }

		/// <summary>
		/// Writes under HKEY_CURRENT_USER\Software\ followed by Key. The subkey is opened for
		/// writing, or created if it does not exist, so the first SetValue call on a machine still
		/// succeeds.
		/// </summary>
		private void SetSubKey(string Key, string ValueName, object Value)
		{
			try
			{
				string strSubKey = String.Concat("Software\\", Key);
				Microsoft.Win32.RegistryKey oReg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(strSubKey, true);
				if (oReg == null)
					oReg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(strSubKey);
				oReg.SetValue(ValueName, Value);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public void SetValue(string strName, string strValue)
		{
			try
			{
				// Every value is stored under Key_Ministry, the same subkey GetValue reads from.
				SetSubKey(RegistryDoc.Key_Ministry, strName, strValue);
			}
			catch (Exception ex) 
			{
				throw ex;
			}
		}

		public string GetValue(string strName)
		{
			string strValue="";
            try
            {
                // The result is whatever GetSubKeyValue returns for Key_Ministry and this name.
                strValue = GetSubKeyValue(RegistryDoc.Key_Ministry, strName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return strValue; 
        }

		public static string Key_UserRoot = "AppBizPass";
        public static string Key_Ministry = "Calrotix\\QuoteMinistry";
    } // class RegistryDoc
}
