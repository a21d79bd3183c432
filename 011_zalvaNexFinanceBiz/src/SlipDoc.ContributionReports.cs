/*
 * Builds contributor and account-result reports by composing SQL text, binding date parameters and
 * running it through the inherited helpers OpenDB, InitSqlCommand, ExecuteDataSet and CloseDB.
 * Every method follows the same order: open the connection, prepare the shared Command, set its
 * text, clear and refill its parameters, execute, and close in finally so the connection is
 * released whether or not the query throws. The contributor reports merge
 * VIEW_CONTRIBUTE_DATESNAMESUM_TOTAL and VIEW_CONTRIBUTE_DATESNAMESUM with a UNION and, in most
 * cases, aggregate per name. The account reports join the Result_AccountsByDates database function
 * with the client's account table.
 */
using System;
using System.Data;
using System.Data.OleDb;
using zalvaNex.Common.Biz;

namespace zalvaNex.Finance.Biz
{
    public partial class SlipDoc : Base
    {
        //헌금자별 목록
        public DataSet ContributeDatesReport(DateTime startdate, DateTime enddate)
        {
            // The empty DataSet is only a placeholder; ExecuteDataSet replaces it, and if any step
            // throws the method rethrows instead of returning it.
            DataSet ds = new DataSet();
            try
            {
                OpenDB();
                InitSqlCommand();
                // The first UNION branch takes rows from the TOTAL view for any date, keeping only
                // names that also occur in the plain view. The second adds rows from the plain
                // view inside the date range whose name has no TOTAL-view row in that range. UNION
                // also drops rows that are identical in every selected column. ClientName is
                // placed into the text unquoted in each ORG_CD comparison.
                Command.CommandText = "SELECT * FROM"
                                + "("
                                + "SELECT NAME, REGIDATE, TOTALCASH, TOTALCHECK, TOTAL, GUBUN FROM VIEW_CONTRIBUTE_DATESNAMESUM_TOTAL t1 "
                                + "WHERE ORG_CD=" + ClientDBDoc.ClientName + " AND t1.NAME IN (SELECT t2.NAME FROM VIEW_CONTRIBUTE_DATESNAMESUM t2 WHERE t2.ORG_CD=" + ClientDBDoc.ClientName + ") "
                                + "UNION "
                                + "SELECT NAME, REGIDATE, TOTALCASH, TOTALCHECK, TOTAL, GUBUN FROM VIEW_CONTRIBUTE_DATESNAMESUM t1 "
                                + "WHERE REGIDATE>=@STARTDATE AND REGIDATE <= @ENDDATE AND ORG_CD=" + ClientDBDoc.ClientName+ " AND NOT EXISTS (SELECT * FROM VIEW_CONTRIBUTE_DATESNAMESUM_TOTAL t2 WHERE t2.REGIDATE>=@STARTDATE AND t2.REGIDATE <@ENDDATE AND t1.NAME=t2.NAME AND t2.ORG_CD=" + ClientDBDoc.ClientName+ ")"
                                + ") as outBox ORDER BY REGIDATE";
                // Clearing removes parameters left on the shared Command by an earlier report
                // before this query's values are added.
                Command.Parameters.Clear();
                // The four additions follow the order in which the placeholders occur in the text:
                // start and end in the outer WHERE, then start and end inside NOT EXISTS.
                Command.Parameters.AddWithValue("@STARTDATE", startdate.ToSmallDateTime());
                Command.Parameters.AddWithValue("@ENDDATE", enddate.ToSmallDateTime());
                Command.Parameters.AddWithValue("@STARTDATE", startdate.ToSmallDateTime());
                Command.Parameters.AddWithValue("@ENDDATE", enddate.ToSmallDateTime());
                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                // The exception goes back to the caller unchanged in type; the finally block still
                // closes the connection first.
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return ds;
        }

        //헌금자별 목록
        public DataSet ContributeNameDatesReport(DateTime startdate, DateTime enddate, string sort)
        {
            DataSet ds = new DataSet();
            try
            {
                OpenDB();
                InitSqlCommand();
                // Same two-branch merge as ContributeDatesReport, but the rows are grouped by name
                // so each contributor gets one row of summed cash, check and total. GUBUN comes
                // from a correlated subquery: the largest GUBUN on any EP_SLIP row with that name,
                // not limited by the date parameters. The sort string is appended after ORDER BY
                // as raw text, so it must be a valid ordering over NAME, TOTALCASH, TOTALCHECK,
                // TOTAL or GUBUN; an empty string leaves ORDER BY with nothing after it and the
                // query fails.
                Command.CommandText = "SELECT * FROM"
                                + "("
                                + "SELECT TNAME NAME, SUM(TOTALCASH) TOTALCASH, SUM(TOTALCHECK) TOTALCHECK, SUM(TOTAL) TOTAL, (SELECT MAX(GUBUN) FROM EP_SLIP WHERE NAME=MAIN.TNAME) GUBUN FROM "
                                + "("
                                + "SELECT NAME TNAME, ORG_CD, REGIDATE, TOTALCASH, TOTALCHECK, TOTAL, GUBUN FROM VIEW_CONTRIBUTE_DATESNAMESUM_TOTAL t1 "
                                + "WHERE ORG_CD=" + ClientDBDoc.ClientName + " AND t1.NAME IN (SELECT t2.NAME FROM VIEW_CONTRIBUTE_DATESNAMESUM t2 WHERE t2.ORG_CD=" + ClientDBDoc.ClientName + ") "
                                + "UNION "
                                + "SELECT NAME TNAME, ORG_CD, REGIDATE, TOTALCASH, TOTALCHECK, TOTAL, GUBUN FROM VIEW_CONTRIBUTE_DATESNAMESUM t1 "
                                + "WHERE REGIDATE>=@STARTDATE AND REGIDATE <= @ENDDATE AND ORG_CD=" + ClientDBDoc.ClientName + " AND NOT EXISTS (SELECT * FROM VIEW_CONTRIBUTE_DATESNAMESUM_TOTAL t2 WHERE t2.REGIDATE>=@STARTDATE AND t2.REGIDATE <@ENDDATE AND t1.NAME=t2.NAME AND t2.ORG_CD=" + ClientDBDoc.ClientName + ")"
                                + ") as MAIN "
                                + "GROUP BY TNAME"
                                + ") as outBox ORDER BY " + sort;

                // Parameter order again mirrors the placeholder order in the text: outer range
                // first, then the NOT EXISTS range.
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("@STARTDATE", startdate.ToSmallDateTime());
                Command.Parameters.AddWithValue("@ENDDATE", enddate.ToSmallDateTime());
                Command.Parameters.AddWithValue("@STARTDATE", startdate.ToSmallDateTime());
                Command.Parameters.AddWithValue("@ENDDATE", enddate.ToSmallDateTime());
                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return ds;
        }

        /// <summary>
        /// 헌금자 별 항목 현황표
        /// </summary>
        public DataSet ContributeNameWithReport(DateTime startDate, DateTime endDate, string sort, string gwans)
        {
            DataSet ds = new DataSet();
            try
            {
                OpenDB();
                InitSqlCommand();

                // Differs from ContributeNameDatesReport in two ways: both UNION branches are
                // filtered to GUBUN values in the list built by Utils.WrapQuot(gwans), and
                // grouping is by NAME and GUBUN, so one contributor can produce several rows, one
                // per GUBUN. The same gwans text is inserted twice, once per branch.
                Command.CommandText = "SELECT * FROM"
                                + "("
                                + "SELECT NAME, SUM(TOTALCASH) TOTALCASH, SUM(TOTALCHECK) TOTALCHECK, SUM(TOTAL) TOTAL, GUBUN FROM "
                                + "("
                                + "SELECT NAME, ORG_CD, REGIDATE, TOTALCASH, TOTALCHECK, TOTAL, GUBUN FROM VIEW_CONTRIBUTE_DATESNAMESUM_TOTAL t1 "
                                + "WHERE ORG_CD=" + ClientDBDoc.ClientName + " AND t1.NAME IN (SELECT t2.NAME FROM VIEW_CONTRIBUTE_DATESNAMESUM t2 WHERE t2.ORG_CD=" + ClientDBDoc.ClientName + ") "
                                + "AND GUBUN IN (" + Utils.WrapQuot(gwans) + ") "
                                + "UNION "
                                + "SELECT NAME, ORG_CD, REGIDATE, TOTALCASH, TOTALCHECK, TOTAL, GUBUN FROM VIEW_CONTRIBUTE_DATESNAMESUM t1 "
                                + "WHERE REGIDATE>=@STARTDATE AND REGIDATE <= @ENDDATE AND ORG_CD=" + ClientDBDoc.ClientName + " AND NOT EXISTS (SELECT * FROM VIEW_CONTRIBUTE_DATESNAMESUM_TOTAL t2 WHERE t2.REGIDATE>=@STARTDATE AND t2.REGIDATE <@ENDDATE AND t1.NAME=t2.NAME AND t2.ORG_CD=" + ClientDBDoc.ClientName + ") "
                                + "AND GUBUN IN (" + Utils.WrapQuot(gwans) + ")"
                                + ") as MAIN "
                                + "GROUP BY NAME, GUBUN"
                                + ") as outBox ORDER BY " + sort; 

                Command.Parameters.Clear();
                // Unlike the other reports, the dates are bound as strings from ToShortDateString,
                // so the database has to convert them back to dates and any time of day in
                // startDate or endDate is dropped.
                Command.Parameters.AddWithValue("@STARTDATE", startDate.ToShortDateString());
                Command.Parameters.AddWithValue("@ENDDATE", endDate.ToShortDateString());
                Command.Parameters.AddWithValue("@STARTDATE", startDate.ToShortDateString());
                Command.Parameters.AddWithValue("@ENDDATE", endDate.ToShortDateString());
                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                // Rethrown to the caller after the finally block closes the connection.
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return ds;
        }

        public DataSet InReport(DateTime date, string gwans, string sort)
        {
            DataSet ds = new DataSet();
            try
            {
                OpenDB();
                InitSqlCommand();

                // Here the first branch takes every TOTAL-view row for the organisation, with no
                // name restriction and no date filter. The GUBUN filter is applied once, on the
                // merged MAIN set, rather than inside each branch; grouping by NAME and GUBUN then
                // sums the matching rows.
                Command.CommandText = "SELECT * FROM"
                                + "("
                                + "SELECT NAME, SUM(TOTALCASH) TOTALCASH, SUM(TOTALCHECK) TOTALCHECK, SUM(TOTAL) TOTAL, GUBUN FROM "
                                + "("
                                + "SELECT NAME, ORG_CD, REGIDATE, TOTALCASH, TOTALCHECK, TOTAL, GUBUN FROM VIEW_CONTRIBUTE_DATESNAMESUM_TOTAL "
                                + "WHERE ORG_CD=" + ClientDBDoc.ClientName + " "
                                + "UNION "
                                + "SELECT NAME, ORG_CD, REGIDATE, TOTALCASH, TOTALCHECK, TOTAL, GUBUN FROM VIEW_CONTRIBUTE_DATESNAMESUM t1 "
                                + "WHERE REGIDATE>=@STARTDATE AND REGIDATE <= @ENDDATE AND ORG_CD=" + ClientDBDoc.ClientName + " AND NOT EXISTS (SELECT * FROM VIEW_CONTRIBUTE_DATESNAMESUM_TOTAL t2 WHERE t2.REGIDATE>=@STARTDATE AND t2.REGIDATE <@ENDDATE AND t1.NAME=t2.NAME AND t2.ORG_CD=" + ClientDBDoc.ClientName + ")"
                                + ") as MAIN "
                                + "WHERE GUBUN IN (" + Utils.WrapQuot(gwans) + ") "
                                + "GROUP BY NAME, GUBUN"
                                + ") as outBox ORDER BY " + sort;

                Command.Parameters.Clear();
                // The same date is bound to both start and end, so the range covers only REGIDATE
                // values equal to date, including its time of day.
                Command.Parameters.AddWithValue("@STARTDATE", date);
                Command.Parameters.AddWithValue("@ENDDATE", date);
                Command.Parameters.AddWithValue("@STARTDATE", date);
                Command.Parameters.AddWithValue("@ENDDATE", date);
                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                // Rethrown after the connection is closed in finally.
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return ds;
        }

        /// <summary>
        /// Sums contributions per name for a single slip date from VIEW_REGIDATE_NAMESUM, leaving
        /// out any name that has a TOTAL-view row on that same date for the organisation. The
        /// result has no GUBUN column; sort is appended as raw text and must name columns from the
        /// select list or the grouping.
        /// </summary>
        public DataSet ContributeNameReport(DateTime slipdate, string sort)
        {
            DataSet ds = new DataSet();
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "SELECT NAME, SUM(TOTALCASH) TOTALCASH, SUM(TOTALCHECK) TOTALCHECK, SUM(TOTAL) TOTAL FROM VIEW_REGIDATE_NAMESUM t1 WHERE REGIDATE=@REGIDATE AND ORG_CD=" + ClientDBDoc.ClientName + " AND NOT EXISTS (SELECT * FROM VIEW_CONTRIBUTE_DATESNAMESUM_TOTAL t2 WHERE t2.REGIDATE=t1.REGIDATE AND t1.NAME=t2.NAME AND t2.ORG_CD=" + ClientDBDoc.ClientName + ") GROUP BY NAME ORDER BY " + sort + "";
                Command.Parameters.Clear();
                // Converting to a short date string and back strips the time of day, so a slip at
                // 14:30 is matched as midnight of the same day; this works only if REGIDATE values
                // are stored without a time.
                Command.Parameters.AddWithValue("@REGIDATE", Convert.ToDateTime(slipdate.ToShortDateString()));
                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                // Rethrown after the connection is closed in finally.
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return ds;
        }

        /// <summary>
        /// 수입, 지출 구분하는 결과 보고서
        /// </summary>
        public DataSet Result_AccountsByDates(int budgetYear, DateTime startDate, DateTime endDate, int transType, string gwan)
        {
            DataSet ds = new DataSet();
            try
            {
                OpenDB();
                InitSqlCommand();
                // An empty gwan selects the branch that keeps every detail account whose parent
                // row has code ClientName + '-000'; any other value selects one detail account. A
                // null gwan throws here, inside the try, so the exception is rethrown and the
                // connection still closed.
                if (gwan.Equals(""))
                {
                    // The CTE limits the client's account table to the budget year and is joined
                    // twice: t2 matches the function's account column to a detail code, and t3 is
                    // the row sharing t2's 課目, which supplies the upper account code and name. The
                    // range test keeps 課目 from transType up to but not including transType + 500;
                    // for example, a transType of 1000 keeps 1000 through 1499. transType is also
                    // written directly into the function call.
                    Command.CommandText = "WITH ACC AS (SELECT * FROM CWMaster" + ClientDBDoc.ClientName + ".dbo.TB_ORG_財政課目"
                                        + " WHERE 年度=" + budgetYear + ")"
                                        + " SELECT"
                                        + " t2.內訳課目 AS A_CD,"
                                        + " t3.UpperAccountCode AS A_PCD, "
                                        + " t3.UpperAccountName AS UACCOUNTNAME,"
                                        + " t2.內訳課目名 as A_NM,"
                                        + " t1.budget AS BUDGET,"
                                        + " t1.resolutionMoneyTotal AS RESOLUTIONMONEYTOTAL,"
                                        + " t1.paymentMoneyTotal AS PAYMENTMONEYTOTAL"
                                        + " FROM Result_AccountsByDates(@budgetYear, @startDate, @endDate, " + transType + ") as t1"
                                        + " INNER JOIN ACC as t2"
                                        + " ON t1.account = t2.內訳課目"
                                        + " LEFT OUTER JOIN ACC as t3"
                                        + " ON t2.課目 = t3.課目"
                                        + " WHERE t2.課目 >= @transType AND t2.課目 < @transType + 500"
                                        + " AND t3.內訳課目 = @ClientName + '-000'";
                    // Parameters are added in the order their placeholders first occur: year,
                    // start, end, the two transType uses in the range test, then ClientName.
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@budgetYear", budgetYear);
                    Command.Parameters.AddWithValue("@startDate", startDate.ToSmallDateTime());
                    Command.Parameters.AddWithValue("@endDate", endDate.ToSmallDateTime());
                    Command.Parameters.AddWithValue("@transType", transType);
                    Command.Parameters.AddWithValue("@transType", transType);
                    Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                }
                else
                {
                    // Same query as the branch above, except the last condition fixes t2's detail
                    // code to the gwan value.
                    Command.CommandText = "WITH ACC AS (SELECT * FROM CWMaster" + ClientDBDoc.ClientName + ".dbo.TB_ORG_財政課目 "
                                        + " WHERE 年度=" + budgetYear + ") "
                                        + " SELECT "
                                        + " t2.內訳課目 AS A_CD, "
                                        + " t3.UpperAccountCode AS A_PCD, "
                                        + " t3.UpperAccountName AS UACCOUNTNAME,"
                                        + " t2.內訳課目名 as A_NM, "
                                        + " t1.budget AS BUDGET,"
                                        + " t1.resolutionMoneyTotal AS RESOLUTIONMONEYTOTAL, "
                                        + " t1.paymentMoneyTotal AS PAYMENTMONEYTOTAL "
                                        + " FROM Result_AccountsByDates(@budgetYear, @startDate, @endDate, " + transType + ") as t1 "
                                        + " INNER JOIN ACC as t2 "
                                        + " ON t1.account = t2.內訳課目 "
                                        + " LEFT OUTER JOIN ACC as t3 "
                                        + " ON t2.課目 = t3.課目 "
                                        + " WHERE t2.課目 >= @transType AND t2.課目 < @transType + 500"
                                        + " AND t2.內訳課目 = @gwan ";
                    // Order matches the text: year, start, end, both transType uses, then gwan in
                    // place of ClientName.
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@budgetYear", budgetYear);
                    Command.Parameters.AddWithValue("@startDate", startDate.ToSmallDateTime());
                    Command.Parameters.AddWithValue("@endDate", endDate.ToSmallDateTime());
                    Command.Parameters.AddWithValue("@transType", transType);
                    Command.Parameters.AddWithValue("@transType", transType);
                    Command.Parameters.AddWithValue("@gwan", gwan);
                }

                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                // Rethrown after finally closes the connection.
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return ds;
        }

        /// <summary>
        /// 수입, 지출 구분하는 결과 보고서
        /// </summary>
        public DataSet Result_AccountsByDates2(int budgetYear, DateTime startDate, DateTime endDate, int transType, string gwan)
        {
            DataSet ds = new DataSet();
            try
            {
                OpenDB();
                InitSqlCommand();


                // BETWEEN 0 AND 499 on 課目 minus transType is the same range as the other method
                // for integer codes: with transType 1000 it keeps 1000 through 1499. t3.年度=t2.年度
                // restricts the second copy of the table to the same year, and the detail code is
                // compared with whatever Utils.WrapQuot(gwan) returns.
                Command.CommandText = "SELECT "
                                    + " t2.內訳課目 AS A_CD, "
                                    + " t3.UpperAccountCode AS A_PCD, "
                                    + " t3.UpperAccountName AS UACCOUNTNAME,"
                                    + " t2.內訳課目名 as A_NM, "
                                    + " t1.budget AS BUDGET,"
                                    + " t1.resolutionMoneyTotal AS RESOLUTIONMONEYTOTAL, "
                                    + " t1.paymentMoneyTotal AS PAYMENTMONEYTOTAL "
                                    + " FROM CWMaster" + ClientDBDoc.ClientName + ".dbo.TB_ORG_財政課目 as t2 "
                                    + " INNER JOIN Result_AccountsByDates(" + budgetYear + ", @startDate, @endDate, " + transType + ") as t1 "
                                    + " ON t1.account = t2.內訳課目 "
                                    + " LEFT OUTER JOIN CWMaster" + ClientDBDoc.ClientName + ".dbo.TB_ORG_財政課目 as t3 "
                                    + " ON t2.課目 = t3.課目 "
                                    + " WHERE t2.年度=" + budgetYear
                                    + " AND t3.年度=t2.年度 "
                                    + " AND t2.課目 - " + transType + " BETWEEN 0 AND 499"
                                    + " AND t2.內訳課目 = " + Utils.WrapQuot(gwan) + "";
                // Only @startDate and @endDate remain as placeholders, in that order, so two
                // parameters are enough.
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("@startDate", startDate.ToSmallDateTime());
                Command.Parameters.AddWithValue("@endDate", endDate.ToSmallDateTime());

                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                // Rethrown after the connection is closed in finally.
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return ds;
        }
    }
}
