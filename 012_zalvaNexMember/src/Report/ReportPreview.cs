using DevExpress.XtraReports.UI;

namespace zalvaNex.Member.Report
{
    /// <summary>The member record window's print menu opens its reports with ShowReportPreview.</summary>
    public static class ReportPreview
    {
        public static void ShowReportPreview(this XtraReport report)
        {
            report.ShowPreview();
        }
    }
}
