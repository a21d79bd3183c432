using System;
using DevExpress.XtraReports.UI;
using ReportHelpers;

namespace zalvaNex.Member.UI {
    public class AddressFormtec3105US : DevExpress.XtraReports.UI.XtraReport {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.XRLabel stop_m;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel mail_fld;
        private DevExpress.XtraReports.UI.XRLabel addr_fld;
        private DevExpress.XtraReports.UI.XRLabel member_fld;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;

        public AddressFormtec3105US() {
            InitializeComponent();

                // 顯示警示訊息，確定報表印表邊界設定值是否正確
#if DEBUG
    this.PrintingSystem.ShowMarginsWarning = true;
#else
            this.PrintingSystem.ShowMarginsWarning = EmbeddedData.ReadInt(3124) != 0;
#endif

        }

        public void ShowReportDialog()
        {
            this.ShowPreviewDialog();
        }
        public void ShowReport()
        {
            this.ShowPreview();
        }

        private XRLabel getXRLabel(string XRLabelName)
        {            
            XRLabel xRLbl = new XRLabel();

            foreach (object bd in this.Detail.Controls)
            {
                XRControl xctr = (XRControl)bd;

                if (XRLabelName.Equals(xctr.Name))
                {
                    xRLbl = (XRLabel)bd;
                    break;
                }
            }
            return xRLbl;
        }

        public void CreateDataBindings()
        {
            this.mail_fld.DataBindings.Add(
                new XRBinding(
                    "Text",
                    this.DataSource,
                    "郵寄方式",
                    ""));
            this.stop_m.DataBindings.Add(
                new XRBinding(
                    "Text",
                    this.DataSource,
                    "郵寄方式說明",
                    ""));
            this.member_fld.DataBindings.Add(
                new XRBinding(
                    "Text",
                    this.DataSource,
                    "报单编号",
                    ""));
            this.addr_fld.DataBindings.Add(
                new XRBinding(
                    "Text",
                    this.DataSource,
                    "通讯地址",
                    ""));
        }

        private void InitializeComponent()
        {
            this.stop_m = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.mail_fld = new DevExpress.XtraReports.UI.XRLabel();
            this.addr_fld = new DevExpress.XtraReports.UI.XRLabel();
            this.member_fld = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // stop_m
            // 
            this.stop_m.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(460), EmbeddedData.ReadFloat(2716), (System.Drawing.FontStyle)EmbeddedData.ReadInt(2720), (System.Drawing.GraphicsUnit)EmbeddedData.ReadInt(2724), (byte)EmbeddedData.ReadInt(2728));
            this.stop_m.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(2732), EmbeddedData.ReadFloat(2736));
            this.stop_m.Name = EmbeddedStrings.ReadString(77);
            this.stop_m.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(2740), EmbeddedData.ReadInt(2744), EmbeddedData.ReadInt(2748), EmbeddedData.ReadInt(2752), EmbeddedData.ReadFloat(2756));
            this.stop_m.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(2760), EmbeddedData.ReadFloat(2764));
            this.stop_m.StylePriority.UseFont = EmbeddedData.ReadInt(2768) != 0;
            this.stop_m.Text = EmbeddedStrings.ReadString(473);
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.stop_m,
            this.member_fld,
            this.xrPanel1});
            this.Detail.HeightF = EmbeddedData.ReadFloat(2788);
            this.Detail.MultiColumn.ColumnSpacing = EmbeddedData.ReadFloat(2792);
            this.Detail.MultiColumn.ColumnWidth = EmbeddedData.ReadFloat(2796);
            this.Detail.MultiColumn.Direction = (DevExpress.XtraReports.UI.ColumnDirection)EmbeddedData.ReadInt(2800);
            this.Detail.MultiColumn.Mode = (DevExpress.XtraReports.UI.MultiColumnMode)EmbeddedData.ReadInt(2804);
            this.Detail.Name = EmbeddedStrings.ReadString(151);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(2808), EmbeddedData.ReadInt(2812), EmbeddedData.ReadInt(2816), EmbeddedData.ReadInt(2820), EmbeddedData.ReadFloat(2824));
            this.Detail.RepeatCountOnEmptyDataSource = EmbeddedData.ReadInt(2828);
            this.Detail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(2832);
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(2836);
            this.xrPanel1.CanGrow = EmbeddedData.ReadInt(2840) != 0;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mail_fld,
            this.addr_fld});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(2856), EmbeddedData.ReadFloat(2860));
            this.xrPanel1.Name = EmbeddedStrings.ReadString(202);
            this.xrPanel1.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(2864), EmbeddedData.ReadFloat(2868));
            this.xrPanel1.Visible = EmbeddedData.ReadInt(2872) != 0;
            // 
            // mail_fld
            // 
            this.mail_fld.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(2876);
            this.mail_fld.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(460), EmbeddedData.ReadFloat(2880), (System.Drawing.FontStyle)EmbeddedData.ReadInt(2884), (System.Drawing.GraphicsUnit)EmbeddedData.ReadInt(2888), (byte)EmbeddedData.ReadInt(2892));
            this.mail_fld.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(2896), EmbeddedData.ReadFloat(2900));
            this.mail_fld.Name = EmbeddedStrings.ReadString(304);
            this.mail_fld.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(2904), EmbeddedData.ReadInt(2908), EmbeddedData.ReadInt(2912), EmbeddedData.ReadInt(2916), EmbeddedData.ReadFloat(2920));
            this.mail_fld.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(2924), EmbeddedData.ReadFloat(2928));
            this.mail_fld.StylePriority.UseBorders = EmbeddedData.ReadInt(2932) != 0;
            this.mail_fld.StylePriority.UseFont = EmbeddedData.ReadInt(2936) != 0;
            this.mail_fld.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(2940) != 0;
            this.mail_fld.Text = EmbeddedStrings.ReadString(478);
            this.mail_fld.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(2944);
            // 
            // addr_fld
            // 
            this.addr_fld.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(2948);
            this.addr_fld.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(460), EmbeddedData.ReadFloat(2952));
            this.addr_fld.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(2956), EmbeddedData.ReadFloat(2960));
            this.addr_fld.Name = EmbeddedStrings.ReadString(164);
            this.addr_fld.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(2964), EmbeddedData.ReadInt(2968), EmbeddedData.ReadInt(2972), EmbeddedData.ReadInt(2976), EmbeddedData.ReadFloat(2980));
            this.addr_fld.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(2984), EmbeddedData.ReadFloat(2988));
            this.addr_fld.StylePriority.UseBorders = EmbeddedData.ReadInt(2992) != 0;
            this.addr_fld.StylePriority.UseFont = EmbeddedData.ReadInt(2996) != 0;
            this.addr_fld.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(3000) != 0;
            this.addr_fld.Text = EmbeddedStrings.ReadString(195);
            this.addr_fld.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(3004);
            // 
            // member_fld
            // 
            this.member_fld.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(460), EmbeddedData.ReadFloat(3008), (System.Drawing.FontStyle)EmbeddedData.ReadInt(3012), (System.Drawing.GraphicsUnit)EmbeddedData.ReadInt(3016), (byte)EmbeddedData.ReadInt(3020));
            this.member_fld.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(3024), EmbeddedData.ReadFloat(3028));
            this.member_fld.Name = EmbeddedStrings.ReadString(272);
            this.member_fld.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(3032), EmbeddedData.ReadInt(3036), EmbeddedData.ReadInt(3040), EmbeddedData.ReadInt(3044), EmbeddedData.ReadFloat(3048));
            this.member_fld.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(3052), EmbeddedData.ReadFloat(3056));
            this.member_fld.StylePriority.UseFont = EmbeddedData.ReadInt(3060) != 0;
            this.member_fld.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(3064) != 0;
            this.member_fld.Text = EmbeddedStrings.ReadString(289);
            this.member_fld.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(3068);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = EmbeddedData.ReadFloat(3072);
            this.BottomMargin.Name = EmbeddedStrings.ReadString(215);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = EmbeddedData.ReadFloat(3076);
            this.TopMargin.Name = EmbeddedStrings.ReadString(354);
            // 
            // AddressFormtec3105US
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(EmbeddedData.ReadInt(3096), EmbeddedData.ReadInt(3100), EmbeddedData.ReadInt(3104), EmbeddedData.ReadInt(3108));
            this.PageHeight = EmbeddedData.ReadInt(3112);
            this.PageWidth = EmbeddedData.ReadInt(3116);
            this.PaperKind = (System.Drawing.Printing.PaperKind)EmbeddedData.ReadInt(3120);
            this.Version = EmbeddedStrings.ReadString(383);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
