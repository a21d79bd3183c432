/*
 * Maps one contributor report record to public fields and moves it to and from the database
 * through SQL texts kept in resource strings. Each data method opens the connection, prepares the
 * shared Command from the base class, binds values taken from fields or arguments, runs one or
 * more statements, and closes the connection in a finally block. As a result, no connection stays
 * open between calls. Create and the lookups scope rows by the current client name and
 * PublishYear, while Update, Delete and FindByID select by ContributorReportID alone. Read methods
 * either return a DataSet or copy the first row into this same instance through Row2Doc, so
 * callers set the key fields first and read the filled fields afterwards.
 */
namespace zalvaNex.Finance.Biz
{
  using System;
  using System.Data;
  using System.Data.OleDb;

  using zalvaNex.Common.Biz;
  
/// <summary>
/// An instance carries both the record data and the query methods. Most methods read their filter
/// values from these public fields rather than from arguments, so the fields must be set before the
/// call.
/// </summary>
public class ContributorReportDoc : zalvaNex.Common.Biz.Base
{

    /// <summary>
    /// Record key. It is zero on a new instance, set by Create from the identity query and by
    /// Row2Doc, and it is the only filter used by Update, Delete and FindByID.
    /// </summary>
    public int ContributorReportID;
    /// <summary>
    /// Defaults to the current year. It scopes Create's numbering, CountByMemberID, the Find
    /// methods and the NewStartdt/NewEnddt range.
    /// </summary>
    public int PublishYear;
    /// <summary>
    /// Create computes and stores a new number in the database but does not copy it into this
    /// field. Only Row2Doc or direct assignment change it.
    /// </summary>
    public int PublishNo;
    /// <summary>
    /// The three publish dates are text from ToShortDateString, so their format follows the current
    /// culture when the instance is built. They are sent to the database as strings, not as
    /// DateTime values.
    /// </summary>
    public string PublishDate;
    public string PublishStartdt;
    public string PublishEnddt;
    public string ApplyName;
    /// <summary>
    /// Amount and Amount2 are stored and read back side by side; the code gives them no different
    /// handling.
    /// </summary>
    public decimal Amount;
    public decimal Amount2;
    public string MemberName;
    public int MemberID;
    public string FamilyHolderName;
    public int FamilyInfoID;
    public string MobilePhone;
    public string FamilyPhone;
    public string Resno;
    public string Address;
    public string BirthDate;
    public string Comment;
    /// <summary>
    /// Createdt and Updatedt start at local time on construction. Neither Create nor Update sends
    /// them; only Row2Doc overwrites them with stored values.
    /// </summary>
    public DateTime Createdt;
    public DateTime Updatedt;
    /// <summary>
    /// Taken from ClientUserDoc.UserID when the instance is built. Create sends it, but Update does
    /// not.
    /// </summary>
    public string CrUserID;
    public string UpUserID;
    public bool Deleted;
    /// <summary>
    /// Starts as AmountKindValue.MyContribute and is stored and read back as plain text. The code
    /// does not restrict it to the two AmountKindValue strings.
    /// </summary>
    public string AmountKind;

    /// <summary>
    /// String constants for AmountKind. They are static but not readonly, so an assignment
    /// elsewhere would change the default that every new instance takes.
    /// </summary>
    public class AmountKindValue
    {
        public static string MyContribute = "MyContribute";
        public static string FamilyContribute = "FamilyContribute";
    }

    /// <summary>
    /// Gives every string, number and date field a non-null starting value, so Create can bind each
    /// one without null checks.
    /// </summary>
    public ContributorReportDoc()
    {
        ContributorReportID = 0;
        PublishYear = System.DateTime.Today.Year;
        PublishNo = 0;
        PublishDate = System.DateTime.Today.ToShortDateString();
        PublishStartdt = System.DateTime.Today.ToShortDateString();
        PublishEnddt = System.DateTime.Today.ToShortDateString();
        ApplyName = "";
        Amount = 0;
        Amount2 = 0;
        MemberName = "";
        MemberID = 0;
        FamilyHolderName = "";
        FamilyInfoID = 0;
        MobilePhone = "";
        FamilyPhone = "";
        Resno = "";
        Address = "";
        BirthDate = "";
        Comment = "";
        Createdt = DateTime.Now;
        Updatedt = DateTime.Now;
        CrUserID = ClientUserDoc.UserID;
        UpUserID = ClientUserDoc.UserID;
        Deleted = 0 == 0;
        AmountKind = AmountKindValue.MyContribute;
    }

    /// <summary>
    /// Midnight on the first day of PublishYear, recomputed on each read.
    /// </summary>
    public DateTime NewStartdt
    {
        get { return new DateTime(PublishYear, 1, 1); }
    }
    
    /// <summary>
    /// While PublishYear is the current year this returns today. Any other year, past or future,
    /// returns the last day of that year; for example, PublishYear set to last year gives the final
    /// day of last year.
    /// </summary>
    public DateTime NewEnddt
    {
        get
        {
            if (PublishYear == DateTime.Today.Year)
                return DateTime.Today;
            else
                return new DateTime(PublishYear, 12, 31);
        }
    }
    
    /// <summary>
    /// Always today's date; it depends on no field.
    /// </summary>
    public DateTime NewPublishDate
    {
        get { return DateTime.Today; }
    }
    
    /// <summary>
    /// Inserts a new record and returns its ID. It reads the current highest publish number for
    /// this client and year and adds one, then runs the insert and the identity query on the same
    /// open connection before closing it.
    /// </summary>
    public int Create()
    {
        try 
        {
            OpenDB();
            InitSqlCommand();
            // Stays 0 when the maximum query returns nothing, so the first report of a client and
            // year gets number 1. If the stored maximum is 7, the new number is 8.
            int maxPublishNo = 0;
            Command.CommandText = Resources.Resource.ch_SQL_ContributorReport_GetPublishNo;
            Command.Parameters.Clear();
            // Client name and year scope the maximum, so each client and year pair has its own
            // numbering.
            Command.Parameters.AddWithValue(Resources.Resource.ch_DefClientColumn_ClientName, ClientDBDoc.ClientName);
            Command.Parameters.AddWithValue(Resources.Resource.ch_PublishYear_Column, PublishYear);

            // Both null and DBNull are treated as "no earlier report".
            object objPublishNo = ExecuteScalar();
            if (objPublishNo != null && objPublishNo != DBNull.Value)
            {
                maxPublishNo = Convert.ToInt32(objPublishNo);
            }
            maxPublishNo = maxPublishNo + 1;

            Command.CommandText = Resources.Resource.ch_SQL_ContributorReport_Create;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue(Resources.Resource.ch_DefClientColumn_ClientName, ClientDBDoc.ClientName);
            Command.Parameters.AddWithValue(Resources.Resource.ch_PublishYear_Column, PublishYear);
            // The computed number is bound here, not the PublishNo field, which keeps its previous
            // value.
            Command.Parameters.AddWithValue(Resources.Resource.ch_PublishNo_Column, maxPublishNo);
            Command.Parameters.AddWithValue(Resources.Resource.ch_PublishDate_Column, PublishDate);
            Command.Parameters.AddWithValue(Resources.Resource.ch_PublishStartdt_Column, PublishStartdt);
            Command.Parameters.AddWithValue(Resources.Resource.ch_PublishEnddt_Column, PublishEnddt);
            Command.Parameters.AddWithValue(Resources.Resource.ch_ApplyName_Column, ApplyName);
            Command.Parameters.AddWithValue(Resources.Resource.ch_Amount_Column, Amount);
            Command.Parameters.AddWithValue(Resources.Resource.ch_Amount2_Column, Amount2);
            Command.Parameters.AddWithValue(Resources.Resource.ch_MemberName_Column, MemberName);
            Command.Parameters.AddWithValue(Resources.Resource.ch_MemberID_Column, MemberID);
            Command.Parameters.AddWithValue(Resources.Resource.ch_FamilyHolderName_Column, FamilyHolderName);
            Command.Parameters.AddWithValue(Resources.Resource.ch_FamilyInfoID_Column, FamilyInfoID);
            Command.Parameters.AddWithValue(Resources.Resource.ch_MobilePhone_Column, MobilePhone);
            Command.Parameters.AddWithValue(Resources.Resource.ch_FamilyPhone_Column, FamilyPhone);
            Command.Parameters.AddWithValue(Resources.Resource.ch_Resno_Column, Resno);
            Command.Parameters.AddWithValue(Resources.Resource.ch_Address_Column, Address);
            Command.Parameters.AddWithValue(Resources.Resource.ch_BirthDate_Column, BirthDate);
            Command.Parameters.AddWithValue(Resources.Resource.ch_Comment_Column, Comment);
            Command.Parameters.AddWithValue(Resources.Resource.ch_AmountKind_Column, AmountKind);
            Command.Parameters.AddWithValue(Resources.Resource.ch_CrUserID_Column, CrUserID);
            Command.Parameters.AddWithValue(Resources.Resource.ch_UpUserID_Column, UpUserID);

            ExecuteNonQuery();

            // Reuses the same command and open connection right after the insert, with the
            // insert's parameters still attached. The converted result becomes ContributorReportID
            // and the method's return value.
            Command.CommandText = Resources.Resource.ch_SQL_IdentityFunction;
            ContributorReportID = Convert.ToInt32(ExecuteScalar());

        }

        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            // Runs on both success and failure, so the connection is closed even when a query
            // throws. The exception then reaches the caller; every method in this class follows
            // the same pattern.
            CloseDB();
        }
        return ContributorReportID;
    }

    /// <summary>
    /// Writes every editable field back to the row named by ContributorReportID. Unlike Create, it
    /// binds the PublishNo field as it stands and sends neither the client name nor CrUserID.
    /// </summary>
    public void Update()
    {
        try 
        {
            OpenDB();
            InitSqlCommand();
            Command.CommandText = Resources.Resource.ch_SQL_ContributorReport_Update;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue(Resources.Resource.ch_PublishYear_Column, PublishYear);
            Command.Parameters.AddWithValue(Resources.Resource.ch_PublishNo_Column, PublishNo);
            Command.Parameters.AddWithValue(Resources.Resource.ch_PublishDate_Column, PublishDate);
            Command.Parameters.AddWithValue(Resources.Resource.ch_PublishStartdt_Column, PublishStartdt);
            Command.Parameters.AddWithValue(Resources.Resource.ch_PublishEnddt_Column, PublishEnddt);
            Command.Parameters.AddWithValue(Resources.Resource.ch_ApplyName_Column, ApplyName);
            Command.Parameters.AddWithValue(Resources.Resource.ch_Amount_Column, Amount);
            Command.Parameters.AddWithValue(Resources.Resource.ch_Amount2_Column, Amount2);
            Command.Parameters.AddWithValue(Resources.Resource.ch_MemberName_Column, MemberName);
            Command.Parameters.AddWithValue(Resources.Resource.ch_MemberID_Column, MemberID);
            Command.Parameters.AddWithValue(Resources.Resource.ch_FamilyHolderName_Column, FamilyHolderName);
            Command.Parameters.AddWithValue(Resources.Resource.ch_FamilyInfoID_Column, FamilyInfoID);
            Command.Parameters.AddWithValue(Resources.Resource.ch_MobilePhone_Column, MobilePhone);
            Command.Parameters.AddWithValue(Resources.Resource.ch_FamilyPhone_Column, FamilyPhone);
            Command.Parameters.AddWithValue(Resources.Resource.ch_Resno_Column, Resno);
            Command.Parameters.AddWithValue(Resources.Resource.ch_Address_Column, Address);
            Command.Parameters.AddWithValue(Resources.Resource.ch_BirthDate_Column, BirthDate);
            Command.Parameters.AddWithValue(Resources.Resource.ch_Comment_Column, Comment);
            Command.Parameters.AddWithValue(Resources.Resource.ch_AmountKind_Column, AmountKind);
            Command.Parameters.AddWithValue(Resources.Resource.ch_UpUserID_Column, UpUserID);
           
            Command.Parameters.AddWithValue(Resources.Resource.ch_ContributorReportID_Column, ContributorReportID);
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
    /// Sets only the publish number of the record named by the arguments. It reads no fields of
    /// this instance, so any instance can make the call.
    /// </summary>
    public void UpdateByPublishNo(int contributorReportID, int publishNo)
    {
        try
        {
            OpenDB();
            InitSqlCommand();
            Command.CommandText = Resources.Resource.ch_SQL_ContributorReport_UpdateByPublishNo;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue(Resources.Resource.ch_PublishNo_Column, publishNo);
            Command.Parameters.AddWithValue(Resources.Resource.ch_ContributorReportID_Column, contributorReportID);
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
    /// Runs the delete statement for ContributorReportID and passes UpUserID along. It returns the
    /// integer the statement yields as a scalar, or 0 when that result is null or DBNull.
    /// </summary>
    public int Delete()
    {
        int result = 0;
        try 
        {
            OpenDB();
            InitSqlCommand();
            Command.CommandText = Resources.Resource.ch_SQL_ContributorReport_Delete;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue(Resources.Resource.ch_UpUserID_Column, UpUserID);
            Command.Parameters.AddWithValue(Resources.Resource.ch_ContributorReportID_Column, ContributorReportID);
            object scalar = ExecuteScalar();
            if (scalar != null && scalar != DBNull.Value)
                result = Convert.ToInt32(scalar);
            else
                result = 0;

        }

        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            CloseDB();
        }
        return result;
    }
        
    /// <summary>
    /// Counts reports for the MemberID field within the current client and PublishYear. A null or
    /// DBNull scalar leaves the count at 0.
    /// </summary>
    public int CountByMemberID()
    {
        int count = 0;
        try 
        {
            OpenDB();
            InitSqlCommand();
            Command.CommandText = Resources.Resource.ch_SQL_ContributorReport_CountByMemberID;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue(Resources.Resource.ch_DefClientColumn_ClientName, ClientDBDoc.ClientName);
            Command.Parameters.AddWithValue(Resources.Resource.ch_MemberID_Column, MemberID);
            Command.Parameters.AddWithValue(Resources.Resource.ch_PublishYear_Column, PublishYear);
            object scalar = ExecuteScalar();
            if (scalar != null && scalar != DBNull.Value)
                count = Convert.ToInt32(scalar);

        }

        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            CloseDB();
        }
        return count;
    }

    /// <summary>
    /// Returns rows for the given family ID within the current client and PublishYear. It uses the
    /// argument, not the FamilyInfoID field.
    /// </summary>
    public DataSet FindByFamilyInfoID(int familyInfoID)
    {
        DataSet ds;
        try 
        {
            OpenDB();
            InitSqlCommand();
            Command.CommandText = Resources.Resource.ch_SQL_ContributorReport_FindByFamilyInfoID;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue(Resources.Resource.ch_DefClientColumn_ClientName, ClientDBDoc.ClientName);
            Command.Parameters.AddWithValue(Resources.Resource.ch_PublishYear_Column, PublishYear);
            Command.Parameters.AddWithValue(Resources.Resource.ch_FamilyInfoID_Column, familyInfoID);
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
    /// Loads the record named by ContributorReportID into this instance. When no row comes back,
    /// every field keeps its value; since the method returns nothing, callers can detect a miss
    /// only through the fields.
    /// </summary>
    public void FindByID()
    {
        try 
        {
            OpenDB();
            InitSqlCommand();
            Command.CommandText = Resources.Resource.ch_SQL_ContributorReport_FindByID;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue(Resources.Resource.ch_ContributorReportID_Column, ContributorReportID);
            DataSet ds = ExecuteDataSet();

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
            // Row2Doc writes into this instance and returns it, so the local refers to the same
            // object.
            ContributorReportDoc doc = Row2Doc(ds.Tables[0].Rows[0]);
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
    /// Returns all rows for the current client and PublishYear as a DataSet; nothing is copied into
    /// the fields.
    /// </summary>
    public DataSet FindByPublishYear()
    {
        DataSet ds;
        try 
        {
            OpenDB();
            InitSqlCommand();
            Command.CommandText = Resources.Resource.ch_SQL_ContributorReport_FindByPulbishYear;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue(Resources.Resource.ch_DefClientColumn_ClientName, ClientDBDoc.ClientName);
            Command.Parameters.AddWithValue(Resources.Resource.ch_PublishYear_Column, PublishYear);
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
    /// Builds a list query by placing the given ID text directly into the SQL between two resource
    /// fragments, then orders the rows. No parameters are bound.
    /// </summary>
    public DataSet Prints(string contributorReportIDs)
    {
        DataSet ds;
        try 
        {
            OpenDB();
            InitSqlCommand();

            // Every character other than digits, commas and whitespace is removed first; for
            // example "12, 15;x" becomes "12, 15". Null becomes an empty string, which leaves an
            // empty list in the SQL text.
            string safeIDs = contributorReportIDs == null ? "" :
                System.Text.RegularExpressions.Regex.Replace(contributorReportIDs, @"[^0-9,\s]", "");
            Command.CommandText = string.Concat(Resources.Resource.ch_SQL_ContributorReport_Prints, safeIDs,
                Resources.Resource.ch_SQL_Order_By_ID);
            Command.Parameters.Clear();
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
    /// Returns contribution rows for a report. A positive memberID selects a query filtered by date
    /// range, member and report. A memberID of 0 or below falls back to a query that takes only the
    /// report ID.
    /// </summary>
    public DataSet ContributeByAccount(int contributorReportID, DateTime startdt, DateTime enddt, int memberID)
    {
        DataSet ds;
        try 
        {
            OpenDB();
            InitSqlCommand();
            if (memberID > 0)
            {
                // The client name is concatenated into the SQL text twice rather than bound, so it
                // must already fit those positions in the fragments.
                Command.CommandText = string.Concat(Resources.Resource.ch_SQL_ContributorReport_ContributeByAccount_By_AccountIn,
                        ClientDBDoc.ClientName,
                        Resources.Resource.ch_SQL_Acct_From_Default,
                        ClientDBDoc.ClientName,
                        Resources.Resource.ch_SQL_ContributorReport_ContributeByAccount2);
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue(Resources.Resource.ch_FromDtm_Column, Utils.ToSmallDateTime(startdt));
                Command.Parameters.AddWithValue(Resources.Resource.ch_ToDtm_Column, Utils.ToSmallDateTime(enddt));
                Command.Parameters.AddWithValue(Resources.Resource.ch_MemberID_Column, memberID);
                Command.Parameters.AddWithValue(Resources.Resource.ch_ContributorReportID_Column, contributorReportID);
            }
            else
            {
                Command.CommandText = Resources.Resource.ch_SQL_ContributorReport_ContributeByAccount_By_AccountNo;
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue(Resources.Resource.ch_ContributorReportID_Column, contributorReportID);
                
            }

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
    /// Family counterpart of ContributeByAccount. It first resolves the member's family ID, then
    /// runs the family query for the date range, or the report-only fallback when no family is
    /// found.
    /// </summary>
    public DataSet ContributeByAccountFamily(int contributorReportID, DateTime startdt, DateTime enddt, int memberid)
    {
        DataSet ds;
        try 
        {
            OpenDB();
            InitSqlCommand();

            // The member ID is formatted into the lookup SQL text rather than bound; as an int it
            // renders only as digits with an optional minus sign.
            Command.CommandText = string.Format(Resources.Resource.ch_SQL_FamilyInfo_FindByID, memberid);
            int familyInfoID = 0;
            object obj = ExecuteScalar();
            if (obj != null && obj != DBNull.Value)
            {
                familyInfoID = Convert.ToInt32(obj);
            }
            // A missing, NULL or zero result takes the fallback branch; for example, a member with
            // no family row leaves familyInfoID at 0.
            if (familyInfoID > 0)
            {
                Command.CommandText = string.Concat(Resources.Resource.ch_SQL_ContributorReport_ContributeByAccount_By_AccountIn,
                        ClientDBDoc.ClientName,
                        Resources.Resource.ch_SQL_Acct_From_Default,
                        ClientDBDoc.ClientName,
                        Resources.Resource.ch_SQL_ContributorReport_ContributeByAccountFamily2);
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue(Resources.Resource.ch_FromDtm_Column, Utils.ToSmallDateTime(startdt));
                Command.Parameters.AddWithValue(Resources.Resource.ch_ToDtm_Column, Utils.ToSmallDateTime(enddt));
                Command.Parameters.AddWithValue(Resources.Resource.ch_FamilyInfoID_Column, familyInfoID);
                Command.Parameters.AddWithValue(Resources.Resource.ch_ContributorReportID_Column, contributorReportID);
            }
            else
            {
                Command.CommandText = Resources.Resource.ch_SQL_ContributorReport_ContributeByAccountFamily_By_AccountNo;
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue(Resources.Resource.ch_ContributorReportID_Column, contributorReportID);
            }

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
    /// Loads the member's report for the current client and PublishYear into this instance. If
    /// several rows match, only the first is used; if none match, the fields stay unchanged.
    /// </summary>
    public void FindByMemberID(int memberID)
    {
        try 
        {
            OpenDB();
            InitSqlCommand();
            Command.CommandText = Resources.Resource.ch_SQL_ContributorReport_FindByMemberID;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue(Resources.Resource.ch_DefClientColumn_ClientName, ClientDBDoc.ClientName);
            Command.Parameters.AddWithValue(Resources.Resource.ch_MemberID_Column, memberID);
            Command.Parameters.AddWithValue(Resources.Resource.ch_PublishYear_Column, PublishYear);
            DataSet ds = ExecuteDataSet();

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
            ContributorReportDoc doc = Row2Doc(ds.Tables[0].Rows[0]);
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
    /// Copies the row into this instance's fields and returns this. A column is read only if the
    /// table has it and its value is not NULL, so a result set with fewer columns or with NULLs
    /// leaves the matching fields at their previous values.
    /// </summary>
    public ContributorReportDoc Row2Doc(DataRow dr)
    {
        // Column names come from the same resource strings used as parameter names, so renaming
        // one changes both the bound name and this lookup.
        if (dr.Table.Columns.Contains(Resources.Resource.ch_ContributorReportID_Column) && !dr.IsNull(Resources.Resource.ch_ContributorReportID_Column))
            ContributorReportID = Convert.ToInt32(dr[Resources.Resource.ch_ContributorReportID_Column]);

        if (dr.Table.Columns.Contains(Resources.Resource.ch_PublishYear_Column) && !dr.IsNull(Resources.Resource.ch_PublishYear_Column))
            PublishYear = Convert.ToInt32(dr[Resources.Resource.ch_PublishYear_Column]);

        if (dr.Table.Columns.Contains(Resources.Resource.ch_PublishNo_Column) && !dr.IsNull(Resources.Resource.ch_PublishNo_Column))
            PublishNo = Convert.ToInt32(dr[Resources.Resource.ch_PublishNo_Column]);

        if (dr.Table.Columns.Contains(Resources.Resource.ch_PublishDate_Column) && !dr.IsNull(Resources.Resource.ch_PublishDate_Column))
            PublishDate = Convert.ToString(dr[Resources.Resource.ch_PublishDate_Column]);

        if (dr.Table.Columns.Contains(Resources.Resource.ch_PublishStartdt_Column) && !dr.IsNull(Resources.Resource.ch_PublishStartdt_Column))
            PublishStartdt = Convert.ToString(dr[Resources.Resource.ch_PublishStartdt_Column]);

        if (dr.Table.Columns.Contains(Resources.Resource.ch_PublishEnddt_Column) && !dr.IsNull(Resources.Resource.ch_PublishEnddt_Column))
            PublishEnddt = Convert.ToString(dr[Resources.Resource.ch_PublishEnddt_Column]);

        if (dr.Table.Columns.Contains(Resources.Resource.ch_ApplyName_Column) && !dr.IsNull(Resources.Resource.ch_ApplyName_Column))
            ApplyName = Convert.ToString(dr[Resources.Resource.ch_ApplyName_Column]);

        if (dr.Table.Columns.Contains(Resources.Resource.ch_Amount_Column) && !dr.IsNull(Resources.Resource.ch_Amount_Column))
            Amount = Convert.ToDecimal(dr[Resources.Resource.ch_Amount_Column]);

        if (dr.Table.Columns.Contains(Resources.Resource.ch_Amount2_Column) && !dr.IsNull(Resources.Resource.ch_Amount2_Column))
            Amount2 = Convert.ToDecimal(dr[Resources.Resource.ch_Amount2_Column]);

        if (dr.Table.Columns.Contains(Resources.Resource.ch_MemberName_Column) && !dr.IsNull(Resources.Resource.ch_MemberName_Column))
            MemberName = Convert.ToString(dr[Resources.Resource.ch_MemberName_Column]);

        if (dr.Table.Columns.Contains(Resources.Resource.ch_MemberID_Column) && !dr.IsNull(Resources.Resource.ch_MemberID_Column))
            MemberID = Convert.ToInt32(dr[Resources.Resource.ch_MemberID_Column]);

        if (dr.Table.Columns.Contains(Resources.Resource.ch_FamilyHolderName_Column) && !dr.IsNull(Resources.Resource.ch_FamilyHolderName_Column))
            FamilyHolderName = Convert.ToString(dr[Resources.Resource.ch_FamilyHolderName_Column]);

        if (dr.Table.Columns.Contains(Resources.Resource.ch_FamilyInfoID_Column) && !dr.IsNull(Resources.Resource.ch_FamilyInfoID_Column))
            FamilyInfoID = Convert.ToInt32(dr[Resources.Resource.ch_FamilyInfoID_Column]);

        if (dr.Table.Columns.Contains(Resources.Resource.ch_MobilePhone_Column) && !dr.IsNull(Resources.Resource.ch_MobilePhone_Column))
            MobilePhone = Convert.ToString(dr[Resources.Resource.ch_MobilePhone_Column]);

        if (dr.Table.Columns.Contains(Resources.Resource.ch_FamilyPhone_Column) && !dr.IsNull(Resources.Resource.ch_FamilyPhone_Column))
            FamilyPhone = Convert.ToString(dr[Resources.Resource.ch_FamilyPhone_Column]);

        if (dr.Table.Columns.Contains(Resources.Resource.ch_Resno_Column) && !dr.IsNull(Resources.Resource.ch_Resno_Column))
            Resno = Convert.ToString(dr[Resources.Resource.ch_Resno_Column]);

        if (dr.Table.Columns.Contains(Resources.Resource.ch_Address_Column) && !dr.IsNull(Resources.Resource.ch_Address_Column))
            Address = Convert.ToString(dr[Resources.Resource.ch_Address_Column]);

        if (dr.Table.Columns.Contains(Resources.Resource.ch_BirthDate_Column) && !dr.IsNull(Resources.Resource.ch_BirthDate_Column))
            BirthDate = Convert.ToString(dr[Resources.Resource.ch_BirthDate_Column]);

        if (dr.Table.Columns.Contains(Resources.Resource.ch_Comment_Column) && !dr.IsNull(Resources.Resource.ch_Comment_Column))
            Comment = Convert.ToString(dr[Resources.Resource.ch_Comment_Column]);

        if (dr.Table.Columns.Contains(Resources.Resource.ch_AmountKind_Column) && !dr.IsNull(Resources.Resource.ch_AmountKind_Column))
            AmountKind = Convert.ToString(dr[Resources.Resource.ch_AmountKind_Column]);

        // Date columns must hold a value Convert.ToDateTime accepts; a DateTime value passes
        // through unchanged.
        if (dr.Table.Columns.Contains(Resources.Resource.ch_Createdt_Column) && !dr.IsNull(Resources.Resource.ch_Createdt_Column))
            Createdt = Convert.ToDateTime(dr[Resources.Resource.ch_Createdt_Column]);

        if (dr.Table.Columns.Contains(Resources.Resource.ch_Updatedt_Column) && !dr.IsNull(Resources.Resource.ch_Updatedt_Column))
            Updatedt = Convert.ToDateTime(dr[Resources.Resource.ch_Updatedt_Column]);

        // User IDs are read with ToString, so a numeric column also yields text.
        if (dr.Table.Columns.Contains(Resources.Resource.ch_CrUserID_Column) && !dr.IsNull(Resources.Resource.ch_CrUserID_Column))
            CrUserID = dr[Resources.Resource.ch_CrUserID_Column].ToString();

        if (dr.Table.Columns.Contains(Resources.Resource.ch_UpUserID_Column) && !dr.IsNull(Resources.Resource.ch_UpUserID_Column))
            UpUserID = dr[Resources.Resource.ch_UpUserID_Column].ToString();

        // Convert.ToBoolean accepts a bool or a number, and any non-zero number gives true.
        if (dr.Table.Columns.Contains(Resources.Resource.ch_Deleted_Column) && !dr.IsNull(Resources.Resource.ch_Deleted_Column))
            Deleted = Convert.ToBoolean(dr[Resources.Resource.ch_Deleted_Column]);

    
        return this;
    }
    
}
}
