/*
 * Runs one of two stored procedures over the connection inherited from Base and returns the result
 * as a DataSet. Each method opens the database, sets up the named procedure, adds the current
 * client name from ClientDBDoc and the caller's table name (plus a year in the budget variant),
 * executes, and closes the connection in a finally block. The static string fields are decoded
 * from byte arrays when the class is first used.
 */
using System;
using System.Text;
using System.Data;

using zalvaNex.Common.Biz;

namespace zalvaNex.ImportExport
{
    public class ExportDoc : Base
    {
        /// <summary>
        /// Encoding.UTF32.GetString reads four bytes per character, so each field's text depends on
        /// every byte in its array.
        /// </summary>
        public static string Table_Member = Encoding.UTF32.GetString(new byte[] { 83, 233, 0, 109, 184, 0, 103, 200, 1, 65, 0, 0, 0, 102, 216, 0, 77, 184, 0, 99, 232, 0, 111, 248, 1, 0, 0, 0, 101, 112, 0, 114, 112, 0, 116, 232, 0, 115, 0, 0, 0, 119, 24, 1, 111, 16, 0, 114, 16, 0, 107, 104, 1, 63, 0, 0, 0 });
        public static string Table_Visit = Encoding.UTF32.GetString(new byte[] { 82, 224, 0, 101, 16, 0, 103, 248, 0, 105, 8, 0, 115, 152, 1, 85, 0, 0, 0, 104, 216, 0, 105, 16, 0, 115, 72, 0, 105, 24, 0, 116, 56, 0, 0, 0 });
        public static string Table_AttendChk = Encoding.UTF32.GetString(new byte[] { 100, 154, 0, 116, 208, 0, 101, 112, 0, 110, 16, 0, 100, 24, 0, 65, 224, 0, 105, 240, 0, 104, 184, 0, 99, 16, 0, 75, 40, 0, 0, 0 });
        public static string Table_Group = Encoding.UTF32.GetString(new byte[] { 71, 40, 0, 117, 48, 0, 111, 152, 1, 114, 8, 0, 112, 216, 0, 0, 0 });
        public static string Table_Edu = Encoding.UTF32.GetString(new byte[] { 69, 200, 0, 100, 176, 0, 117, 48, 0, 0, 0 });
        public static string Table_Fin_Account = Encoding.UTF32.GetString(new byte[] { 70, 200, 0, 105, 184, 0, 110, 72, 1, 65, 0, 0, 0, 99, 8, 0, 99, 248, 0, 111, 208, 0, 117, 152, 0, 110, 48, 0, 116, 208, 0, 0, 0 });
        public static string Table_Fin_Contributor = Encoding.UTF32.GetString(new byte[] { 70, 200, 0, 105, 184, 0, 110, 72, 1, 67, 0, 0, 0, 111, 16, 0, 110, 24, 0, 116, 240, 0, 114, 152, 1, 105, 240, 0, 98, 232, 0, 117, 24, 1, 116, 48, 0, 111, 248, 0, 114, 24, 0, 0, 0 });
        public static string Table_Fin_Expenser = Encoding.UTF32.GetString(new byte[] { 70, 200, 0, 105, 184, 0, 110, 72, 1, 69, 0, 0, 0, 120, 24, 0, 112, 8, 0, 101, 240, 0, 110, 208, 0, 115, 96, 1, 101, 232, 0, 114, 24, 0, 0, 0 });

        /// <summary>
        /// 輸出年度預算表
        /// </summary>
        public DataSet ExportBudgetYear(string tableName,int budgetYear)
        {
            try
            {
                this.OpenDB();
                // InitProcCommand runs after OpenDB, and the parameters below are added to the
                // Command it prepares before ExecuteDataSet is called.
                this.InitProcCommand("Bud_Export");

                // ClientName is read from shared static state on ClientDBDoc, so it has to be set
                // before this call.
                this.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                this.Command.Parameters.AddWithValue("@TableName", tableName);
                this.Command.Parameters.AddWithValue("@BudgetYear", budgetYear);
                return this.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The return expression is evaluated before this finally block runs, so the
                // DataSet is already filled when CloseDB is called. CloseDB also runs if opening
                // or executing throws.
                this.CloseDB();
            }
        }

        /// <summary>
        /// 輸出通用格式資料表
        /// </summary>
        public DataSet Export(string tableName)
        {
            try
            {
                this.OpenDB();
                // This follows the same sequence as ExportBudgetYear, but calls Exp_Export with no
                // year parameter.
                this.InitProcCommand("Exp_Export");

                this.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                this.Command.Parameters.AddWithValue("@TableName", tableName);
                return this.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }
    }
}
