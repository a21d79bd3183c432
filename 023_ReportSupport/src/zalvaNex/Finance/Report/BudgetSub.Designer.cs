using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using ReportSupport;

namespace zalvaNex.Finance.Report
{
    public class BudgetSub : DevExpress.XtraReports.UI.XtraReport
    {
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.XRTable xrTable1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
		private DevExpress.XtraReports.UI.XRTable xrTable2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
		private DevExpress.XtraReports.UI.XRTable xrTable3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
		private DevExpress.XtraReports.UI.XRTable xrTable4;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		private DevExpress.XtraReports.UI.XRTable xrTable5;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private System.ComponentModel.IContainer components = ContainerHolder.Components;

        public BudgetSub()
        {
            InitializeComponent();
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
			this.xrTableCell1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "BudgetPersonalName", ""));
			this.xrTableCell2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "SubjectName", "{0:n2}"));
			this.xrTableCell4.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "SubjectName", "{0:n2}"));
			this.xrTableCell6.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "BudgetPersonalDescription", ""));
			this.xrTableCell8.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "SubjectName", "{0:n2}"));
			this.xrTableCell12.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "WorkSubjectName", ""));
			this.xrTableCell13.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "PricingS。述。", ""));
			this.xrTableCell14.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "SubjectName", "{0:n2}"));
		}
		#region Designer generated code
		private void InitializeComponent()
		{
			DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
			this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			DevExpress.XtraReports.UI.XRControl[] detailControls = new DevExpress.XtraReports.UI.XRControl[NumberLookup.c949ad090472c16680f37882dc04669e2(540)];
			detailControls[NumberLookup.c949ad090472c16680f37882dc04669e2(544)] = this.xrTable4;
			this.Detail.Controls.AddRange(detailControls);
			this.Detail.HeightF = NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(548);
			this.Detail.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(1);
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.c949ad090472c16680f37882dc04669e2(552), NumberLookup.c949ad090472c16680f37882dc04669e2(556), NumberLookup.c949ad090472c16680f37882dc04669e2(560), NumberLookup.c949ad090472c16680f37882dc04669e2(564), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(568));
			this.Detail.RepeatCountOnEmptyDataSource = NumberLookup.c949ad090472c16680f37882dc04669e2(572);
			this.Detail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.c949ad090472c16680f37882dc04669e2(576);
			// 
			// xrTable4
			// 
			this.xrTable4.BorderColor = System.Drawing.Color.DimGray;
			this.xrTable4.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.c949ad090472c16680f37882dc04669e2(580);
			this.xrTable4.Font = new System.Drawing.Font(StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(83), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(584), (System.Drawing.FontStyle)NumberLookup.c949ad090472c16680f37882dc04669e2(588), (System.Drawing.GraphicsUnit)NumberLookup.c949ad090472c16680f37882dc04669e2(592), (byte)NumberLookup.c949ad090472c16680f37882dc04669e2(596));
			this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(600), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(604));
			this.xrTable4.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(357);
			DevExpress.XtraReports.UI.XRTableRow[] table4Rows = XRTableRowArrays.NewArray(NumberLookup.c949ad090472c16680f37882dc04669e2(608));
			table4Rows[NumberLookup.c949ad090472c16680f37882dc04669e2(612)] = this.xrTableRow4;
			this.xrTable4.Rows.AddRange(table4Rows);
			this.xrTable4.SizeF = new System.Drawing.SizeF(NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(616), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(620));
			this.xrTable4.StylePriority.UseBorderColor = NumberLookup.c949ad090472c16680f37882dc04669e2(624) != 0;
			this.xrTable4.StylePriority.UseBorders = NumberLookup.c949ad090472c16680f37882dc04669e2(628) != 0;
			this.xrTable4.StylePriority.UseFont = NumberLookup.c949ad090472c16680f37882dc04669e2(632) != 0;
			this.xrTable4.StylePriority.UseTextAlignment = NumberLookup.c949ad090472c16680f37882dc04669e2(636) != 0;
			this.xrTable4.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.c949ad090472c16680f37882dc04669e2(640);
			// 
			// xrTableRow4
			// 
			DevExpress.XtraReports.UI.XRTableCell[] row4Cells = XRTableCellArrays.NewArray(NumberLookup.c949ad090472c16680f37882dc04669e2(644));
			row4Cells[NumberLookup.c949ad090472c16680f37882dc04669e2(648)] = this.xrTableCell9;
			row4Cells[NumberLookup.c949ad090472c16680f37882dc04669e2(652)] = this.xrTableCell10;
			row4Cells[NumberLookup.c949ad090472c16680f37882dc04669e2(656)] = this.xrTableCell6;
			row4Cells[NumberLookup.c949ad090472c16680f37882dc04669e2(660)] = this.xrTableCell8;
			row4Cells[NumberLookup.c949ad090472c16680f37882dc04669e2(664)] = this.xrTableCell12;
			this.xrTableRow4.Cells.AddRange(row4Cells);
			this.xrTableRow4.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(374);
			this.xrTableRow4.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(668);
			// 
			// xrTableCell9
			// 
			this.xrTableCell9.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.c949ad090472c16680f37882dc04669e2(676);
			this.xrTableCell9.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(397);
			this.xrTableCell9.StylePriority.UseBorders = NumberLookup.c949ad090472c16680f37882dc04669e2(680) != 0;
			this.xrTableCell9.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(684);
			// 
			// xrTableCell10
			// 
			this.xrTableCell10.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.c949ad090472c16680f37882dc04669e2(692);
			this.xrTableCell10.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(424);
			this.xrTableCell10.StylePriority.UseBorders = NumberLookup.c949ad090472c16680f37882dc04669e2(696) != 0;
			this.xrTableCell10.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(700);
			// 
			// xrTableCell6
			// 
			this.xrTableCell6.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(314);
			this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.c949ad090472c16680f37882dc04669e2(708), NumberLookup.c949ad090472c16680f37882dc04669e2(712), NumberLookup.c949ad090472c16680f37882dc04669e2(716), NumberLookup.c949ad090472c16680f37882dc04669e2(720), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(724));
			this.xrTableCell6.StylePriority.UsePadding = NumberLookup.c949ad090472c16680f37882dc04669e2(728) != 0;
			this.xrTableCell6.StylePriority.UseTextAlignment = NumberLookup.c949ad090472c16680f37882dc04669e2(732) != 0;
			this.xrTableCell6.Text = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(451);
			this.xrTableCell6.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.c949ad090472c16680f37882dc04669e2(736);
			this.xrTableCell6.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(740);
			// 
			// xrTableCell8
			// 
			this.xrTableCell8.BorderColor = System.Drawing.Color.DimGray;
			this.xrTableCell8.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(266);
			this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.c949ad090472c16680f37882dc04669e2(748), NumberLookup.c949ad090472c16680f37882dc04669e2(752), NumberLookup.c949ad090472c16680f37882dc04669e2(756), NumberLookup.c949ad090472c16680f37882dc04669e2(760), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(764));
			this.xrTableCell8.StylePriority.UseBorderColor = NumberLookup.c949ad090472c16680f37882dc04669e2(768) != 0;
			this.xrTableCell8.StylePriority.UsePadding = NumberLookup.c949ad090472c16680f37882dc04669e2(772) != 0;
			this.xrTableCell8.StylePriority.UseTextAlignment = NumberLookup.c949ad090472c16680f37882dc04669e2(776) != 0;
			this.xrTableCell8.Text = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(454);
			this.xrTableCell8.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.c949ad090472c16680f37882dc04669e2(780);
			this.xrTableCell8.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(784);
			// 
			// xrTableCell12
			// 
			this.xrTableCell12.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(459);
			this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.c949ad090472c16680f37882dc04669e2(792), NumberLookup.c949ad090472c16680f37882dc04669e2(796), NumberLookup.c949ad090472c16680f37882dc04669e2(800), NumberLookup.c949ad090472c16680f37882dc04669e2(804), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(808));
			this.xrTableCell12.StylePriority.UsePadding = NumberLookup.c949ad090472c16680f37882dc04669e2(812) != 0;
			this.xrTableCell12.StylePriority.UseTextAlignment = NumberLookup.c949ad090472c16680f37882dc04669e2(816) != 0;
			this.xrTableCell12.Text = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(486);
			this.xrTableCell12.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.c949ad090472c16680f37882dc04669e2(820);
			this.xrTableCell12.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(824);
			// 
			// TopMargin
			// 
			this.TopMargin.HeightF = NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(832);
			this.TopMargin.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(39);
			this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.c949ad090472c16680f37882dc04669e2(836), NumberLookup.c949ad090472c16680f37882dc04669e2(840), NumberLookup.c949ad090472c16680f37882dc04669e2(844), NumberLookup.c949ad090472c16680f37882dc04669e2(848), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(852));
			this.TopMargin.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.c949ad090472c16680f37882dc04669e2(856);
			// 
			// BottomMargin
			// 
			this.BottomMargin.HeightF = NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(860);
			this.BottomMargin.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(58);
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.c949ad090472c16680f37882dc04669e2(864), NumberLookup.c949ad090472c16680f37882dc04669e2(868), NumberLookup.c949ad090472c16680f37882dc04669e2(872), NumberLookup.c949ad090472c16680f37882dc04669e2(876), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(880));
			this.BottomMargin.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.c949ad090472c16680f37882dc04669e2(884);
			// 
			// PageHeader
			// 
			DevExpress.XtraReports.UI.XRControl[] pageHeaderControls = new DevExpress.XtraReports.UI.XRControl[NumberLookup.c949ad090472c16680f37882dc04669e2(888)];
			pageHeaderControls[NumberLookup.c949ad090472c16680f37882dc04669e2(892)] = this.xrTable1;
			this.PageHeader.Controls.AddRange(pageHeaderControls);
			this.PageHeader.HeightF = NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(896);
			this.PageHeader.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(218);
			// 
			// xrTable1
			// 
			this.xrTable1.BorderColor = System.Drawing.Color.DimGray;
			this.xrTable1.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.c949ad090472c16680f37882dc04669e2(900);
			this.xrTable1.Font = new System.Drawing.Font(StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(83), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(904), (System.Drawing.FontStyle)NumberLookup.c949ad090472c16680f37882dc04669e2(908), (System.Drawing.GraphicsUnit)NumberLookup.c949ad090472c16680f37882dc04669e2(912), (byte)NumberLookup.c949ad090472c16680f37882dc04669e2(916));
			this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(920), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(924));
			this.xrTable1.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(489);
			DevExpress.XtraReports.UI.XRTableRow[] table1Rows = XRTableRowArrays.NewArray(NumberLookup.c949ad090472c16680f37882dc04669e2(928));
			table1Rows[NumberLookup.c949ad090472c16680f37882dc04669e2(932)] = this.xrTableRow1;
			this.xrTable1.Rows.AddRange(table1Rows);
			this.xrTable1.SizeF = new System.Drawing.SizeF(NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(936), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(940));
			this.xrTable1.StylePriority.UseBorderColor = NumberLookup.c949ad090472c16680f37882dc04669e2(944) != 0;
			this.xrTable1.StylePriority.UseBorders = NumberLookup.c949ad090472c16680f37882dc04669e2(948) != 0;
			this.xrTable1.StylePriority.UseFont = NumberLookup.c949ad090472c16680f37882dc04669e2(952) != 0;
			this.xrTable1.StylePriority.UseTextAlignment = NumberLookup.c949ad090472c16680f37882dc04669e2(956) != 0;
			this.xrTable1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.c949ad090472c16680f37882dc04669e2(960);
			// 
			// xrTableRow1
			// 
			DevExpress.XtraReports.UI.XRTableCell[] row1Cells = XRTableCellArrays.NewArray(NumberLookup.c949ad090472c16680f37882dc04669e2(964));
			row1Cells[NumberLookup.c949ad090472c16680f37882dc04669e2(968)] = this.xrTableCell15;
			row1Cells[NumberLookup.c949ad090472c16680f37882dc04669e2(972)] = this.xrTableCell16;
			row1Cells[NumberLookup.c949ad090472c16680f37882dc04669e2(976)] = this.xrTableCell17;
			this.xrTableRow1.Cells.AddRange(row1Cells);
			this.xrTableRow1.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(506);
			this.xrTableRow1.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(980);
			// 
			// xrTableCell15
			// 
			this.xrTableCell15.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(529);
			this.xrTableCell15.Text = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(554);
			this.xrTableCell15.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(988);
			// 
			// xrTableCell16
			// 
			this.xrTableCell16.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(563);
			this.xrTableCell16.Text = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(454);
			this.xrTableCell16.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(996);
			// 
			// xrTableCell17
			// 
			this.xrTableCell17.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(588);
			this.xrTableCell17.Text = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(613);
			this.xrTableCell17.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(1004);
			// 
			// GroupHeader1
			// 
			DevExpress.XtraReports.UI.XRControl[] groupHeader1Controls = new DevExpress.XtraReports.UI.XRControl[NumberLookup.c949ad090472c16680f37882dc04669e2(1012)];
			groupHeader1Controls[NumberLookup.c949ad090472c16680f37882dc04669e2(1016)] = this.xrTable2;
			this.GroupHeader1.Controls.AddRange(groupHeader1Controls);
			DevExpress.XtraReports.UI.GroupField[] groupHeader1Fields = new DevExpress.XtraReports.UI.GroupField[NumberLookup.c949ad090472c16680f37882dc04669e2(1020)];
			groupHeader1Fields[NumberLookup.c949ad090472c16680f37882dc04669e2(1024)] = new DevExpress.XtraReports.UI.GroupField(StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(618), (DevExpress.XtraReports.UI.XRColumnSortOrder)NumberLookup.c949ad090472c16680f37882dc04669e2(1028));
			groupHeader1Fields[NumberLookup.c949ad090472c16680f37882dc04669e2(1032)] = new DevExpress.XtraReports.UI.GroupField(StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(348), (DevExpress.XtraReports.UI.XRColumnSortOrder)NumberLookup.c949ad090472c16680f37882dc04669e2(1036));
			this.GroupHeader1.GroupFields.AddRange(groupHeader1Fields);
			this.GroupHeader1.HeightF = NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1040);
			this.GroupHeader1.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(643);
			// 
			// xrTable2
			// 
			this.xrTable2.BorderColor = System.Drawing.Color.DimGray;
			this.xrTable2.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.c949ad090472c16680f37882dc04669e2(1044);
			this.xrTable2.Font = new System.Drawing.Font(StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(83), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1048), (System.Drawing.FontStyle)NumberLookup.c949ad090472c16680f37882dc04669e2(1052), (System.Drawing.GraphicsUnit)NumberLookup.c949ad090472c16680f37882dc04669e2(1056), (byte)NumberLookup.c949ad090472c16680f37882dc04669e2(1060));
			this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1064), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1068));
			this.xrTable2.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(668);
			DevExpress.XtraReports.UI.XRTableRow[] table2Rows = XRTableRowArrays.NewArray(NumberLookup.c949ad090472c16680f37882dc04669e2(1072));
			table2Rows[NumberLookup.c949ad090472c16680f37882dc04669e2(1076)] = this.xrTableRow2;
			this.xrTable2.Rows.AddRange(table2Rows);
			this.xrTable2.SizeF = new System.Drawing.SizeF(NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1080), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1084));
			this.xrTable2.StylePriority.UseBorderColor = NumberLookup.c949ad090472c16680f37882dc04669e2(1088) != 0;
			this.xrTable2.StylePriority.UseBorders = NumberLookup.c949ad090472c16680f37882dc04669e2(1092) != 0;
			this.xrTable2.StylePriority.UseFont = NumberLookup.c949ad090472c16680f37882dc04669e2(1096) != 0;
			this.xrTable2.StylePriority.UseTextAlignment = NumberLookup.c949ad090472c16680f37882dc04669e2(1100) != 0;
			this.xrTable2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.c949ad090472c16680f37882dc04669e2(1104);
			// 
			// xrTableRow2
			// 
			DevExpress.XtraReports.UI.XRTableCell[] row2Cells = XRTableCellArrays.NewArray(NumberLookup.c949ad090472c16680f37882dc04669e2(1108));
			row2Cells[NumberLookup.c949ad090472c16680f37882dc04669e2(1112)] = this.xrTableCell3;
			row2Cells[NumberLookup.c949ad090472c16680f37882dc04669e2(1116)] = this.xrTableCell13;
			row2Cells[NumberLookup.c949ad090472c16680f37882dc04669e2(1120)] = this.xrTableCell4;
			row2Cells[NumberLookup.c949ad090472c16680f37882dc04669e2(1124)] = this.xrTableCell5;
			this.xrTableRow2.Cells.AddRange(row2Cells);
			this.xrTableRow2.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(685);
			this.xrTableRow2.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(1128);
			// 
			// xrTableCell3
			// 
			this.xrTableCell3.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.c949ad090472c16680f37882dc04669e2(1136);
			this.xrTableCell3.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(708);
			this.xrTableCell3.StylePriority.UseBorders = NumberLookup.c949ad090472c16680f37882dc04669e2(1140) != 0;
			this.xrTableCell3.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(1144);
			// 
			// xrTableCell13
			// 
			this.xrTableCell13.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(348);
			this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.c949ad090472c16680f37882dc04669e2(1152), NumberLookup.c949ad090472c16680f37882dc04669e2(1156), NumberLookup.c949ad090472c16680f37882dc04669e2(1160), NumberLookup.c949ad090472c16680f37882dc04669e2(1164), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1168));
			this.xrTableCell13.StylePriority.UsePadding = NumberLookup.c949ad090472c16680f37882dc04669e2(1172) != 0;
			this.xrTableCell13.StylePriority.UseTextAlignment = NumberLookup.c949ad090472c16680f37882dc04669e2(1176) != 0;
			this.xrTableCell13.Text = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(733);
			this.xrTableCell13.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.c949ad090472c16680f37882dc04669e2(1180);
			this.xrTableCell13.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(1184);
			// 
			// xrTableCell4
			// 
			this.xrTableCell4.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(736);
			this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.c949ad090472c16680f37882dc04669e2(1192), NumberLookup.c949ad090472c16680f37882dc04669e2(1196), NumberLookup.c949ad090472c16680f37882dc04669e2(1200), NumberLookup.c949ad090472c16680f37882dc04669e2(1204), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1208));
			this.xrTableCell4.StylePriority.UsePadding = NumberLookup.c949ad090472c16680f37882dc04669e2(1212) != 0;
			this.xrTableCell4.StylePriority.UseTextAlignment = NumberLookup.c949ad090472c16680f37882dc04669e2(1216) != 0;
			xrSummary1.FormatString = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(291);
			xrSummary1.Running = (DevExpress.XtraReports.UI.SummaryRunning)NumberLookup.c949ad090472c16680f37882dc04669e2(1220);
			this.xrTableCell4.Summary = xrSummary1;
			this.xrTableCell4.Text = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(454);
			this.xrTableCell4.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.c949ad090472c16680f37882dc04669e2(1224);
			this.xrTableCell4.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(1228);
			// 
			// xrTableCell5
			// 
			this.xrTableCell5.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(769);
			this.xrTableCell5.Text = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(486);
			this.xrTableCell5.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(1236);
			// 
			// GroupHeader2
			// 
			DevExpress.XtraReports.UI.XRControl[] groupHeader2Controls = new DevExpress.XtraReports.UI.XRControl[NumberLookup.c949ad090472c16680f37882dc04669e2(1244)];
			groupHeader2Controls[NumberLookup.c949ad090472c16680f37882dc04669e2(1248)] = this.xrTable3;
			this.GroupHeader2.Controls.AddRange(groupHeader2Controls);
			DevExpress.XtraReports.UI.GroupField[] groupHeader2Fields = new DevExpress.XtraReports.UI.GroupField[NumberLookup.c949ad090472c16680f37882dc04669e2(1252)];
			groupHeader2Fields[NumberLookup.c949ad090472c16680f37882dc04669e2(1256)] = new DevExpress.XtraReports.UI.GroupField(StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(796), (DevExpress.XtraReports.UI.XRColumnSortOrder)NumberLookup.c949ad090472c16680f37882dc04669e2(1260));
			groupHeader2Fields[NumberLookup.c949ad090472c16680f37882dc04669e2(1264)] = new DevExpress.XtraReports.UI.GroupField(StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(257), (DevExpress.XtraReports.UI.XRColumnSortOrder)NumberLookup.c949ad090472c16680f37882dc04669e2(1268));
			this.GroupHeader2.GroupFields.AddRange(groupHeader2Fields);
			this.GroupHeader2.HeightF = NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1272);
			this.GroupHeader2.Level = NumberLookup.c949ad090472c16680f37882dc04669e2(1276);
			this.GroupHeader2.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(821);
			// 
			// xrTable3
			// 
			this.xrTable3.BorderColor = System.Drawing.Color.DimGray;
			this.xrTable3.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.c949ad090472c16680f37882dc04669e2(1280);
			this.xrTable3.Font = new System.Drawing.Font(StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(83), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1284), (System.Drawing.FontStyle)NumberLookup.c949ad090472c16680f37882dc04669e2(1288), (System.Drawing.GraphicsUnit)NumberLookup.c949ad090472c16680f37882dc04669e2(1292), (byte)NumberLookup.c949ad090472c16680f37882dc04669e2(1296));
			this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1300), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1304));
			this.xrTable3.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(846);
			DevExpress.XtraReports.UI.XRTableRow[] table3Rows = XRTableRowArrays.NewArray(NumberLookup.c949ad090472c16680f37882dc04669e2(1308));
			table3Rows[NumberLookup.c949ad090472c16680f37882dc04669e2(1312)] = this.xrTableRow3;
			this.xrTable3.Rows.AddRange(table3Rows);
			this.xrTable3.SizeF = new System.Drawing.SizeF(NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1316), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1320));
			this.xrTable3.StylePriority.UseBorderColor = NumberLookup.c949ad090472c16680f37882dc04669e2(1324) != 0;
			this.xrTable3.StylePriority.UseBorders = NumberLookup.c949ad090472c16680f37882dc04669e2(1328) != 0;
			this.xrTable3.StylePriority.UseFont = NumberLookup.c949ad090472c16680f37882dc04669e2(1332) != 0;
			this.xrTable3.StylePriority.UseTextAlignment = NumberLookup.c949ad090472c16680f37882dc04669e2(1336) != 0;
			this.xrTable3.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.c949ad090472c16680f37882dc04669e2(1340);
			// 
			// xrTableRow3
			// 
			DevExpress.XtraReports.UI.XRTableCell[] row3Cells = XRTableCellArrays.NewArray(NumberLookup.c949ad090472c16680f37882dc04669e2(1344));
			row3Cells[NumberLookup.c949ad090472c16680f37882dc04669e2(1348)] = this.xrTableCell1;
			row3Cells[NumberLookup.c949ad090472c16680f37882dc04669e2(1352)] = this.xrTableCell2;
			row3Cells[NumberLookup.c949ad090472c16680f37882dc04669e2(1356)] = this.xrTableCell7;
			this.xrTableRow3.Cells.AddRange(row3Cells);
			this.xrTableRow3.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(863);
			this.xrTableRow3.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(1360);
			// 
			// xrTableCell1
			// 
			this.xrTableCell1.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(257);
			this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.c949ad090472c16680f37882dc04669e2(1368), NumberLookup.c949ad090472c16680f37882dc04669e2(1372), NumberLookup.c949ad090472c16680f37882dc04669e2(1376), NumberLookup.c949ad090472c16680f37882dc04669e2(1380), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1384));
			this.xrTableCell1.StylePriority.UsePadding = NumberLookup.c949ad090472c16680f37882dc04669e2(1388) != 0;
			this.xrTableCell1.StylePriority.UseTextAlignment = NumberLookup.c949ad090472c16680f37882dc04669e2(1392) != 0;
			this.xrTableCell1.Text = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(886);
			this.xrTableCell1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.c949ad090472c16680f37882dc04669e2(1396);
			this.xrTableCell1.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(1400);
			// 
			// xrTableCell2
			// 
			this.xrTableCell2.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(889);
			this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.c949ad090472c16680f37882dc04669e2(1408), NumberLookup.c949ad090472c16680f37882dc04669e2(1412), NumberLookup.c949ad090472c16680f37882dc04669e2(1416), NumberLookup.c949ad090472c16680f37882dc04669e2(1420), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1424));
			this.xrTableCell2.StylePriority.UsePadding = NumberLookup.c949ad090472c16680f37882dc04669e2(1428) != 0;
			this.xrTableCell2.StylePriority.UseTextAlignment = NumberLookup.c949ad090472c16680f37882dc04669e2(1432) != 0;
			xrSummary2.FormatString = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(291);
			xrSummary2.Running = (DevExpress.XtraReports.UI.SummaryRunning)NumberLookup.c949ad090472c16680f37882dc04669e2(1436);
			this.xrTableCell2.Summary = xrSummary2;
			this.xrTableCell2.Text = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(454);
			this.xrTableCell2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.c949ad090472c16680f37882dc04669e2(1440);
			this.xrTableCell2.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(1444);
			// 
			// xrTableCell7
			// 
			this.xrTableCell7.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(922);
			this.xrTableCell7.Text = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(486);
			this.xrTableCell7.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(1452);
			// 
			// ReportFooter
			// 
			DevExpress.XtraReports.UI.XRControl[] reportFooterControls = new DevExpress.XtraReports.UI.XRControl[NumberLookup.c949ad090472c16680f37882dc04669e2(1460)];
			reportFooterControls[NumberLookup.c949ad090472c16680f37882dc04669e2(1464)] = this.xrTable5;
			this.ReportFooter.Controls.AddRange(reportFooterControls);
			this.ReportFooter.HeightF = NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1468);
			this.ReportFooter.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(949);
			// 
			// xrTable5
			// 
			this.xrTable5.BorderColor = System.Drawing.Color.DimGray;
			this.xrTable5.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.c949ad090472c16680f37882dc04669e2(1472);
			this.xrTable5.Font = new System.Drawing.Font(StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(83), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1476), (System.Drawing.FontStyle)NumberLookup.c949ad090472c16680f37882dc04669e2(1480), (System.Drawing.GraphicsUnit)NumberLookup.c949ad090472c16680f37882dc04669e2(1484), (byte)NumberLookup.c949ad090472c16680f37882dc04669e2(1488));
			this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1492), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1496));
			this.xrTable5.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(974);
			DevExpress.XtraReports.UI.XRTableRow[] table5Rows = XRTableRowArrays.NewArray(NumberLookup.c949ad090472c16680f37882dc04669e2(1500));
			table5Rows[NumberLookup.c949ad090472c16680f37882dc04669e2(1504)] = this.xrTableRow5;
			this.xrTable5.Rows.AddRange(table5Rows);
			this.xrTable5.SizeF = new System.Drawing.SizeF(NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1508), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1512));
			this.xrTable5.StylePriority.UseBorderColor = NumberLookup.c949ad090472c16680f37882dc04669e2(1516) != 0;
			this.xrTable5.StylePriority.UseBorders = NumberLookup.c949ad090472c16680f37882dc04669e2(1520) != 0;
			this.xrTable5.StylePriority.UseFont = NumberLookup.c949ad090472c16680f37882dc04669e2(1524) != 0;
			this.xrTable5.StylePriority.UseTextAlignment = NumberLookup.c949ad090472c16680f37882dc04669e2(1528) != 0;
			this.xrTable5.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.c949ad090472c16680f37882dc04669e2(1532);
			// 
			// xrTableRow5
			// 
			DevExpress.XtraReports.UI.XRTableCell[] row5Cells = XRTableCellArrays.NewArray(NumberLookup.c949ad090472c16680f37882dc04669e2(1536));
			row5Cells[NumberLookup.c949ad090472c16680f37882dc04669e2(1540)] = this.xrTableCell11;
			row5Cells[NumberLookup.c949ad090472c16680f37882dc04669e2(1544)] = this.xrTableCell14;
			row5Cells[NumberLookup.c949ad090472c16680f37882dc04669e2(1548)] = this.xrTableCell18;
			this.xrTableRow5.Cells.AddRange(row5Cells);
			this.xrTableRow5.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(991);
			this.xrTableRow5.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(1552);
			// 
			// xrTableCell11
			// 
			this.xrTableCell11.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(1014);
			this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.c949ad090472c16680f37882dc04669e2(1560), NumberLookup.c949ad090472c16680f37882dc04669e2(1564), NumberLookup.c949ad090472c16680f37882dc04669e2(1568), NumberLookup.c949ad090472c16680f37882dc04669e2(1572), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1576));
			this.xrTableCell11.StylePriority.UsePadding = NumberLookup.c949ad090472c16680f37882dc04669e2(1580) != 0;
			this.xrTableCell11.StylePriority.UseTextAlignment = NumberLookup.c949ad090472c16680f37882dc04669e2(1584) != 0;
			this.xrTableCell11.Text = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(1041);
			this.xrTableCell11.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.c949ad090472c16680f37882dc04669e2(1588);
			this.xrTableCell11.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(1592);
			// 
			// xrTableCell14
			// 
			this.xrTableCell14.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(1046);
			this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.c949ad090472c16680f37882dc04669e2(1600), NumberLookup.c949ad090472c16680f37882dc04669e2(1604), NumberLookup.c949ad090472c16680f37882dc04669e2(1608), NumberLookup.c949ad090472c16680f37882dc04669e2(1612), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1616));
			this.xrTableCell14.StylePriority.UsePadding = NumberLookup.c949ad090472c16680f37882dc04669e2(1620) != 0;
			this.xrTableCell14.StylePriority.UseTextAlignment = NumberLookup.c949ad090472c16680f37882dc04669e2(1624) != 0;
			xrSummary3.FormatString = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(291);
			xrSummary3.Running = (DevExpress.XtraReports.UI.SummaryRunning)NumberLookup.c949ad090472c16680f37882dc04669e2(1628);
			this.xrTableCell14.Summary = xrSummary3;
			this.xrTableCell14.Text = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(454);
			this.xrTableCell14.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.c949ad090472c16680f37882dc04669e2(1632);
			this.xrTableCell14.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(1636);
			// 
			// xrTableCell18
			// 
			this.xrTableCell18.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(1081);
			this.xrTableCell18.Text = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(486);
			this.xrTableCell18.Weight = NumberLookup.c35486d1a8c19ee436312ddd21afe0842(1644);
			// 
			// PageFooter
			// 
			DevExpress.XtraReports.UI.XRControl[] pageFooterControls = new DevExpress.XtraReports.UI.XRControl[NumberLookup.c949ad090472c16680f37882dc04669e2(1652)];
			pageFooterControls[NumberLookup.c949ad090472c16680f37882dc04669e2(1656)] = this.xrLine1;
			this.PageFooter.Controls.AddRange(pageFooterControls);
			this.PageFooter.HeightF = NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1660);
			this.PageFooter.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(1108);
			// 
			// xrLine1
			// 
			this.xrLine1.BorderColor = System.Drawing.Color.DimGray;
			this.xrLine1.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.c949ad090472c16680f37882dc04669e2(1664);
			this.xrLine1.ForeColor = System.Drawing.Color.DimGray;
			this.xrLine1.LineWidth = NumberLookup.c949ad090472c16680f37882dc04669e2(1668);
			this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1672), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1676));
			this.xrLine1.Name = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(1129);
			this.xrLine1.SizeF = new System.Drawing.SizeF(NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1680), NumberLookup.c9aa8638a703c6cfb3b8a7095e8a3cf0b(1684));
			this.xrLine1.StylePriority.UseBorderColor = NumberLookup.c949ad090472c16680f37882dc04669e2(1688) != 0;
			this.xrLine1.StylePriority.UseBorders = NumberLookup.c949ad090472c16680f37882dc04669e2(1692) != 0;
			this.xrLine1.StylePriority.UseForeColor = NumberLookup.c949ad090472c16680f37882dc04669e2(1696) != 0;
			// 
			// BudgetSub
			// 
			DevExpress.XtraReports.UI.Band[] reportBands = BandArrays.NewArray(NumberLookup.c949ad090472c16680f37882dc04669e2(1700));
			reportBands[NumberLookup.c949ad090472c16680f37882dc04669e2(1704)] = this.Detail;
			reportBands[NumberLookup.c949ad090472c16680f37882dc04669e2(1708)] = this.TopMargin;
			reportBands[NumberLookup.c949ad090472c16680f37882dc04669e2(1712)] = this.BottomMargin;
			reportBands[NumberLookup.c949ad090472c16680f37882dc04669e2(1716)] = this.PageHeader;
			reportBands[NumberLookup.c949ad090472c16680f37882dc04669e2(1720)] = this.GroupHeader1;
			reportBands[NumberLookup.c949ad090472c16680f37882dc04669e2(1724)] = this.GroupHeader2;
			reportBands[NumberLookup.c949ad090472c16680f37882dc04669e2(1728)] = this.ReportFooter;
			reportBands[NumberLookup.c949ad090472c16680f37882dc04669e2(1732)] = this.PageFooter;
			this.Bands.AddRange(reportBands);
			this.Margins = new System.Drawing.Printing.Margins(NumberLookup.c949ad090472c16680f37882dc04669e2(1736), NumberLookup.c949ad090472c16680f37882dc04669e2(1740), NumberLookup.c949ad090472c16680f37882dc04669e2(1744), NumberLookup.c949ad090472c16680f37882dc04669e2(1748));
			this.PageHeight = NumberLookup.c949ad090472c16680f37882dc04669e2(1752);
			this.PageWidth = NumberLookup.c949ad090472c16680f37882dc04669e2(1756);
			this.PaperKind = (System.Drawing.Printing.PaperKind)NumberLookup.c949ad090472c16680f37882dc04669e2(1760);
			this.Version = StringLookup.c8a78b4cee5327690c8f9d4317e4f0e5b(1144);
			((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
    }
}
