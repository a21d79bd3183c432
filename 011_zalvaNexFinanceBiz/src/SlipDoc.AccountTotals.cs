/*
 * Computes opening and in-period totals of the 大貸額 and 大借額 columns in 起票入力 and returns them as a
 * one-row DataSet. Six scalar queries run in a fixed order on one open connection. Each query has
 * two forms, chosen by gwanInAll or gwanOutAll: when the flag is false the rows are limited to the
 * given code list, and when it is true no code filter is added. The first pair sums rows dated
 * before startDate, the second pair uses the window set in its own query text, and the third pair
 * sums rows dated from startDate through endDate. The method forms differences and one running
 * total in C#, then returns the six figures under fixed column names through a final SELECT of
 * literal values.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using zalvaNex.Common.Biz;
namespace zalvaNex.Finance.Biz
{
    public partial class SlipDoc : zalvaNex.Common.Biz.Base
    {
        /// <summary>
        /// 查询某一时间段所有入账总金额和出账总金额
        /// </summary>
        /// <param name="startDate">起始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="gwanIn">入账科目</param>
        /// <param name="gwanOut">出账科目</param>
        /// <param name="gwanInAll">人账科目是否全部</param>
        /// <param name="gwanOutAll">出账科目是否全部</param>
        /// <returns>入账总金额和出账总金额</returns>
        public DataSet DailyExist_CarryByDates2( DateTime startDate, DateTime endDate, string gwanIn, string gwanOut, bool gwanInAll, bool gwanOutAll)
        {
            // Only the final query assigns this. The catch always rethrows, so the return is
            // reached only after that assignment.
            DataSet ds;

            // These hold the sums dated before startDate: 大貸額 goes into drKanjyoudate and 大借額 into
            // crKanjyoudate. Each stays 0 when its query finds no rows.
            decimal drKanjyoudate = 0;
            decimal crKanjyoudate = 0;
            decimal drKanjyouPassDate = 0;
            decimal crKanjyouPassDate = 0;

            // drSaitaDate and crSaitaDate hold the sums for startDate through endDate. The two
            // PassDate names are later reused for a difference and a running total, not for query
            // results.
            decimal drSaitaDate = 0;
            decimal crSaitaDate = 0;
            decimal drSaitaPassDate = 0;
            decimal crSaitaPassDate = 0;
            // Kanjyou_Kesigak and Sokoseki_Kesigaku hold the differences of the second and first
            // query pairs.
            decimal Kanjyou_Kesigak = 0;
            decimal Sokoseki_Kesigaku = 0;
            try
            {
                // Opens the connection that all seven queries use. The finally block closes it on
                // every path, including a failed query.
                base.OpenDB();
                base.InitSqlCommand();

                // Gets the name of the table joined to 起票入力 on 入金科目 = 科目ID, which is spliced into
                // every query text below. The name depends on the current client name and the
                // FK_Nyuukin kind.
                string gwanInTableName = FuriKBNUtil.GetSiwake(ClientDBDoc.ClientName, zalvaNex.Common.Biz.Constants.ConstantValue.FK_RemarksKBN.FK_Nyuukin);

                // When gwanInAll is false, the rows are limited to the code list built from gwanIn
                // by WrapQuot. When it is true, every row in the window counts.
                if (gwanInAll == false)
                {
                    // The cumulative window covers rows dated on or after 1900-01-01 and before
                    // @StartDate. The client tests pass rows whose ClientName is null or equal to
                    // @ClientName, in both 起票入力 and the joined table. Because the join is a left
                    // join, a 起票入力 row with no match has a null joined ClientName and still passes
                    // that test.
                    Command.CommandText = "select sum(大貸額) As 入金学校見込み借方残高 from 起票入力 left join " + gwanInTableName + " on 起票入力.入金科目 = " + gwanInTableName + ".科目ID where 立てる日Date >= '1900-01-01' and 立てる日Date < @StartDate and 起票入力.関於 IN (" + zalvaNex.Common.Biz.Utils.WrapQuot(gwanIn) + ") and (" + gwanInTableName + ".ClientName IS NULL  OR " + gwanInTableName + ".ClientName=@ClientName ) And (起票入力.ClientName IS NULL  OR 起票入力.ClientName=@ClientName )";
                    // Clearing here keeps values from the previous query off the reused command.
                    Command.Parameters.Clear();
                    // Parameter names are read from resources rather than written here, and each
                    // date is converted by Utils.ToSmallDateTime before binding.
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_STARTDATE"), Utils.ToSmallDateTime(startDate));
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_ENDDATE"), Utils.ToSmallDateTime(endDate));

                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_RIRETEKIATUKAIKIJUN"), Utils.ToSmallDateTime(startDate));
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_PASSDATE"), Utils.ToSmallDateTime(endDate));
                    object result1 = this.ExecuteScalar();
                    // SUM over no rows gives a database null, so the total keeps its 0. For
                    // example, with no rows before startDate, drKanjyoudate stays 0.
                    if (result1 != null && result1 != DBNull.Value)
                    {
                        drKanjyoudate = Convert.ToDecimal(result1);
                    }
                }
                else
                {
                    // Same window and client tests as the filtered form, but with no code filter.
                    Command.CommandText = @"Select sum( 大貸額 ) As 入金科目見込み借方残高 from   起票入力 left join " + gwanInTableName + @" on 起票入力.入金科目 = " + gwanInTableName + @".科目ID where (" + gwanInTableName + @".ClientName IS NULL  OR " + gwanInTableName + @".ClientName=@ClientName ) AND (起票入力.ClientName IS NULL  OR 起票入力.ClientName=@ClientName ) and 立てる日Date >= '1900-01-01' and 立てる日Date < @StartDate";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_RIRETEKIATUKAIKIJUN"), Utils.ToSmallDateTime(startDate));
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_PASSDATE"), Utils.ToSmallDateTime(endDate));

                    object result1 = this.ExecuteScalar();
                    if (result1 != null && result1 != DBNull.Value)
                    {
                        drKanjyoudate = Convert.ToDecimal(result1);
                    }
                }

                // The outgoing side sums 大借額 instead of 大貸額 over the same window before
                // @StartDate. It uses gwanOut as the code list when gwanOutAll is false.
                if (gwanOutAll == false)
                {
                    Command.CommandText = "select sum(大借額) As 出金科目見込み借方残高 from 起票入力 left join " + gwanInTableName + " on 起票入力.入金科目 = " + gwanInTableName + ".科目ID where 立てる日Date >= '1900-01-01' and 立てる日Date < @StartDate and 起票入力.入金科目 IN (" + zalvaNex.Common.Biz.Utils.WrapQuot(gwanOut) + ") and (" + gwanInTableName + ".ClientName IS NULL  OR " + gwanInTableName + ".ClientName=@ClientName ) And (起票入力.ClientName IS NULL  OR 起票入力.ClientName=@ClientName )";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_STARTDATE"), Utils.ToSmallDateTime(startDate));
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_ENDDATE"), Utils.ToSmallDateTime(endDate));
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_RIRETEKIATUKAIKIJUN"), Utils.ToSmallDateTime(startDate));
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_PASSDATE"), Utils.ToSmallDateTime(endDate));
                    object result1 = this.ExecuteScalar();
                    if (result1 != null && result1 != DBNull.Value)
                    {
                        crKanjyoudate = Convert.ToDecimal(result1);
                    }
                }
                else
                {
                    // Unfiltered sum of 大借額 before @StartDate, with the same client tests as the
                    // other queries.
                    Command.CommandText = @"Select sum( 大借額 ) As 出金科目見込み借方残高 from   起票入力 left join " + gwanInTableName + @" on 起票入力.入金科目 = " + gwanInTableName + @".科目ID where (" + gwanInTableName + @".ClientName IS NULL  OR " + gwanInTableName + @".ClientName=@ClientName ) AND (起票入力.ClientName IS NULL  OR 起票入力.ClientName=@ClientName ) and 立てる日Date >= '1900-01-01' and 立てる日Date < @StartDate";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_RIRETEKIATUKAIKIJUN"), Utils.ToSmallDateTime(startDate));
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_PASSDATE"), Utils.ToSmallDateTime(endDate));

                    object result1 = this.ExecuteScalar();
                    if (result1 != null && result1 != DBNull.Value)
                    {
                        crKanjyoudate = Convert.ToDecimal(result1);
                    }
                }

                //差額
                Sokoseki_Kesigaku = drKanjyoudate - crKanjyoudate;

                // Starts the second pair. Sokoseki_Kesigaku, set just above, is the first pair's
                // difference: 1000 of 大貸額 and 400 of 大借額 before startDate give 600.
                if (gwanInAll == false)
                {
                    Command.CommandText = "select sum(大貸額) As 入金科目見込み借方残高 from 起票入力 left join " + gwanInTableName + " ON  起票入力.入金科目 = " + gwanInTableName + ".科目ID where 立てる日Date >= '1900-01-01' and 立てる日Date < @StartDate and 起票入力.入金科目 IN (" + zalvaNex.Common.Biz.Utils.WrapQuot(gwanIn) + ") and (" + gwanInTableName + ".ClientName IS NULL  OR " + gwanInTableName + ".ClientName=@ClientName ) AND (起票入力.ClientName IS NULL  OR 起票入力.ClientName=@ClientName )";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_STARTDATE"), Utils.ToSmallDateTime(startDate));
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_ENDDATE"), Utils.ToSmallDateTime(endDate));

                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_PASSDATE"), Utils.ToSmallDateTime(endDate));
                    object result1 = this.ExecuteScalar();
                    if (result1 != null && result1 != DBNull.Value)
                    {
                        drKanjyouPassDate = Convert.ToDecimal(result1);
                    }
                }
                else
                {
                    // The unfiltered form ends its window before @PassDate, which is bound to
                    // endDate. It therefore covers rows from 1900-01-01 up to, but not including,
                    // endDate.
                    Command.CommandText = @"Select sum( 大貸額 ) As 入金科目見込み借方残高 from   起票入力 left join " + gwanInTableName + @" ON  起票入力.入金科目 = " + gwanInTableName + @".科目ID where (" + gwanInTableName + @".ClientName IS NULL  OR " + gwanInTableName + @".ClientName=@ClientName ) AND (起票入力.ClientName IS NULL  OR 起票入力.ClientName=@ClientName ) and 立てる日Date >= '1900-01-01' and 立てる日Date < @PassDate";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_PASSDATE"), Utils.ToSmallDateTime(endDate));

                    object result1 = this.ExecuteScalar();
                    if (result1 != null && result1 != DBNull.Value)
                    {
                        drKanjyouPassDate = Convert.ToDecimal(result1);
                    }
                }

                if (gwanOutAll == false)
                {
                    Command.CommandText = "select sum(大借額) As 出金科目見込み借方残高 from  起票入力 left join " + gwanInTableName + " ON 起票入力.入金科目 = " + gwanInTableName + ".科目ID where 立てる日Date >= '1900-01-01' and 立てる日Date < @StartDate and 起票入力.入金科目 IN (" + zalvaNex.Common.Biz.Utils.WrapQuot(gwanOut) + ") and (" + gwanInTableName + ".ClientName IS NULL  OR " + gwanInTableName + ".ClientName=@ClientName ) And (起票入力.ClientName IS NULL  OR 起票入力.ClientName=@ClientName )";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_STARTDATE"), Utils.ToSmallDateTime(startDate));
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_ENDDATE"), Utils.ToSmallDateTime(endDate));

                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_PASSDATE"), Utils.ToSmallDateTime(endDate));
                    object result1 = this.ExecuteScalar();
                    if (result1 != null && result1 != DBNull.Value)
                    {
                        crKanjyouPassDate = Convert.ToDecimal(result1);
                    }
                }
                else
                {
                    Command.CommandText = @"Select sum( 大借額 ) As 出金科目見込み借方残高 from  起票入力 left join " + gwanInTableName + @" ON 起票入力.入金科目 = " + gwanInTableName + @".科目ID where (" + gwanInTableName + @".ClientName IS NULL  OR " + gwanInTableName + @".ClientName=@ClientName ) And (起票入力.ClientName IS NULL  OR 起票入力.ClientName=@ClientName ) and 立てる日Date >= '1900-01-01' and 立てる日Date < @PassDate";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_PASSDATE"), Utils.ToSmallDateTime(endDate));
                    object result1 = this.ExecuteScalar();
                    if (result1 != null && result1 != DBNull.Value)
                    {
                        crKanjyouPassDate = Convert.ToDecimal(result1);
                    }
                }

                // Difference of the second pair. For example, 1500 against 700 gives 800.
                Kanjyou_Kesigak = drKanjyouPassDate - crKanjyouPassDate;

                // Starts the third pair, which covers rows dated from @StartDate through @EndDate
                // with both ends included.
                if (gwanInAll == false)
                {
                    Command.CommandText = "select sum(大貸額) As 入金科目見込み借方残高 from 起票入力 left join " + gwanInTableName + " ON 起票入力.入金科目 = " + gwanInTableName + ".科目ID where 立てる日Date >= @StartDate and 立てる日Date <= @EndDate and 起票入力.入金科目 IN (" + zalvaNex.Common.Biz.Utils.WrapQuot(gwanIn) + ") and (" + gwanInTableName + ".ClientName IS NULL  OR " + gwanInTableName + ".ClientName=@ClientName ) AND (起票入力.ClientName IS NULL  OR 起票入力.ClientName=@ClientName )";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_STARTDATE"), Utils.ToSmallDateTime(startDate));
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_ENDDATE"), Utils.ToSmallDateTime(endDate));

                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_RIRETEKIATUKAIKIJUN"), Utils.ToSmallDateTime(startDate));
                    object result1 = this.ExecuteScalar();
                    if (result1 != null && result1 != DBNull.Value)
                    {
                        drSaitaDate = Convert.ToDecimal(result1);
                    }
                }
                else
                {
                    Command.CommandText = @"Select sum( 大貸額 ) As 入金科目見込み借方残高 from   起票入力 left join " + gwanInTableName + @" ON 起票入力.入金科目 = " + gwanInTableName + @".科目ID where (" + gwanInTableName + @".ClientName IS NULL  OR " + gwanInTableName + @".ClientName=@ClientName ) AND (起票入力.ClientName IS NULL  OR 起票入力.ClientName=@ClientName ) and 立てる日Date >= @StartDate and 立てる日Date <= @EndDate";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_STARTDATE"), Utils.ToSmallDateTime(startDate));
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_ENDDATE"), Utils.ToSmallDateTime(endDate));
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_RIRETEKIATUKAIKIJUN"), Utils.ToSmallDateTime(startDate));

                    object result1 = this.ExecuteScalar();
                    if (result1 != null && result1 != DBNull.Value)
                    {
                        drSaitaDate = Convert.ToDecimal(result1);
                    }
                }

                // In-period 大借額, filtered by gwanOut when gwanOutAll is false.
                if (gwanOutAll == false)
                {
                    Command.CommandText = "select sum(大借額) As 出金科目見込み借方残高 from  起票入力 left join " + gwanInTableName + " ON 起票入力.入金科目 = " + gwanInTableName + ".科目ID where 立てる日Date >= @StartDate and 立てる日Date <= @EndDate and 起票入力.入金科目 IN (" + zalvaNex.Common.Biz.Utils.WrapQuot(gwanOut) + ") and (" + gwanInTableName + ".ClientName IS NULL  OR " + gwanInTableName + ".ClientName=@ClientName ) And (起票入力.ClientName IS NULL  OR 起票入力.ClientName=@ClientName )";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_STARTDATE"), Utils.ToSmallDateTime(startDate));
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_ENDDATE"), Utils.ToSmallDateTime(endDate));

                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_RIRETEKIATUKAIKIJUN"), Utils.ToSmallDateTime(startDate));
                    object result1 = this.ExecuteScalar();
                    if (result1 != null && result1 != DBNull.Value)
                    {
                        crSaitaDate = Convert.ToDecimal(result1);
                    }
                }
                else
                {
                    Command.CommandText = @"Select sum( 大借額 ) As 出金科目見込み借方残高 from  起票入力 left join " + gwanInTableName + @" ON 起票入力.入金科目 = " + gwanInTableName + @".科目ID where (" + gwanInTableName + @".ClientName IS NULL  OR " + gwanInTableName + @".ClientName=@ClientName ) And (起票入力.ClientName IS NULL  OR 起票入力.ClientName=@ClientName ) and 立てる日Date >= @StartDate and 立てる日Date <= @EndDate";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_STARTDATE"), Utils.ToSmallDateTime(startDate));
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_ENDDATE"), Utils.ToSmallDateTime(endDate));
                    Command.Parameters.AddWithValue(ResourceUtil.GetString("IDS_RIRETEKIATUKAIKIJUN"), Utils.ToSmallDateTime(startDate));
                    object result1 = this.ExecuteScalar();
                    if (result1 != null && result1 != DBNull.Value)
                    {
                        crSaitaDate = Convert.ToDecimal(result1);
                    }
                }

                //差引残高
                drSaitaPassDate = drSaitaDate - crSaitaDate;

                // drSaitaPassDate, set just above, is the in-period difference, and adding the
                // earlier 大貸額 total gives a running figure. With drKanjyoudate 1000, in-period 大貸額
                // 300 and 大借額 100, drSaitaPassDate is 200 and crSaitaPassDate is 1200.
                crSaitaPassDate = drKanjyoudate + drSaitaPassDate;

                // Builds a one-row result by pasting the computed numbers into the SQL text as
                // literals, so the caller receives a DataSet rather than six decimals. The aliases
                // do not follow the variable names: 源泉差額 carries drSaitaPassDate, 発生支払内訳見込み額
                // carries Kanjyou_Kesigak, and 発生差額 carries Sokoseki_Kesigaku. Continuing the
                // example, the row reads 1000, 400, 200, 1200, the second pair's difference, and
                // 600.
                Command.CommandText = "Select " + drKanjyoudate + " AS 源泉入金科目見込み額, " + crKanjyoudate + " AS 源泉支払内訳見込み額, " + drSaitaPassDate + "  AS 源泉差額, " + crSaitaPassDate + " AS 発生入金科目見込み額, " + Kanjyou_Kesigak + " AS 発生支払内訳見込み額, " + Sokoseki_Kesigaku
                + "  AS 発生差額";

                // Runs the literal SELECT on the still-open connection. This is the only
                // assignment of ds.
                ds = this.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                // Rethrows every failure, so no partial DataSet reaches the caller, and the
                // finally block still runs as the exception leaves.
                throw ex;
            }
            finally
            {
                // Runs on success and on failure, and matches the single OpenDB call above.
                base.CloseDB();
            }
            // Holds the one row from the literal SELECT.
            return ds;
        }
    }
}
