/*
 * Reads and writes one client's named setting values in the ClientSetting table through OleDb,
 * using the connection and command helpers inherited from Base. Each data method opens the
 * database, builds a positional command, runs it and closes the database in a finally block.
 * Update and Delete then call ToSmart, which sends any rows in the ClientSetting_Smart table to a
 * web service and empties that table. Lookups by name go through a static DataSet cache that all
 * instances share, and Row2Doc copies a result row into the calling instance.
 */
using System;
using zalvaNex.Common.Biz;
using OleDb = System.Data.OleDb;

namespace zalvaNex.Member.Biz
{
    public partial class SettingDoc : Base
    {
        /// <summary>
        /// Stays -1 until Create reads back the new key or Row2Doc copies it from a row; Update,
        /// Delete and FindByID all select by this value.
        /// </summary>
        public int SettingID = -1;      //!< SettingID
        public String SettingName = "";   //!< SettingName
        public String SettingValue = "";   //!< SettingValue
        public int RowIndex = -1;      //!< RowIndex
        /// <summary>
        /// These dates default to construction time only in memory; Create and Update set the
        /// stored dates with the database's Now() instead.
        /// </summary>
        public DateTime Createdt = DateTime.Now;      //!< Createdt
        public DateTime Updatedt = DateTime.Now;      //!< Updatedt
        public String CrUserID = "";   //!< CrUserID
        public String UpUserID = "";   //!< UpUserID
        public String Modify = "";   //!< Modify

        public SettingDoc()
        { }

        /// <summary>
        /// Shared cache for SettingValues, filled on first use while null and then reused by every
        /// instance until something sets it back to null.
        /// </summary>
        public static System.Data.DataSet dsSetting = null;
             

        /// <summary>
        /// Fixed setting-name keys that callers pass to SettingValues or assign to SettingName to
        /// pick a group of rows.
        /// </summary>
        public static string SettingName_Country = "국가";
        public static string SettingName_Duty = "직분";
        public static string SettingName_Shin = "신앙";
        public static string SettingName_EntryKind = "입교식분류";
        public static string SettingName_MemberKind = "교인구분";
        public static string SettingName_FamilyRelation = "가족관계";
        public static string SettingName_Merrage = "결혼";
        public static string SettingName_Gender = "성별";
        public static string SettingName_BirthLunar = "생일구분";
        public static string SettingName_Attend = "주일참석";
        public static string SettingName_Deleted = "통계반영";

        public static string SettingName_SlipMethodInput = "출석부구분_입력";
        public static string SettingName_Post = "직책";
        public static string SettingName_SlipMethodOutput = "출석부구분_출력";

        public static string SettingName_Visit = "심방분류";

        public static string SettingName_FolderDuty = "교인카드_직분폴더";
        public static string SettingName_BasicEdu = "교육과정";
        public static string SettingName_FamilyChagnes = "가족_관계변경";




        /// <summary>
        /// Inserts the current SettingName and SettingValue for the active client, placing the row
        /// after the group's last RowIndex, and stores the new key in SettingID.
        /// </summary>
        public void Create()
        {
            try
            {
                OpenDB();
                InitSqlCommand();

                // OleDb binds parameters by position, so the order of the AddWithValue calls must
                // match the order of the ? marks; the names are not used for binding.
                Command.CommandText = "Select Max(RowIndex) From ClientSetting Where ClientName = ? And SettingName = ?";
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@SettingName", SettingName);
                // Example: if the group's largest RowIndex is 3, the new row gets 4; if the group
                // has no rows, MAX returns DBNull and the value stays 1. The result is used only
                // for the insert and is not copied into the RowIndex field.
                int rowIndex = 1;

                object resultO = ExecuteScalar();

                if (resultO != null && resultO != DBNull.Value)
                {
                    rowIndex = Convert.ToInt32(resultO) + 1;
                }

                // The scalar query's parameters are cleared here so that the insert binds only its
                // own six values.
                Command.Parameters.Clear();
                InitSqlCommand();
                // The insert names no columns, so the values fill the table's columns in order.
                // SettingID is not among them, and the two Now() calls set Createdt and Updatedt.
                Command.CommandText = "Insert into ClientSetting Values (?, ?, ?, ?, Now(), Now(), ?, ? )";

                OleDb.OleDbParameter paramClientName = Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                OleDb.OleDbParameter paramSettingName = Command.Parameters.AddWithValue("@SettingName", SettingName);
                OleDb.OleDbParameter paramSettingValue = Command.Parameters.AddWithValue("@SettingValue", SettingValue);
                OleDb.OleDbParameter paramRowIndex = Command.Parameters.AddWithValue("@RowIndex", rowIndex);
                OleDb.OleDbParameter paramCrUserID = Command.Parameters.AddWithValue("@CrUserID", CrUserID);
                OleDb.OleDbParameter paramUpUserID = Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                ExecuteNonQuery();

                // The new key is taken as the largest SettingID in the whole table, across all
                // clients, and falls back to 1 when no value is returned.
                Command.CommandText = "Select Max(SettingID) From ClientSetting";
                object resultS = ExecuteScalar();
                if (resultS != null && resultS != DBNull.Value)
                    SettingID = Convert.ToInt32(resultS);
                else
                    SettingID = 1;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Rewrites the row matched by SettingID. ClientName, CrUserID and Createdt are left
        /// unchanged, and afterwards any pending staged rows are pushed through ToSmart.
        /// </summary>
        public void Update()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "Update ClientSetting Set SettingName = ?, SettingValue = ?, RowIndex = ?, Updatedt = Now(), UpUserID = ? Where SettingID = ?";

                OleDb.OleDbParameter paramSettingName = Command.Parameters.AddWithValue("@SettingName", SettingName);
                OleDb.OleDbParameter paramSettingValue = Command.Parameters.AddWithValue("@SettingValue", SettingValue);
                OleDb.OleDbParameter paramRowIndex = Command.Parameters.AddWithValue("@RowIndex", RowIndex);
                OleDb.OleDbParameter paramUpUserID = Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                // SettingID is added last because it fills the WHERE clause's ?, which comes after
                // the four SET placeholders.
                OleDb.OleDbParameter paramSettingID = Command.Parameters.AddWithValue("@SettingID", SettingID);
                ExecuteNonQuery();
            }
            finally
            {
                CloseDB();
            }

            try
            {
                // This runs only after CloseDB, because ToSmart opens and closes the database
                // itself through FindBySmart and ClearBySmart.
                ToSmart();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// Removes the row whose key is SettingID, then pushes any staged rows in the same way
        /// Update does.
        /// </summary>
        public void Delete()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "Delete From ClientSetting Where SettingID = ?";

                OleDb.OleDbParameter paramSettingID = Command.Parameters.AddWithValue("@SettingID", SettingID);
                ExecuteNonQuery();
            }
            finally
            {
                CloseDB();
            }

            try
            {
                ToSmart();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// Returns every row for the active client that has the current SettingName, without using
        /// the static cache.
        /// </summary>
        public System.Data.DataSet FindBySettingName()
        {
            System.Data.DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();

                Command.CommandText = "Select * From  ClientSetting Where ClientName = ? And SettingName = ?";

                OleDb.OleDbParameter paramClientName = Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                OleDb.OleDbParameter paramSettingName = Command.Parameters.AddWithValue("@SettingName", SettingName);
                ds = ExecuteDataSet();
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }

        /// <summary>
        /// Loads the row with the current SettingID into this instance's fields through Row2Doc and
        /// returns the DataSet as well; when no row matches, the fields stay unchanged.
        /// </summary>
        public System.Data.DataSet FindByID()
        {
            System.Data.DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();

                Command.CommandText = "Select * From  ClientSetting Where SettingID = ?";

                OleDb.OleDbParameter paramSettingID = Command.Parameters.AddWithValue("@SettingID", SettingID);
                ds = ExecuteDataSet();

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    SettingDoc s = Row2Doc(ds.Tables[0].Rows[0]);
                }
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }


        /// <summary>
        /// Returns the cached rows whose SettingName equals settingName, sorted by RowIndex. A name
        /// with no rows gives an empty array.
        /// </summary>
        public System.Data.DataRow[] SettingValues(string settingName)
        {
            System.Data.DataRow[] drs = new System.Data.DataRow[] { };
            try
            {

                // The cache is filled only when it is null, so rows added later by Create do not
                // show up here until dsSetting is reset.
                if (dsSetting == null)
                    FindByClientName();


                drs = dsSetting.Tables[0].Select(String.Concat("SettingName = '", settingName, "'"), "RowIndex");

            }
            finally
            {
                CloseDB();
            }
            return drs;
        }


        /// <summary>
        /// Grouping by SettingName returns each name used by the active client once.
        /// </summary>
        public System.Data.DataSet SettingNamesByClientName()
        {
            System.Data.DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();

                Command.CommandText = "Select SettingName From ClientSetting Where ClientName = ? Group by SettingName ";

                OleDb.OleDbParameter paramClientName = Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                ds = ExecuteDataSet();

            }
            finally
            {
                CloseDB();
            }
            return ds;
        }


        //====================================
        //Smart 전송
        //====================================
        public System.Data.DataSet FindBySmart()
        {
            System.Data.DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();

                Command.CommandText = "Select * From  ClientSetting_Smart";

                ds = ExecuteDataSet();
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }

        /// <summary>
        /// Empties the whole staging table, so it should run only after the rows have been sent.
        /// </summary>
        public void ClearBySmart()
        {
            try
            {
                OpenDB();
                InitSqlCommand();

                Command.CommandText = "Delete From ClientSetting_Smart";
                ExecuteNonQuery();

            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Returns quietly unless the registry setting equals Registries.Y and an internet
        /// connection is available. Otherwise it sends the staged rows with the client name and
        /// user ID, then clears the staging table.
        /// </summary>
        public void ToSmart()
        {

            try
            {
                RegistryDoc rd = new RegistryDoc();

                if (rd.GetValue(Registries.Member_IsUseSmart).Equals(Registries.Y) == false)
                    return;


                if (Utils.IsInternetConnected() == false)
                    return;


                zalvaNex.Common.Biz.kr.co.ministry.ever.tpdmsdl ws = new zalvaNex.Common.Biz.kr.co.ministry.ever.tpdmsdl();

                System.Data.DataSet ds = FindBySmart();

                // The service is called only when rows are staged, but ClearBySmart runs in both
                // cases.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string result = ws.SettingSmart(ClientDBDoc.ClientName, ClientUserDoc.UserID, ds);
                }

                ClearBySmart();

            }
            finally
            {

            }
        }


        #region Row2Doc
        /**
     * Convert DataRow to SettingDoc
     *
     * @param dr DataRow
     */
        public SettingDoc Row2Doc(System.Data.DataRow dr)
        {
            if (dr.Table.Columns.Contains("SettingID") && dr.IsNull("SettingID") == false) SettingID = Convert.ToInt32(dr["SettingID"]);
            if (dr.Table.Columns.Contains("SettingName") && dr.IsNull("SettingName") == false) SettingName = dr["SettingName"].ToString();
            if (dr.Table.Columns.Contains("SettingValue") && dr.IsNull("SettingValue") == false) SettingValue = dr["SettingValue"].ToString();
            if (dr.Table.Columns.Contains("RowIndex") && dr.IsNull("RowIndex") == false) RowIndex = Convert.ToInt32(dr["RowIndex"]);
            if (dr.Table.Columns.Contains("Createdt") && dr.IsNull("Createdt") == false) Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && dr.IsNull("Updatedt") == false) Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CrUserID") && dr.IsNull("CrUserID") == false) CrUserID = dr["CrUserID"].ToString();
            if (dr.Table.Columns.Contains("UpUserID") && dr.IsNull("UpUserID") == false) UpUserID = dr["UpUserID"].ToString();
            if (dr.Table.Columns.Contains("Modify") && dr.IsNull("Modify") == false) Modify = Convert.ToString(dr["Modify"]);
            return this;
        }
        #endregion
    }
}
