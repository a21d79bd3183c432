namespace zalvaNex.ImportExport
{
    // The member page of the Excel data import (its designer file was not in the sources; written
    // plainly: the sheet, the main bar with its four actions and the labels. The spreadsheet
    // command items declared in DataImportMember1.cs are not built, no code uses them.)
    public partial class DataImportMember1
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.barButtonImport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonExport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonBrowse = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.spreadsheetControl = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.statusLabel = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            this.barManager.Bars.Add(this.mainBar);
            this.barManager.Form = this;
            this.barManager.DockControls.Add(this.barDockControl1);
            this.barManager.DockControls.Add(this.barDockControl2);
            this.barManager.DockControls.Add(this.barDockControl3);
            this.barManager.DockControls.Add(this.barDockControl4);
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barButtonBrowse, this.barButtonImport, this.barButtonExport, this.barButtonClose });
            this.mainBar.BarName = "Main";
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonBrowse),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonImport),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonExport),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonClose) });
            this.barButtonBrowse.Caption = "파일 열기";
            this.barButtonImport.Caption = "가져오기";
            this.barButtonExport.Caption = "양식 저장";
            this.barButtonClose.Caption = "닫기";
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.descriptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.statusLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.spreadsheetControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.spreadsheetControl);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "DataImportMember1";
            this.Size = new System.Drawing.Size(980, 500);
            this.ResumeLayout(false);
        }
    }
}
