using System;
using System.Data;

namespace zalvaNex.Member.UI
{
    public partial class GroupAttend
    {
        /// <summary>
        /// Shows the attendance rows of the group for the chosen category and date (no date chosen:
        /// today), creating the day's rows for the group's members first.
        /// </summary>
        private void LoadData()
        {
            attendDoc.Category = Convert.ToString(categoryItem.EditValue);
            attendDoc.ChkDate = chkDateItem.EditValue == null || chkDateItem.EditValue == DBNull.Value
                ? DateTime.Today : Convert.ToDateTime(chkDateItem.EditValue);
            attendDoc.Creates(groupDoc.ID);
            attendGrid.DataSource = attendDoc.FindByGroupID(groupDoc.ID).Tables[0];
        }
    }
}
