namespace zalvaNex.Member.UI
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;
    
    public class AddressFormtec3105 : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;
        
        private DevExpress.XtraReports.UI.XRLabel fname;
        
        private DevExpress.XtraReports.UI.DetailBand Detail;
        
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        
        private DevExpress.XtraReports.UI.XRLabel city;
        
        private DevExpress.XtraReports.UI.XRLabel province;
        
        private DevExpress.XtraReports.UI.XRLabel line2;
        
        private DevExpress.XtraReports.UI.XRLabel line1;
        
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        
        public AddressFormtec3105()
        {
            this.InitializeComponent();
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
        
        public void CreateDataBindings()
        {
            this.fname.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "name",""));
            this.line1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "line1", ""));
            this.city.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "postal_code", ""));
            this.province.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "country", ""));
        }
        
        private void InitializeComponent()
        {
            this.line1 = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.province = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.line2 = new DevExpress.XtraReports.UI.XRLabel();
            this.city = new DevExpress.XtraReports.UI.XRLabel();
            this.fname = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // line1
            // 
            this.line1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.line1.LocationFloat = new DevExpress.Utils.PointFloat(20F, 24F);
            this.line1.Name = "line1";
            this.line1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.line1.SizeF = new System.Drawing.SizeF(700F, 25F);
            this.line1.StylePriority.UseFont = false;
            this.line1.Text = "line1";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1,
            this.fname,
            this.line1,
            this.province,
            this.line2,
            this.city});
            this.Detail.HeightF = 88F;
            this.Detail.MultiColumn.ColumnSpacing = 0F;
            this.Detail.MultiColumn.ColumnWidth = 750F;
            this.Detail.MultiColumn.Direction = DevExpress.XtraReports.UI.ColumnDirection.AcrossThenDown;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnWidth;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.RepeatCountOnEmptyDataSource = 1;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // province
            // 
            this.province.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.province.LocationFloat = new DevExpress.Utils.PointFloat(20F, 48F);
            this.province.Name = "province";
            this.province.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.province.SizeF = new System.Drawing.SizeF(300F, 27F);
            this.province.StylePriority.UseFont = false;
            this.province.StylePriority.UseTextAlignment = false;
            this.province.Text = "province";
            this.province.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrPanel1.CanGrow = false;
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 16F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(4F, 765F);
            this.xrPanel1.Visible = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 60F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // line2
            // 
            this.line2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.line2.LocationFloat = new DevExpress.Utils.PointFloat(360F, 44F);
            this.line2.Name = "line2";
            this.line2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 0, 0, 100F);
            this.line2.SizeF = new System.Drawing.SizeF(101F, 27F);
            this.line2.StylePriority.UseFont = false;
            this.line2.StylePriority.UseTextAlignment = false;
            this.line2.Text = "postalcode";
            this.line2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // city
            // 
            this.city.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.city.LocationFloat = new DevExpress.Utils.PointFloat(472F, 44F);
            this.city.Name = "city";
            this.city.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 0, 0, 100F);
            this.city.SizeF = new System.Drawing.SizeF(203F, 27F);
            this.city.StylePriority.UseFont = false;
            this.city.StylePriority.UseTextAlignment = false;
            this.city.Text = "city";
            this.city.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // fname
            // 
            this.fname.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fname.LocationFloat = new DevExpress.Utils.PointFloat(20F, 0F);
            this.fname.Name = "fname";
            this.fname.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.fname.SizeF = new System.Drawing.SizeF(300F, 27F);
            this.fname.StylePriority.UseFont = false;
            this.fname.StylePriority.UseTextAlignment = false;
            this.fname.Text = "name";
            this.fname.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 60F;
            this.TopMargin.Name = "TopMargin";
            // 
            // AddressFormtec3105
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(34, 34, 49, 10);
            this.PageHeight = 1071;
            this.PageWidth = 850;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "8.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
