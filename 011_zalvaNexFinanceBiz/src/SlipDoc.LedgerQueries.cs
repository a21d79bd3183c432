/*
 * Runs three read-only ledger reports against the client database named by ClientDBDoc.ClientName
 * and returns each result as a DataSet. Every method follows the same call order on the inherited
 * connection: OpenDB, then InitSqlCommand, then set Command.CommandText, clear and add parameters,
 * and execute. CloseDB runs in a finally block, so the connection is released even when a query
 * throws. Because the shared Command object is reused, its parameters are cleared before each new
 * query so earlier values do not carry over.
 */
using System;
using System.Data;
using System.Data.OleDb;
using zalvaNex.Common.Biz;
namespace zalvaNex.Finance.Biz {
    public partial class SlipDoc : Base {
        /// <summary>
        /// Lists slip lines for one budget year and date range whose account is linked to
        /// accountID. A transType of 0 matches on the credit budget account; any other value,
        /// including negatives, matches on the debit one.
        /// </summary>
        public DataSet TotalLedger_FindByAccount(int budgetYear, DateTime startDate, DateTime endDate, int transType, int accountID) {
            DataSet _result;

            try {
                //open database, create command
                base.OpenDB();
                base.InitSqlCommand();

                // The two query texts differ only in the budget-account column in the last
                // condition. Each row gets a fixed RecordType of R and a placeholder LineNo of 0.
                if (transType == 0) {
                    Command.CommandText =
                        " SELECT SlipDetail.SlipDate, Account.AccountName, SlipDetail.Rem, SlipDetail.Amt, CASE WHEN MinBook.AmtName IS " +
                        " NULL THEN 'Msg' ELSE MinBook.AmtName END AS AmtName, 'R' AS RecordType, 0 AS LineNo " +
                        " FROM            " + zalvaNex.Common.Biz.ClientDBDoc.ClientName + ".dbo.Account INNER JOIN " +
                        " SlipDetail ON Account.AccountID = SlipDetail.AccountID LEFT OUTER JOIN " +
                        " MinBook ON SlipDetail.MinBookID = MinBook.MinBookID " +
                        " WHERE        (SlipDetail.SlipDate >= @startDate AND SlipDetail.SlipDate <= @endDate) AND (SlipDetail.BudgetYear = " + budgetYear + ") " +
                        " AND (Account.CreditBudgetAccountID = " + accountID + ")";
                } else {
                    Command.CommandText =
                        " SELECT SlipDetail.SlipDate, Account.AccountName, SlipDetail.Rem, SlipDetail.Amt, CASE WHEN MinBook.AmtName IS  " +
                        " NULL THEN 'Msg' ELSE MinBook.AmtName END AS AmtName, 'R' AS RecordType, 0 AS LineNo " +
                        " FROM            " + zalvaNex.Common.Biz.ClientDBDoc.ClientName + ".dbo.Account INNER JOIN " +
                        " SlipDetail ON Account.AccountID = SlipDetail.AccountID LEFT OUTER JOIN " +
                        " MinBook ON SlipDetail.MinBookID = MinBook.MinBookID " +
                        " WHERE        (SlipDetail.SlipDate >= @startDate AND SlipDetail.SlipDate <= @endDate) AND (SlipDetail.BudgetYear = " + budgetYear + ") " +
                        " AND (Account.DebitBudgetAccountID = " + accountID + ") ";
                }
                // Both bounds are inclusive, and the dates are passed through ToSmallDateTime
                // before binding.
                Command.Parameters.Clear();
                OleDbParameter paramStartDate = base.Command.Parameters.AddWithValue("@startDate", Common.Biz.Utils.ToSmallDateTime(startDate));
                OleDbParameter paramEndDate = base.Command.Parameters.AddWithValue("@endDate", Common.Biz.Utils.ToSmallDateTime(endDate));

                _result = base.ExecuteDataSet();

                // Replaces the placeholder LineNo with the row's position in the returned table.
                // For three rows, LineNo becomes 0, 1 and 2 in result order.
                for (int i = 0; i < _result.Tables[0].Rows.Count; i++) {
                    _result.Tables[0].Rows[i]["LineNo"] = i;
                }
            } catch (Exception e) {
                throw e;
            } finally {
                // close database
                base.CloseDB();
            }
            return _result;
        }

        /// <summary>
        /// Builds a cash in/out listing for the date range. Two scalar sums are read first and then
        /// embedded as constant columns in every row of the main query.
        /// </summary>
        public DataSet CashInout_FindByDates(int budgetYear, DateTime startDate, DateTime endDate) {
            DataSet _result;

            object _beginBalance;
            object _endBalance;

            try {
                //open database, create command
                base.OpenDB();
                base.InitSqlCommand();

                // The opening figure is the summed Amt for account 17 on the day before startDate.
                // For a start date of the 10th, rows dated the 9th are summed.
                decimal sunjung = 0;
                base.Command.CommandText = " SELECT SUM(" + zalvaNex.Common.Biz.ClientDBDoc.ClientName + ".dbo.SlipDetail.Amt) FROM " + zalvaNex.Common.Biz.ClientDBDoc.ClientName + ".dbo.SlipDetail "
                                         + " WHERE (SlipDate = @startDate) AND (AccountID = 17)";
                base.Command.Parameters.Clear();
                OleDbParameter paramStartDateBal = base.Command.Parameters.AddWithValue("@startDate", Common.Biz.Utils.ToSmallDateTime(startDate).AddDays(-1));

                _beginBalance = base.ExecuteScalar();

                // SUM over no matching rows returns a database null, so the value stays 0 instead
                // of failing in the conversion.
                if (_beginBalance != null && _beginBalance != System.DBNull.Value) sunjung = (decimal)System.Convert.ToDecimal(_beginBalance);

                // The closing figure is the summed Amt for account 18. It uses the same null
                // check, so a day with no rows also yields 0.
                decimal jaecho = 0;
                base.Command.CommandText = " SELECT SUM(" + zalvaNex.Common.Biz.ClientDBDoc.ClientName + ".dbo.SlipDetail.Amt) FROM " + zalvaNex.Common.Biz.ClientDBDoc.ClientName + ".dbo.SlipDetail "
                                         + " WHERE (SlipDate = @endDate) AND (AccountID = 18)";
                base.Command.Parameters.Clear();
                // The closing balance is read for endDate, the last day of the range.
                OleDbParameter paramEndDateBal = base.Command.Parameters.AddWithValue("@endDate", Common.Biz.Utils.ToSmallDateTime(endDate));

                _endBalance = base.ExecuteScalar();

                if (_endBalance != null && _endBalance != System.DBNull.Value) jaecho = (decimal)System.Convert.ToDecimal(_endBalance);

                // The main query reports AmtBank only for rows whose AccountID is 10 and shows 0
                // for every other account. It repeats budgetYear as two columns and echoes both
                // dates and the client name, so each row carries its report header values. Rows
                // are sorted by date, then by RecType.
                Command.CommandText =
                    " SELECT SlipDetail.SlipDate, Account.AccountName, SlipDetail.Rem, AmtCash, CASE WHEN SlipDetail.AccountID = 10 THEN " +
                    " AmtBank ELSE 0 END AS AmtBank, AmtBync, " + sunjung + " AS BegBalanceMoney, " + jaecho + " AS EndBalanceMoney, " + budgetYear + " AS BudgetYear, " + budgetYear +
                    " AS BudgetYear2, @startDate AS BeginDate, @endDate AS EndDate,'" + zalvaNex.Common.Biz.ClientDBDoc.ClientName + "' AS ChurchName " +
                    " FROM            " + zalvaNex.Common.Biz.ClientDBDoc.ClientName + ".dbo.Account INNER JOIN SlipDetail ON Account.AccountID = SlipDetail.AccountID " +
                    " WHERE        (SlipDetail.SlipDate >= @startDate AND SlipDetail.SlipDate <= @endDate)" +
                    " ORDER BY  SlipDetail.SlipDate, SlipDetail.RecType";

                // The earlier balance parameters are cleared so that only the two range dates are
                // bound to this query.
                Command.Parameters.Clear();

                OleDbParameter paramStartDate = base.Command.Parameters.AddWithValue("@startDate", Common.Biz.Utils.ToSmallDateTime(startDate));
                OleDbParameter paramEndDate = base.Command.Parameters.AddWithValue("@endDate", Common.Biz.Utils.ToSmallDateTime(endDate));

                _result = base.ExecuteDataSet();

            } catch (Exception e) {
                throw e;
            } finally {
                // close database
                base.CloseDB();
            }
            return _result;
        }

        /// <summary>
        /// Sums Amt per account, AccuB entry and date for one budget year, date range, gwan value
        /// and transType.
        /// </summary>
        public DataSet SummaryByTransType(int budgetYear, DateTime startDate, DateTime endDate, string gwan, int transType) {
            DataSet _result;

            try {
                //open database, create command
                base.OpenDB();
                base.InitSqlCommand();

                // WITH ROLLUP adds subtotal rows after each group level and a grand-total row. In
                // those rows the rolled-up grouping columns come back as database nulls, so
                // readers of the result must tell them apart from detail rows.
                Command.CommandText =
                    " SELECT Account.AccountName, AccuB.ShortName1, AccuB.AccuBName, SlipDetail.SlipDate, SUM(SlipDetail.Amt) AS Amt " +
                    " FROM   " + ClientDBDoc.ClientName + ".dbo.Account INNER JOIN " +
                    " " + ClientDBDoc.ClientName + ".dbo.SlipDetail ON Account.AccountID = SlipDetail.AccountID INNER JOIN " +
                    " " + ClientDBDoc.ClientName + ".dbo.AccuB ON SlipDetail.AccuBID = AccuB.AccuBID " +
                    " WHERE (SlipDetail.BudgetYear = @budgetYear) AND (SlipDetail.SlipDate >= @startDate) AND (SlipDetail.SlipDate <= @endDate) " +
                        " AND (AccuB.Gwan = @gwan) AND (SlipDetail.TransType = @transType) " +
                    " GROUP BY SlipDetail.BudgetYear, AccuB.ShortName1, AccuB.AccuBName, SlipDetail.SlipDate, SlipDetail.BudgetYear, SlipDetail.TransType, Account.AccountName " +
                    " WITH ROLLUP";
                Command.Parameters.Clear();
                OleDbParameter paramBudgetYear = base.Command.Parameters.AddWithValue("@budgetYear", budgetYear);
                OleDbParameter paramStartDate = base.Command.Parameters.AddWithValue("@startDate", Common.Biz.Utils.ToSmallDateTime(startDate));
                OleDbParameter paramEndDate = base.Command.Parameters.AddWithValue("@endDate", Common.Biz.Utils.ToSmallDateTime(endDate));
                // A null gwan is bound as DBNull.Value rather than as a CLR null.
                OleDbParameter paramGwan = base.Command.Parameters.AddWithValue("@gwan", (object)gwan ?? DBNull.Value);
                OleDbParameter paramTransType = base.Command.Parameters.AddWithValue("@transType", transType);

                _result = base.ExecuteDataSet();

            } catch (Exception e) {
                throw e;
            } finally {
                // close database
                base.CloseDB();
            }
            return _result;
        }
    }
}
