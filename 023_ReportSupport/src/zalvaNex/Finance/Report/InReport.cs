/*
 * Builds a DevExpress report that groups its data source's rows by one field, lists two bound
 * values per row in the detail band, and prints a per-group total in each group footer and a
 * whole-report total in the header. The constructor lays out every band through
 * InitializeComponent. Callers then assign DataSource, call CreateDataBindings, and may set Date
 * to fill the header label.
 */
using ReportSupport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace zalvaNex.Finance.Report
{
    public class InReport: DevExpress.XtraReports.UI.XtraReport
    {
        DevExpress.XtraReports.UI.DetailBand Detail;
        DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        DevExpress.XtraReports.UI.XRLabel fundLabel;
        DevExpress.XtraReports.UI.XRLabel typeLabel;
        DevExpress.XtraReports.UI.XRLabel rateLabel;
        DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        DevExpress.XtraReports.UI.XRLabel totalAmountDataLabel;
        DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        DevExpress.XtraReports.UI.XRLabel netAmountLabelData;
        DevExpress.XtraReports.UI.XRLine line;
        DevExpress.XtraReports.UI.XRLabel totalAmountLabel;
        DevExpress.XtraReports.UI.XRLine line3;
        DevExpress.XtraReports.UI.XRLine line2;
        DevExpress.XtraReports.UI.XRLine lineHeaderLine;
        DevExpress.XtraReports.UI.XRLabel netAmountLabel;
        DevExpress.XtraReports.UI.XRLabel dateLabel;
        DevExpress.XtraReports.UI.XRPageInfo pageInfo;
        private System.ComponentModel.IContainer components = null;

        public InReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only: each set replaces the whole label text with a looked-up prefix followed by
        /// value, so an earlier value is not kept.
        /// </summary>
        public string Date
        {
            set
            {
                dateLabel.Text = StringLookup.Get(9959) + value;
            }
        }

        /// <summary>
        /// Reads base.DataSource when called, so the data source must be assigned first. Each call
        /// appends another group field and another binding to each label.
        /// </summary>
        public void CreateDataBindings()
        {
            #region Binding group header
            GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField(StringLookup.Get(9972), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            #endregion Binding group header

            #region Binding detail
            fundLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(StringLookup.Get(248), base.DataSource, StringLookup.Get(314), string.Empty));
            // typeLabel, totalAmountDataLabel and netAmountLabel all bind the same member. The
            // footer summary restarts for each group, and the header summary runs over the whole
            // report; both are formatted as n2.
            typeLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(StringLookup.Get(248), base.DataSource, StringLookup.Get(9989), StringLookup.Get(291)));
            rateLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(StringLookup.Get(248), base.DataSource, StringLookup.Get(10002), string.Empty));
            #endregion Binding detail

            #region Binding group footer
            totalAmountDataLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(StringLookup.Get(248), base.DataSource, StringLookup.Get(9989), StringLookup.Get(291)));
            #endregion Binding group footer

            #region Binding report header
            netAmountLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(StringLookup.Get(248), base.DataSource, StringLookup.Get(9989), StringLookup.Get(10015)));
            #endregion Binding report header
        }

        /// <summary>
        /// Bands are 715 wide, which fits the 900-wide custom page less its 66 and 67 side margins
        /// (767 printable). RepeatCountOnEmptyDataSource of 0 means an empty source prints no
        /// detail rows.
        /// </summary>
        private void InitializeComponent() 
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.line2 = new DevExpress.XtraReports.UI.XRLine();
            this.typeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.rateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.pageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lineHeaderLine = new DevExpress.XtraReports.UI.XRLine();
            this.fundLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.totalAmountLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.totalAmountDataLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.line = new DevExpress.XtraReports.UI.XRLine();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.netAmountLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.dateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.line3 = new DevExpress.XtraReports.UI.XRLine();
            this.netAmountLabelData = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.line2,
            this.typeLabel,
            this.rateLabel});
            this.Detail.HeightF = 25F;
            this.Detail.MultiColumn.ColumnCount = 1;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnWidth;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.RepeatCountOnEmptyDataSource = 0;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.line2.ForeColor = System.Drawing.Color.DimGray;
            this.line2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23F);
            this.line2.Name = "line2";
            this.line2.SizeF = new System.Drawing.SizeF(715F, 2F);
            this.line2.StylePriority.UseForeColor = false;
            this.typeLabel.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.typeLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 100F);
            this.typeLabel.SizeF = new System.Drawing.SizeF(613F, 20F);
            this.typeLabel.StylePriority.UseFont = false;
            this.typeLabel.StylePriority.UseTextAlignment = false;
            this.typeLabel.Text = "typeLabel";
            this.typeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rateLabel.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rateLabel.LocationFloat = new DevExpress.Utils.PointFloat(613F, 0F);
            this.rateLabel.Name = "rateLabel";
            this.rateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 100F);
            this.rateLabel.SizeF = new System.Drawing.SizeF(102F, 20F);
            this.rateLabel.StylePriority.UseFont = false;
            this.rateLabel.StylePriority.UseTextAlignment = false;
            this.rateLabel.Text = "rateLabel";
            this.rateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TopMargin.HeightF = 10F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageInfo});
            this.BottomMargin.HeightF = 100F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.pageInfo.LocationFloat = new DevExpress.Utils.PointFloat(612.5F, 66.66666F);
            this.pageInfo.Name = "pageInfo";
            this.pageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.pageInfo.SizeF = new System.Drawing.SizeF(103F, 23F);
            this.pageInfo.StylePriority.UseTextAlignment = false;
            this.pageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineHeaderLine,
            this.fundLabel});
            this.GroupHeader1.HeightF = 60F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.lineHeaderLine.BorderColor = System.Drawing.Color.Gray;
            this.lineHeaderLine.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.lineHeaderLine.BorderWidth = 2F;
            this.lineHeaderLine.ForeColor = System.Drawing.Color.DimGray;
            this.lineHeaderLine.LineWidth = 2;
            this.lineHeaderLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58.33334F);
            this.lineHeaderLine.Name = "lineHeaderLine";
            this.lineHeaderLine.SizeF = new System.Drawing.SizeF(715F, 2F);
            this.lineHeaderLine.StylePriority.UseBorderColor = false;
            this.lineHeaderLine.StylePriority.UseBorders = false;
            this.lineHeaderLine.StylePriority.UseBorderWidth = false;
            this.lineHeaderLine.StylePriority.UseForeColor = false;
            this.fundLabel.BackColor = System.Drawing.Color.Transparent;
            this.fundLabel.BorderColor = System.Drawing.Color.DimGray;
            this.fundLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.fundLabel.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fundLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33.66666F);
            this.fundLabel.Name = "fundLabel";
            this.fundLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 100F);
            this.fundLabel.SizeF = new System.Drawing.SizeF(264.3334F, 25F);
            this.fundLabel.StylePriority.UseBackColor = false;
            this.fundLabel.StylePriority.UseBorderColor = false;
            this.fundLabel.StylePriority.UseBorders = false;
            this.fundLabel.StylePriority.UseFont = false;
            this.fundLabel.StylePriority.UseTextAlignment = false;
            this.fundLabel.Text = "fundLabel";
            this.fundLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.totalAmountLabel,
            this.totalAmountDataLabel,
            this.line});
            this.GroupFooter1.HeightF = 45F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.totalAmountLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.totalAmountLabel.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.totalAmountLabel.LocationFloat = new DevExpress.Utils.PointFloat(465.3333F, 0F);
            this.totalAmountLabel.Name = "totalAmountLabel";
            this.totalAmountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 100F);
            this.totalAmountLabel.SizeF = new System.Drawing.SizeF(250F, 20F);
            this.totalAmountLabel.StylePriority.UseBackColor = false;
            this.totalAmountLabel.StylePriority.UseFont = false;
            this.totalAmountLabel.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n2}";
            this.totalAmountLabel.Summary = xrSummary1;
            this.totalAmountLabel.Text = "Total";
            this.totalAmountLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.totalAmountDataLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.totalAmountDataLabel.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Regular);
            this.totalAmountDataLabel.LocationFloat = new DevExpress.Utils.PointFloat(613F, 0F);
            this.totalAmountDataLabel.Name = "totalAmountDataLabel";
            this.totalAmountDataLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 100F);
            this.totalAmountDataLabel.SizeF = new System.Drawing.SizeF(102F, 20F);
            this.totalAmountDataLabel.StylePriority.UseBackColor = false;
            this.totalAmountDataLabel.StylePriority.UseFont = false;
            this.totalAmountDataLabel.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:n2}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.totalAmountDataLabel.Summary = xrSummary2;
            this.totalAmountDataLabel.Text = "Total";
            this.totalAmountDataLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.line.ForeColor = System.Drawing.Color.DimGray;
            this.line.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.49999F);
            this.line.Name = "line";
            this.line.SizeF = new System.Drawing.SizeF(715F, 2F);
            this.line.StylePriority.UseForeColor = false;
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.netAmountLabel,
            this.dateLabel,
            this.line3,
            this.netAmountLabelData});
            this.ReportHeader.HeightF = 89.58334F;
            this.ReportHeader.Name = "ReportHeader";
            this.netAmountLabel.BackColor = System.Drawing.Color.Transparent;
            this.netAmountLabel.BorderColor = System.Drawing.Color.DimGray;
            this.netAmountLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.netAmountLabel.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.netAmountLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37.49999F);
            this.netAmountLabel.Name = "netAmountLabel";
            this.netAmountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 100F);
            this.netAmountLabel.SizeF = new System.Drawing.SizeF(714.9999F, 25F);
            this.netAmountLabel.StylePriority.UseBackColor = false;
            this.netAmountLabel.StylePriority.UseBorderColor = false;
            this.netAmountLabel.StylePriority.UseBorders = false;
            this.netAmountLabel.StylePriority.UseFont = false;
            this.netAmountLabel.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:n2}";
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.netAmountLabel.Summary = xrSummary3;
            this.netAmountLabel.Text = "netAmountLabel";
            this.netAmountLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.dateLabel.BackColor = System.Drawing.Color.Transparent;
            this.dateLabel.BorderColor = System.Drawing.Color.DimGray;
            this.dateLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.dateLabel.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.999996F);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 100F);
            this.dateLabel.SizeF = new System.Drawing.SizeF(613.3334F, 24.99999F);
            this.dateLabel.StylePriority.UseBackColor = false;
            this.dateLabel.StylePriority.UseBorderColor = false;
            this.dateLabel.StylePriority.UseBorders = false;
            this.dateLabel.StylePriority.UseFont = false;
            this.dateLabel.StylePriority.UseTextAlignment = false;
            this.dateLabel.Text = "dateLabel";
            this.dateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.line3.BorderColor = System.Drawing.Color.DimGray;
            this.line3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.line3.BorderWidth = 2F;
            this.line3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 30F);
            this.line3.Name = "line3";
            this.line3.SizeF = new System.Drawing.SizeF(715F, 2F);
            this.line3.StylePriority.UseBorderColor = false;
            this.line3.StylePriority.UseBorders = false;
            this.line3.StylePriority.UseBorderWidth = false;
            this.netAmountLabelData.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.netAmountLabelData.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.netAmountLabelData.LocationFloat = new DevExpress.Utils.PointFloat(613.3334F, 4.166666F);
            this.netAmountLabelData.Name = "netAmountLabelData";
            this.netAmountLabelData.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 100F);
            this.netAmountLabelData.SizeF = new System.Drawing.SizeF(102F, 22.91666F);
            this.netAmountLabelData.StylePriority.UseBorders = false;
            this.netAmountLabelData.StylePriority.UseFont = false;
            this.netAmountLabelData.StylePriority.UseTextAlignment = false;
            this.netAmountLabelData.Text = "netAmountLabelData";
            this.netAmountLabelData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupFooter1,
            this.ReportHeader});
            this.Margins = new System.Drawing.Printing.Margins(66, 67, 10, 100);
            this.PageHeight = 700;
            this.PageWidth = 900;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "12.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
