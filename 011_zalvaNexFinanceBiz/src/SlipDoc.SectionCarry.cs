/*
 * Computes, for the client named in ClientDBDoc, the deposit and withdrawal totals of slips whose
 * account Gwan matches a LIKE pattern and whose AcctSpceId is null. The totals are split into a
 * carry-over before the requested range and the totals inside it. One command is reused for four
 * scalar SUM queries, and each query clears and re-adds its parameters. A final select then turns
 * the four numbers into a one-row DataSet, and the connection is closed in every outcome.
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
        /// 기간동안의 입출금 정보를 반환함.
        /// </summary>
        public DataSet CashInout_CarryByDatesGwan(DateTime startDate, DateTime endDate, int budgetYear, bool prevIgnore, string gwan)
        {
            // Assigned only by the last query in the try block; on any exception the method
            // rethrows, so it is never returned unassigned.
            DataSet ds;

            try
            {
                // Each total starts at zero and stays zero when its SUM finds no matching slips,
                // because SUM over no rows yields NULL and the DBNull checks below skip the
                // conversion.
                decimal iPrevIn = 0.0m;
                decimal iPrevOut = 0.0m;
                decimal iCurrIn = 0.0m;
                decimal iCurrOut = 0.0m;

                // SQL
                // 앞잔
                string sqlPrevInDc =
@"select 
	sum(case when DcGbn=1 then Amt else 0 end) as sumPrevIn 
from tblSlip, tblClient, tblAcct 
where 1=1 
and tblSlip.ClientKey=tblClient.ClientKey and tblClient.ClientName=@ClientName
and tblSlip.AcctKey = tblAcct.AcctKey and Gwan like @Gwan
and AcctSpceId is null
and TrnsDate < @Date";

                // Same filter as the query above but sums DcGbn=2 rows, so a slip with any other
                // DcGbn value counts in neither total; for example, slips of 100 and 40 with
                // DcGbn=1 and 30 with DcGbn=2 give 140 in and 30 out.
                string sqlPrevOutDc =
@"select 
	sum(case when DcGbn=2 then Amt else 0 end) as sumPrevOut 
from tblSlip, tblClient, tblAcct 
where 1=1 
and tblSlip.ClientKey=tblClient.ClientKey and tblClient.ClientName=@ClientName
and tblSlip.AcctKey = tblAcct.AcctKey and Gwan like @Gwan
and AcctSpceId is null 
and TrnsDate < @Date";

                // 당일까지
                string sqlCurrInDc =
@"select  
	sum(case when DcGbn=1 then Amt else 0 end) as sumCurrIn 
from tblSlip, tblClient, tblAcct
where 1=1 
and tblSlip.ClientKey=tblClient.ClientKey and tblClient.ClientName=@ClientName
and tblSlip.AcctKey = tblAcct.AcctKey and Gwan like @Gwan
and AcctSpceId is null
and TrnsDate >= @startDate and TrnsDate <= @endDate";

                // Both bounds are inclusive here, while the carry-over queries stop strictly
                // before startDate, so a slip dated on startDate lands only in the current totals
                // and never in both.
                string sqlCurrOutDc =
@"select
	sum(case when DcGbn=2 then Amt else 0 end) as sumCurrOut 
from tblSlip, tblClient, tblAcct 
where 1=1 
and tblSlip.ClientKey=tblClient.ClientKey and tblClient.ClientName=@ClientName
and tblSlip.AcctKey = tblAcct.AcctKey and Gwan like @Gwan
and AcctSpceId is null
and TrnsDate >= @startDate and TrnsDate <= @endDate";

                object obj;
                // The connection is opened before the command is initialised, and that single
                // command object serves every query that follows until CloseDB in the finally
                // block.
                base.OpenDB();
                base.InitSqlCommand();
                // When prevIgnore is true, the carry-over covers every slip dated before the
                // range, with no lower bound. Otherwise the carry-over is counted from the
                // ledger start of budgetYear.
                if (prevIgnore == true)
                {
                    // 앞잔 입금합계
                    base.Command.CommandText = sqlPrevInDc;
                    // Parameters are cleared before each query because the command is shared;
                    // without this, parameters from the previous query would stay attached.
                    base.Command.Parameters.Clear();
                    base.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                    // A null gwan is bound as DBNull rather than left out; the LIKE then compares
                    // against NULL, which in SQL matches no row, so every total stays at zero.
                    base.Command.Parameters.AddWithValue("@Gwan", (object)gwan ?? DBNull.Value);
                    base.Command.Parameters.AddWithValue("@Date", Utils.ToSmallDateTime(startDate));
                    obj = base.ExecuteScalar();
                    // ExecuteScalar may give null or DBNull when the sum has nothing to add;
                    // either way the running total keeps its zero.
                    if (obj != null && obj != DBNull.Value)
                        iPrevIn = Convert.ToDecimal(obj);

                    // 앞잔 출금합계
                    base.Command.CommandText = sqlPrevOutDc;
                    base.Command.Parameters.Clear();
                    base.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                    base.Command.Parameters.AddWithValue("@Gwan", (object)gwan ?? DBNull.Value);
                    base.Command.Parameters.AddWithValue("@Date", Utils.ToSmallDateTime(startDate));
                    obj = base.ExecuteScalar();
                    if (obj != null && obj != DBNull.Value)
                        iPrevOut = Convert.ToDecimal(obj);

                    // 당일 입금합계
                    base.Command.CommandText = sqlCurrInDc;
                    base.Command.Parameters.Clear();
                    base.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                    base.Command.Parameters.AddWithValue("@Gwan", (object)gwan ?? DBNull.Value);
                    base.Command.Parameters.AddWithValue("@startDate", Utils.ToSmallDateTime(startDate));
                    base.Command.Parameters.AddWithValue("@endDate", Utils.ToSmallDateTime(endDate));
                    obj = base.ExecuteScalar();
                    if (obj != null && obj != DBNull.Value)
                        iCurrIn = Convert.ToDecimal(obj);

                    // 당일 출금합계
                    base.Command.CommandText = sqlCurrOutDc;
                    base.Command.Parameters.Clear();
                    base.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                    base.Command.Parameters.AddWithValue("@Gwan", (object)gwan ?? DBNull.Value);
                    base.Command.Parameters.AddWithValue("@startDate", Utils.ToSmallDateTime(startDate));
                    base.Command.Parameters.AddWithValue("@endDate", Utils.ToSmallDateTime(endDate));
                    obj = base.ExecuteScalar();
                    if (obj != null && obj != DBNull.Value)
                        iCurrOut = Convert.ToDecimal(obj);
                }
                else
                {
                    // If no tblBookTerm row exists for this client and year, the ledger start
                    // stays the first day of budgetYear.
                    DateTime dtBookStart = new DateTime(budgetYear, 1, 1);
                    DateTime dtBookEnd = DateTime.Today;

                    // 장부기준일이 있을 때에는 장부기준일로 부터 계산한다.
                    string sql = "select * from tblBookTerm where ClientName=@ClientName and year(BookYear)=@budgetYear";
                    // BookYear is matched by its year only, so a row dated anywhere in budgetYear
                    // is selected.
                    base.Command.CommandText = sql;
                    base.Command.Parameters.Clear();
                    base.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                    base.Command.Parameters.AddWithValue("@budgetYear", budgetYear);
                    DataSet dsBook = base.ExecuteDataSet();
                    // When several tblBookTerm rows match, only the first is used; both guards let
                    // an empty result keep the first-of-year default.
                    if (dsBook.Tables.Count > 0 && dsBook.Tables[0].Rows.Count > 0)
                    {
                        // BookStart replaces the first-of-year default as the lower bound of the
                        // carry-over queries below.
                        dtBookStart = Convert.ToDateTime(dsBook.Tables[0].Rows[0]["BookStart"]);
                        dtBookEnd = Convert.ToDateTime(dsBook.Tables[0].Rows[0]["BookEnd"]);
                    }

                    // 앞잔 입금합계
                    sqlPrevInDc =
@"select 
	sum(case when DcGbn=1 then Amt else 0 end) as sumPrevIn 
from tblSlip, tblClient, tblAcct 
where 1=1 
and tblSlip.ClientKey=tblClient.ClientKey and tblClient.ClientName=@ClientName
and tblSlip.AcctKey = tblAcct.AcctKey and Gwan like @Gwan
and AcctSpceId is null 
and TrnsDate >= @Date1 and TrnsDate < @Date2";
                    // With a ledger start the carry-over is the half-open range from dtBookStart
                    // up to but not including startDate; if startDate is on or before dtBookStart,
                    // the range is empty and the carry-over is zero.
                    base.Command.CommandText = sqlPrevInDc;
                    base.Command.Parameters.Clear();
                    base.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                    base.Command.Parameters.AddWithValue("@Gwan", (object)gwan ?? DBNull.Value);
                    // Slips dated on the ledger start fall into the carry-over; slips dated on
                    // startDate belong to the current period.
                    base.Command.Parameters.AddWithValue("@Date1", Utils.ToSmallDateTime(dtBookStart));
                    base.Command.Parameters.AddWithValue("@Date2", Utils.ToSmallDateTime(startDate));
                    obj = base.ExecuteScalar();
                    if (obj != null && obj != DBNull.Value)
                        iPrevIn = Convert.ToDecimal(obj);

                    // 앞잔 출금합계
                    sqlPrevOutDc =
@"select 
	sum(case when DcGbn=2 then Amt else 0 end) as sumPrevOut 
from tblSlip, tblClient, tblAcct 
where 1=1 
and tblSlip.ClientKey=tblClient.ClientKey and tblClient.ClientName=@ClientName
and tblSlip.AcctKey = tblAcct.AcctKey and Gwan like @Gwan
and AcctSpceId is null 
and TrnsDate >= @Date1 and TrnsDate < @Date2";
                    // Uses the same two bounds as the deposit carry-over but sums DcGbn=2 rows.
                    base.Command.CommandText = sqlPrevOutDc;
                    base.Command.Parameters.Clear();
                    base.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                    base.Command.Parameters.AddWithValue("@Gwan", (object)gwan ?? DBNull.Value);
                    base.Command.Parameters.AddWithValue("@Date1", Utils.ToSmallDateTime(dtBookStart));
                    base.Command.Parameters.AddWithValue("@Date2", Utils.ToSmallDateTime(startDate));
                    obj = base.ExecuteScalar();
                    if (obj != null && obj != DBNull.Value)
                        iPrevOut = Convert.ToDecimal(obj);

                    // 당일 입금합계
                    sqlCurrInDc =
@"select 
	sum(case when DcGbn=1 then Amt else 0 end) as sumCurrIn 
from tblSlip, tblClient, tblAcct 
where 1=1 
and tblSlip.ClientKey=tblClient.ClientKey and tblClient.ClientName=@ClientName
and tblSlip.AcctKey = tblAcct.AcctKey and Gwan like @Gwan
and AcctSpceId is null 
and TrnsDate between @Date1 and @Date2";

                    // The current sums run from startDate to endDate, as in the other branch.
                    base.Command.CommandText = sqlCurrInDc;
                    base.Command.Parameters.Clear();
                    base.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                    base.Command.Parameters.AddWithValue("@Gwan", (object)gwan ?? DBNull.Value);
                    // between includes both ends, matching the >= and <= pair in the prevIgnore
                    // branch; if endDate precedes startDate, no slip qualifies and both current
                    // totals are zero.
                    base.Command.Parameters.AddWithValue("@Date1", Utils.ToSmallDateTime(startDate));
                    base.Command.Parameters.AddWithValue("@Date2", Utils.ToSmallDateTime(endDate));
                    obj = base.ExecuteScalar();
                    if (obj != null && obj != DBNull.Value)
                        iCurrIn = Convert.ToDecimal(obj);

                    // 당일 출금합계
                    sqlCurrOutDc =
@"select 
	sum(case when DcGbn=2 then Amt else 0 end) as sumCurrOut 
from tblSlip, tblClient, tblAcct 
where 1=1 
and tblSlip.ClientKey=tblClient.ClientKey and tblClient.ClientName=@ClientName
and tblSlip.AcctKey = tblAcct.AcctKey and Gwan like @Gwan
and AcctSpceId is null 
and TrnsDate between @Date1 and @Date2";

                    // Same range as the current deposit sum, so the current in and out totals
                    // always cover identical dates.
                    base.Command.CommandText = sqlCurrOutDc;
                    base.Command.Parameters.Clear();
                    base.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                    base.Command.Parameters.AddWithValue("@Gwan", (object)gwan ?? DBNull.Value);
                    base.Command.Parameters.AddWithValue("@Date1", Utils.ToSmallDateTime(startDate));
                    base.Command.Parameters.AddWithValue("@Date2", Utils.ToSmallDateTime(endDate));
                    obj = base.ExecuteScalar();
                    if (obj != null && obj != DBNull.Value)
                        iCurrOut = Convert.ToDecimal(obj);
                }

                // Query
                string sql2 =
@"select " + Utils.ToString2p(iPrevIn) + @" as iCarryIn, " + Utils.ToString2p(iPrevOut) + @" as iCarryOut, 
" + Utils.ToString2p(iCurrIn) + @" as iCurrIn, " + Utils.ToString2p(iCurrOut) + @" as iCurrOut";
                // The four totals are written into the SQL text as literals through
                // Utils.ToString2p rather than passed as parameters, so the database echoes them
                // back as one row with columns iCarryIn, iCarryOut, iCurrIn and iCurrOut; the
                // parameters left over from the last query are not referenced by this text.
                base.Command.CommandText = sql2;

                // The DataSet returned by the method holds that single row of four values, giving
                // carry-over and current figures together.
                ds = base.ExecuteDataSet();
            }
            catch (Exception e)
            {
                // Any failure from opening the connection, running a query or building the result
                // reaches the caller only after the finally block has closed the connection.
                throw e;
            }
            finally
            {
                // Runs on success and on failure, so the connection opened by OpenDB is released
                // either way.
                base.CloseDB();
            }

            // Reached only when every query succeeded, so the row always carries all four totals.
            return ds;
        }
    }
}
