/*
 * Builds a cash in/out listing for one account code (gwan) over a date range as a DataSet, using
 * one open connection and the shared Command for several queries run in order. The method first
 * looks up the budget year's date span, then totals the debit and cash amounts dated before the
 * range. It then runs a final query, chosen by showCarrying, that returns either one row per slip
 * date or one row per slip. Each query clears and re-adds its own parameters, because the same
 * Command object is reused.
 */
using System;
using System.Data;
using System.Data.OleDb;
using zalvaNex.Common.Biz;

namespace zalvaNex.Finance.Biz {
	public partial class SlipDoc: Base {
		/// <summary>
		/// 현금입출금내역 리스트
		/// </summary>
		public DataSet CashInout_FindByDates2(int budgetYear, DateTime startDate, DateTime endDate, string gwan, bool showCarrying, bool prevIgnore) {
			try {
				OpenDB();
				InitSqlCommand();

				//date span of the selected budgetYear
				DateTime ysd = DateTime.Today; // year start date
				DateTime yed = DateTime.Today; // year end date
				// The budget year is looked up in the shared egov database by ChurchCode, while
				// every later query runs against the client's own database.
				this.Command.CommandText = @"SELECT MIN(StartDate) AS MinDate, MAX(EndDate) AS MaxDate
					FROM egov.dbo.ChFnBudget_yearly TB1
					WHERE ChurchCode = @ChurchCode AND BudgetYear = @BudgetYear";
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@ChurchCode", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@BudgetYear", budgetYear);
				DataSet datasetYear = ExecuteDataSet();
				if (datasetYear.Tables.Count > 0 && datasetYear.Tables[0].Rows.Count > 0
					&& datasetYear.Tables[0].Rows[0]["MinDate"] != DBNull.Value && datasetYear.Tables[0].Rows[0]["MaxDate"] != DBNull.Value) {
					ysd = Convert.ToDateTime(datasetYear.Tables[0].Rows[0]["MinDate"]);
					yed = Convert.ToDateTime(datasetYear.Tables[0].Rows[0]["MaxDate"]);
				}

				// These totals are written into the final SELECT as literal columns DEBIT_PREV and
				// CASH_PREV; they stay 0 when a sum returns NULL, as it does when no rows match.
				Decimal debitPrev = 0m, creditPrev = 0m; //이월금액
				string mainBlock = "";
				string withBlock = "";
				// When prevIgnore is true, the prior totals cover every slip before startDate,
				// with no budget-year lower bound.
				if (prevIgnore == true) {//DEBIT_ACCNT 차변금액, CREDIT_ACCNT 대변금액
					this.Command.CommandText = @"SELECT SUM(DEBIT_AMT) AS SUM_AMT
						FROM " + ClientDBDoc.ClientName + @".dbo.ChFnCash TB1
						INNER JOIN " + ClientDBDoc.ClientName + @".dbo.ChFnAccount TBA
							ON TB1.DEBIT_ACCNT = TBA.KJG_CODE
						WHERE TB1.SLIP_DATE < @startDate";
					this.Command.Parameters.Clear();
					this.Command.Parameters.AddWithValue("@startDate", Utils.ToSmallDateTime(startDate));
					object debitSum = ExecuteScalar();
					if (debitSum != null && debitSum != DBNull.Value) {
						debitPrev = Convert.ToDecimal(debitSum);
					}//if debitPrev

					this.Command.CommandText = @"SELECT SUM(CASH_AMT) AS SUM_AMT
						FROM " + ClientDBDoc.ClientName + @".dbo.ChFnCash TB1
						INNER JOIN " + ClientDBDoc.ClientName + @".dbo.ChFnAccount TBA
							ON TB1.CREDIT_ACCNT = TBA.KJG_CODE
						WHERE TB1.SLIP_DATE < @startDate";
					this.Command.Parameters.Clear();
					this.Command.Parameters.AddWithValue("@startDate", Utils.ToSmallDateTime(startDate));
					object creditSum = ExecuteScalar();
					if (creditSum != null && creditSum != DBNull.Value) {
						creditPrev = Convert.ToDecimal(creditSum);
					}//if creditPrev

					// In this branch mainBlock yields only SUM_0 and SUM_1, while the other branch
					// yields SUM_0 to SUM_3, so the column set of the carrying query depends on
					// prevIgnore.
					mainBlock = @"SUM(DEBIT_AMT) AS SUM_0, SUM(CASH_AMT) AS SUM_1";
					withBlock = @"TB1.SLIP_DATE < @startDate ";
				} else {//DEBIT_ACCNT 차변금액, CREDIT_ACCNT 대변금액
					// Each query returns two columns: SUM_AMT0 sums amounts dated before the
					// budget year start, and SUM_AMT1 sums amounts dated before startDate. For
					// example, a 500 debit dated between ysd and startDate counts only in
					// SUM_AMT1.
					this.Command.CommandText = @"SELECT SUM(CASE WHEN TB1.SLIP_DATE < @baljaStartDate THEN DEBIT_AMT ELSE 0 END) AS SUM_AMT0
						,SUM(CASE WHEN TB1.SLIP_DATE < @startDate THEN DEBIT_AMT ELSE 0 END) AS SUM_AMT1
						FROM " + ClientDBDoc.ClientName + @".dbo.ChFnCash TB1
						INNER JOIN " + ClientDBDoc.ClientName + @".dbo.ChFnAccount TBA
							ON TB1.DEBIT_ACCNT = TBA.KJG_CODE";
					this.Command.Parameters.Clear();
					this.Command.Parameters.AddWithValue("@baljaStartDate", Utils.ToSmallDateTime(ysd));
					this.Command.Parameters.AddWithValue("@startDate", Utils.ToSmallDateTime(startDate));
					object debitSum = ExecuteScalar();
					if (debitSum != null && debitSum != DBNull.Value) {
						debitPrev = Convert.ToDecimal(debitSum);
					}//if debitPrev

					this.Command.CommandText = @"SELECT SUM(CASE WHEN TB1.SLIP_DATE < @baljaStartDate THEN CASH_AMT ELSE 0 END) AS SUM_AMT0
						,SUM(CASE WHEN TB1.SLIP_DATE < @startDate THEN CASH_AMT ELSE 0 END) AS SUM_AMT1
						FROM " + ClientDBDoc.ClientName + @".dbo.ChFnCash TB1
						INNER JOIN " + ClientDBDoc.ClientName + @".dbo.ChFnAccount TBA
							ON TB1.CREDIT_ACCNT = TBA.KJG_CODE";
					this.Command.Parameters.Clear();
					this.Command.Parameters.AddWithValue("@baljaStartDate", Utils.ToSmallDateTime(ysd));
					this.Command.Parameters.AddWithValue("@startDate", Utils.ToSmallDateTime(startDate));
					object creditSum = ExecuteScalar();
					if (creditSum != null && creditSum != DBNull.Value) {
						creditPrev = Convert.ToDecimal(creditSum);
					}//if creditPrev

					mainBlock = @"SUM(CASE WHEN TB1.SLIP_DATE < @startDate THEN DEBIT_AMT ELSE 0 END) AS SUM_0
						,SUM(CASE WHEN TB1.SLIP_DATE >= @startDate THEN DEBIT_AMT ELSE 0 END) AS SUM_1
						,SUM(CASE WHEN TB1.SLIP_DATE < @startDate THEN CASH_AMT ELSE 0 END) AS SUM_2
						,SUM(CASE WHEN TB1.SLIP_DATE >= @startDate THEN CASH_AMT ELSE 0 END) AS SUM_3";
					// withBlock limits PREV_AMT to slips on or after the year start, so this
					// condition needs @baljaStartDate to be bound.
					withBlock = @"TB1.SLIP_DATE >= @baljaStartDate";
				}

				// With showCarrying, rows are grouped by slip date, with a constant SLIP_NO of -2
				// and a fixed remark. The MY_ columns keep only the amounts that fall between
				// startDate and endDate.
				if (showCarrying) {
					this.Command.CommandText = @"SELECT CONVERT(CHAR(10), TB1.SLIP_DATE, 121) AS SLIP_DATE
						,-2 AS SLIP_NO
						," + mainBlock + @"
						,SUM(CASE WHEN " + withBlock + @" THEN DEBIT_AMT - CASH_AMT ELSE 0 END) AS PREV_AMT
						," + debitPrev + @" AS DEBIT_PREV
						," + creditPrev + @" AS CASH_PREV
						,MAX(TBA.KJG_SUM) AS DEBIT_ACCNT_NM
						,MAX(TBA.KJG_SUM) AS CREDIT_ACCNT_NM
						,SUM(DEBIT_AMT) AS DEBIT_AMT
						,SUM(CASE WHEN TB1.SLIP_DATE >= @startDate AND TB1.SLIP_DATE <= @endDate THEN DEBIT_AMT ELSE 0 END) AS MY_DEBIT_AMT
						,SUM(CASH_AMT) AS CASH_AMT
						,SUM(CASE WHEN TB1.SLIP_DATE >= @startDate AND TB1.SLIP_DATE <= @endDate THEN CASH_AMT ELSE 0 END) AS MY_CASH_AMT
						,CONVERT(VARCHAR(8000), N'직전 잔액') AS REMARK
						FROM " + ClientDBDoc.ClientName + @".dbo.ChFnCash TB1
						LEFT OUTER JOIN " + ClientDBDoc.ClientName + @".dbo.ChFnAccount TBA
							ON TB1.DEBIT_ACCNT = TBA.KJG_CODE
						WHERE TB1.slip_date >= @startDate
							AND TB1.slip_date <= @endDate
							AND " + Utils.WrapQuot(gwan) + @" IN (TB1.debit_accnt, TB1.credit_accnt)
						GROUP BY TB1.SLIP_DATE
						ORDER BY TB1.SLIP_DATE";
					this.Command.Parameters.Clear();
					this.Command.Parameters.AddWithValue("@startDate", Utils.ToSmallDateTime(startDate));
					this.Command.Parameters.AddWithValue("@endDate", Utils.ToSmallDateTime(endDate));
					// @baljaStartDate is bound only here because only the prevIgnore-false
					// withBlock refers to it. The other branch's SQL has no such name.
					if (prevIgnore == false) {
						this.Command.Parameters.AddWithValue("@baljaStartDate", Utils.ToSmallDateTime(ysd));
					}
				} else {
					// Without showCarrying, each slip becomes its own row, because the GROUP BY
					// lists every selected slip column. Rows match when gwan is either the debit
					// or the credit account, and they are ordered by slip date.
					this.Command.CommandText = @"SELECT CONVERT(CHAR(10), TB1.SLIP_DATE, 121) AS SLIP_DATE
						,TB1.SLIP_NO, TB1.DEBIT_ACCNT, TBD.KJG_SUM AS DEBIT_ACCNT_NM
						,TB1.CREDIT_ACCNT
						,TB1.DEBIT_AMT, CONVERT(INT, TB1.DEBIT_AMT) AS MY_DEBIT_AMT, TB1.CASH_AMT, CONVERT(INT, TB1.CASH_AMT) AS MY_CASH_AMT
						,SUM(CASE WHEN TB1.SLIP_DATE < @startDate THEN TB1.DEBIT_AMT WHEN TB1.SLIP_DATE > @endDate THEN 0 ELSE TB1.DEBIT_AMT END) AS DEBIT_SUM
						,SUM(CASE WHEN TB1.SLIP_DATE < @startDate THEN TB1.CASH_AMT WHEN TB1.SLIP_DATE > @endDate THEN 0 ELSE TB1.CASH_AMT END) AS CASH_SUM
						,SUM(CASE WHEN TB1.SLIP_DATE < @startDate THEN TB1.DEBIT_AMT WHEN TB1.SLIP_DATE > @endDate THEN 0 ELSE TB1.DEBIT_AMT END 
							- CASE WHEN TB1.SLIP_DATE < @startDate THEN TB1.CASH_AMT WHEN TB1.SLIP_DATE > @endDate THEN 0 ELSE TB1.CASH_AMT END) AS MY_BALANCE
						,TB1.REMARK_JP
						FROM " + ClientDBDoc.ClientName + @".dbo.ChFnCash TB1
						LEFT OUTER JOIN " + ClientDBDoc.ClientName + @".dbo.ChFnAccount TBD
							ON TB1.DEBIT_ACCNT = TBD.KJG_CODE
						WHERE TB1.slip_date >= @startDate
							AND TB1.slip_date <= @endDate
							AND " + Utils.WrapQuot(gwan) + @" IN (TB1.debit_accnt, TB1.credit_accnt)
						GROUP BY TB1.SLIP_DATE, TB1.SLIP_NO, TB1.DEBIT_ACCNT, TBD.KJG_SUM
						,TB1.CREDIT_ACCNT, TB1.REMARK_JP, TB1.DEBIT_AMT, TB1.CASH_AMT
						ORDER BY TB1.SLIP_DATE";
					this.Command.Parameters.Clear();
					this.Command.Parameters.AddWithValue("@startDate", Utils.ToSmallDateTime(startDate));
					this.Command.Parameters.AddWithValue("@endDate", Utils.ToSmallDateTime(endDate));
				}

				// Only this final query's result is returned. A failure at any step is rethrown,
				// and the finally block closes the connection in both cases.
				DataSet dataset10 = ExecuteDataSet();
				return dataset10;
			} catch (Exception e) {
				throw e;
			} finally {
				CloseDB();
			}
		}
	}
}
