/*
 * Builds a printable address-label report whose detail band holds a first-name label, a last-name
 * label and two address-line labels. Callers set the report's data source, then call
 * CreateDataBindings, then open a preview with ShowReport or ShowReportDialog. The detail band is
 * laid out in columns on a custom-size page.
 */
using System;

using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports;

using DevExpress.XtraReports.UI;

namespace zalvaNex.Member.UI
{
    public class AddressFormtec3107US : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.XRLabel lastname;
        private DevExpress.XtraReports.UI.XRLabel firstname;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel address2;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel address1;
        private DevExpress.XtraReports.UI.XRPanel panel1;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;

        public AddressFormtec3107US()
        {
            this.components = null;
            this.InitializeComponent();            
            // Set after InitializeComponent, which makes the left and right margins 1 unit wide.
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

		/// <summary>
		/// Walks the detail band's controls in order and returns the first whose Name exactly
		/// equals label, or null if none matches.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel GetXRLabelByName(string label)
        {
            DevExpress.XtraReports.UI.XRLabel _name = null;
            System.Collections.IEnumerator en  = this.Detail.Controls.GetEnumerator();

            while (en.MoveNext())
            {
                XRControl control = ((XRControl)(en.Current));
                if (label.Equals(control.Name))
                {
                    _name = ((DevExpress.XtraReports.UI.XRLabel)(en.Current));
                    break;
                }
            }
            return _name;
        }

        /// <summary>
        /// Uses whatever base.DataSource holds at call time, so set the data source first.
        /// </summary>
        public void CreateDataBindings()
        {
            this.firstname.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, "FirstName"));
            this.lastname.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, "LasteName"));
            this.address1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, "AllAddress1"));
            this.address2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", base.DataSource, "AllAddress2"));
        }

        #region Component Designer generated code
        /// <summary>
        /// Detail columns are 320 wide with 10 spacing, filled down then across; with an empty data
        /// source the band repeats 33 times. The bordered panel1 frame is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lastname = new DevExpress.XtraReports.UI.XRLabel();
            this.firstname = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.address2 = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.address1 = new DevExpress.XtraReports.UI.XRLabel();
            this.panel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // lastname
            // 
            this.lastname.Font = new System.Drawing.Font("Yu Mincho", 15.75F);
            this.lastname.LocationFloat = new DevExpress.Utils.PointFloat(244.7917F, 43.00009F);
            this.lastname.Name = "lastname";
            this.lastname.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lastname.SizeF = new System.Drawing.SizeF(205F, 27.08341F);
            this.lastname.StylePriority.UseFont = false;
            this.lastname.Text = "lastname";
            // 
            // firstname
            // 
            this.firstname.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.firstname.Font = new System.Drawing.Font("Yu Mincho", 15.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)
                        | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.firstname.LocationFloat = new DevExpress.Utils.PointFloat(35F, 43.00008F);
            this.firstname.Name = "firstname";
            this.firstname.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.firstname.SizeF = new System.Drawing.SizeF(205F, 27.08341F);
            this.firstname.StylePriority.UseBorders = false;
            this.firstname.StylePriority.UseFont = false;
            this.firstname.StylePriority.UseTextAlignment = false;
            this.firstname.Text = "firstname";
            this.firstname.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 5F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // address2
            // 
            this.address2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.address2.Font = new System.Drawing.Font("Yu Mincho", 15.75F);
            this.address2.LocationFloat = new DevExpress.Utils.PointFloat(35F, 101.0834F);
            this.address2.Name = "address2";
            this.address2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.address2.SizeF = new System.Drawing.SizeF(491.6251F, 27.08337F);
            this.address2.StylePriority.UseBorders = false;
            this.address2.StylePriority.UseFont = false;
            this.address2.StylePriority.UseTextAlignment = false;
            this.address2.Text = "address2";
            this.address2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lastname,
            this.address1,
            this.panel1,
            this.address2,
            this.firstname});
            this.Detail.HeightF = 143.625F;
            this.Detail.MultiColumn.ColumnSpacing = 10F;
            this.Detail.MultiColumn.ColumnWidth = 320F;
            this.Detail.MultiColumn.Direction = DevExpress.XtraReports.UI.ColumnDirection.DownThenAcross;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnWidth;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.RepeatCountOnEmptyDataSource = 33;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // address1
            // 
            this.address1.Font = new System.Drawing.Font("Yu Mincho", 15.75F);
            this.address1.LocationFloat = new DevExpress.Utils.PointFloat(36.91668F, 74.00009F);
            this.address1.Name = "address1";
            this.address1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.address1.SizeF = new System.Drawing.SizeF(462.375F, 27.08337F);
            this.address1.StylePriority.UseFont = false;
            this.address1.StylePriority.UseTextAlignment = false;
            this.address1.Text = "address1";
            this.address1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // panel1
            // 
            this.panel1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.panel1.CanGrow = false;
            this.panel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.panel1.Name = "panel1";
            this.panel1.SizeF = new System.Drawing.SizeF(556.0416F, 130.0834F);
            this.panel1.Visible = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 26F;
            this.TopMargin.Name = "TopMargin";
            // 
            // AddressFormtec3107US
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(1, 1, 26, 5);
            this.PageHeight = 842;
            this.PageWidth = 583;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "20.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
