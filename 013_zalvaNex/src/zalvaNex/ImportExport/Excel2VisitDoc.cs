/*
 * Stages spreadsheet visit records in a per-client database table, validates them there, then
 * imports them through stored procedures. Rows come in as XML. ExecuteConvertExcelUploadVisit
 * loads each row into a fresh instance and runs two procedures for it. ClearData, Convert and
 * Convert_Real each run procedures against the client named by ClientDBDoc.ClientName. Convert
 * returns the number of staged rows the validation procedure marked with an error. Every database
 * method opens the connection inherited from Base and closes it in finally, so no connection stays
 * open between calls. CheckField runs on the instance's own fields and is separate from the
 * database path.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using zalvaNex.Common.Biz;
using System.Data.OleDb;
using DevExpress.Spreadsheet;

namespace zalvaNex.ImportExport
{
    public class Excel2VisitDoc : zalvaNex.Common.Biz.Base
    {
        /// <summary>
        /// Set from ClientDBDoc.ClientName only by ExecuteConvertExcelUploadVisit and ClearData;
        /// the SQL in Convert and Convert_Real reads ClientDBDoc.ClientName directly.
        /// </summary>
        public string ClientName = "";

        /// <summary>
        /// Every field starts as an empty string, so the Check methods see "" rather than null
        /// unless a caller assigns null.
        /// </summary>
        public string 번호 = "";
        public string 이름 = "";
        public string 동명이인구분 = "";
        public string 생년월일 = "";
        public string 심방자 = "";
        public string 심방일 = "";
        public string 심방분류 = "";
        public string 제목 = "";
        public string 내용 = "";

        public Excel2VisitDoc() { }

        /// <summary>
        /// Returns the column names as one comma-separated string, in the same order as the fields
        /// are declared.
        /// </summary>
        public string GetFields()
        {
            return "번호,이름,동명이인구분"
            + ",생년월일,심방자,심방일,심방분류"
            + ",제목,내용";

        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal, for
        /// example O'Neil becomes O''Neil; null passes through, and string.Concat then adds nothing
        /// for it.
        /// </summary>
        private static string QuoteValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public int ExecuteConvertExcelUploadVisit(string xml)
        {
            int ret = 0;
            ClientName = ClientDBDoc.ClientName;

            base.OpenDB();
            try
            {
                System.IO.StringReader sr = new System.IO.StringReader(xml);
                DataSet ds = new DataSet();
                // ReadXml infers the tables from the XML itself; without a table named 회원추가,
                // Tables returns null and the foreach throws.
                XmlReadMode mode = ds.ReadXml(sr);

                Excel2VisitDoc doc = new Excel2VisitDoc();

                foreach (DataRow dr in ds.Tables["회원추가"].Rows)
                {
                    // A new instance per row is needed because Row2Doc leaves a field untouched
                    // when its column is missing or null, so a reused instance would carry the
                    // previous row's values into this one.
                    doc = new Excel2VisitDoc();
                    doc.Row2Doc(dr);

                    base.InitSqlCommand();
                    // Runs on a freshly initialised command with no parameters added here, before
                    // the parameters for the next procedure are set up.
                    base.Command.CommandText = "Excel2VisitDoc_PROC1";
                    int ii = base.ExecuteNonQuery();

                    base.Command.CommandText = "ExcelUploadVisit_ImportNote";
                    base.Command.Parameters.Clear();
                    // OleDb binds parameters by position, not by name, so the order of these
                    // AddWithValue calls must match the procedure's parameter order.
                    OleDbParameter p_clientName = base.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                    OleDbParameter p_번호 = base.Command.Parameters.AddWithValue("@번호", doc.번호);
                    OleDbParameter p_이름 = base.Command.Parameters.AddWithValue("@이름", doc.이름);
                    OleDbParameter p_동명이인구분 = base.Command.Parameters.AddWithValue("@동명이인구분", doc.동명이인구분);
                    // Both dates pass through Utils helpers before binding: the birth date in its
                    // string form, the visit date as a converted value.
                    OleDbParameter p_생년월일 = base.Command.Parameters.AddWithValue("@생년월일", Utils.ToSmallDateTimeString(doc.생년월일));
                    OleDbParameter p_심방자 = base.Command.Parameters.AddWithValue("@심방자", doc.심방자);
                    OleDbParameter p_심방일 = base.Command.Parameters.AddWithValue("@심방일", Utils.ToSmallDateTime(doc.심방일));
                    OleDbParameter p_심방분류 = base.Command.Parameters.AddWithValue("@심방분류", doc.심방분류);
                    OleDbParameter p_제목 = base.Command.Parameters.AddWithValue("@제목", doc.제목);
                    OleDbParameter p_내용 = base.Command.Parameters.AddWithValue("@내용", doc.내용);
                    // Executed on Command directly rather than through the base ExecuteNonQuery
                    // wrapper.
                    int ii2 = base.Command.ExecuteNonQuery();

                }
            }
            catch (Exception ex)
            { throw ex; }
            finally
            {
                base.CloseDB();
            }

            return ret;
        }

        /// <summary>
        /// Runs three delete procedures in sequence on one command, changing only CommandText
        /// between them.
        /// </summary>
        public void ClearData()
        {
            ClientName = ClientDBDoc.ClientName;

            base.OpenDB();
            try
            {
                base.InitSqlCommand();
                base.Command.CommandText = "ExcelUpload_Delete_Basic_ImportNote";
                int ii = base.ExecuteNonQuery();

                base.Command.CommandText = "ExcelUpload_Delete_PhoneBook_ImportNote";
                int ii2 = base.ExecuteNonQuery();

                base.Command.CommandText = "ExcelUpload_Delete_Misc_ImportNote";
                int ii3 = base.ExecuteNonQuery();
            }
            catch (Exception ex)
            { throw ex; }
            finally
            {
                base.CloseDB();
            }
        }

        public int Convert()
        {
            int ret = 0;

            base.OpenDB();
            try
            {
                base.InitSqlCommand();
                // The validation procedure receives the client name three times, each escaped by
                // QuoteValue.
                base.Command.CommandText =
                    string.Concat(
                      "ExcelUpload_DataValidation"
                    , " '", QuoteValue(ClientDBDoc.ClientName), "'"
                    , ", '", QuoteValue(ClientDBDoc.ClientName), "'"
                    , ", '", QuoteValue(ClientDBDoc.ClientName), "'"
                    );
                int ii = base.ExecuteNonQuery();

                // The client name prefixes the table name, so the count covers that client's
                // staging table; rows whose 오류사항 is not null are the ones the validation procedure
                // flagged.
                base.Command.CommandText = string.Concat(
                    "select count(*)"
                    , " from ", ClientDBDoc.ClientName, ".", "ExcelUpload_ImportNote"
                    + " where 오류사항 is not null "
                );

                // For example, if three staged rows carry an error the result is 3, and 0 means no
                // row was flagged.
                ret = System.Convert.ToInt32(base.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
            return ret;
        }

        public void Convert_Real()
        {

            base.OpenDB();
            try
            {
                base.InitSqlCommand();
                // Each import procedure gets the escaped client name and an empty string as its
                // second argument.
                base.Command.CommandText = string.Concat(
                    "ExcelUpload_Import_Member "
                    , " '", QuoteValue(ClientDBDoc.ClientName), "' "
                    , " , ''"
                    );
                int ii = base.ExecuteNonQuery();

                base.Command.CommandText = string.Concat(
                    "ExcelUpload_ImportNote_Update "
                    , " '", QuoteValue(ClientDBDoc.ClientName), "' "
                    , " , ''"
                    );
                int ii3 = base.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
        }

        /// <summary>
        /// TryParse accepts only text that fits Int32: "12" passes, while "12.5", "", null and
        /// "3000000000" fail.
        /// </summary>
        public bool CheckNumber(string value)
        {
            try
            {
                int dummy = 0;
                if (int.TryParse(value, out dummy) == true)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This is a substring test, not a list lookup: with checkData "A,B,C", both "B" and "A,B"
        /// return true; blank values return false, and a null checkData throws.
        /// </summary>
        public bool CheckValue(string value, string checkData)
        {
            try
            {
                return !string.IsNullOrWhiteSpace(value) && checkData.IndexOf(value) >= 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only the length is checked: "1990-01-01" (10 characters) and "" both pass; a null value
        /// throws.
        /// </summary>
        public bool CheckDate(string value)
        {
            try
            {
                if (value.Length <= 10)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns true when the value is too long, so callers treat true as an error. The count is
        /// in bytes under Encoding.Default, so a character stored in two bytes counts twice: 11
        /// such characters give 22 bytes, which exceeds 20.
        /// </summary>
        public bool CheckLength(string value, int len)
        {
            try
            {
                if (System.Text.Encoding.Default.GetByteCount(value) > len)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds one message line per failed rule, each prefixed with the row number; an empty
        /// result means the row passed. It reads this instance's fields, so it must be called after
        /// one of the loading methods.
        /// </summary>
        public string CheckField(int rowNum)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                if (CheckNumber(번호) == false)
                {
                    sb.Append("[" + rowNum + " 행]" + "번호 항목은 숫자형식이어야 합니다.");
                    sb.Append(System.Environment.NewLine);
                }

                if (CheckLength(이름, 20) == true)
                    sb.Append("[" + rowNum + " 행]" + "이름 항목의 길이가 잘못되었습니다." + System.Environment.NewLine);

                if (CheckDate(생년월일) == false)
                {
                    sb.Append("[" + rowNum + " 행]" + "생년월일 항목의 형식이 잘못되었습니다.");
                    sb.Append(System.Environment.NewLine);
                }

                if (CheckDate(심방일) == false)
                {
                    sb.Append("[" + rowNum + " 행]" + "심방일 항목의 형식이 잘못되었습니다.");
                    sb.Append(System.Environment.NewLine);
                }

                if (CheckLength(동명이인구분, 5) == true)
                    sb.Append("[" + rowNum + " 행]" + "동명이인구분 항목의 길이가 잘못되었습니다." + System.Environment.NewLine);

                if (CheckLength(심방자, 20) == true)
                    sb.Append("[" + rowNum + " 행]" + "심방자 항목의 길이가 잘못되었습니다." + System.Environment.NewLine);

                if (CheckLength(심방분류, 20) == true)
                    sb.Append("[" + rowNum + " 행]" + "심방분류 항목의 길이가 잘못되었습니다." + System.Environment.NewLine);

                if (CheckLength(제목, 50) == true)
                    sb.Append("[" + rowNum + " 행]" + "제목 항목의 길이가 잘못되었습니다." + System.Environment.NewLine);

                if (CheckLength(내용, 500) == true)
                    sb.Append("[" + rowNum + " 행]" + "내용 항목의 길이가 잘못되었습니다." + System.Environment.NewLine);

                return sb.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies only columns that exist and are not DBNull. A DateTime cell becomes its
        /// culture-formatted text including the time, which can exceed the 10-character limit in
        /// CheckDate.
        /// </summary>
        public void Excel2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("번호") && !dr.IsNull("번호")) 번호 = dr["번호"].ToString();
            if (dr.Table.Columns.Contains("이름") && !dr.IsNull("이름")) 이름 = dr["이름"].ToString();
            if (dr.Table.Columns.Contains("동명이인구분") && !dr.IsNull("동명이인구분")) 동명이인구분 = dr["동명이인구분"].ToString();
            if (dr.Table.Columns.Contains("생년월일") && !dr.IsNull("생년월일")) 생년월일 = dr["생년월일"].ToString();
            if (dr.Table.Columns.Contains("심방자") && !dr.IsNull("심방자")) 심방자 = dr["심방자"].ToString();
            if (dr.Table.Columns.Contains("심방일") && !dr.IsNull("심방일")) 심방일 = dr["심방일"].ToString();
            if (dr.Table.Columns.Contains("심방분류") && !dr.IsNull("심방분류")) 심방분류 = dr["심방분류"].ToString();
            if (dr.Table.Columns.Contains("제목") && !dr.IsNull("제목")) 제목 = dr["제목"].ToString();
            if (dr.Table.Columns.Contains("내용") && !dr.IsNull("내용")) 내용 = dr["내용"].ToString();
        }

        /// <summary>
        /// htColumn maps a header name to a column index and must hold boxed Int32 values, or the
        /// cast throws. DisplayText is the formatted cell text, so a date shown as yyyy-MM-dd stays
        /// at 10 characters.
        /// </summary>
        public void Sheet2Doc(DevExpress.Spreadsheet.Row dr, System.Collections.Hashtable htColumn)
        {
            if (htColumn.ContainsKey("번호")) 번호 = dr[(Int32)htColumn["번호"]].DisplayText;
            if (htColumn.ContainsKey("번호")) 번호 = dr[(Int32)htColumn["번호"]].DisplayText;
            if (htColumn.ContainsKey("이름")) 이름 = dr[(Int32)htColumn["이름"]].DisplayText;
            if (htColumn.ContainsKey("동명이인구분")) 동명이인구분 = dr[(Int32)htColumn["동명이인구분"]].DisplayText;
            if (htColumn.ContainsKey("생년월일")) 생년월일 = dr[(Int32)htColumn["생년월일"]].DisplayText;
            if (htColumn.ContainsKey("심방자")) 심방자 = dr[(Int32)htColumn["심방자"]].DisplayText;
            if (htColumn.ContainsKey("심방일")) 심방일 = dr[(Int32)htColumn["심방일"]].DisplayText;
            if (htColumn.ContainsKey("심방분류")) 심방분류 = dr[(Int32)htColumn["심방분류"]].DisplayText;
            if (htColumn.ContainsKey("제목")) 제목 = dr[(Int32)htColumn["제목"]].DisplayText;
            if (htColumn.ContainsKey("내용")) 내용 = dr[(Int32)htColumn["내용"]].DisplayText;
        }

        /// <summary>
        /// Uses the same column-and-null checks as Excel2Doc; ExecuteConvertExcelUploadVisit calls
        /// this one for each XML row.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("번호") && !dr.IsNull("번호")) 번호 = dr["번호"].ToString();
            if (dr.Table.Columns.Contains("이름") && !dr.IsNull("이름")) 이름 = dr["이름"].ToString();
            if (dr.Table.Columns.Contains("동명이인구분") && !dr.IsNull("동명이인구분")) 동명이인구분 = dr["동명이인구분"].ToString();
            if (dr.Table.Columns.Contains("생년월일") && !dr.IsNull("생년월일")) 생년월일 = dr["생년월일"].ToString();
            if (dr.Table.Columns.Contains("심방자") && !dr.IsNull("심방자")) 심방자 = dr["심방자"].ToString();
            if (dr.Table.Columns.Contains("심방일") && !dr.IsNull("심방일")) 심방일 = dr["심방일"].ToString();
            if (dr.Table.Columns.Contains("심방분류") && !dr.IsNull("심방분류")) 심방분류 = dr["심방분류"].ToString();
            if (dr.Table.Columns.Contains("제목") && !dr.IsNull("제목")) 제목 = dr["제목"].ToString();
            if (dr.Table.Columns.Contains("내용") && !dr.IsNull("내용")) 내용 = dr["내용"].ToString();
      }
    }
}
