/*
 * Builds a stored-procedure call locally and hands it to MinistryDataService to run. A caller runs
 * InitProcCommand, adds parameters through Command.Parameters, then calls ExecuteNonQuery or
 * ExecuteDataSet, which split the parameters into parallel name and value arrays and pass them
 * with the procedure name and Config's client name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using zalvaNex.Common.Biz.kr.co.ministry;

namespace zalvaNex.VelveVia
{
    /// <summary>
    /// Base of the VelveVia Docs. As in BaseMinistry, the command only carries the procedure name and its
    /// parameters; the data service runs them for the client that Config names.
    /// </summary>
    public class Base
    {
        private SqlCommand mCommand = null;
        private MinistryDataService ms = new MinistryDataService();
        public string ClientName = "";

        public SqlCommand Command
        {
            get { return mCommand; }
        }

        public void OpenDB()
        {
        }

        public void CloseDB()
        {
        }

        public void InitProcCommand(string ProcName)
        {
            // Replaces any earlier command, so parameters added before this call are dropped.
            mCommand = new SqlCommand(ProcName);
            mCommand.CommandType = CommandType.StoredProcedure;
        }

        public int ExecuteNonQuery()
        {
            // Command is null until InitProcCommand runs, so that call must come first.
            return ms.ExecuteNonQuery(Config.GetClientName(), Command.CommandText, ParamNames(), ParamValues());
        }

        public DataSet ExecuteDataSet()
        {
            return ms.ExecuteDataSet(Config.GetClientName(), Command.CommandText, ParamNames(), ParamValues());
        }

        private string[] ParamNames()
        {
            // Names and values are read by the same index, so element i of both arrays describes
            // one parameter; with no parameters both are empty.
            string[] names = new string[Command.Parameters.Count];
            for (int i = 0; i < names.Length; i++) names[i] = Command.Parameters[i].ParameterName;
            return names;
        }

        private object[] ParamValues()
        {
            object[] values = new object[Command.Parameters.Count];
            for (int i = 0; i < values.Length; i++) values[i] = Command.Parameters[i].Value;
            return values;
        }
    }
}
