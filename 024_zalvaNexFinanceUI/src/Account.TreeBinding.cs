using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.UI
{
	/// <summary>
	/// The parts of 계정과목 its code calls and no copy declares: binding the tree of a budget
	/// year and focusing an account, and the search box.
	/// </summary>
	public partial class Account
	{
		/// <summary>The accounts of the chosen budget year (this year when none is chosen) as a tree.</summary>
		private void BindTreeList()
		{
			int year = Convert.ToInt32(cbBudgetYear.EditValue);
			if (year <= 0)
				year = DateTime.Today.Year;
			oSaveDoc.BudgetYear = year;
			DataSet ds = oSaveDoc.FindByBudgetYear();
			tlAccount.KeyFieldName = AccountDoc._FldID;
			tlAccount.ParentFieldName = "ParentID";
			tlAccount.DataSource = ds.Tables[0];
			tlAccount.ExpandAll();
		}

		/// <summary>Shows the budget year's tree and focuses the account with the given ID, if any.</summary>
		private void BindCb_BudgetYear(int budgetYear, int accountID)
		{
			if (Convert.ToInt32(cbBudgetYear.EditValue) != budgetYear)
				cbBudgetYear.EditValue = budgetYear;
			BindTreeList();
			TreeListNode node = null;
			FindNodeByID(tlAccount.Nodes, accountID, ref node);
			if (node != null)
				tlAccount.FocusedNode = node;
		}

		/// <summary>Focuses the account with the typed name.</summary>
		private void barSearch_EditValueChanged(object sender, EventArgs e)
		{
			if (barSearch.EditValue != null && barSearch.EditValue.ToString() != "")
				InitNode(tlAccount.Nodes, barSearch.EditValue.ToString());
		}
	}

	/// <summary>Captions, icons and messages of the chart-of-accounts screen.</summary>
	internal static class ClientConstants
	{
		// The save buttons' captions are their mode: add a child or rename the node.
		public const string BTN_ADD = "추가";
		public const string BTN_UPDATE = "수정";
		public const string LAB_GWAN = " 아래에 추가";
		// AccountDoc.Create gives 0 (Root) when the name is already used under the parent.
		public const int ERROR_CODE = 0;
		public const int IMG_FOLDER_ICON = (int)AccountDoc.EnumImageIndex.Gwan;
		public const int IMG_ACCOUNT_ICON = (int)AccountDoc.EnumImageIndex.Mok;
		public const int STA_IO = (int)AccountDoc.EnumImageIndex.Profit;
		public const int STA_GWAN = (int)AccountDoc.EnumImageIndex.Gwan;
		public const string MESSAGE_ERROR_ACCESS = "계정과목";
		public const string Message_Confrim_Delete = "삭제하시겠습니까?";
		public const string Message_Delete_Fail = "삭제하지 못했습니다. 사용 중인 계정과목입니다.";
		public const string Message_Update_Fail = "저장하지 못했습니다. 같은 이름이 있습니다.";
	}

	internal static class DataConstants
	{
		/// <summary>TransType of the income accounts.</summary>
		public const int CONST_INC_CODE = (int)AccountDoc.EnumTransType.Profit;
	}

	/// <summary>
	/// 예산 연도 (opened from the chart of accounts): a new budget year from 1 January to 31
	/// December, made by BudgetDoc.Create.
	/// </summary>
	public class BudgetYear : XtraForm
	{
		SpinEdit spinYear = new SpinEdit();
		SimpleButton btnOK = new SimpleButton();
		SimpleButton btnCancel = new SimpleButton();

		public BudgetYear()
		{
			this.Text = "예산 연도";
			this.ClientSize = new System.Drawing.Size(260, 80);
			this.spinYear.Location = new System.Drawing.Point(12, 12);
			this.spinYear.Size = new System.Drawing.Size(100, 20);
			this.spinYear.Value = DateTime.Today.Year;
			this.btnOK.Text = "확인";
			this.btnOK.Location = new System.Drawing.Point(90, 45);
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.btnCancel.Text = "취소";
			this.btnCancel.Location = new System.Drawing.Point(170, 45);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.Controls.Add(this.spinYear);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
		}

		public int getBudgetYear
		{
			get { return Convert.ToInt32(this.spinYear.Value); }
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			BudgetDoc doc = new BudgetDoc();
			doc.BudgetYear = getBudgetYear;
			doc.StartDate = new DateTime(getBudgetYear, 1, 1);
			doc.EndDate = new DateTime(getBudgetYear, 12, 31);
			doc.Create();
			this.DialogResult = DialogResult.OK;
		}
	}
}
