/*
 * Holds one user's profile in static fields shared by the whole process, and reads and updates it
 * through stored procedures. Every database method follows the same pattern: open the connection
 * through OpenDB, name the procedure with InitProcCommand, add parameters to Command, execute, and
 * call CloseDB in finally. FindByUserID fills the fields through Row2Doc. LogIn and LogOff send
 * the static UserID, so the intended user must already be loaded. StopByUserID and RevivalByUserID
 * pass that same UserID as the admin ID.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace zalvaNex.Common.Biz
{
    /// <summary>
    /// Instances carry no data of their own: every field is static, so all instances read and write
    /// one shared profile.
    /// </summary>
    public class ClientUserDoc : ManagerBase
    {
        #region <Property>
        public static Int32 ClientUserID;
        public static String ClientName;
        public static String UserID;
        public static String UserPassword;
        public static String UserName;
        public static String AddrZip;
        public static String AddrDong;
        public static String AddrBunji;
        public static String MobilePhone;
        public static String Resno;
        public static String Email;
        public static DateTime Createdt;
        public static DateTime Updatedt;
        public static Boolean IsManager;
        public static String SuperUser;
        #endregion
        #region <constructor>
        public ClientUserDoc()
        {

        }
        /// <summary>
        /// Runs once, before the type is first used. It sets the ID to 0 and the name, user ID and
        /// password to ClientDBDoc.Bless, and leaves the text fields empty. Both dates take the
        /// local time of type initialisation, and IsManager is false because "0" converts to 0.
        /// </summary>
        static ClientUserDoc()
        {
            ClientUserID = 0;
            ClientName = ClientDBDoc.Bless;
            UserID = ClientDBDoc.Bless;
            UserPassword = ClientDBDoc.Bless;
            UserName = "";
            AddrZip = ""; AddrDong = ""; AddrBunji = "";
            MobilePhone = ""; Resno = ""; Email = "";
            Createdt = DateTime.Now; Updatedt = DateTime.Now;
            IsManager = (Convert.ToInt32("0") != 0);
            // SuperUser is assigned here but not read anywhere in this class.
            SuperUser = "adminuser";
        }
        #endregion
        #region <Finder><FindByUserID>
        /// <summary>
        /// Returns nothing. If no row matches, every static field keeps its previous value, so a
        /// caller can't tell from the result whether the lookup found anything.
        /// </summary>
        public void FindByUserID(String userid)
        {
            try
            {
                OpenDB();
                InitProcCommand("procClientUserFindByUserID");
                SqlParameter p1 = Command.Parameters.AddWithValue("@USERID", userid);

                DataSet ds = ExecuteDataSet();
                // Guards against an empty result. Only the first row of the first table is copied,
                // even if the procedure returns several.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            }
            catch (Exception ex)
            {
                // The exception is passed on to the caller. CloseDB in finally still runs on both
                // the success and failure paths.
                throw ex;
            }
            finally
            {
                CloseDB();
            }
        }
        #endregion
        #region <Updater><LogIn,LogOff>
        /// <summary>
        /// Records a login for the static UserID, along with the external IP, the internal IP and
        /// the local machine name.
        /// </summary>
        public void LogIn()
        {
            try
            {
                YourIp yourIp = new YourIp();

                String exIp, inIp;
                // Both addresses are fetched before OpenDB, so the connection isn't open while the
                // lookups run.
                exIp = yourIp.getExternalIp();
                inIp = yourIp.getInternalIp();

                OpenDB();
                InitProcCommand("procClientUserLogin");
                SqlParameter p1 = Command.Parameters.AddWithValue("@USERID", UserID);
                SqlParameter p2 = Command.Parameters.AddWithValue("@USER_EXTERNAL_IP", exIp);
                SqlParameter p3 = Command.Parameters.AddWithValue("@USER_INTERNAL_IP", inIp);
                SqlParameter p4 = Command.Parameters.AddWithValue("@WORKSTATION_NAME", Environment.MachineName);

                // The affected-row count is kept in a local variable but never returned or
                // checked.
                Int32 Count = ExecuteNonQuery();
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
        /// <summary>
        /// Same steps as LogIn but calls the logoff procedure, so the same preconditions on UserID
        /// apply.
        /// </summary>
        public void LogOff()
        {
            try
            {
                YourIp yourIp = new YourIp();

                String exIp, inIp;
                exIp = yourIp.getExternalIp();
                inIp = yourIp.getInternalIp();

                OpenDB();
                InitProcCommand("procClientUserLogoff");
                SqlParameter p1 = Command.Parameters.AddWithValue("@USERID", UserID);
                SqlParameter p2 = Command.Parameters.AddWithValue("@USER_EXTERNAL_IP", exIp);
                SqlParameter p3 = Command.Parameters.AddWithValue("@USER_INTERNAL_IP", inIp);
                SqlParameter p4 = Command.Parameters.AddWithValue("@WORKSTATION_NAME", Environment.MachineName);

                Int32 Count = ExecuteNonQuery();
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
        #endregion
        #region <Updater><StopByUserID,RevivalByUserID>
        /// <summary>
        /// Deny starts as false and is replaced by the scalar result converted to Boolean. A
        /// numeric result of 1 gives true and 0 gives false. If an exception is thrown, it
        /// propagates and no value is returned.
        /// </summary>
        public Boolean StopByUserID(String userid, String appname)
        {
            Boolean Deny = (Convert.ToInt32("0")!=0);
            try
            {
                OpenDB();
                InitProcCommand("procClientAppUserStopByUserID");
                // The client name comes from ClientDBDoc.ClientName, not from this class's own
                // ClientName field.
                SqlParameter p1 = Command.Parameters.AddWithValue("@CLIENT_NAME", ClientDBDoc.ClientName);
                SqlParameter p2 = Command.Parameters.AddWithValue("@USERID", userid);
                SqlParameter p3 = Command.Parameters.AddWithValue("@APP_NAME", appname);
                // The acting admin is whoever is loaded in the static UserID, not the userid
                // argument that names the target.
                SqlParameter p4 = Command.Parameters.AddWithValue("@ADMINID", ClientUserDoc.UserID);

                Deny =  Convert.ToBoolean( ExecuteScalar() );
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return Deny;
        }
        /// <summary>
        /// Unlike StopByUserID, this passes no client name and returns no result, so the procedure
        /// is identified only by user, app and admin.
        /// </summary>
        public void RevivalByUserID(String userid, String appname)
        {
            try
            {
                OpenDB();
                InitProcCommand("procClientAppUserRevivalByUserID");
                SqlParameter p1 = Command.Parameters.AddWithValue("@USERID", userid);
                SqlParameter p2 = Command.Parameters.AddWithValue("@APP_NAME", appname);
                SqlParameter p3 = Command.Parameters.AddWithValue("@ADMINID", ClientUserDoc.UserID);

                Int32 Count = ExecuteNonQuery();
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
        #endregion
        #region <Finder><DenyUsers>
        /// <summary>
        /// Returns the DataSet for ClientDBDoc.ClientName as is. ds is assigned only inside try,
        /// which compiles because the catch always rethrows.
        /// </summary>
        public DataSet FindByDenyUsers()
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("procClientAppUserStopList");
                SqlParameter p1 = Command.Parameters.AddWithValue("@CLIENT_NAME", ClientDBDoc.ClientName);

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
        #endregion
        #region <Row2Doc>
        /// <summary>
        /// Copies one row into the static fields. A column is copied only when it exists in the
        /// row's table and its value is not DBNull; otherwise the field keeps its current value.
        /// For example, a row holding just USERID and USER_NAME changes only UserID and UserName.
        /// </summary>
        public void Row2Doc(DataRow dr)
        { 
            // The comparisons with Convert.ToInt32("1")!=0 and Convert.ToInt32("0")!=0 evaluate to
            // true and false, so the test reads "column exists and value is not null".
            if( dr.Table.Columns.Contains("CLIENT_USER_ID") == (Convert.ToInt32("1")!=0)
                && dr.IsNull("CLIENT_USER_ID")==(Convert.ToInt32("0")!=0))
                ClientUserID = Convert.ToInt32(dr["CLIENT_USER_ID"]);
            if( dr.Table.Columns.Contains("CLIENT_NAME") == (Convert.ToInt32("1")!=0)
                && dr.IsNull("CLIENT_NAME")==(Convert.ToInt32("0")!=0))
                ClientName = dr["CLIENT_NAME"].ToString();
            if( dr.Table.Columns.Contains("USERID") == (Convert.ToInt32("1")!=0)
                && dr.IsNull("USERID")==(Convert.ToInt32("0")!=0))
                UserID = dr["USERID"].ToString();
            if( dr.Table.Columns.Contains("USER_PASSWORD") == (Convert.ToInt32("1")!=0)
                && dr.IsNull("USER_PASSWORD")==(Convert.ToInt32("0")!=0))
                UserPassword = dr["USER_PASSWORD"].ToString();
            if( dr.Table.Columns.Contains("USER_NAME") == (Convert.ToInt32("1")!=0)
                && dr.IsNull("USER_NAME")==(Convert.ToInt32("0")!=0))
                UserName = dr["USER_NAME"].ToString();
            if( dr.Table.Columns.Contains("ADDR_ZIP") == (Convert.ToInt32("1")!=0)
                && dr.IsNull("ADDR_ZIP")==(Convert.ToInt32("0")!=0))
                AddrZip = dr["ADDR_ZIP"].ToString();
            if( dr.Table.Columns.Contains("ADDR_DONG") == (Convert.ToInt32("1")!=0)
                && dr.IsNull("ADDR_DONG")==(Convert.ToInt32("0")!=0))
                AddrDong = dr["ADDR_DONG"].ToString();
            if( dr.Table.Columns.Contains("ADDR_BUNJI") == (Convert.ToInt32("1")!=0)
                && dr.IsNull("ADDR_BUNJI")==(Convert.ToInt32("0")!=0))
                AddrBunji = dr["ADDR_BUNJI"].ToString();
            if( dr.Table.Columns.Contains("MOBILE_PHONE") == (Convert.ToInt32("1")!=0)
                && dr.IsNull("MOBILE_PHONE")==(Convert.ToInt32("0")!=0))
                MobilePhone = dr["MOBILE_PHONE"].ToString();
            if( dr.Table.Columns.Contains("RESNO") == (Convert.ToInt32("1")!=0)
                && dr.IsNull("RESNO")==(Convert.ToInt32("0")!=0))
                Resno = dr["RESNO"].ToString();
            if( dr.Table.Columns.Contains("EMAIL") == (Convert.ToInt32("1")!=0)
                && dr.IsNull("EMAIL")==(Convert.ToInt32("0")!=0))
                Email = dr["EMAIL"].ToString();
            // Convert.ToDateTime converts the stored value, so a non-date value in CREATEDT or
            // UPDATEDT throws instead of being skipped.
            if( dr.Table.Columns.Contains("CREATEDT") == (Convert.ToInt32("1")!=0)
                && dr.IsNull("CREATEDT")==(Convert.ToInt32("0")!=0))
                Createdt = Convert.ToDateTime(dr["CREATEDT"]);
            if( dr.Table.Columns.Contains("UPDATEDT") == (Convert.ToInt32("1")!=0)
                && dr.IsNull("UPDATEDT")==(Convert.ToInt32("0")!=0))
                Updatedt = Convert.ToDateTime(dr["UPDATEDT"]);
            // IS_MGR is converted with Convert.ToBoolean, so a bit of 1 gives true and any nonzero
            // number also gives true.
            if( dr.Table.Columns.Contains("IS_MGR") == (Convert.ToInt32("1")!=0)
                && dr.IsNull("IS_MGR")==(Convert.ToInt32("0")!=0))
                IsManager = Convert.ToBoolean(dr["IS_MGR"]);
       }
        #endregion   </Row2Doc>
    }
}
