/*
 * Reads and writes the nodes of a course tree in the Edu table, one EduDoc per node. Every query
 * uses OLE DB positional ? placeholders, so the order of the AddWithValue calls must match the
 * order of the ? marks; the parameter names are ignored. Each method opens the database, runs its
 * statements on the one shared Command, and closes the database in finally, including on early
 * return or exception. The find queries alias E.ID as EduDocID, which is the column Row2Doc reads
 * ID from. The writes stamp the signed-in ClientUserDoc.UserID rather than the CrUserID and
 * UpUserID fields.
 */
using System;
using System.Data;
using System.Data.OleDb;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
    /// <summary>
    /// One course (education) node of the course tree, table Edu. Fields and Row2Doc as in
    /// VelveVia.EduDoc (028, kept there for the web pages); the members the desktop screens call
    /// are added here.
    /// </summary>
    public class EduDoc : Base
    {
        public string ClientName;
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
        /// Strings start empty, so a new document never binds a null in Create or Update. Both
        /// dates start at the local time of construction.
        /// </summary>
        public EduDoc()
        {
            ClientName = "";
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
        /// Returns the course's row and copies it into this document, or returns null and leaves
        /// the fields unchanged when no row has this ID. Unlike the other finds, it does not filter
        /// by ClientName.
        /// </summary>
        public DataRow FindByID()
        {
            DataRow dr = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "SELECT E.*, E.ID AS EduDocID FROM Edu E WHERE E.ID = ?";
                Command.Parameters.AddWithValue("@ID", ID);
                DataSet ds = ExecuteDataSet();
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            }
            finally
            {
                CloseDB();
            }
            return dr;
        }

        /// <summary>
        /// Builds one ? per comma-separated item: "3,7" gives IN (?,?) with 3 and 7 bound in that
        /// order. An empty item, from an empty string or a trailing comma, fails Convert.ToInt32
        /// with FormatException before the query runs.
        /// </summary>
        public DataSet FindByIds(string ids)
        {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                string[] idList = ids.Split(',');
                Command.CommandText = "SELECT E.*, E.ID AS EduDocID FROM Edu E WHERE E.ClientName = ? AND E.ID IN (" + string.Join(",", Array.ConvertAll(idList, x => "?")) + ") ORDER BY E.RowIndex";
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                foreach (string id in idList) Command.Parameters.AddWithValue("@ID", Convert.ToInt32(id));
                ds = ExecuteDataSet();
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }

        /// <summary>All courses of the client, for the course tree of the main window (ID under ParentID).</summary>
        public DataSet FindByAll()
        {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "SELECT E.*, E.ID AS EduDocID FROM Edu E WHERE E.ClientName = ? ORDER BY E.RowIndex";
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                ds = ExecuteDataSet();
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }

        /// <summary>Adds the course under ParentID (0: a top course) for the client and sets ID.</summary>
        public void Create()
        {
            // ParentID, Name, dates and Comment come from the fields. RowIndex, Createdt and
            // Updatedt are not inserted, so they take whatever the table gives them.
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "INSERT INTO Edu (ClientName, ParentID, Name, Startdt, Enddt, Comment, CrWorkerMemberID, CrUserID, UpWorkerMemberID, UpUserID) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@ParentID", ParentID);
                Command.Parameters.AddWithValue("@Name", Name);
                Command.Parameters.AddWithValue("@Startdt", Startdt);
                Command.Parameters.AddWithValue("@Enddt", Enddt);
                Command.Parameters.AddWithValue("@Comment", Comment);
                Command.Parameters.AddWithValue("@CrWorkerMemberID", CrWorkerMemberID);
                Command.Parameters.AddWithValue("@CrUserID", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);
                ExecuteNonQuery();
                // The previous parameters must be cleared, because the identity query has no
                // placeholders.
                Command.Parameters.Clear();
                // @@IDENTITY is read on the same open connection, right after the insert; once
                // CloseDB runs, that value could no longer be read this way.
                Command.CommandText = "SELECT @@IDENTITY";
                ID = Convert.ToInt32(ExecuteScalar());
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Changes only the name, dates, comment and updater. ParentID and RowIndex are not
        /// written, so moving a course or reordering it goes through RowIndexUpdate instead. The
        /// server sets Updatedt with getdate().
        /// </summary>
        public void Update()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "UPDATE Edu SET Name = ?, Startdt = ?, Enddt = ?, Comment = ?, Updatedt = getdate(), UpWorkerMemberID = ?, UpUserID = ? WHERE ID = ?";
                Command.Parameters.AddWithValue("@Name", Name);
                Command.Parameters.AddWithValue("@Startdt", Startdt);
                Command.Parameters.AddWithValue("@Enddt", Enddt);
                Command.Parameters.AddWithValue("@Comment", Comment);
                Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@ID", ID);
                ExecuteNonQuery();
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Deletes the course when it has no sub-course and no enrolled member; false otherwise.
        /// </summary>
        public bool Delete()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                // A single scalar adds the number of child courses to the number of undeleted rows
                // in the second table that point at this course. For example, 2 children plus 0
                // rows gives 2, so nothing is deleted.
                Command.CommandText = "SELECT (SELECT COUNT(*) FROM Edu WHERE ParentID = ?) + (SELECT COUNT(*) FROM 컨테이너.전도인Table WHERE EduID = ? AND DeletedYN = 0)";
                Command.Parameters.AddWithValue("@ParentID", ID);
                Command.Parameters.AddWithValue("@EduID", ID);
                if (Convert.ToInt32(ExecuteScalar()) > 0)
                    return false;
                // The count's parameters are cleared before the delete reuses the Command.
                Command.Parameters.Clear();
                Command.CommandText = "DELETE FROM Edu WHERE ID = ?";
                Command.Parameters.AddWithValue("@ID", ID);
                // Returns false as well when no row had this ID.
                return ExecuteNonQuery() > 0;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Stores the tree order: datas lists the course IDs in tree order (TreeManager.getDescendant).
        /// </summary>
        public void RowIndexUpdate(string datas)
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                // Each ID's RowIndex is its position in the split list, and blank items are
                // skipped but still use up a position. For "5,,9", course 5 gets 0 and course 9
                // gets 2.
                string[] rows = datas.Split(',');
                for (int i = 0; i < rows.Length; i++)
                {
                    if (string.IsNullOrWhiteSpace(rows[i]))
                        continue;
                    // The Command is reused for every row, so its parameters are cleared on each
                    // pass.
                    Command.Parameters.Clear();
                    Command.CommandText = "UPDATE Edu SET RowIndex = ? WHERE ID = ?";
                    Command.Parameters.AddWithValue("@RowIndex", i);
                    Command.Parameters.AddWithValue("@ID", Convert.ToInt32(rows[i]));
                    ExecuteNonQuery();
                }
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Sets a field only when the row has that column and it is not null; otherwise the field
        /// keeps its current value. ID comes from the EduDocID alias, so a row without that alias
        /// leaves ID as it was. Returns this for chaining.
        /// </summary>
        public EduDoc Row2Doc(DataRow dr)
        {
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
            return this;
        }
    }
}
