using System;

namespace zalvaNex.Member.UI
{
    public partial class MemberAttend
    {
        /// <summary>The member's attendance of the category chosen in the first tab.</summary>
        private void LoadDataByCategory()
        {
            attendDataSet1 = attendDoc1.CateoryByMemberID(Convert.ToString(comboBoxEdit1.EditValue));
            pivotGridControl1.DataSource = attendDataSet1.Tables[0];
        }

        /// <summary>The member's attendance weeks of the year chosen in the second tab (this year when none).</summary>
        private void LoadDataByYear()
        {
            int year;
            if (!int.TryParse(Convert.ToString(comboBoxEdit2.EditValue), out year)) year = DateTime.Today.Year;
            otherAttendDs = attendDoc1.YearByMemberID(year);
            pivotGridControl2.DataSource = otherAttendDs.Tables[0];
        }
    }
}
