/*
 * Stores and queries contribution slips. Each slip is a ContributorSlip row, paired through SlipID
 * with a Contributor row that holds the giver's member and contact details. The public fields
 * carry one such pair: Create, Update and Delete write the pair from those fields, and Row2Doc
 * copies a result row back into them. FindByID and FindByNoMember call Row2Doc. The other Find and
 * Contribute methods take their filters as arguments and return a DataSet, a DataTable or a summed
 * amount, and several of them merge slips with Payment or Charge rows through UNION. Every method
 * calls OpenDB and InitSqlCommand, fills Command, runs it, and calls CloseDB in a finally block.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using zalvaNex.Common.Biz;
using System.Data.OleDb;

namespace zalvaNex.Finance.Biz
{
    /// <summary>
    /// Works through the OpenDB, InitSqlCommand and CloseDB members it calls on itself, plus
    /// Command and the Execute methods. ClientDBDoc.ClientName limits most inserts and queries to
    /// one client, and ClientUserDoc.UserID stamps the user columns.
    /// </summary>
    public class ContributorDoc : Base
    {
        public int SlipID;
        /// <summary>
        /// Identity of the Contributor row. Create returns it. Update and Delete use it as the key
        /// of the Contributor row, and FindByContributorID and FindByID filter on it.
        /// </summary>
        public int ContributorID;
        /// <summary>
        /// Written only to the Contributor table. It starts at 0, and Create stores that 0 unless a
        /// caller sets a real member id first.
        /// </summary>
        public int MemberID;
        /// <summary>
        /// Stored in Contributor next to MemberID. ContributeByCoupleID does not read this field;
        /// it looks the spouse up in Member instead.
        /// </summary>
        public int SpouseMemberID;
        public string MemberName;
        public string SpouseName;
        public string BirthDate;
        public string FamilyPhone;
        public string MobilePhone;
        public string Comment;
        /// <summary>
        /// Only the calendar day is stored. Create and Update turn it into short-date text and
        /// back, which drops the time of day before it becomes a parameter.
        /// </summary>
        public DateTime SlipDate;
        public int BudgetYear;
        public int TransType;
        /// <summary>
        /// Create and Update look this id up in Account and store that row's Gwan, Hang and Mok
        /// strings. When no Account row matches, all three are stored as empty strings.
        /// </summary>
        public int AccountID;
        /// <summary>
        /// Gwan, Hang and Mok are filled only by Row2Doc. Create and Update do not send these
        /// fields; they send the values they have just read from Account for AccountID.
        /// </summary>
        public string Gwan;
        public string Hang;
        public string Mok;
        /// <summary>
        /// Decimal, so sums and stored amounts keep their fractional digits with no binary
        /// rounding. ContributeBy methods return the same type.
        /// </summary>
        public decimal Amount;
        public string SlipMethod;
        public string MemberNo;
        public string MemberNameWith;
        /// <summary>
        /// Createdt and Updatedt get the current time in the constructor, and Row2Doc can overwrite
        /// them. No insert or update here sends them to the database.
        /// </summary>
        public DateTime Createdt;
        public DateTime Updatedt;
        /// <summary>
        /// Sent only by Create. Update and Delete send UpUserID, so the creator recorded on a row
        /// is never changed from here.
        /// </summary>
        public string CrUserID;
        public string UpUserID;
        /// <summary>
        /// Filled from result rows by Row2Doc. Delete sets the database column but leaves this
        /// field as it was.
        /// </summary>
        public bool Deleted;

        /// <summary>
        /// Every string starts as empty text rather than null, so the parameters built from these
        /// fields carry empty strings unless a caller has stored null. The id fields start at 0, so
        /// Update and Delete target id 0 until FindByID, Row2Doc or Create has loaded real ids.
        /// SlipDate starts at today's midnight, and both user fields take the current
        /// ClientUserDoc.UserID.
        /// </summary>
        public ContributorDoc()
        {
            SlipID = 0;
            ContributorID = 0;
            MemberID = 0;
            SpouseMemberID = 0;
            MemberName = "";
            SpouseName = "";
            BirthDate = "";
            FamilyPhone = "";
            MobilePhone = "";
            Comment = "";
            SlipDate = System.DateTime.Today;
            BudgetYear = 0;
            TransType = 0;
            AccountID = 0;
            Gwan = "";
            Hang = "";
            Mok = "";
            Amount = 0;
            SlipMethod = "";
            MemberNo = "";
            MemberNameWith = "";
            Createdt = System.DateTime.Now;
            Updatedt = System.DateTime.Now;
            CrUserID = ClientUserDoc.UserID;
            UpUserID = ClientUserDoc.UserID;
            Deleted = false;
        }

        /// <summary>
        /// Inserts a new slip and its Contributor row, in that order, because the second insert
        /// needs the slip's new identity. Afterwards both SlipID and ContributorID hold the
        /// generated ids, and the method returns ContributorID. Any database exception is rethrown
        /// after CloseDB has run.
        /// </summary>
        public int Create()
        {
            try
            {
                // Every statement and both identity reads below run between this OpenDB and the
                // CloseDB in finally. The @@identity reads depend on staying in that same session.
                this.OpenDB();
                this.InitSqlCommand();

                string gwan = "";
                string hang = "";
                string mok = "";

                // AccountID is an int, so the text comes out as "select * from Account where
                // AccountID = 7" for id 7. Only the Gwan, Hang and Mok columns of the first row
                // are used.
                Command.CommandText = "select * from Account where AccountID = " + AccountID;
                var ds = ExecuteDataSet();
                // An unknown AccountID gives an empty table. Checking both counts lets that case
                // keep the empty strings instead of indexing a row that does not exist.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    gwan = ds.Tables[0].Rows[0]["Gwan"].ToString();
                    hang = ds.Tables[0].Rows[0]["Hang"].ToString();
                    mok = ds.Tables[0].Rows[0]["Mok"].ToString();
                }

                // The slip row gets the client, the date, the classification copied from Account,
                // the amount and the method. It does not get a member id; the member details go
                // into the Contributor row inserted next.
                Command.CommandText = " insert ContributorSlip (ClientName, SlipDate, Comment, " +
                    " BudgetYear,TransType,AccountID,Gwan,Hang,Mok,Amount," +
                    " SlipMethod, CrUserID,UpUserID) values(@_ClientName, @_escSlipDate, @_Comment, " +
                    " @_escBudgetYear,@_escTransType,@_escAccountID,@_escGwan,@_escHang,@_escMok,@_escAmount," +
                    " @_escSlipMethod, @_escCrUserID,@_escUpUserID) ";

                // Clearing leaves only this statement's thirteen values in the collection before
                // the insert runs.
                Command.Parameters.Clear();

                OleDbParameter _ClientName = Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);
                // The round trip through ToShortDateString drops the time. A SlipDate at 14:30 is
                // sent as midnight of the same day, so date-equality searches such as
                // FindBySlipDate can match the row.
                Command.Parameters.AddWithValue("_escSlipDate", Convert.ToDateTime(SlipDate.ToShortDateString()));
                OleDbParameter _Comment = Command.Parameters.AddWithValue("_Comment", Comment);
                Command.Parameters.AddWithValue("_escBudgetYear", BudgetYear);
                Command.Parameters.AddWithValue("_escTransType", TransType);
                Command.Parameters.AddWithValue("_escAccountID", AccountID);
                Command.Parameters.AddWithValue("_escGwan", gwan);
                Command.Parameters.AddWithValue("_escHang", hang);
                Command.Parameters.AddWithValue("_escMok", mok);
                Command.Parameters.AddWithValue("_escAmount", Amount);
                Command.Parameters.AddWithValue("_escSlipMethod", SlipMethod);
                OleDbParameter _escCrUserID = Command.Parameters.AddWithValue("_escCrUserID", CrUserID);
                OleDbParameter _escUpUserID = Command.Parameters.AddWithValue("_escUpUserID", UpUserID);

                ExecuteNonQuery();

                // 기명관리
                Command.CommandText = "select @@identity";
                // @@identity returns the last identity value generated on this connection. Read
                // right after the slip insert and before the Contributor insert, it is the new
                // slip's id. Reading it after the next insert would return the Contributor id
                // instead.
                int identity = Convert.ToInt32(ExecuteScalar());
                SlipID = identity;

                Command.CommandText = " insert Contributor (ClientName, MemberID, SpouseMemberID, SlipID, MemberName, SpouseName, BirthDate, FamilyPhone, MobilePhone, MemberNo, Comment, " +
                    " CrUserID,UpUserID, MemberNameWith) values(@_ClientName, @_escMemberID, @_escSpouseMemberID, @_escSlipID, @_escMemberName, @_escSpouseName, " +
                    "@_escBirthDate, @_escFamilyPhone, @_escMobilePhone, @_escMemberNo, @_Comment, @_escCrUserID,@_escUpUserID, @_escMemberNameWith) ";

                // Without this Clear, the slip insert's thirteen values would still sit in the
                // collection ahead of the Contributor values.
                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("_escMemberID", MemberID);
                Command.Parameters.AddWithValue("_escSpouseMemberID", SpouseMemberID);
                Command.Parameters.AddWithValue("_escMemberName", MemberName);
                Command.Parameters.AddWithValue("_escSpouseName", SpouseName);
                // The Contributor row is tied to its slip through the identity just read, not
                // through the SlipID field. The field is set to the same value.
                Command.Parameters.AddWithValue("_escSlipID", identity);
                Command.Parameters.AddWithValue("_escBirthDate", BirthDate);
                Command.Parameters.AddWithValue("_escFamilyPhone", FamilyPhone);
                Command.Parameters.AddWithValue("_escMobilePhone", MobilePhone);
                Command.Parameters.AddWithValue("_escMemberNo", MemberNo);
                Command.Parameters.AddWithValue("_Comment", Comment);
                Command.Parameters.AddWithValue("_escCrUserID", CrUserID);
                Command.Parameters.AddWithValue("_escUpUserID", UpUserID);
                Command.Parameters.AddWithValue("_escMemberNameWith", MemberNameWith);

                ExecuteNonQuery();

                // The second @@identity read follows the Contributor insert, so it yields that
                // row's generated id, which the method then returns.
                Command.CommandText = "select @@identity";
                ContributorID = Convert.ToInt32(ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // CloseDB runs on both the normal path and the exception path, so every OpenDB
                // above is matched even when an insert fails.
                this.CloseDB();
            }
            return ContributorID;
        }

        /// <summary>
        /// Rewrites both rows of an existing pair from the fields. The slip row is found by SlipID
        /// and the Contributor row by ContributorID, so both ids must be loaded first, for example
        /// through FindByID. ClientName and CrUserID are not changed. The Account lookup runs
        /// again, so a changed AccountID also changes the stored Gwan, Hang and Mok.
        /// </summary>
        public void Update()
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                string gwan = "";
                string hang = "";
                string mok = "";

                // This is the same lookup as in Create. When the id has no Account row, the
                // classification columns are overwritten with empty strings.
                Command.CommandText = "select * from Account where AccountID = " + AccountID;
                var ds = ExecuteDataSet();
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    gwan = ds.Tables[0].Rows[0]["Gwan"].ToString();
                    hang = ds.Tables[0].Rows[0]["Hang"].ToString();
                    mok = ds.Tables[0].Rows[0]["Mok"].ToString();
                }

                // The WHERE clause uses SlipID, so at most the single slip with that identity
                // changes. An unloaded SlipID of 0 updates nothing unless a row has id 0.
                Command.CommandText = @"Update ContributorSlip Set  
                    SlipDate=@_escSlipDate,        Comment=@_Comment, 
                    BudgetYear=@_escBudgetYear,    TransType=@_escTransType,    AccountID=@_escAccountID,    
                    Gwan=@_escGwan,                Hang=@_escHang,              Mok=@_escMok,                Amount=@_escAmount, 
                    SlipMethod=@_escSlipMethod, UpUserID=@_escUpUserID                                         
                    Where SlipID=@_escSlipID";

                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_escSlipDate", Convert.ToDateTime(SlipDate.ToShortDateString()));
                OleDbParameter _Comment = Command.Parameters.AddWithValue("_Comment", Comment);
                Command.Parameters.AddWithValue("_escBudgetYear", BudgetYear);
                Command.Parameters.AddWithValue("_escTransType", TransType);
                Command.Parameters.AddWithValue("_escAccountID", AccountID);
                Command.Parameters.AddWithValue("_escGwan", gwan);
                Command.Parameters.AddWithValue("_escHang", hang);
                Command.Parameters.AddWithValue("_escMok", mok);
                Command.Parameters.AddWithValue("_escAmount", Amount);
                Command.Parameters.AddWithValue("_escSlipMethod", SlipMethod);
                OleDbParameter _escUpUserID = Command.Parameters.AddWithValue("_escUpUserID", UpUserID);
                OleDbParameter _escSlipID = Command.Parameters.AddWithValue("_escSlipID", SlipID);

                // The slip update runs first. If the Contributor update below then fails, the slip
                // change has already been executed, and the exception is rethrown.
                ExecuteNonQuery();

                // 기명관리
                Command.CommandText = @"Update Contributor Set 
                    MemberID=@_escMemberID,                       SpouseMemberID=@_escSpouseMemberID, 
                    MemberName=@_escMemberName,               SpouseName=@_escSpouseName, 
                    SlipID=@_escSlipID,                       BirthDate=@_escBirthDate, 
                    FamilyPhone=@_escFamilyPhone,             MobilePhone=@_escMobilePhone, 
                    MemberNo=@_escMemberNo, 
                    Comment=@_Comment, 
                    UpUserID=@_escUpUserID,                   MemberNameWith=@_escMemberNameWith 
                    Where ContributorID=@_escContributorID";

                // Clearing drops the twelve slip values, so only the thirteen Contributor values
                // below are on the command.
                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_escMemberID", MemberID);
                Command.Parameters.AddWithValue("_escSpouseMemberID", SpouseMemberID);
                Command.Parameters.AddWithValue("_escMemberName", MemberName);
                Command.Parameters.AddWithValue("_escSpouseName", SpouseName);
                Command.Parameters.AddWithValue("_escSlipID", SlipID);
                Command.Parameters.AddWithValue("_escBirthDate", BirthDate);
                Command.Parameters.AddWithValue("_escFamilyPhone", FamilyPhone);
                Command.Parameters.AddWithValue("_escMobilePhone", MobilePhone);
                Command.Parameters.AddWithValue("_escMemberNo", MemberNo);
                Command.Parameters.AddWithValue("_Comment", Comment);
                Command.Parameters.AddWithValue("_escUpUserID", UpUserID);
                Command.Parameters.AddWithValue("_escMemberNameWith", MemberNameWith);
                Command.Parameters.AddWithValue("_escContributorID", ContributorID);

                ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Marks a pair as deleted instead of removing it: the slip is found by SlipID and the
        /// Contributor row by ContributorID. Most searches here keep only rows with Deleted 0 or
        /// NULL, so flagged slips drop out of them. The returned value is the local ret, which is
        /// never reassigned and so is 0 on every successful call.
        /// </summary>
        public int Delete()
        {
            int ret = 0;
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                // Only the deleted flag and UpUserID change, so the row and its amount stay in the
                // table.
                Command.CommandText = @"Update ContributorSlip set deleted=1, UpUserID=@_escUpUserID Where SlipID=@_escSlipID";

                Command.Parameters.Clear();

                OleDbParameter _escUpUserID = Command.Parameters.AddWithValue("_escUpUserID", UpUserID);
                Command.Parameters.AddWithValue("_escSlipID", SlipID);

                ExecuteNonQuery();

                // The Contributor row is flagged in a second statement after the slip. If this one
                // throws, the slip has already been flagged.
                Command.CommandText = @"Update Contributor set deleted=1, UpUserID=@_escUpUserID Where ContributorID=@_escContributorID";

                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_escUpUserID", UpUserID);
                Command.Parameters.AddWithValue("_escContributorID", ContributorID);

                ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return ret;
        }

        /// <summary>
        /// Joins slip to Contributor on SlipID, keeps the Contributor row with this ContributorID,
        /// and skips flagged slips, treating a NULL flag as not deleted. The whole DataSet is
        /// returned; the fields are not loaded, unlike FindByID.
        /// </summary>
        public DataSet FindByContributorID()
        {
            DataSet dataset = new DataSet();

            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                // The filter on b.ContributorID discards slip rows that have no matching
                // Contributor, so every returned row carries member details.
                Command.CommandText = @"
                SELECT a.ClientName ,a.ContributorID ,a.SlipID ,b.MemberID 
                ,b.SpouseMemberID ,b.MemberName ,b.SpouseName ,b.BirthDate ,b.FamilyPhone 
                ,b.MobilePhone ,b.MemberNo ,b.Comment ,a.AccountID  
                ,a.SlipDate ,a.BudgetYear ,a.TransType ,a.AccountID ,a.Gwan ,a.Hang ,a.Mok 
                ,a.Amount ,a.SlipMethod ,a.Createdt ,a.Updatedt ,a.CrUserID ,a.UpUserID ,a.Deleted 
                ,b.MemberNameWith
                FROM ContributorSlip AS a 
                LEFT JOIN Contributor AS b ON a.SlipID = b.SlipID 

                WHERE  (b.ContributorID=@_escContributorID) and (a.Deleted=0 OR a.Deleted IS NULL) ";

                Command.Parameters.Clear();

                // The only input is the ContributorID field, so that field must be set before the
                // call.
                Command.Parameters.AddWithValue("_escContributorID", ContributorID);

                dataset = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return dataset;
        }

        /// <summary>
        /// Runs the same join as FindByContributorID. It then copies the first row into the fields
        /// through Row2Doc and returns that row, or returns null when nothing matches. In the null
        /// case the fields keep their old values, so callers must check the return before trusting
        /// the fields.
        /// </summary>
        public DataRow FindByID()
        {
            DataSet ds;
            DataRow row = null;

            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                Command.CommandText = @"
                SELECT a.ClientName ,a.ContributorID ,a.SlipID ,b.MemberID 
                ,b.SpouseMemberID ,b.MemberName ,b.SpouseName ,b.BirthDate ,b.FamilyPhone 
                ,b.MobilePhone ,b.MemberNo ,b.Comment ,a.AccountID  
                ,a.SlipDate ,a.BudgetYear ,a.TransType ,a.AccountID ,a.Gwan ,a.Hang ,a.Mok 
                ,a.Amount ,a.SlipMethod ,a.Createdt ,a.Updatedt ,a.CrUserID ,a.UpUserID ,a.Deleted 
                ,b.MemberNameWith
                FROM ContributorSlip AS a 
                LEFT JOIN Contributor AS b ON a.SlipID = b.SlipID 

                WHERE  (b.ContributorID=@_escContributorID) and (a.Deleted=0 OR a.Deleted IS NULL) ";

                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_escContributorID", ContributorID);

                ds = ExecuteDataSet();

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Row2Doc runs before the row is handed back, so the object's fields and the
                    // returned row describe the same slip.
                    Row2Doc(ds.Tables[0].Rows[0]);
                    row = ds.Tables[0].Rows[0];
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return row;
        }


        /// <summary>
        /// Lists the live slips of one day for the current client, joined to their Contributor
        /// rows. When accountID is 0, every account is included; any other value restricts the list
        /// to that account. Rows come newest first by No, and each row gets its position in the
        /// BoardNo column.
        /// </summary>
        public DataSet FindBySlipDate(DateTime slipDate, int accountID)
        {
            DataSet dataset = new DataSet();

            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                // 0 works as "all accounts" here, so no Account row can be chosen on its own with
                // id 0.
                if (accountID == 0)
                {
                    // The inner join drops slips that have no Contributor row. "0 AS BoardNo" only
                    // reserves the column that the loop below fills.
                    Command.CommandText = @"
                    SELECT ClientName, ContributorID, SlipID, MemberID, SpouseMemberID, MemberName, SpouseName,
                    BirthDate, FamilyPhone, MobilePhone, MemberNo, Comment, 
                    SlipDate, BudgetYear,TransType,AccountID, Gwan, Hang, Mok,Amount, Createdt, Updatedt, CrUserID, UpUserID, Deleted, No, SlipMethod, MemberNameWith, 0 AS BoardNo
                    FROM 
                    (
                        SELECT a.ClientName, a.ContributorID, a.SlipID, b.MemberID, b.SpouseMemberID, b.MemberName, b.SpouseName,
                        b.BirthDate, b.FamilyPhone, b.MobilePhone, b.MemberNo,b.Comment,
                        a.SlipDate, a.BudgetYear,a.TransType,a.AccountID, a.Gwan, a.Hang, a.Mok, a.Amount, a.Createdt, a.Updatedt, a.CrUserID, a.UpUserID, a.Deleted, a.No, a.SlipMethod, b.MemberNameWith
                        FROM ContributorSlip as a INNER JOIN Contributor AS b ON a.SlipID = b.SlipID
                        WHERE a.ClientName = @_ClientName AND  SlipDate= @_escSlipDate AND (a.Deleted=0 OR a.Deleted IS NULL)
                    ) T
                    ORDER BY T.No DESC ";

                    Command.Parameters.Clear();

                    Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);
                    // The date is reduced to its calendar day in the same way as in Create. Rows
                    // stored through Create therefore compare equal for any time of day in
                    // slipDate.
                    Command.Parameters.AddWithValue("_escSlipDate", Convert.ToDateTime(slipDate.ToShortDateString()));
                }
                else
                {
                    Command.CommandText = @"
                    SELECT ClientName, ContributorID, SlipID, MemberID, SpouseMemberID, MemberName, SpouseName,
                    BirthDate, FamilyPhone, MobilePhone, MemberNo, Comment, 
                    SlipDate, BudgetYear,TransType,AccountID, Gwan, Hang, Mok,Amount, Createdt, Updatedt, CrUserID, UpUserID, Deleted, No, SlipMethod, MemberNameWith, 0 AS BoardNo
                    FROM 
                    (
                        SELECT a.ClientName, a.ContributorID, a.SlipID, b.MemberID, b.SpouseMemberID, b.MemberName, b.SpouseName,
                        b.BirthDate, b.FamilyPhone, b.MobilePhone, b.MemberNo,b.Comment,
                        a.SlipDate, a.BudgetYear,a.TransType,a.AccountID, a.Gwan, a.Hang, a.Mok, a.Amount, a.Createdt, a.Updatedt, a.CrUserID, a.UpUserID, a.Deleted, a.No, SlipMethod, MemberNameWith
                        FROM ContributorSlip as a INNER JOIN Contributor AS b ON a.SlipID = b.SlipID
                        WHERE a.ClientName = @_ClientName AND  SlipDate= @_escSlipDate AND a.AccountID=@_escAccountID AND (a.Deleted=0 OR a.Deleted IS NULL)
                    ) T
                    ORDER BY T.No DESC ";

                    Command.Parameters.Clear();

                    Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("_escSlipDate", Convert.ToDateTime(slipDate.ToShortDateString()));
                    Command.Parameters.AddWithValue("_escAccountID", accountID);
                }

                dataset = ExecuteDataSet();

                // The loop numbers rows in the returned order. Three rows with No 9, 5 and 2 get
                // BoardNo 0, 1 and 2.
                for (int i = 0; i < dataset.Tables[0].Rows.Count; i += 1)
                {
                    dataset.Tables[0].Rows[i]["BoardNo"] = i;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return dataset;
        }

        /// <summary>
        /// Uses the same day, client, account and deletion filters as FindBySlipDate, but sorts the
        /// rows by MemberName, ascending.
        /// </summary>
        public DataSet FindBySlipDateNames(DateTime slipDate, int accountID)
        {
            DataSet dataset = new DataSet();

            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                if (accountID == 0)
                {
                    // This branch, taken when accountID is 0, also reserves a BoardNo column with
                    // the constant 0.
                    Command.CommandText = @"
                    SELECT ClientName, ContributorID, SlipID, MemberID, SpouseMemberID, MemberName, SpouseName,
                    BirthDate, FamilyPhone, MobilePhone, MemberNo, Comment, 
                    SlipDate, BudgetYear,TransType,AccountID, Gwan, Hang, Mok,Amount, Createdt, Updatedt, CrUserID, UpUserID, Deleted, No, SlipMethod, MemberNameWith, 0 AS BoardNo
                    FROM 
                    (
                        SELECT a.ClientName, a.ContributorID, a.SlipID, b.MemberID, b.SpouseMemberID, b.MemberName, b.SpouseName,
                        b.BirthDate, b.FamilyPhone, b.MobilePhone, b.MemberNo,b.Comment,
                        a.SlipDate, a.BudgetYear,a.TransType,a.AccountID, a.Gwan, a.Hang, a.Mok, a.Amount, a.Createdt, a.Updatedt, a.CrUserID, a.UpUserID, a.Deleted, a.No, a.SlipMethod, b.MemberNameWith
                        FROM ContributorSlip as a INNER JOIN Contributor AS b ON a.SlipID = b.SlipID
                        WHERE a.ClientName = @_ClientName AND  SlipDate= @_escSlipDate AND (a.Deleted=0 OR a.Deleted IS NULL)
                    ) T
                    ORDER BY T.MemberName ASC ";

                    Command.Parameters.Clear();

                    Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("_escSlipDate", Convert.ToDateTime(slipDate.ToShortDateString()));
                }
                else
                {
                    // Same column set as the branch above, but with Comment moved to the end and
                    // the account filter added.
                    Command.CommandText = @"
                    SELECT ClientName, ContributorID, SlipID, MemberID, SpouseMemberID, MemberName, SpouseName,
                    BirthDate, FamilyPhone, MobilePhone, MemberNo,
                    SlipDate, BudgetYear,TransType,AccountID, Gwan, Hang, Mok,Amount, Createdt, Updatedt, CrUserID, UpUserID, Deleted, No, SlipMethod, MemberNameWith,
                    Comment
                    FROM 
                    (
                        SELECT a.ClientName, a.ContributorID, a.SlipID, b.MemberID, b.SpouseMemberID, b.MemberName, b.SpouseName,
                        b.BirthDate, b.FamilyPhone, b.MobilePhone, b.MemberNo,
                        a.SlipDate, a.BudgetYear,a.TransType,a.AccountID, a.Gwan, a.Hang, a.Mok, a.Amount, a.Createdt, a.Updatedt, a.CrUserID, a.UpUserID, 
                        a.Deleted, a.No, a.SlipMethod, b.MemberNameWith,b.Comment
                        FROM ContributorSlip as a INNER JOIN Contributor AS b ON a.SlipID = b.SlipID
                        WHERE a.ClientName = @_ClientName AND SlipDate= @_escSlipDate AND a.AccountID=@_escAccountID AND (a.Deleted=0 OR a.Deleted IS NULL)
                    ) T
                    ORDER BY T.MemberName ASC ";

                    Command.Parameters.Clear();

                    Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("_escSlipDate", Convert.ToDateTime(slipDate.ToShortDateString()));
                    Command.Parameters.AddWithValue("_escAccountID", accountID);
                }

                dataset = ExecuteDataSet();

                for (int i = 0; i < dataset.Tables[0].Rows.Count; i += 1)
                {
                    dataset.Tables[0].Rows[i]["BoardNo"] = i;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return dataset;
        }

        /// <summary>
        /// Finds slips whose Contributor MemberName matches a LIKE pattern and loads the most
        /// recent one, by SlipDate, into the fields. No wildcards are added, so a caller wanting a
        /// prefix match passes text ending in %. A null argument falls back to the MemberName
        /// field. Nothing is returned, and when no row matches the fields stay unchanged.
        /// </summary>
        public void FindByNoMember(string memberName)
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                // MemberNo and Comment are not selected. Row2Doc therefore leaves those two fields
                // as they were before the call.
                Command.CommandText = @"
                   SELECT a.ClientName, a.ContributorID, a.SlipID, b.MemberID, b.SpouseMemberID, b.MemberName, b.SpouseName,
                    b.BirthDate, b.FamilyPhone, b.MobilePhone, 
                    a.SlipDate, a.BudgetYear,a.TransType,a.AccountID, a.Gwan, a.Hang, a.Mok, a.Amount, a.Createdt, a.Updatedt, a.CrUserID, a.UpUserID, 
                    a.Deleted, a.No, a.SlipMethod, b.MemberNameWith
                    FROM ContributorSlip as a INNER JOIN Contributor AS b ON a.SlipID = b.SlipID
                    WHERE a.ClientName = @_ClientName AND  MemberName LIKE @_MemberName AND (a.Deleted=0 OR a.Deleted IS NULL) 
                    ORDER BY a.SlipDate DESC ";

                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("_MemberName", memberName ?? MemberName);

                DataSet ds = ExecuteDataSet();

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is loaded. Because of the ORDER BY, that is the slip with
                    // the latest SlipDate.
                    Row2Doc(ds.Tables[0].Rows[0]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Lists a member's live slips in a date range. A slip must match both the Contributor
        /// MemberID and the exact MemberName, so a slip whose stored name differs is left out even
        /// when the id matches. Both date bounds are inclusive, and rows are ordered by No
        /// descending.
        /// </summary>
        public DataSet FindByMember(DateTime startdt, DateTime enddt, int memberid, string memberName)
        {
            DataSet dataset = new DataSet();

            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                Command.CommandText = @"
                SELECT a.ClientName, a.ContributorID, a.SlipID, b.MemberID, b.SpouseMemberID, b.MemberName, b.SpouseName,
                b.BirthDate, b.FamilyPhone, b.MobilePhone, 
                a.SlipDate, a.BudgetYear,a.TransType,a.AccountID, a.Gwan, a.Hang, a.Mok, a.Amount, a.Createdt, a.Updatedt, a.CrUserID, a.UpUserID, 
                a.Deleted, a.No, SlipMethod, b.MemberNameWith, b.MemberNo
                FROM ContributorSlip as a INNER JOIN Contributor AS b ON a.SlipID = b.SlipID
                WHERE b.MemberID=@_escMemberID AND b.MemberName=@_escMemberName AND (a.Deleted=0 OR a.Deleted IS NULL)
                AND a.SlipDate >= @_escStartDate AND a.SlipDate <= @_escEndDate
                ORDER BY No DESC ";


                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_escStartDate", Utils.ToSmallDateTime(startdt));
                Command.Parameters.AddWithValue("_escEndDate", Utils.ToSmallDateTime(enddt));

                Command.Parameters.AddWithValue("_escMemberID", memberid);
                Command.Parameters.AddWithValue("_escMemberName", memberName);

                dataset = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return dataset;
        }

        /// <summary>
        /// Sums the live slip amounts that the same id, name and date filter as FindByMember
        /// selects. SUM over no rows yields NULL, which the DBNull check turns into 0. Slips of
        /// 10000 and 25000 in range return 35000.
        /// </summary>
        public decimal ContributeByMember(DateTime startdt, DateTime enddt, int memberid, string memberName)
        {
            decimal result = 0;
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                Command.CommandText = @"
                SELECT SUM(a.Amount) AS SumAmount
                FROM ContributorSlip as a INNER JOIN Contributor AS b ON a.SlipID = b.SlipID
                WHERE b.MemberID=@_escMemberID AND b.MemberName=@_escMemberName AND (a.Deleted=0  OR a.Deleted IS NULL)
                AND a.SlipDate >= @_escStartDate AND a.SlipDate <= @_escEndDate  
                ";


                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_escStartDate", Utils.ToSmallDateTime(startdt));
                Command.Parameters.AddWithValue("_escEndDate", Utils.ToSmallDateTime(enddt));

                Command.Parameters.AddWithValue("_escMemberID", memberid);
                Command.Parameters.AddWithValue("_escMemberName", memberName);

                Object obj = ExecuteScalar();
                // ExecuteScalar can give null or DBNull. In either case result stays 0 instead of
                // Convert.ToDecimal throwing on DBNull.
                if (obj != null && obj != DBNull.Value) result = Convert.ToDecimal(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return result;
        }

        /// <summary>
        /// Same as FindByMember but filters by MemberID alone, so slips stored under any name for
        /// that id are listed.
        /// </summary>
        public DataSet FindByMemberID(DateTime startdt, DateTime enddt, int memberid)
        {
            DataSet dataset = new DataSet();
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                Command.CommandText = @"
                SELECT a.ClientName, a.ContributorID, a.SlipID, b.MemberID, b.SpouseMemberID, b.MemberName, b.SpouseName,
                b.BirthDate, b.FamilyPhone, b.MobilePhone, 
                a.SlipDate, a.BudgetYear,a.TransType,a.AccountID, a.Gwan, a.Hang, a.Mok, a.Amount, a.Createdt, a.Updatedt, a.CrUserID, a.UpUserID, 
                a.Deleted, a.No, SlipMethod, b.MemberNameWith, b.MemberNo
                FROM ContributorSlip as a INNER JOIN Contributor AS b ON a.SlipID = b.SlipID
                WHERE b.MemberID=@_escMemberID AND (a.Deleted=0 OR a.Deleted IS NULL)
                AND a.SlipDate >= @_escStartDate AND a.SlipDate <= @_escEndDate
                ORDER BY No DESC ";


                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_escStartDate", Utils.ToSmallDateTime(startdt));
                Command.Parameters.AddWithValue("_escEndDate", Utils.ToSmallDateTime(enddt));

                Command.Parameters.AddWithValue("_escMemberID", memberid);

                dataset = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return dataset;
        }

        /// <summary>
        /// Joins the slip's MemberID to Member and keeps slips whose giver has the given
        /// FamilyInfoID, within the inclusive date range. A giver without a Member row is dropped
        /// by the inner join.
        /// </summary>
        public DataSet FindByFamilyInfoID(DateTime startdt, DateTime enddt, int familyInfoID)
        {
            DataSet dataset = new DataSet();
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                Command.CommandText = @"
                SELECT a.ClientName, a.ContributorID, a.SlipID, b.MemberID, b.SpouseMemberID, b.MemberName, b.SpouseName,
                b.BirthDate, b.FamilyPhone, b.MobilePhone, 
                a.SlipDate, a.BudgetYear,a.TransType,a.AccountID, a.Gwan, a.Hang, a.Mok, a.Amount, a.Createdt, a.Updatedt, a.CrUserID, a.UpUserID, 
                a.Deleted, a.No, SlipMethod, b.MemberNameWith, b.MemberNo
                FROM ContributorSlip as a INNER JOIN Contributor AS b ON a.SlipID = b.SlipID
                INNER JOIN Member as c ON c.MemberID = b.MemberID
                WHERE (a.Deleted=0 OR a.Deleted IS NULL)
                AND c.FamilyInfoID = @_familyInfoID
                AND a.SlipDate >= @_escStartDate AND a.SlipDate <= @_escEndDate
                ORDER BY No DESC ";


                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_escStartDate", Utils.ToSmallDateTime(startdt));
                Command.Parameters.AddWithValue("_escEndDate", Utils.ToSmallDateTime(enddt));

                Command.Parameters.AddWithValue("_familyInfoID", familyInfoID);

                dataset = ExecuteDataSet();
                for (int i = 0; i < dataset.Tables[0].Rows.Count; i += 1)
                {
                    dataset.Tables[0].Rows[i]["BoardNo"] = i;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return dataset;
        }

        /// <summary>
        /// Merges Payment rows and live slips into one list for a client, budget year and exact
        /// MemberName. The filter sits outside the UNION ALL, so it applies to both halves.
        /// Duplicate rows are kept. A null memberName becomes empty text, which matches only empty
        /// names.
        /// </summary>
        public DataSet FindBySpouseName(int budgetYear, string memberName)
        {
            DataSet dataset = new DataSet();
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                // Payment has no slip method or comment, so its half supplies empty strings and
                // repeats Account as both Mok and Gwan. This keeps the column count and order
                // equal to the ContributorSlip half, which UNION requires.
                Command.CommandText = @"
                Select * from(
                SELECT ClientName, SlipID, PayYer AS MemberID, PayYerNo AS MemberNo, PayDate AS SlipDate, 
                    Account AS Mok, Amount AS Amount,  Account AS Gwan,
                        ''  AS SlipMethod, '' AS MemberNameWith, '' AS Comment, BudgetYear, MemberName
                        FROM Payment 
        
                union all 

                SELECT ClientName, SlipID, MemberID, MemberNo, SlipDate, Mok, Amount, Gwan, SlipMethod, MemberNameWith, Comment, BudgetYear, MemberName
                FROM ContributorSlip 
                WHERE (Deleted = 0 OR Deleted IS NULL)
                ) as ss where ss.ClientName=@_ClientName AND ss.BudgetYear=@_escBudgetYear AND ss.MemberName =@_escMemberName
                ORDER BY SlipDate Desc
                ";

                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("_escBudgetYear", budgetYear);
                Command.Parameters.AddWithValue("_escMemberName", memberName ?? "");


                dataset = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return dataset;
        }

        /// <summary>
        /// Merges Payment rows and ContributorSlip rows by exact MemberName for the current client.
        /// Only the Payment half is limited to budgetYear, which is written into the text as a
        /// number. The slip half takes every year. The result gets a SpouseName column, which is
        /// empty for Payment rows.
        /// </summary>
        public DataSet FindByMemberName(int budgetYear, string memberName)
        {
            DataSet dataset = new DataSet();
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                Command.CommandText = @"
                Select * from(
                SELECT ClientName, SlipID, PayYer AS MemberID, PayYerNo AS MemberNo, MemberName, PayDate AS SlipDate, 
                    Account AS Mok, Amount AS Amount,  Account AS Gwan,
                        ''  AS SlipMethod, '' AS MemberNameWith, '' AS Comment, BudgetYear, '' AS SpouseName
                        FROM Payment 
                        WHERE ClientName=@_ClientName AND BudgetYear=" + budgetYear + @" AND MemberName=@_escMemberName
        
                union all 

                SELECT ClientName, SlipID, MemberID, MemberNo, MemberName, SlipDate, Mok, Amount, Gwan, SlipMethod, MemberNameWith, Comment, BudgetYear, SpouseName
                FROM ContributorSlip 
                WHERE ClientName=@_ClientName AND MemberName=@_escMemberName
                ) as ss
                ORDER BY SlipDate DESC
                ";


                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("_escMemberName", memberName ?? "");

                dataset = ExecuteDataSet();
                for (int i = 0; i < dataset.Tables[0].Rows.Count; i += 1)
                {
                    // Slip rows may carry NULL in SpouseName. Replacing it with empty text lets
                    // callers read every row's SpouseName as a string, without a DBNull check.
                    object spouseName = dataset.Tables[0].Rows[i]["SpouseName"];
                    if (spouseName != null && spouseName != DBNull.Value) { }
                    else
                        dataset.Tables[0].Rows[i]["SpouseName"] = "";
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return dataset;
        }


        /// <summary>
        /// Returns Payment and ContributorSlip rows for one member in an inclusive date range,
        /// newest first. With isFamily false, rows must match both the name and the id. With
        /// isFamily true, the name is ignored and rows are matched through the member's Member
        /// record, as the family query below shows. One of the two branches runs for either value
        /// of the bool.
        /// </summary>
        public DataSet FindByMemberIDNameDates(DateTime startdt, DateTime enddt, string memberName, int memberid, bool isFamily)
        {
            DataSet dataset = new DataSet();
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                if (isFamily == false)
                {
                    Command.CommandText = @"
                    Select * from(
                    SELECT ClientName, SlipID, PayYer AS MemberID, PayYerNo AS MemberNo, MemberName, PayDate AS SlipDate,  
                        Account AS Mok, Amount AS Amount,  Account AS Gwan,
                        ''  AS SlipMethod, '' AS MemberNameWith, '' AS Comment
                        FROM Payment 
                    WHERE ClientName =@_ClientName AND MemberName=@_escMemberName AND PayYer=@_escMemberID AND PayDate >= @_escStartDate AND PayDate <= @_escEndDate
                    union all 
                    SELECT ClientName, SlipID, MemberID, MemberNo, MemberName, SlipDate, Mok, Amount, Gwan, SlipMethod, MemberNameWith, Comment
                    FROM ContributorSlip 
                    WHERE ClientName =@_ClientName AND MemberName=@_escMemberName AND MemberID=@_escMemberID AND  SlipDate >= @_escStartDate AND SlipDate <= @_escEndDate
                    ) as ss
                    Order by SlipDate DESC ";

                    Command.Parameters.Clear();

                    Command.Parameters.AddWithValue("_escStartDate", Utils.ToSmallDateTime(startdt));
                    Command.Parameters.AddWithValue("_escEndDate", Utils.ToSmallDateTime(enddt));
                    Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("_escMemberName", memberName ?? "");
                    Command.Parameters.AddWithValue("_escMemberID", memberid);
                }
                else if (isFamily == true)
                {
                    // The two halves of the inner union differ only in FamilyPos. Together they
                    // yield the member's FamilyInfoID when FamilyPos is 0 or 1, and nothing
                    // otherwise. For member 42 with FamilyInfoID 17 and FamilyPos 1, rows whose
                    // PayYer or MemberID is 17 are returned; with any other FamilyPos, the IN list
                    // is empty and no rows come back.
                    Command.CommandText = @"
                    Select * from(
                    SELECT ClientName, SlipID, PayYer AS MemberID, PayYerNo AS MemberNo, MemberName, PayDate AS SlipDate,
                        Account AS Mok, Amount AS Amount,  Account AS Gwan,
                        ''  AS SlipMethod, '' AS MemberNameWith, '' AS Comment
                        FROM Payment 
                    WHERE ClientName =@_ClientName AND 
                    PayYer IN ( Select T.t1 From (Select p1.MemberID,p1.FamilyInfoID AS t1,p1.FamilyRole From Member p1 Where p1.MemberID=@_escMemberID and p1.FamilyPos=1 
                    union Select p1.MemberID,p1.FamilyInfoID AS t1,p1.FamilyRole From Member p1 Where p1.MemberID=@_escMemberID and p1.FamilyPos=0 ) as T)
                    AND PayDate >= @_escStartDate AND PayDate <= @_escEndDate

                    union all 

                    SELECT ClientName, SlipID, MemberID, MemberNo, MemberName, SlipDate, Mok, Amount, Gwan, SlipMethod, MemberNameWith, Comment
                    FROM ContributorSlip 
                    WHERE ClientName =@_ClientName AND 
                    MemberID IN ( Select T.t1 From (Select p1.MemberID,p1.FamilyInfoID AS t1,p1.FamilyRole From Member p1 Where p1.MemberID=@_escMemberID and p1.FamilyPos=1 
                    union Select p1.MemberID,p1.FamilyInfoID AS t1,p1.FamilyRole From Member p1 Where p1.MemberID=@_escMemberID and p1.FamilyPos=0 ) as T)
                    AND SlipDate >= @_escStartDate AND SlipDate <= @_escEndDate
                    ) as ss
                    Order by SlipDate DESC ";

                    Command.Parameters.Clear();

                    Command.Parameters.AddWithValue("_escStartDate", Utils.ToSmallDateTime(startdt));
                    Command.Parameters.AddWithValue("_escEndDate", Utils.ToSmallDateTime(enddt));
                    Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("_escMemberID", memberid);
                }

                dataset = ExecuteDataSet();
                for (int i = 0; i < dataset.Tables[0].Rows.Count; i += 1)
                {
                    dataset.Tables[0].Rows[i]["BoardNo"] = i;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return dataset;
        }

        /// <summary>
        /// Budget-year version of FindByMemberIDNameDates. isFamily false matches the exact name
        /// and member id. true matches ids through the member's FamilyInfoID when FamilyPos is 0 or
        /// 1. In both branches, budgetYear is checked on the combined rows.
        /// </summary>
        public DataSet FindByMemberIDName(int budgetYear, string memberName, int memberid, bool isFamily)
        {
            DataSet dataset = new DataSet();
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                if (isFamily == false)
                {
                    // The client and year filter sits outside the UNION ALL, so it limits both the
                    // Payment half and the slip half.
                    Command.CommandText = @"
                    select * from(
                    SELECT ClientName, SlipID, PayYer AS MemberID, PayYerNo AS MemberNo, MemberName, PayDate AS SlipDate, 
                        Account AS Mok, Amount AS Amount,  Account AS Gwan,
                        ''  AS SlipMethod, '' AS MemberNameWith, '' AS Comment, BudgetYear
                        FROM Payment 
                    WHERE MemberName=@_escMemberName AND PayYer=@_escMemberID 
            
                    Union all 
    
                    SELECT ClientName, SlipID, MemberID, MemberNo, MemberName, SlipDate, Mok, Amount, Gwan, SlipMethod, MemberNameWith, Comment, BudgetYear
                    FROM ContributorSlip 
                    WHERE MemberName=@_escMemberName AND MemberID=@_escMemberID   
                    ) as ss where ss.ClientName=@_ClientName AND ss.BudgetYear=@_escBudgetYear
                    Order by SlipDate desc  ";

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("_escBudgetYear", budgetYear);
                    Command.Parameters.AddWithValue("_escMemberName", memberName ?? "");
                    Command.Parameters.AddWithValue("_escMemberID", memberid);
                }
                else
                {
                    // In this branch, client and year are tested inside each half, and the year is
                    // tested again on the combined rows. The extra check leaves the result
                    // unchanged.
                    Command.CommandText = @"
                    select * from(
                    SELECT ClientName, SlipID, PayYer AS MemberID, PayYerNo AS MemberNo, MemberName, PayDate AS SlipDate, 
                        Account AS Mok, Amount AS Amount,  Account AS Gwan,
                        ''  AS SlipMethod, '' AS MemberNameWith, '' AS Comment, BudgetYear
                        FROM Payment 
                    WHERE ClientName=@_ClientName AND BudgetYear=@_escBudgetYear  AND 
                    PayYer IN ( Select T.t1 From (Select p1.MemberID,p1.FamilyInfoID AS t1,p1.FamilyRole From Member p1 Where p1.MemberID=@_escMemberID and p1.FamilyPos=1 
                    union Select p1.MemberID,p1.FamilyInfoID AS t1,p1.FamilyRole From Member p1 Where p1.MemberID=@_escMemberID and p1.FamilyPos=0 ) as T)

                    union all 

                        SELECT ClientName, SlipID, MemberID, MemberNo, MemberName, SlipDate, Mok, Amount, Gwan, SlipMethod, MemberNameWith, Comment, BudgetYear
                        FROM ContributorSlip 
                        WHERE ClientName = @_ClientName AND BudgetYear = @_escBudgetYear AND 
                    MemberID IN ( Select T.t1 From (Select p1.MemberID,p1.FamilyInfoID AS t1,p1.FamilyRole From Member p1 Where p1.MemberID=@_escMemberID and p1.FamilyPos=1 
                    union Select p1.MemberID,p1.FamilyInfoID AS t1,p1.FamilyRole From Member p1 Where p1.MemberID=@_escMemberID and p1.FamilyPos=0 ) as T)) as ss where ss.BudgetYear=@_escBudgetYear
                    Order by SlipDate desc ";

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("_escBudgetYear", budgetYear);
                    Command.Parameters.AddWithValue("_escMemberID", memberid);
                }

                dataset = ExecuteDataSet();
                for (int i = 0; i < dataset.Tables[0].Rows.Count; i += 1)
                {
                    dataset.Tables[0].Rows[i]["BoardNo"] = i;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return dataset;
        }


        /// <summary>
        /// Lists Payment rows and live slips by exact MemberName in an inclusive date range for the
        /// current client. Plain UNION is used, so rows identical in every selected column appear
        /// once. A NULL SpouseName is replaced with empty text afterwards.
        /// </summary>
        public DataSet FindByMemberNameDates(DateTime startdt, DateTime enddt, string memberName)
        {
            DataSet dataset = new DataSet();
            try
            {
                this.OpenDB();
                this.InitSqlCommand();
                Command.CommandText = @"
                    Select * from(
                    SELECT ClientName, SlipID, PayYer AS MemberID, PayYerNo AS MemberNo, MemberName, PayDate AS SlipDate,  
                        Account AS Mok, Amount AS Amount,  Account AS Gwan,
                        ''  AS SlipMethod, '' AS MemberNameWith, '' AS Comment, '' AS SpouseName
                        FROM Payment 
                    WHERE ClientName =@_ClientName AND MemberName=@_escMemberName AND PayDate >= @_escStartDate AND PayDate <= @_escEndDate
                    
                    Union 

                    SELECT ClientName, SlipID, MemberID, MemberNo, MemberName, SlipDate, Mok, Amount, Gwan, SlipMethod, MemberNameWith, Comment, SpouseName
                    FROM ContributorSlip 
                    WHERE ClientName =@_ClientName AND MemberName=@_escMemberName AND  SlipDate >= @_escStartDate AND SlipDate <= @_escEndDate AND (Deleted = 0 OR Deleted IS NULL) "
                   + @" ) as ss Order by SlipDate DESC  ";


                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_escStartDate", Utils.ToSmallDateTime(startdt));
                Command.Parameters.AddWithValue("_escEndDate", Utils.ToSmallDateTime(enddt));
                Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("_escMemberName", memberName ?? "");

                dataset = ExecuteDataSet();
                for (int i = 0; i < dataset.Tables[0].Rows.Count; i += 1)
                {
                    // Same normalisation as in FindByMemberName. Payment rows already carry ''
                    // here, so only slip rows with a NULL spouse name are changed.
                    object spouseName = dataset.Tables[0].Rows[i]["SpouseName"];
                    if (spouseName != null && spouseName != DBNull.Value) { }
                    else
                        dataset.Tables[0].Rows[i]["SpouseName"] = "";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return dataset;
        }


        /// <summary>
        /// Same selection as FindByMemberIDNameDates, but Payment rows must have UseYN = 1 and
        /// slips must not be flagged deleted. The first table of the result is returned directly.
        /// Plain UNION removes rows identical in every column. memberid and the two dates are
        /// written into the SQL text rather than passed as parameters.
        /// </summary>
        public DataTable FindMonthByMemberIDNameDates(DateTime startdt, DateTime enddt, string memberName, int memberid, bool isFamily)
        {
            DataSet dataset = new DataSet();
            DataTable dataTable = null;
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                if (isFamily == false)
                {
                    // The dates enter as quoted text from ToShortDateString, in the current
                    // culture's short format, so any time of day in startdt or enddt is dropped.
                    Command.CommandText = @"
                    Select * From(
                    select ClientName, SlipID, PayYer AS MemberID, PayYerNo AS MemberNo, MemberName, PayDate AS SlipDate, 
                            Account AS Mok, Amount AS Amount,  Account AS Gwan,
                            ''  AS SlipMethod, '' AS MemberNameWith, '' AS Comment
                    from Payment 
                    Where ClientName =@_ClientName AND MemberName=@_escMemberName AND PayYer=" + memberid + @" AND UseYN = 1 AND PayDate >= '" + startdt.ToShortDateString() + @"' AND  PayDate <= '" + enddt.ToShortDateString() + @"' 
                            union 
                    select ClientName, SlipID,  MemberID, MemberNo, MemberName, SlipDate, Mok, Amount, Gwan, 
                       SlipMethod, MemberNameWith, Comment
                    From ContributorSlip
                    Where ClientName =@_ClientName AND MemberName=@_escMemberName AND MemberID=" + memberid + @" AND SlipDate >= '" + startdt.ToShortDateString() + @"' AND  SlipDate <= '" + enddt.ToShortDateString() + @"' AND (Deleted = 0 OR Deleted IS NULL)
                    ) as ss Order by SlipDate DESC ";
                }
                else if (isFamily == true)
                {
                    Command.CommandText = @"
                    Select * From(
                    select ClientName, SlipID, PayYer AS MemberID, PayYerNo AS MemberNo, MemberName, PayDate AS SlipDate, 
                            Account AS Mok, Amount AS Amount,  Account AS Gwan,
                            ''  AS SlipMethod, '' AS MemberNameWith, '' AS Comment
                    from Payment 
                    Where ClientName =@_ClientName AND PayDate >= '" + startdt.ToShortDateString() + @"' AND  PayDate <= '" + enddt.ToShortDateString() + @"' 
                    AND PayYer IN (Select T.t1 From(Select p1.MemberID,p1.FamilyInfoID AS t1,p1.FamilyRole From Member p1 Where p1.MemberID=" + memberid + @" and p1.FamilyPos=1
                    union
                    Select p1.MemberID,p1.FamilyInfoID AS t1,p1.FamilyRole From Member p1 Where p1.MemberID=" + memberid + @" and p1.FamilyPos=0 ) as T)
                    AND UseYN = 1
                    union 
                    select ClientName, SlipID, MemberID, MemberNo, MemberName, SlipDate, Mok, Amount, Gwan, 
                       SlipMethod, MemberNameWith, Comment
                    From ContributorSlip
                    Where ClientName =@_ClientName AND SlipDate >= '" + startdt.ToShortDateString() + @"' AND  SlipDate <= '" + enddt.ToShortDateString() + @"' 
                    AND MemberID IN (Select T.t1 From(Select p1.MemberID,p1.FamilyInfoID AS t1,p1.FamilyRole From Member p1 Where p1.MemberID=" + memberid + @" and p1.FamilyPos=1
                    union
                    Select p1.MemberID,p1.FamilyInfoID AS t1,p1.FamilyRole From Member p1 Where p1.MemberID=" + memberid + @" and p1.FamilyPos=0 ) as T)
                    AND (Deleted = 0 OR Deleted IS NULL)
                    ) as ss Order by SlipDate DESC  ";
                }

                // Only the client name and, in the non-family branch, the member name are
                // parameters. Everything else is already in the text built above.
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);
                if (isFamily == false)
                {
                    Command.Parameters.AddWithValue("_escMemberName", memberName ?? "");
                }

                dataset = ExecuteDataSet();
                // dataTable stays null only if an exception escapes. That exception is rethrown,
                // so callers never receive the null.
                dataTable = dataset.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return dataTable;
        }

        /// <summary>
        /// Budget-year version of FindMonthByMemberIDName. Payment rows need UseYN = 1, slips must
        /// not be flagged deleted, budgetYear and memberid are written into the text, and rows come
        /// oldest first. The family branch matches ids through the member's FamilyInfoID, as in
        /// FindByMemberIDNameDates.
        /// </summary>
        public DataTable FindMonthByMemberIDName(int budgetYear, string memberName, int memberid, bool isFamily)
        {
            DataSet dataset = new DataSet();
            DataTable dataTable = null;
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                if (isFamily == false)
                {
                    Command.CommandText = @"
                    select * from(
                    select ClientName, SlipID, PayYer AS MemberID, PayYerNo AS MemberNo, MemberName, PayDate AS SlipDate, 
                        Account AS Mok, Amount AS Amount,  Account AS Gwan,
                        ''  AS SlipMethod, '' AS MemberNameWith, '' AS Comment, BudgetYear
                    from Payment 
                    Where ClientName=@_ClientName AND BudgetYear = " + budgetYear + @" AND MemberName=@_escMemberName AND PayYer=" + memberid + @" AND UseYN = 1
                    union 
                    select ClientName, SlipID, MemberID, MemberNo, MemberName, SlipDate, Mok, Amount, Gwan, 
                       SlipMethod, MemberNameWith, Comment, BudgetYear
                    From ContributorSlip
                    Where ClientName =@_ClientName AND BudgetYear = " + budgetYear + @" AND MemberName=@_escMemberName AND MemberID=" + memberid + @" AND (Deleted = 0 OR Deleted IS NULL)
                    ) as ss Order by SlipDate ASC  ";
                }
                else
                {

                    // Here the member name is not part of the filter, so only the _ClientName
                    // parameter below applies to this text.
                    Command.CommandText = @"
                    select * from(
                    select ClientName, SlipID, PayYer AS MemberID, PayYerNo AS MemberNo, MemberName, PayDate AS SlipDate, 
                        Account AS Mok, Amount AS Amount,  Account AS Gwan,
                        ''  AS SlipMethod, '' AS MemberNameWith, '' AS Comment, BudgetYear
                    from Payment 
                    Where ClientName=@_ClientName AND BudgetYear = " + budgetYear + @"  AND PayYer IN (Select T.t1 From(Select p1.MemberID,p1.FamilyInfoID AS t1,p1.FamilyRole From Member p1 Where p1.MemberID=" + memberid + @" and p1.FamilyPos=1
                    union
                    Select p1.MemberID,p1.FamilyInfoID AS t1,p1.FamilyRole From Member p1 Where p1.MemberID=" + memberid + @" and p1.FamilyPos=0 ) as T)
                    AND UseYN = 1
                        union 
                    select ClientName, SlipID, MemberID, MemberNo, MemberName, SlipDate, Mok, Amount, Gwan, 
                       SlipMethod, MemberNameWith, Comment, BudgetYear
                    From ContributorSlip
                    Where ClientName =@_ClientName AND BudgetYear = " + budgetYear + @" AND
                    MemberID IN (Select T.t1 From(Select p1.MemberID,p1.FamilyInfoID AS t1,p1.FamilyRole From Member p1 Where p1.MemberID=" + memberid + @" and p1.FamilyPos=1
                    union
                    Select p1.MemberID,p1.FamilyInfoID AS t1,p1.FamilyRole From Member p1 Where p1.MemberID=" + memberid + @" and p1.FamilyPos=0 ) as T)
                    AND (Deleted = 0 OR Deleted IS NULL)) as ss
                    Order by SlipDate ASC ";
                }

                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);
                if (isFamily == false)
                {
                    Command.Parameters.AddWithValue("_escMemberName", memberName ?? "");
                }

                dataset = ExecuteDataSet();
                dataTable = dataset.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return dataTable;
        }

        /// <summary>
        /// Free-text search over slips joined to Member. The text is wrapped in % on both sides, so
        /// it matches anywhere inside the member's name, phones, addresses or comment, and the
        /// slip's comment or amount. Searching "500" matches an amount of 1500 as well as a phone
        /// number containing 500. Only rows with Deleted = 0 qualify; a NULL flag does not count as
        /// live here.
        /// </summary>
        public DataSet FindBySearch(string search)
        {
            DataSet dataset = new DataSet();

            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                Command.CommandText = @"Select * From(SELECT Deleted,C.No, C.ClientName, C.SlipID, ContributorID, SlipDate, BudgetYear, TransType, AccountID, Gwan, Hang, Mok, Amount, SlipMethod, ('['+ M.MemberID +']' +''+ M.Name+''+ C.Comment ) AS Comment, C.CrUserID, C.UpUserID FROM ContributorSlip AS C INNER JOIN Member AS M ON C.MemberID=M.MemberID WHERE C.Deleted=0 AND (M.Name LIKE @_search OR M.FamilyPhone LIKE @_search OR M.MobilePhone LIKE @_search OR M.FamilyAddress LIKE @_search OR M.HomeAddress LIKE @_search OR M.OfficeAddress LIKE @_search OR C.Amount LIKE @_search OR M.Comment LIKE @_search OR C.Comment LIKE @_search)) ss ORDER BY SlipDate DESC ";

                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);
                // The % wrapping makes this a contains match. A null search concatenates as empty
                // text, giving "%%", which matches every non-NULL value.
                Command.Parameters.AddWithValue("_search", "%" + search + "%");

                dataset = ExecuteDataSet();

                for (int i = 0; i < dataset.Tables[0].Rows.Count; i += 1)
                {
                    dataset.Tables[0].Rows[i]["BoardNo"] = i;
                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return dataset;
        }

        /// <summary>
        /// Returns every ContributorSlip column for rows whose indt falls in slipYear, newest indt
        /// first. The year is compared through datepart, so one int such as 2020 selects a whole
        /// calendar year.
        /// </summary>
        public DataSet FindBySlipYear(int slipYear)
        {
            DataSet dataset = new DataSet();
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                Command.CommandText = @"
                select ContributorSlip.*  from ContributorSlip where datepart(year,indt)=@_escSlipYear order by indt desc";
                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("_escSlipYear", slipYear);

                dataset = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return dataset;
        }

        /// <summary>
        /// The same contains search as FindBySearch, run against Payment rows with UseYN = 1
        /// instead of slips. The date range is applied to the outer query, so both inclusive bounds
        /// filter the already-matched rows.
        /// </summary>
        public DataSet FindBySearchDates(string search, DateTime startdate, DateTime enddate)
        {
            DataSet dataset = new DataSet();
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                // Payment columns are renamed and padded with constants (TransType 0, empty Gwan,
                // Hang and SlipMethod) so that the result has the same column names as
                // FindBySearch.
                Command.CommandText = @"Select * From(SELECT Deleted,C.No, C.ClientName, C.SlipID, C.PayYerNO AS ContributorID, SlipDate, BudgetYear, 0 as TransType, AccountID, '' AS Gwan, '' AS Hang, Account AS Mok, Amount, '' AS SlipMethod, ('['+ M.MemberID +']'+''+ M.Name+''+ C.Comment ) AS Comment, C.CrUserID AS CrUserID, C.UpUserID  as UpUserID FROM Payment AS C INNER JOIN Member AS M ON C.PayYer=M.MemberID WHERE C.UseYN=1 AND (M.Name LIKE @_search OR M.FamilyPhone LIKE @_search OR M.MobilePhone LIKE @_search OR M.FamilyAddress LIKE @_search OR M.HomeAddress LIKE @_search OR M.OfficeAddress LIKE @_search OR C.Amount LIKE @_search OR M.Comment LIKE @_search OR C.Comment LIKE @_search)) ss WHERE ss.SlipDate >= @_escStartDate AND ss.SlipDate <= @_escEndDate ORDER BY SlipDate DESC  
                ";
                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);

                Command.Parameters.AddWithValue("_escStartDate", Utils.ToSmallDateTime(startdate));
                Command.Parameters.AddWithValue("_escEndDate", Utils.ToSmallDateTime(enddate));
                Command.Parameters.AddWithValue("_search", "%" + search + "%");

                dataset = ExecuteDataSet();

                for (int i = 0; i < dataset.Tables[0].Rows.Count; i += 1)
                {
                    dataset.Tables[0].Rows[i]["BoardNo"] = i;
                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return dataset;
        }

        /// <summary>
        /// Sums the live slip amounts whose Contributor MemberID matches, within the inclusive
        /// dates. The name is ignored. An empty match gives NULL from SUM, which becomes 0.
        /// </summary>
        public decimal ContributeByMemberID(DateTime startdt, DateTime enddt, int memberid)
        {
            decimal result = 0;
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                Command.CommandText = @"
                SELECT SUM(a.Amount) AS SumAmount
                FROM ContributorSlip as a INNER JOIN Contributor AS b ON a.SlipID = b.SlipID
                WHERE (a.Deleted = 0 OR a.Deleted IS NULL)
                AND a.SlipDate >= @_escStartDate AND a.SlipDate <= @_escEndDate AND b.MemberID=@_escMemberID 
                ";

                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_escStartDate", Utils.ToSmallDateTime(startdt));
                Command.Parameters.AddWithValue("_escEndDate", Utils.ToSmallDateTime(enddt));
                Command.Parameters.AddWithValue("_escMemberID", memberid);


                Object obj = ExecuteScalar();
                if (obj != null && obj != DBNull.Value) result = Convert.ToDecimal(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return result;
        }

        /// <summary>
        /// Two steps on one open connection. First the member's FamilyInfoID is read, then the live
        /// slips are summed for every member whose FamilyInfoID equals it, within the dates. The
        /// family id is written into the second statement as a number.
        /// </summary>
        public decimal ContributeFamilyByMemberID(DateTime startdt, DateTime enddt, int memberid)
        {

            decimal result = 0;
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                Command.CommandText = @" SELECT FamilyInfoID FROM Member WHERE MemberID=" + memberid;
                int familyInfoID = 0;
                Object obj = ExecuteScalar();
                // No Member row (null) and a member without a family (DBNull) both leave
                // familyInfoID at 0.
                if (obj != null && obj != DBNull.Value) familyInfoID = Convert.ToInt32(obj);

                // isnull maps a member's NULL FamilyInfoID to -1. With family id 17, slips of all
                // members in family 17 are summed. If the lookup gave 0, only members whose
                // FamilyInfoID is exactly 0 are counted, and members with NULL are not.
                Command.CommandText = @"
                    SELECT SUM(C.Amount)
                    FROM ContributorSlip as C INNER JOIN Member as M ON C.MemberID = M.MemberID 
                    WHERE (C.Deleted = 0 OR C.Deleted IS NULL)
                    AND isnull(FamilyInfoID,-1) = " + familyInfoID + @"
                    AND C.SlipDate >= @_escStartDate AND C.SlipDate <= @_escEndDate ";

                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_escStartDate", Utils.ToSmallDateTime(startdt));
                Command.Parameters.AddWithValue("_escEndDate", Utils.ToSmallDateTime(enddt));


                obj = ExecuteScalar();
                if (obj != null && obj != DBNull.Value) result = Convert.ToDecimal(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return result;
        }

        /// <summary>
        /// Sums live slip amounts for members of the given family within the inclusive dates.
        /// isnull turns a member's NULL FamilyInfoID into -1, so passing -1 sums the slips of
        /// members that have no family. The int parameter is never NULL, so its own isnull leaves
        /// the value as it is.
        /// </summary>
        public decimal ContributeByFamilyInfoID(DateTime startdt, DateTime enddt, int familyInfoID)
        {

            decimal result = 0;
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                Command.CommandText = @"
                    SELECT SUM(C.Amount)
                    FROM ContributorSlip as C INNER JOIN Member as M ON C.MemberID = M.MemberID 
                    WHERE (C.Deleted = 0 OR C.Deleted IS NULL)
                    AND isnull(FamilyInfoID,-1) = isnull(@_familyInfoID,-1)
                    AND C.SlipDate >= @_escStartDate AND C.SlipDate <= @_escEndDate ";


                Command.Parameters.Clear();


                Command.Parameters.AddWithValue("_escStartDate", Utils.ToSmallDateTime(startdt));
                Command.Parameters.AddWithValue("_escEndDate", Utils.ToSmallDateTime(enddt));
                Command.Parameters.AddWithValue("_familyInfoID", familyInfoID);

                Object obj = ExecuteScalar();
                if (obj != null && obj != DBNull.Value) result = Convert.ToDecimal(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return result;
        }

        /// <summary>
        /// Lists Payment rows with UseYN = 1 and live slips for one exact MemberName between two
        /// date strings, newest first. The strings are passed as they are, and null becomes empty
        /// text. Plain UNION drops rows identical in every column. No client filter is applied in
        /// either half.
        /// </summary>
        public DataSet ContributeByAccount(string startdt, string enddt, string memberName)
        {
            DataSet dataSet = new DataSet();

            try
            {
                this.OpenDB();
                this.InitSqlCommand();
                Command.CommandText = @"
                    select * from (
                    SELECT SlipID, PayYer AS ContributorID, PayYer AS MemberID, PayYerNo AS MemberNo, MemberName, PayDate AS SlipDate, 
                        Account AS Mok, Amount AS Amount,  Account AS Gwan,
                        ''  AS SlipMethod
                    FROM Payment 
                    WHERE UseYN=1 AND PayDate >= @_escStartDate AND PayDate <= @_escEndDate AND MemberName = @_escMemberName
                    
                    union

                    SELECT SlipID, ContributorID, MemberID, MemberNo, MemberName, SlipDate, Mok, Amount, Gwan, SlipMethod
                    FROM ContributorSlip 
                    WHERE (Deleted = 0 OR Deleted IS NULL) AND SlipDate >= @_escStartDate AND SlipDate <= @_escEndDate AND MemberName = @_escMemberName
                    ) as T order by SlipDate DESC ";

                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_escStartDate", startdt ?? "");
                Command.Parameters.AddWithValue("_escEndDate", enddt ?? "");
                Command.Parameters.AddWithValue("_escMemberName", memberName ?? "");

                dataSet = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }

            return dataSet;
        }

        /// <summary>
        /// Merges Charge rows with UseYN = 1 and live slips in an inclusive date range. The Charge
        /// half must match both the member id (CYer) and the name (CName). The slip half matches
        /// member id and client, but not the name. Charge's own id is returned as SlipID, and its
        /// AccountID is NULL.
        /// </summary>
        public DataSet FindByMemberContirbute(DateTime startdate, DateTime enddate, string memberName, int memberId)
        {
            DataSet dataset = new DataSet();

            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                // The UNION column names come from the first half. The slip half's "AS Charge"
                // alias therefore still appears as SlipID in the result.
                Command.CommandText = @" 
                    Select * From(
                    SELECT Charge AS SlipID, CYer AS ContributorID, CYer AS MemberID, CYerNo AS MemberNo, CName AS MemberName, CDate AS SlipDate, 
                    BudgetYear AS BudgetYear, 0 AS TransType, null as AccountID,
                        Gwan AS Gwan, Hang AS Hang, Mok AS Mok,Amount AS Amount, PayMethod  AS SlipMethod, CrUserID, UpUserID, ClientName 
                        FROM Charge 
                    WHERE UseYN=1 AND CDate >= @_escStartDate AND CDate <= @_escEndDate AND CYer =@_escMemberID AND CName=@_memberName
                    union 
                    SELECT SlipID AS Charge, ContributorID AS ContributorID, MemberID AS MemberID, MemberNo AS MemberNo, MemberName AS MemberName, SlipDate AS SlipDate, BudgetYear AS BudgetYear, TransType AS TransType, AccountID AS AccountID,
                    Gwan AS Gwan, Hang AS Hang, Mok AS Mok, Amount AS Amount, SlipMethod  AS SlipMethod, CrUserID, UpUserID, ClientName 
                    FROM ContributorSlip 
                    WHERE (Deleted = 0 OR Deleted IS NULL) AND SlipDate >= @_escStartDate AND SlipDate <= @_escEndDate AND MemberID =@_escMemberID AND ClientName=@_ClientName) as T order by SlipDate DESC ";

                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_escStartDate", Utils.ToSmallDateTime(startdate));
                Command.Parameters.AddWithValue("_escEndDate", Utils.ToSmallDateTime(enddate));
                Command.Parameters.AddWithValue("_escMemberID", memberId);
                Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("_memberName", memberName ?? "");

                dataset = ExecuteDataSet();

                for (int i = 0; i < dataset.Tables[0].Rows.Count; i += 1)
                {
                    dataset.Tables[0].Rows[i]["BoardNo"] = i;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }

            return dataset;
        }

        /// <summary>
        /// Like FindByMemberContirbute, but both halves join Member and keep rows whose member
        /// belongs to the given FamilyInfoID. The client filter is applied only to the slip half.
        /// Plain UNION drops rows identical in every column.
        /// </summary>
        public DataSet FindByFamilyIContribute(DateTime startdate, DateTime enddate, int familyInfoId)
        {
            DataSet dataset = new DataSet();

            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                Command.CommandText = @" 
                    Select * From(
                    SELECT C.Charge AS SlipID, C.CYer AS ContributorID, C.CYer AS MemberID, C.CYerNo AS MemberNo, C.CName AS MemberName, C.CDate AS SlipDate, 
                    C.BudgetYear AS BudgetYear, 0 AS TransType, '' as AccountID,
                        C.Gwan AS Gwan, C.Hang AS Hang, C.Mok AS Mok,C.Amount AS Amount, C.PayMethod  AS SlipMethod,C.ClientName 
                        FROM Charge AS C INNER JOIN Member AS M ON C.CYer =M.MemberID  
                    WHERE C.UseYN=1 AND C.CDate >= @_escStartDate AND C.CDate <= @_escEndDate AND M.FamilyInfoID =@_escFamilyInfoID
                union
                    SELECT C.SlipID AS Charge, C.ContributorID AS ContributorID, C.MemberID AS MemberID, C.MemberNo AS MemberNo, C.MemberName AS MemberName, C.SlipDate AS SlipDate, C.BudgetYear AS BudgetYear, C.TransType AS TransType, C.AccountID AS AccountID,
                    C.Gwan AS Gwan, C.Hang AS Hang, C.Mok AS Mok, C.Amount AS Amount, C.SlipMethod  AS SlipMethod,C.ClientName 
                    FROM ContributorSlip AS C INNER JOIN Member AS M ON C.MemberID =M.MemberID 
                    WHERE (C.Deleted = 0 OR C.Deleted IS NULL) AND C.SlipDate >= @_escStartDate AND C.SlipDate <= @_escEndDate AND M.FamilyInfoID =@_escFamilyInfoID AND C.ClientName=@_ClientName) as T order by SlipDate DESC ";

                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_escStartDate", Utils.ToSmallDateTime(startdate));
                Command.Parameters.AddWithValue("_escEndDate", Utils.ToSmallDateTime(enddate));
                Command.Parameters.AddWithValue("_escFamilyInfoID", familyInfoId);
                Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);

                dataset = ExecuteDataSet();

                for (int i = 0; i < dataset.Tables[0].Rows.Count; i += 1)
                {
                    dataset.Tables[0].Rows[i]["BoardNo"] = i;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }


            return dataset;
        }

        /// <summary>
        /// Merges Charge rows with UseYN = 1 and live slips for one MemberName within the inclusive
        /// dates. The Charge half joins Contributor on its member id and filters on the Contributor
        /// MemberName. A Charge row can match several Contributor rows, but the copies are
        /// identical, so plain UNION reduces them to one.
        /// </summary>
        public DataSet FindByWithContribute(DateTime startdate, DateTime enddate, string memberName)
        {
            DataSet dataset = new DataSet();

            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                Command.CommandText = @"
                    Select * from(
                    SELECT N.Charge AS SlipID, N.CYer as ContributorID, N.CYer as MemberID, N.CYerNo AS MemberNo, N.CName AS MemberName, N.CDate AS SlipDate, 
                        N.BudgetYear AS BudgetYear, 0 AS TransType, '' as AccountID,
                            N.Gwan AS Gwan, N.Hang AS Hang, N.Mok AS Mok, N.Amount AS Amount, N.PayMethod  AS SlipMethod ,N.ClientName 
                            FROM Charge AS N INNER JOIN Contributor AS C ON N.CYer=C.MemberID 
                    WHERE N.UseYN=1 AND N.ClientName=@_ClientName AND N.CDate >= @_escStartDate AND N.CDate <= @_escEndDate AND MemberName=@_escMemberName 
                    union 
                    SELECT SlipID, ContributorID AS ContributorID, MemberID AS MemberID, MemberNo AS MemberNo, MemberName AS MemberName, SlipDate AS SlipDate, BudgetYear AS BudgetYear, TransType AS TransType, AccountID AS AccountID,
                        Gwan AS Gwan, Hang AS Hang, Mok AS Mok, Amount AS Amount, SlipMethod  AS SlipMethod, ClientName 
                    FROM ContributorSlip 
                    WHERE (Deleted = 0 OR Deleted IS NULL) AND SlipDate >= @_escStartDate AND SlipDate <= @_escEndDate AND MemberName=@_escMemberName) as ss order by SlipDate DESC  ";

                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_escStartDate", Utils.ToSmallDateTime(startdate));
                Command.Parameters.AddWithValue("_escEndDate", Utils.ToSmallDateTime(enddate));
                Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("_escMemberName", memberName ?? "");

                dataset = ExecuteDataSet();

                for (int i = 0; i < dataset.Tables[0].Rows.Count; i += 1)
                {
                    dataset.Tables[0].Rows[i]["BoardNo"] = i;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }


            return dataset;
        }

        /// <summary>
        /// Same shape as FindByWithContribute, but the Charge half filters on its own CName, and
        /// the client filter applies to both halves. The slip half uses a separate pair of date
        /// parameters.
        /// </summary>
        public DataSet FindByMembers(DateTime startdate, DateTime enddate, string memberName)
        {
            DataSet dataset = new DataSet();

            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                Command.CommandText = @" 
                Select * From(
                    SELECT N.Charge AS SlipID, N.CYer as ContributorID, N.CYer as MemberID, N.CYerNo AS MemberNo, N.CName AS MemberName, N.CDate AS SlipDate, 
                    N.BudgetYear AS BudgetYear, 0 AS TransType, '' as AccountID,
                        N.Gwan AS Gwan, N.Hang AS Hang, N.Mok AS Mok, N.Amount AS Amount, N.PayMethod  AS SlipMethod ,N.ClientName 
                        FROM Charge AS N INNER JOIN Contributor AS C ON N.CYer=C.MemberID 
                WHERE N.UseYN=1 AND N.ClientName=@_ClientName AND N.CDate >= @_escStartDate AND N.CDate <= @_escEndDate  AND CName=@_memberName
                    union 
                SELECT SlipID, ContributorID AS ContributorID, MemberID AS MemberID, MemberNo AS MemberNo, MemberName AS MemberName, SlipDate AS SlipDate, BudgetYear AS BudgetYear, TransType AS TransType, AccountID AS AccountID,
                        Gwan AS Gwan, Hang AS Hang, Mok AS Mok, Amount AS Amount, SlipMethod  AS SlipMethod, ClientName 
                FROM ContributorSlip 
                WHERE (Deleted = 0 OR Deleted IS NULL) AND ClientName=@_ClientName AND SlipDate >= @_escStartDate2 AND SlipDate <= @_escEndDate2 AND MemberName=@_memberName) as ss order by SlipDate DESC  ";

                Command.Parameters.Clear();

                // The start and end values are added twice, once for the Charge half and once
                // under the 2 names for the slip half. Both pairs hold the same dates.
                Command.Parameters.AddWithValue("_escStartDate", Utils.ToSmallDateTime(startdate));
                Command.Parameters.AddWithValue("_escEndDate", Utils.ToSmallDateTime(enddate));
                Command.Parameters.AddWithValue("_escStartDate2", Utils.ToSmallDateTime(startdate));
                Command.Parameters.AddWithValue("_escEndDate2", Utils.ToSmallDateTime(enddate));

                Command.Parameters.AddWithValue("_ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("_memberName", memberName ?? "");

                dataset = ExecuteDataSet();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }

            return dataset;
        }




        /// <summary>
        /// Adds the member's live slip total to the total of the spouse recorded in
        /// Member.SpouseMemberID, both within the inclusive dates. For example, 120000 for the
        /// member and 30000 for the spouse return 150000. The spouse is looked up first, and each
        /// sum is a separate query.
        /// </summary>
        public decimal ContributeByCoupleID(DateTime startdt, DateTime enddt, int memberid)
        {

            decimal result = 0;
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                Command.CommandText = @" SELECT SpouseMemberID FROM Member WHERE MemberID=@_escMemberID ";

                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_escMemberID", memberid);
                int coupleID = 0;
                Object obj = ExecuteScalar();
                // A missing member or a NULL SpouseMemberID leaves coupleID at 0. The second sum
                // then runs for MemberID 0.
                if (obj != null && obj != DBNull.Value) coupleID = Convert.ToInt32(obj);

                Command.CommandText = @"
                    SELECT SUM(C.Amount)
                    FROM ContributorSlip as C INNER JOIN Member as M ON C.MemberID = M.MemberID 
                    WHERE (C.Deleted = 0 OR C.Deleted IS NULL)
                    AND C.SlipDate >= @_escStartDate AND C.SlipDate <= @_escEndDate AND M.MemberID=@_escMemberID ";

                Command.Parameters.Clear();

                OleDbParameter _escStartDate = Command.Parameters.AddWithValue("_escStartDate", Utils.ToSmallDateTime(startdt));
                OleDbParameter _escEndDate = Command.Parameters.AddWithValue("_escEndDate", Utils.ToSmallDateTime(enddt));
                Command.Parameters.AddWithValue("_escMemberID", memberid);

                decimal contribute1 = 0;
                obj = ExecuteScalar();
                // Each partial sum falls back to 0 on NULL separately, so a member with slips and
                // a spouse with none still returns the member's total.
                if (obj != null && obj != DBNull.Value) contribute1 = Convert.ToDecimal(obj);


                Command.CommandText = @"
                    SELECT SUM(C.Amount)
                    FROM ContributorSlip as C INNER JOIN Member as M ON C.MemberID = M.MemberID 
                    WHERE (C.Deleted = 0 OR C.Deleted IS NULL)
                    AND C.SlipDate >= @_escStartDate AND C.SlipDate <= @_escEndDate AND M.MemberID=@_escSpouseMemberID ";

                Command.Parameters.Clear();

                Command.Parameters.AddWithValue("_escStartDate", Utils.ToSmallDateTime(startdt));
                Command.Parameters.AddWithValue("_escEndDate", Utils.ToSmallDateTime(enddt));
                Command.Parameters.AddWithValue("_escSpouseMemberID", coupleID);

                decimal contribute2 = 0;
                obj = ExecuteScalar();
                if (obj != null && obj != DBNull.Value) contribute2 = Convert.ToDecimal(obj);

                result = contribute1 + contribute2;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return result;
        }

        /// <summary>
        /// Copies a result row into the fields. A field changes only when the row has that column
        /// and the value there is not NULL; every other field keeps its current value. A
        /// FindByNoMember row has no MemberNo column, so MemberNo stays as it was. Reusing one
        /// instance across results can therefore mix values from different slips.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("SlipID") && !dr.IsNull("SlipID")) SlipID = Convert.ToInt32(dr["SlipID"]);
            if (dr.Table.Columns.Contains("ContributorID") && !dr.IsNull("ContributorID")) ContributorID = Convert.ToInt32(dr["ContributorID"]);
            if (dr.Table.Columns.Contains("MemberID") && !dr.IsNull("MemberID")) MemberID = Convert.ToInt32(dr["MemberID"]);
            if (dr.Table.Columns.Contains("SpouseMemberID") && !dr.IsNull("SpouseMemberID")) SpouseMemberID = Convert.ToInt32(dr["SpouseMemberID"]);
            if (dr.Table.Columns.Contains("MemberName") && !dr.IsNull("MemberName")) MemberName = Convert.ToString(dr["MemberName"]);
            if (dr.Table.Columns.Contains("SpouseName") && !dr.IsNull("SpouseName")) SpouseName = Convert.ToString(dr["SpouseName"]);
            if (dr.Table.Columns.Contains("BirthDate") && !dr.IsNull("BirthDate")) BirthDate = Convert.ToString(dr["BirthDate"]);
            if (dr.Table.Columns.Contains("FamilyPhone") && !dr.IsNull("FamilyPhone")) FamilyPhone = Convert.ToString(dr["FamilyPhone"]);
            if (dr.Table.Columns.Contains("MobilePhone") && !dr.IsNull("MobilePhone")) MobilePhone = Convert.ToString(dr["MobilePhone"]);
            if (dr.Table.Columns.Contains("MemberNo") && !dr.IsNull("MemberNo")) MemberNo = Convert.ToString(dr["MemberNo"]);
            if (dr.Table.Columns.Contains("Comment") && !dr.IsNull("Comment")) Comment = Convert.ToString(dr["Comment"]);
            if (dr.Table.Columns.Contains("BudgetYear") && !dr.IsNull("BudgetYear")) BudgetYear = Convert.ToInt32(dr["BudgetYear"]);
            if (dr.Table.Columns.Contains("TransType") && !dr.IsNull("TransType")) TransType = Convert.ToInt32(dr["TransType"]);
            if (dr.Table.Columns.Contains("AccountID") && !dr.IsNull("AccountID")) AccountID = Convert.ToInt32(dr["AccountID"]);
            if (dr.Table.Columns.Contains("Gwan") && !dr.IsNull("Gwan")) Gwan = Convert.ToString(dr["Gwan"]);
            if (dr.Table.Columns.Contains("Hang") && !dr.IsNull("Hang")) Hang = Convert.ToString(dr["Hang"]);
            if (dr.Table.Columns.Contains("Mok") && !dr.IsNull("Mok")) Mok = Convert.ToString(dr["Mok"]);
            if (dr.Table.Columns.Contains("Amount") && !dr.IsNull("Amount")) Amount = Convert.ToDecimal(dr["Amount"]);
            if (dr.Table.Columns.Contains("SlipMethod") && !dr.IsNull("SlipMethod")) SlipMethod = Convert.ToString(dr["SlipMethod"]);
            // Convert.ToDateTime keeps whatever time the column holds. Slips written by Create
            // carry midnight.
            if (dr.Table.Columns.Contains("SlipDate") && !dr.IsNull("SlipDate")) SlipDate = Convert.ToDateTime(dr["SlipDate"]);
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt")) Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt")) Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID")) CrUserID = dr["CrUserID"].ToString();
            if (dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID")) UpUserID = dr["UpUserID"].ToString();
            // Convert.ToBoolean accepts a bit column as well as a numeric 0 or 1, so any non-zero
            // flag loads as true.
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted")) Deleted = Convert.ToBoolean(dr["Deleted"]);
            if (dr.Table.Columns.Contains("MemberNameWith") && !dr.IsNull("MemberNameWith")) MemberNameWith = Convert.ToString(dr["MemberNameWith"]);
        }
    }
}
