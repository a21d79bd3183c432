/*
 * Reads and writes expense budget entries. Each entry is stored as a pair of rows: a SlipSub row
 * holds the date, account, Gwan/Hang/Mok, amount and method, and an Expense row joined to it by
 * SlipID holds the office, bank and grouping details. Each method that touches the database opens
 * the inherited connection, prepares the shared Command, runs its statements in sequence and
 * closes the connection in finally. Writers that take an account first look up its Gwan/Hang/Mok
 * in Account, then insert or update SlipSub, then touch Expense, because the Expense row needs the
 * SlipID produced by the first insert. Row2Doc turns a joined result row back into field values,
 * which Copy uses to replay one year's entries into another.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Data.OleDb; 


namespace zalvaNex.Finance.Biz
{
	/// <summary>
	/// One object mirrors one SlipSub/Expense pair. The fields set before a call are the input, and
	/// Create fills SlipID and ExpenseID back in.
	/// </summary>
	public class ExpenseTemplateDoc: zalvaNex.Common.Biz.Base
	{
		/// <summary>
		/// Key of the SlipSub row. Update and Delete find SlipSub by this value, and Create sets it
		/// from the new identity.
		/// </summary>
		public int SlipID;
		/// <summary>
		/// Key of the Expense row. Update and Delete find Expense by it, and Create returns it.
		/// </summary>
		public int ExpenseID;
		public String Post;
		public String Office;
		public String OfficeManager;
		public String OfficePhone;
		public String Bank;
		public String BankMember;
		public String BankNumber;
		public String Comment;
		public DateTime SlipDate;
		public int BudgetYear;
		public int TransType;
		public int AccountID;
		/// <summary>
		/// Create and Update don't write Gwan, Hang and Mok from these fields; both re-read them
		/// from Account for AccountID. Copy does carry these fields across as loaded by Row2Doc.
		/// </summary>
		public String Gwan;
		public String Hang;
		public String Mok;
		public decimal Amount; //결의금액
		public String SlipMethod;
		public DateTime Createdt;
		public DateTime Updatedt;
		public String CrUserID;
		public String UpUserID;
		/// <summary>
		/// Soft-delete flag. Delete sets the column to 1 rather than removing rows, and Copy skips
		/// rows where either table has it set.
		/// </summary>
		public bool Deleted;
		public String GroupName;
		/// <summary>
		/// Order within an account. The list queries sort by AccountID and then RowIndex, and
		/// UpdateRowIndex rewrites it from a list position.
		/// </summary>
		public int RowIndex;
		public int AddCnt;

		#region 형성자 : ExpenseTemplateDoc()
		/// <summary>
		/// Strings start empty rather than null, so an insert never sends a null parameter for an
		/// unset field. Row2Doc leaves these defaults in place for columns a result lacks.
		/// </summary>
		public ExpenseTemplateDoc() 
		{
			this.SlipID = 0;
			this.ExpenseID = 0;
			this.Post = "";
			this.Office = "";
			this.OfficeManager = "";
			this.OfficePhone = "";
			this.Bank = "";
			this.BankMember = "";
			this.BankNumber = "";
			this.Comment = "";
			// Timestamps default to construction time. Create and Update don't write Createdt or
			// Updatedt.
			this.SlipDate = DateTime.Now;
			this.BudgetYear = 0;
			this.TransType = 0;
			this.AccountID = 0;
			this.Gwan = "";
			this.Hang = "";
			this.Mok = "";
			this.Amount = 0;
			this.SlipMethod = "";
			this.Createdt = DateTime.Now;
			this.Updatedt = DateTime.Now;
			// The current user is read once, at construction. Create, Update and Delete write
			// these fields, so they don't see a later user change unless the fields are reset.
			this.CrUserID = zalvaNex.Common.Biz.ClientUserDoc.UserID;
			this.UpUserID = zalvaNex.Common.Biz.ClientUserDoc.UserID;
			this.Deleted = false;
			this.GroupName = "";
			this.RowIndex = 0;
			this.AddCnt = 0;
		}
		#endregion

		#region static final member
		static public string DF_COUNT = "count";
		static public string DF_MONTH = "month";
		#endregion

		#region 함수 : int Create()
		/// <summary>
		/// Inserts a new SlipSub row and then its Expense row. Returns the new ExpenseID and leaves
		/// both SlipID and ExpenseID set on this object.
		/// </summary>
		public int Create() 
		{
			try 
			{
				this.OpenDB();
				this.InitSqlCommand();

				string strGwan = "";
				string strHang = "";
				string strMok = "";

				// Looks up the account classification for AccountID. Only Account rows with Kind
				// 102 match, and AccountID is an int, so it is formatted directly into the SQL
				// text.
				this.Command.CommandText = String.Format(@"SELECT Gwan, Hang, Mok FROM Account WHERE xAccountID = {0} and Kind = 102", this.AccountID);
				DataSet ds = this.ExecuteDataSet();
				// When no row matches, Gwan, Hang and Mok are stored as empty strings rather than
				// raising an error.
				if(ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 )
				{
					strGwan = ds.Tables[0].Rows[0]["Gwan"].ToString();
					strHang = ds.Tables[0].Rows[0]["Hang"].ToString();
					strMok = ds.Tables[0].Rows[0]["Mok"].ToString();
				}

				this.Command.CommandText = String.Format( 
					@"Insert Into SlipSub (ChurchCode, SlipDate, Comment, BudgetYear, TransType, AccountID, Gwan, Hang, Mok, Amount, SlipMethod, CrUserID, UpUserID)
					Values (@ChurchCode,@SlipDate,@Comment,@BudgetYear,@TransType,@AccountID,@Gwan,@Hang,@Mok,@Amount,@SlipMethod,@CrUserID,@UpUserID)");
				// The shared Command is reused for every statement in the method, so each
				// statement clears leftover parameters before adding its own.
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@ChurchCode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@SlipDate", zalvaNex.Common.Biz.Utils.ToSmallDateTime(this.SlipDate));
				this.Command.Parameters.AddWithValue("@Comment", this.Comment);
				this.Command.Parameters.AddWithValue("@BudgetYear", this.BudgetYear);
				this.Command.Parameters.AddWithValue("@TransType", this.TransType);
				this.Command.Parameters.AddWithValue("@AccountID", this.AccountID);
				this.Command.Parameters.AddWithValue("@Gwan", strGwan);
				this.Command.Parameters.AddWithValue("@Hang", strHang);
				this.Command.Parameters.AddWithValue("@Mok", strMok);
				this.Command.Parameters.AddWithValue("@Amount", this.Amount);
				this.Command.Parameters.AddWithValue("@SlipMethod", this.SlipMethod);
				this.Command.Parameters.AddWithValue("@CrUserID", this.CrUserID);
				this.Command.Parameters.AddWithValue("@UpUserID", this.UpUserID);
				this.ExecuteNonQuery();

				// @@IDENTITY returns the last identity value generated on this connection. It must
				// run right after the insert and before any other insert. Here it yields the new
				// SlipID that the Expense row links to.
				this.Command.CommandText = "select @@IDENTITY"; 
				int slipSubID = Convert.ToInt32(this.ExecuteScalar());
				this.SlipID = slipSubID;
				
				//지출예산서에 기록
				this.Command.CommandText = String.Format( 
					@"Insert Into Expense (ChurchCode, SlipID, Post, Office, OfficeManager, OfficePhone, Bank, BankMember, BankNumber, Comment, GroupName, AddCnt, CrUserID, UpUserID)
					Values (@ChurchCode,@SlipID,@Post,@Office,@OfficeManager,@OfficePhone,@Bank,@BankMember,@BankNumber,@Comment,@GroupName,@AddCnt,@CrUserID,@UpUserID)");
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@ChurchCode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@SlipID", slipSubID);
				this.Command.Parameters.AddWithValue("@Post", this.Post);
				this.Command.Parameters.AddWithValue("@Office", this.Office);
				this.Command.Parameters.AddWithValue("@OfficeManager", this.OfficeManager);
				this.Command.Parameters.AddWithValue("@OfficePhone", this.OfficePhone);
				this.Command.Parameters.AddWithValue("@Bank", this.Bank);
				this.Command.Parameters.AddWithValue("@BankMember", this.BankMember);
				this.Command.Parameters.AddWithValue("@BankNumber", this.BankNumber);
				this.Command.Parameters.AddWithValue("@Comment", this.Comment);
				this.Command.Parameters.AddWithValue("@GroupName", this.GroupName);
				this.Command.Parameters.AddWithValue("@AddCnt", this.AddCnt);
				this.Command.Parameters.AddWithValue("@CrUserID", this.CrUserID);
				this.Command.Parameters.AddWithValue("@UpUserID", this.UpUserID);
				this.ExecuteNonQuery();

				// A second @@IDENTITY read, after the Expense insert, gives the ExpenseID that is
				// returned to the caller.
				this.Command.CommandText = "select @@IDENTITY"; 
				this.ExpenseID = Convert.ToInt32(this.ExecuteScalar());
			}
			catch(Exception e) 
			{
				throw e;
			}
			finally 
			{
				// Runs on success, on a thrown exception and on early return, so the connection
				// opened at the start is closed on every path.
				this.CloseDB();
			}

			return ExpenseID;
		}
		#endregion

		#region 복사 : int Copy()
		/// <summary>
		/// Rebuilds nextBudgetYear's entries for the current church from prevBudgetYear's
		/// non-deleted entries. If nextBudgetYear already has an entry with a non-empty Post, it
		/// returns ChurchPartner.DPC_FAIL_POST without changing anything. Otherwise it returns the
		/// value read from SlipTemplate at the end.
		/// </summary>
		public int Copy(int prevBudgetYear, int nextBudgetYear) 
		{
			int ret = 0;
			try 
			{
				this.OpenDB();
				this.InitSqlCommand();

				//배포완료된 예산서가 있는지를 검사
				this.Command.CommandText = String.Format( 
					@"Select count(x.SlipID) from SlipSub x, Expense y where x.SlipID = y.SlipID and y.BudgetYear = @BudgetYear and y.ChurchCode = @ChurchCode and Post <> ''");
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@BudgetYear", (int)nextBudgetYear);
				this.Command.Parameters.AddWithValue("@ChurchCode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				// Any entry in the target year with a non-empty Post blocks the whole copy. The
				// early return still passes through finally, so the connection closes.
				if( Convert.ToInt32(this.ExecuteScalar()) > 0)
				{
					return zalvaNex.Common.Biz.ChurchPartner.DPC_FAIL_POST;
				}

				// SlipSub rows are located through Expense, so this delete must run before the
				// year's Expense rows are removed. In the other order the subquery would find
				// nothing and the SlipSub rows would remain.
				this.Command.CommandText = String.Format( 
					@"Delete From SlipSub Where SlipID in (Select SlipID From Expense where BudgetYear = @BudgetYear and ChurchCode = @ChurchCode)");
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@BudgetYear", (int)nextBudgetYear);
				this.Command.Parameters.AddWithValue("@ChurchCode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				this.ExecuteNonQuery();

				this.Command.CommandText = String.Format( 
					@"Delete From Expense where BudgetYear = @BudgetYear and ChurchCode = @ChurchCode"); 
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@BudgetYear", (int)nextBudgetYear);
				this.Command.Parameters.AddWithValue("@ChurchCode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				// Removes the target year's Expense rows, leaving the year empty before the copy
				// inserts into it.
				this.ExecuteNonQuery();

				// prevBudgetYear selects the source rows through Expense.BudgetYear. Rows are
				// joined on both SlipID and ChurchCode, rows marked deleted in either table are
				// dropped, and the rest arrive in AccountID then RowIndex order, which is the
				// order the copies are inserted in.
				this.Command.CommandText = String.Format(
					@"Select x.SlipID, x.ChurchCode, x.SlipDate, x.Comment, {0}, x.TransType, x.AccountID, x.Gwan, x.Hang, x.Mok, x.Amount, x.SlipMethod, x.CrUserID, x.UpUserID, x.Createdt, x.Updatedt, x.Deleted, y.ExpenseID, y.Post, y.Office, y.OfficeManager, y.OfficePhone, y.Bank, y.BankMember, y.BankNumber, y.GroupName, y.AddCnt, y.RowIndex
						From SlipSub x, Expense y
						Where x.SlipID = y.SlipID and x.ChurchCode = y.ChurchCode 
							and y.BudgetYear = {1} and x.ChurchCode = @ChurchCode and x.Deleted = 0 and y.Deleted = 0
						Order By x.AccountID, y.RowIndex
						", nextBudgetYear, prevBudgetYear);
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@ChurchCode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				DataSet ds = this.ExecuteDataSet();
				int slipID = 0;
				ExpenseTemplateDoc doc = new ExpenseTemplateDoc();
				foreach( DataRow dr in ds.Tables[0].Rows)
				{
					// A fresh object is created for each row. Row2Doc only overwrites fields whose
					// column is present and non-null, so reusing one object would carry the
					// previous row's values into a row with nulls.
					doc = new ExpenseTemplateDoc();
					doc.Row2Doc(dr);

					this.Command.CommandText = String.Format( 
						@"Insert Into SlipSub 
							(ChurchCode, SlipDate, Comment, BudgetYear, TransType, AccountID, CrUserID, UpUserID, Deleted, Amount, Gwan, Hang, Mok, SlipMethod, Createdt, Updatedt)
						Values 
							(@ChurchCode,@SlipDate,@Comment,@BudgetYear,@TransType,@AccountID,@CrUserID,@UpUserID,@Deleted,@Amount,@Gwan,@Hang,@Mok,@SlipMethod,@Createdt,getdate())");
					this.Command.Parameters.Clear();
					this.Command.Parameters.AddWithValue("@ChurchCode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
					this.Command.Parameters.AddWithValue("@SlipDate", zalvaNex.Common.Biz.Utils.ToSmallDateTime(doc.SlipDate));
					this.Command.Parameters.AddWithValue("@Comment", doc.Comment);
					this.Command.Parameters.AddWithValue("@BudgetYear", doc.BudgetYear);
					this.Command.Parameters.AddWithValue("@TransType", doc.TransType);
					this.Command.Parameters.AddWithValue("@AccountID", doc.AccountID);
					// Copies are attributed to the current user, not to the source row's creator.
					// Updatedt comes from the server's getdate() in the statement text.
					this.Command.Parameters.AddWithValue("@CrUserID", zalvaNex.Common.Biz.ClientUserDoc.UserID);
					this.Command.Parameters.AddWithValue("@UpUserID", zalvaNex.Common.Biz.ClientUserDoc.UserID);
					this.Command.Parameters.AddWithValue("@Deleted", doc.Deleted);
					this.Command.Parameters.AddWithValue("@Amount", doc.Amount);
					this.Command.Parameters.AddWithValue("@Gwan", doc.Gwan);
					this.Command.Parameters.AddWithValue("@Hang", doc.Hang);
					this.Command.Parameters.AddWithValue("@Mok", doc.Mok);
					this.Command.Parameters.AddWithValue("@SlipMethod", doc.SlipMethod);
					this.Command.Parameters.AddWithValue("@Createdt", "");
					this.ExecuteNonQuery();

					//slipsubID를 가져온다.
					this.Command.CommandText = "select @@IDENTITY"; 
					// New SlipID for this copy. It is read before the Expense insert that links to
					// it.
					slipID = Convert.ToInt32(this.ExecuteScalar());

					this.Command.CommandText = String.Format(
						@"Insert Into Expense 
							(ChurchCode, SlipID, Post, Office, OfficeManager, OfficePhone, Bank, BankMember, BankNumber, Comment, GroupName, AddCnt, CrUserID, UpUserID, Deleted, RowIndex)
						Values 
							(@ChurchCode,@SlipID,@Post,@Office,@OfficeManager,@OfficePhone,@Bank,@BankMember,@BankNumber,@Comment,@GroupName,@AddCnt,@CrUserID,@UpUserID,@Deleted,@RowIndex)");
					this.Command.Parameters.Clear();
					this.Command.Parameters.AddWithValue("@ChurchCode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
					this.Command.Parameters.AddWithValue("@SlipID", slipID);
					this.Command.Parameters.AddWithValue("@Comment", doc.Comment);
					this.Command.Parameters.AddWithValue("@Post", doc.Post);
					this.Command.Parameters.AddWithValue("@Office", doc.Office);
					this.Command.Parameters.AddWithValue("@OfficeManager", doc.OfficeManager);
					this.Command.Parameters.AddWithValue("@OfficePhone", doc.OfficePhone);
					this.Command.Parameters.AddWithValue("@Bank", doc.Bank);
					this.Command.Parameters.AddWithValue("@BankMember", doc.BankMember);
					this.Command.Parameters.AddWithValue("@BankNumber", doc.BankNumber);
					this.Command.Parameters.AddWithValue("@CrUserID", zalvaNex.Common.Biz.ClientUserDoc.UserID);
					this.Command.Parameters.AddWithValue("@UpUserID", zalvaNex.Common.Biz.ClientUserDoc.UserID);
					this.Command.Parameters.AddWithValue("@Deleted", doc.Deleted);
					this.Command.Parameters.AddWithValue("@Createdt", "");
					this.Command.Parameters.AddWithValue("@GroupName", doc.GroupName);
					this.Command.Parameters.AddWithValue("@AddCnt", doc.AddCnt);
					// RowIndex is carried over unchanged, keeping the source year's order within
					// each account.
					this.Command.Parameters.AddWithValue("@RowIndex", doc.RowIndex);
					this.ExecuteNonQuery();
				}

				this.Command.CommandText = String.Format( 
					@"Select content From SlipTemplate Where BudgetYear = @BudgetYear and ChurchCode = @ChurchCode and Reserved1 = @DF_COUNT");
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@BudgetYear", (int)nextBudgetYear);
				this.Command.Parameters.AddWithValue("@ChurchCode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				// ExecuteScalar gives null when no row matches, and Convert.ToInt32 turns null
				// into 0. In that case the method returns 0.
				ret = Convert.ToInt32(this.ExecuteScalar());
			}
			catch(Exception e) 
			{
				throw e;
			}
			finally 
			{
				this.CloseDB();
			}

			return ret;
		}
		#endregion

		#region 함수 : void Update()
		/// <summary>
		/// Rewrites the SlipSub row identified by SlipID and the Expense row identified by
		/// ExpenseID from this object's fields. Both keys must already be set, for example by
		/// Row2Doc on a FindByExpenseID row. CrUserID is left as stored.
		/// </summary>
		public void Update() 
		{
			try 
			{
				this.OpenDB();
				this.InitSqlCommand();

				string strGwan = "";
				string strHang = "";
				string strMok = "";
				
				// Gwan, Hang and Mok are re-derived from AccountID, so changing AccountID alone
				// reclassifies the entry. If no account matches, empty strings are stored.
				this.Command.CommandText = String.Format(@"SELECT Gwan, Hang, Mok FROM Account WHERE xAccountID = {0} and Kind = 102", this.AccountID);
				DataSet ds = this.ExecuteDataSet();
				if(ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 )
				{
					strGwan = ds.Tables[0].Rows[0]["Gwan"].ToString();
					strHang = ds.Tables[0].Rows[0]["Hang"].ToString();
					strMok = ds.Tables[0].Rows[0]["Mok"].ToString();
				}

				this.Command.CommandText = String.Format( 
					@"Update SlipSub Set 
						SlipDate = @SlipDate,
						Comment = @Comment, 
						BudgetYear = @BudgetYear,
						TransType = @TransType,
						AccountID = @AccountID,
						Gwan = @Gwan,
						Hang = @Hang,
						Mok = @Mok,
						Amount = @Amount,
						SlipMethod = @SlipMethod,
						UpUserID = @UpUserID
					Where SlipID = @SlipID ");
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@SlipDate", zalvaNex.Common.Biz.Utils.ToSmallDateTime(this.SlipDate));
				this.Command.Parameters.AddWithValue("@Comment", this.Comment);
				this.Command.Parameters.AddWithValue("@BudgetYear", this.BudgetYear);
				this.Command.Parameters.AddWithValue("@TransType", this.TransType);
				this.Command.Parameters.AddWithValue("@AccountID", this.AccountID);
				this.Command.Parameters.AddWithValue("@Gwan", strGwan);
				this.Command.Parameters.AddWithValue("@Hang", strHang);
				this.Command.Parameters.AddWithValue("@Mok", strMok);
				this.Command.Parameters.AddWithValue("@Amount", this.Amount);
				this.Command.Parameters.AddWithValue("@SlipMethod", this.SlipMethod);
				this.Command.Parameters.AddWithValue("@UpUserID", this.UpUserID);
				this.Command.Parameters.AddWithValue("@SlipID", this.SlipID);
				// A SlipID of 0, or one that matches nothing, updates no rows; the affected count
				// is not checked here.
				this.ExecuteNonQuery();

				//지출예산서에 기록
				this.Command.CommandText = String.Format( 
					@"Update Expense Set 
						Post = @Post,
						Office = @Office,
						OfficeManager = @OfficeManager,
						OfficePhone = @OfficePhone,
						Bank = @Bank,
						BankMember = @BankMember,
						BankNumber = @BankNumber,
						GroupName = @GroupName,
						AddCnt = @AddCnt,
						Comment = @Comment,
						UpUserID = @UpUserID
					Where ExpenseID = @ExpenseID");
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@Post", this.Post);
				this.Command.Parameters.AddWithValue("@Office", this.Office);
				this.Command.Parameters.AddWithValue("@OfficeManager", this.OfficeManager);
				this.Command.Parameters.AddWithValue("@OfficePhone", this.OfficePhone);
				this.Command.Parameters.AddWithValue("@Bank", this.Bank);
				this.Command.Parameters.AddWithValue("@BankMember", this.BankMember);
				this.Command.Parameters.AddWithValue("@BankNumber", this.BankNumber);
				this.Command.Parameters.AddWithValue("@GroupName", this.GroupName);
				this.Command.Parameters.AddWithValue("@AddCnt", this.AddCnt);
				this.Command.Parameters.AddWithValue("@Comment", this.Comment);
				this.Command.Parameters.AddWithValue("@UpUserID", this.UpUserID);
				this.Command.Parameters.AddWithValue("@ExpenseID", this.ExpenseID);
				// Same rule for ExpenseID: a key that matches nothing leaves Expense untouched,
				// with no error raised here.
				this.ExecuteNonQuery();
			}
			catch(Exception e) 
			{
				throw e;
			}
			finally 
			{
				this.CloseDB();
			}
		}
		#endregion

		#region 함수 : int Delete()
		/// <summary>
		/// Marks both rows as deleted instead of removing them and stamps UpUserID. The return
		/// value is always 0.
		/// </summary>
		public int Delete() 
		{
			int ret = 0;
			try 
			{
				this.OpenDB();
				this.InitSqlCommand();

				this.Command.CommandText = String.Format( 
					@"Update SlipSub Set Deleted = 1, UpUserID = @UpUserID Where SlipID = @SlipID ");
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@UpUserID", this.UpUserID);
				this.Command.Parameters.AddWithValue("@SlipID", this.SlipID);
				this.ExecuteNonQuery();


				this.Command.CommandText = String.Format( 
					@"Update Expense Set Deleted = 1, UpUserID = @UpUserID Where ExpenseID = @ExpenseID ");
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@UpUserID", this.UpUserID);
				this.Command.Parameters.AddWithValue("@ExpenseID", this.ExpenseID);
				this.ExecuteNonQuery();
			}
			catch(Exception e) 
			{
				throw e;
			}
			finally 
			{
				this.CloseDB();
			}

			return ret;
		}
		#endregion

		#region 함수 : DataSet FindByExpenseID()
		/// <summary>
		/// Returns the joined SlipSub/Expense row for this.ExpenseID. It filters neither by church
		/// nor by Deleted, so a soft-deleted entry is still returned.
		/// </summary>
		public DataSet FindByExpenseID() 
		{
			DataSet ds;

			try 
			{
				this.OpenDB();
				this.InitSqlCommand();

				this.Command.CommandText = String.Format(
					@"Select x.SlipID, x.ChurchCode, x.SlipDate, x.Comment, x.BudgetYear, x.TransType, x.AccountID, x.Gwan, x.Hang, x.Mok, x.Amount, x.SlipMethod, x.CrUserID, x.UpUserID, x.Createdt, x.Updatedt, x.Deleted, x.RowIndex,
						   y.ExpenseID, y.Post, y.Office, y.OfficeManager, y.OfficePhone, y.Bank, y.BankMember, y.BankNumber, y.Comment, y.GroupName, y.AddCnt
							From SlipSub x, Expense y
							Where x.SlipID = y.SlipID and ExpenseID = @ExpenseID");
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@ExpenseID", this.ExpenseID);
				ds = this.ExecuteDataSet();
			}
			catch(Exception e) 
			{
				throw e;
			}
			finally 
			{
				this.CloseDB();
			}

			return ds;
		}
		#endregion

		#region 함수 : DataSet FindByBudgetYear()
		/// <summary>
		/// Lists the current church's entries for one budget year, filtered on SlipSub.BudgetYear
		/// and ordered by AccountID then RowIndex. Soft-deleted rows are included, and the Deleted
		/// column is in the result for callers to check.
		/// </summary>
		public DataSet FindByBudgetYear(int budgetYear) 
		{
			DataSet ds;

			try 
			{
				this.OpenDB();
				this.InitSqlCommand();

				this.Command.CommandText = String.Format(
					@"Select x.SlipID, x.ChurchCode, x.SlipDate, x.Comment, x.BudgetYear, x.TransType, x.AccountID, x.Gwan, x.Hang, x.Mok, x.Amount, x.SlipMethod, x.CrUserID, x.UpUserID, x.Createdt, x.Updatedt, x.Deleted, x.RowIndex,
                           y.ExpenseID, y.Post, y.Office, y.OfficeManager, y.OfficePhone, y.Bank, y.BankMember, y.BankNumber,                          y.Comment, y.GroupName, y.AddCnt
						   From SlipSub x, Expense y
						   Where x.SlipID = y.SlipID
								and x.ChurchCode = @ChurchCode
								and x.BudgetYear = @BudgetYear
						   Order By x.AccountID, y.RowIndex", budgetYear);
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@ChurchCode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@BudgetYear", budgetYear);
				ds = this.ExecuteDataSet();
			}
			catch(Exception e) 
			{
				throw e;
			}
			finally 
			{
				this.CloseDB();
			}

			return ds;
		}
		#endregion
		
		#region 함수 : ToExpenseComment()
		//지출에 적요를 갱신한다.
		public void ToExpenseComment(int expenseTempateID, int slipTemplateID, DateTime slipdate, string comment) 
		{
			try 
			{
				this.OpenDB();
				this.InitSqlCommand();

				string strGwan = "";
				string strHang = "";
				string strMok = "";

				this.Command.CommandText = String.Format(@"SELECT Gwan, Hang, Mok FROM Account WHERE xAccountID = {0} and Kind = 102", this.AccountID);
				DataSet ds = this.ExecuteDataSet();
				if(ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 )
				{
					strGwan = ds.Tables[0].Rows[0]["Gwan"].ToString();
					strHang = ds.Tables[0].Rows[0]["Hang"].ToString();
					strMok = ds.Tables[0].Rows[0]["Mok"].ToString();
				}

				//지출 복사
				this.Command.CommandText = String.Format( 
					@"Insert Into SlipSub (ChurchCode, SlipDate, Comment, BudgetYear, TransType, AccountID, Gwan, Hang, Mok, CrUserID, UpUserID, SlipTemplateID)
					Values (@ChurchCode,@SlipDate,@Comment,@BudgetYear,@TransType,@AccountID,@Gwan,@Hang,@Mok,@CrUserID,@UpUserID,@SlipTemplateID)");
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@SlipDate", zalvaNex.Common.Biz.Utils.ToSmallDateTime(slipdate));
				this.Command.Parameters.AddWithValue("@Comment", comment);
				this.Command.Parameters.AddWithValue("@Gwan", strGwan);
				this.Command.Parameters.AddWithValue("@Hang", strHang);
				this.Command.Parameters.AddWithValue("@Mok", strMok);
				this.Command.Parameters.AddWithValue("@CrUserID", this.CrUserID);
				this.Command.Parameters.AddWithValue("@UpUserID", this.UpUserID);
				this.Command.Parameters.AddWithValue("@SlipTemplateID", slipTemplateID);
				this.Command.Parameters.AddWithValue("@ChurchCode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				this.ExecuteNonQuery();

				// The new SlipID is read right after the insert, before the Expense insert that
				// references it.
				this.Command.CommandText = "select @@IDENTITY"; 
				int slipSubID = Convert.ToInt32(this.ExecuteScalar());
				
				this.Command.CommandText = String.Format( 
					@"Insert Into Expense (ChurchCode, SlipID, Post, Office, OfficeManager, OfficePhone, Bank, BankMember, BankNumber, Comment, CrUserID, UpUserID, ExpenseTemplateID)
					Values (@ChurchCode,@SlipID,@Post,@Office,@OfficeManager,@OfficePhone,@Bank,@BankMember,@BankNumber,@Comment,@CrUserID,@UpUserID, @ExpenseTempateID)"); 
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@SlipID", slipSubID);
				this.Command.Parameters.AddWithValue("@Comment", comment);
				this.Command.Parameters.AddWithValue("@CrUserID", zalvaNex.Common.Biz.ClientUserDoc.UserID);
				this.Command.Parameters.AddWithValue("@UpUserID", zalvaNex.Common.Biz.ClientUserDoc.UserID);
				this.Command.Parameters.AddWithValue("@ExpenseTempateID", expenseTempateID);
				this.Command.Parameters.AddWithValue("@ChurchCode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				this.ExecuteNonQuery();
			}
			catch(Exception e) 
			{
				throw e;
			}
			finally 
			{
				this.CloseDB();
			}
		}
		#endregion

		#region 함수 : UpdateRowIndex()
		/// <summary>
		/// Sets RowIndex for each ExpenseID in a comma-separated list to that ID's position in the
		/// list. Positions count every entry, skipped ones included: for "12,abc,15", ExpenseID 12
		/// gets 0 and ExpenseID 15 gets 2.
		/// </summary>
		public void UpdateRowIndex(string datas) 
		{
			try 
			{
				this.OpenDB();
				this.InitSqlCommand();

				//여러개의 등록번호를 가져와 쿼리한다.
				string[] sData = datas.Split(char.Parse(","));

				for(int i = 0; i < sData.Length; i++)
				{
					// Entries that fail Utils.IsDigit are skipped and never reach the SQL text,
					// but they still use up a position.
					if(zalvaNex.Common.Biz.Utils.IsDigit(sData[i]) == false)
					{
						continue;
					}

					// The checked value and the loop index are formatted into the statement, so
					// one UPDATE runs for each accepted entry.
					this.Command.CommandText = String.Format(
						@"Update Expense Set RowIndex = {0}  Where ExpenseID = {1}", i, sData[i]);
					this.Command.Parameters.Clear();
					this.Command.Parameters.AddWithValue("@ChurchCode", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
					this.ExecuteNonQuery();
				}

			}
			catch(Exception e) 
			{
				throw e;
			}
			finally 
			{
				this.CloseDB();
			}
		}
		#endregion

		#region 여러개의 슬립에 대한 슬립일을 집합으로 수정하기 : UpdateBySlipDate()

		/// <summary>
		/// Sets one SlipDate on every SlipSub whose id appears in slipids. ToIdList first keeps
		/// only the numeric entries.
		/// </summary>
		public void UpdateBySlipDate(string slipids, DateTime slipDate) 
		{
			try 
			{
				this.OpenDB();
				this.InitSqlCommand();

				this.Command.CommandText = String.Format( 
					@"Update SlipSub Set SlipDate = @SlipDate, UpUserID = @UpUserID WHERE SlipID in ({0})", ToIdList(slipids));
				this.Command.Parameters.Clear();
				// Round-tripping through ToShortDateString drops the time of day, so 15:30 becomes
				// midnight of the same date. Both conversions use the current culture's date
				// format.
				this.Command.Parameters.AddWithValue("@SlipDate", System.Convert.ToDateTime(slipDate.ToShortDateString()));
				this.Command.Parameters.AddWithValue("@UpUserID", zalvaNex.Common.Biz.ClientUserDoc.UserID);
				this.ExecuteNonQuery();
			}
			catch(Exception e) 
			{
				throw e;
			}
			finally 
			{
				this.CloseDB();
			}
		}
		#endregion

		#region 여러개의 슬립에 대한 회계항목을 집합으로 수정하기 : UpdateByAccountID()
		/// <summary>
		/// Moves every listed SlipSub to accountID and copies that account's Gwan, Hang and Mok. If
		/// Account has no Kind 102 row for it, those three become empty strings.
		/// </summary>
		public void UpdateByAccountID(string slipids, int accountID) 
		{
			try 
			{
				this.OpenDB();
				this.InitSqlCommand();

				string strGwan = "";
				string strHang = "";
				string strMok = "";

				this.Command.CommandText = String.Format(@"SELECT Gwan, Hang, Mok FROM Account WHERE xAccountID = {0} and Kind = 102", accountID);
				DataSet ds = this.ExecuteDataSet();
				if(ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 )
				{
					strGwan = ds.Tables[0].Rows[0]["Gwan"].ToString();
					strHang = ds.Tables[0].Rows[0]["Hang"].ToString();
					strMok = ds.Tables[0].Rows[0]["Mok"].ToString();
				}

				this.Command.CommandText = String.Format( 
					@"Update SlipSub Set AccountID = @AccountID, Gwan = @Gwan, Hang = @Hang, Mok = @Mok, UpUserID = @UpUserID WHERE SlipID in ({0})", ToIdList(slipids));
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@AccountID", accountID);
				this.Command.Parameters.AddWithValue("@Gwan", strGwan);
				this.Command.Parameters.AddWithValue("@Hang", strHang);
				this.Command.Parameters.AddWithValue("@Mok", strMok);
				this.Command.Parameters.AddWithValue("@UpUserID", zalvaNex.Common.Biz.ClientUserDoc.UserID);
				this.ExecuteNonQuery();
			}
			catch(Exception e) 
			{
				throw e;
			}
			finally 
			{
				this.CloseDB();
			}
		}
		#endregion

		#region 여러개의 슬립에 대한 지출방법을 집합으로 수정하기 : UpdateBySlipMethod()
		/// <summary>
		/// Sets one SlipMethod on every listed SlipSub and stamps the current user as the updater.
		/// </summary>
		public void UpdateBySlipMethod(string slipids, string slipmethod) 
		{
			try 
			{
				this.OpenDB();
				this.InitSqlCommand();

				this.Command.CommandText = String.Format( 
					@"Update SlipSub Set SlipMethod = @SlipMethod, UpUserID = @UpUserID WHERE SlipID in ({0})", ToIdList(slipids));
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@SlipMethod", slipmethod);
				this.Command.Parameters.AddWithValue("@UpUserID", zalvaNex.Common.Biz.ClientUserDoc.UserID);
				this.ExecuteNonQuery();
			}
			catch(Exception e) 
			{
				throw e;
			}
			finally 
			{
				this.CloseDB();
			}
		}
		#endregion

		#region 함수 : ToIdList()
		//쉼표로 구분된 번호 목록에서 숫자만 남긴다.
		private static string ToIdList(string ids) 
		{
			if(ids == null)
			{
				return "";
			}

			List<string> list = new List<string>();
			foreach(string part in ids.Split(','))
			{
				string s = part.Trim().Trim('\'');
				long n;
				if(long.TryParse(s, out n))
				{
					// The parsed number is written back instead of the input text, so only digits
					// and a sign reach the SQL.
					list.Add(n.ToString());
				}
			}
			return String.Join(",", list.ToArray());
		}
		#endregion

		#region 함수 : Row2Doc()
		/// <summary>
		/// Copies each known column of a result row into the matching field, but only when the
		/// column exists in the row's table and isn't DBNull. Fields for absent or null columns
		/// keep their current values, which lets the method read partial result sets.
		/// </summary>
		public void Row2Doc(DataRow dr) 
		{
			if( dr.Table.Columns.Contains("SlipID") && !dr.IsNull("SlipID")) this.SlipID = Convert.ToInt32(dr["SlipID"]); 
			if( dr.Table.Columns.Contains("ExpenseID") && !dr.IsNull("ExpenseID")) this.ExpenseID = Convert.ToInt32(dr["ExpenseID"]); 
			if( dr.Table.Columns.Contains("Post") && !dr.IsNull("Post")) this.Post = Convert.ToString(dr["Post"]); 
			if( dr.Table.Columns.Contains("Office") && !dr.IsNull("Office")) this.Office = Convert.ToString(dr["Office"]); 
			if( dr.Table.Columns.Contains("OfficeManager") && !dr.IsNull("OfficeManager")) this.OfficeManager = Convert.ToString(dr["OfficeManager"]); 
			if( dr.Table.Columns.Contains("OfficePhone") && !dr.IsNull("OfficePhone")) this.OfficePhone = Convert.ToString(dr["OfficePhone"]); 
			if( dr.Table.Columns.Contains("Bank") && !dr.IsNull("Bank")) this.Bank = Convert.ToString(dr["Bank"]); 
			if( dr.Table.Columns.Contains("BankMember") && !dr.IsNull("BankMember")) this.BankMember = Convert.ToString(dr["BankMember"]); 
			if( dr.Table.Columns.Contains("BankNumber") && !dr.IsNull("BankNumber")) this.BankNumber = Convert.ToString(dr["BankNumber"]); 
			if( dr.Table.Columns.Contains("Comment") && !dr.IsNull("Comment")) this.Comment = Convert.ToString(dr["Comment"]); 
			if( dr.Table.Columns.Contains("BudgetYear") && !dr.IsNull("BudgetYear")) this.BudgetYear = Convert.ToInt32(dr["BudgetYear"]); 
			if( dr.Table.Columns.Contains("TransType") && !dr.IsNull("TransType")) this.TransType = Convert.ToInt32(dr["TransType"]); 
			if( dr.Table.Columns.Contains("AccountID") && !dr.IsNull("AccountID")) this.AccountID = Convert.ToInt32(dr["AccountID"]); 
			if( dr.Table.Columns.Contains("Gwan") && !dr.IsNull("Gwan")) this.Gwan = Convert.ToString(dr["Gwan"]); 
			if( dr.Table.Columns.Contains("Hang") && !dr.IsNull("Hang")) this.Hang = Convert.ToString(dr["Hang"]); 
			if( dr.Table.Columns.Contains("Mok") && !dr.IsNull("Mok")) this.Mok = Convert.ToString(dr["Mok"]); 
			if( dr.Table.Columns.Contains("Amount") && !dr.IsNull("Amount")) this.Amount = Convert.ToDecimal(dr["Amount"]); 
			if( dr.Table.Columns.Contains("SlipMethod") && !dr.IsNull("SlipMethod")) this.SlipMethod = Convert.ToString(dr["SlipMethod"]); 
			if( dr.Table.Columns.Contains("SlipDate") && !dr.IsNull("SlipDate")) this.SlipDate = Convert.ToDateTime(dr["SlipDate"]); 
			if( dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt")) this.Createdt = Convert.ToDateTime(dr["Createdt"]); 
			if( dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt")) this.Updatedt = Convert.ToDateTime(dr["Updatedt"]); 
			if( dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID")) this.CrUserID = Convert.ToString(dr["CrUserID"]); 
			if( dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID")) this.UpUserID = Convert.ToString(dr["UpUserID"]); 
			// Convert.ToBoolean accepts a bit or a numeric column value, with non-zero read as
			// true.
			if( dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted")) this.Deleted = Convert.ToBoolean(dr["Deleted"]); 
			if( dr.Table.Columns.Contains("GroupName") && !dr.IsNull("GroupName")) this.GroupName = Convert.ToString(dr["GroupName"]); 
			if( dr.Table.Columns.Contains("AddCnt") && !dr.IsNull("AddCnt")) this.AddCnt = Convert.ToInt32(dr["AddCnt"]); 
			if( dr.Table.Columns.Contains("RowIndex") && !dr.IsNull("RowIndex")) this.RowIndex = Convert.ToInt32(dr["RowIndex"]); 
		}
		#endregion
	}
}
