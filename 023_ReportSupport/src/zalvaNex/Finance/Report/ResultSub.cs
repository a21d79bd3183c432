/*
 * Defines a DevExpress report that shows budget_amount, actual_amount, lastyear_realrev and
 * progress for each data row, with two group-header rows and a report footer that total them.
 * CreateDataBindings wires each column to one cell in every band, and InitializeComponent lays out
 * the bands and attaches XRSummary objects. Three progress cells replace their built-in summary
 * with an actual-to-budget ratio. Each does this with a SummaryReset handler that zeroes two
 * double fields, a SummaryRowChanged handler that adds the current row's values, and a
 * SummaryGetResult handler that divides them. DataSource must be set before CreateDataBindings;
 * ShowReport or ShowReportDialog then displays the result.
 */
using System;
using System.Data;

using System.Windows.Forms;

using DevExpress.XtraPrinting;

using DevExpress.XtraReports.UI;
using ReportSupport;

namespace zalvaNex.Finance.Report
{
	public class ResultSub : DevExpress.XtraReports.UI.XtraReport
	{
		#region 設計工具產生的變數
		private System.Data.DataTable dtResult;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
		private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
		private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand1;
		private DevExpress.XtraReports.UI.XRTable xrTable1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
		private DevExpress.XtraReports.UI.XRTable xrTable2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
		private DevExpress.XtraReports.UI.XRTable xrTable4;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
		private DevExpress.XtraReports.UI.XRTable xrTable3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		private DevExpress.XtraReports.UI.XRTable xrTable8;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand1;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
		private DevExpress.XtraReports.UI.XRTableCell automat_realrev;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
		private DevExpress.XtraReports.UI.XRTableCell automat_amount;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;

		/// <summary>
		/// Three accumulator pairs, one per ratio cell: dSummary_* for xrTableCell32 in
		/// GroupHeader2, dAmount/dRealrev for xrTableCell33 in GroupHeader1, and dUnitSummary_* for
		/// xrTableCell26 in the report footer. By the handlers below, dSummary_realrev, dAmount and
		/// dUnitSummary_realrev collect budget_amount, while dSummary_Amount, dRealrev and
		/// dUnitSummary_Amount collect actual_amount.
		/// </summary>
		private double dSummary_realrev = 0, dSummary_Amount = 0, dAmount = 0, dRealrev = 0, dUnitSummary_realrev = 0, dUnitSummary_Amount = 0;
		private System.ComponentModel.IContainer components = null;
		#endregion

		public ResultSub()
		{
			//
			// Windows Form 設計工具支援的必要項
			//
			InitializeComponent();
		}

		/// <summary>
		/// Opens the preview modally, so the call returns only after the window closes; ShowReport
		/// opens it without blocking.
		/// </summary>
		public void ShowReportDialog()
		{
			this.ShowPreviewDialog();
		}
        
		public void ShowReport()
		{
			this.ShowPreview();
		}

		public System.Data.DataTable Dt
		{
			set
			{
				dtResult = value;
			}
		}

		/// <summary>
		/// Each XRBinding captures this.DataSource as it is at call time, so DataSource must be set
		/// first. Every column goes to one cell in each of the detail, GroupHeader1, GroupHeader2
		/// and footer tables. The header and footer cells also carry an XRSummary from
		/// InitializeComponent, and the progress ones among them have their result replaced by the
		/// handlers below.
		/// </summary>
		public void CreateDataBindings()
		{
			xrTableCell19.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "part_name", ""));
			xrTableCell10.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "part_memo", ""));
			xrTableCell14.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "unit_memo", ""));

			xrTableCell27.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "budget_amount", "{0:n0}"));
			xrTableCell8.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "budget_amount", "{0:n0}"));
			xrTableCell11.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "budget_amount", "{0:n0}"));
			xrTableCell37.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "budget_amount", "{0:n0}"));

			xrTableCell28.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "actual_amount", "{0:n0}"));
			xrTableCell7.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "actual_amount", "{0:n0}"));
			xrTableCell12.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "actual_amount", "{0:n0}"));
			xrTableCell38.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "actual_amount", "{0:n0}"));

			xrTableCell13.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "lastyear_realrev", "{0:n0}"));
			automat_amount.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "lastyear_realrev", "{0:n0}"));
			xrTableCell9.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "lastyear_realrev", "{0:n0}"));
			xrTableCell16.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "lastyear_realrev", "{0:n0}"));

			// In the detail row automat_realrev has no summary, so progress prints through {0:p0}:
			// a value of 0.75 shows as 75%.
			xrTableCell32.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "progress", "{0:p0}"));
			xrTableCell33.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "progress", "{0:p0}"));
			automat_realrev.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "progress", "{0:p0}"));
			xrTableCell26.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "progress", "{0:p0}"));
		}

		// 欄位名稱
		public  string ColumnResult
		{
			set
			{                
				// Overwrites the header text InitializeComponent gave xrTableCell5; the
				// constructor has already run it, so this value is the one printed.
				xrTableCell5.Text = value;
				
			}
		}


		private void xrTableCell38_TextChanged(object sender, System.EventArgs e)
		{

		}

		private void ReportFooter_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{

		}

		private void xrTableCell26_TextChanged(object sender, System.EventArgs e)
		{

		}

		private void xrTableCell27_TextChanged(object sender, System.EventArgs e)
		{

		}

		private void ReportFooter_BeforePrint_1(object sender, System.Drawing.Printing.PrintEventArgs e)
		{

		}

		private void xrTableCell6_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
		{

		}

		private void xrTableCell16_SummaryCalculated(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
		{

		}

		private void xrTableCell17_SummaryCalculated(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
		{

		}

		private void xrTableCell17_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
		{

		}

		private void xrTableCell19_SummaryRowChanged(object sender, System.EventArgs e)
		{

		}

		private void xrTableCell27_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
		{

		}

		private void xrTableCell28_TextChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Starts a new summary cycle for xrTableCell32 in GroupHeader2; without zeroing, totals
		/// from the previous group would carry into the next ratio.
		/// </summary>
		private void xrTableCell19_SummaryReset(object sender, System.EventArgs e)
		{
			dSummary_realrev = 0;
			dSummary_Amount = 0;
		}

		/// <summary>
		/// Ratio of actual to budget for the current GroupHeader2 group. For example, actual 150
		/// over budget 200 gives 0.75. If either total is zero or negative the result is 0, which
		/// also avoids dividing by a zero budget. Setting Handled makes the report use this Result
		/// instead of its own summary function.
		/// </summary>
		private void xrTableCell27_SummaryCalculated(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
		{
			if (dSummary_Amount > 0 && dSummary_realrev > 0)
			{
				e.Result = dSummary_Amount / dSummary_realrev;
			}
			else
			{
				e.Result = 0;
			}

			e.Handled = true;
		}

		private void xrTableCell19_Summary_Total_Change(object sender, System.EventArgs e)
		{
			if (this.GetCurrentColumnValue("budget_amount") != null && this.GetCurrentColumnValue("budget_amount") != System.DBNull.Value)
			{
				dSummary_realrev += Convert.ToDouble(this.GetCurrentColumnValue("budget_amount"));
			}

			if (this.GetCurrentColumnValue("actual_amount") != null && this.GetCurrentColumnValue("actual_amount") != System.DBNull.Value)
			{
				dSummary_Amount += Convert.ToDouble(this.GetCurrentColumnValue("actual_amount"));
			}
		}

		/// <summary>
		/// Same ratio for xrTableCell33 in GroupHeader1, dRealrev (actual) over dAmount (budget).
		/// It is 0 when either total is not positive.
		/// </summary>
		private void xrTableCell38_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
		{
			if (dRealrev > 0 && dAmount >0)
			{
				e.Result = dRealrev/dAmount;
			}
			else
			{
				e.Result = 0;
			}

			e.Handled = true;
		}

		/// <summary>
		/// Reset for xrTableCell33's summary, so each GroupHeader1 group starts from zero.
		/// </summary>
		private void xrTableCell27_SummaryReset(object sender, System.EventArgs e)
		{
			dAmount = 0;
			dRealrev = 0;
		}

		/// <summary>
		/// Row step for xrTableCell33: adds budget_amount to dAmount and actual_amount to dRealrev,
		/// skipping null and DBNull values.
		/// </summary>
		private void xrTableCell27_SummaryRowChanged(object sender, System.EventArgs e)
		{
			if (this.GetCurrentColumnValue("budget_amount") != null && this.GetCurrentColumnValue("budget_amount") != System.DBNull.Value)
			{
				dAmount += Convert.ToDouble(this.GetCurrentColumnValue("budget_amount"));
			}

			if (this.GetCurrentColumnValue("actual_amount") != null && this.GetCurrentColumnValue("actual_amount") != System.DBNull.Value)
			{
				dRealrev += Convert.ToDouble(this.GetCurrentColumnValue("actual_amount"));
			}
		}

		/// <summary>
		/// Footer ratio for xrTableCell26: actual total divided by budget total, or 0 when either
		/// is not positive.
		/// </summary>
		private void xrTableCell39_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
		{
			if (dUnitSummary_Amount > 0 && dUnitSummary_realrev > 0)
			{
				e.Result = dUnitSummary_Amount / dUnitSummary_realrev;
			}
			else
			{
				e.Result = 0;
			}

			e.Handled = true;
		}

		/// <summary>
		/// Zeroes the footer pair before xrTableCell26's summary starts accumulating.
		/// </summary>
		private void xrTableCell39_SummaryReset(object sender, System.EventArgs e)
		{
			dUnitSummary_realrev = 0;
			dUnitSummary_Amount = 0;
		}

		/// <summary>
		/// Row step for the footer ratio, with the same null and DBNull skipping as the group
		/// handlers.
		/// </summary>
		private void xrTableCell39_SummaryRowChanged(object sender, System.EventArgs e)
		{
			if (this.GetCurrentColumnValue("budget_amount") != null && this.GetCurrentColumnValue("budget_amount") != System.DBNull.Value)
			{
				dUnitSummary_realrev += Convert.ToDouble(this.GetCurrentColumnValue("budget_amount"));
			}

			if (this.GetCurrentColumnValue("actual_amount") != null && this.GetCurrentColumnValue("actual_amount") != System.DBNull.Value)
			{
				dUnitSummary_Amount += Convert.ToDouble(this.GetCurrentColumnValue("actual_amount"));
			}
		}

		private void xrTableCell16_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
		{

		}

		private void xrTableCell39_TextChanged(object sender, System.EventArgs e)
		{

		}

		private void xrTableCell40_TextChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Builds the bands: a detail row, a page header whose xrTableCell5 ColumnResult later
		/// overwrites, and two group headers. GroupHeader1 is keyed on unit_memo plus one more
		/// field, and GroupHeader2 on part_name plus one more, with its own Level. A report footer
		/// and a page-footer line follow. Sizes, fonts, alignments, sort orders and summary modes
		/// come from NumberLookup and StringLookup. The XRSummary objects and the ratio event
		/// handlers are attached here.
		/// </summary>
		private void InitializeComponent()
		{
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
			this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.automat_realrev = new DevExpress.XtraReports.UI.XRTableCell();
			this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
			this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.pageHeaderBand1 = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
			this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.automat_amount = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
			this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
			this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
			this.pageFooterBand1 = new DevExpress.XtraReports.UI.PageFooterBand();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			//
			// Detail
			//
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable3});
			this.Detail.HeightF = NumberLookup.GetSingle(17908);
			this.Detail.Name = StringLookup.GetString(1);
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(17912), NumberLookup.GetInt32(17916), NumberLookup.GetInt32(17920), NumberLookup.GetInt32(17924), NumberLookup.GetSingle(17928));
			this.Detail.RepeatCountOnEmptyDataSource = NumberLookup.GetInt32(17932);
			this.Detail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(17936);
			//
			// xrTable3
			//
			this.xrTable3.BorderColor = System.Drawing.Color.DimGray;
			this.xrTable3.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(17940);
			this.xrTable3.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(17944), (System.Drawing.FontStyle)NumberLookup.GetInt32(17948), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(17952), (byte)NumberLookup.GetInt32(17956));
			this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.GetSingle(17960), NumberLookup.GetSingle(17964));
			this.xrTable3.Name = StringLookup.GetString(357);
			this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow3});
			this.xrTable3.SizeF = new System.Drawing.SizeF(NumberLookup.GetSingle(17976), NumberLookup.GetSingle(17980));
			this.xrTable3.StylePriority.UseBorderColor = false;
			this.xrTable3.StylePriority.UseBorders = false;
			this.xrTable3.StylePriority.UseFont = false;
			this.xrTable3.StylePriority.UseTextAlignment = false;
			this.xrTable3.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(18000);
			//
			// xrTableRow3
			//
			this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell3,
			this.xrTableCell4,
			this.xrTableCell10,
			this.xrTableCell11,
			this.xrTableCell12,
			this.xrTableCell9,
			this.automat_realrev});
			this.xrTableRow3.Name = StringLookup.GetString(374);
			this.xrTableRow3.Weight = NumberLookup.GetDouble(18036);
			//
			// xrTableCell3
			//
			this.xrTableCell3.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(18044);
			this.xrTableCell3.Name = StringLookup.GetString(397);
			this.xrTableCell3.StylePriority.UseBorders = false;
			this.xrTableCell3.Weight = NumberLookup.GetDouble(18052);
			//
			// xrTableCell4
			//
			this.xrTableCell4.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(18060);
			this.xrTableCell4.Name = StringLookup.GetString(424);
			this.xrTableCell4.StylePriority.UseBorders = false;
			this.xrTableCell4.Weight = NumberLookup.GetDouble(18068);
			//
			// xrTableCell10
			//
			this.xrTableCell10.Name = "part_memo";
			this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(18076), NumberLookup.GetInt32(18080), NumberLookup.GetInt32(18084), NumberLookup.GetInt32(18088), NumberLookup.GetSingle(18092));
			this.xrTableCell10.StylePriority.UsePadding = false;
			this.xrTableCell10.StylePriority.UseTextAlignment = false;
			this.xrTableCell10.Text = StringLookup.GetString(451);
			this.xrTableCell10.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(18104);
			this.xrTableCell10.Weight = NumberLookup.GetDouble(18108);
			//
			// xrTableCell11
			//
			this.xrTableCell11.BorderColor = System.Drawing.Color.DimGray;
			this.xrTableCell11.Name = "budget_amount";
			this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(18116), NumberLookup.GetInt32(18120), NumberLookup.GetInt32(18124), NumberLookup.GetInt32(18128), NumberLookup.GetSingle(18132));
			this.xrTableCell11.StylePriority.UseBorderColor = false;
			this.xrTableCell11.StylePriority.UsePadding = false;
			this.xrTableCell11.StylePriority.UseTextAlignment = false;
			this.xrTableCell11.Text = StringLookup.GetString(454);
			this.xrTableCell11.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(18148);
			this.xrTableCell11.Weight = NumberLookup.GetDouble(18152);
			//
			// xrTableCell12
			//
			this.xrTableCell12.Name = "actual_amount";
			this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(18160), NumberLookup.GetInt32(18164), NumberLookup.GetInt32(18168), NumberLookup.GetInt32(18172), NumberLookup.GetSingle(18176));
			this.xrTableCell12.StylePriority.UsePadding = false;
			this.xrTableCell12.StylePriority.UseTextAlignment = false;
			this.xrTableCell12.Text = StringLookup.GetString(486);
			this.xrTableCell12.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(18188);
			this.xrTableCell12.Weight = NumberLookup.GetDouble(18192);
			//
			// xrTableCell9
			//
			this.xrTableCell9.Name = StringLookup.GetString(14375);
			this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(18200), NumberLookup.GetInt32(18204), NumberLookup.GetInt32(18208), NumberLookup.GetInt32(18212), NumberLookup.GetSingle(18216));
			this.xrTableCell9.StylePriority.UsePadding = false;
			this.xrTableCell9.StylePriority.UseTextAlignment = false;
			this.xrTableCell9.Text = StringLookup.GetString(486);
			this.xrTableCell9.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(18228);
			this.xrTableCell9.Weight = NumberLookup.GetDouble(18232);
			//
			// automat_realrev
			//
			this.automat_realrev.Name = StringLookup.GetString(14386);
			this.automat_realrev.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(18240), NumberLookup.GetInt32(18244), NumberLookup.GetInt32(18248), NumberLookup.GetInt32(18252), NumberLookup.GetSingle(18256));
			this.automat_realrev.StylePriority.UsePadding = false;
			this.automat_realrev.StylePriority.UseTextAlignment = false;
			this.automat_realrev.Text = StringLookup.GetString(486);
			this.automat_realrev.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(18268);
			this.automat_realrev.Weight = NumberLookup.GetDouble(18272);
			//
			// topMarginBand1
			//
			this.topMarginBand1.HeightF = NumberLookup.GetSingle(18280);
			this.topMarginBand1.Name = StringLookup.GetString(39);
			this.topMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(18284), NumberLookup.GetInt32(18288), NumberLookup.GetInt32(18292), NumberLookup.GetInt32(18296), NumberLookup.GetSingle(18300));
			this.topMarginBand1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(18304);
			//
			// bottomMarginBand1
			//
			this.bottomMarginBand1.HeightF = NumberLookup.GetSingle(18308);
			this.bottomMarginBand1.Name = StringLookup.GetString(58);
			this.bottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(18312), NumberLookup.GetInt32(18316), NumberLookup.GetInt32(18320), NumberLookup.GetInt32(18324), NumberLookup.GetSingle(18328));
			this.bottomMarginBand1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(18332);
			//
			// pageHeaderBand1
			//
			this.pageHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable1});
			this.pageHeaderBand1.HeightF = NumberLookup.GetSingle(18344);
			this.pageHeaderBand1.Name = StringLookup.GetString(218);
			//
			// xrTable1
			//
			this.xrTable1.BorderColor = System.Drawing.Color.DimGray;
			this.xrTable1.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(18348);
			this.xrTable1.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(18352), (System.Drawing.FontStyle)NumberLookup.GetInt32(18356), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(18360), (byte)NumberLookup.GetInt32(18364));
			this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.GetSingle(18368), NumberLookup.GetSingle(18372));
			this.xrTable1.Name = StringLookup.GetString(489);
			this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow1});
			this.xrTable1.SizeF = new System.Drawing.SizeF(NumberLookup.GetSingle(18384), NumberLookup.GetSingle(18388));
			this.xrTable1.StylePriority.UseBorderColor = false;
			this.xrTable1.StylePriority.UseBorders = false;
			this.xrTable1.StylePriority.UseFont = false;
			this.xrTable1.StylePriority.UseTextAlignment = false;
			this.xrTable1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(18408);
			//
			// xrTableRow1
			//
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell6,
			this.xrTableCell2,
			this.xrTableCell5,
			this.xrTableCell29,
			this.xrTableCell30});
			this.xrTableRow1.Name = StringLookup.GetString(506);
			this.xrTableRow1.Weight = NumberLookup.GetDouble(18436);
			//
			// xrTableCell6
			//
			this.xrTableCell6.Name = StringLookup.GetString(529);
			this.xrTableCell6.Text = StringLookup.GetString(554);
			this.xrTableCell6.Weight = NumberLookup.GetDouble(18444);
			//
			// xrTableCell2
			//
			this.xrTableCell2.Name = StringLookup.GetString(563);
			this.xrTableCell2.Text = StringLookup.GetString(454);
			this.xrTableCell2.Weight = NumberLookup.GetDouble(18452);
			//
			// xrTableCell5
			//
			this.xrTableCell5.Name = StringLookup.GetString(14403);
			this.xrTableCell5.Text = StringLookup.GetString(13859);
			this.xrTableCell5.Weight = NumberLookup.GetDouble(18460);
			//
			// xrTableCell29
			//
			this.xrTableCell29.Name = StringLookup.GetString(5119);
			this.xrTableCell29.Text = StringLookup.GetString(14115);
			this.xrTableCell29.Weight = NumberLookup.GetDouble(18468);
			//
			// xrTableCell30
			//
			this.xrTableCell30.Name = StringLookup.GetString(4984);
			this.xrTableCell30.Text = StringLookup.GetString(14428);
			this.xrTableCell30.Weight = NumberLookup.GetDouble(18476);
			//
			// GroupHeader1
			//
			this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable2});
			this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
			new DevExpress.XtraReports.UI.GroupField(StringLookup.GetString(618), (DevExpress.XtraReports.UI.XRColumnSortOrder)NumberLookup.GetInt32(18500)),
			new DevExpress.XtraReports.UI.GroupField("unit_memo", (DevExpress.XtraReports.UI.XRColumnSortOrder)NumberLookup.GetInt32(18508))});
			this.GroupHeader1.HeightF = NumberLookup.GetSingle(18512);
			this.GroupHeader1.Name = StringLookup.GetString(643);
			this.GroupHeader1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ReportFooter_BeforePrint_1);
			//
			// xrTable2
			//
			this.xrTable2.BorderColor = System.Drawing.Color.DimGray;
			this.xrTable2.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(18516);
			this.xrTable2.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(18520), (System.Drawing.FontStyle)NumberLookup.GetInt32(18524), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(18528), (byte)NumberLookup.GetInt32(18532));
			this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.GetSingle(18536), NumberLookup.GetSingle(18540));
			this.xrTable2.Name = StringLookup.GetString(668);
			this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow2});
			this.xrTable2.SizeF = new System.Drawing.SizeF(NumberLookup.GetSingle(18552), NumberLookup.GetSingle(18556));
			this.xrTable2.StylePriority.UseBorderColor = false;
			this.xrTable2.StylePriority.UseBorders = false;
			this.xrTable2.StylePriority.UseFont = false;
			this.xrTable2.StylePriority.UseTextAlignment = false;
			this.xrTable2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(18576);
			//
			// xrTableRow2
			//
			this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell1,
			this.xrTableCell14,
			this.xrTableCell8,
			this.xrTableCell7,
			this.automat_amount,
			this.xrTableCell33});
			this.xrTableRow2.Name = StringLookup.GetString(685);
			this.xrTableRow2.Weight = NumberLookup.GetDouble(18608);
			//
			// xrTableCell1
			//
			this.xrTableCell1.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(18616);
			this.xrTableCell1.Name = StringLookup.GetString(708);
			this.xrTableCell1.StylePriority.UseBorders = false;
			this.xrTableCell1.Weight = NumberLookup.GetDouble(18624);
			//
			// xrTableCell14
			//
			this.xrTableCell14.Name = "unit_memo";
			this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(18632), NumberLookup.GetInt32(18636), NumberLookup.GetInt32(18640), NumberLookup.GetInt32(18644), NumberLookup.GetSingle(18648));
			this.xrTableCell14.StylePriority.UsePadding = false;
			this.xrTableCell14.StylePriority.UseTextAlignment = false;
			this.xrTableCell14.Text = StringLookup.GetString(733);
			this.xrTableCell14.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(18660);
			this.xrTableCell14.Weight = NumberLookup.GetDouble(18664);
			//
			// xrTableCell8
			//
			this.xrTableCell8.Name = StringLookup.GetString(736);
			this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(18672), NumberLookup.GetInt32(18676), NumberLookup.GetInt32(18680), NumberLookup.GetInt32(18684), NumberLookup.GetSingle(18688));
			this.xrTableCell8.StylePriority.UsePadding = false;
			this.xrTableCell8.StylePriority.UseTextAlignment = false;
			xrSummary1.FormatString = "{0:n0}";
			xrSummary1.Running = (DevExpress.XtraReports.UI.SummaryRunning)NumberLookup.GetInt32(18700);
			this.xrTableCell8.Summary = xrSummary1;
			this.xrTableCell8.Text = StringLookup.GetString(454);
			this.xrTableCell8.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(18704);
			this.xrTableCell8.Weight = NumberLookup.GetDouble(18708);
			//
			// xrTableCell7
			//
			this.xrTableCell7.Name = StringLookup.GetString(14435);
			this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(18716), NumberLookup.GetInt32(18720), NumberLookup.GetInt32(18724), NumberLookup.GetInt32(18728), NumberLookup.GetSingle(18732));
			this.xrTableCell7.StylePriority.UsePadding = false;
			this.xrTableCell7.StylePriority.UseTextAlignment = false;
			xrSummary2.FormatString = "{0:n0}";
			xrSummary2.Running = (DevExpress.XtraReports.UI.SummaryRunning)NumberLookup.GetInt32(18744);
			this.xrTableCell7.Summary = xrSummary2;
			this.xrTableCell7.Text = StringLookup.GetString(486);
			this.xrTableCell7.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(18748);
			this.xrTableCell7.Weight = NumberLookup.GetDouble(18752);
			//
			// automat_amount
			//
			this.automat_amount.Name = StringLookup.GetString(14468);
			this.automat_amount.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(18760), NumberLookup.GetInt32(18764), NumberLookup.GetInt32(18768), NumberLookup.GetInt32(18772), NumberLookup.GetSingle(18776));
			this.automat_amount.StylePriority.UsePadding = false;
			this.automat_amount.StylePriority.UseTextAlignment = false;
			xrSummary3.FormatString = "{0:n0}";
			xrSummary3.Running = (DevExpress.XtraReports.UI.SummaryRunning)NumberLookup.GetInt32(18788);
			this.automat_amount.Summary = xrSummary3;
			this.automat_amount.Text = StringLookup.GetString(486);
			this.automat_amount.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(18792);
			this.automat_amount.Weight = NumberLookup.GetDouble(18796);
			//
			// xrTableCell33
			//
			this.xrTableCell33.Name = StringLookup.GetString(14481);
			this.xrTableCell33.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(18804), NumberLookup.GetInt32(18808), NumberLookup.GetInt32(18812), NumberLookup.GetInt32(18816), NumberLookup.GetSingle(18820));
			this.xrTableCell33.StylePriority.UsePadding = false;
			this.xrTableCell33.StylePriority.UseTextAlignment = false;
			xrSummary4.FormatString = StringLookup.GetString(4404);
			xrSummary4.Func = (DevExpress.XtraReports.UI.SummaryFunc)NumberLookup.GetInt32(18832);
			xrSummary4.IgnoreNullValues = true;
			xrSummary4.Running = (DevExpress.XtraReports.UI.SummaryRunning)NumberLookup.GetInt32(18840);
			this.xrTableCell33.Summary = xrSummary4;
			this.xrTableCell33.Text = StringLookup.GetString(486);
			this.xrTableCell33.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(18844);
			this.xrTableCell33.Weight = NumberLookup.GetDouble(18848);
			this.xrTableCell33.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xrTableCell38_SummaryGetResult);
			this.xrTableCell33.SummaryReset += new System.EventHandler(this.xrTableCell27_SummaryReset);
			this.xrTableCell33.SummaryRowChanged += new System.EventHandler(this.xrTableCell27_SummaryRowChanged);
			this.xrTableCell33.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ReportFooter_BeforePrint);
			//
			// GroupHeader2
			//
			this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable4});
			this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
			new DevExpress.XtraReports.UI.GroupField(StringLookup.GetString(796), (DevExpress.XtraReports.UI.XRColumnSortOrder)NumberLookup.GetInt32(18872)),
			new DevExpress.XtraReports.UI.GroupField("part_name", (DevExpress.XtraReports.UI.XRColumnSortOrder)NumberLookup.GetInt32(18880))});
			this.GroupHeader2.HeightF = NumberLookup.GetSingle(18884);
			this.GroupHeader2.Level = NumberLookup.GetInt32(18888);
			this.GroupHeader2.Name = StringLookup.GetString(821);
			//
			// xrTable4
			//
			this.xrTable4.BorderColor = System.Drawing.Color.DimGray;
			this.xrTable4.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(18892);
			this.xrTable4.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(18896), (System.Drawing.FontStyle)NumberLookup.GetInt32(18900), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(18904), (byte)NumberLookup.GetInt32(18908));
			this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.GetSingle(18912), NumberLookup.GetSingle(18916));
			this.xrTable4.Name = StringLookup.GetString(846);
			this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow5});
			this.xrTable4.SizeF = new System.Drawing.SizeF(NumberLookup.GetSingle(18928), NumberLookup.GetSingle(18932));
			this.xrTable4.StylePriority.UseBorderColor = false;
			this.xrTable4.StylePriority.UseBorders = false;
			this.xrTable4.StylePriority.UseFont = false;
			this.xrTable4.StylePriority.UseTextAlignment = false;
			this.xrTable4.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(18952);
			//
			// xrTableRow5
			//
			this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell19,
			this.xrTableCell27,
			this.xrTableCell28,
			this.xrTableCell13,
			this.xrTableCell32});
			this.xrTableRow5.Name = StringLookup.GetString(863);
			this.xrTableRow5.Weight = NumberLookup.GetDouble(18980);
			//
			// xrTableCell19
			//
			this.xrTableCell19.Name = "part_name";
			this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(18988), NumberLookup.GetInt32(18992), NumberLookup.GetInt32(18996), NumberLookup.GetInt32(19000), NumberLookup.GetSingle(19004));
			this.xrTableCell19.StylePriority.UsePadding = false;
			this.xrTableCell19.StylePriority.UseTextAlignment = false;
			this.xrTableCell19.Text = StringLookup.GetString(886);
			this.xrTableCell19.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(19016);
			this.xrTableCell19.Weight = NumberLookup.GetDouble(19020);
			//
			// xrTableCell27
			//
			this.xrTableCell27.Name = StringLookup.GetString(889);
			this.xrTableCell27.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(19028), NumberLookup.GetInt32(19032), NumberLookup.GetInt32(19036), NumberLookup.GetInt32(19040), NumberLookup.GetSingle(19044));
			this.xrTableCell27.StylePriority.UsePadding = false;
			this.xrTableCell27.StylePriority.UseTextAlignment = false;
			xrSummary5.FormatString = "{0:n0}";
			xrSummary5.Running = (DevExpress.XtraReports.UI.SummaryRunning)NumberLookup.GetInt32(19056);
			this.xrTableCell27.Summary = xrSummary5;
			this.xrTableCell27.Text = StringLookup.GetString(454);
			this.xrTableCell27.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(19060);
			this.xrTableCell27.Weight = NumberLookup.GetDouble(19064);
			this.xrTableCell27.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.xrTableCell17_SummaryCalculated);
			this.xrTableCell27.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xrTableCell17_SummaryGetResult);
			this.xrTableCell27.TextChanged += new System.EventHandler(this.xrTableCell26_TextChanged);
			//
			// xrTableCell28
			//
			this.xrTableCell28.Name = StringLookup.GetString(14500);
			this.xrTableCell28.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(19072), NumberLookup.GetInt32(19076), NumberLookup.GetInt32(19080), NumberLookup.GetInt32(19084), NumberLookup.GetSingle(19088));
			this.xrTableCell28.StylePriority.UsePadding = false;
			this.xrTableCell28.StylePriority.UseTextAlignment = false;
			xrSummary6.FormatString = "{0:n0}";
			xrSummary6.Running = (DevExpress.XtraReports.UI.SummaryRunning)NumberLookup.GetInt32(19100);
			this.xrTableCell28.Summary = xrSummary6;
			this.xrTableCell28.Text = StringLookup.GetString(486);
			this.xrTableCell28.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(19104);
			this.xrTableCell28.Weight = NumberLookup.GetDouble(19108);
			this.xrTableCell28.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.xrTableCell16_SummaryCalculated);
			this.xrTableCell28.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xrTableCell6_SummaryGetResult);
			this.xrTableCell28.TextChanged += new System.EventHandler(this.xrTableCell27_TextChanged);
			//
			// xrTableCell13
			//
			this.xrTableCell13.Name = StringLookup.GetString(14533);
			this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(19116), NumberLookup.GetInt32(19120), NumberLookup.GetInt32(19124), NumberLookup.GetInt32(19128), NumberLookup.GetSingle(19132));
			this.xrTableCell13.StylePriority.UsePadding = false;
			this.xrTableCell13.StylePriority.UseTextAlignment = false;
			xrSummary7.FormatString = "{0:n0}";
			xrSummary7.Running = (DevExpress.XtraReports.UI.SummaryRunning)NumberLookup.GetInt32(19144);
			this.xrTableCell13.Summary = xrSummary7;
			this.xrTableCell13.Text = StringLookup.GetString(486);
			this.xrTableCell13.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(19148);
			this.xrTableCell13.Weight = NumberLookup.GetDouble(19152);
			this.xrTableCell13.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xrTableCell27_SummaryGetResult);
			this.xrTableCell13.SummaryReset += new System.EventHandler(this.xrTableCell19_SummaryRowChanged);
			this.xrTableCell13.SummaryRowChanged += new System.EventHandler(this.xrTableCell28_TextChanged);
			this.xrTableCell13.TextChanged += new System.EventHandler(this.xrTableCell38_TextChanged);
			//
			// xrTableCell32
			//
			this.xrTableCell32.Name = StringLookup.GetString(14546);
			this.xrTableCell32.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(19160), NumberLookup.GetInt32(19164), NumberLookup.GetInt32(19168), NumberLookup.GetInt32(19172), NumberLookup.GetSingle(19176));
			this.xrTableCell32.StylePriority.UsePadding = false;
			this.xrTableCell32.StylePriority.UseTextAlignment = false;
			xrSummary8.FormatString = StringLookup.GetString(4404);
			xrSummary8.Func = (DevExpress.XtraReports.UI.SummaryFunc)NumberLookup.GetInt32(19188);
			xrSummary8.IgnoreNullValues = true;
			xrSummary8.Running = (DevExpress.XtraReports.UI.SummaryRunning)NumberLookup.GetInt32(19196);
			this.xrTableCell32.Summary = xrSummary8;
			this.xrTableCell32.Text = StringLookup.GetString(486);
			this.xrTableCell32.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(19200);
			this.xrTableCell32.Weight = NumberLookup.GetDouble(19204);
			this.xrTableCell32.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xrTableCell27_SummaryCalculated);
			this.xrTableCell32.SummaryReset += new System.EventHandler(this.xrTableCell19_SummaryReset);
			this.xrTableCell32.SummaryRowChanged += new System.EventHandler(this.xrTableCell19_Summary_Total_Change);
			//
			// ReportFooter
			//
			this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable8});
			this.ReportFooter.HeightF = NumberLookup.GetSingle(19220);
			this.ReportFooter.Name = StringLookup.GetString(949);
			//
			// xrTable8
			//
			this.xrTable8.BorderColor = System.Drawing.Color.DimGray;
			this.xrTable8.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(19224);
			this.xrTable8.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(19228), (System.Drawing.FontStyle)NumberLookup.GetInt32(19232), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(19236), (byte)NumberLookup.GetInt32(19240));
			this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.GetSingle(19244), NumberLookup.GetSingle(19248));
			this.xrTable8.Name = StringLookup.GetString(974);
			this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow7});
			this.xrTable8.SizeF = new System.Drawing.SizeF(NumberLookup.GetSingle(19260), NumberLookup.GetSingle(19264));
			this.xrTable8.StylePriority.UseBorderColor = false;
			this.xrTable8.StylePriority.UseBorders = false;
			this.xrTable8.StylePriority.UseFont = false;
			this.xrTable8.StylePriority.UseTextAlignment = false;
			this.xrTable8.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(19284);
			//
			// xrTableRow7
			//
			this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell36,
			this.xrTableCell37,
			this.xrTableCell38,
			this.xrTableCell16,
			this.xrTableCell26});
			this.xrTableRow7.Name = StringLookup.GetString(991);
			this.xrTableRow7.Weight = NumberLookup.GetDouble(19312);
			//
			// xrTableCell36
			//
			this.xrTableCell36.Name = StringLookup.GetString(1014);
			this.xrTableCell36.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(19320), NumberLookup.GetInt32(19324), NumberLookup.GetInt32(19328), NumberLookup.GetInt32(19332), NumberLookup.GetSingle(19336));
			this.xrTableCell36.StylePriority.UsePadding = false;
			this.xrTableCell36.StylePriority.UseTextAlignment = false;
			this.xrTableCell36.Text = StringLookup.GetString(1041);
			this.xrTableCell36.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(19348);
			this.xrTableCell36.Weight = NumberLookup.GetDouble(19352);
			//
			// xrTableCell37
			//
			this.xrTableCell37.Name = StringLookup.GetString(1046);
			this.xrTableCell37.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(19360), NumberLookup.GetInt32(19364), NumberLookup.GetInt32(19368), NumberLookup.GetInt32(19372), NumberLookup.GetSingle(19376));
			this.xrTableCell37.StylePriority.UsePadding = false;
			this.xrTableCell37.StylePriority.UseTextAlignment = false;
			xrSummary9.FormatString = "{0:n0}";
			xrSummary9.Running = (DevExpress.XtraReports.UI.SummaryRunning)NumberLookup.GetInt32(19388);
			this.xrTableCell37.Summary = xrSummary9;
			this.xrTableCell37.Text = StringLookup.GetString(454);
			this.xrTableCell37.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(19392);
			this.xrTableCell37.Weight = NumberLookup.GetDouble(19396);
			//
			// xrTableCell38
			//
			this.xrTableCell38.Name = StringLookup.GetString(14565);
			this.xrTableCell38.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(19404), NumberLookup.GetInt32(19408), NumberLookup.GetInt32(19412), NumberLookup.GetInt32(19416), NumberLookup.GetSingle(19420));
			this.xrTableCell38.StylePriority.UsePadding = false;
			this.xrTableCell38.StylePriority.UseTextAlignment = false;
			xrSummary10.FormatString = "{0:n0}";
			xrSummary10.IgnoreNullValues = true;
			xrSummary10.Running = (DevExpress.XtraReports.UI.SummaryRunning)NumberLookup.GetInt32(19436);
			this.xrTableCell38.Summary = xrSummary10;
			this.xrTableCell38.Text = StringLookup.GetString(486);
			this.xrTableCell38.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(19440);
			this.xrTableCell38.Weight = NumberLookup.GetDouble(19444);
			//
			// xrTableCell16
			//
			this.xrTableCell16.Name = StringLookup.GetString(14600);
			this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(19452), NumberLookup.GetInt32(19456), NumberLookup.GetInt32(19460), NumberLookup.GetInt32(19464), NumberLookup.GetSingle(19468));
			this.xrTableCell16.StylePriority.UsePadding = false;
			this.xrTableCell16.StylePriority.UseTextAlignment = false;
			xrSummary11.FormatString = "{0:n0}";
			xrSummary11.IgnoreNullValues = true;
			xrSummary11.Running = (DevExpress.XtraReports.UI.SummaryRunning)NumberLookup.GetInt32(19484);
			this.xrTableCell16.Summary = xrSummary11;
			this.xrTableCell16.Text = StringLookup.GetString(486);
			this.xrTableCell16.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(19488);
			this.xrTableCell16.Weight = NumberLookup.GetDouble(19492);
			this.xrTableCell16.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xrTableCell16_SummaryGetResult);
			this.xrTableCell16.SummaryReset += new System.EventHandler(this.xrTableCell39_TextChanged);
			this.xrTableCell16.SummaryRowChanged += new System.EventHandler(this.xrTableCell40_TextChanged);
			//
			// xrTableCell26
			//
			this.xrTableCell26.Name = StringLookup.GetString(14615);
			this.xrTableCell26.StylePriority.UseTextAlignment = false;
			xrSummary12.FormatString = StringLookup.GetString(4404);
			xrSummary12.Func = (DevExpress.XtraReports.UI.SummaryFunc)NumberLookup.GetInt32(19504);
			xrSummary12.IgnoreNullValues = true;
			xrSummary12.Running = (DevExpress.XtraReports.UI.SummaryRunning)NumberLookup.GetInt32(19512);
			this.xrTableCell26.Summary = xrSummary12;
			this.xrTableCell26.Text = StringLookup.GetString(486);
			this.xrTableCell26.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(19516);
			this.xrTableCell26.Weight = NumberLookup.GetDouble(19520);
			this.xrTableCell26.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xrTableCell39_SummaryGetResult);
			this.xrTableCell26.SummaryReset += new System.EventHandler(this.xrTableCell39_SummaryReset);
			this.xrTableCell26.SummaryRowChanged += new System.EventHandler(this.xrTableCell39_SummaryRowChanged);
			//
			// pageFooterBand1
			//
			this.pageFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLine1});
			this.pageFooterBand1.HeightF = NumberLookup.GetSingle(19536);
			this.pageFooterBand1.Name = StringLookup.GetString(1108);
			//
			// xrLine1
			//
			this.xrLine1.BorderColor = System.Drawing.Color.DimGray;
			this.xrLine1.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(19540);
			this.xrLine1.ForeColor = System.Drawing.Color.DimGray;
			this.xrLine1.LineWidth = NumberLookup.GetInt32(19544);
			this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.GetSingle(19548), NumberLookup.GetSingle(19552));
			this.xrLine1.Name = StringLookup.GetString(1129);
			this.xrLine1.SizeF = new System.Drawing.SizeF(NumberLookup.GetSingle(19556), NumberLookup.GetSingle(19560));
			this.xrLine1.StylePriority.UseBorderColor = false;
			this.xrLine1.StylePriority.UseBorders = false;
			this.xrLine1.StylePriority.UseForeColor = false;
			//
			// ResultSub
			//
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail,
			this.topMarginBand1,
			this.bottomMarginBand1,
			this.pageHeaderBand1,
			this.GroupHeader1,
			this.GroupHeader2,
			this.ReportFooter,
			this.pageFooterBand1});
			this.Margins = new System.Drawing.Printing.Margins(NumberLookup.GetInt32(19612), NumberLookup.GetInt32(19616), NumberLookup.GetInt32(19620), NumberLookup.GetInt32(19624));
			this.PageHeight = NumberLookup.GetInt32(19628);
			this.PageWidth = NumberLookup.GetInt32(19632);
			this.PaperKind = (System.Drawing.Printing.PaperKind)NumberLookup.GetInt32(19636);
			this.Version = StringLookup.GetString(1144);
			((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
