/*
 * Handles the slip form's grid, toolbar and tab events. Grid layouts are saved, restored and
 * deleted as XML files whose path joins the form's type name, a GetString value and the type name
 * of a view or filter control. A button builds one of several contribution reports for the
 * deptDate to deptToDate range, chosen by the selected index of rgDlyType. Other handlers persist
 * the splitter position to a file and export showTree to an .xls file through a DevExpress
 * printing system. Most handlers catch any exception and either show its full text in a message
 * box or write it to the console.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using System.IO;

// using Ministry.Finance.Biz; (a namespace declared nowhere)

using zalvaNex.Common.Biz;
// using Member.Common; (a namespace declared nowhere)
// using Ministry.Finance.Report; (a namespace declared nowhere)
using DevExpress.XtraPrinting;
using System.Diagnostics;
// using Ministry.Sms; (a namespace declared nowhere)
using DevExpress.XtraBars;

namespace zalvaNex.Finance.UI {
    public partial class SlipInput : XtraForm {

        #region grdVSlip 이벤트
        /// <summary>
        /// Popup menu dispatch by item position: index 0 opens the column chooser, index 1 saves
        /// the layout, and every other index, including any added later, resets it.
        /// </summary>
        private void popupMenu_ListItemClick(object obj, ListItemClickEventArgs pa) {
            if (pa.Index == 0) {  //표시열 조정
                grdVSlip.ColumnsCustomization();
            } else if (pa.Index == 1) { //그리드 레이아웃 저장
                saveLayout();
            } else { //그리드 레이아웃 초기화
                LayoutReset();
            }
        }

        /// <summary>
        /// Writes grdSlip's main view layout to the per-form XML path; a failure is shown to the
        /// user with the full exception text, so a save never fails silently.
        /// </summary>
        private void saveLayout() {
            try {
                grdSlip.MainView.SaveLayoutToXml(Appset.GetLayouPath(this.GetType().ToString() + GetString(47) + grdVSlip.GetType()));
            } catch (Exception ex) {

                DialogResult rs = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Reads the layout back only when File.Exists finds the file, so a first run keeps the
        /// designer layout; errors go only to the console so an unreadable file does not interrupt
        /// the form.
        /// </summary>
        private void RestoreLayout() {
            try {
                if (File.Exists(Appset.GetLayouPath(this.GetType().ToString() + GetString(51) + grdVSlip.GetType()))) {
                    grdSlip.MainView.RestoreLayoutFromXml(Appset.GetLayouPath(this.GetType().ToString() + GetString(59) + grdVSlip.GetType()));
                }
            } catch (Exception ex) {
                Console.WriteLine(ex.ToString());
            }

        }
        /// <summary>
        /// Deletes the saved layout file but leaves the grid as it is on screen; the default layout
        /// appears only the next time the layout is restored.
        /// </summary>
        private void LayoutReset() {
            try {
                if (File.Exists(Appset.GetLayouPath(this.GetType().ToString() + GetString(67) + grdVSlip.GetType()))) {
                    File.Delete(Appset.GetLayouPath(this.GetType().ToString() + GetString(75) + grdVSlip.GetType()));
                }

                // The confirmation appears whether or not a file existed; if File.Delete throws,
                // this line is skipped and the error only reaches the console.
                DialogResult rs = DevExpress.XtraEditors.XtraMessageBox.Show(GetString(83), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

            } catch (Exception ex) {

                Console.WriteLine(ex.ToString());
            }
        }
        #endregion

        #region grdTSlip 이벤트
        /// <summary>
        /// Same save pattern for grdTSlip, but the file name is keyed by treeListColumnFilter1's
        /// type instead of grdVSlip's, so the two grids keep separate files.
        /// </summary>
        private void saveLayoutTAB() {
            try {
                grdTSlip.MainView.SaveLayoutToXml(Appset.GetLayouPath(this.GetType().ToString() + GetString(142) + treeListColumnFilter1.GetType()));
            } catch (Exception ex) {
                DialogResult rs = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Restore counterpart for grdTSlip, guarded by File.Exists and logging errors to the
        /// console like RestoreLayout.
        /// </summary>
        private void RestoreLayoutTAB() {
            try {
                if (File.Exists(Appset.GetLayouPath(this.GetType().ToString() + GetString(146) + treeListColumnFilter1.GetType()))) {
                    grdTSlip.MainView.RestoreLayoutFromXml(Appset.GetLayouPath(this.GetType().ToString() + GetString(154) + treeListColumnFilter1.GetType()));
                }
            } catch (Exception ex) {
                Console.WriteLine(ex.ToString());
            }

        }
        #endregion grdTSlip 이벤트

        #region 공통 이벤트
        /// <summary>
        /// The docked viewSlip panel is auto-hidden before the try block, so it hides even when
        /// building the report fails.
        /// </summary>
        private void barButtonItemSrch_ItemClick(object sender, EventArgs e) {
            viewSlip.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            try {
                // The wait cursor set here is put back in the finally block, so an exception
                // cannot leave it stuck.
                this.Cursor = Cursors.WaitCursor;

                // Convert.ToDateTime throws on a value it cannot convert, which lands in the catch
                // below before any report is built.
                DateTime wkFromDt = Convert.ToDateTime(this.wkDtSlip.EditValue);
                // Period label for the report header: both dates as short date strings joined by
                // GetString(199).
                string wkDp = deptDate.DateTime.ToShortDateString() + GetString(199) + deptToDate.DateTime.ToShortDateString();

                string toDate = this.deptToDate.DateTime.ToShortDateString();
                string firstDate = this.deptDate.DateTime.ToShortDateString();
                // The check compares formatted strings, so two values on the same day but at
                // different times count as equal, and the label shrinks to that single date.
                if (toDate.Equals(firstDate)) {
                    wkDp = this.deptDate.DateTime.ToShortDateString();
                }
                

                // Indexes 0 to 2 differ only in the column caption string. Each builds a
                // ContributeReport from ContributeDatesReport, and here CreateDataBindings runs
                // before DataSource is assigned.
                if (rgDlyType.ItemIndex == 0) {
                    ContributeReport cr = new ContributeReport();
                    cr.setClientFirmName = ClientDBDoc.ClientFirmName;
                    cr.setDate = wkDp;
                    cr.setTitle = themeBtn.Text;
                    cr.setColumnCaption = GetString(253);
                    cr.CreateDataBindings();
                    // Only the first table of the returned DataSet is used; a DataSet with no
                    // tables makes Tables[0] throw, which the catch reports.
                    cr.DataSource = slipC.ContributeDatesReport(deptDate.DateTime, deptToDate.DateTime).Tables[0];

                    // ReportDlg is shown modelessly with Show, so this handler returns and the
                    // cursor resets while the viewer stays open.
                    ReportDlg rdg = new ReportDlg();
                    rdg.documentViewer1.DocumentSource = cr;
                    rdg.Show();


                } else if (rgDlyType.ItemIndex == 1) {
                    ContributeReport cr = new ContributeReport();
                    cr.setClientFirmName = ClientDBDoc.ClientFirmName;
                    cr.setDate = wkDp;
                    cr.setTitle = themeBtn.Text;
                    cr.setColumnCaption = GetString(273);
                    cr.CreateDataBindings();
                    cr.DataSource = slipC.ContributeDatesReport(deptDate.DateTime, deptToDate.DateTime).Tables[0];

                    ReportDlg rdg = new ReportDlg();
                    rdg.documentViewer1.DocumentSource = cr;
                    rdg.Show();

                } else if (rgDlyType.ItemIndex == 2) {
                    ContributeReport cr = new ContributeReport();
                    cr.setClientFirmName = ClientDBDoc.ClientFirmName;
                    cr.setDate = wkDp;
                    cr.setTitle = themeBtn.Text;
                    cr.setColumnCaption = GetString(2143);
                    cr.CreateDataBindings();
                    cr.DataSource = slipC.ContributeDatesReport(deptDate.DateTime, deptToDate.DateTime).Tables[0];

                    ReportDlg rdg = new ReportDlg();
                    rdg.documentViewer1.DocumentSource = cr;
                    rdg.Show();

                } else if (rgDlyType.ItemIndex == 3) {
                    // Indexes 3 to 10 all query ContributeNameDatesReport. Odd indexes pass
                    // GetString(281) and even indexes pass GetString(2261), so index 3 and index 4
                    // use the same report type but get different data.
                    ContributorNamesReport cnr = new ContributorNamesReport();
                    cnr.Date = wkDp;
                    cnr.Title = themeBtn.Text;
                    // In these name-based branches DataSource is set before CreateDataBindings,
                    // the reverse of the order used for indexes 0 to 2.
                    cnr.DataSource = slipC.ContributeNameDatesReport(deptDate.DateTime, deptToDate.DateTime,GetString(281)).Tables[0];
                    cnr.CreateDataBindings();

                    ReportDlg rdg = new ReportDlg();
                    rdg.documentViewer1.DocumentSource = cnr;
                    rdg.Show();
                } else if (rgDlyType.ItemIndex == 4) {
                    ContributorNamesReport cnr = new ContributorNamesReport();
                    cnr.Date = wkDp;
                    cnr.Title = themeBtn.Text;
                    cnr.DataSource = slipC.ContributeNameDatesReport(deptDate.DateTime, deptToDate.DateTime, GetString(2261)).Tables[0];
                    cnr.CreateDataBindings();

                    ReportDlg rdg = new ReportDlg();
                    rdg.documentViewer1.DocumentSource = cnr;
                    rdg.Show();
                } else if (rgDlyType.ItemIndex == 5) {
                    // Indexes 5 to 8 call ShowReport on the report itself instead of placing it in
                    // a ReportDlg viewer.
                    ContributorCouplesReport cnr = new ContributorCouplesReport();
                    cnr.Date = wkDp;
                    cnr.Title = themeBtn.Text;
                    cnr.DataSource = slipC.ContributeNameDatesReport(deptDate.DateTime, deptToDate.DateTime, GetString(281)).Tables[0];
                    cnr.CreateDataBindings();

                    cnr.ShowReport(); 
                } else if (rgDlyType.ItemIndex == 6) {
                    ContributorCouplesReport cnr = new ContributorCouplesReport();
                    cnr.Date = wkDp;
                    cnr.Title = themeBtn.Text;
                    cnr.DataSource = slipC.ContributeNameDatesReport(deptDate.DateTime, deptToDate.DateTime, GetString(2261)).Tables[0];
                    cnr.CreateDataBindings();

                    cnr.ShowReport();
                } else if (rgDlyType.ItemIndex == 7) {
                    ContributorNamesOnlyReport cnr = new ContributorNamesOnlyReport();
                    cnr.Date = wkDp;
                    cnr.Title = themeBtn.Text;
                    cnr.DataSource = slipC.ContributeNameDatesReport(deptDate.DateTime, deptToDate.DateTime, GetString(281)).Tables[0];
                    cnr.CreateDataBindings();

                    cnr.ShowReport();
                } else if (rgDlyType.ItemIndex == 8) {
                    ContributorNamesOnlyReport cnr = new ContributorNamesOnlyReport();
                    cnr.Date = wkDp;
                    cnr.Title = themeBtn.Text;
                    cnr.DataSource = slipC.ContributeNameDatesReport(deptDate.DateTime, deptToDate.DateTime, GetString(2261)).Tables[0];
                    cnr.CreateDataBindings();

                    cnr.ShowReport();
                } else if (rgDlyType.ItemIndex == 9) {
                    // Indexes 9 and 10 return to the ReportDlg viewer. An index outside 0 to 10,
                    // such as -1 with nothing selected, matches no branch, so nothing opens but
                    // the panel is still hidden.
                    ContributorCouplesOnlyReport cnr = new ContributorCouplesOnlyReport();
                    cnr.Date = wkDp;
                    cnr.Title = themeBtn.Text;
                    cnr.DataSource = slipC.ContributeNameDatesReport(deptDate.DateTime, deptToDate.DateTime, GetString(281)).Tables[0];
                    cnr.CreateDataBindings();
                    ReportDlg rdg = new ReportDlg();
                    rdg.documentViewer1.DocumentSource = cnr;
                    rdg.Show();
                } else if (rgDlyType.ItemIndex == 10) {
                    ContributorCouplesOnlyReport cnr = new ContributorCouplesOnlyReport();
                    cnr.Date = wkDp;
                    cnr.Title = themeBtn.Text;
                    cnr.DataSource = slipC.ContributeNameDatesReport(deptDate.DateTime, deptToDate.DateTime, GetString(2261)).Tables[0];
                    cnr.CreateDataBindings();
                    ReportDlg rdg = new ReportDlg();
                    rdg.documentViewer1.DocumentSource = cnr;
                    rdg.Show();
                }
            } catch (Exception ex) {
                // Shows the exception text for any failure in the date conversion, the data query
                // or report building.
                DialogResult rs = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
            } finally {
                this.Cursor = Cursors.Default;
            }
        }



        private void barButtonItemReset_ItemClick(object sender, EventArgs e) {
            // Reset only hides the docked panel; it clears no input values.
            viewSlip.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
        }
                
        
        private void txtFindStr_KeyDown(object sender, KeyEventArgs e) {
            // Only Enter runs the search through gridView1_FocusedRowChanged1; other keys pass
            // through untouched.
            if (e.KeyCode == Keys.Enter)
            {
                gridView1_FocusedRowChanged1();
            }
        }

        private void treeListColumnFilter1_Checked(object sender, EventArgs e) {
            // Mirrors the filter control's checked state onto the toolbar button so the two stay
            // in step.
            barButtonItemSettingsFilter.Checked = treeListColumnFilter1.Checked == true;
        }

        private void barButtonItemStamp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Stamp receives the form's full type name; the dialog result is not acted on here.
            Stamp stmp = new Stamp(this.GetType().ToString());
            DialogResult rd = stmp.ShowDialog();
        }

        private void navBarItemTrans_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

        }
       
        private void grdVSlip_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == System.Windows.Forms.MouseButtons.Right) {
                try {
                } catch (Exception ex) {
                    DialogResult rs = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Restores the splitter position saved by the SplitterPositionChanged handler below; the
        /// value read through LAYOUT_FLAG is applied only when IsDigit accepts it.
        /// </summary>
        private void readLayout() {
            try {
                String wkstr_1 = zalvaNex.Common.Biz.CommonArgCheck.ReadFile(LAYOUT_FLAG);
                if (zalvaNex.Common.Biz.Utils.IsDigit(wkstr_1)) {
                    // A digit string too large for Int32 makes Convert.ToInt32 throw, and the
                    // catch only logs it, so the designer position stays.
                    splitContainerControl1.SplitterPosition = Convert.ToInt32(wkstr_1);
                }
            } catch (Exception ex) {

                Console.WriteLine(ex.ToString());
            }
        }

        private void uiPCtrl_FindFilterText(object sender, EventArgs e) {

        }

        private void splitContainerControl1_SplitterPositionChanged(object sender, EventArgs e) {
            try {
                // Runs on every splitter move, so the file always holds the latest position,
                // written through LAYOUT_PATH and LAYOUT_FLAG.
                zalvaNex.Common.Biz.CommonArgCheck.WriteFile(LAYOUT_PATH, LAYOUT_FLAG, splitContainerControl1.SplitterPosition.ToString());
            } catch (Exception ex) {

                Console.WriteLine(ex.ToString());
            }
        }

        private void barButtonSettingsFilter_ItemClick(object sender, EventArgs e) {
            // Opens the column chooser of treeListColumnFilter1 rather than the slip grid's.
            treeListColumnFilter1.ColumnsCustomization();
        }

        private void rePCtrl_FindFilterText(object sender, EventArgs e) {
            // Saves grdTSlip's layout whenever this find-filter event fires.
            saveLayoutTAB();
        }

        private void rgDlyType_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) {

        }

        private void chkOption_CheckedChanged(object sender, EventArgs e) {
            // The option panel is enabled only while chkOption is checked.
            pnlOption.Enabled = chkOption.Checked;
        }

        private void reTabPCtrl_PageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {

            // A page whose Name equals the tab control's Name opens receipt 0; any other page
            // rebuilds the tree list.
            if (e.Page.Name.Equals(reTabPCtrl.Name)) {
                openReceipt(0);
            } else {
                setTreeList();
            }
        }

        private void upTabPCtrl_PageChanged(object sender, EventArgs e) {
            setTreeList();
        }

        private void exportExcel(object sender, EventArgs e) {
            try 
            {
                // The dialog starts at c:\ and offers only .xls files; if the user cancels,
                // nothing is exported.
                System.Windows.Forms.SaveFileDialog fileDialog = new System.Windows.Forms.SaveFileDialog();
                fileDialog.InitialDirectory = "c:\\";
                fileDialog.Filter = "Excel files (*.xls)|*.xls";
	        if (fileDialog.ShowDialog()== DialogResult.OK) 
                {

                     // The link renders showTree into the printing system's document, which is
                     // then written as XLS with grid lines shown.
                     PrintingSystem ps = new PrintingSystem();
                     PrintableComponentLink link = new PrintableComponentLink(ps);
                     link.Component = showTree;
                     link.CreateDocument(ps);
                     XlsExportOptions op = new XlsExportOptions();
                     op.ShowGridLines = true;
                     ps.ExportToXls(fileDialog.FileName, op);
                     // The exported file is opened only if the user answers Yes.
                     if (XtraMessageBox.Show("Excel 파일이 OPEN 하시겠습니까? ","Open File",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes ) 
                     {
                         try 
                         {
                             // Starting the file with the Open verb hands it to whatever
                             // application is registered for .xls.
                             Process PJ = new Process();
                             PJ.StartInfo.FileName = fileDialog.FileName;
                             PJ.StartInfo.Verb = "Open";
                             PJ.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                             bool bl;
                             bl = PJ.Start();
                            
                         }
                         catch 
                         {
                             // Any failure to start the process, whatever its cause, is reported
                             // with this fixed message and no exception details.
                             DialogResult dlt = XtraMessageBox.Show(this,
                                         "Excel 파일이 없습니다!", Application.ProductName, MessageBoxButtons.OK,
                                         MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                         }
                     }
                    
                }

            } catch (Exception ex) {
                // Errors outside the open step use the standard WinForms MessageBox rather than
                // XtraMessageBox.
                DialogResult rs = System.Windows.Forms.MessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            
        }

        private void barButtonItem1_ItemClick_1(object sender, EventArgs e) {
            try {
                // Toolbar shortcut to openReceipt(0), the same call the tab change makes, but with
                // errors shown to the user.
                openReceipt(0);
            } catch (Exception ex) {
                DialogResult rs = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        
        #endregion 
    }
}
