/*
 * Builds the household change list for the family changes tab. LoadData reads the records of
 * FamilyInfoID, adds display columns and binds the table to the grid. Three of these columns are
 * expressions over the record's own columns, and the member name is looked up row by row through
 * _MemberDoc. The rest of the file holds the tab's texts, a lenient number conversion and the
 * starting key value.
 */
using System;
using System.Data;

namespace zalvaNex.Member.UI
{
    public partial class FamilyChanges
    {
        /// <summary>Lists the recorded changes of the household FamilyInfoID, newest first.</summary>
        public void LoadData()
        {
            _dataSource = _document.FindByFamilyInfoID(FamilyInfoID);
            // the list's columns (date, event, remark, member name) under the names the record gives them
            DataTable t = _dataSource.Tables[0];
            // Expression columns are read-only and follow their source column, so the grid can
            // bind to fixed names whatever the record calls its columns.
            t.Columns.Add("JoinDate", typeof(DateTime), "[变更日期]");
            t.Columns.Add("Reason", typeof(string), "[变更种类]");
            t.Columns.Add("Remark", typeof(string), "[变更详情]");
            t.Columns.Add("Name", typeof(string));
            foreach (DataRow r in t.Rows)
            {
                // Each row points the shared _MemberDoc at its member. A member that FindByID
                // cannot find leaves an empty name, and after the loop MemberID holds the last
                // row's member.
                _MemberDoc.MemberID = Convert.ToInt32(r["MemberID"]);
                r["Name"] = _MemberDoc.FindByID(false) == null ? "" : _MemberDoc.MemberName;
            }
            FamilyChangesGrid.DataSource = t;
        }
    }

    /// <summary>Texts of the family changes tab (export formats, prompts).</summary>
    internal static class FamilyChangesResources
    {
        internal const string nofocusrow = "선택된 항목이 없습니다.";
        internal const string confirmdelete = "선택한 항목을 삭제하시겠습니까?";
        internal const string alert = "파일을 열 수 있는 프로그램이 없습니다.";
        internal const string configpathdelimiter = "\\";
        internal const string verb = "Open";
        internal const string savedialogtitle = "내보내기";
        internal const string property = "Position";
        internal const string eventstatechange = "ProgressBar";
        internal const string exportsuccess = "내보내기 완료";
        internal const string exportsuccessprompt = "파일을 여시겠습니까?";
        internal const string exportHTM = "HTML";
        /// <summary>
        /// Each export format has a display name, a dialog filter in the label|pattern form that
        /// file dialogs use, and the extension without its dot.
        /// </summary>
        internal const string exportHTMfilter = "HTML 문서 (*.html)|*.html";
        internal const string exportHTMformat = "html";
        internal const string exportCSV = "CSV";
        internal const string exportCSVFilter = "CSV 문서 (*.csv)|*.csv";
        internal const string exportCSVformat = "csv";
        internal const string exportXLSX = "XLSX";
        internal const string exportXLSXFilter = "Excel 문서 (*.xlsx)|*.xlsx";
        internal const string exportXLSXformat = "xlsx";
        internal const string exportXLS = "XLS";
        internal const string exportXLSfilter = "Excel 97-2003 문서 (*.xls)|*.xls";
        internal const string exportXLSformat = "xls";
        internal const string exportRTF = "RTF";
        internal const string exportRTFfilter = "RTF 문서 (*.rtf)|*.rtf";
        internal const string exportRTFformat = "rtf";
        internal const string exportMHT = "MHT";
        internal const string exportMHTfilter = "MHT 문서 (*.mht)|*.mht";
        internal const string exportMHTformat = "mht";
        internal const string exportTXT = "TXT";
        internal const string exportTXTfilter = "텍스트 문서 (*.txt)|*.txt";
        internal const string exportTXTformat = "txt";
    }

    /// <summary>Number conversion that treats a missing value as 0.</summary>
    internal static class Toolkit
    {
        internal static int ToInt32(object value)
        {
            // A null gives 0, and text that parses as an int is used as it is, so "42" gives 42.
            // Anything else goes to Convert.ToInt32, so a double 3.7, whose text does not parse,
            // rounds to 4.
            int result;
            return value == null ? 0 : int.TryParse(Convert.ToString(value), out result) ? result : Convert.ToInt32(value);
        }
    }

    /// <summary>Key values the family changes tab starts from (no household chosen yet).</summary>
    internal enum eums_SQLCommand
    {
        FindKeyID = 0
    }
}
