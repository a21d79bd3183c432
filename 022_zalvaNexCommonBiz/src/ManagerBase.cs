/*
 * Runs stored procedures through the sV accessor rather than on this class's own SqlConnection. A
 * caller names a procedure with InitProcCommand, adds parameters through the Command property,
 * then calls one Execute method. That method copies the parameter names and values into two
 * parallel arrays and passes them, with ClientDBDoc.ClientName and the procedure name, to the
 * matching sV call. It returns a row count, a scalar or a DataSet. GetDate shows the whole
 * sequence for one server-time query.
 */
using System;
using System.Collections;

using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

using zalvaNex.Common.Biz.kr.co.ministry;

namespace zalvaNex.Common.Biz
{
    public class ManagerBase
    {
        /// <summary>
        /// Built once per instance from ClientDBDoc.ConnString; each command created by
        /// InitProcCommand is attached to it.
        /// </summary>
        private SqlConnection SqlConn = new SqlConnection(ClientDBDoc.ConnString);
        private SqlCommand SqlCom = new SqlCommand();
        private SqlDataReader SqlDR;

        //=========================
        // 파라미터로 사용되는 ConnString 값을 비움.
        //=========================
        private int iSysflag = Convert.ToInt32(GlobalVar.SystemFlag);
        public string ConnString = "";
        public string ClientName = "";

        // Manager to Service Accessor
        tpdmsdl sV = new tpdmsdl();

        /// <summary>
        /// If TimpleClient.xml is missing from the startup folder, Application.Exit asks the
        /// application to close, but the constructor still returns a usable instance.
        /// </summary>
        public ManagerBase()
        {
            if (File.Exists(Application.StartupPath + @"\TimpleClient.xml") == false)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// These static fields are shared by every instance, so a value written through one manager
        /// is seen by all of them.
        /// </summary>
        public static string LinkedMemberServer = "";
        public static string LinkedMemberDbName = "";
        public static string Alias = "";

        public static Hashtable ht = new Hashtable();
        public static string GetConnString = "";//접속정보

        /// <summary>
        /// After InitProcCommand, callers add parameters here; the Execute methods read the names
        /// and values back from this same command.
        /// </summary>
        public SqlCommand Command
        {
            get
            {
                return SqlCom;
            }
        }

        public DateTime GetDate()
        {
            // Local machine time is the fallback, returned when the procedure yields null or
            // DBNull.
            DateTime clock = System.DateTime.Now;

            try
            {
                OpenDB();

                InitProcCommand("dbo.xpceb_SYSTEMLOG_GetServerTime");

                object obj = ExecuteScalar();

                if (obj != null && obj != System.DBNull.Value)
                    clock = Convert.ToDateTime(obj);
            }
            catch (Exception ex)
            {
                // Wrapping keeps the original type, message and stack trace only as text, so catch
                // blocks can no longer match on the original exception type.
                throw new Exception(ex.ToString());
            }
            finally
            {
                // Runs after success and after failure alike.
                CloseDB();
            }
            return clock;
        }

        public void OpenDB()
        {
        }

        public void InitSqlCommand()
        {
        }

        public void CloseDB()
        {
        }

        public void InitProcCommand(string ProcName)
        {
            try
            {
                // A new command is made on every call, which drops the previous procedure's
                // parameters, so parameters must be added after this call and not before it.
                SqlCom = new SqlCommand(ProcName, SqlConn);
                SqlCom.CommandType = CommandType.StoredProcedure;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }

        public int ExecuteNonQuery()
        {
            int val = 0;

            try
            {
                // Example: parameters @id=5 and @name="a" give names {"@id","@name"} and values
                // {5,"a"}, with index i matching across both arrays; with no parameters both
                // arrays are empty.
                string[] val3 = new string[Command.Parameters.Count];
                object[] val4= new object[Command.Parameters.Count];
                for (int i = 0; i < Command.Parameters.Count; i++)
                {
                    val3[i] = Command.Parameters[i].ParameterName;
                    val4[i] = Command.Parameters[i].Value;
                }

                switch (iSysflag)
                {
                    default:
                        // Convert.ToInt32 turns the accessor's result into the returned count; a
                        // null result becomes 0, and a non-numeric result throws and is wrapped
                        // below.
                        val = Convert.ToInt32(sV.ExecuteNonQuery2(ClientDBDoc.ClientName, Command.CommandText, val3, val4));
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }

            return val;
        }

        /// <summary>
        /// Same steps and same accessor call as ExecuteNonQuery.
        /// </summary>
        public int ExecuteNonQueryHttps()
        {
            int val = 0;

            try
            {
                string[] val3 = new string[Command.Parameters.Count];
                object[] val4 = new object[Command.Parameters.Count];
                for (int i = 0; i < Command.Parameters.Count; i++)
                {
                    val3[i] = Command.Parameters[i].ParameterName;
                    val4[i] = Command.Parameters[i].Value;
                }

                switch (iSysflag)
                {
                    default:
                        val = Convert.ToInt32(sV.ExecuteNonQuery2(ClientDBDoc.ClientName, Command.CommandText, val3, val4));
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }

            return val;
        }

        public object ExecuteScalar()
        {
            object val = null;

            try
            {
                string[] val3 = new string[Command.Parameters.Count];
                object[] val4 = new object[Command.Parameters.Count];

                for (int i = 0; i < Command.Parameters.Count; i++)
                {
                    val3[i] = Command.Parameters[i].ParameterName;
                    val4[i] = Command.Parameters[i].Value;
                }

                switch (iSysflag)
                {
                    default:
                        // The result is returned unchanged, so callers must check for null and
                        // DBNull themselves, as GetDate does.
                        val = sV.ExecuteScalar2(ClientDBDoc.ClientName, Command.CommandText, val3, val4);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Rethrows the caught object itself, so callers see the original exception type,
                // but its stack trace now starts at this line.
                throw ex;
            }

            return val;
        }

        /// <summary>
        /// Same steps and same accessor call as ExecuteScalar.
        /// </summary>
        public object ExecuteScalarHttps()
        {
            object val = null;

            try
            {
                string[] val3 = new string[Command.Parameters.Count];
                object[] val4 = new object[Command.Parameters.Count];

                for (int i = 0; i < Command.Parameters.Count; i++)
                {
                    val3[i] = Command.Parameters[i].ParameterName;
                    val4[i] = Command.Parameters[i].Value;
                }

                switch (iSysflag)
                {
                    default:
                        val = sV.ExecuteScalar2(ClientDBDoc.ClientName, Command.CommandText, val3, val4);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return val;
        }

        public DataSet ExecuteDataSet()
        {
            // This empty DataSet is replaced by the accessor's result on success; on failure the
            // method throws, so the empty set is not returned.
            DataSet val = new DataSet();

            try
            {
                string[] val3 = new string[Command.Parameters.Count];
                object[] val4 = new object[Command.Parameters.Count];

                for (int i = 0; i < Command.Parameters.Count; i++)
                {
                    val3[i] = Command.Parameters[i].ParameterName;
                    val4[i] = Command.Parameters[i].Value;
                }

                switch (iSysflag)
                {
                    default:
                        // Passes the static ClientDBDoc.ClientName, not this instance's ClientName
                        // field, so setting that field has no effect on this call.
                        val = sV.ExecuteDataSet2(ClientDBDoc.ClientName, Command.CommandText, val3, val4);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }

            return val;
        }

        /// <summary>
        /// Same steps and same accessor call as ExecuteDataSet.
        /// </summary>
        public DataSet ExecuteDataSetHttps()
        {
            DataSet val = new DataSet();

            try
            {
                string[] val3 = new string[Command.Parameters.Count];
                object[] val4 = new object[Command.Parameters.Count];

                for (int i = 0; i < Command.Parameters.Count; i++)
                {
                    val3[i] = Command.Parameters[i].ParameterName;
                    val4[i] = Command.Parameters[i].Value;
                }

                switch (iSysflag)
                {
                    default:
                        val = sV.ExecuteDataSet2(ClientDBDoc.ClientName, Command.CommandText, val3, val4);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }

            return val;
        }
    }
}
