/*
 * Computes daily finance totals for a client database by running six scalar SUM queries over
 * detail rows joined to their slips, split at a start and end date, then returns the figures as a
 * one-row DataSet. Every query reuses the shared Command from the base class, so each step clears
 * the parameter list before adding its own. OpenDB and InitSqlCommand must run before the first
 * query.
 */
using System;
using zalvaNex.Common.Biz;
using System.Data.OleDb;
using System.Data;

namespace zalvaNex.Finance.Biz
{
    public partial class SlipDoc : Base
    {
        #region indicators
        #region Daily
        /// <summary>
        /// Sums STORAGE and SPENDING before startDate, within startDate to endDate inclusive, and
        /// up to endDate, combines them with IndicatorHelper, and hands six figures back through a
        /// parameter-only SELECT. Rows are filtered by EXATIME alone.
        /// </summary>
        public DataSet DailyExist_CarryByDates(DateTime startDate,
            DateTime endDate)
        {
            try
            {
                // Each total starts at 0 and keeps it when its query matches no rows, since SUM
                // over no rows gives NULL, which arrives as DBNull.Value and is skipped by the
                // checks below.
                decimal storageBeginBalance = 0;
                decimal storageEndBalance = 0;
                decimal spendingBeginBalance = 0;
                decimal spendingEndBalance = 0;
                decimal valueSBB = 0;
                decimal valueSEB = 0;
                decimal valueEBB = 0;
                decimal valueEEB = 0;
                decimal totalStorage = 0;
                decimal total = 0;

                OpenDB();
                InitSqlCommand();
                // The database name is taken from ClientDBDoc.ClientName and placed in the SQL
                // text, so the query reads whichever client is current; the dates are bound as
                // parameters.
                Command.CommandText = "SELECT SUM(STORAGE) FROM [" + zalvaNex.Common.Biz.ClientDBDoc.ClientName +
                    "].[dbo].[TB_FINANCE_DAILY_DETAILS] b JOIN [" + zalvaNex.Common.Biz.ClientDBDoc.ClientName +
                    "].[dbo].[TB_FINANCE_DAILY_SLIPS] a ON b.ID=a.DAILY_SLIP_ID WHERE EXATIME<@STARTDATE";
                Command.Parameters.Clear();
                OleDbParameter startDateParam
                    = Command.Parameters.AddWithValue("@STARTDATE", Utils.ToSmallDateTime(startDate));
                OleDbParameter endDateParam
                    = Command.Parameters.AddWithValue("@ENDDATE", Utils.ToSmallDateTime(endDate));
                object o1 = ExecuteScalar();
                // A null or DBNull result leaves storageBeginBalance at 0, for example when no
                // rows fall before startDate.
                if ((o1 != null) && (o1 != DBNull.Value))
                {
                    storageBeginBalance = Convert.ToDecimal(o1);
                }

                Command.CommandText = "SELECT SUM(STORAGE) FROM [" + zalvaNex.Common.Biz.ClientDBDoc.ClientName +
                    "].[dbo].[TB_FINANCE_DAILY_DETAILS] b JOIN [" + zalvaNex.Common.Biz.ClientDBDoc.ClientName +
                    "].[dbo].[TB_FINANCE_DAILY_SLIPS] a ON b.ID=a.DAILY_SLIP_ID WHERE EXATIME>=@STARTDATE AND EXATIME<=@ENDDATE";
                Command.Parameters.Clear();
                startDateParam
                    = Command.Parameters.AddWithValue("@STARTDATE", Utils.ToSmallDateTime(startDate));
                endDateParam
                    = Command.Parameters.AddWithValue("@ENDDATE", Utils.ToSmallDateTime(endDate));
                object o2 = ExecuteScalar();
                if ((o2 != null) && (o2 != DBNull.Value))
                {
                    storageEndBalance = Convert.ToDecimal(o2);
                }
                // The before-start and in-range windows together cover every row up to endDate,
                // the same rows the next query sums into valueSEB, provided startDate is not after
                // endDate.
                valueSBB = IndicatorHelper.Plus(storageBeginBalance, storageEndBalance);

                // Like the spending query after it, this binds only @ENDDATE because its SQL has
                // no start bound.
                Command.CommandText = "SELECT SUM(STORAGE) FROM [" + zalvaNex.Common.Biz.ClientDBDoc.ClientName +
                    "].[dbo].[TB_FINANCE_DAILY_DETAILS] b JOIN [" + zalvaNex.Common.Biz.ClientDBDoc.ClientName +
                    "].[dbo].[TB_FINANCE_DAILY_SLIPS] a ON b.ID=a.DAILY_SLIP_ID WHERE EXATIME<=@ENDDATE";
                Command.Parameters.Clear();
                endDateParam
                    = Command.Parameters.AddWithValue("@ENDDATE", Utils.ToSmallDateTime(endDate));
                object o3 = ExecuteScalar();
                if ((o3 != null) && (o3 != DBNull.Value))
                {
                    valueSEB = Convert.ToDecimal(o3);
                }

                Command.CommandText = "SELECT SUM(SPENDING) FROM [" + zalvaNex.Common.Biz.ClientDBDoc.ClientName +
                    "].[dbo].[TB_FINANCE_DAILY_DETAILS] b JOIN [" + zalvaNex.Common.Biz.ClientDBDoc.ClientName +
                    "].[dbo].[TB_FINANCE_DAILY_SLIPS] a ON b.ID=a.DAILY_SLIP_ID WHERE EXATIME<=@ENDDATE";
                Command.Parameters.Clear();
                endDateParam
                    = Command.Parameters.AddWithValue("@ENDDATE", Utils.ToSmallDateTime(endDate));
                object o4 = ExecuteScalar();
                if ((o4 != null) && (o4 != DBNull.Value))
                {
                    valueEEB = Convert.ToDecimal(o4);
                }
                // totalStorage combines storage to endDate (valueSEB) with spending to endDate
                // (valueEEB) and is returned only through the SPENDINGEND column.
                totalStorage = IndicatorHelper.Plus(valueSEB, valueEEB);

                // Spending before startDate, the opening part of valueEBB, mirroring
                // storageBeginBalance on the storage side.
                Command.CommandText = "SELECT SUM(SPENDING) FROM [" + zalvaNex.Common.Biz.ClientDBDoc.ClientName +
                    "].[dbo].[TB_FINANCE_DAILY_DETAILS] b JOIN [" + zalvaNex.Common.Biz.ClientDBDoc.ClientName +
                    "].[dbo].[TB_FINANCE_DAILY_SLIPS] a ON b.ID=a.DAILY_SLIP_ID WHERE EXATIME<@STARTDATE";
                Command.Parameters.Clear();
                startDateParam
                    = Command.Parameters.AddWithValue("@STARTDATE", Utils.ToSmallDateTime(startDate));
                object o5 = ExecuteScalar();
                if ((o5 != null) && (o5 != DBNull.Value))
                {
                    spendingBeginBalance = Convert.ToDecimal(o5);
                }

                Command.CommandText = "SELECT SUM(SPENDING) FROM [" + zalvaNex.Common.Biz.ClientDBDoc.ClientName +
                    "].[dbo].[TB_FINANCE_DAILY_DETAILS] b JOIN [" + zalvaNex.Common.Biz.ClientDBDoc.ClientName +
                    "].[dbo].[TB_FINANCE_DAILY_SLIPS] a ON b.ID=a.DAILY_SLIP_ID WHERE EXATIME>=@STARTDATE AND EXATIME<=@ENDDATE";
                Command.Parameters.Clear();
                startDateParam
                    = Command.Parameters.AddWithValue("@STARTDATE", Utils.ToSmallDateTime(startDate));
                endDateParam
                    = Command.Parameters.AddWithValue("@ENDDATE", Utils.ToSmallDateTime(endDate));
                object o6 = ExecuteScalar();
                if ((o6 != null) && (o6 != DBNull.Value))
                {
                    spendingEndBalance = Convert.ToDecimal(o6);
                }
                // valueEBB combines spending before and within the range, so it spans the same
                // rows as valueEEB when startDate is not after endDate.
                valueEBB = IndicatorHelper.Plus(spendingBeginBalance, spendingEndBalance);
                // Receipts minus spending, both to endDate; e.g. 1300 minus 500 gives 800.
                // The result can be negative when spending exceeds those receipts.
                total = IndicatorHelper.Minus(valueSBB, valueEBB);
                // No table is read here; each column returns the parameter of the same name, so
                // what a column holds is set by the bindings below.
                Command.CommandText = "SELECT @STORAGEBEGIN AS STORAGEBEGIN,@STORAGEEND AS STORAGEEND,"+
                        "@STORAGETOTAL AS STORAGETOTAL,@SPENDINGBEGIN AS SPENDINGBEGIN," +
                        "@SPENDINGEND AS SPENDINGEND,@SPENDINGTOTAL AS SPENDINGTOTAL;";
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("@STORAGEBEGIN", storageBeginBalance);
                Command.Parameters.AddWithValue("@STORAGEEND", storageEndBalance);
                // STORAGETOTAL carries valueEBB, SPENDINGBEGIN carries total, SPENDINGEND carries
                // totalStorage and SPENDINGTOTAL carries valueSBB; only STORAGEBEGIN and
                // STORAGEEND hold the plain storage sums.
                Command.Parameters.AddWithValue("@STORAGETOTAL", valueEBB);
                Command.Parameters.AddWithValue("@SPENDINGBEGIN", total);
                Command.Parameters.AddWithValue("@SPENDINGEND", totalStorage);
                Command.Parameters.AddWithValue("@SPENDINGTOTAL", valueSBB);
                // ExecuteDataSet runs before the finally block, so the result is built before
                // CloseDB releases the connection.
                DataSet ds = ExecuteDataSet();
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and on exception, so the connection opened by OpenDB is closed
                // in either case.
                CloseDB();
            }
        }
        #endregion
        #endregion
    }
}
