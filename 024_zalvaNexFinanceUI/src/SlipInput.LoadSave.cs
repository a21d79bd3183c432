using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.UI
{
	/// <summary>
	/// The parts of 헌금입력 its other pieces call and no kept piece declares: the slip date's
	/// accounts (grdSlip), the day's slips (grdContribute), the contributors of a period
	/// (grdSlipExam), the layouts, and saving a slip (simpleButton1) for the member found by
	/// simpleButton2 or the name typed in textEdit1.
	/// </summary>
	public partial class SlipInput
	{
		DateTime SlipDate
		{
			get { return Convert.ToDateTime(this.txtSlipDate.EditValue).Date; }
		}

		/// <summary>
		/// The slip date must be a date and its year must have income accounts; otherwise the
		/// screen says so and loads nothing.
		/// </summary>
		private bool CheckMember()
		{
			DateTime date;
			if (this.txtSlipDate.EditValue == null || !DateTime.TryParse(this.txtSlipDate.EditValue.ToString(), out date))
			{
				XtraMessageBox.Show("날짜를 입력하세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			mAccountDoc.BudgetYear = date.Year;
			if (mAccountDoc.FindByTransType((int)AccountDoc.EnumTransType.Profit).Tables[0].Rows.Count == 0)
			{
				XtraMessageBox.Show("계정과목을 선택하세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			return true;
		}

		private void LoadWindowLayout(string fileName)
		{
			string path = mWindowLayoutDoc.GetLayouPath(fileName);
			if (File.Exists(path))
				this.gridView2.RestoreLayoutFromXml(path);
		}

		private void LoadGridLayout()
		{
			string path = mDialogWindowLayoutDoc.GetLayouPath("SlipInputAccount.xml");
			if (File.Exists(path))
				this.gridView1.RestoreLayoutFromXml(path);
		}

		/// <summary>The income accounts (Mok level) of the slip date's year.</summary>
		private void LoadGrid5()
		{
			mAccountDoc.BudgetYear = this.SlipDate.Year;
			mDataSet1 = mAccountDoc.FindByTransType((int)AccountDoc.EnumTransType.Profit);
			DataView accounts = mDataSet1.Tables[0].DefaultView;
			accounts.RowFilter = "ImageIndex = " + (int)AccountDoc.EnumImageIndex.Mok;
			this.grdSlip.DataSource = accounts;
		}

		/// <summary>The slips of the slip date, and their sum.</summary>
		private void LoadGrid()
		{
			mDataSet = mContributorDoc.FindBySlipDate(this.SlipDate, 0);
			this.grdContribute.DataSource = mDataSet.Tables[0];
			decimal sum = 0;
			foreach (DataRow row in mDataSet.Tables[0].Rows)
				sum += Convert.ToDecimal(row["Amount"]);
			this.labelControl8.Text = sum.ToString("n0");
		}

		/// <summary>
		/// The slips of the contributed-date period. On load none is chosen yet: the period and the
		/// day's lists follow the slip date, as they do when it changes.
		/// </summary>
		private void LoadContributor()
		{
			if (this.txtContributedDate.EditValue == null)
			{
				Eaditcash();
				return;
			}
			mDataSet2 = new SlipSearchDoc().InSearch(this.txtContributedDate.DateTime, this.txtContributedDate1.DateTime, "");
			this.grdSlipExam.DataSource = mDataSet2.Tables[0];
		}

		/// <summary>A new slip date: the period follows it and the lists reload.</summary>
		private void Eaditcash()
		{
			if (mDataSet1 == null)
				return;
			this.txtContributedDate.DateTime = this.SlipDate;
			this.txtContributedDate1.DateTime = this.SlipDate;
			LoadGrid5();
			LoadGrid();
			LoadContributor();
		}

		/// <summary>
		/// Saves the typed amount as a slip of the focused account for the found member (or the
		/// typed name) and reloads the day. No account or no amount is refused with a message.
		/// </summary>
		public void SaveSlip()
		{
			DataRow account = this.gridView1.GetFocusedDataRow();
			if (account == null)
			{
				XtraMessageBox.Show("계정과목을 선택하세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (this.edtCashAmt.Value <= 0)
			{
				XtraMessageBox.Show("금액을 입력하세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.edtCashAmt.Focus();
				return;
			}
			ContributorDoc doc = new ContributorDoc();
			doc.SlipDate = this.SlipDate;
			doc.BudgetYear = Convert.ToInt32(account["BudgetYear"]);
			doc.TransType = (int)AccountDoc.EnumTransType.Profit;
			doc.AccountID = Convert.ToInt32(account["AccountID"]);
			doc.Amount = this.edtCashAmt.Value;
			doc.SlipMethod = this.edtMethodSelect.Text;
			doc.Comment = this.memoEdit1.Text;
			doc.MemberID = mMemberDoc.MemberID > 0 && mMemberDoc.MemberName == this.textEdit1.Text ? mMemberDoc.MemberID : 0;
			doc.MemberName = this.textEdit1.Text;
			doc.Create();
			this.edtCashAmt.Value = 0;
			LoadGrid();
			LoadContributor();
		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			try
			{
				SaveSlip();
			}
			catch (Exception exception)
			{
				XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>Finds the member by the search field and value, and takes their name.</summary>
		private void simpleButton2_Click(object sender, EventArgs e)
		{
			mMemberDoc = GetMemberDoc();
			if (mMemberDoc.MemberID > 0)
				this.textEdit1.Text = mMemberDoc.MemberName;
		}
	}
}
