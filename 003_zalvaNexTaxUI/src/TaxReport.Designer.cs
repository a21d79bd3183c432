namespace zalvaNex.Tax.UI
{
    partial class TaxReport
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            this.TaxReportDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.MaXrDetailReport = new DevExpress.XtraReports.UI.TopMarginBand();
            this.MaXrBottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.XrCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.labSalaryYear = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCustom = new DevExpress.XtraReports.UI.XRTable();
            this.XrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XrCell1_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.labMemberName = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrCell2_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.labMobile = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrCell3_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.labAddress = new DevExpress.XtraReports.UI.XRTableCell();
            this.TaxDailyReportFooter1 = new DevExpress.XtraReports.UI.PageFooterBand();
            this.tableData = new DevExpress.XtraReports.UI.XRTable();
            this.XrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellData1_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellData1_1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellData1_2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellData1_3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellData1_5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellData1_6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellData1_7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableTitle = new DevExpress.XtraReports.UI.XRTable();
            this.XrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTitle0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTitle1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTitle2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTitle4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTitle3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellData1_4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.tableSum = new DevExpress.XtraReports.UI.XRTable();
            this.XrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.sumTitle1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumTitle2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumTitle3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumTitle4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumTitle5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSum0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumTitle0 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.tableCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TaxReportDetail
            // 
            this.TaxReportDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableData});
            this.TaxReportDetail.Dpi = 96F;
            this.TaxReportDetail.HeightF = 25F;
            this.TaxReportDetail.Name = "TaxReportDetail";
            this.TaxReportDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.TaxReportDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // MaXrDetailReport
            // 
            this.MaXrDetailReport.Dpi = 96F;
            this.MaXrDetailReport.HeightF = 10F;
            this.MaXrDetailReport.Name = "MaXrDetailReport";
            this.MaXrDetailReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.MaXrDetailReport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // MaXrBottomMarginBand
            // 
            this.MaXrBottomMarginBand.Dpi = 96F;
            this.MaXrBottomMarginBand.HeightF = 0F;
            this.MaXrBottomMarginBand.Name = "MaXrBottomMarginBand";
            this.MaXrBottomMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.MaXrBottomMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableTitle,
            this.tableCustom,
            this.labSalaryYear});
            this.ReportHeader.Dpi = 96F;
            this.ReportHeader.HeightF = 112.1718F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // XrCompanyName
            // 
            this.XrCompanyName.Dpi = 96F;
            this.XrCompanyName.Font = new System.Drawing.Font("Microsoft JhengHei", 16F);
            this.XrCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.XrCompanyName.Name = "XrCompanyName";
            this.XrCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.XrCompanyName.SizeF = new System.Drawing.SizeF(788.9999F, 30.68754F);
            this.XrCompanyName.StylePriority.UseFont = false;
            this.XrCompanyName.StylePriority.UseTextAlignment = false;
            this.XrCompanyName.Text = "XrCompanyName";
            this.XrCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labSalaryYear
            // 
            this.labSalaryYear.Dpi = 96F;
            this.labSalaryYear.Font = new System.Drawing.Font("Microsoft JhengHei", 16F);
            this.labSalaryYear.LocationFloat = new DevExpress.Utils.PointFloat(0F, 30.6875F);
            this.labSalaryYear.Name = "labSalaryYear";
            this.labSalaryYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.labSalaryYear.SizeF = new System.Drawing.SizeF(788.9999F, 30.6875F);
            this.labSalaryYear.StylePriority.UseFont = false;
            this.labSalaryYear.StylePriority.UseTextAlignment = false;
            this.labSalaryYear.Text = "扣繳憑單";
            this.labSalaryYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tableCustom
            // 
            this.tableCustom.Dpi = 96F;
            this.tableCustom.Font = new System.Drawing.Font("Microsoft JhengHei", 10F);
            this.tableCustom.LocationFloat = new DevExpress.Utils.PointFloat(638.3F, 58.97222F);
            this.tableCustom.Name = "tableCustom";
            this.tableCustom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tableCustom.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.XrTableRow10});
            this.tableCustom.SizeF = new System.Drawing.SizeF(150.6999F, 53.19438F);
            this.tableCustom.StylePriority.UseFont = false;
            this.tableCustom.StylePriority.UsePadding = false;
            this.tableCustom.StylePriority.UseTextAlignment = false;
            this.tableCustom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // XrTableRow10
            // 
            this.XrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.XrCell1_0,
            this.labMemberName,
            this.XrCell2_0,
            this.labMobile,
            this.XrCell3_0,
            this.labAddress});
            this.XrTableRow10.Dpi = 96F;
            this.XrTableRow10.Name = "XrTableRow10";
            this.XrTableRow10.Weight = 1D;
            // 
            // XrCell1_0
            // 
            this.XrCell1_0.Dpi = 96F;
            this.XrCell1_0.Name = "XrCell1_0";
            this.XrCell1_0.Text = "姓名";
            this.XrCell1_0.Weight = 0.5630887198444272D;
            // 
            // labMemberName
            // 
            this.labMemberName.Dpi = 96F;
            this.labMemberName.Name = "labMemberName";
            this.labMemberName.Text = "labMemberName";
            this.labMemberName.Weight = 0.83669275963809982D;
            // 
            // XrCell2_0
            // 
            this.XrCell2_0.Dpi = 96F;
            this.XrCell2_0.Name = "XrCell2_0";
            this.XrCell2_0.Text = "手機號碼";
            this.XrCell2_0.Weight = 0.56310445569553133D;
            // 
            // labMobile
            // 
            this.labMobile.Dpi = 96F;
            this.labMobile.Name = "labMobile";
            this.labMobile.Text = "labMobile";
            this.labMobile.Weight = 1.2203897728251605D;
            // 
            // XrCell3_0
            // 
            this.XrCell3_0.Dpi = 96F;
            this.XrCell3_0.Name = "XrCell3_0";
            this.XrCell3_0.Text = "戶籍地址";
            this.XrCell3_0.Weight = 0.562109925888095D;
            // 
            // labAddress
            // 
            this.labAddress.Dpi = 96F;
            this.labAddress.Name = "labAddress";
            this.labAddress.Text = "labAddress";
            this.labAddress.Weight = 2.4112349485192011D;
            // 
            // TaxDailyReportFooter1
            // 
            this.TaxDailyReportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrCompanyName});
            this.TaxDailyReportFooter1.Dpi = 96F;
            this.TaxDailyReportFooter1.HeightF = 36F;
            this.TaxDailyReportFooter1.Name = "TaxDailyReportFooter1";
            // 
            // tableData
            // 
            this.tableData.BorderColor = System.Drawing.Color.DimGray;
            this.tableData.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableData.Dpi = 96F;
            this.tableData.Font = new System.Drawing.Font("Microsoft JhengHei", 10F);
            this.tableData.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableData.Name = "tableData";
            this.tableData.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.XrTableRow6});
            this.tableData.SizeF = new System.Drawing.SizeF(786F, 72.23F);
            this.tableData.StylePriority.UseBorderColor = false;
            this.tableData.StylePriority.UseBorders = false;
            this.tableData.StylePriority.UseFont = false;
            this.tableData.StylePriority.UseTextAlignment = false;
            this.tableData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // XrTableRow6
            // 
            this.XrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellData1_0,
            this.cellData1_1,
            this.cellData1_2,
            this.cellData1_3,
            this.cellData1_4,
            this.cellData1_5,
            this.cellData1_6,
            this.cellData1_7});
            this.XrTableRow6.Dpi = 96F;
            this.XrTableRow6.Name = "XrTableRow6";
            this.XrTableRow6.Weight = 1.4596029829401476D;
            // 
            // cellData1_0
            // 
            this.cellData1_0.Dpi = 96F;
            this.cellData1_0.Name = "cellData1_0";
            this.cellData1_0.StylePriority.UseTextAlignment = false;
            this.cellData1_0.Text = "cellData1_0";
            this.cellData1_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellData1_0.Weight = 0.26749528753391307D;
            // 
            // cellData1_1
            // 
            this.cellData1_1.Dpi = 96F;
            this.cellData1_1.Name = "cellData1_1";
            this.cellData1_1.StylePriority.UseTextAlignment = false;
            this.cellData1_1.Text = "cellData1_1";
            this.cellData1_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellData1_1.Weight = 0.38429915344748864D;
            // 
            // cellData1_2
            // 
            this.cellData1_2.Dpi = 96F;
            this.cellData1_2.Name = "cellData1_2";
            this.cellData1_2.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 96F);
            this.cellData1_2.StylePriority.UsePadding = false;
            this.cellData1_2.StylePriority.UseTextAlignment = false;
            this.cellData1_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellData1_2.Weight = 0.19058780360483621D;
            // 
            // cellData1_3
            // 
            this.cellData1_3.Dpi = 96F;
            this.cellData1_3.Name = "cellData1_3";
            this.cellData1_3.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 96F);
            this.cellData1_3.StylePriority.UsePadding = false;
            this.cellData1_3.StylePriority.UseTextAlignment = false;
            this.cellData1_3.Text = "cellData1_3";
            this.cellData1_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellData1_3.Weight = 0.27262040336629833D;
            // 
            // cellData1_5
            // 
            this.cellData1_5.Dpi = 96F;
            this.cellData1_5.Name = "cellData1_5";
            this.cellData1_5.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 96F);
            this.cellData1_5.StylePriority.UsePadding = false;
            this.cellData1_5.StylePriority.UseTextAlignment = false;
            this.cellData1_5.Text = "cellData1_5";
            this.cellData1_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellData1_5.Weight = 0.27262090423524872D;
            // 
            // cellData1_6
            // 
            this.cellData1_6.Dpi = 96F;
            this.cellData1_6.Name = "cellData1_6";
            this.cellData1_6.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 96F);
            this.cellData1_6.StylePriority.UsePadding = false;
            this.cellData1_6.StylePriority.UseTextAlignment = false;
            this.cellData1_6.Text = "cellData1_6";
            this.cellData1_6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellData1_6.Weight = 3.9259815326348722D;
            // 
            // cellData1_7
            // 
            this.cellData1_7.Dpi = 96F;
            this.cellData1_7.Name = "cellData1_7";
            this.cellData1_7.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 96F);
            this.cellData1_7.StylePriority.UsePadding = false;
            this.cellData1_7.StylePriority.UseTextAlignment = false;
            this.cellData1_7.Text = "cellData1_7";
            this.cellData1_7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellData1_7.Weight = 0.27262090423524872D;
            // 
            // tableTitle
            // 
            this.tableTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableTitle.BorderColor = System.Drawing.Color.DimGray;
            this.tableTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableTitle.Dpi = 96F;
            this.tableTitle.Font = new System.Drawing.Font("Microsoft JhengHei", 10F);
            this.tableTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58.97F);
            this.tableTitle.Name = "tableTitle";
            this.tableTitle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.XrTableRow7,
            this.XrTableRow4});
            this.tableTitle.SizeF = new System.Drawing.SizeF(789F, 53.19F);
            this.tableTitle.StylePriority.UseBackColor = false;
            this.tableTitle.StylePriority.UseBorderColor = false;
            this.tableTitle.StylePriority.UseBorders = false;
            this.tableTitle.StylePriority.UseFont = false;
            this.tableTitle.StylePriority.UseTextAlignment = false;
            this.tableTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // XrTableRow7
            // 
            this.XrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTitle0,
            this.cellTitle1,
            this.cellTitle2,
            this.cellTitle3,
            this.cellTitle4});
            this.XrTableRow7.Dpi = 96F;
            this.XrTableRow7.Name = "XrTableRow7";
            this.XrTableRow7.Weight = 1D;
            // 
            // cellTitle0
            // 
            this.cellTitle0.Dpi = 96F;
            this.cellTitle0.Name = "cellTitle0";
            this.cellTitle0.RowSpan = 2;
            this.cellTitle0.Text = "所得\r\n人(\r\n職\r\n員)";
            this.cellTitle0.Weight = 0.26749528753391307D;
            // 
            // cellTitle1
            // 
            this.cellTitle1.Dpi = 96F;
            this.cellTitle1.Name = "cellTitle1";
            this.cellTitle1.RowSpan = 2;
            this.cellTitle1.Text = "扣繳義務人填報給付總額";
            this.cellTitle1.Weight = 1.4557867102821818D;
            // 
            // cellTitle2
            // 
            this.cellTitle2.Dpi = 96F;
            this.cellTitle2.Name = "cellTitle2";
            this.cellTitle2.Text = "扣繳義務人註記";
            this.cellTitle2.Weight = 0.23858630771980291D;
            // 
            // cellTitle3
            // 
            this.cellTitle3.Dpi = 96F;
            this.cellTitle3.Name = "cellTitle3";
            this.cellTitle3.Text = "天災事故申請減免查核";
            this.cellTitle3.Weight = 0.34108537627646973D;
            // 
            // cellTitle4
            // 
            this.cellTitle4.Dpi = 96F;
            this.cellTitle4.Name = "cellTitle4";
            this.cellTitle4.RowSpan = 2;
            this.cellTitle4.Text = "總計\r\n(xx頁次)";
            this.cellTitle4.Weight = 0.34028051068682071D;
            // 
            // XrTableRow4
            // 
            this.XrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.XrTableCell2,
            this.XrTableCell3,
            this.XrTableCell4,
            this.XrTableCell5,
            this.XrTableCell6,
            this.XrTableCell7,
            this.XrTableCell8,
            this.XrTableCell9});
            this.XrTableRow4.Dpi = 96F;
            this.XrTableRow4.Name = "XrTableRow4";
            this.XrTableRow4.Weight = 1.3205436399559103D;
            // 
            // XrTableCell2
            // 
            this.XrTableCell2.Dpi = 96F;
            this.XrTableCell2.Name = "XrTableCell2";
            this.XrTableCell2.Text = "XrTableCell2";
            this.XrTableCell2.Weight = 0.26749528753391307D;
            // 
            // XrTableCell3
            // 
            this.XrTableCell3.Dpi = 96F;
            this.XrTableCell3.Name = "XrTableCell3";
            this.XrTableCell3.Text = "XrTableCell3";
            this.XrTableCell3.Weight = 0.38429915344748864D;
            // 
            // XrTableCell4
            // 
            this.XrTableCell4.Dpi = 96F;
            this.XrTableCell4.Name = "XrTableCell4";
            this.XrTableCell4.Text = "(3)薪資";
            this.XrTableCell4.Weight = 0.19058780360483621D;
            // 
            // XrTableCell5
            // 
            this.XrTableCell5.Dpi = 96F;
            this.XrTableCell5.Name = "XrTableCell5";
            this.XrTableCell5.Text = "(4)兼職薪資";
            this.XrTableCell5.Weight = 0.27262040336629833D;
            // 
            // XrTableCell6
            // 
            this.XrTableCell6.Dpi = 96F;
            this.XrTableCell6.Name = "XrTableCell6";
            this.XrTableCell6.Text = "(5)執行業務報酬";
            this.XrTableCell6.Weight = 0.27200155988944827D;
            // 
            // XrTableCell7
            // 
            this.XrTableCell7.Dpi = 96F;
            this.XrTableCell7.Name = "XrTableCell7";
            this.XrTableCell7.Text = "(6)稿費等";
            this.XrTableCell7.Weight = 0.27262090423524872D;
            // 
            // XrTableCell9
            // 
            this.XrTableCell9.Dpi = 96F;
            this.XrTableCell9.Name = "XrTableCell9";
            this.XrTableCell9.Text = "XrTableCell9";
            this.XrTableCell9.Weight = 0.34028051068682071D;
            // 
            // XrTableCell8
            // 
            this.XrTableCell8.Dpi = 96F;
            this.XrTableCell8.Name = "XrTableCell8";
            this.XrTableCell8.Text = "(7)競技運動";
            this.XrTableCell8.Weight = 0.27262090423524872D;
            // 
            // cellData1_4
            // 
            this.cellData1_4.Dpi = 96F;
            this.cellData1_4.Name = "cellData1_4";
            this.cellData1_4.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 96F);
            this.cellData1_4.StylePriority.UsePadding = false;
            this.cellData1_4.StylePriority.UseTextAlignment = false;
            this.cellData1_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellData1_4.Weight = 0.27200155988944827D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableSum});
            this.ReportFooter.Dpi = 96F;
            this.ReportFooter.HeightF = 25F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // tableSum
            // 
            this.tableSum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableSum.BorderColor = System.Drawing.Color.DimGray;
            this.tableSum.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableSum.Dpi = 96F;
            this.tableSum.Font = new System.Drawing.Font("Microsoft JhengHei", 10F);
            this.tableSum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableSum.Name = "tableSum";
            this.tableSum.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.XrTableRow8});
            this.tableSum.SizeF = new System.Drawing.SizeF(786F, 25.25F);
            this.tableSum.StylePriority.UseBackColor = false;
            this.tableSum.StylePriority.UseBorderColor = false;
            this.tableSum.StylePriority.UseBorders = false;
            this.tableSum.StylePriority.UseFont = false;
            this.tableSum.StylePriority.UseTextAlignment = false;
            this.tableSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // XrTableRow8
            // 
            this.XrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.sumTitle0,
            this.sumTitle1,
            this.sumTitle2,
            this.sumTitle3,
            this.sumTitle4,
            this.sumTitle5,
            this.cellSum0});
            this.XrTableRow8.Dpi = 96F;
            this.XrTableRow8.Name = "XrTableRow8";
            this.XrTableRow8.Weight = 1D;
            // 
            // sumTitle1
            // 
            this.sumTitle1.Dpi = 96F;
            this.sumTitle1.Name = "sumTitle1";
            this.sumTitle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 96F);
            this.sumTitle1.StylePriority.UsePadding = false;
            this.sumTitle1.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.sumTitle1.Summary = xrSummary1;
            this.sumTitle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.sumTitle1.Weight = 0.38430203532259159D;
            // 
            // sumTitle2
            // 
            this.sumTitle2.Dpi = 96F;
            this.sumTitle2.Name = "sumTitle2";
            this.sumTitle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 96F);
            this.sumTitle2.StylePriority.UsePadding = false;
            this.sumTitle2.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:n}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.sumTitle2.Summary = xrSummary2;
            this.sumTitle2.Text = "sum3";
            this.sumTitle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.sumTitle2.Weight = 0.19056936037975752D;
            // 
            // sumTitle3
            // 
            this.sumTitle3.Dpi = 96F;
            this.sumTitle3.Name = "sumTitle3";
            this.sumTitle3.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 96F);
            this.sumTitle3.StylePriority.UsePadding = false;
            this.sumTitle3.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:n}";
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.sumTitle3.Summary = xrSummary3;
            this.sumTitle3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.sumTitle3.Weight = 0.27258375313152145D;
            // 
            // sumTitle4
            // 
            this.sumTitle4.Dpi = 96F;
            this.sumTitle4.Name = "sumTitle4";
            this.sumTitle4.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 96F);
            this.sumTitle4.StylePriority.UsePadding = false;
            this.sumTitle4.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:n}";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.sumTitle4.Summary = xrSummary4;
            this.sumTitle4.Text = "sum5";
            this.sumTitle4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.sumTitle4.Weight = 0.27413173953503388D;
            // 
            // sumTitle5
            // 
            this.sumTitle5.Dpi = 96F;
            this.sumTitle5.Name = "sumTitle5";
            this.sumTitle5.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 96F);
            this.sumTitle5.StylePriority.UsePadding = false;
            this.sumTitle5.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:n}";
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.sumTitle5.Summary = xrSummary5;
            this.sumTitle5.Text = "sum6";
            this.sumTitle5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.sumTitle5.Weight = 0.26880857189186172D;
            // 
            // cellSum0
            // 
            this.cellSum0.Dpi = 96F;
            this.cellSum0.Name = "cellSum0";
            this.cellSum0.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 96F);
            this.cellSum0.StylePriority.UsePadding = false;
            this.cellSum0.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:n}";
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellSum0.Summary = xrSummary6;
            this.cellSum0.Text = "sum7";
            this.cellSum0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum0.Weight = 3.9269112166271288D;
            // 
            // sumTitle0
            // 
            this.sumTitle0.Dpi = 96F;
            this.sumTitle0.Name = "sumTitle0";
            this.sumTitle0.StylePriority.UseTextAlignment = false;
            this.sumTitle0.Text = "總計\r\n(xx頁次)";
            this.sumTitle0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.sumTitle0.Weight = 0.26753440227024782D;
            // 
            // TaxReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TaxReportDetail,
            this.MaXrDetailReport,
            this.MaXrBottomMarginBand,
            this.ReportHeader,
            this.TaxDailyReportFooter1,
            this.ReportFooter});
            this.Margins = new System.Drawing.Printing.Margins(108, 98, 0, 10);
            this.PageHeight = 1200;
            this.PageWidth = 840;
            this.PaperKind = System.Drawing.Printing.PaperKind.CSheet;
            this.SnapGridSize = 15.875F;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.tableCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand TaxReportDetail;
        private DevExpress.XtraReports.UI.TopMarginBand MaXrDetailReport;
        private DevExpress.XtraReports.UI.BottomMarginBand MaXrBottomMarginBand;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel XrCompanyName;
        private DevExpress.XtraReports.UI.XRLabel labSalaryYear;
        private DevExpress.XtraReports.UI.XRTable tableCustom;
        private DevExpress.XtraReports.UI.XRTableRow XrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell XrCell1_0;
        private DevExpress.XtraReports.UI.XRTableCell labMemberName;
        private DevExpress.XtraReports.UI.XRTableCell XrCell2_0;
        private DevExpress.XtraReports.UI.XRTableCell labMobile;
        private DevExpress.XtraReports.UI.XRTableCell XrCell3_0;
        private DevExpress.XtraReports.UI.XRTableCell labAddress;
        private DevExpress.XtraReports.UI.PageFooterBand TaxDailyReportFooter1;
        private DevExpress.XtraReports.UI.XRTable tableData;
        private DevExpress.XtraReports.UI.XRTableRow XrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell cellData1_0;
        private DevExpress.XtraReports.UI.XRTableCell cellData1_1;
        private DevExpress.XtraReports.UI.XRTableCell cellData1_2;
        private DevExpress.XtraReports.UI.XRTableCell cellData1_3;
        private DevExpress.XtraReports.UI.XRTableCell cellData1_5;
        private DevExpress.XtraReports.UI.XRTableCell cellData1_6;
        private DevExpress.XtraReports.UI.XRTableCell cellData1_7;
        private DevExpress.XtraReports.UI.XRTable tableTitle;
        private DevExpress.XtraReports.UI.XRTableRow XrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell cellTitle0;
        private DevExpress.XtraReports.UI.XRTableCell cellTitle1;
        private DevExpress.XtraReports.UI.XRTableCell cellTitle2;
        private DevExpress.XtraReports.UI.XRTableCell cellTitle4;
        private DevExpress.XtraReports.UI.XRTableRow XrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell cellTitle3;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell cellData1_4;
        private DevExpress.XtraReports.UI.GroupFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRTable tableSum;
        private DevExpress.XtraReports.UI.XRTableRow XrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell sumTitle0;
        private DevExpress.XtraReports.UI.XRTableCell sumTitle1;
        private DevExpress.XtraReports.UI.XRTableCell sumTitle2;
        private DevExpress.XtraReports.UI.XRTableCell sumTitle3;
        private DevExpress.XtraReports.UI.XRTableCell sumTitle4;
        private DevExpress.XtraReports.UI.XRTableCell sumTitle5;
        private DevExpress.XtraReports.UI.XRTableCell cellSum0;
    }
}
