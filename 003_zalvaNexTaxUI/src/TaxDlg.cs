/*
 * Edits one salary record for a member in a DevExpress dialog. LoadData fills the inputs from the
 * shared taxDoc for an existing record, the load handler fills in defaults for a new one, and the
 * OK handler copies the inputs back into taxDoc and saves it. The value of taxDoc.TaxId decides
 * both whether defaults are applied and whether saving updates or creates. Each handler shows any
 * exception in an error box and restores the cursor in a finally block.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;

using zalvaNex.Tax.Biz;

namespace zalvaNex.Tax.UI
{
    public partial class TaxDlg : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Input controls that map one-to-one onto taxDoc's fields in LoadData and btn_OK_Click;
        /// the labels and groups only lay out the form.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit spin_Year;
        private DevExpress.XtraEditors.ComboBoxEdit combo_Mon;
        private DevExpress.XtraEditors.DateEdit date_Salary;
        private DevExpress.XtraEditors.SpinEdit spin_Salary;
        private DevExpress.XtraEditors.SpinEdit spin_Food;
        private DevExpress.XtraEditors.SpinEdit spin_Children;
        private DevExpress.XtraEditors.SpinEdit spin_Car;
        private DevExpress.XtraEditors.SpinEdit spin_Act;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.MemoEdit memo_Comment;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;

        /// <summary>
        /// 議道師Id
        /// </summary>
        public int TaxMemberId = 1;

        /// <summary>
        /// 年度
        /// </summary>
        public int Year = DateTime.Today.Year;
        
        /// <summary>
        /// 薪資對象
        /// </summary>
        public TaxDoc taxDoc = new TaxDoc();

        /// <summary>
        /// Holds designer-created components so that Dispose can release them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 建構式
        /// </summary>
        public TaxDlg()
        {
            InitializeComponent();
        }        

        /// <summary>
        /// 載入資料
        /// </summary>
        /// <param name="taxId"></param>
        public void LoadData(int taxId)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                taxDoc.TaxId = taxId;
                // The values read below come from taxDoc once FindByID has run with the TaxId set
                // on the line above.
                DataRow row = taxDoc.FindByID();
                // SalaryMon is stored as year and month joined by '/', so index 0 fills the year
                // spinner and index 1 the month combo; a value without '/' makes split[1] throw,
                // and the error box is shown.
                string[] split = taxDoc.SalaryMon.Split('/');
                this.spin_Year.Text = split[0];
                this.combo_Mon.Text = split[1];
                this.date_Salary.Text = taxDoc.SalaryDate;
                this.spin_Salary.Value = taxDoc.AmtSalary;
                this.spin_Food.Value = taxDoc.AmtFood;
                this.spin_Children.Value = taxDoc.AmtChildren;
                this.spin_Car.Value = taxDoc.AmtCar;
                this.spin_Act.Value = taxDoc.AmtAct;
                // Stored comments keep line breaks as the two characters backslash and n, which
                // are turned into real newlines for the memo.
                this.memo_Comment.Text = taxDoc.Comment.Replace("\\n", Environment.NewLine);
            }
            catch (Exception ex)
            {
                // The result is not used; the dialog stays open with whatever fields were filled
                // before the error.
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 按下[確定]按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // TaxMemberId is copied on every save, so the caller must set it before pressing
                // OK.
                taxDoc.TaxMemberId = TaxMemberId;
                // Rebuilds SalaryMon in the same year/month form that LoadData splits.
                taxDoc.SalaryMon = this.spin_Year.Value + "/" + this.combo_Mon.Text;
                // In a custom .NET format string, '/' is replaced by the current culture's date
                // separator.
                taxDoc.SalaryDate = this.date_Salary.DateTime.ToString("yyyy/MM/dd");
                taxDoc.AmtSalary = this.spin_Salary.Value;
                taxDoc.AmtFood = this.spin_Food.Value;
                taxDoc.AmtChildren = this.spin_Children.Value;
                taxDoc.AmtCar = this.spin_Car.Value;
                taxDoc.AmtAct = this.spin_Act.Value;
                taxDoc.Comment = this.memo_Comment.Text;
                // A positive TaxId means the record already exists, as set by LoadData; otherwise
                // a new record is created.
                if (taxDoc.TaxId > 0)
                    taxDoc.Update();
                else
                    taxDoc.Create();                    
                // Set only after a successful save, so a failed save leaves the dialog open for
                // correction.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// For a record opened through LoadData, these defaults are not applied, so the loaded
        /// values are kept whether LoadData runs before or after this handler.
        /// </summary>
        private void TaxAddDlg_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The finally block still runs on this return, so the cursor is restored.
                if (taxDoc.TaxId > 0)
                    return;
                //載入上次輸入的資料
                string maxYearMon = taxDoc.FindByMaxYearMon(this.TaxMemberId);
                // FindByMaxYearMon is expected to return the member's latest year/month in the
                // same '/'-joined form.
                string[] split = maxYearMon.Split('/');
                // Day 1 is used so that only the year and month matter when adding a month.
                DateTime dt = new DateTime(Convert.ToInt32(split[0]), Convert.ToInt32(split[1]), 1);                
                // AddMonths handles the year rollover: month 12 of one year becomes month 01 of
                // the next, so both the year and the month come from the same shifted date.
                this.spin_Year.Text = dt.AddMonths(+1).Year.ToString();
                this.combo_Mon.Text = dt.AddMonths(+1).Month.ToString("00");
                // A new record's pay date defaults to the current moment.
                this.date_Salary.DateTime = DateTime.Now;                
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
