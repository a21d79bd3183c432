/*
 * Lists the church's bank books and edits them through dialogs. Search returns every book, and
 * SearchDetail returns the transactions of one book row, keyed by its BankBookId. New and a
 * double-click on a book open BankBookDlg, where id 0 means a new book. 입출금 and a double-click on
 * a transaction open BankTransDlg for the focused book. An OK result reloads the book list after
 * BankBookDlg, or the detail after BankTransDlg.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.UI
{
    /// <summary>
    /// 통장 목록: the church's bank books. New and the row's double-click open
    /// BankBookDlg, 입출금 opens BankTransDlg on the focused book; the list reloads after a save.
    /// Below, the deposits and withdrawals of the focused book; a double-click opens one.
    /// </summary>
    public class BankBookList : FinanceListForm
    {
        /// <summary>
        /// One document serves every Search call; only FindByAll is called on it.
        /// </summary>
        BankBookDoc mBankBookDoc = new BankBookDoc();
        SimpleButton btnNew = new SimpleButton();
        SimpleButton btnTrans = new SimpleButton();

        public BankBookList()
        {
            this.Text = "통장";
            this.btnNew.Text = "새 통장";
            this.btnNew.Location = new System.Drawing.Point(90, 8);
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.btnSearch.Location = new System.Drawing.Point(8, 8);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.btnNew);
            this.btnTrans.Text = "입출금";
            this.btnTrans.Location = new System.Drawing.Point(172, 8);
            this.btnTrans.Size = new System.Drawing.Size(75, 23);
            this.btnTrans.Click += new EventHandler(this.btnTrans_Click);
            this.panelSearch.Controls.Add(this.btnTrans);
            this.gridViewList.DoubleClick += new EventHandler(this.gridViewList_DoubleClick);
            AddDetail();
            this.gridViewDetail.DoubleClick += new EventHandler(this.gridViewDetail_DoubleClick);
            // The first load runs when the form loads, not in the constructor.
            this.Load += new EventHandler(this.BankBookList_Load);
        }

        protected override DataSet Search()
        {
            return mBankBookDoc.FindByAll();
        }

        protected override DataSet SearchDetail(DataRow row)
        {
            // The book comes from the row's BankBookId; a DBNull there makes Convert.ToInt32
            // throw.
            return new BankTransDoc().FindByBankBookId(Convert.ToInt32(row["BankBookId"]));
        }

        private void BankBookList_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void OpenDlg(int id)
        {
            BankBookDlg dlg = new BankBookDlg();
            // Only a positive id loads an existing book; 0 from btnNew leaves the dialog empty for
            // a new one.
            if (id > 0)
                dlg.LoadData(id);
            // Any result other than OK leaves the list as it was.
            if (dlg.ShowDialog() == DialogResult.OK)
                LoadData();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            OpenDlg(0);
        }

        /// <summary>A deposit or withdrawal on the focused bank book (BankTransDlg).</summary>
        private void btnTrans_Click(object sender, EventArgs e)
        {
            // Id 0 asks BankTransDlg for a new transaction on the focused book.
            OpenTrans(0);
        }

        private void gridViewDetail_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = this.gridViewDetail.GetFocusedDataRow();
            if (row != null)
                OpenTrans(Convert.ToInt32(row["BankTransId"]));
        }

        private void OpenTrans(int id)
        {
            DataRow row = this.gridViewList.GetFocusedDataRow();
            // With no book focused, nothing opens, because BankTransDlg.LoadData needs the book
            // id.
            if (row == null)
                return;
            BankTransDlg dlg = new BankTransDlg();
            dlg.LoadData(Convert.ToInt32(row["BankBookId"]), id);
            if (dlg.ShowDialog() == DialogResult.OK)
                LoadDetail();
        }

        private void gridViewList_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = this.gridViewList.GetFocusedDataRow();
            if (row != null)
                OpenDlg(Convert.ToInt32(row["BankBookId"]));
        }
    }
}
