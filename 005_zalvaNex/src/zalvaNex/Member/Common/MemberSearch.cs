using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.Common
{
    /// <summary>
    /// Member search result dialog: the caller sets SearchField and SearchValue, calls Search and
    /// shows the dialog; on OK GetMemberDoc holds the chosen member.
    /// </summary>
    public class MemberSearch : XtraForm
    {
        public string SearchField = "Name";
        public string SearchValue = "";
        private MemberDoc memberDoc = new MemberDoc();
        private SearchDoc searchDoc = new SearchDoc();
        private GridControl gridMembers = new GridControl();
        private GridView viewMembers = new GridView();
        private SimpleButton btnOK = new SimpleButton();
        private SimpleButton btnCancel = new SimpleButton();

        public MemberSearch()
        {
            InitializeComponent();
        }

        public MemberDoc GetMemberDoc
        {
            get { return memberDoc; }
        }

        private void InitializeComponent()
        {
            Text = "교인 찾기";
            ClientSize = new System.Drawing.Size(560, 380);
            StartPosition = FormStartPosition.CenterParent;
            gridMembers.SetBounds(12, 12, 536, 316);
            gridMembers.MainView = viewMembers;
            viewMembers.GridControl = gridMembers;
            viewMembers.OptionsBehavior.Editable = false;
            btnOK.SetBounds(348, 340, 95, 28);
            btnOK.Text = "확인";
            btnCancel.SetBounds(453, 340, 95, 28);
            btnCancel.Text = "취소";
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { gridMembers, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            btnOK.Click += new EventHandler(btnOK_Click);
            viewMembers.DoubleClick += new EventHandler(btnOK_Click);
            Load += new EventHandler(MemberSearch_Load);
        }

        // Callers that open the dialog without searching first (the main window's 교인 찾기, the
        // family change dialog) get every member to choose from (an empty value matches all).
        private void MemberSearch_Load(object sender, EventArgs e)
        {
            if (gridMembers.DataSource == null) Search();
        }

        /// <summary>
        /// Runs the search and lists the members found; returns their number. With exactly one,
        /// GetMemberDoc already holds it: the callers take it without showing the dialog.
        /// </summary>
        public int Search()
        {
            DataSet ds = searchDoc.Search(SearchField, SearchValue);
            DataTable dt = ds.Tables[0];
            gridMembers.DataSource = dt;
            if (dt.Rows.Count == 1) memberDoc.Row2Doc(dt.Rows[0]);
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in viewMembers.Columns)
                col.Visible = col.FieldName.Equals("MemberName", StringComparison.OrdinalIgnoreCase)
                    || col.FieldName.Equals("MemberNo", StringComparison.OrdinalIgnoreCase)
                    || col.FieldName.Equals("BirthDate", StringComparison.OrdinalIgnoreCase)
                    || col.FieldName.Equals("MobilePhone", StringComparison.OrdinalIgnoreCase)
                    || col.FieldName.Equals("Duty", StringComparison.OrdinalIgnoreCase);
            return dt.Rows.Count;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataRow dr = viewMembers.GetFocusedDataRow();
            if (dr == null) return;
            memberDoc.Row2Doc(dr);
            DialogResult = DialogResult.OK;
        }
    }
}
