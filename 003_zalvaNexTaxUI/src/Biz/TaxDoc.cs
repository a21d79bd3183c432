/*
 * Reads and writes Tax rows, one row per month's pay of a tax member. Each method opens the
 * connection through Base, prepares Command, binds positional parameters, runs the query and
 * closes the connection in finally, even when it throws. Create, Update and FindByID work on this
 * object's fields keyed by TaxId, and FindByID copies the row back into them. FindByMaxYearMon and
 * FindByTaxMemberYear take the member as an argument and skip rows marked Deleted.
 */
using System;
using System.Data;
using System.Data.OleDb;
using zalvaNex.Common.Biz;

namespace zalvaNex.Tax.Biz
{
    /// <summary>
    /// One month's pay of a tax member (Tax): SalaryMon is "yyyy/MM", SalaryDate "yyyy/MM/dd".
    /// </summary>
    public class TaxDoc : Base
    {
        public int TaxId;
        public int TaxMemberId;
        public string SalaryMon = "";
        public string SalaryDate = "";
        public decimal AmtSalary;
        public decimal AmtFood;
        public decimal AmtChildren;
        public decimal AmtCar;
        public decimal AmtAct;
        public string Comment = "";

        public int Create()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                // OleDb binds the ? markers by position, not by name, so the parameters must be
                // added in exactly this column order.
                Command.CommandText = "INSERT INTO Tax (ClientName, TaxMemberId, SalaryMon, SalaryDate, AmtSalary, AmtFood, AmtChildren, AmtCar, AmtAct, Comment, CrUserID, UpUserID) VALUES (?,?,?,?,?,?,?,?,?,?,?,?)";
                Command.Parameters.Clear();
                // ClientName ties the row to the current client, and the current user is written
                // as both creator and updater.
                Command.Parameters.AddWithValue("ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("TaxMemberId", TaxMemberId);
                Command.Parameters.AddWithValue("SalaryMon", SalaryMon);
                Command.Parameters.AddWithValue("SalaryDate", SalaryDate);
                Command.Parameters.AddWithValue("AmtSalary", AmtSalary);
                Command.Parameters.AddWithValue("AmtFood", AmtFood);
                Command.Parameters.AddWithValue("AmtChildren", AmtChildren);
                Command.Parameters.AddWithValue("AmtCar", AmtCar);
                Command.Parameters.AddWithValue("AmtAct", AmtAct);
                Command.Parameters.AddWithValue("Comment", Comment);
                Command.Parameters.AddWithValue("CrUserID", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("UpUserID", ClientUserDoc.UserID);
                ExecuteNonQuery();
                // @@IDENTITY is the last identity value made on this connection, so it has to be
                // read before CloseDB and with no insert in between.
                Command.CommandText = "SELECT @@IDENTITY";
                Command.Parameters.Clear();
                TaxId = Convert.ToInt32(ExecuteScalar());
            }
            finally
            {
                CloseDB();
            }
            return TaxId;
        }

        public void Update()
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                // Updatedt comes from the server clock; ClientName and CrUserID are left
                // unchanged. TaxId is added last to match the final ? in WHERE.
                Command.CommandText = "UPDATE Tax SET TaxMemberId=?, SalaryMon=?, SalaryDate=?, AmtSalary=?, AmtFood=?, AmtChildren=?, AmtCar=?, AmtAct=?, Comment=?, UpUserID=?, Updatedt=getdate() WHERE TaxId=?";
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("TaxMemberId", TaxMemberId);
                Command.Parameters.AddWithValue("SalaryMon", SalaryMon);
                Command.Parameters.AddWithValue("SalaryDate", SalaryDate);
                Command.Parameters.AddWithValue("AmtSalary", AmtSalary);
                Command.Parameters.AddWithValue("AmtFood", AmtFood);
                Command.Parameters.AddWithValue("AmtChildren", AmtChildren);
                Command.Parameters.AddWithValue("AmtCar", AmtCar);
                Command.Parameters.AddWithValue("AmtAct", AmtAct);
                Command.Parameters.AddWithValue("Comment", Comment);
                Command.Parameters.AddWithValue("UpUserID", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("TaxId", TaxId);
                ExecuteNonQuery();
            }
            finally
            {
                CloseDB();
            }
        }

        public DataRow FindByID()
        {
            DataRow dr = null;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "SELECT * FROM Tax WHERE TaxId = ?";
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("TaxId", TaxId);
                DataSet ds = ExecuteDataSet();
                // With no match, null is returned and the fields keep their earlier values.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dr = ds.Tables[0].Rows[0];
                    TaxMemberId = Convert.ToInt32(dr["TaxMemberId"]);
                    SalaryMon = dr["SalaryMon"].ToString();
                    SalaryDate = dr["SalaryDate"].ToString();
                    AmtSalary = Convert.ToDecimal(dr["AmtSalary"]);
                    AmtFood = Convert.ToDecimal(dr["AmtFood"]);
                    AmtChildren = Convert.ToDecimal(dr["AmtChildren"]);
                    AmtCar = Convert.ToDecimal(dr["AmtCar"]);
                    AmtAct = Convert.ToDecimal(dr["AmtAct"]);
                    Comment = dr["Comment"].ToString();
                }
            }
            finally
            {
                CloseDB();
            }
            return dr;
        }

        /// <summary>
        /// The last month entered for the member, "yyyy/MM"; with none, the month before this
        /// one, so the dialog proposes the current month.
        /// </summary>
        public string FindByMaxYearMon(int taxMemberId)
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                // Fixed-width year-then-month text compares in time order, so MAX picks the latest
                // month.
                Command.CommandText = "SELECT MAX(SalaryMon) FROM Tax WHERE TaxMemberId = ? AND Deleted = 0";
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("TaxMemberId", taxMemberId);
                object o = ExecuteScalar();
                // MAX over no rows yields NULL, which comes back as DBNull. InvariantCulture keeps
                // "/" literal, because a culture could otherwise replace the date separator.
                if (o == null || o == DBNull.Value)
                    return DateTime.Today.AddMonths(-1).ToString("yyyy/MM", System.Globalization.CultureInfo.InvariantCulture);
                return o.ToString();
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// A member's months of one year in the columns the TaxReport binds: str01 month, str02
        /// pay date, money01..money05 the amounts, money06 their sum.
        /// </summary>
        public DataSet FindByTaxMemberYear(int taxMemberId, int year)
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                // money06 is summed in SQL, so a NULL amount in any of the five makes the whole
                // sum NULL.
                Command.CommandText = "SELECT TaxId, SalaryMon AS str01, SalaryDate AS str02, AmtSalary AS money01, AmtFood AS money02, AmtChildren AS money03,"
                    + " AmtCar AS money04, AmtAct AS money05, AmtSalary + AmtFood + AmtChildren + AmtCar + AmtAct AS money06, Comment"
                    + " FROM Tax WHERE TaxMemberId = ? AND SalaryMon LIKE ? AND Deleted = 0 ORDER BY SalaryMon";
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("TaxMemberId", taxMemberId);
                // For year Y the pattern "Y/%" matches every "Y/MM" month of that year.
                Command.Parameters.AddWithValue("SalaryMon", year + "/%");
                return ExecuteDataSet();
            }
            finally
            {
                CloseDB();
            }
        }
    }
}
