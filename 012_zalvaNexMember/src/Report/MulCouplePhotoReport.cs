/*
 * Prints a grid of couple photo cards, one CouplePhotoReport subreport per data row, laid out
 * across then down in 344-wide columns on a small custom page. The constructor builds the band
 * layout, then attaches one CouplePhotoReport instance as the subreport source, and that instance
 * is reused for every row. Before each card prints, the handler copies the row's MemberID and
 * FamilyInfoID into the shared MemberDoc and gives the subreport new member, spouse and family
 * tables.
 */
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.Report
{
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Drawing;
    using System.Drawing.Printing;

    public class MulCouplePhotoReport : XtraReport
    {
        private MemberDoc member;

        private Member2EduDoc member2EduDoc;
        private Member2GroupDoc member2GroupDoc;
        private System.ComponentModel.IContainer components = null;

        private DetailBand Detail;
        private BottomMarginBand BottomMargin;
        private TopMarginBand TopMargin;
        private XRLabel labInfoID;
        private XRSubreport subInfoReport;
        private XRPageBreak xrPageBreak1;

        public MulCouplePhotoReport()
        {
            member = new MemberDoc();
            member2EduDoc = new Member2EduDoc();
            member2GroupDoc = new Member2GroupDoc();
            InitializeComponent();
            // Hides the printing system's warning about margins, since InitializeComponent sets
            // the left and right margins to zero.
            PrintingSystem.ShowMarginsWarning = false;
            CreateDataBindings();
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
                // This local shadows the field. The field, created in InitializeComponent,
                // receives it through this.subInfoReport, so this method must run after
                // InitializeComponent.
                var subInfoReport = new CouplePhotoReport();
                ((System.ComponentModel.ISupportInitialize)(subInfoReport)).BeginInit();
                this.subInfoReport.ReportSource = subInfoReport;
                ((System.ComponentModel.ISupportInitialize)(subInfoReport)).EndInit();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }


        private void xrSubBaptism_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // A DBNull column value makes Convert throw, and the catch then skips the card.
                member.MemberID =
                       Convert.ToInt32(GetCurrentColumnValue("MemberID"));
                member.FamilyInfoID =
                       Convert.ToInt32(GetCurrentColumnValue("FamilyInfoID"));
                // The cast assumes ReportSource still holds the CouplePhotoReport set in
                // CreateDataBindings; any failure here skips printing the card for this row.
                CouplePhotoReport report = (CouplePhotoReport)subInfoReport.ReportSource;

                report.Caption = member.MemberNames;
                // These lookups read the IDs assigned just above on the shared member object, so
                // they must come after those assignments.
                report.DtMember = member.FindDataSetByID(false).Tables[0];
                report.DtSpouse = member.FindDataSetBySpouseID(true).Tables[0];
                report.DtFamily = member.FindByFamilyInfoID().Tables[0];
            }
            catch (Exception)
            {
                // Cancels only this row's card, and other rows still print.
                e.Cancel = true;
            }
        }

        #region 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.labInfoID = new DevExpress.XtraReports.UI.XRLabel();
            this.subInfoReport = new DevExpress.XtraReports.UI.XRSubreport();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageBreak1,
            this.labInfoID,
            this.subInfoReport});
            this.Detail.HeightF = 150F;
            this.Detail.MultiColumn.ColumnSpacing = 19F;
            this.Detail.MultiColumn.ColumnWidth = 344F;
            this.Detail.MultiColumn.Direction = DevExpress.XtraReports.UI.ColumnDirection.AcrossThenDown;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.RepeatCountOnEmptyDataSource = 0;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPageBreak1
            // 
            this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(9.999991F, 144F);
            this.xrPageBreak1.Name = "xrPageBreak1";
            // 
            // labInfoID
            // 
            this.labInfoID.ForeColor = System.Drawing.Color.Transparent;
            this.labInfoID.LocationFloat = new DevExpress.Utils.PointFloat(232.0416F, 122F);
            this.labInfoID.Name = "labInfoID";
            this.labInfoID.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.labInfoID.SizeF = new System.Drawing.SizeF(99.97913F, 7.5F);
            this.labInfoID.StylePriority.UseForeColor = false;
            this.labInfoID.Text = "labInfoID";
            // 
            // subInfoReport
            // 
            this.subInfoReport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.subInfoReport.Name = "subInfoReport";
            this.subInfoReport.SizeF = new System.Drawing.SizeF(344F, 142F);
            this.subInfoReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSubBaptism_BeforePrint);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 3F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 3.333333F;
            this.TopMargin.Name = "TopMargin";
            // 
            // MulCouplePhotoReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 3, 3);
            this.PageHeight = 148;
            this.PageWidth = 200;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "16.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            
        }

        #endregion 设计器生成的代码
    }
}
