/*
 * Holds one visit record with its reply-tracking fields as public fields, and loads them through
 * stored procedures using the connection helpers inherited from Base. A caller sets MemberID or
 * VisitID first. FindByMemberID then returns the procedure's DataSet, and FindByID fills this
 * object from the first returned row. Both methods open the connection, build the procedure
 * command, add one parameter, execute, and close the connection in finally. Row2Doc is the single
 * mapping from a DataRow to these fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace zalvaNex.VelveVia
{
    public class VisitDoc : Base
    {
        /// <summary>
        /// FindByID reads this key. It stays 0 from the constructor unless the caller sets it or
        /// Row2Doc overwrites it.
        /// </summary>
        public int VisitID;
        public int MemberID;
        public string Visitor;
        /// <summary>
        /// Kept as text. The constructor fills it with today's short date in the current culture,
        /// and Row2Doc stores the column's ToString form, so the format follows the server culture
        /// when the column holds a date.
        /// </summary>
        public string Visitdt;
        public string Category;
        public string Subject;
        public string Comment;
        public string MemberName;
        public DateTime Createdt;
        public DateTime Updatedt;
        public int CrWorkerMemberID;
        public string CrUserID;
        public int UpWorkerMemberID;
        public string UpUserID;
        public bool Deleted;

        // 추가 필드
        public string CategoryVisit;		// 문의 분류
        public string CategoryReply;		// 답변 분류
        public string Reply;				// 답변 매일
        public string Secret;				// 비공개 여부
        public string ReplyDate;		    // 답변 예정 날짜 ('YYYYMMDD'
        public string ReplyStatus;			// 진행 상태
        public int ManagerID;				// 목양 목사 아아디
        public string MangerName;			// 목양 목사 이름
        public int JangroID;				// 목양 장로 아이디
        public string JangroName;			// 목양 장로 목사 이름

        // constructor
        public VisitDoc()
        {
            // Every string starts empty and every ID starts at 0, so fields missing from a later
            // Row2Doc row read as empty rather than null.
            VisitID = 0;
            MemberID = 0;
            Visitor = "";
            Visitdt = DateTime.Today.ToShortDateString();
            Category = "";
            Subject = "";
            Comment = "";
            MemberName = "";
            // Both timestamps start at construction time and change only if Row2Doc finds non-null
            // Createdt or Updatedt columns.
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            CrWorkerMemberID = 0;
            CrUserID = "";
            UpWorkerMemberID = 0;
            UpUserID = "";
            Deleted = false;

            // 추가 필드
            CategoryVisit = "";
            CategoryReply = "";
            Reply = "";
            Secret = "";
            ReplyDate = "";
            ReplyStatus = "";
            ManagerID = 0;
            MangerName = "";
            JangroID = 0;
            JangroName = "";
        }

        /// <summary>
        /// Returns the procedure's DataSet unchanged and maps no row into this object's fields.
        /// MemberID must be set beforehand.
        /// </summary>
        public DataSet FindByMemberID()
        {
            DataSet ds;

            try
            {
                OpenDB();
                InitProcCommand("sp_GetVisitByMemberID");
                Command.Parameters.AddWithValue("@MemberID", MemberID);
                ds = ExecuteDataSet();
            }
            catch (Exception e)
            {
                throw (e);
            }//end try
            finally
            {
                // The connection is closed in finally, so an exception from the procedure still
                // closes it before propagating.
                CloseDB();
            }

            return ds;
        }

        /// <summary>
        /// Returns the first row of the first table after copying it into this object's fields.
        /// When there is no table or no row, it returns null and leaves every field unchanged.
        /// </summary>
        public DataRow FindByID()
        {
            DataRow dr = null;
            DataSet ds = null;

            try
            {
                OpenDB();
                InitProcCommand("sp_visit_Get");
                Command.Parameters.AddWithValue("@VisitID", VisitID);
                ds = ExecuteDataSet();

                // Both checks are needed: Tables[0] throws when the procedure returned no result
                // set, and Rows[0] throws on an empty table.
                if (ds.Tables.Count > 0 &&
                    ds.Tables[0].Rows.Count > 0)
                {
                    dr = ds.Tables[0].Rows[0];

                    // Only the first row is mapped, and any further rows are ignored.
                    Row2Doc(dr);
                }
            }
            catch (Exception e)
            {
                throw (e);
            }//end try
            finally
            {
                CloseDB();
            }//end 
            return dr;
        }

        /// <summary>
        /// Copies a column into its field only when the row's table has that column and its value
        /// is not DBNull. A partial or null column therefore keeps the field's previous value. For
        /// example, a row with just VisitID and Subject changes only those two fields.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("VisitID") &&
                !dr.IsNull("VisitID"))
                VisitID = Convert.ToInt32(dr["VisitID"]);

            if (dr.Table.Columns.Contains("MemberID") &&
                !dr.IsNull("MemberID"))
                MemberID = Convert.ToInt32(dr["MemberID"]);

            if (dr.Table.Columns.Contains("Visitor") &&
                !dr.IsNull("Visitor"))
                Visitor = dr["Visitor"].ToString();

            if (dr.Table.Columns.Contains("Visitdt") &&
                !dr.IsNull("Visitdt"))
                Visitdt = dr["Visitdt"].ToString();

            if (dr.Table.Columns.Contains("Category") &&
                !dr.IsNull("Category"))
                Category = dr["Category"].ToString();

            if (dr.Table.Columns.Contains("Subject") &&
                !dr.IsNull("Subject"))
                Subject = dr["Subject"].ToString();

            if (dr.Table.Columns.Contains("Comment") &&
                !dr.IsNull("Comment"))
                Comment = dr["Comment"].ToString();

            if (dr.Table.Columns.Contains("Createdt") &&
                !dr.IsNull("Createdt"))
                Createdt = Convert.ToDateTime(dr["Createdt"]);

            if (dr.Table.Columns.Contains("Updatedt") &&
                !dr.IsNull("Updatedt"))
                Updatedt = Convert.ToDateTime(dr["Updatedt"]);

            if (dr.Table.Columns.Contains("CrWorkerMemberID") &&
                !dr.IsNull("CrWorkerMemberID"))
                CrWorkerMemberID = Convert.ToInt32(dr["CrWorkerMemberID"]);

            if (dr.Table.Columns.Contains("CrUserID") &&
                !dr.IsNull("CrUserID"))
                CrUserID = dr["CrUserID"].ToString();

            if (dr.Table.Columns.Contains("UpWorkerMemberID") &&
                !dr.IsNull("UpWorkerMemberID"))
                UpWorkerMemberID = Convert.ToInt32(dr["UpWorkerMemberID"]);

            if (dr.Table.Columns.Contains("UpUserID") &&
                !dr.IsNull("UpUserID"))
                UpUserID = dr["UpUserID"].ToString();

            // Convert.ToBoolean takes a bit column's bool directly, and for a numeric value it
            // maps nonzero to true and 0 to false.
            if (dr.Table.Columns.Contains("Deleted") &&
                !dr.IsNull("Deleted"))
                Deleted = Convert.ToBoolean(dr["Deleted"]);

            if (dr.Table.Columns.Contains("CategoryVisit") &&
                !dr.IsNull("CategoryVisit"))
                CategoryVisit = dr["CategoryVisit"].ToString();

            if (dr.Table.Columns.Contains("CategoryReply") &&
                !dr.IsNull("CategoryReply"))
                CategoryReply = dr["CategoryReply"].ToString();

            if (dr.Table.Columns.Contains("Reply") &&
                !dr.IsNull("Reply"))
                Reply = dr["Reply"].ToString();

            if (dr.Table.Columns.Contains("Secret") &&
                !dr.IsNull("Secret"))
                Secret = dr["Secret"].ToString();

            if (dr.Table.Columns.Contains("ReplyDate") &&
                !dr.IsNull("ReplyDate"))
                ReplyDate = dr["ReplyDate"].ToString();

            if (dr.Table.Columns.Contains("ReplyStatus") &&
                !dr.IsNull("ReplyStatus"))
                ReplyStatus = dr["ReplyStatus"].ToString();

            // A non-numeric value here throws FormatException and stops the mapping, with the
            // earlier fields already overwritten.
            if (dr.Table.Columns.Contains("ManagerID") &&
                !dr.IsNull("ManagerID"))
                ManagerID = Convert.ToInt32(dr["ManagerID"]);

            if (dr.Table.Columns.Contains("MangerName") &&
                !dr.IsNull("MangerName"))
                MangerName = dr["MangerName"].ToString();

            if (dr.Table.Columns.Contains("JangroID") &&
                !dr.IsNull("JangroID"))
                JangroID = Convert.ToInt32(dr["JangroID"]);

            if (dr.Table.Columns.Contains("JangroName") &&
                !dr.IsNull("JangroName"))
                JangroName = dr["JangroName"].ToString();
        }//end Row2Doc
    }//end VisitDoc
}//end namespace
