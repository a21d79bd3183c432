/*
 * Holds one client user's record in public fields and moves it to and from the database through
 * stored procedures in the Common schema. Each data method follows the same sequence inherited
 * from ManagerBase: OpenDB, InitProcCommand with a procedure name, parameters added to Command,
 * one execute call, then CloseDB in a finally block, so that closing step runs whether the call
 * succeeds or throws. Reads that fill the object go through Row2Doc, which copies only the columns
 * that are present and non-null. Writes take their values from the fields, so callers set the
 * fields first and then call Create or Update.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace zalvaNex.Common.Biz
{
    ///<summary>
    ///ClientUserManager Document Class
    ///</summary>
    public class ClientUserManagerDoc : ManagerBase
    {
        //==========================================
        // Properties
        //==========================================
        public int _ClientUserID;
        public string _ClientName;
        public string _UserID;
        public string _UserPassword;
        public string _UserName;
        public string _AddrZip;
        public string _AddrDong;
        public string _AddrBunji;
        public string _MobilePhone;
        public string _Resno;
        public string _Email;
        public string _Category = ""; // shown and edited by the user dialog (029 User); not stored
        public bool _IsManager;
        public string _UseProgram;
        public DateTime _Createdt;
        public DateTime _Updatedt;

        /// <summary>
        /// These flags and _PasswdDt are filled only by Row2Doc. Neither Create nor Update sends
        /// them, so changing them on this object does not reach the database through this class.
        /// </summary>
        public bool _CommandName_MemberProgram;
        public bool _CommandName_FinanceProgram;
        public bool _CommandName_Visit;
        public bool _CommandName_Contribue;
        public bool _CommandName_Etc;
        public bool _CommandName_Member2Group;
        public bool _CommandName_Chapel;
        public DateTime _PasswdDt;
        //==========================================
        // Constructor
        //==========================================
        public ClientUserManagerDoc()
        {
            // Strings start empty rather than null, and both timestamps start at construction
            // time. Row2Doc leaves any field whose column is missing or null at these values, so a
            // doc read from a row without Createdt reports the moment it was constructed.
            _ClientUserID = (int)0;
            _ClientName = "";
            _UserID = "";
            _UserPassword = "";
            _UserName = "";
            _AddrZip = "";
            _AddrDong = "";
            _AddrBunji = "";
            _MobilePhone = "";
            _Resno = "";
            _Email = "";
            _IsManager = false;
            _UseProgram = "";
            _Createdt = System.DateTime.Now;
            _Updatedt = System.DateTime.Now;

            _CommandName_MemberProgram = false;
            _CommandName_FinanceProgram = false;
            _CommandName_Visit = false;
            _CommandName_Contribue = false;
            _CommandName_Etc = false;
            _CommandName_Member2Group = false;
            _CommandName_Chapel = false;
            _PasswdDt =System.DateTime.Now;
        }
        //==========================================
        // Data Methods (Create, Update ...)
        //==========================================

        public void Create(string clientName)
        {
            try
            {
                OpenDB();
                InitProcCommand("[Common].[prClientUser_Insert]");

                // The client name comes from the argument, not from _ClientName, and the field is
                // not assigned here, so after Create _ClientName still holds whatever it held
                // before.
                Command.Parameters.AddWithValue("@ClientName", clientName);
                Command.Parameters.AddWithValue("@UserID", _UserID);
                Command.Parameters.AddWithValue("@UserPassword", _UserPassword);
                Command.Parameters.AddWithValue("@UserName", _UserName);
                Command.Parameters.AddWithValue("@AddrZip", _AddrZip);
                Command.Parameters.AddWithValue("@AddrDong", _AddrDong);
                Command.Parameters.AddWithValue("@AddrBunji", _AddrBunji);
                Command.Parameters.AddWithValue("@MobilePhone", _MobilePhone);
                Command.Parameters.AddWithValue("@Resno", _Resno);
                Command.Parameters.AddWithValue("@Email", _Email);
                Command.Parameters.AddWithValue("@IsManager", _IsManager);
                Command.Parameters.AddWithValue("@UseProgram", _UseProgram);

                // The procedure's scalar result becomes this doc's key. Convert.ToInt32 turns a
                // null result into 0 and throws InvalidCastException on DBNull, so a procedure
                // that selects nothing leaves _ClientUserID at 0.
                _ClientUserID = Convert.ToInt32(ExecuteScalar());
            }
            catch (Exception ex)
            {
                // Rethrows to the caller. The finally block still runs CloseDB before the
                // exception leaves the method.
                throw ex;
            }
            finally
            {
                CloseDB();
            }
        }

        public void Update()
        {
            try
            {
                OpenDB();
                InitProcCommand("[Common].[prClientUser_Update]");
                // No _ClientUserID is sent, so which stored row changes is decided by the
                // procedure from the values below. Unlike Create, the client name comes from the
                // _ClientName field.
                Command.Parameters.AddWithValue("@ClientName", _ClientName);
                Command.Parameters.AddWithValue("@UserID", _UserID);
                Command.Parameters.AddWithValue("@UserPassword", _UserPassword);
                Command.Parameters.AddWithValue("@UserName", _UserName);
                Command.Parameters.AddWithValue("@AddrZip", _AddrZip);
                Command.Parameters.AddWithValue("@AddrDong", _AddrDong);
                Command.Parameters.AddWithValue("@AddrBunji", _AddrBunji);
                Command.Parameters.AddWithValue("@MobilePhone", _MobilePhone);
                Command.Parameters.AddWithValue("@Resno", _Resno);
                Command.Parameters.AddWithValue("@Email", _Email);
                Command.Parameters.AddWithValue("@IsManager", _IsManager);
                 
               int nReturn =  ExecuteNonQuery();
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

        public void FindByUserID(string userid)
        {
            try
            {
                OpenDB();
                InitProcCommand("[Common].[prClientUser_SelectByID]");
                Command.Parameters.AddWithValue("@UserID", userid);

                // Only the first row of the first table is copied. If the procedure returns no
                // table or no rows, the fields stay unchanged, so on a freshly constructed doc a
                // missing user shows as _ClientUserID 0 and _UserID empty.
                DataSet ds = ExecuteDataSet();
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow drow = ds.Tables[0].Rows[0];
                    Row2Doc(drow);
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

        public bool CheckLogin(string userid, string userpassword)
        {
            bool bReturn = false;

            try
            {
                string externalIp;
                string internalIp;
                YourIp ipCheck = new YourIp();

                // Both addresses are looked up before the database is opened and are passed to the
                // procedure alongside the credentials. If either lookup throws, no query is sent.
                externalIp = ipCheck.getExternalIp();
                internalIp = ipCheck.getInternalIp();

                OpenDB();
                InitProcCommand("[Common].[prClientUser_CheckLogin]");
                Command.Parameters.AddWithValue("@UserID", userid);
                Command.Parameters.AddWithValue("@UserPassword", userpassword);

                Command.Parameters.AddWithValue("@OutExternalIp", externalIp);
                Command.Parameters.AddWithValue("@OutLocalIp", internalIp);

                // Convert.ToBoolean maps a numeric 1 to true and 0 to false, and a null result to
                // false. It throws on DBNull. A login check fills no fields of this doc.
                bReturn = Convert.ToBoolean(ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            // This line is reached only when the call succeeded, so false here is the procedure's
            // answer and not a caught error.
            return bReturn;
        }

        public bool ExistUserID(string userid)
        {
            bool bReturn = false;

            try
            {
                OpenDB();
                InitProcCommand("[Common].[prClientUser_CheckID]");
                Command.Parameters.AddWithValue("@UserID", userid);
                // The result is converted as in CheckLogin, so a scalar of 1 gives true and 0
                // gives false. No fields are read or filled.
                bReturn = Convert.ToBoolean(ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return bReturn;
        }

        public DataSet FindByClientName(string clientName)
        {
            DataSet ds;


            try
            {
                OpenDB();
                InitProcCommand("[Common].[prClientUser_SelectByClient]");
                Command.Parameters.AddWithValue("@ClientName", clientName);

                // The raw DataSet is returned and the doc's fields are left untouched. Callers
                // read the rows themselves or pass one to Row2Doc.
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


        /// <summary>The number of users the signed-in client has.</summary>
        public int FindClientMaxCount()
        {
            // This counts the rows of the first table only, so three returned user rows give 3. A
            // result with no tables throws IndexOutOfRangeException. It uses the static
            // ClientDBDoc.ClientName rather than this doc's _ClientName, so the count does not
            // depend on which user this instance holds.
            return FindByClientName(ClientDBDoc.ClientName).Tables[0].Rows.Count;
        }

        public DataSet FindIsStopByClientName(string clientName, bool isStop)
        {
            DataSet ds;


            try
            {
                OpenDB();
                InitProcCommand("[Common].[prClientUser_SelectIsStopByClient]");
                Command.Parameters.AddWithValue("@ClientName", clientName);
                // IsStop is passed as a bool, so one call returns the rows matching only that one
                // value.
                Command.Parameters.AddWithValue("@IsStop", isStop);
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


        public DataSet FindById(int clientUserId)
        {
            DataSet ds;

            try
            {
                OpenDB();
                InitProcCommand("[Common].[prClientUser_SelectById]");
                Command.Parameters.AddWithValue("@ClientUserId", clientUserId);
                ds = ExecuteDataSet();

                // Unlike FindByClientName, this method fills the fields from the first row and
                // also returns the DataSet, so callers can use either. With no rows, the fields
                // keep their earlier values. It takes the numeric key where FindByUserID takes the
                // login ID.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    Row2Doc(ds.Tables[0].Rows[0]);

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

        public void UpdatePasswdDt(string userId,string userPasword)
        {
            DataSet ds;

            try
            {
                OpenDB();
                // The login ID and password go to a separate procedure. _PasswdDt on this doc is
                // not changed, so re-read with FindByUserID or FindById to see the value stored
                // afterwards.
                InitProcCommand("[Common].[prClientUser_UpdatePasswdDt]");
                Command.Parameters.AddWithValue("@UserId", userId);
                Command.Parameters.AddWithValue("@UserPassword", userPasword);
                ExecuteNonQuery();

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

        ///<summary>
        ///A method to convert DataRow to a ClientUserManagerDoc object
        ///</summary>
        ///<param name="dr"></param>
        public void Row2Doc(DataRow dr)
        {
            // Each column is copied only if the row's table has it and its value is not DBNull, so
            // one method serves result sets with different column lists. For example, a row with
            // only UserID and UserName updates those two fields and leaves the rest, including
            // values from an earlier read, unchanged.
            if (dr.Table.Columns.Contains("ClientUserID") == true && dr.IsNull("ClientUserID") != true)
                _ClientUserID = Convert.ToInt32(dr["ClientUserID"]);
            if (dr.Table.Columns.Contains("ClientName") == true && dr.IsNull("ClientName") != true)
                _ClientName = dr["ClientName"].ToString();
            if (dr.Table.Columns.Contains("UserID") == true && dr.IsNull("UserID") != true)
                _UserID = dr["UserID"].ToString();
            if (dr.Table.Columns.Contains("UserPassword") == true && dr.IsNull("UserPassword") != true)
                _UserPassword = dr["UserPassword"].ToString();
            if (dr.Table.Columns.Contains("UserName") == true && dr.IsNull("UserName") != true)
                _UserName = dr["UserName"].ToString();
            if (dr.Table.Columns.Contains("AddrZip") == true && dr.IsNull("AddrZip") != true)
                _AddrZip = dr["AddrZip"].ToString();
            if (dr.Table.Columns.Contains("AddrDong") == true && dr.IsNull("AddrDong") != true)
                _AddrDong = dr["AddrDong"].ToString();
            if (dr.Table.Columns.Contains("AddrBunji") == true && dr.IsNull("AddrBunji") != true)
                _AddrBunji = dr["AddrBunji"].ToString();
            if (dr.Table.Columns.Contains("MobilePhone") == true && dr.IsNull("MobilePhone") != true)
                _MobilePhone = dr["MobilePhone"].ToString();
            if (dr.Table.Columns.Contains("Resno") == true && dr.IsNull("Resno") != true)
                _Resno = dr["Resno"].ToString();
            if (dr.Table.Columns.Contains("Email") == true && dr.IsNull("Email") != true)
                _Email = dr["Email"].ToString();
            // Dates and flags are converted with Convert rather than checked first, so a text
            // value that is not a date, or a flag column holding text such as "1", throws
            // FormatException instead of being skipped.
            if (dr.Table.Columns.Contains("Createdt") == true && dr.IsNull("Createdt") != true)
                _Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") == true && dr.IsNull("Updatedt") != true)
                _Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("IsManager") == true && dr.IsNull("IsManager") != true)
                _IsManager = Convert.ToBoolean(dr["IsManager"]);
            if (dr.Table.Columns.Contains("PasswdDt") == true && dr.IsNull("PasswdDt") != true)
                _PasswdDt = Convert.ToDateTime(dr["PasswdDt"]);

            if (dr.Table.Columns.Contains("CommandName_MemberProgram") == true && dr.IsNull("CommandName_MemberProgram") != true)
                _CommandName_MemberProgram = Convert.ToBoolean(dr["CommandName_MemberProgram"]);
            if (dr.Table.Columns.Contains("CommandName_FinanceProgram") == true && dr.IsNull("CommandName_FinanceProgram") != true)
                _CommandName_FinanceProgram = Convert.ToBoolean(dr["CommandName_FinanceProgram"]);
            if (dr.Table.Columns.Contains("CommandName_Visit") == true && dr.IsNull("CommandName_Visit") != true)
                _CommandName_Visit = Convert.ToBoolean(dr["CommandName_Visit"]);
            if (dr.Table.Columns.Contains("CommandName_Contribue") == true && dr.IsNull("CommandName_Contribue") != true)
                _CommandName_Contribue = Convert.ToBoolean(dr["CommandName_Contribue"]);
            if (dr.Table.Columns.Contains("CommandName_Etc") == true && dr.IsNull("CommandName_Etc") != true)
                _CommandName_Etc = Convert.ToBoolean(dr["CommandName_Etc"]);
            if (dr.Table.Columns.Contains("CommandName_Member2Group") == true && dr.IsNull("CommandName_Member2Group") != true)
                _CommandName_Member2Group = Convert.ToBoolean(dr["CommandName_Member2Group"]);
            if (dr.Table.Columns.Contains("CommandName_Chapel") == true && dr.IsNull("CommandName_Chapel") != true)
                _CommandName_Chapel = Convert.ToBoolean(dr["CommandName_Chapel"]);
        }



    }
}
