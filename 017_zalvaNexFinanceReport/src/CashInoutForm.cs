/*
 * Builds a cash income and outgo report window. The user picks a budget year, a date range and
 * income and outgo account classes. Picking a year loads that budget's row into BudgetDoc, sets
 * the date editors and refills both class pickers. The toolbar then prints the grid, exports it
 * through a save dialog in a format chosen from MenuString, or builds one of three reports from
 * DataSetSouce plus fresh figures from SlipDoc and BudgetDoc. Two check boxes are saved to
 * one-line text files under the startup folder, and BackgroundPrevew_Disabled keeps the load step
 * from writing them back while it restores them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace zalvaNex.Finance.Report
{
    public partial class CashInoutForm : DevExpress.XtraEditors.XtraForm
    {
        #region abInit
        /// <summary>
        /// Holds the budget row last loaded by the year picker; its StartDate and EndDate feed the
        /// date editors and the hanging report, so it reflects whichever year was selected most
        /// recently.
        /// </summary>
        private zalvaNex.Finance.Biz.BudgetDoc BudgetDoc;
        private zalvaNex.Finance.Biz.AccountDoc AccountDoc;
        private zalvaNex.Finance.Biz.SlipDoc SlipDoc;
        /// <summary>
        /// Budget rows searched by budget_year when the year changes; Select on its first table
        /// needs it filled before the year picker fires.
        /// </summary>
        private DataSet BudgetDdl;
        private bool ShowAccountBudgetNo_Disabled;
        /// <summary>
        /// Grid data shared by the three report builders; each of them returns without output while
        /// this is null or has no tables.
        /// </summary>
        private DataSet DataSetSouce;
        /// <summary>
        /// Guard flag: while true, the two check box handlers skip writing their config files, so
        /// restoring saved values during load does not rewrite them.
        /// </summary>
        private bool BackgroundPrevew_Disabled;
        /// <summary>
        /// One row per export format: column 0 is the menu caption, column 1 the save dialog
        /// filter, column 2 the flag that picks the export call. Row order must match the
        /// Bar_Export list, because the clicked list index is used as the row index.
        /// </summary>
        private String[,] MenuString;
        /// <summary>
        /// ConfigPath keeps the ckFillData state; ConfigPath1 keeps the ckBackgroundPreview state.
        /// Both sit in the same folder, since ConfigFolder and ConfigFolder1 hold the same path.
        /// </summary>
        private String ConfigPath;
        private String ConfigFolder;
        private String ConfigFolder1;
        private String ConfigPath1;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridCashInout;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView1;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumn3;

        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit RepItSpnIn;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumn6;
        private DevExpress.XtraEditors.PanelControl panelControl1;

        private DevExpress.XtraEditors.DateEdit deDateS;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit deDateE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit ceYear;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumn2_1;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumn4;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem Bar_Preview;
        private DevExpress.XtraBars.BarListItem Bar_Export;
        private DevExpress.XtraBars.BarButtonItem Bar_PrintPreview;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imgLGE;
        private DevExpress.XtraEditors.PanelControl panelControl2;

        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ceClass;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ceAccountClass;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraBars.BarButtonItem Bar_Set;
        private DevExpress.XtraBars.BarListItem Bar_Trans;
        private DevExpress.XtraEditors.CheckEdit ckFillData;
        private DevExpress.XtraEditors.CheckEdit ckBackgroundPreview;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumn15;

        public CashInoutForm()
        {
            BudgetDoc = new zalvaNex.Finance.Biz.BudgetDoc();
            AccountDoc = new zalvaNex.Finance.Biz.AccountDoc();
            SlipDoc = new zalvaNex.Finance.Biz.SlipDoc();
            // Read with a default of true when the key is absent.
            ShowAccountBudgetNo_Disabled = (zalvaNex.Common.Biz.JavaConfigurationDoc.GetBooleanValue("ShowAccountBudgetNo_Disabled", true));//預算編號是否顯示在下拉選單/false
            DataSetSouce = null;
            // The Load handler sets this flag to true and then back to false in its finally block,
            // so after loading it is false whatever the configured value was.
            BackgroundPrevew_Disabled = (zalvaNex.Common.Biz.JavaConfigurationDoc.GetBooleanValue("BackgroundPrevew_Disabled", true));//為了讓報表順利顯示
            MenuString = new String[,] {
                                                                   {"HTML", "HTML(*.HTML)|*.HTML", "HTML"},
                                                                   {"XML", "XML(*.XML)|*.XML", "XML"},
                                                                   {"Excel(XLSX)", "Excel(*.XLSX)|*.XLSX", "XLSX"},
                                                                   {"Excel(XLS)", "Excel(*.XLS)|*.XLS", "XLS"},
                                                                   {"RTF", "RTF(*.RTF)|*.RTF", "RTF"},
                                                                   {"MHT", "MHT(*.MHT)|*.MHT", "MHT"},
                                                                   {"TEXT", "TEXT(*.TEXT)|*.TEXT", "TEXT"}
                                                                       };
            ConfigFolder = Application.StartupPath + @"\Font\CashInoutForm\";
            ConfigPath = Application.StartupPath + @"\Font\CashInoutForm\預算vs收支Form.config";
            ConfigFolder1 = Application.StartupPath + @"\Font\CashInoutForm\";
            ConfigPath1 = Application.StartupPath + @"\Font\CashInoutForm\預算vs收支Form-1.config";
            // Runs last, so every field above is already set before designer events can reach the
            // handlers.
            InitializeComponent();
        }
        #endregion abInit

        #region ControlSet
        /// <summary>
        /// Rebuilds both class pickers for the year in ceYear: income classes go to ceAccountClass
        /// and outgo classes to ceClass. Each row adds one class_index item, so duplicate rows give
        /// duplicate items. All items start checked, so reports use every class until the user
        /// unchecks some.
        /// </summary>
        private void ControlSet()
        {
            try
            {
                this.ceAccountClass.Text = "";
                this.ceAccountClass.Properties.Items.Clear();
                // Convert.ToInt32 throws when the year text is empty or not numeric; the catch
                // below shows the exception and the pickers stay cleared.
                DataSet dsAccountClass = AccountDoc.FindByGwan(Convert.ToInt32(ceYear.Text), (int)zalvaNex.Finance.Biz.AccountDoc.EnumTransType.CA_income);
                for (int i = 0; i < dsAccountClass.Tables[0].Rows.Count; i ++)
                {
                    int tempint = this.ceAccountClass.Properties.Items.Add(dsAccountClass.Tables[0].Rows[i]["class_index"].ToString());
                }
                // Checking everything makes the EditValue strings, later joined into the class
                // filter for SlipDoc, list every class by default.
                this.ceAccountClass.CheckAll();
                this.ceClass.Text = "";
                this.ceClass.Properties.Items.Clear();
                dsAccountClass = AccountDoc.FindByGwan(Convert.ToInt32(ceYear.Text), (int)zalvaNex.Finance.Biz.AccountDoc.EnumTransType.CI_outgo);
                for (int i = 0; i < dsAccountClass.Tables[0].Rows.Count; i++)
                {
                    int tempint = this.ceClass.Properties.Items.Add(dsAccountClass.Tables[0].Rows[i]["class_index"].ToString());
                }
                this.ceClass.CheckAll();
                
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

        }
        #endregion ControlSet
        #region CashInoutForm_Load
        /// <summary>
        /// Order matters: FillData runs first, the export menu is built next, and the saved check
        /// box states are restored last.
        /// </summary>
        private void CashInoutForm_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Set before LoadSetting and LoadSetting1 change the check boxes; their
                // CheckedChanged handlers would otherwise rewrite the same files they are being
                // read from.
                BackgroundPrevew_Disabled = true;
                FillData();
                bar_format_lis();
                LoadSetting();
                LoadSetting1();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // Cleared in finally so later user clicks on the check boxes are saved even when
                // loading threw.
                BackgroundPrevew_Disabled = false;
            }
        }

        #endregion CashInoutForm_Load
        #region ceYear_SelectedIndexChanged
        /// <summary>
        /// Loads the first budget row whose budget_year equals the picked year into BudgetDoc and
        /// copies its start and end into the date editors. When no row matches, the dates keep
        /// their old values, but the class pickers are still rebuilt.
        /// </summary>
        private void ceYear_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // EditValue is formatted straight into the filter expression, so a non-numeric
                // year text makes Select throw, which the catch reports.
                DataRow[] dr = BudgetDdl.Tables[0].Select(string.Format(@"budget_year = {0}", ceYear.EditValue));
                if (dr.Length > 0)
                {
                    BudgetDoc.Row2Doc(dr[0]);
                    deDateS.DateTime = BudgetDoc.StartDate;
                    deDateE.DateTime = BudgetDoc.EndDate;
                    // Compares the calendar dates. When the budget ends after today, the range
                    // ends at today.
                    if (BudgetDoc.EndDate.Date.CompareTo(System.DateTime.Today) > 0) //如果沒有結束
                            deDateE.DateTime = System.DateTime.Today;
                }
                // Runs even without a matching budget row, so the class lists always follow the
                // selected year.
                ControlSet();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
        #endregion ceYear_SelectedIndexChanged

        #region ckFillData_EditValueChanged
        /// <summary>
        /// Saves ckFillData to ConfigPath on each change made after loading has finished.
        /// </summary>
        private void ckFillData_EditValueChanged(object sender, System.EventArgs e)
        {
            if (BackgroundPrevew_Disabled)
                return;
            else
                WriteConfigValue();
        }

        #endregion ckFillData_EditValueChanged

        #region GridColumn5_ColumnChanged
        /// <summary>
        /// Wired to deDateS.EditValueChanged; changing the start date does nothing until the data
        /// is refreshed.
        /// </summary>
        private void GridColumn5_ColumnChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Wired to deDateE.EditValueChanged; it does nothing either.
        /// </summary>
        private void GridColumn9_ColumnChanged(object sender, System.EventArgs e)
        {
        }
        #endregion GridColumn5_ColumnChanged

        #region Bar_Preview_ItemClick
        /// <summary>
        /// Opens the grid's own print preview of what is on screen now, without reloading any data.
        /// </summary>
        private void Bar_Preview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.gridCashInout.ShowPrintPreview();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
        #endregion Bar_Preview_ItemClick

        #region Bar_PrintPreview_ItemClick
        /// <summary>
        /// Despite its name, this reloads the data through RefreshData instead of opening a
        /// preview.
        /// </summary>
        private void Bar_PrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                RefreshData();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
        #endregion Bar_PrintPreview_ItemClick

        #region Bar_Export_click
        /// <summary>
        /// Export flow: the list index picks a MenuString row, the save dialog returns a path, the
        /// format flag chooses between the XML provider path and the view's export methods, and the
        /// user is then offered to open the file. Example: index 2 gives caption "Excel(XLSX)",
        /// filter "Excel(*.XLSX)|*.XLSX" and flag "XLSX", which ends in ExportToXlsx.
        /// </summary>
        private void Bar_Export_click(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            try
            {
                int selint = e.Index;
                // A negative index means no list entry was hit.
                if (selint < 0)
                    return;

                String fullpath = SaveFilePathString(MenuString.GetValue(selint, 0).ToString(), MenuString.GetValue(selint, 1).ToString());
                // SaveFilePathString returns an empty string when the dialog is cancelled, so
                // nothing is exported or opened.
                if (fullpath == System.String.Empty)
                    return;
                // Equals here is string equality on the stored object, so only the row whose flag
                // is "XML" takes this branch.
                if (MenuString.GetValue(selint, 2).Equals("XML"))
                {
                    ExportToXML(new DevExpress.XtraExport.ExportXmlProvider(fullpath));
                    Process_Show(fullpath);
                }
                else
                {
                    ExportToLinking(fullpath, MenuString.GetValue(selint, 2).ToString(), this.gridCashInout.MainView);
                    Process_Show(fullpath);
                }
                
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
        #endregion Bar_Export_click

        #region bar_format_lis
        /// <summary>
        /// Fills the export list from MenuString column 0 in row order; running it twice would add
        /// the captions twice and shift nothing, but the list would then be longer than MenuString.
        /// </summary>
        private void bar_format_lis()
        {
            try
            {
                //整理Format選單
                for (int i = 0; i < MenuString.GetLength(0); i++)
                        this.Bar_Export.Strings.Add(MenuString.GetValue(i, 0).ToString());
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
        #endregion bar_format_lis

        #region Export_Format
        /// <summary>
        /// Exports the grid's main view through an export provider, moving the progress bar as the
        /// link reports progress. The previous cursor is restored in finally whether or not the
        /// export succeeds.
        /// </summary>
        private void ExportToXML(DevExpress.XtraExport.IExportProvider provider)
        {
            System.Windows.Forms.Cursor prevCursor = Cursor.Current;
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // Repaints the form so the wait cursor and the current grid show before the
                // synchronous export starts.
                this.FindForm().Refresh();

                DevExpress.XtraGrid.Export.BaseExportLink link = gridCashInout.MainView.CreateExportLink(provider);
                ((DevExpress.XtraGrid.Export.GridViewExportLink)link).ExpandAll = false;
                // Subscribed only for the length of this export and removed again after ExportTo
                // returns.
                link.Progress += new DevExpress.XtraGrid.Export.ProgressEventHandler(this.link_Progress);

                link.ExportTo(true);
                // Disposed after ExportTo so the provider's output is released once the export has
                // finished.
                provider.Dispose();
                link.Progress -= new DevExpress.XtraGrid.Export.ProgressEventHandler(this.link_Progress);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = prevCursor;
            }
        }
        #endregion Export_Format

        #region ExportToLinking
        /// <summary>
        /// Runs one of the view's built-in export methods, picked by the format flag. The flags are
        /// distinct, so at most one branch runs; an unknown flag such as "XML" writes no file,
        /// because the caller sends XML to ExportToXML instead.
        /// </summary>
        private void ExportToLinking(string filepath, string formatflag, DevExpress.XtraGrid.Views.Base.BaseView view)
        {
            System.Windows.Forms.Cursor prevCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            
            if (formatflag.Equals("RTF"))
                view.ExportToRtf(filepath);
            if (formatflag.Equals("MHT"))
                view.ExportToMht(filepath);
            if (formatflag.Equals("HTML"))
                view.ExportToHtml(filepath);
            if (formatflag.Equals("TEXT"))
                view.ExportToText(filepath);
            if (formatflag.Equals("XLS"))
                view.ExportToXls(filepath);
            if (formatflag.Equals("XLSX"))
                view.ExportToXlsx(filepath);

            Cursor.Current = prevCursor;
        }
        #endregion ExportToLinking

        #region SaveFilePathString
        /// <summary>
        /// Shows a save dialog and returns the chosen path, or an empty string on cancel or close.
        /// The first argument only goes into the title and the second is used as the dialog filter.
        /// </summary>
        private String SaveFilePathString(String Filter,String FilterIndex)
        {
            SaveFileDialog sfilePath = new SaveFileDialog();
            String defaultFilename = System.Windows.Forms.Application.ProductName;
            // LastIndexOf returns -1 when there is no backslash, giving 0 and leaving the name
            // unchanged. For "a\b" it returns 1, so fIndex is 2 and the name becomes "b".
            int fIndex = defaultFilename.LastIndexOf(@"\") + 1;
            if (fIndex > 0)
                defaultFilename = defaultFilename.Substring(fIndex, defaultFilename.Length - fIndex);
            //一、標題(title)
            sfilePath.Title = @"匯出" + Filter;
            //二、預設的檔名(fileName)
            sfilePath.FileName = defaultFilename;
            //三、檔案類型(filter)
            sfilePath.Filter = FilterIndex;
            //四、開啟對話窗，按下取消或關閉則離開
            if (sfilePath.ShowDialog() == DialogResult.OK)
                return sfilePath.FileName;
            else
                return "";
        }
        #endregion SaveFilePathString

        #region link_Progress
        /// <summary>
        /// Moves the progress bar only for the Link phase of the export; progress from other phases
        /// is ignored.
        /// </summary>
        private void link_Progress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            if (e.Phase == DevExpress.XtraGrid.Export.ExportPhase.Link)
            {
                this.SetProgressBarPosition(e.Position);
            }
        }
        #endregion link_Progress

        #region ce_TransactionType_Preview
        /// <summary>
        /// Builds the plain cash income and outgo report from DataSetSouce, using the stamp
        /// settings stored for this client and this form type, and titles it with the selected date
        /// range.
        /// </summary>
        private void ce_TransactionType_Preview()
        {
            zalvaNex.Common.Biz.StampDoc StampChoivedDoc;
            CashInout report;
            try
            {
                if (this.DataSetSouce == null) return; //無資料或無結構
                if (this.DataSetSouce.Tables.Count == 0) return;

                // The key is the client name plus this form's type name, the same type name that
                // Bar_Set passes to the stamp settings dialog.
                StampChoivedDoc = new zalvaNex.Common.Biz.StampDoc(zalvaNex.Common.Biz.ClientDBDoc.ClientName, this.GetType().ToString());
                StampChoivedDoc.FindByClientName();

                report = new CashInout();
                report.CreateStamp(StampChoivedDoc);
                report.setClientFirmName = zalvaNex.Common.Biz.ClientDBDoc.ClientFirmName;
                report.setDate = deDateS.DateTime.ToShortDateString() + @" ~ " + deDateE.DateTime.ToShortDateString();
                report.setTitle = @"現金收支表";
                report.Ds = this.DataSetSouce;
                report.ShowReportPreview();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

        }
        #endregion ce_TransactionType_Preview

        #region ce_TransactionType_Preview1
        /// <summary>
        /// Builds the summary report. It fetches separate income and outgo summaries for the chosen
        /// period and classes, pads the shorter one so both have the same row count, totals income
        /// and outgo from DataSetSouce, and adds the opening balance and period balance from
        /// SlipDoc.
        /// </summary>
        private void ce_TransactionType_Preview1()
        {
            zalvaNex.Common.Biz.StampDoc StampChoivedDoc;
            SummaryReport report;
            DataSet dsIn, dsOut;
            decimal TotleIn, TotleOut;
            DataSet dsCarryAmount;//期初
            decimal CarryAmount, RemainAmount;
            try
            {
                if (this.DataSetSouce == null) return; //無資料或無結構
                if (this.DataSetSouce.Tables.Count == 0) return;


                StampChoivedDoc = new zalvaNex.Common.Biz.StampDoc(zalvaNex.Common.Biz.ClientDBDoc.ClientName, this.GetType().ToString());
                StampChoivedDoc.FindByClientName();

                report = new SummaryReport();
                report.CreateStamp(StampChoivedDoc);
                report.ShowCarrying = ckFillData.Checked;
                report.setClientFirmName = zalvaNex.Common.Biz.ClientDBDoc.ClientFirmName;

                report.setDate = deDateS.DateTime.ToShortDateString() + @" ~ " + deDateE.DateTime.ToShortDateString();
                report.setTitle = @"統計表格";

                // The class filter is the income picker's EditValue, then ", ", then the outgo
                // picker's EditValue; the same string is passed to the carry query below.
                dsIn = SlipDoc.SummaryByTransType(Convert.ToInt32(ceYear.Text), deDateS.DateTime, deDateE.DateTime, this.ceAccountClass.EditValue.ToString() + ", " + this.ceClass.EditValue.ToString(), (int)zalvaNex.Finance.Biz.AccountDoc.EnumTransType.CA_income);
                dsOut = SlipDoc.SummaryByTransType(Convert.ToInt32(ceYear.Text), deDateS.DateTime, deDateE.DateTime, this.ceAccountClass.EditValue.ToString() + ", " + this.ceClass.EditValue.ToString(), (int)zalvaNex.Finance.Biz.AccountDoc.EnumTransType.CI_outgo);

                //以dsIn的長度為基準計算合計//如果dsOut小於dsIn就要加XXX的長度
                if (dsIn.Tables[0].Rows.Count > dsOut.Tables[0].Rows.Count)
                {
                    System.Data.DataTable dt = dsIn.Tables[0].Clone();
                    // Row 0 always exists here, because this table has more rows than the other
                    // one, which has at least zero.
                    DataRow dr = dt.Rows.Add(dsIn.Tables[0].Rows[0].ItemArray);
                    for (int c = 0; c < dt.Rows[0].ItemArray.GetLength(0); c += 3)
                    {
                        dt.Rows[0][c] = DBNull.Value;
                    }
                    int iLen = dsIn.Tables[0].Rows.Count - dsOut.Tables[0].Rows.Count;
                    for (int c = 0; c < iLen; c++)
                    {
                        DataRow drn = dsOut.Tables[0].Rows.Add(dt.Rows[0].ItemArray);
                    }
                }
                if (dsIn.Tables[0].Rows.Count < dsOut.Tables[0].Rows.Count)
                {
                    System.Data.DataTable dt = dsOut.Tables[0].Clone();
                    DataRow dr = dt.Rows.Add(dsOut.Tables[0].Rows[0].ItemArray);
                    for (int c = 0; c < dt.Rows[0].ItemArray.GetLength(0); c += 3)
                    {
                        dt.Rows[0][c] = DBNull.Value;
                    }
                    int iLen = dsOut.Tables[0].Rows.Count - dsIn.Tables[0].Rows.Count;
                    for (int c = 0; c < iLen; c++)
                    {
                        DataRow drn = dsIn.Tables[0].Rows.Add(dt.Rows[0].ItemArray);
                    }
                }

                // Rows whose SumEdit is zero are left out of both totals. SumEdit and the amount
                // columns must be numeric, because Convert.ToDecimal throws on DBNull and the
                // catch would then abandon the report.
                TotleIn = 0;
                for (int j = 0; j < DataSetSouce.Tables[0].Rows.Count; j++)
                {
                    if (Convert.ToDecimal(DataSetSouce.Tables[0].Rows[j]["SumEdit"]) == System.Decimal.Zero)
                            continue;
                    else
                            TotleIn += Convert.ToDecimal(DataSetSouce.Tables[0].Rows[j]["CA_income"]);//此項目顯示每一科目的加總
                }
                TotleOut = 0;
                for (int j = 0; j < DataSetSouce.Tables[0].Rows.Count; j++)
                {
                    if (Convert.ToDecimal(DataSetSouce.Tables[0].Rows[j]["SumEdit"]) == System.Decimal.Zero)
                            continue;
                    else
                            TotleOut += Convert.ToDecimal(DataSetSouce.Tables[0].Rows[j]["CI_outgo"]);//此項目顯示每一科目的加總
                }


                //期初餘額
                dsCarryAmount = SlipDoc.CashInout_CarryByDatesGwan(deDateS.DateTime, deDateE.DateTime, Convert.ToInt32(ceYear.Text), ckBackgroundPreview.Checked, this.ceAccountClass.EditValue.ToString() + ", " + this.ceClass.EditValue.ToString());
                // Both stay zero when the carry query returns null, no tables or no rows.
                CarryAmount = 0;
                RemainAmount = 0;
                if ((!(dsCarryAmount == null)) && dsCarryAmount.Tables.Count > 0)
                    if (dsCarryAmount.Tables[0].Rows.Count > 0)
                    {
                        CarryAmount = Convert.ToDecimal(dsCarryAmount.Tables[0].Rows[0]["CA_income"]);//期初餘額
                        // Read from the second table, so the carry result must hold a second table
                        // with a row whenever its first table has rows.
                        RemainAmount = Convert.ToDecimal(dsCarryAmount.Tables[1].Rows[0]["RemainAmount"]);//本期結餘
                    }


                report.CarryAmount = CarryAmount;//期初餘額
                report.TotalInAmount = TotleIn + CarryAmount;
                report.RemainAmount = RemainAmount;
                // Adds up to TotleIn + CarryAmount, so both report totals match. Example: income
                // 1000, carry 200 and outgo 700 give TotalIn 1200 and TotalOut 700 + (1200 - 700)
                // = 1200; the bracket is the balance carried forward.
                report.TotalOutAmount = TotleOut + ((TotleIn + CarryAmount) - TotleOut);

                report.DsIn = dsIn;
                report.DsOut = dsOut;
                report.ShowReportPreview();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        #endregion ce_TransactionType_Preview1

        #region GridColumn1_ColumnChanged
        private void GridColumn1_ColumnChanged(object sender, System.EventArgs e)
        {
        }
        #endregion GridColumn1_ColumnChanged

        #region GridColumn5_ColumnChangeds
        private void GridColumn5_ColumnChangeds(object sender, System.EventArgs e)
        {
        }
        #endregion GridColumn5_ColumnChangeds

        #region Bar_Set_ItemClick
        private void Bar_Set_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the stamp settings dialog keyed by this form's type name; the result is not
            // used.
            zalvaNex.Common.Biz.Stamp sform = new zalvaNex.Common.Biz.Stamp(this.GetType().ToString());
            DialogResult TBform = sform.ShowDialog();
        }
        #endregion Bar_Set_ItemClick

        #region Bar_Tran_click
        /// <summary>
        /// The list captions are, in order, the cash income and outgo table, the summary table and
        /// the cash preview. Index 0 and 1 map directly, and any other index, including a negative
        /// one, goes to the hanging preview.
        /// </summary>
        private void Bar_Tran_click(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            if (e.Index == 0)
            {
                this.ce_TransactionType_Preview();
            }
            else if (e.Index == 1)
            {
                this.ce_TransactionType_Preview1();
            }
            else
            {
                this.ce_TransactionType_HangingPreview();
            }
        }
        #endregion Bar_Tran_click

        #region ckBackgroundPreview_EditValueChanged
        /// <summary>
        /// Saves ckBackgroundPreview to ConfigPath1 on each change made after loading has finished.
        /// </summary>
        private void ckBackgroundPreview_EditValueChanged(object sender, System.EventArgs e)
        {
            if (BackgroundPrevew_Disabled)
                return;
            else
                WriteConfigValue1();
        }
        #endregion ckBackgroundPreview_EditValueChanged

        #region ce_TransactionType_HangingPreview
        /// <summary>
        /// Builds the daily report: income rows come from DailyReport and outgo rows from
        /// DailyReportHang. Both cover the span from BudgetDoc.StartDate to the day before the
        /// chosen start, plus the chosen range. Unlike the summary report, totals and the
        /// difference here leave the opening balance out, and budget sums for the year are added.
        /// </summary>
        private void ce_TransactionType_HangingPreview()
        {
            zalvaNex.Common.Biz.StampDoc StampChoivedDoc;
            DailyReport report;
            DataSet dsIn, dsHangIn;
            decimal TotleIn, TotleOut;
            DataSet dsCarryAmount;//期初
            decimal CarryAmount, RemainAmount;
            decimal BudgetIn, BudgetOut;
            try
            {
                if (this.DataSetSouce == null) return; //無資料或無結構
                if (this.DataSetSouce.Tables.Count == 0) return;

                StampChoivedDoc = new zalvaNex.Common.Biz.StampDoc(zalvaNex.Common.Biz.ClientDBDoc.ClientName, this.GetType().ToString());
                StampChoivedDoc.FindByClientName();

                report = new DailyReport();
                report.CreateStamp(StampChoivedDoc);
                report.ShowCarrying = ckFillData.Checked;
                report.setClientFirmName = zalvaNex.Common.Biz.ClientDBDoc.ClientFirmName;
                // Comparing short date strings ignores time of day, so a single-day range gets a
                // title that includes that date and a one-date subtitle.
                if (deDateS.DateTime.ToShortDateString().Equals(deDateE.DateTime.ToShortDateString()))
                {
                    report.setTitle = @"現金收支明細表(" + deDateS.DateTime.ToShortDateString() + @")";
                    report.setDate = deDateS.DateTime.ToShortDateString();
                }
                else
                {
                    report.setTitle = @"現金收支預覽";
                    report.setDate = deDateS.DateTime.ToShortDateString() + @" ~ " + deDateE.DateTime.ToShortDateString();
                }
                // BudgetDoc.StartDate comes from the last year selection and not from ceYear.Text,
                // so a year with no budget row leaves the previous budget's start date in use.
                dsIn = SlipDoc.DailyReport(0, Convert.ToInt32(ceYear.Text), BudgetDoc.StartDate, deDateS.DateTime.AddDays(-1), deDateS.DateTime, deDateE.DateTime, this.ceAccountClass.EditValue.ToString() + ", " + this.ceClass.EditValue.ToString());
                dsHangIn = SlipDoc.DailyReportHang(0, Convert.ToInt32(ceYear.Text), BudgetDoc.StartDate, deDateS.DateTime.AddDays(-1), deDateS.DateTime, deDateE.DateTime, this.ceAccountClass.EditValue.ToString() + ", " + this.ceClass.EditValue.ToString());

                TotleIn = 0;
                for (int j = 0; j < this.DataSetSouce.Tables[0].Rows.Count; j++)
                {
                    if (Convert.ToDecimal(this.DataSetSouce.Tables[0].Rows[j]["SumEdit"]) == System.Decimal.Zero)
                            continue;
                    else
                            TotleIn += Convert.ToDecimal(this.DataSetSouce.Tables[0].Rows[j]["CA_income"]);//此項目顯示每一科目的加總
                }
                TotleOut = 0;
                for (int j = 0; j < this.DataSetSouce.Tables[0].Rows.Count; j++)
                {
                    if (Convert.ToDecimal(this.DataSetSouce.Tables[0].Rows[j]["SumEdit"]) == System.Decimal.Zero)
                            continue;
                    else
                            TotleOut += Convert.ToDecimal(this.DataSetSouce.Tables[0].Rows[j]["CI_outgo"]);//此項目顯示每一科目的加總
                }

                //期初餘額
                dsCarryAmount = SlipDoc.CashInout_CarryByDatesGwan(deDateS.DateTime, deDateE.DateTime, Convert.ToInt32(ceYear.Text), ckBackgroundPreview.Checked, this.ceAccountClass.EditValue.ToString() + ", " + this.ceClass.EditValue.ToString());
                CarryAmount = 0;
                RemainAmount = 0;
                if ((!(dsCarryAmount == null)) && dsCarryAmount.Tables.Count > 0)
                    if (dsCarryAmount.Tables[0].Rows.Count > 0)
                    {
                        CarryAmount = Convert.ToDecimal(dsCarryAmount.Tables[0].Rows[0]["CA_income"]);//期初餘額
                        RemainAmount = Convert.ToDecimal(dsCarryAmount.Tables[1].Rows[0]["RemainAmount"]);//本期結餘
                    }

                BudgetIn = BudgetDoc.SumByBudgetYear(Convert.ToInt32(ceYear.Text), zalvaNex.Finance.Biz.AccountDoc.EnumTransType.CA_income);
                BudgetOut = BudgetDoc.SumByBudgetYear(Convert.ToInt32(ceYear.Text), zalvaNex.Finance.Biz.AccountDoc.EnumTransType.CI_outgo);

                report.CarryAmount = CarryAmount;//期初餘額
                report.TotalInAmount = TotleIn;
                report.RemainAmount = RemainAmount;
                report.TotalOutAmount = TotleOut;
                // Example: income 1000 and outgo 700 give 300, with CarryAmount not included.
                report.DiffAmount = TotleIn - TotleOut;
                report.TotalInBudgetAmount = BudgetIn;
                report.TotalOutBudgetAmount = BudgetOut;
                report.BudgetYear = Convert.ToInt32(ceYear.Text);
                report.DsIn = dsIn;//收入
                report.DsOut = dsHangIn;//支出
                report.ShowReportPreview();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
        #endregion ce_TransactionType_HangingPreview

        #region OnSimpleButton_UpdateClick
        private void OnSimpleButton_UpdateClick(object sender, System.EventArgs e)
        {
            RefreshData();
        }
        #endregion OnSimpleButton_UpdateClick

        #region WriteConfigValue
        /// <summary>
        /// Overwrites ConfigPath with a single "True" or "False" line for ckFillData. The folder is
        /// created first, because File.Delete and the FileStream both fail when the folder is
        /// missing.
        /// </summary>
        private void WriteConfigValue()
        {
            try
            {
                if (System.IO.Directory.Exists(ConfigFolder) != true)
                {
                    System.IO.DirectoryInfo dir2 = System.IO.Directory.CreateDirectory(ConfigFolder);
                }

                // Deleting first is required because FileMode.CreateNew throws when the file
                // already exists; File.Delete does nothing when the file is absent.
                System.IO.File.Delete(ConfigPath);
                System.IO.FileStream fr = new System.IO.FileStream(ConfigPath, System.IO.FileMode.CreateNew);
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fr, System.Text.Encoding.Default);
                // The stream is new, so it is already at position 0 and this seek does not move
                // it.
                long lost = sw.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);
                sw.WriteLine(ckFillData.Checked.ToString());
                sw.Flush();
                sw.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

        }
        #endregion WriteConfigValue

        #region LoadSetting
        /// <summary>
        /// Restores ckFillData from ConfigPath when the file exists. Every non-empty line is
        /// applied in turn, so the last one wins. Convert.ToBoolean accepts "True" or "False" in
        /// any case; other text throws, and the catch shows it.
        /// </summary>
        private void LoadSetting()
        {
            try
            {
                if (System.IO.File.Exists(ConfigPath) != true)
                    return;

                System.IO.FileStream fs = new System.IO.FileStream(ConfigPath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.StreamReader sw = new System.IO.StreamReader(fs, System.Text.Encoding.Default);
                long lost = sw.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);
                while (sw.Peek() > -1)
                {
                    String stemp = sw.ReadLine();
                    if (!(sw == null || stemp.Equals("")))
                    {
                        ckFillData.Checked = Convert.ToBoolean(stemp);
                    }
                }
                sw.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
        #endregion LoadSetting

        #region WriteConfigValue1
        /// <summary>
        /// Same scheme as WriteConfigValue, but for ckBackgroundPreview and ConfigPath1.
        /// </summary>
        private void WriteConfigValue1()
        {
            try
            {
                if (System.IO.Directory.Exists(ConfigFolder1) != true)
                {
                    System.IO.DirectoryInfo dir2 = System.IO.Directory.CreateDirectory(ConfigFolder1);
                }

                System.IO.File.Delete(ConfigPath1);
                System.IO.FileStream fr = new System.IO.FileStream(ConfigPath1, System.IO.FileMode.CreateNew);
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fr, System.Text.Encoding.Default);
                long lost = sw.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);
                sw.WriteLine(ckBackgroundPreview.Checked.ToString());
                sw.Flush();
                sw.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

        }
        #endregion WriteConfigValue1

        #region LoadSetting1
        /// <summary>
        /// Same scheme as LoadSetting, restoring ckBackgroundPreview from ConfigPath1.
        /// </summary>
        private void LoadSetting1()
        {
            try
            {
                if (System.IO.File.Exists(ConfigPath1) != true)
                    return;

                System.IO.FileStream fs = new System.IO.FileStream(ConfigPath1, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.StreamReader sw = new System.IO.StreamReader(fs, System.Text.Encoding.Default);
                long lost = sw.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);
                while (sw.Peek() > -1)
                {
                    String stemp = sw.ReadLine();
                    if (!(sw == null || stemp.Equals("")))
                    {
                        ckBackgroundPreview.Checked = Convert.ToBoolean(stemp);
                    }
                }
                sw.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
        #endregion LoadSetting1

        #region Process_Show
        /// <summary>
        /// Asks whether to open the exported file; on Yes it starts the file with the shell "Open"
        /// verb so the program registered for that file type opens it. A failure to start shows an
        /// error and lets the form keep running.
        /// </summary>
        private void Process_Show(String filePath)
        {
            if (System.Windows.Forms.DialogResult.Yes == DevExpress.XtraEditors.XtraMessageBox.Show("OpenFileDialog (FilePathQuestion) (CashInout)", "Base Data From_CA02_CI.CA_income AND CI_outgo", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
            {
                try
                {
                    System.Diagnostics.Process PSS = new System.Diagnostics.Process();
                    PSS.StartInfo.FileName = filePath;
                    PSS.StartInfo.Verb = @"Open";
                    PSS.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    Boolean IsSS = PSS.Start();
                }
                catch
                {
                    XtraMessageBox.Show(this, @"找不到您指定執行檔,無法開啟指定檔案!! 請檢查檔名及路徑是否正確,公用程式將繼續執行!!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            // Runs on both answers, so the bar is back at zero after every export that reaches
            // this point.
            this.progressBarControl1.Position = 0;
        }
        #endregion Process_Show
        #region SetProgressBarPosition
        /// <summary>
        /// Sets the progress bar and repaints at once; the export runs synchronously on the UI
        /// thread, so without Update the bar would only redraw after the export finished.
        /// </summary>
        void SetProgressBarPosition(int newPosition)
        {
            this.progressBarControl1.Position = newPosition;
            this.Update();
        }
        #endregion SetProgressBarPosition
    }
}
