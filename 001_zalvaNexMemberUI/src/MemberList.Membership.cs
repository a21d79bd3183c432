/*
 * Handles the membership side of the member list control: it opens a member's form from the layout
 * view, and it adds members to or removes them from the loaded group (groupDoc) or education
 * record (eduDoc). Adding runs when Enter is pressed in a search box: a MemberSearch on the person
 * ID field runs, and after the dialog is confirmed the chosen member is linked by ID. Removing
 * asks for confirmation and then uses gridViewMode to pick one of three views. Each selected row
 * is loaded into the shared member2GroupDoc or member2EduDoc and deleted, and the list is then
 * reloaded through LoadGroup or LoadEdu. Group changes are refused for the deny-type group unless
 * the current user holds the deny power, and errors are shown in a message box instead of being
 * rethrown.
 */
using System;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;

using zalvaNex.Member.Common;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Report;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.UI
{
    public partial class MemberList : XtraUserControl
    {
        /// <summary>
        /// Opens a member only when the filter is at the friend detail level and a row is focused.
        /// A negative handle means a group row or no focused row, so there is no data row to read.
        /// </summary>
        private void OnGroupFocusedRowChanged(object sender, EventArgs e)
        {
            if (!filterEditItem.EditValue.Equals(Strings.FriendDetailLevel) ||
                layoutView.FocusedRowHandle < 0)
            {
                return;
            }

            if (layoutView.FocusedRowHandle < 0) return;

            // Row2Doc fills the shared memberDoc from the focused row, so the MemberID read on the
            // next line belongs to that row.
            memberDoc.Row2Doc(layoutView.GetDataRow(layoutView.FocusedRowHandle));
            OpenMemberForm(memberDoc.MemberID);
        }

        /// <summary>
        /// Each call builds a new MDI child window. The GUID name keeps window names distinct, so
        /// opening the same member twice gives two windows. The MDI parent is taken as the form
        /// that owns this control's host form.
        /// </summary>
        private void OpenMemberForm(int memberid)
        {
            try
            {
                // The wait cursor covers LoadData, and the finally block restores it even when
                // loading or showing throws.
                this.Cursor = Cursors.WaitCursor;
                MemberForm form = new MemberForm();
                form.Name = Guid.NewGuid().ToString();
                form.Text = form.Text;
                form.Tag = form.Text;
                // Data is loaded before Show, so the window first appears already filled. If
                // loading throws, the form is never shown.
                form.LoadData(memberid);
                form.MdiParent = this.ParentForm.ParentForm;
                form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Only the Enter key acts. The text typed so far is used as a person ID to search for the
        /// member to add to the loaded group.
        /// </summary>
        private void OnGroupSearchKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // The permission is checked before any search runs, so a refused user never
                    // sees the search dialog.
                    if (groupDoc.Type.Equals(Strings.GroupTypeDeny) &&
                        !denyUsersDoc.IsAllow(ClientUserDoc.UserID, Strings.DenningPower))//只有具系统管理员权限者能操作"禁止管理员权限组"
                    {
                        XtraMessageBox.Show(Strings.OpDeningNotAllow, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    MemberSearch frm = new MemberSearch();
                    frm.SearchField = Strings.MemberFieldPersonID;
                    frm.SearchValue = groupSearchEdit.Text;
                    // The search runs before the dialog opens, so the dialog shows its results at
                    // once.
                    int addedRows = frm.Search();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // GroupID is set just before Create, so the new link goes to the group
                        // currently loaded. Create takes an array, but only the one chosen member
                        // ID is passed.
                        member2GroupDoc.GroupID = groupDoc.ID;
                        member2GroupDoc.Create(new int[] { frm.GetMemberDoc.MemberID }); //只允许单笔
                        // Reloading the group shows the newly linked member.
                        LoadGroup(groupDoc);
                    }

                    // The box is cleared and refocused whether the dialog was confirmed or
                    // cancelled. If an exception was shown, the box keeps its text.
                    groupSearchEdit.Text = "";
                    groupSearchEdit.Focus();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
        }

        private void OnRemoveMembersClick(object sender, EventArgs e)
        {
            // No is the default button, so pressing Enter on the prompt keeps the members. Only
            // Yes goes on to remove them.
            if (MessageBox.Show(Strings.RemoveConfirm, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            // The selection is read from whichever view is active. An unrecognised mode removes
            // nothing.
            switch (gridViewMode)
            {
                case GridView.BandedGrid:
                    RemoveSelectedBandedMembers();
                    break;

                case GridView.Grid:
                    RemoveSelectedGridMembers();
                    break;

                case GridView.Layout:
                    RemoveSelectedLayoutMembers();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Removes the rows selected in the banded grid from the loaded group.
        /// </summary>
        private void RemoveSelectedBandedMembers()
        {
            try
            {
                if (groupDoc.Type.Equals(Strings.GroupTypeDeny) &&
                !denyUsersDoc.IsAllow(ClientUserDoc.UserID, Strings.DenningPower))//只有具系统管理员权限者能操作"禁止管理员权限组"
                {
                    XtraMessageBox.Show(Strings.OpDeningNotAllow, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Handles of the selected rows. An empty selection returns before any delete or
                // reload.
                int[] intSelectedRows = bandedGridView.GetSelectedRows();
                if (intSelectedRows.Length == 0) return;

                // The single shared member2GroupDoc is refilled on each pass, and GroupID is set
                // after Row2Doc, so each delete uses the loaded group's ID. If the second of three
                // deletes throws, the first stays deleted, the reload is skipped and the error is
                // shown.
                for (int i = 0; i < intSelectedRows.Length; i += 1)
                {
                    member2GroupDoc.Row2Doc(bandedGridView.GetDataRow(intSelectedRows[i]));
                    member2GroupDoc.GroupID = groupDoc.ID;
                    member2GroupDoc.Delete();
                }
                // One reload after all deletes, not one per row.
                LoadGroup(groupDoc);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Same steps as the banded removal, reading selections and rows from the plain grid view.
        /// </summary>
        private void RemoveSelectedGridMembers()
        {
            try
            {
                if (groupDoc.Type.Equals(Strings.GroupTypeDeny) &&
                !denyUsersDoc.IsAllow(ClientUserDoc.UserID, Strings.DenningPower))//只有具系统管理员权限者能操作"禁止管理员权限组"
                {
                    XtraMessageBox.Show(Strings.OpDeningNotAllow, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                int[] intSelectedRows = gridView.GetSelectedRows();
                if (intSelectedRows.Length == 0) return;

                for (int i = 0; i < intSelectedRows.Length; i += 1)
                {
                    // Each row's data goes into member2GroupDoc before its GroupID is set and the
                    // link deleted.
                    member2GroupDoc.Row2Doc(gridView.GetDataRow(intSelectedRows[i]));
                    member2GroupDoc.GroupID = groupDoc.ID;
                    member2GroupDoc.Delete();
                }
                LoadGroup(groupDoc);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Same steps again for the layout (card) view.
        /// </summary>
        private void RemoveSelectedLayoutMembers()
        {
            try
            {
                if (groupDoc.Type.Equals(Strings.GroupTypeDeny) &&
                !denyUsersDoc.IsAllow(ClientUserDoc.UserID, Strings.DenningPower))//只有具系统管理员权限者能操作"禁止管理员权限组"
                {
                    XtraMessageBox.Show(Strings.OpDeningNotAllow, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                int[] intSelectedRows = layoutView.GetSelectedRows();
                if (intSelectedRows.Length == 0) return;

                for (int i = 0; i < intSelectedRows.Length; i += 1)
                {
                    // Layout view row handles index the same data rows as the other views.
                    member2GroupDoc.Row2Doc(layoutView.GetDataRow(intSelectedRows[i]));
                    member2GroupDoc.GroupID = groupDoc.ID;
                    member2GroupDoc.Delete();
                }
                LoadGroup(groupDoc);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Works like the group search, but it links the chosen member to the loaded education
        /// record through member2EduDoc, and it has no deny-group check.
        /// </summary>
        private void OnEduSearchKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    MemberSearch frm = new MemberSearch();
                    frm.SearchField = Strings.MemberFieldPersonID;
                    frm.SearchValue = eduSearchEdit.Text;
                    int addedRows = frm.Search();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        member2EduDoc.EduID = eduDoc.ID;
                        // Only the one chosen member ID is passed, inside a one-element array.
                        member2EduDoc.Create(new int[] { frm.GetMemberDoc.MemberID });
                        LoadEdu(eduDoc);
                    }

                    // The box is cleared and refocused for the next entry whether the dialog was
                    // confirmed or not.
                    eduSearchEdit.Text = ""; eduSearchEdit.Focus();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
        }

        /// <summary>
        /// Same confirmation and view dispatch as member removal, but it calls the education
        /// removal methods.
        /// </summary>
        private void OnRemoveEducationsClick(object sender, EventArgs e)
        {
            if (MessageBox.Show(Strings.RemoveConfirm, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            switch (gridViewMode)
            {
                case GridView.BandedGrid:
                    RemoveSelectedBandedEducations();
                    break;

                case GridView.Grid:
                    RemoveSelectedGridEducations();
                    break;

                case GridView.Layout:
                    RemoveSelectedLayoutEducations();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Removes the banded grid's selected rows from the loaded education record. These
        /// education removals have no permission check.
        /// </summary>
        private void RemoveSelectedBandedEducations()
        {
            try
            {
                int[] intSelectedRows = bandedGridView.GetSelectedRows();
                if (intSelectedRows.Length == 0)
                {
                    return;
                }

                for (int i = 0; i < intSelectedRows.Length; i += 1)
                {
                    // Row2Doc fills member2EduDoc, and the delete acts on that shared doc with
                    // EduID set from eduDoc, not on the returned doc.
                    Member2EduDoc doc = member2EduDoc.Row2Doc(bandedGridView.GetDataRow(intSelectedRows[i]));
                    member2EduDoc.EduID = eduDoc.ID;
                    member2EduDoc.Delete();
                }
                // A single reload after the loop. A throw partway leaves the earlier deletes done
                // and skips the reload.
                LoadEdu(eduDoc);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Plain grid version of the education removal.
        /// </summary>
        private void RemoveSelectedGridEducations()
        {
            try
            {
                int[] intSelectedRows = gridView.GetSelectedRows();
                if (intSelectedRows.Length == 0)
                {
                    return;
                }

                for (int i = 0; i < intSelectedRows.Length; i += 1)
                {
                    Member2EduDoc doc = member2EduDoc.Row2Doc(gridView.GetDataRow(intSelectedRows[i]));
                    member2EduDoc.EduID = eduDoc.ID;
                    member2EduDoc.Delete();
                }
                LoadEdu(eduDoc);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Layout view version of the education removal. It ends with the same single LoadEdu
        /// reload.
        /// </summary>
        private void RemoveSelectedLayoutEducations()
        {
            try
            {
                int[] intSelectedRows = layoutView.GetSelectedRows();
                if (intSelectedRows.Length == 0)
                {
                    return;
                }

                for (int i = 0; i < intSelectedRows.Length; i += 1)
                {
                    Member2EduDoc doc = member2EduDoc.Row2Doc(layoutView.GetDataRow(intSelectedRows[i]));
                    member2EduDoc.EduID = eduDoc.ID;
                    member2EduDoc.Delete();
                }
                LoadEdu(eduDoc);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

    }
}
