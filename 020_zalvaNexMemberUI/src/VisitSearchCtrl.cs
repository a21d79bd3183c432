/*
 * A WinForms user control that shows a data set of visit rows in a DevExpress grid and offers a
 * toolbar to print the grid, build a detail report, export the grid to a file and open a stamp
 * dialog. A caller passes the data in through LoadData, and that table then feeds the grid, the
 * report and the exports. Export progress and print-document progress both go through SetPosition
 * to the progress bar. Open_File resets the bar afterwards. Double-clicking a row loads it into
 * the visit and member documents and opens VisitDlg, then reloads through LoadSearch when that
 * dialog returns OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraExport;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using Support;

namespace zalvaNex.Member.UI
{
    public partial class VisitSearchCtrl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Both dates default to today's short date string. They are used only to build the
        /// "start~end" date line of the detail report.
        /// </summary>
        private string mStartDt = DateTime.Today.ToShortDateString();
        private string mEndDt = DateTime.Today.ToShortDateString();
        public string NodeName = "";

        /// <summary>
        /// Each row holds the export format's menu caption, its save-dialog filter pattern and the
        /// type key that Export_Click branches on. FillItem adds the captions in row order, so a
        /// clicked list index is also a row index here.
        /// </summary>
        private string[,] LBM = new string[,] { { "HTML", "*.html", "HTML" }, { "XML", "*.xml", "XML" }, { "XLSX", "*.xlsx", "XLSX" }, { "XLS", "*.xls", "XLS" }, { "RTF", "*.rtf", "RTF" }, { "MHT", "*.mht", "MHT" }, 
        { "TXT", "*.txt", "TXT" } };

        private string mPrintTitle = "";
        private string mPrintTitleLeft = "";
        private string mPrintTitleRight = "";

        /// <summary>
        /// These two fields are passed unchanged to LoadSearch after VisitDlg closes with OK.
        /// </summary>
        private string sViewAddr = "";
        private string sViewType = "";

        /// <summary>
        /// Set by LoadData, and its first table is the report's data source. Stays null until
        /// LoadData has run.
        /// </summary>
        private DataSet mDataSet;

        VisitDoc mVisitDoc;
        MemberDoc mMemberDoc;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarListItem ExportListBarItem;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem visitStampBarBtn;
        private DevExpress.XtraBars.BarButtonItem visitSearchBarBtn;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink2;
        private DevExpress.XtraBars.BarButtonItem memberStampBarBtn;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;

        /// <summary>
        /// Both documents exist before InitializeComponent runs, so handlers wired there never see
        /// them null.
        /// </summary>
        public VisitSearchCtrl()
        {
            mVisitDoc = new VisitDoc();
            mMemberDoc = new MemberDoc();
            this.components = null;
            InitializeComponent();
        }

        #region 成员属性方法

        private void visitStampBarBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Print();
        }

        /// <summary>
        /// 设置起始日期
        /// </summary>
        public string Startdt
        {
            set { mStartDt = value; }
        }

        /// <summary>
        /// 设置终止日期
        /// </summary>
        public string Enddt
        {
            set { mEndDt = value; }
        }

        /// <summary>
        /// Does nothing until LoadData has supplied a data set with at least one table. NodeName is
        /// used as a format string for the title: "A{0}" yields "A明细单", a name with no placeholder
        /// is used as is, and a stray brace throws FormatException. The report is built only if the
        /// user confirms the dialog.
        /// </summary>
        private void visitSearchBarBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mDataSet == null || mDataSet.Tables.Count == 0)
                return;

            // The stamp is looked up by client name and by this control's full type name.
            StampDoc doc = new StampDoc(ClientDBDoc.ClientName, this.GetType().ToString());
            doc.FindByClientName();
            VisitSearchDlg  dlg = new VisitSearchDlg();
            if (NodeName.Equals("")) dlg.Title = "明细单";
            else dlg.Title = String.Format(NodeName, "明细单");
            dlg.Manager = ClientUserDoc.UserName;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                zalvaNex.Member.Report.VisitSearchReport rep = new zalvaNex.Member.Report.VisitSearchReport();
                rep.CreateStamp(doc);
                rep.setClientFirmName = ClientDBDoc.ClientFirmName;
                // Gives a range such as "2024/1/1~2024/1/31" when both values were left at their
                // defaults or set through Startdt/Enddt.
                rep.setDate = mStartDt + "~" + mEndDt;
                rep.setTitle = dlg.Title;
                rep.setManager = dlg.Manager;
                rep.setBigo1 = dlg.Bigo1;
                rep.setBigo2 = dlg.Bigo2;
                rep.setBigoSubject1 = dlg.BigoSubject1;
                rep.setBigoSubject2 = dlg.BigoSubject2;
                rep.DataSource = mDataSet.Tables[0];
                rep.CreateDataBindings();
                rep.ShowReportPreviewDialog();
            }
        }

        /// <summary>
        /// Example: clicking index 2 picks the row "XLSX", "*.xlsx", so the save dialog filters on
        /// *.xlsx and Export calls ExportToXlsx. An empty path means the user cancelled, and then
        /// nothing is written.
        /// </summary>
        private void Export_Click(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            int index = e.Index;
            if (index < 0) return;
            string fileName = ExportFilePath(LBM.GetValue(index, 0).ToString(), LBM.GetValue(index, 1).ToString());
            if (fileName.Equals(string.Empty)) return;
            // XML goes through an export provider and link. Every other format uses the view's own
            // ExportTo methods.
            if (LBM.GetValue(index, 2).Equals("XML"))
            {
                SaveFile(new ExportXmlProvider(fileName));
                Open_File(fileName);
            }
            else
            {
                Export(fileName, LBM.GetValue(index, 2).ToString(), gridControl.MainView);

                Open_File(fileName);
            }
        }
        /// <summary>
        /// Runs on Load. The captions must stay in LBM row order, because Export_Click maps the
        /// list index straight back to a row.
        /// </summary>
        private void FillItem()
        {
            for (int i = 0; i < LBM.GetLength(0); i++)
            {
                ExportListBarItem.Strings.Add(LBM.GetValue(i, 0).ToString());
            }
        }
        /// <summary>
        /// Refreshing the form makes the wait cursor show before the export blocks the UI thread.
        /// The cast relies on MainView being the GridView set in InitializeComponent.
        /// </summary>
        private void SaveFile(IExportProvider provider)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            this.FindForm().Refresh();


            BaseExportLink link = gridControl.MainView.CreateExportLink(provider);
            ((GridViewExportLink)link).ExpandAll = IntConstants.ReadValue(51152) != 0;
            // The progress handler is attached only while this export runs and is removed
            // afterwards, so later exports do not add duplicate handlers.
            link.Progress += new ProgressEventHandler(link_Progress);
            link.ExportTo(true);
            provider.Dispose();
            link.Progress -= new ProgressEventHandler(link_Progress);
            Cursor.Current = current;
        }
        /// <summary>
        /// Type must match one of these keys exactly, including case. Any other key, "XML" among
        /// them, writes no file.
        /// </summary>
        private void Export(string FileName, string Type, BaseView view)
        {
            System.Windows.Forms.Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            if (Type == "RTF")
                view.ExportToRtf(FileName);
            if (Type == "MHT")
                view.ExportToMht(FileName);
            if (Type == "HTML")
                view.ExportToHtml(FileName);
            if (Type == "TXT")
                view.ExportToText(FileName);
            if (Type == "XLS")
                view.ExportToXls(FileName);
            if (Type == "XLSX")
                view.ExportToXlsx(FileName);
            Cursor.Current = current;

        }
        /// <summary>
        /// If "\Exe" is not found, LastIndexOf gives -1, index becomes 0 and the name is kept
        /// whole. For "Tools\ExeApp" the backslash is at 5, so the name becomes "ExeApp". The
        /// filter comes out as, for example, "XLSX(*.xlsx)|*.xlsx". Cancelling returns "", which
        /// callers treat as an abort.
        /// </summary>
        private string ExportFilePath(string Title, string Type)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            string productName = Application.ProductName;
            int index = productName.LastIndexOf("\\Exe") + 1;
            if (index > 0)
                productName = productName.Substring(index, productName.Length - index);
            dialog.Title = String.Format("{0}文件保存", Title);
            dialog.FileName = productName;
            dialog.Filter = String.Format("{0}({1})|{1}", Title, Type);
            if (dialog.ShowDialog() == DialogResult.OK)
                return dialog.FileName;
            else
                return "";
        }

        /// <summary>
        /// Only events whose phase equals the configured value move the bar. Other phases are
        /// ignored.
        /// </summary>
        private void link_Progress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            if ((int)e.Phase == IntConstants.ReadValue(51172))
            {
                SetPosition(e.Position);
            }
        }
        /// <summary>
        /// Wired to printingSystem1.AfterChange. Only "SetPageData" events carry the
        /// "DocumentPosition" value shown on the bar.
        /// </summary>
        private void printingSystem1_ChangeProgress(object sender, DevExpress.XtraPrinting.ChangeEventArgs e)
        {
            if (e.EventName.Equals("SetPageData"))
            {
                SetPosition(Convert.ToInt32(e.ValueOf("DocumentPosition")));

            }
        }

        /// <summary>
        /// Update repaints at once, because export and printing run on the UI thread and would
        /// otherwise block the repaint until they finish.
        /// </summary>
        private void SetPosition(int positon)
        {
            progressBarControl.Position = positon;
            this.Update();
        }
        /// <summary>
        /// Uses the "Open" verb, so the file opens with whatever program is registered for its
        /// extension. Any failure to start leads to the message box, and the user's answer is not
        /// used. The bar is reset whether or not the user chose to open the file.
        /// </summary>
        private void Open_File(string fileName)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("你想立即打开文件吗？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.StartInfo.FileName = fileName;
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    bool bResult = process.Start();
                }
                catch
                {
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(this, "你的机器没有安装浏览该文件的程式，想与Microsoft升级？", System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                }
            }
            progressBarControl.Position = 0;
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string PrintTitle
        {
            set
            {
                mPrintTitle = value;
            }
        }

        /// <summary>
        /// 标题靠左边
        /// </summary>
        public string PrintTitleLeft
        {
            set
            {
                mPrintTitleLeft = value;
            }
        }

        /// <summary>
        /// 标题靠右边
        /// </summary>
        public string PrintTitleRight
        {
            set
            {
                mPrintTitleRight = value;
            }
        }
        #endregion

        #region 成员方法

        /// <summary>
        /// 打印
        /// </summary>
        void Print()
        {
            // This overrides the value read in InitializeComponent each time Print runs.
            printingSystem1.ShowMarginsWarning = true;
            PrintableComponentLink link = printableComponentLink1;
            // The three titles fill the left, centre and right header slots in that order. Empty
            // strings leave a slot blank.
            PageHeaderArea area = new PageHeaderArea(new string[] { mPrintTitleLeft, mPrintTitle, mPrintTitleRight }, new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))), DevExpress.XtraPrinting.BrickAlignment.Center);
            // Only the right footer slot is used. The bracketed fields are filled in by the
            // printing system with the page number and page count.
            PageFooterArea area1 = new PageFooterArea(new string[] { "", "", "第[Page #]页/共[Pages #]页" }, new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))), DevExpress.XtraPrinting.BrickAlignment.Center);

            link.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(area, area1);
            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowPreview();
        }

        /// <summary>
        /// 加载列表
        /// </summary>
        public void LoadData(DataSet dataSet)
        {
            // A null set or one without tables throws at Tables[0]. The error is shown in a
            // message box, and mDataSet still keeps what was passed. The cursor is always reset in
            // finally.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                mDataSet = dataSet;
                gridControl.DataSource = mDataSet.Tables[0];
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void VisitSearchCtrl_Load(object sender, EventArgs e)
        {
            FillItem();
        }

        /// <summary>
        /// Opens the stamp dialog for this control's type name, and its result is not used.
        /// </summary>
        private void memberStampBarBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Stamp fm = new Stamp(this.GetType().ToString());
            DialogResult result = fm.ShowDialog();
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // A fresh VisitDoc is made for each double-click, while the same MemberDoc is refilled
            // each time. Both read the focused row, and the member name is passed on to
            // DefaultView.
            mVisitDoc = new VisitDoc();
            mVisitDoc.Row2Doc(gridView.GetDataRow(gridView.FocusedRowHandle));
            mMemberDoc.Row2Doc(gridView.GetDataRow(gridView.FocusedRowHandle));
            DefaultView(mVisitDoc.VisitID, mMemberDoc.MemberName);
        }
        #endregion

        /// <summary>
        /// A negative focused handle means no data row is selected, so a warning is shown and
        /// nothing opens. Exceptions thrown while loading or showing the dialog are shown as error
        /// messages, and the cursor is reset in finally.
        /// </summary>
        private void DefaultView(int visitID, string memberName)
        {
            if (gridView.FocusedRowHandle < 0)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ApplicationDoc.NoSelectToEdit, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;

                mVisitDoc.Row2Doc(gridView.GetDataRow(gridView.FocusedRowHandle));
                DataRow activeRow = mVisitDoc.FindByID();
                // The member name taken from the same row is copied onto the visit document before
                // VisitDlg receives it.
                mVisitDoc.MemberName = memberName;

                VisitDlg dlg = new VisitDlg();
                dlg.VisitDoc = mVisitDoc;
                if (dlg.ShowDialog() == DialogResult.OK)
                    LoadSearch(sViewAddr, sViewType);
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Every layout, caption and option value is read from IntConstants and StringTable.
        /// BeginInit and EndInit wrap the setup so that the controls apply their settings together.
        /// Besides the toolbar handlers, this wires the grid's DoubleClick, the printing system's
        /// AfterChange and the control's Load event to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitSearchCtrl));
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.visitStampBarBtn = new DevExpress.XtraBars.BarButtonItem();
            this.visitSearchBarBtn = new DevExpress.XtraBars.BarButtonItem();
            this.ExportListBarItem = new DevExpress.XtraBars.BarListItem();
            this.memberStampBarBtn = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            this.printableComponentLink2 = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ExportListBarItem,
            this.visitStampBarBtn,
            this.visitSearchBarBtn,
            this.memberStampBarBtn});
            this.barManager1.MaxItemId = IntConstants.ReadValue(51360);
            // 
            // bar1
            // 
            this.bar1.BarName = StringTable.GetText(7729);
            this.bar1.DockCol = IntConstants.ReadValue(51364);
            this.bar1.DockRow = IntConstants.ReadValue(51368);
            this.bar1.DockStyle = (DevExpress.XtraBars.BarDockStyle)IntConstants.ReadValue(51372);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntConstants.ReadValue(51384), this.visitStampBarBtn, (DevExpress.XtraBars.BarItemPaintStyle)IntConstants.ReadValue(51388)),
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntConstants.ReadValue(51396), this.visitSearchBarBtn, (DevExpress.XtraBars.BarItemPaintStyle)IntConstants.ReadValue(51400)),
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntConstants.ReadValue(51408), this.ExportListBarItem, (DevExpress.XtraBars.BarItemPaintStyle)IntConstants.ReadValue(51412)),
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntConstants.ReadValue(51420), this.memberStampBarBtn, "", IntConstants.ReadValue(51424) != 0, IntConstants.ReadValue(51428) != 0, IntConstants.ReadValue(51432) != 0, IntConstants.ReadValue(51436), ((System.Drawing.Image)(null)), (DevExpress.XtraBars.BarItemPaintStyle)IntConstants.ReadValue(51440))});
            this.bar1.Text = StringTable.GetText(7729);
            // 
            // visitStampBarBtn
            // 
            this.visitStampBarBtn.Caption = StringTable.GetText(1145);
            this.visitStampBarBtn.Id = IntConstants.ReadValue(51444);
            this.visitStampBarBtn.ImageOptions.ImageIndex = IntConstants.ReadValue(51448);
            this.visitStampBarBtn.Name = StringTable.GetText(1150);
            this.visitStampBarBtn.Visibility = (DevExpress.XtraBars.BarItemVisibility)IntConstants.ReadValue(51452);
            this.visitStampBarBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.visitStampBarBtn_ItemClick);
            // 
            // visitSearchBarBtn
            // 
            this.visitSearchBarBtn.Caption = StringTable.GetText(50726);
            this.visitSearchBarBtn.Id = IntConstants.ReadValue(51456);
            this.visitSearchBarBtn.ImageOptions.ImageIndex = IntConstants.ReadValue(51460);
            this.visitSearchBarBtn.Name = StringTable.GetText(17593);
            this.visitSearchBarBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.visitSearchBarBtn_ItemClick);
            // 
            // ExportListBarItem
            // 
            this.ExportListBarItem.Caption = StringTable.GetText(8062);
            this.ExportListBarItem.Id = IntConstants.ReadValue(51464);
            this.ExportListBarItem.ImageOptions.ImageIndex = IntConstants.ReadValue(51468);
            this.ExportListBarItem.Name = StringTable.GetText(8071);
            this.ExportListBarItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.Export_Click);
            // 
            // memberStampBarBtn
            // 
            this.memberStampBarBtn.Caption = StringTable.GetText(50733);
            this.memberStampBarBtn.Id = IntConstants.ReadValue(51472);
            this.memberStampBarBtn.ImageOptions.ImageIndex = IntConstants.ReadValue(51476);
            this.memberStampBarBtn.Name = StringTable.GetText(50740);
            this.memberStampBarBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.memberStampBarBtn_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = IntConstants.ReadValue(51480) != 0;
            this.barDockControlTop.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(51484);
            this.barDockControlTop.Location = new System.Drawing.Point(IntConstants.ReadValue(51488), IntConstants.ReadValue(51492));
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(IntConstants.ReadValue(51496), IntConstants.ReadValue(51500));
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = IntConstants.ReadValue(51504) != 0;
            this.barDockControlBottom.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(51508);
            this.barDockControlBottom.Location = new System.Drawing.Point(IntConstants.ReadValue(51512), IntConstants.ReadValue(51516));
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(IntConstants.ReadValue(51520), IntConstants.ReadValue(51524));
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = IntConstants.ReadValue(51528) != 0;
            this.barDockControlLeft.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(51532);
            this.barDockControlLeft.Location = new System.Drawing.Point(IntConstants.ReadValue(51536), IntConstants.ReadValue(51540));
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(IntConstants.ReadValue(51544), IntConstants.ReadValue(51548));
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = IntConstants.ReadValue(51552) != 0;
            this.barDockControlRight.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(51556);
            this.barDockControlRight.Location = new System.Drawing.Point(IntConstants.ReadValue(51560), IntConstants.ReadValue(51564));
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(IntConstants.ReadValue(51568), IntConstants.ReadValue(51572));
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            StringTable.GetText(1388),
            StringTable.GetText(1457),
            StringTable.GetText(1546),
            StringTable.GetText(1607),
            StringTable.GetText(1692)});
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetText(1944))));
            this.imageCollection1.Images.SetKeyName(0, StringTable.GetText(8182));
            this.imageCollection1.Images.SetKeyName(1, StringTable.GetText(5392));
            this.imageCollection1.Images.SetKeyName(2, StringTable.GetText(12938));
            this.imageCollection1.Images.SetKeyName(3, StringTable.GetText(12993));
            this.imageCollection1.Images.SetKeyName(4, StringTable.GetText(13024));
            this.imageCollection1.Images.SetKeyName(5, StringTable.GetText(13057));
            this.imageCollection1.Images.SetKeyName(6, StringTable.GetText(8230));
            this.imageCollection1.Images.SetKeyName(7, StringTable.GetText(15065));
            this.imageCollection1.Images.SetKeyName(8, StringTable.GetText(15100));
            this.imageCollection1.Images.SetKeyName(9, StringTable.GetText(15121));
            this.imageCollection1.Images.SetKeyName(10, StringTable.GetText(36269));
            this.imageCollection1.Images.SetKeyName(11, StringTable.GetText(36302));
            this.imageCollection1.Images.SetKeyName(12, StringTable.GetText(18467));
            this.imageCollection1.Images.SetKeyName(13, StringTable.GetText(36331));
            this.imageCollection1.Images.SetKeyName(14, StringTable.GetText(50757));
            // 
            // gridControl
            // 
            this.gridControl.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(51660);
            this.gridControl.EmbeddedNavigator.Buttons.Append.Hint = StringTable.GetText(7324);
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = IntConstants.ReadValue(51664) != 0;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = IntConstants.ReadValue(51668) != 0;
            this.gridControl.EmbeddedNavigator.Buttons.EnabledAutoRepeat = IntConstants.ReadValue(51672) != 0;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = IntConstants.ReadValue(51676) != 0;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = IntConstants.ReadValue(51680) != 0;
            this.gridControl.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton()});
            this.gridControl.EmbeddedNavigator.TextStringFormat = StringTable.GetText(7329);
            this.gridControl.Location = new System.Drawing.Point(IntConstants.ReadValue(51692), IntConstants.ReadValue(51696));
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = StringTable.GetText(4279);
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemDateEdit1,
            this.repositoryItemMemoExEdit1});
            this.gridControl.Size = new System.Drawing.Size(IntConstants.ReadValue(51720), IntConstants.ReadValue(51724));
            this.gridControl.TabIndex = IntConstants.ReadValue(51728);
            this.gridControl.UseEmbeddedNavigator = IntConstants.ReadValue(51732) != 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupPanelText = StringTable.GetText(47610);
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem((DevExpress.Data.SummaryItemType)IntConstants.ReadValue(51800), StringTable.GetText(47723), null, StringTable.GetText(15934))});
            this.gridView.Name = StringTable.GetText(4304);
            this.gridView.NewItemRowText = StringTable.GetText(7409);
            this.gridView.OptionsBehavior.AllowAddRows = (DevExpress.Utils.DefaultBoolean)IntConstants.ReadValue(51804);
            this.gridView.OptionsBehavior.Editable = IntConstants.ReadValue(51808) != 0;
            this.gridView.OptionsNavigation.AutoFocusNewRow = IntConstants.ReadValue(51812) != 0;
            this.gridView.OptionsNavigation.EnterMoveNextColumn = IntConstants.ReadValue(51816) != 0;
            this.gridView.OptionsSelection.MultiSelect = IntConstants.ReadValue(51820) != 0;
            this.gridView.OptionsView.ColumnAutoWidth = IntConstants.ReadValue(51824) != 0;
            this.gridView.OptionsView.ShowFooter = IntConstants.ReadValue(51828) != 0;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn9, (DevExpress.Data.ColumnSortOrder)IntConstants.ReadValue(51840))});
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = StringTable.GetText(4026);
            this.gridColumn1.FieldName = StringTable.GetText(50776);
            this.gridColumn1.Name = StringTable.GetText(3978);
            this.gridColumn1.Visible = IntConstants.ReadValue(51844) != 0;
            this.gridColumn1.VisibleIndex = IntConstants.ReadValue(51848);
            this.gridColumn1.Width = IntConstants.ReadValue(51852);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = StringTable.GetText(24187);
            this.gridColumn2.FieldName = StringTable.GetText(13362);
            this.gridColumn2.Name = StringTable.GetText(4031);
            this.gridColumn2.Visible = IntConstants.ReadValue(51856) != 0;
            this.gridColumn2.VisibleIndex = IntConstants.ReadValue(51860);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = StringTable.GetText(13381);
            this.gridColumn3.FieldName = StringTable.GetText(13388);
            this.gridColumn3.Name = StringTable.GetText(4128);
            this.gridColumn3.Visible = IntConstants.ReadValue(51864) != 0;
            this.gridColumn3.VisibleIndex = IntConstants.ReadValue(51868);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = StringTable.GetText(50661);
            this.gridColumn4.FieldName = StringTable.GetText(47666);
            this.gridColumn4.Name = StringTable.GetText(47666);
            this.gridColumn4.Visible = IntConstants.ReadValue(51872) != 0;
            this.gridColumn4.VisibleIndex = IntConstants.ReadValue(51876);
            this.gridColumn4.Width = IntConstants.ReadValue(51880);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = StringTable.GetText(7467);
            this.gridColumn5.ColumnEdit = this.repositoryItemComboBox1;
            this.gridColumn5.FieldName = StringTable.GetText(7472);
            this.gridColumn5.Name = StringTable.GetText(7472);
            this.gridColumn5.Visible = IntConstants.ReadValue(51884) != 0;
            this.gridColumn5.VisibleIndex = IntConstants.ReadValue(51888);
            this.gridColumn5.Width = IntConstants.ReadValue(51892);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = IntConstants.ReadValue(51896) != 0;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.ReadValue(51908))});
            this.repositoryItemComboBox1.Name = StringTable.GetText(2225);
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = StringTable.GetText(50805);
            this.gridColumn6.ColumnEdit = this.repositoryItemDateEdit1;
            this.gridColumn6.FieldName = StringTable.GetText(47477);
            this.gridColumn6.Name = StringTable.GetText(47477);
            this.gridColumn6.Visible = IntConstants.ReadValue(51912) != 0;
            this.gridColumn6.VisibleIndex = IntConstants.ReadValue(51916);
            this.gridColumn6.Width = IntConstants.ReadValue(51920);
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = IntConstants.ReadValue(51924) != 0;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.ReadValue(51936))});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Name = StringTable.GetText(7631);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = StringTable.GetText(44639);
            this.gridColumn7.FieldName = StringTable.GetText(376);
            this.gridColumn7.Name = StringTable.GetText(376);
            this.gridColumn7.Visible = IntConstants.ReadValue(51948) != 0;
            this.gridColumn7.VisibleIndex = IntConstants.ReadValue(51952);
            this.gridColumn7.Width = IntConstants.ReadValue(51956);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = StringTable.GetText(47718);
            this.gridColumn8.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn8.FieldName = StringTable.GetText(7501);
            this.gridColumn8.Name = StringTable.GetText(7501);
            this.gridColumn8.Visible = IntConstants.ReadValue(51960) != 0;
            this.gridColumn8.VisibleIndex = IntConstants.ReadValue(51964);
            this.gridColumn8.Width = IntConstants.ReadValue(51968);
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = StringTable.GetText(7539);
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = StringTable.GetText(47157);
            this.gridColumn9.FieldName = StringTable.GetText(50812);
            this.gridColumn9.Name = StringTable.GetText(47723);
            this.gridColumn9.Visible = IntConstants.ReadValue(51972) != 0;
            this.gridColumn9.VisibleIndex = IntConstants.ReadValue(51976);
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = StringTable.GetText(50805);
            this.gridColumn10.FieldName = StringTable.GetText(47477);
            this.gridColumn10.Name = StringTable.GetText(7516);
            this.gridColumn10.Visible = IntConstants.ReadValue(51980) != 0;
            this.gridColumn10.VisibleIndex = IntConstants.ReadValue(51984);
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = StringTable.GetText(47810);
            this.gridColumn11.DisplayFormat.FormatString = StringTable.GetText(47815);
            this.gridColumn11.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.ReadValue(51988);
            this.gridColumn11.FieldName = StringTable.GetText(47830);
            this.gridColumn11.Name = StringTable.GetText(4077);
            this.gridColumn11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem((DevExpress.Data.SummaryItemType)IntConstants.ReadValue(52000), StringTable.GetText(47830), StringTable.GetText(14974))});
            this.gridColumn11.Visible = IntConstants.ReadValue(52004) != 0;
            this.gridColumn11.VisibleIndex = IntConstants.ReadValue(52008);
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = IntConstants.ReadValue(52012) != 0;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.ReadValue(52024))});
            this.repositoryItemMemoExEdit1.Name = StringTable.GetText(7678);
            this.repositoryItemMemoExEdit1.PopupFormSize = new System.Drawing.Size(IntConstants.ReadValue(52028), IntConstants.ReadValue(52032));
            // 
            // progressBarControl
            // 
            this.progressBarControl.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(52036);
            this.progressBarControl.Location = new System.Drawing.Point(IntConstants.ReadValue(52040), IntConstants.ReadValue(52044));
            this.progressBarControl.Name = StringTable.GetText(8377);
            this.progressBarControl.Size = new System.Drawing.Size(IntConstants.ReadValue(52048), IntConstants.ReadValue(52052));
            this.progressBarControl.TabIndex = IntConstants.ReadValue(52056);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink2});
            this.printingSystem1.ShowMarginsWarning = IntConstants.ReadValue(52068) != 0;
            this.printingSystem1.ShowPrintStatusDialog = IntConstants.ReadValue(52072) != 0;
            this.printingSystem1.AfterChange += new DevExpress.XtraPrinting.ChangeEventHandler(this.printingSystem1_ChangeProgress);
            // 
            // printableComponentLink2
            // 
            this.printableComponentLink2.Component = this.gridControl;
            this.printableComponentLink2.Landscape = IntConstants.ReadValue(52076) != 0;
            this.printableComponentLink2.PaperKind = (System.Drawing.Printing.PaperKind)IntConstants.ReadValue(52080);
            this.printableComponentLink2.PrintingSystemBase = this.printingSystem1;
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.gridControl;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // VisitSearchCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.ReadSingle(52084), IntConstants.ReadSingle(52088));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)IntConstants.ReadValue(52092);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.progressBarControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = StringTable.GetText(50817);
            this.Size = new System.Drawing.Size(IntConstants.ReadValue(52096), IntConstants.ReadValue(52100));
            this.Load += new System.EventHandler(this.VisitSearchCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(IntConstants.ReadValue(52104) != 0);
            this.PerformLayout();
        }
 
    }
}
