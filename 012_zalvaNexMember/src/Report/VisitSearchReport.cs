/*
 * Builds a DevExpress report of visit rows. The report header holds a title, a date, a manager
 * label, a subreport slot and two tables. A group header shows each BuRuntaiMasterId. Detail rows
 * show five bound cells, the report footer holds a second remark table, and the page footer shows
 * a client firm name. Callers set label texts through write-only properties, assign DataSource,
 * call CreateDataBindings, then preview. All layout numbers and strings are read from EmbeddedData
 * and EmbeddedStrings at fixed offsets.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;
using ReportHelpers;

namespace zalvaNex.Member.Report
{
    public partial class VisitSearchReport : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xTitle;
        private DevExpress.XtraReports.UI.XRSubreport ReportHeaderSubreport;
        private DevExpress.XtraReports.UI.XRLabel xDate;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xClientFirmName;
        private DevExpress.XtraReports.UI.XRLabel xManager;
        /// <summary>
        /// Group header band holding xTable5, whose single cell xVisitDate shows the current group
        /// key.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand groupBybuRuntaiMasterId;
        /// <summary>
        /// Report-header table whose five cells take the same text entries, in the same order, as
        /// the five detail cells in xTableRow5.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xTable;
        private DevExpress.XtraReports.UI.XRTableRow xTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xVisitDate;
        private DevExpress.XtraReports.UI.XRTableCell xSyuKubun;
        private DevExpress.XtraReports.UI.XRTableCell xVisitRouteName;
        private DevExpress.XtraReports.UI.XRTableCell xToukiName;
        private DevExpress.XtraReports.UI.XRTableCell xTourokuDate;
        private DevExpress.XtraReports.UI.XRTable xTable2;
        private DevExpress.XtraReports.UI.XRTableRow xTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xBigoSubject1;
        private DevExpress.XtraReports.UI.XRTableCell xBigo1;
        private DevExpress.XtraReports.UI.XRTable xTable3;
        private DevExpress.XtraReports.UI.XRTableRow xTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xBigoSubject2;
        private DevExpress.XtraReports.UI.XRTableCell xBigo2;
        private DevExpress.XtraReports.UI.XRTable xTable4;
        private DevExpress.XtraReports.UI.XRTableRow xTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xConcernSubject1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRTableCell xConcernSubject2;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTableCell xConcern1;
        private DevExpress.XtraReports.UI.XRTableCell xConcern2;
        private DevExpress.XtraReports.UI.XRTableCell xBikou;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTableCell xNum;
        private DevExpress.XtraReports.UI.XRTable xTable5;
        private DevExpress.XtraReports.UI.XRTableRow xTableRow6;
        private System.ComponentModel.IContainer components = null;

        public VisitSearchReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ShowPreviewDialog opens the preview modally, while ShowReport below uses the non-modal
        /// ShowPreview. Both need CreateDataBindings to have run first for rows to show data.
        /// </summary>
        public void ShowReportDialog()
        {
           this.ShowPreviewDialog();
        }

        public void ShowReport()
        {
            this.ShowPreview();
        }

        /// <summary>
        /// BeginInit on the tables and the report defers their layout until the matching EndInit
        /// calls at the end. The group field is first registered with an empty field name, and
        /// CreateDataBindings replaces it.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xBikou = new DevExpress.XtraReports.UI.XRTableCell();
            this.xTourokuDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xNum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xConcern1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xSyuKubun = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xBigoSubject1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xBigo1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xManager = new DevExpress.XtraReports.UI.XRLabel();
            this.xDate = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeaderSubreport = new DevExpress.XtraReports.UI.XRSubreport();
            this.xTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xTable = new DevExpress.XtraReports.UI.XRTable();
            this.xTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xVisitRouteName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xToukiName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xConcernSubject2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xConcernSubject1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xConcern2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xClientFirmName = new DevExpress.XtraReports.UI.XRLabel();
            this.groupBybuRuntaiMasterId = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xVisitDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xBigoSubject2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xBigo2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this.xTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // Detail
            //
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xTable4});
            this.Detail.Dpi = EmbeddedData.ReadFloat(42896);
            this.Detail.HeightF = EmbeddedData.ReadFloat(42900);
            this.Detail.Name = EmbeddedStrings.ReadString(151);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(42904), EmbeddedData.ReadInt(42908), EmbeddedData.ReadInt(42912), EmbeddedData.ReadInt(42916), EmbeddedData.ReadFloat(42920));
            this.Detail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(42924);
            //
            // xTable4
            //
            this.xTable4.BackColor = System.Drawing.Color.Empty;
            this.xTable4.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(42928), EmbeddedData.ReadInt(42932), EmbeddedData.ReadInt(42936));
            this.xTable4.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(42940);
            this.xTable4.Dpi = EmbeddedData.ReadFloat(42944);
            this.xTable4.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(42948), EmbeddedData.ReadFloat(42952));
            this.xTable4.Name = EmbeddedStrings.ReadString(1121);
            this.xTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(42956), EmbeddedData.ReadInt(42960), EmbeddedData.ReadInt(42964), EmbeddedData.ReadInt(42968), EmbeddedData.ReadFloat(42972));
            this.xTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xTableRow5});
            this.xTable4.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(42984), EmbeddedData.ReadFloat(42988));
            this.xTable4.StylePriority.UseBackColor = EmbeddedData.ReadInt(42992) != 0;
            this.xTable4.StylePriority.UseBorders = EmbeddedData.ReadInt(42996) != 0;
            this.xTable4.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(43000);
            //
            // xTableRow5
            //
            this.xTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xBikou,
                this.xTourokuDate,
                this.xNum,
                this.xConcern1,
                this.xSyuKubun});
            this.xTableRow5.Dpi = EmbeddedData.ReadFloat(43028);
            this.xTableRow5.Name = EmbeddedStrings.ReadString(1592);
            this.xTableRow5.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(43032), EmbeddedData.ReadInt(43036), EmbeddedData.ReadInt(43040), EmbeddedData.ReadInt(43044), EmbeddedData.ReadFloat(43048));
            this.xTableRow5.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(43052);
            this.xTableRow5.Weight = EmbeddedData.ReadDouble(43056);
            //
            // xBikou
            //
            this.xBikou.Dpi = EmbeddedData.ReadFloat(43064);
            this.xBikou.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(43068));
            this.xBikou.Name = EmbeddedStrings.ReadString(8671);
            this.xBikou.StylePriority.UseFont = EmbeddedData.ReadInt(43072) != 0;
            this.xBikou.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(43076) != 0;
            this.xBikou.Text = EmbeddedStrings.ReadString(8666);
            this.xBikou.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(43080);
            this.xBikou.Weight = EmbeddedData.ReadDouble(43084);
            //
            // xTourokuDate
            //
            this.xTourokuDate.Dpi = EmbeddedData.ReadFloat(43092);
            this.xTourokuDate.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(43096));
            this.xTourokuDate.Name = EmbeddedStrings.ReadString(8684);
            this.xTourokuDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(43100), EmbeddedData.ReadInt(43104), EmbeddedData.ReadInt(43108), EmbeddedData.ReadInt(43112), EmbeddedData.ReadFloat(43116));
            this.xTourokuDate.StylePriority.UseFont = EmbeddedData.ReadInt(43120) != 0;
            this.xTourokuDate.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(43124) != 0;
            this.xTourokuDate.Text = EmbeddedStrings.ReadString(8713);
            this.xTourokuDate.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(43128);
            this.xTourokuDate.Weight = EmbeddedData.ReadDouble(43132);
            //
            // xNum
            //
            this.xNum.Dpi = EmbeddedData.ReadFloat(43140);
            this.xNum.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(43144));
            this.xNum.Name = EmbeddedStrings.ReadString(8720);
            this.xNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(43148), EmbeddedData.ReadInt(43152), EmbeddedData.ReadInt(43156), EmbeddedData.ReadInt(43160), EmbeddedData.ReadFloat(43164));
            this.xNum.StylePriority.UseFont = EmbeddedData.ReadInt(43168) != 0;
            this.xNum.StylePriority.UsePadding = EmbeddedData.ReadInt(43172) != 0;
            this.xNum.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(43176) != 0;
            this.xNum.Text = EmbeddedStrings.ReadString(8745);
            this.xNum.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(43180);
            this.xNum.Weight = EmbeddedData.ReadDouble(43184);
            //
            // xConcern1
            //
            this.xConcern1.Dpi = EmbeddedData.ReadFloat(43192);
            this.xConcern1.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(43196));
            this.xConcern1.Name = EmbeddedStrings.ReadString(8750);
            this.xConcern1.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(43200), EmbeddedData.ReadInt(43204), EmbeddedData.ReadInt(43208), EmbeddedData.ReadInt(43212), EmbeddedData.ReadFloat(43216));
            this.xConcern1.StylePriority.UseFont = EmbeddedData.ReadInt(43220) != 0;
            this.xConcern1.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(43224) != 0;
            this.xConcern1.Text = EmbeddedStrings.ReadString(8773);
            this.xConcern1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(43228);
            this.xConcern1.Weight = EmbeddedData.ReadDouble(43232);
            //
            // xSyuKubun
            //
            this.xSyuKubun.Dpi = EmbeddedData.ReadFloat(43240);
            this.xSyuKubun.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(43244));
            this.xSyuKubun.Multiline = EmbeddedData.ReadInt(43248) != 0;
            this.xSyuKubun.Name = EmbeddedStrings.ReadString(8780);
            this.xSyuKubun.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(43252), EmbeddedData.ReadInt(43256), EmbeddedData.ReadInt(43260), EmbeddedData.ReadInt(43264), EmbeddedData.ReadFloat(43268));
            this.xSyuKubun.StylePriority.UseFont = EmbeddedData.ReadInt(43272) != 0;
            this.xSyuKubun.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(43276) != 0;
            this.xSyuKubun.Text = EmbeddedStrings.ReadString(8292);
            this.xSyuKubun.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(43280);
            this.xSyuKubun.Weight = EmbeddedData.ReadDouble(43284);
            //
            // TopMargin
            //
            this.TopMargin.Dpi = EmbeddedData.ReadFloat(43292);
            this.TopMargin.HeightF = EmbeddedData.ReadFloat(43296);
            this.TopMargin.Name = EmbeddedStrings.ReadString(1408);
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(43300), EmbeddedData.ReadInt(43304), EmbeddedData.ReadInt(43308), EmbeddedData.ReadInt(43312), EmbeddedData.ReadFloat(43316));
            this.TopMargin.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(43320);
            //
            // BottomMargin
            //
            this.BottomMargin.Dpi = EmbeddedData.ReadFloat(43324);
            this.BottomMargin.HeightF = EmbeddedData.ReadFloat(43328);
            this.BottomMargin.Name = EmbeddedStrings.ReadString(1427);
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(43332), EmbeddedData.ReadInt(43336), EmbeddedData.ReadInt(43340), EmbeddedData.ReadInt(43344), EmbeddedData.ReadFloat(43348));
            this.BottomMargin.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(43352);
            //
            // ReportHeader
            //
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xTable2,
                this.xManager,
                this.xDate,
                this.ReportHeaderSubreport,
                this.xTitle,
                this.xTable});
            this.ReportHeader.Dpi = EmbeddedData.ReadFloat(43384);
            this.ReportHeader.HeightF = EmbeddedData.ReadFloat(43388);
            this.ReportHeader.Name = EmbeddedStrings.ReadString(4034);
            //
            // xTable2
            //
            this.xTable2.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(43392), EmbeddedData.ReadInt(43396), EmbeddedData.ReadInt(43400));
            this.xTable2.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(43404);
            this.xTable2.Dpi = EmbeddedData.ReadFloat(43408);
            this.xTable2.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(43412), EmbeddedData.ReadFloat(43416));
            this.xTable2.Name = EmbeddedStrings.ReadString(8803);
            this.xTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xTableRow3});
            this.xTable2.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(43428), EmbeddedData.ReadFloat(43432));
            this.xTable2.StylePriority.UseBorderColor = EmbeddedData.ReadInt(43436) != 0;
            this.xTable2.StylePriority.UseBorders = EmbeddedData.ReadInt(43440) != 0;
            //
            // xTableRow3
            //
            this.xTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xBigoSubject1,
                this.xBigo1});
            this.xTableRow3.Dpi = EmbeddedData.ReadFloat(43456);
            this.xTableRow3.Name = EmbeddedStrings.ReadString(1138);
            this.xTableRow3.Weight = EmbeddedData.ReadDouble(43460);
            //
            // xBigoSubject1
            //
            this.xBigoSubject1.Dpi = EmbeddedData.ReadFloat(43468);
            this.xBigoSubject1.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(43472));
            this.xBigoSubject1.Name = EmbeddedStrings.ReadString(8826);
            this.xBigoSubject1.StylePriority.UseFont = EmbeddedData.ReadInt(43476) != 0;
            this.xBigoSubject1.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(43480) != 0;
            this.xBigoSubject1.Text = EmbeddedStrings.ReadString(8859);
            this.xBigoSubject1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(43484);
            this.xBigoSubject1.Weight = EmbeddedData.ReadDouble(43488);
            //
            // xBigo1
            //
            this.xBigo1.Dpi = EmbeddedData.ReadFloat(43496);
            this.xBigo1.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(43500));
            this.xBigo1.Multiline = EmbeddedData.ReadInt(43504) != 0;
            this.xBigo1.Name = EmbeddedStrings.ReadString(8868);
            this.xBigo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(43508), EmbeddedData.ReadInt(43512), EmbeddedData.ReadInt(43516), EmbeddedData.ReadInt(43520), EmbeddedData.ReadFloat(43524));
            this.xBigo1.StylePriority.UseFont = EmbeddedData.ReadInt(43528) != 0;
            this.xBigo1.StylePriority.UsePadding = EmbeddedData.ReadInt(43532) != 0;
            this.xBigo1.Weight = EmbeddedData.ReadDouble(43536);
            //
            // xManager
            //
            this.xManager.BackColor = System.Drawing.Color.Transparent;
            this.xManager.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(43544);
            this.xManager.BorderWidth = EmbeddedData.ReadFloat(43548);
            this.xManager.Dpi = EmbeddedData.ReadFloat(43552);
            this.xManager.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(43556));
            this.xManager.ForeColor = System.Drawing.Color.Black;
            this.xManager.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(43560), EmbeddedData.ReadFloat(43564));
            this.xManager.Name = EmbeddedStrings.ReadString(8887);
            this.xManager.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(43568), EmbeddedData.ReadInt(43572), EmbeddedData.ReadInt(43576), EmbeddedData.ReadInt(43580), EmbeddedData.ReadFloat(43584));
            this.xManager.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(43588), EmbeddedData.ReadFloat(43592));
            this.xManager.StylePriority.UseBorderWidth = EmbeddedData.ReadInt(43596) != 0;
            this.xManager.StylePriority.UseFont = EmbeddedData.ReadInt(43600) != 0;
            this.xManager.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(43604) != 0;
            this.xManager.Text = EmbeddedStrings.ReadString(8234);
            this.xManager.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(43608);
            //
            // xDate
            //
            this.xDate.BackColor = System.Drawing.Color.Transparent;
            this.xDate.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(43612);
            this.xDate.BorderWidth = EmbeddedData.ReadFloat(43616);
            this.xDate.Dpi = EmbeddedData.ReadFloat(43620);
            this.xDate.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(43624));
            this.xDate.ForeColor = System.Drawing.Color.Black;
            this.xDate.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(43628), EmbeddedData.ReadFloat(43632));
            this.xDate.Name = EmbeddedStrings.ReadString(8908);
            this.xDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(43636), EmbeddedData.ReadInt(43640), EmbeddedData.ReadInt(43644), EmbeddedData.ReadInt(43648), EmbeddedData.ReadFloat(43652));
            this.xDate.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(43656), EmbeddedData.ReadFloat(43660));
            this.xDate.StylePriority.UseBorderWidth = EmbeddedData.ReadInt(43664) != 0;
            this.xDate.StylePriority.UseFont = EmbeddedData.ReadInt(43668) != 0;
            this.xDate.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(43672) != 0;
            this.xDate.Text = EmbeddedStrings.ReadString(8212);
            this.xDate.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(43676);
            //
            // ReportHeaderSubreport
            //
            this.ReportHeaderSubreport.Dpi = EmbeddedData.ReadFloat(43680);
            this.ReportHeaderSubreport.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(43684), EmbeddedData.ReadFloat(43688));
            this.ReportHeaderSubreport.Name = EmbeddedStrings.ReadString(8923);
            this.ReportHeaderSubreport.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(43692), EmbeddedData.ReadFloat(43696));
            //
            // xTitle
            //
            this.xTitle.BackColor = System.Drawing.Color.Transparent;
            this.xTitle.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(43700);
            this.xTitle.BorderWidth = EmbeddedData.ReadFloat(43704);
            this.xTitle.Dpi = EmbeddedData.ReadFloat(43708);
            this.xTitle.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(43712), (System.Drawing.FontStyle)EmbeddedData.ReadInt(43716), (System.Drawing.GraphicsUnit)EmbeddedData.ReadInt(43720), (byte)EmbeddedData.ReadInt(43724));
            this.xTitle.ForeColor = System.Drawing.Color.Black;
            this.xTitle.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(43728), EmbeddedData.ReadFloat(43732));
            this.xTitle.Name = EmbeddedStrings.ReadString(8956);
            this.xTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(43736), EmbeddedData.ReadInt(43740), EmbeddedData.ReadInt(43744), EmbeddedData.ReadInt(43748), EmbeddedData.ReadFloat(43752));
            this.xTitle.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(43756), EmbeddedData.ReadFloat(43760));
            this.xTitle.StylePriority.UseBorderWidth = EmbeddedData.ReadInt(43764) != 0;
            this.xTitle.StylePriority.UseFont = EmbeddedData.ReadInt(43768) != 0;
            this.xTitle.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(43772) != 0;
            this.xTitle.Text = EmbeddedStrings.ReadString(8973);
            this.xTitle.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(43776);
            //
            // xTable
            //
            this.xTable.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(43780), EmbeddedData.ReadInt(43784), EmbeddedData.ReadInt(43788));
            this.xTable.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(43792), EmbeddedData.ReadInt(43796), EmbeddedData.ReadInt(43800));
            this.xTable.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(43804);
            this.xTable.Dpi = EmbeddedData.ReadFloat(43808);
            this.xTable.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(43812), EmbeddedData.ReadFloat(43816));
            this.xTable.Name = EmbeddedStrings.ReadString(4341);
            this.xTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(43820), EmbeddedData.ReadInt(43824), EmbeddedData.ReadInt(43828), EmbeddedData.ReadInt(43832), EmbeddedData.ReadFloat(43836));
            this.xTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xTableRow2});
            this.xTable.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(43848), EmbeddedData.ReadFloat(43852));
            this.xTable.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(43856);
            //
            // xTableRow2
            //
            this.xTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xVisitRouteName,
                this.xToukiName,
                this.xConcernSubject2,
                this.xConcernSubject1,
                this.xConcern2});
            this.xTableRow2.Dpi = EmbeddedData.ReadFloat(43884);
            this.xTableRow2.Name = EmbeddedStrings.ReadString(4358);
            this.xTableRow2.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(43888), EmbeddedData.ReadInt(43892), EmbeddedData.ReadInt(43896), EmbeddedData.ReadInt(43900), EmbeddedData.ReadFloat(43904));
            this.xTableRow2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(43908);
            this.xTableRow2.Weight = EmbeddedData.ReadDouble(43912);
            //
            // xVisitRouteName
            //
            this.xVisitRouteName.Dpi = EmbeddedData.ReadFloat(43920);
            this.xVisitRouteName.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(43924), (System.Drawing.FontStyle)EmbeddedData.ReadInt(43928));
            this.xVisitRouteName.Name = EmbeddedStrings.ReadString(4381);
            this.xVisitRouteName.StylePriority.UseFont = EmbeddedData.ReadInt(43932) != 0;
            this.xVisitRouteName.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(43936) != 0;
            this.xVisitRouteName.Text = EmbeddedStrings.ReadString(8666);
            this.xVisitRouteName.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(43940);
            this.xVisitRouteName.Weight = EmbeddedData.ReadDouble(43944);
            //
            // xToukiName
            //
            this.xToukiName.Dpi = EmbeddedData.ReadFloat(43952);
            this.xToukiName.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(43956), (System.Drawing.FontStyle)EmbeddedData.ReadInt(43960));
            this.xToukiName.Name = EmbeddedStrings.ReadString(4438);
            this.xToukiName.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(43964), EmbeddedData.ReadInt(43968), EmbeddedData.ReadInt(43972), EmbeddedData.ReadInt(43976), EmbeddedData.ReadFloat(43980));
            this.xToukiName.StylePriority.UseFont = EmbeddedData.ReadInt(43984) != 0;
            this.xToukiName.Text = EmbeddedStrings.ReadString(8713);
            this.xToukiName.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(43988);
            this.xToukiName.Weight = EmbeddedData.ReadDouble(43992);
            //
            // xConcernSubject2
            //
            this.xConcernSubject2.Dpi = EmbeddedData.ReadFloat(44000);
            this.xConcernSubject2.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(44004), (System.Drawing.FontStyle)EmbeddedData.ReadInt(44008));
            this.xConcernSubject2.Name = EmbeddedStrings.ReadString(4406);
            this.xConcernSubject2.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(44012), EmbeddedData.ReadInt(44016), EmbeddedData.ReadInt(44020), EmbeddedData.ReadInt(44024), EmbeddedData.ReadFloat(44028));
            this.xConcernSubject2.StylePriority.UseFont = EmbeddedData.ReadInt(44032) != 0;
            this.xConcernSubject2.StylePriority.UsePadding = EmbeddedData.ReadInt(44036) != 0;
            this.xConcernSubject2.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(44040) != 0;
            this.xConcernSubject2.Text = EmbeddedStrings.ReadString(8745);
            this.xConcernSubject2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(44044);
            this.xConcernSubject2.Weight = EmbeddedData.ReadDouble(44048);
            //
            // xConcernSubject1
            //
            this.xConcernSubject1.Dpi = EmbeddedData.ReadFloat(44056);
            this.xConcernSubject1.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(44060), (System.Drawing.FontStyle)EmbeddedData.ReadInt(44064));
            this.xConcernSubject1.Name = EmbeddedStrings.ReadString(4468);
            this.xConcernSubject1.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(44068), EmbeddedData.ReadInt(44072), EmbeddedData.ReadInt(44076), EmbeddedData.ReadInt(44080), EmbeddedData.ReadFloat(44084));
            this.xConcernSubject1.StylePriority.UseFont = EmbeddedData.ReadInt(44088) != 0;
            this.xConcernSubject1.Text = EmbeddedStrings.ReadString(8773);
            this.xConcernSubject1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(44092);
            this.xConcernSubject1.Weight = EmbeddedData.ReadDouble(44096);
            //
            // xConcern2
            //
            this.xConcern2.Dpi = EmbeddedData.ReadFloat(44104);
            this.xConcern2.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(44108), (System.Drawing.FontStyle)EmbeddedData.ReadInt(44112));
            this.xConcern2.Name = EmbeddedStrings.ReadString(5232);
            this.xConcern2.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(44116), EmbeddedData.ReadInt(44120), EmbeddedData.ReadInt(44124), EmbeddedData.ReadInt(44128), EmbeddedData.ReadFloat(44132));
            this.xConcern2.StylePriority.UseFont = EmbeddedData.ReadInt(44136) != 0;
            this.xConcern2.Text = EmbeddedStrings.ReadString(8292);
            this.xConcern2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(44140);
            this.xConcern2.Weight = EmbeddedData.ReadDouble(44144);
            //
            // PageFooter
            //
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xClientFirmName});
            this.PageFooter.Dpi = EmbeddedData.ReadFloat(44160);
            this.PageFooter.HeightF = EmbeddedData.ReadFloat(44164);
            this.PageFooter.Name = EmbeddedStrings.ReadString(8994);
            //
            // xClientFirmName
            //
            this.xClientFirmName.Dpi = EmbeddedData.ReadFloat(44168);
            this.xClientFirmName.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(44172), (System.Drawing.FontStyle)EmbeddedData.ReadInt(44176), (System.Drawing.GraphicsUnit)EmbeddedData.ReadInt(44180), (byte)EmbeddedData.ReadInt(44184));
            this.xClientFirmName.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(44188), EmbeddedData.ReadFloat(44192));
            this.xClientFirmName.Name = EmbeddedStrings.ReadString(9015);
            this.xClientFirmName.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(44196), EmbeddedData.ReadInt(44200), EmbeddedData.ReadInt(44204), EmbeddedData.ReadInt(44208), EmbeddedData.ReadFloat(44212));
            this.xClientFirmName.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(44216), EmbeddedData.ReadFloat(44220));
            this.xClientFirmName.StylePriority.UseFont = EmbeddedData.ReadInt(44224) != 0;
            this.xClientFirmName.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(44228) != 0;
            this.xClientFirmName.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(44232);
            //
            // groupBybuRuntaiMasterId
            //
            this.groupBybuRuntaiMasterId.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xTable5});
            this.groupBybuRuntaiMasterId.Dpi = EmbeddedData.ReadFloat(44244);
            this.groupBybuRuntaiMasterId.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
                new DevExpress.XtraReports.UI.GroupField("", (DevExpress.XtraReports.UI.XRColumnSortOrder)EmbeddedData.ReadInt(44256))});
            this.groupBybuRuntaiMasterId.HeightF = EmbeddedData.ReadFloat(44260);
            this.groupBybuRuntaiMasterId.Name = EmbeddedStrings.ReadString(1499);
            //
            // xTable5
            //
            this.xTable5.BackColor = System.Drawing.Color.Empty;
            this.xTable5.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(44264), EmbeddedData.ReadInt(44268), EmbeddedData.ReadInt(44272));
            this.xTable5.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(44276);
            this.xTable5.Dpi = EmbeddedData.ReadFloat(44280);
            this.xTable5.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(44284), EmbeddedData.ReadFloat(44288));
            this.xTable5.Name = EmbeddedStrings.ReadString(2061);
            this.xTable5.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(44292), EmbeddedData.ReadInt(44296), EmbeddedData.ReadInt(44300), EmbeddedData.ReadInt(44304), EmbeddedData.ReadFloat(44308));
            this.xTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xTableRow6});
            this.xTable5.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(44320), EmbeddedData.ReadFloat(44324));
            this.xTable5.StylePriority.UseBackColor = EmbeddedData.ReadInt(44328) != 0;
            this.xTable5.StylePriority.UseBorders = EmbeddedData.ReadInt(44332) != 0;
            this.xTable5.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(44336);
            //
            // xTableRow6
            //
            this.xTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xVisitDate});
            this.xTableRow6.Dpi = EmbeddedData.ReadFloat(44348);
            this.xTableRow6.Name = EmbeddedStrings.ReadString(4857);
            this.xTableRow6.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(44352), EmbeddedData.ReadInt(44356), EmbeddedData.ReadInt(44360), EmbeddedData.ReadInt(44364), EmbeddedData.ReadFloat(44368));
            this.xTableRow6.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(44372);
            this.xTableRow6.Weight = EmbeddedData.ReadDouble(44376);
            //
            // xVisitDate
            //
            this.xVisitDate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xVisitDate.Dpi = EmbeddedData.ReadFloat(44384);
            this.xVisitDate.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(44388), (System.Drawing.FontStyle)EmbeddedData.ReadInt(44392));
            this.xVisitDate.Name = EmbeddedStrings.ReadString(9044);
            this.xVisitDate.StylePriority.UseBackColor = EmbeddedData.ReadInt(44396) != 0;
            this.xVisitDate.StylePriority.UseFont = EmbeddedData.ReadInt(44400) != 0;
            this.xVisitDate.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(44404) != 0;
            this.xVisitDate.Text = EmbeddedStrings.ReadString(8212);
            this.xVisitDate.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(44408);
            this.xVisitDate.Weight = EmbeddedData.ReadDouble(44412);
            //
            // xTable3
            //
            this.xTable3.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(44420), EmbeddedData.ReadInt(44424), EmbeddedData.ReadInt(44428));
            this.xTable3.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(44432);
            this.xTable3.Dpi = EmbeddedData.ReadFloat(44436);
            this.xTable3.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(44440), EmbeddedData.ReadFloat(44444));
            this.xTable3.Name = EmbeddedStrings.ReadString(9067);
            this.xTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xTableRow4});
            this.xTable3.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(44456), EmbeddedData.ReadFloat(44460));
            this.xTable3.StylePriority.UseBorderColor = EmbeddedData.ReadInt(44464) != 0;
            this.xTable3.StylePriority.UseBorders = EmbeddedData.ReadInt(44468) != 0;
            //
            // xTableRow4
            //
            this.xTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xBigoSubject2,
                this.xBigo2});
            this.xTableRow4.Dpi = EmbeddedData.ReadFloat(44484);
            this.xTableRow4.Name = EmbeddedStrings.ReadString(2078);
            this.xTableRow4.Weight = EmbeddedData.ReadDouble(44488);
            //
            // xBigoSubject2
            //
            this.xBigoSubject2.Dpi = EmbeddedData.ReadFloat(44496);
            this.xBigoSubject2.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(44500));
            this.xBigoSubject2.Name = EmbeddedStrings.ReadString(9090);
            this.xBigoSubject2.StylePriority.UseFont = EmbeddedData.ReadInt(44504) != 0;
            this.xBigoSubject2.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(44508) != 0;
            this.xBigoSubject2.Text = EmbeddedStrings.ReadString(9123);
            this.xBigoSubject2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(44512);
            this.xBigoSubject2.Weight = EmbeddedData.ReadDouble(44516);
            //
            // xBigo2
            //
            this.xBigo2.Dpi = EmbeddedData.ReadFloat(44524);
            this.xBigo2.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(44528));
            this.xBigo2.Multiline = EmbeddedData.ReadInt(44532) != 0;
            this.xBigo2.Name = EmbeddedStrings.ReadString(9132);
            this.xBigo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(44536), EmbeddedData.ReadInt(44540), EmbeddedData.ReadInt(44544), EmbeddedData.ReadInt(44548), EmbeddedData.ReadFloat(44552));
            this.xBigo2.StylePriority.UseFont = EmbeddedData.ReadInt(44556) != 0;
            this.xBigo2.StylePriority.UsePadding = EmbeddedData.ReadInt(44560) != 0;
            this.xBigo2.Weight = EmbeddedData.ReadDouble(44564);
            //
            // ReportFooter
            //
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xTable3});
            this.ReportFooter.Dpi = EmbeddedData.ReadFloat(44580);
            this.ReportFooter.HeightF = EmbeddedData.ReadFloat(44584);
            this.ReportFooter.Name = EmbeddedStrings.ReadString(9151);
            //
            // PageHeader
            //
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLine1});
            this.PageHeader.Dpi = EmbeddedData.ReadFloat(44596);
            this.PageHeader.HeightF = EmbeddedData.ReadFloat(44600);
            this.PageHeader.Name = EmbeddedStrings.ReadString(1452);
            this.PageHeader.AfterPrint += new System.EventHandler(this.VisitSearchReport_AfterPrint);
            //
            // xrLine1
            //
            this.xrLine1.Dpi = EmbeddedData.ReadFloat(44604);
            this.xrLine1.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(44608), EmbeddedData.ReadInt(44612), EmbeddedData.ReadInt(44616));
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(44620), EmbeddedData.ReadFloat(44624));
            this.xrLine1.Name = EmbeddedStrings.ReadString(9176);
            this.xrLine1.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(44628), EmbeddedData.ReadFloat(44632));
            this.xrLine1.StylePriority.UseForeColor = EmbeddedData.ReadInt(44636) != 0;
            this.xrLine1.Visible = EmbeddedData.ReadInt(44640) != 0;
            //
            // VisitSearchReport
            //
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Detail,
                this.TopMargin,
                this.BottomMargin,
                this.ReportHeader,
                this.PageFooter,
                this.groupBybuRuntaiMasterId,
                this.ReportFooter,
                this.PageHeader});
            this.Margins = new System.Drawing.Printing.Margins(EmbeddedData.ReadInt(44680), EmbeddedData.ReadInt(44684), EmbeddedData.ReadInt(44688), EmbeddedData.ReadInt(44692));
            this.PageHeight = EmbeddedData.ReadInt(44696);
            this.PageWidth = EmbeddedData.ReadInt(44700);
            this.PaperKind = (System.Drawing.Printing.PaperKind)EmbeddedData.ReadInt(44704);
            this.SnapGridSize = EmbeddedData.ReadFloat(44708);
            this.Version = EmbeddedStrings.ReadString(4536);
            ((System.ComponentModel.ISupportInitialize)(this.xTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// This and the other write-only set* properties only replace a control's Text. A value set
        /// after the document is built shows only once the preview is created again.
        /// </summary>
        public string setTitle
        {
            set
            {
                xTitle.Text = value;
            }
        }

        public string setDate
        {
            set
            {
                xDate.Text = value;
            }
        }


        public string setClientFirmName
        {
            set
            {
                xClientFirmName.Text = value;
            }
        }


        public string setManager
        {
            set
            {
                xManager.Text = value;
            }
        }

        public string setBigoSubject1
        {
            set
            {
                xBigoSubject1.Text = value;
            }
        }

        public string setBigo1
        {
            set
            {
                xBigo1.Text = value;
            }
        }

        public string setBigoSubject2
        {
            set
            {
                xBigoSubject2.Text = value;
            }
        }

        public string setBigo2
        {
            set
            {
                xBigo2.Text = value;
            }
        }

       
        /// <summary>
        /// Replaces the group field so rows are grouped by BuRuntaiMasterId, with the sort order
        /// read from embedded data. Each XRBinding captures this.DataSource as it is at call time,
        /// so DataSource must be assigned before this call.
        /// </summary>
        public void CreateDataBindings()
        {
            try
            {
                this.groupBybuRuntaiMasterId.GroupFields.Clear();
                this.groupBybuRuntaiMasterId.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[]
                    {
                        new DevExpress.XtraReports.UI.GroupField("BuRuntaiMasterId", (DevExpress.XtraReports.UI.XRColumnSortOrder)EmbeddedData.ReadInt(42876))
                    });
                // Each detail cell binds its Text to one column of the data source, such as xNum
                // to NUM.
                this.xNum.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "NUM"));

                this.xSyuKubun.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "SYU_KUBUN"));
                this.xTourokuDate.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "TOUROKU_DATE"));
                this.xBikou.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "BIKOU"));
                // The format string wraps the key, so a value of 12 prints as
                // BuRuntaiMasterId='12'.
                this.xVisitDate.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "BuRuntaiMasterId", "BuRuntaiMasterId='{0}'"));
                this.xConcern1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "CONCERN1"));
            }
            catch (Exception e)
            {
                // Exceptions are only written to the console and not rethrown, so the caller
                // cannot tell that binding failed.
                Console.WriteLine(e.ToString());
            }
            finally
            {
            }
        }
        /// <summary>
        /// Runs after each page header prints. It sets the line's visibility for later page headers
        /// from an embedded flag, while the first page header uses the flag read in
        /// InitializeComponent.
        /// </summary>
        private void VisitSearchReport_AfterPrint(object sender, EventArgs e)
        {
            xrLine1.Visible = EmbeddedData.ReadInt(42880) != 0;
        }
    }
}
