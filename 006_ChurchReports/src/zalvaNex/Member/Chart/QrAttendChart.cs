/*
 * Displays an attendance grid for a service date and exports it. The service-date choices are read
 * from the attendance settings. The constructor builds the strDwm table, creates every control in
 * InitializeComponent, and only then fills the service-date combo, because that combo exists only
 * after InitializeComponent. Excel export prints _grid into its own PrintingSystem, writes an .xls
 * file and offers to open it. Export progress from the grid or the printing system goes through
 * SetProgressBar, and ShellExeFile sets the bar back to zero afterwards. UpdateClass2FormAttend
 * opens a MemberForm in QR mode for a class as an MDI child of this form's parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ChurchReports;
using zalvaNex.Member.Biz;
using zalvaNex.Member.UI;

namespace zalvaNex.Member.Chart
{
    public partial class QrAttendChart : XtraForm
    {
        private AttendDoc _doc = new AttendDoc();
        private ReportDataAccess _memberDoc = new ReportDataAccess();
        /// <summary>
        /// Reads the attendance settings rows that InitServiceDateTime turns into service-date
        /// choices.
        /// </summary>
        private SettingDoc _setDoc = new SettingDoc();
        /// <summary>
        /// A two-dimensional text table filled in the constructor; column 1 of each row is what
        /// barButtonItemExportNetLearning_ItemPress adds to _netDwm.
        /// </summary>
        private string[,] strDwm;
        private DataSet dsAttend;
        private IContainer components = null;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private ToolTipController toolTipController1;
        private ImageCollection imageCollection16;
        private BarManager barsManager;
        private Bar barMain;
        private BarButtonItem barButtonItemAdd;
        private Bar barStatus;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PanelControl _panelMain;
        private ProgressBarControl _progressBar;
        private BarSubItem barSubItemSegmentation;
        private ApplicationMenu applicationMenu1;
        private BarButtonItem barButtonItemSegmentationAll;
        private BarButtonItem barButtonItemSegmentationFrom;
        private BarButtonItem barButtonItemSegmentationOld;
        private BarButtonItem barButtonItemSegmentationYes;
        private BarSubItem barSubItemFilter;
        private BarButtonItem barButtonItemSegmentationNo;
        private BarButtonItem barButtonItemSegmentationNo1to1;
        private BarButtonItem barButtonItemSegmentationNo2;
        private BarButtonItem barButtonItemSegmentationBlW;
        private BarButtonItem barButtonItemSegmentationBl1;
        private BarButtonItem barButtonItemSegmentationBl2;
        private BarButtonItem barButtonItemSegmentationBl3;
        private BarButtonItem barButtonItemSegmentationBl4;
        private DevExpress.XtraEditors.ComboBoxEdit _comboServiceDate;
        private ImageList imageList16;
        private PrintingSystem printingSystem1;
        private PrintableComponentLink printableComponentLink1;
        private PrintableComponentLink printableComponentLink2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private BarButtonItem barButtonItemSegmentationYearStat;
        private BarButtonItem barButtonItemSegmentationWeekStat;
        private BarButtonItem barButtonItemSegmentationMonthStat;
        private BarButtonItem barButtonItemAssign;
        private BarSubItem barSubItemExport;
        private BarButtonItem barButtonItemExportExcel;
        private BarButtonItem barButtonItemExportTxt;
        private BarButtonItem barButtonItemExportNetLearning;
        private BarListItem _netDwm;
        private PrintableComponentLink printableComponentLink3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl _grid;
        private GridView gridView1;
        private GridColumn colclass_studentNo;
        private GridColumn colname;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private GridColumn colkind;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn collessonDate;
        private GridColumn colserviceDate;
        private GridColumn colname_3;
        private GridColumn colvolunteer;
        private GridColumn colwhere;
        private GridColumn colregistration;
        private GridColumn colmemberA;
        private GridColumn colmemberB;
        private GridColumn colmemberC;
        private GridColumn colmemberD;
        private GridColumn coldwmNote;
        private GridColumn colnote;
        private GridColumn colnote_1;
        private GridColumn note_ABCD;
        private GridColumn colname_2;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit _dEditDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton _btnDataEntry;
        private BarButtonItem barButtonItemAssignCell;
        private DevExpress.XtraEditors.LabelControl _lbDwmName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        public QrAttendChart()
        {
            // The array size, each cell position and each text come from IntConstants and
            // StringTable lookups, so the table's shape is set by those lookups and not by this
            // code.
            string[,] dwm = new string[IntConstants.Get(1820), IntConstants.Get(1824)];
            dwm[IntConstants.Get(1828), IntConstants.Get(1832)] = StringTable.Get(3050);
            dwm[IntConstants.Get(1836), IntConstants.Get(1840)] = StringTable.Get(4789);
            dwm[IntConstants.Get(1844), IntConstants.Get(1848)] = StringTable.Get(4832);
            dwm[IntConstants.Get(1852), IntConstants.Get(1856)] = StringTable.Get(4839);
            dwm[IntConstants.Get(1860), IntConstants.Get(1864)] = StringTable.Get(4846);
            dwm[IntConstants.Get(1868), IntConstants.Get(1872)] = StringTable.Get(4885);
            dwm[IntConstants.Get(1876), IntConstants.Get(1880)] = StringTable.Get(4892);
            dwm[IntConstants.Get(1884), IntConstants.Get(1888)] = StringTable.Get(4933);
            dwm[IntConstants.Get(1892), IntConstants.Get(1896)] = StringTable.Get(4978);
            dwm[IntConstants.Get(1900), IntConstants.Get(1904)] = StringTable.Get(4987);
            dwm[IntConstants.Get(1908), IntConstants.Get(1912)] = StringTable.Get(5018);
            dwm[IntConstants.Get(1916), IntConstants.Get(1920)] = StringTable.Get(5061);
            dwm[IntConstants.Get(1924), IntConstants.Get(1928)] = StringTable.Get(5068);
            dwm[IntConstants.Get(1932), IntConstants.Get(1936)] = StringTable.Get(5075);
            dwm[IntConstants.Get(1940), IntConstants.Get(1944)] = StringTable.Get(5106);
            dwm[IntConstants.Get(1948), IntConstants.Get(1952)] = StringTable.Get(3086);
            dwm[IntConstants.Get(1956), IntConstants.Get(1960)] = StringTable.Get(5113);
            dwm[IntConstants.Get(1964), IntConstants.Get(1968)] = StringTable.Get(5144);
            dwm[IntConstants.Get(1972), IntConstants.Get(1976)] = StringTable.Get(5151);
            dwm[IntConstants.Get(1980), IntConstants.Get(1984)] = StringTable.Get(5160);
            dwm[IntConstants.Get(1988), IntConstants.Get(1992)] = StringTable.Get(5193);
            strDwm = dwm;
            // Must run before InitServiceDateTime, since _comboServiceDate is created inside
            // InitializeComponent.
            InitializeComponent();
            InitServiceDateTime();
        }

        /// <summary>
        /// Rebuilds the combo items from scratch on each call. Any exception goes to a warning box
        /// titled with the form's Text, so construction still finishes.
        /// </summary>
        private void InitServiceDateTime()
        {
            try
            {
                _comboServiceDate.Properties.Items.Clear();
                DataRow[] ds = _setDoc.SettingValues(SettingDoc.SettingName_Attend);
                // Steps through the rows four at a time and takes only indices 0, 4, 8 and so on;
                // for example, 10 rows give rows 0, 4 and 8, so three items.
                for (int i = 0; i < ds.Length; i = i + 4)
                {
                    int index = _comboServiceDate.Properties.Items.Add(_setDoc.Row2Doc(ds[i]).SettingValue);
                }
                // With no settings rows the combo keeps no selection, and SelectedIndex stays
                // unset.
                if (_comboServiceDate.Properties.Items.Count > 0)
                    _comboServiceDate.SelectedIndex = 0;
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Searches the installed image encoders one by one for a FormatID equal to format.Guid and
        /// returns the first match, or null when none matches.
        /// </summary>
        private System.Drawing.Imaging.ImageCodecInfo GetEncoder(System.Drawing.Imaging.ImageFormat format)
        {
            System.Drawing.Imaging.ImageCodecInfo[] encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
            foreach (System.Drawing.Imaging.ImageCodecInfo encoder in encoders)
            {
                Guid guid = encoder.FormatID;
                if (guid.Equals(format.Guid))
                    return encoder;
            }
            return null;
        }

        /// <summary>
        /// Returns the chosen path, or "" if the user cancels. The dialog title is SR.strXPath2
        /// with "data" replaced by title.
        /// </summary>
        private string SaveDialog(string title, string iFilter)
        {
            System.Windows.Forms.SaveFileDialog dlgSave = new System.Windows.Forms.SaveFileDialog();
            string fileName = Application.ProductName;
            // Trims the default file name to the text after the last hyphen, but only when that
            // hyphen is at index 5 or later. For example, "AbcdeXY-Report" has its hyphen at 7, so
            // iidx is 8 and the name becomes "Report". With no hyphen, iidx is 0 and the name
            // stays the same.
            int iidx = fileName.LastIndexOf("-") + 1;
            if (iidx > 5) fileName = fileName.Substring(iidx, fileName.Length - iidx);
            dlgSave.Title = WinUtility.StrTran(ChurchReports.SR.strXPath2, "data", title);
            dlgSave.FileName = fileName;
            dlgSave.Filter = iFilter;
            if (dlgSave.ShowDialog() == DialogResult.OK)
                return dlgSave.FileName;
            return "";
        }

        /// <summary>
        /// Moves the bar only during the Export phase and ignores progress reports from other
        /// phases.
        /// </summary>
        private void grid_ExportCellEx(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            if (e.Phase == ExportPhase.Export)
            {
                SetProgressBar(e.Position);
            }
        }

        /// <summary>
        /// Reacts only to the "RefreshProgressBar" event and reads its "Position" value as an
        /// integer.
        /// </summary>
        private void printingSystem1_ProgressChanged(object sender, ChangeEventArgs e)
        {
            if (WinUtility.IsEqualString(e.EventName, "RefreshProgressBar"))
            {
                SetProgressBar(WinUtility.Int(e.ValueOf("Position")));
            }
        }

        private void SetProgressBar(int pos)
        {
            _progressBar.Position = pos;
            // Forces a repaint so the bar visibly moves while a long export runs on the UI thread.
            this.Update();
        }

        /// <summary>
        /// Asks whether to show the file and, on Yes, opens it through the shell "Open" verb. If
        /// starting it throws, the user is told the file is in use. The progress bar is reset to 0
        /// whether or not the file is opened.
        /// </summary>
        private void ShellExeFile(string exefile)
        {
            if (XtraMessageBox.Show("已產生檔案，要顯示檔案?", "訊息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                try
                {
                    Process shell = new Process();
                    shell.StartInfo.FileName = exefile;
                    shell.StartInfo.Verb = "Open";
                    shell.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    shell.Start();
                }
                catch
                {
                    XtraMessageBox.Show(this, "檔案目前正被使用，關閉已開啟檔案。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            _progressBar.Position = 0;
        }

        /// <summary>
        /// InitializeComponent attaches this to the form's Load event, so the date editor shows the
        /// current date and time when the form opens.
        /// </summary>
        private void editDate_EditValueChanged(object sender, EventArgs e)
        {
            _dEditDate.DateTime = DateTime.Now;
        }

        private void barButtonItemExportNetLearning_ItemPress()
        {
            // GetLength(0) is the number of rows. Nothing clears _netDwm.Strings first, so each
            // call appends another full set of entries.
            for (int i = 0; i < strDwm.GetLength(0); i++) _netDwm.Strings.Add(strDwm.GetValue(i, 1).ToString());
        }

        /// <summary>
        /// The wait cursor is put back in finally, so it is restored even when loading the class
        /// fails.
        /// </summary>
        private void UpdateClass2FormAttend(int classid)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                MemberForm memberForm = new MemberForm();
                memberForm.QrMode();
                // A new GUID serves as Name, Text and Tag, which makes each opened MemberForm
                // distinct even for the same classid.
                memberForm.Name = Guid.NewGuid().ToString();
                memberForm.Text = memberForm.Name;
                memberForm.Tag = memberForm.Name;
				
				memberForm.LoadData(classid);
				// The child joins this form's parent MDI container; LoadData has already run, so
				// the form shows with its data loaded.
				memberForm.MdiParent = ParentForm;
				memberForm.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void barButtonItemExportExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The initial folder comes from a StringTable entry; the filter offers .xls and
                // all files.
                System.Windows.Forms.SaveFileDialog dlgSave = new System.Windows.Forms.SaveFileDialog();
                dlgSave.InitialDirectory = StringTable.Get(240);
                dlgSave.Filter = "Excel (*.xls)|*.xls|All files (*.*)|*.*";
                if (dlgSave.ShowDialog() == DialogResult.OK)
                {
                    // Uses a new PrintingSystem and link rather than printingSystem1, so this
                    // export is independent of the links set up on the form.
                    PrintingSystem ps = new PrintingSystem();
                    PrintableComponentLink _link = new PrintableComponentLink();
                    _link.Component = _grid;
                    _link.CreateDocument(ps);

                    XlsExportOptions op = new XlsExportOptions();
                    op.ShowGridLines = true;
                    // RawDataMode writes cell values as data rather than reproducing the printed
                    // layout; grid lines are kept.
                    op.RawDataMode = true; 
                    ps.ExportToXls(dlgSave.FileName, op);
                    // Runs only after the export succeeded; any exception skips it and shows the
                    // full exception text instead.
                    ShellExeFile(dlgSave.FileName);
                }
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Creates and lays out every control, with sizes, positions, captions and flags taken from
        /// IntConstants and StringTable lookups; each boolean is a lookup compared with zero.
        /// BeginInit and SuspendLayout come before the settings, and EndInit and ResumeLayout after
        /// them, so the controls apply everything as one batch. It also attaches the handlers:
        /// CellValueChanged on the grid view, the Excel export handler on barButtonItemAssignCell,
        /// the Click handler on _btnDataEntry, and editDate_EditValueChanged on the form's Load
        /// event.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QrAttendChart));
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            layoutControl = new LayoutControl();
            panelControl2 = new PanelControl();
            _grid = new GridControl();
            gridView1 = new GridView();
            colclass_studentNo = new GridColumn();
            colname = new GridColumn();
            colkind = new GridColumn();
            repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            collessonDate = new GridColumn();
            colserviceDate = new GridColumn();
            colname_3 = new GridColumn();
            colvolunteer = new GridColumn();
            colwhere = new GridColumn();
            colregistration = new GridColumn();
            colmemberA = new GridColumn();
            colmemberB = new GridColumn();
            colmemberC = new GridColumn();
            colmemberD = new GridColumn();
            coldwmNote = new GridColumn();
            colnote = new GridColumn();
            colnote_1 = new GridColumn();
            note_ABCD = new GridColumn();
            colname_2 = new GridColumn();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            imageCollection16 = new ImageCollection(components);
            barsManager = new BarManager(components);
            barMain = new Bar();
            barButtonItemAssignCell = new BarButtonItem();
            barStatus = new Bar();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            barButtonItemAdd = new BarButtonItem();
            barSubItemSegmentation = new BarSubItem();
            barButtonItemSegmentationAll = new BarButtonItem();
            barButtonItemSegmentationFrom = new BarButtonItem();
            barButtonItemSegmentationOld = new BarButtonItem();
            barButtonItemSegmentationYes = new BarButtonItem();
            barSubItemFilter = new BarSubItem();
            barButtonItemSegmentationNo1to1 = new BarButtonItem();
            barButtonItemSegmentationNo2 = new BarButtonItem();
            barButtonItemSegmentationBlW = new BarButtonItem();
            barButtonItemSegmentationBl1 = new BarButtonItem();
            barButtonItemSegmentationNo = new BarButtonItem();
            barButtonItemSegmentationBl2 = new BarButtonItem();
            barButtonItemSegmentationBl3 = new BarButtonItem();
            barButtonItemSegmentationBl4 = new BarButtonItem();
            barButtonItemSegmentationYearStat = new BarButtonItem();
            barButtonItemSegmentationWeekStat = new BarButtonItem();
            barButtonItemSegmentationMonthStat = new BarButtonItem();
            barButtonItemAssign = new BarButtonItem();
            barSubItemExport = new BarSubItem();
            barButtonItemExportExcel = new BarButtonItem();
            barButtonItemExportTxt = new BarButtonItem();
            barButtonItemExportNetLearning = new BarButtonItem();
            _netDwm = new BarListItem();
            repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            repositoryItemCheckEdit2 = new RepositoryItemCheckEdit();
            repositoryItemCalcEdit1 = new RepositoryItemCalcEdit();
            repositoryItemComboBox1 = new RepositoryItemComboBox();
            toolTipController1 = new ToolTipController(components);
            panelControl3 = new PanelControl();
            _lbDwmName = new LabelControl();
            labelControl2 = new LabelControl();
            _dEditDate = new DateEdit();
            labelControl1 = new LabelControl();
            _btnDataEntry = new SimpleButton();
            _comboServiceDate = new ComboBoxEdit();
            Root = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            imageList16 = new ImageList(components);
            _panelMain = new PanelControl();
            _progressBar = new ProgressBarControl();
            applicationMenu1 = new ApplicationMenu(components);
            printingSystem1 = new PrintingSystem(components);
            printableComponentLink1 = new PrintableComponentLink(components);
            printableComponentLink2 = new PrintableComponentLink(components);
            printableComponentLink3 = new PrintableComponentLink(components);
            ((ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)_grid).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((ISupportInitialize)imageCollection16).BeginInit();
            ((ISupportInitialize)barsManager).BeginInit();
            ((ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEdit2).BeginInit();
            ((ISupportInitialize)repositoryItemCalcEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemComboBox1).BeginInit();
            ((ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            ((ISupportInitialize)_dEditDate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)_dEditDate.Properties).BeginInit();
            ((ISupportInitialize)_comboServiceDate.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)_panelMain).BeginInit();
            _panelMain.SuspendLayout();
            ((ISupportInitialize)_progressBar.Properties).BeginInit();
            ((ISupportInitialize)applicationMenu1).BeginInit();
            ((ISupportInitialize)printingSystem1).BeginInit();
            SuspendLayout();
            // layoutControl
            layoutControl.Controls.Add(panelControl2);
            layoutControl.Dock = (DockStyle)IntConstants.Get(180);
            layoutControl.Location = new Point(IntConstants.Get(184), IntConstants.Get(188));
            layoutControl.Name = StringTable.Get(314);
            layoutControl.Root = Root;
            layoutControl.Size = new Size(IntConstants.Get(192), IntConstants.Get(196));
            layoutControl.TabIndex = IntConstants.Get(200);
            layoutControl.Text = StringTable.Get(314);
            // panelControl2
            panelControl2.Controls.Add(_grid);
            panelControl2.Controls.Add(panelControl3);
            panelControl2.Location = new Point(IntConstants.Get(204), IntConstants.Get(208));
            panelControl2.Name = StringTable.Get(343);
            panelControl2.Size = new Size(IntConstants.Get(212), IntConstants.Get(216));
            panelControl2.TabIndex = IntConstants.Get(220);
            // _grid
            _grid.Dock = (DockStyle)IntConstants.Get(224);
            _grid.EmbeddedNavigator.Buttons.Append.Visible = IntConstants.Get(228) != 0;
            _grid.EmbeddedNavigator.Buttons.CancelEdit.Visible = IntConstants.Get(232) != 0;
            _grid.EmbeddedNavigator.Buttons.Edit.Visible = IntConstants.Get(236) != 0;
            _grid.EmbeddedNavigator.Buttons.EndEdit.Visible = IntConstants.Get(240) != 0;
            _grid.EmbeddedNavigator.Buttons.Remove.Visible = IntConstants.Get(244) != 0;
            _grid.EmbeddedNavigator.TextStringFormat = StringTable.Get(370);
            _grid.Location = new Point(IntConstants.Get(248), IntConstants.Get(252));
            _grid.MainView = gridView1;
            _grid.MenuManager = barsManager;
            _grid.Name = StringTable.Get(389);
            _grid.RepositoryItems.AddRange(new RepositoryItem[] {
                repositoryItemCheckEdit2,
                repositoryItemCalcEdit1,
                repositoryItemCheckEdit1,
                repositoryItemComboBox1});
            _grid.Size = new Size(IntConstants.Get(276), IntConstants.Get(280));
            _grid.TabIndex = IntConstants.Get(284);
            _grid.ToolTipController = toolTipController1;
            _grid.UseEmbeddedNavigator = IntConstants.Get(288) != 0;
            _grid.ViewCollection.AddRange(new BaseView[] {
                gridView1});
            // gridView1
            gridView1.Columns.AddRange(new GridColumn[] {
                colclass_studentNo,
                colname,
                colkind,
                collessonDate,
                colserviceDate,
                colname_3,
                colvolunteer,
                colwhere,
                colregistration,
                colmemberA,
                colmemberB,
                colmemberC,
                colmemberD,
                coldwmNote,
                colnote,
                colnote_1,
                note_ABCD,
                colname_2,
                gridColumn1,
                gridColumn2,
                gridColumn3});
            gridView1.GridControl = _grid;
            gridView1.GroupSummary.AddRange(new GridSummaryItem[] {
                new GridGroupSummaryItem((SummaryItemType)IntConstants.Get(396), "", null, StringTable.Get(414))});
            gridView1.Images = imageCollection16;
            gridView1.Name = StringTable.Get(437);
            gridView1.OptionsFind.AlwaysVisible = IntConstants.Get(400) != 0;
            gridView1.OptionsFind.FindNullPrompt = StringTable.Get(456);
            gridView1.OptionsSelection.MultiSelect = IntConstants.Get(404) != 0;
            gridView1.OptionsView.ColumnAutoWidth = IntConstants.Get(408) != 0;
            gridView1.SortInfo.AddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(colclass_studentNo, (ColumnSortOrder)IntConstants.Get(420))});
            gridView1.CellValueChanged += new CellValueChangedEventHandler(gridView1_CellValueChanged);
            // colclass_studentNo
            colclass_studentNo.Caption = StringTable.Get(467);
            colclass_studentNo.DisplayFormat.FormatString = StringTable.Get(476);
            colclass_studentNo.DisplayFormat.FormatType = (FormatType)IntConstants.Get(424);
            colclass_studentNo.FieldName = StringTable.Get(515);
            colclass_studentNo.Name = StringTable.Get(515);
            colclass_studentNo.OptionsColumn.AllowEdit = IntConstants.Get(428) != 0;
            colclass_studentNo.OptionsColumn.ReadOnly = IntConstants.Get(432) != 0;
            colclass_studentNo.Visible = IntConstants.Get(436) != 0;
            colclass_studentNo.VisibleIndex = IntConstants.Get(440);
            colclass_studentNo.Width = IntConstants.Get(444);
            // colname
            colname.Caption = StringTable.Get(532);
            colname.FieldName = StringTable.Get(208);
            colname.Name = StringTable.Get(541);
            colname.Visible = IntConstants.Get(448) != 0;
            colname.VisibleIndex = IntConstants.Get(452);
            // colkind
            colkind.AppearanceCell.BackColor = SystemColors.Info;
            colkind.AppearanceCell.Options.UseBackColor = IntConstants.Get(456) != 0;
            colkind.Caption = StringTable.Get(564);
            colkind.ColumnEdit = repositoryItemCheckEdit1;
            colkind.FieldName = StringTable.Get(201);
            colkind.ImageIndex = IntConstants.Get(460);
            colkind.Name = StringTable.Get(201);
            // repositoryItemCheckEdit1
            repositoryItemCheckEdit1.AutoHeight = IntConstants.Get(464) != 0;
            repositoryItemCheckEdit1.Name = StringTable.Get(573);
            // collessonDate
            collessonDate.AppearanceCell.BackColor = SystemColors.Info;
            collessonDate.AppearanceCell.Options.UseBackColor = IntConstants.Get(468) != 0;
            collessonDate.Caption = StringTable.Get(622);
            collessonDate.FieldName = StringTable.Get(225);
            collessonDate.ImageIndex = IntConstants.Get(472);
            collessonDate.Name = StringTable.Get(225);
            // colserviceDate
            colserviceDate.Caption = StringTable.Get(631);
            colserviceDate.FieldName = StringTable.Get(642);
            colserviceDate.Name = StringTable.Get(655);
            colserviceDate.OptionsColumn.AllowEdit = IntConstants.Get(476) != 0;
            colserviceDate.OptionsColumn.ReadOnly = IntConstants.Get(480) != 0;
            // colname_3
            colname_3.Caption = StringTable.Get(678);
            colname_3.FieldName = StringTable.Get(685);
            colname_3.Name = StringTable.Get(698);
            colname_3.OptionsColumn.AllowEdit = IntConstants.Get(484) != 0;
            colname_3.OptionsColumn.ReadOnly = IntConstants.Get(488) != 0;
            // colvolunteer
            colvolunteer.Caption = StringTable.Get(721);
            colvolunteer.DisplayFormat.FormatString = StringTable.Get(728);
            colvolunteer.DisplayFormat.FormatType = (FormatType)IntConstants.Get(492);
            colvolunteer.FieldName = StringTable.Get(731);
            colvolunteer.Name = StringTable.Get(746);
            colvolunteer.OptionsColumn.AllowEdit = IntConstants.Get(496) != 0;
            colvolunteer.OptionsColumn.ReadOnly = IntConstants.Get(500) != 0;
            // colwhere
            colwhere.Caption = StringTable.Get(769);
            colwhere.FieldName = StringTable.Get(778);
            colwhere.Name = StringTable.Get(791);
            colwhere.OptionsColumn.AllowEdit = IntConstants.Get(504) != 0;
            colwhere.OptionsColumn.ReadOnly = IntConstants.Get(508) != 0;
            // colregistration
            colregistration.Caption = StringTable.Get(814);
            colregistration.FieldName = StringTable.Get(814);
            colregistration.Name = StringTable.Get(831);
            colregistration.OptionsColumn.AllowEdit = IntConstants.Get(512) != 0;
            colregistration.OptionsColumn.ReadOnly = IntConstants.Get(516) != 0;
            // colmemberA
            colmemberA.Caption = StringTable.Get(854);
            colmemberA.FieldName = StringTable.Get(854);
            colmemberA.Name = StringTable.Get(879);
            colmemberA.OptionsColumn.AllowEdit = IntConstants.Get(520) != 0;
            colmemberA.OptionsColumn.ReadOnly = IntConstants.Get(524) != 0;
            // colmemberB
            colmemberB.Caption = StringTable.Get(904);
            colmemberB.FieldName = StringTable.Get(909);
            colmemberB.Name = StringTable.Get(930);
            colmemberB.OptionsColumn.AllowEdit = IntConstants.Get(528) != 0;
            colmemberB.OptionsColumn.ReadOnly = IntConstants.Get(532) != 0;
            colmemberB.Visible = IntConstants.Get(536) != 0;
            colmemberB.VisibleIndex = IntConstants.Get(540);
            // colmemberC
            colmemberC.Caption = StringTable.Get(955);
            colmemberC.FieldName = StringTable.Get(964);
            colmemberC.Name = StringTable.Get(991);
            colmemberC.OptionsColumn.AllowEdit = IntConstants.Get(544) != 0;
            colmemberC.OptionsColumn.ReadOnly = IntConstants.Get(548) != 0;
            colmemberC.Visible = IntConstants.Get(552) != 0;
            colmemberC.VisibleIndex = IntConstants.Get(556);
            // colmemberD
            colmemberD.Caption = StringTable.Get(1016);
            colmemberD.FieldName = StringTable.Get(1021);
            colmemberD.Name = StringTable.Get(1050);
            colmemberD.OptionsColumn.AllowEdit = IntConstants.Get(560) != 0;
            colmemberD.OptionsColumn.ReadOnly = IntConstants.Get(564) != 0;
            colmemberD.Visible = IntConstants.Get(568) != 0;
            colmemberD.VisibleIndex = IntConstants.Get(572);
            // coldwmNote
            coldwmNote.Caption = StringTable.Get(1075);
            coldwmNote.FieldName = StringTable.Get(1080);
            coldwmNote.Name = StringTable.Get(1099);
            coldwmNote.OptionsColumn.AllowEdit = IntConstants.Get(576) != 0;
            coldwmNote.OptionsColumn.ReadOnly = IntConstants.Get(580) != 0;
            coldwmNote.Visible = IntConstants.Get(584) != 0;
            coldwmNote.VisibleIndex = IntConstants.Get(588);
            // colnote
            colnote.Caption = StringTable.Get(1124);
            colnote.FieldName = StringTable.Get(1131);
            colnote.Name = StringTable.Get(1154);
            colnote.OptionsColumn.AllowEdit = IntConstants.Get(592) != 0;
            colnote.OptionsColumn.ReadOnly = IntConstants.Get(596) != 0;
            colnote.Visible = IntConstants.Get(600) != 0;
            colnote.VisibleIndex = IntConstants.Get(604);
            // colnote_1
            colnote_1.Caption = StringTable.Get(1179);
            colnote_1.FieldName = StringTable.Get(1184);
            colnote_1.Name = StringTable.Get(1197);
            colnote_1.OptionsColumn.AllowEdit = IntConstants.Get(608) != 0;
            colnote_1.OptionsColumn.ReadOnly = IntConstants.Get(612) != 0;
            colnote_1.Visible = IntConstants.Get(616) != 0;
            colnote_1.VisibleIndex = IntConstants.Get(620);
            // note_ABCD
            note_ABCD.Caption = StringTable.Get(1222);
            note_ABCD.FieldName = StringTable.Get(1231);
            note_ABCD.Name = StringTable.Get(1260);
            note_ABCD.OptionsColumn.AllowEdit = IntConstants.Get(624) != 0;
            note_ABCD.OptionsColumn.ReadOnly = IntConstants.Get(628) != 0;
            note_ABCD.Visible = IntConstants.Get(632) != 0;
            note_ABCD.VisibleIndex = IntConstants.Get(636);
            // colname_2
            colname_2.Caption = StringTable.Get(1285);
            colname_2.FieldName = StringTable.Get(1294);
            colname_2.Name = StringTable.Get(1313);
            colname_2.OptionsColumn.AllowEdit = IntConstants.Get(640) != 0;
            colname_2.OptionsColumn.ReadOnly = IntConstants.Get(644) != 0;
            colname_2.Visible = IntConstants.Get(648) != 0;
            colname_2.VisibleIndex = IntConstants.Get(652);
            // gridColumn1
            gridColumn1.Caption = StringTable.Get(1338);
            gridColumn1.FieldName = StringTable.Get(1347);
            gridColumn1.Name = StringTable.Get(1368);
            gridColumn1.OptionsColumn.AllowEdit = IntConstants.Get(656) != 0;
            gridColumn1.OptionsColumn.ReadOnly = IntConstants.Get(660) != 0;
            gridColumn1.Visible = IntConstants.Get(664) != 0;
            gridColumn1.VisibleIndex = IntConstants.Get(668);
            // gridColumn2
            gridColumn2.Caption = StringTable.Get(1393);
            gridColumn2.FieldName = StringTable.Get(1398);
            gridColumn2.Name = StringTable.Get(1407);
            gridColumn2.OptionsColumn.AllowEdit = IntConstants.Get(672) != 0;
            gridColumn2.OptionsColumn.ReadOnly = IntConstants.Get(676) != 0;
            gridColumn2.Visible = IntConstants.Get(680) != 0;
            gridColumn2.VisibleIndex = IntConstants.Get(684);
            // gridColumn3
            gridColumn3.Caption = StringTable.Get(1432);
            gridColumn3.FieldName = StringTable.Get(1432);
            gridColumn3.Name = StringTable.Get(1455);
            gridColumn3.OptionsColumn.AllowEdit = IntConstants.Get(688) != 0;
            gridColumn3.OptionsColumn.ReadOnly = IntConstants.Get(692) != 0;
            // imageCollection16
            imageCollection16.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringTable.Get(1480));
            imageCollection16.Images.SetKeyName(IntConstants.Get(696), StringTable.Get(1537));
            imageCollection16.Images.SetKeyName(IntConstants.Get(700), StringTable.Get(1572));
            imageCollection16.Images.SetKeyName(IntConstants.Get(704), StringTable.Get(1609));
            imageCollection16.Images.SetKeyName(IntConstants.Get(708), StringTable.Get(1632));
            imageCollection16.Images.SetKeyName(IntConstants.Get(712), StringTable.Get(1671));
            imageCollection16.Images.SetKeyName(IntConstants.Get(716), StringTable.Get(1700));
            imageCollection16.Images.SetKeyName(IntConstants.Get(720), StringTable.Get(1725));
            imageCollection16.Images.SetKeyName(IntConstants.Get(724), StringTable.Get(1758));
            imageCollection16.Images.SetKeyName(IntConstants.Get(728), StringTable.Get(1783));
            imageCollection16.Images.SetKeyName(IntConstants.Get(732), StringTable.Get(1816));
            imageCollection16.Images.SetKeyName(IntConstants.Get(736), StringTable.Get(1837));
            imageCollection16.Images.SetKeyName(IntConstants.Get(740), StringTable.Get(1858));
            imageCollection16.Images.SetKeyName(IntConstants.Get(744), StringTable.Get(1871));
            imageCollection16.Images.SetKeyName(IntConstants.Get(748), StringTable.Get(1884));
            imageCollection16.Images.SetKeyName(IntConstants.Get(752), StringTable.Get(1897));
            imageCollection16.Images.SetKeyName(IntConstants.Get(756), StringTable.Get(1910));
            imageCollection16.Images.SetKeyName(IntConstants.Get(760), StringTable.Get(1959));
            imageCollection16.Images.SetKeyName(IntConstants.Get(764), StringTable.Get(1982));
            imageCollection16.Images.SetKeyName(IntConstants.Get(768), StringTable.Get(2009));
            imageCollection16.Images.SetKeyName(IntConstants.Get(772), StringTable.Get(2026));
            imageCollection16.Images.SetKeyName(IntConstants.Get(776), StringTable.Get(2047));
            imageCollection16.Images.SetKeyName(IntConstants.Get(780), StringTable.Get(2074));
            imageCollection16.Images.SetKeyName(IntConstants.Get(784), StringTable.Get(2103));
            imageCollection16.Images.SetKeyName(IntConstants.Get(788), StringTable.Get(2130));
            imageCollection16.Images.SetKeyName(IntConstants.Get(792), StringTable.Get(2163));
            imageCollection16.Images.SetKeyName(IntConstants.Get(796), StringTable.Get(2180));
            imageCollection16.Images.SetKeyName(IntConstants.Get(800), StringTable.Get(2203));
            imageCollection16.Images.SetKeyName(IntConstants.Get(804), StringTable.Get(2228));
            imageCollection16.Images.SetKeyName(IntConstants.Get(808), StringTable.Get(2245));
            imageCollection16.Images.SetKeyName(IntConstants.Get(812), StringTable.Get(2286));
            imageCollection16.Images.SetKeyName(IntConstants.Get(816), StringTable.Get(2307));
            imageCollection16.Images.SetKeyName(IntConstants.Get(820), StringTable.Get(2336));
            imageCollection16.Images.SetKeyName(IntConstants.Get(824), StringTable.Get(2373));
            imageCollection16.Images.SetKeyName(IntConstants.Get(828), StringTable.Get(2400));
            imageCollection16.Images.SetKeyName(IntConstants.Get(832), StringTable.Get(2421));
            imageCollection16.Images.SetKeyName(IntConstants.Get(836), StringTable.Get(2444));
            imageCollection16.Images.SetKeyName(IntConstants.Get(840), StringTable.Get(2465));
            imageCollection16.Images.SetKeyName(IntConstants.Get(844), StringTable.Get(2504));
            imageCollection16.Images.SetKeyName(IntConstants.Get(848), StringTable.Get(2525));
            imageCollection16.Images.SetKeyName(IntConstants.Get(852), StringTable.Get(2560));
            imageCollection16.Images.SetKeyName(IntConstants.Get(856), StringTable.Get(2607));
            // barsManager
            barsManager.Bars.AddRange(new Bar[] {
                barMain,
                barStatus});
            barsManager.DockControls.Add(barDockControlTop);
            barsManager.DockControls.Add(barDockControlBottom);
            barsManager.DockControls.Add(barDockControlLeft);
            barsManager.DockControls.Add(barDockControlRight);
            barsManager.Form = this;
            barsManager.Images = imageCollection16;
            barsManager.Items.AddRange(new BarItem[] {
                barButtonItemAdd,
                barSubItemSegmentation,
                barButtonItemSegmentationAll,
                barButtonItemSegmentationFrom,
                barButtonItemSegmentationOld,
                barButtonItemSegmentationYes,
                barButtonItemSegmentationBl1,
                barSubItemFilter,
                barButtonItemSegmentationNo,
                barButtonItemSegmentationNo1to1,
                barButtonItemSegmentationNo2,
                barButtonItemSegmentationBlW,
                barButtonItemSegmentationBl2,
                barButtonItemSegmentationBl3,
                barButtonItemSegmentationBl4,
                barButtonItemSegmentationYearStat,
                barButtonItemSegmentationWeekStat,
                barButtonItemSegmentationMonthStat,
                barButtonItemAssign,
                barSubItemExport,
                barButtonItemExportExcel,
                barButtonItemExportTxt,
                barButtonItemExportNetLearning,
                _netDwm,
                barButtonItemAssignCell});
            barsManager.MainMenu = barMain;
            barsManager.MaxItemId = IntConstants.Get(976);
            barsManager.RepositoryItems.AddRange(new RepositoryItem[] {
                repositoryItemTextEdit1});
            barsManager.StatusBar = barStatus;
            // barMain
            barMain.BarName = StringTable.Get(2634);
            barMain.DockCol = IntConstants.Get(988);
            barMain.DockRow = IntConstants.Get(992);
            barMain.DockStyle = (BarDockStyle)IntConstants.Get(996);
            barMain.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo((BarLinkUserDefines)IntConstants.Get(1008), barButtonItemAssignCell, (BarItemPaintStyle)IntConstants.Get(1012))});
            barMain.OptionsBar.MultiLine = IntConstants.Get(1016) != 0;
            barMain.OptionsBar.UseWholeRow = IntConstants.Get(1020) != 0;
            barMain.Text = StringTable.Get(2634);
            // barButtonItemAssignCell
            barButtonItemAssignCell.Caption = StringTable.Get(2653);
            barButtonItemAssignCell.Id = IntConstants.Get(1024);
            barButtonItemAssignCell.ImageOptions.ImageIndex = IntConstants.Get(1028);
            barButtonItemAssignCell.Name = StringTable.Get(2658);
            barButtonItemAssignCell.ItemClick += new ItemClickEventHandler(barButtonItemExportExcel_ItemClick);
            // barStatus
            barStatus.BarName = StringTable.Get(2675);
            barStatus.CanDockStyle = (BarCanDockStyle)IntConstants.Get(1032);
            barStatus.DockCol = IntConstants.Get(1036);
            barStatus.DockRow = IntConstants.Get(1040);
            barStatus.DockStyle = (BarDockStyle)IntConstants.Get(1044);
            barStatus.OptionsBar.AllowQuickCustomization = IntConstants.Get(1048) != 0;
            barStatus.OptionsBar.DrawDragBorder = IntConstants.Get(1052) != 0;
            barStatus.OptionsBar.MultiLine = IntConstants.Get(1056) != 0;
            barStatus.OptionsBar.UseWholeRow = IntConstants.Get(1060) != 0;
            barStatus.Text = StringTable.Get(2675);
            barStatus.Visible = IntConstants.Get(1064) != 0;
            // barDockControlTop
            barDockControlTop.CausesValidation = IntConstants.Get(1068) != 0;
            barDockControlTop.Dock = (DockStyle)IntConstants.Get(1072);
            barDockControlTop.Location = new Point(IntConstants.Get(1076), IntConstants.Get(1080));
            barDockControlTop.Manager = barsManager;
            barDockControlTop.Size = new Size(IntConstants.Get(1084), IntConstants.Get(1088));
            // barDockControlBottom
            barDockControlBottom.CausesValidation = IntConstants.Get(1092) != 0;
            barDockControlBottom.Dock = (DockStyle)IntConstants.Get(1096);
            barDockControlBottom.Location = new Point(IntConstants.Get(1100), IntConstants.Get(1104));
            barDockControlBottom.Manager = barsManager;
            barDockControlBottom.Size = new Size(IntConstants.Get(1108), IntConstants.Get(1112));
            // barDockControlLeft
            barDockControlLeft.CausesValidation = IntConstants.Get(1116) != 0;
            barDockControlLeft.Dock = (DockStyle)IntConstants.Get(1120);
            barDockControlLeft.Location = new Point(IntConstants.Get(1124), IntConstants.Get(1128));
            barDockControlLeft.Manager = barsManager;
            barDockControlLeft.Size = new Size(IntConstants.Get(1132), IntConstants.Get(1136));
            // barDockControlRight
            barDockControlRight.CausesValidation = IntConstants.Get(1140) != 0;
            barDockControlRight.Dock = (DockStyle)IntConstants.Get(1144);
            barDockControlRight.Location = new Point(IntConstants.Get(1148), IntConstants.Get(1152));
            barDockControlRight.Manager = barsManager;
            barDockControlRight.Size = new Size(IntConstants.Get(1156), IntConstants.Get(1160));
            // barButtonItemAdd
            barButtonItemAdd.Caption = StringTable.Get(2696);
            barButtonItemAdd.Id = IntConstants.Get(1164);
            barButtonItemAdd.ImageOptions.ImageIndex = IntConstants.Get(1168);
            barButtonItemAdd.Name = StringTable.Get(2701);
            toolTipTitleItem1.Text = StringTable.Get(2696);
            toolTipItem1.Appearance.Options.UseImage = IntConstants.Get(1172) != 0;
            toolTipItem1.LeftIndent = IntConstants.Get(1176);
            toolTipItem1.Text = StringTable.Get(2718);
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            barButtonItemAdd.SuperTip = superToolTip1;
            // barSubItemSegmentation
            barSubItemSegmentation.Caption = StringTable.Get(2910);
            barSubItemSegmentation.Id = IntConstants.Get(1180);
            barSubItemSegmentation.ImageOptions.ImageIndex = IntConstants.Get(1184);
            barSubItemSegmentation.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(barButtonItemSegmentationAll),
                new LinkPersistInfo(barButtonItemSegmentationFrom),
                new LinkPersistInfo(barButtonItemSegmentationOld),
                new LinkPersistInfo(barButtonItemSegmentationYes),
                new LinkPersistInfo(barSubItemFilter)});
            barSubItemSegmentation.Name = StringTable.Get(2923);
            toolTipTitleItem2.Text = StringTable.Get(2942);
            toolTipItem2.Appearance.Options.UseImage = IntConstants.Get(1212) != 0;
            toolTipItem2.LeftIndent = IntConstants.Get(1216);
            toolTipItem2.Text = StringTable.Get(2951);
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            barSubItemSegmentation.SuperTip = superToolTip2;
            // barButtonItemSegmentationAll
            barButtonItemSegmentationAll.Caption = StringTable.Get(3018);
            barButtonItemSegmentationAll.Id = IntConstants.Get(1220);
            barButtonItemSegmentationAll.Name = StringTable.Get(3025);
            // barButtonItemSegmentationFrom
            barButtonItemSegmentationFrom.Caption = StringTable.Get(3050);
            barButtonItemSegmentationFrom.Id = IntConstants.Get(1224);
            barButtonItemSegmentationFrom.Name = StringTable.Get(3059);
            // barButtonItemSegmentationOld
            barButtonItemSegmentationOld.Caption = StringTable.Get(3086);
            barButtonItemSegmentationOld.Id = IntConstants.Get(1228);
            barButtonItemSegmentationOld.Name = StringTable.Get(3093);
            // barButtonItemSegmentationYes
            barButtonItemSegmentationYes.Caption = StringTable.Get(3118);
            barButtonItemSegmentationYes.Id = IntConstants.Get(1232);
            barButtonItemSegmentationYes.Name = StringTable.Get(3129);
            // barSubItemFilter
            barSubItemFilter.Caption = StringTable.Get(3158);
            barSubItemFilter.Id = IntConstants.Get(1236);
            barSubItemFilter.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(barButtonItemSegmentationNo1to1),
                new LinkPersistInfo(barButtonItemSegmentationNo2),
                new LinkPersistInfo(barButtonItemSegmentationBlW)});
            barSubItemFilter.Name = StringTable.Get(3169);
            // barButtonItemSegmentationNo1to1
            barButtonItemSegmentationNo1to1.Caption = StringTable.Get(3192);
            barButtonItemSegmentationNo1to1.Id = IntConstants.Get(1256);
            barButtonItemSegmentationNo1to1.Name = StringTable.Get(3199);
            // barButtonItemSegmentationNo2
            barButtonItemSegmentationNo2.Caption = StringTable.Get(3224);
            barButtonItemSegmentationNo2.Id = IntConstants.Get(1260);
            barButtonItemSegmentationNo2.Name = StringTable.Get(3233);
            // barButtonItemSegmentationBlW
            barButtonItemSegmentationBlW.Caption = StringTable.Get(3260);
            barButtonItemSegmentationBlW.Id = IntConstants.Get(1264);
            barButtonItemSegmentationBlW.Name = StringTable.Get(3267);
            // barButtonItemSegmentationBl1
            barButtonItemSegmentationBl1.Caption = StringTable.Get(3158);
            barButtonItemSegmentationBl1.Id = IntConstants.Get(1268);
            barButtonItemSegmentationBl1.Name = StringTable.Get(3292);
            // barButtonItemSegmentationNo
            barButtonItemSegmentationNo.Caption = StringTable.Get(3321);
            barButtonItemSegmentationNo.Id = IntConstants.Get(1272);
            barButtonItemSegmentationNo.Name = StringTable.Get(3328);
            // barButtonItemSegmentationBl2
            barButtonItemSegmentationBl2.Caption = StringTable.Get(3353);
            barButtonItemSegmentationBl2.Id = IntConstants.Get(1276);
            barButtonItemSegmentationBl2.Name = StringTable.Get(3362);
            // barButtonItemSegmentationBl3
            barButtonItemSegmentationBl3.Caption = StringTable.Get(3393);
            barButtonItemSegmentationBl3.Id = IntConstants.Get(1280);
            barButtonItemSegmentationBl3.Name = StringTable.Get(3400);
            // barButtonItemSegmentationBl4
            barButtonItemSegmentationBl4.Caption = StringTable.Get(3431);
            barButtonItemSegmentationBl4.Id = IntConstants.Get(1284);
            barButtonItemSegmentationBl4.Name = StringTable.Get(3440);
            // barButtonItemSegmentationYearStat
            barButtonItemSegmentationYearStat.Id = IntConstants.Get(1288);
            barButtonItemSegmentationYearStat.Name = StringTable.Get(3469);
            // barButtonItemSegmentationWeekStat
            barButtonItemSegmentationWeekStat.Id = IntConstants.Get(1292);
            barButtonItemSegmentationWeekStat.Name = StringTable.Get(3496);
            // barButtonItemSegmentationMonthStat
            barButtonItemSegmentationMonthStat.Id = IntConstants.Get(1296);
            barButtonItemSegmentationMonthStat.Name = StringTable.Get(3525);
            // barButtonItemAssign
            barButtonItemAssign.Id = IntConstants.Get(1300);
            barButtonItemAssign.Name = StringTable.Get(3552);
            // barSubItemExport
            barSubItemExport.Caption = StringTable.Get(3158);
            barSubItemExport.Id = IntConstants.Get(1304);
            barSubItemExport.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(barButtonItemExportExcel),
                new LinkPersistInfo(barButtonItemExportTxt),
                new LinkPersistInfo(barButtonItemExportNetLearning)});
            barSubItemExport.Name = StringTable.Get(3583);
            // barButtonItemExportExcel
            barButtonItemExportExcel.Id = IntConstants.Get(1324);
            barButtonItemExportExcel.Name = StringTable.Get(3606);
            // barButtonItemExportTxt
            barButtonItemExportTxt.Id = IntConstants.Get(1328);
            barButtonItemExportTxt.Name = StringTable.Get(3633);
            // barButtonItemExportNetLearning
            barButtonItemExportNetLearning.Id = IntConstants.Get(1332);
            barButtonItemExportNetLearning.Name = StringTable.Get(3662);
            // _netDwm
            _netDwm.Caption = StringTable.Get(3689);
            _netDwm.Id = IntConstants.Get(1336);
            _netDwm.ImageOptions.ImageIndex = IntConstants.Get(1340);
            _netDwm.Name = StringTable.Get(3704);
            // repositoryItemTextEdit1
            repositoryItemTextEdit1.AutoHeight = IntConstants.Get(1344) != 0;
            repositoryItemTextEdit1.Name = StringTable.Get(3731);
            // repositoryItemCheckEdit2
            repositoryItemCheckEdit2.AutoHeight = IntConstants.Get(1348) != 0;
            repositoryItemCheckEdit2.Name = StringTable.Get(3778);
            // repositoryItemCalcEdit1
            repositoryItemCalcEdit1.AutoHeight = IntConstants.Get(1352) != 0;
            repositoryItemCalcEdit1.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)IntConstants.Get(1364))});
            repositoryItemCalcEdit1.Name = StringTable.Get(3827);
            // repositoryItemComboBox1
            repositoryItemComboBox1.AllowMouseWheel = IntConstants.Get(1368) != 0;
            repositoryItemComboBox1.AutoHeight = IntConstants.Get(1372) != 0;
            repositoryItemComboBox1.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)IntConstants.Get(1384))});
            repositoryItemComboBox1.Name = StringTable.Get(3874);
            repositoryItemComboBox1.TextEditStyle = (TextEditStyles)IntConstants.Get(1388);
            // panelControl3
            panelControl3.Controls.Add(_lbDwmName);
            panelControl3.Controls.Add(labelControl2);
            panelControl3.Controls.Add(_dEditDate);
            panelControl3.Controls.Add(labelControl1);
            panelControl3.Controls.Add(_btnDataEntry);
            panelControl3.Controls.Add(_comboServiceDate);
            panelControl3.Dock = (DockStyle)IntConstants.Get(1392);
            panelControl3.Location = new Point(IntConstants.Get(1396), IntConstants.Get(1400));
            panelControl3.Name = StringTable.Get(3911);
            panelControl3.Size = new Size(IntConstants.Get(1404), IntConstants.Get(1408));
            panelControl3.TabIndex = IntConstants.Get(1412);
            // _lbDwmName
            _lbDwmName.Appearance.Font = new System.Drawing.Font(StringTable.Get(3938), IntConstants.GetSingle(1416));
            _lbDwmName.Appearance.Options.UseFont = IntConstants.Get(1420) != 0;
            _lbDwmName.Location = new Point(IntConstants.Get(1424), IntConstants.Get(1428));
            _lbDwmName.Name = StringTable.Get(3943);
            _lbDwmName.Size = new Size(IntConstants.Get(1432), IntConstants.Get(1436));
            _lbDwmName.TabIndex = IntConstants.Get(1440);
            _lbDwmName.Text = StringTable.Get(3970);
            // labelControl2
            labelControl2.Appearance.Font = new System.Drawing.Font(StringTable.Get(3938), IntConstants.GetSingle(1444));
            labelControl2.Appearance.Options.UseFont = IntConstants.Get(1448) != 0;
            labelControl2.Location = new Point(IntConstants.Get(1452), IntConstants.Get(1456));
            labelControl2.Name = StringTable.Get(3977);
            labelControl2.Size = new Size(IntConstants.Get(1460), IntConstants.Get(1464));
            labelControl2.TabIndex = IntConstants.Get(1468);
            labelControl2.Text = StringTable.Get(4004);
            // _dEditDate
            _dEditDate.EditValue = null;
            _dEditDate.Location = new Point(IntConstants.Get(1472), IntConstants.Get(1476));
            _dEditDate.MenuManager = barsManager;
            _dEditDate.Name = StringTable.Get(4079);
            _dEditDate.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)IntConstants.Get(1488))});
            _dEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            _dEditDate.Size = new Size(IntConstants.Get(1500), IntConstants.Get(1504));
            _dEditDate.TabIndex = IntConstants.Get(1508);
            // labelControl1
            labelControl1.Appearance.Font = new System.Drawing.Font(StringTable.Get(3938), IntConstants.GetSingle(1512));
            labelControl1.Appearance.Options.UseFont = IntConstants.Get(1516) != 0;
            labelControl1.Location = new Point(IntConstants.Get(1520), IntConstants.Get(1524));
            labelControl1.Name = StringTable.Get(4118);
            labelControl1.Size = new Size(IntConstants.Get(1528), IntConstants.Get(1532));
            labelControl1.TabIndex = IntConstants.Get(1536);
            labelControl1.Text = StringTable.Get(4145);
            // _btnDataEntry
            _btnDataEntry.ImageIndex = IntConstants.Get(1540);
            _btnDataEntry.ImageList = imageCollection16;
            _btnDataEntry.Location = new Point(IntConstants.Get(1544), IntConstants.Get(1548));
            _btnDataEntry.Name = StringTable.Get(4152);
            _btnDataEntry.Size = new Size(IntConstants.Get(1552), IntConstants.Get(1556));
            toolTipTitleItem3.Text = StringTable.Get(4185);
            toolTipItem3.Appearance.Options.UseImage = IntConstants.Get(1560) != 0;
            toolTipItem3.LeftIndent = IntConstants.Get(1564);
            toolTipItem3.Text = StringTable.Get(4190);
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            _btnDataEntry.SuperTip = superToolTip3;
            _btnDataEntry.TabIndex = IntConstants.Get(1568);
            _btnDataEntry.Text = StringTable.Get(4185);
            _btnDataEntry.Click += new EventHandler(_btnDataEntry_Click);
            // _comboServiceDate
            _comboServiceDate.Location = new Point(IntConstants.Get(1572), IntConstants.Get(1576));
            _comboServiceDate.MenuManager = barsManager;
            _comboServiceDate.Name = StringTable.Get(4229);
            _comboServiceDate.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)IntConstants.Get(1588))});
            _comboServiceDate.Size = new Size(IntConstants.Get(1592), IntConstants.Get(1596));
            toolTipTitleItem4.Text = StringTable.Get(4256);
            toolTipItem4.Appearance.Options.UseImage = IntConstants.Get(1600) != 0;
            toolTipItem4.LeftIndent = IntConstants.Get(1604);
            toolTipItem4.Text = StringTable.Get(4265);
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            _comboServiceDate.SuperTip = superToolTip4;
            _comboServiceDate.TabIndex = IntConstants.Get(1608);
            // Root
            Root.CustomizationFormText = StringTable.Get(4431);
            Root.EnableIndentsWithoutBorders = (DefaultBoolean)IntConstants.Get(1612);
            Root.GroupBordersVisible = IntConstants.Get(1616) != 0;
            Root.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem1});
            Root.Location = new Point(IntConstants.Get(1628), IntConstants.Get(1632));
            Root.Name = StringTable.Get(4431);
            Root.Size = new Size(IntConstants.Get(1636), IntConstants.Get(1640));
            Root.TextVisible = IntConstants.Get(1644) != 0;
            // layoutControlItem1
            layoutControlItem1.Control = panelControl2;
            layoutControlItem1.Location = new Point(IntConstants.Get(1648), IntConstants.Get(1652));
            layoutControlItem1.Name = StringTable.Get(4470);
            layoutControlItem1.Size = new Size(IntConstants.Get(1656), IntConstants.Get(1660));
            layoutControlItem1.TextSize = new Size(IntConstants.Get(1664), IntConstants.Get(1668));
            layoutControlItem1.TextVisible = IntConstants.Get(1672) != 0;
            // imageList16
            imageList16.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.Get(4507));
            imageList16.TransparentColor = Color.Magenta;
            imageList16.Images.SetKeyName(IntConstants.Get(1676), StringTable.Get(4552));
            imageList16.Images.SetKeyName(IntConstants.Get(1680), StringTable.Get(4573));
            imageList16.Images.SetKeyName(IntConstants.Get(1684), StringTable.Get(4602));
            imageList16.Images.SetKeyName(IntConstants.Get(1688), StringTable.Get(4627));
            // _panelMain
            _panelMain.BorderStyle = (BorderStyles)IntConstants.Get(1692);
            _panelMain.Controls.Add(_progressBar);
            _panelMain.Dock = (DockStyle)IntConstants.Get(1696);
            _panelMain.Location = new Point(IntConstants.Get(1700), IntConstants.Get(1704));
            _panelMain.Name = StringTable.Get(4668);
            _panelMain.Size = new Size(IntConstants.Get(1708), IntConstants.Get(1712));
            _panelMain.TabIndex = IntConstants.Get(1716);
            // _progressBar
            _progressBar.Anchor = (AnchorStyles)IntConstants.Get(1720);
            _progressBar.Location = new Point(IntConstants.Get(1724), IntConstants.Get(1728));
            _progressBar.Name = StringTable.Get(4681);
            _progressBar.Size = new Size(IntConstants.Get(1732), IntConstants.Get(1736));
            _progressBar.TabIndex = IntConstants.Get(1740);
            // applicationMenu1
            applicationMenu1.Name = StringTable.Get(4720);
            // printingSystem1
            printingSystem1.Links.AddRange(new object[] {
                printableComponentLink1,
                printableComponentLink2,
                printableComponentLink3});
            // printableComponentLink1
            printableComponentLink1.PaperKind = (PaperKind)IntConstants.Get(1760);
            printableComponentLink1.PrintingSystemBase = printingSystem1;
            // printableComponentLink2
            printableComponentLink2.PrintingSystemBase = printingSystem1;
            // printableComponentLink3
            printableComponentLink3.Landscape = IntConstants.Get(1764) != 0;
            printableComponentLink3.Margins = new Margins(IntConstants.Get(1768), IntConstants.Get(1772), IntConstants.Get(1776), IntConstants.Get(1780));
            printableComponentLink3.PaperKind = (PaperKind)IntConstants.Get(1784);
            printableComponentLink3.PrintingSystemBase = printingSystem1;
            // QrAttendChart
            AutoScaleMode = (System.Windows.Forms.AutoScaleMode)IntConstants.Get(1788);
            ClientSize = new Size(IntConstants.Get(1792), IntConstants.Get(1796));
            Controls.Add(layoutControl);
            Controls.Add(_panelMain);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = StringTable.Get(4753);
            Text = StringTable.Get(4780);
            Load += new EventHandler(editDate_EditValueChanged);
            ((ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(IntConstants.Get(1800) != 0);
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(IntConstants.Get(1804) != 0);
            ((ISupportInitialize)_grid).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((ISupportInitialize)imageCollection16).EndInit();
            ((ISupportInitialize)barsManager).EndInit();
            ((ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((ISupportInitialize)repositoryItemCheckEdit2).EndInit();
            ((ISupportInitialize)repositoryItemCalcEdit1).EndInit();
            ((ISupportInitialize)repositoryItemComboBox1).EndInit();
            ((ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(IntConstants.Get(1808) != 0);
            panelControl3.PerformLayout();
            ((ISupportInitialize)_dEditDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)_dEditDate.Properties).EndInit();
            ((ISupportInitialize)_comboServiceDate.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)_panelMain).EndInit();
            _panelMain.ResumeLayout(IntConstants.Get(1812) != 0);
            ((ISupportInitialize)_progressBar.Properties).EndInit();
            ((ISupportInitialize)applicationMenu1).EndInit();
            ((ISupportInitialize)printingSystem1).EndInit();
            ResumeLayout(IntConstants.Get(1816) != 0);
            PerformLayout();
        }
    }
}
