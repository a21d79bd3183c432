using System;
using System.Data;
using System.Data.OleDb;
using zalvaNex.Common.Biz;

namespace zalvaNex.Finance.Biz
{
    /// <summary>
    /// Lists and sums over the slips for the finance searches and reports (InSearch, OutSearch,
    /// ContributorSearch, ContributorSlipYear, MemberAccount, ContributorAccountSum, ResultForm,
    /// MonthlyForm, event1). Income slips are ContributorSlip rows with their Contributor row,
    /// expense slips BUDGET_EXPENSE_SLIP rows; deleted slips are left out.
    /// </summary>
    public class SlipSearchDoc : Base
    {
        private const string IncomeSlips =
            " FROM ContributorSlip S INNER JOIN Contributor C ON C.SlipID = S.SlipID"
            + " WHERE S.ClientName = ? AND S.Deleted = 0 AND C.Deleted = 0";

        private const string MonthColumns =
            ", SUM(CASE WHEN month(S.SlipDate) = 1 THEN S.Amount ELSE 0 END) AS M01, SUM(CASE WHEN month(S.SlipDate) = 2 THEN S.Amount ELSE 0 END) AS M02"
            + ", SUM(CASE WHEN month(S.SlipDate) = 3 THEN S.Amount ELSE 0 END) AS M03, SUM(CASE WHEN month(S.SlipDate) = 4 THEN S.Amount ELSE 0 END) AS M04"
            + ", SUM(CASE WHEN month(S.SlipDate) = 5 THEN S.Amount ELSE 0 END) AS M05, SUM(CASE WHEN month(S.SlipDate) = 6 THEN S.Amount ELSE 0 END) AS M06"
            + ", SUM(CASE WHEN month(S.SlipDate) = 7 THEN S.Amount ELSE 0 END) AS M07, SUM(CASE WHEN month(S.SlipDate) = 8 THEN S.Amount ELSE 0 END) AS M08"
            + ", SUM(CASE WHEN month(S.SlipDate) = 9 THEN S.Amount ELSE 0 END) AS M09, SUM(CASE WHEN month(S.SlipDate) = 10 THEN S.Amount ELSE 0 END) AS M10"
            + ", SUM(CASE WHEN month(S.SlipDate) = 11 THEN S.Amount ELSE 0 END) AS M11, SUM(CASE WHEN month(S.SlipDate) = 12 THEN S.Amount ELSE 0 END) AS M12"
            + ", SUM(S.Amount) AS Total";

        private DataSet Run(string sql, params object[] values)
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = sql;
                Command.Parameters.Clear();
                for (int i = 0; i < values.Length; i++)
                    Command.Parameters.AddWithValue("p" + i, values[i]);
                return ExecuteDataSet();
            }
            finally
            {
                CloseDB();
            }
        }

        private static string Like(string search)
        {
            return "%" + (search ?? "").Trim() + "%";
        }

        /// <summary>Income slips dated from startDate to endDate whose contributor, account or comment contains search.</summary>
        public DataSet InSearch(DateTime startDate, DateTime endDate, string search)
        {
            return Run("SELECT S.SlipID, C.ContributorID, S.SlipDate, C.MemberID, C.MemberName, S.Gwan, S.Hang, S.Mok, S.Amount, S.SlipMethod, S.Comment"
                + IncomeSlips + " AND S.SlipDate >= ? AND S.SlipDate <= ?"
                + " AND (C.MemberName LIKE ? OR S.Gwan LIKE ? OR S.Hang LIKE ? OR S.Mok LIKE ? OR S.Comment LIKE ?)"
                + " ORDER BY S.SlipDate, S.SlipID",
                ClientDBDoc.ClientName, startDate.Date, endDate.Date, Like(search), Like(search), Like(search), Like(search), Like(search));
        }

        /// <summary>Expense slips dated from startDate to endDate whose account, office, bank or comment contains search.</summary>
        public DataSet OutSearch(DateTime startDate, DateTime endDate, string search)
        {
            return Run("SELECT S.SLIP_ID AS SlipID, E.EXPENSE_ID AS ExpenseID, S.SlipDate, A.Gwan, A.Hang, A.Mok, S.Amount, S.SlipMethod,"
                + " E.OFFICE AS Office, E.BANK AS Bank, E.BANK_NUMBER AS BankNumber, S.COMMENT AS Comment"
                + " FROM BUDGET_EXPENSE_SLIP S INNER JOIN BUDGET_EXPENSE E ON E.SLIP_ID = S.SLIP_ID LEFT JOIN Account A ON A.AccountID = S.ACCOUNT_ID"
                + " WHERE S.CLIENT_NAME = ? AND S.Deleted = 0 AND E.Deleted = 0 AND S.SlipDate >= ? AND S.SlipDate <= ?"
                + " AND (A.Gwan LIKE ? OR A.Hang LIKE ? OR A.Mok LIKE ? OR E.OFFICE LIKE ? OR E.BANK LIKE ? OR S.COMMENT LIKE ?)"
                + " ORDER BY S.SlipDate, S.SLIP_ID",
                ClientDBDoc.ClientName, startDate.Date, endDate.Date, Like(search), Like(search), Like(search), Like(search), Like(search), Like(search));
        }

        /// <summary>Contributors whose name contains search, with their number of slips, total and last date.</summary>
        public DataSet ContributorSearch(string search)
        {
            return Run("SELECT C.MemberID, C.MemberName, COUNT(*) AS SlipCount, SUM(S.Amount) AS Amount, MAX(S.SlipDate) AS LastSlipDate"
                + IncomeSlips + " AND C.MemberName LIKE ? GROUP BY C.MemberID, C.MemberName ORDER BY C.MemberName",
                ClientDBDoc.ClientName, Like(search));
        }

        /// <summary>Each contributor's gifts of one year by month (M01..M12) and their total.</summary>
        public DataSet ContributorSlipYear(int slipYear)
        {
            return Run("SELECT C.MemberID, C.MemberName" + MonthColumns
                + IncomeSlips + " AND year(S.SlipDate) = ? GROUP BY C.MemberID, C.MemberName ORDER BY C.MemberName",
                ClientDBDoc.ClientName, slipYear);
        }

        /// <summary>One member's gifts of a budget year by account.</summary>
        public DataSet MemberAccount(int budgetYear, string memberName)
        {
            return Run("SELECT S.Gwan, S.Hang, S.Mok, COUNT(*) AS SlipCount, SUM(S.Amount) AS Amount"
                + IncomeSlips + " AND S.BudgetYear = ? AND C.MemberName = ? GROUP BY S.Gwan, S.Hang, S.Mok ORDER BY S.Gwan, S.Hang, S.Mok",
                ClientDBDoc.ClientName, budgetYear, (memberName ?? "").Trim());
        }

        /// <summary>Each contributor's gifts from startDate to endDate by account.</summary>
        public DataSet ContributorAccountSum(DateTime startDate, DateTime endDate)
        {
            return Run("SELECT C.MemberID, C.MemberName, S.Gwan, S.Hang, S.Mok, COUNT(*) AS SlipCount, SUM(S.Amount) AS Amount"
                + IncomeSlips + " AND S.SlipDate >= ? AND S.SlipDate <= ?"
                + " GROUP BY C.MemberID, C.MemberName, S.Gwan, S.Hang, S.Mok ORDER BY C.MemberName, S.Gwan, S.Hang, S.Mok",
                ClientDBDoc.ClientName, startDate.Date, endDate.Date);
        }

        /// <summary>
        /// Settlement of a budget year: each account of the chart (income and expense) with its
        /// budget, the sum of its slips and the difference.
        /// </summary>
        public DataSet Result(int budgetYear)
        {
            return Run("SELECT A.TransType, A.Gwan, A.Hang, A.Mok, M.BudgetAmount, COALESCE(SUM(D.Amt), 0) AS Amount,"
                + " M.BudgetAmount - COALESCE(SUM(D.Amt), 0) AS Balance"
                + " FROM Modu_Account_TB M INNER JOIN Account A ON A.AccountID = M.ID"
                + " LEFT JOIN SlipDetail D ON D.AccountID = M.ID AND D.BudgetYear = M.BudgetYear AND D.ClientName = M.ClientName"
                + " WHERE M.ClientName = ? AND M.BudgetYear = ? AND M.Deleted = 0 AND A.Lvl >= 3"
                + " GROUP BY A.TransType, A.Gwan, A.Hang, A.Mok, M.BudgetAmount, M.RowIndex ORDER BY A.TransType, M.RowIndex",
                ClientDBDoc.ClientName, budgetYear);
        }

        /// <summary>All slips of a budget year (income and expense) summed by account and month.</summary>
        public DataSet Monthly(int budgetYear)
        {
            return Run("SELECT A.TransType, A.Gwan, A.Hang, A.Mok"
                + MonthColumns.Replace("S.Amount", "S.Amt")
                + " FROM SlipDetail S INNER JOIN Account A ON A.AccountID = S.AccountID"
                + " WHERE S.ClientName = ? AND S.BudgetYear = ?"
                + " GROUP BY A.TransType, A.Gwan, A.Hang, A.Mok ORDER BY A.TransType, A.Gwan, A.Hang, A.Mok",
                ClientDBDoc.ClientName, budgetYear);
        }

        /// <summary>
        /// The daily report (DailyExistsForm): each day and account of the period with its receipts,
        /// expenses, their difference, what the account carried in from before the period and the
        /// balance (carry plus difference).
        /// </summary>
        public DataSet Daily(DateTime startDate, DateTime endDate)
        {
            return Run("SELECT A.Gwan, S.SlipDate, A.AccountID AS Code, A.AccountName AS Name,"
                + " SUM(CASE WHEN S.IsIncome = 1 THEN S.Amt ELSE 0 END) AS Receipt, SUM(CASE WHEN S.IsIncome = 0 THEN S.Amt ELSE 0 END) AS Expense,"
                + " SUM(CASE WHEN S.IsIncome = 1 THEN S.Amt ELSE -S.Amt END) AS Diff,"
                + " COALESCE((SELECT SUM(CASE WHEN P.IsIncome = 1 THEN P.Amt ELSE -P.Amt END) FROM SlipDetail P"
                + "   WHERE P.ClientName = S.ClientName AND P.AccountID = S.AccountID AND P.SlipDate < ?), 0) AS Carry,"
                + " CAST(? AS timestamp) AS FromDate, CAST(? AS timestamp) AS ToDate"
                + " FROM SlipDetail S INNER JOIN Account A ON A.AccountID = S.AccountID"
                + " WHERE S.ClientName = ? AND S.SlipDate >= ? AND S.SlipDate <= ?"
                + " GROUP BY A.Gwan, S.SlipDate, A.AccountID, A.AccountName, S.ClientName, S.AccountID ORDER BY S.SlipDate, A.Gwan, A.AccountName",
                startDate.Date, startDate.Date, endDate.Date, ClientDBDoc.ClientName, startDate.Date, endDate.Date);
        }

        /// <summary>The Mok accounts of a budget year whose name contains name (FindAccount).</summary>
        public DataSet AccountsByName(int budgetYear, string name)
        {
            return Run("SELECT M.*, A.Gwan AS GwanName, A.Hang, A.Mok FROM Modu_Account_TB M INNER JOIN Account A ON A.AccountID = M.ID"
                + " WHERE M.ClientName = ? AND M.BudgetYear = ? AND M.Deleted = 0 AND A.Lvl = 5 AND M.Name LIKE ? ORDER BY M.RowIndex",
                ClientDBDoc.ClientName, budgetYear, Like(name));
        }

        /// <summary>Income by account from startDate to endDate, with the number of slips.</summary>
        public DataSet Summary(DateTime startDate, DateTime endDate)
        {
            return Run("SELECT S.Gwan, S.Hang, S.Mok, COUNT(*) AS SlipCount, SUM(S.Amount) AS Amount"
                + IncomeSlips + " AND S.SlipDate >= ? AND S.SlipDate <= ?"
                + " GROUP BY S.Gwan, S.Hang, S.Mok ORDER BY S.Gwan, S.Hang, S.Mok",
                ClientDBDoc.ClientName, startDate.Date, endDate.Date);
        }
    }
}
