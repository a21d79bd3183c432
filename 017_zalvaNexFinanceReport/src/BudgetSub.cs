/*
 * Lays out a DevExpress budget report with a page header row, two nested group headers, a detail
 * row, a report footer and a page-footer rule, all 1050 wide on a page with zero side margins. The
 * constructor builds every band once through InitializeComponent. CreateDataBindings then attaches
 * cells to fields of the current DataSource, so DataSource must be set before it is called. The
 * two group-header summaries restart for each group, while the footer summary runs over the whole
 * report. All three use {0:F0}, so 1234.56 prints as 1235.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace zalvaNex.Finance.Report
{
	public class BudgetSub : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
		private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
		private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand1;
		private DevExpress.XtraReports.UI.XRTable table5;
		private DevExpress.XtraReports.UI.XRTableRow tableRow2;
		private DevExpress.XtraReports.UI.XRTableCell lb46;
		private DevExpress.XtraReports.UI.XRTableCell lbInBank;
		private DevExpress.XtraReports.UI.XRTableCell lb181;
		private DevExpress.XtraReports.UI.XRTable tbGrp;
		private DevExpress.XtraReports.UI.XRTableRow tbGrpRow;
		private DevExpress.XtraReports.UI.XRTableCell XrLabel11;
		private DevExpress.XtraReports.UI.XRTableCell lbBudgetName;
		private DevExpress.XtraReports.UI.XRTableCell lb147;
		/// <summary>
		/// Level 1 makes this the outer group, enclosing groupHeader1 (level 0), which sits nearest
		/// the detail rows.
		/// </summary>
		private DevExpress.XtraReports.UI.GroupHeaderBand groupHeader2;
		private DevExpress.XtraReports.UI.XRTable table7;
		private DevExpress.XtraReports.UI.XRTableRow tbRowAccounting;
		private DevExpress.XtraReports.UI.XRTableCell lbName;
		private DevExpress.XtraReports.UI.XRTableCell lbBudget;
		private DevExpress.XtraReports.UI.XRTableCell lb155;
		private DevExpress.XtraReports.UI.XRTable table6;
		private DevExpress.XtraReports.UI.XRTableRow tableRow1;
		private DevExpress.XtraReports.UI.XRTableCell lb159;
		private DevExpress.XtraReports.UI.XRTableCell XrLabel15;
		private DevExpress.XtraReports.UI.XRTableCell lb172;
		private DevExpress.XtraReports.UI.XRTableCell lbZaichi;
		private DevExpress.XtraReports.UI.XRTableCell lb146;
		private DevExpress.XtraReports.UI.XRTableCell lb170;
		private DevExpress.XtraReports.UI.ReportFooterBand reportFooterBand1;
		private DevExpress.XtraReports.UI.XRTable table4;
		private DevExpress.XtraReports.UI.XRTableRow tableRow4;
		private DevExpress.XtraReports.UI.XRTableCell XrLabel19;
		private DevExpress.XtraReports.UI.XRTableCell xrLabel20;
		private DevExpress.XtraReports.UI.XRTableCell XrLabel21;
		private DevExpress.XtraReports.UI.GroupHeaderBand groupHeader1;
		private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand;
		private DevExpress.XtraReports.UI.XRLine line1003;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public BudgetSub()
		{
			// Must run before any binding or preview, because every band and cell field stays null
			// until it does.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on explicit disposal, never from a finalizer
			// pass.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}



		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
			Detail = new DevExpress.XtraReports.UI.DetailBand();
			table6 = new DevExpress.XtraReports.UI.XRTable();
			tableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			lb159 = new DevExpress.XtraReports.UI.XRTableCell();
			XrLabel15 = new DevExpress.XtraReports.UI.XRTableCell();
			lb172 = new DevExpress.XtraReports.UI.XRTableCell();
			lbZaichi = new DevExpress.XtraReports.UI.XRTableCell();
			lb146 = new DevExpress.XtraReports.UI.XRTableCell();
			topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
			bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
			pageHeaderBand1 = new DevExpress.XtraReports.UI.PageHeaderBand();
			table5 = new DevExpress.XtraReports.UI.XRTable();
			tableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			lb46 = new DevExpress.XtraReports.UI.XRTableCell();
			lbInBank = new DevExpress.XtraReports.UI.XRTableCell();
			lb181 = new DevExpress.XtraReports.UI.XRTableCell();
			groupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			tbGrp = new DevExpress.XtraReports.UI.XRTable();
			tbGrpRow = new DevExpress.XtraReports.UI.XRTableRow();
			XrLabel11 = new DevExpress.XtraReports.UI.XRTableCell();
			lb170 = new DevExpress.XtraReports.UI.XRTableCell();
			lbBudgetName = new DevExpress.XtraReports.UI.XRTableCell();
			lb147 = new DevExpress.XtraReports.UI.XRTableCell();
			groupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			table7 = new DevExpress.XtraReports.UI.XRTable();
			tbRowAccounting = new DevExpress.XtraReports.UI.XRTableRow();
			lbName = new DevExpress.XtraReports.UI.XRTableCell();
			lbBudget = new DevExpress.XtraReports.UI.XRTableCell();
			lb155 = new DevExpress.XtraReports.UI.XRTableCell();
			reportFooterBand1 = new DevExpress.XtraReports.UI.ReportFooterBand();
			table4 = new DevExpress.XtraReports.UI.XRTable();
			tableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
			XrLabel19 = new DevExpress.XtraReports.UI.XRTableCell();
			xrLabel20 = new DevExpress.XtraReports.UI.XRTableCell();
			XrLabel21 = new DevExpress.XtraReports.UI.XRTableCell();
			pageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
			line1003 = new DevExpress.XtraReports.UI.XRLine();
			((System.ComponentModel.ISupportInitialize)(table6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(table5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbGrp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(table7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(table4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { table6 });
			Detail.HeightF = 45F;
			Detail.Name = "Detail";
			Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			Detail.RepeatCountOnEmptyDataSource = 0;
			Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// table6
			// 
			table6.BorderColor = System.Drawing.Color.DimGray;
			table6.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			table6.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
			table6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			table6.Name = "table6";
			table6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { tableRow1 });
			table6.SizeF = new System.Drawing.SizeF(1050F, 30F);
			table6.StylePriority.UseBorderColor = false;
			table6.StylePriority.UseBorders = false;
			table6.StylePriority.UseFont = false;
			table6.StylePriority.UseTextAlignment = false;
			table6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// tableRow1
			// 
			tableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { lb159, XrLabel15, lb172, lbZaichi, lb146 });
			tableRow1.Name = "tableRow1";
			tableRow1.Weight = 1D;
			// 
			// lb159
			// 
			lb159.Borders = DevExpress.XtraPrinting.BorderSide.None;
			lb159.Name = "lb159";
			lb159.StylePriority.UseBorders = false;
			lb159.Weight = 0.36281221312922836D;
			// 
			// XrLabel15
			// 
			XrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
			XrLabel15.Name = "XrLabel15";
			XrLabel15.StylePriority.UseBorders = false;
			XrLabel15.Weight = 1.0072332302031979D;
			// 
			// lb172
			// 
			lb172.Name = "lb172";
			lb172.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			lb172.StylePriority.UsePadding = false;
			lb172.StylePriority.UseTextAlignment = false;
			lb172.Text = "@Budget";
			lb172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			lb172.Weight = 0.2607562811684391D;
			// 
			// lbZaichi
			// 
			lbZaichi.BorderColor = System.Drawing.Color.DimGray;
			lbZaichi.Name = "Address";
			lbZaichi.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			lbZaichi.StylePriority.UseBorderColor = false;
			lbZaichi.StylePriority.UsePadding = false;
			lbZaichi.StylePriority.UseTextAlignment = false;
			lbZaichi.Text = "@Allocated";
			lbZaichi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			lbZaichi.Weight = 0.26385957200858763D;
			// 
			// lb146
			// 
			lb146.Name = "lb146";
			lb146.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			lb146.StylePriority.UsePadding = false;
			lb146.StylePriority.UseTextAlignment = false;
			lb146.Text = "@InBank";
			lb146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			lb146.Weight = 0.26477726521802556D;
			// 
			// topMarginBand1
			// 
			topMarginBand1.HeightF = 75F;
			topMarginBand1.Name = "topMarginBand1";
			topMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			topMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// bottomMarginBand1
			// 
			bottomMarginBand1.HeightF = 75F;
			bottomMarginBand1.Name = "bottomMarginBand1";
			bottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			bottomMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// pageHeaderBand1
			// 
			pageHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { table5 });
			pageHeaderBand1.HeightF = 21F;
			pageHeaderBand1.Name = "pageHeaderBand1";
			// 
			// table5
			// 
			table5.BorderColor = System.Drawing.Color.DimGray;
			table5.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			table5.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
			table5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			table5.Name = "table5";
			table5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { tableRow2 });
			table5.SizeF = new System.Drawing.SizeF(1050F, 21F);
			table5.StylePriority.UseBorderColor = false;
			table5.StylePriority.UseBorders = false;
			table5.StylePriority.UseFont = false;
			table5.StylePriority.UseTextAlignment = false;
			table5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// tableRow2
			// 
			tableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { lb46, lbInBank, lb181 });
			tableRow2.Name = "tableRow2";
			tableRow2.Weight = 1D;
			// 
			// lb46
			// 
			lb46.Name = "lb46";
			lb46.Text = "lb46";
			lb46.Weight = 0.36281221312922836D;
			// 
			// lbInBank
			// 
			lbInBank.Name = "lbInBank";
			lbInBank.Text = "@Allocated";
			lbInBank.Weight = 0.52740719619747105D;
			// 
			// lb181
			// 
			lb181.Name = "lb181";
			lb181.Text = "lb170";
			lb181.Weight = 0.267027324007464D;
			// 
			// groupHeader1
			// 
			groupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { tbGrp });
			groupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("Ten_Gioi_Tinh", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("lb170", DevExpress.XtraReports.UI.XRColumnSortOrder.Descending) });
			groupHeader1.HeightF = 17F;
			groupHeader1.Name = "groupHeader1";
			// 
			// tbGrp
			// 
			tbGrp.BorderColor = System.Drawing.Color.DimGray;
			tbGrp.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			tbGrp.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
			tbGrp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			tbGrp.Name = "tbGrp";
			tbGrp.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { tbGrpRow });
			tbGrp.SizeF = new System.Drawing.SizeF(1050F, 17F);
			tbGrp.StylePriority.UseBorderColor = false;
			tbGrp.StylePriority.UseBorders = false;
			tbGrp.StylePriority.UseFont = false;
			tbGrp.StylePriority.UseTextAlignment = false;
			tbGrp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// tbGrpRow
			// 
			tbGrpRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { XrLabel11, lb170, lbBudgetName, lb147 });
			tbGrpRow.Name = "tbGrpRow";
			tbGrpRow.Weight = 1D;
			// 
			// XrLabel11
			// 
			XrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
			XrLabel11.Name = "XrLabel11";
			XrLabel11.StylePriority.UseBorders = false;
			XrLabel11.Weight = 0.36281221312922836D;
			// 
			// lb170
			// 
			lb170.Name = "lb170";
			lb170.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			lb170.StylePriority.UsePadding = false;
			lb170.StylePriority.UseTextAlignment = false;
			lb170.Text = "@Balance";
			lb170.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			lb170.Weight = 0.26702732400746392D;
			// 
			// lbBudgetName
			// 
			lbBudgetName.Name = "lbBudgetName";
			lbBudgetName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			lbBudgetName.StylePriority.UsePadding = false;
			lbBudgetName.StylePriority.UseTextAlignment = false;
			xrSummary1.FormatString = "{0:F0}";
			xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
			lbBudgetName.Summary = xrSummary1;
			lbBudgetName.Text = "@Allocated";
			lbBudgetName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			lbBudgetName.Weight = 0.52740719619747105D;
			// 
			// lb147
			// 
			lb147.Name = "lb147";
			lb147.Text = "@InBank";
			lb147.Weight = 0.267027324007464D;
			// 
			// groupHeader2
			// 
			groupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { table7 });
			groupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("Ten_Tinh_Trang", DevExpress.XtraReports.UI.XRColumnSortOrder.Descending), new DevExpress.XtraReports.UI.GroupField("Name", DevExpress.XtraReports.UI.XRColumnSortOrder.Descending) });
			groupHeader2.HeightF = 30F;
			groupHeader2.Level = 1;
			groupHeader2.Name = "groupHeader2";
			// 
			// table7
			// 
			table7.BorderColor = System.Drawing.Color.DimGray;
			table7.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			table7.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
			table7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			table7.Name = "table7";
			table7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { tbRowAccounting });
			table7.SizeF = new System.Drawing.SizeF(1050F, 30F);
			table7.StylePriority.UseBorderColor = false;
			table7.StylePriority.UseBorders = false;
			table7.StylePriority.UseFont = false;
			table7.StylePriority.UseTextAlignment = false;
			table7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// tbRowAccounting
			// 
			tbRowAccounting.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { lbName, lbBudget, lb155 });
			tbRowAccounting.Name = "tbRowAccounting";
			tbRowAccounting.Weight = 1D;
			// 
			// lbName
			// 
			lbName.Name = "Name";
			lbName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			lbName.StylePriority.UsePadding = false;
			lbName.StylePriority.UseTextAlignment = false;
			lbName.Text = "@Name";
			lbName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			lbName.Weight = 0.36281221312922836D;
			// 
			// lbBudget
			// 
			lbBudget.Name = "lbBudget";
			lbBudget.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			lbBudget.StylePriority.UsePadding = false;
			lbBudget.StylePriority.UseTextAlignment = false;
			xrSummary2.FormatString = "{0:F0}";
			xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
			lbBudget.Summary = xrSummary2;
			lbBudget.Text = "@Allocated";
			lbBudget.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			lbBudget.Weight = 0.52740719619747105D;
			// 
			// lb155
			// 
			lb155.Name = "lb155";
			lb155.Text = "@InBank";
			lb155.Weight = 0.267027324007464D;
			// 
			// reportFooterBand1
			// 
			reportFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { table4 });
			reportFooterBand1.HeightF = 30F;
			reportFooterBand1.Name = "reportFooterBand1";
			// 
			// table4
			// 
			table4.BorderColor = System.Drawing.Color.DimGray;
			table4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			table4.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
			table4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			table4.Name = "table4";
			table4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { tableRow4 });
			table4.SizeF = new System.Drawing.SizeF(1049.998F, 30F);
			table4.StylePriority.UseBorderColor = false;
			table4.StylePriority.UseBorders = false;
			table4.StylePriority.UseFont = false;
			table4.StylePriority.UseTextAlignment = false;
			table4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// tableRow4
			// 
			tableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { XrLabel19, xrLabel20, XrLabel21 });
			tableRow4.Name = "tableRow4";
			tableRow4.Weight = 1.4399999999999999D;
			// 
			// XrLabel19
			// 
			XrLabel19.Name = "XrLabel19";
			XrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			XrLabel19.StylePriority.UsePadding = false;
			XrLabel19.StylePriority.UseTextAlignment = false;
			XrLabel19.Text = "XrLabel19";
			XrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			XrLabel19.Weight = 0.36281242780951026D;
			// 
			// xrLabel20
			// 
			xrLabel20.Name = "xrLabel20";
			xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			xrLabel20.StylePriority.UsePadding = false;
			xrLabel20.StylePriority.UseTextAlignment = false;
			xrSummary3.FormatString = "{0:F0}";
			xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			xrLabel20.Summary = xrSummary3;
			xrLabel20.Text = "@Allocated";
			xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			xrLabel20.Weight = 0.52740700161449579D;
			// 
			// XrLabel21
			// 
			XrLabel21.Name = "XrLabel21";
			XrLabel21.Text = "@InBank";
			XrLabel21.Weight = 0.26702732400746392D;
			// 
			// pageFooterBand
			// 
			pageFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { line1003 });
			pageFooterBand.HeightF = 35.41665F;
			pageFooterBand.Name = "pageFooterBand";
			// 
			// line1003
			// 
			line1003.BorderColor = System.Drawing.Color.DimGray;
			line1003.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			line1003.ForeColor = System.Drawing.Color.DimGray;
			line1003.LineWidth = 2;
			line1003.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.999978F);
			line1003.Name = "line1003";
			line1003.SizeF = new System.Drawing.SizeF(1050F, 11F);
			line1003.StylePriority.UseBorderColor = false;
			line1003.StylePriority.UseBorders = false;
			line1003.StylePriority.UseForeColor = false;
			// 
			// BudgetSub
			// 
			Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, topMarginBand1, bottomMarginBand1, pageHeaderBand1, groupHeader1, groupHeader2, reportFooterBand1, pageFooterBand });
			Margins = new System.Drawing.Printing.Margins(0, 0, 75, 75);
			PageHeight = 1100;
			PageWidth = 1050;
			PaperKind = System.Drawing.Printing.PaperKind.A4;
			Version = "12.1";
			((System.ComponentModel.ISupportInitialize)(table6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(table5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbGrp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(table7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(table4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		public void ShowReportPreview()
		{
			// Opens a preview window without waiting; ShowReportPreviewDialog below blocks until
			// its window closes.
			this.ShowPreview();
		}
		public void ShowReportPreviewDialog()
		{
			this.ShowPreviewDialog();
		}

		public void CreateDataBindings()
		{
			// DataSource is read at this moment, so it must already be assigned, and each call
			// adds one more binding to every cell listed.
			this.lbName.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "Name", ""));
			// lbBudget, lbBudgetName, lbZaichi and xrLabel20 all read the Address field with no
			// decimals. The group-running summaries restart their value at each new group, and
			// xrLabel20's report-running summary spans every row.
			this.lbBudget.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "Address", "{0:F0}"));
			this.lbBudgetName.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "Address", "{0:F0}"));
			this.lb172.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "lb172", ""));
			this.lbZaichi.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "Address", "{0:F0}"));
			this.lb146.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "Sex", ""));
			this.lb170.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "lb170", ""));
			this.xrLabel20.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "Address", "{0:F0}"));
		}
	}
}
