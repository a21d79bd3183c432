/*
 * Computes a two-row cash summary for one organisation: an opening balance and an ending balance,
 * each taken as debit sum ([LAmount]) minus credit sum ([RAmount]) over Finance rows whose
 * document type is flagged IsCash. Table names are built per client by appending
 * ClientDBDoc.ClientName. When prevIgnore is true, both sums are taken relative to startDate and
 * endDate. When it is false, the budget year's slip period is looked up first and the sums are
 * taken relative to that period's start. One opened connection and one reused Command serve every
 * query, and the connection is closed in finally.
 */
namespace zalvaNex.Finance.Biz
{
   using System.Data.OleDb;
   using System.Data;
   using zalvaNex.Common.Biz;
   using System;
   using System.Data.SqlClient;

   public partial class SlipDoc : Base
   {
      /// <summary>
      /// 前往期末結轉資料
      /// </summary>
      /// <param name="startDate">起始日</param>
      /// <param name="endDate">結束日</param>
      /// <param name="budgetYear">年度別查詢</param>
      /// <param name="prevIgnore">不計期前數</param>
      public DataSet CashInout_CarryByDates(DateTime startDate, DateTime endDate, int budgetYear, bool prevIgnore)
      {
         // Assigned only by the final select; if any step throws, the exception propagates and
         // this is never returned.
         DataSet ds;
         // Suffix 0 holds the before-period totals used for the opening row, suffix 1 the period
         // totals for the ending row; ard sums [LAmount] (借) and apd sums [RAmount] (貸). Each
         // stays 0 if its query yields nothing.
         decimal ardSum0 = 0;
         decimal apdSum0 = 0;
         decimal ardSum1 = 0;
         decimal apdSum1 = 0;

         try
         {

            Utils.ToZero(ref ardSum0);
            Utils.ToZero(ref apdSum0);
            Utils.ToZero(ref ardSum1);
            Utils.ToZero(ref apdSum1);

            // The connection must be open and Command initialised before any query below, since
            // every step reuses this.Command.
            this.OpenDB();
            this.InitSqlCommand();

            // In this branch the opening sums cover rows dated strictly before startDate, and the
            // period sums cover rows between startDate and endDate as the between clause selects
            // them.
            if (prevIgnore == true)
            {
               //一律不往下結轉
               //借 *** 201712
               this.Command.CommandText =
                           String.Concat("select sum([LAmount]) as [Sum] from [Finance", Common.Biz.ClientDBDoc.ClientName
                           , "] where [DocTypeId] in(select [Id] from [DocType", Common.Biz.ClientDBDoc.ClientName
                           , "] where [IsCash]=1) and [DocDate]<? and [IsSlip] =? and [OrgCode] = ?");
               // Each query clears the parameters because the same Command object carries over
               // whatever the previous query added.
               this.Command.Parameters.Clear();
               this.Command.Parameters.AddWithValue("@DocDate", Utils.ToSmallDateTime(startDate));
               // SUM over zero matching rows returns DBNull rather than 0, so the check leaves
               // ardSum0 at its initial 0 in that case.
               object oSum0 = this.ExecuteScalar();
               if (oSum0 != null && oSum0 != System.DBNull.Value)
               {
                  ardSum0 = Convert.ToDecimal(oSum0);
               }
               //貸 *** 999999
               this.Command.CommandText =
                           String.Concat("select sum([RAmount]) as [Sum] from [Finance", Common.Biz.ClientDBDoc.ClientName
                           , "] where [DocTypeId] in(select [Id] from [DocType", Common.Biz.ClientDBDoc.ClientName
                           , "] where [IsCash]=1) and [DocDate]<? and [IsSlip] =? and [OrgCode] = ?");
               this.Command.Parameters.Clear();
               this.Command.Parameters.AddWithValue("@DocDate", Utils.ToSmallDateTime(startDate));
               oSum0 = this.ExecuteScalar();
               if (oSum0 != null && oSum0 != System.DBNull.Value)
               {
                  apdSum0 = Convert.ToDecimal(oSum0);
               }

               //借 *** 今
               this.Command.CommandText =
                           String.Concat("select sum([LAmount]) as [Sum] from [Finance", Common.Biz.ClientDBDoc.ClientName
                           , "] where [DocTypeId] in(select [Id] from [DocType", Common.Biz.ClientDBDoc.ClientName
                           , "] where [IsCash]=1) and polymerize([DocDate]) between polymerize(?) and polymerize(?) and [IsSlip] =? and [OrgCode] = ?");
               this.Command.Parameters.Clear();
               this.Command.Parameters.AddWithValue("@StartDate1", Utils.ToSmallDateTime(startDate));
               this.Command.Parameters.AddWithValue("@EndDate1", Utils.ToSmallDateTime(endDate));
               object oSum1 = this.ExecuteScalar();
               if (oSum1 != null && oSum1 != System.DBNull.Value)
               {
                  ardSum1 = Convert.ToDecimal(oSum1);
               }
               //貸 *** 今
               this.Command.CommandText =
                           String.Concat("select sum([RAmount]) as [Sum] from [Finance", Common.Biz.ClientDBDoc.ClientName
                           , "] where [DocTypeId] in(select [Id] from [DocType", Common.Biz.ClientDBDoc.ClientName
                           , "] where [IsCash]=1) and polymerize([DocDate]) between polymerize(?) and polymerize(?) and [IsSlip] =? and [OrgCode] = ?");
               this.Command.Parameters.Clear();
               this.Command.Parameters.AddWithValue("@StartDate1", Utils.ToSmallDateTime(startDate));
               this.Command.Parameters.AddWithValue("@EndDate1", Utils.ToSmallDateTime(endDate));
               oSum1 = this.ExecuteScalar();
               if (oSum1 != null && oSum1 != System.DBNull.Value)
               {
                  apdSum1 = Convert.ToDecimal(oSum1);
               }
            }
            else
            {
               //下期結轉傳票
               DateTime dStartDate = DateTime.Today;
               DateTime dEndDate = DateTime.Today;

               //查此傳票期間範圍
               this.Command.CommandText =
                  "select [StartDate], [EndDate] from [Slip" + Common.Biz.ClientDBDoc.ClientName +
                  "] where polymerize([BudgetYear]) = polymerize(?) and [StopDate] = '1111/01/01'";
               this.Command.Parameters.Clear();
               this.Command.Parameters.AddWithValue("@BudgetYear", budgetYear);
               DataSet dsTmp = this.ExecuteDataSet();
               // When several rows match, only the first row's StartDate and EndDate are used.
               if (dsTmp.Tables.Count > 0 && dsTmp.Tables[0].Rows.Count >0)
               {
                  dStartDate = Convert.ToDateTime(dsTmp.Tables[0].Rows[0]["StartDate"]);
                  dEndDate = Convert.ToDateTime(dsTmp.Tables[0].Rows[0]["EndDate"]);
               }

               // 前期參考日不含
               // 借 *** 201712
               this.Command.CommandText =
                  "select sum([LAmount]) as [Sum] from [Finance" + Common.Biz.ClientDBDoc.ClientName + "]" +
                  "where [DocTypeId] in (select [Id] from [DocType" + Common.Biz.ClientDBDoc.ClientName + "] where [IsCash] = ?)" +
                  "and [DocDate] < ? and [IsSlip] = ? and OrgCode = ?";
               // The values bound here come from the slip period start looked up above and from
               // the caller's startDate.
               this.Command.Parameters.Clear();
               this.Command.Parameters.AddWithValue("@EndDate1", Utils.ToSmallDateTime(dStartDate));
               this.Command.Parameters.AddWithValue("@StartDate1", Utils.ToSmallDateTime(startDate));
               object oSum1 = this.ExecuteScalar();
               if (oSum1 != null && oSum1 != System.DBNull.Value)
               {
                  ardSum0 = Convert.ToDecimal(oSum1);
               }
               // 貸 *** 999999
               this.Command.CommandText =
                  "select sum([RAmount]) as [Sum] from [Finance" + Common.Biz.ClientDBDoc.ClientName + "]" +
                  "where [DocTypeId] in (select [Id] from [DocType" + Common.Biz.ClientDBDoc.ClientName + "] where [IsCash] = ?)" +
                  "and [DocDate] < ? and [IsSlip] = ? and OrgCode = ?";
               this.Command.Parameters.Clear();
               this.Command.Parameters.AddWithValue("@EndDate1", Utils.ToSmallDateTime(dStartDate));
               this.Command.Parameters.AddWithValue("@StartDate1", Utils.ToSmallDateTime(startDate));
               oSum1 = this.ExecuteScalar();
               if (oSum1 != null && oSum1 != System.DBNull.Value)
               {
                  apdSum0 = Convert.ToDecimal(oSum1);
               }


               // 本期參考日不含
               // 借 ***
               this.Command.CommandText =
                  "select sum([LAmount]) as [Sum] from [Finance" + Common.Biz.ClientDBDoc.ClientName + "]" +
                  "where [DocTypeId] in (select [Id] from [DocType" + Common.Biz.ClientDBDoc.ClientName + "] where [IsCash] = ?)" +
                  "and [DocDate] < ? and [DocDate] >= ? and [IsSlip] = ? and OrgCode = ?";
               // This third query narrows the rows with both an upper and a lower [DocDate] bound,
               // and its sums feed the ending-balance row.
               this.Command.Parameters.Clear();
               this.Command.Parameters.AddWithValue("@DocDate1", Utils.ToSmallDateTime(dStartDate));
               this.Command.Parameters.AddWithValue("@StartDate1", Utils.ToSmallDateTime(startDate));
               oSum1 = this.ExecuteScalar();
               if (oSum1 != null && oSum1 != System.DBNull.Value)
               {
                  ardSum1 = Convert.ToDecimal(oSum1);
               }
               // 貸 ***
               this.Command.CommandText =
                  "select sum([RAmount]) as [Sum] from [Finance" + Common.Biz.ClientDBDoc.ClientName + "]" +
                  "where [DocTypeId] in (select [Id] from [DocType" + Common.Biz.ClientDBDoc.ClientName + "] where [IsCash] = ? )" +
                  "and [DocDate] < ? and [DocDate] >= ? and [IsSlip] = ? and OrgCode = ?";
               this.Command.Parameters.Clear();
               this.Command.Parameters.AddWithValue("@DocDate1", Utils.ToSmallDateTime(dStartDate));
               this.Command.Parameters.AddWithValue("@StartDate1", Utils.ToSmallDateTime(startDate));
               oSum1 = this.ExecuteScalar();
               if (oSum1 != null && oSum1 != System.DBNull.Value)
               {
                  apdSum1 = Convert.ToDecimal(oSum1);
               }
            }

            // The Command is reinitialised before the summary select, which uses no parameters.
            // The two computed differences are concatenated into the SQL text as literals.
            // Example: ardSum0 = 1500 and apdSum0 = 400 give ARd 1100 on the 期初餘額 row; ardSum1 =
            // 300 and apdSum1 = 50 give ARd 250 on the 期末餘額 row.
            this.InitSqlCommand();
            this.Command.CommandText =
               "select 1 as [IsT], 1 as [Cost], '現金 - 期初餘額' as [Title], " +
               (ardSum0 - apdSum0) + " as [ARd] " +
               "union all " +
               "select 1 as [IsT], 2 as [Cost], '現金 - 期末餘額' as [Title], " +
               (ardSum1 - apdSum1) + " as [ARd] ";

            // The result is one table with columns IsT, Cost, Title and ARd. Cost 1 marks the
            // opening row and Cost 2 the ending row, and union all keeps both rows even when their
            // values are equal.
            ds = this.ExecuteDataSet();
         }
         catch (Exception ex)
         {
            // Any database or conversion failure is passed on to the caller; finally still closes
            // the connection first.
            throw ex;
         }
         finally
         {
            // Runs on success and on failure, pairing with the OpenDB call at the start.
            this.CloseDB();
         }

         return ds;
      }
   }
}
