/*
 * Event handlers and helpers for the member list: opening a member's own form, and adding or
 * removing members in the selected group or edu entry. Adding starts when Return is pressed in a
 * search box. A MemberSearch dialog runs on the typed code, and the chosen member is linked
 * through member2GroupDoc or member2EduDoc. Removal asks for confirmation, then deletes the rows
 * selected in whichever of the three grid views activeGridView names. Both paths reuse the shared
 * doc objects and finish by reloading the current group or edu so the view shows the change.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Common;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.UI
{
    public partial class MemberList : DevExpress.XtraEditors.XtraUserControl
    {
        private void OpenMemberForm(int MemberID)
        {
            try
            {
                // The wait cursor is reset in the finally block, so it comes back even when
                // loading the member fails.
                this.Cursor = Cursors.WaitCursor;
      
                MemberForm MemberForm = new MemberForm();
                // A fresh GUID gives every opened form a distinct Name, so several member forms
                // can stay open at once.
                MemberForm.Name = Guid.NewGuid().ToString();
                MemberForm.Text = MemberForm.Text;
                MemberForm.Tag = MemberForm.Text;
                MemberForm.LoadData(MemberID);
                // The MDI parent is two levels up: this control's form, then that form's own
                // parent form.
                MemberForm.MdiParent = this.ParentForm.ParentForm;
                MemberForm.Show();
            }
            catch (Exception ex)
            {
                DialogResult dr = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally 
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void OnGroupSearchKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // For a "Group2" group, the add is refused with a warning when IsAllow returns
                    // true for the current user and this right name. The early return also leaves
                    // the search text in the box.
                    if (groupDoc.Type.Equals("Group2") && (denyUsersDoc.IsAllow(ClientUserDoc.UserID, "在小组添加人员") == true))
                    {
                        DialogResult dr = XtraMessageBox.Show(Member.Common.Str.UnOperatePurview, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    MemberSearch frmMemberSearch = new MemberSearch();
                    // The search runs before the dialog is shown, so the dialog opens with results
                    // already matching the typed member code.
                    frmMemberSearch.SearchField = "Member_Code";
                    frmMemberSearch.SearchValue = groupSearchBox.Text;
                    frmMemberSearch.Search();
                    if (frmMemberSearch.ShowDialog() == DialogResult.OK)
                    {
                        member2GroupDoc.GroupID = groupDoc.ID;
                        // The member ID goes in the third slot and the other two are zero. GroupID
                        // must be set just before, because Create runs against the shared doc.
                        member2GroupDoc.Create(new int[3] { 0, 0, frmMemberSearch.GetMemberDoc.MemberID });
                        // The group is reloaded only after a member was chosen. On cancel the box
                        // is just cleared and refocused.
                        LoadGroup(groupDoc);
                    }
                    groupSearchBox.Text = "";
                    groupSearchBox.Focus();
                }
                catch (Exception ex)
                {
                    DialogResult dr = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void OnRemoveGroupMembersClick(object sender, EventArgs e)
        {
            // The confirmation defaults to Cancel (Button2), so pressing Enter by accident deletes
            // nothing. It is asked before the permission check, so a user may confirm and still be
            // refused.
            if (MessageBox.Show(ChurchName + " : " + Member.Common.Str.IsDelete, Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
            {
                return;
            }
            // Only the view the user currently sees is read for selected rows. Any other
            // activeGridView value does nothing after the confirmation.
            switch (activeGridView)
            {
                case GridView.BandedGrid:
                    RemoveGroupMembersFromBanded();
                    break;
                case GridView.Grid:
                    RemoveGroupMembersFromGrid();
                    break;
                case GridView.Layout:
                    RemoveGroupMembersFromLayout();
                    break;
                default:
                    break;
            }
        }

        private void RemoveGroupMembersFromBanded()
        {
            try
            {
                // Same right test as adding to a group: for a "Group2" group, removal stops here
                // when IsAllow returns true.
                if (groupDoc.Type.Equals("Group2") && (denyUsersDoc.IsAllow(ClientUserDoc.UserID, "在小组添加人员") == true))
                {
                    DialogResult dr = XtraMessageBox.Show(Member.Common.Str.UnOperatePurview, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                int[] index;
                index = bandedGridView.GetSelectedRows();
                // With nothing selected, the method returns without reloading the group.
                if (index.Length == 0) return;

                for (int i = 0; i < index.Length; i++)
                {
                    // Row2Doc fills the shared member2GroupDoc from the selected row. GroupID is
                    // overwritten afterwards so Delete always targets the group on screen. If a
                    // delete throws partway, for example on the second of three rows, the first
                    // stays deleted and LoadGroup is skipped, so the grid is stale until the next
                    // reload.
                    member2GroupDoc.Row2Doc(bandedGridView.GetDataRow(index[i]));
                    member2GroupDoc.GroupID = groupDoc.ID;
                    member2GroupDoc.Delete();
                }
                // One reload after the whole loop refreshes the grid once instead of once per row.
                LoadGroup(groupDoc);
            }
            catch (Exception ex)
            {
                DialogResult dr = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void RemoveGroupMembersFromGrid()
        {
            try
            {
                if (groupDoc.Type.Equals("Group2") && (denyUsersDoc.IsAllow(ClientUserDoc.UserID, "在小组添加人员") == true))
                {
                    DialogResult dr = XtraMessageBox.Show(Member.Common.Str.UnOperatePurview, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                int[] index;
                // Same flow as the banded version, reading selected rows from gridView.
                index = gridView.GetSelectedRows();
                if (index.Length == 0) return;

                for (int i = 0; i < index.Length; i++)
                {
                    member2GroupDoc.Row2Doc(gridView.GetDataRow(index[i]));
                    member2GroupDoc.GroupID = groupDoc.ID;
                    member2GroupDoc.Delete();
                }
                LoadGroup(groupDoc);
            }
            catch (Exception ex)
            {
                DialogResult dr = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void RemoveGroupMembersFromLayout()
        {
            try
            {
                if (groupDoc.Type.Equals("Group2") && (denyUsersDoc.IsAllow(ClientUserDoc.UserID, "在小组添加人员") == true))
                {
                    DialogResult dr = XtraMessageBox.Show(Member.Common.Str.UnOperatePurview, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                int[] index;
                // Same flow as the banded version, reading selected rows from layoutView.
                index = layoutView.GetSelectedRows();
                if (index.Length == 0) return;

                for (int i = 0; i < index.Length; i++)
                {
                    member2GroupDoc.Row2Doc(layoutView.GetDataRow(index[i]));
                    member2GroupDoc.GroupID = groupDoc.ID;
                    member2GroupDoc.Delete();
                }
                LoadGroup(groupDoc);
            }
            catch (Exception ex)
            {
                DialogResult dr = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OnEduSearchKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Mirrors the group search, but links the member to the current edu entry and
                    // applies no permission test first.
                    MemberSearch frmMemberSearch = new MemberSearch();
                    frmMemberSearch.SearchField = "Member_Code";
                    frmMemberSearch.SearchValue = eduSearchBox.Text;
                    frmMemberSearch.Search();
                    if (frmMemberSearch.ShowDialog() == DialogResult.OK)
                    {
                        member2EduDoc.EduID = eduDoc.ID;
                        // As with groups, the chosen member ID goes in the third slot, with EduID
                        // set just before on the shared doc.
                        member2EduDoc.Create(new int[3] { 0, 0, frmMemberSearch.GetMemberDoc.MemberID });
                        LoadEdu(eduDoc);
                    }
                    eduSearchBox.Text = "";
                    eduSearchBox.Focus();
                }
                catch (Exception ex)
                {
                    DialogResult dr = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void OnRemoveEduMembersClick(object sender, EventArgs e)
        {
            // Same confirmation as group removal, again defaulting to Cancel.
            if (MessageBox.Show(ChurchName + " : " + Member.Common.Str.IsDelete, Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
            {
                return;
            }
            switch (activeGridView)
            {
                case GridView.BandedGrid:
                    RemoveEduMembersFromBanded();
                    break;
                case GridView.Grid:
                    RemoveEduMembersFromGrid();
                    break;
                case GridView.Layout:
                    RemoveEduMembersFromLayout();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Unlike group removal, no permission test comes before the edu deletions.
        /// </summary>
        private void RemoveEduMembersFromBanded()
        {
            try
            {
                int[] index;
                index = bandedGridView.GetSelectedRows();
                if (index.Length == 0) return;

                for (int i = 0; i < index.Length; i++)
                {
                    // Row2Doc loads the row into the shared member2EduDoc. EduID is then set to
                    // the current entry, and Delete runs against that shared doc. The returned
                    // value is kept in a local.
                    Member2EduDoc lMember2EduDoc = member2EduDoc.Row2Doc(bandedGridView.GetDataRow(index[i]));
                    member2EduDoc.EduID = eduDoc.ID;
                    member2EduDoc.Delete();
                }
                // Reloaded only when every selected row was deleted, because an exception skips
                // straight to the warning.
                LoadEdu(eduDoc);
            }
            catch (Exception ex)
            {
                DialogResult dr = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void RemoveEduMembersFromGrid()
        {
            try
            {
                int[] index;
                // Same flow as the banded version, reading selected rows from gridView.
                index = gridView.GetSelectedRows();
                if (index.Length == 0) return;

                for (int i = 0; i < index.Length; i++)
                {
                    Member2EduDoc lMember2EduDoc = member2EduDoc.Row2Doc(gridView.GetDataRow(index[i]));
                    member2EduDoc.EduID = eduDoc.ID;
                    member2EduDoc.Delete();
                }
                LoadEdu(eduDoc);
            }
            catch (Exception ex)
            {
                DialogResult dr = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void RemoveEduMembersFromLayout()
        {
            try
            {
                int[] index;
                // Same flow as the banded version, reading selected rows from layoutView.
                index = layoutView.GetSelectedRows();
                if (index.Length == 0) return;

                for (int i = 0; i < index.Length; i++)
                {
                    Member2EduDoc lMember2EduDoc = member2EduDoc.Row2Doc(layoutView.GetDataRow(index[i]));
                    member2EduDoc.EduID = eduDoc.ID;
                    member2EduDoc.Delete();
                }
                LoadEdu(eduDoc);
            }
            catch (Exception ex)
            {
                // The full exception text is shown as a warning. Deletions made before the failure
                // are not undone.
                DialogResult dr = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
