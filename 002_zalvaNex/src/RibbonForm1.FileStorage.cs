/*
 * Event handlers for the main ribbon window, split into a partial class. They cover the member
 * grid, the group and education trees, shortcut keys, and ribbon buttons that open file, chart and
 * report windows. Most handlers share one pattern: show a wait cursor, do the work inside try,
 * show any exception in a message box, and restore the default cursor in finally. Child windows
 * are created fresh on each click and attached to this form as MDI children. The member grid
 * handlers use the shared memberDoc object and the gridHitInfo field, which other handlers read
 * later.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;

using zalvaNex.Finance.UI;
using zalvaNex.Member.Biz;
using zalvaNex.User.UI;

using zalvaNex.Common.Biz;
using zalvaNex.Tax.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using zalvaNex.Alimi.UI;
using zalvaNex.Member.UI;
using zalvaNex.ImportExport;
using zalvaNex.Manager;
using zalvaNex.Member.Common;
using zalvaNex.Member.Chart;
using zalvaNex.Files.UI;

namespace zalvaNex
{
	public partial class RibbonForm1 : DevExpress.XtraBars.Ribbon.RibbonForm
	{
        /// <summary>
        /// Opens the full member form for the focused grid row.
        /// </summary>
        private void MemberViewDoubleClick(object sender, EventArgs e)
        {
            try
            {
                // DevExpress gives negative handles to rows that are not data rows, such as group
                // rows, so a double-click there does nothing.
                if (this.gridView3.FocusedRowHandle < 0) return;
                // The row is loaded into memberDoc first because MemberID on the next line is read
                // from memberDoc, not from the grid.
                this.memberDoc.Row2Doc(this.gridView3.GetDataRow(this.gridView3.FocusedRowHandle));
                this.OpenMemberForm(this.memberDoc.MemberID);
            }
            catch (System.Exception ex)
            {
                // Unlike most handlers here, only ex.Message is shown, not the full stack trace.
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ex.Message, "Errors", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void HandleDragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                // A move is allowed only when the drag carries data in the "grvMemberList" format,
                // meaning rows dragged from the member grid. For any other data, Effect is left as
                // it came in.
                if (e.Data.GetDataPresent("grvMemberList"))
                {
                    this.Cursor = System.Windows.Forms.Cursors.Hand;
                    e.Effect = DragDropEffects.Move;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every exit, so the Default cursor is set as soon as the handler returns,
                // even when the data matched.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void ShowGroupMenuOnClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Left and middle clicks are ignored. Only a right click opens the context menu.
                if (e.Button != MouseButtons.Right)
                {
                    return;
                }
                // The point comes straight from MouseEventArgs, so it is in the client coordinates
                // of the control that raised the event.
                this.contextMenuGroup(new Point(e.X, e.Y));
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ShowMemberMenuOnClick(object sender, MouseEventArgs e)
        {
            try
            {
                // As with the group menu, only a right click opens the member context menu.
                if (e.Button != MouseButtons.Right)
                {
                    return;
                }
                this.contextMenuMember(new Point(e.X, e.Y));
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ShowFilesMenuOnClick(object sender, MouseEventArgs e)
        {
            try
            {
                // As with the other menus, only a right click opens the files context menu.
                if (e.Button != MouseButtons.Right)
                {
                    return;
                }
                this.contextMenuFiles(new Point(e.X, e.Y));
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ShowGridTooltip(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Stays null unless a grid view is found under the mouse, and a null Info shows no
            // tooltip.
            DevExpress.Utils.ToolTipControlInfo info = null;
            try
            {
                GridView view = this.gridControl2.GetViewAt(e.ControlMousePosition) as GridView;
                if (view == null)
                {
                    return;
                }
                GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                // The hit-test kind (cell, row indicator, column header and so on) is the
                // tooltip's key object. Moving within the same kind of area keeps the current
                // tooltip, and moving to a different kind refreshes it.
                info = new DevExpress.Utils.ToolTipControlInfo(hitInfo.HitTest, "Details");
            }
            finally
            {
                // Assigned in finally, so e.Info is set even on the early return. Any exception
                // still propagates after this line, because there is no catch.
                e.Info = info;
            }
        }


        private void SelectAllMembers(object sender, System.EventArgs e)
        {
            // Selects every row in gridView3, including rows outside the current scroll position.
            this.gridView3.SelectAll();
        }

        private void DeleteSelectedMembers(object sender, EventArgs e)
        {
            try
            {
                // Removes the selected rows through the grid, which also removes them from its
                // data source. Failures are shown instead of thrown.
                this.gridView3.DeleteSelectedRows();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CaptureHitInfo(object sender, MouseEventArgs e)
        {
            // Saves where the mouse was for this event so later handlers can read gridHitInfo
            // without recomputing it. The value is overwritten on every call.
            this.gridHitInfo = this.gridView3.CalcHitInfo(new Point(e.X, e.Y));
        }

        private void OpenExternalProgram(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The path is taken relative to the program folder. Process.Start opens the
                // document with whatever program is associated with .doc.
                Process webEx = Process.Start(Application.StartupPath + @"\..\Doc\WebEx_Template.doc", "");
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult result = MessageBox.Show(ex.ToString(), "Errors", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the DenyUsers dialog for one key. ShowDenyUsersSecondary is identical apart from
        /// the key passed to LoadData.
        /// </summary>
        private void ShowDenyUsersList(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DenyUsers users = new DenyUsers();
            // The string key chooses which list LoadData fills before the dialog is shown modally.
            users.LoadData("교인권한");
            System.Windows.Forms.DialogResult result = users.ShowDialog();
        }

        private void ShowDenyUsersSecondary(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DenyUsers users = new DenyUsers();
            users.LoadData("관리자초기화");
            System.Windows.Forms.DialogResult result = users.ShowDialog();
        }



        /// <summary>
        /// Collects the order of every node under eduTree and sends it to groupDoc in a single
        /// call.
        /// </summary>
        private void RefreshGroupRowIndexes(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Each root node adds the string that treeManager.getDescendant builds for it and
                // its descendants, in on-screen order. With no root nodes, an empty string is
                // passed on.
                String rowArray = "";
                foreach ( TreeListNode iteraNode in this.eduTree.Nodes )
                {
                    rowArray += treeManager.getDescendant(iteraNode);
                }

                // The update must finish before Reload, so the reloaded views show the new order.
                this.groupDoc.RowIndexUpdate(rowArray);
                this.Reload();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult result = MessageBox.Show(ex.ToString(), "Errors", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Same steps as RefreshGroupRowIndexes, but it walks groupTree and then rebuilds the tree
        /// with InitDepTree instead of calling Reload.
        /// </summary>
        private void RefreshTreeRowIndexes(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                String rowArray = "";

                foreach ( TreeListNode iteraNode in this.groupTree.Nodes )
                {
                    rowArray += treeManager.getDescendant(iteraNode);
                }

                // groupDoc receives the concatenated descendant strings from every root of
                // groupTree.
                this.groupDoc.RowIndexUpdate(rowArray);
                this.InitDepTree();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult result = MessageBox.Show(ex.ToString(), "Errors", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void ShowFinanceReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the finance report as a modal dialog. Nothing is done with the result.
            zalvaNex.Finance.Report.event1 report = new zalvaNex.Finance.Report.event1();
            System.Windows.Forms.DialogResult result = report.ShowDialog();
        }

        private void HandleShortcutKeys(object sender, KeyEventArgs e)
        {
            // Ctrl+F is tested first. The F1 to F4 branches below ignore modifier keys, so Ctrl+F1
            // still reaches the F1 branch.
            if (e.Control && e.KeyCode == Keys.F)
            {
                try
                {
                    // Stops silently when the current user lacks read rights on member search,
                    // without showing any message.
                    if (AuthorityCommandDoc.Authority(AuthorityCommandDoc.CommandKey.Member_Search, AuthorityCommandDoc.Commands.Read) == false)
                        return;
                    FindMember finder = new FindMember();
                    // Cancelling the criteria dialog ends the shortcut without running a search.
                    if (finder.ShowDialog() == DialogResult.OK)
                    {
                        // The field and value chosen in FindMember are copied to the results
                        // window, and Search runs before it is shown.
                        MemberSearch searcher = new MemberSearch();
                        searcher.SearchField = finder.SearchField;
                        searcher.SearchValue = finder.SearchValue;

                        long a = searcher.Search();

                        if (searcher.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // The member form opens only if the user confirms a result in the
                            // search window.
                            OpenMemberForm(searcher.GetMemberDoc.MemberID);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (e.KeyCode == Keys.F1)
            {
                this.OpenMemberSearchByGroup();
            }
            else if (e.KeyCode == Keys.F2)
            {
                this.OpenEntryDateSearch();
            }
            else if (e.KeyCode == Keys.F3)
            {
                this.OpenNoGroupSearch();
            }
            else if (e.KeyCode == Keys.F4)
            {
                this.OpenBirthDateSearch();
            }
        }

        /// <summary>
        /// Opens a new Explorer window as an MDI child each time, titled with the ribbon button's
        /// caption.
        /// </summary>
        private void OpenExplorerWindow(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Explorer form = new Explorer();
                // A fresh GUID gives each instance a unique Name, so repeated clicks open separate
                // windows that do not clash.
                form.Name = Guid.NewGuid().ToString();
                form.Text = barButtonItem52.Caption;
                // Tag holds the same caption as Text.
                form.Tag = barButtonItem52.Caption;
                form.MdiParent = this;
                form.Show();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void LaunchOfficeDocument(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Tries to launch the spreadsheet program and falls back to the OpenOffice dialog
                // if that fails.
                this.Cursor = Cursors.WaitCursor;

                Process proc = new System.Diagnostics.Process();
                // The path is relative, so whether it resolves depends on the process's current
                // directory.
                proc.StartInfo.FileName = "OpenOffice4\\program\\Scalc.exe";
                bool result = proc.Start();
            }
            catch (Exception)
            {
                OpenOffice frmOopenOffice = new OpenOffice();
                System.Windows.Forms.DialogResult result = frmOopenOffice.ShowDialog();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the received-files window as an MDI child, using the same naming and caption steps
        /// as the Explorer window.
        /// </summary>
        private void OpenReceiveFilesWindow(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ReceiveFiles form = new ReceiveFiles();
                form.Name = Guid.NewGuid().ToString();
                form.Text = barButtonItem54.Caption;
                form.Tag = barButtonItem54.Caption;
                form.MdiParent = this;
                form.Show();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the sent-files window as an MDI child with a unique GUID name and the button's
        /// caption.
        /// </summary>
        private void OpenSendFilesWindow(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SendFiles form = new SendFiles();
                form.Name = Guid.NewGuid().ToString();
                form.Text = barButtonItem55.Caption;
                form.Tag = barButtonItem55.Caption;
                form.MdiParent = this;
                form.Show();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the ThrashFiles window as an MDI child in the same way as the other file windows.
        /// </summary>
        private void OpenThrashFilesWindow(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ThrashFiles form = new ThrashFiles();
                form.Name = Guid.NewGuid().ToString();
                form.Text = barButtonItem56.Caption;
                form.Tag = barButtonItem56.Caption;
                form.MdiParent = this;
                form.Show();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The search-criteria dialog runs before the try block. Cancelling it opens nothing, and a
        /// failure in the dialog itself is not caught here.
        /// </summary>
        private void OpenFindFilesWindow(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FindFilesDlg dlg = new FindFilesDlg();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    FindFiles form = new FindFiles();
                    form.Name = Guid.NewGuid().ToString();
                    form.Text = barButtonItem57.Caption;
                    form.Tag = barButtonItem57.Caption;
                    form.MdiParent = this;
                    // The file name from the dialog is handed to the form before LoadData runs and
                    // before the form is shown.
                    form.FileName = dlg.FileName;
                    form.LoadData();
                    form.Show();
                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Unlike the other windows, Smartfile is shown as a standalone window, with no MDI parent,
        /// name or tag set.
        /// </summary>
        private void OpenSmartFileWindow(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Smartfile file = new Smartfile();
            file.Show();
        }

        private void ShowHelpTopic(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The help file is expected in the program's startup folder.
                System.Windows.Forms.Help.ShowHelp(this, Application.StartupPath + @"\help.chm");
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult result = MessageBox.Show(ex.ToString(), "Errors", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The click only delegates to CloseForm.
        /// </summary>
        private void HandleHelpItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CloseForm();
        }

        /// <summary>
        /// The list position chooses the window: 0 member chart, 1 visit chart, 2 attendance chart,
        /// 3 education chart, 4 EvrirelStat. Any other index does nothing, so the switch must
        /// follow the list's item order.
        /// </summary>
        private void OnMenuListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            switch(e.Index)
            {
                case 0 : 
                    {
                        this.OpenMemberChartWindow();
                        break;
                    }
                case 1 : 
                    {
                        this.OpenVisitChart();
                        break;
                    }
                case 2 : 
                    {
                        this.OpenAttendChart();
                        break;
                    }
                case 3 : 
                    {
                        this.OpenEduChart();
                        break;
                    }
                case 4 : 
                    {
                        this.OpenEvrirelStatWindow();
                        break;
                    }
            }
        }
 
        /// <summary>
        /// Opens EvrirelStat as an MDI child with a unique GUID name.
        /// </summary>
        private void OpenEvrirelStatWindow()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                EvrirelStat form = new EvrirelStat();
                form.Name = Guid.NewGuid().ToString();
                // The form keeps the caption set in its own designer, and Tag receives that same
                // caption.
                form.Text = form.Text;
                form.Tag = form.Text;
                form.MdiParent = this;

                form.Show();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the member chart as an MDI child, following the same steps as
        /// OpenEvrirelStatWindow.
        /// </summary>
        private void OpenMemberChartWindow()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                MemberChart form = new MemberChart();
                form.Name = Guid.NewGuid().ToString();
                // The form keeps its own designer caption, which is then copied into Tag.
                form.Text = form.Text;
                form.Tag = form.Text;
                form.MdiParent = this;

                form.Show();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
