/*
 * Gives each detail band only the family, education and group rows linked to the member row being
 * printed.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;

namespace zalvaNex.Member.Report {
    public partial class MemberVisitReport : XtraReport {

        private void BindDetailReports(object sender, DataSourceRowEventArgs e) {
            // Get the unit and file IDs of the current member.
            int unitId6 = Convert.ToInt32(MemberTable.Rows[e.CurrentRow][DataBoundTable.COL_Fk_MemberUnitAdd]);
            int fileId6 = Convert.ToInt32(MemberTable.Rows[e.CurrentRow][DataBoundTable.COL_Fk_MemberFileAdd]);

            // Clone copies the schema without any rows, so the band sees just the matches; with
            // unit ID 5 the filter reads "<unit column> = 5".
            DataTable members6 = FamilyData.Clone();
            DataRow[] rows6 = FamilyData.Select(DataBoundTable.COL_Fk_MemberUnitAdd + " = " + unitId6);

            for (int i = 0; i < rows6.Length; i++) {
                // Rows are added by value through ItemArray because a DataRow cannot belong to two
                // tables.
                DataRow r6 = members6.Rows.Add(rows6[i].ItemArray);
            }
            DetailReportFamily.DataSource = members6;

            DataTable members7 = EduData.Clone();
            // Education rows are matched on the member's file ID, not the unit ID.
            DataRow[] rows7 = EduData.Select(DataBoundTable.COL_Fk_MemberFileAdd + " = " + fileId6);
            for (int i = 0; i < rows7.Length; i++) {
                DataRow r7 = members7.Rows.Add(rows7[i].ItemArray);
            }
            DetailReportEdu.DataSource = members7;

            DataTable members8 = GroupData.Clone();
            DataRow[] rows8 = GroupData.Select(DataBoundTable.COL_Fk_MemberUnitAdd + " = " + unitId6);
            for (int i = 0; i < rows8.Length; i++) {
                DataRow r8 = members8.Rows.Add(rows8[i].ItemArray);
            }
            DetailReportGroup.DataSource = members8;
        }
    }
}
