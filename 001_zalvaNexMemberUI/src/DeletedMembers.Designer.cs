namespace zalvaNex.Member.UI
{
    // Designer parts of the windows that host a MemberList, in plain form: one panel filling the window.
    public partial class DeletedMembers
    {
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Text = "삭제 교인";
            this.Controls.Add(this.panelControl1);
        }
    }

    public partial class QuickSearch
    {
        private void InitializeComponent()
        {
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Text = "빠른 찾기";
            this.Controls.Add(this.panelControl2);
        }
    }
}
