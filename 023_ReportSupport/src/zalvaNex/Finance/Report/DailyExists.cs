/*
 * Defines a DevExpress XtraReport whose fields hold its bands, tables, cells, a subreport, a page
 * break and a set of numeric layout values. A caller constructs the report, which builds its
 * controls through InitializeComponent. The caller then pushes values in through write-only
 * properties: a caption string, six decimal amounts and a flag for the transaction-type group
 * header. Each amount setter turns its decimal into text and stores it in one dedicated table
 * cell. No property has a getter, so those cells are the only place the values are kept.
 */
namespace zalvaNex.Finance.Report
{
    using DevExpress.XtraReports.UI;
    using ReportSupport;
    using System;
    using System.ComponentModel;

    public partial class DailyExists : XtraReport
    {
        private DetailBand detailBand;
        private TopMarginBand topMarginBand;
        private BottomMarginBand bottomMarginBand;
        private XRLabel captionLabel;
        private ReportHeaderBand reportHeaderBand;
        private PageHeaderBand pageHeaderBand;
        private XRTable pageHeaderTable;
        private XRTableRow pageHeaderRow1;
        private XRTableCell pageHeaderCell1;
        private XRTableCell pageHeaderCell2;
        private XRTableCell pageHeaderCell3;
        private XRTableCell pageHeaderCell4;
        private XRTableCell pageHeaderCell5;
        private XRTableRow pageHeaderRow2;
        private XRTableCell pageHeaderRow2Cell1;
        private XRTableCell pageHeaderRow2Cell2;
        private XRTableCell pageHeaderRow2Cell3;
        private XRTableCell pageHeaderRow2Cell4;
        private XRTableCell pageHeaderRow2Cell5;
        private XRTableCell pageHeaderRow2Cell6;
        private XRTableCell pageHeaderRow2Cell7;
        private GroupHeaderBand groupHeaderOne;
        private XRTable groupOneTable;
        private XRTableRow groupOneRow;
        private XRTableCell groupOneCell1;
        private XRTableCell groupOneCell2;
        private XRTableCell groupOneCell3;
        private XRTableCell groupOneCell4;
        private XRTableCell groupOneCell5;
        private GroupHeaderBand groupHeaderTwo;
        private XRTable groupTwoTable;
        private XRTableRow groupTwoRow;
        private XRTableCell groupTwoCell1;
        private XRTableCell groupTwoCell2;
        private XRTableCell groupTwoCell3;
        private XRTableCell groupTwoCell4;
        private XRTableCell groupTwoCell5;
        private XRTableCell groupTwoCell6;
        private XRTableCell groupTwoCell7;
        private XRTable detailTable;
        private XRTableRow detailRow;
        private XRTableCell detailCell1;
        private XRTableCell detailCell2;
        private XRTableCell detailCell3;
        private XRTableCell detailCell4;
        private XRTableCell detailCell5;
        private XRTableCell detailCell6;
        private ReportFooterBand reportFooterBand;
        private XRTable reportFooterTable;
        private XRTableRow reportFooterRow;
        private XRTableCell reportFooterCell1;
        private XRTableCell reportFooterCell2;
        private XRTableCell reportFooterCell3;
        private XRTableCell reportFooterCell4;
        private XRTableCell reportFooterCell5;
        private PageFooterBand pageFooterBand;
        private XRLine footerLine;
        private XRTableCell pageFooterCell1;
        private XRTableCell pageFooterCell2;
        private XRTableCell pageFooterCell3;
        private XRTableCell pageFooterCell4;
        private XRTableCell pageFooterCell5;
        private XRTableCell pageFooterCell6;
        private XRSubreport subreport;
        private XRTable subreportTable;
        private XRTableRow subreportRow;
        private XRTableCell subreportCell1;
        /// <summary>
        /// The cells named for amounts are the targets of the Amount setters below. Each setter
        /// writes only its own cell, so the setters can run in any order.
        /// </summary>
        private XRTableCell receiptAmountCell;
        private XRTableCell subreportCell3;
        private XRTableCell expenseAmountCell;
        private XRTableCell subreportCell5;
        private XRTableRow totalsRow;
        private XRTableCell totalsCell1;
        private XRTableCell carryAmountCell;
        private XRTableCell totalsCell3;
        private XRTableCell remainAmountCell;
        private XRTableCell totalsCell5;
        private XRTableCell diffAmountCell;
        private XRTableCell totalAmountCell;
        private GroupHeaderBand transTypeGroupHeader;
        private XRLabel transTypeLabel;
        private GroupFooterBand groupFooterOne;
        private GroupFooterBand groupFooterTwo;
        private GroupFooterBand groupFooterThree;
        private XRPageBreak pageBreak;
        /// <summary>
        /// Field initializers run before the constructor body, so these twelve values are already
        /// fetched from NumberLookup by the time InitializeComponent is called.
        /// </summary>
        private double layoutValue1 = NumberLookup.Get(8228);
        private double layoutValue2 = NumberLookup.Get(8236);
        private double layoutValue3 = NumberLookup.Get(8244);
        private double layoutValue4 = NumberLookup.Get(8252);
        private double layoutValue5 = NumberLookup.Get(8260);
        private double layoutValue6 = NumberLookup.Get(8268);
        private double layoutValue7 = NumberLookup.Get(8276);
        private double layoutValue8 = NumberLookup.Get(8284);
        private double layoutValue9 = NumberLookup.Get(8292);
        private double layoutValue10 = NumberLookup.Get(8300);
        private double layoutValue11 = NumberLookup.Get(8308);
        private double layoutValue12 = NumberLookup.Get(8316);
        /// <summary>
        /// Holds components that need disposing with the report; it starts as null and is left for
        /// InitializeComponent to fill.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every control field above stays null until InitializeComponent assigns it, so the
        /// property setters below depend on this call having completed.
        /// </summary>
        public DailyExists()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Writes the text straight into the caption label; setting it again replaces the earlier
        /// caption.
        /// </summary>
        public string Caption
        {
            set
            {
                this.captionLabel.Text = value;
            }
        }

        /// <summary>
        /// Converts the carried-over amount to text and puts it in its own cell of the totals row.
        /// The cell keeps only the text, not the decimal.
        /// </summary>
        public decimal AmountCarry
        {
            set
            {
                this.carryAmountCell.Text = Convert.ToDecimal(value).ToString("");
            }
        }

        /// <summary>
        /// Fills the cell for the overall total. Nothing here computes this value from the other
        /// amounts, so the caller must pass figures that agree with each other.
        /// </summary>
        public decimal AmountTotal
        {
            set
            {
                this.totalAmountCell.Text = Convert.ToDecimal(value).ToString("");
            }
        }
        /// <summary>
        /// Receipt and expense amounts go into cells of the subreport table row, not the totals
        /// row.
        /// </summary>
        public decimal AmountReceipt
        {
            set
            {
                this.receiptAmountCell.Text = Convert.ToDecimal(value).ToString("");
            }
        }
        public decimal AmountExpense
        {
            set
            {
                this.expenseAmountCell.Text = Convert.ToDecimal(value).ToString("");
            }
        }
        /// <summary>
        /// The difference amount is written as given, with no sign check or recalculation from
        /// receipt and expense.
        /// </summary>
        public decimal AmountDiff
        {
            set
            {
                this.diffAmountCell.Text = Convert.ToDecimal(value).ToString("");
            }
        }
        /// <summary>
        /// Like the other amount setters, this replaces any earlier text in the remaining-amount
        /// cell on each assignment.
        /// </summary>
        public decimal AmountRemain
        {
            set
            {
                this.remainAmountCell.Text = Convert.ToDecimal(value).ToString("");
            }
        }
        /// <summary>
        /// Shows or hides the whole transaction-type group header band; hiding it removes that band
        /// from the layout.
        /// </summary>
        public bool VisibleTransType
        {
            set
            {
                this.transTypeGroupHeader.Visible = value;
            }
        }
    }
}
