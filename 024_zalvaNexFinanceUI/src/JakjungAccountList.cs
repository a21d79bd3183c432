/*
 * Pledge account window built on FinanceListForm: Search lists every account from
 * JakjungAccountDoc.FindByAll, and AddDetail adds a second grid whose rows come from SearchDetail
 * for whichever account row is focused. Both grids open dialogs keyed by an id, where 0 means a
 * new record. Only an OK result triggers a reload: the list after an account dialog, the detail
 * grid after a pledge dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.UI
{
    /// <summary>
    /// 작정 계정 목록: the pledge accounts of the church. New and the row's double-click open
    /// JakjungAccountDlg; the list reloads after a save. Below, the members' pledges of the focused
    /// account: 작정 추가 and a pledge's double-click open JakjungDlg.
    /// </summary>
    public class JakjungAccountList : FinanceListForm
    {
        JakjungAccountDoc mJakjungAccountDoc = new JakjungAccountDoc();
        SimpleButton btnNew = new SimpleButton();
        SimpleButton btnJakjung = new SimpleButton();

        public JakjungAccountList()
        {
            this.Text = "작정 계정";
            this.btnNew.Text = "새 작정";
            this.btnNew.Location = new System.Drawing.Point(90, 8);
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // AddInput is never called here, so the search button is placed and added by hand;
            // without these lines it would not show.
            this.btnSearch.Location = new System.Drawing.Point(8, 8);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.btnNew);
            this.gridViewList.DoubleClick += new EventHandler(this.gridViewList_DoubleClick);
            this.btnJakjung.Text = "작정 추가";
            this.btnJakjung.Location = new System.Drawing.Point(172, 8);
            this.btnJakjung.Size = new System.Drawing.Size(75, 23);
            this.btnJakjung.Click += new EventHandler(this.btnJakjung_Click);
            this.panelSearch.Controls.Add(this.btnJakjung);
            // AddDetail creates gridViewDetail, so it must run before the DoubleClick handler is
            // attached on the next line.
            AddDetail();
            this.gridViewDetail.DoubleClick += new EventHandler(this.gridViewDetail_DoubleClick);
            // The list fills once when the form loads; because gridDetail exists by then, LoadData
            // also fills the detail grid for the first focused row.
            this.Load += new EventHandler(this.JakjungAccountList_Load);
        }

        protected override DataSet Search()
        {
            return mJakjungAccountDoc.FindByAll();
        }

        protected override DataSet SearchDetail(DataRow row)
        {
            return new JakjungDoc().FindByJakjungAccountId(Convert.ToInt32(row["JakjungAccountId"]));
        }

        private void JakjungAccountList_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// An id of 0 skips LoadData so the dialog starts empty; for example OpenDlg(5) loads
        /// account 5 first.
        /// </summary>
        private void OpenDlg(int id)
        {
            JakjungAccountDlg dlg = new JakjungAccountDlg();
            if (id > 0)
                dlg.LoadData(id);
            if (dlg.ShowDialog() == DialogResult.OK)
                LoadData();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            OpenDlg(0);
        }

        /// <summary>
        /// Without a focused account row nothing opens; the dialog gets that row's JakjungAccountId
        /// plus the pledge id, 0 for a new pledge.
        /// </summary>
        private void OpenJakjung(int id)
        {
            DataRow row = this.gridViewList.GetFocusedDataRow();
            if (row == null)
                return;
            JakjungDlg dlg = new JakjungDlg();
            dlg.LoadData(Convert.ToInt32(row["JakjungAccountId"]), id);
            if (dlg.ShowDialog() == DialogResult.OK)
                LoadDetail();
        }

        private void btnJakjung_Click(object sender, EventArgs e)
        {
            OpenJakjung(0);
        }

        private void gridViewDetail_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = this.gridViewDetail.GetFocusedDataRow();
            if (row != null)
                OpenJakjung(Convert.ToInt32(row["JakjungId"]));
        }

        private void gridViewList_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = this.gridViewList.GetFocusedDataRow();
            if (row != null)
                OpenDlg(Convert.ToInt32(row["JakjungAccountId"]));
        }
    }
}
