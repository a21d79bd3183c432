namespace zalvaNex.ImportExport
{
    // The Excel data import window's controls (its designer file was not in the sources; written
    // plainly with the controls DataImport.cs declares: a tab a kind of data, a title panel).
    public partial class DataImport
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.excel2Member1 = new DataImportMember1();
            this.excel2Visit1 = new Excel2Visit();
            this.dataImportGroup1 = new DataImportGroup();
            this.SuspendLayout();
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Height = 48;
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.labelControl1.Text = "엑셀 자료 가져오기";
            this.labelControl1.SetBounds(12, 8, 300, 16);
            this.labelControl2.SetBounds(12, 26, 600, 16);
            this.simpleButton1.Text = "닫기";
            this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton1.SetBounds(900, 12, 75, 24);
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.tabNavigationPage1.Caption = "교인";
            this.tabNavigationPage1.Controls.Add(this.excel2Member1);
            this.tabNavigationPage2.Caption = "심방";
            this.tabNavigationPage2.Controls.Add(this.excel2Visit1);
            this.tabNavigationPage3.Caption = "그룹";
            this.tabNavigationPage3.Controls.Add(this.dataImportGroup1);
            this.excel2Member1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.excel2Visit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataImportGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Pages.Add(this.tabNavigationPage1);
            this.tabPane1.Pages.Add(this.tabNavigationPage2);
            this.tabPane1.Pages.Add(this.tabNavigationPage3);
            this.tabPane1.SelectedPage = this.tabNavigationPage1;
            this.ClientSize = new System.Drawing.Size(990, 600);
            this.Controls.Add(this.tabPane1);
            this.Controls.Add(this.panelControl1);
            this.CancelButton = this.simpleButton1;
            this.Name = "DataImport";
            this.Text = "엑셀 자료 가져오기";
            this.ResumeLayout(false);
        }
    }
}
