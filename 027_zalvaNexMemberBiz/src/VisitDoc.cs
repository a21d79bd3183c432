/*
 * Holds one visit record in public fields and moves it to and from the dbo.Visit table. It also
 * offers list queries that join in the visiting member's name and position. Every method opens the
 * inherited connection, prepares the shared Command, runs one statement or a short sequence, and
 * closes the connection in a finally block. Create, Update and Delete finish by calling ToSmart,
 * which can forward all rows of dbo.VisitSmart to a remote service and then empty that table.
 * FindByID and Row2Doc copy a database row back into the fields.
 */
using System;
using System.Data;

using zalvaNex.Common;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz {
/// <summary>
/// The instance fields are the input to Create, Update, Delete, FindByID and FindByMemberID, and
/// FindByID also writes its result into them. The list queries take their filters from arguments
/// instead and leave the fields untouched.
/// </summary>
public class VisitDoc : Base
{
    /// <summary>
    /// Key of the row. A value of -1 means the record is not yet saved or, after Create, that the
    /// new identity could not be read.
    /// </summary>
    public int VisitID;
    public int    MemberID;
    public string Visitor;
    public DateTime Visitdt;
    public string Category;
    public string Subject;
    public string Comment;
    /// <summary>
    /// No method here except the constructor writes this field. The list queries return a
    /// MemberName column in their DataSet instead.
    /// </summary>
    public string MemberName;
    public DateTime Createdt;
    public DateTime Updatedt;
    public int    CrWorkerMemberID;
    public string CrUserID;
    public int    UpWorkerMemberID;
    public string UpUserID;
    public bool   Deleted;
    /// <summary>
    /// Only Row2Doc writes this field, and only when the row has a Modify column. No statement here
    /// stores it.
    /// </summary>
    public string Modify;

    /// <summary>
    /// These defaults mark an unsaved record: ids are -1, strings are empty, and the visit date is
    /// today at midnight. Createdt and Updatedt hold local time, but the insert stamps the database
    /// clock instead.
    /// </summary>
    public VisitDoc()
    {
        VisitID = -1;
        MemberID = -1;
        Visitor = "";
        Visitdt = DateTime.Today;
        Category = "";
        Subject = "";
        Comment = "";
        MemberName = "";
        Createdt = DateTime.Now;
        Updatedt = DateTime.Now;
        CrWorkerMemberID = -1;
        CrUserID = "";
        UpWorkerMemberID = -1;
        UpUserID = "";
        Deleted = false;
        Modify = "";
    }

    /// <summary>
    /// Inserts a new visit for the current client, stamping both dates with the server's GetDate()
    /// and Deleted with 0, then reads the new key back into VisitID.
    /// </summary>
    public void Create()
    {
        try
        {
            OpenDB();
            InitSqlCommand();

            Command.CommandText =
                    "Insert Into dbo.Visit " +
                    "( ClientName, MemberID, Visitor, Category, Visitdt, " +
                    "  Subject, Comment, " +
                    "  Createdt, Updatedt, " +
                    "  CrWorkerMemberID, CrUserID, UpWorkerMemberID, UpUserID, Deleted )" +
                    "Values " +
                    "( @ClientName, @MemberID, @Visitor, @Category, @Visitdt, " +
                    "  @Subject, @Comment, " +
                    "  GetDate(), GetDate(), " +
                    "  @CrWorkerMemberID, @CrUserID, @UpWorkerMemberID, @UpUserID, 0 )";

            Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
            Command.Parameters.AddWithValue("@MemberID", MemberID);
            Command.Parameters.AddWithValue("@Visitor", Visitor);
            Command.Parameters.AddWithValue("@Category", Category);
            Command.Parameters.AddWithValue("@Visitdt", Visitdt);
            Command.Parameters.AddWithValue("@Subject", Subject);
            Command.Parameters.AddWithValue("@Comment", Comment);
            Command.Parameters.AddWithValue("@CrWorkerMemberID", CrWorkerMemberID);
            // Both user-id columns take ClientUserDoc.UserID rather than the CrUserID and UpUserID
            // fields, so setting those fields does not change the stored row.
            Command.Parameters.AddWithValue("@CrUserID", ClientUserDoc.UserID);
            Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
            Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);

            ExecuteNonQuery();

            // DB에 Visit INSERT 후 VisitID 값 읽기
            string sql = "select @@identity as VisitID";
            Command.CommandText = sql;

            // @@identity is read on the same open connection, so it sees the insert just run. A
            // null or DBNull result sets VisitID to -1.
            object val = ExecuteScalar();
            if( (val != null) &&
                (val != DBNull.Value) )
                VisitID = Convert.ToInt32(val);
            else
                VisitID = -1;
        }
        catch(Exception ex)
        {
            throw ex;
        }
        finally
        {
            CloseDB();
        }
        // ToSmart runs after CloseDB because FindBySmart and ClearBySmart open and close the
        // connection themselves. An error from ToSmart propagates even though the insert has
        // already executed.
        try
        {
            ToSmart();
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
        }
    }

    /// <summary>
    /// Overwrites the editable columns of the row whose key is VisitID and refreshes Updatedt with
    /// the server clock. ClientName, the creation stamps and Deleted keep their stored values. If
    /// no row has that id, nothing changes and no error is raised.
    /// </summary>
    public void Update()
    {
        try
        {
            OpenDB();
            InitSqlCommand();

            Command.CommandText =
                    "Update dbo.Visit Set " +
                    "    MemberID=@MemberID, " +
                    "    Visitor=@Visitor, " +
                    "    Category=@Category, " +
                    "    Visitdt=@Visitdt, " +
                    "    Subject=@Subject, " +
                    "    Comment=@Comment, " +
                    "    Updatedt=GetDate(), " +
                    "    UpWorkerMemberID=@UpWorkerMemberID, " +
                    "    UpUserID=@UpUserID " +
                    "Where VisitID=@VisitID";

            Command.Parameters.AddWithValue("@MemberID", MemberID);
            Command.Parameters.AddWithValue("@Visitor", Visitor);
            Command.Parameters.AddWithValue("@Category", Category);
            Command.Parameters.AddWithValue("@Visitdt", Visitdt);
            Command.Parameters.AddWithValue("@Subject", Subject);
            Command.Parameters.AddWithValue("@Comment", Comment);
            Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
            Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);
            Command.Parameters.AddWithValue("@VisitID", VisitID);

            ExecuteNonQuery();
        }
        catch(Exception ex)
        {
            throw ex;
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
        finally
        {
        }
    }

    /// <summary>
    /// Soft delete: the row stays, and its Deleted column takes the value of the Deleted field.
    /// Callers therefore set the field to true first; a false field writes 0.
    /// </summary>
    public void Delete()
    {
        try
        {
            OpenDB();
            InitSqlCommand();

            Command.CommandText =
                "Update Visit Set Updatedt=GetDate(), UpWorkerMemberID=@UpWorkerMemberID, UpUserID=@UpUserID, " +
                "                 Deleted=@Deleted " +
                "Where VisitID = @VisitID";

            Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
            Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);
            Command.Parameters.AddWithValue("@Deleted", Deleted);
            Command.Parameters.AddWithValue("@VisitID", VisitID);

            ExecuteNonQuery();
        }
        catch(Exception ex)
        {
            throw ex;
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
        finally
        {
        }
    }

    /// <summary>
    /// Lists the client's visits, newest first, excluding category 'M'. Each date bound joins the
    /// WHERE clause only when its string is non-empty, so passing "" for both returns every visit
    /// of the client.
    /// </summary>
    public DataSet Visitors(string startdt, string enddt) {
        DataSet ds;
        try
        {
            OpenDB();
            InitSqlCommand();

            // The INNER JOIN keeps only visits whose MemberID matches a Member of the same client.
            // The position join is outer, so a missing position shows as "Name []".
            Command.CommandText =
                "SELECT V.VisitID, V.MemberID, V.Visitor, V.Category, V.Visitdt, V.Subject, V.Comment " +
                ", ISNULL(M.Name,'') + ' [' + ISNULL(Pos.Position,'') + ']' as MemberName " +
                "FROM dbo.Visit V " +
                "INNER JOIN dbo.Member M ON M.ClientName=V.ClientName AND M.WorkerMemberID=V.MemberID " +
                "LEFT OUTER JOIN dbo.Position Pos ON Pos.ClientName=M.ClientName AND Pos.PosID=M.PosID " +
                "WHERE V.ClientName=@ClientName AND V.Category != 'M'" +
                (string.IsNullOrEmpty(startdt) ? "" : " AND V.Visitdt >= @StartDt") +
                (string.IsNullOrEmpty(enddt) ? "" : " AND V.Visitdt <= @EndDt") +
                " ORDER BY V.Visitdt DESC";

            Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
            // Both date parameters are bound even when the text omits them. A parameter the query
            // never references has no effect.
            Command.Parameters.AddWithValue("@StartDt", startdt);
            Command.Parameters.AddWithValue("@EndDt", enddt);

            ds = ExecuteDataSet();
        }
        catch(Exception ex)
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
    /// Searches with a caller-supplied WHERE fragment. The fragment is pasted into the SQL text in
    /// parentheses and ANDed with the client and category filters, so it must be valid SQL over the
    /// aliases V, M and Pos.
    /// </summary>
    public DataSet FindBySearch(string where, string childNodes, DateTime startDate, DateTime endDate) {
        DataSet ds;
        try
        {
            OpenDB();
            InitSqlCommand();

            // The category filter wraps V.Category in single quotes and looks for it inside
            // @ChildNodes. With childNodes "'A','B'", category A is found at a position above 0
            // and kept, while category C is dropped. An empty or whitespace childNodes skips this
            // filter.
            if(!string.IsNullOrWhiteSpace(childNodes))
            {
                Command.CommandText = string.Concat(
                        "SELECT V.VisitID, V.MemberID, V.Visitor, V.Category, V.Visitdt, V.Subject, V.Comment ",
                        ", ISNULL(M.Name,'') + ' [' + ISNULL(Pos.Position,'') + ']' as MemberName ",
                        "FROM dbo.Visit V ",
                        "INNER JOIN dbo.Member M ON M.ClientName=V.ClientName AND M.WorkerMemberID=V.MemberID ",
                        "LEFT OUTER JOIN dbo.Position Pos ON Pos.ClientName=M.ClientName AND Pos.PosID=M.PosID ",
                        "WHERE V.ClientName=@ClientName",
                        " AND charindex('''' + V.Category + '''' , @ChildNodes) > 0",
                        " AND V.Category != 'M' AND (", where, ")")+
                        " ORDER BY V.Visitdt DESC";

                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@ChildNodes", childNodes);
            }
            else
            {
                Command.CommandText = string.Concat(
                        "SELECT V.VisitID, V.MemberID, V.Visitor, V.Category, V.Visitdt, V.Subject, V.Comment ",
                        ", ISNULL(M.Name,'') + ' [' + ISNULL(Pos.Position,'') + ']' as MemberName ",
                        "FROM dbo.Visit V ",
                        "INNER JOIN dbo.Member M ON M.ClientName=V.ClientName AND M.WorkerMemberID=V.MemberID ",
                        "LEFT OUTER JOIN dbo.Position Pos ON Pos.ClientName=M.ClientName AND Pos.PosID=M.PosID ",
                        "WHERE V.ClientName=@ClientName",
                        " AND V.Category != 'M' AND (", where,")",
                        " ORDER BY V.Visitdt DESC");

                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
            }
            
            // @StartDate and @EndDate are bound in both branches, but the fixed text names
            // neither. They narrow the result only if the where fragment refers to them.
            Command.Parameters.AddWithValue("@StartDate", startDate);
            Command.Parameters.AddWithValue("@EndDate", endDate);

            ds = ExecuteDataSet();
        }
        catch(Exception ex)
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
    /// Same search as above, without date parameters. The child-node branch returns from inside
    /// try, and the finally block still closes the connection.
    /// </summary>
    public DataSet FindBySearch(string where, string childNodes) {
        DataSet ds;
        try
        {
            OpenDB();
            InitSqlCommand();
            
            if(!string.IsNullOrWhiteSpace(childNodes))
            {
                Command.CommandText = string.Concat(
                        "SELECT V.VisitID, V.MemberID, V.Visitor, V.Category, V.Visitdt, V.Subject, V.Comment ",
                        ", ISNULL(M.Name,'') + ' [' + ISNULL(Pos.Position,'') + ']' as MemberName ",
                        "FROM dbo.Visit V ",
                        "INNER JOIN dbo.Member M ON M.ClientName=V.ClientName AND M.WorkerMemberID=V.MemberID ",
                        "LEFT OUTER JOIN dbo.Position Pos ON Pos.ClientName=M.ClientName AND Pos.PosID=M.PosID ",
                        "WHERE V.ClientName=@ClientName",
                        " AND charindex('''' + V.Category + '''' , @ChildNodes) > 0", 
                        " AND V.Category != 'M' AND (", where,")",
                        " ORDER BY V.Visitdt DESC");

                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@ChildNodes", childNodes);

                ds = ExecuteDataSet();
                return ds;
            }

            Command.CommandText = string.Concat(
                    "SELECT V.VisitID, V.MemberID, V.Visitor, V.Category, V.Visitdt, V.Subject, V.Comment ",
                    ", ISNULL(M.Name,'') + ' [' + ISNULL(Pos.Position,'') + ']' as MemberName ",
                    "FROM dbo.Visit V ",
                    "INNER JOIN dbo.Member M ON M.ClientName=V.ClientName AND M.WorkerMemberID=V.MemberID ",
                    "LEFT OUTER JOIN dbo.Position Pos ON Pos.ClientName=M.ClientName AND Pos.PosID=M.PosID ",
                    "WHERE V.ClientName=@ClientName",
                    " AND V.Category != 'M' AND (", where,")",
                    " ORDER BY V.Visitdt DESC");

            Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);

            ds = ExecuteDataSet();
        }
        catch(Exception ex)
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
    /// Lists visits whose quoted category occurs in childNodes and whose Visitdt lies within
    /// startDate to endDate; BETWEEN includes both ends. An empty or null childNodes matches no
    /// category, so no rows come back.
    /// </summary>
    public DataSet FindByLast(string childNodes, DateTime startDate, DateTime endDate) {
        DataSet ds;
        try
        {
            OpenDB();
            InitSqlCommand();

            Command.CommandText = string.Concat(
                    "SELECT V.VisitID, V.MemberID, V.Visitor, V.Category, V.Visitdt, V.Subject, V.Comment ",
                    ", ISNULL(M.Name,'') + ' [' + ISNULL(Pos.Position,'') + ']' as MemberName ",
                    "FROM dbo.Visit V ",
                    "INNER JOIN dbo.Member M ON M.ClientName=V.ClientName AND M.WorkerMemberID=V.MemberID ",
                    "LEFT OUTER JOIN dbo.Position Pos ON Pos.ClientName=M.ClientName AND Pos.PosID=M.PosID ",
                    "WHERE V.ClientName=@ClientName",
                    " AND charindex('''' + V.Category + '''' , @ChildNodes) > 0", 
                    " AND V.Category != 'M' AND V.Visitdt BETWEEN @StartDate AND @EndDate",
                    " ORDER BY V.Visitdt DESC");

            Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
            Command.Parameters.AddWithValue("@ChildNodes", childNodes);
            Command.Parameters.AddWithValue("@StartDate", startDate);
            Command.Parameters.AddWithValue("@EndDate", endDate);

            ds = ExecuteDataSet();
        }
        catch(Exception ex)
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
    /// Lists the non-deleted visits of the member in the MemberID field, ordered by date
    /// descending, then category, then newest id. MemberID is an int, so string.Format writes it
    /// into the text as plain digits.
    /// </summary>
    public DataSet FindByMemberID() {
        DataSet ds;
        try
        {
            OpenDB();
            InitSqlCommand();

            Command.CommandText = string.Format(@"
select  v.VisitID,  v.MemberID,  v.Visitor,  v.Category,  v.Visitdt,  v.Subject,  v.Comment
,	(
		select Code2 from Constants where Type = 'VisitCate' and ClientName=v.ClientName and Code = v.Category
	) as VisitType
,	(
		select Name from Member where ClientName=v.ClientName and WorkerMemberID = v.MemberID
	) as VisitorName
from Visit as v
where v.MemberID = {0}
and v.ClientName = @ClientName
and Deleted = 0
order by v.Visitdt desc, v.Category, v.VisitID desc
", MemberID);
            Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);

            ds = ExecuteDataSet();
        }
        catch(Exception ex)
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
    /// Lists one member's visits limited to the given comma-separated categories, still excluding
    /// 'M', newest first.
    /// </summary>
    public DataSet FindByCategory(int memberid, string categories) {
        DataSet ds;
        try
        {
            // Turns the comma list into a quoted SQL list, doubling embedded quotes: "A,B" becomes
            // 'A','B' and "O'K" becomes 'O''K'. Pieces are not trimmed, so "A, B" yields 'A',' B'.
            // An empty string yields '', and null throws before the connection opens.
            string[] arr = categories.Split(',');
            string catestr ="";
            foreach(string s in arr) {
                if(!catestr.Equals("")) catestr += ",";
                catestr += "'" + s.Replace("'", "''") + "'";
            }

            OpenDB();
            InitSqlCommand();

            Command.CommandText =
                "SELECT V.VisitID, V.MemberID, V.Visitor, V.Category, V.Visitdt, V.Subject, V.Comment " +
                ", ISNULL(M.Name,'') + ' [' + ISNULL(Pos.Position,'') + ']' as MemberName " +
                "FROM dbo.Visit V " +
                "INNER JOIN dbo.Member M ON M.ClientName=V.ClientName AND M.WorkerMemberID=V.MemberID " +
                "LEFT OUTER JOIN dbo.Position Pos ON Pos.ClientName=M.ClientName AND Pos.PosID=M.PosID " +
                "WHERE V.ClientName=@ClientName AND V.Category != 'M' AND V.MemberID = " + memberid + " and V.Category in ("+ catestr + ")" +
                " ORDER BY V.Visitdt DESC";

            Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);

            ds = ExecuteDataSet();
        }
        catch(Exception ex)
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
    /// Loads the row with key VisitID into the fields through Row2Doc and returns that row. Deleted
    /// rows are returned too. When no row matches, it returns null and the fields keep their
    /// values.
    /// </summary>
    public DataRow FindByID()
    {
        DataRow dr = null;
        DataSet ds = null;
        try
        {
            OpenDB();
            InitSqlCommand();

            Command.CommandText = "select * from Visit where VisitID=@VisitID";

            Command.Parameters.AddWithValue("@VisitID", VisitID);

            ds = ExecuteDataSet();
            // Checking both the table count and the row count keeps an empty result from being
            // indexed.
            if(ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                dr = ds.Tables[0].Rows[0];
                Row2Doc(dr);
            }
        }
        catch(Exception ex)
        {
            throw ex;
        }
        finally
        {
            CloseDB();
        }
        return dr;
    }

    /// <summary>
    /// Reads every pending row of dbo.VisitSmart for ToSmart to send.
    /// </summary>
    public DataSet FindBySmart()
    {
        DataSet ds;
        try
        {
            OpenDB();
            InitSqlCommand();

            Command.CommandText = "select * from dbo.VisitSmart";

            ds = ExecuteDataSet();
        }
        catch(Exception ex)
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
    /// Removes every row of dbo.VisitSmart; there is no filter.
    /// </summary>
    public void ClearBySmart() {
        try
        {
            OpenDB();
            InitSqlCommand();

            Command.CommandText = "delete from dbo.VisitSmart";

            ExecuteNonQuery();
        }
        catch(Exception ex)
        {
            throw ex;
        }
        finally
        {
            CloseDB();
        }
    }

    /// <summary>
    /// Sends pending rows only when the registry value UseSmartApp is anything other than "OFF" and
    /// the machine is online. Otherwise it returns early and leaves dbo.VisitSmart untouched.
    /// </summary>
    public void ToSmart() {
        try
        {
            zalvaNex.Common.Biz.RegistryDoc r = new zalvaNex.Common.Biz.RegistryDoc();
            if(r.GetValue("UseSmartApp").Equals("OFF")) return;

            if(Utils.IsInternetConnected() == false) return;

            zalvaNex.Common.Biz.kr.co.ministry.ever.tpdmsdl emms = new zalvaNex.Common.Biz.kr.co.ministry.ever.tpdmsdl();
            DataSet ds = FindBySmart();
            // With no pending rows the service is not called, but the table is still cleared. If
            // the service call throws, ClearBySmart is skipped and the rows stay for the next
            // attempt.
            if(ds.Tables[0].Rows.Count > 0) {
                string result = emms.VisitSmart(ClientDBDoc.ClientName, ClientUserDoc.UserID, ds);
            }
            ClearBySmart();
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
        }
    }

    /// <summary>
    /// Copies each column that is present and non-null into its field. Missing or NULL columns
    /// leave the current value, so a partial row, such as one from a list query, updates only the
    /// fields it carries. MemberName has no line here.
    /// </summary>
    public void Row2Doc(DataRow dr) {
        if(dr.Table.Columns.Contains("VisitID")    && !dr.IsNull("VisitID")   ) VisitID = Convert.ToInt32(dr["VisitID"]);
        if(dr.Table.Columns.Contains("MemberID")   && !dr.IsNull("MemberID")  ) MemberID = Convert.ToInt32(dr["MemberID"]);
        if(dr.Table.Columns.Contains("Visitor")    && !dr.IsNull("Visitor")   ) Visitor = dr["Visitor"].ToString();
        if(dr.Table.Columns.Contains("Visitdt")    && !dr.IsNull("Visitdt")   ) Visitdt = Convert.ToDateTime(dr["Visitdt"]);
        if(dr.Table.Columns.Contains("Category")   && !dr.IsNull("Category")  ) Category = dr["Category"].ToString();
        if(dr.Table.Columns.Contains("Subject")    && !dr.IsNull("Subject")   ) Subject = dr["Subject"].ToString();
        if(dr.Table.Columns.Contains("Comment")    && !dr.IsNull("Comment")   ) Comment = Convert.ToString(dr["Comment"]);
        if(dr.Table.Columns.Contains("Createdt")   && !dr.IsNull("Createdt")  ) Createdt = Convert.ToDateTime(dr["Createdt"]);
        if(dr.Table.Columns.Contains("Updatedt")   && !dr.IsNull("Updatedt")  ) Updatedt = Convert.ToDateTime(dr["Updatedt"]);
        if(dr.Table.Columns.Contains("CrWorkerMemberID") && !dr.IsNull("CrWorkerMemberID") ) CrWorkerMemberID = Convert.ToInt32(dr["CrWorkerMemberID"]);
        if(dr.Table.Columns.Contains("CrUserID")   && !dr.IsNull("CrUserID")  ) CrUserID = dr["CrUserID"].ToString();
        if(dr.Table.Columns.Contains("UpWorkerMemberID") && !dr.IsNull("UpWorkerMemberID") ) UpWorkerMemberID = Convert.ToInt32(dr["UpWorkerMemberID"]);
        if(dr.Table.Columns.Contains("UpUserID")   && !dr.IsNull("UpUserID")  ) UpUserID = dr["UpUserID"].ToString();
        if(dr.Table.Columns.Contains("Deleted")   && !dr.IsNull("Deleted")  ) Deleted = Convert.ToBoolean(dr["Deleted"]);
        if(dr.Table.Columns.Contains("Modify")   && !dr.IsNull("Modify")  ) Modify = Convert.ToString(dr["Modify"]);    }
} //end class
} //end namespace
