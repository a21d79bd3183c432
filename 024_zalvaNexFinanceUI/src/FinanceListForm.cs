using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace zalvaNex.Finance.UI
{
    /// <summary>
    /// Shared frame of the finance search and list windows opened from the ribbon: the search
    /// inputs in a panel on top, a search button, and the grid of what Search returns.
    /// </summary>
    public class FinanceListForm : XtraForm
    {
        protected PanelControl panelSearch;
        protected SimpleButton btnSearch;
        protected GridControl gridList;
        public GridView gridViewList;
        protected GridControl gridDetail;
        public GridView gridViewDetail;
        private int nextLeft = 8;

        public FinanceListForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panelSearch = new PanelControl();
            this.btnSearch = new SimpleButton();
            this.gridList = new GridControl();
            this.gridViewList = new GridView();
            this.SuspendLayout();
            this.panelSearch.Dock = DockStyle.Top;
            this.panelSearch.Height = 40;
            this.btnSearch.Text = "조회";
            this.btnSearch.Size = new Size(75, 23);
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.gridList.Dock = DockStyle.Fill;
            this.gridList.MainView = this.gridViewList;
            this.gridList.ViewCollection.Add(this.gridViewList);
            this.gridViewList.GridControl = this.gridList;
            this.gridViewList.OptionsBehavior.Editable = false;
            this.Controls.Add(this.gridList);
            this.Controls.Add(this.panelSearch);
            this.ClientSize = new Size(900, 560);
            this.ResumeLayout(false);
        }

        /// <summary>Places a caption and its editor next to the previous ones in the search panel.</summary>
        protected void AddInput(string caption, Control editor, int width)
        {
            LabelControl label = new LabelControl();
            label.Text = caption;
            label.AutoSize = true;
            label.Location = new Point(nextLeft, 12);
            this.panelSearch.Controls.Add(label);
            nextLeft += TextRenderer.MeasureText(caption, label.Font).Width + 6;
            editor.Location = new Point(nextLeft, 9);
            editor.Size = new Size(width, 20);
            this.panelSearch.Controls.Add(editor);
            nextLeft += width + 12;
            this.btnSearch.Location = new Point(nextLeft, 8);
            if (!this.panelSearch.Controls.Contains(this.btnSearch))
                this.panelSearch.Controls.Add(this.btnSearch);
        }

        /// <summary>A second grid below the list, of what SearchDetail gives for the focused row.</summary>
        protected void AddDetail()
        {
            this.gridDetail = new GridControl();
            this.gridViewDetail = new GridView();
            this.gridDetail.MainView = this.gridViewDetail;
            this.gridDetail.ViewCollection.Add(this.gridViewDetail);
            this.gridViewDetail.GridControl = this.gridDetail;
            this.gridViewDetail.OptionsBehavior.Editable = false;
            this.gridDetail.Dock = DockStyle.Bottom;
            this.gridDetail.Height = 220;
            this.Controls.Add(this.gridDetail);
            this.gridViewList.FocusedRowChanged += (s, e) => LoadDetail();
        }

        /// <summary>What the second grid lists for a row of the list.</summary>
        protected virtual DataSet SearchDetail(DataRow row)
        {
            return null;
        }

        public void LoadDetail()
        {
            DataRow row = this.gridViewList.GetFocusedDataRow();
            DataSet ds = row == null ? null : SearchDetail(row);
            this.gridDetail.DataSource = (ds != null && ds.Tables.Count > 0) ? ds.Tables[0] : null;
        }

        /// <summary>The rows of the second grid shown now.</summary>
        public DataTable DetailTable
        {
            get { return this.gridDetail.DataSource as DataTable; }
        }

        /// <summary>What the window lists for the current inputs.</summary>
        protected virtual DataSet Search()
        {
            return null;
        }

        /// <summary>Runs Search and shows its first table; a failure is shown in a message box.</summary>
        public void LoadData()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataSet ds = Search();
                this.gridList.DataSource = (ds != null && ds.Tables.Count > 0) ? ds.Tables[0] : null;
                if (this.gridDetail != null)
                    LoadDetail();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>The rows shown now.</summary>
        public DataTable ListTable
        {
            get { return this.gridList.DataSource as DataTable; }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadData();
        }
    }
}
