using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// Members by birth date: the members born in the date range, in order of their birthday in the
    /// year (MemberDoc.FindByBirthDate). Hosted by MemberSearchsByBirthDateWrap and the home page.
    /// </summary>
    public class MemberSearchsByBrithDate : XtraUserControl
    {
        private MemberDoc memberDoc = new MemberDoc();
        private GroupDoc groupDoc = new GroupDoc();
        private DateEdit startDateEdit = new DateEdit();
        private DateEdit endDateEdit = new DateEdit();
        private SimpleButton searchButton = new SimpleButton();
        private GridControl gridMembers = new GridControl();
        private GridView viewMembers = new GridView();
        private PanelControl topPanel = new PanelControl();

        public MemberSearchsByBrithDate()
        {
            // its size where a host does not dock it (the wrap window's dock style is a hidden value)
            Size = new System.Drawing.Size(1000, 600);
            topPanel.Dock = DockStyle.Top;
            topPanel.Height = 40;
            startDateEdit.SetBounds(12, 9, 130, 22);
            startDateEdit.DateTime = new DateTime(1900, 1, 1);
            endDateEdit.SetBounds(152, 9, 130, 22);
            endDateEdit.DateTime = DateTime.Today;
            searchButton.SetBounds(292, 7, 100, 26);
            searchButton.Text = "검색";
            topPanel.Controls.AddRange(new Control[] { startDateEdit, endDateEdit, searchButton });
            gridMembers.Dock = DockStyle.Fill;
            gridMembers.MainView = viewMembers;
            viewMembers.GridControl = gridMembers;
            viewMembers.OptionsBehavior.Editable = false;
            foreach (string field in new string[] { "MemberName", "BirthDate", "Gender", "MobilePhone", "Duty" })
                viewMembers.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = field, Visible = true });
            Controls.Add(gridMembers);
            Controls.Add(topPanel);
            searchButton.Click += new EventHandler(searchButton_Click);
        }

        /// <summary>
        /// The members born in the range: those in no group, and those of the church's groups (with
        /// the households in none), as FindByBirthDate finds them for no groups and for given groups;
        /// each member once, in order of birthday.
        /// </summary>
        public void Search()
        {
            string groups = "";
            foreach (DataRow dr in groupDoc.FindByAll().Tables[0].Rows)
                groups = groups + (groups.Length > 0 ? "," : "") + dr["ID"];
            DataTable found = memberDoc.FindByBirthDate(startDateEdit.DateTime.Date, endDateEdit.DateTime.Date, "").Tables[0];
            if (groups.Length > 0)
                found.Merge(memberDoc.FindByBirthDate(startDateEdit.DateTime.Date, endDateEdit.DateTime.Date, groups).Tables[0]);
            found.DefaultView.Sort = "YmdBirthDate";
            string[] columns = new string[found.Columns.Count];
            for (int i = 0; i < columns.Length; i++) columns[i] = found.Columns[i].ColumnName;
            gridMembers.DataSource = found.DefaultView.ToTable(true, columns);
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Search();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
