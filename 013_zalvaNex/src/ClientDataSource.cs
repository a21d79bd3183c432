/*
 * Builds lookup queries against tables in the database named by ClientDBDoc.ClientName and returns
 * their rows as a DataSet through the inherited Base helpers. Both public methods run the same
 * sequence: OpenDB, InitSqlCommand, set Command.CommandText by matching a key string,
 * ExecuteDataSet, then CloseDB in a finally block so the connection is closed whether the query
 * succeeds or throws. Every query returns the same three columns, IID, NAME and CODE, so callers
 * can bind any result the same way. GetDataSetByValue narrows two of the lookups to a single code
 * value.
 */
using System;
using System.Data;
using System.Data.OleDb;

internal sealed class ClientDataSource : zalvaNex.Common.Biz.Base
{
    #region Constructor
    public ClientDataSource()
    {
    }
    #endregion

    #region Fields
    /// <summary>
    /// These keys are compared with string.Equals, which is ordinal and case-sensitive, so "year"
    /// matches no branch. The fields are static and not readonly, so reassigning one changes which
    /// argument selects its query in both methods.
    /// </summary>
    public static string QueryKey01 = "ACCOUNTTYPE";
    public static string QueryKey02 = "FROMACCOUNT";
    public static string QueryKey03 = "TOACCOUNT";
    public static string QueryKey04 = "CERTIFICATEBYIID";
    public static string QueryKey05 = "PAYMENTMETHOD";
    public static string QueryKey06 = "BANKINFO";
    public static string QueryKey07 = "TRANSACTIONTYPE";
    public static string QueryKey08 = "YEAR";
    #endregion

    #region Methods
    /// <summary>
    /// Picks a query by exact match on fieldname, and two keys, "FUND" and "CERTIFICATE", are
    /// literals with no field. A null fieldname throws NullReferenceException at the first Equals
    /// after OpenDB has already run, and the finally block still closes the connection.
    /// </summary>
    public DataSet GetDataSet(string fieldname)
    {
        try
        {
            OpenDB();
            // Every branch below writes to Command, so InitSqlCommand has to run before any of
            // them.
            InitSqlCommand();

            if (fieldname.Equals(QueryKey01))
            {
                // NAME is built as SNAME + ' [' + NAME + ']', so SNAME 'Cash' with NAME '1010'
                // shows as 'Cash [1010]' while CODE keeps '1010'. In SQL Server a NULL in either
                // column makes the whole concatenation NULL unless CONCAT_NULL_YIELDS_NULL is off.
                Command.CommandText = string.Concat(new string[]
                {
                    "SELECT IID AS IID, SNAME + ' [' + NAME + ']' AS NAME, NAME AS CODE FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_ACCOUNTINGCODE AS T1 WHERE T1.IID IN (SELECT IID FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_ACCOUNTINGCODE)"
                });
            }
            else if (fieldname.Equals("FUND"))
            {
                // Uses the same projection as ACCOUNTTYPE but without the IN filter, so it reads
                // every row of T_ACCOUNTINGCODE.
                Command.CommandText = string.Concat(
                    "SELECT IID AS IID, SNAME + ' [' + NAME + ']' AS NAME, NAME AS CODE FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_ACCOUNTINGCODE AS T1");
            }
            else if (fieldname.Equals(QueryKey02))
            {
                // FROMACCOUNT and TOACCOUNT read the same rows. Only TOACCOUNT adds ORDER BY NAME,
                // so this result has no guaranteed order.
                Command.CommandText = string.Concat(new string[]
                {
                    "SELECT IID AS IID, NAME AS NAME, NAME AS CODE FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_BANKACCOUNT AS T1 WHERE T1.IID IN (SELECT IID FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_BANKACCOUNT)"
                });
            }
            else if (fieldname.Equals(QueryKey03))
            {
                Command.CommandText = string.Concat(new string[]
                {
                    "SELECT IID AS IID, NAME AS NAME, NAME AS CODE FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_BANKACCOUNT AS T1 WHERE T1.IID IN (SELECT IID FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_BANKACCOUNT) ORDER BY NAME"
                });
            }
            else if (fieldname.Equals("CERTIFICATE"))
            {
                // CERTIFICATE and CERTIFICATEBYIID both show NUMBER as NAME and CODE. The keyed
                // variant adds ORDER BY IID.
                Command.CommandText = string.Concat(new string[]
                {
                    "SELECT IID AS IID, NUMBER AS NAME, NUMBER AS CODE FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_CERTIFICATE AS T1 WHERE T1.IID IN (SELECT IID FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_CERTIFICATE)"
                });
            }
            else if (fieldname.Equals(QueryKey04))
            {
                Command.CommandText = string.Concat(new string[]
                {
                    "SELECT IID AS IID, NUMBER AS NAME, NUMBER AS CODE FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_CERTIFICATE AS T1 WHERE T1.IID IN (SELECT IID FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_CERTIFICATE) ORDER BY IID"
                });
            }
            else if (fieldname.Equals(QueryKey05))
            {
                // Payment methods come from T_FINANCE_VALUESET rows tagged with table T_CHURCHBASE
                // and field PAYMENTMETHOD. ISNULL(NAME,'')<>'' drops rows whose NAME is NULL or
                // empty, and CODE carries INTEGRATIONCODE, which is also the sort key.
                Command.CommandText = string.Concat(new string[]
                {
                    "SELECT IID AS IID, NAME AS NAME, INTEGRATIONCODE AS CODE FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_FINANCE_VALUESET AS T1 WHERE T1.IID IN (SELECT IID FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_FINANCE_VALUESET WHERE VALUESETTABLENAME='T_CHURCHBASE' AND VALUESETCODEFIELDNAME='PAYMENTMETHOD' AND ISNULL(NAME,'')<>'') ORDER BY INTEGRATIONCODE"
                });
            }
            else if (fieldname.Equals(QueryKey06))
            {
                // This query has no filter or ORDER BY, so every T_BANKINFO row comes back in
                // whatever order the server chooses.
                Command.CommandText = string.Concat(
                    "SELECT IID AS IID, SNAME + ' [' + NAME + ']' AS NAME, NAME AS CODE FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_BANKINFO");
            }
            else if (fieldname.Equals(QueryKey07))
            {
                // The two IN subqueries together keep rows tagged TRANSACTIONTYPE for T_CHURCHBASE
                // whose NAME is neither NULL nor empty. GetDataSetByValue repeats this text and
                // adds a code filter.
                Command.CommandText = string.Concat(new string[]
                {
                    "SELECT IID AS IID, NAME AS NAME, INTEGRATIONCODE AS CODE FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_FINANCE_VALUESET AS T1 WHERE T1.IID IN (SELECT IID FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_FINANCE_VALUESET WHERE VALUESETTABLENAME='T_CHURCHBASE' AND VALUESETCODEFIELDNAME='TRANSACTIONTYPE') AND T1.IID IN (SELECT IID FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_FINANCE_VALUESET WHERE ISNULL(NAME,'')<>'') ORDER BY INTEGRATIONCODE"
                });
            }
            else if (fieldname.Equals(QueryKey08))
            {
                // CODE comes from ICENCODE, and rows are ordered by it.
                Command.CommandText = string.Concat(new string[]
                {
                    "SELECT IID AS IID, NAME AS NAME, ICENCODE AS CODE FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_BUDGETRATE AS T1 WHERE T1.IID IN (SELECT IID FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_BUDGETRATE) AND T1.IID IN (SELECT IID FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_BUDGETRATE) ORDER BY ICENCODE"
                });
            }

            // Returning inside try still runs the finally block, so CloseDB happens after the
            // DataSet has been produced.
            return ExecuteDataSet();
        }
        catch (Exception e)
        {
            throw e;
        }
        finally
        {
            CloseDB();
        }
    }

    /// <summary>
    /// Handles only TRANSACTIONTYPE and YEAR, and no other key assigns CommandText here. value is
    /// appended through string.Concat(object[]), which calls ToString, so 42 becomes the literal 42
    /// in the WHERE clause and -3 becomes -3.
    /// </summary>
    public DataSet GetDataSetByValue(string fieldname, int value)
    {
        try
        {
            OpenDB();
            InitSqlCommand();

            if (fieldname.Equals(QueryKey07))
            {
                // Uses the same text as the TRANSACTIONTYPE lookup in GetDataSet plus AND
                // INTEGRATIONCODE = value. Every returned row then shares that code, so the ORDER
                // BY does not fix their order relative to each other.
                Command.CommandText = string.Concat(new object[]
                {
                    "SELECT IID AS IID, NAME AS NAME, INTEGRATIONCODE AS CODE FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_FINANCE_VALUESET AS T1 WHERE T1.IID IN (SELECT IID FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_FINANCE_VALUESET WHERE VALUESETTABLENAME='T_CHURCHBASE' AND VALUESETCODEFIELDNAME='TRANSACTIONTYPE') AND T1.IID IN (SELECT IID FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_FINANCE_VALUESET WHERE ISNULL(NAME,'')<>'') AND INTEGRATIONCODE = ",
                    value,
                    " ORDER BY INTEGRATIONCODE"
                });
            }
            else if (fieldname.Equals(QueryKey08))
            {
                // Keeps only YEAR rows whose ICENCODE equals value. Unlike GetDataSet's YEAR query
                // there is no ORDER BY, and the trailing empty string adds nothing to the text.
                Command.CommandText = string.Concat(new object[]
                {
                    "SELECT IID AS IID, NAME AS NAME, ICENCODE AS CODE FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_BUDGETRATE AS T1 WHERE T1.IID IN (SELECT IID FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_BUDGETRATE) AND T1.IID IN (SELECT IID FROM ",
                    zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                    ".dbo.T_BUDGETRATE) AND ICENCODE = ",
                    value,
                    ""
                });
            }

            return ExecuteDataSet();
        }
        catch (Exception e)
        {
            throw e;
        }
        finally
        {
            // Runs on every path, including a null fieldname or a failed query, so the connection
            // opened above is always closed.
            CloseDB();
        }
    }
    #endregion
}
