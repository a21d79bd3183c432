/*
 * For each member row of MemberData, gathers that member's family, education and group rows into
 * new tables and binds them to the three detail reports. Family rows are matched on the member ID,
 * while education and group rows are matched on the more-info ID from the same row.
 */
#pragma warning disable 1591
namespace zalvaNex.Member.Report {
	using System;
	using System.Data;
	using System.Linq;
	using DevExpress.XtraReports.UI;
	using DevExpress.XtraReports.Parameters;
	using Ministry.Member.Biz;
	using Ministry.Common.Biz;

	public partial class MemberReport : DevExpress.XtraReports.UI.XtraReport {

		/// <summary>
		/// Reads the row index from e, so each detail report holds only the current member's
		/// records.
		/// </summary>
		private void BindDetailReports(object sender, DataSourceRowEventArgs e)
		{
			int memberid = Convert.ToInt32(MemberData.Rows[e.CurrentRow]["HVM_MemberID"]);
			int moreinfoid = Convert.ToInt32(MemberData.Rows[e.CurrentRow]["HVM_MemberMoreInfoID"]);

			// Clone copies only the schema, so the empty table's columns match FamilyData and the
			// ItemArray values line up by position.
			DataTable subMemFamily = FamilyData.Clone();
			DataRow[] memfamilydataRows = FamilyData.Select("MF_MemberID = " + memberid);
			
			for (int i = 0; i < memfamilydataRows.Length; i += 1)
			{
				DataRow datarow = subMemFamily.Rows.Add(memfamilydataRows[i].ItemArray);
			}

			this.DetailReportFamily.DataSource = subMemFamily;

			DataTable subMemEducation = EduData.Clone();
			memfamilydataRows = EduData.Select("MME_MemberMoreInfoID = " + moreinfoid);

			for (int i = 0; i < memfamilydataRows.Length; i += 1)
			{
				DataRow datarow = subMemEducation.Rows.Add(memfamilydataRows[i].ItemArray);
			}

			this.DetailReportEdu.DataSource = subMemEducation;

			DataTable subMemGroups = GroupData.Clone();
			memfamilydataRows = GroupData.Select("MME_MemberMoreInfoID = " + moreinfoid);

			for (int i = 0; i < memfamilydataRows.Length; i += 1)
			{
				DataRow datarow = subMemGroups.Rows.Add(memfamilydataRows[i].ItemArray);
			}

			this.DetailReportGroup.DataSource = subMemGroups;
		}
	}
}
#pragma warning restore 1591
