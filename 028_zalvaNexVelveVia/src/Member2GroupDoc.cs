/**************************************************************************************
  <Summary>
    Member Document

  </Summary>

 **************************************************************************************/
using System;
using System.Data;
using System.Data.SqlClient;

namespace zalvaNex.VelveVia
{
    /// <summary>
    /// Holds one member-to-group link row as public fields and wraps the stored procedures that
    /// read or reorder such rows. Each query method opens the connection, prepares a stored
    /// procedure by name, binds a key from a field or an argument, and runs it. It then closes the
    /// connection in a finally block, so the connection is closed even when the call throws.
    /// Results come back as a DataSet, and a caller can pass one of its rows to Row2Doc to fill
    /// these fields. FindByGroupID, FindByMemberID and FindByPhotoGroupID take their key from
    /// fields, so those fields must be set before the call.
    /// </summary>
    public class Member2GroupDoc : Base
    {
        /// <summary>
        /// MemberID, GroupID and FolderDuty together are marked as the key, and the find methods
        /// filter on MemberID or GroupID alone.
        /// </summary>
        public int      MemberID;       //PK
        public int      GroupID;        //PK
        public string   FolderDuty;     //PK
        /// <summary>
        /// The three dates default to the local time at construction until Row2Doc overwrites them.
        /// </summary>
        public DateTime Includedt;      //포함날짜
        public DateTime Createdt;       //생성시간
        public DateTime Updatedt;       //변경날짜
        public int      CrWorkerMemberID;
        public string   CrUserID;       //생성 UserID
        public int      UpWorkerMemberID;
        public string   UpUserID;       //변경 UserID
        public bool     Deleted;        //삭제여부
        /// <summary>
        /// RowIndex is only filled from a row; RowIndexUpdate reorders through its own arguments,
        /// not this field.
        /// </summary>
        public int      RowIndex;       //정렬순서

        #region [ Creator ]
        /// <summary>
        /// Strings start empty rather than null and ids start at 0, so a doc that never goes
        /// through Row2Doc has no null fields.
        /// </summary>
        public Member2GroupDoc()
        {
            MemberID         = 0;
            GroupID          = 0;
            FolderDuty       = "";
            Includedt        = DateTime.Now;
            Createdt         = DateTime.Now;
            Updatedt         = DateTime.Now;
            CrWorkerMemberID = 0;
            CrUserID         = ""; 
            UpWorkerMemberID = 0;
            UpUserID         = "";
            Deleted          = false; 
            RowIndex         = 0;
        }//method
        #endregion

        #region [ FindByGroupID ]
        /// <summary>
        /// GroupID로 찾기  
        /// </summary>
        public DataSet FindByGroupID()
        {
            DataSet ds;
            try
            {
                OpenDB();
                // The GroupID field is sent as it stands, so an unset doc queries with the default
                // 0.
                InitProcCommand("spVelveVia_Member2Group_Doc_FindByGroupID");
                SqlParameter parentParam = Command.Parameters.
                AddWithValue("@GroupID", GroupID);
                ds = ExecuteDataSet();
            }
            catch ( Exception ex )
            {
                throw ex;
            }
            finally
            {
                // Runs after both success and failure, so each call leaves the connection closed
                // before returning or throwing.
                CloseDB();
            }
            return ds;
        }//method
        #endregion

        #region [ FindByMemberID ]
        /// <summary>
        /// MemberID로 찾기
        /// </summary>
        public DataSet FindByMemberID()
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spVelveVia_Member2Group_Doc_FindByMemberID");

                // Reads the MemberID field, which must be assigned before calling.
                Command.Parameters.AddWithValue("@MemberID", MemberID);
                ds = ExecuteDataSet();
            }
            catch ( Exception ex )
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }//method
        #endregion

        #region [ FindByFamilyInfoID ]
        /// <summary>
        /// FindByFamilyInfoID
        /// </summary>
        public DataSet FindByFamilyInfoID(int familyInfoID)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spVelveVia_Member2Group_Doc_FindByFamilyInfoID");

                Command.Parameters.AddWithValue("@FamilyInfoID", familyInfoID);
                ds = ExecuteDataSet();
            }
            catch ( Exception ex )
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }//method
        #endregion

        #region [ FindByPhotoGroupID ]
        /// <summary>
        /// 사진첩그룹인 그룹아이디로 찾기  
        /// </summary>
        public DataSet FindByPhotoGroupID()
        {
            DataSet ds;
            try
            {
                OpenDB();
                // Binds the same GroupID field as FindByGroupID but runs a different procedure,
                // named for photo album groups.
                InitProcCommand("spVelveVia_Member2Group_Doc_FindByPhotoGroupID");
                SqlParameter parentParam = Command.Parameters.
                AddWithValue("@GroupID", GroupID);
                ds = ExecuteDataSet();
            }
            catch ( Exception ex )
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }//method
        #endregion

        #region [ RowIndexUpdate ]
        public void RowIndexUpdate(int groupID, string datas)
        {
            try
            {
                OpenDB();
                InitProcCommand("spVelveVia_Member2Group_Doc_RowIndexUpdate");
                SqlParameter parentParam1 = Command.Parameters.
                AddWithValue("@GroupID", groupID);
                SqlParameter parentParam2 = Command.Parameters.
                AddWithValue("@DATAS", datas);

                // Runs for its effect only; the method returns nothing, and any database error
                // surfaces as an exception.
                ExecuteNonQuery();

            }
            catch ( Exception ex )
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
        }//method
        #endregion

        #region [ Row2Doc ]
        /// <summary>
        /// DataRow to Doc
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            // Each field is copied only if the row's table has that column and the value is not
            // DBNull; otherwise the field keeps its current value. For example, a row holding only
            // MemberID = 5 sets MemberID to 5 and leaves the rest at their earlier values, so
            // reusing one doc for several rows can carry values over.
            if ( dr.Table.Columns.Contains("GroupID") && !dr.IsNull("GroupID") )
                GroupID = Convert.ToInt32(dr["GroupID"]);

            if ( dr.Table.Columns.Contains("MemberID") && !dr.IsNull("MemberID") )
                MemberID = Convert.ToInt32(dr["MemberID"]);

            if ( dr.Table.Columns.Contains("FolderDuty") && !dr.IsNull("FolderDuty") )
                FolderDuty = dr["FolderDuty"].ToString();

            // Convert.ToDateTime accepts a DateTime column value directly, but it throws on a
            // string it cannot parse.
            if ( dr.Table.Columns.Contains("Includedt") && !dr.IsNull("Includedt") )
                Includedt = Convert.ToDateTime(dr["Includedt"]);

            if ( dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt") )
                Createdt = Convert.ToDateTime(dr["Createdt"]);

            if ( dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt") )
                Updatedt = Convert.ToDateTime(dr["Updatedt"]);

            if ( dr.Table.Columns.Contains("CrWorkerMemberID") && !dr.IsNull("CrWorkerMemberID") )
                CrWorkerMemberID = Convert.ToInt32(dr["CrWorkerMemberID"]);

            if ( dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID") )
                CrUserID = dr["CrUserID"].ToString();

            if ( dr.Table.Columns.Contains("UpWorkerMemberID") && !dr.IsNull("UpWorkerMemberID") )
                UpWorkerMemberID = Convert.ToInt32(dr["UpWorkerMemberID"]);

            if ( dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID") )
                UpUserID = dr["UpUserID"].ToString();

            // A bit column or the number 1 converts to true, while a string such as "1" makes
            // Convert.ToBoolean throw.
            if ( dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted") )
                Deleted = Convert.ToBoolean(dr["Deleted"]);

            // Assigned last, so an exception on an earlier column leaves this and the later fields
            // unchanged.
            if ( dr.Table.Columns.Contains("RowIndex") && !dr.IsNull("RowIndex") )
                RowIndex = Convert.ToInt32(dr["RowIndex"]);
        }//method
        #endregion
    }//class
}//namespace
