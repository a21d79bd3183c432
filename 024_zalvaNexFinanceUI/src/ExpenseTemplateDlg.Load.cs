using System;
using System.Data;

namespace zalvaNex.Finance.UI
{
	public partial class ExpenseTemplateDlg
	{
		/// <summary>
		/// The expense templates of the budget year, for the slip date chosen in the expense
		/// screen (SlipOutput); OK turns the selected ones into slips of that date.
		/// </summary>
		public void LoadExpense(int budgetYear, DateTime requestDate)
		{
			mRequestDate = requestDate;
			dataSet = mSrcDoc.FindByBudgetYear(budgetYear);
			MainGrid.DataSource = dataSet.Tables[0];
		}
	}
}
