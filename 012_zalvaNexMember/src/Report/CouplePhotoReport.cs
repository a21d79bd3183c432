/*
 * Prints a photo report driven by a member table: each member row gets a caption, two subreports
 * fed from that row's column values, and a nested family band filled with the family rows that
 * share the member's family id. Callers assign DtFamily and DtSpouse, then DtMember, before
 * previewing, because the DtMember setter also makes that table the report's data source. When the
 * report moves to a row, DataSourceRowChanged rebuilds the caption and the family table. The
 * detail band's BeforePrint then passes the current row's values to the two subreports.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using ReportHelpers;
using System.Drawing;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
#endregion
namespace zalvaNex.Member.Report {
    public partial class CouplePhotoReport : DevExpress.XtraReports.UI.XtraReport {
        DevExpress.XtraReports.UI.DetailBand Detail;
        DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        DevExpress.XtraReports.UI.XRSubreport memberSubreport;
        DevExpress.XtraReports.UI.XRSubreport spouseSubreport;
        DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        DevExpress.XtraReports.UI.XRLabel captionLabel;
        DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        DevExpress.XtraReports.UI.DetailBand familyDetail;
        DevExpress.XtraReports.UI.GroupHeaderBand familyGroupHeader;
        DevExpress.XtraReports.UI.XRLabel familyTitleLabel;
        DevExpress.XtraReports.UI.XRTable familyHeaderTable;
        DevExpress.XtraReports.UI.XRTableRow familyHeaderRow;
        DevExpress.XtraReports.UI.XRTableCell nameHeaderCell;
        DevExpress.XtraReports.UI.XRTableCell zonalNoHeaderCell;
        DevExpress.XtraReports.UI.XRTableCell parishNoHeaderCell;
        DevExpress.XtraReports.UI.XRTableCell registerNoHeaderCell;
        DevExpress.XtraReports.UI.XRTableCell relIdHeaderCell;
        DevExpress.XtraReports.UI.XRTable familyTable;
        DevExpress.XtraReports.UI.XRTableRow familyRow;
        DevExpress.XtraReports.UI.XRTableCell familyNameCell;
        DevExpress.XtraReports.UI.XRTableCell familyZonalNoCell;
        DevExpress.XtraReports.UI.XRTableCell familyParishNoCell;
        DevExpress.XtraReports.UI.XRTableCell familyRegisterNoCell;
        DevExpress.XtraReports.UI.XRTableCell familyRelIdCell;
        public DevExpress.XtraReports.UI.DetailReportBand DetailReportFamily;
        DevExpress.XtraReports.UI.XRLabel memberIdLabel;
        DevExpress.XtraReports.UI.XRLabel coupleLabel;
        DevExpress.XtraReports.UI.XRLabel coupleValueLabel;
        DevExpress.XtraReports.UI.XRTableCell familySpacerCell;
        DevExpress.XtraReports.UI.XRTableCell familyNoHeaderCell;
        DevExpress.XtraReports.UI.XRPictureBox photoPictureBox;
        /// <summary>
        /// Member rows. The row-changed handler indexes this table by the report's current row
        /// number, so it must be the same table as DataSource, which the DtMember setter ensures.
        /// </summary>
        System.Data.DataTable dtMember = new System.Data.DataTable();
        System.Data.DataTable dtSpouse = new System.Data.DataTable();
        /// <summary>
        /// Whole family table; for each member row a filtered copy of its matching rows is built
        /// from it.
        /// </summary>
        System.Data.DataTable dtFamily = new System.Data.DataTable();

        #region Designer Generated Code
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// InitializeComponent must run first, since BindData reads the controls and
        /// DetailReportFamily that it creates.
        /// </summary>
        public CouplePhotoReport() {
            InitializeComponent();
            BindData();
        }
        public void ShowReportDialog() {
            this.ShowPreviewDialog();
        }
        public void ShowReport() {
            this.ShowPreview();
        }
        /// <summary>
        /// Runs for each print of the detail band, after the row has changed, so
        /// GetCurrentColumnValue reads the member row being printed.
        /// </summary>
        void CouplePhotoReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            SetMemberSubreport(memberSubreport, GetCurrentColumnValue(EmbeddedStrings.ReadString(3656)));
            SetSpouseSubreport(spouseSubreport, GetCurrentColumnValue(EmbeddedStrings.ReadString(3673)));
        }
        public string Caption {
            get { return this.captionLabel.Text; }
            set { this.captionLabel.Text = value; }
        }
        /// <summary>
        /// Setting DataSource here makes the report iterate member rows; the spouse and family
        /// setters only store their tables.
        /// </summary>
        public System.Data.DataTable DtMember { set { dtMember = value; DataSource = value; } }
        public System.Data.DataTable DtSpouse { set { dtSpouse = value; } }
        public System.Data.DataTable DtFamily { set { dtFamily = value; } }
        /// <summary>
        /// Adds the bindings once, at construction. The family bindings take DetailReportFamily's
        /// DataSource as it is at that moment, while the table that band prints is replaced for
        /// each row. An exception from any Add goes to the console and skips every binding after
        /// it.
        /// </summary>
        void BindData() {
            try {
                this.memberIdLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), this.DetailReportFamily.DataSource, EmbeddedStrings.ReadString(3656), string.Empty));
                this.coupleValueLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), this.DetailReportFamily.DataSource, EmbeddedStrings.ReadString(3721), string.Empty));
                this.familyNameCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), this.DetailReportFamily.DataSource, EmbeddedStrings.ReadString(51), string.Empty));
                this.familyZonalNoCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), this.DetailReportFamily.DataSource, EmbeddedStrings.ReadString(3769), string.Empty));
                this.familyParishNoCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), this.DetailReportFamily.DataSource, EmbeddedStrings.ReadString(3798), string.Empty));
                this.familyRegisterNoCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), this.DetailReportFamily.DataSource, EmbeddedStrings.ReadString(3811), string.Empty));
                this.familyRelIdCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), this.DetailReportFamily.DataSource, EmbeddedStrings.ReadString(3838), string.Empty));
                // The photo binds to the report's own data source, not to the family band's.
                this.photoPictureBox.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(4545), this.DataSource, EmbeddedStrings.ReadString(4556), string.Empty));
            }
            catch (Exception ex) {
                Console.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// Fires when the report advances to a member row; e.CurrentRow is used as an index into
        /// dtMember.
        /// </summary>
        void CouplePhotoReport_DataSourceRowChanged(object sender, DevExpress.XtraReports.UI.DataSourceRowEventArgs e) {
            Caption = dtMember.Rows[e.CurrentRow][EmbeddedStrings.ReadString(3861)].ToString();
            // The uint casts make a negative column value compare as a huge number, so -1 becomes
            // 4294967295, passes the test and extends the caption.
            if ((uint)Convert.ToInt32(dtMember.Rows[e.CurrentRow][EmbeddedStrings.ReadString(3673)]) > (uint)EmbeddedData.ReadInt(20828)) Caption = string.Concat(Caption, EmbeddedStrings.ReadString(3884), dtMember.Rows[e.CurrentRow][EmbeddedStrings.ReadString(3889)]);
            var familyId = Convert.ToInt32(dtMember.Rows[e.CurrentRow][EmbeddedStrings.ReadString(3924)]);
            var memberId = Convert.ToInt32(dtMember.Rows[e.CurrentRow][EmbeddedStrings.ReadString(3656)]);
            // Clone copies only the schema, so each member starts with an empty table that has
            // dtFamily's columns.
            var familyRows = dtFamily.Clone();
            // The filter expression is built by appending familyId to a fixed prefix.
            var familyMatches = dtFamily.Select(string.Concat(EmbeddedStrings.ReadString(3949), familyId));
            // ItemArray copies the values, since a DataRow that already belongs to dtFamily can't
            // be added to another table.
            for (int x = EmbeddedData.ReadInt(20832); x < familyMatches.Length; x += EmbeddedData.ReadInt(20836)) { var addedRow = familyRows.Rows.Add(familyMatches[x].ItemArray); }
            // Replacing the band's source for each member makes the family band print only that
            // member's family rows.
            DetailReportFamily.DataSource = familyRows;
        }
        /// <summary>
        /// Lays out an A4 page at 254 dpi, so sizes and positions are in tenths of a millimetre. It
        /// also wires the row-changed and BeforePrint handlers that drive the data flow.
        /// </summary>
        void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CouplePhotoReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.memberIdLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.spouseSubreport = new DevExpress.XtraReports.UI.XRSubreport();
            this.memberSubreport = new DevExpress.XtraReports.UI.XRSubreport();
            this.captionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.DetailReportFamily = new DevExpress.XtraReports.UI.DetailReportBand();
            this.familyDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.photoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.familyTable = new DevExpress.XtraReports.UI.XRTable();
            this.familyRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.familySpacerCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.familyNameCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.familyZonalNoCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.familyParishNoCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.familyRegisterNoCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.familyRelIdCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.familyGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.coupleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.coupleValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.familyTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.familyHeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.familyHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.familyNoHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.nameHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.zonalNoHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.parishNoHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.registerNoHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.relIdHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.familyTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familyHeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.memberIdLabel,
            this.spouseSubreport,
            this.memberSubreport,
            this.captionLabel});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 0.9999999F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // memberIdLabel
            // 
            this.memberIdLabel.Dpi = 254F;
            this.memberIdLabel.ForeColor = System.Drawing.Color.Transparent;
            this.memberIdLabel.LocationFloat = new DevExpress.Utils.PointFloat(758.3334F, 203.9585F);
            this.memberIdLabel.Name = EmbeddedStrings.ReadString(3656);
            this.memberIdLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.memberIdLabel.SizeF = new System.Drawing.SizeF(99.99994F, 45.00002F);
            this.memberIdLabel.StylePriority.UseForeColor = false;
            this.memberIdLabel.Text = EmbeddedStrings.ReadString(3656);
            // 
            // spouseSubreport
            // 
            this.spouseSubreport.Dpi = 254F;
            this.spouseSubreport.LocationFloat = new DevExpress.Utils.PointFloat(60F, 812.9166F);
            this.spouseSubreport.Name = "spouseSubreport";
            this.spouseSubreport.ReportSource = new CoupleMemberReport();
            this.spouseSubreport.SizeF = new System.Drawing.SizeF(120.0001F, 50.79166F);
            // 
            // memberSubreport
            // 
            this.memberSubreport.Dpi = 254F;
            this.memberSubreport.LocationFloat = new DevExpress.Utils.PointFloat(60F, 751.8334F);
            this.memberSubreport.Name = "memberSubreport";
            this.memberSubreport.ReportSource = new CoupleMemberReport();
            this.memberSubreport.SizeF = new System.Drawing.SizeF(120.0001F, 50.79166F);
            // 
            // captionLabel
            // 
            this.captionLabel.BackColor = System.Drawing.Color.Transparent;
            this.captionLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.captionLabel.BorderWidth = 0.5291667F;
            this.captionLabel.Dpi = 254F;
            this.captionLabel.Font = new System.Drawing.Font("Verdana", 12F);
            this.captionLabel.ForeColor = System.Drawing.Color.Black;
            this.captionLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60.00016F);
            this.captionLabel.Name = "captionLabel";
            this.captionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.captionLabel.SizeF = new System.Drawing.SizeF(240.0002F, 45.00002F);
            this.captionLabel.Text = "Name";
            this.captionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 0.4999924F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.ReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 1F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            // 
            // DetailReportFamily
            // 
            this.DetailReportFamily.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.familyDetail,
            this.familyGroupHeader});
            this.DetailReportFamily.Dpi = 254F;
            this.DetailReportFamily.Level = 0;
            this.DetailReportFamily.Name = "DetailReportFamily";
            // 
            // familyDetail
            // 
            this.familyDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.photoPictureBox,
            this.familyTable});
            this.familyDetail.Dpi = 254F;
            this.familyDetail.HeightF = 367.2916F;
            this.familyDetail.Name = "familyDetail";
            // 
            // photoPictureBox
            // 
            this.photoPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.photoPictureBox.BorderColor = System.Drawing.Color.DimGray;
            this.photoPictureBox.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.photoPictureBox.BorderWidth = 0.5F;
            this.photoPictureBox.Dpi = 254F;
            this.photoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("caaa1ca4e1eb732b7a700018480c67fde.Image")));
            this.photoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(660.4167F, 0F);
            this.photoPictureBox.Name = "photoPictureBox";
            this.photoPictureBox.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.photoPictureBox.SizeF = new System.Drawing.SizeF(199.9999F, 299.9999F);
            this.photoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.photoPictureBox.StylePriority.UseBackColor = false;
            this.photoPictureBox.StylePriority.UseBorderColor = false;
            this.photoPictureBox.StylePriority.UseBorders = false;
            this.photoPictureBox.StylePriority.UseBorderWidth = false;
            this.photoPictureBox.StylePriority.UsePadding = false;
            // 
            // familyTable
            // 
            this.familyTable.BackColor = System.Drawing.Color.Empty;
            this.familyTable.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.familyTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.familyTable.Dpi = 254F;
            this.familyTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.familyTable.Name = "familyTable";
            this.familyTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.familyTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.familyRow});
            this.familyTable.SizeF = new System.Drawing.SizeF(660.4167F, 305.6416F);
            this.familyTable.StylePriority.UseBackColor = false;
            this.familyTable.StylePriority.UseBorderColor = false;
            this.familyTable.StylePriority.UseBorders = false;
            this.familyTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // familyRow
            // 
            this.familyRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.familySpacerCell,
            this.familyNameCell,
            this.familyZonalNoCell,
            this.familyParishNoCell,
            this.familyRegisterNoCell,
            this.familyRelIdCell});
            this.familyRow.Dpi = 254F;
            this.familyRow.Name = "familyRow";
            this.familyRow.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.familyRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.familyRow.Weight = 0.92752393477609522D;
            // 
            // familySpacerCell
            // 
            this.familySpacerCell.Dpi = 254F;
            this.familySpacerCell.Name = "familySpacerCell";
            this.familySpacerCell.Weight = 0.26980107161821102D;
            // 
            // familyNameCell
            // 
            this.familyNameCell.Dpi = 254F;
            this.familyNameCell.Font = new System.Drawing.Font("Verdana", 12F);
            this.familyNameCell.Name = "familyNameCell";
            this.familyNameCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.familyNameCell.StylePriority.UseFont = false;
            this.familyNameCell.Text = "familyNameCell";
            this.familyNameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.familyNameCell.Weight = 0.38122910012120409D;
            // 
            // familyZonalNoCell
            // 
            this.familyZonalNoCell.Dpi = 254F;
            this.familyZonalNoCell.Font = new System.Drawing.Font("Verdana", 12F);
            this.familyZonalNoCell.Name = "familyZonalNoCell";
            this.familyZonalNoCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.familyZonalNoCell.StylePriority.UseFont = false;
            this.familyZonalNoCell.StylePriority.UsePadding = false;
            this.familyZonalNoCell.StylePriority.UseTextAlignment = false;
            this.familyZonalNoCell.Text = "familyNameCell";
            this.familyZonalNoCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.familyZonalNoCell.Weight = 0.38122910012120409D;
            // 
            // familyParishNoCell
            // 
            this.familyParishNoCell.Dpi = 254F;
            this.familyParishNoCell.Font = new System.Drawing.Font("Verdana", 12F);
            this.familyParishNoCell.Name = "familyParishNoCell";
            this.familyParishNoCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.familyParishNoCell.StylePriority.UseFont = false;
            this.familyParishNoCell.Text = "familyNameCell";
            this.familyParishNoCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.familyParishNoCell.Weight = 0.38122910012120409D;
            // 
            // familyRegisterNoCell
            // 
            this.familyRegisterNoCell.Dpi = 254F;
            this.familyRegisterNoCell.Font = new System.Drawing.Font("Verdana", 12F);
            this.familyRegisterNoCell.Name = "familyRegisterNoCell";
            this.familyRegisterNoCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.familyRegisterNoCell.StylePriority.UseFont = false;
            this.familyRegisterNoCell.Text = "familyNameCell";
            this.familyRegisterNoCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.familyRegisterNoCell.Weight = 0.38122910012120409D;
            // 
            // familyRelIdCell
            // 
            this.familyRelIdCell.Dpi = 254F;
            this.familyRelIdCell.Font = new System.Drawing.Font("Verdana", 12F);
            this.familyRelIdCell.Name = "familyRelIdCell";
            this.familyRelIdCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.familyRelIdCell.StylePriority.UseFont = false;
            this.familyRelIdCell.StylePriority.UsePadding = false;
            this.familyRelIdCell.StylePriority.UseTextAlignment = false;
            this.familyRelIdCell.Text = "familyNameCell";
            this.familyRelIdCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.familyRelIdCell.Weight = 0.38122910012120409D;
            // 
            // familyGroupHeader
            // 
            this.familyGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.coupleLabel,
            this.coupleValueLabel,
            this.familyTitleLabel,
            this.familyHeaderTable});
            this.familyGroupHeader.Dpi = 254F;
            this.familyGroupHeader.HeightF = 199.9997F;
            this.familyGroupHeader.Name = "familyGroupHeader";
            // 
            // coupleLabel
            // 
            this.coupleLabel.Dpi = 254F;
            this.coupleLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.coupleLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.coupleLabel.LocationFloat = new DevExpress.Utils.PointFloat(506.2501F, 27.08329F);
            this.coupleLabel.Name = "coupleLabel";
            this.coupleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.coupleLabel.SizeF = new System.Drawing.SizeF(153.9999F, 27.08331F);
            this.coupleLabel.StylePriority.UseFont = false;
            this.coupleLabel.StylePriority.UseForeColor = false;
            this.coupleLabel.StylePriority.UsePadding = false;
            this.coupleLabel.Text = "Couple";
            // 
            // coupleValueLabel
            // 
            this.coupleValueLabel.Dpi = 254F;
            this.coupleValueLabel.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.coupleValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(753.0834F, 27.08329F);
            this.coupleValueLabel.Name = EmbeddedStrings.ReadString(3721);
            this.coupleValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.coupleValueLabel.SizeF = new System.Drawing.SizeF(111.2501F, 27.08331F);
            this.coupleValueLabel.StylePriority.UseFont = false;
            this.coupleValueLabel.StylePriority.UsePadding = false;
            // 
            // familyTitleLabel
            // 
            this.familyTitleLabel.Dpi = 254F;
            this.familyTitleLabel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.familyTitleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.familyTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.familyTitleLabel.Name = "familyTitleLabel";
            this.familyTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.familyTitleLabel.SizeF = new System.Drawing.SizeF(865F, 27.08332F);
            this.familyTitleLabel.StylePriority.UseFont = false;
            this.familyTitleLabel.StylePriority.UseForeColor = false;
            this.familyTitleLabel.StylePriority.UsePadding = false;
            this.familyTitleLabel.Text = "Couple / Family Details";
            // 
            // familyHeaderTable
            // 
            this.familyHeaderTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.familyHeaderTable.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.familyHeaderTable.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.familyHeaderTable.Dpi = 254F;
            this.familyHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 27.08331F);
            this.familyHeaderTable.Name = "familyHeaderTable";
            this.familyHeaderTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.familyHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.familyHeaderRow});
            this.familyHeaderTable.SizeF = new System.Drawing.SizeF(865F, 172.9164F);
            this.familyHeaderTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // familyHeaderRow
            // 
            this.familyHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.familyNoHeaderCell,
            this.nameHeaderCell,
            this.zonalNoHeaderCell,
            this.parishNoHeaderCell,
            this.registerNoHeaderCell,
            this.relIdHeaderCell});
            this.familyHeaderRow.Dpi = 254F;
            this.familyHeaderRow.Name = "familyHeaderRow";
            this.familyHeaderRow.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.familyHeaderRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.familyHeaderRow.Weight = 0.92752393477609522D;
            // 
            // familyNoHeaderCell
            // 
            this.familyNoHeaderCell.Dpi = 254F;
            this.familyNoHeaderCell.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.familyNoHeaderCell.Name = "familyNoHeaderCell";
            this.familyNoHeaderCell.StylePriority.UseFont = false;
            this.familyNoHeaderCell.StylePriority.UseTextAlignment = false;
            this.familyNoHeaderCell.Text = "Family No";
            this.familyNoHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.familyNoHeaderCell.Weight = 0.38122910012120409D;
            // 
            // nameHeaderCell
            // 
            this.nameHeaderCell.Dpi = 254F;
            this.nameHeaderCell.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.nameHeaderCell.Name = "nameHeaderCell";
            this.nameHeaderCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.nameHeaderCell.Text = "Name";
            this.nameHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.nameHeaderCell.Weight = 0.38122910012120409D;
            // 
            // zonalNoHeaderCell
            // 
            this.zonalNoHeaderCell.Dpi = 254F;
            this.zonalNoHeaderCell.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.zonalNoHeaderCell.Name = "zonalNoHeaderCell";
            this.zonalNoHeaderCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.zonalNoHeaderCell.StylePriority.UseFont = false;
            this.zonalNoHeaderCell.StylePriority.UsePadding = false;
            this.zonalNoHeaderCell.StylePriority.UseTextAlignment = false;
            this.zonalNoHeaderCell.Text = "Zonal No";
            this.zonalNoHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.zonalNoHeaderCell.Weight = 0.38122910012120409D;
            // 
            // parishNoHeaderCell
            // 
            this.parishNoHeaderCell.Dpi = 254F;
            this.parishNoHeaderCell.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.parishNoHeaderCell.Name = "parishNoHeaderCell";
            this.parishNoHeaderCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.parishNoHeaderCell.Text = "Parish No";
            this.parishNoHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.parishNoHeaderCell.Weight = 0.38122910012120409D;
            // 
            // registerNoHeaderCell
            // 
            this.registerNoHeaderCell.Dpi = 254F;
            this.registerNoHeaderCell.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.registerNoHeaderCell.Name = "registerNoHeaderCell";
            this.registerNoHeaderCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.registerNoHeaderCell.Text = "Register No";
            this.registerNoHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.registerNoHeaderCell.Weight = 0.38122910012120409D;
            // 
            // relIdHeaderCell
            // 
            this.relIdHeaderCell.Dpi = 254F;
            this.relIdHeaderCell.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.relIdHeaderCell.Name = "relIdHeaderCell";
            this.relIdHeaderCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.relIdHeaderCell.StylePriority.UseFont = false;
            this.relIdHeaderCell.StylePriority.UsePadding = false;
            this.relIdHeaderCell.StylePriority.UseTextAlignment = false;
            this.relIdHeaderCell.Text = "Rel Id";
            this.relIdHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.relIdHeaderCell.Weight = 0.38122910012120409D;
            // 
            // CouplePhotoReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.ReportHeader,
            this.BottomMargin,
            this.TopMargin,
            this.DetailReportFamily});
            this.Margins = new System.Drawing.Printing.Margins(60, 60, 50, 50);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.RequestParameters = false;
            this.Version = "22.2";
            this.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.CouplePhotoReport_DataSourceRowChanged);
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.CouplePhotoReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.familyTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familyHeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
