/*
 * Prints a name label per data row: a title, a first name, a bordered spouse line and a bold,
 * underlined, bordered last name, stacked in a detail band that fills columns down, then across.
 * Callers set DataSource, call CreateDataBindings, then preview with ShowReportDialog or
 * ShowReport.
 */
namespace zalvaNex.Member.UI
{

	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.XtraReports.UI;
	using DevExpress.XtraPrinting.BarCode;
	using DevExpress.XtraEditors;
	/// <summary>
	///Summary description for AddressFormtec3107US_name
	///</summary>
	public class AddressFormtec3107US_name : DevExpress.XtraReports.UI. XtraReport
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraReports.UI.XRLabel Name2Field;
		private DevExpress.XtraReports.UI.XRLabel Name1Field;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.XRLabel Name3Field;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRLabel Title1Field;
		private DevExpress.XtraReports.UI.XRPanel PreferredAddressField;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		public AddressFormtec3107US_name()
		{
			this.components = new System.ComponentModel.Container();
			this.InitializeComponent();
			// Hides the printing system's warning about margins lying outside the printable area,
			// since the margins set below are very narrow.
			this.PrintingSystem.ShowMarginsWarning = false;
		}
		public void ShowReportDialog()
		{
			this.ShowPreviewDialog();
		}
		public void ShowReport()
		{
			this.ShowPreview();
		}
		private DevExpress.XtraReports.UI.XRLabel getLabelByName(string name)
		{
			// Falls back to a new, unattached label, so a name with no match returns an empty
			// label rather than null.
			DevExpress.XtraReports.UI.XRLabel retLabel = new XRLabel();
			foreach (XRControl anyControl in Detail.Controls) {
				if (name.Equals(anyControl.Name)) {
					retLabel = ((DevExpress.XtraReports.UI.XRLabel)(anyControl));
					break;
				}
			}
			return retLabel;
		}
		public void CreateDataBindings()
		{
			// Reads this.DataSource when called, so assign DataSource before calling this and
			// before showing the report.
			this.Name2Field.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Last"));
			this.Name1Field.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "First"));
			this.Name3Field.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Spouse"));
			this.Title1Field.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Title1"));
		}
		private void InitializeComponent()
		{
			this.Name1Field = new DevExpress.XtraReports.UI.XRLabel();
			this.Name2Field = new DevExpress.XtraReports.UI.XRLabel();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.Title1Field = new DevExpress.XtraReports.UI.XRLabel();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.Name3Field = new DevExpress.XtraReports.UI.XRLabel();
			this.PreferredAddressField = new DevExpress.XtraReports.UI.XRPanel();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Name1Field
			// 
			this.Name1Field.Font = new System.Drawing.Font("Arial", 9.75F);
			this.Name1Field.LocationFloat = new DevExpress.Utils.PointFloat(16.0F, 16.43F);
			this.Name1Field.Name = "Name1Field";
			this.Name1Field.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100.0F);
			this.Name1Field.SizeF = new System.Drawing.SizeF(453.28F, 32.63F);
			this.Name1Field.StylePriority.UseFont = false;
			this.Name1Field.Text = "Name 1";
			// 
			// Name2Field
			// 
			this.Name2Field.Borders = (DevExpress.XtraPrinting.BorderSide)(((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.Name2Field.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name2Field.LocationFloat = new DevExpress.Utils.PointFloat(16.05F, 110.38F);
			this.Name2Field.Name = "Name2Field";
			this.Name2Field.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100.0F);
			this.Name2Field.SizeF = new System.Drawing.SizeF(382.58F, 48.58F);
			this.Name2Field.StylePriority.UseBorders = false;
			this.Name2Field.StylePriority.UseFont = false;
			this.Name2Field.StylePriority.UseTextAlignment = false;
			this.Name2Field.Text = "Name 2";
			this.Name2Field.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// BottomMargin
			// 
			this.BottomMargin.HeightF = 0.78581F;
			this.BottomMargin.Name = "BottomMargin";
			// 
			// Name3Field
			// 
			this.Name3Field.Borders = (DevExpress.XtraPrinting.BorderSide)(((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
								| DevExpress.XtraPrinting.BorderSide.Right) 
								| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.Name3Field.Font = new System.Drawing.Font("Arial", 9.75F);
			this.Name3Field.LocationFloat = new DevExpress.Utils.PointFloat(16F, 64.8F);
			this.Name3Field.Name = "Name3Field";
			this.Name3Field.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100.0F);
			this.Name3Field.SizeF = new System.Drawing.SizeF(382.58F, 24.68F);
			this.Name3Field.StylePriority.UseBorders = false;
			this.Name3Field.StylePriority.UseFont = false;
			this.Name3Field.StylePriority.UseTextAlignment = false;
			this.Name3Field.Text = "Family Name";
			this.Name3Field.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
									this.Name1Field,
									this.Title1Field,
									this.PreferredAddressField,
									this.Name3Field,
									this.Name2Field});
			this.Detail.HeightF = 155.75F;
			this.Detail.MultiColumn.ColumnSpacing = 0.29167F;
			this.Detail.MultiColumn.ColumnWidth = 4.04167F;
			this.Detail.MultiColumn.Direction = DevExpress.XtraReports.UI.ColumnDirection.DownThenAcross;
			this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnWidth;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100.0F);
			this.Detail.RepeatCountOnEmptyDataSource = 20;
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// Title1Field
			// 
			this.Title1Field.Font = new System.Drawing.Font("Arial", 9.75F);
			this.Title1Field.LocationFloat = new DevExpress.Utils.PointFloat(16.0F, 0F);
			this.Title1Field.Name = "Title1Field";
			this.Title1Field.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100.0F);
			this.Title1Field.SizeF = new System.Drawing.SizeF(453.28F, 16.43F);
			this.Title1Field.StylePriority.UseFont = false;
			this.Title1Field.StylePriority.UseTextAlignment = false;
			this.Title1Field.Text = "Title 1";
			this.Title1Field.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			// 
			// PreferredAddressField
			// 
			this.PreferredAddressField.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.PreferredAddressField.CanGrow = false;
			this.PreferredAddressField.LocationFloat = new DevExpress.Utils.PointFloat(16F, 49.05F);
			this.PreferredAddressField.Name = "PreferredAddressField";
			this.PreferredAddressField.SizeF = new System.Drawing.SizeF(382.58F, 16.43F);
			this.PreferredAddressField.Visible = false;
			// 
			// TopMargin
			// 
			this.TopMargin.HeightF = 1.78581F;
			this.TopMargin.Name = "TopMargin";
			// 
			// AddressFormtec3107US_name
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
									this.Detail,
									this.TopMargin,
									this.BottomMargin});
			this.Margins = new System.Drawing.Printing.Margins(15, 8, 2, 0);
			this.PageHeight = 275;
			this.PageWidth = 609;
			this.PaperKind = System.Drawing.Printing.PaperKind.Letter;
			this.Version = "9.3";
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
