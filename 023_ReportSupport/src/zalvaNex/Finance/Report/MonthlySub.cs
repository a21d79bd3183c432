/*
 * Defines a DevExpress report that prints one fourteen-column table row per data record: a
 * description cell, an AccVal cell and twelve month slots. The constructor builds the bands,
 * tables and cells, taking sizes, styles and names from NumberLookup and StringLookup. The caller
 * must assign DataSource before calling CreateDataBindings, because each binding is given the
 * value DataSource holds at that moment. CreateDataBindings then binds the detail cells to fields
 * and sets the month header captions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using ReportSupport;

namespace zalvaNex.Finance.Report
{
	public class MonthlySub : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.XRTable headerTable;
		private DevExpress.XtraReports.UI.XRTableRow headerRow;
		private DevExpress.XtraReports.UI.XRTableCell header_UserDesc;
		/// <summary>
		/// Header cells Header1 to Header7 and hr8 to hr12 form month slots 1 to 12, in the same
		/// positions as txt1 to txt7, txr8 to txr10, txt11 and txt12 in the detail row.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell Header1;
		private DevExpress.XtraReports.UI.XRTableCell Header3;
		private DevExpress.XtraReports.UI.XRTableCell Header4;
		private DevExpress.XtraReports.UI.XRTableCell Header5;
		private DevExpress.XtraReports.UI.XRTableCell Header6;
		private DevExpress.XtraReports.UI.XRTableCell hr8;
		private DevExpress.XtraReports.UI.XRTableCell hr9;
		private DevExpress.XtraReports.UI.XRTableCell hr10;
		private DevExpress.XtraReports.UI.XRTableCell hr11;
		private DevExpress.XtraReports.UI.XRTableCell hr12;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRLine footerLine;
		private DevExpress.XtraReports.UI.XRTableCell header_AccVal;
		private DevExpress.XtraReports.UI.XRTableCell Header2;
		private DevExpress.XtraReports.UI.XRTableCell Header7;
		private DevExpress.XtraReports.UI.XRTable detailTable;
		private DevExpress.XtraReports.UI.XRTableRow detailRow;
		private DevExpress.XtraReports.UI.XRTableCell data_UserDesc;
		private DevExpress.XtraReports.UI.XRTableCell data_AccVal;
		private DevExpress.XtraReports.UI.XRTableCell txt1;
		private DevExpress.XtraReports.UI.XRTableCell txt2;
		private DevExpress.XtraReports.UI.XRTableCell txt3;
		private DevExpress.XtraReports.UI.XRTableCell txt4;
		private DevExpress.XtraReports.UI.XRTableCell txt5;
		private DevExpress.XtraReports.UI.XRTableCell txt6;
		private DevExpress.XtraReports.UI.XRTableCell txt7;
		private DevExpress.XtraReports.UI.XRTableCell txr8;
		private DevExpress.XtraReports.UI.XRTableCell txr9;
		private DevExpress.XtraReports.UI.XRTableCell txr10;
		private DevExpress.XtraReports.UI.XRTableCell txt11;
		private DevExpress.XtraReports.UI.XRTableCell txt12;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Fills month slots in order from monthColumn: slot n is bound only when the array has
		/// more than n entries, and entries past the twelfth are ignored. A null array throws at
		/// the first Length check. For example, {"M1","M2","M3"} binds txt1 to txt3 and captions
		/// Header1 to Header3, while slots 4 to 12 keep their designer Text and get no binding.
		/// </summary>
		public void CreateDataBindings(string[] monthColumn)
		{
			// No format string is given, so the field value is shown as it comes.
			this.data_UserDesc.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "UserDesc", ""));
            // "{0:n0}" adds group separators and rounds to zero decimals; under en-US, 1234567.8
            // prints as "1,234,568".
            this.data_AccVal.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "AccVal", "{0:n0}"));
            if (monthColumn.Length > 0)
            {
                // The bound field name is the month name plus a suffix fetched from StringLookup,
                // so the data source must expose a field with exactly that combined name. The
                // header caption is the bare month name.
                this.txt1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, monthColumn[0] + StringLookup.GetString(15919), "{0:n0}"));
                this.Header1.Text = monthColumn[0];
            }
            if (monthColumn.Length > 1)
            {
                this.txt2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, monthColumn[1] + StringLookup.GetString(15919), "{0:n0}"));
                this.Header2.Text = monthColumn[1];
            }
            if (monthColumn.Length > 2)
            {
                this.txt3.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, monthColumn[2] + StringLookup.GetString(15919), "{0:n0}"));
                this.Header3.Text = monthColumn[2];
            }
            if (monthColumn.Length > 3)
            {
                this.txt4.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, monthColumn[3] + StringLookup.GetString(15919), "{0:n0}"));
                this.Header4.Text = monthColumn[3];
            }
            if (monthColumn.Length > 4)
            {
                this.txt5.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, monthColumn[4] + StringLookup.GetString(15919), "{0:n0}"));
                this.Header5.Text = monthColumn[4];
            }
            if (monthColumn.Length > 5)
            {
                this.txt6.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, monthColumn[5] + StringLookup.GetString(15919), "{0:n0}"));
                this.Header6.Text = monthColumn[5];
            }
            if (monthColumn.Length > 6)
            {
                this.txt7.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, monthColumn[6] + StringLookup.GetString(15919), "{0:n0}"));
                this.Header7.Text = monthColumn[6];
            }
            if (monthColumn.Length > 7)
            {
                this.txr8.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, monthColumn[7] + StringLookup.GetString(15919), "{0:n0}"));
                this.hr8.Text = monthColumn[7];
            }
            if (monthColumn.Length > 8)
            {
                this.txr9.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, monthColumn[8] + StringLookup.GetString(15919), "{0:n0}"));
                this.hr9.Text = monthColumn[8];
            }
            if (monthColumn.Length > 9)
            {
                this.txr10.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, monthColumn[9] + StringLookup.GetString(15919), "{0:n0}"));
                this.hr10.Text = monthColumn[9];
            }
            if (monthColumn.Length > 10)
            {
                this.txt11.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, monthColumn[10] + StringLookup.GetString(15919), "{0:n0}"));
                this.hr11.Text = monthColumn[10];
            }
            if (monthColumn.Length > 11)
            {
                this.txt12.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, monthColumn[11] + StringLookup.GetString(15919), "{0:n0}"));
                this.hr12.Text = monthColumn[11];
            }
		}

		/// <summary>
		/// Builds only the layout. No cell is bound to data until CreateDataBindings runs.
		/// </summary>
		public MonthlySub()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The BeginInit and EndInit pairs bracket all property setup on both tables and the
		/// report. Header and detail cells are added in the same order, so column i of the page
		/// header sits above column i of each detail row, and each cell's Weight sets its share of
		/// the row width. The detail row is the only content of the Detail band and repeats once
		/// per record. The header table in PageHeader repeats on every page. The footer line sits
		/// in PageFooter.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.detailTable = new DevExpress.XtraReports.UI.XRTable();
			this.detailRow = new DevExpress.XtraReports.UI.XRTableRow();
			this.data_UserDesc = new DevExpress.XtraReports.UI.XRTableCell();
			this.data_AccVal = new DevExpress.XtraReports.UI.XRTableCell();
			this.txt1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.txt2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.txt3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.txt4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.txt5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.txt6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.txt7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.txr8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.txr9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.txr10 = new DevExpress.XtraReports.UI.XRTableCell();
			this.txt11 = new DevExpress.XtraReports.UI.XRTableCell();
			this.txt12 = new DevExpress.XtraReports.UI.XRTableCell();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.headerTable = new DevExpress.XtraReports.UI.XRTable();
			this.headerRow = new DevExpress.XtraReports.UI.XRTableRow();
			this.header_UserDesc = new DevExpress.XtraReports.UI.XRTableCell();
			this.header_AccVal = new DevExpress.XtraReports.UI.XRTableCell();
			this.Header1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.Header2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.Header3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.Header4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.Header5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.Header6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.Header7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.hr8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.hr9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.hr10 = new DevExpress.XtraReports.UI.XRTableCell();
			this.hr11 = new DevExpress.XtraReports.UI.XRTableCell();
			this.hr12 = new DevExpress.XtraReports.UI.XRTableCell();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.footerLine = new DevExpress.XtraReports.UI.XRLine();
			((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.headerTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailTable});
			this.Detail.Dpi = NumberLookup.GetSingle(27072);
			this.Detail.HeightF = NumberLookup.GetSingle(27076);
			this.Detail.Name = StringLookup.GetString(1);
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(27080), NumberLookup.GetInt32(27084), NumberLookup.GetInt32(27088), NumberLookup.GetInt32(27092), NumberLookup.GetSingle(27096));
			this.Detail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(27100);

			this.detailTable.BorderColor = System.Drawing.Color.DimGray;
			this.detailTable.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(27104);
			this.detailTable.Dpi = NumberLookup.GetSingle(27108);
			this.detailTable.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(27112), (System.Drawing.FontStyle)NumberLookup.GetInt32(27116), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(27120), (byte)NumberLookup.GetInt32(27124));
			this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.GetSingle(27128), NumberLookup.GetSingle(27132));
			this.detailTable.Name = StringLookup.GetString(846);
			this.detailTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(27136), NumberLookup.GetInt32(27140), NumberLookup.GetInt32(27144), NumberLookup.GetInt32(27148), NumberLookup.GetSingle(27152));
			this.detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.detailRow});
			this.detailTable.SizeF = new System.Drawing.SizeF(NumberLookup.GetSingle(27164), NumberLookup.GetSingle(27168));
			this.detailTable.StylePriority.UseBorderColor = NumberLookup.GetInt32(27172) != 0;
			this.detailTable.StylePriority.UseBorders = NumberLookup.GetInt32(27176) != 0;
			this.detailTable.StylePriority.UseFont = NumberLookup.GetInt32(27180) != 0;
			this.detailTable.StylePriority.UsePadding = NumberLookup.GetInt32(27184) != 0;
			this.detailTable.StylePriority.UseTextAlignment = NumberLookup.GetInt32(27188) != 0;
			this.detailTable.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(27192);

			this.detailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.data_UserDesc,
            this.data_AccVal,
            this.txt1,
            this.txt2,
            this.txt3,
            this.txt4,
            this.txt5,
            this.txt6,
            this.txt7,
            this.txr8,
            this.txr9,
            this.txr10,
            this.txt11,
            this.txt12});
			this.detailRow.Dpi = NumberLookup.GetSingle(27256);
			this.detailRow.Name = StringLookup.GetString(863);
			this.detailRow.Weight = NumberLookup.GetDouble(27260);

			this.data_UserDesc.Dpi = NumberLookup.GetSingle(27268);
			this.data_UserDesc.Name = StringLookup.GetString(314);
			this.data_UserDesc.Text = "UserDesc";
			this.data_UserDesc.Weight = NumberLookup.GetDouble(27272);

			this.data_AccVal.Dpi = NumberLookup.GetSingle(27280);
			this.data_AccVal.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(27284), (System.Drawing.FontStyle)NumberLookup.GetInt32(27288), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(27292), (byte)NumberLookup.GetInt32(27296));
			this.data_AccVal.Name = StringLookup.GetString(15922);
			this.data_AccVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(27300), NumberLookup.GetInt32(27304), NumberLookup.GetInt32(27308), NumberLookup.GetInt32(27312), NumberLookup.GetSingle(27316));
			this.data_AccVal.StylePriority.UseFont = NumberLookup.GetInt32(27320) != 0;
			this.data_AccVal.StylePriority.UsePadding = NumberLookup.GetInt32(27324) != 0;
			this.data_AccVal.StylePriority.UseTextAlignment = NumberLookup.GetInt32(27328) != 0;
			this.data_AccVal.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(27332);
			this.data_AccVal.Weight = NumberLookup.GetDouble(27336);

			this.txt1.Dpi = NumberLookup.GetSingle(27344);
			this.txt1.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(27348), (System.Drawing.FontStyle)NumberLookup.GetInt32(27352), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(27356), (byte)NumberLookup.GetInt32(27360));
			this.txt1.Name = StringLookup.GetString(15933);
			this.txt1.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(27364), NumberLookup.GetInt32(27368), NumberLookup.GetInt32(27372), NumberLookup.GetInt32(27376), NumberLookup.GetSingle(27380));
			this.txt1.StylePriority.UseFont = NumberLookup.GetInt32(27384) != 0;
			this.txt1.StylePriority.UsePadding = NumberLookup.GetInt32(27388) != 0;
			this.txt1.StylePriority.UseTextAlignment = NumberLookup.GetInt32(27392) != 0;
			this.txt1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(27396);
			this.txt1.Weight = NumberLookup.GetDouble(27400);

			this.txt2.Dpi = NumberLookup.GetSingle(27408);
			this.txt2.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(27412), (System.Drawing.FontStyle)NumberLookup.GetInt32(27416), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(27420), (byte)NumberLookup.GetInt32(27424));
			this.txt2.Name = StringLookup.GetString(15938);
			this.txt2.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(27428), NumberLookup.GetInt32(27432), NumberLookup.GetInt32(27436), NumberLookup.GetInt32(27440), NumberLookup.GetSingle(27444));
			this.txt2.StylePriority.UseFont = NumberLookup.GetInt32(27448) != 0;
			this.txt2.StylePriority.UsePadding = NumberLookup.GetInt32(27452) != 0;
			this.txt2.StylePriority.UseTextAlignment = NumberLookup.GetInt32(27456) != 0;
			this.txt2.Text = StringLookup.GetString(15943);
			this.txt2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(27460);
			this.txt2.Weight = NumberLookup.GetDouble(27464);

			this.txt3.Dpi = NumberLookup.GetSingle(27472);
			this.txt3.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(27476), (System.Drawing.FontStyle)NumberLookup.GetInt32(27480), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(27484), (byte)NumberLookup.GetInt32(27488));
			this.txt3.Name = StringLookup.GetString(15948);
			this.txt3.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(27492), NumberLookup.GetInt32(27496), NumberLookup.GetInt32(27500), NumberLookup.GetInt32(27504), NumberLookup.GetSingle(27508));
			this.txt3.StylePriority.UseFont = NumberLookup.GetInt32(27512) != 0;
			this.txt3.StylePriority.UsePadding = NumberLookup.GetInt32(27516) != 0;
			this.txt3.StylePriority.UseTextAlignment = NumberLookup.GetInt32(27520) != 0;
			this.txt3.Text = StringLookup.GetString(15953);
			this.txt3.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(27524);
			this.txt3.Weight = NumberLookup.GetDouble(27528);

			this.txt4.Dpi = NumberLookup.GetSingle(27536);
			this.txt4.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(27540), (System.Drawing.FontStyle)NumberLookup.GetInt32(27544), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(27548), (byte)NumberLookup.GetInt32(27552));
			this.txt4.Name = StringLookup.GetString(15958);
			this.txt4.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(27556), NumberLookup.GetInt32(27560), NumberLookup.GetInt32(27564), NumberLookup.GetInt32(27568), NumberLookup.GetSingle(27572));
			this.txt4.StylePriority.UseFont = NumberLookup.GetInt32(27576) != 0;
			this.txt4.StylePriority.UsePadding = NumberLookup.GetInt32(27580) != 0;
			this.txt4.StylePriority.UseTextAlignment = NumberLookup.GetInt32(27584) != 0;
			this.txt4.Text = StringLookup.GetString(15963);
			this.txt4.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(27588);
			this.txt4.Weight = NumberLookup.GetDouble(27592);

			this.txt5.Dpi = NumberLookup.GetSingle(27600);
			this.txt5.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(27604), (System.Drawing.FontStyle)NumberLookup.GetInt32(27608), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(27612), (byte)NumberLookup.GetInt32(27616));
			this.txt5.Name = StringLookup.GetString(15968);
			this.txt5.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(27620), NumberLookup.GetInt32(27624), NumberLookup.GetInt32(27628), NumberLookup.GetInt32(27632), NumberLookup.GetSingle(27636));
			this.txt5.StylePriority.UseFont = NumberLookup.GetInt32(27640) != 0;
			this.txt5.StylePriority.UsePadding = NumberLookup.GetInt32(27644) != 0;
			this.txt5.StylePriority.UseTextAlignment = NumberLookup.GetInt32(27648) != 0;
			this.txt5.Text = StringLookup.GetString(15973);
			this.txt5.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(27652);
			this.txt5.Weight = NumberLookup.GetDouble(27656);

			this.txt6.Dpi = NumberLookup.GetSingle(27664);
			this.txt6.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(27668), (System.Drawing.FontStyle)NumberLookup.GetInt32(27672), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(27676), (byte)NumberLookup.GetInt32(27680));
			this.txt6.Name = StringLookup.GetString(15978);
			this.txt6.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(27684), NumberLookup.GetInt32(27688), NumberLookup.GetInt32(27692), NumberLookup.GetInt32(27696), NumberLookup.GetSingle(27700));
			this.txt6.StylePriority.UseFont = NumberLookup.GetInt32(27704) != 0;
			this.txt6.StylePriority.UsePadding = NumberLookup.GetInt32(27708) != 0;
			this.txt6.StylePriority.UseTextAlignment = NumberLookup.GetInt32(27712) != 0;
			this.txt6.Text = StringLookup.GetString(15983);
			this.txt6.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(27716);
			this.txt6.Weight = NumberLookup.GetDouble(27720);

			this.txt7.Dpi = NumberLookup.GetSingle(27728);
			this.txt7.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(27732), (System.Drawing.FontStyle)NumberLookup.GetInt32(27736), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(27740), (byte)NumberLookup.GetInt32(27744));
			this.txt7.Name = StringLookup.GetString(15988);
			this.txt7.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(27748), NumberLookup.GetInt32(27752), NumberLookup.GetInt32(27756), NumberLookup.GetInt32(27760), NumberLookup.GetSingle(27764));
			this.txt7.StylePriority.UseFont = NumberLookup.GetInt32(27768) != 0;
			this.txt7.StylePriority.UsePadding = NumberLookup.GetInt32(27772) != 0;
			this.txt7.StylePriority.UseTextAlignment = NumberLookup.GetInt32(27776) != 0;
			this.txt7.Text = StringLookup.GetString(15993);
			this.txt7.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(27780);
			this.txt7.Weight = NumberLookup.GetDouble(27784);

			this.txr8.Dpi = NumberLookup.GetSingle(27792);
			this.txr8.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(27796), (System.Drawing.FontStyle)NumberLookup.GetInt32(27800), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(27804), (byte)NumberLookup.GetInt32(27808));
			this.txr8.Name = StringLookup.GetString(15998);
			this.txr8.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(27812), NumberLookup.GetInt32(27816), NumberLookup.GetInt32(27820), NumberLookup.GetInt32(27824), NumberLookup.GetSingle(27828));
			this.txr8.StylePriority.UseFont = NumberLookup.GetInt32(27832) != 0;
			this.txr8.StylePriority.UsePadding = NumberLookup.GetInt32(27836) != 0;
			this.txr8.StylePriority.UseTextAlignment = NumberLookup.GetInt32(27840) != 0;
			this.txr8.Text = StringLookup.GetString(16003);
			this.txr8.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(27844);
			this.txr8.Weight = NumberLookup.GetDouble(27848);

			this.txr9.Dpi = NumberLookup.GetSingle(27856);
			this.txr9.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(27860), (System.Drawing.FontStyle)NumberLookup.GetInt32(27864), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(27868), (byte)NumberLookup.GetInt32(27872));
			this.txr9.Name = StringLookup.GetString(16008);
			this.txr9.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(27876), NumberLookup.GetInt32(27880), NumberLookup.GetInt32(27884), NumberLookup.GetInt32(27888), NumberLookup.GetSingle(27892));
			this.txr9.StylePriority.UseFont = NumberLookup.GetInt32(27896) != 0;
			this.txr9.StylePriority.UsePadding = NumberLookup.GetInt32(27900) != 0;
			this.txr9.StylePriority.UseTextAlignment = NumberLookup.GetInt32(27904) != 0;
			this.txr9.Text = StringLookup.GetString(16013);
			this.txr9.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(27908);
			this.txr9.Weight = NumberLookup.GetDouble(27912);

			this.txr10.Dpi = NumberLookup.GetSingle(27920);
			this.txr10.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(27924), (System.Drawing.FontStyle)NumberLookup.GetInt32(27928), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(27932), (byte)NumberLookup.GetInt32(27936));
			this.txr10.Name = StringLookup.GetString(16018);
			this.txr10.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(27940), NumberLookup.GetInt32(27944), NumberLookup.GetInt32(27948), NumberLookup.GetInt32(27952), NumberLookup.GetSingle(27956));
			this.txr10.StylePriority.UseFont = NumberLookup.GetInt32(27960) != 0;
			this.txr10.StylePriority.UsePadding = NumberLookup.GetInt32(27964) != 0;
			this.txr10.StylePriority.UseTextAlignment = NumberLookup.GetInt32(27968) != 0;
			this.txr10.Text = StringLookup.GetString(16025);
			this.txr10.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(27972);
			this.txr10.Weight = NumberLookup.GetDouble(27976);

			this.txt11.Dpi = NumberLookup.GetSingle(27984);
			this.txt11.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(27988), (System.Drawing.FontStyle)NumberLookup.GetInt32(27992), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(27996), (byte)NumberLookup.GetInt32(28000));
			this.txt11.Name = StringLookup.GetString(16032);
			this.txt11.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(28004), NumberLookup.GetInt32(28008), NumberLookup.GetInt32(28012), NumberLookup.GetInt32(28016), NumberLookup.GetSingle(28020));
			this.txt11.StylePriority.UseFont = NumberLookup.GetInt32(28024) != 0;
			this.txt11.StylePriority.UsePadding = NumberLookup.GetInt32(28028) != 0;
			this.txt11.StylePriority.UseTextAlignment = NumberLookup.GetInt32(28032) != 0;
			this.txt11.Text = StringLookup.GetString(16039);
			this.txt11.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(28036);
			this.txt11.Weight = NumberLookup.GetDouble(28040);

			this.txt12.Dpi = NumberLookup.GetSingle(28048);
			this.txt12.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(28052), (System.Drawing.FontStyle)NumberLookup.GetInt32(28056), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(28060), (byte)NumberLookup.GetInt32(28064));
			this.txt12.Name = StringLookup.GetString(16046);
			this.txt12.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(28068), NumberLookup.GetInt32(28072), NumberLookup.GetInt32(28076), NumberLookup.GetInt32(28080), NumberLookup.GetSingle(28084));
			this.txt12.StylePriority.UseFont = NumberLookup.GetInt32(28088) != 0;
			this.txt12.StylePriority.UsePadding = NumberLookup.GetInt32(28092) != 0;
			this.txt12.StylePriority.UseTextAlignment = NumberLookup.GetInt32(28096) != 0;
			this.txt12.Text = StringLookup.GetString(16053);
			this.txt12.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(28100);
			this.txt12.Weight = NumberLookup.GetDouble(28104);

			this.TopMargin.Dpi = NumberLookup.GetSingle(28112);
			this.TopMargin.HeightF = NumberLookup.GetSingle(28116);
			this.TopMargin.Name = StringLookup.GetString(39);
			this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(28120), NumberLookup.GetInt32(28124), NumberLookup.GetInt32(28128), NumberLookup.GetInt32(28132), NumberLookup.GetSingle(28136));
			this.TopMargin.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(28140);

			this.BottomMargin.Dpi = NumberLookup.GetSingle(28144);
			this.BottomMargin.HeightF = NumberLookup.GetSingle(28148);
			this.BottomMargin.Name = StringLookup.GetString(58);
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(28152), NumberLookup.GetInt32(28156), NumberLookup.GetInt32(28160), NumberLookup.GetInt32(28164), NumberLookup.GetSingle(28168));
			this.BottomMargin.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(28172);

			this.ReportHeader.Dpi = NumberLookup.GetSingle(28176);
			this.ReportHeader.HeightF = NumberLookup.GetSingle(28180);
			this.ReportHeader.Name = StringLookup.GetString(140);

			this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.headerTable});
			this.PageHeader.Dpi = NumberLookup.GetSingle(28192);
			this.PageHeader.HeightF = NumberLookup.GetSingle(28196);
			this.PageHeader.Name = StringLookup.GetString(218);

			this.headerTable.BorderColor = System.Drawing.Color.DimGray;
			this.headerTable.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(28200);
			this.headerTable.Dpi = NumberLookup.GetSingle(28204);
			this.headerTable.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetSingle(28208), (System.Drawing.FontStyle)NumberLookup.GetInt32(28212), (System.Drawing.GraphicsUnit)NumberLookup.GetInt32(28216), (byte)NumberLookup.GetInt32(28220));
			this.headerTable.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.GetSingle(28224), NumberLookup.GetSingle(28228));
			this.headerTable.Name = StringLookup.GetString(489);
			this.headerTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(NumberLookup.GetInt32(28232), NumberLookup.GetInt32(28236), NumberLookup.GetInt32(28240), NumberLookup.GetInt32(28244), NumberLookup.GetSingle(28248));
			this.headerTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.headerRow});
			this.headerTable.SizeF = new System.Drawing.SizeF(NumberLookup.GetSingle(28260), NumberLookup.GetSingle(28264));
			this.headerTable.StylePriority.UseBorderColor = NumberLookup.GetInt32(28268) != 0;
			this.headerTable.StylePriority.UseBorders = NumberLookup.GetInt32(28272) != 0;
			this.headerTable.StylePriority.UseFont = NumberLookup.GetInt32(28276) != 0;
			this.headerTable.StylePriority.UsePadding = NumberLookup.GetInt32(28280) != 0;
			this.headerTable.StylePriority.UseTextAlignment = NumberLookup.GetInt32(28284) != 0;
			this.headerTable.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)NumberLookup.GetInt32(28288);

			this.headerRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.header_UserDesc,
            this.header_AccVal,
            this.Header1,
            this.Header2,
            this.Header3,
            this.Header4,
            this.Header5,
            this.Header6,
            this.Header7,
            this.hr8,
            this.hr9,
            this.hr10,
            this.hr11,
            this.hr12});
			this.headerRow.Dpi = NumberLookup.GetSingle(28352);
			this.headerRow.Name = StringLookup.GetString(506);
			this.headerRow.Weight = NumberLookup.GetDouble(28356);

			this.header_UserDesc.Dpi = NumberLookup.GetSingle(28364);
			this.header_UserDesc.Name = StringLookup.GetString(529);
			this.header_UserDesc.Text = "UserDesc";
			this.header_UserDesc.Weight = NumberLookup.GetDouble(28368);

			this.header_AccVal.Dpi = NumberLookup.GetSingle(28376);
			this.header_AccVal.Name = StringLookup.GetString(16060);
			this.header_AccVal.Text = "AccVal";
			this.header_AccVal.Weight = NumberLookup.GetDouble(28380);

			this.Header1.Dpi = NumberLookup.GetSingle(28388);
			this.Header1.Name = StringLookup.GetString(16087);
			this.Header1.Text = StringLookup.GetString(16092);
			this.Header1.Weight = NumberLookup.GetDouble(28392);

			this.Header2.Dpi = NumberLookup.GetSingle(28400);
			this.Header2.Name = StringLookup.GetString(16097);
			this.Header2.Text = StringLookup.GetString(15943);
			this.Header2.Weight = NumberLookup.GetDouble(28404);

			this.Header3.Dpi = NumberLookup.GetSingle(28412);
			this.Header3.Name = StringLookup.GetString(16102);
			this.Header3.Text = StringLookup.GetString(15953);
			this.Header3.Weight = NumberLookup.GetDouble(28416);

			this.Header4.Dpi = NumberLookup.GetSingle(28424);
			this.Header4.Name = StringLookup.GetString(16107);
			this.Header4.Text = StringLookup.GetString(15963);
			this.Header4.Weight = NumberLookup.GetDouble(28428);

			this.Header5.Dpi = NumberLookup.GetSingle(28436);
			this.Header5.Name = StringLookup.GetString(16112);
			this.Header5.Text = StringLookup.GetString(15973);
			this.Header5.Weight = NumberLookup.GetDouble(28440);

			this.Header6.Dpi = NumberLookup.GetSingle(28448);
			this.Header6.Name = StringLookup.GetString(16117);
			this.Header6.Text = StringLookup.GetString(15983);
			this.Header6.Weight = NumberLookup.GetDouble(28452);

			this.Header7.Dpi = NumberLookup.GetSingle(28460);
			this.Header7.Name = StringLookup.GetString(16122);
			this.Header7.Text = StringLookup.GetString(15993);
			this.Header7.Weight = NumberLookup.GetDouble(28464);

			this.hr8.Dpi = NumberLookup.GetSingle(28472);
			this.hr8.Name = StringLookup.GetString(16127);
			this.hr8.Text = StringLookup.GetString(16003);
			this.hr8.Weight = NumberLookup.GetDouble(28476);

			this.hr9.Dpi = NumberLookup.GetSingle(28484);
			this.hr9.Name = StringLookup.GetString(16132);
			this.hr9.Text = StringLookup.GetString(16013);
			this.hr9.Weight = NumberLookup.GetDouble(28488);

			this.hr10.Dpi = NumberLookup.GetSingle(28496);
			this.hr10.Name = StringLookup.GetString(16137);
			this.hr10.Text = StringLookup.GetString(16025);
			this.hr10.Weight = NumberLookup.GetDouble(28500);

			this.hr11.Dpi = NumberLookup.GetSingle(28508);
			this.hr11.Name = StringLookup.GetString(16144);
			this.hr11.Text = StringLookup.GetString(16039);
			this.hr11.Weight = NumberLookup.GetDouble(28512);

			this.hr12.Dpi = NumberLookup.GetSingle(28520);
			this.hr12.Name = StringLookup.GetString(16151);
			this.hr12.Text = StringLookup.GetString(16053);
			this.hr12.Weight = NumberLookup.GetDouble(28524);

			this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.footerLine});
			this.PageFooter.Dpi = NumberLookup.GetSingle(28540);
			this.PageFooter.HeightF = NumberLookup.GetSingle(28544);
			this.PageFooter.Name = StringLookup.GetString(1108);

			this.footerLine.BorderColor = System.Drawing.Color.DimGray;
			this.footerLine.Borders = (DevExpress.XtraPrinting.BorderSide)NumberLookup.GetInt32(28548);
			this.footerLine.Dpi = NumberLookup.GetSingle(28552);
			this.footerLine.ForeColor = System.Drawing.Color.DimGray;
			this.footerLine.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.GetSingle(28556), NumberLookup.GetSingle(28560));
			this.footerLine.Name = StringLookup.GetString(1129);
			this.footerLine.SizeF = new System.Drawing.SizeF(NumberLookup.GetSingle(28564), NumberLookup.GetSingle(28568));
			this.footerLine.StylePriority.UseBorderColor = NumberLookup.GetInt32(28572) != 0;
			this.footerLine.StylePriority.UseBorders = NumberLookup.GetInt32(28576) != 0;
			this.footerLine.StylePriority.UseForeColor = NumberLookup.GetInt32(28580) != 0;

			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.PageFooter});
			this.Landscape = NumberLookup.GetInt32(28612) != 0;
			this.Margins = new System.Drawing.Printing.Margins(NumberLookup.GetInt32(28616), NumberLookup.GetInt32(28620), NumberLookup.GetInt32(28624), NumberLookup.GetInt32(28628));
			this.PageHeight = NumberLookup.GetInt32(28632);
			this.PageWidth = NumberLookup.GetInt32(28636);
			this.PaperKind = (System.Drawing.Printing.PaperKind)NumberLookup.GetInt32(28640);
			this.Version = StringLookup.GetString(239);
			((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.headerTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

	}
}
