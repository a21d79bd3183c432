/*
 * Builds period report data from account transactions: yyyyMM month labels, a month-by-month pivot
 * of amounts per account subject, and side-by-side sums for a current and a previous date range
 * per subject title. The two monthly methods first ask FAccountTransDoc how many months the budget
 * year's PayDt values span and where they start, falling back to twelve months from today, and
 * derive the labels from that. The pivot and daily queries read the session temp table
 * #TotalAccTransDoc, fill their own #AccSlip and #Root temp tables, and drop them at the end of
 * the same batch. Every method opens the database first and closes it in finally, and adds its
 * parameters in the order their placeholders appear.
 */
using System;
using System.Data.OleDb;
using System.Data;

using zalvaNex.Common.Biz;

namespace zalvaNex.Finance.Biz
{
    public partial class SlipDoc : Base
    {
        #region <월간>
        /// <summary>
        /// Returns one yyyyMM label per month between the first and last PayDt of the client's
        /// budget year, the same labels Monthly_FindByBudgetYear2 uses as column names.
        /// </summary>
        public string[] Monthly_FindByColumns(int budgetYear)
        {
            string[] datadt = null;
            try
            {
                OpenDB();
                InitSqlCommand();

                // Used only when the budget year has no transactions, so the labels then start at
                // the current month.
                DateTime stardDt = DateTime.Today;

                // DATEDIFF(MONTH) counts month boundaries crossed, so the +1 makes the count
                // inclusive: 2023-03-15 to 2023-07-02 gives 4 + 1 = 5 months. Because of GROUP BY,
                // no matching rows means no result row rather than a row of NULLs.
                this.Command.CommandText = @"SELECT DATEDIFF(MONTH, MIN(PayDt), MAX(PayDt)) + 1 AS MonthCount, MIN(PayDt) AS StartDt, MAX(PayDt) AS EndDt FROM FAccountTransDoc 
WHERE ClientId = @ClientId  AND BudgetYear = @BudgetYear GROUP BY ClientId";
                this.Command.Parameters.Clear();
                this.Command.Parameters.AddWithValue("@ClientId", ClientDBDoc.ClientName);
                this.Command.Parameters.AddWithValue("@BudgetYear", budgetYear);

                // Twelve labels are produced when the query returns no row.
                int dataCount = 12;

                DataSet ds = this.ExecuteDataSet();

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dataCount = Convert.ToInt32(ds.Tables[0].Rows[0]["MonthCount"]);
                    stardDt = Convert.ToDateTime(ds.Tables[0].Rows[0]["StartDt"]);
                }

                datadt = new string[dataCount];

                for (int i = 0; i < dataCount; i += 1)
                {
                    // An int plus a string concatenates, so year 2023 and month "04" give
                    // "202304". Five months from March 2023 give 202303 through 202307.
                    datadt[i] = stardDt.Year + stardDt.Month.ToString("00");

                    stardDt = stardDt.AddMonths(1);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CloseDB();
            }

            return datadt;
        }

        /// <summary>
        /// Pivots the client's transactions of one type into one column per month label, with
        /// parent-subject total rows (UpDateTimes 1) and per-subject rows (UpDateTimes 2) in one
        /// result ordered by Title.
        /// </summary>
        public DataSet Monthly_FindByBudgetYear2(int budgetYear, int transType, string gwan)
        {
            try
            {
                OpenDB();
                InitSqlCommand();

                DateTime stardDt = DateTime.Today;

                this.Command.CommandText = @"SELECT DATEDIFF(MONTH, MIN(PayDt), MAX(PayDt)) + 1 AS MonthCount, MIN(PayDt) AS StartDt, MAX(PayDt) AS EndDt FROM FAccountTransDoc 
WHERE ClientId = @ClientId  AND BudgetYear = @BudgetYear GROUP BY ClientId";
                this.Command.Parameters.Clear();
                this.Command.Parameters.AddWithValue("@ClientId", ClientDBDoc.ClientName);
                this.Command.Parameters.AddWithValue("@BudgetYear", budgetYear);

                int dataCount = 12;

                DataSet ds1 = this.ExecuteDataSet();

                if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                {
                    dataCount = Convert.ToInt32(ds1.Tables[0].Rows[0]["MonthCount"]);
                    stardDt = Convert.ToDateTime(ds1.Tables[0].Rows[0]["StartDt"]);
                }

                string columns = "";
                string totalColumn = "";

                // Each month adds two column fragments. For March 2023, totalColumn gains ",
                // SUM(ISNULL([3], 0)) AS [202303]", renaming pivot month 3 to its label, and
                // columns gains ", PayMount AS [202303]", used only to give #Root that column.
                for (int i = 0; i < dataCount; i += 1)
                {
                    totalColumn = totalColumn + ", SUM(ISNULL([" + stardDt.Month + @"], 0)) AS [" + stardDt.Year + stardDt.Month.ToString("00") + "]";
                    columns = columns + ", PayMount AS [" + stardDt.Year + stardDt.Month.ToString("00") + "]";

                    stardDt = stardDt.AddMonths(1);
                }

                // The second batch is built on a fresh command from InitSqlCommand.
                this.InitSqlCommand();
                // SELECT INTO with WHERE 1 = 0 creates an empty #Root whose columns take their
                // types from #TotalAccTransDoc, so the two inserts must produce columns in the
                // same order. The gwan list is compared with the first seven characters of PayDt
                // in style 20, which is its yyyy-MM text. The first insert groups by the subject's
                // parent, the second by subject with the title written as ParentTitle_Title, and a
                // missing parent gives 'null'.
                this.Command.CommandText = @"
SELECT TransDocAcctType AS UpDateTimes, CONVERT(VARCHAR(100), '') AS AccSubjectId,  CONVERT(VARCHAR(100), '') AS Title " + columns + @" INTO #Root FROM #TotalAccTransDoc
WHERE 1 =0

INSERT INTO #Root
SELECT 1 AS UpDateTimes, CONVERT(VARCHAR(100), FAccSubjectYearDoc.ParentId) AS AccSubjectId, 
    ISNULL(Parent.Title, 'null') AS Title " + totalColumn + @"
FROM (
    SELECT #TotalAccTransDoc.ParentId AS Id, MONTH(#TotalAccTransDoc.PayDt) AS PayMonth, #TotalAccTransDoc.PayMount AS Mount
    FROM #TotalAccTransDoc 
       JOIN FAccSubjectYearDoc ON #TotalAccTransDoc.ParentId = FAccSubjectYearDoc.AccSubjectYearDocId AND FAccSubjectYearDoc.ClientId = @ClientIdSub AND FAccSubjectYearDoc.BudgetYear = " + budgetYear + @" AND FAccSubjectYearDoc.IsStop = 0
    WHERE #TotalAccTransDoc.ClientId = @ClientId AND #TotalAccTransDoc.BudgetYear = " + budgetYear + @" AND #TotalAccTransDoc.TransDocAcctType = " + transType + @"
        AND LEFT(CONVERT(CHAR,#TotalAccTransDoc.PayDt,20),7) IN (" + Utils.WrapQuot(gwan) + @")
) AS SRC PIVOT (SUM(Mount) FOR PayMonth IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12])) AS TMP
	JOIN FAccSubjectYearDoc ON TMP.Id = FAccSubjectYearDoc.AccSubjectYearDocId
	LEFT JOIN FAccSubjectYearDoc AS Parent ON FAccSubjectYearDoc.ParentId = Parent.AccSubjectYearDocId
GROUP BY FAccSubjectYearDoc.ParentId, ISNULL(Parent.Title, 'null')

INSERT INTO #Root
SELECT 2 AS UpDateTimes, TMP.Id AS AccSubjectId, 
    ISNULL(Parent.Title, 'null')+ '_' + FAccSubjectYearDoc.Title AS Title " + totalColumn + @"
FROM (
    SELECT #TotalAccTransDoc.ParentId AS Id, MONTH(#TotalAccTransDoc.PayDt) AS PayMonth, #TotalAccTransDoc.PayMount AS Mount
    FROM #TotalAccTransDoc 
       JOIN FAccSubjectYearDoc ON #TotalAccTransDoc.ParentId = FAccSubjectYearDoc.AccSubjectYearDocId AND FAccSubjectYearDoc.ClientId = @ClientIdSub2 AND FAccSubjectYearDoc.BudgetYear = " + budgetYear + @" AND FAccSubjectYearDoc.IsStop = 0
    WHERE #TotalAccTransDoc.ClientId = @ClientId2 AND #TotalAccTransDoc.BudgetYear = " + budgetYear + @" AND #TotalAccTransDoc.TransDocAcctType = " + transType + @"
        AND LEFT(CONVERT(CHAR,#TotalAccTransDoc.PayDt,20),7) IN (" + Utils.WrapQuot(gwan) + @")
) AS SRC PIVOT (SUM(Mount) FOR PayMonth IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12])) AS TMP
	JOIN FAccSubjectYearDoc ON TMP.Id = FAccSubjectYearDoc.AccSubjectYearDocId
	LEFT JOIN FAccSubjectYearDoc AS Parent ON FAccSubjectYearDoc.ParentId = Parent.AccSubjectYearDocId
GROUP BY ISNULL(Parent.Title, 'null')+ '_' + FAccSubjectYearDoc.Title, TMP.Id

SELECT * FROM #Root ORDER BY Title;

DROP TABLE #Root";
                // Added in the order the placeholders appear in the batch: sub, main, sub2, then
                // main2.
                this.Command.Parameters.AddWithValue("@ClientIdSub", ClientDBDoc.ClientName);
                this.Command.Parameters.AddWithValue("@ClientId", ClientDBDoc.ClientName);
                this.Command.Parameters.AddWithValue("@ClientIdSub2", ClientDBDoc.ClientName);
                this.Command.Parameters.AddWithValue("@ClientId2", ClientDBDoc.ClientName);

                return this.ExecuteDataSet();

            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CloseDB();
            }
        }
        #endregion

        #region <일간>

        /// <summary>
        /// Returns, per subject title, the sum within the current range (Mount) and within the
        /// previous range (PrevMount) for one transaction type and the given gwan months.
        /// </summary>
        public DataSet DailyExists2(int transType, int budgetYear, DateTime prevStartdt, DateTime prevEndDt, DateTime startDt, DateTime endDt, string gwan)
        {
            try
            {
                // Both strings are placed inside the batch as derived tables. Only subjects with
                // IsStop = 0 pass subjectQuery, so transactions on other subjects are dropped by
                // the join.
                string transQuery = @"SELECT TransDocAcctType, BudgetYear, ClientId, TransDocId, ParentId, PayDt, PayMount FROM #TotalAccTransDoc
                WHERE ClientId = @ClientIdTrans AND BudgetYear = " + budgetYear;
                string subjectQuery = @"SELECT AccSubjectYearDocId, ParentId, Title FROM FAccSubjectYearDoc
                WHERE ClientId = @ClientIdSub AND BudgetYear = " + budgetYear + @" AND IsStop = 0";

                OpenDB();
                InitSqlCommand();

                // Each transaction yields one #AccSlip row whose amount goes to Mount, PrevMount,
                // both when PayDt lies in both ranges, or neither. A row outside both ranges still
                // passes with zeros if its month is in gwan. The final SELECT leaves out the title
                // 'null_합계', meaning a subject with that title and no parent.
                this.Command.CommandText = @"
                SELECT * INTO #AccSlip
                FROM ( SELECT TransDoc.TransDocAcctType, TransDoc.BudgetYear, TransDoc.ClientId, TransDoc.TransDocId,
                         TransDoc.ParentId AS Id, LEFT(CONVERT(CHAR,TransDoc.PayDt,20),7) AS Gwan,
                         CASE WHEN TransDoc.PayDt BETWEEN @StartDt AND @EndDt THEN ISNULL(TransDoc.PayMount, 0) ELSE 0 END AS Mount,
                         CASE WHEN TransDoc.PayDt BETWEEN @PrevStartDt AND @PrevEndDt THEN ISNULL(TransDoc.PayMount, 0) ELSE 0 END AS PrevMount
                       FROM (" + transQuery + @") AS TransDoc
                           JOIN (" + subjectQuery + @") AS Subj ON TransDoc.ParentId = Subj.AccSubjectYearDocId
                       WHERE TransDoc.BudgetYear = " + budgetYear + @" AND TransDoc.TransDocAcctType = " + transType + @" AND TransDoc.ClientId = @ClientId
                           AND LEFT(CONVERT(CHAR,TransDoc.PayDt,20),7) IN (" + Utils.WrapQuot(gwan) + @")
                         ) AS TMP
                SELECT TransDocAcctType AS UpDateTimes, '' AS AccSubjectId, '' AS ParentId, Title, PrevMount, Mount INTO #Root
                FROM ( SELECT #AccSlip.TransDocAcctType,
                               ISNULL(Parent.Title, 'null') + '_' + FAccSubjectYearDoc.Title AS Title,
                               SUM(#AccSlip.PrevMount) AS PrevMount, SUM(#AccSlip.Mount) AS Mount
                      FROM #AccSlip
                          JOIN FAccSubjectYearDoc ON #AccSlip.Id = FAccSubjectYearDoc.AccSubjectYearDocId
                          LEFT JOIN FAccSubjectYearDoc AS Parent ON FAccSubjectYearDoc.ParentId = Parent.AccSubjectYearDocId
                          GROUP BY ISNULL(Parent.Title, 'null') + '_' + FAccSubjectYearDoc.Title, #AccSlip.TransDocAcctType, #AccSlip.BudgetYear, #AccSlip.ClientId
                     ) AS TMP
                      
                SELECT * FROM #Root WHERE Title!='null_합계'
                ORDER BY Title

            DROP TABLE #Root
            DROP TABLE #AccSlip";

                // The four dates come first because the CASE expressions come before the inlined
                // queries in the SQL, followed by the inlined trans and subject client names and
                // then the outer client filter.
                this.Command.Parameters.Clear();
                this.Command.Parameters.AddWithValue("@StartDt", Utils.ToSmallDateTime(startDt));
                this.Command.Parameters.AddWithValue("@EndDt", Utils.ToSmallDateTime(endDt));
                this.Command.Parameters.AddWithValue("@PrevStartDt", Utils.ToSmallDateTime(prevStartdt));
                this.Command.Parameters.AddWithValue("@PrevEndDt", Utils.ToSmallDateTime(prevEndDt));
                this.Command.Parameters.AddWithValue("@ClientIdTrans", ClientDBDoc.ClientName);
                this.Command.Parameters.AddWithValue("@ClientIdSub", ClientDBDoc.ClientName);
                this.Command.Parameters.AddWithValue("@ClientId", ClientDBDoc.ClientName);

                return this.ExecuteDataSet();

            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Gives the same columns as DailyExists2 but gathers rows with UNION ALL: one branch for
        /// the current range into Mount, one for the previous range into PrevMount.
        /// </summary>
        public DataSet DailyReport(int transType, int budgetYear, DateTime prevStartdt, DateTime prevEndDt, DateTime startDt, DateTime endDt, string gwan)
        {
            try
            {
                OpenDB();
                InitSqlCommand();

                // A transaction whose PayDt falls in both ranges appears twice in #AccSlip, once
                // for each column, so it adds to both sums. Budget year and client are checked
                // inside each branch and again in the outer WHERE. The subject join carries no
                // IsStop condition here, so stopped subjects are included, and ISNULL inside SUM
                // treats a NULL PayMount as 0.
                this.Command.CommandText = @"
SELECT * INTO #AccSlip FROM (
    SELECT #TotalAccTransDoc.TransDocAcctType, #TotalAccTransDoc.BudgetYear, #TotalAccTransDoc.ClientId, #TotalAccTransDoc.TransDocId, 
		 #TotalAccTransDoc.ParentId AS Id, LEFT(CONVERT(CHAR,#TotalAccTransDoc.PayDt,20),7) AS Gwan, #TotalAccTransDoc.PayMount AS Mount, 0 AS PrevMount
    FROM #TotalAccTransDoc 
    WHERE #TotalAccTransDoc.ClientId = @ClientIdSub AND #TotalAccTransDoc.PayDt BETWEEN @StartDt AND @EndDt AND #TotalAccTransDoc.BudgetYear = @BudgetYearSub
    UNION ALL
    SELECT #TotalAccTransDoc.TransDocAcctType, #TotalAccTransDoc.BudgetYear, #TotalAccTransDoc.ClientId, #TotalAccTransDoc.TransDocId, 
		 #TotalAccTransDoc.ParentId AS Id, LEFT(CONVERT(CHAR,#TotalAccTransDoc.PayDt,20),7) AS Gwan, 0 AS Mount, #TotalAccTransDoc.PayMount AS PrevMount
    FROM #TotalAccTransDoc 
    WHERE #TotalAccTransDoc.ClientId = @ClientId AND #TotalAccTransDoc.PayDt BETWEEN @PrevStartDt AND @PrevEndDt AND #TotalAccTransDoc.BudgetYear = @BudgetYear
) AS TMP
WHERE TMP.BudgetYear = " + budgetYear + @" AND TMP.TransDocAcctType = " + transType + @" AND TMP.ClientId = @ClientIdMain
    AND TMP.Gwan IN (" + Utils.WrapQuot(gwan) + @")

SELECT TransDocAcctType AS UpDateTimes, '' AS AccSubjectId,'' AS ParentId, Title, PrevMount, Mount INTO #Root FROM (
    SELECT #AccSlip.TransDocAcctType, 
        ISNULL(Parent.Title, 'null')+ '_' + FAccSubjectYearDoc.Title AS Title,
        SUM(ISNULL(#AccSlip.PrevMount, 0)) AS PrevMount, SUM(ISNULL(#AccSlip.Mount, 0)) AS Mount
    FROM #AccSlip
		JOIN FAccSubjectYearDoc ON #AccSlip.Id = FAccSubjectYearDoc.AccSubjectYearDocId
		LEFT JOIN FAccSubjectYearDoc AS Parent ON FAccSubjectYearDoc.ParentId = Parent.AccSubjectYearDocId
	GROUP BY ISNULL(Parent.Title, 'null')+ '_' + FAccSubjectYearDoc.Title, #AccSlip.TransDocAcctType, #AccSlip.BudgetYear, #AccSlip.ClientId
) AS TMP
  
SELECT * FROM #Root WHERE Title!='null_합계' 
ORDER BY Title

DROP TABLE #Root
DROP TABLE #AccSlip";

                // Nine parameters, added in placeholder order: the current branch, the previous
                // branch, then the outer client filter.
                this.Command.Parameters.AddWithValue("@ClientIdSub", ClientDBDoc.ClientName);
                this.Command.Parameters.AddWithValue("@StartDt", Utils.ToSmallDateTime(startDt));
                this.Command.Parameters.AddWithValue("@EndDt", Utils.ToSmallDateTime(endDt));
                this.Command.Parameters.AddWithValue("@BudgetYearSub", budgetYear);
                this.Command.Parameters.AddWithValue("@ClientId", ClientDBDoc.ClientName);
                this.Command.Parameters.AddWithValue("@PrevStartDt", Utils.ToSmallDateTime(prevStartdt));
                this.Command.Parameters.AddWithValue("@PrevEndDt", Utils.ToSmallDateTime(prevEndDt));
                this.Command.Parameters.AddWithValue("@BudgetYear", budgetYear);
                this.Command.Parameters.AddWithValue("@ClientIdMain", ClientDBDoc.ClientName);

                return this.ExecuteDataSet();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CloseDB();
            }
        }
        #endregion
    }
}
