namespace zalvaNex.Files.UI
{
    // The trash window's controls (its designer file was not in the sources; written plainly with
    // the controls ThrashFiles.cs uses).
    public partial class ThrashFiles
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl topPanel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.SimpleButton orderFileCancel;
        private DevExpress.XtraEditors.SimpleButton sysToolbarRefresh;

        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.topPanel = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.orderFileCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sysToolbarRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.Add(this.gridView1);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Height = 36;
            this.topPanel.Controls.Add(this.labelControl1);
            this.topPanel.Controls.Add(this.progressBarControl1);
            this.topPanel.Controls.Add(this.orderFileCancel);
            this.topPanel.Controls.Add(this.sysToolbarRefresh);
            this.orderFileCancel.Text = "彻底删除";
            this.orderFileCancel.SetBounds(6, 6, 80, 24);
            this.orderFileCancel.Click += new System.EventHandler(this.orderFileCancel_Click);
            this.sysToolbarRefresh.Text = "刷新";
            this.sysToolbarRefresh.SetBounds(92, 6, 80, 24);
            this.sysToolbarRefresh.Click += new System.EventHandler(this.sysToolbarRefresh_Click);
            this.progressBarControl1.SetBounds(180, 8, 200, 20);
            this.labelControl1.SetBounds(388, 10, 200, 16);
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.topPanel);
            this.Name = "ThrashFiles";
            this.Text = "回收站";
            this.Load += new System.EventHandler(this.ThrashOrderFile_Load);
            this.ResumeLayout(false);
        }
    }
}
