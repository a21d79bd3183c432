/*
 * Stores member groups as a tree of rows in the Member_Group table, scoped by client name, and
 * loads rows back into its public fields. Create inserts a row, reads back its identity, then sets
 * RootID and the slash-joined Path from the parent. Update rewrites the row and, when the group
 * has children, recomputes JsTreeName for every row below the old Path. Delete refuses to remove a
 * group that a person's GroupList or an application refers to. Each public method opens the
 * connection, prepares the shared Command, runs its statements in order and closes the connection
 * in finally, so callers set ID, ParentID and the other fields first.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
    public partial class GroupDoc : Base
    {
        public int ID;
        public int ParentID;
        public string Name;
        public int RowIndex;
        public string Comment;
        public DateTime Createdt;
        public DateTime Updatedt;
        public string Type;
        /// <summary>
        /// ID of the top group of this group's tree; a top-level group gets its own ID here in
        /// Create.
        /// </summary>
        public int RootID;
        public int CrWorkerMemberID;
        public string CrUserID;
        public int UpWorkerMemberID;
        public string UpUserID;
        public bool Deleted;
        public static String Type_1vs1 = "1vs1";
        public static String Type_1vsN = "1vsN";
        public static String Type_1vsT = "1vsT";
        /// <summary>
        /// Slash-joined names from the root group down to this one, such as "Sales/East"; Create
        /// writes it and the Update cascade matches descendants by its prefix.
        /// </summary>
        public string Path;
        public string Modify;

        /// <summary>
        /// Starts every field empty, zero or false, with both timestamps set to the current local
        /// time, so an unset field is never null when it is bound as a parameter.
        /// </summary>
        public GroupDoc()
        {
            ID = 0;
            ParentID = 0;
            Name = "";
            RowIndex = 0;
            Comment = "";
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            Type = "";
            RootID = 0;
            CrWorkerMemberID = 0;
            CrUserID = "";
            UpWorkerMemberID = 0;
            UpUserID = "";
            Deleted = false;
            Path = "";
            Modify = "";
        }

        /// <summary>
        /// Inserts this group under ParentID and sets ID, RootID and Path on the new row. ParentID
        /// must be set beforehand, and 0 means a top-level group.
        /// </summary>
        public void Create()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "Select ID from Member_Group Where UniqueName = @ClientName";
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName ?? "");
                // RowIndex is the ID read back from the client-scoped query plus one, or 0 when
                // that query returns nothing or NULL; for example, 41 gives 42.
                int order = 0;
                object objID = ExecuteScalar();
                // The @ClientName value is cleared here so it is not still attached when the
                // insert adds its own parameters.
                Command.Parameters.Clear();
                if (objID != null && objID != DBNull.Value)
                {
                    order = Convert.ToInt32(objID) + 1;
                }

                string pathString = "";
                // The parent's Type value becomes the prefix of JsTreeName; with no parent row the
                // prefix stays empty, so JsTreeName is "/" + Name.
                Command.CommandText = "Select Type From Member_Group Where ID = " + ParentID;
                object type = ExecuteScalar();
                if (type != null && type != DBNull.Value)
                {
                    pathString = type.ToString();
                }

                string sql = @"INSERT INTO Member_Group 
                                        (ParentID,Name,RowIndex,Createdt,Updatedt,Comment,CrWorkerMemberID,UpWorkerMemberID,CrUserID,UpUserID,Type,UniqueName,JsTreeName) 
                                       VALUES                                     
                                        (@ParentID,@Name,@RowIndex,@Createdt,@Updatedt,@Comment,@CrWorkerMemberID,@UpWorkerMemberID,@CrUserID,@UpUserID,@Type,@UniqueName,@JsTreeName)";                             
                Command.CommandText = sql;
                Command.Parameters.AddWithValue("@UniqueName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@ParentID", ParentID);
                Command.Parameters.AddWithValue("@Name", Name);
                Command.Parameters.AddWithValue("@RowIndex", order);
                Command.Parameters.AddWithValue("@Createdt", Createdt);
                Command.Parameters.AddWithValue("@Updatedt", Updatedt);
                Command.Parameters.AddWithValue("@Comment", Comment);
                Command.Parameters.AddWithValue("@CrWorkerMemberID", CrWorkerMemberID);
                // Both creator and updater IDs come from the current ClientUserDoc user rather
                // than from this object's CrUserID and UpUserID fields.
                Command.Parameters.AddWithValue("@CrUserID", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@Type", Type);
                Command.Parameters.AddWithValue("@JsTreeName", pathString + "/" + Name);
                ExecuteNonQuery();

                //Take the new ID
                Command.CommandText = "Select @@IDENTITY from Member_Group";
                this.ID = System.Convert.ToInt32(ExecuteScalar());

                //update RootID
                if (ParentID == 0)
                {
                    // Top-level group: it is its own root and its Path is just its Name.
                    Command.Parameters.Clear();
                    Command.CommandText = "Update Member_Group Set RootID =" + ID + ", Path = @Path Where ID=" + ID;
                    Command.Parameters.AddWithValue("@Path", Name);
                    ExecuteNonQuery();
                }
                else
                {
                    // Child group: RootID is copied from the parent, and Path is the parent's Path
                    // plus "/" + Name, so "Sales" under parent path "Org" becomes "Org/Sales". If
                    // the parent row is missing, both stay unset.
                    Command.CommandText = "Select Path,RootID from Member_Group Where ID = " + ParentID;
                    DataSet ds = ExecuteDataSet();
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        Command.Parameters.Clear();
                        Command.CommandText = "Update Member_Group Set RootID =" + ds.Tables[0].Rows[0]["RootID"] + ", Path = @Path Where ID=" + ID;
                        Command.Parameters.AddWithValue("@Path", ds.Tables[0].Rows[0]["Path"] + "/" + Name);
                        ExecuteNonQuery();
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
        }

        /// <summary>
        /// Recursion counter for UpdateLowLevelPath; Update resets it to 0 before each walk.
        /// </summary>
        int c_count = 0;
        /// <summary>
        /// Follows one child per level down from parentID and appends each child's ID to path,
        /// separated by "/", so a chain 5 → 8 → 13 started at 5 yields "8/13". The walk stops when
        /// a level has no child or after 20 calls. Update only checks whether the result is empty.
        /// </summary>
        void UpdateLowLevelPath(int parentID,ref string path)
        {
            this.c_count++;
            if (this.c_count > 20) { return; }
            try
            {
                OpenDB();
                InitSqlCommand();
                // Only the first column read back, the child ID, is used; when several children
                // exist, one of them is followed.
                Command.CommandText = "Select ID,UniqueName,Name From Member_Group Where ParentID = " + parentID;
                object id = ExecuteScalar();
                if (id != null && id != DBNull.Value)
                {
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        path += "/";
                    }
                    path += id.ToString();
                    UpdateLowLevelPath(Convert.ToInt32(id), ref path);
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
        }

        /// <summary>
        /// Saves the edited fields for ID and refreshes JsTreeName on this row and, when it has
        /// children, on every row whose Path lies under its old Path.
        /// </summary>
        public void Update()
        {
            string oldname = "";
            try
            {
                c_count = 0;
                // oldname ends up non-empty only if this group has at least one child, and that
                // decides whether the descendant cascade runs below.
                UpdateLowLevelPath(ID, ref oldname);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            try
            {
                OpenDB();
                InitSqlCommand();
                string removeName = "";
                string oldPath = "";
                string jsTreeName = "";
                // Reads the stored Path before the update; the cascade below needs this old value
                // to find and rewrite descendant rows.
                Command.CommandText = "Select Path,ParentID,Name,JsTreeName From Member_Group Where ID =" + ID;
                DataSet ds = ExecuteDataSet();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    removeName = ds.Tables[0].Rows[0]["Name"].ToString();
                    oldPath = ds.Tables[0].Rows[0]["Path"].ToString();
                    jsTreeName = ds.Tables[0].Rows[0]["JsTreeName"].ToString();
                }

                string pathString = "";
                Command.CommandText = "Select Type From Member_Group Where ID = " + ParentID;
                object type = ExecuteScalar();
                if (type != null && type != DBNull.Value)
                {
                    pathString = type.ToString();
                }

                // Updatedt is set by the database clock through GETDATE(), not from the Updatedt
                // field; Path, RootID and Type are not changed here.
                Command.CommandText = "UPDATE Member_Group SET              " +
                                      "       ParentID = @ParentID          " +
                                      "     , Name     = @Name              " +
                                      "     , RowIndex = @RowIndex          " +
                                      "     , Comment  = @Comment           " +
                                      "     , UpWorkerMemberID = @UpWorkerMemberID" +
                                      "     , UpUserID = @UpUserID          " +
                                      "     , JsTreeName = @JsTreeName      " +
                                      "     , Updatedt = GETDATE()          " +
                                      " WHERE Member_Group.ID  = " + ID;
                Command.Parameters.AddWithValue("@ParentID", ParentID);
                Command.Parameters.AddWithValue("@Name", Name);
                Command.Parameters.AddWithValue("@RowIndex", RowIndex);
                Command.Parameters.AddWithValue("@Comment", Comment);
                Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@JsTreeName", pathString + "/" + Name);
                ExecuteNonQuery();
                // Runs after the row update, inside the same open connection and try block.
                UpdateDetails();
                //update sub

                if (!string.IsNullOrWhiteSpace(oldname))
                {
                    Command.Parameters.Clear();
                    // Matches every descendant at any depth, because a descendant's Path starts
                    // with the old Path plus "/".
                    Command.CommandText = "SELECT ID,Path              " +
                                          "  FROM Member_Group         " +
                                          " WHERE Path      like @OldPath ";
                    Command.Parameters.AddWithValue("@OldPath", oldPath + "/%");
                    DataSet ds2 = ExecuteDataSet();
                    foreach (DataRow dr in ds2.Tables[0].Rows)
                    {
                        int lowLevelID = Convert.ToInt32(dr["ID"]);
                        string llPath = Convert.ToString(dr["Path"]);
                        // Every occurrence of the old Path in the child's Path is replaced with
                        // the new parent Type plus "/" + Name, and the result goes into JsTreeName
                        // only. For example, old Path "Org/Sales", child "Org/Sales/East", parent
                        // Type "T" and Name "Retail" give "T/Retail/East". The child's Path column
                        // is left unchanged.
                        llPath = llPath.Replace(oldPath, pathString + "/" + Name);
                        Command.Parameters.Clear();
                        Command.CommandText = "Update Member_Group Set                  " +
                                              " JsTreeName  = @JsTreeName             " +
                                              " WHERE ID = @ID";
                        Command.Parameters.AddWithValue("@JsTreeName", llPath);
                        Command.Parameters.AddWithValue("@ID", lowLevelID);
                        ExecuteNonQuery();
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
        }

        /// <summary>
        /// Returns 0 after deleting the row, or GROUP_DELETE_HASUSED without deleting when the
        /// group is in use.
        /// </summary>
        public int Delete()
        {
            int rtn = 0;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "Select count(0) from Member_Person where UniqueName = @ClientName";
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName ?? "");
                if (Convert.ToInt32(ExecuteScalar()) < 0) return (int)ServiceMessEnum.GROUP_DELETE_HASUSED;
                // Wrapping both the ID and GroupList in commas makes the CHARINDEX match whole
                // list entries only, so ID 2 matches ",1,2,5," but not ",12,".
                Command.CommandText = " Select Count(*) from Member_Group MG INNER JOIN Member_Person MP ON CHARINDEX(','+convert(varchar(10),MG.ID)+',',','+MP.GroupList+',')>0  " +
                                      " WHERE MG.ID = " + ID +
                                      " AND MG.UniqueName = @ClientName" +
                                      " AND MP.UniqueName=@ClientName";
                if (Convert.ToInt32(ExecuteScalar()) > 0) return (int)ServiceMessEnum.GROUP_DELETE_HASUSED;
                // Applications that point at this group through GroupID also block the delete.
                Command.CommandText = "Select Count(*) from Member_Application Where GroupID = " + ID +
                                      " AND UniqueName = @ClientName";
                if (Convert.ToInt32(ExecuteScalar()) > 0) return (int)ServiceMessEnum.GROUP_DELETE_HASUSED;
                Command.Parameters.Clear();
                // Deletes by ID alone; the other two parameters are bound, but the statement does
                // not refer to them.
                Command.CommandText = @"DELETE FROM Member_Group WHERE Member_Group.ID  = @ID";
                Command.Parameters.AddWithValue("@UserID", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@ID", ID);
                Command.Parameters.AddWithValue("@UniqueName", ClientDBDoc.ClientName);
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
            return rtn;
        }

        /// <summary>
        /// Returns every group of the current client, with no ordering.
        /// </summary>
        public DataSet FindByAll()
        {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "Select * from Member_Group Where UniqueName = @ClientName";
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName ?? "");
                ds = ExecuteDataSet();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }

        /// <summary>
        /// ids is a comma-separated list such as "3, 5,7". Each entry goes through Convert.ToInt32
        /// before being put into the IN list, so a non-numeric or empty entry, for example from a
        /// trailing comma, throws a FormatException. Rows come back ordered by RowIndex.
        /// </summary>
        public DataSet FindByIds(string ids)
        {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                string safeIds = string.Join(",", Array.ConvertAll(ids.Split(','), x => Convert.ToInt32(x).ToString()));
                Command.CommandText = " Select * from Member_Group Where UniqueName = @ClientName" +
                                      " AND ID in (" + safeIds + ") " +
                                      " order by rowindex " ;
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName ?? "");
                ds = ExecuteDataSet();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }

        /// <summary>
        /// Loads the row for the current ID into this object's fields and returns it, or returns
        /// null and leaves the fields unchanged when no row exists.
        /// </summary>
        public DataRow FindByID()
        {
            DataRow dr = null;
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "Select * from Member_Group Where ID = @ID";
                Command.Parameters.AddWithValue("@ID", ID);
                ds = ExecuteDataSet();
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
            return dr;
        }

        /// <summary>
        /// datas is a comma-separated list of group IDs in display order; each ID gets its position
        /// in the list as RowIndex. Processing stops at the first blank entry, so "4,9," sets 4 to
        /// 0 and 9 to 1. The IDs are not filtered by client.
        /// </summary>
        public void RowIndexUpdate(string datas)
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                string[] rows = datas.Split(',');
                for (int i = 0; i < rows.Length;i++ )
                {
                    if (string.IsNullOrWhiteSpace(rows[i]))
                    {
                        break;
                    }
                    Command.CommandText = "Update Member_Group Set RowIndex = " + i + " Where ID=" + Convert.ToInt32(rows[i]);
                    ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Returns the direct children of the current ID for this client, ordered by RowIndex and
        /// then ID, one tree level at a time. Hasson is 1 when a child has children of its own, and
        /// GroupCount is the number of persons whose GroupList contains the child's ID.
        /// </summary>
        public DataSet FindBySmart()
        {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = @"
                    Select MG.*,
                            case when exists (select 1 from Member_Group child where child.ParentID = MG.ID) then 1 else 0 end as Hasson,
                             (Select Count(*) From Member_Person WHERE UniqueName=@ClientName AND CharIndex( ','+ Convert(varchar(10),MG.ID) +',' , ','+GroupList+',')>0) as GroupCount
                    From Member_Group MG
                    Left Join Member_Group MG1 on MG.ParentID = MG1.ID
                    Where MG.ParentID = @ID and MG.UniqueName=@ClientName ORDER BY MG.RowIndex,MG.ID";
                Command.Parameters.AddWithValue("@ID", ID);
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName ?? "");
                ds = ExecuteDataSet();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }

        /// <summary>
        /// Deletes every group with ID above 99, plus ID 99 unless its UniqueName is 'ic1', across
        /// all clients; the statement has no client filter.
        /// </summary>
        public void ClearBySmart()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "Delete From Member_Group WHERE ((ID>99) OR (ID=99 and UniqueName<>'ic1'))";
                ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Copies a column into a field only when the column exists and is not NULL, so a row from
        /// a narrower query leaves the other fields as they were. Row2Details then runs with the
        /// same row.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("ID") && dr["ID"] != DBNull.Value) ID = Convert.ToInt32(dr["ID"]);
            if (dr.Table.Columns.Contains("ParentID") && dr["ParentID"] != DBNull.Value) ParentID = Convert.ToInt32(dr["ParentID"]);
            if (dr.Table.Columns.Contains("Name") && dr["Name"] != DBNull.Value) Name = dr["Name"].ToString();
            if (dr.Table.Columns.Contains("Type") && dr["Type"] != DBNull.Value) Type = dr["Type"].ToString();
            if (dr.Table.Columns.Contains("RootID") && dr["RootID"] != DBNull.Value) RootID = Convert.ToInt32(dr["RootID"]);
            if (dr.Table.Columns.Contains("Path") && dr["Path"] != DBNull.Value) Path = dr["Path"].ToString();
            if (dr.Table.Columns.Contains("RowIndex") && dr["RowIndex"] != DBNull.Value) RowIndex = Convert.ToInt32(dr["RowIndex"]);
            if (dr.Table.Columns.Contains("Comment") && dr["Comment"] != DBNull.Value) Comment = dr["Comment"].ToString();
            if (dr.Table.Columns.Contains("Createdt") && dr["Createdt"] != DBNull.Value) Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && dr["Updatedt"] != DBNull.Value) Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CrWorkerMemberID") && dr["CrWorkerMemberID"] != DBNull.Value) CrWorkerMemberID = Convert.ToInt32(dr["CrWorkerMemberID"]);
            if (dr.Table.Columns.Contains("CrUserID") && dr["CrUserID"] != DBNull.Value) CrUserID = dr["CrUserID"].ToString();
            if (dr.Table.Columns.Contains("UpWorkerMemberID") && dr["UpWorkerMemberID"] != DBNull.Value) UpWorkerMemberID = Convert.ToInt32(dr["UpWorkerMemberID"]);
            if (dr.Table.Columns.Contains("UpUserID") && dr["UpUserID"] != DBNull.Value) UpUserID = dr["UpUserID"].ToString();
            if (dr.Table.Columns.Contains("Deleted") && dr["Deleted"] != DBNull.Value) Deleted = Convert.ToBoolean(dr["Deleted"]);
            if (dr.Table.Columns.Contains("Modify") && dr["Modify"] != DBNull.Value) Modify = Convert.ToString(dr["Modify"]);
            Row2Details(dr);
        }
    }
}
