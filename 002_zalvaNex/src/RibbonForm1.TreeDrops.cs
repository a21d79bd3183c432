/*
 * Handles drops of integer ID arrays onto the group and education trees of the ribbon form, along
 * with menu, key and double-click handlers. On a drop, the focused node's ID is loaded into a new
 * GroupDoc or EduDoc. The dropped IDs are then written through the form's shared member2GroupDoc
 * or member2EduDoc, and the list is refreshed with showMember or EduRefresh. The DragOver handlers
 * set a Move effect only for data in the "System.Int32[]" format. Pressing Enter in the education
 * editors calls SaveEduDetails, and double-clicking either grid loads a row into the shared
 * memberDoc before OpenMemberForm.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using DevExpress.XtraEditors;

using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;

namespace zalvaNex
{
    public partial class RibbonForm1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// The target group is groupTree.FocusedNode, not the node under the pointer. Drops in any
        /// format other than int[] are ignored with no message.
        /// </summary>
        private void GroupTreeDragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent("System.Int32[]"))
            {
                try
                {
                    GroupDoc pGroupDoc = new GroupDoc();
                    // If no node is focused, this access throws and the catch block shows the
                    // exception text.
                    pGroupDoc.ID = Convert.ToInt32(groupTree.FocusedNode.GetValue("ID"));
                    DataRow dr = pGroupDoc.FindByID();


                    // For a group whose Type is "User", the drop is refused unless
                    // denyUsersDoc.IsAllow approves the current ClientUserDoc.UserID for
                    // "ChungHwaMinistry". This check returns before the wait cursor is set.
                    if (pGroupDoc.Type.Equals("User") && !denyUsersDoc.IsAllow(zalvaNex.Common.Biz.ClientUserDoc.UserID, "ChungHwaMinistry"))
                    {
                        XtraMessageBox.Show(LangDoc.GetLabelMember("담당하지 않은 리더에서는 선택그룹을 변경하실 수 없습니다."), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // The finally block restores the Default cursor on every path, including the
                    // early returns below.
                    this.Cursor = Cursors.WaitCursor; //대기모드



                    int[] data = new int[0];
                    if (e.Data.GetDataPresent("System.Int32[]"))
                    {
                        // DragDrop from GridControl
                        data = ((int[])e.Data.GetData("System.Int32[]"));


                        // if Data is User then check already seted other Command
                        if (pGroupDoc.Type.Equals("User"))
                        {
                            // Builds a comma-separated ID list. For example, data {5, 12, 40}
                            // becomes "5,12,40", because a comma is added before every element
                            // except the first.
                            string s = "";
                            User.Biz.CommandGroup2UserDoc pCommand2UserDoc;

                            for (int i = 0; i < data.Length; i++)
                            {
                                if (i > 0) s = s + ",";
                                s = s + data[i].ToString();
                            }

                            pCommand2UserDoc = new User.Biz.CommandGroup2UserDoc();
                            // The drop is rejected only when the count for that list equals the
                            // number of dropped IDs. If just some of the IDs match, all of them
                            // still go to Create. An empty array gives "" and, with a count of
                            // zero, also stops here.
                            if (pCommand2UserDoc.CountByDragMember(s) == data.Length)
                            {
                                XtraMessageBox.Show(LangDoc.GetLabelMember("선택하신 모든 성도들은 이미 커맨드그룹리더로 설정되어 있습니다."), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }

                        // GroupID must be set on the shared member2GroupDoc before Create, since
                        // Create receives only the member IDs.
                        member2GroupDoc.GroupID = pGroupDoc.ID;
                        member2GroupDoc.Create(data);
                    }

                    // Reloads the member list of the target group so that the newly added members
                    // appear.
                    this.showMember(pGroupDoc.ID);


                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                finally
                {
                    this.Cursor = Cursors.Default; //원래상태로 세팅
                }
            }
        }

        /// <summary>
        /// When the data is not int[], Effect stays unchanged, so the tree does not accept the
        /// drop.
        /// </summary>
        private void GroupTreeDragOver(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent("System.Int32[]"))
                {
                    this.Cursor = Cursors.Hand;
                    e.Effect = DragDropEffects.Move;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default; //원래상태로 세팅
            }
        }



        private void OnEmptyEventA(object sender, EventArgs e)
        {
        }

        private void OnEmptyEventB(object sender, EventArgs e)
        {
        }

        private void OnEduMenuClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenEduList();
        }

        /// <summary>
        /// Follows the same flow as the group drop but has no Type or permission check. Any int[]
        /// dropped here is added to the focused education node.
        /// </summary>
        private void EduTreeDragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent("System.Int32[]"))
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor; //대기모드

                    EduDoc pEduDoc = new EduDoc();
                    pEduDoc.ID = Convert.ToInt32(eduTree.FocusedNode.GetValue("ID"));
                    DataRow dr = pEduDoc.FindByID();

                    int[] data = new int[0];
                    if (e.Data.GetDataPresent("System.Int32[]"))
                    {
                        // DragDrop from GridControl
                        data = ((int[])e.Data.GetData("System.Int32[]"));

                        // EduID must be set before Create, for the same reason as GroupID in the
                        // group drop.
                        member2EduDoc.EduID = pEduDoc.ID;
                        member2EduDoc.Create(data);
                    }

                    //경유 과정 새로고침 메서드 호출
                    this.EduRefresh(pEduDoc.ID);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                finally
                {
                    this.Cursor = Cursors.Default; //원래상태로 세팅
                }
            }
        }

        private void EduTreeDragOver(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent("System.Int32[]"))
                {
                    this.Cursor = Cursors.Hand;
                    e.Effect = DragDropEffects.Move;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default; //원래상태로 세팅
            }

        }

        /// <summary>
        /// Pressing Enter saves through SaveEduDetails with a new empty EventArgs. Other keys are
        /// left alone.
        /// </summary>
        private void EduNameKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SaveEduDetails(sender, new EventArgs());

        }

        /// <summary>
        /// Deletion is refused while eduGridView still shows rows, and it then asks for
        /// confirmation. It works on the form-level eduDoc. The tree node is removed only after
        /// Delete returns true, so a failed delete leaves the tree unchanged.
        /// </summary>
        private void DeleteEduNode(object sender, EventArgs e)
        {
            try
            {
                if (eduGridView.RowCount > 0)
                {
                    XtraMessageBox.Show(LangDoc.GetLabelMember(""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Button2 is the default, so pressing Enter on this prompt answers No and cancels
                // the delete.
                if (MessageBox.Show(LangDoc.GetLabelMember(""), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                if (!eduDoc.Delete())
                {
                    XtraMessageBox.Show(LangDoc.GetLabelMember(""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                eduTree.DeleteNode(eduTree.FocusedNode);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Opens EduList as an MDI child on its Edu tab. It passes the focused node's descendants
        /// from treeManager.getDescendant and the shared eduDoc.
        /// </summary>
        private void OpenEduList2(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor; //대기모드
                //새로운 폼 생성
                zalvaNex.Member.UI.EduList frm = new zalvaNex.Member.UI.EduList();
                // A fresh GUID gives each opened window a distinct Name.
                frm.Name = Guid.NewGuid().ToString();
                frm.Text = frm.Text;
                frm.Tag = frm.Text;


                frm.SelectTab = zalvaNex.Member.UI.EduList.SelectedTab.Edu;
                frm.DescendantNodes = treeManager.getDescendant(eduTree.FocusedNode); //자손노드리턴


                frm.setEduDoc = eduDoc;
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one reports errors through the plain MessageBox.
                DialogResult result = System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default; //원래상태로 세팅
            }
        }

        private void EduCommentKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SaveEduDetails(sender, new EventArgs());

        }

        private void EduDateKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SaveEduDetails(sender, new EventArgs());
        }

        /// <summary>
        /// Opens the birth-date search window, with its title and Tag taken from barButtonItem16's
        /// caption.
        /// </summary>
        private void OpenBirthSearch(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                zalvaNex.Member.UI.MemberSearchsByBrithDate frm = new zalvaNex.Member.UI.MemberSearchsByBrithDate();
                frm.Name = Guid.NewGuid().ToString();
                frm.Text = barButtonItem16.Caption;
                frm.Tag = barButtonItem16.Caption;
                frm.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OnEduTreeGetSelectImage(object sender, DevExpress.XtraTreeList.GetSelectImageEventArgs e)
        {
        }

        private void OnEduTreeNodeChanged(object sender, DevExpress.XtraTreeList.NodeChangedEventArgs e)
        {
        }



        private void OnEmptyEventC(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A negative FocusedRowHandle means no data row is focused, so there is nothing to open.
        /// </summary>
        private void MemberGridDoubleClick(object sender, EventArgs e)
        {
            if (memberGridView.FocusedRowHandle < 0) return;

            // Row2Doc copies the grid row into the shared memberDoc, whose MemberID then picks the
            // member form to open.
            memberDoc.Row2Doc(memberGridView.GetDataRow(memberGridView.FocusedRowHandle));

            //Member 폼 열기
            OpenMemberForm(memberDoc.MemberID);
        }

        private void EduGridDoubleClick(object sender, EventArgs e)
        {
            if (eduGridView.FocusedRowHandle < 0) return;




            // The education grid's row goes through the same memberDoc.Row2Doc, which overwrites
            // whatever an earlier member-grid double-click loaded.
            memberDoc.Row2Doc(eduGridView.GetDataRow(eduGridView.FocusedRowHandle));

            //Member 폼 열기
            OpenMemberForm(memberDoc.MemberID);
        }

    }
}
