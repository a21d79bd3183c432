using System;
using System.Data;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    public partial class GroupAttend
    {
        /// <summary>
        /// Shows the attendance rows of the group for the chosen category and date, creating the
        /// day's rows for the group's members first; with no date chosen (nothing is saved then,
        /// SaveAttendance) the grid stays empty.
        /// </summary>
        private void LoadData()
        {
            if (chkDateItem.EditValue == null || chkDateItem.EditValue == DBNull.Value)
            {
                attendGrid.DataSource = null;
                return;
            }
            attendDoc.Category = Convert.ToString(categoryItem.EditValue);
            attendDoc.ChkDate = Convert.ToDateTime(chkDateItem.EditValue);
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

        /// <summary>
        /// 保存: writes each shown member's tick for the chosen category and date.
        /// </summary>
        private void barButtonItem_Save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (chkDateItem.EditValue == null || chkDateItem.EditValue == DBNull.Value)
                return;
            for (int i = 0; i < attendGridView.RowCount; i++)
            {
                attendDoc.Row2Doc(attendGridView.GetDataRow(i));
                attendDoc.Category = categoryItem.EditValue.ToString();
                attendDoc.ChkDate = Convert.ToDateTime(chkDateItem.EditValue);
                attendDoc.Update();
            }
        }

        /// <summary>退出: closes the window that holds the attendance panel.</summary>
        private void barButtonItem_Exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ParentForm != null) ParentForm.Close();
        }
    }
}
