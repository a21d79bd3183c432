/*
 * Event handlers for the main ribbon form's grids, tree and ribbon items, sharing the form's
 * controls and the document objects member2EduDoc, memberGroupLink, eduDoc and treeManager. Edits
 * and up/down moves in eduGridView and groupGridView are written back by loading the focused
 * DataRow with Row2Doc and then calling Update. Drag continuation is decided from the pressed keys
 * and from the focused groupTree node's IsSys value. The export, import, help and
 * attendance-report handlers open other forms. Most handlers set the wait cursor, show any
 * exception's full text in an XtraMessageBox, and restore the default cursor in a finally block.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Text;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

using zalvaNex.Member.Biz;
using zalvaNex.Member.Report;
using zalvaNex.Common.Biz;
using System.Data;
using DevExpress.XtraReports.UI;
using System.ComponentModel;

namespace zalvaNex
{
    /// <summary>
    /// RibbonFormç±»
    /// </summary>
    public partial class RibbonForm1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region ToolTips
        /// <summary>
        /// Control1 GetActiveObjectInfo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowGridToolTip2(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Only tooltip requests for gridControl are handled here; a request from any other
            // control leaves e.Info untouched.
            if (e.SelectedControl != this.gridControl) return;

            // Starts as null so that an early return or an exception still reaches the finally
            // block with null, which clears the tooltip for that point.
            ToolTipControlInfo info = null;
            try
            {
                // The grid can host several views, so the view under the mouse is looked up; a
                // non-GridView view or empty space gives null.
                GridView viewx = this.gridControl.GetViewAt(e.ControlMousePosition) as GridView;
                if (null == viewx) return;
                GridHitInfo hix = viewx.CalcHitInfo(e.ControlMousePosition);
                // The hit-test result serves as the tooltip's object key, so the tooltip is
                // refreshed as the mouse moves from one grid element to another; the text is
                // fixed.
                info = new ToolTipControlInfo(hix.HitTest, "Control1");
            }
            finally
            {
                e.Info = info;
            }
        }
        #endregion

        #region menu

        private void ShowContextMenuOnMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only the right button opens the menu; other buttons fall through with no action.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                try
                {
                    // Control.MousePosition is in screen coordinates, which is what
                    // ShowPopup(Point) expects, so the mouse event's client coordinates are not
                    // used.
                    contextMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
                }
                catch (Exception exp)
                {
                    XtraMessageBox.Show(exp.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }



        #endregion

        #region Event

        /// <summary>
        /// ShowHelpDialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowHelpDialog(object sender, ItemClickEventArgs e)
        {
            // Shown modally, so this handler blocks until the help window closes; the dialog
            // result is not read.
            zalvaNex.Common.Biz.Help frmHelp = new zalvaNex.Common.Biz.Help();
            DialogResult frmHelpResult = frmHelp.ShowDialog();
        }

        /// <summary>
        /// HandleReservedItemClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleReservedItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// HandlePlaceholderItemClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandlePlaceholderItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// ListItemClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void HandleListItemClick(object sender, ListItemClickEventArgs e)
        {

        }

        /// <summary>
        /// æ•°æ®å¤‡ä»½
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenExportForm2(object sender, ItemClickEventArgs e)
        {
            try
            {
                #region å°‘æ•°æ°‘æ—ç‰ˆ
                // Set before the export form is built, so the wait cursor covers its construction;
                // the finally block restores it.
                this.Cursor = Cursors.WaitCursor;

                ImportExport.Export frmExp = new ImportExport.Export();

                // A fresh Guid gives each export window a distinct Name, so opening it several
                // times creates separate MDI children.
                frmExp.Name = System.Guid.NewGuid().ToString();

                frmExp.Text = frmExp.Text;

                // Tag receives the window caption.
                frmExp.Tag = frmExp.Text;

                frmExp.MdiParent = this;

                // Non-modal Show returns at once, so the default cursor comes back while the
                // export window stays open.
                frmExp.Show();

                #endregion
            }
            catch (Exception errException)
            {
                XtraMessageBox.Show(errException.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// æ•°æ®è¿˜åŽŸ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenImportForm(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                ImportExport.Imports frmImp = new ImportExport.Imports();

                // ShowDialog blocks, so the wait cursor set above stays until the import dialog
                // closes and the finally block runs.
                DialogResult frmImpDialogResult = frmImp.ShowDialog();
            }
            catch (Exception errException)
            {
                XtraMessageBox.Show(errException.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// SaveEduRowChange
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveEduRowChange(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The focused row is null when nothing is focused or a group row has focus; the
                // return still passes through finally, so the cursor is reset.
                if (this.eduGridView.GetFocusedDataRow() == null) return;

                // Row2Doc loads the edited row into member2EduDoc, and the argument-less Update
                // that follows writes that loaded row back.
                Member2EduDoc doc = member2EduDoc.Row2Doc(this.eduGridView.GetFocusedDataRow());

                member2EduDoc.Update();
            }
            catch (Exception errException)
            {
                XtraMessageBox.Show(errException.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// SaveGroupRowChange
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveGroupRowChange(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Same pattern as SaveEduRowChange, but for the group grid and memberGroupLink.
                if (this.groupGridView.GetFocusedDataRow() == null) return;

                memberGroupLink.Row2Doc(this.groupGridView.GetFocusedDataRow());

                memberGroupLink.Update();
            }
            catch (Exception errException)
            {
                XtraMessageBox.Show(errException.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// ä¿å­˜
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void RefreshGroupRowIndex(object sender, NodeEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // MoveFirst focuses eduTreeList's first node and returns it; getDescendant builds
                // from it the string that RowIndexUpdate consumes.
                string sXMLCode = treeManager.getDescendant(this.eduTreeList.MoveFirst());

                eduDoc.RowIndexUpdate(sXMLCode);
            }
            catch (Exception errException)
            {
                XtraMessageBox.Show(errException.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// DragObjectDrop
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ResetCursorAfterDrop(object sender, DragObjectDropEventArgs e)
        {
            // Puts back the default cursor once a dragged object has been dropped.
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// QueryContinueDrag
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdateDragAction(object sender, QueryContinueDragEventArgs e)
        {

            try
            {
                // KeyState is compared by exact value: 1 left button, 2 right button, 8 Ctrl, 32
                // Alt. A combination such as left button plus Ctrl (9) matches none of them and
                // does not set Drop.
                if (e.KeyState == 1 || e.KeyState == 2 || e.KeyState == 8 || e.KeyState == 32)
                {
                    e.Action = DragAction.Drop;
                }

                // Dragging is allowed only from a focused groupTree node whose IsSys converts to
                // 0. In that case, releasing every key and button (KeyState 0) cancels the drag.
                if ((null != this.groupTree.FocusedNode) && (Convert.ToInt32(this.groupTree.FocusedNode.GetValue("IsSys")) == 0))
                {
                    if (e.KeyState == 0)
                    {
                        e.Action = DragAction.Cancel;
                    }
                }
                else
                {
                    // With no focused node, or a node whose IsSys is not 0, the drag is cancelled
                    // every time, overriding any Drop chosen above.
                    e.Action = DragAction.Cancel;
                }
            }
            catch (Exception errException)
            {
                // A conversion failure on IsSys lands here, leaving e.Action as set before the
                // exception.
                XtraMessageBox.Show(errException.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// QueryContinueDrag
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdateDragActionByKey(object sender, QueryContinueDragEventArgs e)
        {
            // Same key test as UpdateDragAction without the groupTree check, so for this control
            // the drop depends only on the key state.
            if (e.KeyState == 1 || e.KeyState == 2 || e.KeyState == 8 || e.KeyState == 32)
            {
                e.Action = DragAction.Drop;
            }
        }

        private void HandleUnusedEventA(object sender, EventArgs e)
        {

        }

        private void HandleUnusedEventB(object sender, EventArgs e)
        {

        }

        private void HandleUnusedEventC(object sender, EventArgs e)
        {

        }

        private void HandleUnusedEventD(object sender, EventArgs e)
        {

        }

        private void HandleUnusedEventE(object sender, EventArgs e)
        {

        }

        private void HandleUnusedMouseEvent(object sender, System.Windows.Forms.MouseEventArgs e)
        {

        }

        private void HandleUnusedButtonPressA(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void HandleUnusedButtonPressB(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        #endregion

        #region Menu

        /// <summary>
        /// OnEduRowTraverseDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEduRowTraverseDown(object sender, EventArgs e)
        {

            // Forwards to MoveEduRowDown; the event args are replaced with null because that
            // method never reads them.
            MoveEduRowDown(sender, null);

        }

        /// <summary>
        /// OnEduRowTraverseUp
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEduRowTraverseUp(object sender, EventArgs e)
        {

            // Forwards to MoveEduRowUp in the same way.
            MoveEduRowUp(sender, null);

        }

        /// <summary>
        /// MoveEduRowUp
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoveEduRowUp(object sender, EventArgs e)
        {

            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Negative handles mean no focused row or a group row, so both are rejected by the
                // next check.
                int Index = this.eduGridView.FocusedRowHandle;

                if (Index <= -1) return;

                // The top row has nothing above it to swap with.
                if (Index == 0) return;

                DataRow drow = this.eduGridView.GetDataRow(Index);

                DataRow drow1 = this.eduGridView.GetDataRow(Index - 1);

                if (drow == null || drow1 == null) return;

                // The focused row and the one above swap RowIndex values, taken from their row
                // handles, so the stored order equals the visible position. Example: handle 3 gets
                // RowIndex 2, handle 2 gets RowIndex 3, and focus moves to handle 2.
                drow["RowIndex"] = Index - 1;

                drow1["RowIndex"] = Index;

                this.eduGridView.FocusedRowHandle = Index - 1;

                // Each row is loaded by Row2Doc and written by its own Update before the next row
                // is loaded into the same member2EduDoc object; both rows must be saved or the
                // stored RowIndex values would clash.
                Member2EduDoc doc = member2EduDoc.Row2Doc(drow);

                member2EduDoc.Update();

                Member2EduDoc doc0 = member2EduDoc.Row2Doc(drow1);

                member2EduDoc.Update();

            }
            catch (Exception errException)
            {
                XtraMessageBox.Show(errException.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// MoveGroupRowUp
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoveGroupRowUp(object sender, EventArgs e)
        {

            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Same swap logic as MoveEduRowUp, applied to groupGridView and persisted through
                // memberGroupLink.
                int Index = this.groupGridView.FocusedRowHandle;

                if (Index <= -1) return;

                if (Index == 0) return;

                DataRow drow = this.groupGridView.GetDataRow(Index);

                DataRow drow1 = this.groupGridView.GetDataRow(Index - 1);

                if (drow == null || drow1 == null) return;

                // Example: focused handle 1 gets RowIndex 0, handle 0 gets RowIndex 1, and focus
                // follows to handle 0.
                drow["RowIndex"] = Index - 1;

                drow1["RowIndex"] = Index;

                this.groupGridView.FocusedRowHandle = Index - 1;

                // Both swapped rows are saved one after the other, each with Row2Doc followed by
                // Update.
                memberGroupLink.Row2Doc(drow);

                memberGroupLink.Update();

                memberGroupLink.Row2Doc(drow1);

                memberGroupLink.Update();

            }
            catch (Exception errException)
            {
                XtraMessageBox.Show(errException.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }



        /// <summary>
        /// MoveEduRowDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoveEduRowDown(object sender, EventArgs e)
        {

            try
            {
                this.Cursor = Cursors.WaitCursor;

                int Index = this.eduGridView.FocusedRowHandle;

                // Equivalent to the Index <= -1 test in MoveEduRowUp: group rows and the no-focus
                // handle are negative.
                if (Index < 0) return;

                // The last visible row (RowCount - 1) has no row below it. Example: with 5 rows,
                // handle 4 stops here.
                if (Index == this.eduGridView.RowCount - 1) return;

                DataRow drow = this.eduGridView.GetDataRow(Index);

                DataRow drow1 = this.eduGridView.GetDataRow(Index + 1);

                if (drow == null || drow1 == null) return;

                // Example: focused handle 2 gets RowIndex 3, handle 3 gets RowIndex 2, and focus
                // moves to handle 3.
                drow["RowIndex"] = Index + 1;

                drow1["RowIndex"] = Index;

                this.eduGridView.FocusedRowHandle = Index + 1;

                // Both rows are written back, each loaded with Row2Doc and saved with Update
                // before the next.
                Member2EduDoc doc = member2EduDoc.Row2Doc(drow);

                member2EduDoc.Update();


                Member2EduDoc doc0 = member2EduDoc.Row2Doc(drow1);

                member2EduDoc.Update();

            }
            catch (Exception errException)
            {
                XtraMessageBox.Show(errException.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// MoveGroupRowDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoveGroupRowDown(object sender, EventArgs e)
        {

            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Mirror of MoveEduRowDown for groupGridView and memberGroupLink.
                int Index = this.groupGridView.FocusedRowHandle;

                if (Index < 0) return;

                if (Index == this.groupGridView.RowCount - 1) return;

                DataRow drow = this.groupGridView.GetDataRow(Index);

                DataRow drow1 = this.groupGridView.GetDataRow(Index + 1);

                if (drow == null || drow1 == null) return;

                // The RowIndex values are swapped in the DataRows before the rows are saved, so
                // Row2Doc picks up the new order.
                drow["RowIndex"] = Index + 1;

                drow1["RowIndex"] = Index;

                this.groupGridView.FocusedRowHandle = Index + 1;

                memberGroupLink.Row2Doc(drow);

                memberGroupLink.Update();


                memberGroupLink.Row2Doc(drow1);

                memberGroupLink.Update();

            }
            catch (Exception errException)
            {
                XtraMessageBox.Show(errException.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }



        /// <summary>
        /// ShowAttendReport
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowAttendReport(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                AttendCategory frmAttendCategory = new AttendCategory();

                // The report is built only when the category dialog returns OK; any other result
                // just resets the cursor.
                if (frmAttendCategory.ShowDialog() == DialogResult.OK)
                {

                    // The report scope is the string that getDescendant builds from the node
                    // currently focused in groupTree.
                    string strGroup = treeManager.getDescendant(this.groupTree.FocusedNode);

                    AttendDoc docClassAttend = new AttendDoc();

                    // The category and year chosen in the dialog, plus the group string, select
                    // the attendance data.
                    DataSet dset = docClassAttend.AttendReportByGroup(frmAttendCategory.Category, frmAttendCategory.Yr, strGroup);

                    AttendReport frmReport = new AttendReport();

                    // Bindings are created before DataSource is assigned and before the report is
                    // shown.
                    frmReport.CreateDataBindings();

                    frmReport.Year = frmAttendCategory.Yr.ToString();

                    // Only the first table is used; a DataSet with no tables makes this index
                    // throw, and the catch block reports it.
                    frmReport.DataSource = dset.Tables[0];

                    // ShowReport opens the report preview built from that table.
                    frmReport.ShowReport();

                }
            }
            catch (Exception errException)
            {
                XtraMessageBox.Show(errException.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// HandleUnusedReportItemClickA
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleUnusedReportItemClickA(object sender, ItemClickEventArgs e)
        {
           }

        /// <summary>
        /// HandleUnusedReportItemClickB
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleUnusedReportItemClickB(object sender, ItemClickEventArgs e)
        {
        }
        #endregion
    }

}
