/*
 * Fills the member grid by one of several queries, then lets the user act on the rows shown. Each
 * Load method first stores its arguments and sets windowMode, and only then queries and binds the
 * result through Show. Keeping those fields lets LoadByWindowMode run the same query again later.
 * RestoreLayouts applies layouts saved as XML files for three views of the grid. The selection
 * helpers read the selected rows of the main GridView. The small static classes hold the constant
 * texts, the layout path lookup and the note text assembly that the list uses.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    public partial class MemberList
    {
        private void Show(DataSet ds)
        {
            // Only the first table is bound; a DataSet with no tables clears the grid rather than
            // throwing.
            gridControl.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        /// <summary>The members of the group.</summary>
        public void LoadGroup(GroupDoc doc)
        {
            // The doc is kept so LoadByWindowMode can reload the same group.
            groupDoc = doc;
            windowMode = WindowMode.Group;
            // GroupID is the parameter FindByGroupIDNoPhoto reads, so it must be set before the
            // call.
            member2GroupDoc.GroupID = doc.ID;
            Show(member2GroupDoc.FindByGroupIDNoPhoto());
        }

        /// <summary>The members of the course.</summary>
        public void LoadEdu(EduDoc doc)
        {
            eduDoc = doc;
            windowMode = WindowMode.Edu;
            member2EduDoc.EduID = doc.ID;
            // As with groups, EduID has to be set on member2EduDoc before the find is run.
            Show(member2EduDoc.FindByPhotoEduID());
        }

        /// <summary>The members born between the two dates.</summary>
        public void LoadBirthDate(DateTime from, DateTime to, string childNodes)
        {
            // The range is stored for LoadByWindowMode; childNodes is passed on unchanged to
            // FindByBirthDate.
            birthDateFrom = from;
            birthDateTo = to;
            windowMode = WindowMode.BirthDate;
            Show(memberDoc.FindByBirthDate(from, to, childNodes));
        }

        /// <summary>The deleted members.</summary>
        public void LoadDeletedMembers()
        {
            windowMode = WindowMode.Delete;
            Show(memberDoc.FindByDeleted());
        }

        /// <summary>The members whose field (lookUpQuickSearch) holds the text in textQuickSearch.</summary>
        public void LoadQuickMembers()
        {
            windowMode = WindowMode.Quick;
            // With nothing chosen in the lookup the search falls back to the Name field.
            string field = lookUpQuickSearch.EditValue == null ? "Name" : lookUpQuickSearch.EditValue.ToString();
            Show(new SearchDoc().Search(field, textQuickSearch.Text));
        }

        /// <summary>The members found by name (or, when no name is given, by phone or number).</summary>
        public void LoadSearch(string name, string phone, string code, bool exactMatch, bool includeDeleted, bool useWildcards, bool includeFamily)
        {
            searchName = name;
            searchPhone = phone;
            searchCode = code;
            windowMode = WindowMode.Search;
            SearchDoc search = new SearchDoc();
            // Only one criterion is used, in this order: name, then phone, then member number. For
            // example, an empty name with phone "010" searches MobilePhone, and a null code
            // searches MemberNo for "".
            if (!string.IsNullOrEmpty(name)) Show(search.Search("Name", name, includeDeleted));
            else if (!string.IsNullOrEmpty(phone)) Show(search.Search("MobilePhone", phone, includeDeleted));
            else Show(search.Search("MemberNo", code ?? "", includeDeleted));
        }

        /// <summary>Reloads the list the way it was last filled.</summary>
        private void LoadByWindowMode()
        {
            // Each mode calls its own Load method again with the stored fields. A windowMode that
            // matches none of these branches leaves the grid as it is.
            if (windowMode == WindowMode.Group) LoadGroup(groupDoc);
            else if (windowMode == WindowMode.Edu) LoadEdu(eduDoc);
            else if (windowMode == WindowMode.BirthDate) LoadBirthDate(birthDateFrom, birthDateTo, searchPhone);
            else if (windowMode == WindowMode.Delete) LoadDeletedMembers();
            else if (windowMode == WindowMode.Quick) LoadQuickMembers();
            else if (windowMode == WindowMode.Search) LoadSearch(searchName, searchPhone, searchCode, searchExactMatch, searchIncludeDeleted, searchUseWildcards, searchIncludeFamily);
        }

        /// <summary>Restores the saved layout of each view.</summary>
        private void RestoreLayouts()
        {
            // The key joins the form's type name, "Grid" and the view's full type name, so each of
            // the three views gets its own layout file.
            bandedLayoutPath = GlobalHandlerConfigBLL.GetLayouPath(GetType().ToString() + "Grid" + bandedGridView.GetType());
            gridLayoutPath = GlobalHandlerConfigBLL.GetLayouPath(GetType().ToString() + "Grid" + gridView.GetType());
            layoutViewLayoutPath = GlobalHandlerConfigBLL.GetLayouPath(GetType().ToString() + "Grid" + layoutView.GetType());
            // A view whose file is missing keeps its current layout.
            if (File.Exists(bandedLayoutPath)) bandedGridView.RestoreLayoutFromXml(bandedLayoutPath);
            if (File.Exists(gridLayoutPath)) gridView.RestoreLayoutFromXml(gridLayoutPath);
            if (File.Exists(layoutViewLayoutPath)) layoutView.RestoreLayoutFromXml(layoutViewLayoutPath);
        }

        /// <summary>The IDs of the selected members, comma-separated ("" when none).</summary>
        private string GetSelectedMemberIds()
        {
            // The cast throws InvalidCastException when the main view is not a GridView or a type
            // derived from it.
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;
            string ids = "";
            foreach (int handle in view.GetSelectedRows())
            {
                DataRow dr = view.GetDataRow(handle);
                // Rows for which no data row comes back, or whose table has no MemberID column,
                // are skipped.
                if (dr == null || !dr.Table.Columns.Contains("MemberID")) continue;
                // For example, selected IDs 12 and 7 build "12", then "12,7".
                ids = ids + (ids.Length > 0 ? "," : "") + dr["MemberID"];
            }
            return ids;
        }

        /// <summary>Opens the message window with the selected members.</summary>
        private void SendSelectedMembers()
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;
            // Clone copies the schema only; ImportRow then copies each selected row into the new
            // table, so the message window gets its own table of just those rows.
            DataTable send = dataSet.Tables[0].Clone();
            foreach (int handle in view.GetSelectedRows()) send.ImportRow(view.GetDataRow(handle));
            zalvaNex.Message.MessageSend form = new zalvaNex.Message.MessageSend();
            form.DataSource = send;
            form.Show();
        }

        /// <summary>
        /// All three menu handlers open the customization form of their view; the point is not
        /// used.
        /// </summary>
        private void ShowGridMenu(Point point)
        {
            gridView.ColumnsCustomization();
        }

        private void ShowBandedGridMenu(Point point)
        {
            bandedGridView.ColumnsCustomization();
        }

        private void ShowLayoutMenu(Point point)
        {
            layoutView.ShowCustomization();
        }

        /// <summary>Prints the group's members with their families (couple group report).</summary>
        private void ShowGroupExtraReport()
        {
            zalvaNex.Member.Report.CoupleGroupReport report = new zalvaNex.Member.Report.CoupleGroupReport();
            report.DtMember = dataSet.Tables[0];
            report.ShowReport();
        }

        /// <summary>
        /// These are the report header texts, taken from the left, main and right print titles.
        /// </summary>
        private string RptHeader1 { get { return strPrintTitleLeft; } }
        private string RptHeader2 { get { return strPrintTitle; } }
        private string RptHeader3 { get { return strPrintTitleRight; } }
    }

    /// <summary>Texts and setting names the member list uses.</summary>
    internal static class Strings
    {
        /// <summary>
        /// Setting names and field names the list looks up; the last two constants are message
        /// texts shown to the user.
        /// </summary>
        internal const string FriendDetailLevel = "FriendDetailLevel";
        internal const string GroupTypeDeny = "User";
        internal const string DenningPower = "ChungHwaMinistry";
        internal const string MemberFieldPersonID = "MemberNo";
        internal const string OpDeningNotAllow = "관리자만 이 그룹을 변경할 수 있습니다.";
        internal const string RemoveConfirm = "선택한 교인을 목록에서 빼시겠습니까?";
    }

    /// <summary>Where a window's saved grid layout is kept (WindowLayoutDoc).</summary>
    internal static class GlobalHandlerConfigBLL
    {
        internal static string GetLayouPath(string name)
        {
            // A new WindowLayoutDoc is created for each lookup.
            return new WindowLayoutDoc().GetLayouPath(name);
        }
    }

    /// <summary>The note shown over the member record: the caption and the group path.</summary>
    internal static class NotePanelBuilder
    {
        internal static string Build(string caption, string path)
        {
            // The parts are joined with no separator, and string.Concat treats a null part as
            // empty; for example, "A: " and "B/C" give "A: B/C".
            return string.Concat(caption, path);
        }

        internal static string Build(string caption, string path, string end)
        {
            return string.Concat(caption, path, end);
        }
    }
}
