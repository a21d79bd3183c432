/*
 * Handles the main form's events for learning items, group membership, member records, and the
 * messaging and scheduling screens. Learning-item edits go through the shared eduDoc object and
 * are then copied into the focused eduTreeList node, so the tree matches the store only while the
 * focused node is the one eduDoc holds. Member links are added or removed through memberGroupLink
 * and member2EduDoc, and the matching grid is then reloaded by OpenGroupMemberData or
 * OpenEduMemberData. Child screens open either as MDI children of this form or as free windows.
 * Most handlers catch any exception and show its full text in an error box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;

using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.UI;

namespace zalvaNex
{
    /// <summary>
    /// 功能表單1
    /// </summary>
    public partial class RibbonForm1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        # region 學習項目


        /// <summary>
        /// 學習項目刪除按鈕 Click
        /// </summary>
        /// <param name="e">IEventArgs</param>
        /// <param name="f">EventArgs</param>
        private void DeleteGroupClick(object e, EventArgs f)
        {
            // Deletion must pass three gates in order: eduGridView must have no rows, the user
            // must confirm, and eduDoc.Delete must return true. A failure at any gate leaves the
            // tree node in place.
            try
            {
                if (eduGridView.RowCount > 0)
                {
                    XtraMessageBox.Show("節點包含子節點，您無法將其刪除！", "刪除節點", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    return;
                }
                // Button2 (Cancel) is the default, so pressing Enter on this prompt keeps the
                // item.
                if (MessageBox.Show("確定刪除學習項目？", "刪除節點", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;
                else if (eduDoc.Delete() == false)
                {
                    XtraMessageBox.Show("您無法刪除此節點！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The node removed is whichever node is focused now, while the record deleted is
                // the one loaded in eduDoc.
                this.eduTreeList.DeleteNode(eduTreeList.FocusedNode);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 學習項目儲存按鈕 Click
        /// </summary>
        /// <param name="e">IEventArgs</param>
        /// <param name="f">EventArgs</param>
        private void SaveEduDetails(object e, EventArgs f)
        {
            // Copies the four editor texts into eduDoc, with the dates stored as plain text, and
            // writes them with Update. The tree node changes only after Update returns, so an
            // exception during Update leaves the tree showing the old values.
            try
            {
                eduDoc.Name = nameEdit.Text;
                eduDoc.Comment = commentEdit.Text;
                eduDoc.Startdt = startDateEdit.Text;
                eduDoc.Enddt = endDateEdit.Text;
                eduDoc.Update();
                // Only Name and Comment are copied back to the node. If no node is focused,
                // FocusedNode is null, and the exception is caught below after the record has
                // already been saved.
                eduTreeList.FocusedNode.SetValue("Name", eduDoc.Name);
                eduTreeList.FocusedNode.SetValue("Comment", eduDoc.Comment);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 學習項目名稱 KeyDown
        /// </summary>
        /// <param name="e">IEventArgs</param>
        /// <param name="f">KeyEventArgs</param>
        private void OnEduNameKeyDown(object e, KeyEventArgs f)
        {
            // Pressing Enter in the name box saves the whole item at once. SaveEduDetails never
            // reads its arguments, so null is passed for the event data.
            if (f.KeyCode == Keys.Enter) SaveEduDetails(e, null);
        }

        /// <summary>
        /// 學習項目說明 KeyDown
        /// </summary>
        /// <param name="e">IEventArgs</param>
        /// <param name="f">KeyEventArgs</param>
        private void OnEduCommentKeyDown(object e, KeyEventArgs f)
        {
            // Pressing Enter in the comment box runs the same full save as the name box.
            if (f.KeyCode == Keys.Enter) SaveEduDetails(e, null);
        }

        #endregion 學習項目

        #region 教友搜尋

        /// <summary>
        /// 教友搜尋按鈕 Click
        /// </summary>
        /// <param name="e">IEventArgs</param>
        /// <param name="f">ItemClickEventArgs</param>
        private void OpenBirthDateSearch(object e, ItemClickEventArgs f)
        {
            try
            {
                // A new GUID name and no MdiParent mean each click opens a separate floating
                // window. ActivateChildByName never finds these windows, because they are not MDI
                // children.
                MemberSearchsByBirthDateWrap lUI = new MemberSearchsByBirthDateWrap();
                lUI.Name = System.Guid.NewGuid().ToString();
                lUI.Text = barButtonItem22.Caption;
                lUI.Tag = barButtonItem22.Caption;
                lUI.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 系統功能表

        /// <summary>
        /// 選擇節點顯示圖像（空函式）
        /// </summary>
        /// <param name="e">IEventArgs</param>
        /// <param name="f">GetSelectImageEventArgs</param>
        private void GroupTreeGetSelectImage(object e, GetSelectImageEventArgs f)
        {
        }

        /// <summary>
        /// 節點改變（空函式）
        /// </summary>
        /// <param name="e">IEventArgs</param>
        /// <param name="f">NodeChangedEventArgs</param>
        private void GroupTreeNodeChanged(object e, NodeChangedEventArgs f)
        {
        }

        /// <summary>
        /// 簡訊按鈕 ItemClick
        /// </summary>
        /// <param name="e">IEventArgs</param>
        /// <param name="f">ListItemClickEventArgs</param>
        private void OpenMessageItem(object e, ListItemClickEventArgs f)
        {
            try
            {
                // The finally block restores the cursor after the modal dialog closes or after an
                // exception is shown.
                this.Cursor = Cursors.WaitCursor;
                // The position of the clicked list item picks the dialog. Positions 0, 1 and 2
                // each open one message screen modally. Any other index does nothing.
                if (f.Index == 0)
                {
                    zalvaNex.Message.MessageCharge lForm = new Message.MessageCharge();
                    lForm.ShowDialog();
                }
                else if (f.Index == 1)
                {
                    zalvaNex.Message.MessageChargeList lForm = new Message.MessageChargeList();
                    lForm.ShowDialog();
                }
                else if (f.Index == 2)
                {
                    zalvaNex.Message.MessageJoin lForm = new Message.MessageJoin();
                    lForm.ShowDialog();
                }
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
        /// 發送簡訊按鈕 ItemClick
        /// </summary>
        /// <param name="e">IEventArgs</param>
        /// <param name="f">ItemClickEventArgs</param>
        private void OpenSendMessage(object e, ItemClickEventArgs f)
        {
            try
            {
                // The window is shown without modality or MdiParent, so the handler returns at
                // once and repeated clicks open several send windows.
                zalvaNex.Message.MessageSend lUI = new Message.MessageSend();
                lUI.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// 簡訊回應按鈕 ItemClick
        /// </summary>
        /// <param name="e">IEventArgs</param>
        /// <param name="f">ItemClickEventArgs</param>
        private void OpenMessageResult(object e, ItemClickEventArgs f)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // When the current user ID equals ClientDBDoc.Bless, the handler returns without
                // opening anything. The finally block still restores the cursor.
                if (ClientUserDoc.UserID.Equals(ClientDBDoc.Bless))
                {
                    return;
                }
                zalvaNex.Message.MessageResult lUI = new Message.MessageResult();
                // A fresh GUID name means repeated clicks create additional MDI children instead
                // of reusing one. ActivateChildByName is not consulted here.
                lUI.Name = System.Guid.NewGuid().ToString();
                lUI.Text = barButtonItem12.Caption;
                lUI.Tag = barButtonItem12.Caption;
                lUI.MdiParent = this;
                lUI.Show();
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
        /// 子視窗已存在則啟用
        /// </summary>
        /// <param name="e">字串</param>
        /// <returns>true 為存在</returns>
        private bool ActivateChildByName(string e)
        {
            // Scans MdiChildren in order and activates the first form whose Name equals the
            // argument, so when names are duplicated only the earliest match comes forward. The
            // comparison is ordinal and case-sensitive: with children named "A" and "B", a request
            // for "b" returns false. The result is also false when there are no children or when
            // an exception is caught.
            bool lReturn = false;
            try
            {
                Form[] lForms = this.MdiChildren;
                for (int i = 0; i < lForms.Length; i++)
                {
                    if (lForms[i].Name.Equals(e))
                    {
                        lForms[i].Activate();
                        lReturn = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return lReturn;
        }

        /// <summary>
        /// 教友行事曆按鈕 ItemClick
        /// </summary>
        /// <param name="e">IEventArgs</param>
        /// <param name="f">ItemClickEventArgs</param>
        private void OpenScheduling(object e, ItemClickEventArgs f)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // SchedulingContainer.ID serves as a fixed window name. The first click creates
                // the window, and later clicks only reactivate it. The Name assignment below is
                // what allows the lookup to match next time.
                if (ActivateChildByName(SchedulingContainer.ID) == false)
                {
                    SchedulingContainer lUI = new SchedulingContainer();
                    lUI.Name = SchedulingContainer.ID;
                    lUI.Text = schedulingItem.Caption;
                    lUI.Tag = schedulingItem.Caption;
                    lUI.MdiParent = this;
                    lUI.Show();
                }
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
        #endregion 系統功能表

        #region 教友資料

        /// <summary>
        /// 空事件
        /// </summary>
        /// <param name="e">IEventArgs</param>
        /// <param name="f">EventArgs</param>
        private void OnNoOpClick(object e, EventArgs f)
        {
        }

        /// <summary>
        /// 由群組成員表格開啟教友資料
        /// </summary>
        /// <param name="e">IEventArgs</param>
        /// <param name="f">EventArgs</param>
        private void OpenMemberFromGrid(object e, EventArgs f)
        {
            // A negative handle is not a data row, so nothing opens. The focused row is copied
            // into the shared memberDoc, and only its MemberID is passed on.
            if (groupGridView.FocusedRowHandle < 0) return;
            memberDoc.Row2Doc(groupGridView.GetDataRow(groupGridView.FocusedRowHandle));
            OpenMemberForm(memberDoc.MemberID);
        }

        /// <summary>
        /// 由學習項目成員表格開啟教友資料
        /// </summary>
        /// <param name="e">IEventArgs</param>
        /// <param name="f">EventArgs</param>
        private void OpenMemberFromEduGrid(object e, EventArgs f)
        {
            // Works the same way as the group-grid handler but reads the learning-item grid. Both
            // handlers overwrite the same memberDoc.
            if (eduGridView.FocusedRowHandle < 0) return;
            memberDoc.Row2Doc(eduGridView.GetDataRow(eduGridView.FocusedRowHandle));
            OpenMemberForm(memberDoc.MemberID);
        }


        /// <summary>
        /// 開啟教友資料視窗函式
        /// </summary>
        /// <param name="e">ID</param>
        private void OpenMemberForm(int e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Each call builds a new MemberForm with a GUID name, so opening the same member
                // twice gives two windows. LoadData runs before Show, so a load failure is
                // reported and the window never appears.
                MemberForm lUI = new zalvaNex.Member.UI.MemberForm();
                lUI.Name = System.Guid.NewGuid().ToString();
                lUI.Text = lUI.Text;
                lUI.Tag = lUI.Text;
                lUI.LoadData(e);
                lUI.MdiParent = this;
                lUI.Show();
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

        #endregion

        #region 群組資料

        /// <summary>
        /// 群組成員刪除Button
        /// </summary>
        /// <param name="e">IEventArgs</param>
        /// <param name="f">EventArgs</param>
        private void DeleteGroupMembers(object e, EventArgs f)
        {
            try
            {
                // Groups of type ADMIN can be changed only when denyUsersDoc.IsAllow returns true
                // for the current user and "AdminGroup". Groups of any other type skip this check.
                if (groupDoc.Type.Equals("ADMIN") && !denyUsersDoc.IsAllow(ClientUserDoc.UserID, "AdminGroup"))
                {
                    XtraMessageBox.Show("無法刪除系統管理群組成員", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The confirmation comes before the selection check. A user who confirms with no
                // rows selected gets no further action.
                if (MessageBox.Show("是否確定要刪除該群組成員？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;

                int[] lRows;
                if ((lRows = groupGridView.GetSelectedRows()).Length == 0) return;
                // Each selected row is loaded into the shared memberGroupLink, and GroupID is then
                // set to the current group before Delete. For example, selecting rows 2 and 5
                // deletes two links, and the grid reloads once afterwards.
                for (int i = 0; i < lRows.Length; i++)
                {
                    memberGroupLink.Row2Doc(groupGridView.GetDataRow(lRows[i]));
                    memberGroupLink.GroupID = groupDoc.ID;
                    memberGroupLink.Delete();
                }
                // The reload happens only after the whole loop. If one Delete throws partway
                // through, the earlier deletions stay and the reload is skipped.
                OpenGroupMemberData(groupDoc.ID);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// 輸入教友編號加入群組成員
        /// </summary>
        /// <param name="e">IEventArgs</param>
        /// <param name="f">KeyEventArgs</param>
        private void SearchMemberToGroup(object e, KeyEventArgs f)
        {
            if (f.KeyCode == Keys.Enter)
            {
                try
                {
                    // Applies the same ADMIN permission gate as deletion before any search starts.
                    if (groupDoc.Type.Equals("ADMIN") && !denyUsersDoc.IsAllow(ClientUserDoc.UserID, "AdminGroup"))
                    {
                        XtraMessageBox.Show("無法加入系統群組成員", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The search runs on the typed member number before the dialog opens, so the
                    // dialog already shows results when it appears. Only pressing OK adds the
                    // chosen member.
                    zalvaNex.Member.Common.MemberSearch lForm = new Member.Common.MemberSearch();
                    lForm.SearchField = "教友編號";
                    lForm.SearchValue = memberSearchEdit.Text;
                    lForm.Search();
                    if (lForm.ShowDialog() == DialogResult.OK)
                    {
                        memberGroupLink.GroupID = groupDoc.ID;
                        // GroupID is set first. Create then receives an array with four zeros
                        // followed by the chosen MemberID in the fifth slot.
                        memberGroupLink.Create(new Int32[] { 0, 0, 0, 0, lForm.GetMemberDoc.MemberID });
                        OpenGroupMemberData(groupDoc.ID);
                    }
                    // The box is cleared and refocused whether the dialog was accepted or
                    // cancelled, ready for the next number. After an exception, the box keeps its
                    // text.
                    memberSearchEdit.Text = "";
                    memberSearchEdit.Focus();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        /// <summary>
        /// 輸入教友編號加入學習項目
        /// </summary>
        /// <param name="e">IEventArgs</param>
        /// <param name="f">KeyEventArgs</param>
        private void SearchMemberToEdu(object e, KeyEventArgs f)
        {
            if (f.KeyCode == Keys.Enter)
            {
                try
                {
                    // Follows the group version but has no ADMIN permission check. The new link
                    // uses eduDoc.ID, and the learning-item grid is reloaded afterwards.
                    zalvaNex.Member.Common.MemberSearch lForm = new Member.Common.MemberSearch();
                    lForm.SearchField = "教友編號";
                    lForm.SearchValue = eduMemberSearchEdit.Text;
                    lForm.Search();
                    if (lForm.ShowDialog() == DialogResult.OK)
                    {
                        member2EduDoc.EduID = eduDoc.ID;
                        // Uses the same array shape as the group link: four zeros, then the chosen
                        // MemberID.
                        member2EduDoc.Create(new Int32[] { 0, 0, 0, 0, lForm.GetMemberDoc.MemberID });
                        OpenEduMemberData(eduDoc.ID);
                    }
                    // The box is cleared and refocused after either dialog result, so another
                    // member number can be typed straight away.
                    eduMemberSearchEdit.Text = "";
                    eduMemberSearchEdit.Focus();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        #endregion 群組資料
    }
}
