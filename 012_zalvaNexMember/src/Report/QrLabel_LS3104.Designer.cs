namespace zalvaNex.Member.Report
{
    public class QrLabel_LS3104 : DevExpress.XtraReports.UI.XtraReport
    {
        #region 設計工具產生的程式碼

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand Top;
        private DevExpress.XtraReports.UI.BottomMarginBand Bottom;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel Parish;
        private DevExpress.XtraReports.UI.XRLabel ReceiptNameMemo;
        private DevExpress.XtraReports.UI.XRLabel lbChurch;
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
        /// <summary>
        ///設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public QrLabel_LS3104()
        {
            InitializeComponent();
            this.lbChurch.Text = zalvaNex.Common.Biz.ClientDBDoc.ClientFirmName;
        }

        public void CreateDataBindings()
        {
            this.xrBarCode1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "Txt1"));
            this.ReceiptNameMemo.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "Txt2"));
            this.Parish.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "Txt3"));
        }

        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.Parish = new DevExpress.XtraReports.UI.XRLabel();
            this.ReceiptNameMemo = new DevExpress.XtraReports.UI.XRLabel();
            this.lbChurch = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.Top = new DevExpress.XtraReports.UI.TopMarginBand();
            this.Bottom = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 70F;
            this.Detail.MultiColumn.ColumnSpacing = 0F;
            this.Detail.MultiColumn.ColumnWidth = 300F;
            this.Detail.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.AcrossThenDown;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnWidth;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel1.CanGrow = false;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Parish,
            this.ReceiptNameMemo,
            this.lbChurch,
            this.xrBarCode1});
            this.xrPanel1.Dpi = 254F;
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(860F, 70F);
            // 
            // Parish
            // 
            this.Parish.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.Parish.Dpi = 254F;
            this.Parish.Font = new System.Drawing.Font("標楷體", 10F);
            this.Parish.LocationFloat = new DevExpress.Utils.PointFloat(393.1111F, 5.088542F);
            this.Parish.Name = "Parish";
            this.Parish.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.Parish.SizeF = new System.Drawing.SizeF(466.8888F, 20F);
            this.Parish.StylePriority.UseBorders = false;
            this.Parish.StylePriority.UseFont = false;
            this.Parish.StylePriority.UseTextAlignment = false;
            this.Parish.Text = "XXXXXXXXX教會堂";
            this.Parish.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReceiptNameMemo
            // 
            this.ReceiptNameMemo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.ReceiptNameMemo.Dpi = 254F;
            this.ReceiptNameMemo.Font = new System.Drawing.Font("標楷體", 14.25F);
            this.ReceiptNameMemo.LocationFloat = new DevExpress.Utils.PointFloat(393.1111F, 33.75521F);
            this.ReceiptNameMemo.Name = "ReceiptNameMemo";
            this.ReceiptNameMemo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.ReceiptNameMemo.SizeF = new System.Drawing.SizeF(466.8888F, 28.32565F);
            this.ReceiptNameMemo.StylePriority.UseBorders = false;
            this.ReceiptNameMemo.StylePriority.UseFont = false;
            this.ReceiptNameMemo.StylePriority.UseTextAlignment = false;
            this.ReceiptNameMemo.Text = "授權道別XXXX";
            this.ReceiptNameMemo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbChurch
            // 
            this.lbChurch.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbChurch.Dpi = 254F;
            this.lbChurch.Font = new System.Drawing.Font("標楷體", 10F);
            this.lbChurch.LocationFloat = new DevExpress.Utils.PointFloat(393.1111F, 25.08854F);
            this.lbChurch.Name = "lbChurch";
            this.lbChurch.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.lbChurch.SizeF = new System.Drawing.SizeF(466.8888F, 20F);
            this.lbChurch.StylePriority.UseBorders = false;
            this.lbChurch.StylePriority.UseFont = false;
            this.lbChurch.StylePriority.UseTextAlignment = false;
            this.lbChurch.Text = "XXXX教會";
            this.lbChurch.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.Alignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrBarCode1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrBarCode1.Dpi = 254F;
            this.xrBarCode1.Font = new System.Drawing.Font("標楷體", 10F);
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(8.677773F, 6F);
            this.xrBarCode1.Module = 8.4F;
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.xrBarCode1.SizeF = new System.Drawing.SizeF(198F, 50F);
            this.xrBarCode1.StylePriority.UseBorders = false;
            this.xrBarCode1.StylePriority.UseFont = false;
            this.xrBarCode1.StylePriority.UsePadding = false;
            this.xrBarCode1.StylePriority.UseTextAlignment = false;
            this.xrBarCode1.Symbology = qrCodeGenerator1;
            this.xrBarCode1.Text = "11.100262017.10";
            this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Top
            // 
            this.Top.Dpi = 254F;
            this.Top.HeightF = 4.291667F;
            this.Top.Name = "Top";
            this.Top.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Top.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // Bottom
            // 
            this.Bottom.Dpi = 254F;
            this.Bottom.HeightF = 61.29167F;
            this.Bottom.Name = "Bottom";
            this.Bottom.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Bottom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // QrLabel_LS3104
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.Top,
            this.Bottom});
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 4, 4);
            this.PageHeight = 318;
            this.PageWidth = 856;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = 20;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.HundredthsOfAnInch;
            this.SnapGridSize = 25F;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
