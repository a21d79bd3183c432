/*
 * Applies the permission edits shown on the selected tab of the Users form. A button click starts
 * a thread that hands processCommand2GroupUser back to the form's UI thread. There it either saves
 * each grid row through userDoc, or gathers the checked tree accounts into selectedIds and saves
 * them for the focused group through groupUserDoc. The check-all box writes its state into the
 * permission columns of the current grid's rows or into the Select cells of the tree, and editing
 * a tree cell pushes the new value down to its descendants. Changing tabs reruns
 * gcCheckAllow_Click.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

using zalvaNex.Common.Biz;
using zalvaNex.User.Biz;

namespace zalvaNex.User.UI
{
	public partial class Users:XtraForm
	{
        /// <summary>
        /// Picks a branch by comparing the selected tab's Name with each tab page's Name, not by
        /// index, so each branch saves the grid bound to that tab; if no name matches, nothing is
        /// saved and no message is shown.
        /// </summary>
        private void processCommand2GroupUser()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                progressBar.Visible = true;
                progressBar.Position = 1;
                // The group account is read before any branch, so a focused row in focusedGrid is
                // needed even when a grid tab is saved; without one the read throws and the error
                // is shown by the catch below.
                string aGroup = focusedGrid.GetFocusedDataRow()["Acct"].ToString();

                if (tabControl.SelectedTabPage.Name.Equals(firstTabPage.Name))
                {
                    // Maximum equals the row count and each row adds one, so the bar is full when
                    // the loop ends; with zero rows nothing is updated but the completion message
                    // still shows.
                    progressBar.Properties.Maximum = firstGrid.RowCount;

                    for (int i = 0; i < firstGrid.RowCount; i++)
                    { 
                        // Row2Doc loads the row into the shared userDoc and Update saves it, so
                        // the two calls must stay paired and in this order for each row.
                        userDoc.Row2Doc(firstGrid.GetDataRow(i));
                        userDoc.Update();
                        progressBar.Increment(1);
                    }

                    XtraMessageBox.Show(this.firstTabPage.Text + LangDoc.GetLabelMember("完成!"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (tabControl.SelectedTabPage.Name.Equals(secondTabPage.Name))
                {
                    progressBar.Properties.Maximum = secondGrid.RowCount;

                    for (int i = 0; i < secondGrid.RowCount; i++)
                    {
                        userDoc.Row2Doc(secondGrid.GetDataRow(i));
                        userDoc.Update();
                        progressBar.Increment(1);
                    }

                    XtraMessageBox.Show(this.secondTabPage.Text + LangDoc.GetLabelMember("完成!"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (tabControl.SelectedTabPage.Name.Equals(treeTabPage.Name))
                {
                    // selectedIds is cleared here because processTabPage3 appends to it; without
                    // the reset, the list from an earlier run would be sent again.
                    selectedIds = "";
                    for (int i = 0; i < nodeTree.Nodes.Count; i++)
                        processTabPage3(nodeTree.Nodes[i]);//遞迴找出可以影響的Row
                    
                    // The tree is saved in a single call, so the bar has a single step.
                    progressBar.Properties.Maximum = 1;
                    // selectedIds now holds the comma-joined Acct values of the checked nodes, and
                    // the whole set is passed with the group account in one call.
                    groupUserDoc.UpdateByUser(aGroup, selectedIds);
                    progressBar.Increment(1);

                    XtraMessageBox.Show(this.treeTabPage.Text + LangDoc.GetLabelMember("完成!"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (tabControl.SelectedTabPage.Name.Equals(fourthTabPage.Name))
                {
                    progressBar.Properties.Maximum = fourthGrid.RowCount;

                    for (int i = 0; i < fourthGrid.RowCount; i++)
                    {
                        userDoc.Row2Doc(fourthGrid.GetDataRow(i));
                        userDoc.Update();
                        progressBar.Increment(1);
                    }

                    XtraMessageBox.Show(this.fourthTabPage.Text + LangDoc.GetLabelMember("完成!"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any failure stops the loop at that row and shows the full exception text;
                // finally still hides the bar and restores the cursor.
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                progressBar.Visible = false;
                this.Cursor = Cursors.Default;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                progressBar.Visible = true;
                // The thread only posts processCommand2GroupUser back to the form with Invoke, so
                // the work runs on the UI thread and the new thread waits until it finishes.
                worker = new Thread(() => this.Invoke(new MethodInvoker(processCommand2GroupUser)));

                try
                {
                    this.worker.Start();
                }
                catch (Exception)
                {
                    // Only a failure of Start itself reaches this handler; the thread is aborted
                    // and a timeout notice is shown.
                    worker.Abort();
                    XtraMessageBox.Show(LangDoc.GetLabelMember("作業逾時中斷!"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // This finally runs as soon as Start returns, not when the work ends;
                // processCommand2GroupUser sets and clears the cursor and bar on its own.
                this.Cursor = Cursors.Default;
                progressBar.Visible = false;
            }
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
               this.Cursor = Cursors.WaitCursor;

               // Checked becomes 1 and unchecked 0, the integer written into the Use_ columns.
               int aV = Convert.ToInt32(checkAll.Checked);

               // This handler dispatches on the tab index instead: 0, 1 and 2 go to the first,
               // second and fourth grid, and any other index is treated as the tree.
               if (tabControl.SelectedTabPageIndex == 0)
               {
                   for (int i = 0; i < firstGrid.RowCount; i++)
                   {
                       // Row2Doc reloads userDoc from this row so its User flags describe this row
                       // before the checks below.
                       userDoc.Row2Doc(firstGrid.GetDataRow(i));

                       if (userDoc.UserCr == Command2UserDoc.CheckValue.Ignore)//沒有權限的就不處理
                           firstGrid.GetDataRow(i)["Use_Cr"] = aV;

                       // Each of the four flags is tested separately, so one row can have some
                       // columns set and others left unchanged.
                       if (userDoc.UserUp == Command2UserDoc.CheckValue.Ignore)
                           firstGrid.GetDataRow(i)["Use_Up"] = aV;

                       if (userDoc.UserDe == Command2UserDoc.CheckValue.Ignore)
                           firstGrid.GetDataRow(i)["Use_De"] = aV;

                       if (userDoc.UserRe == Command2UserDoc.CheckValue.Ignore)
                           firstGrid.GetDataRow(i)["Use_Re"] = aV;
                   }
               }
               else if (tabControl.SelectedTabPageIndex == 1)
               {
                   for (int i = 0; i < secondGrid.RowCount; i++)
                   {
                       userDoc.Row2Doc(secondGrid.GetDataRow(i));

                       if (userDoc.UserCr == Command2UserDoc.CheckValue.Ignore)//沒有權限的就不處理
                           secondGrid.GetDataRow(i)["Use_Cr"] = aV;

                       if (userDoc.UserUp == Command2UserDoc.CheckValue.Ignore)
                           secondGrid.GetDataRow(i)["Use_Up"] = aV;

                       if (userDoc.UserDe == Command2UserDoc.CheckValue.Ignore)
                           secondGrid.GetDataRow(i)["Use_De"] = aV;

                       if (userDoc.UserRe == Command2UserDoc.CheckValue.Ignore)
                           secondGrid.GetDataRow(i)["Use_Re"] = aV;
                   }
               }
               else if (tabControl.SelectedTabPageIndex == 2)
               {
                   for (int i = 0; i < fourthGrid.RowCount; i++)
                   {
                       userDoc.Row2Doc(fourthGrid.GetDataRow(i));

                       if (userDoc.UserCr == Command2UserDoc.CheckValue.Ignore)//沒有權限的就不處理
                           fourthGrid.GetDataRow(i)["Use_Cr"] = aV;

                       if (userDoc.UserUp == Command2UserDoc.CheckValue.Ignore)
                           fourthGrid.GetDataRow(i)["Use_Up"] = aV;

                       if (userDoc.UserDe == Command2UserDoc.CheckValue.Ignore)
                           fourthGrid.GetDataRow(i)["Use_De"] = aV;

                       if (userDoc.UserRe == Command2UserDoc.CheckValue.Ignore)
                           fourthGrid.GetDataRow(i)["Use_Re"] = aV;
                   }
               }
               else
               {
                   for (int i = 0; i < nodeTree.Nodes.Count; i++)
                   {
                       // processTabPage3 sets the root node and its whole subtree; the root's
                       // Select cell is then written once more.
                       processTabPage3(nodeTree.Nodes[i], checkAll.Checked);//遞迴
                       nodeTree.Nodes[i]["Select"] = checkAll.Checked;
                   }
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

        private void treeList1_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // e.Value goes through Convert.ToBoolean, so the edited column must hold a value
                // it accepts; the subtree is updated before the node's own cell is written again.
                processTabPage3(e.Node, Convert.ToBoolean(e.Value));//遞迴
                e.Node["Select"] = e.Value;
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

        private void treeList1_CellValueChanged_1(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Sets Select on the node, then on each child and recursively on that child's subtree, so
        /// a leaf writes only its own cell. Each child write sits between BeginUpdate and
        /// EndUpdate, which hold back the tree's redraw around that single write.
        /// </summary>
        private void processTabPage3(DevExpress.XtraTreeList.Nodes.TreeListNode anode, bool aValue)//遞迴用
        {
            try
            {
                anode["Select"] = aValue;

                for (int i = 0; i < anode.Nodes.Count; i++)
                {
                    nodeTree.BeginUpdate();
                    anode.Nodes[i]["Select"] = aValue;
                    nodeTree.EndUpdate();
                    processTabPage3(anode.Nodes[i], aValue);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void processTabPage3(DevExpress.XtraTreeList.Nodes.TreeListNode anode)//遞迴用
        {
            try
            {
                // A checked node adds its Acct to selectedIds with a comma between entries.
                // Unchecked nodes are still walked, so checked descendants below them are
                // collected too.
                if (Convert.ToBoolean(anode["Select"]))
                    selectedIds = DataTool.SqlConcatenate(selectedIds, anode["Acct"], ",");

                for (int i = 0; i < anode.Nodes.Count; i++)
                {
                    if (Convert.ToBoolean(anode["Select"]))
                        selectedIds = DataTool.SqlConcatenate(selectedIds, anode["Acct"], ",");

                    processTabPage3(anode.Nodes[i]);
                }
            }
            catch (Exception ex)
            {
                // Errors are rethrown, so the caller shows them and the save does not run with a
                // partial list.
                throw;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Calls the gcCheckAllow click handler with SystemUtils.nullEvent as its arguments, so
            // switching tabs runs the same code a click on that control would.
            gcCheckAllow_Click(sender, SystemUtils.nullEvent);
        }
    }
}
