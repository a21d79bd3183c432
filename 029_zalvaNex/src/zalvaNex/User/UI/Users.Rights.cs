/*
 * Loads the church's users into the left grid and shows the focused user's rights on whichever tab
 * is selected. LoadData binds the users, then RefreshSelectedPage runs gcCheckAllow_Click, which
 * picks the per-tab loader. Each loader asks Command2UserDoc.FindByUserID for a fixed list of
 * command keys and binds the result to that tab's grid. Most designer-wired handlers only forward
 * to a handler of the same job, and the four permissionView handlers do nothing. The extension
 * methods at the end run their own SQL on a Doc's connection, always closing it in a finally
 * block.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using zalvaNex.Common.Biz;
using zalvaNex.User.Biz;

namespace zalvaNex.User.UI
{
    // What the built pieces call and no piece declares: the loading of the users and of their
    // rights, and the handlers Users.Designer.cs wires (each passes on to the piece's handler of
    // the same job).
    public partial class Users
    {
        /// <summary>
        /// Shared by every tab. Each FindByUserID call returns a new table, so the grids never
        /// share rows.
        /// </summary>
        private Command2UserDoc userDoc = new Command2UserDoc();
        private CommandGroup2UserDoc groupUserDoc = new CommandGroup2UserDoc();
        private string selectedIds = "";
        private Thread worker;

        // The commands whose rights each tab shows (AuthorityCommandDoc.CommandKey).
        private static readonly string[] memberCommands = { "Member_MemberInfo", "Member_Search" };
        /// <summary>
        /// One grid row per key, in this order. A key with no stored Command2User row for the user
        /// shows 0 in all four rights.
        /// </summary>
        private static readonly string[] financeCommands = { "Finance_In", "Finance_Out", "Finance_Result", "Finance_Budget" };
        /// <summary>
        /// The key is matched exactly against Command2User.CommandKey, so it must be spelled as
        /// stored.
        /// </summary>
        private static readonly string[] chapelCommands = { "Chaple" };

        /// <summary>The church's users in the left list (Acct and ID = the user ID).</summary>
        private void LoadData()
        {
            // Only the first table of the client's users is used.
            DataTable dt = new ClientUserManagerDoc().FindByClientName(ClientDBDoc.ClientName).Tables[0];
            // These are expression columns that mirror the source columns and cannot be edited.
            // FocusedUserID reads the user ID back through "Acct".
            dt.Columns.Add("Acct", typeof(string), "UserID");
            dt.Columns.Add("ID", typeof(string), "UserID");
            dt.Columns.Add("GroupName", typeof(string), "UserName");
            dt.Columns.Add("Description", typeof(string), "Email");
            dt.Columns.Add("Created", typeof(DateTime), "CreateDate");
            dt.Columns.Add("Updated", typeof(DateTime), "UpdateDate");
            // Binding replaces the earlier list; the rights are then reloaded for whichever row
            // gets focus.
            groupRoleGrid.DataSource = dt;
            // The rights shown follow the user now focused in the new list.
            RefreshSelectedPage();
        }

        private string FocusedUserID()
        {
            // With no focused row, such as an empty list, this is null and so is the returned ID.
            DataRow dr = focusedGrid.GetFocusedDataRow();
            return dr == null ? null : Convert.ToString(dr["Acct"]);
        }

        private void RefreshSelectedPage()
        {
            // The handler ignores its arguments, so passing this and EventArgs.Empty is enough.
            gcCheckAllow_Click(this, EventArgs.Empty);
        }

        /// <summary>Shows the focused user's rights on the tab that is showing.</summary>
        private void gcCheckAllow_Click(object sender, EventArgs e)
        {
            string userId = FocusedUserID();
            // With no user focused the grids are left as they were, still showing the last user's
            // rights.
            if (userId == null) return;
            // Tabs are compared by reference. A selected page that is none of these four loads
            // nothing.
            if (tabControl.SelectedTabPage == firstTabPage) LoadDataCommandMember(userId);
            else if (tabControl.SelectedTabPage == secondTabPage) LoadDataCommandFinance(userId);
            else if (tabControl.SelectedTabPage == fourthTabPage) LoadDataCommandPETView(userId);
            else if (tabControl.SelectedTabPage == treeTabPage) LoadDataCommandSmart(userId);
        }

        private void LoadDataCommandMember(string userId)
        {
            // Each tab binds its own grid, so switching tabs does not clear the others.
            permissionGrid.DataSource = userDoc.FindByUserID(userId, memberCommands);
        }

        private void LoadDataCommandFinance(string userId)
        {
            formGrid.DataSource = userDoc.FindByUserID(userId, financeCommands);
        }

        private void LoadDataCommandPETView(string userId)
        {
            userGrid.DataSource = userDoc.FindByUserID(userId, chapelCommands);
        }

        /// <summary>The tree tab has no commands of its own (none of AuthorityCommandDoc's keys).</summary>
        private void LoadDataCommandSmart(string userId)
        {
        }

        private void saveBarItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The bar's save item runs the same code as the save button.
            simpleButton1_Click(sender, e);
        }

        private void refreshBarItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloads the user list, which already refreshes the page for the newly focused row.
            LoadData();
            RefreshSelectedPage();
        }

        private void recordBarItem_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BarButtonItem1_ItemClick(sender, e);
        }

        private void roles_DoubleClick(object sender, EventArgs e)
        {
            GridControl1_DoubleClick(sender, e);
        }

        /// <summary>The tool bar's delete item (cbDelete), which the built designer does not make.</summary>
        private void AddDeleteItem()
        {
            // Each call creates, hooks and adds another item, so it should run once per form.
            cbDelete = new DevExpress.XtraBars.BarButtonItem(barManager, "Delete");
            cbDelete.ItemClick += BarButtonItem3_ItemClick;
            bar1.AddItem(cbDelete);
        }

        private void groupRoleView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Moving to another user reloads the rights of the tab that is showing.
            RefreshSelectedPage();
        }

        private void tabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            xtraTabControl1_SelectedPageChanged(sender, e);
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            checkEdit1_CheckedChanged(sender, e);
        }

        private void tree_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            treeList1_CellValueChanged(sender, e);
        }

        /// <summary>
        /// The tree's "changing" event is routed to treeList1_CellValueChanged_1, not to the
        /// handler of the "changed" event.
        /// </summary>
        private void tree_CellValueChanging(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            treeList1_CellValueChanged_1(sender, e);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// These four handlers are empty, so editing or clicking in the permission grid triggers
        /// nothing here.
        /// </summary>
        private void permissionView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) { }
        private void permissionView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) { }
        private void permissionView_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e) { }
        private void permissionView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e) { }
        /// <summary>
        /// The four repository check editors of GridView5 map in order, read, edit, delete, report,
        /// to the handlers without suffix and then _1, _2 and _3.
        /// </summary>
        private void readRepoCheck_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) { GridView5_ChangingControl(sender, e); }
        private void editRepoCheck_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) { GridView5_ChangingControl_1(sender, e); }
        private void deleteRepoCheck_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) { GridView5_ChangingControl_2(sender, e); }
        private void reportRepoCheck_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) { GridView5_ChangingControl_3(sender, e); }
        /// <summary>
        /// The same mapping holds for the form grid's editors, which go to GridView7's handlers.
        /// </summary>
        private void readRepoCheckForm_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) { GridView7_ChangingControl(sender, e); }
        private void editRepoCheckForm_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) { GridView7_ChangingControl_1(sender, e); }
        private void deleteRepoCheckForm_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) { GridView7_ChangingControl_2(sender, e); }
        private void approveRepoCheckForm_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) { GridView7_ChangingControl_3(sender, e); }
    }

    internal static class DataTool
    {
        /// <summary>a, then separator and b ("" + b = b).</summary>
        public static string SqlConcatenate(string a, object b, string separator)
        {
            // A null or empty start gives just b. Convert.ToString turns null into "". Traced:
            // ("", 5, ",") gives "5", and ("3", 5, ",") gives "3,5".
            return string.IsNullOrEmpty(a) ? Convert.ToString(b) : a + separator + Convert.ToString(b);
        }
    }

    internal static class SystemUtils
    {
        public static readonly EventArgs nullEvent = EventArgs.Empty;
    }

    internal static class UsersDocMembers
    {
        /// <summary>Removes the user (the built copy of ClientUserDoc has no such method).</summary>
        public static void DeleteByUserID(this ClientUserDoc doc, string userId)
        {
            try
            {
                doc.OpenDB();
                doc.InitSqlCommand();
                // Removes every SY_ClientUser row carrying that UserID.
                doc.Command.CommandText = "DELETE FROM SY_ClientUser WHERE UserID = ?";
                doc.Command.Parameters.AddWithValue("@UserID", userId);
                doc.ExecuteNonQuery();
            }
            finally
            {
                doc.CloseDB();
            }
        }

        /// <summary>
        /// Makes the members (comma-separated IDs) the ones of the user's command group (a group of
        /// Type "User" named after the user), replacing those before.
        /// </summary>
        public static void UpdateByUser(this CommandGroup2UserDoc doc, string userId, string memberIds)
        {
            try
            {
                doc.OpenDB();
                doc.InitSqlCommand();
                // The ? markers are filled by position, not by name, so the value added as
                // "@ClientName" is the one compared with UniqueName.
                doc.Command.CommandText = "SELECT ID FROM Member_Group WHERE Type = ? AND UniqueName = ? AND Name = ? AND Deleted = 0";
                doc.Command.Parameters.AddWithValue("@Type", "User");
                doc.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                doc.Command.Parameters.AddWithValue("@Name", userId);
                object id = doc.ExecuteScalar();
                // No live group of the user exists yet, so one is created.
                if (id == null || id == DBNull.Value)
                {
                    // The three parameters already added are reused and CrUserID fills the fourth
                    // ?. Their order must match the column list.
                    doc.Command.CommandText = "INSERT INTO Member_Group (Type, UniqueName, Name, CrUserID) VALUES (?,?,?,?)";
                    doc.Command.Parameters.AddWithValue("@CrUserID", ClientUserDoc.UserID);
                    doc.ExecuteNonQuery();
                    // Read on the same open connection right after the insert, this gives the new
                    // group's ID. The parameters are cleared because the statement has none.
                    doc.Command.CommandText = "SELECT @@IDENTITY";
                    doc.Command.Parameters.Clear();
                    id = doc.ExecuteScalar();
                }
                int groupId = Convert.ToInt32(id);
                // The parameters of the look-up or the identity query are dropped so that only
                // GroupID fills the delete.
                doc.Command.Parameters.Clear();
                doc.Command.CommandText = "DELETE FROM Member2Group WHERE GroupID = ?";
                doc.Command.Parameters.AddWithValue("@GroupID", groupId);
                // Every earlier member of the group is removed before any insert. If an insert
                // then fails, the old members are gone and only the ones added so far remain.
                doc.ExecuteNonQuery();
                // Null or "" clears the group. Empty entries are skipped, so "4,,7" adds 4 and 7.
                // A non-numeric entry throws FormatException after the delete has already run.
                foreach (string m in (memberIds ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    doc.Command.Parameters.Clear();
                    doc.Command.CommandText = "INSERT INTO Member2Group (GroupID, MemberID, Creater_ID) VALUES (?,?,?)";
                    doc.Command.Parameters.AddWithValue("@GroupID", groupId);
                    // Parameters are cleared and rebuilt for each member, in the order of the
                    // insert's column list.
                    doc.Command.Parameters.AddWithValue("@MemberID", Convert.ToInt32(m));
                    doc.Command.Parameters.AddWithValue("@Creater_ID", ClientUserDoc.UserID);
                    doc.ExecuteNonQuery();
                }
            }
            finally
            {
                doc.CloseDB();
            }
        }
    }
}
