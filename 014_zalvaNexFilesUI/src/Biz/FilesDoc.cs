/*
 * Stores and queries church file-storage entries in table Files through OLE DB. A FilesDoc object
 * carries one entry's columns in public fields: Create, Update and Delete write those fields, and
 * Row2Doc fills them back from a row. Every read goes through Find, which limits rows to
 * ClientDBDoc.ClientName and binds values by position. Callers set the selecting fields first (ID,
 * ParentID, FileCategory, OwnerUserID or SendUserID) and then call the matching method.
 * FindRootByFileCategory creates a category's root folder the first time it is asked for. Each
 * database method calls OpenDB and, in a finally block, CloseDB.
 */
using System;
using System.Data;
using System.Data.OleDb;
using zalvaNex.Common.Biz;

namespace zalvaNex.Files.Biz
{
    /// <summary>
    /// One entry of the church file storage (table Files): a folder, a stored file, or a reference
    /// to a file sent to another user. Folders form a tree through ParentID (0 = a category root);
    /// DiskPath is where the file server keeps the file.
    /// </summary>
    public class FilesDoc : Base
    {
        public const string FileCategory_MyFolder = "MyFolder";
        public const string FileCategory_ShareFolder = "ShareFolder";
        public const string FileCategory_TemplateFolder = "TemplateFolder";
        public const string FileCategory_ThrashFolder = "ThrashFolder";
        /// <summary>References to files another user sent (owned by the receiver).</summary>
        public const string FileCategory_ReceiveFolder = "ReceiveFolder";
        public const string FileType_Folder = "Folder";
        public const string FileType_File = "File";
        public const string FileType_Ref = "Ref";

        /// <summary>Storage allowed for one church, in bytes.</summary>
        public const int TotalSize = 1024 * 1024 * 1024;
        /// <summary>
        /// Must stay in step with TotalSize: 1024 * 1024 * 1024 is 1,073,741,824 bytes, which is
        /// 1024 MB.
        /// </summary>
        public const string TotalSizeString = "1024MB";

        /// <summary>
        /// Static, so it is read once when the class is first used and is shared by every instance.
        /// </summary>
        public static string LocalDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

        /// <summary>
        /// Stays 0 until Create or a load sets it; Update and Delete pick their row by this value.
        /// </summary>
        public int ID = 0;
        /// <summary>
        /// 0 marks a category root, which is what FindRootByFileCategory looks for.
        /// </summary>
        public int ParentID = 0;
        public string FileName = "";
        public string FileType = FileType_Folder;
        public string FileCategory = "";
        public long FileSize = 0;
        public string DiskPath = "";
        public string OwnerUserID = "";
        public string SendUserID = "";
        /// <summary>
        /// "0" is also the status FindRootByFileCategory writes for a new root.
        /// </summary>
        public string Status = "0";
        /// <summary>
        /// AddValues does not write this field; only Row2Doc sets it from a row, so DateTime.Now is
        /// the value of an unsaved object.
        /// </summary>
        public DateTime Createdt = DateTime.Now;
        /// <summary>
        /// MinValue stands for "not deleted": AddValues stores DBNull for it, and Row2Doc turns
        /// DBNull back into MinValue.
        /// </summary>
        public DateTime Deletedt = DateTime.MinValue;
        public string DeUserID = "";

        /// <summary>
        /// Adds twelve values in the column order of both the INSERT and the UPDATE's SET list. OLE
        /// DB fills the "?" marks by position, so reordering here or in either statement shifts
        /// values into the wrong columns.
        /// </summary>
        private void AddValues()
        {
            Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
            Command.Parameters.AddWithValue("@ParentID", ParentID);
            Command.Parameters.AddWithValue("@FileName", FileName);
            Command.Parameters.AddWithValue("@FileType", FileType);
            Command.Parameters.AddWithValue("@FileCategory", FileCategory);
            Command.Parameters.AddWithValue("@FileSize", FileSize);
            Command.Parameters.AddWithValue("@DiskPath", DiskPath);
            Command.Parameters.AddWithValue("@OwnerUserID", OwnerUserID);
            Command.Parameters.AddWithValue("@SendUserID", SendUserID);
            Command.Parameters.AddWithValue("@Status", Status);
            Command.Parameters.AddWithValue("@Deletedt", Deletedt == DateTime.MinValue ? (object)DBNull.Value : Deletedt);
            Command.Parameters.AddWithValue("@DeUserID", DeUserID);
        }

        /// <summary>Adds the entry; ID becomes the new row's key.</summary>
        public void Create()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "INSERT INTO Files (ClientName, ParentID, FileName, FileType, FileCategory, FileSize, DiskPath, OwnerUserID, SendUserID, Status, Deletedt, DeUserID) VALUES (?,?,?,?,?,?,?,?,?,?,?,?)";
                AddValues();
                ExecuteNonQuery();
                Command.CommandText = "SELECT @@IDENTITY";
                // The twelve insert values must go, since SELECT @@IDENTITY has no marks; it runs
                // before CloseDB, straight after the insert.
                Command.Parameters.Clear();
                ID = Convert.ToInt32(ExecuteScalar());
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
                Command.CommandText = "UPDATE Files SET ClientName = ?, ParentID = ?, FileName = ?, FileType = ?, FileCategory = ?, FileSize = ?, DiskPath = ?, OwnerUserID = ?, SendUserID = ?, Status = ?, Deletedt = ?, DeUserID = ? WHERE ID = ?";
                AddValues();
                // Added after AddValues' twelve values, so it fills the thirteenth mark, WHERE ID
                // = ?.
                Command.Parameters.AddWithValue("@ID", ID);
                ExecuteNonQuery();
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
                // The row is chosen by ID alone, without the ClientName condition that Find adds;
                // this method leaves the file at DiskPath untouched.
                Command.CommandText = "DELETE FROM Files WHERE ID = ?";
                Command.Parameters.AddWithValue("@ID", ID);
                ExecuteNonQuery();
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// The where text must list its "?" marks in the same order as values. The client name is
        /// bound first because its mark comes first. The DataSet is filled before the finally block
        /// runs CloseDB.
        /// </summary>
        private DataSet Find(string where, params object[] values)
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                // FileType DESC puts "Ref" first, then "Folder", then "File", with names sorted
                // within each type.
                Command.CommandText = "SELECT * FROM Files WHERE ClientName = ? AND " + where + " ORDER BY FileType DESC, FileName";
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                for (int i = 0; i < values.Length; i++)
                    Command.Parameters.AddWithValue("@p" + i, values[i]);
                return ExecuteDataSet("Files");
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>Loads the entry with this ID into the fields; null when there is none.</summary>
        public DataRow FindByID()
        {
            DataSet ds = Find("ID = ?", ID);
            // When no row matches, the fields keep their current values.
            if (ds.Tables[0].Rows.Count == 0) return null;
            Row2Doc(ds.Tables[0].Rows[0]);
            return ds.Tables[0].Rows[0];
        }

        /// <summary>The entries inside the folder ParentID.</summary>
        public DataSet FindByParentID()
        {
            return Find("ParentID = ?", ParentID);
        }

        /// <summary>The folders of FileCategory (the user's own ones for My folder and trash).</summary>
        public DataSet FindByFileCategory()
        {
            if (IsOwnCategory())
                return Find("FileCategory = ? AND FileType = ? AND OwnerUserID = ?", FileCategory, FileType_Folder, OwnerUserID);
            return Find("FileCategory = ? AND FileType = ?", FileCategory, FileType_Folder);
        }

        /// <summary>Files whose name contains the given text.</summary>
        public DataSet FindByFileName(string fileName)
        {
            // "report" becomes "%report%". An empty string gives "%%", which matches every file,
            // and any "%" or "_" typed by the user acts as a LIKE wildcard.
            return Find("FileType <> ? AND FileName LIKE ?", FileType_Folder, "%" + fileName + "%");
        }

        /// <summary>References sent to OwnerUserID.</summary>
        public DataSet FindReceived()
        {
            return Find("FileType = ? AND OwnerUserID = ?", FileType_Ref, OwnerUserID);
        }

        /// <summary>References sent by SendUserID.</summary>
        public DataSet FindSent()
        {
            return Find("FileType = ? AND SendUserID = ?", FileType_Ref, SendUserID);
        }

        /// <summary>The church's users, to send a file to.</summary>
        public DataSet FindUsers()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "SELECT UserID, UserName FROM SY_ClientUser WHERE CompCD = ? AND Deleted = 0 ORDER BY UserName";
                Command.Parameters.AddWithValue("@CompCD", ClientDBDoc.ClientName);
                return ExecuteDataSet("Users");
            }
            finally
            {
                CloseDB();
            }
        }

        private bool IsOwnCategory()
        {
            return FileCategory == FileCategory_MyFolder || FileCategory == FileCategory_ThrashFolder;
        }

        /// <summary>
        /// Loads the root folder of FileCategory (for My folder and trash: OwnerUserID's own), creating
        /// it on first use.
        /// </summary>
        public DataRow FindRootByFileCategory()
        {
            DataSet ds = IsOwnCategory()
                ? Find("ParentID = 0 AND FileCategory = ? AND OwnerUserID = ?", FileCategory, OwnerUserID)
                : Find("ParentID = 0 AND FileCategory = ?", FileCategory);
            // First use of the category: the fields are set up as a root folder, saved, and read
            // back.
            if (ds.Tables[0].Rows.Count == 0)
            {
                ParentID = 0;
                FileName = FileCategory;
                FileType = FileType_Folder;
                FileSize = 0;
                SendUserID = "";
                Status = "0";
                // For client "abc", MyFolder and owner "u01" this gives "abc/MyFolder/u01";
                // ShareFolder gives "abc/ShareFolder".
                DiskPath = ClientDBDoc.ClientName + "/" + FileCategory + (IsOwnCategory() ? "/" + OwnerUserID : "");
                Create();
                // Reloads the row Create just wrote, so both branches return a database row and
                // leave the fields loaded from it.
                return FindByID();
            }
            Row2Doc(ds.Tables[0].Rows[0]);
            return ds.Tables[0].Rows[0];
        }

        /// <summary>Bytes stored by the church (files only; references hold no copy).</summary>
        public long SizeByAll()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "SELECT SUM(FileSize) FROM Files WHERE ClientName = ? AND FileType = ?";
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@FileType", FileType_File);
                object ret = ExecuteScalar();
                // SUM gives NULL when the church has no files, and ExecuteScalar can return null;
                // both cases give 0.
                return ret == null || ret == DBNull.Value ? 0 : Convert.ToInt64(ret);
            }
            finally
            {
                CloseDB();
            }
        }

        public void Row2Doc(DataRow dr)
        {
            // Convert.ToInt32 throws InvalidCastException on DBNull, so ID and ParentID must not
            // be null in the row.
            ID = Convert.ToInt32(dr["ID"]);
            ParentID = Convert.ToInt32(dr["ParentID"]);
            // Convert.ToString turns DBNull into "", so null text columns load as empty strings.
            FileName = Convert.ToString(dr["FileName"]);
            FileType = Convert.ToString(dr["FileType"]);
            FileCategory = Convert.ToString(dr["FileCategory"]);
            FileSize = dr["FileSize"] == DBNull.Value ? 0 : Convert.ToInt64(dr["FileSize"]);
            DiskPath = Convert.ToString(dr["DiskPath"]);
            OwnerUserID = Convert.ToString(dr["OwnerUserID"]);
            SendUserID = Convert.ToString(dr["SendUserID"]);
            Status = Convert.ToString(dr["Status"]);
            // A null date loads as DateTime.MinValue.
            Createdt = dr["Createdt"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dr["Createdt"]);
            Deletedt = dr["Deletedt"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dr["Deletedt"]);
            DeUserID = Convert.ToString(dr["DeUserID"]);
        }
    }
}
