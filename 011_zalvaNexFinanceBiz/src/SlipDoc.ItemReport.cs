/*
 * Runs two report queries against the vewGyeryulSummary view, each limited to the current client's
 * name from ClientDBDoc. Both methods follow the same sequence on the shared Command: OpenDB,
 * InitSqlCommand, set the SQL and parameters, execute, then CloseDB in a finally block.
 * DailyReportHang returns matching summary rows for one gwan across two date ranges.
 * CountByAccount returns the number of rows for one gwan/hang/mok account.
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
        /// Returns summary rows whose slip passes two EXISTS checks on fnaSlip1 and whose date
        /// falls in either the current or the previous date range.
        /// </summary>
        public DataSet DailyReportHang(int transType, int budgetYear, DateTime prevStartdt, DateTime prevEndDt, DateTime startDt, DateTime endDt, string gwan)
        {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();

                // The first EXISTS drops rows whose slip has one of the listed dcPart codes. The
                // second requires the same slip to match transType and gwan. A row is kept if its
                // date lies in either range, so overlapping ranges do not duplicate rows.
                Command.CommandText = "SELECT * FROM vewGyeryulSummary AS h"
                    + " WHERE h.clientname = @ClientName"
                    + " AND h.budgetYear = " + budgetYear
                    + " AND EXISTS (SELECT slip1.gwan FROM fnaSlip1 AS slip1 WHERE slip1.clientname = @ClientName2"
                    + " AND slip1.budgetYear = " + budgetYear
                    + " AND slip1.dcPart NOT IN ('981', '987', '972', '979')"
                    + " AND slip1.id = h.slipID)"
                    + " AND EXISTS (SELECT slip1.gwan FROM fnaSlip1 AS slip1 WHERE slip1.budgetYear = " + budgetYear
                    + " AND slip1.transType = " + transType
                    + " AND slip1.clientname = @ClientName3"
                    + " AND slip1.gwan = @Gwan"
                    + " AND slip1.id = h.slipID)"
                    + " AND (h.date BETWEEN @StartDate AND @EndDate OR h.date BETWEEN @PrevDateStart AND @PrevDateEnd)"
                    + " ORDER BY budgetyear, transtype, hang, date";

                // The client name is bound three times, once for each placeholder in the text. The
                // parameters are added in the same order the placeholders appear.
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@ClientName2", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@ClientName3", ClientDBDoc.ClientName);
                // A null gwan is sent as an empty string, so only rows with an empty gwan match.
                Command.Parameters.AddWithValue("@Gwan", gwan ?? string.Empty);
                Command.Parameters.AddWithValue("@StartDate", Utils.ToSmallDateTime(startDt));
                Command.Parameters.AddWithValue("@EndDate", Utils.ToSmallDateTime(endDt));
                Command.Parameters.AddWithValue("@PrevDateStart", Utils.ToSmallDateTime(prevStartdt));
                Command.Parameters.AddWithValue("@PrevDateEnd", Utils.ToSmallDateTime(prevEndDt));
                
                ds = ExecuteDataSet();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on both success and exception, so the connection is closed before the
                // rethrow propagates.
                CloseDB();
            }

            return ds;
        }

        public int CountByAccount(int budgetYear, int transType, string gwan, string hang, string mok)
        {
            // Stays -1 only when the scalar is null or DBNull. A count with no matching rows
            // returns 0.
            int rVal = -1;
            try
            {
                OpenDB();
                InitSqlCommand();

                Command.CommandText = "SELECT count(*) "
                    + " FROM vewGyeryulSummary"
                    + " WHERE clientname = @ClientName"
                    + " AND budgetYear = @BudgetYear"
                    + " AND transType = @TransType"
                    + " AND gwan = @Gwan"
                    + " AND hang = @Hang"
                    + " AND mok = @Mok";

                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@BudgetYear", budgetYear);
                Command.Parameters.AddWithValue("@TransType", transType);
                Command.Parameters.AddWithValue("@Gwan", gwan);
                Command.Parameters.AddWithValue("@Hang", hang);
                Command.Parameters.AddWithValue("@Mok", mok);

                object o = ExecuteScalar();
                if (o != null && o != DBNull.Value)
                    rVal = Convert.ToInt32(o);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return rVal;
        }
    }
}
