namespace zalvaNex.Member.Report
{
    partial class CoupleGroupReport
    {
        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // NOTE: The following procedure is required by the Component Designer
        // It can be modified using the Component Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lbFamilyId = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReportFamily = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcId = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcOccupation = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcResponsiblity = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lbEmail = new DevExpress.XtraReports.UI.XRLabel();
            this.lbSpouse = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFamily = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcOld = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcNew = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcSATDescp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcStartDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcMealType = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcOldValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcFromDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcToDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailGroup1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail6 = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader6 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lbTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSubreport3 = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrSubreport4 = new DevExpress.XtraReports.UI.XRSubreport();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbFamilyId,
            this.xrSubreport3,
            this.xrSubreport4,
            this.xrLabel1});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 104.34F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbFamilyId
            // 
            this.lbFamilyId.Dpi = 254F;
            this.lbFamilyId.ForeColor = System.Drawing.Color.Transparent;
            this.lbFamilyId.LocationFloat = new DevExpress.Utils.PointFloat(1586.666F, 0F);
            this.lbFamilyId.Name = "FamilyId";
            this.lbFamilyId.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.lbFamilyId.SizeF = new System.Drawing.SizeF(94F, 54.39999F);
            this.lbFamilyId.StylePriority.UseForeColor = false;
            this.lbFamilyId.Text = "FamilyId";
            // 
            // DetailReportFamily
            // 
            this.DetailReportFamily.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.GroupHeader4});
            this.DetailReportFamily.Dpi = 254F;
            this.DetailReportFamily.Level = 1;
            this.DetailReportFamily.Name = "DetailReportFamily";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail1.Dpi = 254F;
            this.Detail1.HeightF = 57.66666F;
            this.Detail1.Name = "Detail1";
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.Empty;
            this.xrTable2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(127)))), ((int)(((byte)(208)))));
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable2.Dpi = 254F;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12.24F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1581F, 45.42667F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorderColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcId,
            this.tcCode,
            this.tcOccupation,
            this.tcResponsiblity,
            this.xrTableCell11});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow1.Weight = 0.36000000000000004D;
            // 
            // tcId
            // 
            this.tcId.Dpi = 254F;
            this.tcId.Font = new System.Drawing.Font("Arial", 9F);
            this.tcId.Name = "tcId";
            this.tcId.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 254F);
            this.tcId.StylePriority.UseFont = false;
            this.tcId.Text = "ID";
            this.tcId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcId.Weight = 0.36000000000000027D;
            // 
            // tcCode
            // 
            this.tcCode.Dpi = 254F;
            this.tcCode.Font = new System.Drawing.Font("Arial", 9F);
            this.tcCode.Name = "tcCode";
            this.tcCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 254F);
            this.tcCode.StylePriority.UseFont = false;
            this.tcCode.StylePriority.UsePadding = false;
            this.tcCode.StylePriority.UseTextAlignment = false;
            this.tcCode.Text = "ID";
            this.tcCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcCode.Weight = 0.36000000000000027D;
            // 
            // tcOccupation
            // 
            this.tcOccupation.Dpi = 254F;
            this.tcOccupation.Font = new System.Drawing.Font("Arial", 9F);
            this.tcOccupation.Name = "tcOccupation";
            this.tcOccupation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 254F);
            this.tcOccupation.StylePriority.UseFont = false;
            this.tcOccupation.Text = "ID";
            this.tcOccupation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcOccupation.Weight = 0.36000000000000004D;
            // 
            // tcResponsiblity
            // 
            this.tcResponsiblity.Dpi = 254F;
            this.tcResponsiblity.Font = new System.Drawing.Font("Arial", 9F);
            this.tcResponsiblity.Name = "tcResponsiblity";
            this.tcResponsiblity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 254F);
            this.tcResponsiblity.StylePriority.UseFont = false;
            this.tcResponsiblity.Text = "ID";
            this.tcResponsiblity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcResponsiblity.Weight = 0.36000000000000004D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Dpi = 254F;
            this.xrTableCell11.Font = new System.Drawing.Font("Arial", 9F);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 254F);
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.StylePriority.UsePadding = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "ID";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell11.Weight = 0.36000000000000004D;
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbEmail,
            this.lbSpouse,
            this.lbFamily,
            this.xrTable3});
            this.GroupHeader4.Dpi = 254F;
            this.GroupHeader4.HeightF = 109.75F;
            this.GroupHeader4.Name = "GroupHeader4";
            // 
            // lbEmail
            // 
            this.lbEmail.Dpi = 254F;
            this.lbEmail.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbEmail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbEmail.LocationFloat = new DevExpress.Utils.PointFloat(15.99999F, 43.41667F);
            this.lbEmail.Name = "lbEmail";
            this.lbEmail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.lbEmail.SizeF = new System.Drawing.SizeF(197F, 55.58333F);
            this.lbEmail.StylePriority.UseFont = false;
            this.lbEmail.StylePriority.UseForeColor = false;
            this.lbEmail.StylePriority.UsePadding = false;
            this.lbEmail.Text = "EMAIL:";
            // 
            // lbSpouse
            // 
            this.lbSpouse.Dpi = 254F;
            this.lbSpouse.Font = new System.Drawing.Font("Arial", 11.25F);
            this.lbSpouse.LocationFloat = new DevExpress.Utils.PointFloat(651.9999F, 43.41667F);
            this.lbSpouse.Name = "MealType";
            this.lbSpouse.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.lbSpouse.SizeF = new System.Drawing.SizeF(197F, 55.58333F);
            this.lbSpouse.StylePriority.UseFont = false;
            this.lbSpouse.StylePriority.UsePadding = false;
            // 
            // lbFamily
            // 
            this.lbFamily.Dpi = 254F;
            this.lbFamily.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbFamily.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(93)))), ((int)(((byte)(154)))));
            this.lbFamily.LocationFloat = new DevExpress.Utils.PointFloat(15.99999F, 6.999975F);
            this.lbFamily.Name = "lbFamily";
            this.lbFamily.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.lbFamily.SizeF = new System.Drawing.SizeF(253.9999F, 35.41666F);
            this.lbFamily.StylePriority.UseFont = false;
            this.lbFamily.StylePriority.UseForeColor = false;
            this.lbFamily.StylePriority.UsePadding = false;
            this.lbFamily.Text = "FAMILY";
            // 
            // xrTable3
            // 
            this.xrTable3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(219)))), ((int)(((byte)(235)))));
            this.xrTable3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(127)))), ((int)(((byte)(208)))));
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable3.Dpi = 254F;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 74.41664F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable3.SizeF = new System.Drawing.SizeF(1581F, 35.33333F);
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcOld,
            this.tcNew,
            this.tcSATDescp,
            this.xrTableCell12,
            this.xrTableCell13});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow2.Weight = 0.24271839301010D;
            // 
            // tcOld
            // 
            this.tcOld.Dpi = 254F;
            this.tcOld.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tcOld.Name = "tcOld";
            this.tcOld.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 254F);
            this.tcOld.Text = "Giá trị";
            this.tcOld.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcOld.Weight = 0.36000000000000004D;
            // 
            // tcNew
            // 
            this.tcNew.Dpi = 254F;
            this.tcNew.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tcNew.Name = "tcNew";
            this.tcNew.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 254F);
            this.tcNew.StylePriority.UseFont = false;
            this.tcNew.StylePriority.UsePadding = false;
            this.tcNew.StylePriority.UseTextAlignment = false;
            this.tcNew.Text = "Code";
            this.tcNew.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcNew.Weight = 0.36000000000000004D;
            // 
            // tcSATDescp
            // 
            this.tcSATDescp.Dpi = 254F;
            this.tcSATDescp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tcSATDescp.Name = "tcSATDescp";
            this.tcSATDescp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 254F);
            this.tcSATDescp.Text = "Ngành nghề";
            this.tcSATDescp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcSATDescp.Weight = 0.7200000364051632D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Dpi = 254F;
            this.xrTableCell12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 254F);
            this.xrTableCell12.Text = "Trách nhiệm";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell12.Weight = 0.36000000000000004D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Dpi = 254F;
            this.xrTableCell13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 254F);
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "Email";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell13.Weight = 0.36000000000000004D;
            // 
            // xrLabel1
            // 
            this.xrLabel1.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1.BorderWidth = 3F;
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 12F);
            this.xrLabel1.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(1586.666F, 54.39999F);
            this.xrLabel1.Text = "Giá trị";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable4
            // 
            this.xrTable4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(219)))), ((int)(((byte)(235)))));
            this.xrTable4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(127)))), ((int)(((byte)(208)))));
            this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable4.Dpi = 254F;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 74.41664F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable4.SizeF = new System.Drawing.SizeF(1581F, 35.33333F);
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcStartDate,
            this.tcMealType,
            this.tcFee});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.xrTableRow3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow3.Weight = 0.243D;
            // 
            // tcStartDate
            // 
            this.tcStartDate.Dpi = 254F;
            this.tcStartDate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tcStartDate.Name = "tcStartDate";
            this.tcStartDate.StylePriority.UseFont = false;
            this.tcStartDate.StylePriority.UseTextAlignment = false;
            this.tcStartDate.Text = "Giá trị";
            this.tcStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcStartDate.Weight = 0.36000000000000004D;
            // 
            // tcMealType
            // 
            this.tcMealType.Dpi = 254F;
            this.tcMealType.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tcMealType.Name = "tcMealType";
            this.tcMealType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 254F);
            this.tcMealType.Text = "Tạo mới";
            this.tcMealType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcMealType.Weight = 0.36000000000000004D;
            // 
            // tcFee
            // 
            this.tcFee.Dpi = 254F;
            this.tcFee.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tcFee.Name = "tcFee";
            this.tcFee.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 254F);
            this.tcFee.Text = "Chức năng";
            this.tcFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcFee.Weight = 0.7200000364051632D;
            // 
            // xrTable5
            // 
            this.xrTable5.BackColor = System.Drawing.Color.Empty;
            this.xrTable5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(127)))), ((int)(((byte)(208)))));
            this.xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable5.Dpi = 254F;
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12.24F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable5.SizeF = new System.Drawing.SizeF(1581F, 45.42667F);
            this.xrTable5.StylePriority.UseBackColor = false;
            this.xrTable5.StylePriority.UseBorderColor = false;
            this.xrTable5.StylePriority.UseBorders = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcOldValue,
            this.tcFromDate,
            this.tcToDate});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.xrTableRow4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow4.Weight = 0.36000000000000004D;
            // 
            // tcOldValue
            // 
            this.tcOldValue.Dpi = 254F;
            this.tcOldValue.Font = new System.Drawing.Font("Arial", 9F);
            this.tcOldValue.Name = "OldValue";
            this.tcOldValue.StylePriority.UseFont = false;
            this.tcOldValue.StylePriority.UseTextAlignment = false;
            this.tcOldValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcOldValue.Weight = 0.36000000000000004D;
            // 
            // tcFromDate
            // 
            this.tcFromDate.Dpi = 254F;
            this.tcFromDate.Font = new System.Drawing.Font("Arial", 9F);
            this.tcFromDate.Name = "tcFromDate";
            this.tcFromDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 254F);
            this.tcFromDate.StylePriority.UseFont = false;
            this.tcFromDate.Text = "ID";
            this.tcFromDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcFromDate.Weight = 0.36000000000000004D;
            // 
            // tcToDate
            // 
            this.tcToDate.Dpi = 254F;
            this.tcToDate.Font = new System.Drawing.Font("Arial", 9F);
            this.tcToDate.Name = "tcToDate";
            this.tcToDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 254F);
            this.tcToDate.StylePriority.UseFont = false;
            this.tcToDate.StylePriority.UseTextAlignment = false;
            this.tcToDate.Text = "ID";
            this.tcToDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcToDate.Weight = 0.7200000364051632D;
            // 
            // DetailGroup1
            // 
            this.DetailGroup1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail6,
            this.GroupHeader6});
            this.DetailGroup1.Dpi = 254F;
            this.DetailGroup1.Level = 2;
            this.DetailGroup1.Name = "DetailGroup1";
            // 
            // Detail6
            // 
            this.Detail6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.Detail6.Dpi = 254F;
            this.Detail6.HeightF = 105F;
            this.Detail6.Name = "Detail6";
            // 
            // GroupHeader6
            // 
            this.GroupHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbTitle,
            this.xrTable4});
            this.GroupHeader6.Dpi = 254F;
            this.GroupHeader6.HeightF = 109.75F;
            this.GroupHeader6.Name = "GroupHeader6";
            // 
            // lbTitle
            // 
            this.lbTitle.Dpi = 254F;
            this.lbTitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(93)))), ((int)(((byte)(154)))));
            this.lbTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 21.24999F);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.lbTitle.SizeF = new System.Drawing.SizeF(1652.417F, 43.41666F);
            this.lbTitle.StylePriority.UseFont = false;
            this.lbTitle.StylePriority.UseForeColor = false;
            this.lbTitle.StylePriority.UsePadding = false;
            this.lbTitle.Text = "EDUCATION";
            // 
            // xrSubreport3
            // 
            this.xrSubreport3.Dpi = 254F;
            this.xrSubreport3.LocationFloat = new DevExpress.Utils.PointFloat(868F, 0F);
            this.xrSubreport3.Name = "xrSubreport3";
            this.xrSubreport3.ReportSource = new zalvaNex.Member.Report.CoupleMemberReport();
            this.xrSubreport3.SizeF = new System.Drawing.SizeF(812.0001F, 104.34F);
            // 
            // xrSubreport4
            // 
            this.xrSubreport4.Dpi = 254F;
            this.xrSubreport4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrSubreport4.Name = "xrSubreport4";
            this.xrSubreport4.ReportSource = new zalvaNex.Member.Report.CoupleMemberReport();
            this.xrSubreport4.SizeF = new System.Drawing.SizeF(839F, 104.34F);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 54.4F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.ReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 66F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 67F;
            this.TopMargin.Name = "TopMargin";
            // 
            // CoupleGroupReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.ReportHeader,
            this.BottomMargin,
            this.TopMargin,
            this.DetailReportFamily,
            this.DetailGroup1});
            this.Margins = new System.Drawing.Printing.Margins(11, 21, 67, 66);
            this.PageHeight = 2969;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.RequestParameters = false;
            this.Version = "14.2";
            this.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.CoupleGroupReport_DataSourceRowChanged);
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.CoupleGroupReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell tcId;
        private DevExpress.XtraReports.UI.XRTableCell tcCode;
        private DevExpress.XtraReports.UI.XRTableCell tcOccupation;
        private DevExpress.XtraReports.UI.XRTableCell tcResponsiblity;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRLabel lbFamily;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell tcOld;
        private DevExpress.XtraReports.UI.XRTableCell tcNew;
        private DevExpress.XtraReports.UI.XRTableCell tcSATDescp;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRLabel lbSpouse;
        private DevExpress.XtraReports.UI.XRLabel lbEmail;
        public DevExpress.XtraReports.UI.DetailReportBand DetailReportFamily;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lbFamilyId;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell tcStartDate;
        private DevExpress.XtraReports.UI.XRTableCell tcMealType;
        private DevExpress.XtraReports.UI.XRTableCell tcFee;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell tcOldValue;
        private DevExpress.XtraReports.UI.XRTableCell tcFromDate;
        private DevExpress.XtraReports.UI.XRTableCell tcToDate;
        private DevExpress.XtraReports.UI.DetailReportBand DetailGroup1;
        private DevExpress.XtraReports.UI.DetailBand Detail6;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.UI.XRLabel lbTitle;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport3;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport4;
        private System.Data.DataTable dtMember = new System.Data.DataTable();
        private System.Data.DataTable dtSpouse = new System.Data.DataTable();
        private System.Data.DataTable dtFamily = new System.Data.DataTable();
        private System.Data.DataTable dtEdu = new System.Data.DataTable();
        private System.Data.DataTable dtGroup = new System.Data.DataTable();
    }
}
