/*
 * Loads, updates and queries rows of the SY_ClientUser table, and keeps one user's fields in
 * static members shared across the whole process. Every database method follows the same sequence
 * from Base: OpenDB, InitSqlCommand, set the Command text and parameters, execute, then CloseDB in
 * a finally block, so the connection is closed even when the call throws or returns early.
 * FindByUserID fills the static fields through Row2Doc. LogIn, LogOff and the other update methods
 * then read UserID from those fields, so the user should be looked up before they are called.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace zalvaNex.Common.Biz
{
    /// <summary>
    /// Because every field is static, all instances read and write one shared user, and creating a
    /// new instance does not reset them.
    /// </summary>
    public class ClientUserDoc : Base
    {
        public static int ClientUserID;
        public static string ClientName;
        public static string UserID;
        public static string UserPassword;
        public static string UserName;
        public static string AddrZip;
        public static string AddrDong;
        public static string AddrBunji;
        public static string MobilePhone;
        public static string Resno;
        public static string Email;
        /// <summary>
        /// Row2Doc sets these from the CreateDate and UpdateDate columns.
        /// </summary>
        public static DateTime Createdt;
        public static DateTime Updatedt;
        public static bool IsManager;
        /// <summary>
        /// Only the static constructor sets SuperUser, because Row2Doc never reads it from a row.
        /// </summary>
        public static string SuperUser;       
        
        public ClientUserDoc()
		{
		}

        /// <summary>
        /// Runs once before the type is first used and supplies defaults that stay until Row2Doc
        /// overwrites them. ClientName and UserID start from ClientDBDoc.Bless, IsManager starts
        /// true, and both dates take the time the type was initialised.
        /// </summary>
        static ClientUserDoc()
		{
            ClientUserID = 0;
            ClientName = ClientDBDoc.Bless;
            UserID = ClientDBDoc.Bless;
            UserPassword = "";
            UserName = "";
            AddrZip = "";
            AddrDong = "";
            AddrBunji = "";
            MobilePhone = "";
            Resno = "";
            Email = "";
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            IsManager = true;
            SuperUser = "church";
		}

        /// <summary>
        /// 로그인용 사용자 검색
        /// </summary>
        public void FindByUserID(string userid)
        {
            try
            {
                OpenDB();
                InitSqlCommand();

                // TOP 1 keeps a single row even if several rows share the same UserID.
                Command.CommandText = "SELECT TOP 1 * FROM SY_ClientUser WHERE UserID=@userId";
                Command.Parameters.AddWithValue("@userId", userid);


                DataSet ds = ExecuteDataSet();

                // When no row matches, Row2Doc is skipped and the static fields keep their earlier
                // values, so a failed lookup does not clear a previous user.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count>0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];

                    this.Row2Doc(dr);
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
        }

        public void LogIn()
        {
            try
            {
                // The DeviceID value comes from RegistryDoc, the two addresses come from YourIp,
                // and the machine name comes from the environment; all four are written to the
                // user's row.
                RegistryDoc registryDoc = new RegistryDoc();
                string deviceid = registryDoc.GetValue("DeviceID");
                YourIp youIp = new YourIp();
                string uip = youIp.getExternalIp();
                string ip = youIp.getInternalIp();

                OpenDB();
                InitSqlCommand();

                // The row is chosen by the static UserID, which must already hold the user being
                // logged in, normally set by FindByUserID.
                Command.CommandText = "update SY_ClientUser set UUID=@uid , UserIP=@userIp , Localhost=@local , DeviceID=@deviceid where UserID=@userId";
                Command.Parameters.AddWithValue("@userId", UserID);
                Command.Parameters.AddWithValue("@uid", uip);
                Command.Parameters.AddWithValue("@userIp", ip);
                Command.Parameters.AddWithValue("@deviceid", deviceid);
                Command.Parameters.AddWithValue("@local", Environment.MachineName);
                this.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
        }

        public void LogOff()
        {
            try
            {
                YourIp youIp = new YourIp();
                string uip = youIp.getExternalIp();
                string ip = youIp.getInternalIp();

                OpenDB();
                InitSqlCommand();
                // Same as LogIn, except that the stored DeviceID is left unchanged.
                Command.CommandText = "update SY_ClientUser set UUID=@uid,UserIP=@userIp,Localhost=@local where UserID=@userId";
                Command.Parameters.AddWithValue("@userId", UserID);
                Command.Parameters.AddWithValue("@uid", uip);
                Command.Parameters.AddWithValue("@userIp", ip);
                Command.Parameters.AddWithValue("@local", Environment.MachineName);

                this.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
        }

        public bool StopByUserID(string userid)
        {
            bool result = false;
            try
            {
                OpenDB();
                InitSqlCommand();

                #region [Get IsAdminer (Master/Admin)]
                // Reads the switch of the IsAdminer option for the current ClientDBDoc.ClientName
                // branch. Clear is needed because Command is reused for both statements in this
                // method.
                Command.CommandText = "select switch from sy_option where ItemSection='IsAdminer' and deleted=0 and /*Compcd='1000' AND*/ Branch=@servername";
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("@servername", ClientDBDoc.ClientName);
                // ExecuteScalar gives null when no option row matches, and Convert.ToInt32 turns
                // null into 0, so a missing option also stops here. The early return still runs
                // the finally block and closes the connection.
                if (Convert.ToInt32(this.ExecuteScalar()) == 0)
                {       
                    return false;
                }

                // Sets Deleted=1 on every user whose UserId differs from the argument and records
                // the static UserID as the updater. The row for the argument itself is not
                // touched.
                Command.CommandText = "update SY_ClientUser set Deleted=1,UpdateUser=@updateUser,Updatedt=getdate() from SY_ClientUser where UserId!=@userId";
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("@updateUser", UserID);
                Command.Parameters.AddWithValue("@userId", userid);
               
                this.ExecuteNonQuery();
                #endregion

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            // Both paths return false.
            return result;
        }

        public void RevivalByUserID(string userid,string appname)
        {
            try
            {
                OpenDB();
                InitSqlCommand();

                // Clears the Deleted flag for the given user only, and only when its currentDay is
                // within the date bound; the static UserID is stored as the updater.
                Command.CommandText = "update SY_ClientUser set Deleted=0,UpdateUser=@updateUser,Updatedt=getdate() from SY_ClientUser where currentDay<='2099-12-31' AND UserId=@userId";
                Command.Parameters.AddWithValue("@updateUser", UserID);
                Command.Parameters.AddWithValue("@userId", userid);

                this.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
        }

        public DataSet FindByDenyUsers()
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitSqlCommand();

                // Five single-row queries, each for a user of this company with a nonzero
                // PowerClientUserID and a nonempty UserID. The conditions are: deleted, or not
                // deleted with WorkingState, FSwitch, MSwitch or HSwitch at 0. UNION drops
                // identical rows, so the result holds zero to five rows, and fewer when one user
                // meets several conditions.
                Command.CommandText = "select top 1 * from SY_ClientUser where "
                    + "IsNull(PowerClientUserID,0)<>0 and Compcd=@pserverName and Deleted=1 and UserID<>''"
                    + " UNION "
                    + "select top 1 * from SY_ClientUser where "
                    + " IsNull(PowerClientUserID,0)<>0 and Compcd=@pserverName and Deleted=0 and WorkingState=0 and UserID<>''"
                    + " UNION "
                    + "select top 1 * from SY_ClientUser where "
                    + " IsNull(PowerClientUserID,0)<>0 and Compcd=@pserverName and Deleted=0 and FSwitch=0 and UserID<>''"
                     + " UNION "
                    + "select top 1 * from SY_ClientUser where "
                     + " IsNull(PowerClientUserID,0)<>0 and Compcd=@pserverName and Deleted=0 and MSwitch=0 and UserID<>''"
                     + " UNION "
                    + "select top 1 * from SY_ClientUser where "
                     + " IsNull(PowerClientUserID,0)<>0 and Compcd=@pserverName and Deleted=0 and HSwitch=0 and UserID<>''"
                    ;

                Command.Parameters.AddWithValue("@pserverName", ClientDBDoc.ClientName);

                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return ds;                    
        }

        /// <summary>
        /// Index 사용자 검색
        /// </summary>
        public DataSet FindById(int clientUserId)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitSqlCommand();

                // Returns the raw DataSet without calling Row2Doc, so the static fields stay
                // unchanged.
                Command.CommandText = "select * from sy_clientuser where clientuserid=@clientuserid";

                OleDbParameter paramClientUserId= Command.Parameters.AddWithValue("@clientuserid", clientUserId);
                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return ds;
        }

        /// <summary>
        /// 사용자 정보 문서에 적용 로그인, 사용자 검색에서 사용됨
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            // Each column is copied only when the row's table has it and the value is not DBNull.
            // A partial row overwrites just the fields it carries and leaves the rest at their
            // earlier values.
            if (dr.Table.Columns.Contains("ClientUserID") && (dr.IsNull("ClientUserID") == false))
                ClientUserID = Convert.ToInt32(dr["ClientUserID"]);
            // The CompCd column fills ClientName.
            if (dr.Table.Columns.Contains("CompCd") && (dr.IsNull("CompCd") == false))
                ClientName = dr["CompCd"].ToString();
            if (dr.Table.Columns.Contains("UserID") && (dr.IsNull("UserID") == false))
                UserID = dr["UserID"].ToString();
            if (dr.Table.Columns.Contains("UserPassword") && (dr.IsNull("UserPassword") == false))
                UserPassword = dr["UserPassword"].ToString();
            if (dr.Table.Columns.Contains("UserName") && (dr.IsNull("UserName") == false))
                UserName = dr["UserName"].ToString();
            if (dr.Table.Columns.Contains("AddrZip") && (dr.IsNull("AddrZip") == false))
                AddrZip = dr["AddrZip"].ToString();
            if (dr.Table.Columns.Contains("AddrDong") && (dr.IsNull("AddrDong") == false))
                AddrDong = dr["AddrDong"].ToString();
            if (dr.Table.Columns.Contains("AddrBunji") && (dr.IsNull("AddrBunji") == false))
                AddrBunji = dr["AddrBunji"].ToString();
            if (dr.Table.Columns.Contains("MobilePhone") && (dr.IsNull("MobilePhone") == false))
                MobilePhone = dr["MobilePhone"].ToString();
            if (dr.Table.Columns.Contains("Resno") && (dr.IsNull("Resno") == false))
                Resno = dr["Resno"].ToString();
            if (dr.Table.Columns.Contains("Email") && (dr.IsNull("Email") == false))
                Email = dr["Email"].ToString();
            if (dr.Table.Columns.Contains("CreateDate") && (dr.IsNull("CreateDate") == false))
                Createdt = Convert.ToDateTime(dr["CreateDate"]);
            if (dr.Table.Columns.Contains("UpdateDate") && (dr.IsNull("UpdateDate") == false))
                Updatedt = Convert.ToDateTime(dr["UpdateDate"]);
            // Convert.ToBoolean accepts a bit or a numeric value; any nonzero number gives true.
            if (dr.Table.Columns.Contains("IsManager") && (dr.IsNull("IsManager") == false))
                IsManager = Convert.ToBoolean(dr["IsManager"]);
        }

    }
}
