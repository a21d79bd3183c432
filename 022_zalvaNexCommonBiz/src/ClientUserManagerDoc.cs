/*
 * Loads, saves and queries a single client user record. The public fields hold one user's values.
 * Create and Update write those values to the database. The Find methods and Stop read a matching
 * row back into the same fields through Row2Doc. Every database method opens the connection,
 * prepares the command, sets its text and parameters from resource keys, executes, and calls
 * CloseDB in finally, even when a step throws. FindByClientName and FindIsStopByClientName only
 * return DataSets, while CheckLogin sends the caller's external and internal IP along with a
 * follow-up statement.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;

using zalvaNex.Common.Util;

namespace zalvaNex.Common.Biz
{
    /// <summary>
    /// The command, the open/close helpers, the execute helpers and Rm are used unqualified here,
    /// so they come from Base. Each public method runs as a complete open/execute/close round, and
    /// no method needs another to have run first.
    /// </summary>
    public class ClientUserManagerDoc : Base
    {
        /// <summary>
        /// Set by Create from the scalar returned after the insert, or by Row2Doc when a loaded row
        /// has clnt_ClientUserID. Otherwise it stays 0.
        /// </summary>
        public int _ClientUserID;
        public string _ClientName;
        public string _UserID;
        /// <summary>
        /// Update branches on this value: a null, empty or whitespace-only password selects the
        /// statement that sends no password parameter.
        /// </summary>
        public string _UserPassword;
        public string _UserName;
        public string _AddrZip;
        public string _AddrDong;
        public string _AddrBunji;
        public string _MobilePhone;
        public string _Resno;
        public string _Email;
        public bool _IsManager;
        public string _UseProgram;
        public DateTime _Createdt;
        public DateTime _Updatedt;
        /// <summary>
        /// These six permission flags are only filled by Row2Doc. Create and Update never send
        /// them.
        /// </summary>
        public bool _CommandName_MemberProgram;
        public bool _CommandName_FinanceProgram;
        public bool _CommandName_Visit;
        public bool _CommandName_Contribue;
        public bool _CommandName_Etc;
        public bool _CommandName_Member2Group;

        /// <summary>
        /// Strings start as empty rather than null, so every AddWithValue in Create and Update
        /// receives a non-null value even for fields the caller never set.
        /// </summary>
        public ClientUserManagerDoc()
        {
            _ClientUserID = 0;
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
            // Both timestamps start at the local time the object was built. They keep that value
            // unless a loaded row supplies createdt or updatedt.
            _Createdt = System.DateTime.Now;
            _Updatedt = System.DateTime.Now;
            _CommandName_MemberProgram = false;
            _CommandName_FinanceProgram = false;
            _CommandName_Visit = false;
            _CommandName_Contribue = false;
            _CommandName_Etc = false;
            _CommandName_Member2Group = false;
        }

        //입력하기
        public void Create(string clientName)
        {
            // Any exception passes to the caller, and the finally block still closes the database.
            try
            {
                //Database 작업
                OpenDB();
                InitSqlCommand();

                // Counts existing rows for _UserID before inserting. A null scalar converts to 0,
                // so an empty result counts as "not found".
                Command.CommandText = Rm.GetString("SQLClientUserManager_ExistUserID");
                Command.Parameters.AddWithValue(Rm.GetString("clnt_UserID"), _UserID);
                var cnt = Convert.ToInt32(ExecuteScalar());
                
                // On a duplicate user ID the method returns with nothing inserted and
                // _ClientUserID unchanged. The caller gets no error and must check _ClientUserID
                // or call ExistUserID to tell the cases apart.
                if (cnt > 0)
                {
                    return;
                }

                Command.CommandText = Rm.GetString("SQLClientUserManager_Create");   //사용자 db에 넣기
                // The existence check left a clnt_UserID parameter on the command. Clearing it
                // keeps that parameter from sitting ahead of the insert's own list.
                Command.Parameters.Clear();
                // The client name comes from the argument, not from _ClientName.
                Command.Parameters.AddWithValue(Rm.GetString("clnt_ClientName"), clientName);
                Command.Parameters.AddWithValue(Rm.GetString("clnt_UserID"), _UserID);
                Command.Parameters.AddWithValue(Rm.GetString("clnt_UserPassword"), _UserPassword);
                Command.Parameters.AddWithValue(Rm.GetString("clnt_UserName"), _UserName);
                Command.Parameters.AddWithValue(Rm.GetString("clnt_AddrZip"), _AddrZip);
                Command.Parameters.AddWithValue(Rm.GetString("clnt_AddrDong"), _AddrDong);
                Command.Parameters.AddWithValue(Rm.GetString("clnt_AddrBunji"), _AddrBunji);
                Command.Parameters.AddWithValue(Rm.GetString("clnt_MobilePhone"), _MobilePhone);
                Command.Parameters.AddWithValue(Rm.GetString("clnt_Resno"), _Resno);
                Command.Parameters.AddWithValue(Rm.GetString("clnt_Email"), _Email);
                Command.Parameters.AddWithValue(Rm.GetString("clnt_IsManager"), _IsManager);

                int i = ExecuteNonQuery();

                // This statement runs on the same command with the insert's parameters still
                // attached. Its scalar, converted to int, becomes _ClientUserID; for example, a
                // scalar of 42 leaves _ClientUserID = 42.
                Command.CommandText = Rm.GetString("SQLClientUserManager_Create2");
                _ClientUserID = Convert.ToInt32(ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //Database 작업
                CloseDB();
            }
        }

        //수정하기
        public void Update()
        {
            try
            {
                //Database 작업
                OpenDB();
                InitSqlCommand();
                // With a non-blank password, the statement under
                // SQLClientUserManager_UpdateNoPassword runs with the password as its first
                // parameter. A null or whitespace password runs SQLClientUserManager_Update
                // instead, and the stored password is not sent.
                if (string.IsNullOrWhiteSpace(_UserPassword) == false)
                {
                    Command.CommandText = Rm.GetString("SQLClientUserManager_UpdateNoPassword");        
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue(Rm.GetString("clnt_UserPassword"), _UserPassword);
                    Command.Parameters.AddWithValue(Rm.GetString("clnt_UserName"), _UserName);
                    Command.Parameters.AddWithValue(Rm.GetString("clnt_AddrZip"), _AddrZip);
                    Command.Parameters.AddWithValue(Rm.GetString("clnt_AddrDong"), _AddrDong);
                    Command.Parameters.AddWithValue(Rm.GetString("clnt_AddrBunji"), _AddrBunji);
                    Command.Parameters.AddWithValue(Rm.GetString("clnt_MobilePhone"), _MobilePhone);
                    Command.Parameters.AddWithValue(Rm.GetString("clnt_Resno"), _Resno);
                    Command.Parameters.AddWithValue(Rm.GetString("clnt_Email"), _Email);
                    Command.Parameters.AddWithValue(Rm.GetString("clnt_IsManager"), _IsManager);
                    // In both branches _UserID is added last, after all the values being written.
                    Command.Parameters.AddWithValue(Rm.GetString("clnt_UserID"), _UserID);
                }
                else
                {
                    Command.CommandText = Rm.GetString("SQLClientUserManager_Update");        //사용자 DB에 넣기
                    Command.Parameters.Clear();                    
                    Command.Parameters.AddWithValue(Rm.GetString("clnt_UserName"), _UserName);
                    Command.Parameters.AddWithValue(Rm.GetString("clnt_AddrZip"), _AddrZip);
                    Command.Parameters.AddWithValue(Rm.GetString("clnt_AddrDong"), _AddrDong);
                    Command.Parameters.AddWithValue(Rm.GetString("clnt_AddrBunji"), _AddrBunji);
                    Command.Parameters.AddWithValue(Rm.GetString("clnt_MobilePhone"), _MobilePhone);
                    Command.Parameters.AddWithValue(Rm.GetString("clnt_Resno"), _Resno);
                    Command.Parameters.AddWithValue(Rm.GetString("clnt_Email"), _Email);
                    Command.Parameters.AddWithValue(Rm.GetString("clnt_IsManager"), _IsManager);
                    Command.Parameters.AddWithValue(Rm.GetString("clnt_UserID"), _UserID);//where에 넣기
                }
                // The affected-row count is not checked. An update that matches no user returns
                // normally.
                int i = ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //Database 작업
                CloseDB();
            }
        }

        /// <summary>
        /// Loads the first row returned for the given ID into this object's fields. If no table or
        /// no row comes back, every field keeps its previous value, so a reused object may still
        /// hold an earlier user's data.
        /// </summary>
        public void FindByUserID(string userid)
        {
            try
            {
                //Database 작업
                OpenDB();
                InitSqlCommand();

                Command.CommandText = Rm.GetString("SQLClientUserManager_FindByUserID");
                Command.Parameters.AddWithValue(Rm.GetString("clnt_UserID"), userid);

                // Only row 0 is read. Any further rows are ignored.
                DataSet ds = ExecuteDataSet();
                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //Database 작업
                CloseDB();
            }
        }

        /// <summary>
        /// Works the same way as FindByUserID, but reads with the statement under
        /// SQLClientUserManager_FindByLogin. This lets the login lookup return a different column
        /// set, which Row2Doc tolerates.
        /// </summary>
        public void FindByLogin(string userid)
        {
            try
            {
                //Database 작업
                OpenDB();
                InitSqlCommand();

                Command.CommandText = Rm.GetString("SQLClientUserManager_FindByLogin");
                Command.Parameters.AddWithValue(Rm.GetString("clnt_UserID"), userid);

                DataSet ds = ExecuteDataSet();
                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //Database 작업
                CloseDB();
            }
        }

        /// <summary>
        /// Runs the stop statement for the target user and records ClientUserDoc.UserID as the user
        /// making the change. It is executed through ExecuteDataSet, so any row it returns is
        /// loaded into this object as well.
        /// </summary>
        public void Stop(string userid)
        {
            try
            {
                //Database 작업
                OpenDB();
                InitSqlCommand();

                Command.CommandText = Rm.GetString("SQLClientUserManager_Stop");
                // The updater ID is read from ClientUserDoc at call time. The userid argument
                // names the user being stopped.
                Command.Parameters.AddWithValue(Rm.GetString("clnt_UpdateUserID"), ClientUserDoc.UserID);
                Command.Parameters.AddWithValue(Rm.GetString("clnt_UserID"), userid);                      

                DataSet ds = ExecuteDataSet();
                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //Database 작업
                CloseDB();
            }
        }

        /// <summary>
        /// Loads the first row returned by the statement under
        /// SQLClientUserManager_FindByUserIdDenyUsers. With no row, the fields are left as they
        /// were.
        /// </summary>
        public void FindByUserIdDenyUsers(string userid)
        {
            try
            {
                //Database 작업
                OpenDB();
                InitSqlCommand();

                Command.CommandText = Rm.GetString("SQLClientUserManager_FindByUserIdDenyUsers");
                Command.Parameters.AddWithValue(Rm.GetString("clnt_UserID"), userid);

                DataSet ds = ExecuteDataSet();
                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //Database 작업
                CloseDB();
            }
        }

        /// <summary>
        /// Returns the boolean form of the scalar from the login-recording statement, not the match
        /// count directly. Both branches run a statement, so a failed login also passes through the
        /// database with the IP values.
        /// </summary>
        public bool CheckLogin(string userid, string userpassword)
        {
            bool exist = false;
            try
            {
                // Both IP addresses are resolved before the database is opened, so a failure here
                // throws before any connection is made.
                var ipAndHost = new YourIp();
                var externalIP = ipAndHost.getExternalIp();
                var internalIp = ipAndHost.getInternalIp();

                //Database 작업
                OpenDB();
                InitSqlCommand();

                Command.CommandText = Rm.GetString("SQLClientUserManager_ExistUserID");       
                Command.Parameters.AddWithValue(Rm.GetString("clnt_UserID"), userid);
                Command.Parameters.AddWithValue(Rm.GetString("clnt_UserPassword"), userpassword);

                // The login check runs with the user ID and password parameters added above. A
                // count above zero chooses SQLClientUserManager_UpdateLogin; zero, including a
                // null scalar, chooses SQLClientUserManager_UpdateLogin2.
                Command.CommandText = Rm.GetString("SQLClientUserManager_CheckLogin");       
                var cnt = Convert.ToInt32(ExecuteScalar());
                if (cnt > 0)
                {
                    Command.CommandText = Rm.GetString("SQLClientUserManager_UpdateLogin");       
                }
                else
                {
                    Command.CommandText = Rm.GetString("SQLClientUserManager_UpdateLogin2");       
                }

                // The IP parameters are appended after the user ID and password, which stay on the
                // command from the first execution.
                Command.Parameters.AddWithValue(Rm.GetString("clnt_UserLoginExternalIp"), externalIP);                                                
                Command.Parameters.AddWithValue(Rm.GetString("clnt_UserLoginInternalIp"), internalIp);                                                
                // Convert.ToBoolean turns a numeric scalar into true when it is nonzero. For
                // example, 1 gives true and 0 gives false, and a null scalar also gives false.
                exist = Convert.ToBoolean(ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //Database 작업
                CloseDB();
            }

            return exist;

        }

        /// <summary>
        /// Returns true when the existence count for userid is above zero. Unlike CheckLogin, it
        /// sends no password, so it answers only whether the ID is taken.
        /// </summary>
        public bool ExistUserID(string userid)
        {
            bool exist = false;
            try
            {
                //Database 작업
                OpenDB();
                InitSqlCommand();

                Command.CommandText = Rm.GetString("SQLClientUserManager_ExistUserID");
                Command.Parameters.AddWithValue(Rm.GetString("clnt_UserID"), userid);


                // Convert.ToInt32 maps a null scalar to 0, so an empty result reports false
                // instead of throwing.
                exist = Convert.ToInt32(ExecuteScalar()) > 0 ? true : false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //Database 작업
                CloseDB();
            }

            return exist;
        }

        /// <summary>
        /// Returns the whole DataSet for the client name and leaves this object's fields untouched.
        /// Callers read the rows themselves.
        /// </summary>
        public DataSet FindByClientName(string clientName)
        {
            DataSet ds;
            try
            {
                //Database 작업
                OpenDB();
                InitSqlCommand();

                Command.CommandText = Rm.GetString("SQLClientUserManager_FindByClientName");        
                Command.Parameters.AddWithValue(Rm.GetString("clnt_ClientName"), clientName);
                
                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //Database 작업
                CloseDB();
            }
            return ds;
        }

        /// <summary>
        /// Works like FindByClientName, with an extra isStop flag passed to the query as
        /// clnt_IsStop.
        /// </summary>
        public DataSet FindIsStopByClientName(string clientName, bool isStop)
        {
            DataSet ds;
            try
            {
                //Database 작업
                OpenDB();
                InitSqlCommand();
                
                Command.CommandText = Rm.GetString("SQLClientUserManager_FindIsStopByClientName");        
                Command.Parameters.AddWithValue(Rm.GetString("clnt_ClientName"), clientName);
                Command.Parameters.AddWithValue(Rm.GetString("clnt_IsStop"), isStop);

                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //Database 작업
                CloseDB();
            }
            return ds;
        }

        /// <summary>
        /// Both fills this object from the first row and returns the full DataSet. Callers can use
        /// either the fields or the rows.
        /// </summary>
        public DataSet FindById(int clientUserId)
        {
            DataSet ds;
            try
            {
                //Database 작업
                OpenDB();
                InitSqlCommand();
                
                Command.CommandText = Rm.GetString("SQLClientUserManager_FindById");
                // The ID parameter name comes from the pj_ClientUserID key, not from a clnt_ key.
                Command.Parameters.AddWithValue(Rm.GetString("pj_ClientUserID"), clientUserId);
                ds = ExecuteDataSet();
                // The null check on ds covers a helper that returns nothing. With no row, the
                // fields keep their previous values, but the DataSet is still returned.
                if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    Row2Doc(ds.Tables[0].Rows[0]);
                }                
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //Database 작업
                CloseDB();
            }
            return ds;
        }

        /// <summary>
        /// Calls the stored procedure spClient_User_UpdatePasswddt with the given ID and password.
        /// The procedure name and parameter names are literals here, not resource lookups, and this
        /// object's fields are neither read nor changed.
        /// </summary>
        public void UpdatePasswdDt(string userId, string userPasword)
        {
            try
            {
                //Database 작업
                OpenDB();
                InitProcCommand("spClient_User_UpdatePasswddt");

                Command.Parameters.AddWithValue("pdt_UserID", userId);
                Command.Parameters.AddWithValue("pdt_UserPassword", userPasword);

                // The row count is discarded, so a user ID with no match returns normally.
                var i = ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //Database 작업
                CloseDB();
            }
        }

        /// <summary>
        /// Copies one row into the fields. Each column is applied only if the row's table has it
        /// and its value is not DBNull, so a query that selects a subset of columns overwrites just
        /// those fields and leaves the rest as they were.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            //emp 셋팅 - row에 있는 데이타 객체에 넣기
            if ((dr.Table.Columns.Contains("clnt_ClientUserID") == true) && 
                (dr.IsNull("clnt_ClientUserID") == false))
                _ClientUserID = Convert.ToInt32(dr["clnt_ClientUserID"]);
            // String columns use ToString, so a non-string database type such as a number in
            // clnt_ClientName is stored as its text form.
            if ((dr.Table.Columns.Contains("clnt_ClientName") == true) && 
                (dr.IsNull("clnt_ClientName") == false))
                _ClientName = dr["clnt_ClientName"].ToString();
            if ((dr.Table.Columns.Contains("clnt_UserID") == true) && 
                (dr.IsNull("clnt_UserID") == false))
                _UserID = dr["clnt_UserID"].ToString();
            if ((dr.Table.Columns.Contains("clnt_UserPassword") == true) && 
                (dr.IsNull("clnt_UserPassword") == false))
                _UserPassword = dr["clnt_UserPassword"].ToString();
            if ((dr.Table.Columns.Contains("clnt_UserName") == true) && 
                (dr.IsNull("clnt_UserName") == false))
                _UserName = dr["clnt_UserName"].ToString();                
            if ((dr.Table.Columns.Contains("clnt_AddrZip") == true) && 
                (dr.IsNull("clnt_AddrZip") == false))
                _AddrZip = dr["clnt_AddrZip"].ToString();                
            if ((dr.Table.Columns.Contains("clnt_AddrDong") == true) && 
                (dr.IsNull("clnt_AddrDong") == false))
                _AddrDong = dr["clnt_AddrDong"].ToString();                
            if ((dr.Table.Columns.Contains("clnt_AddrBunji") == true) && 
                (dr.IsNull("clnt_AddrBunji") == false))
                _AddrBunji = dr["clnt_AddrBunji"].ToString();                
            if ((dr.Table.Columns.Contains("clnt_MobilePhone") == true) && 
                (dr.IsNull("clnt_MobilePhone") == false))
                _MobilePhone = dr["clnt_MobilePhone"].ToString();                
            if ((dr.Table.Columns.Contains("clnt_Resno") == true) && 
                (dr.IsNull("clnt_Resno") == false))
                _Resno = dr["clnt_Resno"].ToString();                
            if ((dr.Table.Columns.Contains("clnt_Email") == true) && 
                (dr.IsNull("clnt_Email") == false))
                _Email = dr["clnt_Email"].ToString();
            // The timestamp columns are named createdt and updatedt, without the clnt_ prefix. A
            // row that uses prefixed names leaves both dates at their current values.
            if ((dr.Table.Columns.Contains("createdt") == true) &&
                (dr.IsNull("createdt") == false))
                _Createdt = Convert.ToDateTime(dr["createdt"]);
            if ((dr.Table.Columns.Contains("updatedt") == true) && 
                (dr.IsNull("updatedt") == false))
                _Updatedt = Convert.ToDateTime(dr["updatedt"]);            
            // Convert.ToBoolean accepts bit and numeric values, where 0 gives false and anything
            // else gives true. A string value other than "True" or "False" makes it throw, and the
            // exception goes straight to the calling Find method.
            if ((dr.Table.Columns.Contains("clnt_IsManager") == true) && 
                (dr.IsNull("clnt_IsManager") == false))
                _IsManager = Convert.ToBoolean(dr["clnt_IsManager"]);
            // The six permission flags follow the same rule. A missing or null column leaves the
            // flag as it was, which is false on a fresh object.
            if ((dr.Table.Columns.Contains("clnt_CommandName_MemberProgram") == true) && 
                (dr.IsNull("clnt_CommandName_MemberProgram") == false))
                _CommandName_MemberProgram = Convert.ToBoolean(dr["clnt_CommandName_MemberProgram"]);
            if ((dr.Table.Columns.Contains("clnt_CommandName_FinanceProgram") == true) && 
                (dr.IsNull("clnt_CommandName_FinanceProgram") == false))
                _CommandName_FinanceProgram = Convert.ToBoolean(dr["clnt_CommandName_FinanceProgram"]);
            if ((dr.Table.Columns.Contains("clnt_CommandName_Visit") == true) && 
                (dr.IsNull("clnt_CommandName_Visit") == false))
                _CommandName_Visit = Convert.ToBoolean(dr["clnt_CommandName_Visit"]);
            if ((dr.Table.Columns.Contains("clnt_CommandName_Contribue") == true) && 
                (dr.IsNull("clnt_CommandName_Contribue") == false))
                _CommandName_Contribue = Convert.ToBoolean(dr["clnt_CommandName_Contribue"]);
            if ((dr.Table.Columns.Contains("clnt_CommandName_Etc") == true) && 
                (dr.IsNull("clnt_CommandName_Etc") == false))
                _CommandName_Etc = Convert.ToBoolean(dr["clnt_CommandName_Etc"]);
            if ((dr.Table.Columns.Contains("clnt_CommandName_Member2Group") == true) && 
                (dr.IsNull("clnt_CommandName_Member2Group") == false))
                _CommandName_Member2Group = Convert.ToBoolean(dr["clnt_CommandName_Member2Group"]);
        }


    }
}
