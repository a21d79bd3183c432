using DevExpress.XtraReports.UI;

namespace zalvaNex.Member.UI {	
	
	public class AddressFormtec3108_call : DevExpress.XtraReports.UI.XtraReport {
	    private System.ComponentModel.IContainer components;
	    private DevExpress.XtraReports.UI.XRLabel xrlblGRP_Name;
	    private DevExpress.XtraReports.UI.XRLabel xrlblCHoI_NameEN;
	    private DevExpress.XtraReports.UI.BottomMarginBand Bottom;
	    private DevExpress.XtraReports.UI.XRLabel Y_Acct1a_Mailing_Name;
	    private DevExpress.XtraReports.UI.DetailBand Detail;
	    private DevExpress.XtraReports.UI.XRLabel xrlblACT_Acct1_Social;
	    private DevExpress.XtraReports.UI.XRLabel xrlblACT_Biz_Addr_Zip7;
	    private DevExpress.XtraReports.UI.XRPanel cxrpnlMesahline;
	    private DevExpress.XtraReports.UI.TopMarginBand Top;

	    public AddressFormtec3108_call() {
	        this.components = null;
	        this.InitializeComponent();

	        this.PrintingSystem.ShowMarginsWarning = ReportHelpers.EmbeddedData.ReadInt(2708) != 0;

	    }

	    public void ShowReportDialog() {
	    	this.ShowPreviewDialog();
	    }


	    public void ShowReport() {
	    	this.ShowPreview();
	    }

		private DevExpress.XtraReports.UI.XRLabel GetField(string fieldName) {
			DevExpress.XtraReports.UI.XRLabel ret = null;
			
			foreach (object item in this.Detail.Controls) {
				DevExpress.XtraReports.UI.XRControl rc = ((DevExpress.XtraReports.UI.XRControl)(item));

				if (fieldName.Equals(rc.Name)) {
					ret = ((DevExpress.XtraReports.UI.XRLabel)(item));
					break;
				}
			}
			return ret;
		}
	
	public void CreateDataBindings() {
	    this.Y_Acct1a_Mailing_Name.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "ACO_GRP.GRP_Name", ""));
	    this.xrlblCHoI_NameEN.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "ACT_Acct1_Social", ""));
	    this.xrlblGRP_Name.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "ChgAcct_QnACO_ACMM.CHoI_INFO", ""));
	    this.xrlblACT_Acct1_Social.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "ChgAcct_QnACO_ACMM.* ", ""));
	}
	
	
	    #region Designer generated code

	    private void InitializeComponent() {
	        this.xrlblCHoI_NameEN = new DevExpress.XtraReports.UI.XRLabel();
	        this.xrlblGRP_Name = new DevExpress.XtraReports.UI.XRLabel();
	        this.Bottom = new DevExpress.XtraReports.UI.BottomMarginBand();
	        this.Y_Acct1a_Mailing_Name = new DevExpress.XtraReports.UI.XRLabel();
	        this.Detail = new DevExpress.XtraReports.UI.DetailBand();
	        this.xrlblACT_Acct1_Social = new DevExpress.XtraReports.UI.XRLabel();
	        this.xrlblACT_Biz_Addr_Zip7 = new DevExpress.XtraReports.UI.XRLabel();
	        this.cxrpnlMesahline = new DevExpress.XtraReports.UI.XRPanel();
	        this.Top = new DevExpress.XtraReports.UI.TopMarginBand();
	        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
	        this.xrlblACT_Acct1_Social.Font = new System.Drawing.Font("Times New Roman", ReportHelpers.EmbeddedData.ReadFloat(2276));
	        this.xrlblACT_Acct1_Social.LocationFloat = new DevExpress.Utils.PointFloat(ReportHelpers.EmbeddedData.ReadFloat(2280), ReportHelpers.EmbeddedData.ReadFloat(2284));
	        this.xrlblACT_Acct1_Social.Name = "xrlblACT_Acct1_Social";
	        this.xrlblACT_Acct1_Social.Padding = new DevExpress.XtraPrinting.PaddingInfo(ReportHelpers.EmbeddedData.ReadInt(2288), ReportHelpers.EmbeddedData.ReadInt(2292), ReportHelpers.EmbeddedData.ReadInt(2296), ReportHelpers.EmbeddedData.ReadInt(2300), ReportHelpers.EmbeddedData.ReadFloat(2304));
	        this.xrlblACT_Acct1_Social.SizeF = new System.Drawing.SizeF(ReportHelpers.EmbeddedData.ReadFloat(2308), ReportHelpers.EmbeddedData.ReadFloat(2312));
	        this.xrlblACT_Acct1_Social.StylePriority.UseFont = ReportHelpers.EmbeddedData.ReadInt(2316) != 0;
	        this.xrlblACT_Acct1_Social.StylePriority.UseTextAlignment = ReportHelpers.EmbeddedData.ReadInt(2320) != 0;
	        this.xrlblACT_Acct1_Social.Text = "xrlblACT_Acct1_Social";
	        this.xrlblACT_Acct1_Social.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)(ReportHelpers.EmbeddedData.ReadInt(2324));
	        this.xrlblACT_Biz_Addr_Zip7.Font = new System.Drawing.Font("Times New Roman", ReportHelpers.EmbeddedData.ReadFloat(2328), ((System.Drawing.FontStyle)(ReportHelpers.EmbeddedData.ReadInt(2332))), ((System.Drawing.GraphicsUnit)(ReportHelpers.EmbeddedData.ReadInt(2336))), ((byte)(ReportHelpers.EmbeddedData.ReadInt(2340))));
	        this.xrlblACT_Biz_Addr_Zip7.LocationFloat = new DevExpress.Utils.PointFloat(ReportHelpers.EmbeddedData.ReadFloat(2344), ReportHelpers.EmbeddedData.ReadFloat(2348));
	        this.xrlblACT_Biz_Addr_Zip7.Name = "xrlblACT_Biz_Addr_Zip7";
	        this.xrlblACT_Biz_Addr_Zip7.Padding = new DevExpress.XtraPrinting.PaddingInfo(ReportHelpers.EmbeddedData.ReadInt(2352), ReportHelpers.EmbeddedData.ReadInt(2356), ReportHelpers.EmbeddedData.ReadInt(2360), ReportHelpers.EmbeddedData.ReadInt(2364), ReportHelpers.EmbeddedData.ReadFloat(2368));
	        this.xrlblACT_Biz_Addr_Zip7.SizeF = new System.Drawing.SizeF(ReportHelpers.EmbeddedData.ReadFloat(2372), ReportHelpers.EmbeddedData.ReadFloat(2376));
	        this.xrlblACT_Biz_Addr_Zip7.StylePriority.UseFont = ReportHelpers.EmbeddedData.ReadInt(2380) != 0;
	        this.xrlblACT_Biz_Addr_Zip7.StylePriority.UseTextAlignment = ReportHelpers.EmbeddedData.ReadInt(2384) != 0;
	        this.xrlblACT_Biz_Addr_Zip7.Text = "xrlblACT_Biz_Addr_Zip7";
	        this.xrlblACT_Biz_Addr_Zip7.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)(ReportHelpers.EmbeddedData.ReadInt(2388));
	        this.Bottom.HeightF = ReportHelpers.EmbeddedData.ReadFloat(2392);
	        this.Bottom.Name = "Bottom";
	        this.xrlblCHoI_NameEN.Font = new System.Drawing.Font("Times New Roman", ReportHelpers.EmbeddedData.ReadFloat(2396));
	        this.xrlblCHoI_NameEN.LocationFloat = new DevExpress.Utils.PointFloat(ReportHelpers.EmbeddedData.ReadFloat(2400), ReportHelpers.EmbeddedData.ReadFloat(2404));
	        this.xrlblCHoI_NameEN.Name = "xrlblCHoI_NameEN";
	        this.xrlblCHoI_NameEN.Padding = new DevExpress.XtraPrinting.PaddingInfo(ReportHelpers.EmbeddedData.ReadInt(2408), ReportHelpers.EmbeddedData.ReadInt(2412), ReportHelpers.EmbeddedData.ReadInt(2416), ReportHelpers.EmbeddedData.ReadInt(2420), ReportHelpers.EmbeddedData.ReadFloat(2424));
	        this.xrlblCHoI_NameEN.SizeF = new System.Drawing.SizeF(ReportHelpers.EmbeddedData.ReadFloat(2428), ReportHelpers.EmbeddedData.ReadFloat(2432));
	        this.xrlblCHoI_NameEN.StylePriority.UseFont = ReportHelpers.EmbeddedData.ReadInt(2436) != 0;
	        this.xrlblCHoI_NameEN.Text = "xrlblCHoI_NameEN";
	        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
	                        this.Y_Acct1a_Mailing_Name,
	                        this.xrlblCHoI_NameEN,
	                        this.xrlblACT_Acct1_Social,
	                        this.xrlblGRP_Name,
	                        this.xrlblACT_Biz_Addr_Zip7,
	                        this.cxrpnlMesahline});
	        this.Detail.HeightF = ReportHelpers.EmbeddedData.ReadFloat(2468);
	        this.Detail.MultiColumn.ColumnSpacing = ReportHelpers.EmbeddedData.ReadFloat(2472);
	        this.Detail.MultiColumn.ColumnWidth = ReportHelpers.EmbeddedData.ReadFloat(2476);
	        this.Detail.MultiColumn.Direction = (DevExpress.XtraReports.UI.ColumnDirection)(ReportHelpers.EmbeddedData.ReadInt(2480));
	        this.Detail.MultiColumn.Mode = (DevExpress.XtraReports.UI.MultiColumnMode)(ReportHelpers.EmbeddedData.ReadInt(2484));
	        this.Detail.Name = "Detail";
	        this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(ReportHelpers.EmbeddedData.ReadInt(2488), ReportHelpers.EmbeddedData.ReadInt(2492), ReportHelpers.EmbeddedData.ReadInt(2496), ReportHelpers.EmbeddedData.ReadInt(2500), ReportHelpers.EmbeddedData.ReadFloat(2504));
	        this.Detail.RepeatCountOnEmptyDataSource = ReportHelpers.EmbeddedData.ReadInt(2508);
	        this.Detail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)(ReportHelpers.EmbeddedData.ReadInt(2512));
	        this.xrlblGRP_Name.Font = new System.Drawing.Font("Times New Roman", ReportHelpers.EmbeddedData.ReadFloat(2516));
	        this.xrlblGRP_Name.LocationFloat = new DevExpress.Utils.PointFloat(ReportHelpers.EmbeddedData.ReadFloat(2520), ReportHelpers.EmbeddedData.ReadFloat(2524));
	        this.xrlblGRP_Name.Name = "xrlblGRP_Name";
	        this.xrlblGRP_Name.Padding = new DevExpress.XtraPrinting.PaddingInfo(ReportHelpers.EmbeddedData.ReadInt(2528), ReportHelpers.EmbeddedData.ReadInt(2532), ReportHelpers.EmbeddedData.ReadInt(2536), ReportHelpers.EmbeddedData.ReadInt(2540), ReportHelpers.EmbeddedData.ReadFloat(2544));
	        this.xrlblGRP_Name.SizeF = new System.Drawing.SizeF(ReportHelpers.EmbeddedData.ReadFloat(2548), ReportHelpers.EmbeddedData.ReadFloat(2552));
	        this.xrlblGRP_Name.StylePriority.UseFont = ReportHelpers.EmbeddedData.ReadInt(2556) != 0;
	        this.xrlblGRP_Name.StylePriority.UseTextAlignment = ReportHelpers.EmbeddedData.ReadInt(2560) != 0;
	        this.xrlblGRP_Name.Text = "xrlblGRP_Name";
	        this.xrlblGRP_Name.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)(ReportHelpers.EmbeddedData.ReadInt(2564));
	        this.cxrpnlMesahline.Borders = (DevExpress.XtraPrinting.BorderSide)(ReportHelpers.EmbeddedData.ReadInt(2568));
	        this.cxrpnlMesahline.CanGrow = ReportHelpers.EmbeddedData.ReadInt(2572) != 0;
	        this.cxrpnlMesahline.LocationFloat = new DevExpress.Utils.PointFloat(ReportHelpers.EmbeddedData.ReadFloat(2576), ReportHelpers.EmbeddedData.ReadFloat(2580));
	        this.cxrpnlMesahline.Name = "cxrpnlMesahline";
	        this.cxrpnlMesahline.SizeF = new System.Drawing.SizeF(ReportHelpers.EmbeddedData.ReadFloat(2584), ReportHelpers.EmbeddedData.ReadFloat(2588));
	        this.cxrpnlMesahline.Visible = ReportHelpers.EmbeddedData.ReadInt(2592) != 0;
	        this.Y_Acct1a_Mailing_Name.Font = new System.Drawing.Font("Times New Roman", ReportHelpers.EmbeddedData.ReadFloat(2596), ((System.Drawing.FontStyle)(ReportHelpers.EmbeddedData.ReadInt(2600))), ((System.Drawing.GraphicsUnit)(ReportHelpers.EmbeddedData.ReadInt(2604))), ((byte)(ReportHelpers.EmbeddedData.ReadInt(2608))));
	        this.Y_Acct1a_Mailing_Name.LocationFloat = new DevExpress.Utils.PointFloat(ReportHelpers.EmbeddedData.ReadFloat(2612), ReportHelpers.EmbeddedData.ReadFloat(2616));
	        this.Y_Acct1a_Mailing_Name.Name = "Y_Acct1a_Mailing_Name";
	        this.Y_Acct1a_Mailing_Name.Padding = new DevExpress.XtraPrinting.PaddingInfo(ReportHelpers.EmbeddedData.ReadInt(2620), ReportHelpers.EmbeddedData.ReadInt(2624), ReportHelpers.EmbeddedData.ReadInt(2628), ReportHelpers.EmbeddedData.ReadInt(2632), ReportHelpers.EmbeddedData.ReadFloat(2636));
	        this.Y_Acct1a_Mailing_Name.SizeF = new System.Drawing.SizeF(ReportHelpers.EmbeddedData.ReadFloat(2640), ReportHelpers.EmbeddedData.ReadFloat(2644));
	        this.Y_Acct1a_Mailing_Name.StylePriority.UseFont = ReportHelpers.EmbeddedData.ReadInt(2648) != 0;
	        this.Y_Acct1a_Mailing_Name.StylePriority.UseTextAlignment = ReportHelpers.EmbeddedData.ReadInt(2652) != 0;
	        this.Y_Acct1a_Mailing_Name.Text = "Y_Acct1a_Mailing_Name";
	        this.Y_Acct1a_Mailing_Name.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)(ReportHelpers.EmbeddedData.ReadInt(2656));
	        this.Top.HeightF = ReportHelpers.EmbeddedData.ReadFloat(2660);
	        this.Top.Name = "Top";
	        this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
	                        this.Detail,
	                        this.Top,
	                        this.Bottom});
	        this.Margins = new System.Drawing.Printing.Margins(ReportHelpers.EmbeddedData.ReadInt(2680), ReportHelpers.EmbeddedData.ReadInt(2684), ReportHelpers.EmbeddedData.ReadInt(2688), ReportHelpers.EmbeddedData.ReadInt(2692));
	        this.PageHeight = ReportHelpers.EmbeddedData.ReadInt(2696);
	        this.PageWidth = ReportHelpers.EmbeddedData.ReadInt(2700);
	        this.PaperKind = (System.Drawing.Printing.PaperKind)(ReportHelpers.EmbeddedData.ReadInt(2704));
	        this.Version = "";
	        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
	    }

	    #endregion
	}
}
