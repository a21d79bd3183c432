/*
 * Drives a finance slip form: it reports export and print progress, offers to open the exported
 * file, picks an account from a lookup dialog or the gvCpstatus grid, fills office and bank
 * fields, steps the date, builds a dated transaction report, manages the saved gridView2 layout
 * and hands selected slip rows to a message sender. The form fields account and exTable are shared
 * state: picAccount_Click and gvCpstatus_FocusedRowChanged both write the chosen account into
 * them, and PreviewKeyDown reads account right after the lookup has replaced it.
 */
#region Using Directives

using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;

using zalvaNex.Common.Biz;
using zalvaNex.Finance.Biz;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Layout;


#endregion

namespace zalvaNex.Finance.UI
{
    public partial class SlipOutput : DevExpress.XtraEditors.XtraForm
    {
        #region ExportData // 익스포트데이타(UI)

        /// <summary>
        /// Only the Link phase of a grid export moves the progress bar; progress from every other
        /// phase is ignored.
        /// </summary>
        private void Export_Progress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            if (e.Phase == DevExpress.XtraGrid.Export.ExportPhase.Link)
            {
                SetProgressPosition(e.Position);
            }
        }

        /// <summary>
        /// Of all printing-system changes, only the progress event is handled; its PROGRESS_VALUE
        /// entry is converted to an int and used as the bar position.
        /// </summary>
        private void PrintingSystem_AfterChange(object sender, DevExpress.XtraPrinting.ChangeEventArgs e)
        {
            if (e.EventName == "PROGRESS_EVENT")
            {
                SetProgressPosition(Convert.ToInt32(e.ValueOf("PROGRESS_VALUE")));
            }
        }

        private void SetProgressPosition(int position)
        {
            progressBarControl1.Position = position;
            // Update forces an immediate repaint, so the bar visibly moves while a long export
            // keeps the UI thread busy.
            this.Update();
        }

        /// <summary>
        /// The user is asked first, and only on Yes is the file launched through the shell with the
        /// given verb; a launch failure shows an error box instead of propagating.
        /// </summary>
        private void OpenFile(string fileName)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("OPEN_FILE_PROMPT", "OPEN_FILE_CAPTION", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Process process = new Process();
                    process.StartInfo.FileName = fileName;
                    process.StartInfo.Verb = "OPEN_VERB";
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    bool started = process.Start();
                }
                catch
                {
                    DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(this, "OPEN_FILE_ERROR", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The bar is reset on every path: after Yes, after No and after a failed launch.
            progressBarControl1.Position = 0;
        }

        /// <summary>
        /// Scans the rows in gvCpstatus from the top and returns the column called name from the
        /// first row whose ID equals id. For example, id 7 on row 3 returns row 3's value. It
        /// returns an empty string if no row matches or if the scan fails.
        /// </summary>
        private string CurrentAccount(int id, string name)
        {
            string str = "";
            try
            {
                Cursor = Cursors.WaitCursor;
                for (int i = 0; i < gvCpstatus.RowCount; i++)
                {
                    // An ID that Convert.ToInt32 cannot read throws here, which ends the scan and
                    // shows the exception text.
                    if (Convert.ToInt32(gvCpstatus.GetDataRow(i)["ID"]) == id)
                    {
                        str = gvCpstatus.GetDataRow(i)[name].ToString();
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                DialogResult result = MessageBox.Show(e.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The wait cursor is restored even when the scan throws.
                Cursor = Cursors.Default;
            }
            return str;
        }

        /// <summary>
        /// Unlike the overload above, this version does not stop at the first match. It focuses and
        /// selects every row with that ID, so the last match keeps focus, and it always returns an
        /// empty string.
        /// </summary>
        private string CurrentAccount(int id)
        {
            string str = "";
            try
            {
                Cursor = Cursors.WaitCursor;
                for (int i = 0; i < gvCpstatus.RowCount; i++)
                {
                    if (Convert.ToInt32(gvCpstatus.GetDataRow(i)["ID"]) == id)
                    {
                        gvCpstatus.FocusedRowHandle = i;
                        gvCpstatus.SelectRow(i);
                    }
                }
            }
            catch (Exception e)
            {
                DialogResult result = MessageBox.Show(e.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            return str;
        }

        private void gridConout_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region Init // 초기화(UI)

        private void SlipForm_Load(object sender, System.EventArgs e)
        {
        }

        private void SlipForm_Activated(object sender, System.EventArgs e)
        {
        }

        #endregion

        #region Dialogs // 기타대화창(UI)
        /// <summary>
        /// Starts from a fresh AccountDoc, so a cancelled or failed lookup leaves account at its
        /// default rather than the previous choice.
        /// </summary>
        private void picAccount_Click()
        {
            try
            {
                account = new AccountDoc();
                FindAccount dlg = new FindAccount();
                int result = dlg.FindByName(budget.BudgetYear, "0", txtAccountMok.Text);
                // A result of 1 only shows a notice. A result of 2 takes the dialog's account
                // without showing it, because the || short-circuits before ShowDialog. Any other
                // result opens the dialog, and the account is taken only on OK.
                if (result == 1)
                {
                    DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show("표준계정이 여러개 존재합니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (result == 2 || dlg.ShowDialog() == DialogResult.OK)
                {
                    account = dlg.GetAccountDoc;
                    exTable.AccountID = account.AccountID;
                    txtAccountHang.Text = dlg.GetAccountDoc.Hang;
                    txtAccountMok.Text = dlg.GetAccountDoc.Mok;
                    // Moves focus in gvCpstatus to the row of the account just chosen.
                    string co = CurrentAccount(account.AccountID);
                }
            }
            catch (Exception ex)
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtAccountMok_EditValueChanged(object sender, System.EventArgs e)
        {
        }

        private void txtAccountHang_EditValueChanged(object sender, System.EventArgs e)
        {
        }

        private void btnClear_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Enter runs the account lookup and moves to the comment box only when the lookup produced
        /// an account with a positive ID. Escape is caught but does nothing.
        /// </summary>
        private void PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    picAccount_Click();
                    if (account.AccountID > 0)
                        txtComment.Focus();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                }
            }
            catch (Exception ex)
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on every key that reaches this handler, not just Enter. Each time, it looks up the
        /// office by the current text and overwrites the manager, phone and bank boxes with
        /// whatever the lookup returned.
        /// </summary>
        private void PreviewKeyDown2(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // This local shadows the form's exTable field, so the office lookup leaves the
                // field and its AccountID untouched.
                zalvaNex.Finance.Biz.ExpenseDoc exTable = new zalvaNex.Finance.Biz.ExpenseDoc();
                exTable.FindByOffice(txtOffice.Text);
                txtOfficeManager.Text = exTable.OfficeManager;
                txtOfficePhone.Text = exTable.OfficePhone;
                txtBank.Text = exTable.Bank;
                txtBankMember.Text = exTable.BankMember;
                txtBankNumber.Text = exTable.BankNumber;
            }
            catch (Exception ex)
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

  
        #region event handling for menu  // 메뉴를 위한 이벤트처리

        /// <summary>   /// 이전 날짜  /// </summary>
        private void btnDec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           // An empty EditValue converts to DateTime.MinValue. The guard skips that case, where
           // AddDays(-1) would throw and be unhandled.
           DateTime curDate = Convert.ToDateTime(dateEdit1.EditValue);
           if (curDate.Date > DateTime.MinValue)
               dateEdit1.EditValue = curDate.AddDays(-1);
        }

        /// <summary>   /// 다음 날짜 /// </summary>
        private void btnInc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // There is no guard here, so an empty date steps to the day after DateTime.MinValue.
            dateEdit1.EditValue = Convert.ToDateTime(dateEdit1.EditValue).AddDays(1);
        }

        /// <summary>  /// 거래내역 리포트  /// </summary>
        private void btnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The range dialog starts with both ends on the current date. The header text
                // below always comes from nowDate, while only the rows follow the range chosen in
                // the dialog.
                DateTime nowDate = Convert.ToDateTime(dateEdit1.EditValue);
                SelectDates slpSlipReport = new SelectDates();
                slpSlipReport.dateStart.DateTime = nowDate;
                slpSlipReport.dateEnd.DateTime = nowDate;
                if (slpSlipReport.ShowDialog() == DialogResult.OK)
                {
                    InoutReport rpt = new InoutReport();
                    rpt.setClientFirmName = ClientDBDoc.ClientFirmName;
                    rpt.setDate = nowDate.Year + "년" + nowDate.Month + "월" + nowDate.Day + "일";
                    rpt.setTitle = "거래내역";
                    rpt.CreateDataBindings();
                    // Only the first table of the returned DataSet is bound, and "S" is passed
                    // through as the third argument.
                    rpt.DataSource = slipTable.InoutReport(slpSlipReport.dateStart.DateTime, slpSlipReport.dateEnd.DateTime, "S").Tables[0];

                    ReportDlg dlg = new ReportDlg();
                    dlg.documentViewer1.DocumentSource = rpt;
                    // Show is modeless, so this form stays usable while the report is open.
                    dlg.Show();
                }
            }
            catch (Exception ex)
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary> /// 속성 조절  /// </summary>
        private void btnCustomize_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView2.ShowCustomization();
        }

        private void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportGrid();
        }

        private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintGrid();
        }

        private void gridDisplay_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
        }

        private void gridLayout_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            // Item 0 opens column customization, item 1 saves the layout, and any other index
            // deletes the saved layout.
            if (e.Index == 0)
            {
                gridView2.ColumnsCustomization();
            }
            else if (e.Index == 1)
                SaveLayout();
            else RestoreLayout1();
        }

        private void SaveLayout()
        {
            try
            {
                // The file key is the form's full type name, a dot and gridView2's name.
                // RestoreLayout and RestoreLayout1 build the same key, so all three address the
                // same file even though the XML is written from gridConout.MainView.
                gridConout.MainView.SaveLayoutToXml(theWindowLayout.GetLayouPath(this.GetType().ToString() + "." + gridView2.Name));
            }
            catch (Exception ex)
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A missing file is skipped silently, and restore errors go only to the console, so the
        /// grid keeps its current layout.
        /// </summary>
        private void RestoreLayout()
        {
            try
            {
                if (File.Exists(theWindowLayout.GetLayouPath(this.GetType().ToString() + "." + gridView2.Name)))
                {
                    gridConout.MainView.RestoreLayoutFromXml(theWindowLayout.GetLayouPath(this.GetType().ToString() + "." + gridView2.Name));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Deletes the saved layout file but does not reset the grid now; as the message says, the
        /// default only appears after a restart. The message is shown even when no file existed.
        /// </summary>
        private void RestoreLayout1()
        {
            try
            {
                if (File.Exists(theWindowLayout.GetLayouPath(this.GetType().ToString() + "." + gridView2.Name)))
                {
                    File.Delete(theWindowLayout.GetLayouPath(this.GetType().ToString() + "." + gridView2.Name));

                }
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show("저장된 편집정보를 삭제했습니다.\n 프로그램을 다시 시작하면 기본값으로 대상자표가 나타납니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        #endregion

        private void txtComment_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void txtMok_Click(object sender, EventArgs e)
        {
            // Selects the text of txtAccountMok, not of the clicked control, so both click
            // handlers behave the same.
            txtAccountMok.SelectAll();
        }

        private void txtAccountMok_Click(object sender, EventArgs e)
        {
            txtAccountMok.SelectAll();
        }

        private void btnLampStamp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExpenseTemplateDlg dlg = new ExpenseTemplateDlg();
            // The date passed in first goes through Utils.ToSmallDateTime. On OK the grid is
            // redrawn in the "basic" display.
            dlg.LoadExpense(parent, Utils.ToSmallDateTime(Convert.ToDateTime(dateEdit1.EditValue)));
            if (dlg.ShowDialog() == DialogResult.OK)
            {   
                gridViewdisplay("basic");
            }
        }

        private void btnStamp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Stamp dlg = new Stamp(this.GetType().ToString());
            DialogResult r = dlg.ShowDialog();
        }

        private void btnOption_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void btnBasic_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewdisplay("basic");
        }

        private void btnSMS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clone copies only the slip schema, so each selected row is added back by its
            // ItemArray into a separate table. That table, not the grid's rows, is what the sender
            // receives.
            DataTable dataSource = dataset.Tables["slip"].Clone();
            try
            {
                // With no selected rows the handler returns before any sender window opens.
                if (gridView2.GetSelectedRows() == null || gridView2.GetSelectedRows().Length <= 0) return;
                int[] indexes = gridView2.GetSelectedRows();
                for (int i = 0; i < indexes.Length; i++)
                {
                    dataSource.Rows.Add(gridView2.GetDataRow(indexes[i]).ItemArray);
                }

                zalvaNex.Message.MessageSend dlg2 = new zalvaNex.Message.MessageSend();
                dlg2.DataSource = dataSource;
                dlg2.Show();
            }
            catch (Exception ex)
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gvCpstatus_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Negative handles, such as no focused row, are ignored before the row is read.
            if (gvCpstatus.FocusedRowHandle < 0) return;
            // Loads the focused row into the shared account and copies its ID and text into the
            // same fields that picAccount_Click fills.
            account.Row2Doc(gvCpstatus.GetFocusedDataRow());
            exTable.AccountID = account.AccountID;
            txtAccountHang.Text = account.Hang;
            txtAccountMok.Text = account.Mok;
        }

        private void gvCpstatus_DoubleClick(object sender, EventArgs e)
        {
            // Passes the current handle as both the old and new row, so a double-click reloads the
            // account even when focus did not move.
            gvCpstatus_FocusedRowChanged(sender, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(gvCpstatus.FocusedRowHandle, gvCpstatus.FocusedRowHandle));
        }
    }
}
