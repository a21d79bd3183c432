// Plainest-form designer piece of DailyExists, written from the fields its code declares (the original designer file is not in the checkout).
using DevExpress.XtraReports.UI;
namespace zalvaNex.Finance.Report
{
    partial class DailyExists
    {
        private void InitializeComponent()
        {
            this.detailBand = new DetailBand();
            this.topMarginBand = new TopMarginBand();
            this.bottomMarginBand = new BottomMarginBand();
            this.captionLabel = new XRLabel();
            this.reportHeaderBand = new ReportHeaderBand();
            this.pageHeaderBand = new PageHeaderBand();
            this.pageHeaderTable = new XRTable();
            this.pageHeaderRow1 = new XRTableRow();
            this.pageHeaderCell1 = new XRTableCell();
            this.pageHeaderCell2 = new XRTableCell();
            this.pageHeaderCell3 = new XRTableCell();
            this.pageHeaderCell4 = new XRTableCell();
            this.pageHeaderCell5 = new XRTableCell();
            this.pageHeaderRow2 = new XRTableRow();
            this.pageHeaderRow2Cell1 = new XRTableCell();
            this.pageHeaderRow2Cell2 = new XRTableCell();
            this.pageHeaderRow2Cell3 = new XRTableCell();
            this.pageHeaderRow2Cell4 = new XRTableCell();
            this.pageHeaderRow2Cell5 = new XRTableCell();
            this.pageHeaderRow2Cell6 = new XRTableCell();
            this.pageHeaderRow2Cell7 = new XRTableCell();
            this.groupHeaderOne = new GroupHeaderBand();
            this.groupOneTable = new XRTable();
            this.groupOneRow = new XRTableRow();
            this.groupOneCell1 = new XRTableCell();
            this.groupOneCell2 = new XRTableCell();
            this.groupOneCell3 = new XRTableCell();
            this.groupOneCell4 = new XRTableCell();
            this.groupOneCell5 = new XRTableCell();
            this.groupHeaderTwo = new GroupHeaderBand();
            this.groupTwoTable = new XRTable();
            this.groupTwoRow = new XRTableRow();
            this.groupTwoCell1 = new XRTableCell();
            this.groupTwoCell2 = new XRTableCell();
            this.groupTwoCell3 = new XRTableCell();
            this.groupTwoCell4 = new XRTableCell();
            this.groupTwoCell5 = new XRTableCell();
            this.groupTwoCell6 = new XRTableCell();
            this.groupTwoCell7 = new XRTableCell();
            this.detailTable = new XRTable();
            this.detailRow = new XRTableRow();
            this.detailCell1 = new XRTableCell();
            this.detailCell2 = new XRTableCell();
            this.detailCell3 = new XRTableCell();
            this.detailCell4 = new XRTableCell();
            this.detailCell5 = new XRTableCell();
            this.detailCell6 = new XRTableCell();
            this.reportFooterBand = new ReportFooterBand();
            this.reportFooterTable = new XRTable();
            this.reportFooterRow = new XRTableRow();
            this.reportFooterCell1 = new XRTableCell();
            this.reportFooterCell2 = new XRTableCell();
            this.reportFooterCell3 = new XRTableCell();
            this.reportFooterCell4 = new XRTableCell();
            this.reportFooterCell5 = new XRTableCell();
            this.pageFooterBand = new PageFooterBand();
            this.footerLine = new XRLine();
            this.pageFooterCell1 = new XRTableCell();
            this.pageFooterCell2 = new XRTableCell();
            this.pageFooterCell3 = new XRTableCell();
            this.pageFooterCell4 = new XRTableCell();
            this.pageFooterCell5 = new XRTableCell();
            this.pageFooterCell6 = new XRTableCell();
            this.subreport = new XRSubreport();
            this.subreportTable = new XRTable();
            this.subreportRow = new XRTableRow();
            this.subreportCell1 = new XRTableCell();
            this.receiptAmountCell = new XRTableCell();
            this.subreportCell3 = new XRTableCell();
            this.expenseAmountCell = new XRTableCell();
            this.subreportCell5 = new XRTableCell();
            this.totalsRow = new XRTableRow();
            this.totalsCell1 = new XRTableCell();
            this.carryAmountCell = new XRTableCell();
            this.totalsCell3 = new XRTableCell();
            this.remainAmountCell = new XRTableCell();
            this.totalsCell5 = new XRTableCell();
            this.diffAmountCell = new XRTableCell();
            this.totalAmountCell = new XRTableCell();
            this.transTypeGroupHeader = new GroupHeaderBand();
            this.transTypeLabel = new XRLabel();
            this.groupFooterOne = new GroupFooterBand();
            this.groupFooterTwo = new GroupFooterBand();
            this.groupFooterThree = new GroupFooterBand();
            this.pageBreak = new XRPageBreak();
            this.pageHeaderTable.Rows.Add(this.pageHeaderRow1);
            this.pageHeaderTable.Rows.Add(this.pageHeaderRow2);
            this.groupOneTable.Rows.Add(this.groupOneRow);
            this.groupTwoTable.Rows.Add(this.groupTwoRow);
            this.detailTable.Rows.Add(this.detailRow);
            this.reportFooterTable.Rows.Add(this.reportFooterRow);
            this.subreportTable.Rows.Add(this.subreportRow);
            this.pageHeaderTable.Rows.Add(this.totalsRow);
            this.pageHeaderRow1.Cells.Add(this.pageHeaderCell1);
            this.pageHeaderRow1.Cells.Add(this.pageHeaderCell2);
            this.pageHeaderRow1.Cells.Add(this.pageHeaderCell3);
            this.pageHeaderRow1.Cells.Add(this.pageHeaderCell4);
            this.pageHeaderRow1.Cells.Add(this.pageHeaderCell5);
            this.pageHeaderRow2.Cells.Add(this.pageHeaderRow2Cell1);
            this.pageHeaderRow2.Cells.Add(this.pageHeaderRow2Cell2);
            this.pageHeaderRow2.Cells.Add(this.pageHeaderRow2Cell3);
            this.pageHeaderRow2.Cells.Add(this.pageHeaderRow2Cell4);
            this.pageHeaderRow2.Cells.Add(this.pageHeaderRow2Cell5);
            this.pageHeaderRow2.Cells.Add(this.pageHeaderRow2Cell6);
            this.pageHeaderRow2.Cells.Add(this.pageHeaderRow2Cell7);
            this.groupOneRow.Cells.Add(this.groupOneCell1);
            this.groupOneRow.Cells.Add(this.groupOneCell2);
            this.groupOneRow.Cells.Add(this.groupOneCell3);
            this.groupOneRow.Cells.Add(this.groupOneCell4);
            this.groupOneRow.Cells.Add(this.groupOneCell5);
            this.groupTwoRow.Cells.Add(this.groupTwoCell1);
            this.groupTwoRow.Cells.Add(this.groupTwoCell2);
            this.groupTwoRow.Cells.Add(this.groupTwoCell3);
            this.groupTwoRow.Cells.Add(this.groupTwoCell4);
            this.groupTwoRow.Cells.Add(this.groupTwoCell5);
            this.groupTwoRow.Cells.Add(this.groupTwoCell6);
            this.groupTwoRow.Cells.Add(this.groupTwoCell7);
            this.detailRow.Cells.Add(this.detailCell1);
            this.detailRow.Cells.Add(this.detailCell2);
            this.detailRow.Cells.Add(this.detailCell3);
            this.detailRow.Cells.Add(this.detailCell4);
            this.detailRow.Cells.Add(this.detailCell5);
            this.detailRow.Cells.Add(this.detailCell6);
            this.reportFooterRow.Cells.Add(this.reportFooterCell1);
            this.reportFooterRow.Cells.Add(this.reportFooterCell2);
            this.reportFooterRow.Cells.Add(this.reportFooterCell3);
            this.reportFooterRow.Cells.Add(this.reportFooterCell4);
            this.reportFooterRow.Cells.Add(this.reportFooterCell5);
            this.pageHeaderRow1.Cells.Add(this.pageFooterCell1);
            this.pageHeaderRow1.Cells.Add(this.pageFooterCell2);
            this.pageHeaderRow1.Cells.Add(this.pageFooterCell3);
            this.pageHeaderRow1.Cells.Add(this.pageFooterCell4);
            this.pageHeaderRow1.Cells.Add(this.pageFooterCell5);
            this.pageHeaderRow1.Cells.Add(this.pageFooterCell6);
            this.subreportRow.Cells.Add(this.subreportCell1);
            this.pageHeaderRow1.Cells.Add(this.receiptAmountCell);
            this.subreportRow.Cells.Add(this.subreportCell3);
            this.pageHeaderRow1.Cells.Add(this.expenseAmountCell);
            this.subreportRow.Cells.Add(this.subreportCell5);
            this.totalsRow.Cells.Add(this.totalsCell1);
            this.pageHeaderRow1.Cells.Add(this.carryAmountCell);
            this.totalsRow.Cells.Add(this.totalsCell3);
            this.pageHeaderRow1.Cells.Add(this.remainAmountCell);
            this.totalsRow.Cells.Add(this.totalsCell5);
            this.pageHeaderRow1.Cells.Add(this.diffAmountCell);
            this.totalsRow.Cells.Add(this.totalAmountCell);
            this.pageHeaderBand.Controls.Add(this.pageHeaderTable);
            this.groupHeaderOne.Controls.Add(this.groupOneTable);
            this.groupHeaderOne.Controls.Add(this.groupTwoTable);
            this.detailBand.Controls.Add(this.detailTable);
            this.reportFooterBand.Controls.Add(this.reportFooterTable);
            this.detailBand.Controls.Add(this.subreportTable);
            this.detailBand.Controls.Add(this.captionLabel);
            this.detailBand.Controls.Add(this.footerLine);
            this.detailBand.Controls.Add(this.subreport);
            this.transTypeGroupHeader.Controls.Add(this.transTypeLabel);
            this.pageHeaderBand.Controls.Add(this.pageBreak);
            this.Bands.Add(this.detailBand);
            this.Bands.Add(this.topMarginBand);
            this.Bands.Add(this.bottomMarginBand);
            this.Bands.Add(this.reportHeaderBand);
            this.Bands.Add(this.pageHeaderBand);
            this.Bands.Add(this.groupHeaderOne);
            this.Bands.Add(this.groupHeaderTwo);
            this.Bands.Add(this.reportFooterBand);
            this.Bands.Add(this.pageFooterBand);
            this.Bands.Add(this.transTypeGroupHeader);
            this.Bands.Add(this.groupFooterOne);
            this.Bands.Add(this.groupFooterTwo);
            this.Bands.Add(this.groupFooterThree);
            // The six ratio summaries of DailyExists.Bindings.cs (current, then earlier support, over the
            // support sum), on the cells no binding fills: the group, the page and the report.
            Summary(this.groupTwoCell1, SummaryRunning.Group, ResetFirstSummary, AccumulateFirstSummary, ComputeFirstSummaryResult);
            Summary(this.groupTwoCell2, SummaryRunning.Group, ResetSecondSummary, AccumulateSecondSummary, ComputeSecondSummaryResult);
            Summary(this.pageFooterCell1, SummaryRunning.Page, ResetThirdSummary, AccumulateThirdSummary, ComputeThirdSummaryResult);
            Summary(this.pageFooterCell2, SummaryRunning.Page, ResetFourthSummary, AccumulateFourthSummary, ComputeFourthSummaryResult);
            Summary(this.detailCell1, SummaryRunning.Report, ResetFifthSummary, AccumulateFifthSummary, ComputeFifthSummaryResult);
            Summary(this.reportFooterCell1, SummaryRunning.Report, ResetSixthSummary, AccumulateSixthSummary, ComputeSixthSummaryResult);
        }

        private static void Summary(XRTableCell cell, SummaryRunning running, System.EventHandler reset, System.EventHandler rowChanged, SummaryGetResultHandler getResult)
        {
            cell.Summary = new XRSummary(running, SummaryFunc.Custom, "{0:#.##}");
            cell.SummaryReset += reset;
            cell.SummaryRowChanged += rowChanged;
            cell.SummaryGetResult += getResult;
        }
    }
}
namespace zalvaNex.Finance.Report
{
    partial class DailyExists
    {
        /// <summary>The church's approval stamps of this report (DailyExistsForm) in the page header's first row.</summary>
        public void CreateStamp(zalvaNex.Common.Biz.StampDoc stampDoc)
        {
            this.pageHeaderCell1.Text = stampDoc.Stamp1;
            this.pageHeaderCell2.Text = stampDoc.Stamp2;
            this.pageHeaderCell3.Text = stampDoc.Stamp3;
            this.pageHeaderCell4.Text = stampDoc.Stamp4;
            this.pageHeaderCell5.Text = stampDoc.Stamp5;
        }

        public void ShowReportPreview()
        {
            this.ShowPreview();
        }
    }
}
