using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Common.Biz;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.UI
{
	/// <summary>
	/// The parts of 경비 템플릿 its code calls and no kept piece declares: the account chosen in
	/// the account grid (gridView2), the year's templates (gridControl1), a new template, and the
	/// buttons (simpleButton1 save, simpleButton2 new).
	/// </summary>
	public partial class ExpenseTemplate
	{
		WindowLayoutDoc mWindowLayoutDoc = new WindowLayoutDoc();

		private void Set_Layout()
		{
			string path = mWindowLayoutDoc.GetLayouPath("ExpenseTemplate.xml");
			if (File.Exists(path))
				this.gridView1.RestoreLayoutFromXml(path);
		}

		private void Set_Events()
		{
			this.gridView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
			this.txtSlipYear.EditValueChanged += new EventHandler(this.txtSlipYear_EditValueChanged);
			this.txtAmount.KeyDown += new KeyEventHandler(this.Buttons_KeyDown);
			this.Read_List(0);
		}

		/// <summary>The focused account of the account grid becomes the template's account.</summary>
		private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			DataRow row = this.gridView2.GetFocusedDataRow();
			if (row == null)
				return;
			doc.AccountID = Convert.ToInt32(row["AccountID"]);
			this.txtAccount.Text = row["Name"].ToString();
		}

		private void txtSlipYear_EditValueChanged(object sender, EventArgs e)
		{
			this.Read_Grid();
			this.Read_List(0);
		}

		/// <summary>The templates of the year, with the given one focused.</summary>
		private void Read_List(int expenseID)
		{
			dataSet = doc.FindByBudgetYear(Convert.ToInt32(txtSlipYear.Value));
			this.gridControl1.DataSource = dataSet.Tables[0];
			for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
				if (Convert.ToInt32(dataSet.Tables[0].Rows[i]["ExpenseID"]) == expenseID)
					this.gridView1.FocusedRowHandle = i;
		}

		private void Clear_Form()
		{
			txtOffice.Text = "";
			txtOfficeManager.Text = "";
			txtOfficePhone.Text = "";
			txtBank.Text = "";
			txtBankMember.Text = "";
			txtBankNumber.Text = "";
			txtComment.Text = "";
			txtGroupName.Text = "";
			txtAmount.Value = 0;
			spnAddCnt.Value = 0;
		}

		/// <summary>The next save makes a new template on the same account.</summary>
		private void btnNew_Click(object sender, EventArgs e)
		{
			int accountID = doc.AccountID;
			doc = new ExpenseTemplateDoc();
			doc.AccountID = accountID;
		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			Save_Click();
		}

		private void simpleButton2_Click(object sender, EventArgs e)
		{
			Clear_Form();
			btnNew_Click(sender, e);
		}
	}

	/// <summary>
	/// The captions of the expense slip columns. Their texts are in a resource that is not in the
	/// checkout; they stay hidden and read as empty.
	/// </summary>
	internal static class Caption
	{
		internal enum ci경비전표 { Date, Subject, Category, Center, Account, SubAccount, Amount, AccountName, Bank, BankMember, BankNumber, Office, OfficeManager, OfficePhone, Comment, Approval }

		internal static string GetString(ci경비전표 id)
		{
			return "";
		}
	}
}
