using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;



namespace zalvaNex.Finance.Report {
    public class DailySubHangReport : DevExpress.XtraReports.UI.XtraReport {
        private IContainer components = null;

        public DailySubHangReport() {
            InitializeComponent();
        }
        
        public void ShowReportDialog() {
            this.ShowPreviewDialog();
        }
        public void ShowReport() {
            this.ShowPreview();
        }

        public decimal TotalBudget{

            set { this.totalBudgetCell.Text = value.ToString("n2"); }
        }

        public decimal TotalSumAmount
        {

            set { this.totalSumCell.Text = value.ToString("n2"); }
        }

        public decimal TotalDiffAmount
        {

            set { this.totalDiffCell.Text = value.ToString("n2"); }
        }
        public string Title
        {
            set { this.titleCell.Text = value; }
        }
        public decimal CarryAmount
        {
            set { this.carryAmountCell.Text = value.ToString("n2"); }
        }
        public decimal GrandTotalAmount
        {
            set { this.grandTotalAmountCell.Text = value.ToString("n2"); }
        }
        public string CarryName
        {
            set { this.carryNameCell.Text = value; }
        }
        public string BudgetYear {
            set { this.budgetYearCell.Text = value; }

        }
        public void CreateDataBindings() {
            subHangNameCell.DataBindings.Add(new XRBinding("Text", DataSource, "SubHangName", "{0:n2}"));
            budgetCell.DataBindings.Add(new XRBinding("Text", DataSource, "Budget", "{0:n2}"));
            codeCell.DataBindings.Add(new XRBinding("Text", DataSource, "Code", "{0:n2}"));
            sumCell.DataBindings.Add(new XRBinding("Text", DataSource, "Sum", "{0:n2}"));
            diffAmountCell.DataBindings.Add(new XRBinding("Text", DataSource, "DiffAmount", "{0:n2}"));


            runningBudgetCell.DataBindings.Add(new XRBinding("Text", DataSource, "Budget", "{0:n2}"));
            totalBudgetSumCell.DataBindings.Add(new XRBinding("Text", DataSource, "Budget", "{0:n2}"));
            totalSpentSumCell.DataBindings.Add(new XRBinding("Text", DataSource, "Sum", "{0:n2}"));
            totalDiffSumCell.DataBindings.Add(new XRBinding("Text", DataSource, "DiffAmount", "{0:n2}"));


            grandTotalCodeCell.DataBindings.Add(new XRBinding("Text", DataSource, "Code", "{0:n2}"));
            grandTotalSumCell.DataBindings.Add(new XRBinding("Text", DataSource, "Sum", "{0:n2}"));
            grandTotalDiffCell.DataBindings.Add(new XRBinding("Text", DataSource, "DiffAmount", "{0:n2}"));
        }

        private DevExpress.XtraReports.UI.XRTableCell totalDiffSumCell;
        private DevExpress.XtraReports.UI.XRTableCell totalSpentSumCell;
        private DevExpress.XtraReports.UI.XRTableCell totalBudgetSumCell;
        private DevExpress.XtraReports.UI.XRTableCell totalSpacerCell;
        private DevExpress.XtraReports.UI.XRTableCell totalCaptionCell;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable detailTable;
        private DevExpress.XtraReports.UI.XRTableRow detailRow;
        private DevExpress.XtraReports.UI.XRTableCell subHangNameCell;
        private DevExpress.XtraReports.UI.XRTableCell codeCell;
        private DevExpress.XtraReports.UI.XRTableCell budgetCell;
        private DevExpress.XtraReports.UI.XRTableCell sumCell;
        private DevExpress.XtraReports.UI.XRTableCell diffAmountCell;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
        private DevExpress.XtraReports.UI.XRTable headerTable;
        private DevExpress.XtraReports.UI.XRTableRow titleRow;
        private DevExpress.XtraReports.UI.XRTableCell titleCell;
        private DevExpress.XtraReports.UI.XRTableRow captionRow;
        private DevExpress.XtraReports.UI.XRTableCell yearCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell codeCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell nameCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell budgetCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell spentCaptionCell;
        private DevExpress.XtraReports.UI.XRTableRow budgetYearRow;
        private DevExpress.XtraReports.UI.XRTableCell budgetYearCell;
        private DevExpress.XtraReports.UI.XRTableCell totalBudgetCell;
        private DevExpress.XtraReports.UI.XRTableCell runningBudgetCell;
        private DevExpress.XtraReports.UI.XRTableCell totalSumCell;
        private DevExpress.XtraReports.UI.XRTableCell totalDiffCell;
        private DevExpress.XtraReports.UI.ReportFooterBand reportFooterBand;
        private DevExpress.XtraReports.UI.XRTable footerTable;
        private DevExpress.XtraReports.UI.XRTableRow totalRow;
        private DevExpress.XtraReports.UI.XRTableRow carryRow;
        private DevExpress.XtraReports.UI.XRTableCell carryNameCell;
        private DevExpress.XtraReports.UI.XRTableCell carrySpacerCell;
        private DevExpress.XtraReports.UI.XRTableCell carryAmountCell;
        private DevExpress.XtraReports.UI.XRTableCell carryBlankCell1;
        private DevExpress.XtraReports.UI.XRTableCell carryBlankCell2;
        private DevExpress.XtraReports.UI.XRTableRow grandTotalRow;
        private DevExpress.XtraReports.UI.XRTableCell grandTotalCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell grandTotalCodeCell;
        private DevExpress.XtraReports.UI.XRTableCell grandTotalAmountCell;
        private DevExpress.XtraReports.UI.XRTableCell grandTotalSumCell;
        private DevExpress.XtraReports.UI.XRTableCell grandTotalDiffCell;
        private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand;

        /// <summary>
        /// <para>Required method for Designer support - do not modify the contents of this method with the code editor.</para>
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary10 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary11 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary12 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.detailTable = new DevExpress.XtraReports.UI.XRTable();
            this.detailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.subHangNameCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.codeCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.budgetCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.diffAmountCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.headerTable = new DevExpress.XtraReports.UI.XRTable();
            this.titleRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.titleCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.captionRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.yearCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.codeCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.nameCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.budgetCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.spentCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.budgetYearRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.budgetYearCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalBudgetCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.runningBudgetCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalSumCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalDiffCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.reportFooterBand = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.footerTable = new DevExpress.XtraReports.UI.XRTable();
            this.totalRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.totalCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalSpacerCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalBudgetSumCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalSpentSumCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalDiffSumCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.carryRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.carryNameCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.carrySpacerCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.carryAmountCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.carryBlankCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.carryBlankCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.grandTotalRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.grandTotalCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.grandTotalCodeCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.grandTotalAmountCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.grandTotalSumCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.grandTotalDiffCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.reportHeaderBand = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailTable});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "ca4bc75f24b5463dfa41901f5d8d7fecf";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.RepeatCountOnEmptyDataSource = 1;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailTable
            // 
            this.detailTable.BorderColor = System.Drawing.Color.DimGray;
            this.detailTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.detailTable.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.detailTable.Name = "c4bbd1f337d0cd5baa33632ea49ef8e9c";
            this.detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.detailRow});
            this.detailTable.SizeF = new System.Drawing.SizeF(800F, 20F);
            this.detailTable.StylePriority.UseBorderColor = false;
            this.detailTable.StylePriority.UseBorders = false;
            this.detailTable.StylePriority.UseFont = false;
            this.detailTable.StylePriority.UseTextAlignment = false;
            this.detailTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // detailRow
            // 
            this.detailRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.detailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.subHangNameCell,
            this.codeCell,
            this.budgetCell,
            this.sumCell,
            this.diffAmountCell});
            this.detailRow.Name = "cc65c73d4a0ab045dc407c431f0ecccc3";
            this.detailRow.StylePriority.UseBackColor = false;
            this.detailRow.Weight = 1;
            // 
            // subHangNameCell
            // 
            this.subHangNameCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.subHangNameCell.Name = "ce1c4c6041868c65495db1f1cdd371ea6";
            this.subHangNameCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.subHangNameCell.StylePriority.UseBorders = false;
            this.subHangNameCell.StylePriority.UsePadding = false;
            this.subHangNameCell.StylePriority.UseTextAlignment = false;
            this.subHangNameCell.Text = "field";
            this.subHangNameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.subHangNameCell.Weight = 1.1829582498720036;
            // 
            // codeCell
            // 
            this.codeCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.codeCell.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codeCell.Name = "c146a51012f2fa4c131ac01b677973ceb";
            this.codeCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.codeCell.StylePriority.UseBorders = false;
            this.codeCell.StylePriority.UseFont = false;
            this.codeCell.StylePriority.UsePadding = false;
            this.codeCell.StylePriority.UseTextAlignment = false;
            this.codeCell.Text = "0";
            this.codeCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.codeCell.Weight = 0.78195825731728663;
            // 
            // budgetCell
            // 
            this.budgetCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.budgetCell.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.budgetCell.Name = "c6ec4b15ea6797e5fc62cbac5e76be548";
            this.budgetCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.budgetCell.StylePriority.UseBorders = false;
            this.budgetCell.StylePriority.UseFont = false;
            this.budgetCell.StylePriority.UsePadding = false;
            this.budgetCell.StylePriority.UseTextAlignment = false;
            this.budgetCell.Text = "0";
            this.budgetCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.budgetCell.Weight = 0.59633597012831363;
            // 
            // sumCell
            // 
            this.sumCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.sumCell.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumCell.Name = "c7e7676402ee0238e738ad90cc5c9750b";
            this.sumCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.sumCell.StylePriority.UseBorders = false;
            this.sumCell.StylePriority.UseFont = false;
            this.sumCell.StylePriority.UsePadding = false;
            this.sumCell.StylePriority.UseTextAlignment = false;
            this.sumCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.sumCell.Weight = 0.5288191168598744;
            // 
            // diffAmountCell
            // 
            this.diffAmountCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.diffAmountCell.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.diffAmountCell.Name = "c7ab1506fd98cea58544cb3629e3aa533";
            this.diffAmountCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.diffAmountCell.StylePriority.UseBorders = false;
            this.diffAmountCell.StylePriority.UseFont = false;
            this.diffAmountCell.StylePriority.UsePadding = false;
            this.diffAmountCell.StylePriority.UseTextAlignment = false;
            this.diffAmountCell.Text = "0";
            this.diffAmountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.diffAmountCell.Weight = 0.59633597012831363;
            // 
            // topMarginBand
            // 
            this.topMarginBand.HeightF = 0F;
            this.topMarginBand.Name = "c86caa39e9cf69a9baf12d636bab56005";
            this.topMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.topMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // bottomMarginBand
            // 
            this.bottomMarginBand.HeightF = 0F;
            this.bottomMarginBand.Name = "cfa620e0b407cc7b254068279459c93bf";
            this.bottomMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // headerTable
            // 
            this.headerTable.BorderColor = System.Drawing.Color.DimGray;
            this.headerTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.headerTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.headerTable.Name = "c4886bd28717df21273acbff453615c55";
            this.headerTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.titleRow,
            this.captionRow,
            this.budgetYearRow});
            this.headerTable.SizeF = new System.Drawing.SizeF(800F, 71.82F);
            this.headerTable.StylePriority.UseBorderColor = false;
            this.headerTable.StylePriority.UseBorders = false;
            this.headerTable.StylePriority.UseTextAlignment = false;
            this.headerTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // titleRow
            // 
            this.titleRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.titleCell});
            this.titleRow.Name = "caf6e615ef7196bea3a8bf60441cce0a0";
            this.titleRow.Weight = 1;
            // 
            // titleCell
            // 
            this.titleCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.titleCell.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleCell.Name = "cec657516f33d944dd4fa3384d136f439";
            this.titleCell.StylePriority.UseBackColor = false;
            this.titleCell.StylePriority.UseFont = false;
            this.titleCell.Text = "xrTableCell1";
            this.titleCell.Weight = 7;
            // 
            // captionRow
            // 
            this.captionRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.yearCaptionCell,
            this.codeCaptionCell,
            this.nameCaptionCell,
            this.budgetCaptionCell,
            this.spentCaptionCell});
            this.captionRow.Name = "c80f558f9c957b73107425df9ba02b811";
            this.captionRow.Weight = 1;
            // 
            // yearCaptionCell
            // 
            this.yearCaptionCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.yearCaptionCell.Name = "cdbe0c5203f4282e80c7d764311c4f55c";
            this.yearCaptionCell.StylePriority.UseFont = false;
            this.yearCaptionCell.Text = "暦年度";
            this.yearCaptionCell.Weight = 1F;
            // 
            // codeCaptionCell
            // 
            this.codeCaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.codeCaptionCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.codeCaptionCell.Name = "c33fa14b05c5b8a1029f18ed74fd82b4c";
            this.codeCaptionCell.StylePriority.UseBorders = false;
            this.codeCaptionCell.StylePriority.UseFont = false;
            this.codeCaptionCell.StylePriority.UseTextAlignment = false;
            this.codeCaptionCell.Text = "科目コード";
            this.codeCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.codeCaptionCell.Weight = 1;
            // 
            // nameCaptionCell
            // 
            this.nameCaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.nameCaptionCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.nameCaptionCell.Name = "c974e74d82c8c8662b4ae70e8e5690516";
            this.nameCaptionCell.StylePriority.UseBorders = false;
            this.nameCaptionCell.StylePriority.UseFont = false;
            this.nameCaptionCell.StylePriority.UseTextAlignment = false;
            this.nameCaptionCell.Text = "科目名";
            this.nameCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.nameCaptionCell.Weight = 1.1677402625902454;
            // 
            // budgetCaptionCell
            // 
            this.budgetCaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.budgetCaptionCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.budgetCaptionCell.Name = "c41f4b1883c3579d652541c28ae672807";
            this.budgetCaptionCell.StylePriority.UseBorders = false;
            this.budgetCaptionCell.StylePriority.UseFont = false;
            this.budgetCaptionCell.StylePriority.UseTextAlignment = false;
            this.budgetCaptionCell.Text = "予算額";
            this.budgetCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.budgetCaptionCell.Weight = 1;
            // 
            // spentCaptionCell
            // 
            this.spentCaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.spentCaptionCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.spentCaptionCell.Name = "c4f7e3e11f61043903fc3009d9ad3f0cb";
            this.spentCaptionCell.StylePriority.UseBorders = false;
            this.spentCaptionCell.StylePriority.UseFont = false;
            this.spentCaptionCell.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n2}";
            this.spentCaptionCell.Summary = xrSummary1;
            this.spentCaptionCell.Text = "支出済額";
            this.spentCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.spentCaptionCell.Weight = 1;
            // 
            // budgetYearRow
            // 
            this.budgetYearRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.budgetYearCell,
            this.totalBudgetCell,
            this.runningBudgetCell,
            this.totalSumCell,
            this.totalDiffCell});
            this.budgetYearRow.Name = "ca017ac42b8f77df9deae22a3ffb48d2a";
            this.budgetYearRow.Weight = 1;
            // 
            // budgetYearCell
            // 
            this.budgetYearCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.budgetYearCell.Name = "cbd9d0c19a66fd6c92669b23cbe90ff82";
            this.budgetYearCell.StylePriority.UseFont = false;
            this.budgetYearCell.Text = "BudgetYear";
            this.budgetYearCell.Weight = 1;
            // 
            // totalBudgetCell
            // 
            this.totalBudgetCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.totalBudgetCell.Name = "c075e255c835e4edd2d988236fe55a58d";
            this.totalBudgetCell.StylePriority.UseFont = false;
            xrSummary2.FormatString = "{0:n2}";
            this.totalBudgetCell.Summary = xrSummary2;
            this.totalBudgetCell.Text = "0";
            this.totalBudgetCell.Weight = 1.1677393245647488;
            // 
            // runningBudgetCell
            // 
            this.runningBudgetCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.runningBudgetCell.Name = "cb9a3a6c5bc1fd48704f875b03f49893d";
            this.runningBudgetCell.StylePriority.UseFont = false;
            xrSummary3.FormatString = "{0:n2}";
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.runningBudgetCell.Summary = xrSummary3;
            this.runningBudgetCell.Text = "0";
            this.runningBudgetCell.Weight = 0.5288186861550049;
            // 
            // totalSumCell
            // 
            this.totalSumCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.totalSumCell.Name = "c182d162c117bb95bfed6a5ec9fa3d8f5";
            this.totalSumCell.StylePriority.UseFont = false;
            xrSummary4.FormatString = "{0:n2}";
            this.totalSumCell.Summary = xrSummary4;
            this.totalSumCell.Text = "0";
            this.totalSumCell.Weight = 0.59633576459223222;
            // 
            // totalDiffCell
            // 
            this.totalDiffCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.totalDiffCell.Name = "c2b41508f61a604f88b49fc6fc68421e5";
            this.totalDiffCell.StylePriority.UseFont = false;
            xrSummary5.FormatString = "{0:n2}";
            this.totalDiffCell.Summary = xrSummary5;
            this.totalDiffCell.Text = "0";
            this.totalDiffCell.Weight = 0.52881938547533419;
            // 
            // reportFooterBand
            // 
            this.reportFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.footerTable});
            this.reportFooterBand.Name = "c971c7b1be7e0cfde32fc5ce31b6c738d";
            // 
            // footerTable
            // 
            this.footerTable.BorderColor = System.Drawing.Color.DimGray;
            this.footerTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.footerTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.footerTable.Name = "c04fb3979c786ce6229b422537aa8eda5";
            this.footerTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.totalRow,
            this.carryRow,
            this.grandTotalRow});
            this.footerTable.SizeF = new System.Drawing.SizeF(800F, 95F);
            this.footerTable.StylePriority.UseBorderColor = false;
            this.footerTable.StylePriority.UseBorders = false;
            this.footerTable.StylePriority.UseTextAlignment = false;
            this.footerTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // totalRow
            // 
            this.totalRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.totalRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.totalCaptionCell,
            this.totalSpacerCell,
            this.totalBudgetSumCell,
            this.totalSpentSumCell,
            this.totalDiffSumCell});
            this.totalRow.Name = "c72256eec5e84d0a38292319eb4ac626c";
            this.totalRow.StylePriority.UseBackColor = false;
            this.totalRow.Weight = 1;
            // 
            // totalCaptionCell
            // 
            this.totalCaptionCell.BackColor = System.Drawing.Color.Transparent;
            this.totalCaptionCell.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)));
            this.totalCaptionCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.totalCaptionCell.ForeColor = System.Drawing.Color.Black;
            this.totalCaptionCell.Name = "c7c979aea912db2c74ad966b749027445";
            this.totalCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totalCaptionCell.StylePriority.UseBackColor = false;
            this.totalCaptionCell.StylePriority.UseBorders = false;
            this.totalCaptionCell.StylePriority.UseFont = false;
            this.totalCaptionCell.StylePriority.UseForeColor = false;
            this.totalCaptionCell.StylePriority.UsePadding = false;
            this.totalCaptionCell.StylePriority.UseTextAlignment = false;
            this.totalCaptionCell.Text = "予算総額";
            this.totalCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.totalCaptionCell.Weight = 1.1677402625902454;
            // 
            // totalSpacerCell
            // 
            this.totalSpacerCell.BackColor = System.Drawing.Color.Transparent;
            this.totalSpacerCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.totalSpacerCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.totalSpacerCell.ForeColor = System.Drawing.Color.Black;
            this.totalSpacerCell.Name = "cd5af0296bf0792a9ebfe7322ed903d7c";
            this.totalSpacerCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totalSpacerCell.StylePriority.UseBackColor = false;
            this.totalSpacerCell.StylePriority.UseBorders = false;
            this.totalSpacerCell.StylePriority.UseFont = false;
            this.totalSpacerCell.StylePriority.UseForeColor = false;
            this.totalSpacerCell.StylePriority.UsePadding = false;
            this.totalSpacerCell.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:n2}";
            xrSummary6.IgnoreNullValues = true;
            this.totalSpacerCell.Summary = xrSummary6;
            this.totalSpacerCell.Text = "0";
            this.totalSpacerCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.totalSpacerCell.Weight = 0.78195825731728663;
            // 
            // totalBudgetSumCell
            // 
            this.totalBudgetSumCell.BackColor = System.Drawing.Color.Transparent;
            this.totalBudgetSumCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.totalBudgetSumCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.totalBudgetSumCell.ForeColor = System.Drawing.Color.Black;
            this.totalBudgetSumCell.Name = "c2fa2e05590d11039b7731a5cc5eb8783";
            this.totalBudgetSumCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totalBudgetSumCell.StylePriority.UseBackColor = false;
            this.totalBudgetSumCell.StylePriority.UseBorders = false;
            this.totalBudgetSumCell.StylePriority.UseFont = false;
            this.totalBudgetSumCell.StylePriority.UseForeColor = false;
            this.totalBudgetSumCell.StylePriority.UsePadding = false;
            this.totalBudgetSumCell.StylePriority.UseTextAlignment = false;
            xrSummary7.FormatString = "{0:n2}";
            xrSummary7.IgnoreNullValues = true;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.totalBudgetSumCell.Summary = xrSummary7;
            this.totalBudgetSumCell.Text = "0";
            this.totalBudgetSumCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.totalBudgetSumCell.Weight = 0.59633597012831363;
            // 
            // totalSpentSumCell
            // 
            this.totalSpentSumCell.BackColor = System.Drawing.Color.Transparent;
            this.totalSpentSumCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.totalSpentSumCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.totalSpentSumCell.ForeColor = System.Drawing.Color.Black;
            this.totalSpentSumCell.Name = "c3e0823369baafbaa3fd5a65f36bfade5";
            this.totalSpentSumCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totalSpentSumCell.StylePriority.UseBackColor = false;
            this.totalSpentSumCell.StylePriority.UseBorders = false;
            this.totalSpentSumCell.StylePriority.UseFont = false;
            this.totalSpentSumCell.StylePriority.UseForeColor = false;
            this.totalSpentSumCell.StylePriority.UsePadding = false;
            this.totalSpentSumCell.StylePriority.UseTextAlignment = false;
            xrSummary8.FormatString = "{0:n2}";
            xrSummary8.IgnoreNullValues = true;
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.totalSpentSumCell.Summary = xrSummary8;
            this.totalSpentSumCell.Text = "0";
            this.totalSpentSumCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.totalSpentSumCell.Weight = 0.59633597012831363;
            // 
            // totalDiffSumCell
            // 
            this.totalDiffSumCell.BackColor = System.Drawing.Color.Transparent;
            this.totalDiffSumCell.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.totalDiffSumCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.totalDiffSumCell.ForeColor = System.Drawing.Color.Black;
            this.totalDiffSumCell.Name = "c83361405ea1cb389c2f426dc5d2a5450";
            this.totalDiffSumCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totalDiffSumCell.StylePriority.UseBackColor = false;
            this.totalDiffSumCell.StylePriority.UseBorders = false;
            this.totalDiffSumCell.StylePriority.UseFont = false;
            this.totalDiffSumCell.StylePriority.UseForeColor = false;
            this.totalDiffSumCell.StylePriority.UsePadding = false;
            this.totalDiffSumCell.StylePriority.UseTextAlignment = false;
            xrSummary9.FormatString = "{0:n2}";
            xrSummary9.IgnoreNullValues = true;
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.totalDiffSumCell.Summary = xrSummary9;
            this.totalDiffSumCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.totalDiffSumCell.Weight = 0.52881938547533419;
            // 
            // carryRow
            // 
            this.carryRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.carryNameCell,
            this.carrySpacerCell,
            this.carryAmountCell,
            this.carryBlankCell1,
            this.carryBlankCell2});
            this.carryRow.Name = "c341e5648442141150bcdb7f72c67539e";
            this.carryRow.Weight = 1;
            // 
            // carryNameCell
            // 
            this.carryNameCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.carryNameCell.Name = "c909f9a63da120b823ab0f28ae07828fa";
            this.carryNameCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.carryNameCell.StylePriority.UseFont = false;
            this.carryNameCell.StylePriority.UsePadding = false;
            this.carryNameCell.StylePriority.UseTextAlignment = false;
            this.carryNameCell.Text = "繰越差額(借入金)";
            this.carryNameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.carryNameCell.Weight = 1.1677402625902454;
            // 
            // carrySpacerCell
            // 
            this.carrySpacerCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.carrySpacerCell.Name = "ce6bb713db5f1f1c11e1317bec9aa13e5";
            this.carrySpacerCell.StylePriority.UseFont = false;
            this.carrySpacerCell.Text = "0";
            this.carrySpacerCell.Weight = 0.78195825731728663;
            // 
            // carryAmountCell
            // 
            this.carryAmountCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.carryAmountCell.Name = "c7077d10c377f7f4e4b1af8cf18fb5236";
            this.carryAmountCell.StylePriority.UseFont = false;
            this.carryAmountCell.StylePriority.UseTextAlignment = false;
            this.carryAmountCell.Text = "0";
            this.carryAmountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.carryAmountCell.Weight = 0.59633597012831363;
            // 
            // carryBlankCell1
            // 
            this.carryBlankCell1.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.carryBlankCell1.Name = "c691f06e644871747f31ffa13c9f5b31a";
            this.carryBlankCell1.StylePriority.UseFont = false;
            this.carryBlankCell1.Text = "0";
            this.carryBlankCell1.Weight = 0.52881938547533419;
            // 
            // carryBlankCell2
            // 
            this.carryBlankCell2.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.carryBlankCell2.Name = "c12999a590353515f83e396f4a6cb2edc";
            this.carryBlankCell2.StylePriority.UseFont = false;
            this.carryBlankCell2.Text = "0";
            this.carryBlankCell2.Weight = 0.59633580492841629;
            // 
            // grandTotalRow
            // 
            this.grandTotalRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.grandTotalCaptionCell,
            this.grandTotalCodeCell,
            this.grandTotalAmountCell,
            this.grandTotalSumCell,
            this.grandTotalDiffCell});
            this.grandTotalRow.Name = "c78c4f8fbffc70991acec625ce42b943a";
            this.grandTotalRow.Weight = 1;
            // 
            // grandTotalCaptionCell
            // 
            this.grandTotalCaptionCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grandTotalCaptionCell.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.grandTotalCaptionCell.Name = "cf051631e5b15cf5335cbc159ec5f3c7c";
            this.grandTotalCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.grandTotalCaptionCell.StylePriority.UseBackColor = false;
            this.grandTotalCaptionCell.StylePriority.UseFont = false;
            this.grandTotalCaptionCell.StylePriority.UsePadding = false;
            this.grandTotalCaptionCell.StylePriority.UseTextAlignment = false;
            this.grandTotalCaptionCell.Text = "繰入金";
            this.grandTotalCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.grandTotalCaptionCell.Weight = 1.1829574847581139;
            // 
            // grandTotalCodeCell
            // 
            this.grandTotalCodeCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grandTotalCodeCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.grandTotalCodeCell.Name = "cd16e77bbea23c6100cdf20424010da43";
            this.grandTotalCodeCell.StylePriority.UseBackColor = false;
            this.grandTotalCodeCell.StylePriority.UseFont = false;
            this.grandTotalCodeCell.StylePriority.UseTextAlignment = false;
            xrSummary10.FormatString = "{0:n2}";
            xrSummary10.IgnoreNullValues = true;
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.grandTotalCodeCell.Summary = xrSummary10;
            this.grandTotalCodeCell.Text = "0";
            this.grandTotalCodeCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.grandTotalCodeCell.Weight = 0.78195789782675552;
            // 
            // grandTotalAmountCell
            // 
            this.grandTotalAmountCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grandTotalAmountCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.grandTotalAmountCell.Name = "c2b11a8be6d91ff96cb73fe483e475782";
            this.grandTotalAmountCell.StylePriority.UseBackColor = false;
            this.grandTotalAmountCell.StylePriority.UseFont = false;
            this.grandTotalAmountCell.StylePriority.UseTextAlignment = false;
            this.grandTotalAmountCell.Text = "0";
            this.grandTotalAmountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.grandTotalAmountCell.Weight = 0.59633597012831363;
            // 
            // grandTotalSumCell
            // 
            this.grandTotalSumCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grandTotalSumCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.grandTotalSumCell.Name = "c7829a1792694efd92819efd0684d91d8";
            this.grandTotalSumCell.StylePriority.UseBackColor = false;
            this.grandTotalSumCell.StylePriority.UseFont = false;
            this.grandTotalSumCell.StylePriority.UseTextAlignment = false;
            xrSummary11.FormatString = "{0:n2}";
            xrSummary11.IgnoreNullValues = true;
            xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.grandTotalSumCell.Summary = xrSummary11;
            this.grandTotalSumCell.Text = "0";
            this.grandTotalSumCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.grandTotalSumCell.Weight = 0.59633590137620355;
            // 
            // grandTotalDiffCell
            // 
            this.grandTotalDiffCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grandTotalDiffCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.grandTotalDiffCell.Name = "c87d8010bd100eb5b9cdeee13fcdb5e17";
            this.grandTotalDiffCell.StylePriority.UseBackColor = false;
            this.grandTotalDiffCell.StylePriority.UseFont = false;
            this.grandTotalDiffCell.StylePriority.UseTextAlignment = false;
            xrSummary12.FormatString = "{0:n2}";
            xrSummary12.IgnoreNullValues = true;
            xrSummary12.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.grandTotalDiffCell.Summary = xrSummary12;
            this.grandTotalDiffCell.Text = "0";
            this.grandTotalDiffCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.grandTotalDiffCell.Weight = 0.52881938747772305;
            // 
            // reportHeaderBand
            // 
            this.reportHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.headerTable});
            this.reportHeaderBand.HeightF = 91F;
            this.reportHeaderBand.Name = "c0fff070551825f7b0e11e3d7a7a5fefa";
            // 
            // DailySubHangReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.topMarginBand,
            this.bottomMarginBand,
            this.reportFooterBand,
            this.reportHeaderBand});
            this.Margins = new System.Drawing.Printing.Margins(46, 46, 64, 64);
            this.PageHeight = 816;
            this.PageWidth = 600;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "12.2";
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
