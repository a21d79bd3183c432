/*
 * Stores member-to-member relation rows in Member2RelationTB and reads them back, using the
 * connection and command that the Base class supplies. Each public operation follows the same
 * order: it opens the database, resets the command, binds this object's fields as positional
 * parameters, runs the statement, and closes the connection in a finally block so it is released
 * even when an error is rethrown. The same fields are inputs for writes and filters and outputs of
 * Create and Row2Doc. Delete only flags rows, and both finders skip flagged rows.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
    public class Member2RelationDoc : Base
    {
        #region 成員變數
        /// <summary>
        /// Stays 0 until Create stores the identity of the inserted row; Update uses it to pick its
        /// target row.
        /// </summary>
        public int Member2RelationID;
        public int MemberID;
        public int ToMemberID;
        public string RelationShip;
        public DateTime Createdt;
        public DateTime Updatedt;
        public string CrUserID;
        public string UpUserID;
        public bool Deleted;
        /// <summary>
        /// Delete matches on this key, so every row sharing the key is flagged together.
        /// </summary>
        public string RelationKey;
        #endregion

        /// <summary>
        /// Createdt and Updatedt start at the local current time, but neither Create nor Update
        /// sends them, so these values never reach the table.
        /// </summary>
        public Member2RelationDoc()
        {
            Member2RelationID = 0;
            MemberID = 0;
            ToMemberID = 0;
            RelationShip = "";
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            CrUserID = "";
            UpUserID = "";
            Deleted = false;
            RelationKey = "";
        }

        public void Create()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "INSERT INTO Member2RelationTB(MemberID,ToMemberID,RelationShip,CrUserID,UpUserID,RelationKey)VALUES(?,?,?,?,?,?)"
;
                // OLE DB binds ? placeholders by position and ignores these names, so the order of
                // AddWithValue calls must match the column list exactly.
                Command.Parameters.AddWithValue("MemberID", MemberID);
                Command.Parameters.AddWithValue("ToMemberID", ToMemberID);
                Command.Parameters.AddWithValue("RelationShip", RelationShip);
                Command.Parameters.AddWithValue("CrUserID", CrUserID);
                Command.Parameters.AddWithValue("UpUserID", UpUserID);
                Command.Parameters.AddWithValue("RelationKey", RelationKey);


                int affectedRows = base.ExecuteNonQuery();

                // @@IDENTITY reports the last identity generated on the current connection, so it
                // has to run here, before CloseDB, to return this insert's key.
                Command.CommandText = "SELECT @@IDENTITY";
                Member2RelationID = Convert.ToInt32(base.ExecuteScalar());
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

        public void Update()
        {
            try
            {
                OpenDB();
                InitSqlCommand();

                // The placeholders bind by position: the five SET values first, then
                // Member2RelationID for the WHERE clause, matching the order of the calls below.
                Command.CommandText = "UPDATE Member2RelationTB SET MemberID=?,ToMemberID=?,RelationShip=?,RelationKey=?,UpUserID=? WHERE Member2RelationID=?";
                Command.Parameters.AddWithValue("MemberID", MemberID);
                Command.Parameters.AddWithValue("ToMemberID", ToMemberID);
                Command.Parameters.AddWithValue("RelationShip", RelationShip);
                Command.Parameters.AddWithValue("RelationKey", RelationKey);
                Command.Parameters.AddWithValue("UpUserID", UpUserID);
                Command.Parameters.AddWithValue("Member2RelationID", Member2RelationID);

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

        public void Delete()
        {
            try
            {
                OpenDB();
                InitSqlCommand();

                // This is a soft delete: the rows stay in the table with Deleted=1, and the
                // finders filter them out with NOT Deleted.
                Command.CommandText = "UPDATE  Member2RelationTB SET Deleted=1,UpUserID=? WHERE RelationKey=?";
                
                Command.Parameters.AddWithValue("UpUserID", UpUserID);
                Command.Parameters.AddWithValue("RelationKey", RelationKey);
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

        public DataSet FindByMemberID(  )
        {
            DataSet ds = new DataSet();

            try
            {
                OpenDB();
                InitSqlCommand();
                // Deleted is not selected, so Row2Doc on these rows leaves the object's Deleted
                // value unchanged.
                Command.CommandText = "SELECT Member2RelationID,MemberID,ToMemberID,RelationShip,Createdt,UpUserID,CrUserID, Updatedt,RelationKey FROM Member2RelationTB " +
         "Where NOT Deleted And MemberID=?  ";

                Command.Parameters.AddWithValue("MemberID", MemberID);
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

        public DataSet FindByFamilyInfoID(int familyInfoID)
        {
            DataSet ds = new DataSet();

            try
            {
                OpenDB();
                InitSqlCommand();
                // This matches the link in either direction: with MemberID=5 and ToMemberID=9, the
                // bound values give (5,9) OR (9,5), so rows 5→9 and 9→5 are both returned.
                Command.CommandText = "SELECT Member2RelationID,MemberID,ToMemberID,RelationShip,Createdt,UpUserID,CrUserID, Updatedt,RelationKey FROM Member2RelationTB " +
         "Where NOT Deleted And ((MemberID=? AND ToMemberID=?) OR (MemberID=? AND ToMemberID=?))";
                
                // 找出與家庭成員相關的紀錄
                Command.Parameters.AddWithValue("MemberID", MemberID);
                Command.Parameters.AddWithValue("ToMemberID", ToMemberID);
                // The second pair is added with ToMemberID first so that the second clause reads
                // the reversed pair; swapping these two calls would only repeat the first clause.
                Command.Parameters.AddWithValue("ToMemberID2", ToMemberID);
                Command.Parameters.AddWithValue("MemberID2", MemberID);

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

        #region DataRow => Member2RelationDoc
        /// <summary>
        /// 將 DataRow 的資料放置到 Member2RelationDoc 中
        /// </summary>
        /// <param name="dr">欲轉換的 DataRow</param>
        /// <returns>Member2RelationDoc 的物件參考</returns>
        public Member2RelationDoc Row2Doc(DataRow dr)
        {
            // Each column is copied only when the table has it and the value is not DBNull;
            // otherwise the field keeps its current value, so reusing one instance across rows can
            // carry values over from an earlier row.
            if (dr.Table.Columns.Contains("Member2RelationID") && (!dr.IsNull("Member2RelationID")))
            {
                Member2RelationID = Convert.ToInt32(dr["Member2RelationID"]);
            }

            if (dr.Table.Columns.Contains("MemberID") && (!dr.IsNull("MemberID")))
            {
                MemberID = Convert.ToInt32(dr["MemberID"]);
            }

            if (dr.Table.Columns.Contains("ToMemberID") && (!dr.IsNull("ToMemberID")))
            {
                ToMemberID = Convert.ToInt32(dr["ToMemberID"]);
            }

            if (dr.Table.Columns.Contains("RelationShip") && (!dr.IsNull("RelationShip")))
            {
                RelationShip = dr["RelationShip"].ToString();
            }

            if (dr.Table.Columns.Contains("Createdt") && (!dr.IsNull("Createdt")))
            {
                Createdt = Convert.ToDateTime(dr["Createdt"]);
            }

            if (dr.Table.Columns.Contains("Updatedt") && (!dr.IsNull("Updatedt")))
            {
                Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            }

            if (dr.Table.Columns.Contains("CrUserID") && (!dr.IsNull("CrUserID")))
            {
                CrUserID = dr["CrUserID"].ToString();
            }

            if (dr.Table.Columns.Contains("UpUserID") && (!dr.IsNull("UpUserID")))
            {
                UpUserID = dr["UpUserID"].ToString();
            }

            if (dr.Table.Columns.Contains("Deleted") && (!dr.IsNull("Deleted")))
            {
                Deleted = Convert.ToBoolean(dr["Deleted"]);
            }

            if (dr.Table.Columns.Contains("RelationKey") && (!dr.IsNull("RelationKey")))
            {
                RelationKey = dr["RelationKey"].ToString();
            }
            // Returns this same instance, not a copy, so each call overwrites the state of the
            // object it is called on.
            return this;
        }
        #endregion
    }
}
