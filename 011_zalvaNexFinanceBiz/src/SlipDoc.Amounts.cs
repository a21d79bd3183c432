/*
 * Computes cash totals for the current client (ClientDBDoc.ClientName) by summing slip cash
 * amounts joined to slip documents. One method nets incoming minus outgoing cash over an inclusive
 * date range. Another totals slips for a chosen transaction type, optionally limited to a
 * comma-separated gwan list. A third nets incoming minus outgoing on one account date, with
 * separate gwan lists for each side. Each public method opens the shared base connection, reuses
 * base.Command by replacing its text and positional parameters for every query, and closes the
 * connection in finally; the private gwan helpers split a list the same way so placeholders and
 * values line up.
 */
using System;
using System.Data.OleDb;

using zalvaNex.Common.Biz;

namespace zalvaNex.Finance.Biz
{
    public partial class SlipDoc : zalvaNex.Common.Biz.Base
    {
        /// <summary>
        /// Returns the sum of cash amounts whose incoming slip document falls in [startDate,
        /// endDate] minus the sum of those whose outgoing slip document falls in the same range,
        /// both inclusive. The two sums are separate queries run on the same command and
        /// connection.
        /// </summary>
        public decimal CashInout_AmountCarryByDates(DateTime startDate, DateTime endDate)
        {
            decimal Result = 0;

            decimal AmountIn = 0;
            decimal AmountOut = 0;

            // Holds each raw scalar result in turn, first the incoming sum and then the outgoing
            // sum, before it is converted to decimal.
            object objTemp=null;

            try
            {
                // The connection must be open before any query runs; the finally block closes it
                // whether the method returns or rethrows.
                base.OpenDB();
                //------------------------------------------
                //해당기간내 모든 수입금액
                //------------------------------------------

                AmountIn = 0;

                //수입금액
                base.Command.CommandText = string.Concat("SELECT Sum(",R.T_SLIP_CASH,".",R.AMOUNT,") FROM ", R.T_SLIP_CASH,", ",R.T_SLIP_DOC,
                                                    "  WHERE ",R.T_SLIP_CASH,".",R.CLIENT," = ? AND "
                                                          ,R.T_SLIP_DOC,".",R.CLIENT," = ? AND ",R.T_SLIP_CASH,".",R.IN_SLIP_DOC_KEY," = ",R.T_SLIP_DOC,".",R.DOC_KEY," AND ", R.T_SLIP_DOC, ".", R.ACCOUNT_DATE, ">= ? AND ", R.T_SLIP_DOC, ".", R.ACCOUNT_DATE, "<= ?");

                // OleDb binds "?" markers by position, not by name, so the two identical CLIENT
                // entries fill the two client markers, and the order here must match the order of
                // the markers in the SQL text.
                base.Command.Parameters.Clear();
                OleDbParameter p0 = base.Command.Parameters.AddWithValue(R.CLIENT, ClientDBDoc.ClientName);
                OleDbParameter p0_ = base.Command.Parameters.AddWithValue(R.CLIENT, ClientDBDoc.ClientName);
                OleDbParameter p1 = base.Command.Parameters.AddWithValue(R.START, Utils.ToSmallDateTime(startDate));
                OleDbParameter p2 = base.Command.Parameters.AddWithValue(R.END, Utils.ToSmallDateTime(endDate));

               
                // SUM over no matching rows yields NULL, so a DBNull or null result leaves
                // AmountIn at 0 instead of failing in Convert.ToDecimal.
                objTemp = base.ExecuteScalar();

                if (objTemp != null && objTemp != DBNull.Value)
                {
                    AmountIn = Convert.ToDecimal(objTemp);
                }


                //------------------------------------------
                //해당기간내 모든 지출금액
                //------------------------------------------                
                AmountOut = 0;
                
                //지출금액
                base.Command.CommandText = string.Concat("SELECT Sum(" , R.T_SLIP_CASH, ".", R.AMOUNT, ") FROM ",R.T_SLIP_CASH,", " , R.T_SLIP_DOC,
                                                    "  WHERE ",R.T_SLIP_CASH, ".", R.CLIENT, " = ? AND " ,R.T_SLIP_DOC,".",R.CLIENT," = ?",
                                                        " AND ", R.T_SLIP_CASH, ".", R.OUT_SLIP_DOC_KEY," = ",R.T_SLIP_DOC,".",R.DOC_KEY," AND " ,R.T_SLIP_DOC, ".",R.ACCOUNT_DATE,">= ? AND " ,R.T_SLIP_DOC, ".",R.ACCOUNT_DATE,"<= ?");



                // Clearing is required because the command is reused; otherwise the four values
                // from the incoming query would stay first in the list and shift every marker of
                // this query.
                base.Command.Parameters.Clear();
                OleDbParameter p3 = base.Command.Parameters.AddWithValue(R.CLIENT, ClientDBDoc.ClientName);
                OleDbParameter p3_ = base.Command.Parameters.AddWithValue(R.CLIENT, ClientDBDoc.ClientName);
                OleDbParameter p4 = base.Command.Parameters.AddWithValue(R.START, Utils.ToSmallDateTime(startDate));
                OleDbParameter p5 = base.Command.Parameters.AddWithValue(R.END, Utils.ToSmallDateTime(endDate));
                


                // Worked example: incoming rows of 1000 and 500 and outgoing rows of 400 give 1500
                // − 400 = 1100. If no incoming row matches, AmountIn stays 0 and the result is
                // −400.
                objTemp = base.ExecuteScalar();

                if (objTemp != null && objTemp != DBNull.Value)
                {
                    AmountOut=Convert.ToDecimal(objTemp);
                }


                //これまで繰り越した金額と期間内の差額
                Result = AmountIn - AmountOut;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs after the rethrow as well, so a failed query never leaves the shared
                // connection open.
                base.CloseDB();
            }

            // Reached only when both queries succeed; on any exception the caller gets the
            // exception, not a zero.
            return Result;
        }

        /// <summary>
        /// 구분을 선택해서 해당구분의 전표 합계를 출력
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="transType"></param>
        /// <param name="gwans"></param>
        /// <returns></returns>
        public decimal SumAmountByGwan(DateTime startDate, DateTime endDate, int transType, string gwans)
        {
            // Stays 0 when the selected sum comes back null or DBNull.
            decimal result = 0;

            try
            {
                base.OpenDB();
                base.InitSqlCommand();


                // Fallback used in the sum filter when the lookup below returns null or DBNull.
                int docTransType = Constant.common.TransType.PartlyPaid;


                // The scalar result of this lookup replaces the fallback document transaction
                // type; only one value is read even if several rows match.
                base.Command.CommandText = string.Concat("SELECT DocTransType FROM " , R.T_PAY_TYPE
                                                   , " WHERE " , R.CLIENT , " = ? AND " , R.IsLastDivision , " = ? ");



              
                base.Command.Parameters.Clear();
                // Positional binding: the first marker receives the client name and the second
                // receives the converted endDate.
                OleDbParameter p0 = base.Command.Parameters.AddWithValue(R.CLIENT, ClientDBDoc.ClientName);
                OleDbParameter p1 = base.Command.Parameters.AddWithValue(R.IsLastDivision, Utils.ToSmallDateTime(endDate));
                

                object objTemp = base.ExecuteScalar();

                if (objTemp != null && objTemp != DBNull.Value)
                    docTransType = Convert.ToInt32(objTemp);


                //수입항목 합계 출력
                //지출항목 합계 출력

                if (gwans.Equals(""))
                {
                    // Taken only when gwans is exactly empty, so no gwan filter is applied. A null
                    // gwans throws at the Equals check, and a string of spaces goes to the else
                    // branch as one blank gwan item.
                    base.Command.CommandText = string.Concat(
                        "SELECT Sum(" , R.T_SLIP_CASH, ".", R.AMOUNT, ") AS Expr1 FROM ",R.T_GwanCode,", "
                       ,R.T_SLIP_DOC,", "
                       ,R.T_SLIP_CASH," WHERE "
                       ,R.T_SLIP_DOC,".",R.CLIENT," = ? AND ",R.T_SLIP_DOC,".",R.CLIENT," = ",R.T_SLIP_CASH,".",R.CLIENT," AND ",R.T_GwanCode,".",R.CLIENT," = ? AND "
                       ,R.T_SLIP_DOC,".",R.DOC_KEY," = ",R.T_SLIP_CASH,".",R.DOC_KEY," AND "
                       ,R.T_SLIP_DOC,".",R.ACCOUNT_DATE,">= ? AND "
                       ,R.T_SLIP_DOC,".",R.ACCOUNT_DATE,"<= ? AND "
                       ,R.T_GwanCode,".",R.TRANS_TYPE,"= ? AND "
                       ,R.T_SLIP_DOC,".",R.TRANS_TYPE,"= ? ");



                    // Six markers in text order: slip-document client, gwan-code client, start
                    // date, end date, gwan-code transaction type, slip-document transaction type.
                    base.Command.Parameters.Clear();
                    OleDbParameter p2 = base.Command.Parameters.AddWithValue(R.CLIENT, ClientDBDoc.ClientName);
                    OleDbParameter p2_ = base.Command.Parameters.AddWithValue(R.CLIENT, ClientDBDoc.ClientName);
                    OleDbParameter p3 = base.Command.Parameters.AddWithValue(R.START, Utils.ToSmallDateTime(startDate));
                    OleDbParameter p4 = base.Command.Parameters.AddWithValue(R.END, Utils.ToSmallDateTime(endDate));
                    // The parameter name is only a label; by position transType fills the
                    // gwan-code TRANS_TYPE marker and docTransType fills the slip-document
                    // TRANS_TYPE marker.
                    OleDbParameter p5 = base.Command.Parameters.AddWithValue(R.AccountingIn, transType);
                    OleDbParameter p6 = base.Command.Parameters.AddWithValue(R.TRANS_TYPE, docTransType);
                


                    objTemp = base.ExecuteScalar();

                    if (objTemp != null && objTemp != DBNull.Value)
                        result = Convert.ToDecimal(objTemp);
                }
                else
                {
                    // Same query as the empty branch plus an IN list. GwanPlaceholders emits one
                    // "?" per gwan item, for example "?, ?" for "A,B", so no gwan value is written
                    // into the SQL text.
                    base.Command.CommandText = string.Concat(
                        "SELECT Sum(" , R.T_SLIP_CASH, ".", R.AMOUNT, ") AS Expr1 FROM ",R.T_GwanCode,", "
                       ,R.T_SLIP_DOC,", "
                       ,R.T_SLIP_CASH," WHERE "
                       ,R.T_SLIP_DOC,".",R.CLIENT," = ? AND ",R.T_SLIP_DOC,".",R.CLIENT," = ",R.T_SLIP_CASH,".",R.CLIENT," AND ",R.T_GwanCode,".",R.CLIENT," = ? AND "
                       ,R.T_SLIP_DOC,".",R.DOC_KEY," = ",R.T_SLIP_CASH,".",R.DOC_KEY," AND "
                       ,R.T_SLIP_DOC,".",R.ACCOUNT_DATE,">= ? AND "
                       ,R.T_SLIP_DOC,".",R.ACCOUNT_DATE,"<= ? AND "
                       ,R.T_GwanCode,".",R.TRANS_TYPE,"= ? AND "
                       ,R.T_SLIP_DOC,".",R.TRANS_TYPE,"= ? AND "
                       ,R.T_GwanCode,".",R.GwanID_," IN (",GwanPlaceholders(gwans),")");



                    base.Command.Parameters.Clear();
                    OleDbParameter p2 = base.Command.Parameters.AddWithValue(R.CLIENT, ClientDBDoc.ClientName);
                    OleDbParameter p2_ = base.Command.Parameters.AddWithValue(R.CLIENT, ClientDBDoc.ClientName);
                    OleDbParameter p3 = base.Command.Parameters.AddWithValue(R.START, Utils.ToSmallDateTime(startDate));
                    OleDbParameter p4 = base.Command.Parameters.AddWithValue(R.END, Utils.ToSmallDateTime(endDate));
                    OleDbParameter p5 = base.Command.Parameters.AddWithValue(R.AccountingIn, transType);
                    OleDbParameter p6 = base.Command.Parameters.AddWithValue(R.TRANS_TYPE, docTransType);
                    // Must come after the six fixed parameters because the IN markers are the last
                    // markers in the statement; it adds one value per item, matching the
                    // placeholder count built above.
                    AddGwanParameters(gwans);



                    objTemp = base.ExecuteScalar();

                    if (objTemp != null && objTemp != DBNull.Value)
                        result = Convert.ToDecimal(objTemp);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }            
            finally
            {
                base.CloseDB();
            }

            // Returns the sum for the chosen branch, or 0 when no rows matched.
            return result;
        }
        
        /// <summary>
        /// Splits on commas and trims each item, keeping empty items. For example "A, B ,C" gives
        /// ["A","B","C"], and "A,,B" gives ["A","","B"]. An empty string gives one empty item.
        /// </summary>
        private static string[] SplitGwans(string gwans)
        {
            string[] items = gwans.Split(',');
            for (int i = 0; i < items.Length; i++)
                items[i] = items[i].Trim();
            return items;
        }

        /// <summary>
        /// Builds the IN-list placeholder text from the same split as AddGwanParameters, so the
        /// counts always agree: "A, B ,C" becomes "?, ?, ?".
        /// </summary>
        private static string GwanPlaceholders(string gwans)
        {
            string[] marks = SplitGwans(gwans);
            for (int i = 0; i < marks.Length; i++)
                marks[i] = "?";
            return string.Join(", ", marks);
        }

        /// <summary>
        /// Appends one parameter per trimmed item after whatever parameters are already on the
        /// command; the caller has to add its fixed parameters first.
        /// </summary>
        private void AddGwanParameters(string gwans)
        {
            foreach (string gwan in SplitGwans(gwans))
                base.Command.Parameters.AddWithValue(R.GwanID_, gwan);
        }

        /// <summary>
        /// Returns the incoming minus the outgoing cash total for slip documents dated exactly
        /// endDate. Incoming rows can be limited to inGwans and outgoing rows to outGwans, and an
        /// empty list means no gwan filter for that side.
        /// </summary>
        public decimal AmountByCarryGwans(DateTime endDate, string inGwans, string outGwans)
        {
            decimal Result = 0;
            
            decimal amountIn = 0;
            decimal amountOut = 0;
            object objTemp;

            try
            {
                base.OpenDB();
                base.InitSqlCommand();

                int docTransType = Constant.common.TransType.PartlyPaid;

                // This lookup has three markers, client, last-division value and client again,
                // filled in that order below.
                base.Command.CommandText = string.Concat("SELECT DocTransType FROM ",R.T_PAY_TYPE
                                                   , " WHERE ",R.CLIENT," = ? AND ",R.IsLastDivision," = ? AND ",R.CLIENT," = ? ");

                base.Command.Parameters.Clear();

                // The converted endDate is placed second so that it lands on the middle marker.
                OleDbParameter p0 = base.Command.Parameters.AddWithValue(R.CLIENT, ClientDBDoc.ClientName);
                OleDbParameter p1 = base.Command.Parameters.AddWithValue(R.IsLastDivision, Utils.ToSmallDateTime(endDate));
                OleDbParameter p0_ = base.Command.Parameters.AddWithValue(R.CLIENT, ClientDBDoc.ClientName);

                objTemp = base.ExecuteScalar();

                // Without a usable lookup value the sums filter on PartlyPaid.
                if (objTemp != null && objTemp != DBNull.Value)
                    docTransType = Convert.ToInt32(objTemp);

                amountIn = 0;

                // Taken only for an exactly empty inGwans; a null value throws at Equals.
                if (inGwans.Equals(""))
                {
                    // Incoming rows are matched through IN_SLIP_DOC_KEY, and the date test is
                    // equality, so only slips on endDate itself are counted.
                    base.Command.CommandText = string.Concat("SELECT Sum(",R.T_SLIP_CASH,".",R.AMOUNT,") AS Expr1 FROM ",R.T_GwanCode,", "
                                                        ,R.T_SLIP_DOC,", "
                                                        ,R.T_SLIP_CASH," WHERE "
                                                        ,R.T_SLIP_DOC,".",R.CLIENT," = ? AND ",R.T_SLIP_DOC,".",R.CLIENT," = ",R.T_SLIP_CASH,".",R.CLIENT," AND ",R.T_GwanCode,".",R.CLIENT," = ? AND "
                                                        ,R.T_SLIP_CASH,".",R.IN_SLIP_DOC_KEY," = ",R.T_SLIP_DOC,".",R.DOC_KEY," AND "
                                                        ,R.T_SLIP_DOC,".",R.ACCOUNT_DATE,"= ? AND "
                                                        ,R.T_SLIP_DOC,".",R.TRANS_TYPE,"= ? ");

                    base.Command.Parameters.Clear();

                    // Four markers in order: slip-document client, gwan-code client, endDate,
                    // document transaction type.
                    OleDbParameter p1_ = base.Command.Parameters.AddWithValue(R.CLIENT, ClientDBDoc.ClientName);
                    OleDbParameter p2_ = base.Command.Parameters.AddWithValue(R.CLIENT, ClientDBDoc.ClientName);
                    OleDbParameter p3 = base.Command.Parameters.AddWithValue(R.END, Utils.ToSmallDateTime(endDate));
                    OleDbParameter p4 = base.Command.Parameters.AddWithValue(R.TRANS_TYPE, docTransType);
                    
                    objTemp = base.ExecuteScalar();

                    if (objTemp != null && objTemp != DBNull.Value)
                    {
                        amountIn = Convert.ToDecimal(objTemp);
                    }
                }
                else
                {
                    // Same incoming query restricted to the gwans in inGwans, with one placeholder
                    // per item.
                    base.Command.CommandText = string.Concat("SELECT Sum(",R.T_SLIP_CASH,".",R.AMOUNT,") AS Expr1 FROM ",R.T_GwanCode,", "
                                                        ,R.T_SLIP_DOC,", "
                                                        ,R.T_SLIP_CASH," WHERE "
                                                        ,R.T_SLIP_DOC,".",R.CLIENT," = ? AND ",R.T_SLIP_DOC,".",R.CLIENT," = ",R.T_SLIP_CASH,".",R.CLIENT," AND ",R.T_GwanCode,".",R.CLIENT," = ? AND "
                                                        ,R.T_SLIP_CASH,".",R.IN_SLIP_DOC_KEY," = ",R.T_SLIP_DOC,".",R.DOC_KEY," AND "
                                                        ,R.T_SLIP_DOC,".",R.ACCOUNT_DATE,"= ? AND "
                                                        ,R.T_SLIP_DOC,".",R.TRANS_TYPE,"= ? AND "
                                                        ,R.T_GwanCode,".",R.GwanID_," IN (",GwanPlaceholders(inGwans),")");



                    base.Command.Parameters.Clear();

                    OleDbParameter p1_ = base.Command.Parameters.AddWithValue(R.CLIENT, ClientDBDoc.ClientName);
                    OleDbParameter p2_ = base.Command.Parameters.AddWithValue(R.CLIENT, ClientDBDoc.ClientName);
                    OleDbParameter p3 = base.Command.Parameters.AddWithValue(R.END, Utils.ToSmallDateTime(endDate));
                    OleDbParameter p4 = base.Command.Parameters.AddWithValue(R.TRANS_TYPE, docTransType);
                    // Added after the four fixed values to match the IN list at the end of the
                    // SQL.
                    AddGwanParameters(inGwans);

                    objTemp = base.ExecuteScalar();

                    if (objTemp != null && objTemp != DBNull.Value)
                    {
                        amountIn = Convert.ToDecimal(objTemp);
                    }
                }                          


                amountOut = 0;

                // The outgoing side is chosen independently, so one side can be filtered while the
                // other is not.
                if (outGwans.Equals(""))
                {
                    // Mirrors the incoming query but joins through OUT_SLIP_DOC_KEY to pick
                    // outgoing cash rows.
                    base.Command.CommandText = string.Concat("SELECT Sum(",R.T_SLIP_CASH,".",R.AMOUNT,") AS Expr1 FROM ",R.T_GwanCode,", "
                                                        ,R.T_SLIP_DOC,", "
                                                        ,R.T_SLIP_CASH," WHERE "
                                                        ,R.T_SLIP_DOC,".",R.CLIENT," = ? AND ",R.T_SLIP_DOC,".",R.CLIENT," = ",R.T_SLIP_CASH,".",R.CLIENT," AND ",R.T_GwanCode,".",R.CLIENT," = ? AND "
                                                        ,R.T_SLIP_CASH,".",R.OUT_SLIP_DOC_KEY," = ",R.T_SLIP_DOC,".",R.DOC_KEY," AND "
                                                        ,R.T_SLIP_DOC,".",R.ACCOUNT_DATE,"= ? AND "
                                                        ,R.T_SLIP_DOC,".",R.TRANS_TYPE,"= ? ");

                    // Clears the incoming query's parameters, including any gwan values, before
                    // the outgoing values are bound.
                    base.Command.Parameters.Clear();

                    OleDbParameter p1__ = base.Command.Parameters.AddWithValue(R.CLIENT, ClientDBDoc.ClientName);
                    OleDbParameter p2__ = base.Command.Parameters.AddWithValue(R.CLIENT, ClientDBDoc.ClientName);
                    OleDbParameter p3 = base.Command.Parameters.AddWithValue(R.END, Utils.ToSmallDateTime(endDate));
                    OleDbParameter p4 = base.Command.Parameters.AddWithValue(R.TRANS_TYPE, docTransType);


                    objTemp = base.ExecuteScalar();

                    if (objTemp != null && objTemp != DBNull.Value)
                    {
                        amountOut = Convert.ToDecimal(objTemp);
                    }
                }
                else
                {
                    // Outgoing query restricted to the gwans in outGwans.
                    base.Command.CommandText = string.Concat("SELECT Sum(",R.T_SLIP_CASH,".",R.AMOUNT,") AS Expr1 FROM ",R.T_GwanCode,", "
                                                       ,R.T_SLIP_DOC,", "
                                                       ,R.T_SLIP_CASH," WHERE "
                                                       ,R.T_SLIP_DOC,".",R.CLIENT," = ? AND ",R.T_SLIP_DOC,".",R.CLIENT," = ",R.T_SLIP_CASH,".",R.CLIENT," AND ",R.T_GwanCode,".",R.CLIENT," = ? AND "
                                                       ,R.T_SLIP_CASH,".",R.OUT_SLIP_DOC_KEY," = ",R.T_SLIP_DOC,".",R.DOC_KEY," AND "
                                                       ,R.T_SLIP_DOC,".",R.ACCOUNT_DATE,"= ? AND "
                                                       ,R.T_SLIP_DOC,".",R.TRANS_TYPE,"= ? AND "
                                                       ,R.T_GwanCode,".",R.GwanID_," IN (",GwanPlaceholders(outGwans),")");


                    base.Command.Parameters.Clear();

                    OleDbParameter p1__ = base.Command.Parameters.AddWithValue(R.CLIENT, ClientDBDoc.ClientName);
                    OleDbParameter p2__ = base.Command.Parameters.AddWithValue(R.CLIENT, ClientDBDoc.ClientName);
                    OleDbParameter p3 = base.Command.Parameters.AddWithValue(R.END, Utils.ToSmallDateTime(endDate));
                    OleDbParameter p4 = base.Command.Parameters.AddWithValue(R.TRANS_TYPE, docTransType);
                    // Appends the outGwans values after the four fixed parameters, one per
                    // placeholder.
                    AddGwanParameters(outGwans);


                    objTemp = base.ExecuteScalar();

                    // A NULL sum leaves amountOut at 0, so a date with only incoming cash nets to
                    // the full incoming total.
                    if (objTemp != null && objTemp != DBNull.Value)
                    {
                        amountOut = Convert.ToDecimal(objTemp);
                    }
                }

                //이월된 금액(수입합계 - 지출합계)
                Result = amountIn - amountOut;
            }
            catch (Exception ex)
            {
                throw ex;
            }            
            finally
            {
                // Closes the shared connection on both the success and the rethrow paths.
                base.CloseDB();
            }

            // Example: an incoming sum of 2000 and an outgoing sum of 750 on endDate return 1250;
            // with no matching rows on either side the method returns 0.
            return Result;
        }    
    }
}
