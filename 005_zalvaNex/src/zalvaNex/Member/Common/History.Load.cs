using System;

namespace zalvaNex.Member.Common
{
    public partial class History
    {
        /// <summary>
        /// Fills the table with the history of the chosen kind: the member's family changes (0),
        /// the household's history (1) or its earlier addresses (2).
        /// </summary>
        public void LoadData()
        {
            switch (radioGroup1.SelectedIndex)
            {
                case 1: MyDS = oHistoryDoc.FindByFamilyInfoID(FamilyInfoID); break;
                case 2: MyDS = oHistoryDoc.FindByAddress(FamilyInfoID); break;
                default: MyDS = oHistoryDoc.FindByGroup(MemberID); break;
            }
            gridControl1.DataSource = MyDS.Tables[0];
        }
    }
}
