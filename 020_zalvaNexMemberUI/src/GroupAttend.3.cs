using System;
using System.Data;
using zalvaNex.Member.Biz;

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
            // The grid's member columns (MemberID, Name, Chk): each group member's row of the date
            // (AttendDoc.FindByBarcode) matched by its AttendChkID.
            DataTable table = attendDoc.FindByGroupID(groupDoc.ID).Tables[0];
            table.Columns.Add("MemberID", typeof(int));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Chk", typeof(bool));
            Member2GroupDoc members = new Member2GroupDoc();
            members.GroupID = groupDoc.ID;
            foreach (DataRow member in members.FindByGroupIDNoPhoto().Tables[0].Rows)
            {
                attendDoc.AttendChkID = 0;
                attendDoc.FindByBarcode(Convert.ToInt32(member["Id"]), attendDoc.ChkDate, attendDoc.Category);
                foreach (DataRow row in table.Select("AttendChkID = " + attendDoc.AttendChkID))
                {
                    row["MemberID"] = member["Id"];
                    row["Name"] = member["Name"];
                    row["Chk"] = attendDoc.Chk;
                }
            }
            table.AcceptChanges();
            attendGrid.DataSource = table;
        }
    }
}
