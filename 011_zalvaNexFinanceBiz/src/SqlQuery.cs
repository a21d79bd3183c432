/*
 * Holds the constants and small helpers that the finance documents build their commands from:
 * parameter labels, the expense voucher's SQL, cash-slip table and column names, and some one-line
 * wrappers. An expense voucher is two rows: a slip in BUDGET_EXPENSE_SLIP and an expense row in
 * BUDGET_EXPENSE that carries the slip's SLIP_ID. Insert, update and soft delete each come as a
 * pair, one statement for each table, and the two date lists join the pair back together. Every
 * "?" statement is positional, so a caller must add its values in exactly the column order written
 * here.
 */
using System;
using zalvaNex.Common.Biz;

namespace zalvaNex.Finance.Biz
{
    /// <summary>
    /// Parameter names of the expense voucher commands (ExpenseDoc). OLE DB binds "?" by position,
    /// the names only label the values.
    /// </summary>
    internal static class ParamName
    {
        public const string CLIENT_NAME = "CLIENT_NAME";
        public const string SLIP_ID = "SLIP_ID";
        public const string EXPENSE_ID = "EXPENSE_ID";
        public const string SLIP_DATE = "SLIP_DATE";
        public const string COMMENT = "COMMENT";
        public const string BUDGETYEAR = "BUDGETYEAR";
        public const string TRANSTYPE = "TRANSTYPE";
        public const string ACCOUNT_ID = "ACCOUNT_ID";
        public const string WONA_CODE = "WONA_CODE";
        public const string POJANGR_CODE = "POJANGR_CODE";
        public const string POJANGC_CODE = "POJANGC_CODE";
        public const string AMOUT = "AMOUNT";
        public const string SLIP_METHOD = "SLIP_METHOD";
        public const string CR_USER_ID = "CR_USER_ID";
        public const string UP_USER_ID = "UP_USER_ID";
        public const string POST = "POST";
        public const string OFFICE = "OFFICE";
        public const string OFFICE_MANAGER = "OFFICE_MANAGER";
        public const string OFFICE_PHONE = "OFFICE_PHONE";
        public const string BANK = "BANK";
        public const string BANK_MEMBER = "BANK_MEMBER";
        public const string BANK_NUMBER = "BANK_NUMBER";
        public const string START_DATE = "START_DATE";
        public const string END_DATE = "END_DATE";
    }

    /// <summary>
    /// SQL of the expense voucher (ExpenseDoc): the slip row in BUDGET_EXPENSE_SLIP, the expense
    /// row in BUDGET_EXPENSE. The "?" marks follow the order in which ExpenseDoc adds its values.
    /// </summary>
    internal static class SqlQuery
    {
        /// <summary>
        /// The account ID goes in through the composite-format placeholder {0}, not a "?" mark. The
        /// three code columns it returns have same-named columns in the slip insert and update.
        /// </summary>
        public const string ACCOUNT_SELECT_FOR_CODE =
            "SELECT WONA_CODE, POJANGR_CODE, POJANGC_CODE FROM Account WHERE AccountID = {0}";

        /// <summary>
        /// Run right after an insert to read the key that insert created, as FilesDoc.Create does.
        /// </summary>
        public const string SELECT_SCOPE_IDENTITY = "SELECT @@IDENTITY";

        /// <summary>
        /// Thirteen columns and thirteen marks. The first value is the client name and the last is
        /// UP_USER_ID.
        /// </summary>
        public const string BUDGET_EXPENSE_SLIP_INSERT =
            "INSERT INTO BUDGET_EXPENSE_SLIP (CLIENT_NAME, SlipDate, COMMENT, BudgetYear, TransType, ACCOUNT_ID, WonA_Code, PojangR_Code, PojangC_Code, Amount, SlipMethod, CR_USER_ID, UP_USER_ID)"
            + " VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)";

        /// <summary>
        /// SLIP_ID is the second value, so the slip row's key must already be known, meaning the
        /// slip is inserted first. Twelve marks.
        /// </summary>
        public const string BUDGET_EXPENSE_INSERT =
            "INSERT INTO BUDGET_EXPENSE (CLIENT_NAME, SLIP_ID, POST, OFFICE, OFFICE_MANAGER, OFFICE_PHONE, BANK, BANK_MEMBER, BANK_NUMBER, COMMENT, CR_USER_ID, UP_USER_ID)"
            + " VALUES (?,?,?,?,?,?,?,?,?,?,?,?)";

        /// <summary>
        /// Eleven SET marks, then SLIP_ID last, for twelve values in all. UpdateDt comes from the
        /// server's getdate() and takes no value. CLIENT_NAME and CR_USER_ID are not in the list
        /// and keep their inserted values.
        /// </summary>
        public const string BUDGET_EXPENSE_SLIP_UPDATE =
            "UPDATE BUDGET_EXPENSE_SLIP SET SlipDate=?, COMMENT=?, BudgetYear=?, TransType=?, ACCOUNT_ID=?, WonA_Code=?, PojangR_Code=?, PojangC_Code=?, Amount=?, SlipMethod=?, UP_USER_ID=?, UpdateDt=getdate()"
            + " WHERE SLIP_ID=?";

        /// <summary>
        /// Nine SET marks, then EXPENSE_ID, for ten values.
        /// </summary>
        public const string BUDGET_EXPENSE_UPDATE =
            "UPDATE BUDGET_EXPENSE SET POST=?, OFFICE=?, OFFICE_MANAGER=?, OFFICE_PHONE=?, BANK=?, BANK_MEMBER=?, BANK_NUMBER=?, COMMENT=?, UP_USER_ID=?, UpdateDt=getdate()"
            + " WHERE EXPENSE_ID=?";

        /// <summary>
        /// A soft delete with two values, the user and then the slip ID. The date lists require
        /// Deleted=0 on both tables, so flagging either row hides the voucher.
        /// </summary>
        public const string BUDGET_EXPENSE_SLIP_SET_TO_DELETE =
            "UPDATE BUDGET_EXPENSE_SLIP SET Deleted=1, UP_USER_ID=?, UpdateDt=getdate() WHERE SLIP_ID=?";

        public const string BUDGET_EXPENSE_SET_TO_DELETE =
            "UPDATE BUDGET_EXPENSE SET Deleted=1, UP_USER_ID=?, UpdateDt=getdate() WHERE EXPENSE_ID=?";

        /// <summary>
        /// Used only as the prefix of the two date lists, whose one mark here is the client name.
        /// The INNER JOIN drops a slip that has no expense row. The LEFT JOIN keeps a slip whose
        /// account is missing, with Gwan, Hang and Mok null.
        /// </summary>
        private const string SELECT_SLIP_EXPENSE =
            "SELECT 0 AS CurrentCount, S.SLIP_ID AS SlipID, E.EXPENSE_ID AS ExpenseID, E.POST, E.OFFICE, E.OFFICE_MANAGER, E.OFFICE_PHONE,"
            + " E.BANK, E.BANK_MEMBER, E.BANK_NUMBER, S.COMMENT, S.BudgetYear, S.TransType, S.ACCOUNT_ID, A.Gwan, A.Hang, A.Mok,"
            + " S.WonA_Code, S.PojangR_Code, S.PojangC_Code, S.Amount, S.SlipMethod, S.SlipDate, S.CreateDt, S.UpdateDt, S.CR_USER_ID, S.UP_USER_ID, S.Deleted"
            + " FROM BUDGET_EXPENSE_SLIP S INNER JOIN BUDGET_EXPENSE E ON E.SLIP_ID = S.SLIP_ID LEFT JOIN Account A ON A.AccountID = S.ACCOUNT_ID"
            + " WHERE S.CLIENT_NAME=? AND S.Deleted=0 AND E.Deleted=0";

        /// <summary>
        /// Values in order: client name, slip date.
        /// </summary>
        public const string BUDGET_EXPENSE_SLIP_SELECT_FOR_BYSLIPDATE_ALLACCOUNT =
            SELECT_SLIP_EXPENSE + " AND S.SlipDate=? ORDER BY S.SLIP_ID";

        /// <summary>
        /// Values in order: client name, account ID, slip date.
        /// </summary>
        public const string BUDGET_EXPENSE_SLIP_SELECT_FOR_BYSLIPDATE =
            SELECT_SLIP_EXPENSE + " AND S.ACCOUNT_ID=? AND S.SlipDate=? ORDER BY S.SLIP_ID";
    }

    /// <summary>
    /// Table and column names of the cash-slip tables read by SlipDoc.5 (carry and sum by Gwan).
    /// </summary>
    internal static class R
    {
        public const string T_SLIP_DOC = "SlipCashDoc";
        public const string T_SLIP_CASH = "SlipCash";
        public const string T_GwanCode = "GwanCode";
        public const string T_PAY_TYPE = "PayType";
        public const string CLIENT = "ClientName";
        public const string DOC_KEY = "DocKey";
        public const string IN_SLIP_DOC_KEY = "InSlipDocKey";
        public const string OUT_SLIP_DOC_KEY = "OutSlipDocKey";
        public const string ACCOUNT_DATE = "AccountDate";
        public const string AMOUNT = "Amount";
        public const string TRANS_TYPE = "TransType";
        public const string GwanID_ = "GwanID";
        public const string IsLastDivision = "IsLastDivision";
        public const string AccountingIn = "AccountingIn";
        public const string START = "StartDate";
        public const string END = "EndDate";
    }

    internal static class Constant
    {
        internal static class common
        {
            internal static class TransType
            {
                /// <summary>Default DocTransType when the pay-type table gives none.</summary>
                public const int PartlyPaid = 0;
            }
        }
    }

    /// <summary>Sums of the daily balance indicators (SlipDoc.7).</summary>
    internal static class IndicatorHelper
    {
        /// <summary>
        /// Plain decimal arithmetic; a result beyond the decimal range throws OverflowException.
        /// </summary>
        public static decimal Plus(decimal a, decimal b) { return a + b; }
        public static decimal Minus(decimal a, decimal b) { return a - b; }
    }

    /// <summary>
    /// Parameter names of SlipDoc.6: the resource key itself names the parameter.
    /// </summary>
    internal static class ResourceUtil
    {
        public static string GetString(string key) { return "@" + key; }
    }

    /// <summary>Account table of the given receipt kind for SlipDoc.6 (one table of accounts).</summary>
    internal static class FuriKBNUtil
    {
        /// <summary>
        /// The same table name comes back for every client and receipt kind.
        /// </summary>
        public static string GetSiwake(string clientName, int remarksKbn) { return "Account"; }
    }

    internal static class FinanceExtensions
    {
        public static DateTime ToSmallDateTime(this DateTime dt) { return Utils.ToSmallDateTime(dt); }

        /// <summary>
        /// For example, "ID = {0}".FormatWith(7) gives "ID = 7". A placeholder index with no
        /// matching argument throws FormatException.
        /// </summary>
        public static string FormatWith(this string format, params object[] args) { return String.Format(format, args); }
    }
}

namespace zalvaNex.Common.Biz.Constants
{
    public static class ConstantValue
    {
        public static class FK_RemarksKBN
        {
            public const int FK_Nyuukin = 1;
        }
    }
}

namespace zalvaNex.Common.Biz
{
    /// <summary>Default value of an amount field not yet set (ExpenseDoc).</summary>
    public static class Biz
    {
        /// <summary>
        /// Overwrites the caller's variable; a field holding 12.5 becomes 0.
        /// </summary>
        public static void D(ref decimal value) { value = 0; }
    }

    public static class ChurchPartner
    {
        /// <summary>ExpenseTemplateDoc.Copy: the target year already has a distributed template.</summary>
        public const int DPC_FAIL_POST = -1;
    }
}
