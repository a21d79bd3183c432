/*
 * Holds one expense record as public fields and stores it in two linked tables, a slip row and an
 * expense row, using the connection and command helpers inherited from Base. Create and Update
 * first look up three account codes from AccountID, then write the slip before the expense. Create
 * links the two by passing the slip's new identity into the expense insert. Delete sends both keys
 * to two SET_TO_DELETE queries. The Find methods filter by the current client name and either
 * return a DataSet or, through Row2Doc, copy the first row into this object's fields. Each
 * database method opens the connection itself and closes it in its finally block.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using zalvaNex.Common.Biz;

namespace zalvaNex.Finance.Biz
{
	public class ExpenseDoc : Base
	{
        #region Fields and Properties

        /// <summary>
        /// Key of the slip row. Create sets it from the slip insert, and Row2Doc sets it from a
        /// loaded row. Update and Delete send it as a parameter, so it must be set by one of those
        /// first.
        /// </summary>
        public int SlipID;
        /// <summary>
        /// Key of the expense row. Create returns it and Row2Doc loads it. Update and Delete send
        /// it as the expense row's identifier.
        /// </summary>
        public int ExpenseID;
        public string Post;
        public string Office;
        public string OfficeManager;
        public string OfficePhone;
        public string Bank;
        public string BankMember;
        public string BankNumber;
        public string Comment;
        public DateTime SlipDate;
        public int BudgetYear;
        public int TransType;
        public int AccountID;
        /// <summary>
        /// Gwan, Hang and Mok are filled only by Row2Doc, from WonA_Code, PojangR_Code and
        /// PojangC_Code. Create and Update never send them; they look the codes up again from
        /// AccountID.
        /// </summary>
        public string Gwan;
        public string Hang;
        public string Mok;
        public decimal Amount;
        public string SlipMethod;
        public DateTime Createdt;
        public DateTime Updatedt;
        public String CrUserID;
        public String UpUserID;
        public bool Deleted;

        #endregion

        /// <summary>
        /// Int32.MinValue in the integer keys and codes marks them as not yet set, and strings
        /// start empty. The creating and updating user IDs are both taken from ClientUserDoc.UserID
        /// when the object is built.
        /// </summary>
        public ExpenseDoc()
		{
			SlipID					= Int32.MinValue;
			ExpenseID				= Int32.MinValue;
			Post					= "";
			Office					= "";
			OfficeManager			= "";
			OfficePhone				= "";
			Bank					= "";
			BankMember				= "";
			BankNumber				= "";
			Comment					= "";
			// SlipDate defaults to today at midnight, while Createdt and Updatedt below take the
			// full current time.
			SlipDate				= DateTime.Today;
			BudgetYear				= Int32.MinValue;
			TransType				= Int32.MinValue;
			AccountID				= Int32.MinValue;
			Gwan					= "";
			Hang					= "";
			Mok						= "";
			zalvaNex.Common.Biz.Biz.D(ref Amount);
			SlipMethod				= "";
			Createdt				= System.DateTime.Now;
			Updatedt				= System.DateTime.Now;
			CrUserID				= ClientUserDoc.UserID;
			UpUserID				= ClientUserDoc.UserID;
			Deleted					= false;
		}
        #region Database CRUD

        /// <summary>
        /// The slip must be inserted first because its generated identity is the SlipID that the
        /// expense insert needs. The method returns the expense row's identity. Any exception is
        /// rethrown after the connection is closed.
        /// </summary>
        public Int32 Create()
        {
            try
            {
                OpenDB();
                InitSqlCommand();

                String wonA_CODE = "";
                String pojangR_CODE = "";
                String pojangC_CODE = "";

                // AccountID is formatted into the query text itself rather than bound as a
                // parameter. If the lookup returns no table or no row, the three codes stay empty
                // strings and the insert still runs with those empty values.
                Command.CommandText = SqlQuery.ACCOUNT_SELECT_FOR_CODE.FormatWith(AccountID);
                DataSet ds = ExecuteDataSet();
                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    // Only the first returned row is read, so if several rows match the account,
                    // the rest are ignored.
                    wonA_CODE = ds.Tables[0].Rows[0]["WONA_CODE"].ToString();
                    pojangR_CODE = ds.Tables[0].Rows[0]["POJANGR_CODE"].ToString();
                    pojangC_CODE = ds.Tables[0].Rows[0]["POJANGC_CODE"].ToString();

                }

                Command.CommandText = SqlQuery.BUDGET_EXPENSE_SLIP_INSERT;
                // Parameters from the earlier lookup are cleared before this insert's values are
                // added.
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue(ParamName.CLIENT_NAME, ClientDBDoc.ClientName);
                // The short-date round trip removes the time of day, so a SlipDate carrying 14:30
                // is stored as midnight of the same day.
                Command.Parameters.AddWithValue(ParamName.SLIP_DATE, Convert.ToDateTime(SlipDate.ToShortDateString()));
                Command.Parameters.AddWithValue(ParamName.COMMENT, Comment);
                Command.Parameters.AddWithValue(ParamName.BUDGETYEAR, BudgetYear);
                Command.Parameters.AddWithValue(ParamName.TRANSTYPE, TransType);
                Command.Parameters.AddWithValue(ParamName.ACCOUNT_ID, AccountID);
                Command.Parameters.AddWithValue(ParamName.WONA_CODE, wonA_CODE);
                Command.Parameters.AddWithValue(ParamName.POJANGR_CODE, pojangR_CODE);
                Command.Parameters.AddWithValue(ParamName.POJANGC_CODE, pojangC_CODE);
                Command.Parameters.AddWithValue(ParamName.AMOUT, Amount);
                Command.Parameters.AddWithValue(ParamName.SLIP_METHOD, SlipMethod);
                Command.Parameters.AddWithValue(ParamName.CR_USER_ID, CrUserID);
                Command.Parameters.AddWithValue(ParamName.UP_USER_ID, UpUserID);
                ExecuteNonQuery();

                // The identity query runs on the same open connection directly after the slip
                // insert. Nothing else may be executed between the two, or the identity read would
                // not be the slip's.
                Command.CommandText = SqlQuery.SELECT_SCOPE_IDENTITY;
                Int32 retValScope = Convert.ToInt32(ExecuteScalar());
                // SlipID is set on the object before the expense insert, so after a failure later
                // in this method it can already hold the new slip key.
                SlipID = retValScope;

                Command.CommandText = SqlQuery.BUDGET_EXPENSE_INSERT;
                // The second insert clears the slip parameters and sends the retValScope value
                // just read. That value is the link between the expense row and its slip.
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue(ParamName.CLIENT_NAME, ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue(ParamName.SLIP_ID, retValScope);
                Command.Parameters.AddWithValue(ParamName.POST, Post);
                Command.Parameters.AddWithValue(ParamName.OFFICE, Office);
                Command.Parameters.AddWithValue(ParamName.OFFICE_MANAGER, OfficeManager);
                Command.Parameters.AddWithValue(ParamName.OFFICE_PHONE, OfficePhone);
                Command.Parameters.AddWithValue(ParamName.BANK, Bank);
                Command.Parameters.AddWithValue(ParamName.BANK_MEMBER, BankMember);
                Command.Parameters.AddWithValue(ParamName.BANK_NUMBER, BankNumber);
                Command.Parameters.AddWithValue(ParamName.COMMENT, Comment);
                Command.Parameters.AddWithValue(ParamName.CR_USER_ID, CrUserID);
                Command.Parameters.AddWithValue(ParamName.UP_USER_ID, UpUserID);
                ExecuteNonQuery();

                Command.CommandText = SqlQuery.SELECT_SCOPE_IDENTITY;
                // ExpenseID is read from the identity produced by the expense insert. SlipID on
                // this object was set from the slip insert above.
                ExpenseID = Convert.ToInt32(ExecuteScalar());

                return ExpenseID;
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
        /// Updates both rows using the SlipID and ExpenseID already held by this object, so these
        /// must come from Create or Row2Doc rather than the constructor's Int32.MinValue. It
        /// returns nothing, and exceptions are rethrown after the connection is closed.
        /// </summary>
        public void Update()
        {
            try
            {
                OpenDB();
                InitSqlCommand();


                String wonA_CODE = "";
                String pojangR_CODE = "";
                String pojangC_CODE = "";

                // The three account codes are looked up again from the current AccountID, so
                // changing AccountID also changes the codes written to the slip. If the lookup
                // finds nothing, empty strings are written.
                Command.CommandText = SqlQuery.ACCOUNT_SELECT_FOR_CODE.FormatWith(AccountID);
                DataSet ds = ExecuteDataSet();
                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    wonA_CODE = ds.Tables[0].Rows[0]["WONA_CODE"].ToString();
                    pojangR_CODE = ds.Tables[0].Rows[0]["POJANGR_CODE"].ToString();
                    pojangC_CODE = ds.Tables[0].Rows[0]["POJANGC_CODE"].ToString();

                }

                // Unlike the insert, the slip update sends no client name or creating user. SlipID
                // is added last, after the changed values.
                Command.CommandText = SqlQuery.BUDGET_EXPENSE_SLIP_UPDATE;
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue(ParamName.SLIP_DATE, Convert.ToDateTime(SlipDate.ToShortDateString()));
                Command.Parameters.AddWithValue(ParamName.COMMENT, Comment);
                Command.Parameters.AddWithValue(ParamName.BUDGETYEAR, BudgetYear);
                Command.Parameters.AddWithValue(ParamName.TRANSTYPE, TransType);
                Command.Parameters.AddWithValue(ParamName.ACCOUNT_ID, AccountID);
                Command.Parameters.AddWithValue(ParamName.WONA_CODE, wonA_CODE);
                Command.Parameters.AddWithValue(ParamName.POJANGR_CODE, pojangR_CODE);
                Command.Parameters.AddWithValue(ParamName.POJANGC_CODE, pojangC_CODE);
                Command.Parameters.AddWithValue(ParamName.AMOUT, Amount);
                Command.Parameters.AddWithValue(ParamName.SLIP_METHOD, SlipMethod);
                Command.Parameters.AddWithValue(ParamName.UP_USER_ID, UpUserID);
                Command.Parameters.AddWithValue(ParamName.SLIP_ID, SlipID);
                ExecuteNonQuery();

                // The expense update is sent after the slip update, with ExpenseID as its final
                // parameter. Only UpUserID is sent for the user, so the creating user is left out
                // of the update.
                Command.CommandText = SqlQuery.BUDGET_EXPENSE_UPDATE;
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue(ParamName.POST, Post);
                Command.Parameters.AddWithValue(ParamName.OFFICE, Office);
                Command.Parameters.AddWithValue(ParamName.OFFICE_MANAGER, OfficeManager);
                Command.Parameters.AddWithValue(ParamName.OFFICE_PHONE, OfficePhone);
                Command.Parameters.AddWithValue(ParamName.BANK, Bank);
                Command.Parameters.AddWithValue(ParamName.BANK_MEMBER, BankMember);
                Command.Parameters.AddWithValue(ParamName.BANK_NUMBER, BankNumber);
                Command.Parameters.AddWithValue(ParamName.COMMENT, Comment);
                Command.Parameters.AddWithValue(ParamName.UP_USER_ID, UpUserID);
                Command.Parameters.AddWithValue(ParamName.EXPENSE_ID, ExpenseID);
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
        /// Runs the slip and then the expense SET_TO_DELETE query, identified by SlipID and
        /// ExpenseID and stamped with UpUserID. When both succeed, the method returns
        /// Int32.MinValue, the value ret starts with.
        /// </summary>
        public Int32 Delete()
        {
            Int32 ret = Int32.MinValue;
            try
            {
                OpenDB();
                InitSqlCommand();

                Command.CommandText = SqlQuery.BUDGET_EXPENSE_SLIP_SET_TO_DELETE;
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue(ParamName.UP_USER_ID, UpUserID);
                Command.Parameters.AddWithValue(ParamName.SLIP_ID, SlipID);
                ExecuteNonQuery();

                Command.CommandText = SqlQuery.BUDGET_EXPENSE_SET_TO_DELETE;
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue(ParamName.UP_USER_ID, UpUserID);
                Command.Parameters.AddWithValue(ParamName.EXPENSE_ID, ExpenseID);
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
            return ret;
        }
        #region FindXXX + Row2Doc

        /// <summary>
        /// An accountID of 0 selects slips for every account on the given day. Any other value also
        /// passes ACCOUNT_ID to restrict the result to that account. The time of day in slipDate is
        /// dropped the same way as in Create.
        /// </summary>
        public DataSet FindBySlipDate(DateTime slipDate, int accountID)
        {
            DataSet returnDS = null;
            try
            {
                OpenDB();
                InitSqlCommand();

                if (accountID == 0)
                {
                    
                    //Select All
                    Command.CommandText = SqlQuery.BUDGET_EXPENSE_SLIP_SELECT_FOR_BYSLIPDATE_ALLACCOUNT;

                    Command.Parameters.Clear();

                    Command.Parameters.AddWithValue(ParamName.CLIENT_NAME, ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue(ParamName.SLIP_DATE, Convert.ToDateTime(slipDate.ToShortDateString()));
                }
                else
                {
                    //Select From Account
                    Command.CommandText = SqlQuery.BUDGET_EXPENSE_SLIP_SELECT_FOR_BYSLIPDATE;
                
                    Command.Parameters.Clear();

                    Command.Parameters.AddWithValue(ParamName.CLIENT_NAME, ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue(ParamName.ACCOUNT_ID, accountID);
                    Command.Parameters.AddWithValue(ParamName.SLIP_DATE, Convert.ToDateTime(slipDate.ToShortDateString()));
                }

                // The first table is used without checking that it exists.
                returnDS = ExecuteDataSet();

                // Rows are numbered in returned order, 0, 1, 2 and so on, into CurrentCount. The
                // result must contain a column with that name, or the assignment throws.
                for (int i = 0; i < returnDS.Tables[0].Rows.Count; i++)
                    returnDS.Tables[0].Rows[i]["CurrentCount"] = i;
                
            

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return returnDS;
        }
        /// <summary>
        /// Searches slips of the current client whose Deleted is 0, matching the text anywhere in
        /// eleven columns. Results are ordered by BANK and then OFFICE, and each row is numbered
        /// into CurrentCount.
        /// </summary>
        public DataSet FindBySearch(string search)
        {
            DataSet returnDS = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                // Because the text uses ? markers, values are matched by the order they are added:
                // first the client name, then one pattern for each of the eleven LIKE terms.
                Command.CommandText = ""
                    + "SELECT SE.* FROM BUDGET_EXPENSE_SLIP SE "
                    + " WHERE CLIENT_NAME=? AND Deleted=0"
                    + "   AND ( OFFICE Like ? "
                    + "     OR BANK Like ? "
                    + "     OR MANAGER_NAME Like ? "
                    + "     OR BANK_MEMBER Like ? "
                    + "     OR BANK_MEMBER_IDENTITY_NUMBER Like ? "
                    + "     OR OFFICE_PHONE Like ? "
                    + "     OR MANAGER_PHONE Like ? "
                    + "     OR BANK_MEMBER_TEL Like ? "
                    + "     OR BANK_MEMBER_PHONE Like ? "
                    + "     OR BANK_NUMBER Like ? "
                    + "     OR COMMENT Like ? "
                    + "   ) "
                    + " ORDER BY BANK,OFFICE ASC";

                Command.Parameters.Clear();
                Command.Parameters.AddWithValue(ParamName.CLIENT_NAME, ClientDBDoc.ClientName);
                // The text is wrapped in % on both sides, so "kim" becomes "%kim%" and matches any
                // column containing it. An empty search gives "%%", which matches every non-null
                // value.
                String searchPattern = "%" + search + "%";
                // The loop count must stay equal to the number of LIKE markers in the query. The
                // repeated "@SEARCH" name does not matter when values are matched by position.
                for (int i = 0; i < 11; i++)
                    Command.Parameters.AddWithValue("@SEARCH", searchPattern);

                returnDS = ExecuteDataSet();
                for (int i = 0; i < returnDS.Tables[0].Rows.Count; i++)
                    returnDS.Tables[0].Rows[i]["CurrentCount"] = i;
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return returnDS;
        }

        /// <summary>
        /// Same search as FindBySearch, with an extra filter on CreateDt rather than SlipDate.
        /// BETWEEN includes both ends. The start and end dates are passed as the given strings and
        /// are converted by the database. The returned rows are not numbered into CurrentCount.
        /// </summary>
        public DataSet FindBySearchDates(string search, string startdate, string enddate)
        {
            DataSet returnDS = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = ""
                    + "SELECT SE.* FROM BUDGET_EXPENSE_SLIP SE "
                    + " WHERE CLIENT_NAME=? AND Deleted=0"
                    + "   AND ( OFFICE Like ? "
                    + "     OR BANK Like ? "
                    + "     OR MANAGER_NAME Like ? "
                    + "     OR BANK_MEMBER Like ? "
                    + "     OR BANK_MEMBER_IDENTITY_NUMBER Like ? "
                    + "     OR OFFICE_PHONE Like ? "
                    + "     OR MANAGER_PHONE Like ? "
                    + "     OR BANK_MEMBER_TEL Like ? "
                    + "     OR BANK_MEMBER_PHONE Like ? "
                    + "     OR BANK_NUMBER Like ? "
                    + "     OR COMMENT Like ? "
                    + "   ) "
                    + "   AND (CreateDt BETWEEN ? AND ? ) "
                    + " ORDER BY BANK,OFFICE ASC";

                // The values follow the marker order: client name, eleven search patterns, then
                // start and end date.
                Command.Parameters.AddWithValue(ParamName.CLIENT_NAME, ClientDBDoc.ClientName);
                String searchPattern = "%" + search + "%";
                for (int i = 0; i < 11; i++)
                    Command.Parameters.AddWithValue("@SEARCH", searchPattern);
                Command.Parameters.AddWithValue(ParamName.START_DATE, startdate);
                Command.Parameters.AddWithValue(ParamName.END_DATE, enddate);

                returnDS = ExecuteDataSet();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return returnDS;
        }

        /// <summary>
        /// Loads the first slip of the current client whose OFFICE equals the given text into this
        /// object through Row2Doc. If nothing matches, every field keeps its previous value.
        /// Deleted is not part of this filter.
        /// </summary>
        public void FindByOffice(String office)
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = ""
                    + "SELECT SE.* FROM BUDGET_EXPENSE_SLIP SE "
                    + " WHERE CLIENT_NAME=? AND OFFICE = ?";
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue(ParamName.CLIENT_NAME, ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue(ParamName.OFFICE, office);
                DataSet ds = ExecuteDataSet();
                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    Row2Doc(ds.Tables[0].Rows[0]);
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
        /// Copies each known column into its field only if the row's table has that column and the
        /// value is not DBNull. Missing or null columns leave the field as it was, so a partial row
        /// overlays only what it carries. Names are matched exactly as written here, for example
        /// SlipID, ACCOUNT_ID and WonA_Code.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("SlipID") && !dr.IsNull("SlipID"))
                SlipID				 = Convert.ToInt32(	dr["SlipID"]);
            if (dr.Table.Columns.Contains("ExpenseID") && !dr.IsNull("ExpenseID"))
                ExpenseID			 = Convert.ToInt32(	dr["ExpenseID"]);
            if (dr.Table.Columns.Contains("POST") && !dr.IsNull("POST"))
                Post				 = Convert.ToString(	dr["POST"]);
            if (dr.Table.Columns.Contains("OFFICE") && !dr.IsNull("OFFICE"))
                Office				 = Convert.ToString(	dr["OFFICE"]);
            if (dr.Table.Columns.Contains("OFFICE_MANAGER") && !dr.IsNull("OFFICE_MANAGER"))
                OfficeManager		 = Convert.ToString(	dr["OFFICE_MANAGER"]);
            if (dr.Table.Columns.Contains("OFFICE_PHONE") && !dr.IsNull("OFFICE_PHONE"))
                OfficePhone			 = Convert.ToString(	dr["OFFICE_PHONE"]);
            if (dr.Table.Columns.Contains("BANK") && !dr.IsNull("BANK"))
                Bank				 = Convert.ToString(	dr["BANK"]);
            if (dr.Table.Columns.Contains("BANK_MEMBER") && !dr.IsNull("BANK_MEMBER"))
                BankMember			 = Convert.ToString(	dr["BANK_MEMBER"]);
            if (dr.Table.Columns.Contains("BANK_NUMBER") && !dr.IsNull("BANK_NUMBER"))
                BankNumber			 = Convert.ToString(	dr["BANK_NUMBER"]);
            if (dr.Table.Columns.Contains("COMMENT") && !dr.IsNull("COMMENT"))
                Comment				 = Convert.ToString(	dr["COMMENT"]);
            if (dr.Table.Columns.Contains("BudgetYear") && !dr.IsNull("BudgetYear"))
                BudgetYear			 = Convert.ToInt32(	dr["BudgetYear"]);
            if (dr.Table.Columns.Contains("TransType") && !dr.IsNull("TransType"))
                TransType			 = Convert.ToInt32(	dr["TransType"]);
            if (dr.Table.Columns.Contains("ACCOUNT_ID") && !dr.IsNull("ACCOUNT_ID"))
                AccountID			 = Convert.ToInt32(	dr["ACCOUNT_ID"]);
            // The three account code columns are stored under different field names: WonA_Code
            // goes into Gwan, PojangR_Code into Hang, and PojangC_Code into Mok.
            if (dr.Table.Columns.Contains("WonA_Code") && !dr.IsNull("WonA_Code"))
                Gwan				 = Convert.ToString(	dr["WonA_Code"]);
            if (dr.Table.Columns.Contains("PojangR_Code") && !dr.IsNull("PojangR_Code"))
                Hang				 = Convert.ToString(	dr["PojangR_Code"]);
            if (dr.Table.Columns.Contains("PojangC_Code") && !dr.IsNull("PojangC_Code"))
                Mok					 = Convert.ToString(	dr["PojangC_Code"]);
            // Convert.ToDecimal reads the amount as a decimal, the same type that Create and
            // Update send back as the amount parameter.
            if (dr.Table.Columns.Contains("Amount") && !dr.IsNull("Amount"))
                Amount				 = Convert.ToDecimal(	dr["Amount"]);
            if (dr.Table.Columns.Contains("SlipMethod") && !dr.IsNull("SlipMethod"))
                SlipMethod			 = Convert.ToString(	dr["SlipMethod"]);
            if (dr.Table.Columns.Contains("SlipDate") && !dr.IsNull("SlipDate"))
                SlipDate			 = Convert.ToDateTime(dr["SlipDate"]);
            if (dr.Table.Columns.Contains("CreateDt") && !dr.IsNull("CreateDt"))
                Createdt			 = Convert.ToDateTime(dr["CreateDt"]);
            if (dr.Table.Columns.Contains("UpdateDt") && !dr.IsNull("UpdateDt"))
                Updatedt			 = Convert.ToDateTime(dr["UpdateDt"]);
            // The user IDs are read with ToString instead of Convert.ToString. This is equivalent
            // here because null values were already excluded by the check.
            if (dr.Table.Columns.Contains("CR_USER_ID") && !dr.IsNull("CR_USER_ID"))
                CrUserID			 = dr["CR_USER_ID"].ToString();
            if (dr.Table.Columns.Contains("UP_USER_ID") && !dr.IsNull("UP_USER_ID"))
                UpUserID			 = dr["UP_USER_ID"].ToString();
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted"))
                Deleted				 = Convert.ToBoolean(	dr["Deleted"]);

        }
        #endregion FindXXX + Row2Doc
        #endregion
    }
}
