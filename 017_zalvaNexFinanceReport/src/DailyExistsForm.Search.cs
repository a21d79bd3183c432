using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.Report
{
    /// <summary>The search of 일계표 (daily report) its code calls and no piece declares.</summary>
    public partial class DailyExistsForm
    {
        /// <summary>
        /// Each day and account of the period (cDate_toDate to cDate_fromDate) with receipts,
        /// expenses, difference, carry and balance (Remain).
        /// </summary>
        private void SearchGrid()
        {
            try
            {
                page1Table = new SlipSearchDoc().Daily(cDate_toDate.DateTime, cDate_fromDate.DateTime).Tables[0];
                page1Table.Columns.Add("Remain", typeof(decimal), "Carry + Diff");
                gridControl1.DataSource = page1Table;
            }
            catch (Exception E)
            {
                XtraMessageBox.Show(E.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The rows of the last search.</summary>
        public DataTable DailyTable
        {
            get { return page1Table; }
        }
    }
}
