/*
 * Event handlers for a member list control. They open an external program for the current group,
 * add a new member to the group, bulk-update or select the chosen members, build one of six
 * reports from the selected rows, search rows by keyword or by name, and route context-menu and
 * group-menu clicks. The field gridViewMode decides which of the banded grid, grid or layout view
 * a handler works on, and groupDoc supplies the current group. The name search carries its state
 * between key presses in nameSearchFromTop and searchMatched. Handlers that have a try block show
 * any exception text in a message box.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Common;
using zalvaNex.Member.Report;
using Resources;

namespace zalvaNex.Member.UI
{
    public partial class MemberList : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set by HandleNameSearchKey when the focused row is the last row. FindMemberByName reads
        /// it and clears it, so only the next scan starts at row zero; later scans start again
        /// after the focused row.
        /// </summary>
        private bool nameSearchFromTop;
        private void LaunchMemberWeb(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LaunchGroupPage(EmbeddedStringTable.ReadString(36220));
        }

        private void LaunchMemberHelp(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LaunchGroupPage(EmbeddedStringTable.ReadString(36336));
        }

        /// <summary>
        /// Builds the process argument by concatenating prefix, the client name, a separator from
        /// the string table and the group ID in that order. string.Concat over an object array
        /// turns the integer ID into text. If the program fails to start, the exception is shown in
        /// a message box, and the cursor is reset in the finally block.
        /// </summary>
        private void LaunchGroupPage(string prefix)
        {
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = EmbeddedStringTable.ReadString(36203);
                process.StartInfo.Arguments = string.Concat(new object[]
                {
                    prefix,
                    ClientDBDoc.ClientName,
                    EmbeddedStringTable.ReadString(36327),
                    groupDoc.ID
                });
                process.Start();
            }
            catch (Exception ex)
            {
                DialogResult MyDialogResult;
                MyDialogResult = XtraMessageBox.Show(
                ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The steps must run in this order. LoadData and NewMember have to run before
        /// memberDoc.MemberName and MemberID are read. The member is then linked to the group, and
        /// LoadGroup reloads the list so the new row shows up before the form opens.
        /// </summary>
        private void AddNewMember(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                MemberForm memberForm = new MemberForm();
                // A new GUID gives each opened member form a distinct Name, even when several
                // forms are open at once.
                memberForm.Name = Guid.NewGuid().ToString();
                // The MDI parent is the parent form of this control's parent form, not the form
                // that hosts the control directly.
                memberForm.MdiParent = this.ParentForm.ParentForm;
                memberForm.LoadData(IntConstants.Get(29512));
                memberForm.NewMember();
                memberForm.Text = memberForm.memberDoc.MemberName;
                memberForm.Tag = memberForm.memberDoc.MemberName;
                memberForm.NotePanelGroup = NotePanelBuilder.Build(EmbeddedStringTable.ReadString(36447), groupDoc.Path, EmbeddedStringTable.ReadString(36450));
                memberForm.CurrentGroupID = groupDoc.ID;
                member2GroupDoc.GroupID = groupDoc.ID;
                // Links the single new member ID to the group ID set on the line above. That ID
                // must already be assigned, so this comes after NewMember.
                member2GroupDoc.Create(new int[]
                {
                  memberForm.memberDoc.MemberID
                });
                LoadGroup(this.groupDoc);
                memberForm.Show();
            }
            catch (Exception ex)
            {
                DialogResult MyDialogResult;
                MyDialogResult = XtraMessageBox.Show(
                ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Collects the selected member IDs as a string and opens the bulk-update dialog for them.
        /// An OK result reloads the list through LoadByWindowMode.
        /// </summary>
        private void UpdateSelectedMembers(object sender, ItemClickEventArgs e)
        {
            MemberUpdateAll memberUpdateAll = new zalvaNex.Member.Common.MemberUpdateAll();
            try
            {
                memberUpdateAll.Memberids = GetSelectedMemberIds();
                // An empty ID string ends the method here. The finally block still resets the
                // cursor, and the dialog is never shown.
                if (memberUpdateAll.Memberids.Equals(""))
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                DialogResult MyDialogResult;
                MyDialogResult = XtraMessageBox.Show(
                ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            if (memberUpdateAll.ShowDialog() == DialogResult.OK)
            {
                LoadByWindowMode();
            }
        }

        /// <summary>
        /// Only list item 0 selects every row in the active view. Every item, including 0, then
        /// goes on to SendSelectedMembers with whatever is currently selected.
        /// </summary>
        private void SelectAllRows(object sender, ListItemClickEventArgs e)
        {
            try
            {
                if (e.Index == 0)
                {
                    switch (gridViewMode)
                    {
                        case GridView.BandedGrid:
                            bandedGridView.SelectAll();
                            break;
                        case GridView.Grid:
                            gridView.SelectAll();
                            break;
                        case GridView.Layout:
                            layoutView.SelectAll();
                            break;
                    }
                }
                SendSelectedMembers();
            }
            catch (Exception ex)
            {
                DialogResult MyDialogResult;
                MyDialogResult = XtraMessageBox.Show(
                ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PrintSelectedReports(object sender, ListItemClickEventArgs e)
        {
            // Clone copies only the columns of the first table, not its rows. This lets each grid
            // row's ItemArray be added back with the same column layout.
            DataTable sendDataTable = dataSet.Tables[0].Clone();
            try
            {
                switch (gridViewMode)
                {
                    #region BandedGridView视图
                    case GridView.BandedGrid:
                        // GetSelectedRows returns row handles. An empty selection returns before
                        // any report is built, and the finally block still resets the cursor.
                        if (bandedGridView.GetSelectedRows() == null || bandedGridView.GetSelectedRows().Length == 0)
                            return;
                        for (int i = 0; i < bandedGridView.GetSelectedRows().Length; i++)
                        {
                            // GetDataRow turns each selected handle into its underlying DataRow.
                            // The rows are copied in the order the selection array lists them.
                            sendDataTable.Rows.Add(bandedGridView.GetDataRow(bandedGridView.GetSelectedRows()[i]).ItemArray);
                        }
                        break;
                    #endregion
                    #region GridView视图
                    case GridView.Grid:
                        if (gridView.GetSelectedRows() == null || gridView.GetSelectedRows().Length == 0)
                            return;
                        for (int i = 0; i < gridView.GetSelectedRows().Length; i++)
                        {
                            sendDataTable.Rows.Add(gridView.GetDataRow(gridView.GetSelectedRows()[i]).ItemArray);
                        }
                        break;
                    #endregion
                    #region LayoutView视图
                    case GridView.Layout:
                        if (layoutView.GetSelectedRows() == null || layoutView.GetSelectedRows().Length == 0)
                            return;
                        for (int i = 0; i < layoutView.GetSelectedRows().Length; i++)
                        {
                            sendDataTable.Rows.Add(layoutView.GetDataRow(layoutView.GetSelectedRows()[i]).ItemArray);
                        }
                        break;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                DialogResult MyDialogResult;
                MyDialogResult = XtraMessageBox.Show(
                ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            try
            {
                Cursor = Cursors.WaitCursor;
                // Indexes 0 to 5 each choose a report class and give it the same copied table as
                // its DataSource. Each report opens in a new, non-modal ReportDlg. Any other index
                // opens nothing.
                if (e.Index == 0)
                {
                    MulMemberReport mulMemberReport = new MulMemberReport();
                    mulMemberReport.DataSource = sendDataTable;
                    ReportDlg reportDlg = new ReportDlg();
                    reportDlg.documentViewer1.DocumentSource = mulMemberReport;
                    reportDlg.Show();
                }
                else if (e.Index == 1)
                {
                    MulMemberPhotoReport mmpReport = new MulMemberPhotoReport();
                    mmpReport.DataSource = sendDataTable;
                    ReportDlg reportDlg = new ReportDlg();
                    reportDlg.documentViewer1.DocumentSource = mmpReport;
                    reportDlg.Show();
                }
                else if (e.Index == 2)
                {
                    MulCoupleReport mulCoupleReport = new MulCoupleReport();
                    mulCoupleReport.DataSource = sendDataTable;
                    ReportDlg reportDlg = new ReportDlg();
                    reportDlg.documentViewer1.DocumentSource = mulCoupleReport;
                    reportDlg.Show();
                }
                else if (e.Index == 3)
                {
                    MulCoupleGroupReport mulCouleGroupReport = new MulCoupleGroupReport();
                    mulCouleGroupReport.DataSource = sendDataTable;
                    ReportDlg reportDlg = new ReportDlg();
                    reportDlg.documentViewer1.DocumentSource = mulCouleGroupReport;
                    reportDlg.Show();
                }
                else if (e.Index == 4)
                {
                    MulCouplePhotoReport mulCouplePhotoReport = new MulCouplePhotoReport();
                    mulCouplePhotoReport.DataSource = sendDataTable;
                    ReportDlg reportDlg = new ReportDlg();
                    reportDlg.documentViewer1.DocumentSource = mulCouplePhotoReport;
                    reportDlg.Show();
                }
                else if (e.Index == 5)
                {
                    MulCouplePhotoGroupReport mulCouplePhotoGroupReport = new MulCouplePhotoGroupReport();
                    mulCouplePhotoGroupReport.DataSource = sendDataTable;
                    ReportDlg reportDlg = new ReportDlg();
                    reportDlg.documentViewer1.DocumentSource = mulCouplePhotoGroupReport;
                    reportDlg.Show();
                }
            }
            catch (Exception ex)
            {
                DialogResult MyDialogResult;
                MyDialogResult = XtraMessageBox.Show(
                ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Pressing F runs the keyword match, and only in the banded grid and grid views. The
        /// layout view has no branch here.
        /// </summary>
        private void HandleKeywordSearchKey(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F)
                {
                    if (gridControl.MainView == bandedGridView)
                    {
                        for (int i = 0; i < bandedGridView.RowCount; i++)
                        {
                            bandedGridView.UnselectRow(i);
                            // This looks for the row's cell text inside the keyword box text, not
                            // the other way round. For example, with the box text "Li Wang" and a
                            // cell holding "Wang", IndexOf returns 3 and the row is selected. An
                            // empty cell value matches any text, because IndexOf of an empty
                            // string returns 0.
                            if (keywordSearchEdit.Text.IndexOf(bandedGridView.GetDataRow(i)[EmbeddedStringTable.ReadString(2985)].ToString()) >= 0)
                            {
                                bandedGridView.SelectRow(i);
                                // Each match moves the focus to that row, so once the loop ends
                                // the focus rests on the last matching row.
                                bandedGridView.FocusedRowHandle = i;
                            }
                        }
                    }
                    else if (gridControl.MainView == gridView)
                    {
                        for (int i = 0; i < gridView.RowCount; i++)
                        {
                            gridView.UnselectRow(i);
                            if (keywordSearchEdit.Text.IndexOf(gridView.GetDataRow(i)[EmbeddedStringTable.ReadString(2985)].ToString()) >= 0)
                            {
                                gridView.SelectRow(i);
                                gridView.FocusedRowHandle = i;
                            }
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                DialogResult MyDialogResult;
                MyDialogResult = XtraMessageBox.Show(this,
                ex.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnGridMouseDown(object sender, MouseEventArgs e)
        {

        }

        private void OnPageLoaded(object sender, EventArgs e)
        {

        }

        private void ShowContextMenu(object sender, MouseEventArgs e)
        {
            // Only a right click goes on to open a menu. It also returns when the filter editor's
            // value equals one particular string from the string table.
            if (e.Button != MouseButtons.Right || filterEditItem.EditValue.Equals(EmbeddedStringTable.ReadString(15155)))
                return;
            switch (gridViewMode)
            {
                case GridView.BandedGrid:
                    // The mouse position is passed on unchanged to the menu builder for the active
                    // view.
                    ShowBandedGridMenu(new Point(e.X, e.Y));
                    break;
                case GridView.Grid:
                    ShowGridMenu(new Point(e.X, e.Y));
                    break;
                case GridView.Layout:
                    ShowLayoutMenu(new Point(e.X, e.Y));
                    break;
            }
        }

        /// <summary>
        /// Runs on Enter only, and it always searches gridView, whatever view mode is active.
        /// </summary>
        private void HandleNameSearchKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            try
            {
                // Cleared before every search so that only a match found by this call counts.
                searchMatched = false;
                // On the last row, start + 1 would equal RowCount and the scan would not run. So
                // the search jumps to the top and sets the flag so the next scan starts at row
                // zero.
                if (gridView.IsLastRow)
                {
                    gridView.MoveFirst();
                    nameSearchFromTop = true;
                }
                FindMemberByName(nameSearchEdit.Text);
                // With no match, a message box is shown and the focus goes back to the first row.
                // For example, with 10 rows and row 4 focused, rows 5 to 9 are scanned. A match at
                // row 7 focuses row 7, and the next Enter scans rows 8 and 9.
                if (searchMatched == false)
                {
                    DialogResult MyDialogResult;
                    MyDialogResult = System.Windows.Forms.MessageBox.Show("没有此姓名的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    gridView.MoveFirst();
                }
            }
            catch (Exception ex)
            {
                DialogResult MyDialogResult;
                MyDialogResult = System.Windows.Forms.MessageBox.Show(
                ex.ToString());
            }
        }

        /// <summary>
        /// Clears every row selection first, so only the row that matches stays selected.
        /// </summary>
        private void FindMemberByName(string memberName)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // One MemberDoc is reused for every row. Row2Doc refills it from each DataRow
                // before the name is compared.
                MemberDoc memberDoc = new MemberDoc();
                for (int i = 0; i < gridView.RowCount; i++)
                    gridView.UnselectRow(i);
                // The scan starts just after the focused row, so each Enter moves on to the next
                // match instead of finding the same row again; after a wrap it starts at row zero.
                int start = nameSearchFromTop ? 0 : gridView.FocusedRowHandle + 1;
                nameSearchFromTop = false;
                for (int i = start; i < gridView.RowCount; i++)
                {
                    memberDoc.Row2Doc(gridView.GetDataRow(i));
                    // This is a substring match using String.IndexOf, so the case must match. An
                    // empty search text matches the first row scanned.
                    if (memberDoc.MemberName.IndexOf(memberName) >= 0)
                    {
                        gridView.FocusedRowHandle = i;
                        gridView.SelectRow(i);
                        searchMatched = true;
                        // The scan stops at the first match and sets searchMatched for the caller
                        // to read.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult MyDialogResult;
                MyDialogResult = System.Windows.Forms.MessageBox.Show(ex.ToString(), EmbeddedStringTable.ReadString(1), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Group menu items 0 to 2 go to the preview, photo and extra report methods. Any other
        /// index does nothing.
        /// </summary>
        private void HandleGroupMenuClick(object sender, ListItemClickEventArgs e)
        {
            if (e.Index == 0)
            {
                ShowPrintPreview();
            }
            else if (e.Index == 1)
            {
                PrintPhotoReport();
            }
            else if (e.Index == 2)
            {
                ShowGroupExtraReport();
            }
        }
	}

}
