/*
 * Fills the member panels of four couple report layouts. Each layout's handler passes its own
 * table, key column and ID to CoupleSubreport.Show. Show copies the matching rows into an empty
 * copy of that table and gives a new CoupleMemberReport those rows as its source. The file also
 * holds the key column names and the text join that MemberPhotoVisitReport uses to build its
 * Select filters.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;

namespace zalvaNex.Member.Report
{
    /// <summary>
    /// Fills a couple report's member panel: a CoupleMemberReport showing the rows of the table
    /// whose key column holds the current row's ID.
    /// </summary>
    internal static class CoupleSubreport
    {
        internal static void Show(XRSubreport subreport, DataTable table, string keyColumn, object id)
        {
            CoupleMemberReport report = new CoupleMemberReport();
            // Clone copies only the schema, so rows starts empty and ImportRow can add source rows
            // whose columns fit one to one.
            DataTable rows = table.Clone();
            // A missing key column or a null or DBNull ID leaves the panel with an empty table
            // instead of throwing. Values are compared as strings, so an int 5 matches a cell
            // holding "5".
            if (table.Columns.Contains(keyColumn) && id != null && id != DBNull.Value)
                foreach (DataRow dr in table.Rows)
                    if (Convert.ToString(dr[keyColumn]) == Convert.ToString(id)) rows.ImportRow(dr);
            report.DtMember = rows;
            subreport.ReportSource = report;
        }
    }

    public partial class CoupleReport
    {
        private void SetMemberSubreport(XRSubreport subreport, object memberID)
        {
            CoupleSubreport.Show(subreport, dtMember, "MEM_ID", memberID);
        }

        private void SetSpouseSubreport(XRSubreport subreport, object spouseID)
        {
            CoupleSubreport.Show(subreport, dtSpouse, "MEM_ID", spouseID);
        }
    }

    public partial class CouplePhotoReport
    {
        private void SetMemberSubreport(XRSubreport subreport, object memberID)
        {
            CoupleSubreport.Show(subreport, dtMember, "MEM_ID", memberID);
        }

        private void SetSpouseSubreport(XRSubreport subreport, object spouseID)
        {
            CoupleSubreport.Show(subreport, dtSpouse, "MEM_ID", spouseID);
        }
    }

    public partial class CoupleGroupReport
    {
        private void LoadMemberSubreport(XRSubreport subreport, object familyID)
        {
            // The group layout matches on FamilyId and SubId rather than MEM_ID.
            CoupleSubreport.Show(subreport, dtMember, "FamilyId", familyID);
        }

        private void LoadSubMemberSubreport(XRSubreport subreport, object subID)
        {
            CoupleSubreport.Show(subreport, dtSpouse, "SubId", subID);
        }
    }

    public partial class CouplePhotoGroupReport
    {
        private void ProcessSubReport(XRSubreport subreport, object memberID)
        {
            // When dtTempMember has no rows, the spouse table is searched instead.
            CoupleSubreport.Show(subreport, dtTempMember.Rows.Count > 0 ? dtTempMember : dtTempSpouse, "MemberID", memberID);
        }
    }

    /// <summary>Key columns the member visit report matches its detail rows on.</summary>
    internal static class DataBoundTable
    {
        internal const string COL_Fk_MemberUnitAdd = "FamilyInfoID";
        internal const string COL_Fk_MemberFileAdd = "MemberID";
    }

    /// <summary>Text of a filter expression and its value.</summary>
    internal static class ObjectConcat
    {
        internal static string Concat(string text, object value)
        {
            // A null value converts to an empty string. For example, Concat("X = ", 7) gives "X =
            // 7".
            return text + Convert.ToString(value);
        }
    }

    /// <summary>A member's card with photo: the member photo and visit report's layout.</summary>
    public class MemberPhotoReport : MemberPhotoVisitReport
    {
    }
}
