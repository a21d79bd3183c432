using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// Visit (심방) search: visits of the chosen categories (setting 심방분류) in a date range,
    /// listed in VisitSearchCtrl.
    /// </summary>
    public class VisitSearch : XtraForm
    {
        protected VisitDoc visitDoc = new VisitDoc();
        protected SettingDoc settingDoc = new SettingDoc();
        protected DateEdit startDateEdit = new DateEdit();
        protected DateEdit endDateEdit = new DateEdit();
        protected CheckedListBoxControl categoryList = new CheckedListBoxControl();
        protected SimpleButton searchButton = new SimpleButton();
        protected VisitSearchCtrl visitSearchCtrl = new VisitSearchCtrl();
        protected PanelControl topPanel = new PanelControl();

        public VisitSearch()
        {
            InitializeComponent();
            // The default range runs from one month ago to today.
            startDateEdit.DateTime = DateTime.Today.AddMonths(-1);
            endDateEdit.DateTime = DateTime.Today;
            // Every category starts checked, so the first search covers all kinds.
            foreach (DataRow dr in settingDoc.SettingValues(SettingDoc.SettingName_Visit))
                categoryList.Items.Add(dr["SettingValue"].ToString(), true);
        }

        private void InitializeComponent()
        {
            Text = "심방 검색";
            ClientSize = new System.Drawing.Size(900, 600);
            topPanel.Dock = DockStyle.Top;
            topPanel.Height = 90;
            startDateEdit.SetBounds(12, 12, 130, 22);
            endDateEdit.SetBounds(152, 12, 130, 22);
            categoryList.SetBounds(292, 8, 400, 74);
            searchButton.SetBounds(702, 10, 100, 26);
            searchButton.Text = "검색";
            topPanel.Controls.AddRange(new Control[] { startDateEdit, endDateEdit, categoryList, searchButton });
            visitSearchCtrl.Dock = DockStyle.Fill;
            Controls.Add(visitSearchCtrl);
            Controls.Add(topPanel);
            searchButton.Click += new EventHandler(searchButton_Click);
        }

        /// <summary>The checked categories as the quoted list VisitDoc matches a category in.</summary>
        protected string CheckedCategories()
        {
            string nodes = "";
            foreach (var item in categoryList.Items)
                if (item.CheckState == CheckState.Checked)
                    nodes = nodes + (nodes.Length > 0 ? "," : "") + "'" + item.Value.ToString().Replace("'", "''") + "'";
            return nodes;
        }

        /// <summary>
        /// This is virtual so derived searches can change the query and still reuse the button and
        /// the result control.
        /// </summary>
        protected virtual DataSet Find()
        {
            // The start is cut to midnight and the end is pushed to 23:59:59, so both end days are
            // included whatever time the editors hold.
            return visitDoc.FindBySearch("V.Visitdt BETWEEN @StartDate AND @EndDate", CheckedCategories(),
                startDateEdit.DateTime.Date, endDateEdit.DateTime.Date.AddDays(1).AddSeconds(-1));
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The range goes to the control as yyyy-MM-dd text before LoadData.
                visitSearchCtrl.Startdt = startDateEdit.DateTime.ToString("yyyy-MM-dd");
                visitSearchCtrl.Enddt = endDateEdit.DateTime.ToString("yyyy-MM-dd");
                visitSearchCtrl.LoadData(Find());
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The cursor is reset here, so it is restored even when the search fails.
                Cursor = Cursors.Default;
            }
        }
    }
}
