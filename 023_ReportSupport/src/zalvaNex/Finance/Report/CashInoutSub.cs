/*
 * Builds a DevExpress report laid out as tables across page header, group header, detail, group
 * footer, report footer and page footer bands, and binds its cells to columns of the report's data
 * source. The column names are fetched once through StringLookup when the type initializes, and
 * every instance shares them. Callers construct the report, which creates the bands and cells,
 * then assign DataSource, then call CreateDataBindings. Detail cells show a handler, a finish
 * time, an amount and two more numeric columns, and the group and report footer cells bind to the
 * same numeric columns.
 */
using DevExpress.XtraReports.UI;
using ReportSupport;
using System.Windows.Forms;

namespace zalvaNex.Finance.Report
{
    public partial class CashInoutSub : XtraReport
    {
        /// <summary>
        /// Each column name comes from StringLookup by number, so changing one lookup entry renames
        /// the bound column for every instance of this report.
        /// </summary>
        private static readonly string FinishTimeFieldName = StringLookup.Get(1755);
        private static readonly string HandlerName = StringLookup.Get(314);
        private static readonly string AmountFieldName = StringLookup.Get(1246);
        private static readonly string HasActionFieldName = StringLookup.Get(1263);
        private static readonly string UnActionFieldName = StringLookup.Get(1282);

        /// <summary>
        /// Band, table, row and cell fields are dereferenced in CreateDataBindings, so they must
        /// exist before that method runs.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable headerTable;
        private DevExpress.XtraReports.UI.XRTableRow headerRow;
        private DevExpress.XtraReports.UI.XRTableCell headerCell3;
        private DevExpress.XtraReports.UI.XRTableCell headerCell1;
        private DevExpress.XtraReports.UI.XRTableCell headerCell4;
        private DevExpress.XtraReports.UI.XRTable groupTable;
        private DevExpress.XtraReports.UI.XRTableRow groupRow;
        private DevExpress.XtraReports.UI.XRTableCell finishTimeCell;
        private DevExpress.XtraReports.UI.XRTable detailTable;
        private DevExpress.XtraReports.UI.XRTableRow detailRow;
        private DevExpress.XtraReports.UI.XRTableCell detailIndentCell;
        private DevExpress.XtraReports.UI.XRTableCell handlerCell;
        private DevExpress.XtraReports.UI.XRTableCell detailCell3;
        private DevExpress.XtraReports.UI.XRTableCell amountCell;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRTable totalTable;
        private DevExpress.XtraReports.UI.XRTableRow totalRow;
        private DevExpress.XtraReports.UI.XRTableCell totalCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell totalBlankCell;
        private DevExpress.XtraReports.UI.XRTableCell totalAmountCell;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine footerLine;
        private DevExpress.XtraReports.UI.XRTableCell headerCell2;
        private DevExpress.XtraReports.UI.XRTableCell headerCell5;
        private DevExpress.XtraReports.UI.XRTableCell headerCell6;
        private DevExpress.XtraReports.UI.XRTableCell hasActionCell;
        private DevExpress.XtraReports.UI.XRTableCell unActionCell;
        private DevExpress.XtraReports.UI.XRTableCell totalHasActionCell;
        private DevExpress.XtraReports.UI.XRTableCell totalUnActionCell;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable groupTotalTable;
        private DevExpress.XtraReports.UI.XRTableRow groupTotalRow;
        private DevExpress.XtraReports.UI.XRTableCell groupTotalIndentCell;
        private DevExpress.XtraReports.UI.XRTableCell groupTotalCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell groupTotalBlankCell;
        private DevExpress.XtraReports.UI.XRTableCell groupTotalAmountCell;
        private DevExpress.XtraReports.UI.XRTableCell groupTotalHasActionCell;
        private DevExpress.XtraReports.UI.XRTableCell groupTotalUnActionCell;
        /// <summary>
        /// Component container; it stays null unless something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CashInoutSub()
        {
            // Creates the bands and cells; calling CreateDataBindings before this would
            // dereference null cell fields.
            InitializeComponent();
        }

        /// <summary>
        /// Adds a Text binding to each data cell, passing this.DataSource as it stands at the
        /// moment each binding is built. Assign DataSource before calling this method, and call it
        /// once per instance so that no cell gets a second binding.
        /// </summary>
        public void CreateDataBindings()
        {
            this.finishTimeCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text",  this.DataSource,   FinishTimeFieldName,   ""));
            this.handlerCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text",  this.DataSource,   HandlerName,   ""));
            // This column name is looked up on every call instead of being held in a static field
            // like the others.
            this.detailCell3.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text",  this.DataSource,   StringLookup.Get(1952),   ""));
            // "{0:f2}" formats the value as fixed-point with two decimals, so 12.5 shows as 12.50
            // and 3 as 3.00.
            this.amountCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text",  this.DataSource,   AmountFieldName,   "{0:f2}"));
            // The report footer and group footer amount cells bind to the same column and format
            // as the detail amount cell.
            this.totalAmountCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text",  this.DataSource,   AmountFieldName,   "{0:f2}"));
            this.groupTotalAmountCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text",  this.DataSource,   AmountFieldName,   "{0:f2}"));
            // The has-action column repeats the same pattern across the detail, report footer and
            // group footer cells, all with two decimals.
            this.hasActionCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text",  this.DataSource,   HasActionFieldName,   "{0:f2}"));
            this.totalHasActionCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text",  this.DataSource,   HasActionFieldName,   "{0:f2}"));
            this.groupTotalHasActionCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text",  this.DataSource,   HasActionFieldName,   "{0:f2}"));
            // The un-action column follows the same pattern, so all three of its cells render with
            // two decimals.
            this.unActionCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text",  this.DataSource,   UnActionFieldName,   "{0:f2}"));
            this.totalUnActionCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text",  this.DataSource,   UnActionFieldName,   "{0:f2}"));
            this.groupTotalUnActionCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text",  this.DataSource,   UnActionFieldName,   "{0:f2}"));
        }
    }
}
