/*
 * Builds the dataset for a cash in/out ledger over a date range for one client and budget year. It
 * first reads the earliest and latest slip dates for a set of accounts. It then sums
 * carried-forward income, expense and cash movements with scalar queries, whose date window
 * depends on prevIgnore. When showCarrying is set, those sums become two opening rows ('I' and
 * 'O') written to $tmpCashInOut, and '#JI' is added to the account filter. Finally it returns the
 * view rows for the range and accounts, with every query reusing one Command between OpenDB and
 * CloseDB.
 */
using System;
using System.Data;
using System.Data.OleDb;
using zalvaNex.Common.Biz;

namespace zalvaNex.Finance.Biz
{
	public partial class SlipDoc : Base
	{

        /// <summary>
        /// budgetYear is bound as ACTIVITY in the view queries and as ACBU_ACTVITY in the ACBUSANG
        /// subqueries. startDate is the cut-off for carried sums in the default mode and the date
        /// of any opening rows, while startDate and endDate bound the final select inclusively.
        /// prevIgnore switches the carried sums to a window ending at the latest ACBUSANG date
        /// instead.
        /// </summary>
        public DataSet CashInout_FindByDates3(int budgetYear, DateTime startDate, DateTime endDate, string gwan, bool showCarrying, bool prevIgnore)
        {
            // accountID holds the body of a SQL IN list built by concatenation. It ends in a
            // closing parenthesis so it can be spliced directly after "AccountID in (" in the
            // final query.
            String accountID;
            DateTime minYmd = DateTime.Today;
            DateTime maxYmd = DateTime.Today;
            DataSet acctListDs;
            // The four carrying totals start at zero, so a missing or NULL sum contributes nothing
            // to the opening rows.
            decimal carryingIncome = 0;
            decimal carryingExpense = 0;
            decimal carryingCashDebit = 0;
            decimal carryingCashCredit = 0;
            String firstSql;
            String lastSql;


            try
            {
                // Opens the connection and prepares Command; every query below reuses that same
                // Command, and the finally block closes the connection whether the method returns
                // or throws.
                this.OpenDB();
                this.InitSqlCommand();

                //기간내 거래관련 기본계정정보를 가져온다.
                accountID = "'#SUSIN','#JI','#SODOK','#NABTAB','#JUCHA','#SILYONG',";

                //실제 코딩시 헷갈릴수 있으므로 하나의 SQL문으로 작성하지 않고 분리한다. 
                //필요하다면 leftjoin 쿼리 사용한 쿼리로 하나로 만들수 있지만 문법적인 
                //이해를 돕기위해서 일단 분리해서 작성한다.                
                accountID = accountID + Utils.WrapQuot("#JABONG") + "," + Utils.WrapQuot("#JBSIN")  + "," + Utils.WrapQuot("#JBINSIL") + "," + Utils.WrapQuot("#JBCHACHI");

                // The closing parenthesis ends the IN list here. The showCarrying step relies on
                // it being the last character when it inserts '#JI' just before it.
                accountID = accountID + ")";

                // Fetches the earliest and latest slip dates among five accounts for this client
                // and year, limited to rows whose jabonggae holds the full-width asterisk. The
                // account list is written inline here and is not taken from accountID.
                Command.CommandText = @"SELECT Min(SlipDate) AS MinDate, Max(SlipDate) as MaxDate
                                        from viewSlipJeonpyo 
                                        where ORG=? and ACTIVITY=? 
                                        AND AccountID in ('#JI', '#SILYONG', '#JABONG', '#BORA', '#SODOK')
                                        and jabonggae = '＊'";

                // OleDb binds '?' placeholders by position and ignores parameter names, so each
                // AddWithValue must follow the placeholder order in the SQL: here ORG, then
                // ACTIVITY.
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("@org", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@activity", budgetYear);

                acctListDs = ExecuteDataSet();

                // An aggregate query without GROUP BY returns one row even when nothing matches,
                // but its columns are NULL. Each column is therefore checked for DBNull before
                // conversion, and a NULL leaves today's date in place.
                if (acctListDs.Tables.Count > 0 && acctListDs.Tables[0].Rows.Count > 0) 
                {
                    if (!Convert.IsDBNull(acctListDs.Tables[0].Rows[0]["MinDate"]))
                        minYmd = Convert.ToDateTime(acctListDs.Tables[0].Rows[0]["MinDate"]);
                    if (!Convert.IsDBNull(acctListDs.Tables[0].Rows[0]["MaxDate"]))
                    maxYmd = Convert.ToDateTime(acctListDs.Tables[0].Rows[0]["MaxDate"]);                    
                }

                // The totals are reset to zero before either branch, so each branch only works
                // with results of its own queries.
                carryingIncome = 0;
                carryingExpense = 0;
                carryingCashDebit = 0;
                carryingCashCredit = 0;
                
                // These strings wrap the first opening-row INSERT. Both are empty, so the INSERT
                // runs without a wrapper.
                firstSql = "";
                lastSql = "";

                // When true, slips up to the latest ACBUSANG date are summed with no lower bound,
                // and startDate is not used. Otherwise the sums cover slips before startDate and
                // on or after the earliest ACBUSANG date.
                if (prevIgnore == true)
                {

                    //이월수입
                    Command.CommandText = @"SELECT Sum(SlipMoney) as CarryingIncome 
                                        FROM viewSlipJeonpyo
                                        WHERE IOGubun='I' and ORG=? and jilchulgubun = '' and Convert(INT,Convert(Char,SlipDate,112)) <= (
                                            SELECT max(ACBU_SLIP_DATE) FROM ACBUSANG WHERE ACBU_ORG=? AND ACBU_ACTVITY=?
                                             AND ACBU_ACCTCD = '#JI' AND ACBU_SLIP_DATE <> '7171010'  )";

                    // There are three placeholders in order: the view's ORG, then ACBU_ORG and
                    // ACBU_ACTVITY in the subquery, which is why the client name is added twice.
                    // SlipDate converted with style 112 becomes an integer such as 20240305 for
                    // 2024-03-05 and is compared with that maximum. Rows with ACBU_SLIP_DATE
                    // '7171010' are left out of the max.
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@org", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("@org", ClientDBDoc.ClientName);                    
                    Command.Parameters.AddWithValue("@activity", budgetYear);

                    // ExecuteScalar yields the single SUM value. SUM over no rows gives NULL,
                    // which arrives as DBNull and leaves carryingIncome at zero.
                    object cir = ExecuteScalar();

                    if (cir != null && !cir.Equals(DBNull.Value))
                    {
                        carryingIncome = Convert.ToDecimal(cir);
                    }

                    //이월지출
                    Command.CommandText = @"SELECT Sum(SlipMoney) as CarryingExpense 
                                        FROM viewSlipJeonpyo
                                        WHERE IOGubun='O' and ORG=? and jilchulgubun = '' and Convert(INT,Convert(Char,SlipDate,112)) <= (
                                            SELECT max(ACBU_SLIP_DATE) FROM ACBUSANG WHERE ACBU_ORG=? AND ACBU_ACTVITY=?
                                             AND ACBU_ACCTCD = '#JI' AND ACBU_SLIP_DATE <> '7171010'  )";

                    // Uses the same three-parameter binding as the income query; only IOGubun
                    // differs ('O' instead of 'I').
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@org", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("@org", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("@activity", budgetYear);

                    object cox = ExecuteScalar();

                    if (cox != null && !cox.Equals(DBNull.Value))
                    {
                        carryingExpense = Convert.ToDecimal(cox);
                    }

                    //이월수입은 이월지출을 차감한 값으로 처리
                    carryingIncome = carryingIncome - carryingExpense;
                    // Income now holds the net of income minus expense: for example, 500 in and
                    // 200 out gives carryingIncome 300. carryingExpense is zeroed, so the 'O'
                    // opening row gets no expense part.
                    carryingExpense = 0;

                    //시재차변이월
                    Command.CommandText = @"SELECT Sum(LeftAmount) as CarryingCashDebit 
                                        FROM viewSlipJeonpyo
                                        WHERE IOGubun='I' and ORG=? and jilchulgubun = '' and Convert(INT,Convert(Char,SlipDate,112)) <= (
                                            SELECT max(ACBU_SLIP_DATE) FROM ACBUSANG WHERE ACBU_ORG=? AND ACBU_ACTVITY=?
                                             AND ACBU_ACCT2 = '111' AND ACBU_SLIP_DATE <> '7171010'  )";

                    // The cash sums find their date with ACBU_ACCT2 = '111' instead of the '#JI'
                    // account code. Both read IOGubun 'I' rows, taking LeftAmount here and
                    // RightAmount in the next query.
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@org", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("@org", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("@activity", budgetYear);

                    object ccd = ExecuteScalar();

                    if (ccd != null && !ccd.Equals(DBNull.Value))
                    {
                        carryingCashDebit = Convert.ToDecimal(ccd);
                    }

                    //시재대변이월
                    Command.CommandText = @"SELECT Sum(RightAmount) as CarryingCashCredit 
                                        FROM viewSlipJeonpyo
                                        WHERE IOGubun='I' and ORG=? and jilchulgubun = '' and Convert(INT,Convert(Char,SlipDate,112)) <= (
                                            SELECT max(ACBU_SLIP_DATE) FROM ACBUSANG WHERE ACBU_ORG=? AND ACBU_ACTVITY=?
                                             AND ACBU_ACCT2 = '111' AND ACBU_SLIP_DATE <> '7171010'  )";

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@org", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("@org", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("@activity", budgetYear);

                    object ccc = ExecuteScalar();

                    if (ccc != null && !ccc.Equals(DBNull.Value))
                    {
                        carryingCashCredit = Convert.ToDecimal(ccc);
                    }

                    // These four steps leave the net cash in carryingCashCredit with its sign
                    // reversed, and carryingCashDebit at zero. With debit 1000 and credit 400,
                    // debit becomes 600 and credit 0, then credit becomes 0 - 600 = -600 and debit
                    // 0.
                    carryingCashDebit = carryingCashDebit - carryingCashCredit;
                    carryingCashCredit = 0;

                    //시재차변이월은 시재대변상황을 차감한 값으로 처리
                    carryingCashCredit = carryingCashCredit - carryingCashDebit;
                    carryingCashDebit = 0;

                    firstSql = "";
                    lastSql = "";
                }
                else
                {
                    //이월수입
                    Command.CommandText = @"SELECT Sum(SlipMoney) as CarryingIncome 
                                        FROM viewSlipJeonpyo
                                        WHERE IOGubun='I' and ORG=? and jilchulgubun = '' and SlipDate <? 
                                            and Convert(INT,Convert(Char,SlipDate,112)) >= (
                                            SELECT min(ACBU_SLIP_DATE) FROM ACBUSANG WHERE ACBU_ORG=? AND ACBU_ACTVITY=?
                                             AND ACBU_ACCTCD = '#JI' AND ACBU_SLIP_DATE <> '7171010'  )";

                    // There are four placeholders in order: ORG, the SlipDate upper bound
                    // (strictly before startDate), then ACBU_ORG and ACBU_ACTVITY for the subquery
                    // giving the earliest '#JI' date.
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@org", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("@date", Utils.ToSmallDateTime(startDate));
                    Command.Parameters.AddWithValue("@org", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("@activity", budgetYear);

                    // If ACBUSANG has no matching row, the min is NULL and the >= comparison
                    // matches nothing. The sum is then NULL and the total stays at zero.
                    object cir = ExecuteScalar();

                    if (cir != null && !cir.Equals(DBNull.Value))
                    {
                        carryingIncome = Convert.ToDecimal(cir);
                    }
 
  
                    //이월지출
                    Command.CommandText = @"SELECT Sum(SlipMoney) as CarryingExpense 
                                        FROM viewSlipJeonpyo
                                        WHERE IOGubun='O' and ORG=? and jilchulgubun = '' and SlipDate <? 
                                             and Convert(INT,Convert(Char,SlipDate,112)) >= (
                                            SELECT min(ACBU_SLIP_DATE) FROM ACBUSANG WHERE ACBU_ORG=? AND ACBU_ACTVITY=?
                                             AND ACBU_ACCTCD = '#JI' AND ACBU_SLIP_DATE <> '7171010'  )";

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@org", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("@date", Utils.ToSmallDateTime(startDate));
                    Command.Parameters.AddWithValue("@org", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("@activity", budgetYear);

                    object cox = ExecuteScalar();

                    if (cox != null && !cox.Equals(DBNull.Value))
                    {
                        carryingExpense = Convert.ToDecimal(cox);
                    }

                    //이월수입은 이월지출을 차감한 값으로 처리
                    carryingIncome = carryingIncome - carryingExpense;
                    // As in the other branch, income holds the net and expense is cleared: 500 in
                    // and 200 out gives 300.
                    carryingExpense = 0;
                    

                    //시재차변이월
                    Command.CommandText = @"SELECT Sum(LeftAmount) as CarryingCashDebit 
                                        FROM viewSlipJeonpyo
                                        WHERE IOGubun='I' and ORG=? and jilchulgubun = '' and SlipDate <? 
                                             and Convert(INT,Convert(Char,SlipDate,112)) >= (
                                            SELECT min(ACBU_SLIP_DATE) FROM ACBUSANG WHERE ACBU_ORG=? AND ACBU_ACTVITY=?
                                             AND ACBU_ACCT2 = '111' AND ACBU_SLIP_DATE <> '7171010'  )";

                    // Uses the same four-parameter order as the income queries; the cash sums find
                    // their earliest date with ACBU_ACCT2 = '111'.
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@org", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("@date", Utils.ToSmallDateTime(startDate));
                    Command.Parameters.AddWithValue("@org", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("@activity", budgetYear);

                    object ccd = ExecuteScalar();

                    if (ccd != null && !ccd.Equals(DBNull.Value))
                    {
                        carryingCashDebit = Convert.ToDecimal(ccd);
                    }

                    //시재대변이월
                    Command.CommandText = @"SELECT Sum(RightAmount) as CarryingCashCredit 
                                        FROM viewSlipJeonpyo
                                        WHERE IOGubun='I' and ORG=? and jilchulgubun = '' and SlipDate <? 
                                             and Convert(INT,Convert(Char,SlipDate,112)) >= (
                                            SELECT min(ACBU_SLIP_DATE) FROM ACBUSANG WHERE ACBU_ORG=? AND ACBU_ACTVITY=?
                                             AND ACBU_ACCT2 = '111' AND ACBU_SLIP_DATE <> '7171010'  )";

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@org", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("@date", Utils.ToSmallDateTime(startDate));
                    Command.Parameters.AddWithValue("@org", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("@activity", budgetYear);

                    object ccc = ExecuteScalar();

                    if (ccc != null && !ccc.Equals(DBNull.Value))
                    {
                        carryingCashCredit = Convert.ToDecimal(ccc);
                    }

                    //시재차변이월은 시재대변상황을 차감한 값으로 처리
                    carryingCashCredit = carryingCashCredit - carryingCashDebit;
                    // This takes one step where the other branch takes two, yet yields the same
                    // value. Debit 1000 and credit 400 give carryingCashCredit 400 - 1000 = -600
                    // and carryingCashDebit 0.
                    carryingCashDebit = 0;
                }
                    
                // When false, no rows are written to $tmpCashInOut and the account filter stays as
                // built above.
                if (showCarrying)
                {       
                    
                    // Writes the 'I' opening row. Its fourteen placeholders follow the column list
                    // after IOGubun, and values are bound by position in the order added below.
                    Command.CommandText = firstSql + " INSERT INTO $tmpCashInOut (IOGubun, SlipDate, SlipNo, AboutSubject, OrderNo, LedgerOrder, " +
                                                " AccountID, ClientName, SlipMoney, ProcessStatus, context, projectcode, deptcode, projectname, deptname)" +
                                                " VALUES ('I', ?,?,?,?,?,?,?,?,?,?,?,?,?,?)"+
                                            lastSql + " ";
                    
                    
                    Command.Parameters.Clear();

                    // Both opening rows take startDate as their slip date and '#JI' as their
                    // account.
                    Command.Parameters.AddWithValue("@slipDate", Utils.ToSmallDateTime(startDate));
                    Command.Parameters.AddWithValue("@slipNo", "");
                    Command.Parameters.AddWithValue("@aboutSubject", "");
                    Command.Parameters.AddWithValue("@orderNo", "");
                    Command.Parameters.AddWithValue("@ledgerOrder", "");

                    Command.Parameters.AddWithValue("@accountID", "#JI");
                    Command.Parameters.AddWithValue("@clientName", "");
                    // After either branch carryingCashDebit is zero, so this amount is the net
                    // income: with the numbers above, 300.
                    Command.Parameters.AddWithValue("@slipMoney", (carryingIncome + carryingCashDebit));
                    Command.Parameters.AddWithValue("@processStatus", "1");
                    Command.Parameters.AddWithValue("@projectcode", "");
                    Command.Parameters.AddWithValue("@deptcode", "");
                    Command.Parameters.AddWithValue("@context", "");
                    Command.Parameters.AddWithValue("@projectname", "");
                    Command.Parameters.AddWithValue("@deptname", "");
                                        
                    ExecuteNonQuery();

                    // Writes the 'O' opening row as a plain statement, without firstSql or
                    // lastSql.
                    Command.CommandText = @"INSERT INTO $tmpCashInOut (IOGubun, SlipDate, SlipNo, AboutSubject, OrderNo, LedgerOrder, 
                                                AccountID, ClientName, SlipMoney, ProcessStatus, context, projectcode, deptcode, projectname, deptname)
                                        VALUES ('O', ?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
                    
                    Command.Parameters.Clear();

                    Command.Parameters.AddWithValue("@slipDate", Utils.ToSmallDateTime(startDate));
                    Command.Parameters.AddWithValue("@slipNo", "");
                    Command.Parameters.AddWithValue("@aboutSubject", "");
                    Command.Parameters.AddWithValue("@orderNo", "");
                    Command.Parameters.AddWithValue("@ledgerOrder", "");

                    Command.Parameters.AddWithValue("@accountID", "#JI");
                    Command.Parameters.AddWithValue("@clientName", "");
                    // After either branch carryingExpense is zero, so this amount is the reversed
                    // net cash: with the numbers above, -600.
                    Command.Parameters.AddWithValue("@slipMoney", (carryingExpense + carryingCashCredit));
                    Command.Parameters.AddWithValue("@processStatus", "1");
                    Command.Parameters.AddWithValue("@projectcode", "");
                    Command.Parameters.AddWithValue("@deptcode", "");
                    Command.Parameters.AddWithValue("@context", "");
                    Command.Parameters.AddWithValue("@projectname", "");
                    Command.Parameters.AddWithValue("@deptname", "");                                        

                    ExecuteNonQuery();

                    // The last character of accountID is ')', so Length - 1 places ",'#JI'" just
                    // before it and the IN list stays closed.
                    accountID = accountID.Insert(accountID.Length - 1, ",'#JI'");
                }

                // Rows must match the client and year and lie within startDate..endDate inclusive,
                // unless the account is '#JI', which is taken at any date. They must also be in
                // the accountID list, have the full-width asterisk in jabonggae, and not be
                // '#BORA'. accountID supplies its own closing parenthesis.
                Command.CommandText = "SELECT *" +
                                        "from viewSlipJeonpyo" +
                                        " WHERE ORG=? and ACTIVITY=?" +
                                        " AND ( (slipdate >= ? and slipdate <= ?) OR accountid = '#JI')" +
                                        " AND AccountID in (" + accountID + 
                                        " and jabonggae = '＊'" +
                                        " and accountid <> '#BORA'";

                Command.Parameters.Clear();

                // There are four placeholders in order: ORG, ACTIVITY, the range start and the
                // range end. Both dates go through Utils.ToSmallDateTime, like every other date
                // parameter here.
                Command.Parameters.AddWithValue("@org", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@activity", budgetYear);
                Command.Parameters.AddWithValue("@slipdate", Utils.ToSmallDateTime(startDate));
                Command.Parameters.AddWithValue("@slipdate", Utils.ToSmallDateTime(endDate));                

                // The DataSet is read while the connection is still open; the finally block closes
                // it afterwards.
                return ExecuteDataSet();
            }
            catch (Exception e)
            {
                // The exception is passed on to the caller, and the finally block still runs
                // CloseDB before the method exits.
                throw e;
            }
            finally 
            {
                this.CloseDB();
            }
        }

	}
}
