/*
 * This partial of RibbonForm1 backs the member grid (gridView3 on gridControl3) and a set of
 * ribbon, mouse and keyboard handlers. LoadMembersByIds turns an array of member IDs into a
 * comma-joined string and fetches the members through memberDoc, merging them into dataSetFive or
 * replacing it, and then rebinds the grid. When the grid's focused row changes, that row is copied
 * into memberDoc and a member form is opened for its MemberID. The tree refresh handlers collect
 * row-index strings from every root node, pass them to a document's RowIndexUpdate, and then
 * rebuild the view. Grid layouts are saved to and restored from XML files whose path comes from
 * the form type and the view type. Most handlers catch exceptions and show them in a message box.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections;
using System.Drawing;
using DevExpress.XtraBars.Ribbon;
using System.Data;
using System.IO;
using zalvaNex.Alimi.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Member.UI;
using zalvaNex.Member.Common;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;
namespace zalvaNex
{
    #region 리본폼

    public partial class RibbonForm1 : RibbonForm
    {
        /// <summary>
        /// Loads the given member IDs into the grid, skipping IDs already present. For example,
        /// with {3,7} when MemberID 3 is already in dataSetFive, memberid becomes "7," and
        /// FindByMemberIDs("7,") is merged in. Every ID string keeps a trailing comma, and an empty
        /// array returns before the grid is touched.
        /// </summary>
        private void LoadMembersByIds(int[] rowidx)
        {
            try
            {
                if (rowidx.Length == 0) return;

                string memberid = "";
                // The merge path is taken only when the first table already holds at least one
                // row; otherwise the fetched set replaces dataSetFive outright.
                if ((dataSetFive != null) && (dataSetFive.Tables.Count > 0) && (dataSetFive.Tables[0].Rows.Count > 0))
                {
                    for (int i = 0; i < rowidx.Length; i++)
                    {
                        DataRow[] row;
                        // The filter is built as "MemberID=<id>"; a matching row means that member
                        // is already in the set.
                        row = dataSetFive.Tables[0].Select("MemberID" + "=" + rowidx[i]);
                        if (row.Length > 0) continue;
                        memberid += rowidx[i].ToString() + ",";
                    }
                    // Every requested ID is already present, so nothing is fetched and the grid is
                    // not rebound.
                    if (memberid.Equals("")) return;
                    dataSetFive.Merge(memberDoc.FindByMemberIDs(memberid));
                }
                else
                {
                    for (int j = 0; j < rowidx.Length; j++)
                    {
                        memberid += rowidx[j].ToString() + ",";
                    }
                    if (memberid.Equals("")) return;
                    dataSetFive = memberDoc.FindByMemberIDs(memberid);
                }

                // Both paths end by binding the grid to the first table of the merged or replaced
                // set.
                gridControl3.DataSource = dataSetFive.Tables[0];
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, not the stack trace as in the other
                // handlers.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnMemberRowFocused(object sender, EventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example an empty grid or a
                // group row, so there is nothing to load.
                if (gridView3.FocusedRowHandle < 0) return;
                // Row2Doc has to run first, because OpenMemberForm reads memberDoc.MemberID, which
                // this call fills from the focused row.
                memberDoc.Row2Doc(gridView3.GetDataRow(gridView3.FocusedRowHandle));

                OpenMemberForm(memberDoc.MemberID);

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


       
  

        private void OnFormDragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Only drags carrying member IDs (an int[], as the member grids drag them) get the
                // Move effect; any other data leaves the effect unchanged.
                if (e.Data.GetDataPresent("System.Int32[]"))
                {
                    Cursor = Cursors.Hand;
                    e.Effect = DragDropEffects.Move;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            finally
            {
                // The cursor is set back to the default whether or not the format check throws.
                Cursor = Cursors.Default;
            }


        }

  
        private void OnGroupTreeMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Only a right-button release opens the context menu; any other button is ignored.
                if (e.Button != System.Windows.Forms.MouseButtons.Right)
                    return;
                
                // The mouse position is in the tree's own client coordinates and is passed on as
                // is.
                ShowGroupTreeMenu(new Point(e.X, e.Y));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnMemberTreeMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button != System.Windows.Forms.MouseButtons.Right)
                    return;

                // This works like the group tree handler and passes the right-click point to the
                // member tree menu.
                ShowMemberTreeMenu(new Point(e.X, e.Y));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnDepartmentTreeMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button != System.Windows.Forms.MouseButtons.Right)
                    return;

                // This works like the group tree handler and passes the right-click point to the
                // department tree menu.
                ShowDepartmentTreeMenu(new Point(e.X, e.Y));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnGridToolTipRequested(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // info stays null when the pointer is not over a grid view, so the finally block
            // clears the tooltip in that case.
            DevExpress.Utils.ToolTipControlInfo info = null;
            try
            {
                // Check whether the pointer hovers over a grid view.
                DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;

                if (gridView == null) return;
                

                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView.CalcHitInfo(e.ControlMousePosition);
                // The hit-test result serves as the tooltip's object key, and the text is empty.
                info = new DevExpress.Utils.ToolTipControlInfo(hitInfo.HitTest, "");
            }
            finally
            {
                // Assign information about the tooltip to be shown to the ToolTipController.
                e.Info = info;
            }
        }

        private void OnSelectAllRowsClick(object sender, EventArgs e)
        {
            gridView3.SelectAll();
        }

        private void OnDeleteRowsClick(object sender, EventArgs e)
        {
            try
            {
                // This removes the selected rows from the grid's bound data source, which after
                // LoadMembersByIds is dataSetFive's first table.
                gridView3.DeleteSelectedRows();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnGridMouseDownCaptureHit(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The hit info from where the mouse went down on gridView3 is stored in the shared
            // gridHitInfo field.
            gridHitInfo = gridView3.CalcHitInfo(new Point(e.X, e.Y));
        }

        private void OnOpenWebsiteClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Internet Explorer is launched with a fixed address, and a failure to start it is
                // reported in a message box.
                Process process = Process.Start("iexplore.exe", "http://www.vendor.example/work/index.html");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnDenyUsersClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DenyUsers du = new DenyUsers();
            // DenyUsers is opened modally in the mode selected by the string passed to LoadData,
            // here 교인권한.
            du.LoadData("교인권한");
            DialogResult dr = du.ShowDialog();
        }

        private void OnDenyUsersAltClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DenyUsers du = new DenyUsers();
            // This uses the same dialog as OnDenyUsersClick, loaded with 관리자초기화 instead.
            du.LoadData("관리자초기화");
            DialogResult dr = du.ShowDialog();
        }

 

        private void OnGroupTreeRefreshClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                string rowindex1 = "";

                // Every root node of eduTreeList is walked, and the row-index strings of each node
                // and its descendants are joined by commas before a single RowIndexUpdate call.
                IEnumerator iEnum1 = eduTreeList.Nodes.GetEnumerator();
                while (iEnum1.MoveNext())
                {
                    // Each root adds its descendants' string plus a comma, so roots yielding A and
                    // B produce "A,B," for RowIndexUpdate.
                    rowindex1 += treeManager.getDescendant(((TreeListNode)iEnum1.Current)) + ",";
                }

                // The indexes are written through eduDoc before Reload, so the reload sees the
                // stored order.
                eduDoc.RowIndexUpdate(rowindex1);


                Reload();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void OnDepartmentTreeRefreshClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                string rowindex = "";

                // This department refresh walks groupTree's root nodes the same way as the group
                // refresh walks eduTreeList.
                IEnumerator iEnum = groupTree.Nodes.GetEnumerator();
                while (iEnum.MoveNext())
                {
                    rowindex += treeManager.getDescendant(((TreeListNode)iEnum.Current)) + ",";
                }

                // The collected string goes to groupDoc, and then InitDepTree rebuilds the tree
                // from the updated data.
                groupDoc.RowIndexUpdate(rowindex);

                 InitDepTree();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }


        private void OnFinanceReportClick(object sender, ItemClickEventArgs e)
        {
            // The finance report dialog is shown modally.
            zalvaNex.Finance.Report.event1 gf = new Finance.Report.event1();

            DialogResult dr = gf.ShowDialog();
        }

        private void OnAndroidAppClick(object sender, ItemClickEventArgs e)
        {
            // The Android form opens modelessly, so the ribbon stays usable while it is open.
            Member.Common.SmartphoneAndroid sa = new Member.Common.SmartphoneAndroid();
            sa.Show();
        }



        private void OnSmartpadClick(object sender, ItemClickEventArgs e)
        {
           zalvaNex.Member.Common.Smartpad sm = new Member.Common.Smartpad();
            sm.Show();

        }

        private void OnMainFormKeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F comes first in the chain; the F1, F2, F3 and F9 branches below fire whatever
            // modifiers are held.
            if (e.Control && e.KeyCode == Keys.F)
            {
                try
                {
                    FindMember form1 = new FindMember();
                    if (form1.ShowDialog() == DialogResult.OK)
                    {
                        // The search only runs after FindMember returns OK, and it uses the field
                        // and value chosen there before its dialog is shown.
                        Member.Common.MemberSearch member = new Member.Common.MemberSearch();

                        member.SearchField = form1.SearchField;
                        member.SearchValue = form1.SearchValue;
                        member.Search();

                        if (member.ShowDialog() == DialogResult.OK)
                        {
                            // A member form opens only when the search dialog also closes with OK.
                            OpenMemberForm(member.GetMemberDoc.MemberID);
                        }

                    }

                }

                catch (Exception ex)
                {
                    // Only the Ctrl+F branch is inside a try block; exceptions from the F-key
                    // searches are not caught here.
                    XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
           
            else if (e.KeyCode == Keys.F1)
                OpenMemberSearchByGroup();
            else if (e.KeyCode == Keys.F2)
                OpenEntryDateSearch();
            else if (e.KeyCode == Keys.F3)
                OpenNoGroupSearch();
            else if (e.KeyCode == Keys.F9)
                OpenBirthDateSearch();

        }

        private void OnPlaceholderItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void OnOpenOfficeClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                // Word is started from a fixed install path.
                process.StartInfo.FileName = @"C:\Program Files\Microsoft Office\office15\winword.exe";

                bool start = process.Start();
            }
            catch (Exception)
            {
                // Any failure to start Word, such as a missing executable, falls through to the
                // OpenOffice dialog instead of an error message.
                zalvaNex.OpenOffice Opf = new OpenOffice();
                DialogResult dr = Opf.ShowDialog();

            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void OnReservedItemOneClick(object sender, ItemClickEventArgs e)
        {

        }

        private void OnReservedItemTwoClick(object sender, ItemClickEventArgs e)
        {

        }

        private void OnReservedItemThreeClick(object sender, ItemClickEventArgs e)
        {

        }

        private void OnReservedItemFourClick(object sender, ItemClickEventArgs e)
        {

        }

        private void OnSmartfileClick(object sender, ItemClickEventArgs e)
        {
            Files.UI.Smartfile smf = new Files.UI.Smartfile();
            // Smartfile is shown modelessly.
            smf.Show();
        }
        



        private void OnHelpClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The compiled help file is expected in the application's startup folder.
                System.Windows.Forms.Help.ShowHelp(this, Application.StartupPath + "\\교향.chm");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnRefreshDataClick(object sender, ItemClickEventArgs e)
        {
            // The refresh command does nothing but call CloseForm.
            CloseForm();
        }

        private void OnRibbonPageChanging(object sender, RibbonPageChangingEventArgs e)
        {

        }

        private void OnPhoneClientListItemClick(object sender, ListItemClickEventArgs e)
        {
            // The list index picks the client form: 0 for iOS, 1 for Android and 2 for the general
            // smartphone form. Any other index does nothing.
            if (e.Index == 0)
            {
                Member.Common.SmartphoneIos ios = new Member.Common.SmartphoneIos();
                DialogResult dr = ios.ShowDialog();
            }
            else if (e.Index == 1)
            {
                Member.Common.SmartphoneAndroid android = new Member.Common.SmartphoneAndroid();
                DialogResult dr = android.ShowDialog();

            }
            else if (e.Index == 2)
            {
                Member.Common.Smartphone smart = new Member.Common.Smartphone();
                DialogResult dr = smart.ShowDialog();

            }
        }

        private void OnSaveMemberLayoutEvent(object sender, EventArgs e)
        {
            // This handler only forwards to SaveMemberGridLayout, which saves eduGridView's
            // layout.
            SaveMemberGridLayout();
        }

        private void RestoreMemberGridLayout()
        {
            try
            {
                
                // The path key is the form's full type name, a backslash and the view's type name,
                // passed to GetLayouPath.
                string strlayoutLayoutpath = layoutDoc2.GetLayouPath(this.GetType().ToString() + "\\" + eduGridView.GetType());

                // The layout is restored only if a saved file exists, so on a first run the grid
                // keeps its default layout.
                if (File.Exists(layoutDoc2.GetLayouPath(this.GetType().ToString() + "\\" + eduGridView.GetType())))
                {
                    eduGridView.RestoreLayoutFromXml(layoutDoc2.GetLayouPath(this.GetType().ToString() + "\\" + eduGridView.GetType()));
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SaveSecondGridLayout()
        { 
            try
            {
                // groupGridView's layout is saved under a key built from its own view type.
                groupGridView.SaveLayoutToXml(layoutDoc2.GetLayouPath(this.GetType().ToString() + "\\" + groupGridView.GetType()));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void SaveMemberGridLayout()
        {
            try
            {
                // The layout is written to the same path that RestoreMemberGridLayout reads, so a
                // saved layout is reapplied on the next restore.
                eduGridView.SaveLayoutToXml(layoutDoc2.GetLayouPath(this.GetType().ToString() + "\\" + eduGridView.GetType()));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
        #endregion
}
