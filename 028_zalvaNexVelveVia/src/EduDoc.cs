/*
 * Loads one education document record through a stored procedure and copies its columns into the
 * public fields of the same object. A caller sets ID, then calls FindByID. That method opens the
 * connection inherited from Base, runs the procedure with ID as the key and hands the first
 * returned row to Row2Doc, which writes the values back into this instance. The connection is
 * closed whether the query succeeds or throws. The raw row is returned, or null when nothing
 * matched.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

namespace zalvaNex.VelveVia
{
    public class EduDoc : Base
    {
        public int ID;		
		public int ParentID;		
		public string Startdt;		
		public string Enddt;		
		public string Name;		
		public int RowIndex;		
		public string Comment;		
		public System.DateTime Createdt;	
		public System.DateTime Updatedt;	
		public int CrWorkerMemberID;		
		public string CrUserID;		
		public int UpWorkerMemberID;		
		public string UpUserID;		
		public bool Deleted;
        public string Path;
        
        /// <summary>
        /// Strings start empty, numbers at zero, Deleted false and both timestamps at the local
        /// current time. Any field that Row2Doc does not map keeps these values.
        /// </summary>
        public EduDoc()
        {
            ID = 0;
            ParentID = 0;
            Startdt = "";
            Enddt = "";
            Name = "";
            RowIndex = 0;
            Comment = "";
            Createdt = System.DateTime.Now;
            Updatedt = System.DateTime.Now;
            CrWorkerMemberID = 0;
            CrUserID = "";
            UpWorkerMemberID = 0;
            UpUserID = "";
            Deleted = false;
            Path = "";
        }
        
        /// <summary>
        /// Primary Key 로 교육 및 청소년부문서를 조회한다.
        /// </summary>
        /// <returns>조회된 데이터Row를 리턴한다.</returns>
        public DataRow FindByID()
        {
            // Stays null when the procedure returns no table or an empty table, so the caller gets
            // null for an unknown ID.
            DataRow dr = null;
            DataSet ds = new DataSet();
            try
            {
                // The connection must be open before the command is prepared. The finally block
                // closes it again on both the success and the exception path.
                this.OpenDB();  
                this.InitProcCommand("[usp_EduDoc_SELECT_ByID]");
                SqlParameter spID = this.Command.Parameters.AddWithValue("@EduDocID", this.ID);
                ds = this.ExecuteDataSet();
                // Only the first row of the first result table is used, and any further rows are
                // ignored.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dr = ds.Tables[0].Rows[0];
                    // Row2Doc fills this instance's own fields, so after the call the object
                    // mirrors the found row.
                    EduDoc vo = Row2Doc(dr);
                }
               
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                this.CloseDB();
            }
            return dr;
        }

        /// <summary>
		/// DataRow를 매핑한다.
		/// </summary>		
        public EduDoc Row2Doc(DataRow dr)
        {
            // Each line copies a value only when the column exists and is not DBNull. Otherwise
            // the field keeps its current value. For example, a row without a Path column leaves
            // Path as "". A value that cannot be converted makes Convert throw.
            if (dr.Table.Columns.Contains("ClientName") && dr["ClientName"] != DBNull.Value) this.ClientName = dr["ClientName"].ToString();
			if (dr.Table.Columns.Contains("EduDocID") && dr["EduDocID"] != DBNull.Value) this.ID = Convert.ToInt32(dr["EduDocID"]);			
			if (dr.Table.Columns.Contains("ParentID") && dr["ParentID"] != DBNull.Value) this.ParentID = Convert.ToInt32(dr["ParentID"]);			
			if (dr.Table.Columns.Contains("Name") && dr["Name"] != DBNull.Value) this.Name = dr["Name"].ToString();			
			if (dr.Table.Columns.Contains("Startdt") && dr["Startdt"] != DBNull.Value) this.Startdt = dr["Startdt"].ToString();			
			if (dr.Table.Columns.Contains("Enddt") && dr["Enddt"] != DBNull.Value) this.Enddt = dr["Enddt"].ToString();
            if (dr.Table.Columns.Contains("Path") && dr["Path"] != DBNull.Value) this.Path = dr["Path"].ToString();
			if (dr.Table.Columns.Contains("RowIndex") && dr["RowIndex"] != DBNull.Value) this.RowIndex = Convert.ToInt32(dr["RowIndex"]);			
			if (dr.Table.Columns.Contains("Comment") && dr["Comment"] != DBNull.Value) this.Comment = dr["Comment"].ToString();			
			if (dr.Table.Columns.Contains("Createdt") && dr["Createdt"] != DBNull.Value) this.Createdt = Convert.ToDateTime(dr["Createdt"]);			
			if (dr.Table.Columns.Contains("Updatedt") && dr["Updatedt"] != DBNull.Value) this.Updatedt = Convert.ToDateTime(dr["Updatedt"]);			
			if (dr.Table.Columns.Contains("CrWorkerMemberID") && dr["CrWorkerMemberID"] != DBNull.Value) this.CrWorkerMemberID = Convert.ToInt32(dr["CrWorkerMemberID"]);			
			if (dr.Table.Columns.Contains("CrUserID") && dr["CrUserID"] != DBNull.Value) this.CrUserID = dr["CrUserID"].ToString();			
			if (dr.Table.Columns.Contains("UpWorkerMemberID") && dr["UpWorkerMemberID"] != DBNull.Value) this.UpWorkerMemberID = Convert.ToInt32(dr["UpWorkerMemberID"]);			
			if (dr.Table.Columns.Contains("UpUserID") && dr["UpUserID"] != DBNull.Value) this.UpUserID = dr["UpUserID"].ToString();			
			if (dr.Table.Columns.Contains("Deleted") && dr["Deleted"] != DBNull.Value) this.Deleted = Convert.ToBoolean(dr["Deleted"]);
            // Returns the same instance it filled, not a new object.
            return this;
        }
    }
}
