/*
 * Defines a DevExpress report that prints address labels across then down in 350-unit-wide
 * columns, each record showing an email, a salutation with a title beside it, and an organization.
 * The constructor builds the layout, CreateDataBindings ties the labels to fields of the current
 * DataSource, and the two Show methods open a preview.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace zalvaNex.Member.UI
{
    public class AddressFormtec3107_call: DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;
        private XRLabel xrLabel3;
        private XRLabel xrLabel6;
        private DetailBand Detail;
        private XRLabel Organization;
        private XRLabel Salutation_AdFormba;
        private XRLabel Title_AdFormba;
        private XRPanel panel_WF_AdFormba_NoDisplay;
        private BottomMarginBand BottomMargin;
        private TopMarginBand TopMargin;

        public AddressFormtec3107_call()
        {
            components = new System.ComponentModel.Container();
            InitializeComponent();
            // Stops the print system from warning when the margins fall outside the printable
            // area.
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
        /// Returns a new, empty XRLabel rather than null when no Detail control has the name. A
        /// matching control that is not an XRLabel, such as the panel, makes the cast throw.
        /// </summary>
        private XRLabel GetXRLabelByName(string name)
        {
            XRLabel lab = new XRLabel();
            foreach (XRControl cont in Detail.Controls)
            {
                if (name.Equals(cont.Name))
                {
                    lab = (XRLabel)cont;
                    break;
                }
            }
            return lab;
        }
        /// <summary>
        /// Reads DataSource when called, so set DataSource before calling this.
        /// </summary>
        public void CreateDataBindings()
        {
            Organization.DataBindings.Add(new XRBinding("Text", DataSource, "Living_Org", ""));
            xrLabel3.DataBindings.Add(new XRBinding("Text", DataSource, "EmailAddress", ""));
            Title_AdFormba.DataBindings.Add(new XRBinding("Text", DataSource, "Inperson", ""));
            Salutation_AdFormba.DataBindings.Add(new XRBinding("Text", DataSource, "WF_AdFormba_Salutation", ""));
        }
        #region Designer generated code

        private void InitializeComponent()
        {
            xrLabel3 = new XRLabel();
            xrLabel6 = new XRLabel();
            Detail = new DetailBand();
            BottomMargin = new BottomMarginBand();
            Salutation_AdFormba = new XRLabel();
            Organization = new XRLabel();
            Title_AdFormba = new XRLabel();
            TopMargin = new TopMarginBand();
            panel_WF_AdFormba_NoDisplay = new XRPanel();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new Font("PMingLiU", 9F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new SizeF(500F, 25F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "xrLabel3";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new Font("PMingLiU", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new SizeF(500F, 25F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "xrLabel6";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            Organization,
            xrLabel3,
            Salutation_AdFormba,
            xrLabel6,
            Title_AdFormba,
            panel_WF_AdFormba_NoDisplay});
            this.Detail.HeightF = 130F;
            this.Detail.MultiColumn.ColumnSpacing = 9F;
            this.Detail.MultiColumn.ColumnWidth = 350F;
            this.Detail.MultiColumn.Direction = DevExpress.XtraReports.UI.ColumnDirection.AcrossThenDown;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnWidth;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.RepeatCountOnEmptyDataSource = 0;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 100F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Salutation_AdFormba
            // 
            this.Salutation_AdFormba.Font = new Font("PMingLiU", 9F);
            this.Salutation_AdFormba.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
            this.Salutation_AdFormba.Name = "Salutation_AdFormba";
            this.Salutation_AdFormba.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Salutation_AdFormba.SizeF = new SizeF(300F, 25F);
            this.Salutation_AdFormba.StylePriority.UseFont = false;
            this.Salutation_AdFormba.StylePriority.UseTextAlignment = false;
            this.Salutation_AdFormba.Text = "Salutation_AdFormba";
            this.Salutation_AdFormba.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Organization
            // 
            this.Organization.Font = new Font("PMingLiU", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.Organization.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            this.Organization.Name = "Organization";
            this.Organization.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Organization.SizeF = new SizeF(500F, 25F);
            this.Organization.StylePriority.UseFont = false;
            this.Organization.StylePriority.UseTextAlignment = false;
            this.Organization.Text = "Organization";
            this.Organization.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Title_AdFormba
            // 
            this.Title_AdFormba.Font = new Font("PMingLiU", 9F);
            this.Title_AdFormba.LocationFloat = new DevExpress.Utils.PointFloat(300F, 75F);
            this.Title_AdFormba.Name = "Title_AdFormba";
            this.Title_AdFormba.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Title_AdFormba.SizeF = new SizeF(100F, 25F);
            this.Title_AdFormba.StylePriority.UseFont = false;
            this.Title_AdFormba.StylePriority.UseTextAlignment = false;
            this.Title_AdFormba.Text = "Title_AdFormba";
            this.Title_AdFormba.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 100F;
            this.TopMargin.Name = "TopMargin";
            // 
            // panel_WF_AdFormba_NoDisplay
            // 
            this.panel_WF_AdFormba_NoDisplay.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.panel_WF_AdFormba_NoDisplay.CanGrow = false;
            this.panel_WF_AdFormba_NoDisplay.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.panel_WF_AdFormba_NoDisplay.Name = "panel_WF_AdFormba_NoDisplay";
            this.panel_WF_AdFormba_NoDisplay.SizeF = new SizeF(500F, 25F);
            this.panel_WF_AdFormba_NoDisplay.Visible = false;
            // 
            // AddressFormtec3107_call
            // 
            this.Bands.AddRange(new Band[] {
            Detail,
            TopMargin,
            BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 100, 100);
            this.PageHeight = 4100;
            this.PageWidth = 4100;
            this.PaperKind = System.Drawing.Printing.PaperKind.B5;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)this).EndInit();

        }
        #endregion
    }
}
