/*
 * Loads and saves one per-client configuration name/value record through stored procedures, using
 * the connection and command helpers of Base. Each database method opens the connection, builds a
 * procedure command whose client name comes from ClientDBDoc, runs it, and closes the connection
 * in a finally block, so the connection is closed even when the call throws. Row2Doc copies a
 * result row into this object's fields, and both FindByConfigName and GetConfigValue rely on it.
 * FindByAll fetches the client's rows in one call, and GetConfigValue then searches that DataSet
 * in memory with no further query.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace zalvaNex.Common.Biz
{
	public class ConfigDoc : Base
	{
        /// <summary>
        /// Static keys that can be passed as a configName argument; they are plain static fields,
        /// not readonly, so any code can reassign them.
        /// </summary>
        public class ConfigNames
        {
            public static string AlimiMenu = "AlimiMenu";
            public static string UseAlimiPhone = "UseAlimiPhone";
            public static string AlimiFamilyHolder = "AlimiFamilyHolder";
            public static string AlimiSpouse = "AlimiSpouse";
            public static string AlimiChildren = "AlimiChildren";
            public static string AlimiGroups = "AlimiGroups";
        }
        #region Attribute

        public int ConfigId;

        public string ConfigName;

        public string ConfigValue;

        public DateTime Createdt;

        public DateTime Updatedt;

        public string CreateUser;

        public string UpdateUser;

        public bool Deleted;

        #endregion

        #region Constructor

        /// <summary>
        /// Starts with Id 0, empty strings, both timestamps set to the current local time, and
        /// Deleted false.
        /// </summary>
        public ConfigDoc()
        {
            ConfigId = 0;
            ConfigName = "";
            ConfigValue = "";
            Createdt = System.DateTime.Now;
            Updatedt = System.DateTime.Now;
            CreateUser = "";
            UpdateUser = "";
            Deleted = false;
        }
        #endregion

        #region PublicMethod

        /// <summary>
        /// save this Doc.
        /// </summary>		
        public void Save()
        {
            try
            {
                // Only ConfigName and ConfigValue come from this object; the client name and user
                // id come from ClientDBDoc and ClientUserDoc, while ConfigId, Deleted and the
                // timestamps are never sent.
                OpenDB();

                InitProcCommand("[sp_Common_ConfigMergeInto]");

                Command.Parameters.AddWithValue("@CLIENTNAME", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@CONFIGNAME", ConfigName);
                Command.Parameters.AddWithValue("@CONFIGVALUE", ConfigValue);
                Command.Parameters.AddWithValue("@USERID", ClientUserDoc.UserID);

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

        /// <summary>
        /// Walks the first table of ds in row order and loads each row into this object until one
        /// has a CONFIGNAME exactly equal to configName. That comparison is case-sensitive. It
        /// returns "" when nothing matches, and this object is left holding the last row read. ds
        /// must contain at least one table.
        /// </summary>
        public string GetConfigValue(DataSet ds, string configName)
        {
            string ret = "";
            try
            {


                foreach (DataRow dr in ds.Tables[0].Rows)
                {

                    // Without this reset, a row with a null CONFIGVALUE would keep the previous
                    // row's value, because Row2Doc skips null columns. ConfigName is not reset the
                    // same way.
                    ConfigValue = "";
                    Row2Doc(dr);
                    if (ConfigName.Equals(configName))
                    {
                        ret = ConfigValue;
                        break;
                    }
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
            return ret;
        }

        /// <summary>
        /// Returns the whole DataSet and also loads its first row into this object. When no row
        /// comes back, the fields keep their earlier values.
        /// </summary>
        public DataSet FindByConfigName(string configName)
        {

            DataSet ds = null;
            try
            {
                OpenDB();

                InitProcCommand("[sp_Common_ConfigGetByConfigName]");
                Command.Parameters.AddWithValue("@CLIENTNAME", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@CONFIGNAME", configName);


                ds = ExecuteDataSet();

                //Mapping Dataset into current Doc.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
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
                CloseDB();
            }
            return ds;
        }

        /// <summary>
        /// Only returns the rows; it maps none of them into this object's fields.
        /// </summary>
        public DataSet FindByAll()
        {

            DataSet ds = null;
            try
            {
                OpenDB();

                InitProcCommand("[sp_Common_ConfigGetAll]");
                Command.Parameters.AddWithValue("@CLIENTNAME", ClientDBDoc.ClientName);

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
        /// copy the column value of DataROw to the current Doc.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            // Each field is overwritten only when its column exists and is not null. With a
            // partial result set, for example one holding only CONFIGNAME and CONFIGVALUE, the
            // other fields keep their current values.
            if (dr.Table.Columns.Contains("CONFIGID") && dr.IsNull("CONFIGID") == false)
                ConfigId = Convert.ToInt32(dr["CONFIGID"]);
            if (dr.Table.Columns.Contains("CONFIGNAME") && dr.IsNull("CONFIGNAME") == false)
                ConfigName = dr["CONFIGNAME"].ToString();
            if (dr.Table.Columns.Contains("CONFIGVALUE") && dr.IsNull("CONFIGVALUE") == false)
                ConfigValue = dr["CONFIGVALUE"].ToString();
            if (dr.Table.Columns.Contains("CLIENTNAME") && dr.IsNull("CLIENTNAME") == false)
                ClientName = dr["CLIENTNAME"].ToString();
            if (dr.Table.Columns.Contains("CREATEDT") && dr.IsNull("CREATEDT") == false)
                Createdt = Convert.ToDateTime(dr["CREATEDT"]);
            if (dr.Table.Columns.Contains("UPDATEDT") && dr.IsNull("UPDATEDT") == false)
                Updatedt = Convert.ToDateTime(dr["UPDATEDT"]);
            if (dr.Table.Columns.Contains("CREATEUSER") && dr.IsNull("CREATEUSER") == false)
                CreateUser = dr["CREATEUSER"].ToString();
            if (dr.Table.Columns.Contains("UPDATEUSER") && dr.IsNull("UPDATEUSER") == false)
                UpdateUser = dr["UPDATEUSER"].ToString();
            if (dr.Table.Columns.Contains("DELETED") && dr.IsNull("DELETED") == false)
                Deleted = Convert.ToBoolean(dr["DELETED"]);
        }
        #endregion
    }
}
