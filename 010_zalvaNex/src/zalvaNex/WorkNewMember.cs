/*
 * Shows a read-only grid of the members whose EntryDate is on or after seven days before today,
 * newest first. LoadData fills the grid from MemberDoc.FindByAll and has to be called after
 * construction, because the constructor only builds the grid and its columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using zalvaNex.Member.Biz;

namespace zalvaNex
{
    /// <summary>
    /// 새신자: the members who entered in the last seven days, for the home page.
    /// </summary>
    public class WorkNewMember : UserControl
    {
        MemberDoc memberDoc = new MemberDoc();

        public WorkNewMember()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the members and keeps those whose EntryDate lies within the last seven days, the
        /// same span the main window's entry-date search uses.
        /// </summary>
        public void LoadData()
        {
            try
            {
                DataTable members = memberDoc.FindByAll().Tables[0];
                DataView view = new DataView(members);
                // The date is written as an invariant #MM/dd/yyyy# literal, the form DataView
                // filter expressions read. With today the 10th, rows dated the 3rd or later pass,
                // and later dates pass too.
                view.RowFilter = "EntryDate >= #" + DateTime.Today.AddDays(-7).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#";
                view.Sort = "EntryDate DESC";
                gridControl1.DataSource = view;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            foreach (string field in new string[] { "MemberName", "Gender", "BirthDate", "MobilePhone", "EntryDate" })
                this.gridView1.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = field, Visible = true });
            this.Controls.Add(this.gridControl1);
            this.Name = "WorkNewMember";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
