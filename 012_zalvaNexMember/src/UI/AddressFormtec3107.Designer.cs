using DevExpress.XtraReports.UI;

namespace zalvaNex.Member.UI {
    
    
    public class AddressFormtec3107 : DevExpress.XtraReports.UI.XtraReport {
        
        private System.ComponentModel.IContainer components = null;
        
        private DevExpress.XtraReports.UI.XRLabel FamilyInfo_MemberInspection;
        
        private DevExpress.XtraReports.UI.XRLabel PersonName;
        
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        
        private DevExpress.XtraReports.UI.XRLabel City_Data;
        
        private DevExpress.XtraReports.UI.DetailBand Detail;
        
        private DevExpress.XtraReports.UI.XRLabel zip_data;
        
        private DevExpress.XtraReports.UI.XRLabel Address_Data;
        
        private DevExpress.XtraReports.UI.XRPanel xrPanel12;
        
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        
        public AddressFormtec3107() {
            this.InitializeComponent();

            this.PrintingSystem.ShowMarginsWarning = false;
            
        }
        /// <summary>
        /// 显示预览对话框
        /// </summary>
        public void ShowReportDialog() {
            this.ShowPreviewDialog();
        }

        /// <summary>
        /// 显示报表
        /// </summary>
        public void ShowReport()
        {
            this.ShowPreview();
        }


        /// <summary>
        /// helper function to find a label of the detail band by its name
        /// </summary>
        /// <param name="e">name of the control(string) you wish to cast</param>
        /// <returns>XRControl casted</returns>
        DevExpress.XtraReports.UI.XRLabel Cast(string e)
        {
            XRLabel iLabel = null;
            System.Collections.IEnumerator iEnumerator = @Detail.Controls.GetEnumerator();
            while (iEnumerator.MoveNext())
            {
                if (e.Equals((iEnumerator.Current as XRControl).Name.ToString()))
                {
                    iLabel = iEnumerator.Current as DevExpress.XtraReports.UI.XRLabel;
                    break;
                }
            }
            return iLabel;
        }

        /// <summary>
        /// build the data bindings for this report
        /// </summary>
        public void CreateDataBindings()
        {
            this.City_Data.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "City", ""));
            this.zip_data.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "zip", ""));
            this.Address_Data.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Address", ""));
            this.PersonName.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "PersonName", ""));
            this.FamilyInfo_MemberInspection.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "CardNumber", ""));
        }


        private void InitializeComponent() {
            this.zip_data = new DevExpress.XtraReports.UI.XRLabel();
            this.City_Data = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.FamilyInfo_MemberInspection = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.Address_Data = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrPanel12 = new DevExpress.XtraReports.UI.XRPanel();
            this.PersonName = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // zip_data
            // 
            this.zip_data.Font = new System.Drawing.Font("SimSun", 9F);
            this.zip_data.LocationFloat = new DevExpress.Utils.PointFloat(3.374974F, 32.08324F);
            this.zip_data.Name = "zip_data";
            this.zip_data.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.zip_data.SizeF = new System.Drawing.SizeF(95.00001F, 19.04167F);
            this.zip_data.StylePriority.UseFont = false;
            this.zip_data.Text = "zip_data";
            // 
            // City_Data
            // 
            this.City_Data.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.City_Data.LocationFloat = new DevExpress.Utils.PointFloat(282.7915F, 32.08326F);
            this.City_Data.Name = "City_Data";
            this.City_Data.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.City_Data.SizeF = new System.Drawing.SizeF(145.3541F, 19.04167F);
            this.City_Data.StylePriority.UseFont = false;
            this.City_Data.StylePriority.UseTextAlignment = false;
            this.City_Data.Text = "<City>";
            this.City_Data.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 3F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // FamilyInfo_MemberInspection
            // 
            this.FamilyInfo_MemberInspection.Font = new System.Drawing.Font("SimSun", 9F);
            this.FamilyInfo_MemberInspection.LocationFloat = new DevExpress.Utils.PointFloat(3.374974F, 57.54175F);
            this.FamilyInfo_MemberInspection.Name = "FamilyInfo_MemberInspection";
            this.FamilyInfo_MemberInspection.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.FamilyInfo_MemberInspection.SizeF = new System.Drawing.SizeF(100F, 19.04166F);
            this.FamilyInfo_MemberInspection.StylePriority.UseFont = false;
            this.FamilyInfo_MemberInspection.StylePriority.UseTextAlignment = false;
            this.FamilyInfo_MemberInspection.Text = "FamilyInfo_MemberInspection";
            this.FamilyInfo_MemberInspection.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.City_Data,
            this.zip_data,
            this.FamilyInfo_MemberInspection,
            this.PersonName,
            this.Address_Data,
            this.xrPanel12});
            this.Detail.HeightF = 100F;
            this.Detail.MultiColumn.ColumnSpacing = 10F;
            this.Detail.MultiColumn.ColumnWidth = 200F;
            this.Detail.MultiColumn.Direction = DevExpress.XtraReports.UI.ColumnDirection.AcrossThenDown;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.RepeatCountOnEmptyDataSource = 3;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Address_Data
            // 
            this.Address_Data.Font = new System.Drawing.Font("SimSun", 9F);
            this.Address_Data.LocationFloat = new DevExpress.Utils.PointFloat(3.374983F, 15.66666F);
            this.Address_Data.Name = "Address_Data";
            this.Address_Data.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.Address_Data.SizeF = new System.Drawing.SizeF(424.7707F, 16.41666F);
            this.Address_Data.StylePriority.UseFont = false;
            this.Address_Data.StylePriority.UseTextAlignment = false;
            this.Address_Data.Text = "Address";
            this.Address_Data.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 3F;
            this.TopMargin.Name = "TopMargin";
            // 
            // xrPanel12
            // 
            this.xrPanel12.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrPanel12.CanGrow = false;
            this.xrPanel12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel12.Name = "xrPanel12";
            this.xrPanel12.SizeF = new System.Drawing.SizeF(800.1458F, 1F);
            this.xrPanel12.Visible = false;
            // 
            // PersonName
            // 
            this.PersonName.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersonName.LocationFloat = new DevExpress.Utils.PointFloat(108.7917F, 32.08325F);
            this.PersonName.Name = "PersonName";
            this.PersonName.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.PersonName.SizeF = new System.Drawing.SizeF(167.9999F, 19.04164F);
            this.PersonName.StylePriority.UseFont = false;
            this.PersonName.StylePriority.UseTextAlignment = false;
            this.PersonName.Text = "<PersonName>";
            this.PersonName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // AddressFormtec3107
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(11, 12, 3, 3);
            this.PageHeight = 825;
            this.PageWidth = 423;
            this.PaperKind = System.Drawing.Printing.PaperKind.A5;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
