/*
 * Prints household relations. The report's own data is the household's members, one detail line
 * each. A detail report band holds the related households' members with their relation. Callers
 * set both tables and the caption before showing the preview.
 */
using System.Data;
using DevExpress.XtraReports.UI;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// The household relations printout: the household's members, then the related households'
    /// members with their relation.
    /// </summary>
    public class FamilyGroupReport : XtraReport
    {
        private ReportHeaderBand header = new ReportHeaderBand();
        private XRLabel captionLabel = new XRLabel();
        private DetailBand detail = new DetailBand();
        private XRLabel memberLabel = new XRLabel();
        private DetailReportBand relationReport = new DetailReportBand();
        private DetailBand relationDetail = new DetailBand();
        private XRLabel relationLabel = new XRLabel();
        private XRLabel relationMemberLabel = new XRLabel();

        public FamilyGroupReport()
        {
            header.Controls.Add(captionLabel);
            detail.Controls.Add(memberLabel);
            // A binding with no data source reads from the data of the band it sits in, so these
            // labels take their columns from DtFamily and DtRelation.
            memberLabel.DataBindings.Add(new XRBinding("Text", null, "MemberName"));
            relationDetail.Controls.AddRange(new XRControl[] { relationLabel, relationMemberLabel });
            relationLabel.DataBindings.Add(new XRBinding("Text", null, "FamilyRelation"));
            relationMemberLabel.DataBindings.Add(new XRBinding("Text", null, "CName"));
            relationReport.Bands.Add(relationDetail);
            Bands.AddRange(new Band[] { header, detail, relationReport });
        }

        public DataTable DtFamily
        {
            // DtFamily and DtRelation are write-only and just replace the data sources.
            set { DataSource = value; }
        }

        public DataTable DtRelation
        {
            set { relationReport.DataSource = value; }
        }

        public string Caption
        {
            get { return captionLabel.Text; }
            set { captionLabel.Text = value; }
        }

        public void ShowReportPreview()
        {
            ShowPreview();
        }
    }
}
