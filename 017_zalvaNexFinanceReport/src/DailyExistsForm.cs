/*
 * A Windows Forms screen that reports daily income and expense over a date range. On load it fills
 * two checked filter lists for the chosen year from AccountDoc and builds the Export menu from the
 * report table, and changing the year refills the lists. The Report button drafts a title and
 * shows a floating panel. That panel's OK button fetches totals from SlipDoc, attaches a stamp and
 * previews a DailyExists report bound to page1Table. Print previews the grid through a printable
 * link, and Export saves the grid in a chosen format, shows progress in the bottom bar and then
 * offers to open the file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Common.Biz;
using zalvaNex.Finance.Biz;
using DevExpress.XtraPrinting;
using zalvaNex.Finance.Report.Properties;

namespace zalvaNex.Finance.Report
{
    public partial class DailyExistsForm : Form
    {
        /// <summary>
        /// Data access objects are created once per form and reused by every query below: SlipDoc
        /// for the report totals and AccountDoc for the filter lists.
        /// </summary>
        SlipDoc SlipDoc = new SlipDoc();
        BudgetDoc BudgetDoc = new BudgetDoc();
        AccountDoc AccountDoc = new AccountDoc();
        /// <summary>
        /// Rows bound to the DailyExists report in btn_OK_Click; while it is null, OK shows the
        /// no-data message and builds nothing.
        /// </summary>
        DataTable page1Table = null;
        /// <summary>
        /// One row per export format: menu caption, SaveFileDialog filter, and a key that picks the
        /// export routine. Row order matters, because XlsView adds captions in this order and the
        /// Export menu's clicked index is used as the row number here. The ".Excel" key routes to
        /// the XML provider path instead of ExportTo.
        /// </summary>
        string[,] report = new string[7, 3] {
            {"HTML", "HTML Document (*.htm)|*.htm", Resources.Html},
            {"Excel (XML)", "Microsoft Excel (*.xls)|*.xls", ".Excel"},
            {"Excel 2007", "Microsoft Excel 2007 (*.xlsx)|*.xlsx", Resources.Xlx},
            {"Excel", "Microsoft Excel (*.xls)|*.xls", Resources.Xls},
            {"RTF", "Rich Text Format (*.rtf)|*.rtf", Resources.Rtf},
            {"MHT", "MHT Document (*.mht)|*.mht", Resources.Mht},
            {"Text", "Text Document (*.txt)|*.txt", Resources.Txt}};

        private IContainer components = null;
        private PanelControl panelControl1;
        private SpinEdit spEdit_YY;
        private LabelControl labelControl1;
        private SimpleButton btnView;
        private LabelControl labelControl3;
        /// <summary>
        /// cDate_toDate holds the start of the range (first of the month) and cDate_fromDate holds
        /// the end (today). Both are passed to SlipDoc in that order and printed in that order in
        /// the title.
        /// </summary>
        private DateEdit cDate_fromDate;
        private DateEdit cDate_toDate;
        private LabelControl labelControl2;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private PrintingSystem printingSystem1;
        private BarManager barManager1;
        private Bar bar1;
        /// <summary>
        /// Captioned "Print" in InitializeComponent; btn_RefChanCuCode is "Report", repChanCuCode
        /// is the "Export" list and btnXlsExit is "Stamp".
        /// </summary>
        private BarButtonItem btnXlsControl;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem btn_RefChanCuCode;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DockManager dockManager1;
        private DockPanel groupPanel2;
        private ControlContainer controlContainer1;
        private SimpleButton btnCancel;
        private TextEdit tEdit_title;
        private LabelControl labelControl7;
        private SimpleButton btn_OK;
        private PrintableComponentLink printableComponentLink1;
        private BarListItem repChanCuCode;
        private PanelControl panelControl2;
        private ProgressBarControl progressBarControl1;
        private BarButtonItem btnView1;
        private BarButtonItem btnXlsExit;
        private LabelControl labelControl6;
        private CheckedComboBoxEdit cEdit_dpt;
        private LabelControl labelControl5;
        private CheckedComboBoxEdit cEdit_acc;
        private LabelControl labelControl4;
        private ComboBoxEdit lcEdit_report;
        private GridColumn gridColumn1;

        /// <summary>
        /// The year defaults to the current year, and the range runs from the first day of this
        /// month to today. For example, on 17 March the range is 1 March to 17 March.
        /// </summary>
        public DailyExistsForm()
        {
            InitializeComponent();
            spEdit_YY.Value = DateTime.Today.Year;
            cDate_toDate.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            cDate_fromDate.DateTime = DateTime.Today;
        }

        /// <summary>
        /// Refills both checked lists for the year in spEdit_YY: the first FindByGwan result feeds
        /// cEdit_acc and the second feeds cEdit_dpt, each from its "Name" column. Clearing first
        /// keeps a year change from stacking old names onto new ones. CheckAll leaves every name
        /// selected, so the all-checked flags in btn_OK_Click start out true.
        /// </summary>
        void SearchData()
        {
            try
            {
                cEdit_acc.Text = "";
                cEdit_acc.Properties.Items.Clear();
                DataSet ds = AccountDoc.FindByGwan(Convert.ToInt32(spEdit_YY.Value), 1);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    cEdit_acc.Properties.Items.Add(ds.Tables[0].Rows[i]["Name"].ToString());
                cEdit_acc.CheckAll();
                cEdit_dpt.Text = "";
                cEdit_dpt.Properties.Items.Clear();
                ds = AccountDoc.FindByGwan(Convert.ToInt32(spEdit_YY.Value), 2);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    cEdit_dpt.Properties.Items.Add(ds.Tables[0].Rows[i]["Name"].ToString());
                cEdit_dpt.CheckAll();
            }
            catch (Exception E)
            {
                XtraMessageBox.Show(E.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            SearchGrid();
        }

        /// <summary>
        /// Picks the caption matching the Kind selection (index 0, 1, or anything else), then joins
        /// it with the two date texts, separated by "~", as an editable default title. It then
        /// shows the floating title panel.
        /// </summary>
        private void btn_RefChanCuCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            string ReportCaption = "";
            if (lcEdit_report.SelectedIndex == 0)
            {
                ReportCaption = Resources.Level_lcsh_name_cftext;
            }
            else if (lcEdit_report.SelectedIndex == 1)
            {
                ReportCaption = Resources.Level_lcsh_name_spname;
            }
            else
            {
                ReportCaption = Resources.Level_lcsh_name;
            }

            tEdit_title.Text = string.Concat(ReportCaption, Resources._199, cDate_toDate.Text, "~", cDate_fromDate.Text, Resources._201);
            groupPanel2.Visibility = DockVisibility.Visible;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            groupPanel2.Visibility = DockVisibility.Hidden;
        }

        /// <summary>
        /// Builds the printed report. Index 2 sends the checked account and department names to
        /// DailyExist_CarryByDates2, and any other index uses the unfiltered query. Only the first
        /// result row supplies the six amounts; with no rows they stay at DailyExists defaults. The
        /// stamp is looked up by client name and this form's type name, the same key the Stamp
        /// dialog uses.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                if (page1Table == null)
                {
                    XtraMessageBox.Show(Resources.No_search_data, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                StampDoc StampDoc = new StampDoc(ClientDBDoc.ClientName, GetType().ToString());
                StampDoc.FindByClientName();
                DailyExists dailyExist = new DailyExists();
                // Transaction-type columns show only for the first Kind choice.
                dailyExist.VisibleTransType = lcEdit_report.SelectedIndex == 0;
                DataSet ds1;
                if (lcEdit_report.SelectedIndex == 2)
                {
                    // A list counts as fully checked when its item count equals the number of
                    // comma-separated names in EditValue. For example, 5 items and "A, B, C, D, E"
                    // split into 5 parts, so the flag is true.
                    int acc_cnt = cEdit_acc.Properties.Items.Count;
                    string tok_acc = cEdit_acc.EditValue.ToString();
                    bool allCheck_acc = acc_cnt == tok_acc.Split(',').Length;

                    int dpt_cnt = cEdit_dpt.Properties.Items.Count;
                    string tok_dpt = cEdit_dpt.EditValue.ToString();
                    bool allCheck_dpt = dpt_cnt == tok_dpt.Split(',').Length;
                    string token_actName = cEdit_acc.EditValue.ToString();
                    // The department token is sent with a "One|" prefix, while the account token
                    // goes as the plain EditValue text.
                    string token_dpName = string.Concat("One|", cEdit_dpt.EditValue.ToString());
                    ds1 = SlipDoc.DailyExist_CarryByDates2(cDate_toDate.DateTime, cDate_fromDate.DateTime, token_actName, token_dpName, allCheck_acc, allCheck_dpt);
                }
                else
                {
                    ds1 = SlipDoc.DailyExist_CarryByDates(cDate_toDate.DateTime, cDate_fromDate.DateTime);
                }

                if (ds1 != null && ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                {
                    dailyExist.AmountReceipt = Convert.ToDecimal(ds1.Tables[0].Rows[0]["Receipt"]);
                    dailyExist.AmountExpense = Convert.ToDecimal(ds1.Tables[0].Rows[0]["Expense"]);
                    dailyExist.AmountDiff = Convert.ToDecimal(ds1.Tables[0].Rows[0]["Diff"]);
                    dailyExist.AmountCarry = Convert.ToDecimal(ds1.Tables[0].Rows[0]["Carry"]);
                    dailyExist.AmountTotal = Convert.ToDecimal(ds1.Tables[0].Rows[0]["Total"]);
                    dailyExist.AmountRemain = Convert.ToDecimal(ds1.Tables[0].Rows[0]["Remain"]);
                }
                dailyExist.CreateStamp(StampDoc);
                dailyExist.Caption = tEdit_title.Text;
                dailyExist.DataSource = page1Table;
                dailyExist.CreateDataBindings();
                dailyExist.ShowReportPreview();
                groupPanel2.Visibility = DockVisibility.Hidden;
            }
            catch (Exception E)
            {
                XtraMessageBox.Show(E.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// CreateDocument renders gridControl1 through the link's landscape A4 settings before the
        /// preview opens, so the preview shows the grid as it is now.
        /// </summary>
        private void btnXlsControl_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                printableComponentLink1.CreateDocument();
                printableComponentLink1.ShowPreviewDialog();
            }
            catch (Exception E)
            {
                XtraMessageBox.Show(E.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// e.Index is the position in the Export list, which XlsView filled in report row order, so
        /// it doubles as the report row. An empty path means the save dialog was cancelled and
        /// nothing is written. Both branches then ask whether to open the saved file.
        /// </summary>
        private void repChanCuCode_ListItemClick(object sender, ListItemClickEventArgs e)
        {
            try
            {
                int index = e.Index;
                if (index < 0)
                    return;
                string xlspath = ControlReport(report.GetValue(index, 0).ToString(), report.GetValue(index, 1).ToString());
                if (string.IsNullOrEmpty(xlspath)) return;
                if (report.GetValue(index, 2).Equals(".Excel"))
                {
                    ExportTox(new ExportXmlProvider(xlspath));
                    // 익스포트 완료 후 처리
                    ExportXlsExit(xlspath);
                }
                else
                {
                    ExportTo(xlspath, report.GetValue(index, 2).ToString(), gridControl1.MainView);
                    ExportXlsExit(xlspath);
                }
            }
            catch (Exception E)
            {
                XtraMessageBox.Show(E.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds each report row's caption to the Export list, so list positions line up with report
        /// rows.
        /// </summary>
        void XlsView()
        {
            try
            {
                int i = 0;
                while (i < report.GetLength(0))
                {
                    repChanCuCode.Strings.Add(report.GetValue(i, 0).ToString());
                    i += 1;
                }
            }
            catch (Exception E)
            {
                XtraMessageBox.Show(E.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports the grid's main view through the given provider with a wait cursor. ExpandAll is
        /// false, so groups are not forced open in the output. The progress handler is attached
        /// only for the duration of ExportTo, and detaching it afterwards keeps repeated exports
        /// from stacking handlers. The finally block restores the cursor even when the export
        /// throws.
        /// </summary>
        void ExportTox(IExportProvider _provider)
        {
            Cursor savedCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                FindForm().Refresh();
                BaseExportLink link = gridView1.GridControl.MainView.CreateExportLink(_provider);
                ((GridViewExportLink)link).ExpandAll = false;
                link.Progress += link_Progress;
                link.ExportTo(true);
                ((IDisposable)_provider).Dispose();
                link.Progress -= link_Progress;
            }
            catch (Exception E)
            {
                XtraMessageBox.Show(E.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = savedCursor;
            }
        }

        /// <summary>
        /// Compares the type key against each known Resources key and writes at most one file; a
        /// key that matches none writes nothing.
        /// </summary>
        void ExportTo(string filePath, string exportType, BaseView view)
        {
            Cursor savedCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            if (exportType == Resources.Rtf) view.ExportToRtf(filePath);
            if (exportType == Resources.Mht) view.ExportToMht(filePath);
            if (exportType == Resources.Html) view.ExportToHtml(filePath);
            if (exportType == Resources.Txt) view.ExportToText(filePath);
            if (exportType == Resources.Xls) view.ExportToXls(filePath);
            if (exportType == Resources.Xlx) view.ExportToXlsx(filePath);
            Cursor.Current = savedCursor;
        }

        /// <summary>
        /// Shows a save dialog titled with the format caption and filtered by exportType, and
        /// returns the chosen path or "" on cancel. The default file name is the product name after
        /// its last dot: "a.b.Report" becomes "Report". With no dot, LastIndexOf gives -1,
        /// startIndex is 0, and the whole name is kept.
        /// </summary>
        string ControlReport(string exportFile, string exportType)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            string fileName = Application.ProductName;
            int startIndex = fileName.LastIndexOf(".", StringComparison.Ordinal) + 1;
            if (startIndex > 0) fileName = fileName.Substring(startIndex, fileName.Length - startIndex);
            dlg.Title = string.Concat(Resources.ExportTo, exportFile);
            dlg.FileName = fileName;
            dlg.Filter = exportType;

            if (dlg.ShowDialog() == DialogResult.OK)
                return dlg.FileName;
            return "";
        }

        /// <summary>
        /// Only the Link phase moves the progress bar; other phases are ignored.
        /// </summary>
        void link_Progress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            if (e.Phase == DevExpress.XtraGrid.Export.ExportPhase.Link)
            {
                ProgressView(e.Position);
            }
        }

        /// <summary>
        /// Wired to printingSystem1.AfterChange; reads the position value only from progress
        /// events, whose name and key come from Resources.
        /// </summary>
        void printableComponentLink1_ChangesApplied(object sender, ChangeEventArgs e)
        {
            if (e.EventName == Resources.Progress)
            {
                ProgressView(Convert.ToInt32(e.ValueOf(Resources.Position)));
            }
        }

        /// <summary>
        /// Update repaints right away so the bar moves while the export is still running on the UI
        /// thread.
        /// </summary>
        void ProgressView(int position)
        {
            progressBarControl1.Position = position;
            Update();
        }

        /// <summary>
        /// On Yes, the saved file is started through the shell with the verb from Resources, so its
        /// associated program handles it. If that start throws, for example because no program is
        /// associated, a message is shown instead. The bar is reset to 0 whatever the answer.
        /// </summary>
        void ExportXlsExit(string xlsPath)
        {
            if (XtraMessageBox.Show(Resources.Msg_ViewDoc, Resources.TaxMoney, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    var process = new Process();
                    process.StartInfo.FileName = xlsPath;
                    process.StartInfo.Verb = Resources._print;
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                    bool started = process.Start();
                }
                catch
                {
                    XtraMessageBox.Show(this, Resources.Msg_NoDocViewApp, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            progressBarControl1.Position = 0;
        }

        /// <summary>
        /// Filter lists are loaded before the Export menu is built; an error in either is shown in
        /// a message box instead of stopping the form.
        /// </summary>
        private void DailyExists_Load(object sender, EventArgs e)
        {
            try
            {
                SearchData();
                XlsView();
            }
            catch (Exception E)
            {
                XtraMessageBox.Show(E.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnView1_ItemClick(object sender, ItemClickEventArgs e)
        {
            SearchGrid();
        }

        /// <summary>
        /// A year change reloads both lists and checks all their names again.
        /// </summary>
        private void spEdit_YY_EditValueChanged(object sender, EventArgs e)
        {
            SearchData();
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// Opens the Stamp dialog keyed by this form's full type name, the same key btn_OK_Click
        /// uses to look up the stamp.
        /// </summary>
        private void btnXlsExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Stamp Stamp = new Stamp(GetType().ToString());
            DialogResult dialogResult = Stamp.ShowDialog();
        }

        /// <summary>
        /// Account and department filters are used only by the index 2 query, so they are enabled
        /// only for that choice.
        /// </summary>
        private void lcEdit_report_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lcEdit_report.SelectedIndex == 2)
            {
                cEdit_acc.Enabled = true;
                cEdit_dpt.Enabled = true;
            }
            else if (lcEdit_report.SelectedIndex == 1)
            {
                cEdit_acc.Enabled = false;
                cEdit_dpt.Enabled = false;
            }
            else if (lcEdit_report.SelectedIndex == 0)
            {
                cEdit_acc.Enabled = false;
                cEdit_dpt.Enabled = false;
            }
        }

        /// <summary>
        /// Builds the designer layout. lcEdit_report's item order fixes the indexes 0, 1 and 2
        /// tested in the handlers. groupPanel2 starts hidden and floating. The grid groups by the
        /// Gwan column in ascending order, blocks editing and sorting, and sums the money columns
        /// in its footer. printingSystem1.AfterChange feeds the progress bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DailyExistsForm));
            this.panelControl1 = new PanelControl();
            this.lcEdit_report = new ComboBoxEdit();
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.btnXlsControl = new BarButtonItem();
            this.btn_RefChanCuCode = new BarButtonItem();
            this.btnXlsExit = new BarButtonItem();
            this.repChanCuCode = new BarListItem();
            this.btnView1 = new BarButtonItem();
            this.bar3 = new Bar();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.dockManager1 = new DockManager(this.components);
            this.groupPanel2 = new DockPanel();
            this.controlContainer1 = new ControlContainer();
            this.btn_OK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.tEdit_title = new TextEdit();
            this.labelControl7 = new LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl6 = new LabelControl();
            this.cEdit_dpt = new CheckedComboBoxEdit();
            this.labelControl5 = new LabelControl();
            this.cEdit_acc = new CheckedComboBoxEdit();
            this.labelControl4 = new LabelControl();
            this.btnView = new SimpleButton();
            this.labelControl3 = new LabelControl();
            this.cDate_fromDate = new DateEdit();
            this.cDate_toDate = new DateEdit();
            this.labelControl2 = new LabelControl();
            this.spEdit_YY = new SpinEdit();
            this.labelControl1 = new LabelControl();
            this.printingSystem1 = new PrintingSystem(this.components);
            this.printableComponentLink1 = new PrintableComponentLink(this.components);
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.repositoryItemSpinEdit1 = new RepositoryItemSpinEdit();
            this.panelControl2 = new PanelControl();
            this.progressBarControl1 = new ProgressBarControl();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.lcEdit_report.Properties)).BeginInit();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            ((ISupportInitialize)(this.dockManager1)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((ISupportInitialize)(this.tEdit_title.Properties)).BeginInit();
            ((ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((ISupportInitialize)(this.cEdit_dpt.Properties)).BeginInit();
            ((ISupportInitialize)(this.cEdit_acc.Properties)).BeginInit();
            ((ISupportInitialize)(this.cDate_fromDate.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.cDate_fromDate.Properties)).BeginInit();
            ((ISupportInitialize)(this.cDate_toDate.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.cDate_toDate.Properties)).BeginInit();
            ((ISupportInitialize)(this.spEdit_YY.Properties)).BeginInit();
            ((ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((ISupportInitialize)(this.printableComponentLink1.ImageCollection)).BeginInit();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lcEdit_report);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cEdit_dpt);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.cEdit_acc);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.btnView);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cDate_fromDate);
            this.panelControl1.Controls.Add(this.cDate_toDate);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.spEdit_YY);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 31);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(1084, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // lcEdit_report
            // 
            this.lcEdit_report.EditValue = "현금흐름표";
            this.lcEdit_report.Location = new Point(940, 10);
            this.lcEdit_report.MenuManager = this.barManager1;
            this.lcEdit_report.Name = "lcEdit_report";
            this.lcEdit_report.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.lcEdit_report.Properties.Items.AddRange(new object[] {
                "현금흐름표",
                Resources.Level_lcsh_name_spname,
                Resources.Level_lcsh_name});
            this.lcEdit_report.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.lcEdit_report.Size = new Size(130, 20);
            this.lcEdit_report.TabIndex = 12;
            this.lcEdit_report.SelectedIndexChanged += new EventHandler(this.lcEdit_report_SelectedIndexChanged);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new Bar[] {
                this.bar1,
                this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new BarItem[] {
                this.btnXlsControl,
                this.btn_RefChanCuCode,
                this.repChanCuCode,
                this.btnView1,
                this.btnXlsExit});
            this.barManager1.MaxItemId = 5;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.btnXlsControl, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.btn_RefChanCuCode, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.btnXlsExit, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.repChanCuCode, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.btnView1, BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "Tools";
            // 
            // btnXlsControl
            // 
            this.btnXlsControl.Caption = "Print";
            this.btnXlsControl.Id = 0;
            this.btnXlsControl.ImageIndex = 1;
            this.btnXlsControl.Name = "btnXlsControl";
            this.btnXlsControl.ItemClick += new ItemClickEventHandler(this.btnXlsControl_ItemClick);
            // 
            // btn_RefChanCuCode
            // 
            this.btn_RefChanCuCode.Caption = "Report";
            this.btn_RefChanCuCode.Id = 1;
            this.btn_RefChanCuCode.ImageIndex = 2;
            this.btn_RefChanCuCode.Name = "btn_RefChanCuCode";
            this.btn_RefChanCuCode.ItemClick += new ItemClickEventHandler(this.btn_RefChanCuCode_ItemClick);
            // 
            // btnXlsExit
            // 
            this.btnXlsExit.Caption = "Stamp";
            this.btnXlsExit.Id = 4;
            this.btnXlsExit.ImageIndex = 3;
            this.btnXlsExit.Name = "btnXlsExit";
            this.btnXlsExit.ItemClick += new ItemClickEventHandler(this.btnXlsExit_ItemClick);
            // 
            // repChanCuCode
            // 
            this.repChanCuCode.Caption = "Export";
            this.repChanCuCode.Id = 2;
            this.repChanCuCode.ImageIndex = 4;
            this.repChanCuCode.Name = "repChanCuCode";
            this.repChanCuCode.ListItemClick += new ListItemClickEventHandler(this.repChanCuCode_ListItemClick);
            // 
            // btnView1
            // 
            this.btnView1.Caption = "Search";
            this.btnView1.Id = 3;
            this.btnView1.ImageIndex = 0;
            this.btnView1.Name = "btnView1";
            this.btnView1.ItemClick += new ItemClickEventHandler(this.btnView1_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(1084, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 539);
            this.barDockControlBottom.Size = new Size(1084, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 31);
            this.barDockControlLeft.Size = new Size(0, 508);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(1084, 31);
            this.barDockControlRight.Size = new Size(0, 508);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DockPanel[] {
                this.groupPanel2});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
                "DevExpress.XtraBars.BarDockControl",
                "DevExpress.XtraBars.StandaloneBarDockControl",
                "System.Windows.Forms.StatusBar",
                "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
                "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.controlContainer1);
            this.groupPanel2.Dock = DockingStyle.Float;
            this.groupPanel2.FloatLocation = new Point(400, 300);
            this.groupPanel2.FloatSize = new Size(420, 110);
            this.groupPanel2.ID = new Guid("3f2c6a1e-8b4d-4e7a-9c21-5d0e7f6a2b13");
            this.groupPanel2.Location = new Point(-32768, -32768);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.OriginalSize = new Size(200, 200);
            this.groupPanel2.SavedIndex = 0;
            this.groupPanel2.Size = new Size(420, 110);
            this.groupPanel2.Text = "Report Title";
            this.groupPanel2.Visibility = DockVisibility.Hidden;
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.btn_OK);
            this.controlContainer1.Controls.Add(this.btnCancel);
            this.controlContainer1.Controls.Add(this.tEdit_title);
            this.controlContainer1.Controls.Add(this.labelControl7);
            this.controlContainer1.Location = new Point(3, 25);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new Size(414, 82);
            this.controlContainer1.TabIndex = 0;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new Point(248, 46);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(75, 23);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(329, 46);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // tEdit_title
            // 
            this.tEdit_title.Location = new Point(50, 14);
            this.tEdit_title.MenuManager = this.barManager1;
            this.tEdit_title.Name = "tEdit_title";
            this.tEdit_title.Size = new Size(354, 20);
            this.tEdit_title.TabIndex = 1;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new Point(10, 17);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(30, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Title";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "image00.png");
            this.imageCollection1.Images.SetKeyName(1, "image01.png");
            this.imageCollection1.Images.SetKeyName(2, "image02.png");
            this.imageCollection1.Images.SetKeyName(3, "image03.png");
            this.imageCollection1.Images.SetKeyName(4, "image04.png");
            this.imageCollection1.Images.SetKeyName(5, "image05.png");
            this.imageCollection1.Images.SetKeyName(6, "image06.png");
            this.imageCollection1.Images.SetKeyName(7, "image07.png");
            this.imageCollection1.Images.SetKeyName(8, "image08.png");
            this.imageCollection1.Images.SetKeyName(9, "image09.png");
            this.imageCollection1.Images.SetKeyName(10, "image10.png");
            this.imageCollection1.Images.SetKeyName(11, "image11.png");
            this.imageCollection1.Images.SetKeyName(12, "image12.png");
            this.imageCollection1.Images.SetKeyName(13, "image13.png");
            this.imageCollection1.Images.SetKeyName(14, "image14.png");
            this.imageCollection1.Images.SetKeyName(15, "image15.png");
            this.imageCollection1.Images.SetKeyName(16, "image16.png");
            this.imageCollection1.Images.SetKeyName(17, "image17.png");
            this.imageCollection1.Images.SetKeyName(18, "image18.png");
            this.imageCollection1.Images.SetKeyName(19, "image19.png");
            this.imageCollection1.Images.SetKeyName(20, "image20.png");
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new Point(900, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(30, 14);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "Kind";
            // 
            // cEdit_dpt
            // 
            this.cEdit_dpt.Location = new Point(750, 10);
            this.cEdit_dpt.MenuManager = this.barManager1;
            this.cEdit_dpt.Name = "cEdit_dpt";
            this.cEdit_dpt.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cEdit_dpt.Properties.PopupFormSize = new Size(200, 300);
            this.cEdit_dpt.Size = new Size(140, 20);
            this.cEdit_dpt.TabIndex = 10;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(700, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(40, 14);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = Resources.Level_lcsh_name;
            // 
            // cEdit_acc
            // 
            this.cEdit_acc.Location = new Point(550, 10);
            this.cEdit_acc.MenuManager = this.barManager1;
            this.cEdit_acc.Name = "cEdit_acc";
            this.cEdit_acc.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cEdit_acc.Properties.PopupFormSize = new Size(200, 300);
            this.cEdit_acc.Size = new Size(140, 20);
            this.cEdit_acc.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(490, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(50, 14);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = Resources.Level_lcsh_name_spname;
            // 
            // btnView
            // 
            this.btnView.ImageIndex = 0;
            this.btnView.ImageList = this.imageCollection1;
            this.btnView.Location = new Point(400, 8);
            this.btnView.Name = "btnView";
            this.btnView.Size = new Size(75, 23);
            this.btnView.TabIndex = 6;
            this.btnView.Text = "Search";
            this.btnView.Click += new EventHandler(this.btnView_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(276, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(8, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "~";
            // 
            // cDate_fromDate
            // 
            this.cDate_fromDate.EditValue = null;
            this.cDate_fromDate.Location = new Point(290, 10);
            this.cDate_fromDate.Name = "cDate_fromDate";
            this.cDate_fromDate.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cDate_fromDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.cDate_fromDate.Size = new Size(100, 20);
            this.cDate_fromDate.TabIndex = 5;
            // 
            // cDate_toDate
            // 
            this.cDate_toDate.EditValue = null;
            this.cDate_toDate.Location = new Point(170, 10);
            this.cDate_toDate.Name = "cDate_toDate";
            this.cDate_toDate.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cDate_toDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.cDate_toDate.Size = new Size(100, 20);
            this.cDate_toDate.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(124, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(40, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Period";
            // 
            // spEdit_YY
            // 
            this.spEdit_YY.EditValue = new decimal(new int[] {
                0,
                0,
                0,
                0});
            this.spEdit_YY.Location = new Point(42, 10);
            this.spEdit_YY.Name = "spEdit_YY";
            this.spEdit_YY.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.spEdit_YY.Size = new Size(70, 20);
            this.spEdit_YY.TabIndex = 1;
            this.spEdit_YY.EditValueChanged += new EventHandler(this.spEdit_YY_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(24, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Year";
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
                this.printableComponentLink1});
            this.printingSystem1.AfterChange += new DevExpress.XtraPrinting.ChangeEventHandler(this.printableComponentLink1_ChangesApplied);
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.gridControl1;
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.Landscape = true;
            this.printableComponentLink1.Margins = new System.Drawing.Printing.Margins(30, 30, 30, 30);
            this.printableComponentLink1.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(0, 71);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemSpinEdit1});
            this.gridControl1.Size = new Size(1084, 440);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] {
                this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
                this.gridColumn1,
                this.gridColumn2,
                this.gridColumn3,
                this.gridColumn4,
                this.gridColumn5,
                this.gridColumn6,
                this.gridColumn7,
                this.gridColumn8,
                this.gridColumn9,
                this.gridColumn10,
                this.gridColumn11});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupCount = 1;
            this.gridView1.GroupPanelText = " ";
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.SortInfo.AddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Kind";
            this.gridColumn1.FieldName = "Gwan";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Date";
            this.gridColumn2.FieldName = "SlipDate";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 90;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Code";
            this.gridColumn3.FieldName = "Code";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 80;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Name";
            this.gridColumn4.FieldName = "Name";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 150;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Receipt";
            this.gridColumn5.DisplayFormat.FormatString = "n0";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "Receipt";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.SummaryItem.DisplayFormat = "{0:n0}";
            this.gridColumn5.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 100;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Expense";
            this.gridColumn6.DisplayFormat.FormatString = "n0";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "Expense";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.SummaryItem.DisplayFormat = "{0:n0}";
            this.gridColumn6.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 100;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Difference";
            this.gridColumn7.DisplayFormat.FormatString = "n0";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "Diff";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.SummaryItem.DisplayFormat = "{0:n0}";
            this.gridColumn7.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Carried Over";
            this.gridColumn8.DisplayFormat.FormatString = "n0";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "Carry";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.SummaryItem.DisplayFormat = "{0:n0}";
            this.gridColumn8.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 100;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Balance";
            this.gridColumn9.DisplayFormat.FormatString = "n0";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "Remain";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.SummaryItem.DisplayFormat = "{0:n0}";
            this.gridColumn9.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            this.gridColumn9.Width = 100;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "From";
            this.gridColumn10.DisplayFormat.FormatString = "d";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn10.FieldName = "FromDate";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 8;
            this.gridColumn10.Width = 90;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "To";
            this.gridColumn11.DisplayFormat.FormatString = "d";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn11.FieldName = "ToDate";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 9;
            this.gridColumn11.Width = 90;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "n0";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "n0";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Increment = new decimal(new int[] {
                1000,
                0,
                0,
                0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemSpinEdit1.NullText = "0";
            this.repositoryItemSpinEdit1.NullValuePromptShowForEmptyValue = true;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.progressBarControl1);
            this.panelControl2.Dock = DockStyle.Bottom;
            this.panelControl2.Location = new Point(0, 511);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(1084, 28);
            this.panelControl2.TabIndex = 6;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.progressBarControl1.Location = new Point(4, 4);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new Size(1076, 20);
            this.progressBarControl1.TabIndex = 0;
            // 
            // DailyExistsForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1084, 561);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DailyExistsForm";
            this.Text = "Daily Income and Expense";
            this.Load += new EventHandler(this.DailyExists_Load);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)(this.lcEdit_report.Properties)).EndInit();
            ((ISupportInitialize)(this.barManager1)).EndInit();
            ((ISupportInitialize)(this.dockManager1)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            this.controlContainer1.PerformLayout();
            ((ISupportInitialize)(this.tEdit_title.Properties)).EndInit();
            ((ISupportInitialize)(this.imageCollection1)).EndInit();
            ((ISupportInitialize)(this.cEdit_dpt.Properties)).EndInit();
            ((ISupportInitialize)(this.cEdit_acc.Properties)).EndInit();
            ((ISupportInitialize)(this.cDate_fromDate.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.cDate_fromDate.Properties)).EndInit();
            ((ISupportInitialize)(this.cDate_toDate.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.cDate_toDate.Properties)).EndInit();
            ((ISupportInitialize)(this.spEdit_YY.Properties)).EndInit();
            ((ISupportInitialize)(this.printingSystem1)).EndInit();
            ((ISupportInitialize)(this.printableComponentLink1.ImageCollection)).EndInit();
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
