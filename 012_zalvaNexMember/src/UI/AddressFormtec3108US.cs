/*
 * Lays out a page of member labels as a DevExpress report. Each data row fills one detail cell 87
 * high, and cells 233 wide flow down then across the Letter page. A caller sets DataSource, then
 * calls CreateDataBindings so four labels read MINISTRY_ID, RELIGIOUS_STATUS, GENDER and
 * MEMBER_INFO. It then opens a preview with ShowReport or ShowReportDialog. The bindings take
 * whatever DataSource holds at that call, so it must be set first.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

#endregion

namespace zalvaNex.Member.UI
{
    public class AddressFormtec3108US : XtraReport
    {
        #region Designer Fields

        private IContainer components;
        private XRLabel xrLabel7;
        private XRPanel xrPanel1;
        private TopMarginBand topMarginBand1;
        private XRLabel xrFeligiousStatus;
        private XRLabel xrGender;
        private XRLabel xrMultiAddress;
        private DetailBand detailBand1;
        private BottomMarginBand bottomMarginBand1;

        #endregion

        #region Report Constructor

        public AddressFormtec3108US()
        {
            components = new Container();
            InitializeComponent();
            // The margins are 33, 33, 12 and 0. Turning off ShowMarginsWarning keeps the printing
            // system from prompting when they fall outside the printer's printable area.
            PrintingSystem.ShowMarginsWarning = false;
        }
        #endregion

        #region Public Methods

        public void ShowReportDialog()
        {
            this.ShowPreviewDialog();

        }

        public void ShowReport()
        {
            this.ShowPreview();

        }

        #endregion

        #region Report Methods
        /// <summary>
        /// Scans the detail band's controls in order and returns the first whose Name equals name.
        /// With no match it returns a new unattached label, never null. A match that isn't a label,
        /// such as xrPanel1, makes the cast throw.
        /// </summary>
        private XRLabel GetControlByName(string name)
        {
            XRLabel result = new XRLabel();
            IEnumerator ie = this.detailBand1.Controls.GetEnumerator();
            while (ie.MoveNext())
            {
                XRControl control = (XRControl) ie.Current;
                if (name.Equals(control.Name))
                {
                    result = (XRLabel) ie.Current;
                    break;
                }
            }
            return result;
        }

        #endregion

        #region Bind Fields

        public void CreateDataBindings()
        {
            this.xrLabel7.DataBindings.Add(
                new XRBinding("Text", DataSource, "MINISTRY_ID", ""));
            this.xrFeligiousStatus.DataBindings.Add(
                new XRBinding("Text", DataSource, "RELIGIOUS_STATUS", ""));
            this.xrGender.DataBindings.Add(
                new XRBinding("Text", DataSource, "GENDER", ""));
            this.xrMultiAddress.DataBindings.Add(
                new XRBinding("Text", DataSource, "MEMBER_INFO", ""));
        }

        #endregion

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrGender = new DevExpress.XtraReports.UI.XRLabel();
            this.xrFeligiousStatus = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMultiAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.detailBand1 = new DevExpress.XtraReports.UI.DetailBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel7.Font = new System.Drawing.Font("Tahoma", 10F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(9.999949F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(219.5208F, 20.49999F);
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "xrLabel7";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel1.CanGrow = false;
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(9.999949F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(220.999F, 86.99998F);
            this.xrPanel1.Visible = false;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 12F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // xrGender
            // 
            this.xrGender.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrGender.Font = new System.Drawing.Font("Tahoma", 10F);
            this.xrGender.LocationFloat = new DevExpress.Utils.PointFloat(9.999975F, 31.49998F);
            this.xrGender.Name = "xrGender";
            this.xrGender.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGender.SizeF = new System.Drawing.SizeF(220.999F, 20.49999F);
            this.xrGender.StylePriority.UseBorders = false;
            this.xrGender.StylePriority.UseFont = false;
            this.xrGender.Text = "xrLabel8";
            // 
            // xrFeligiousStatus
            // 
            this.xrFeligiousStatus.Font = new System.Drawing.Font("Tahoma", 10F);
            this.xrFeligiousStatus.LocationFloat = new DevExpress.Utils.PointFloat(239.519F, 0F);
            this.xrFeligiousStatus.Name = "xrFeligiousStatus";
            this.xrFeligiousStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFeligiousStatus.SizeF = new System.Drawing.SizeF(219.5208F, 22F);
            this.xrFeligiousStatus.StylePriority.UseFont = false;
            this.xrFeligiousStatus.StylePriority.UseTextAlignment = false;
            this.xrFeligiousStatus.Text = "xrLabel9";
            this.xrFeligiousStatus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrMultiAddress
            // 
            this.xrMultiAddress.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrMultiAddress.Font = new System.Drawing.Font("Tahoma", 10F);
            this.xrMultiAddress.LocationFloat = new DevExpress.Utils.PointFloat(9.999949F, 63.49998F);
            this.xrMultiAddress.Name = "xrMultiAddress";
            this.xrMultiAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMultiAddress.SizeF = new System.Drawing.SizeF(219.5208F, 20.49996F);
            this.xrMultiAddress.StylePriority.UseBorders = false;
            this.xrMultiAddress.StylePriority.UseFont = false;
            this.xrMultiAddress.StylePriority.UseTextAlignment = false;
            this.xrMultiAddress.Text = "xrLabel7";
            this.xrMultiAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailBand1
            // 
            this.detailBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrGender,
            this.xrPanel1,
            this.xrMultiAddress,
            this.xrLabel7,
            this.xrFeligiousStatus});
            this.detailBand1.HeightF = 87F;
            this.detailBand1.MultiColumn.ColumnSpacing = 2.5F;
            this.detailBand1.MultiColumn.ColumnWidth = 233F;
            this.detailBand1.MultiColumn.Direction = DevExpress.XtraReports.UI.ColumnDirection.DownThenAcross;
            this.detailBand1.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnWidth;
            this.detailBand1.Name = "detailBand1";
            this.detailBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detailBand1.RepeatCountOnEmptyDataSource = 4;
            this.detailBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // AddressFormtec3108US
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand1,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(33, 33, 12, 0);
            this.PageHeight = 850;
            this.PageWidth = 850;
            this.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
