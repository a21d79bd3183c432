/*
 * Handles batch edits and reporting for SlipDoc rows, which the class's own summary calls income
 * and expense details, against an OleDb source using Access-style SQL such as now(), Year() and +
 * for string joins. Every public method follows the same sequence on the Command inherited from
 * Base: OpenDB, InitSqlCommand, set CommandText, clear and bind parameters, execute, and CloseDB
 * in a finally block. OleDb binds parameters by position, not name, so each AddWithValue run must
 * match the order of the ? marks in its SQL. The three update methods share ToIdList to inline a
 * comma-separated SlipID list. The report methods that filter by fund share ToNameList and
 * ToPlaceholders to build a parameterized IN list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using zalvaNex.Common.Biz;

namespace zalvaNex.Finance.Biz
{
    /// <summary>
    /// 收支明细类
    /// </summary>
    public partial class SlipDoc : Base
    {
       public SlipDoc()
        {
                                 	}

       /// <summary>
       /// Turns a comma-separated SlipID string into a digits-only list for an inline IN clause:
       /// each piece is trimmed of spaces and single quotes and kept only if it parses as an int.
       /// For example, "'3', 7,x" gives "3,7". Null is treated as an empty string.
       /// </summary>
       private static String ToIdList(String ids)
       {
           List<String> list = new List<String>();
           foreach (String id in (ids ?? "").Split(','))
           {
               int value;
               // Quotes are stripped after whitespace, so both " '12' " and "12" become 12.
               if (int.TryParse(id.Trim().Trim('\''), out value))
                   list.Add(value.ToString());
           }
           // The result holds only int.ToString output and commas, which is what lets it be
           // concatenated into the SQL text.
           return String.Join(",", list.ToArray());
       }

       /// <summary>
       /// Splits a comma-separated fund name string into trimmed, unquoted names for parameter
       /// binding. For example, "'A', 'B'" gives {"A","B"}. Unlike ToIdList, nothing is dropped:
       /// empty pieces stay as empty strings.
       /// </summary>
       private static String[] ToNameList(String names)
       {
           // Splitting an empty or null input yields one empty element, so callers still get one
           // placeholder and one "" parameter.
           String[] list = (names ?? "").Split(',');
           for (int i = 0; i < list.Length; i++)
               list[i] = list[i].Trim().Trim('\'');
           return list;
       }

       /// <summary>
       /// Builds count question marks joined by commas, for example 3 gives "?,?,?", so the IN list
       /// has exactly one slot per name from ToNameList.
       /// </summary>
       private static String ToPlaceholders(int count)
       {
           String[] marks = new String[count];
           for (int i = 0; i < count; i++)
               marks[i] = "?";
           return String.Join(",", marks);
       }

       /// <summary>
       /// Reassigns the listed slips to accountID and copies FundName, HangName and MokName from an
       /// existing SlipDoc row that already has that account. It also stamps ModifyDate and
       /// Modifier. The read and the write run on the same Command inside one OpenDB/CloseDB pair.
       /// </summary>
       public void UpdateByAccountID(String slipids, int accountID)
       {
           try
           {
               ///更新之前要先查询出来
               OpenDB();
               InitSqlCommand();

               // These stay empty strings when no SlipDoc row has this AccountID yet, so the
               // update then writes blank names.
               String fundName = "";
               String hangName = "";
               String mokName = "";

               // accountID is an int, so concatenating it yields only digits.
               Command.CommandText = String.Concat("select * from SlipDoc where AccountID=", accountID);
               DataSet ds = ExecuteDataSet();
               // Only the first returned row is used; the query has no ORDER BY, so with several
               // rows the copied names come from whichever row comes back first.
               if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
               {
                   fundName = ds.Tables[0].Rows[0]["FundName"].ToString();
                   hangName = ds.Tables[0].Rows[0]["HangName"].ToString();
                   mokName = ds.Tables[0].Rows[0]["MokName"].ToString();
               }
               
               // The SlipID list is inlined from ToIdList, while every other value goes through a
               // ? placeholder.
               Command.CommandText = String.Concat("update SlipDoc Set AccountID=?,FundName=?,HangName=?,MokName=?,ModifyDate=now(),Modifier=? where SlipID in (", ToIdList(slipids), ")");
               // Clearing drops any parameters left on Command so that only the five below are
               // bound, in SQL order.
               Command.Parameters.Clear();
               // The order AccountID, FundName, HangName, MokName, Modifier matches the five ?
               // marks left to right.
               Command.Parameters.AddWithValue("AccountID", accountID);
               Command.Parameters.AddWithValue("FundName", fundName);
               Command.Parameters.AddWithValue("HangName", hangName);
               Command.Parameters.AddWithValue("MokName", mokName);
               Command.Parameters.AddWithValue("Modifier", ClientUserDoc.UserID);
               ExecuteNonQuery(); 
               
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {
               // Runs on success and on error, so the connection opened at the top is released
               // either way.
               CloseDB();
           }
       }

       /// <summary>
       /// Sets SlipDate on the listed slips and records the modifier, using the same inline ID list
       /// as UpdateByAccountID.
       /// </summary>
       public void UpdateBySlipDate(String slipids, DateTime slipDate)
       {
           try
           {
               OpenDB();
               InitSqlCommand();
               Command.CommandText = String.Concat("update SlipDoc Set SlipDate=?,ModifyDate=now(),Modifier=? where SlipID in (", ToIdList(slipids), ")");
               Command.Parameters.Clear();
               // Formatting to a short date string and parsing it back drops the time of day, so a
               // value at 15:30 is stored as midnight of that day.
               Command.Parameters.AddWithValue("SlipDate", Convert.ToDateTime(slipDate.ToShortDateString()));
               Command.Parameters.AddWithValue("Modifier", ClientUserDoc.UserID);
               ExecuteNonQuery(); 
               
           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {
               CloseDB();
           }
       }

       /// <summary>
       /// Sets SlipMethod on the listed slips to the given text and stamps ModifyDate and Modifier.
       /// </summary>
       public void UpdateBySlipMethod(String slipids, String slipmethod)
       {
           try
           {
               OpenDB();
               InitSqlCommand();
               Command.CommandText = String.Concat("update SlipDoc Set SlipMethod=?,ModifyDate=now(),Modifier=? where SlipID in (", ToIdList(slipids), ")");
               Command.Parameters.Clear();
               Command.Parameters.AddWithValue("SlipMethod", slipmethod);
               Command.Parameters.AddWithValue("Modifier", ClientUserDoc.UserID);
               ExecuteNonQuery(); 

           }
           catch (Exception ex)
           {
               throw ex;
           }
           finally
           {
               CloseDB();
           }
       }
		
		/// <summary>
		/// Returns a client's slips of one TransType between two dates. Each slip is joined to its
		/// AccountDoc row, for HangGubun and MokGubun, and to its JobDoc row, for JobName. Rows are
		/// ordered by fund, hang, mok, date, then RealName.
		/// </summary>
		public DataSet InoutReport(DateTime startdate,DateTime enddate,int transtype)
		{
			try
			{
				OpenDB();
				InitSqlCommand();
				// Ind counts, per row, the same-client slips that meet all three conditions: their
				// FundName appears in FundDoc with matching FundGubun and FundYil not above this
				// row's, their date is not later, and their FundName+HangName+MokName string sorts
				// at or before this row's. Year, Month and day of SlipDate are returned as Yil,
				// Wol and Il.
				Command.CommandText = String.Concat("select (select count(*) ", "from SlipDoc b where  b.ClientID=a.ClientID and b.FundName in (select FundName from FundDoc where FundGubun=a.FundGubun and FundYil<=a.FundYil and ClientID=a.ClientID ) and b.SlipDate<=a.SlipDate and b.FundName+b.HangName+b.MokName<=a.FundName+a.HangName+a.MokName) as Ind,Year(a.SlipDate) Yil,Month(a.SlipDate) Wol, day(a.SlipDate) Il, a.Accountid,a.FundName, a.HangName, a.MokName, a.Remark, a.Price as Money,a.SlipDate, ", "d.JobName, a.RealName, c.HangGubun, c.MokGubun, a.SlipID from SlipDoc a, AccountDoc c, JobDoc d ", "Where a.ClientID=? and d.ClientID=? and a.SlipDate between ? and ? and a.TransType=? and a.AccountID=c.AccountID and a.ClientID=c.ClientID and a.JobID=d.JobID ", "Order by a.FundName, a.HangName, a.MokName, a.SlipDate, a.RealName");
				Command.Parameters.Clear();
				// Two ClientID values fill a.ClientID and d.ClientID. The Ind subquery is
				// correlated on a.ClientID and needs no parameter.
				OleDbParameter myParameter = Command.Parameters.AddWithValue("ClientID", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				myParameter = Command.Parameters.AddWithValue("ClientID", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				// Here the dates are bound as culture-formatted short date strings, unlike the
				// other reports, which pass DateTime values.
				myParameter = Command.Parameters.AddWithValue("StartDate", startdate.ToShortDateString());
				myParameter = Command.Parameters.AddWithValue("EndDate", enddate.ToShortDateString());
				myParameter = Command.Parameters.AddWithValue("TransType", transtype);
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
            finally
            {
				CloseDB();
			}
		}

        /// <summary>
        /// Lists one client's slips of one TransType between two dates whose FundName is in the
        /// gwans list, newest first. It reads SlipDoc alone, with no account or job join.
        /// </summary>
        public DataSet ExpenseReport(DateTime startDate, DateTime endDate, int transtype, String gwans)
        {
            try
            {
                // Each name becomes its own bound parameter rather than text inside the SQL.
                String[] funds = ToNameList(gwans);
                OpenDB();
                InitSqlCommand();
                // ToPlaceholders(funds.Length) keeps the number of ? marks in the IN list equal to
                // the number of fund parameters added below.
                Command.CommandText = String.Concat(@"select a.SlipID,a.SlipDate,a.FundName,a.HangName,a.HangName,a.MokName,a.TransType,a.SlipMethod,a.CardNM,a.CheckNo,a.Price,a.Remark,a.RealName,a.Memo
                  from SlipDoc a
                  where a.ClientID=? and a.SlipDate between ? and ? and a.TransType=? and a.FundName in ("
                  , ToPlaceholders(funds.Length), ")","  order by SlipDate desc");
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("ClientID", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("StartDate", Convert.ToDateTime(startDate.ToShortDateString()));
                Command.Parameters.AddWithValue("EndDate", Convert.ToDateTime(endDate.ToShortDateString()));
                Command.Parameters.AddWithValue("TransType", transtype);
                // The fund names come last because the IN list follows ClientID, the two dates and
                // TransType in the SQL.
                foreach (String fund in funds)
                    Command.Parameters.AddWithValue("FundName", fund);
                return ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Same columns, joins and Ind count as InoutReport, limited to the funds in gwans.
        /// </summary>
        public DataSet InoutReportByGwans(DateTime startDate, DateTime endDate, int transtype, String gwans, Boolean mergeHang)
        {
            try
            {
                String[] funds = ToNameList(gwans);
                OpenDB();
                InitSqlCommand();
                // When mergeHang is true, all accounts are returned in fund, hang, mok, date,
                // RealName order. When false, only accounts with one of two fixed AccountGubun
                // values are kept, AccountGubun is added as a column, and rows are ordered by
                // fund, AccountGubun, then MokGubun.
                if (mergeHang)
                {
                    Command.CommandText = String.Concat("select (select count(*) from SlipDoc b where  b.ClientID=a.ClientID and b.FundName in (select FundName from FundDoc where FundGubun=a.FundGubun and FundYil<=a.FundYil and ClientID=a.ClientID ) and b.SlipDate<=a.SlipDate and b.FundName+b.HangName+b.MokName<=a.FundName+a.HangName+a.MokName) as Ind,Year(a.SlipDate) Yil,Month(a.SlipDate) Wol, day(a.SlipDate) Il, a.Accountid,a.FundName, a.HangName, a.MokName, a.Remark, a.Price as Money,a.SlipDate, d.JobName, a.RealName, c.HangGubun, c.MokGubun, a.SlipID from SlipDoc a, AccountDoc c, JobDoc d Where a.ClientID=? and d.ClientID=? and a.SlipDate between ? and ? and a.TransType=? and a.AccountID=c.AccountID and a.ClientID=c.ClientID and a.FundName in (", ToPlaceholders(funds.Length), ") and a.JobID=d.JobID Order by a.FundName, a.HangName, a.MokName, a.SlipDate, a.RealName");
                }
                else
                {
                    // The AccountGubun filter uses literal strings and adds no parameter, so both
                    // branches bind the same parameter list below.
                    Command.CommandText = String.Concat("select (select count(*) from SlipDoc b where  b.ClientID=a.ClientID and b.FundName in (select FundName from FundDoc where FundGubun=a.FundGubun and FundYil<=a.FundYil and ClientID=a.ClientID ) and b.SlipDate<=a.SlipDate and b.FundName+b.HangName+b.MokName<=a.FundName+a.HangName+a.MokName) as Ind,Year(a.SlipDate) Yil,Month(a.SlipDate) Wol, day(a.SlipDate) Il, a.Accountid,a.FundName, a.HangName, a.MokName, a.Remark, a.Price as Money,a.SlipDate, d.JobName, a.RealName, c.HangGubun, c.MokGubun, a.SlipID,c.AccountGubun from SlipDoc a, AccountDoc c, JobDoc d Where a.ClientID=? and d.ClientID=? and a.SlipDate between ? and ? and a.TransType=? and a.AccountID=c.AccountID and a.ClientID=c.ClientID and a.FundName in (", ToPlaceholders(funds.Length), ") and a.JobID=d.JobID and (c.AccountGubun='장차통' or c.AccountGubun='재산통') Order by a.FundName, c.AccountGubun, c.MokGubun");
                }
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("ClientID", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("ClientID", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("StartDate", Convert.ToDateTime(startDate.ToShortDateString()));
                Command.Parameters.AddWithValue("EndDate", Convert.ToDateTime(endDate.ToShortDateString()));
                Command.Parameters.AddWithValue("TransType", transtype);
                // One parameter per fund, matching the ToPlaceholders count in whichever branch
                // was chosen.
                foreach (String fund in funds)
                    Command.Parameters.AddWithValue("FundName", fund);
                return ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Same filters and joins as InoutReportByGwans, but here mergeHang only changes the
        /// output. True sorts by MokName alone; false adds the AccountGubun column and sorts by
        /// fund, hang, then mok. Neither branch filters on AccountGubun.
        /// </summary>
        public DataSet InoutReportByGwansMok(DateTime startDate, DateTime endDate, int transtype, String gwans, Boolean mergeHang)
        {
            try
            {
                String[] funds = ToNameList(gwans);
                OpenDB();
                InitSqlCommand();
                if (mergeHang)
                {
                    // Sorting by MokName alone groups rows from different funds and hangs under
                    // the same mok.
                    Command.CommandText = String.Concat("select (select count(*) from SlipDoc b where  b.ClientID=a.ClientID and b.FundName in (select FundName from FundDoc where FundGubun=a.FundGubun and FundYil<=a.FundYil and ClientID=a.ClientID ) and b.SlipDate<=a.SlipDate and b.FundName+b.HangName+b.MokName<=a.FundName+a.HangName+a.MokName) as Ind,Year(a.SlipDate) Yil,Month(a.SlipDate) Wol, day(a.SlipDate) Il, a.Accountid,a.FundName, a.HangName, a.MokName, a.Remark, a.Price as Money,a.SlipDate, d.JobName, a.RealName, c.HangGubun, c.MokGubun, a.SlipID  from SlipDoc a, AccountDoc c, JobDoc d Where a.ClientID=? and d.ClientID=? and a.SlipDate between ? and ? and a.TransType=? and a.AccountID=c.AccountID and a.ClientID=c.ClientID and a.FundName in (", ToPlaceholders(funds.Length), ") and a.JobID=d.JobID Order by a.MokName");
                }
                else
                {
                    Command.CommandText = String.Concat("select (select count(*) from SlipDoc b where  b.ClientID=a.ClientID and b.FundName in (select FundName from FundDoc where FundGubun=a.FundGubun and FundYil<=a.FundYil and ClientID=a.ClientID ) and b.SlipDate<=a.SlipDate and b.FundName+b.HangName+b.MokName<=a.FundName+a.HangName+a.MokName) as Ind,Year(a.SlipDate) Yil,Month(a.SlipDate) Wol, day(a.SlipDate) Il, a.Accountid,a.FundName, a.HangName, a.MokName, a.Remark, a.Price as Money,a.SlipDate, d.JobName, a.RealName, c.HangGubun, c.MokGubun, a.SlipID,c.AccountGubun from SlipDoc a, AccountDoc c, JobDoc d Where a.ClientID=? and d.ClientID=? and a.SlipDate between ? and ? and a.TransType=? and a.AccountID=c.AccountID and a.ClientID=c.ClientID and a.FundName in (", ToPlaceholders(funds.Length), ") and a.JobID=d.JobID Order by a.FundName, a.HangName, a.MokName");
                }
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("ClientID", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("ClientID", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("StartDate", Convert.ToDateTime(startDate.ToShortDateString()));
                Command.Parameters.AddWithValue("EndDate", Convert.ToDateTime(endDate.ToShortDateString()));
                Command.Parameters.AddWithValue("TransType", transtype);
                foreach (String fund in funds)
                    Command.Parameters.AddWithValue("FundName", fund);
                return ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
        }
		
		/// <summary>
		/// Same report as InoutReport but ordered by date first. The Ind subquery here filters
		/// b.ClientID with its own placeholder instead of correlating on a.ClientID.
		/// </summary>
		public DataSet InoutDatesReport(DateTime startdate,DateTime enddate,int transtype)
		{
			try
			{
				OpenDB();
				InitSqlCommand();
				// The ? marks in order are b.ClientID, a.ClientID, d.ClientID, the two dates and
				// TransType, six in all.
				Command.CommandText = String.Concat("select (select count(*) ", "from SlipDoc b where  b.ClientID=? and b.FundName in (select FundName from FundDoc where FundGubun=a.FundGubun and FundYil<=a.FundYil and ClientID=a.ClientID ) and b.SlipDate<=a.SlipDate and b.FundName+b.HangName+b.MokName<=a.FundName+a.HangName+a.MokName) as Ind,Year(a.SlipDate) Yil,Month(a.SlipDate) Wol, day(a.SlipDate) Il, a.Accountid,a.FundName, a.HangName, a.MokName, a.Remark, a.Price as Money,a.SlipDate, ", "d.JobName, a.RealName, c.HangGubun, c.MokGubun, a.SlipID,a.SlipDate from SlipDoc a, AccountDoc c, JobDoc d ", "Where a.ClientID=? and d.ClientID=? and a.SlipDate between ? and ? and a.TransType=? and a.AccountID=c.AccountID and a.ClientID=c.ClientID and a.JobID=d.JobID ", "Order by a.SlipDate,a.FundName, a.HangName, a.MokName, a.RealName");
				Command.Parameters.Clear();
				// Three ClientID values are needed because the subquery's b.ClientID=? comes first
				// in the SQL text.
				OleDbParameter myParameter = Command.Parameters.AddWithValue("ClientID", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				myParameter = Command.Parameters.AddWithValue("ClientID", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				myParameter = Command.Parameters.AddWithValue("ClientID", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				// The dates go through Utils.ToSmallDateTime before binding instead of the
				// short-date round-trip used elsewhere.
				myParameter = Command.Parameters.AddWithValue("StartDate", zalvaNex.Common.Biz.Utils.ToSmallDateTime(startdate));
				myParameter = Command.Parameters.AddWithValue("EndDate", zalvaNex.Common.Biz.Utils.ToSmallDateTime(enddate));
				myParameter = Command.Parameters.AddWithValue("TransType", transtype);
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
            finally
            {
				CloseDB();
			}
		}
		
		/// <summary>
		/// Returns a client's slips dated exactly slipdate, with JobName and the account's
		/// HangGubun and MokGubun. Rows are ordered by fund, hang, mok, then SlipID.
		/// </summary>
		public DataSet ContributeReport(DateTime slipdate)
		{
			try
			{
				OpenDB();
				InitSqlCommand();
				// c.ClientID and the join on a.ClientID=b.ClientID scope all three tables to one
				// client using only two parameters.
				Command.CommandText = String.Concat("SELECT a.Accountid,a.FundName, a.HangName, a.MokName, a.Remark, a.Price as Money,a.SlipDate, \r\n" + 
					"                  b.JobName, a.RealName, c.HangGubun, c.MokGubun, a.SlipID,a.SlipDate\r\n" + 
					"                  from SlipDoc a, AccountDoc c, JobDoc b\r\n" + 
					"                  Where a.ClientID=? and c.ClientID=? and a.SlipDate = ?\r\n" + 
					"                  and a.AccountID=c.AccountID and a.JobID=b.JobID and a.ClientID=b.ClientID\r\n" + 
					"                  order by a.FundName, a.HangName, a.MokName,SlipDate,Slipid");
				Command.Parameters.Clear();
				OleDbParameter myParameter = Command.Parameters.AddWithValue("ClientID", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				myParameter = Command.Parameters.AddWithValue("ClientID", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				// Because the time is dropped before binding, the exact-equality test matches only
				// slips whose SlipDate is stored at midnight, as UpdateBySlipDate writes it.
				myParameter = Command.Parameters.AddWithValue("SlipDate", Convert.ToDateTime(slipdate.ToShortDateString()));
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
            finally
            {
				CloseDB();
			}
		}
	}
}
