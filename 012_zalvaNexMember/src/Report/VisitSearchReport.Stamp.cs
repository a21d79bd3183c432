using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Report
{
    public partial class VisitSearchReport
    {
        /// <summary>Prints the approval stamp boxes (StampDoc) in the report header.</summary>
        public void CreateStamp(StampDoc stampDoc)
        {
            StampReport stamp = new StampReport();
            stamp.CreateStamp(stampDoc);
            this.ReportHeaderSubreport.ReportSource = stamp;
        }

        public void ShowReportPreviewDialog()
        {
            this.ShowReportDialog();
        }
    }
}
