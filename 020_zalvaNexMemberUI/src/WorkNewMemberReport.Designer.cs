using DevExpress.XtraReports.UI;
using Support;

namespace zalvaNex.Member.UI
{
    public partial class WorkNewMemberReport
    {
        private System.ComponentModel.IContainer components = ContainerHolder.Container;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        public DevExpress.XtraReports.UI.XRLabel labelCount;
        public DevExpress.XtraReports.UI.XRLabel labelDate;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine3;

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.labelDate = new DevExpress.XtraReports.UI.XRLabel();
            this.labelCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1,
            this.xrPictureBox3,
            this.xrLabel12,
            this.xrLabel13,
            this.xrLabel19,
            this.xrLabel20,
            this.xrLabel21,
            this.xrLabel22,
            this.xrLabel17,
            this.xrLabel15,
            this.xrLabel10,
            this.xrLabel6,
            this.xrLabel5,
            this.xrLabel23,
            this.xrLabel24,
            this.xrLabel11,
            this.xrLabel7,
            this.xrLabel18,
            this.xrLabel8,
            this.xrLabel14,
            this.xrLabel16,
            this.xrLabel9});
            this.Detail.HeightF = IntConstants.ReadSingle(53752);
            this.Detail.Name = StringTable.GetText(44410);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(53756), IntConstants.ReadValue(53760), IntConstants.ReadValue(53764), IntConstants.ReadValue(53768), IntConstants.ReadSingle(53772));
            this.Detail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(53776);
            // 
            // xrPanel1
            // 
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(53780), IntConstants.ReadSingle(53784));
            this.xrPanel1.Name = StringTable.GetText(44499);
            this.xrPanel1.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(53788), IntConstants.ReadSingle(53792));
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.BorderColor = System.Drawing.Color.Silver;
            this.xrPictureBox3.Borders = (DevExpress.XtraPrinting.BorderSide)IntConstants.ReadValue(53796);
            this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(53800), IntConstants.ReadSingle(53804));
            this.xrPictureBox3.Name = StringTable.GetText(51982);
            this.xrPictureBox3.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(53808), IntConstants.ReadSingle(53812));
            this.xrPictureBox3.Sizing = (DevExpress.XtraPrinting.ImageSizeMode)IntConstants.ReadValue(53816);
            this.xrPictureBox3.StylePriority.UseBorderColor = IntConstants.ReadValue(53820) != 0;
            this.xrPictureBox3.StylePriority.UseBorders = IntConstants.ReadValue(53824) != 0;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(53828));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(53832), IntConstants.ReadSingle(53836));
            this.xrLabel12.Name = StringTable.GetText(52009);
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(53840), IntConstants.ReadValue(53844), IntConstants.ReadValue(53848), IntConstants.ReadValue(53852), IntConstants.ReadSingle(53856));
            this.xrLabel12.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(53860), IntConstants.ReadSingle(53864));
            this.xrLabel12.StylePriority.UseFont = IntConstants.ReadValue(53868) != 0;
            this.xrLabel12.StylePriority.UseTextAlignment = IntConstants.ReadValue(53872) != 0;
            this.xrLabel12.Text = StringTable.GetText(52048);
            this.xrLabel12.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(53876);
            this.xrLabel12.WordWrap = IntConstants.ReadValue(53880) != 0;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(53884));
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(53888), IntConstants.ReadSingle(53892));
            this.xrLabel13.Name = StringTable.GetText(52057);
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(53896), IntConstants.ReadValue(53900), IntConstants.ReadValue(53904), IntConstants.ReadValue(53908), IntConstants.ReadSingle(53912));
            this.xrLabel13.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(53916), IntConstants.ReadSingle(53920));
            this.xrLabel13.StylePriority.UseFont = IntConstants.ReadValue(53924) != 0;
            this.xrLabel13.StylePriority.UseTextAlignment = IntConstants.ReadValue(53928) != 0;
            this.xrLabel13.Text = StringTable.GetText(52048);
            this.xrLabel13.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(53932);
            this.xrLabel13.WordWrap = IntConstants.ReadValue(53936) != 0;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(53940), (System.Drawing.FontStyle)IntConstants.ReadValue(53944));
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(53948), IntConstants.ReadSingle(53952));
            this.xrLabel19.Name = StringTable.GetText(52100);
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(53956), IntConstants.ReadValue(53960), IntConstants.ReadValue(53964), IntConstants.ReadValue(53968), IntConstants.ReadSingle(53972));
            this.xrLabel19.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(53976), IntConstants.ReadSingle(53980));
            this.xrLabel19.StylePriority.UseFont = IntConstants.ReadValue(53984) != 0;
            this.xrLabel19.StylePriority.UseTextAlignment = IntConstants.ReadValue(53988) != 0;
            this.xrLabel19.Text = StringTable.GetText(52119);
            this.xrLabel19.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(53992);
            this.xrLabel19.WordWrap = IntConstants.ReadValue(53996) != 0;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(54000), (System.Drawing.FontStyle)IntConstants.ReadValue(54004));
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(54008), IntConstants.ReadSingle(54012));
            this.xrLabel20.Name = StringTable.GetText(52126);
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(54016), IntConstants.ReadValue(54020), IntConstants.ReadValue(54024), IntConstants.ReadValue(54028), IntConstants.ReadSingle(54032));
            this.xrLabel20.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(54036), IntConstants.ReadSingle(54040));
            this.xrLabel20.StylePriority.UseFont = IntConstants.ReadValue(54044) != 0;
            this.xrLabel20.StylePriority.UseTextAlignment = IntConstants.ReadValue(54048) != 0;
            this.xrLabel20.Text = StringTable.GetText(52145);
            this.xrLabel20.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(54052);
            this.xrLabel20.WordWrap = IntConstants.ReadValue(54056) != 0;
            // 
            // xrLabel21
            // 
            this.xrLabel21.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(54060), (System.Drawing.FontStyle)IntConstants.ReadValue(54064));
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(54068), IntConstants.ReadSingle(54072));
            this.xrLabel21.Name = StringTable.GetText(52152);
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(54076), IntConstants.ReadValue(54080), IntConstants.ReadValue(54084), IntConstants.ReadValue(54088), IntConstants.ReadSingle(54092));
            this.xrLabel21.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(54096), IntConstants.ReadSingle(54100));
            this.xrLabel21.StylePriority.UseFont = IntConstants.ReadValue(54104) != 0;
            this.xrLabel21.StylePriority.UseTextAlignment = IntConstants.ReadValue(54108) != 0;
            this.xrLabel21.Text = StringTable.GetText(52048);
            this.xrLabel21.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(54112);
            this.xrLabel21.WordWrap = IntConstants.ReadValue(54116) != 0;
            // 
            // xrLabel22
            // 
            this.xrLabel22.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(54120), (System.Drawing.FontStyle)IntConstants.ReadValue(54124));
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(54128), IntConstants.ReadSingle(54132));
            this.xrLabel22.Name = StringTable.GetText(52171);
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(54136), IntConstants.ReadValue(54140), IntConstants.ReadValue(54144), IntConstants.ReadValue(54148), IntConstants.ReadSingle(54152));
            this.xrLabel22.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(54156), IntConstants.ReadSingle(54160));
            this.xrLabel22.StylePriority.UseFont = IntConstants.ReadValue(54164) != 0;
            this.xrLabel22.StylePriority.UseTextAlignment = IntConstants.ReadValue(54168) != 0;
            this.xrLabel22.Text = StringTable.GetText(52190);
            this.xrLabel22.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(54172);
            this.xrLabel22.WordWrap = IntConstants.ReadValue(54176) != 0;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(54180));
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(54184), IntConstants.ReadSingle(54188));
            this.xrLabel17.Name = StringTable.GetText(52197);
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(54192), IntConstants.ReadValue(54196), IntConstants.ReadValue(54200), IntConstants.ReadValue(54204), IntConstants.ReadSingle(54208));
            this.xrLabel17.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(54212), IntConstants.ReadSingle(54216));
            this.xrLabel17.StylePriority.UseFont = IntConstants.ReadValue(54220) != 0;
            this.xrLabel17.StylePriority.UseTextAlignment = IntConstants.ReadValue(54224) != 0;
            this.xrLabel17.Text = StringTable.GetText(52222);
            this.xrLabel17.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(54228);
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(54232));
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(54236), IntConstants.ReadSingle(54240));
            this.xrLabel15.Name = StringTable.GetText(52283);
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(54244), IntConstants.ReadValue(54248), IntConstants.ReadValue(54252), IntConstants.ReadValue(54256), IntConstants.ReadSingle(54260));
            this.xrLabel15.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(54264), IntConstants.ReadSingle(54268));
            this.xrLabel15.StylePriority.UseFont = IntConstants.ReadValue(54272) != 0;
            this.xrLabel15.StylePriority.UseTextAlignment = IntConstants.ReadValue(54276) != 0;
            this.xrLabel15.Text = StringTable.GetText(52222);
            this.xrLabel15.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(54280);
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(54284));
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(54288), IntConstants.ReadSingle(54292));
            this.xrLabel10.Name = StringTable.GetText(52302);
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(54296), IntConstants.ReadValue(54300), IntConstants.ReadValue(54304), IntConstants.ReadValue(54308), IntConstants.ReadSingle(54312));
            this.xrLabel10.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(54316), IntConstants.ReadSingle(54320));
            this.xrLabel10.StylePriority.UseFont = IntConstants.ReadValue(54324) != 0;
            this.xrLabel10.StylePriority.UseTextAlignment = IntConstants.ReadValue(54328) != 0;
            this.xrLabel10.Text = StringTable.GetText(52323);
            this.xrLabel10.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(54332);
            this.xrLabel10.WordWrap = IntConstants.ReadValue(54336) != 0;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(54340));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(54344), IntConstants.ReadSingle(54348));
            this.xrLabel6.Name = StringTable.GetText(52332);
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(54352), IntConstants.ReadValue(54356), IntConstants.ReadValue(54360), IntConstants.ReadValue(54364), IntConstants.ReadSingle(54368));
            this.xrLabel6.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(54372), IntConstants.ReadSingle(54376));
            this.xrLabel6.StylePriority.UseFont = IntConstants.ReadValue(54380) != 0;
            this.xrLabel6.StylePriority.UseTextAlignment = IntConstants.ReadValue(54384) != 0;
            this.xrLabel6.Text = StringTable.GetText(52365);
            this.xrLabel6.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(54388);
            this.xrLabel6.WordWrap = IntConstants.ReadValue(54392) != 0;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(54396));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(54400), IntConstants.ReadSingle(54404));
            this.xrLabel5.Name = StringTable.GetText(52376);
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(54408), IntConstants.ReadValue(54412), IntConstants.ReadValue(54416), IntConstants.ReadValue(54420), IntConstants.ReadSingle(54424));
            this.xrLabel5.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(54428), IntConstants.ReadSingle(54432));
            this.xrLabel5.StylePriority.UseFont = IntConstants.ReadValue(54436) != 0;
            this.xrLabel5.StylePriority.UsePadding = IntConstants.ReadValue(54440) != 0;
            this.xrLabel5.StylePriority.UseTextAlignment = IntConstants.ReadValue(54444) != 0;
            this.xrLabel5.Text = StringTable.GetText(52405);
            this.xrLabel5.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(54448);
            this.xrLabel5.WordWrap = IntConstants.ReadValue(54452) != 0;
            // 
            // xrLabel23
            // 
            this.xrLabel23.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(54456), (System.Drawing.FontStyle)IntConstants.ReadValue(54460));
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(54464), IntConstants.ReadSingle(54468));
            this.xrLabel23.Name = StringTable.GetText(52430);
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(54472), IntConstants.ReadValue(54476), IntConstants.ReadValue(54480), IntConstants.ReadValue(54484), IntConstants.ReadSingle(54488));
            this.xrLabel23.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(54492), IntConstants.ReadSingle(54496));
            this.xrLabel23.StylePriority.UseFont = IntConstants.ReadValue(54500) != 0;
            this.xrLabel23.StylePriority.UseTextAlignment = IntConstants.ReadValue(54504) != 0;
            this.xrLabel23.Text = StringTable.GetText(52449);
            this.xrLabel23.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(54508);
            this.xrLabel23.WordWrap = IntConstants.ReadValue(54512) != 0;
            // 
            // xrLabel24
            // 
            this.xrLabel24.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(54516), (System.Drawing.FontStyle)IntConstants.ReadValue(54520));
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(54524), IntConstants.ReadSingle(54528));
            this.xrLabel24.Name = StringTable.GetText(52460);
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(54532), IntConstants.ReadValue(54536), IntConstants.ReadValue(54540), IntConstants.ReadValue(54544), IntConstants.ReadSingle(54548));
            this.xrLabel24.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(54552), IntConstants.ReadSingle(54556));
            this.xrLabel24.StylePriority.UseFont = IntConstants.ReadValue(54560) != 0;
            this.xrLabel24.StylePriority.UseTextAlignment = IntConstants.ReadValue(54564) != 0;
            this.xrLabel24.Text = StringTable.GetText(52479);
            this.xrLabel24.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(54568);
            this.xrLabel24.WordWrap = IntConstants.ReadValue(54572) != 0;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(54576), (System.Drawing.FontStyle)IntConstants.ReadValue(54580));
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(54584), IntConstants.ReadSingle(54588));
            this.xrLabel11.Name = StringTable.GetText(52490);
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(54592), IntConstants.ReadValue(54596), IntConstants.ReadValue(54600), IntConstants.ReadValue(54604), IntConstants.ReadSingle(54608));
            this.xrLabel11.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(54612), IntConstants.ReadSingle(54616));
            this.xrLabel11.StylePriority.UseFont = IntConstants.ReadValue(54620) != 0;
            this.xrLabel11.StylePriority.UseTextAlignment = IntConstants.ReadValue(54624) != 0;
            this.xrLabel11.Text = StringTable.GetText(52507);
            this.xrLabel11.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(54628);
            this.xrLabel11.WordWrap = IntConstants.ReadValue(54632) != 0;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(54636));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(54640), IntConstants.ReadSingle(54644));
            this.xrLabel7.Name = StringTable.GetText(16429);
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(54648), IntConstants.ReadValue(54652), IntConstants.ReadValue(54656), IntConstants.ReadValue(54660), IntConstants.ReadSingle(54664));
            this.xrLabel7.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(54668), IntConstants.ReadSingle(54672));
            this.xrLabel7.StylePriority.UseFont = IntConstants.ReadValue(54676) != 0;
            this.xrLabel7.StylePriority.UseTextAlignment = IntConstants.ReadValue(54680) != 0;
            this.xrLabel7.Text = StringTable.GetText(52516);
            this.xrLabel7.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(54684);
            this.xrLabel7.WordWrap = IntConstants.ReadValue(54688) != 0;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(54692));
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(54696), IntConstants.ReadSingle(54700));
            this.xrLabel18.Name = StringTable.GetText(52523);
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(54704), IntConstants.ReadValue(54708), IntConstants.ReadValue(54712), IntConstants.ReadValue(54716), IntConstants.ReadSingle(54720));
            this.xrLabel18.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(54724), IntConstants.ReadSingle(54728));
            this.xrLabel18.StylePriority.UseFont = IntConstants.ReadValue(54732) != 0;
            this.xrLabel18.StylePriority.UsePadding = IntConstants.ReadValue(54736) != 0;
            this.xrLabel18.StylePriority.UseTextAlignment = IntConstants.ReadValue(54740) != 0;
            this.xrLabel18.Text = StringTable.GetText(52556);
            this.xrLabel18.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(54744);
            this.xrLabel18.WordWrap = IntConstants.ReadValue(54748) != 0;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(54752));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(54756), IntConstants.ReadSingle(54760));
            this.xrLabel8.Name = StringTable.GetText(52583);
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(54764), IntConstants.ReadValue(54768), IntConstants.ReadValue(54772), IntConstants.ReadValue(54776), IntConstants.ReadSingle(54780));
            this.xrLabel8.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(54784), IntConstants.ReadSingle(54788));
            this.xrLabel8.StylePriority.UseFont = IntConstants.ReadValue(54792) != 0;
            this.xrLabel8.StylePriority.UseTextAlignment = IntConstants.ReadValue(54796) != 0;
            this.xrLabel8.Text = StringTable.GetText(52323);
            this.xrLabel8.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(54800);
            this.xrLabel8.WordWrap = IntConstants.ReadValue(54804) != 0;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(54808), (System.Drawing.FontStyle)IntConstants.ReadValue(54812));
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(54816), IntConstants.ReadSingle(54820));
            this.xrLabel14.Name = StringTable.GetText(52612);
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(54824), IntConstants.ReadValue(54828), IntConstants.ReadValue(54832), IntConstants.ReadValue(54836), IntConstants.ReadSingle(54840));
            this.xrLabel14.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(54844), IntConstants.ReadSingle(54848));
            this.xrLabel14.StylePriority.UseFont = IntConstants.ReadValue(54852) != 0;
            this.xrLabel14.StylePriority.UseTextAlignment = IntConstants.ReadValue(54856) != 0;
            this.xrLabel14.Text = StringTable.GetText(52323);
            this.xrLabel14.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(54860);
            this.xrLabel14.WordWrap = IntConstants.ReadValue(54864) != 0;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(54868), (System.Drawing.FontStyle)IntConstants.ReadValue(54872));
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(54876), IntConstants.ReadSingle(54880));
            this.xrLabel16.Name = StringTable.GetText(52629);
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(54884), IntConstants.ReadValue(54888), IntConstants.ReadValue(54892), IntConstants.ReadValue(54896), IntConstants.ReadSingle(54900));
            this.xrLabel16.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(54904), IntConstants.ReadSingle(54908));
            this.xrLabel16.StylePriority.UseFont = IntConstants.ReadValue(54912) != 0;
            this.xrLabel16.StylePriority.UseTextAlignment = IntConstants.ReadValue(54916) != 0;
            this.xrLabel16.Text = StringTable.GetText(52365);
            this.xrLabel16.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(54920);
            this.xrLabel16.WordWrap = IntConstants.ReadValue(54924) != 0;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(54928), (System.Drawing.FontStyle)IntConstants.ReadValue(54932));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(54936), IntConstants.ReadSingle(54940));
            this.xrLabel9.Name = StringTable.GetText(52646);
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(54944), IntConstants.ReadValue(54948), IntConstants.ReadValue(54952), IntConstants.ReadValue(54956), IntConstants.ReadSingle(54960));
            this.xrLabel9.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(54964), IntConstants.ReadSingle(54968));
            this.xrLabel9.StylePriority.UseFont = IntConstants.ReadValue(54972) != 0;
            this.xrLabel9.StylePriority.UseTextAlignment = IntConstants.ReadValue(54976) != 0;
            this.xrLabel9.Text = StringTable.GetText(52516);
            this.xrLabel9.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(54980);
            this.xrLabel9.WordWrap = IntConstants.ReadValue(54984) != 0;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = IntConstants.ReadSingle(54988);
            this.TopMargin.Name = StringTable.GetText(44455);
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(54992), IntConstants.ReadValue(54996), IntConstants.ReadValue(55000), IntConstants.ReadValue(55004), IntConstants.ReadSingle(55008));
            this.TopMargin.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(55012);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = IntConstants.ReadSingle(55016);
            this.BottomMargin.Name = StringTable.GetText(44474);
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(55020), IntConstants.ReadValue(55024), IntConstants.ReadValue(55028), IntConstants.ReadValue(55032), IntConstants.ReadSingle(55036));
            this.BottomMargin.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(55040);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelDate,
            this.labelCount,
            this.xrLine1,
            this.xrLabel1});
            this.ReportHeader.HeightF = IntConstants.ReadSingle(55064);
            this.ReportHeader.Name = StringTable.GetText(44544);
            // 
            // labelDate
            // 
            this.labelDate.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(55068));
            this.labelDate.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(55072), IntConstants.ReadSingle(55076));
            this.labelDate.Name = StringTable.GetText(52663);
            this.labelDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(55080), IntConstants.ReadValue(55084), IntConstants.ReadValue(55088), IntConstants.ReadValue(55092), IntConstants.ReadSingle(55096));
            this.labelDate.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(55100), IntConstants.ReadSingle(55104));
            this.labelDate.StylePriority.UseFont = IntConstants.ReadValue(55108) != 0;
            this.labelDate.StylePriority.UseTextAlignment = IntConstants.ReadValue(55112) != 0;
            this.labelDate.Text = StringTable.GetText(52682);
            this.labelDate.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(55116);
            // 
            // labelCount
            // 
            this.labelCount.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(55120));
            this.labelCount.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(55124), IntConstants.ReadSingle(55128));
            this.labelCount.Name = StringTable.GetText(52719);
            this.labelCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(55132), IntConstants.ReadValue(55136), IntConstants.ReadValue(55140), IntConstants.ReadValue(55144), IntConstants.ReadSingle(55148));
            this.labelCount.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(55152), IntConstants.ReadSingle(55156));
            this.labelCount.StylePriority.UseFont = IntConstants.ReadValue(55160) != 0;
            this.labelCount.StylePriority.UseTextAlignment = IntConstants.ReadValue(55164) != 0;
            this.labelCount.Text = StringTable.GetText(52740);
            this.labelCount.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(55168);
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(55172), IntConstants.ReadSingle(55176));
            this.xrLine1.Name = StringTable.GetText(52753);
            this.xrLine1.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(55180), IntConstants.ReadSingle(55184));
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = (DevExpress.XtraPrinting.BorderSide)IntConstants.ReadValue(55188);
            this.xrLabel1.Font = new System.Drawing.Font(StringTable.GetText(44423), IntConstants.ReadSingle(55192), (System.Drawing.FontStyle)IntConstants.ReadValue(55196), (System.Drawing.GraphicsUnit)IntConstants.ReadValue(55200), (byte)IntConstants.ReadValue(55204));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(55208), IntConstants.ReadSingle(55212));
            this.xrLabel1.Name = StringTable.GetText(52768);
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(55216), IntConstants.ReadValue(55220), IntConstants.ReadValue(55224), IntConstants.ReadValue(55228), IntConstants.ReadSingle(55232));
            this.xrLabel1.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(55236), IntConstants.ReadSingle(55240));
            this.xrLabel1.StylePriority.UseBorders = IntConstants.ReadValue(55244) != 0;
            this.xrLabel1.StylePriority.UseFont = IntConstants.ReadValue(55248) != 0;
            this.xrLabel1.StylePriority.UseTextAlignment = IntConstants.ReadValue(55252) != 0;
            this.xrLabel1.Text = StringTable.GetText(52779);
            this.xrLabel1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(55256);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2});
            this.GroupHeader1.HeightF = IntConstants.ReadSingle(55268);
            this.GroupHeader1.Name = StringTable.GetText(52794);
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(55272), IntConstants.ReadSingle(55276));
            this.xrLine2.Name = StringTable.GetText(52819);
            this.xrLine2.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(55280), IntConstants.ReadSingle(55284));
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3});
            this.ReportFooter.HeightF = IntConstants.ReadSingle(55296);
            this.ReportFooter.Name = StringTable.GetText(52834);
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadSingle(55300), IntConstants.ReadSingle(55304));
            this.xrLine3.Name = StringTable.GetText(44590);
            this.xrLine3.SizeF = new System.Drawing.SizeF(IntConstants.ReadSingle(55308), IntConstants.ReadSingle(55312));
            // 
            // WorkNewMemberReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.GroupHeader1,
            this.ReportFooter});
            this.Margins = new System.Drawing.Printing.Margins(IntConstants.ReadValue(55344), IntConstants.ReadValue(55348), IntConstants.ReadValue(55352), IntConstants.ReadValue(55356));
            this.PageHeight = IntConstants.ReadValue(55360);
            this.PageWidth = IntConstants.ReadValue(55364);
            this.PaperKind = (System.Drawing.Printing.PaperKind)IntConstants.ReadValue(55368);
            this.SnapGridSize = IntConstants.ReadSingle(55372);
            this.Version = StringTable.GetText(52859);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
