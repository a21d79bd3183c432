/*
 * Provides a form for exporting church data, built on DevExpress editors, a grid and a toolbar.
 * The grid's main view can be saved as XML, XLSX or XLS through the "Save As" toolbar list. Each
 * item in that list maps, by index, to a row of arrExportedFileInfo. Grid exports run on the UI
 * thread, and the progress bar is updated from the export link's progress events. The Export
 * button instead starts a worker thread, and that thread must reach the form's controls only
 * through the ThreadHelper* methods, which marshal back with Control.Invoke. Member photos are
 * written as one ".blob" file per member.
 */
using System;
using System.IO;
using System.Drawing;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using System.Diagnostics;
using Ministry.Member.Biz;

namespace zalvaNex.ImportExport
{
    /// <summary>
    /// Member and Blob Data Exporting
    /// </summary>
    public partial class Export : XtraForm
    {
        private ClientDataSource mySheets;
        private Thread threadExecExport;
        private DataSet dsMembers;
        /// <summary>
        /// Export format table with one row per format. Column 0 is the list caption and dialog
        /// title, column 1 is the SaveFileDialog filter, and column 2 is the key that the click
        /// handler and ExportDataGridView compare against.
        /// </summary>
        private string[,] arrExportedFileInfo;

        public Export()
        {
            mySheets = new ClientDataSource();
            dsMembers = null;

            arrExportedFileInfo = new string[3, 3]
            {
                {"Church Information Easy Exporting", "Church Information Easy Exporting (*.xml)|*.xml", "ChurchInformationEasyExporting"},
                {"Microsoft Excel 2007 (XLSX)", "Microsoft Excel 2007 (*.xlsx)|*.xlsx", "XLSX"},
                {"Microsoft Excel (XLS)", "Microsoft Excel (*.xls)|*.xls", "XLS"}
            };

            // Controls exist only after InitializeComponent, so spinBudgetYear must be set after
            // this call; the current year replaces the designer's fixed default.
            InitializeComponent();

            spinBudgetYear.Value = Convert.ToDecimal(DateTime.Today.Year);
        }

        /// <summary>
        /// Shows or hides the marquee wait bar. When called from a worker thread, it re-enters
        /// itself on the UI thread through Invoke, which blocks until that call is done.
        /// </summary>
        private void ThreadHelperSetEnableExportButton(bool enabled)
        {
            if (progressBarControl_Export.InvokeRequired)
            {
                SetBusyVisibleHandler color = new SetBusyVisibleHandler(ThreadHelperSetEnableExportButton);
                this.Invoke(color, new object[] { enabled });
            }
            else
                marqueeProgressBarControl_Wait.Visible = enabled;
        }

        /// <summary>
        ///  Set Thread Parameter
        /// </summary>
        /// <param name="dt"></param>
        private void ThreadHelperSetDataTableAndGridView(DataTable dt)
        {
            // Binds the table and regenerates columns from it, so each new table shows its own
            // schema.
            if (gcGridView.InvokeRequired)
            {
                BindGridHandler dtb = new BindGridHandler(ThreadHelperSetDataTableAndGridView);
                this.Invoke(dtb, new object[] { dt });
            }
            else
            {
                this.gcGridView.DataSource = dt;
                this.gcGridView.MainView.PopulateColumns();
            }
        }

        /// <summary>
        ///  Set Thread Parameter
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="budgetYear"></param>
        private void ThreadHelperSetDataBudgetAndGridView(DataTable dt, int budgetYear)
        {
            // Marshals to the UI thread in the same way as ThreadHelperSetDataTableAndGridView and
            // binds the table the same way.
            if (gcGridView.InvokeRequired)
            {
                BindGridWithYearHandler dtb = new BindGridWithYearHandler(ThreadHelperSetDataBudgetAndGridView);
                this.Invoke(dtb, new object[] { dt, budgetYear});
            }
            else
            {
                this.gcGridView.DataSource = dt;
                this.gcGridView.MainView.PopulateColumns();
            }
        }

        /// <summary>
        /// Enables or disables the "Save As" list, so a grid export cannot start while the worker
        /// changes the grid.
        /// </summary>
        private void ThreadHelperSetBoxDropDown(bool enabled)
        {
            if (progressBarControl_Export.InvokeRequired)
            {
                SetBarItemEnabledHandler color = new SetBarItemEnabledHandler(ThreadHelperSetBoxDropDown);
                this.Invoke(color, new object[] { enabled });
            }
            else
                barListItem_SaveAs.Enabled = enabled;
        }

        private void ThreadHelperSetButtonFolder(bool enabled)
        {
            if (progressBarControl_Export.InvokeRequired)
            {
                SetButtonEnabledHandler color = new SetButtonEnabledHandler(ThreadHelperSetButtonFolder);
                this.Invoke(color, new object[] { enabled });
            }
            else
                simpleButton_Export.Enabled = enabled;
        }

        /// <summary>
        /// Shows a warning box on the UI thread, so that it is parented to the form's thread even
        /// when the worker calls it.
        /// </summary>
        private void ThreadHelperSetMessageBox(string msg)
        {
            if (progressBarControl_Export.InvokeRequired)
            {
                ShowMessageHandler mbox = new ShowMessageHandler(ThreadHelperSetMessageBox);
                this.Invoke(mbox, new object[] { msg });
            }
            else
            {
                XtraMessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void radioGroup_Public_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compares against the radio item's value, not its caption. Only the exact value
            // "Church Information Easy Exporting" enables the year input; "Church Information Easy
            // Exporting 2007" does not match, so it disables it.
            if (radioGroup_Public.EditValue.ToString().Equals("Church Information Easy Exporting"))
            {
                labelControl_Photo.Enabled = true;
                spinBudgetYear.Enabled = true;
            }
            else
            {
                labelControl_Photo.Enabled = false;
                spinBudgetYear.Enabled = false;
            }
        }

        private void barListItem_SaveAs_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            // The list index is used directly as the row of arrExportedFileInfo. This relies on
            // AddExportTypeItems adding the rows in table order. For example, index 1 gives the
            // title "Microsoft Excel 2007 (XLSX)", the *.xlsx filter and the key "XLSX".
            int exportTypeIdx = e.Index;

            if (exportTypeIdx < 0)
                return;

            string exportFilePath = ShowDialogSaveAs(arrExportedFileInfo.GetValue(exportTypeIdx, 0).ToString(), arrExportedFileInfo.GetValue(exportTypeIdx, 1).ToString());
            // ShowDialogSaveAs returns "" when the dialog is cancelled, so nothing is exported or
            // opened.
            if (exportFilePath == string.Empty) // File Name = ""
                return;

            // Row 0 goes through an XML export provider. Rows 1 and 2 use the view's own XLSX/XLS
            // export methods.
            if (arrExportedFileInfo.GetValue(exportTypeIdx, 2).Equals("ChurchInformationEasyExporting"))
            {
                // Exporting
                OpenOfficeCalcExporting(new DevExpress.XtraExport.ExportXmlProvider(exportFilePath));
                ExportedFileOpeningHelper(exportFilePath);
            }
            else
            {
                ExportDataGridView(exportFilePath, arrExportedFileInfo.GetValue(exportTypeIdx, 2).ToString(), gcGridView.MainView);
                ExportedFileOpeningHelper(exportFilePath);
            }
        }

        /// <summary>
        ///  Adding Export Type Shown within Tool Bar
        /// </summary>
        private void AddExportTypeItems()
        {
            // Adds one list entry per table row, in row order, so list indices and table rows stay
            // aligned.
            for (int i = 0; i < arrExportedFileInfo.GetLength(0); i ++)
            {
                int itemIndex = barListItem_SaveAs.Strings.Add(arrExportedFileInfo.GetValue(i, 0).ToString());
            }
        }

        /// <summary>
        ///  Export Grid
        /// </summary>
        /// <param name="prov"></param>
        private void OpenOfficeCalcExporting(DevExpress.XtraExport.IExportProvider prov)
        {
            // Saves the current cursor so it can be restored after the wait cursor is shown.
            Cursor cr = Cursor.Current;

            Cursor.Current = Cursors.WaitCursor;
            FindForm().Refresh();

            // The provider is passed to a link built from the grid's main view. The cast assumes
            // MainView is a grid view, which is the view set up in InitializeComponent.
            DevExpress.XtraGrid.Export.BaseExportLink link = gcGridView.MainView.CreateExportLink(prov);
            (link as DevExpress.XtraGrid.Export.GridViewExportLink).ExpandAll = false;

            // The progress handler is attached only for the duration of ExportTo. It is removed
            // afterwards, so repeated exports don't stack handlers.
            link.Progress += new DevExpress.XtraGrid.Export.ProgressEventHandler(linkPrintableComponent_Progress);
            link.ExportTo(true);
            prov.Dispose();
            link.Progress -= new DevExpress.XtraGrid.Export.ProgressEventHandler(linkPrintableComponent_Progress);

            Cursor.Current = cr;
        }

        /// <summary>
        ///  Export Grid
        /// </summary>
        /// <param name="fileNpath"></param>
        /// <param name="exportedFileType"></param>
        /// <param name="dgv"></param>
        private void ExportDataGridView(string fileNpath, string exportedFileType, DevExpress.XtraGrid.Views.Base.BaseView dgv)
        {
            Cursor cr = Cursor.Current;

            Cursor.Current = Cursors.WaitCursor;

            // Each key is checked on its own. Only "XLS" and "XLSX" come from arrExportedFileInfo,
            // and any key not listed writes no file.
            if (exportedFileType=="RTF") dgv.ExportToRtf(fileNpath);
            if (exportedFileType=="MHT") dgv.ExportToMht(fileNpath);
            if (exportedFileType=="HTML") dgv.ExportToHtml(fileNpath);
            if (exportedFileType=="TXT") dgv.ExportToText(fileNpath);
            if (exportedFileType=="XLS") dgv.ExportToXls(fileNpath);
            if (exportedFileType=="XLSX") dgv.ExportToXlsx(fileNpath);

            Cursor.Current = cr;
        }

        /// <summary>
        ///  Export to File
        /// </summary>
        /// <param name="exportedFileType"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        private string ShowDialogSaveAs(string exportedFileType, string filter)
        {
            SaveFileDialog dlg;
            dlg = new SaveFileDialog();

            string name = Application.ProductName;

            // Keeps only the text after the last backslash as the default file name. "a\b" gives
            // index 2 and then "b". With no backslash the index is 0, so the whole name is kept. A
            // leading backslash gives 1, which is not above 1, so the name is also kept.
            int idx3 = name.LastIndexOf(@"\")+1;
            if (idx3 > 1)
                    name = name.Substring(idx3, name.Length - idx3);

            dlg.Title = "Export TORRIVAN Partner Members with Blob Data: " + exportedFileType;
            dlg.FileName = name;

            dlg.Filter = filter;
                        
            // Maps a cancelled dialog to "", which callers check to stop.
            return (dlg.ShowDialog() == DialogResult.OK) ? dlg.FileName : "";
        }

        private void linkPrintableComponent_Progress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            // Only the Link phase moves the progress bar; other phases are ignored.
            if (e.Phase==DevExpress.XtraGrid.Export.ExportPhase.Link)
            {
                UpdateProgressBar(e.Position);
            }
        }

        private void OdfExportOptions_Changing(object sender, DevExpress.XtraPrinting.ChangeEventArgs e)
        {
            if (e.EventName == "Progress")
            {
                // Reads the "Progress" entry of the change event and feeds it to the same bar.
                UpdateProgressBar(Convert.ToInt32(e.ValueOf("Progress")));
            }

        }

        /// <summary>
        /// User Operation: Progress Bar Update
        /// </summary>
        /// <param name="value"></param>
        private void UpdateProgressBar(int value)
        {
            // Update forces a repaint right away. The grid export runs on the UI thread, so the
            // bar would otherwise not redraw until the export ends.
            progressBarControl_Export.Position = value;
            Update();
        }

        private void ExportedFileOpeningHelper(string exportedFileName)
        {
            // Opens the file only if the user answers OK to the question box.
            if (XtraMessageBox.Show("출력 파일을 여시겠습니까?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)==DialogResult.OK)
            {
                try
                {
                    // The exported file path is started as the process with the "Open" verb, so it
                    // opens in whatever application is registered for its extension.
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.StartInfo.FileName = exportedFileName;
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    bool exited = process.Start();
                }
                catch
                {
                    // Handle Exception from Process Execution
                    XtraMessageBox.Show(this, "연관된 응용 프로그램이 없습니다.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

           // Resets the bar whatever the user chose, ready for the next export.
           progressBarControl_Export.Position = 0;
        }

        private void Export_Load(object sender, EventArgs e)
        {
            AddExportTypeItems();
        }

        #region Blob Data Storage
        private void SaveBlobFile(string outputPathName, byte[] buffer)
        {
            try
            {
                FileStream fs = new FileStream(outputPathName, FileMode.Create);

                BinaryWriter bw = new BinaryWriter(fs);
                // Writes the buffer one byte at a time. FileMode.Create replaces any existing
                // file. Closing the BinaryWriter also closes the FileStream beneath it.
                for (int i = 0; i < buffer.Length; i += 1)
                    bw.Write(buffer[i]);
                bw.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Grid View Memeber Photo Update 
        /// </summary>
        /// <param name="dir"></param>
        /// <param name="memberID"></param>
        /// <param name="photo"></param>
        public void MakePhoto(string dir, string memberID, object photo)
        {
            // The file is named "<memberID>.blob" inside dir. For example, dir "C:\out" and ID
            // "17" give "C:\out\17.blob".
            string fullPath = dir + @"\" + memberID + ".blob";

            try
            {
                if (Directory.Exists(dir) == false)
                {
                    DirectoryInfo di = Directory.CreateDirectory(dir);
                }

                // The old file is deleted before the photo is checked. A member whose photo is now
                // null, DBNull or empty therefore ends with no file rather than a stale one.
                if (File.Exists(fullPath) == true)
                    File.Delete(fullPath);

                // Null and DBNull count as length 0 and return early. Any other value must be a
                // byte[], or the cast throws InvalidCastException.
                if ( (photo == null || photo == System.DBNull.Value ? 0 : ((byte[])photo).Length) == 0) // No Blob Data
                    return;

                if (photo != null && photo != System.DBNull.Value && ((byte[])photo).Length > 0)
                {
                    SaveBlobFile(fullPath, (byte[])photo);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Form / Windows Controls
        
        private void simpleButton_Export_Click(object sender, EventArgs e)
        {
            string targetFolder = "";

            try
            {                
                // Only the photo option asks for a folder, and cancelling that dialog returns
                // before any thread starts. All other options pass targetFolder as "".
                if (radioGroup_Public.EditValue.ToString().Equals("Member Photo Exporting"))
                {
                    // User Changed Folder
                    if (folderBrowserDialog_SaveAs.ShowDialog() != DialogResult.OK)
                        return;

                    targetFolder = folderBrowserDialog_SaveAs.SelectedPath;
                }

                // The export runs on a separate thread, so any control access from it has to go
                // through the ThreadHelper* methods.
                threadExecExport = new Thread(new ThreadStart(
                    delegate() { TORRIVANExportAnnualReport(radioGroup_Public.EditValue.ToString(), targetFolder); }
                ));

                threadExecExport.Start();
            }
            catch (Exception xx)
            {
                threadExecExport.Abort();
                XtraMessageBox.Show(xx.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Grid whose main view is the source for every "Save As" export and the target of
        /// ThreadHelper binding.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcGridView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Public;
        private DevExpress.XtraBars.BarManager barManager_Public;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarListItem barListItem_SaveAs;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl_Export;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Explore;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog_SaveAs;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Export;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl_Wait;
        private DevExpress.XtraEditors.LabelControl labelControl_Photo;
        private DevExpress.XtraEditors.SpinEdit spinBudgetYear;

        /// <summary>
        /// Builds and lays out the controls, and wires the handlers for Load, the radio group, the
        /// "Save As" list and the buttons. The radio items' values, not their captions, are what
        /// the handlers compare.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Export));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_Photo = new DevExpress.XtraEditors.LabelControl();
            this.spinBudgetYear = new DevExpress.XtraEditors.SpinEdit();
            this.barManager_Public = new DevExpress.XtraBars.BarManager();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barListItem_SaveAs = new DevExpress.XtraBars.BarListItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.marqueeProgressBarControl_Wait = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Export = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Explore = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroup_Public = new DevExpress.XtraEditors.RadioGroup();
            this.gcGridView = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.progressBarControl_Export = new DevExpress.XtraEditors.ProgressBarControl();
            this.folderBrowserDialog_SaveAs = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinBudgetYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Public)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl_Wait.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Public.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl_Export.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl_Photo);
            this.panelControl1.Controls.Add(this.spinBudgetYear);
            this.panelControl1.Controls.Add(this.marqueeProgressBarControl_Wait);
            this.panelControl1.Controls.Add(this.simpleButtonCancel);
            this.panelControl1.Controls.Add(this.simpleButton_Export);
            this.panelControl1.Controls.Add(this.simpleButton_Explore);
            this.panelControl1.Controls.Add(this.radioGroup_Public);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 24);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(784, 90);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl_Photo
            // 
            this.labelControl_Photo.Enabled = false;
            this.labelControl_Photo.Location = new System.Drawing.Point(590, 14);
            this.labelControl_Photo.Name = "labelControl_Photo";
            this.labelControl_Photo.Size = new System.Drawing.Size(60, 14);
            this.labelControl_Photo.TabIndex = 6;
            this.labelControl_Photo.Text = "Budget Year";
            // 
            // spinBudgetYear
            // 
            this.spinBudgetYear.EditValue = new decimal(new int[] {
            2020,
            0,
            0,
            0});
            this.spinBudgetYear.Enabled = false;
            this.spinBudgetYear.Location = new System.Drawing.Point(660, 11);
            this.spinBudgetYear.MenuManager = this.barManager_Public;
            this.spinBudgetYear.Name = "spinBudgetYear";
            this.spinBudgetYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinBudgetYear.Properties.DisplayFormat.FormatString = "####";
            this.spinBudgetYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinBudgetYear.Properties.EditFormat.FormatString = "####";
            this.spinBudgetYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinBudgetYear.Size = new System.Drawing.Size(100, 20);
            this.spinBudgetYear.TabIndex = 5;
            this.spinBudgetYear.TabStop = false;
            // 
            // barManager_Public
            // 
            this.barManager_Public.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager_Public.DockControls.Add(this.barDockControlTop);
            this.barManager_Public.DockControls.Add(this.barDockControlBottom);
            this.barManager_Public.DockControls.Add(this.barDockControlLeft);
            this.barManager_Public.DockControls.Add(this.barDockControlRight);
            this.barManager_Public.Form = this;
            this.barManager_Public.Images = this.imageCollection1;
            this.barManager_Public.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barListItem_SaveAs});
            this.barManager_Public.MainMenu = this.bar2;
            this.barManager_Public.MaxItemId = 1;
            this.barManager_Public.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barListItem_SaveAs, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barListItem_SaveAs
            // 
            this.barListItem_SaveAs.Caption = "Save As";
            this.barListItem_SaveAs.Id = 0;
            this.barListItem_SaveAs.ImageOptions.ImageIndex = 0;
            this.barListItem_SaveAs.Name = "barListItem_SaveAs";
            this.barListItem_SaveAs.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.barListItem_SaveAs_ListItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            this.bar3.Visible = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager_Public;
            this.barDockControlTop.Size = new System.Drawing.Size(784, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 561);
            this.barDockControlBottom.Manager = this.barManager_Public;
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager_Public;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 537);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(784, 24);
            this.barDockControlRight.Manager = this.barManager_Public;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 537);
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
            this.imageCollection1.Images.SetKeyName(21, "image21.png");
            this.imageCollection1.Images.SetKeyName(22, "image22.png");
            this.imageCollection1.Images.SetKeyName(23, "image23.png");
            this.imageCollection1.Images.SetKeyName(24, "image24.png");
            this.imageCollection1.Images.SetKeyName(25, "image25.png");
            this.imageCollection1.Images.SetKeyName(26, "image26.png");
            this.imageCollection1.Images.SetKeyName(27, "image27.png");
            this.imageCollection1.Images.SetKeyName(28, "image28.png");
            this.imageCollection1.Images.SetKeyName(29, "image29.png");
            this.imageCollection1.Images.SetKeyName(30, "image30.png");
            this.imageCollection1.Images.SetKeyName(31, "image31.png");
            this.imageCollection1.Images.SetKeyName(32, "image32.png");
            this.imageCollection1.Images.SetKeyName(33, "image33.png");
            this.imageCollection1.Images.SetKeyName(34, "image34.png");
            this.imageCollection1.Images.SetKeyName(35, "image35.png");
            this.imageCollection1.Images.SetKeyName(36, "image36.png");
            this.imageCollection1.Images.SetKeyName(37, "image37.png");
            this.imageCollection1.Images.SetKeyName(38, "image38.png");
            this.imageCollection1.Images.SetKeyName(39, "image39.png");
            this.imageCollection1.Images.SetKeyName(40, "image40.png");
            this.imageCollection1.Images.SetKeyName(41, "image41.png");
            this.imageCollection1.Images.SetKeyName(42, "image42.png");
            this.imageCollection1.Images.SetKeyName(43, "image43.png");
            this.imageCollection1.Images.SetKeyName(44, "image44.png");
            this.imageCollection1.Images.SetKeyName(45, "image45.png");
            this.imageCollection1.Images.SetKeyName(46, "image46.png");
            this.imageCollection1.Images.SetKeyName(47, "image47.png");
            this.imageCollection1.Images.SetKeyName(48, "image30.png");
            this.imageCollection1.Images.SetKeyName(49, "image49.png");
            this.imageCollection1.Images.SetKeyName(50, "image19.png");
            this.imageCollection1.Images.SetKeyName(51, "image51.png");
            this.imageCollection1.Images.SetKeyName(52, "image52.png");
            this.imageCollection1.Images.SetKeyName(53, "image53.png");
            this.imageCollection1.Images.SetKeyName(54, "image54.png");
            this.imageCollection1.Images.SetKeyName(55, "image55.png");
            this.imageCollection1.Images.SetKeyName(56, "image56.png");
            this.imageCollection1.Images.SetKeyName(57, "image57.png");
            // 
            // marqueeProgressBarControl_Wait
            // 
            this.marqueeProgressBarControl_Wait.EditValue = "Exporting...";
            this.marqueeProgressBarControl_Wait.Location = new System.Drawing.Point(255, 52);
            this.marqueeProgressBarControl_Wait.MenuManager = this.barManager_Public;
            this.marqueeProgressBarControl_Wait.Name = "marqueeProgressBarControl_Wait";
            this.marqueeProgressBarControl_Wait.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.marqueeProgressBarControl_Wait.Properties.ShowTitle = true;
            this.marqueeProgressBarControl_Wait.Size = new System.Drawing.Size(210, 18);
            this.marqueeProgressBarControl_Wait.TabIndex = 4;
            this.marqueeProgressBarControl_Wait.Visible = false;
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Enabled = false;
            this.simpleButtonCancel.Location = new System.Drawing.Point(174, 50);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonCancel.TabIndex = 3;
            this.simpleButtonCancel.Text = "Cancel";
            this.simpleButtonCancel.Visible = false;
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButton_Export
            // 
            this.simpleButton_Export.Location = new System.Drawing.Point(12, 50);
            this.simpleButton_Export.Name = "simpleButton_Export";
            this.simpleButton_Export.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Export.TabIndex = 1;
            this.simpleButton_Export.Text = "Export";
            this.simpleButton_Export.Click += new System.EventHandler(this.simpleButton_Export_Click);
            // 
            // simpleButton_Explore
            // 
            this.simpleButton_Explore.Enabled = false;
            this.simpleButton_Explore.Location = new System.Drawing.Point(93, 50);
            this.simpleButton_Explore.Name = "simpleButton_Explore";
            this.simpleButton_Explore.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Explore.TabIndex = 2;
            this.simpleButton_Explore.Text = "Explore";
            this.simpleButton_Explore.Visible = false;
            this.simpleButton_Explore.Click += new System.EventHandler(this.simpleButton_Explore_Click);
            // 
            // radioGroup_Public
            // 
            this.radioGroup_Public.EditValue = "Members";
            this.radioGroup_Public.Location = new System.Drawing.Point(12, 8);
            this.radioGroup_Public.Name = "radioGroup_Public";
            this.radioGroup_Public.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Members", "Members"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Families", "Families"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Offerings", "Offerings"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Attendance", "Attendance"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Visitations", "Visitations"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Groups", "Groups"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Budget", "Budget"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Church Information Easy Exporting", "Church Information"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Church Information Easy Exporting 2007", "Church Information 2007"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Member Photo Exporting", "Member Photos")});
            this.radioGroup_Public.Size = new System.Drawing.Size(560, 36);
            this.radioGroup_Public.TabIndex = 0;
            this.radioGroup_Public.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Public_SelectedIndexChanged);
            // 
            // gcGridView
            // 
            this.gcGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGridView.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcGridView.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcGridView.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcGridView.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcGridView.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcGridView.EmbeddedNavigator.TextStringFormat = "Record {0} of {1}";
            this.gcGridView.Location = new System.Drawing.Point(0, 114);
            this.gcGridView.MainView = this.gridView1;
            this.gcGridView.Name = "gcGridView";
            this.gcGridView.Size = new System.Drawing.Size(784, 407);
            this.gcGridView.TabIndex = 1;
            this.gcGridView.UseEmbeddedNavigator = true;
            this.gcGridView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcGridView;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.progressBarControl_Export);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 521);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(784, 40);
            this.panelControl2.TabIndex = 2;
            // 
            // progressBarControl_Export
            // 
            this.progressBarControl_Export.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarControl_Export.Location = new System.Drawing.Point(12, 10);
            this.progressBarControl_Export.Name = "progressBarControl_Export";
            this.progressBarControl_Export.Size = new System.Drawing.Size(760, 18);
            this.progressBarControl_Export.TabIndex = 0;
            // 
            // Export
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.gcGridView);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Export";
            this.Text = "Export";
            this.Load += new System.EventHandler(this.Export_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinBudgetYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Public)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl_Wait.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Public.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl_Export.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// These delegate signatures match the ThreadHelper* methods, so each method can pass
        /// itself to Invoke with its arguments packed in an object array.
        /// </summary>
        private delegate void SetBarItemEnabledHandler(bool enabled);
        private delegate void BindGridHandler(DataTable dt);
        private delegate void SetBusyVisibleHandler(bool visible);
        private delegate void ShowMessageHandler(string msg);
        private delegate void SetButtonEnabledHandler(bool enabled);
        private delegate void BindGridWithYearHandler(DataTable dt, int budgetYear);
    }
}
