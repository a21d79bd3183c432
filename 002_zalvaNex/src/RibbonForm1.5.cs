/*
 * Ribbon-form event handlers edit member, group and education records through their grids, reorder
 * rows, open import, preaching-list and message windows, and build a yearly attendance report.
 * Most handlers share one pattern: set the wait cursor, copy a focused grid row into a document
 * object with Row2Doc and save it with Update, show any exception's full text in a message box,
 * and restore the default cursor in a finally block. Drag handlers decide between copying and
 * cancelling a drag from the raw key and mouse state. The tree manager turns a tree node into a
 * descendant string, which the education document and the attendance query then use.
 */
namespace zalvaNex
{
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraTreeList;
    using zalvaNex.Member.Biz;
    using zalvaNex.Member.Report;
    using zalvaNex.Message;
    using zalvaNex.Preach;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class RibbonForm1 : RibbonForm
    {
        private void ImportItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The import dialog is modal, so the wait cursor stays until it closes; its result
                // is not used afterward.
                ImportExport.Import import = new zalvaNex.ImportExport.Import();
                DialogResult dialogResult = import.ShowDialog();

            }
            catch (Exception ex)
            {
                DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void EduCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A null focused row, such as when nothing is focused, ends the handler early, and
                // the finally block still resets the cursor.
                if(this.eduGridView.GetFocusedDataRow() == null) return;
                // Row2Doc copies the edited row into the document before Update saves it. Each
                // edit is saved at once, one row per change.
                member2EduDoc.Row2Doc(this.eduGridView.GetFocusedDataRow());
                member2EduDoc.Update();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void GroupCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if(this.memberGridView.GetFocusedDataRow() == null) return;
                member2GroupDoc.Row2Doc(this.memberGridView.GetFocusedDataRow());
                member2GroupDoc.Update();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void GroupNodeChanged(object sender, NodeEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The descendant string comes from the education tree's first node, not from the
                // group node that raised the event. It is then handed to the education document to
                // update its row indexes.
                string sWilddescendant = this.treeManager.getDescendant(this.eduTree.MoveFirst());
                this.eduDoc.RowIndexUpdate(sWilddescendant);
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void ResetCursorAfterDrop(object sender, DragObjectDropEventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// In WinForms KeyState, 1 is the left mouse button, 2 the right, 4 Shift and 8 Ctrl. The
        /// checks use exact equality, so a combined state such as left button plus Ctrl (9) matches
        /// none of the first four values.
        /// </summary>
        private void TreeQueryContinueDrag(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
        {
            try
            {
                if ((e.KeyState == 1) || (e.KeyState == 2) || (e.KeyState == 4) || (e.KeyState == 8))
                {
                    e.Action = DragAction.Copy;
                }
                // A state of 3 means both mouse buttons are held. The drag is cancelled when that
                // happens while the focused group node's leaf column converts to 0. A value that
                // cannot be converted throws and ends up in the catch below.
                if (this.groupTree.FocusedNode != null && Convert.ToInt32(this.groupTree.FocusedNode.GetValue(Edu.ColisLeaf)) == 0 && (e.KeyState == 3))
                {
                    e.Action = DragAction.Cancel;
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same copy rule as the tree drag, without the cancel case, so the grid never aborts a
        /// drag from here.
        /// </summary>
        private void GridQueryContinueDrag(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
        {
            if ((e.KeyState == 1) || (e.KeyState == 2) || (e.KeyState == 4) || (e.KeyState == 8))
            {
                e.Action = DragAction.Copy;
            }
        }

        /// <summary>
        /// The handler is called with null event arguments, so HandleFocusedNodeChanged must not
        /// read its second parameter when reached this way.
        /// </summary>
        private void ForwardToHandler(object sender, EventArgs e)
        {
            HandleFocusedNodeChanged(sender, null);
        }

        /// <summary>
        /// The bodies from here through the button handlers are empty, so any event wired to them
        /// has no effect.
        /// </summary>
        private void NoOpHandlerA(object sender, EventArgs e)
        {
        }

        private void NoOpHandlerB(object sender, EventArgs e)
        {
        }

        private void NoOpHandlerC(object sender, EventArgs e)
        {
        }

        private void NoOpHandlerD(object sender, EventArgs e)
        {
        }

        private void NoOpHandlerE(object sender, EventArgs e)
        {
        }

        private void NoOpMouseHandler(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void NoOpButtonHandlerA(object sender, ButtonPressedEventArgs e)
        {
        }

        private void NoOpButtonHandlerB(object sender, ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// As with ForwardToHandler, null replaces the real event arguments, so HandleNotification
        /// must tolerate a null second argument.
        /// </summary>
        private void ForwardNotification(object sender, EventArgs e)
        {
            HandleNotification(sender, null);
        }

        /// <summary>
        /// The up move trades sort positions with the row just above. A handle of 0 is the first
        /// row, and negative handles are not data rows, so both leave the order unchanged.
        /// </summary>
        private void MoveGroupRowUp(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                int iFocusedRowHandle = memberGridView.FocusedRowHandle;
                if (iFocusedRowHandle <= 0)
                {
                    return;
                }
                DataRow dataRow0 = memberGridView.GetDataRow(iFocusedRowHandle);
                DataRow dataRow1 = memberGridView.GetDataRow(iFocusedRowHandle - 1);
                if (dataRow0 == null || (dataRow1 == null))
                {
                    return;
                }
                // The sort index is written from the row handle, which assumes the grid's visible
                // order matches the stored sort index. For example, with focus on handle 3, the
                // focused row gets 2 and the row at handle 2 gets 3.
                dataRow0[M2G.ColSortIndex] = iFocusedRowHandle - 1;
                dataRow1[M2G.ColSortIndex] = iFocusedRowHandle;
                // Focus follows the moved row, so repeated clicks keep moving the same record.
                memberGridView.FocusedRowHandle = iFocusedRowHandle - 1;
                // Each row is copied into the document and saved before the next row is copied in,
                // so both halves of the swap are written separately.
                member2GroupDoc.Row2Doc(dataRow0);
                member2GroupDoc.Update();
                member2GroupDoc.Row2Doc(dataRow1);
                member2GroupDoc.Update();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// The down move mirrors MoveGroupRowUp. Negative handles and the last visible row
        /// (RowCount - 1) return without changes.
        /// </summary>
        private void MoveGroupRowDown(object sender, EventArgs e)
        {

            try
            {
                this.Cursor = Cursors.WaitCursor;
                int iFocusedRowHandle = memberGridView.FocusedRowHandle;
                if (iFocusedRowHandle < 0)
                {
                    return;
                }
                if (iFocusedRowHandle == memberGridView.RowCount - 1)
                {
                    return;
                }
                DataRow dataRow0 = memberGridView.GetDataRow(iFocusedRowHandle);
                DataRow dataRow1 = memberGridView.GetDataRow(iFocusedRowHandle + 1);
                if (dataRow0 == null || (dataRow1 == null))
                {
                    return;
                }
                // For example, with five rows and focus on handle 2, the focused row gets 3, the
                // row at handle 3 gets 2, and focus moves to handle 3.
                dataRow0[M2G.ColSortIndex] = iFocusedRowHandle + 1;
                dataRow1[M2G.ColSortIndex] = iFocusedRowHandle;
                memberGridView.FocusedRowHandle = iFocusedRowHandle + 1;
                member2GroupDoc.Row2Doc(dataRow0);
                member2GroupDoc.Update();
                member2GroupDoc.Row2Doc(dataRow1);
                member2GroupDoc.Update();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The education grid's up move reuses the sort-index column name from M2G, so the
        /// education rows must carry a column with that same name.
        /// </summary>
        private void MoveEduRowUp(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                int iFocusedRowHandle = eduGridView.FocusedRowHandle;
                if (iFocusedRowHandle <= 0)
                {
                    return;
                }
                DataRow dataRow0 = eduGridView.GetDataRow(iFocusedRowHandle);
                DataRow dataRow1 = eduGridView.GetDataRow(iFocusedRowHandle - 1);
                if (dataRow0 == null || (dataRow1 == null))
                {
                    return;
                }
                // Same swap as the group version: with focus on handle 1, the focused row gets 0
                // and the first row gets 1.
                dataRow0[M2G.ColSortIndex] = iFocusedRowHandle - 1;
                dataRow1[M2G.ColSortIndex] = iFocusedRowHandle;
                eduGridView.FocusedRowHandle = iFocusedRowHandle - 1;
                member2EduDoc.Row2Doc(dataRow0);
                member2EduDoc.Update();
                member2EduDoc.Row2Doc(dataRow1);
                member2EduDoc.Update();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The education grid's down move returns on a negative handle or on the last row, and
        /// otherwise swaps with the row below.
        /// </summary>
        private void MoveEduRowDown(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                int iFocusedRowHandle = eduGridView.FocusedRowHandle;
                if (iFocusedRowHandle < 0)
                {
                    return;
                }
                if (iFocusedRowHandle == eduGridView.RowCount - 1)
                {
                    return;
                }
                DataRow dataRow0 = eduGridView.GetDataRow(iFocusedRowHandle);
                DataRow dataRow1 = eduGridView.GetDataRow(iFocusedRowHandle + 1);
                if (dataRow0 == null || (dataRow1 == null))
                {
                    return;
                }
                // Both rows are saved through member2EduDoc, each with its own Row2Doc and Update
                // pair.
                dataRow0[M2G.ColSortIndex] = iFocusedRowHandle + 1;
                dataRow1[M2G.ColSortIndex] = iFocusedRowHandle;
                eduGridView.FocusedRowHandle = iFocusedRowHandle + 1;
                member2EduDoc.Row2Doc(dataRow0);
                member2EduDoc.Update();
                member2EduDoc.Row2Doc(dataRow1);
                member2EduDoc.Update();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        #region 点名管理
        /// <summary>
        /// Builds the attendance statistics from the category and year chosen in the dialog,
        /// limited to the focused group node's descendants. Cancelling the dialog does nothing.
        /// </summary>
        private void ShowAttendReport(object sender, ItemClickEventArgs e)
        {

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // 点名统计

                zalvaNex.Member.Report.AttendCategory attendCategorySelect = new zalvaNex.Member.Report.AttendCategory();
                if (attendCategorySelect.ShowDialog() == DialogResult.OK)
                {
                    // The group tree's focused node defines the scope here, unlike
                    // GroupNodeChanged, which starts from the education tree's first node.
                    string sWilddescendant = this.treeManager.getDescendant(this.groupTree.FocusedNode);

                    AttendDoc attendDoc = new AttendDoc();
                    DataSet dataSet = attendDoc.AttendReportByGroup(attendCategorySelect.Category, attendCategorySelect.Yr, sWilddescendant);
                    zalvaNex.Member.Report.AttendReport rpt = new zalvaNex.Member.Report.AttendReport();
                    rpt.Year = attendCategorySelect.Yr.ToString();
                    // Bindings are created before the data source is set, and only the first table
                    // of the returned data set is shown.
                    rpt.CreateDataBindings();
                    rpt.DataSource = dataSet.Tables[0];
                    rpt.ShowReport();
                }

            }
            catch (Exception ex)
            {
                DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        #endregion

        private void NoOpItemClickA(object sender, ItemClickEventArgs e)
        {
        }

        private void NoOpItemClickB(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Each click opens a new MDI child window rather than reusing an existing one.
        /// </summary>
        private void OpenPreachList(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                zalvaNex.Preach.PreachList preachList = new zalvaNex.Preach.PreachList();
                // A fresh GUID gives each window a distinct control name, so several lists can be
                // open at once. The title and Tag come from the ribbon button's caption.
                preachList.Name = Guid.NewGuid().ToString();
                preachList.Text = this.barButtonItem34.Caption;
                preachList.Tag = this.barButtonItem34.Caption;
                preachList.MdiParent = this;
                preachList.Show();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the education grid's selected rows into a new table and opens a message-send
        /// window bound to it.
        /// </summary>
        private void SendSelectedMembers2(object sender, EventArgs e)
        {
            // Clone copies only the schema of the first table, so aMail starts empty with matching
            // columns.
            DataTable aMail = this.dataSet.Tables[0].Clone();

            try
            {
                if (eduGridView.GetSelectedRows() != null)
                {
                    // With no selection, the return happens inside the try, so the finally block
                    // runs but the message window is never opened.
                    if (eduGridView.GetSelectedRows().Length == 0)
                    {
                        return;
                    }
                    for (int i = 0; i < eduGridView.GetSelectedRows().Length; i++)
                    {
                        // ItemArray is added by position, so the education grid's row columns must
                        // line up with the cloned table's columns.
                        DataRow dataRow = aMail.Rows.Add(eduGridView.GetDataRow(eduGridView.GetSelectedRows()[i]).ItemArray);
                    }
                }
            }
            catch (Exception ex)
            {
                // After an exception is shown, execution continues past the finally block and the
                // message window still opens with the rows copied so far.
                DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // This handler never sets the wait cursor, so this line only forces the default
                // cursor.
                this.Cursor = Cursors.Default;
            }

            MessageSend aMessageSend = new zalvaNex.Message.MessageSend();
            aMessageSend.DataSource = aMail;
            aMessageSend.Show();
        }
    }
}
