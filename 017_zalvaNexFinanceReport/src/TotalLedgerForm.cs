/*
 * Runs a ledger query form with a left grid of accounts (futKey, ch_nm) and a right grid,
 * gridControl02, of ledger rows grouped by account. The search button, the query toolbar item and
 * a double-click on the account grid all call btnSearchs; changing the budget combo or the
 * monthly/yearly radio choice calls FindByAccount. The rows of strReport feed the export list, and
 * the index the user picks selects both the file filter and the export routine. Export progress
 * and print-document progress both drive progressBarControl1 through SetProgress, and the bar is
 * reset to zero after each export prompt.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using zalvaNex.Common.Biz;
using zalvaNex.Finance.Biz;
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace zalvaNex.Finance.Report
{
    public partial class TotalLedgerForm : Form
    {
        /// <summary>
        /// Per-form instances of the business document classes; each form gets its own set.
        /// </summary>
        BudgetDoc _Budget = new BudgetDoc();
        AccountDoc _Account = new AccountDoc();
        SlipDoc _SlipDB = new SlipDoc();
        DataSet _DSource = null;


        /// <summary>
        /// Ledger data read by Print_Report, which prints nothing while this is null or holds no
        /// tables.
        /// </summary>
        DataSet _dsTotalLedger = null;

        /// <summary>
        /// Each row holds a menu caption, a SaveFileDialog filter and a type key, in that order.
        /// Row order must match the order of items in cboItemY, because the click handler uses the
        /// list index as the row index; for example, index 2 gives "Excel(xlsx)", its filter, and
        /// the key "XLSX".
        /// </summary>
        string[,] strReport = { { "HTML格式", "所有檔案(*.html)|*.html", "HTML" },
                { "xml格式", "所有檔案(*.xml)|*.xml", "XML" },
                { "Excel(xlsx)", "所有檔案(*.xlsx)|*.xlsx", "XLSX" },
                { "Excel", "所有檔案(*.Xls)|*.xls", "XLS" },
                { "rtf格式", "所有檔案(*.rtf)|*.rtf", "RTF" },
                { "MHT格式", "所有檔案(*.mht)|*.mht", "MHT" },
                { "文字格式", "所有檔案(*.txt)|*.txt", "TEXT" }
        };


        public TotalLedgerForm()
        {
            // Builds the controls and wires every event handler this class defines, so it must run
            // before any handler can fire.
            InitializeComponent();
        }


        private void frmAccessorialLedger_Load(object sender, EventArgs e)
        {
            try
            {
                // Loads the accounts first, then fills the export list; an exception in either
                // step shows its full text and leaves the form open.
                SearchAccounts();

                LoadExportItems();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tetAccountNo01_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers the lookup; other keys edit the text normally.
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    //沒輸入科目代號提示
                    if (tetAccountNo01.Text.Equals(""))
                    {
                        XtraMessageBox.Show("請輸入科目代號", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    //逐筆走訪DataRow的Column:futKey、科目代號
                    for (int i = 0; i < gridView01.RowCount; i = i + 1)
                    {
                        //清空選取
                        gridView01.UnselectRow(i);

                        //判斷是否為輸入值開頭，相同則滿足條件，設定指標到該列以達到功能需求
                        if (gridView01.GetDataRow(i)["futKey"].ToString().StartsWith(tetAccountNo01.Text))
                        {
                            gridView01.FocusedRowHandle = i;
                            gridView01.SelectRow(i);
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(@ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The search button, the query toolbar item and a double-click on the account grid all
            // share btnSearchs.
            btnSearchs();
        }

        private void cboItemY_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            try
            {
                int iValue = e.Index;
                // A negative index means no list entry was clicked, so nothing is exported.
                if (iValue < 0)
                {
                    return;
                }

                string strTargetPath = SaveSubFile(strReport.GetValue(iValue, 0).ToString(), strReport.GetValue(iValue, 1).ToString());

                // SaveSubFile returns an empty string when the dialog is cancelled, which ends the
                // export here.
                if (String.Equals(strTargetPath, string.Empty)) return;

                //執行匯出
                if (strReport.GetValue(iValue, 2).Equals("XML"))
                {
                    // XML goes through an export provider and link so that progress is reported;
                    // every other key is handled by the view's direct export methods in
                    // ExportGridTo.
                    ExportToWithWait(new DevExpress.XtraExport.ExportXmlProvider(strTargetPath));
                    MessageBoxPrint(strTargetPath);
                }
                else
                {
                    ExportGridTo(strTargetPath, strReport.GetValue(iValue, 2).ToString(), gridControl02.MainView);
                    MessageBoxPrint(strTargetPath);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 匯出格式清單
        /// </summary>
        private void LoadExportItems()
        {
            try
            {
                // Adds captions in strReport row order, keeping list indexes aligned with table
                // rows.
                for (int i = 0; i < strReport.GetLength(0); i = i + 1)
                {
                    cboItemY.Strings.Add(strReport.GetValue(i, 0).ToString());
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ExportToWithWait(DevExpress.XtraExport.IExportProvider provider)
        {
            Cursor currentCursor = Cursor.Current;
            try
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    this.FindForm().Refresh();
                    DevExpress.XtraGrid.Export.BaseExportLink link = gridControl02.MainView.CreateExportLink(provider);
                    ((DevExpress.XtraGrid.Export.GridViewExportLink)link).ExpandAll = false;
                    // Export_Progress is attached only for the duration of this export, then
                    // removed.
                    link.Progress += new DevExpress.XtraGrid.Export.ProgressEventHandler(Export_Progress);
                    link.ExportTo(true);
                    ((IDisposable)provider).Dispose();
                    link.Progress -= new DevExpress.XtraGrid.Export.ProgressEventHandler(Export_Progress);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                // The saved cursor is restored even when the export fails.
                Cursor.Current = currentCursor;
            }
        }

        private void ExportGridTo(string strFileName, string strType, DevExpress.XtraGrid.Views.Base.BaseView view)
        {
            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            // Each type key matches at most one of these checks; "XML" matches none because the
            // caller routes it elsewhere, and exceptions are handled by the caller.
            if (String.Equals(strType, "RTF")) view.ExportToRtf(strFileName);
            if (String.Equals(strType, "MHT")) view.ExportToMht(strFileName);
            if (String.Equals(strType, "HTML")) view.ExportToHtml(strFileName);
            if (String.Equals(strType, "TEXT")) view.ExportToText(strFileName);
            if (String.Equals(strType, "XLS")) view.ExportToXls(strFileName);
            if (String.Equals(strType, "XLSX")) view.ExportToXlsx(strFileName);
            Cursor.Current = currentCursor;
        }

        private string SaveSubFile(string strTitle, string strFilter)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            string strName = Application.ProductName;
            // Keeps only the text after the last dot of the product name as the default file name,
            // so "A.B.Report" becomes "Report"; with no dot, LastIndexOf gives -1, n is 0 and the
            // whole name is kept.
            int n = strName.LastIndexOf(".") + 1;
            if (n > 0) strName = strName.Substring(n, strName.Length - n);
            dlg.Title = string.Concat("匯出至", strTitle);
            dlg.FileName = strName;
            dlg.Filter = strFilter;
            if (dlg.ShowDialog() == DialogResult.OK) return dlg.FileName; else return "";
        }

        private void Export_Progress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            // Only the link phase moves the bar; other export phases are ignored.
            if (e.Phase == DevExpress.XtraGrid.Export.ExportPhase.Link)
            {
                SetProgress(e.Position);
            }
        }

        private void PrintingSystem_AfterChange(object sender, DevExpress.XtraPrinting.ChangeEventArgs e)
        {
            // Forwards the printing system's progress-position changes, raised while a document is
            // built, to the same bar used by exports.
            if (String.Equals(e.EventName, SR.ProgressPositionChanged))
            {
                SetProgress((int)e.ValueOf(SR.ProgressPosition));
            }
        }

        private void SetProgress(int iPosition)
        {
            progressBarControl1.Position = iPosition;
            // Repaints at once so the bar moves while the long export or print work holds the UI
            // thread.
            this.Update();
        }

        private void MessageBoxPrint(string strFileName)
        {
            // Opens the exported file with the "Open" verb; any failure to start it shows a notice
            // instead of an error.
            if (XtraMessageBox.Show("是否開啟此檔案?", "匯出", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Process process = new Process();
                    process.StartInfo.FileName = strFileName;
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    process.Start();
                }
                catch
                {
                    XtraMessageBox.Show(this, "找不到可開啟此檔案的應用程式。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // Runs whether or not the user opens the file, so the next export starts with an empty
            // bar.
            progressBarControl1.Position = 0;
        }

        private void btnQuery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnSearchs();
        }

        private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // This link prints gridControl02, as set in the designer; the header carries the
                // current title, and the footer carries the firm name plus a page-number field
                // that the printing system fills in.
                PrintableComponentLink link = printableComponentLink1;
                string[] strHeaders = new string[3];
                strHeaders[0] = "";
                strHeaders[1] = lblTitle.Text;
                strHeaders[2] = "";
                PageHeaderArea pageHeader = new PageHeaderArea(strHeaders, new System.Drawing.Font("新細明體", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136))), BrickAlignment.Center);
                string[] strFooters = new string[3];
                strFooters[0] = "";
                strFooters[1] = zalvaNex.Common.Biz.ClientDBDoc.ClientFirmName;
                strFooters[2] = "[Page # of Pages #]";
                link.PageHeaderFooter = new PageHeaderFooter(pageHeader, new PageFooterArea(strFooters, new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), BrickAlignment.Center));
                // Building the document raises AfterChange progress events before the preview
                // opens.
                printableComponentLink1.CreateDocument();
                printableComponentLink1.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 依條件切換顯示欄位
        /// </summary>
        private void radioGroup01_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup01.SelectedIndex == 0)
            {
                // Setting VisibleIndex shows a column at that position. Index 0 shows the monthly
                // budget in position 2 and hides the yearly and accumulated budgets; otherwise
                // monthly is hidden and yearly and accumulated take positions 2 and 3.
                gridView02Col01.VisibleIndex = 2;
                gridView02Col02.Visible = false;
                gridView02Col03.Visible = false;
            }
            else
            {
                gridView02Col01.Visible = false;
                gridView02Col02.VisibleIndex = 2;
                gridView02Col03.VisibleIndex = 3;
            }
            // Reloads the data after the column switch.
            FindByAccount();
        }

        private void cboBudget_SelectedIndexChanged(object sender, EventArgs e)
        {
            FindByAccount();
        }

        private void gridControl01_DoubleClick(object sender, EventArgs e)
        {
            btnSearchs();
        }

        /// <summary>
        /// 列印
        /// </summary>
        private void Print_Report(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                //檢查DataSet資料是否null值,列印無資料
                if (_dsTotalLedger != null)
                {
                    //檢查DataSet內是否有資料
                    if (_dsTotalLedger.Tables.Count == 0)
                    {
                        return;
                    }
                }
                else
                {
                   return;
                }

                TotalLedgerInReport rTotalLedgerInReport = new TotalLedgerInReport();

                rTotalLedgerInReport.setClientFirmName = zalvaNex.Common.Biz.ClientDBDoc.ClientFirmName;
                rTotalLedgerInReport.setDate = string.Concat(txtDate.DateTime.ToShortDateString(), " ~ ", txtDate02.DateTime.ToShortDateString());
                // The title reads futKey from the focused account row, so an account row must have
                // focus before printing.
                rTotalLedgerInReport.setTitle = string.Concat("總分類帳 - ", gridView01.GetFocusedDataRow()["futKey"].ToString());
                rTotalLedgerInReport.DataSource = _dsTotalLedger.Tables[0];

                // Bindings are created after DataSource is set, so the report binds to this table.
                rTotalLedgerInReport.CreateDataBindings();
                rTotalLedgerInReport.ShowReportPreview();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
