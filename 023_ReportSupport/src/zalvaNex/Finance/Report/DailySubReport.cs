/*
 * Builds a printable DevExpress report with three tables. The report header table holds a title
 * row, a column-caption row and a totals row. The group header repeats for each Title and
 * Department pair, and the footer table holds footer, carry and grand-total rows.
 * InitializeComponent lays out every band and cell, and reads all sizes, styles and texts from
 * NumberLookup and StringLookup. The write-only properties push preformatted values into fixed
 * cells. CreateDataBindings ties the remaining cells to columns of the report's DataSource, so the
 * caller must assign DataSource before calling it.
 */
using ReportSupport;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.ComponentModel;
using System.Drawing.Printing;

namespace zalvaNex.Finance.Report
{
    public class DailySubReport : DevExpress.XtraReports.UI.XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Band printed once per distinct Title and Department pair; its grouping is set in
        /// CreateDataBindings, not in InitializeComponent.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Holds rowTitle, rowCaption and rowTotal in that order, and sits inside ReportHeader.
        /// </summary>
        private XRTable tblHeader;
        private XRTableRow rowCaption;
        private XRTableCell lblCaption1;
        private XRTableCell lblCaption2;
        private XRTableCell lblCaption3;
        private XRTableCell lblCaption4;
        private XRTableCell lblCaption5;
        private XRTableRow rowTitle;
        private XRTableCell lblTitle;
        private XRTable tblGroup;
        private XRTableRow rowGroup;
        private XRTableCell lblDepartment;
        private XRTableCell lblGroupCell2;
        private XRTableCell lblGroupCell3;
        private XRTableCell lblGroupCell4;
        private XRTableCell lblGroupCell5;
        private XRTable tblDetail;
        private XRTableRow rowDetail;
        private XRTableCell lblDetailCell1;
        private XRTableCell lblDetailCell2;
        private XRTableCell lblDetailCell3;
        private XRTableCell lblDetailCell4;
        private XRTableCell lblDetailCell5;
        private ReportFooterBand ReportFooter;
        private ReportHeaderBand ReportHeader;
        private XRTableRow rowTotal;
        private XRTableCell lblBudgetYear;
        private XRTableCell lblTotalBudget;
        private XRTableCell lblTotalAmount;
        private XRTableCell lblTotalSumAmount;
        private XRTableCell lblTotalDiffAmount;
        /// <summary>
        /// Holds rowFooter, rowCarry and rowGrandTotal, and sits inside ReportFooter.
        /// </summary>
        private XRTable tblFooter;
        private XRTableRow rowFooter;
        private XRTableCell lblFooterCaption;
        private XRTableCell lblFooterCell2;
        private XRTableCell lblFooterCell3;
        private XRTableCell lblFooterCell4;
        private XRTableCell lblFooterCell5;
        private XRTableRow rowCarry;
        private XRTableCell lblCarryName;
        private XRTableCell lblCarryCell2;
        private XRTableCell lblCarryAmount;
        private XRTableCell lblCarryCell4;
        private XRTableCell lblCarryCell5;
        private XRTableRow rowGrandTotal;
        private XRTableCell lblGrandTotalCaption;
        private XRTableCell lblGrandCell2;
        private XRTableCell lblGrandTotal;
        private XRTableCell lblGrandCell4;
        private XRTableCell lblGrandCell5;
        private System.ComponentModel.IContainer components = null;

        public DailySubReport()
        {
            InitializeComponent();
        }

        public string Title
        {
            // Overwrites the designer placeholder text of the single-cell title row.
            set { this.lblTitle.Text = value; }
        }

        public decimal TotalBudget
        {
            // Every decimal setter formats with the same StringLookup format string under the
            // current culture; only the text is stored, so the value cannot be read back.
            set { this.lblTotalBudget.Text = value.ToString(StringLookup.GetString(6808)); }
        }

        public decimal TotalSumAmount
        {
            set { this.lblTotalSumAmount.Text = value.ToString(StringLookup.GetString(6808)); }
        }

        public decimal TotalDiffAmount
        {
            set { this.lblTotalDiffAmount.Text = value.ToString(StringLookup.GetString(6808)); }
        }

        public decimal CarryAmount
        {
            // Fills the middle cell of rowCarry; the other carry cells keep their designer text
            // and are never bound.
            set { this.lblCarryAmount.Text = value.ToString(StringLookup.GetString(6808)); }
        }

        public decimal GrandTotalAmount
        {
            // Only the third grand-total cell is set directly; the cells on either side come from
            // bound summaries.
            set { this.lblGrandTotal.Text = value.ToString(StringLookup.GetString(6808)); }
        }

        public string CarryName
        {
            set { this.lblCarryName.Text = value; }
        }

        public string BudgetYear
        {
            set { this.lblBudgetYear.Text = value; }
        }


        /// <summary>
        /// Reads base.DataSource at call time, so a source assigned later is not seen by these
        /// bindings. Group fields are cleared before being re-added, but data bindings are only
        /// added, never removed.
        /// </summary>
        public void CreateDataBindings()
        {
            //리포트 초기화
            this.GroupHeader1.GroupFields.Clear();
            // Groups by Title, then by Department, both ascending. Rows are therefore ordered by
            // Title first, and a new group header starts each time Department changes within a
            // Title.
            this.GroupHeader1.GroupFields.AddRange(
                new DevExpress.XtraReports.UI.GroupField[] {
                        new DevExpress.XtraReports.UI.GroupField("Title", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                        new DevExpress.XtraReports.UI.GroupField("Department", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});

            this.lblDepartment.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, "Department", ""));
            // Group cells also carry an XRSummary from InitializeComponent, so they show an
            // aggregate over the group's rows rather than a single row's value.
            this.lblGroupCell3.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, "Budget", "{0}"));
            this.lblGroupCell2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, "SumAmount", "{0}"));
            this.lblGroupCell4.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, "DiffAmount", "{0}"));
            this.lblGroupCell5.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, StringLookup.GetString(16596), "{0}"));
            this.lblDetailCell1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, StringLookup.GetString(314), "{0}"));
            this.lblDetailCell3.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, "Budget", "{0}"));
            this.lblDetailCell2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, "SumAmount", "{0}"));
            this.lblDetailCell4.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, "DiffAmount", "{0}"));
            this.lblDetailCell5.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, StringLookup.GetString(16596), "{0}"));
            // Unlike its neighbours in rowTotal, this header cell is bound, and it aggregates
            // Budget through its summary.
            this.lblTotalAmount.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, "Budget", "{0}"));

            // Footer cells pair these bindings with summaries; the SumAmount cell explicitly runs
            // over the whole report.
            this.lblFooterCell2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, "SumAmount", "{0}"));
            this.lblFooterCell3.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, "Budget", "{0}"));
            this.lblFooterCell4.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, "DiffAmount", "{0}"));
            this.lblFooterCell5.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, StringLookup.GetString(16596), "{0}"));

            // The third grand-total cell is left unbound because the GrandTotalAmount setter fills
            // it.
            this.lblGrandCell2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, "SumAmount", "{0}"));
            this.lblGrandCell4.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, "DiffAmount", "{0}"));
            this.lblGrandCell5.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, StringLookup.GetString(16596), "{0}"));

        }

        /// <summary>
        /// Wraps the tables and the report in BeginInit and EndInit so that layout changes are
        /// applied together. It adds six bands, and the Detail, GroupHeader1, ReportHeader and
        /// ReportFooter bands each host one table.
        /// </summary>
        private void InitializeComponent()
        {
            XRSummary summary1 = new XRSummary();
            XRSummary summary2 = new XRSummary();
            XRSummary summary3 = new XRSummary();
            XRSummary summary4 = new XRSummary();
            XRSummary summary5 = new XRSummary();
            XRSummary summary6 = new XRSummary();
            XRSummary summary7 = new XRSummary();
            XRSummary summary8 = new XRSummary();
            XRSummary summary9 = new XRSummary();
            XRSummary summary10 = new XRSummary();
            XRSummary summary11 = new XRSummary();
            XRSummary summary12 = new XRSummary();
            this.Detail = new DetailBand();
            this.tblDetail = new XRTable();
            this.rowDetail = new XRTableRow();
            this.lblDetailCell1 = new XRTableCell();
            this.lblDetailCell2 = new XRTableCell();
            this.lblDetailCell3 = new XRTableCell();
            this.lblDetailCell4 = new XRTableCell();
            this.lblDetailCell5 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.tblGroup = new XRTable();
            this.rowGroup = new XRTableRow();
            this.lblDepartment = new XRTableCell();
            this.lblGroupCell2 = new XRTableCell();
            this.lblGroupCell3 = new XRTableCell();
            this.lblGroupCell4 = new XRTableCell();
            this.lblGroupCell5 = new XRTableCell();
            this.tblHeader = new XRTable();
            this.rowTitle = new XRTableRow();
            this.lblTitle = new XRTableCell();
            this.rowCaption = new XRTableRow();
            this.lblCaption1 = new XRTableCell();
            this.lblCaption2 = new XRTableCell();
            this.lblCaption3 = new XRTableCell();
            this.lblCaption4 = new XRTableCell();
            this.lblCaption5 = new XRTableCell();
            this.rowTotal = new XRTableRow();
            this.lblBudgetYear = new XRTableCell();
            this.lblTotalBudget = new XRTableCell();
            this.lblTotalAmount = new XRTableCell();
            this.lblTotalSumAmount = new XRTableCell();
            this.lblTotalDiffAmount = new XRTableCell();
            this.ReportFooter = new ReportFooterBand();
            this.tblFooter = new XRTable();
            this.rowFooter = new XRTableRow();
            this.lblFooterCaption = new XRTableCell();
            this.lblFooterCell2 = new XRTableCell();
            this.lblFooterCell3 = new XRTableCell();
            this.lblFooterCell4 = new XRTableCell();
            this.lblFooterCell5 = new XRTableCell();
            this.rowCarry = new XRTableRow();
            this.lblCarryName = new XRTableCell();
            this.lblCarryCell2 = new XRTableCell();
            this.lblCarryAmount = new XRTableCell();
            this.lblCarryCell4 = new XRTableCell();
            this.lblCarryCell5 = new XRTableCell();
            this.rowGrandTotal = new XRTableRow();
            this.lblGrandTotalCaption = new XRTableCell();
            this.lblGrandCell2 = new XRTableCell();
            this.lblGrandTotal = new XRTableCell();
            this.lblGrandCell4 = new XRTableCell();
            this.lblGrandCell5 = new XRTableCell();
            this.ReportHeader = new ReportHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.tblDetail });
            this.Detail.HeightF = NumberLookup.GetSingle(32484);
            this.Detail.Name = StringLookup.GetString(1);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(32488), NumberLookup.GetInt32(32492), NumberLookup.GetInt32(32496), NumberLookup.GetInt32(32500), NumberLookup.GetSingle(32504));
            this.Detail.RepeatCountOnEmptyDataSource = NumberLookup.GetInt32(32508);
            this.Detail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(32512);
            // 
            // tblDetail
            // 
            this.tblDetail.BorderColor = System.Drawing.Color.DimGray;
            this.tblDetail.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(32516);
            this.tblDetail.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(32520));
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.GetSingle(32524), NumberLookup.GetSingle(32528));
            this.tblDetail.Name = StringLookup.GetString(4690);
            this.tblDetail.Rows.AddRange(new XRTableRow[] { this.rowDetail });
            this.tblDetail.SizeF = new System.Drawing.SizeF(NumberLookup.GetSingle(32540), NumberLookup.GetSingle(32544));
            this.tblDetail.StylePriority.UseBorderColor = NumberLookup.GetInt32(32548) != 0;
            this.tblDetail.StylePriority.UseBorders = NumberLookup.GetInt32(32552) != 0;
            this.tblDetail.StylePriority.UseFont = NumberLookup.GetInt32(32556) != 0;
            this.tblDetail.StylePriority.UseTextAlignment = NumberLookup.GetInt32(32560) != 0;
            this.tblDetail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(32564);
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new XRTableCell[] {
                this.lblDetailCell1,
                this.lblDetailCell2,
                this.lblDetailCell3,
                this.lblDetailCell4,
                this.lblDetailCell5});
            this.rowDetail.Name = StringLookup.GetString(4831);
            this.rowDetail.Weight = NumberLookup.GetDouble(32592);
            // 
            // lblDetailCell1
            // 
            this.lblDetailCell1.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(32600);
            this.lblDetailCell1.Name = StringLookup.GetString(4521);
            this.lblDetailCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(32604), NumberLookup.GetInt32(32608), NumberLookup.GetInt32(32612), NumberLookup.GetInt32(32616), NumberLookup.GetSingle(32620));
            this.lblDetailCell1.StylePriority.UseBorders = NumberLookup.GetInt32(32624) != 0;
            this.lblDetailCell1.StylePriority.UsePadding = NumberLookup.GetInt32(32628) != 0;
            this.lblDetailCell1.StylePriority.UseTextAlignment = NumberLookup.GetInt32(32632) != 0;
            this.lblDetailCell1.Text = StringLookup.GetString(451);
            this.lblDetailCell1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(32636);
            this.lblDetailCell1.Weight = NumberLookup.GetDouble(32640);
            // 
            // lblDetailCell2
            // 
            this.lblDetailCell2.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(32648);
            this.lblDetailCell2.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(32652), (System.Drawing.FontStyle)NumberLookup.GetInt32(32656), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(32660), (byte)NumberLookup.GetInt32(32664));
            this.lblDetailCell2.Name = StringLookup.GetString(4536);
            this.lblDetailCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(32668), NumberLookup.GetInt32(32672), NumberLookup.GetInt32(32676), NumberLookup.GetInt32(32680), NumberLookup.GetSingle(32684));
            this.lblDetailCell2.StylePriority.UseBorders = NumberLookup.GetInt32(32688) != 0;
            this.lblDetailCell2.StylePriority.UseFont = NumberLookup.GetInt32(32692) != 0;
            this.lblDetailCell2.StylePriority.UsePadding = NumberLookup.GetInt32(32696) != 0;
            this.lblDetailCell2.StylePriority.UseTextAlignment = NumberLookup.GetInt32(32700) != 0;
            this.lblDetailCell2.Text = StringLookup.GetString(486);
            this.lblDetailCell2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(32704);
            this.lblDetailCell2.Weight = NumberLookup.GetDouble(32708);
            // 
            // lblDetailCell3
            // 
            this.lblDetailCell3.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(32716);
            this.lblDetailCell3.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(32720), (System.Drawing.FontStyle)NumberLookup.GetInt32(32724), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(32728), (byte)NumberLookup.GetInt32(32732));
            this.lblDetailCell3.Name = StringLookup.GetString(4563);
            this.lblDetailCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(32736), NumberLookup.GetInt32(32740), NumberLookup.GetInt32(32744), NumberLookup.GetInt32(32748), NumberLookup.GetSingle(32752));
            this.lblDetailCell3.StylePriority.UseBorders = NumberLookup.GetInt32(32756) != 0;
            this.lblDetailCell3.StylePriority.UseFont = NumberLookup.GetInt32(32760) != 0;
            this.lblDetailCell3.StylePriority.UsePadding = NumberLookup.GetInt32(32764) != 0;
            this.lblDetailCell3.StylePriority.UseTextAlignment = NumberLookup.GetInt32(32768) != 0;
            this.lblDetailCell3.Text = StringLookup.GetString(486);
            this.lblDetailCell3.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(32772);
            this.lblDetailCell3.Weight = NumberLookup.GetDouble(32776);
            // 
            // lblDetailCell4
            // 
            this.lblDetailCell4.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(32784);
            this.lblDetailCell4.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(32788), (System.Drawing.FontStyle)NumberLookup.GetInt32(32792), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(32796), (byte)NumberLookup.GetInt32(32800));
            this.lblDetailCell4.Name = StringLookup.GetString(4590);
            this.lblDetailCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(32804), NumberLookup.GetInt32(32808), NumberLookup.GetInt32(32812), NumberLookup.GetInt32(32816), NumberLookup.GetSingle(32820));
            this.lblDetailCell4.StylePriority.UseBorders = NumberLookup.GetInt32(32824) != 0;
            this.lblDetailCell4.StylePriority.UseFont = NumberLookup.GetInt32(32828) != 0;
            this.lblDetailCell4.StylePriority.UsePadding = NumberLookup.GetInt32(32832) != 0;
            this.lblDetailCell4.StylePriority.UseTextAlignment = NumberLookup.GetInt32(32836) != 0;
            this.lblDetailCell4.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(32840);
            this.lblDetailCell4.Weight = NumberLookup.GetDouble(32844);
            // 
            // lblDetailCell5
            // 
            this.lblDetailCell5.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(32852);
            this.lblDetailCell5.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(32856), (System.Drawing.FontStyle)NumberLookup.GetInt32(32860), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(32864), (byte)NumberLookup.GetInt32(32868));
            this.lblDetailCell5.Name = StringLookup.GetString(16617);
            this.lblDetailCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(32872), NumberLookup.GetInt32(32876), NumberLookup.GetInt32(32880), NumberLookup.GetInt32(32884), NumberLookup.GetSingle(32888));
            this.lblDetailCell5.StylePriority.UseBorders = NumberLookup.GetInt32(32892) != 0;
            this.lblDetailCell5.StylePriority.UseFont = NumberLookup.GetInt32(32896) != 0;
            this.lblDetailCell5.StylePriority.UsePadding = NumberLookup.GetInt32(32900) != 0;
            this.lblDetailCell5.StylePriority.UseTextAlignment = NumberLookup.GetInt32(32904) != 0;
            this.lblDetailCell5.Text = StringLookup.GetString(486);
            this.lblDetailCell5.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(32908);
            this.lblDetailCell5.Weight = NumberLookup.GetDouble(32912);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = NumberLookup.GetSingle(32920);
            this.TopMargin.Name = StringLookup.GetString(39);
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(32924), NumberLookup.GetInt32(32928), NumberLookup.GetInt32(32932), NumberLookup.GetInt32(32936), NumberLookup.GetSingle(32940));
            this.TopMargin.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(32944);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = NumberLookup.GetSingle(32948);
            this.BottomMargin.Name = StringLookup.GetString(58);
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(32952), NumberLookup.GetInt32(32956), NumberLookup.GetInt32(32960), NumberLookup.GetInt32(32964), NumberLookup.GetSingle(32968));
            this.BottomMargin.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(32972);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.tblGroup });
            this.GroupHeader1.HeightF = NumberLookup.GetSingle(32984);
            this.GroupHeader1.Name = StringLookup.GetString(643);
            // 
            // tblGroup
            // 
            this.tblGroup.BorderColor = System.Drawing.Color.DimGray;
            this.tblGroup.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(32988);
            this.tblGroup.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.GetSingle(32992), NumberLookup.GetSingle(32996));
            this.tblGroup.Name = StringLookup.GetString(974);
            this.tblGroup.Rows.AddRange(new XRTableRow[] { this.rowGroup });
            this.tblGroup.SizeF = new System.Drawing.SizeF(NumberLookup.GetSingle(33008), NumberLookup.GetSingle(33012));
            this.tblGroup.StylePriority.UseBorderColor = NumberLookup.GetInt32(33016) != 0;
            this.tblGroup.StylePriority.UseBorders = NumberLookup.GetInt32(33020) != 0;
            this.tblGroup.StylePriority.UseTextAlignment = NumberLookup.GetInt32(33024) != 0;
            this.tblGroup.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(33028);
            // 
            // rowGroup
            // 
            this.rowGroup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rowGroup.Cells.AddRange(new XRTableCell[] {
                this.lblDepartment,
                this.lblGroupCell2,
                this.lblGroupCell3,
                this.lblGroupCell4,
                this.lblGroupCell5});
            this.rowGroup.Name = StringLookup.GetString(5594);
            this.rowGroup.StylePriority.UseBackColor = NumberLookup.GetInt32(33056) != 0;
            this.rowGroup.Weight = NumberLookup.GetDouble(33060);
            // 
            // lblDepartment
            // 
            this.lblDepartment.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(33068);
            this.lblDepartment.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(33072));
            this.lblDepartment.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDepartment.Name = StringLookup.GetString(5264);
            this.lblDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(33076), NumberLookup.GetInt32(33080), NumberLookup.GetInt32(33084), NumberLookup.GetInt32(33088), NumberLookup.GetSingle(33092));
            this.lblDepartment.StylePriority.UseBorders = NumberLookup.GetInt32(33096) != 0;
            this.lblDepartment.StylePriority.UseFont = NumberLookup.GetInt32(33100) != 0;
            this.lblDepartment.StylePriority.UseForeColor = NumberLookup.GetInt32(33104) != 0;
            this.lblDepartment.StylePriority.UsePadding = NumberLookup.GetInt32(33108) != 0;
            this.lblDepartment.StylePriority.UseTextAlignment = NumberLookup.GetInt32(33112) != 0;
            this.lblDepartment.Text = StringLookup.GetString(733);
            this.lblDepartment.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(33116);
            this.lblDepartment.Weight = NumberLookup.GetDouble(33120);
            // 
            // lblGroupCell2
            // 
            this.lblGroupCell2.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(33128);
            this.lblGroupCell2.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(33132));
            this.lblGroupCell2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGroupCell2.Name = StringLookup.GetString(5281);
            this.lblGroupCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(33136), NumberLookup.GetInt32(33140), NumberLookup.GetInt32(33144), NumberLookup.GetInt32(33148), NumberLookup.GetSingle(33152));
            this.lblGroupCell2.StylePriority.UseBorders = NumberLookup.GetInt32(33156) != 0;
            this.lblGroupCell2.StylePriority.UseFont = NumberLookup.GetInt32(33160) != 0;
            this.lblGroupCell2.StylePriority.UseForeColor = NumberLookup.GetInt32(33164) != 0;
            this.lblGroupCell2.StylePriority.UsePadding = NumberLookup.GetInt32(33168) != 0;
            this.lblGroupCell2.StylePriority.UseTextAlignment = NumberLookup.GetInt32(33172) != 0;
            summary1.FormatString = "{0}";
            summary1.IgnoreNullValues = NumberLookup.GetInt32(33176) != 0;
            summary1.Running = (SummaryRunning)NumberLookup.GetInt32(33180);
            this.lblGroupCell2.Summary = summary1;
            this.lblGroupCell2.Text = StringLookup.GetString(486);
            this.lblGroupCell2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(33184);
            this.lblGroupCell2.Weight = NumberLookup.GetDouble(33188);
            // 
            // lblGroupCell3
            // 
            this.lblGroupCell3.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(33196);
            this.lblGroupCell3.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(33200));
            this.lblGroupCell3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGroupCell3.Name = StringLookup.GetString(5310);
            this.lblGroupCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(33204), NumberLookup.GetInt32(33208), NumberLookup.GetInt32(33212), NumberLookup.GetInt32(33216), NumberLookup.GetSingle(33220));
            this.lblGroupCell3.StylePriority.UseBorders = NumberLookup.GetInt32(33224) != 0;
            this.lblGroupCell3.StylePriority.UseFont = NumberLookup.GetInt32(33228) != 0;
            this.lblGroupCell3.StylePriority.UseForeColor = NumberLookup.GetInt32(33232) != 0;
            this.lblGroupCell3.StylePriority.UsePadding = NumberLookup.GetInt32(33236) != 0;
            this.lblGroupCell3.StylePriority.UseTextAlignment = NumberLookup.GetInt32(33240) != 0;
            summary2.FormatString = "{0}";
            summary2.IgnoreNullValues = NumberLookup.GetInt32(33244) != 0;
            summary2.Running = (SummaryRunning)NumberLookup.GetInt32(33248);
            this.lblGroupCell3.Summary = summary2;
            this.lblGroupCell3.Text = StringLookup.GetString(486);
            this.lblGroupCell3.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(33252);
            this.lblGroupCell3.Weight = NumberLookup.GetDouble(33256);
            // 
            // lblGroupCell4
            // 
            this.lblGroupCell4.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(33264);
            this.lblGroupCell4.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(33268));
            this.lblGroupCell4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGroupCell4.Name = StringLookup.GetString(5339);
            this.lblGroupCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(33272), NumberLookup.GetInt32(33276), NumberLookup.GetInt32(33280), NumberLookup.GetInt32(33284), NumberLookup.GetSingle(33288));
            this.lblGroupCell4.StylePriority.UseBorders = NumberLookup.GetInt32(33292) != 0;
            this.lblGroupCell4.StylePriority.UseFont = NumberLookup.GetInt32(33296) != 0;
            this.lblGroupCell4.StylePriority.UseForeColor = NumberLookup.GetInt32(33300) != 0;
            this.lblGroupCell4.StylePriority.UsePadding = NumberLookup.GetInt32(33304) != 0;
            this.lblGroupCell4.StylePriority.UseTextAlignment = NumberLookup.GetInt32(33308) != 0;
            summary3.FormatString = "{0}";
            summary3.IgnoreNullValues = NumberLookup.GetInt32(33312) != 0;
            summary3.Running = (SummaryRunning)NumberLookup.GetInt32(33316);
            this.lblGroupCell4.Summary = summary3;
            this.lblGroupCell4.Text = StringLookup.GetString(486);
            this.lblGroupCell4.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(33320);
            this.lblGroupCell4.Weight = NumberLookup.GetDouble(33324);
            // 
            // lblGroupCell5
            // 
            this.lblGroupCell5.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(33332);
            this.lblGroupCell5.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(33336));
            this.lblGroupCell5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGroupCell5.Name = StringLookup.GetString(16646);
            this.lblGroupCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(33340), NumberLookup.GetInt32(33344), NumberLookup.GetInt32(33348), NumberLookup.GetInt32(33352), NumberLookup.GetSingle(33356));
            this.lblGroupCell5.StylePriority.UseBorders = NumberLookup.GetInt32(33360) != 0;
            this.lblGroupCell5.StylePriority.UseFont = NumberLookup.GetInt32(33364) != 0;
            this.lblGroupCell5.StylePriority.UseForeColor = NumberLookup.GetInt32(33368) != 0;
            this.lblGroupCell5.StylePriority.UsePadding = NumberLookup.GetInt32(33372) != 0;
            this.lblGroupCell5.StylePriority.UseTextAlignment = NumberLookup.GetInt32(33376) != 0;
            summary4.FormatString = "{0}";
            summary4.IgnoreNullValues = NumberLookup.GetInt32(33380) != 0;
            summary4.Running = (SummaryRunning)NumberLookup.GetInt32(33384);
            this.lblGroupCell5.Summary = summary4;
            this.lblGroupCell5.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(33388);
            this.lblGroupCell5.Weight = NumberLookup.GetDouble(33392);
            // 
            // tblHeader
            // 
            this.tblHeader.BorderColor = System.Drawing.Color.DimGray;
            this.tblHeader.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(33400);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.GetSingle(33404), NumberLookup.GetSingle(33408));
            this.tblHeader.Name = StringLookup.GetString(357);
            this.tblHeader.Rows.AddRange(new XRTableRow[] {
                this.rowTitle,
                this.rowCaption,
                this.rowTotal});
            this.tblHeader.SizeF = new System.Drawing.SizeF(NumberLookup.GetSingle(33428), NumberLookup.GetSingle(33432));
            this.tblHeader.StylePriority.UseBorderColor = NumberLookup.GetInt32(33436) != 0;
            this.tblHeader.StylePriority.UseBorders = NumberLookup.GetInt32(33440) != 0;
            this.tblHeader.StylePriority.UseTextAlignment = NumberLookup.GetInt32(33444) != 0;
            this.tblHeader.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(33448);
            // 
            // rowTitle
            // 
            this.rowTitle.Cells.AddRange(new XRTableCell[] { this.lblTitle });
            this.rowTitle.Name = StringLookup.GetString(4444);
            this.rowTitle.Weight = NumberLookup.GetDouble(33460);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTitle.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(33468), (System.Drawing.FontStyle)NumberLookup.GetInt32(33472), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(33476), (byte)NumberLookup.GetInt32(33480));
            this.lblTitle.Name = StringLookup.GetString(16689);
            this.lblTitle.StylePriority.UseBackColor = NumberLookup.GetInt32(33484) != 0;
            this.lblTitle.StylePriority.UseFont = NumberLookup.GetInt32(33488) != 0;
            this.lblTitle.Text = StringLookup.GetString(16710);
            this.lblTitle.Weight = NumberLookup.GetDouble(33492);
            // 
            // rowCaption
            // 
            this.rowCaption.Cells.AddRange(new XRTableCell[] {
                this.lblCaption1,
                this.lblCaption2,
                this.lblCaption3,
                this.lblCaption4,
                this.lblCaption5});
            this.rowCaption.Name = StringLookup.GetString(374);
            this.rowCaption.Weight = NumberLookup.GetDouble(33524);
            // 
            // lblCaption1
            // 
            this.lblCaption1.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(33532));
            this.lblCaption1.Name = StringLookup.GetString(588);
            this.lblCaption1.StylePriority.UseFont = NumberLookup.GetInt32(33536) != 0;
            this.lblCaption1.Text = StringLookup.GetString(5009);
            this.lblCaption1.Weight = NumberLookup.GetDouble(33540);
            // 
            // lblCaption2
            // 
            this.lblCaption2.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(33548);
            this.lblCaption2.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(33552));
            this.lblCaption2.Name = StringLookup.GetString(708);
            this.lblCaption2.StylePriority.UseBorders = NumberLookup.GetInt32(33556) != 0;
            this.lblCaption2.StylePriority.UseFont = NumberLookup.GetInt32(33560) != 0;
            this.lblCaption2.StylePriority.UseTextAlignment = NumberLookup.GetInt32(33564) != 0;
            this.lblCaption2.Text = StringLookup.GetString(5024);
            this.lblCaption2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(33568);
            this.lblCaption2.Weight = NumberLookup.GetDouble(33572);
            // 
            // lblCaption3
            // 
            this.lblCaption3.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(33580);
            this.lblCaption3.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(33584));
            this.lblCaption3.Name = StringLookup.GetString(5144);
            this.lblCaption3.StylePriority.UseBorders = NumberLookup.GetInt32(33588) != 0;
            this.lblCaption3.StylePriority.UseFont = NumberLookup.GetInt32(33592) != 0;
            this.lblCaption3.StylePriority.UseTextAlignment = NumberLookup.GetInt32(33596) != 0;
            this.lblCaption3.Text = StringLookup.GetString(16717);
            this.lblCaption3.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(33600);
            this.lblCaption3.Weight = NumberLookup.GetDouble(33604);
            // 
            // lblCaption4
            // 
            this.lblCaption4.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(33612);
            this.lblCaption4.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(33616));
            this.lblCaption4.Name = StringLookup.GetString(5079);
            this.lblCaption4.StylePriority.UseBorders = NumberLookup.GetInt32(33620) != 0;
            this.lblCaption4.StylePriority.UseFont = NumberLookup.GetInt32(33624) != 0;
            this.lblCaption4.StylePriority.UseTextAlignment = NumberLookup.GetInt32(33628) != 0;
            this.lblCaption4.Text = StringLookup.GetString(5038);
            this.lblCaption4.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(33632);
            this.lblCaption4.Weight = NumberLookup.GetDouble(33636);
            // 
            // lblCaption5
            // 
            this.lblCaption5.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(33644);
            this.lblCaption5.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(33648));
            this.lblCaption5.Name = StringLookup.GetString(922);
            this.lblCaption5.StylePriority.UseBorders = NumberLookup.GetInt32(33652) != 0;
            this.lblCaption5.StylePriority.UseFont = NumberLookup.GetInt32(33656) != 0;
            this.lblCaption5.StylePriority.UseTextAlignment = NumberLookup.GetInt32(33660) != 0;
            this.lblCaption5.Text = StringLookup.GetString(16724);
            this.lblCaption5.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(33664);
            this.lblCaption5.Weight = NumberLookup.GetDouble(33668);
            // 
            // rowTotal
            // 
            this.rowTotal.Cells.AddRange(new XRTableCell[] {
                this.lblBudgetYear,
                this.lblTotalBudget,
                this.lblTotalAmount,
                this.lblTotalSumAmount,
                this.lblTotalDiffAmount});
            this.rowTotal.Name = StringLookup.GetString(506);
            this.rowTotal.Weight = NumberLookup.GetDouble(33700);
            // 
            // lblBudgetYear
            // 
            this.lblBudgetYear.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(33708));
            this.lblBudgetYear.Name = StringLookup.GetString(16735);
            this.lblBudgetYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(33712), NumberLookup.GetInt32(33716), NumberLookup.GetInt32(33720), NumberLookup.GetInt32(33724), NumberLookup.GetSingle(33728));
            this.lblBudgetYear.StylePriority.UseFont = NumberLookup.GetInt32(33732) != 0;
            this.lblBudgetYear.StylePriority.UsePadding = NumberLookup.GetInt32(33736) != 0;
            this.lblBudgetYear.Text = StringLookup.GetString(3597);
            this.lblBudgetYear.Weight = NumberLookup.GetDouble(33740);
            // 
            // lblTotalBudget
            // 
            this.lblTotalBudget.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(33748));
            this.lblTotalBudget.Name = StringLookup.GetString(5655);
            this.lblTotalBudget.StylePriority.UseFont = NumberLookup.GetInt32(33752) != 0;
            this.lblTotalBudget.Text = StringLookup.GetString(486);
            this.lblTotalBudget.Weight = NumberLookup.GetDouble(33756);
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(33764));
            this.lblTotalAmount.Name = StringLookup.GetString(5686);
            this.lblTotalAmount.StylePriority.UseFont = NumberLookup.GetInt32(33768) != 0;
            summary5.FormatString = "{0}";
            summary5.Running = (SummaryRunning)NumberLookup.GetInt32(33772);
            this.lblTotalAmount.Summary = summary5;
            this.lblTotalAmount.Text = StringLookup.GetString(486);
            this.lblTotalAmount.Weight = NumberLookup.GetDouble(33776);
            // 
            // lblTotalSumAmount
            // 
            this.lblTotalSumAmount.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(33784));
            this.lblTotalSumAmount.Name = StringLookup.GetString(5717);
            this.lblTotalSumAmount.StylePriority.UseFont = NumberLookup.GetInt32(33788) != 0;
            this.lblTotalSumAmount.Text = StringLookup.GetString(486);
            this.lblTotalSumAmount.Weight = NumberLookup.GetDouble(33792);
            // 
            // lblTotalDiffAmount
            // 
            this.lblTotalDiffAmount.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(33800));
            this.lblTotalDiffAmount.Name = StringLookup.GetString(16764);
            this.lblTotalDiffAmount.StylePriority.UseFont = NumberLookup.GetInt32(33804) != 0;
            this.lblTotalDiffAmount.Text = StringLookup.GetString(486);
            this.lblTotalDiffAmount.Weight = NumberLookup.GetDouble(33808);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] { this.tblFooter });
            this.ReportFooter.Name = StringLookup.GetString(949);
            // 
            // tblFooter
            // 
            this.tblFooter.BorderColor = System.Drawing.Color.DimGray;
            this.tblFooter.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(33824);
            this.tblFooter.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.GetSingle(33828), NumberLookup.GetSingle(33832));
            this.tblFooter.Name = StringLookup.GetString(489);
            this.tblFooter.Rows.AddRange(new XRTableRow[] {
                this.rowFooter,
                this.rowCarry,
                this.rowGrandTotal});
            this.tblFooter.SizeF = new System.Drawing.SizeF(NumberLookup.GetSingle(33852), NumberLookup.GetSingle(33856));
            this.tblFooter.StylePriority.UseBorderColor = NumberLookup.GetInt32(33860) != 0;
            this.tblFooter.StylePriority.UseBorders = NumberLookup.GetInt32(33864) != 0;
            this.tblFooter.StylePriority.UseTextAlignment = NumberLookup.GetInt32(33868) != 0;
            this.tblFooter.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(33872);
            // 
            // rowFooter
            // 
            this.rowFooter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rowFooter.Cells.AddRange(new XRTableCell[] {
                this.lblFooterCaption,
                this.lblFooterCell2,
                this.lblFooterCell3,
                this.lblFooterCell4,
                this.lblFooterCell5});
            this.rowFooter.Name = StringLookup.GetString(863);
            this.rowFooter.StylePriority.UseBackColor = NumberLookup.GetInt32(33900) != 0;
            this.rowFooter.Weight = NumberLookup.GetDouble(33904);
            // 
            // lblFooterCaption
            // 
            this.lblFooterCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblFooterCaption.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(33912);
            this.lblFooterCaption.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(33916));
            this.lblFooterCaption.ForeColor = System.Drawing.Color.Black;
            this.lblFooterCaption.Name = StringLookup.GetString(4984);
            this.lblFooterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(33920), NumberLookup.GetInt32(33924), NumberLookup.GetInt32(33928), NumberLookup.GetInt32(33932), NumberLookup.GetSingle(33936));
            this.lblFooterCaption.StylePriority.UseBackColor = NumberLookup.GetInt32(33940) != 0;
            this.lblFooterCaption.StylePriority.UseBorders = NumberLookup.GetInt32(33944) != 0;
            this.lblFooterCaption.StylePriority.UseFont = NumberLookup.GetInt32(33948) != 0;
            this.lblFooterCaption.StylePriority.UseForeColor = NumberLookup.GetInt32(33952) != 0;
            this.lblFooterCaption.StylePriority.UsePadding = NumberLookup.GetInt32(33956) != 0;
            this.lblFooterCaption.StylePriority.UseTextAlignment = NumberLookup.GetInt32(33960) != 0;
            this.lblFooterCaption.Text = StringLookup.GetString(10119);
            this.lblFooterCaption.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(33964);
            this.lblFooterCaption.Weight = NumberLookup.GetDouble(33968);
            // 
            // lblFooterCell2
            // 
            this.lblFooterCell2.BackColor = System.Drawing.Color.Transparent;
            this.lblFooterCell2.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(33976);
            this.lblFooterCell2.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(33980));
            this.lblFooterCell2.ForeColor = System.Drawing.Color.Black;
            this.lblFooterCell2.Name = StringLookup.GetString(16803);
            this.lblFooterCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(33984), NumberLookup.GetInt32(33988), NumberLookup.GetInt32(33992), NumberLookup.GetInt32(33996), NumberLookup.GetSingle(34000));
            this.lblFooterCell2.StylePriority.UseBackColor = NumberLookup.GetInt32(34004) != 0;
            this.lblFooterCell2.StylePriority.UseBorders = NumberLookup.GetInt32(34008) != 0;
            this.lblFooterCell2.StylePriority.UseFont = NumberLookup.GetInt32(34012) != 0;
            this.lblFooterCell2.StylePriority.UseForeColor = NumberLookup.GetInt32(34016) != 0;
            this.lblFooterCell2.StylePriority.UsePadding = NumberLookup.GetInt32(34020) != 0;
            this.lblFooterCell2.StylePriority.UseTextAlignment = NumberLookup.GetInt32(34024) != 0;
            summary6.FormatString = "{0}";
            summary6.IgnoreNullValues = NumberLookup.GetInt32(34028) != 0;
            summary6.Running = SummaryRunning.Report;
            this.lblFooterCell2.Summary = summary6;
            this.lblFooterCell2.Text = StringLookup.GetString(486);
            this.lblFooterCell2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(34032);
            this.lblFooterCell2.Weight = NumberLookup.GetDouble(34036);
            // 
            // lblFooterCell3
            // 
            this.lblFooterCell3.BackColor = System.Drawing.Color.Transparent;
            this.lblFooterCell3.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(34044);
            this.lblFooterCell3.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(34048));
            this.lblFooterCell3.ForeColor = System.Drawing.Color.Black;
            this.lblFooterCell3.Name = StringLookup.GetString(16838);
            this.lblFooterCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(34052), NumberLookup.GetInt32(34056), NumberLookup.GetInt32(34060), NumberLookup.GetInt32(34064), NumberLookup.GetSingle(34068));
            this.lblFooterCell3.StylePriority.UseBackColor = NumberLookup.GetInt32(34072) != 0;
            this.lblFooterCell3.StylePriority.UseBorders = NumberLookup.GetInt32(34076) != 0;
            this.lblFooterCell3.StylePriority.UseFont = NumberLookup.GetInt32(34080) != 0;
            this.lblFooterCell3.StylePriority.UseForeColor = NumberLookup.GetInt32(34084) != 0;
            this.lblFooterCell3.StylePriority.UsePadding = NumberLookup.GetInt32(34088) != 0;
            this.lblFooterCell3.StylePriority.UseTextAlignment = NumberLookup.GetInt32(34092) != 0;
            summary7.FormatString = "{0}";
            summary7.IgnoreNullValues = NumberLookup.GetInt32(34096) != 0;
            summary7.Running = (SummaryRunning)NumberLookup.GetInt32(34100);
            this.lblFooterCell3.Summary = summary7;
            this.lblFooterCell3.Text = StringLookup.GetString(486);
            this.lblFooterCell3.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(34104);
            this.lblFooterCell3.Weight = NumberLookup.GetDouble(34108);
            // 
            // lblFooterCell4
            // 
            this.lblFooterCell4.BackColor = System.Drawing.Color.Transparent;
            this.lblFooterCell4.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(34116);
            this.lblFooterCell4.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(34120));
            this.lblFooterCell4.ForeColor = System.Drawing.Color.Black;
            this.lblFooterCell4.Name = StringLookup.GetString(16875);
            this.lblFooterCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(34124), NumberLookup.GetInt32(34128), NumberLookup.GetInt32(34132), NumberLookup.GetInt32(34136), NumberLookup.GetSingle(34140));
            this.lblFooterCell4.StylePriority.UseBackColor = NumberLookup.GetInt32(34144) != 0;
            this.lblFooterCell4.StylePriority.UseBorders = NumberLookup.GetInt32(34148) != 0;
            this.lblFooterCell4.StylePriority.UseFont = NumberLookup.GetInt32(34152) != 0;
            this.lblFooterCell4.StylePriority.UseForeColor = NumberLookup.GetInt32(34156) != 0;
            this.lblFooterCell4.StylePriority.UsePadding = NumberLookup.GetInt32(34160) != 0;
            this.lblFooterCell4.StylePriority.UseTextAlignment = NumberLookup.GetInt32(34164) != 0;
            summary8.FormatString = "{0}";
            summary8.IgnoreNullValues = NumberLookup.GetInt32(34168) != 0;
            summary8.Running = (SummaryRunning)NumberLookup.GetInt32(34172);
            this.lblFooterCell4.Summary = summary8;
            this.lblFooterCell4.Text = StringLookup.GetString(486);
            this.lblFooterCell4.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(34176);
            this.lblFooterCell4.Weight = NumberLookup.GetDouble(34180);
            // 
            // lblFooterCell5
            // 
            this.lblFooterCell5.BackColor = System.Drawing.Color.Transparent;
            this.lblFooterCell5.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(34188);
            this.lblFooterCell5.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(34192));
            this.lblFooterCell5.ForeColor = System.Drawing.Color.Black;
            this.lblFooterCell5.Name = StringLookup.GetString(16918);
            this.lblFooterCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(34196), NumberLookup.GetInt32(34200), NumberLookup.GetInt32(34204), NumberLookup.GetInt32(34208), NumberLookup.GetSingle(34212));
            this.lblFooterCell5.StylePriority.UseBackColor = NumberLookup.GetInt32(34216) != 0;
            this.lblFooterCell5.StylePriority.UseBorders = NumberLookup.GetInt32(34220) != 0;
            this.lblFooterCell5.StylePriority.UseFont = NumberLookup.GetInt32(34224) != 0;
            this.lblFooterCell5.StylePriority.UseForeColor = NumberLookup.GetInt32(34228) != 0;
            this.lblFooterCell5.StylePriority.UsePadding = NumberLookup.GetInt32(34232) != 0;
            this.lblFooterCell5.StylePriority.UseTextAlignment = NumberLookup.GetInt32(34236) != 0;
            summary9.FormatString = "{0}";
            summary9.IgnoreNullValues = NumberLookup.GetInt32(34240) != 0;
            summary9.Running = (SummaryRunning)NumberLookup.GetInt32(34244);
            this.lblFooterCell5.Summary = summary9;
            this.lblFooterCell5.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(34248);
            this.lblFooterCell5.Weight = NumberLookup.GetDouble(34252);
            // 
            // rowCarry
            // 
            this.rowCarry.Cells.AddRange(new XRTableCell[] {
                this.lblCarryName,
                this.lblCarryCell2,
                this.lblCarryAmount,
                this.lblCarryCell4,
                this.lblCarryCell5});
            this.rowCarry.Name = StringLookup.GetString(685);
            this.rowCarry.Weight = NumberLookup.GetDouble(34284);
            // 
            // lblCarryName
            // 
            this.lblCarryName.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(34292));
            this.lblCarryName.Name = StringLookup.GetString(16963);
            this.lblCarryName.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(34296), NumberLookup.GetInt32(34300), NumberLookup.GetInt32(34304), NumberLookup.GetInt32(34308), NumberLookup.GetSingle(34312));
            this.lblCarryName.StylePriority.UseFont = NumberLookup.GetInt32(34316) != 0;
            this.lblCarryName.StylePriority.UsePadding = NumberLookup.GetInt32(34320) != 0;
            this.lblCarryName.StylePriority.UseTextAlignment = NumberLookup.GetInt32(34324) != 0;
            this.lblCarryName.Text = StringLookup.GetString(16352);
            this.lblCarryName.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(34328);
            this.lblCarryName.Weight = NumberLookup.GetDouble(34332);
            // 
            // lblCarryCell2
            // 
            this.lblCarryCell2.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(34340));
            this.lblCarryCell2.Name = StringLookup.GetString(529);
            this.lblCarryCell2.StylePriority.UseFont = NumberLookup.GetInt32(34344) != 0;
            this.lblCarryCell2.Text = StringLookup.GetString(486);
            this.lblCarryCell2.Weight = NumberLookup.GetDouble(34348);
            // 
            // lblCarryAmount
            // 
            this.lblCarryAmount.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(34356));
            this.lblCarryAmount.Name = StringLookup.GetString(16990);
            this.lblCarryAmount.StylePriority.UseFont = NumberLookup.GetInt32(34360) != 0;
            this.lblCarryAmount.StylePriority.UseTextAlignment = NumberLookup.GetInt32(34364) != 0;
            this.lblCarryAmount.Text = StringLookup.GetString(486);
            this.lblCarryAmount.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(34368);
            this.lblCarryAmount.Weight = NumberLookup.GetDouble(34372);
            // 
            // lblCarryCell4
            // 
            this.lblCarryCell4.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(34380));
            this.lblCarryCell4.Name = StringLookup.GetString(397);
            this.lblCarryCell4.StylePriority.UseFont = NumberLookup.GetInt32(34384) != 0;
            this.lblCarryCell4.Text = StringLookup.GetString(486);
            this.lblCarryCell4.Weight = NumberLookup.GetDouble(34388);
            // 
            // lblCarryCell5
            // 
            this.lblCarryCell5.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(34396));
            this.lblCarryCell5.Name = StringLookup.GetString(4707);
            this.lblCarryCell5.StylePriority.UseFont = NumberLookup.GetInt32(34400) != 0;
            this.lblCarryCell5.Text = StringLookup.GetString(486);
            this.lblCarryCell5.Weight = NumberLookup.GetDouble(34404);
            // 
            // rowGrandTotal
            // 
            this.rowGrandTotal.Cells.AddRange(new XRTableCell[] {
                this.lblGrandTotalCaption,
                this.lblGrandCell2,
                this.lblGrandTotal,
                this.lblGrandCell4,
                this.lblGrandCell5});
            this.rowGrandTotal.Name = StringLookup.GetString(991);
            this.rowGrandTotal.Weight = NumberLookup.GetDouble(34436);
            // 
            // lblGrandTotalCaption
            // 
            this.lblGrandTotalCaption.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblGrandTotalCaption.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(34444), (System.Drawing.FontStyle)NumberLookup.GetInt32(34448));
            this.lblGrandTotalCaption.Name = StringLookup.GetString(5043);
            this.lblGrandTotalCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(34452), NumberLookup.GetInt32(34456), NumberLookup.GetInt32(34460), NumberLookup.GetInt32(34464), NumberLookup.GetSingle(34468));
            this.lblGrandTotalCaption.StylePriority.UseBackColor = NumberLookup.GetInt32(34472) != 0;
            this.lblGrandTotalCaption.StylePriority.UseFont = NumberLookup.GetInt32(34476) != 0;
            this.lblGrandTotalCaption.StylePriority.UsePadding = NumberLookup.GetInt32(34480) != 0;
            this.lblGrandTotalCaption.StylePriority.UseTextAlignment = NumberLookup.GetInt32(34484) != 0;
            this.lblGrandTotalCaption.Text = StringLookup.GetString(1041);
            this.lblGrandTotalCaption.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(34488);
            this.lblGrandTotalCaption.Weight = NumberLookup.GetDouble(34492);
            // 
            // lblGrandCell2
            // 
            this.lblGrandCell2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblGrandCell2.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(34500));
            this.lblGrandCell2.Name = StringLookup.GetString(17021);
            this.lblGrandCell2.StylePriority.UseBackColor = NumberLookup.GetInt32(34504) != 0;
            this.lblGrandCell2.StylePriority.UseFont = NumberLookup.GetInt32(34508) != 0;
            this.lblGrandCell2.StylePriority.UseTextAlignment = NumberLookup.GetInt32(34512) != 0;
            summary10.FormatString = "{0}";
            summary10.IgnoreNullValues = NumberLookup.GetInt32(34516) != 0;
            summary10.Running = (SummaryRunning)NumberLookup.GetInt32(34520);
            this.lblGrandCell2.Summary = summary10;
            this.lblGrandCell2.Text = StringLookup.GetString(486);
            this.lblGrandCell2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(34524);
            this.lblGrandCell2.Weight = NumberLookup.GetDouble(34528);
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblGrandTotal.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(34536));
            this.lblGrandTotal.Name = StringLookup.GetString(17062);
            this.lblGrandTotal.StylePriority.UseBackColor = NumberLookup.GetInt32(34540) != 0;
            this.lblGrandTotal.StylePriority.UseFont = NumberLookup.GetInt32(34544) != 0;
            this.lblGrandTotal.StylePriority.UseTextAlignment = NumberLookup.GetInt32(34548) != 0;
            this.lblGrandTotal.Text = StringLookup.GetString(486);
            this.lblGrandTotal.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(34552);
            this.lblGrandTotal.Weight = NumberLookup.GetDouble(34556);
            // 
            // lblGrandCell4
            // 
            this.lblGrandCell4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblGrandCell4.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(34564));
            this.lblGrandCell4.Name = StringLookup.GetString(17103);
            this.lblGrandCell4.StylePriority.UseBackColor = NumberLookup.GetInt32(34568) != 0;
            this.lblGrandCell4.StylePriority.UseFont = NumberLookup.GetInt32(34572) != 0;
            this.lblGrandCell4.StylePriority.UseTextAlignment = NumberLookup.GetInt32(34576) != 0;
            summary11.FormatString = "{0}";
            summary11.IgnoreNullValues = NumberLookup.GetInt32(34580) != 0;
            summary11.Running = (SummaryRunning)NumberLookup.GetInt32(34584);
            this.lblGrandCell4.Summary = summary11;
            this.lblGrandCell4.Text = StringLookup.GetString(486);
            this.lblGrandCell4.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(34588);
            this.lblGrandCell4.Weight = NumberLookup.GetDouble(34592);
            // 
            // lblGrandCell5
            // 
            this.lblGrandCell5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblGrandCell5.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(34600));
            this.lblGrandCell5.Name = StringLookup.GetString(17138);
            this.lblGrandCell5.StylePriority.UseBackColor = NumberLookup.GetInt32(34604) != 0;
            this.lblGrandCell5.StylePriority.UseFont = NumberLookup.GetInt32(34608) != 0;
            this.lblGrandCell5.StylePriority.UseTextAlignment = NumberLookup.GetInt32(34612) != 0;
            summary12.FormatString = "{0}";
            summary12.IgnoreNullValues = NumberLookup.GetInt32(34616) != 0;
            summary12.Running = (SummaryRunning)NumberLookup.GetInt32(34620);
            this.lblGrandCell5.Summary = summary12;
            this.lblGrandCell5.Text = StringLookup.GetString(486);
            this.lblGrandCell5.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(34624);
            this.lblGrandCell5.Weight = NumberLookup.GetDouble(34628);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] { this.tblHeader });
            this.ReportHeader.HeightF = NumberLookup.GetSingle(34644);
            this.ReportHeader.Name = StringLookup.GetString(140);
            // 
            // DailySubReport
            // 
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.TopMargin,
                this.BottomMargin,
                this.GroupHeader1,
                this.ReportFooter,
                this.ReportHeader});
            this.Margins = new System.Drawing.Printing.Margins(NumberLookup.GetInt32(34676), NumberLookup.GetInt32(34680), NumberLookup.GetInt32(34684), NumberLookup.GetInt32(34688));
            this.PageHeight = NumberLookup.GetInt32(34692);
            this.PageWidth = NumberLookup.GetInt32(34696);
            this.PaperKind = (System.Drawing.Printing.PaperKind)NumberLookup.GetInt32(34700);
            this.Version = StringLookup.GetString(1144);
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
