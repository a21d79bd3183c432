// Stand-in for the maker's servers: runs the SQL and stored-procedure calls the SOAP services
// receive on the local PostgreSQL database, through the program's OleDb stand-in (same SQL adaptation).
using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;

namespace Vendor
{
    public static class Db
    {
        public static string ConnectionString
        {
            get
            {
                // The tests start the host on their own database.
                string env = Environment.GetEnvironmentVariable("ZALVANEX_VENDOR_DB");
                if (!string.IsNullOrEmpty(env)) return env;
                return ConfigurationManager.AppSettings["ConnectionString"];
            }
        }

        // A bare name is a stored procedure (a PostgreSQL function), anything else is SQL text.
        static OleDbCommand Command(OleDbConnection conn, string procName, string[] keys, object[] values)
        {
            OleDbCommand cmd = new OleDbCommand(procName.Trim(), conn);
            cmd.CommandType = procName.Trim().IndexOfAny(new char[] { ' ', '\t', '\r', '\n' }) < 0
                ? CommandType.StoredProcedure : CommandType.Text;
            int n = keys == null ? 0 : keys.Length;
            for (int i = 0; i < n; i++)
            {
                object value = values != null && i < values.Length ? values[i] : null;
                cmd.Parameters.AddWithValue(keys[i], value ?? DBNull.Value);
            }
            return cmd;
        }

        public static int ExecuteNonQuery(string procName, string[] keys, object[] values)
        {
            using (OleDbConnection conn = new OleDbConnection(ConnectionString))
            {
                conn.Open();
                return Command(conn, procName, keys, values).ExecuteNonQuery();
            }
        }

        public static object ExecuteScalar(string procName, string[] keys, object[] values)
        {
            using (OleDbConnection conn = new OleDbConnection(ConnectionString))
            {
                conn.Open();
                object o = Command(conn, procName, keys, values).ExecuteScalar();
                return o == DBNull.Value ? null : o;
            }
        }

        public static DataSet ExecuteDataSet(string procName, string[] keys, object[] values)
        {
            using (OleDbConnection conn = new OleDbConnection(ConnectionString))
            {
                conn.Open();
                DataSet ds = new DataSet();
                new OleDbDataAdapter(Command(conn, procName, keys, values)).Fill(ds);
                return ds;
            }
        }
    }
}
