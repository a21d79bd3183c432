/*
 * A multi-column report whose detail band holds a subreport, filled per data row with one member's
 * details. The constructor creates three lookup objects, builds the layout, then assigns a
 * MemberPhotoReport as the subreport's source. Before each subreport prints, the current row's
 * MemberID and FamilyInfoID drive lookups that fill that report's data source and its member,
 * education, group and family tables.
 */
namespace zalvaNex.Member.Report
{

    using zalvaNex.Member.Biz;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System;

    public class MulMemberPhotoReport : XtraReport
    {
        /// <summary>
        /// Shared across all rows: its IDs are overwritten for each row before lookups, and the
        /// other two objects copy its MemberID.
        /// </summary>
        private MemberDoc memberDoc;
        private Member2EduDoc member2EduDoc;
        private Member2GroupDoc member2GroupDoc;
        private IContainer components = null;
        private DetailBand Detail;
        private XRPageBreak xrPageBreak1;
        private XRSubreport xrSubreport;
        private XRLabel xrLabel1;
        private BottomMarginBand BottomMargin;
        private TopMarginBand TopMargin;

        public MulMemberPhotoReport()
        {
            this.memberDoc = new MemberDoc();
            this.member2EduDoc = new Member2EduDoc();
            this.member2GroupDoc = new Member2GroupDoc();
            this.components = ReportHelpers.ContainerHolder.Container;
            // Must run before CreateDataBindings, which uses the xrSubreport created here.
            this.InitializeComponent();
            this.PrintingSystem.ShowMarginsWarning = ReportHelpers.EmbeddedData.ReadInt(13672) != 0;
            this.CreateDataBindings();
        }

        public void ShowReportDialog()
        {
            this.ShowPreviewDialog();
        }

        public void ShowReport()
        {
            this.ShowPreview();
        }

        public void CreateDataBindings()
        {
            try
            {
                MemberPhotoReport memberInfoReport = new MemberPhotoReport();

                memberInfoReport.BeginInit();

                this.xrSubreport.ReportSource = memberInfoReport;

                memberInfoReport.EndInit();


            }
            catch (Exception ex)
            {

                // Errors are only logged, so the report still builds, with no subreport source.
                Console.WriteLine(ex.ToString());

            }
            finally
            {

            }
        }

        private void xrSubreport_BeforePrint(object sender, PrintEventArgs e)
        {


            try
            {
                // A DBNull or non-numeric value makes Convert.ToInt32 throw, so that row's
                // subreport is cancelled below.
                memberDoc.MemberID = Convert.ToInt32(this.GetCurrentColumnValue("MemberID"));
                memberDoc.FamilyInfoID = Convert.ToInt32(this.GetCurrentColumnValue("FamilyInfoID"));
                // The cast holds only because CreateDataBindings assigned a MemberPhotoReport as
                // ReportSource; if that failed, this throws and the catch logs the error and
                // skips printing the subreport for this row.
                MemberPhotoReport report =
                (MemberPhotoReport)(this.xrSubreport.ReportSource);
                DataSet ds_Member = memberDoc.FindDataSetByID(true);
                report.DataSource = ds_Member.Tables[ReportHelpers.EmbeddedData.ReadInt(13472)];
                report.DtMember = ds_Member.Tables[ReportHelpers.EmbeddedData.ReadInt(13476)];


                member2EduDoc.MemberID = memberDoc.MemberID;
                DataSet ds_Edu = member2EduDoc.FindByMemberID();

                report.DtEdu = ds_Edu.Tables[ReportHelpers.EmbeddedData.ReadInt(13480)];


                member2GroupDoc.MemberID = memberDoc.MemberID;

                // Groups are looked up by family, so every member of one family gets the same
                // group table.
                DataSet ds_Group = member2GroupDoc.FindByFamilyInfoID(memberDoc.FamilyInfoID);
                report.DtGroup = ds_Group.Tables[ReportHelpers.EmbeddedData.ReadInt(13484)];

                DataSet ds_Family = memberDoc.FindByFamilyInfoID();
                report.DtFamily = ds_Family.Tables[ReportHelpers.EmbeddedData.ReadInt(13488)];


            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                // Cancelling skips only this row's subreport; the rest of the report keeps
                // printing.
                e.Cancel = true;
            }

        }
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.xrPageBreak1 = new XRPageBreak();
            this.xrLabel1 = new XRLabel();
            this.xrSubreport = new XRSubreport();
            this.BottomMargin = new BottomMarginBand();
            this.TopMargin = new TopMarginBand();
            this.BeginInit();
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrPageBreak1, this.xrLabel1, this.xrSubreport });
            this.Detail.HeightF = 96f;
            this.Detail.MultiColumn.ColumnSpacing = 8f;
            this.Detail.MultiColumn.ColumnWidth = 502f;
            this.Detail.MultiColumn.Direction = DevExpress.XtraReports.UI.ColumnDirection.AcrossThenDown;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.Detail.RepeatCountOnEmptyDataSource = 0;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(32f, 44f);
            this.xrPageBreak1.Name = "xrPageBreak1";
            this.xrLabel1.ForeColor = System.Drawing.Color.Transparent;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(32f, 16f);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(311f, 23f);
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.Text = "xrLabel1";
            this.xrSubreport.LocationFloat = new DevExpress.Utils.PointFloat(32f, 72f);
            this.xrSubreport.Name = "xrSubreport";
            this.xrSubreport.SizeF = new System.Drawing.SizeF(181f, 20f);
            this.xrSubreport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSubreport_BeforePrint);
            this.BottomMargin.HeightF = 3.37820879f;
            this.BottomMargin.Name = "BottomMargin";
            this.TopMargin.HeightF = 3.5f;
            this.TopMargin.Name = "TopMargin";
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail, this.TopMargin, this.BottomMargin });
            this.Margins = new System.Drawing.Printing.Margins(9, 26, 4, 3);
            this.PageHeight = 295;
            this.PageWidth = 210;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "18.2";
            this.EndInit();
        }
    }
}
