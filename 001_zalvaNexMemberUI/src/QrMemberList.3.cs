/*
 * Code-behind for a member list form: it turns the current grid, banded grid or layout view's
 * selection or focused row into report data, print previews, label sheets, a QR label document, a
 * relation dialog or a bulk member update. Most handlers first switch on currentView so the same
 * action reads rows from whichever of the three views is active. Selected rows are copied into a
 * schema clone of the "List" table before reaching a report, which keeps reports off the grid's
 * bound rows. Export progress events feed SetProgress, and ShowFile resets that position to zero
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using zalvaNex.Member.Biz;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Common;
using zalvaNex.Member.Report;
using DevExpress.XtraSplashScreen;
using Ministry = zalvaNex;

namespace zalvaNex.Member.UI
{
    public partial class QrMemberList : DevExpress.XtraEditors.XtraForm
    {
        #region ---- 메서드 ----

        #region ---- 유틸리티 메서드 ----
        /// <summary>
        /// 엑셀 다이얼로그
        /// </summary>
        private string UserDialog(string title, string filter)
        {
            // Builds a save dialog whose default file name comes from the product name. If that
            // name has a dot past index 3, only the text after the last dot is kept:
            // "zalvaNex.Member" has its last dot at 8, start is 9, so "Member" is used. With no
            // dot, start is 0 and the whole name stays. Returns the chosen path, or an empty
            // string when the user cancels.
            SaveFileDialog fd = new SaveFileDialog();
            string s = Application.ProductName;
            int start = s.LastIndexOf('.') + 1;
            if (start > 4) s = s.Substring(start, s.Length - start);

            // The resource string is used as a format pattern, so the caller's title fills its
            // placeholder.
            fd.Title = String.Format(Ministry.zalvaNexResource.saveTitle.Trim(), title);
            fd.FileName = s;
            fd.Filter = filter;

            if (fd.ShowDialog() == DialogResult.OK)
                return fd.FileName;
            else
                return "";
        }

        private void ProgressHandler(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            // Only progress reported in the Demand phase moves the position; other export phases
            // are ignored.
            if (e.Phase == DevExpress.XtraGrid.Export.ExportPhase.Demand)
            {
                SetProgress(e.Position);
            }
        }

        private void Print_ChangeEventHandler(object sender, DevExpress.XtraPrinting.ChangeEventArgs e)
        {
            // Printing-system change events arrive for many names; only the one matching the
            // progress resource key carries a value, which is cast to int.
            if (e.EventName.Equals(Ministry.zalvaNexResource.Sys_Key_Progress))
            {
                SetProgress((int)e.ValueOf(Ministry.zalvaNexResource.Sys_Key_Progress));
            }
        }
        /// <summary>
        /// 다운로드 진행바 표시
        /// </summary>
        private void SetProgress(int position)
        {
            // Update forces an immediate repaint so the new position shows while a long
            // synchronous export is still running on the UI thread.
            this.c2b8e54c7196007a3ec9d137cc715d439.Position = position;
            this.Update();
        }
        /// <summary>
        /// 파일 실행
        /// </summary>
        private void ShowFile(string file)
        {
            // The user confirms before the exported file is opened; on Cancel nothing is launched.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(Ministry.zalvaNexResource.sysOpenFile, Ministry.zalvaNexResource.printTitle, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.None) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = file;
                    // The "Open" shell verb hands the file to whichever application the system
                    // associates with its extension.
                    p.StartInfo.Verb = "Open";
                    p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    p.Start();
                }
                catch
                {
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(this, Ministry.zalvaNexResource.sysOpenImage, Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                }
            }
            // Runs whether or not the file was opened, clearing the position for the next export.
            c2b8e54c7196007a3ec9d137cc715d439.Position = 0;
        }
        #endregion

        /// <summary>
        /// 새로고침
        /// </summary>
        private void RefreshProcessForm(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Toolbar entry point; the real work is shared with dialogs that need to reload after
            // saving.
            RefreshProcess();
        }

        private void RefreshProcess()
        {
            try
            {
                // Reloads the list with the same seven stored search fields, so the current filter
                // is kept. Any failure is shown as the full exception text, and the cursor is
                // restored in finally.
                this.Cursor = Cursors.WaitCursor;
                LoadSearch(c95f45fada418b5c568509ce9e2581083, c9c0fae8458b3afe805e2aa2a806dc380, c1dfe6e31ea2de5c1f440a9206896844c, c91d85211947e7233bd79926cc869a2f9, c122c451392f95cb6737132cdc97f4c6d, cb916862ff1f164531d063a13d55e5edd, c36cf75ddf84b3ebbcf5b409fa299130b);
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally { this.Cursor = Cursors.Default; }
        }
        private void ViewAccept(int UserRoll)
        {

        }
        private void ExcelExportProcessForm(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Loads the focused row of the active view into c785978314e79b445c84feabead94b16b
                // through Row2Doc. A negative handle means no data row is focused, so the handler
                // returns without opening anything.
                switch (currentView)
                {
                    case GridView.BandedGrid: if (this.bandedGridView.FocusedRowHandle < 0) return; c785978314e79b445c84feabead94b16b.Row2Doc(this.bandedGridView.GetFocusedDataRow()); break;
                    case GridView.Grid: if (this.gridView.FocusedRowHandle < 0) return; c785978314e79b445c84feabead94b16b.Row2Doc(this.gridView.GetFocusedDataRow()); break;
                    case GridView.Layout: if (this.layoutView.FocusedRowHandle < 0) return; c785978314e79b445c84feabead94b16b.Row2Doc(this.layoutView.GetFocusedDataRow()); break;
                    default: break;
                }

                // The relation dialog is opened non-modally with the MemberID now held by
                // c785978314e79b445c84feabead94b16b. For an unmatched view the last loaded
                // MemberID is used.
                MemberRelation dlg = new MemberRelation();
                dlg.LoadData(c785978314e79b445c84feabead94b16b.MemberID);
                dlg.Show();
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 성도데이타를 복사한다
        /// </summary>
        private void excelCopyClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            try
            {
                // Clone copies only the schema of "List". Each selected row is then added by value
                // through ItemArray, so the report works on copies and not the grid's own rows.
                DataTable tb = dataSet.Tables["List"].Clone();

                switch (currentView)
                {
                    case GridView.BandedGrid: for (int i = 0; i < this.bandedGridView.GetSelectedRows().Length; i++) tb.Rows.Add((this.bandedGridView.GetDataRow(this.bandedGridView.GetSelectedRows()[i])).ItemArray); break;
                    case GridView.Grid: for (int i = 0; i < this.gridView.GetSelectedRows().Length; i++) tb.Rows.Add((this.gridView.GetDataRow(this.gridView.GetSelectedRows()[i])).ItemArray); break;
                    case GridView.Layout: for (int i = 0; i < this.layoutView.GetSelectedRows().Length; i++) tb.Rows.Add((this.layoutView.GetDataRow(this.layoutView.GetSelectedRows()[i])).ItemArray); break;
                    default: break;
                }

                // The menu index picks the label layout. Indexes 0-2 are the base forms, 3-5 their
                // "_call" variants, 6-7 the "US" forms and 8-9 the "US_name" forms. Any other
                // index builds no report. Each report gets the copied table and CreateDataBindings
                // before it is shown.
                switch (e.Index)
                {
                    case 0: AddressFormtec3105 _AdSK430Rpt = new AddressFormtec3105(); _AdSK430Rpt.DataSource = tb; _AdSK430Rpt.CreateDataBindings(); _AdSK430Rpt.ShowReport(); break;
                    case 1: AddressFormtec3107 _AdSK430Rpt2 = new AddressFormtec3107(); _AdSK430Rpt2.DataSource = tb; _AdSK430Rpt2.CreateDataBindings(); _AdSK430Rpt2.ShowReport(); break;
                    case 2: AddressFormtec3108 _AdSK430Rpt3 = new AddressFormtec3108(); _AdSK430Rpt3.DataSource = tb; _AdSK430Rpt3.CreateDataBindings(); _AdSK430Rpt3.ShowReport(); break;

                    case 3: AddressFormtec3105_call _AdSK430Rpt_call = new AddressFormtec3105_call(); _AdSK430Rpt_call.DataSource = tb; _AdSK430Rpt_call.CreateDataBindings(); _AdSK430Rpt_call.ShowReport(); break;
                    case 4: AddressFormtec3107_call _AdSK430Rpt2_call = new AddressFormtec3107_call(); _AdSK430Rpt2_call.DataSource = tb; _AdSK430Rpt2_call.CreateDataBindings(); _AdSK430Rpt2_call.ShowReport(); break;
                    case 5: AddressFormtec3108_call _AdSK430Rpt3_call = new AddressFormtec3108_call(); _AdSK430Rpt3_call.DataSource = tb; _AdSK430Rpt3_call.CreateDataBindings(); _AdSK430Rpt3_call.ShowReport(); break;

                    case 6: AddressFormtec3107US _AdSK430Rpt2US = new AddressFormtec3107US(); _AdSK430Rpt2US.DataSource = tb; _AdSK430Rpt2US.CreateDataBindings(); _AdSK430Rpt2US.ShowReport(); break;
                    case 7: AddressFormtec3108US _AdSK430Rpt3US = new AddressFormtec3108US(); _AdSK430Rpt3US.DataSource = tb; _AdSK430Rpt3US.CreateDataBindings(); _AdSK430Rpt3US.ShowReport(); break;
                    case 8: AddressFormtec3107US_name _AdSK430Rpt2US_n = new AddressFormtec3107US_name(); _AdSK430Rpt2US_n.DataSource = tb; _AdSK430Rpt2US_n.CreateDataBindings(); _AdSK430Rpt2US_n.ShowReport(); break;
                    case 9: AddressFormtec3108US_name _AdSK430Rpt3US_n = new AddressFormtec3108US_name(); _AdSK430Rpt3US_n.DataSource = tb; _AdSK430Rpt3US_n.CreateDataBindings(); _AdSK430Rpt3US_n.ShowReport(); break;

                    default: break;
                }
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally { this.Cursor = Cursors.Default; }
        }
        private void gridView1_ShowGridMenu(object sender, MouseEventArgs e)
        {
            // Only a right click opens a context menu. Each view has its own popup method, placed
            // at the mouse position.
            if (e.Button != MouseButtons.Right) return;

            switch (currentView)
            {
                case GridView.BandedGrid: ShowGridPopupMenu(new Point(e.X, e.Y)); break;
                case GridView.Grid: ShowGridPopupMenu_Grid(new Point(e.X, e.Y)); break;
                case GridView.Layout: ShowGridPopupMenu_Layout(new Point(e.X, e.Y)); break;
            }
        }
        #region ---- 추가로 유닛/그룹에 추가하는 메서드 ----

        private void UnitAndGroupSubAdding(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Collects the selected member IDs for a bulk unit/group assignment. An empty ID
            // string means nothing was selected, so the method returns before the dialog appears;
            // finally still resets the cursor.
            zalvaNex.Member.Common.MemberUpdateAll dlg = new zalvaNex.Member.Common.MemberUpdateAll();
            try
            {
                dlg.Memberids = MemberIDList();
                if (dlg.Memberids.Equals("")) return;
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally { this.Cursor = Cursors.Default; }

            // The list is reloaded only when the dialog reports OK, so new unit or group
            // memberships show in the grid.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.RefreshProcess();
            }
        }

        #endregion
        private void gridbarItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            try
            {
                // Index 1 selects every row in the active view before sending; other indexes send
                // only the current selection.
                if (e.Index.Equals(1))
                {
                    switch (currentView)
                    {
                        case GridView.BandedGrid: this.bandedGridView.SelectAll(); break;
                        case GridView.Grid: this.gridView.SelectAll(); break;
                        case GridView.Layout: this.layoutView.SelectAll(); break;
                        default: break;
                    }
                }
                SendSelectedMembers();
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void gridView1_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void MemberList_Load(object sender, EventArgs e)
        {
        }

        #region ---- 엑셀 ----
        private void ToolStripMenu_Search(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            // Menu indexes 0, 1 and 2 map to print preview, photo printing and the attendance
            // export; other indexes do nothing.
            if (e.Index == 0)
            {
                ShowPrintPreview();
            }
            else if (e.Index == 1)
            {
                PrintPhotos();
            }
            else if (e.Index == 2)
            {
                Excel_MemberChelsuk();
            }
        }

        #endregion

        #region ---- 라벨 인쇄 ----
        private void ToolStripMenu_Barcode(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            // Clones the "List" schema to hold copies of the selected rows for the report chosen
            // below.
            DataTable arrayTable = dataSet.Tables["List"].Clone();

            try
            {
                #region ---- 선택된 데이타셋 생성 ----
                switch (currentView)
                {
                    case GridView.BandedGrid:
                        // An empty or null selection returns here. This skips the report phase
                        // entirely, though the finally block still runs.
                        if (this.bandedGridView.GetSelectedRows() == null || this.bandedGridView.GetSelectedRows().Length == 0) return;
                        for (int i = 0; i < this.bandedGridView.GetSelectedRows().Length; i++)
                        {
                            arrayTable.Rows.Add((this.bandedGridView.GetDataRow(this.bandedGridView.GetSelectedRows()[i])).ItemArray);
                        }
                        break;
                    case GridView.Grid:
                        if (this.gridView.GetSelectedRows() == null || this.gridView.GetSelectedRows().Length == 0) return;
                        for (int i = 0; i < this.gridView.GetSelectedRows().Length; i++)
                        {
                            arrayTable.Rows.Add((this.gridView.GetDataRow(this.gridView.GetSelectedRows()[i])).ItemArray);
                        }
                        break;
                    case GridView.Layout:
                        if (this.layoutView.GetSelectedRows() == null || this.layoutView.GetSelectedRows().Length == 0) return;
                        for (int i = 0; i < this.layoutView.GetSelectedRows().Length; i++)
                        {
                            arrayTable.Rows.Add((this.layoutView.GetDataRow(this.layoutView.GetSelectedRows()[i])).ItemArray);
                        }
                        break;
                    default: break;
                }
                #endregion
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally { this.Cursor = Cursors.Default; }

            #region ---- 라벨 출력함수 실행 ----
            // The second phase runs with a wait cursor and shows a report for indexes 0-5, all
            // bound to the same copied rows. Unlike the address forms, these reports are shown
            // without a CreateDataBindings call.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (e.Index == 0)//대형 교적부
                {
                    MulMemberReport _rpt = new MulMemberReport();
                    _rpt.DataSource = arrayTable;
                    _rpt.ShowReport();
                }
                else if (e.Index == 1) //대형 교적부(사진)
                {
                    MulMemberPhotoReport _rpt = new MulMemberPhotoReport();
                    _rpt.DataSource = arrayTable;
                    _rpt.ShowReport();
                }
                else if (e.Index == 2)//대형 부부교적부(항목 - 성도의 가정/직장정보없이 출력)
                {
                    MulCoupleReport _rpt = new MulCoupleReport();
                    _rpt.DataSource = arrayTable;
                    _rpt.ShowReport();
                }
                else if (e.Index == 3)//대형 부부교적부(항목 - 성도의 가정/직장정보 출력)
                {
                    MulCoupleGroupReport _rpt = new MulCoupleGroupReport();
                    _rpt.DataSource = arrayTable;
                    _rpt.ShowReport();
                }
                else if (e.Index == 4)//대형 부부교적부(항목 - 성도의 가정/직장정보없이 출력 - 사진)
                {
                    MulCouplePhotoReport _rpt = new MulCouplePhotoReport();
                    _rpt.DataSource = arrayTable;
                    _rpt.ShowReport();
                }
                else if (e.Index == 5)
                {
                    MulCouplePhotoGroupReport _rpt = new MulCouplePhotoGroupReport();
                    _rpt.DataSource = arrayTable;
                    _rpt.ShowReport();
                }
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally { this.Cursor = Cursors.Default; }
            #endregion
        }

        private void QR_Label_Print(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                #region ---- 대기 단말기 ----
                // The wait form is shown first so it covers row collection as well as report
                // binding.
                splashManager.ShowWaitForm();
                splashManager.SetWaitFormCaption("작업 시작명...");
                splashManager.SetWaitFormDescription("작업 내용 설명...");
                #endregion

                // A null table means there are no rows to print; returning here still reaches
                // finally, which closes the wait form.
                DataTable tb = CollectSelectedRows();
                if (tb == null)
                {
                    return;
                }

                QrLabel_LS3104 _rpt = new QrLabel_LS3104();
                _rpt.DataSource = tb;
                // Bindings are created before the report is handed to the viewer. The viewer
                // dialog is non-modal, so this handler ends while it stays open.
                _rpt.CreateDataBindings();

                ReportDlg dlg = new ReportDlg();
                dlg.documentViewer1.DocumentSource = _rpt;
                dlg.Show();
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Checks visibility before closing so finally does not try to close a wait form
                // that is no longer shown.
                if (splashManager.IsSplashFormVisible) splashManager.CloseWaitForm();
                this.Cursor = Cursors.Default;
            }
        }

        #endregion
        #endregion
    }
}
