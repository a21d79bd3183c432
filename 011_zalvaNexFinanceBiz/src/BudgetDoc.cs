/*
 * Manages one client's yearly budget records and their account lists in an OLE DB database, using
 * the connection and command helpers inherited from Base. Every public query method follows the
 * same pattern: it opens the database, prepares the shared Command, runs its SQL and closes the
 * connection in a finally block. The public fields hold one Budgets row. Create, Delete and the
 * lookups read them, and FindByBudgetYear and Row2Doc fill them. Every query is scoped by
 * ClientDBDoc.ClientName together with a budget year, so the same year can exist separately for
 * different clients.
 */
using System;
using System.Data;
using System.Data.OleDb;

using zalvaNex.Common.Biz;

namespace zalvaNex.Finance.Biz
{
	public class BudgetDoc : Base
	{		
		public int BudgetID;
		/// <summary>
		/// Together with the client name, this is the key that Create, Delete, FindByBudgetYear and
		/// the account queries look up; BudgetID is only the database identity assigned on insert.
		/// </summary>
		public int BudgetYear;
		public DateTime StartDate;
		public DateTime EndDate;
		public DateTime Createdt;
		public DateTime Updatedt;
		public string CrUserID;
		public string UpUserID;
		public bool Deleted;

		/// <summary>
		/// Sets defaults for a new, unsaved budget: no ID or year, both period dates set to today,
		/// and both audit user IDs taken from ClientUserDoc.UserID at construction time.
		/// </summary>
		public BudgetDoc ()
		{
			BudgetID = 0;
			BudgetYear = 0;
			StartDate = DateTime.Today;
			EndDate = DateTime.Today;
			Createdt = DateTime.Now;
			Updatedt = DateTime.Now;
			CrUserID = ClientUserDoc.UserID;
			UpUserID = ClientUserDoc.UserID;
			// The expression evaluates to false, so a new document starts as not deleted.
			Deleted = 0 != 0;
		}

		/// <summary>
		/// Returns 0 without writing anything when this client already has a budget for BudgetYear;
		/// otherwise inserts the budget, seeds its accounts and returns the new BudgetID.
		/// </summary>
		public int Create ()
		{
			try {
				OpenDB ();
				InitSqlCommand ();

				Command.CommandText = @"
						Select Count(BudgetYear) From Budgets Where BudgetYear=@BudgetYear And ClientName=@ClientName;
					";
				// The OLE DB provider binds parameters by position, not by name, so the collection
				// is cleared and refilled in the order the placeholders appear before each
				// statement.
				Command.Parameters.Clear ();
				OleDbParameter paramBudgetYear = Command.Parameters.AddWithValue ("@BudgetYear", BudgetYear);
				OleDbParameter paramClientName = Command.Parameters.AddWithValue ("@ClientName", ClientDBDoc.ClientName);

				int budgetCount = Convert.ToInt32 (ExecuteScalar ());
				if (budgetCount > 0)
					return 0;

				Command.CommandText = @"
						Insert Into Budgets (ClientName, BudgetYear, StartDate, EndDate, CrUserID, UpUserID)
						 Values (@ClientName, @BudgetYear, @StartDate, @EndDate, @CrUserID, @UpUserID);
					";
				Command.Parameters.Clear ();
				paramClientName = Command.Parameters.AddWithValue ("@ClientName", ClientDBDoc.ClientName);
				paramBudgetYear = Command.Parameters.AddWithValue ("@BudgetYear", BudgetYear);
				OleDbParameter paramStartDate = Command.Parameters.AddWithValue ("@StartDate", StartDate);
				OleDbParameter paramEndDate = Command.Parameters.AddWithValue ("@EndDate", EndDate);
				OleDbParameter paramCrUserID = Command.Parameters.AddWithValue ("@CrUserID", CrUserID);
				OleDbParameter paramUpUserID = Command.Parameters.AddWithValue ("@UpUserID", UpUserID);
				int result = ExecuteNonQuery ();

				// @@Identity reports the identity created on this connection, so it must run right
				// after the insert and before CloseDB.
				Command.CommandText = "Select @@Identity;";
				BudgetID = Convert.ToInt32 (ExecuteScalar ());

				// Checks whether a GwanList exists for the same client and year; that decides
				// whether accounts are copied from it or three fixed defaults are created.
				Command.CommandText = @"
						Select Count(GwanID) From GwanList Where BudgetYear=@BudgetYear And ClientName=@ClientName;
					";
				Command.Parameters.Clear ();
				paramBudgetYear = Command.Parameters.AddWithValue ("@BudgetYear", BudgetYear);
				paramClientName = Command.Parameters.AddWithValue ("@ClientName", ClientDBDoc.ClientName);

				if (Convert.ToInt32 (ExecuteScalar ()) == 0) {
					// With no template rows, three income-side accounts are created (TransType 1,
					// codes 101, 201 and 202, AutoSum 1), one statement each.
					Command.CommandText = @"
						Insert Into Accounts (ClientName, BudgetYear, TransType, AccCode, AccName, AutoSum, CrUserID, UpUserID) 
						 Values (@ClientName, @BudgetYear, 1, 101, '헌금', 1, @CrUserID, @UpUserID);
					";
					Command.Parameters.Clear ();
					paramClientName = Command.Parameters.AddWithValue ("@ClientName", ClientDBDoc.ClientName);
					paramBudgetYear = Command.Parameters.AddWithValue ("@BudgetYear", BudgetYear);
					paramCrUserID = Command.Parameters.AddWithValue ("@CrUserID", CrUserID);
					paramUpUserID = Command.Parameters.AddWithValue ("@UpUserID", UpUserID);
					result = ExecuteNonQuery ();

					Command.CommandText = @"
						Insert Into Accounts (ClientName, BudgetYear, TransType, AccCode, AccName, AutoSum, CrUserID, UpUserID) 
						 Values (@ClientName, @BudgetYear, 1, 201, '행사및연합비', 1, @CrUserID, @UpUserID);
					";
					Command.Parameters.Clear ();
					paramClientName = Command.Parameters.AddWithValue ("@ClientName", ClientDBDoc.ClientName);
					paramBudgetYear = Command.Parameters.AddWithValue ("@BudgetYear", BudgetYear);
					paramCrUserID = Command.Parameters.AddWithValue ("@CrUserID", CrUserID);
					paramUpUserID = Command.Parameters.AddWithValue ("@UpUserID", UpUserID);
					result = ExecuteNonQuery ();

					Command.CommandText = @"
						Insert Into Accounts (ClientName, BudgetYear, TransType, AccCode, AccName, AutoSum, CrUserID, UpUserID) 
						 Values (@ClientName, @BudgetYear, 1, 202, '운영비', 1, @CrUserID, @UpUserID);
					";
					Command.Parameters.Clear ();
					paramClientName = Command.Parameters.AddWithValue ("@ClientName", ClientDBDoc.ClientName);
					paramBudgetYear = Command.Parameters.AddWithValue ("@BudgetYear", BudgetYear);
					paramCrUserID = Command.Parameters.AddWithValue ("@CrUserID", CrUserID);
					paramUpUserID = Command.Parameters.AddWithValue ("@UpUserID", UpUserID);
					result = ExecuteNonQuery ();
				} else {
					// Copies every GwanList row for this client and year into Accounts, stamping
					// it with the new budget's client, year and user IDs. The year and client
					// appear twice, so each occurrence gets its own positional parameter.
					Command.CommandText = "Insert Into Accounts (ClientName, BudgetYear, CrUserID, UpUserID, TransType, AccCode, AccName, AutoSum)" +
						" Select @ClientName, @BudgetYear, @CrUserID, @UpUserID, TransType, AccCode, AccName, AutoSum From GwanList Where BudgetYear=@GwanBudgetYear" +
						" And ClientName=@GwanClientName";
					Command.Parameters.Clear ();
					paramClientName = Command.Parameters.AddWithValue ("@ClientName", ClientDBDoc.ClientName);
					paramBudgetYear = Command.Parameters.AddWithValue ("@BudgetYear", BudgetYear);
					paramCrUserID = Command.Parameters.AddWithValue ("@CrUserID", CrUserID);
					paramUpUserID = Command.Parameters.AddWithValue ("@UpUserID", UpUserID);
					Command.Parameters.AddWithValue ("@GwanBudgetYear", BudgetYear);
					Command.Parameters.AddWithValue ("@GwanClientName", ClientDBDoc.ClientName);
					result = ExecuteNonQuery ();
				}
			} catch (Exception ex) {
				throw ex;
			} finally {
				CloseDB ();
			}

			return BudgetID;
		}

		/// <summary>
		/// Returns 0 and changes nothing if any transaction is recorded for this client and year.
		/// Otherwise it flags the year's accounts and then the budget row as Deleted, without
		/// removing any rows, and returns BudgetYear.
		/// </summary>
		public int Delete ()
		{
			int result = -1;

			try {
				OpenDB ();
				InitSqlCommand ();

				Command.CommandText = @"
						Select Count(BudgetYear) From Transactions Where BudgetYear=@BudgetYear And ClientName=@ClientName;
					";
				Command.Parameters.Clear ();
				OleDbParameter paramBudgetYear = Command.Parameters.AddWithValue ("@BudgetYear", BudgetYear);
				OleDbParameter paramClientName = Command.Parameters.AddWithValue ("@ClientName", ClientDBDoc.ClientName);

				if (Convert.ToInt32 (ExecuteScalar ()) > 0)
					return 0;

				// The audit update uses UpUserID from this document and the database's own Now()
				// as the timestamp.
				Command.CommandText = @"
						Update Accounts Set Deleted=True, UpUserID=@UpUserID, Updatedt=Now() Where BudgetYear=@BudgetYear And ClientName=@ClientName;
					";
				Command.Parameters.Clear ();
				OleDbParameter paramUpUserID = Command.Parameters.AddWithValue ("@UpUserID", UpUserID);
				paramBudgetYear = Command.Parameters.AddWithValue ("@BudgetYear", BudgetYear);
				paramClientName = Command.Parameters.AddWithValue ("@ClientName", ClientDBDoc.ClientName);
				result = ExecuteNonQuery ();

				Command.CommandText = @"
						Update Budgets Set Deleted=True, UpUserID=@UpUserID, Updatedt=Now() Where BudgetYear=@BudgetYear And ClientName=@ClientName;
					";
				Command.Parameters.Clear ();
				paramUpUserID = Command.Parameters.AddWithValue ("@UpUserID", UpUserID);
				paramBudgetYear = Command.Parameters.AddWithValue ("@BudgetYear", BudgetYear);
				paramClientName = Command.Parameters.AddWithValue ("@ClientName", ClientDBDoc.ClientName);
				result = ExecuteNonQuery ();
			} catch (Exception ex) {
				throw ex;
			} finally {
				CloseDB ();
			}

			return BudgetYear;
		}

		/// <summary>
		/// Stores in BudgetYear, and returns, the latest budget year recorded for the client. When
		/// the client has no budgets, Max returns NULL and the current calendar year is used
		/// instead.
		/// </summary>
		public int FindByNewBudgetYear ()
		{
			try {
				OpenDB ();
				InitSqlCommand ();

				Command.CommandText = @"
						Select Max(BudgetYear) From Budgets Where ClientName=@ClientName;
					";
				OleDbParameter paramClientName = Command.Parameters.AddWithValue ("@ClientName", ClientDBDoc.ClientName);

				Object result = ExecuteScalar ();
				if (result != null && result != DBNull.Value)
					BudgetYear = Convert.ToInt32 (result);
				else
					BudgetYear = DateTime.Today.Year;
			} catch (Exception ex) {
				throw ex;
			} finally {
				CloseDB ();
			}

			return BudgetYear;
		}

		/// <summary>
		/// Finds which budget period contains a slip date and stores it in BudgetYear, or 0 if no
		/// period covers the date.
		/// </summary>
		public int BudgetYearBySlipDate (DateTime slipDate)
		{
			try {
				OpenDB ();
				InitSqlCommand ();

				Command.CommandText = @"
						Select Top 1 BudgetYear From Budgets Where ClientName=@ClientName And @SlipDate Between StartDate And EndDate;
					";
				OleDbParameter paramClientName = Command.Parameters.AddWithValue ("@ClientName", ClientDBDoc.ClientName);
				// Converting through the short date string drops the time of day. A slip stamped
				// at 14:30 on a period's last day then compares as that day's midnight and still
				// falls within EndDate.
				OleDbParameter paramSlipDate = Command.Parameters.AddWithValue ("@SlipDate", Convert.ToDateTime (slipDate.ToShortDateString ()));

				Object result = ExecuteScalar ();
				if (result != null && result != DBNull.Value)
					BudgetYear = Convert.ToInt32 (result);
				else
					BudgetYear = 0;
			} catch (Exception ex) {
				throw ex;
			} finally {
				CloseDB ();
			}

			return BudgetYear;
		}

		/// <summary>
		/// Returns all of the client's budgets, newest year first, including rows flagged Deleted,
		/// because the query does not filter on that column.
		/// </summary>
		public DataSet FindByAll ()
		{
			DataSet ds;

			try {
				OpenDB ();
				InitSqlCommand ();

				Command.CommandText = @"
						Select * From Budgets Where ClientName=@ClientName Order By BudgetYear Desc;
					";
				OleDbParameter paramClientName = Command.Parameters.AddWithValue ("@ClientName", ClientDBDoc.ClientName);

				ds = ExecuteDataSet ();
			} catch (Exception ex) {
				throw ex;
			} finally {
				CloseDB ();
			}

			return ds;
		}

		/// <summary>
		/// Lists this document's BudgetYear accounts of one transaction type, ordered by account
		/// code.
		/// </summary>
		public DataSet AccountsByBudgetYear (int transType)
		{
			DataSet ds;

			try {
				OpenDB ();
				InitSqlCommand ();

				Command.CommandText = @"
						Select * From Accounts 
						 Where BudgetYear=@BudgetYear And ClientName=@ClientName And TransType=@TransType Order By AccCode;
					";
				OleDbParameter paramBudgetYear = Command.Parameters.AddWithValue ("@BudgetYear", BudgetYear);
				OleDbParameter paramClientName = Command.Parameters.AddWithValue ("@ClientName", ClientDBDoc.ClientName);
				OleDbParameter ParamTransType = Command.Parameters.AddWithValue ("@TransType", transType);

				ds = ExecuteDataSet ();
			} catch (Exception ex) {
				throw ex;
			} finally {
				CloseDB ();
			}

			return ds;
		}

		/// <summary>
		/// Returns the accounts of one type that fall under the group code given in gwan, ordered
		/// by code.
		/// </summary>
		public DataSet AccountsByBudgetYear3 (int transType, string gwan)
		{
			DataSet ds;

			try {
				OpenDB ();
				InitSqlCommand ();

				// Subquery e keeps the account codes whose text is a prefix of gwan. For gwan
				// "201", a code 201 qualifies because "201" Like "201%". The outer join then keeps
				// accounts whose code equals such a code or extends it through the listed LIKE
				// patterns.
				Command.CommandText = "Select * From (Select *" +
				" From Accounts a Where a.BudgetYear=@BudgetYear" +
				" And a.ClientName=@ClientName And a.TransType=@TransType) as cd" +
				" Inner Join (Select b.AccCode" +
				" From Accounts b Where b.BudgetYear = @SubBudgetYear" +
				" And b.ClientName = @SubClientName And b.TransType=@SubTransType" +
				" And @Gwan Like CStr(b.AccCode) + '%') as e" +
				" On cd.AccCode=e.AccCode Or cd.AccCode LIKE e.AccCode + '[^0-9]%' Or cd.AccCode LIKE e.AccCode + '0%' Or cd.AccCode LIKE e.AccCode + '[^0-9]0%' Order By cd.AccCode;";
				Command.Parameters.Clear ();
				Command.Parameters.AddWithValue ("@BudgetYear", BudgetYear);
				Command.Parameters.AddWithValue ("@ClientName", ClientDBDoc.ClientName);
				Command.Parameters.AddWithValue ("@TransType", transType);
				// The same year, client and type are needed again inside the subquery, and
				// positional binding requires a separate parameter for each occurrence.
				Command.Parameters.AddWithValue ("@SubBudgetYear", BudgetYear);
				Command.Parameters.AddWithValue ("@SubClientName", ClientDBDoc.ClientName);
				Command.Parameters.AddWithValue ("@SubTransType", transType);
				// A null gwan is sent as an empty string, which no non-empty code text can be a
				// prefix of.
				Command.Parameters.AddWithValue ("@Gwan", gwan ?? String.Empty);

				ds = ExecuteDataSet ();

				// Blank CarryingOver values are replaced with false, so callers can read the
				// column as a plain boolean.
				for (int i = 0; i < ds.Tables ["Table"].Rows.Count; ++i) {
					if (ds.Tables ["Table"].Rows [i] ["CarryingOver"] is System.DBNull)
						ds.Tables ["Table"].Rows [i] ["CarryingOver"] = false;
				}
			} catch (Exception ex) {
				throw ex;
			} finally {
				CloseDB ();
			}

			return ds;
		}

		/// <summary>
		/// Loads the budget for this client and BudgetYear into the fields through Row2Doc and
		/// returns its row. When no row exists it returns null and leaves the fields unchanged.
		/// </summary>
		public DataRow FindByBudgetYear ()
		{
			DataRow dr = null;
			DataSet ds = null;

			try {
				OpenDB ();
				InitSqlCommand ();

				Command.CommandText = @"
						Select * From Budgets Where BudgetYear=@BudgetYear And ClientName=@ClientName;
					";
				OleDbParameter paramBudgetYear = Command.Parameters.AddWithValue ("@BudgetYear", BudgetYear);
				OleDbParameter ParamClientName = Command.Parameters.AddWithValue ("@ClientName", ClientDBDoc.ClientName);

				ds = ExecuteDataSet ();
				if (ds.Tables.Count > 0 && ds.Tables ["Table"].Rows.Count > 0) {
					dr = ds.Tables ["Table"].Rows [0];
					Row2Doc (dr);
				}
			} catch (Exception ex) {
				throw ex;
			} finally {
				CloseDB ();
			}

			return dr;
		}

		/// <summary>
		/// Totals TransPrice for the given year and type. This uses the budgetYear argument, not
		/// the BudgetYear field.
		/// </summary>
		public decimal SumByBudgetYear (int budgetYear, AccountDoc.EnumTransType transType)
		{
			decimal total = 0;
			try {
				OpenDB ();
				InitSqlCommand ();

				Command.CommandText = "Select Sum(TransPrice) From Transactions Where BudgetYear=@BudgetYear And ClientName=@ClientName And TransType=@TransType;";
				OleDbParameter paramBudgetYear = Command.Parameters.AddWithValue ("@BudgetYear", budgetYear);
				OleDbParameter ParamClientName = Command.Parameters.AddWithValue ("@ClientName", ClientDBDoc.ClientName);
				OleDbParameter ParamTransType = Command.Parameters.AddWithValue ("@TransType", transType);

				 Object result = ExecuteScalar ();
				// Sum over no matching rows returns NULL, which leaves the total at 0.
				if (result != null && result != DBNull.Value)
					total = Convert.ToDecimal (result);
			} catch (Exception ex) {
				throw ex;
			} finally {
				CloseDB ();
			}

			return total;
		}

		/// <summary>
		/// Copies each field only when the row has that column and its value is not null, so
		/// partial rows or projections leave the remaining fields at their current values.
		/// </summary>
		public void Row2Doc (DataRow dr)
		{
			if (dr.Table.Columns.Contains ("BudgetID") && !dr.IsNull ("BudgetID"))
				BudgetID = Convert.ToInt32 (dr ["BudgetID"]);
			if (dr.Table.Columns.Contains ("BudgetYear") && !dr.IsNull ("BudgetYear"))
				BudgetYear = Convert.ToInt32 (dr ["BudgetYear"]);
			if (dr.Table.Columns.Contains ("StartDate") && !dr.IsNull ("StartDate"))
				StartDate = Convert.ToDateTime (dr ["StartDate"]);
			if (dr.Table.Columns.Contains ("EndDate") && !dr.IsNull ("EndDate"))
				EndDate = Convert.ToDateTime (dr ["EndDate"]);
			if (dr.Table.Columns.Contains ("Createdt") && !dr.IsNull ("Createdt"))
				Createdt = Convert.ToDateTime (dr ["Createdt"]);
			if (dr.Table.Columns.Contains ("Updatedt") && !dr.IsNull ("Updatedt"))
				Updatedt = Convert.ToDateTime (dr ["Updatedt"]);
			if (dr.Table.Columns.Contains ("CrUserID") && !dr.IsNull ("CrUserID"))
				CrUserID = dr ["CrUserID"].ToString ();
			if (dr.Table.Columns.Contains ("UpUserID") && !dr.IsNull ("UpUserID"))
				UpUserID = dr ["UpUserID"].ToString ();
			if (dr.Table.Columns.Contains ("Deleted") && !dr.IsNull ("Deleted"))
				Deleted = Convert.ToBoolean (dr ["Deleted"]);
		}

		/// <summary>
		/// Doubles each single quote so the text can sit inside a quoted SQL literal; null is
		/// returned as null.
		/// </summary>
		private static string EscapeSql (string value)
		{
			return value == null ? null : value.Replace ("'", "''");
		}
	}
}
