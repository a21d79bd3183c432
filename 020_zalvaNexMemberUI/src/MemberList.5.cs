/*
 * Event handlers for a member list control that act on rows of whichever grid view is active: they
 * print address-form reports, open a member web page, show context menus, bulk-update, add a
 * member to the current group, select rows and search by name. activeGridView picks which of
 * bandedGridView, gridView or layoutView is read in most handlers, and groupDoc supplies the
 * current group's ID and path. SearchMemberOnEnter and FindMemberByName share the isFound flag,
 * which must be set before the search runs. Most handlers catch every exception, show its full
 * text in a message box and reset the cursor in finally.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Common;
using Support;

namespace zalvaNex.Member.UI
{
    public partial class MemberList : DevExpress.XtraEditors.XtraUserControl
    {
        #region 生成联络卡

        /// <summary>
        /// Builds a table of the selected rows in the active view, then hands it to the report
        /// chosen by the clicked list index (0 to 9) and opens its preview; any other index shows
        /// nothing.
        /// </summary>
        void PrintAddressForms(object sender, ListItemClickEventArgs e)
        {
            try
            {
                // Clone copies only the columns of GetAllMembers, not its rows, so the table
                // starts empty with a matching schema; with nothing selected, an empty table
                // reaches the report.
                System.Data.DataTable dataTable1 = dataSet.Tables["GetAllMembers"].Clone();
                switch (activeGridView)
                {
                    case GridView.BandedGrid:
                        for (int i = 0; i < bandedGridView.GetSelectedRows().Length; i += 1)
                        {
                            // ItemArray copies the values of each selected row in order, which
                            // works because the clone has the same columns in the same order as
                            // the source table.
                            System.Data.DataRow dataRow = dataTable1.Rows.Add(bandedGridView.GetDataRow(bandedGridView.GetSelectedRows()[i]).ItemArray);
                        }
                        break;
                    case GridView.Grid:
                        for (int i = 0; i < gridView.GetSelectedRows().Length; i += 1)
                        {
                            System.Data.DataRow dataRow = dataTable1.Rows.Add(gridView.GetDataRow(gridView.GetSelectedRows()[i]).ItemArray);
                        }
                        break;
                    case GridView.Layout:
                        for (int i = 0; i < layoutView.GetSelectedRows().Length; i += 1)
                        {
                            System.Data.DataRow dataRow = dataTable1.Rows.Add(layoutView.GetDataRow(layoutView.GetSelectedRows()[i]).ItemArray);
                        }
                        break;
                }

                // Each report is filled the same way: set DataSource to the selection table, call
                // CreateDataBindings, then preview. Binding has to follow DataSource, because it
                // binds against that table.
                switch (e.Index)
                {
                    case 0:
                        {
                            AddressFormtec3105 rpt = new AddressFormtec3105();
                            rpt.DataSource = dataTable1;
                            rpt.CreateDataBindings();
                            rpt.ShowReportPreview();
                            break;
                        }
                    case 1:
                        {
                            AddressFormtec3107 rpt = new AddressFormtec3107();
                            rpt.DataSource = dataTable1;
                            rpt.CreateDataBindings();
                            rpt.ShowReportPreview();
                            break;
                        }
                    case 2:
                        {
                            AddressFormtec3108 rpt = new AddressFormtec3108();
                            rpt.DataSource = dataTable1;
                            rpt.CreateDataBindings();
                            rpt.ShowReportPreview();
                            break;
                        }
                    case 3:
                        {
                            AddressFormtec3105_call rpt = new AddressFormtec3105_call();
                            rpt.DataSource = dataTable1;
                            rpt.CreateDataBindings();
                            rpt.ShowReportPreview();
                            break;
                        }
                    case 4:
                        {
                            AddressFormtec3107_call rpt = new AddressFormtec3107_call();
                            rpt.DataSource = dataTable1;
                            rpt.CreateDataBindings();
                            rpt.ShowReportPreview();
                            break;
                        }
                    case 5:
                        {
                            AddressFormtec3108_call rpt = new AddressFormtec3108_call();
                            rpt.DataSource = dataTable1;
                            rpt.CreateDataBindings();
                            rpt.ShowReportPreview();
                            break;
                        }
                    case 6:
                        {
                            AddressFormtec3107US rpt = new AddressFormtec3107US();
                            rpt.DataSource = dataTable1;
                            rpt.CreateDataBindings();
                            rpt.ShowReportPreview();
                            break;
                        }
                    case 7:
                        {
                            AddressFormtec3108US rpt = new AddressFormtec3108US();
                            rpt.DataSource = dataTable1;
                            rpt.CreateDataBindings();
                            rpt.ShowReportPreview();
                            break;
                        }
                    case 8:
                        {
                            AddressFormtec3107US_name rpt = new AddressFormtec3107US_name();
                            rpt.DataSource = dataTable1;
                            rpt.CreateDataBindings();
                            rpt.ShowReportPreview();
                            break;
                        }
                    case 9:
                        {
                            AddressFormtec3108US_name rpt = new AddressFormtec3108US_name();
                            rpt.DataSource = dataTable1;
                            rpt.CreateDataBindings();
                            rpt.ShowReportPreview();
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                DialogResult Result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region 元素点击事件
        /// <summary>
        /// Opens the member view page for the current group in a separate browser process, passing
        /// the client name and groupDoc.ID in the query string.
        /// </summary>
        void OpenMemberLink(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = "IExplore.exe";
                // The client name is URL-escaped, and null becomes an empty value, so spaces or
                // ampersands in the name cannot split the query string.
                process.StartInfo.Arguments = "http://members.portal.example/Members/MemberView.aspx?isWindow=1&ClientName=" + Uri.EscapeDataString(ClientDBDoc.ClientName ?? "") + "&isView=1&MemberID=" + groupDoc.ID;
                bool blResult = process.Start();
            }
            catch (Exception ex)
            {
                DialogResult Result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// On a right click, shows the context menu of the active view at the click point, which is
        /// in the control's coordinates.
        /// </summary>
        void ShowGridContextMenu(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
            }
            else
            {
                // In 模式_模块 mode a right click shows no context menu. A left click never shows one
                // either.
                if (listItem.EditValue.Equals("模式_模块"))
                {
                    return;
                }
                // A GridView value other than the three listed cases falls to default and shows no
                // menu.
                switch (activeGridView)
                {
                    case GridView.BandedGrid:
                        advBandedGridView1ContextMenu(new System.Drawing.Point(e.X, e.Y));
                        break;
                    case GridView.Grid:
                        gridView1ContextMenu(new System.Drawing.Point(e.X, e.Y));
                        break;
                    case GridView.Layout:
                        layoutView1ContextMenu(new System.Drawing.Point(e.X, e.Y));
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the same member view URL as OpenMemberLink and starts it the same way.
        /// </summary>
        void OpenSupportLink(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = "IExplore.exe";
                process.StartInfo.Arguments = "http://members.portal.example/Members/MemberView.aspx?isWindow=1&ClientName=" + Uri.EscapeDataString(ClientDBDoc.ClientName ?? "") + "&isView=1&MemberID=" + groupDoc.ID;
                bool blResult = process.Start();
            }
            catch (Exception ex)
            {
                DialogResult Result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the bulk-update dialog for the selected member IDs and reloads the list if the
        /// dialog returns OK.
        /// </summary>
        void UpdateAllMembers(object sender, ItemClickEventArgs e)
        {
            Common.MemberUpdateAll Hold = new Common.MemberUpdateAll();
            try
            {
                Hold.Memberids = GetSelectRows_Id_2String();
                // No selected IDs gives an empty string, and the method returns before the dialog
                // is shown; finally still resets the cursor.
                if (Hold.Memberids.Equals(""))
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                DialogResult Result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            // The dialog is shown outside the try block, so an exception from ShowDialog or
            // ReloadMembers is not caught here.
            if (Hold.ShowDialog() == DialogResult.OK)
            {
                ReloadMembers();
            }
        }

        /// <summary>
        /// Creates a new member, links it to the current group, refreshes the group list and then
        /// shows the member's edit form.
        /// </summary>
        void AddMember(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                MemberForm MainForm = new MemberForm();
                // A fresh GUID gives each opened member form a distinct Name, so several
                // new-member forms can be open at once.
                MainForm.Name = System.Guid.NewGuid().ToString();
                // The form is parented to the form that hosts this control's parent form, so it
                // opens as a child of that outer MDI form.
                MainForm.MdiParent = ParentForm.ParentForm;

                // LoadData("New") runs before NewMember, and both run before memberDoc is read for
                // the caption and ID just below.
                MainForm.LoadData("New");
                MainForm.NewMember();

                MainForm.Text = MainForm.memberDoc.MemberName;
                MainForm.Tag = MainForm.memberDoc.MemberName;

                MainForm.NotePanelGroup = CertNumberFormatter.Format("Images_采标图片", groupDoc.Path, "转");

                MainForm.CurrentGroupID = groupDoc.ID;

                // The group link is written only after NewMember, because it needs
                // MainForm.memberDoc.MemberID; LoadGroup then reloads the list so the new member
                // appears in it before the form is shown.
                member2GroupDoc.GroupID = groupDoc.ID;
                member2GroupDoc.Create(new int[] { MainForm.memberDoc.MemberID });
                LoadGroup(groupDoc);
                MainForm.Show();
            }
            catch (Exception ex)
            {
                DialogResult Result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// List index 0 selects every row in the active view. SendSelectedRows is called for every
        /// index, so other entries pass on the current selection unchanged.
        /// </summary>
        void SelectAllRows(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            try
            {
                if (e.Index == 0)
                {
                    switch (activeGridView)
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
                        default:
                            break;
                    }
                }
                SendSelectedRows();
            }
            catch (Exception ex)
            {
                DialogResult Result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void OnGridMouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// F3 runs a repeat search by name in gridView only. isFound is set true before the search
        /// and FindMemberByName clears it on a match, so true afterwards means nothing matched.
        /// </summary>
        void SearchMemberOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    isFound = true;
                    // When focus is on the last row there is nothing below it, so focus moves to
                    // the first row and the search starts over from there.
                    if (gridView.IsLastRow) gridView.MoveFirst();
                    FindMemberByName(searchNameEdit.Text);

                    if (isFound == true)
                    {
                        // On no match, the user is asked whether to search again from the top, and
                        // focus then moves to the first row.
                        System.Windows.Forms.DialogResult dr = MessageBox.Show("没有找到符合查询条件的行\r到记录最顶端进行查询吗？", "请注意", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                        gridView.MoveFirst();
                    }
                }
                catch (Exception ex)
                {
                    DialogResult dr = System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }
        }

        void HandleUnusedEvent(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Scans gridView forward from the row after the focused one and focuses and selects the
        /// first row whose member name contains searchText.
        /// </summary>
        void FindMemberByName(string searchText)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                zalvaNex.Member.Biz.MemberDoc memberDoc = new Biz.MemberDoc();
                // Every row is unselected first, so afterwards at most the one matching row is
                // selected.
                for (int i = 0; i < gridView.RowCount; i++) gridView.UnselectRow(i);

                // The focused row itself is never tested. Example: with focus on row 3 and matches
                // at rows 3 and 6, row 6 is chosen, and the next call starts at row 7.
                for (int j = gridView.FocusedRowHandle + 1; j < gridView.RowCount; j++)
                {
                    // Row2Doc loads each row into the same MemberDoc instance, and MemberName is
                    // read from it; the match is a substring test that is case-sensitive.
                    memberDoc.Row2Doc(gridView.GetDataRow(j));
                    if (memberDoc.MemberName.IndexOf(searchText) >= 0)
                    {
                        gridView.FocusedRowHandle = j;
                        gridView.SelectRow(j);
                        isFound = false;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult Result = System.Windows.Forms.MessageBox.Show(ex.ToString(), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Maps list index 0, 1 and 2 to the print preview, photo report and list report; any other
        /// index does nothing.
        /// </summary>
        void DispatchListAction(object sender, ListItemClickEventArgs e)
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
                ShowListReport();
            }
        }

        #endregion

        /// <summary>
        /// On Escape, selects every row in the banded or plain grid whose Name value appears inside
        /// the search box text. The layout view is not handled.
        /// </summary>
        private void SelectRowsMatchingText(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    if (gridControl.MainView == bandedGridView)
                    {
                        for (int i = 0; i < bandedGridView.RowCount; i++)
                        {
                            bandedGridView.UnselectRow(i);
                            // The test runs backwards from a name search: the typed text must
                            // contain the row's name. Text "AB CD" selects rows named "AB", "CD"
                            // or "B", and a row with an empty Name always matches, because IndexOf
                            // of an empty string returns 0.
                            if (searchTextEdit.Text.IndexOf(bandedGridView.GetDataRow(i)["Name"].ToString()) >= 0)
                            {
                                bandedGridView.SelectRow(i);
                                // Focus moves on each match, so it ends on the last matching row.
                                bandedGridView.FocusedRowHandle = i;
                            }
                        }
                    }
                    else if (gridControl.MainView == gridView)
                    {
                        for (int i = 0; i < gridView.RowCount; i++)
                        {
                            gridView.UnselectRow(i);
                            if (searchTextEdit.Text.IndexOf(gridView.GetDataRow(i)["Name"].ToString()) >= 0)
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
                DialogResult Result = DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
