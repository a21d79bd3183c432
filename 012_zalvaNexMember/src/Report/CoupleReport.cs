/*
 * For each member row, prints a caption with the member's name, two embedded CoupleMemberReport
 * sub-reports for the member and the spouse, and a family table of that member's relatives. The
 * DtMember setter makes the member table the report's data source, while DtSpouse and DtFamily
 * only store tables. On each row change, the handler picks the member's family rows, converts
 * their telephone line breaks and gives the family band a new table. The detail band's BeforePrint
 * handler then passes the row's MEM_ID and Spouse_ID to the sub-reports. DtFamily must be set
 * before a preview starts, because the row handler reads it for every member.
 */
using System;
using DevExpress.XtraReports.UI;

namespace zalvaNex.Member.Report {
    public partial class CoupleReport : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.DetailBand detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand reportHeader;
        private DevExpress.XtraReports.UI.XRSubreport subReportMember;
        private DevExpress.XtraReports.UI.XRSubreport subReportSpouse;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMargin;
        private DevExpress.XtraReports.UI.XRLabel labelMemberChineseName;
        private DevExpress.XtraReports.UI.TopMarginBand topMargin;
        private DevExpress.XtraReports.UI.DetailBand detailFamily;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderFamily;
        private DevExpress.XtraReports.UI.XRLabel labelFamilyTitle;
        private DevExpress.XtraReports.UI.XRTable tableFamilyHeader;
        private DevExpress.XtraReports.UI.XRTableRow tableRowFamilyHeader;
        private DevExpress.XtraReports.UI.XRTableCell cellHeaderNameGathering;
        private DevExpress.XtraReports.UI.XRTableCell cellHeaderNameFaith;
        private DevExpress.XtraReports.UI.XRTableCell cellHeaderBaptismalCard;
        private DevExpress.XtraReports.UI.XRTableCell cellHeaderGatheringArea;
        private DevExpress.XtraReports.UI.XRTableCell cellHeaderBelongInfo;
        private DevExpress.XtraReports.UI.XRTable tableFamily;
        private DevExpress.XtraReports.UI.XRTableRow tableRowFamily;
        private DevExpress.XtraReports.UI.XRTableCell cellNameGathering;
        private DevExpress.XtraReports.UI.XRTableCell cellNameFaith;
        private DevExpress.XtraReports.UI.XRTableCell cellBaptismalCard;
        private DevExpress.XtraReports.UI.XRTableCell cellGatheringArea;
        private DevExpress.XtraReports.UI.XRTableCell cellBelongInfoLowerC;
        /// <summary>
        /// The row-changed handler replaces its DataSource on every member row.
        /// </summary>
        public DevExpress.XtraReports.UI.DetailReportBand DetailReportFamily;
        private DevExpress.XtraReports.UI.XRLabel labelMemberID;
        private DevExpress.XtraReports.UI.XRLabel labelGatheringAreaCaption;
        private DevExpress.XtraReports.UI.XRLabel labelSexAge;
        private DevExpress.XtraReports.UI.XRLabel labelFamilyTelephone;
        private DevExpress.XtraReports.UI.XRLabel labelHeadCaption;

        /// <summary>
        /// The row handler reads Chinese_Name, Spouse_ID, Frockname, GatheringAreaID and MEM_ID by
        /// name, and Convert.ToInt32 throws on a DBNull in any of the numeric ones.
        /// </summary>
        private System.Data.DataTable dtMember = new System.Data.DataTable();
        private System.Data.DataTable dtSpouse = new System.Data.DataTable();
        /// <summary>
        /// Rows link to a member through their MEM_ID column, and this table's schema is cloned for
        /// each member's family table.
        /// </summary>
        private System.Data.DataTable dtFamily = new System.Data.DataTable();
        private System.ComponentModel.IContainer components = null;

        public CoupleReport() {
            InitializeComponent();
            // Must follow InitializeComponent, because the bindings attach to controls created
            // there.
            BindFamilyData();
        }

        /// <summary>
        /// 预览报表
        /// </summary>
        public void ShowReportDialog() {
            this.ShowPreviewDialog();
        }

        public void ShowReport() {
            this.ShowPreview();
        }

        /// <summary>
        /// Runs before each detail band print and hands the current row's MEM_ID and Spouse_ID to
        /// the member and spouse sub-report setup.
        /// </summary>
        private void CoupleReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            SetMemberSubreport(subReportMember, this.GetCurrentColumnValue("MEM_ID"));
            SetSpouseSubreport(subReportSpouse, this.GetCurrentColumnValue("Spouse_ID"));
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string Caption {
            get { return this.labelMemberChineseName.Text; }
            set { this.labelMemberChineseName.Text = value; }
        }

        /// <summary>
        /// 信徒
        /// </summary>
        public System.Data.DataTable DtMember {
            // The same table is indexed with e.CurrentRow in the row-changed handler, so both must
            // stay one object.
            set {
                dtMember = value;
                base.DataSource = value;
            }
        }

        /// <summary>
        /// 配偶
        /// </summary>
        public System.Data.DataTable DtSpouse {
            set { this.dtSpouse = value; }
        }

        /// <summary>
        /// 家属
        /// </summary>
        public System.Data.DataTable DtFamily {
            set { this.dtFamily = value; }
        }

        private void BindFamilyData() {
            //家属报表中的数据
            try {
                // Binds family labels and cells to columns by name, so every family table supplied
                // per member must carry these columns.
                this.labelMemberID.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DetailReportFamily.DataSource, "MEM_ID", ""));
                this.labelSexAge.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DetailReportFamily.DataSource, "MEM_SexAge", ""));
                this.labelFamilyTelephone.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DetailReportFamily.DataSource, "MEM_FamilyTelephone", ""));
                this.cellNameGathering.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DetailReportFamily.DataSource, "MEM_NameGathering", ""));
                this.cellNameFaith.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DetailReportFamily.DataSource, "MEM_NameFaith", ""));
                this.cellBaptismalCard.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DetailReportFamily.DataSource, "MEM_BaptismalCard", ""));
                this.cellGatheringArea.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DetailReportFamily.DataSource, "MEM_GatheringArea", ""));
                this.cellBelongInfoLowerC.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DetailReportFamily.DataSource, "MEM_BelongInfoLowerC", ""));
            } catch (System.Exception ex) {
                // A failed binding is only written to the console, and the report is still built
                // without it.
                System.Console.WriteLine(ex.ToString());
            }
        }

        private void CoupleReport_DataSourceRowChanged(object sender, DevExpress.XtraReports.UI.DataSourceRowEventArgs e) {
            this.Caption = this.dtMember.Rows[e.CurrentRow]["Chinese_Name"].ToString();
            // With Spouse_ID 13 the caption becomes the name, a space and Frockname. With 12 or
            // less it stays the name alone.
            if (Convert.ToInt32(this.dtMember.Rows[e.CurrentRow]["Spouse_ID"]) > 12) this.Caption = this.Caption + " " + this.dtMember.Rows[e.CurrentRow]["Frockname"];
            int MemberGatheringArea = Convert.ToInt32(this.dtMember.Rows[e.CurrentRow]["GatheringAreaID"]);
            int MEMID = Convert.ToInt32(this.dtMember.Rows[e.CurrentRow]["MEM_ID"]);
            // Clone copies only the schema, so each member starts with an empty family table.
            System.Data.DataTable FamilyClone = this.dtFamily.Clone();
            // Builds a filter such as "MEM_ID=57". No match gives an empty array and an empty
            // family band.
            System.Data.DataRow[] drFamilyArray = this.dtFamily.Select("MEM_ID=" + MEMID);
            for (int i = 0; i < drFamilyArray.Length; i += 1) {
                // Turns "<br/>" and "<BR/>" into newlines for the multiline telephone label. Other
                // casings such as "<Br/>" are left as they are. The change is written into the
                // dtFamily row itself.
                drFamilyArray[i]["MEM_FamilyTelephone"] = drFamilyArray[i]["MEM_FamilyTelephone"].ToString().Replace("<br/>", Environment.NewLine).Replace("<BR/>", Environment.NewLine);
                // ItemArray values go in by column order, which matches because the clone shares
                // dtFamily's schema.
                System.Data.DataRow drNew = FamilyClone.Rows.Add(drFamilyArray[i].ItemArray);
            }
            // A fresh table per row keeps earlier members' relatives out of this member's band.
            this.DetailReportFamily.DataSource = FamilyClone;
        }

        /// <summary>
        /// With Dpi 254, sizes are in tenths of a millimetre, so the 1600 by 2100 page is 160 by
        /// 210 mm. Header cells and data cells share the same weights (sum about 0.9606), so their
        /// columns line up. The last lines wire the row-changed and BeforePrint handlers.
        /// </summary>
        private void InitializeComponent() {
            this.detail = new DevExpress.XtraReports.UI.DetailBand();
            this.labelMemberID = new DevExpress.XtraReports.UI.XRLabel();
            this.subReportSpouse = new DevExpress.XtraReports.UI.XRSubreport();
            this.subReportMember = new DevExpress.XtraReports.UI.XRSubreport();
            this.labelMemberChineseName = new DevExpress.XtraReports.UI.XRLabel();
            this.reportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.bottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.topMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.DetailReportFamily = new DevExpress.XtraReports.UI.DetailReportBand();
            this.detailFamily = new DevExpress.XtraReports.UI.DetailBand();
            this.tableFamily = new DevExpress.XtraReports.UI.XRTable();
            this.tableRowFamily = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellNameGathering = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNameFaith = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBaptismalCard = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGatheringArea = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBelongInfoLowerC = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderFamily = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.labelFamilyTelephone = new DevExpress.XtraReports.UI.XRLabel();
            this.labelHeadCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.labelGatheringAreaCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.labelSexAge = new DevExpress.XtraReports.UI.XRLabel();
            this.labelFamilyTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.tableFamilyHeader = new DevExpress.XtraReports.UI.XRTable();
            this.tableRowFamilyHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellHeaderNameGathering = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeaderNameFaith = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeaderBaptismalCard = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeaderGatheringArea = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeaderBelongInfo = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize) (this.tableFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.tableFamilyHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this)).BeginInit();
            this.detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelMemberID,
            this.subReportSpouse,
            this.subReportMember,
            this.labelMemberChineseName});
            this.detail.Dpi = 254.0F;
            this.detail.HeightF = 1071F;
            this.detail.Name = "Detail";
            this.detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.labelMemberID.Dpi = 254.0F;
            this.labelMemberID.ForeColor = System.Drawing.Color.Transparent;
            this.labelMemberID.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelMemberID.Name = "MEM_ID";
            this.labelMemberID.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.labelMemberID.SizeF = new System.Drawing.SizeF(73F, 57F);
            this.labelMemberID.StylePriority.UseForeColor = false;
            this.labelMemberID.Text = "MEM_ID";
            this.subReportSpouse.Dpi = 254.0F;
            this.subReportSpouse.LocationFloat = new DevExpress.Utils.PointFloat(539F, 755F);
            this.subReportSpouse.Name = "subReportSpouse";
            this.subReportSpouse.ReportSource = new CoupleMemberReport();
            this.subReportSpouse.SizeF = new System.Drawing.SizeF(421F, 239F);
            this.subReportMember.Dpi = 254.0F;
            this.subReportMember.LocationFloat = new DevExpress.Utils.PointFloat(223F, 248F);
            this.subReportMember.Name = "subReportMember";
            this.subReportMember.ReportSource = new CoupleMemberReport();
            this.subReportMember.SizeF = new System.Drawing.SizeF(421F, 239F);
            this.labelMemberChineseName.BackColor = System.Drawing.Color.Transparent;
            this.labelMemberChineseName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labelMemberChineseName.BorderWidth = 1F;
            this.labelMemberChineseName.Dpi = 254.0F;
            this.labelMemberChineseName.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.labelMemberChineseName.ForeColor = System.Drawing.Color.Black;
            this.labelMemberChineseName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 166F);
            this.labelMemberChineseName.Name = "labelMemberChinese_Name";
            this.labelMemberChineseName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.labelMemberChineseName.SizeF = new System.Drawing.SizeF(183F, 66F);
            this.labelMemberChineseName.Text = "信徒编号";
            this.labelMemberChineseName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.reportHeader.Dpi = 254.0F;
            this.reportHeader.HeightF = 0F;
            this.reportHeader.Name = "ReportHeader";
            this.reportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.reportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.bottomMargin.Dpi = 254.0F;
            this.bottomMargin.HeightF = 0F;
            this.bottomMargin.Name = "BottomMargin";
            this.bottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.topMargin.Dpi = 254.0F;
            this.topMargin.HeightF = 0F;
            this.topMargin.Name = "TopMargin";
            this.DetailReportFamily.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.detailFamily, this.groupHeaderFamily });
            this.DetailReportFamily.Dpi = 254.0F;
            this.DetailReportFamily.Level = 0;
            this.DetailReportFamily.Name = "DetailReportFamily";
            this.detailFamily.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.tableFamily });
            this.detailFamily.Dpi = 254.0F;
            this.detailFamily.HeightF = 53F;
            this.detailFamily.Name = "DetailReport1_Detail";
            this.tableFamily.BackColor = System.Drawing.Color.Empty;
            this.tableFamily.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.tableFamily.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableFamily.Dpi = 254.0F;
            this.tableFamily.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableFamily.Name = "table2";
            this.tableFamily.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.tableFamily.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.tableRowFamily });
            this.tableFamily.SizeF = new System.Drawing.SizeF(1588F, 53F);
            this.tableFamily.StylePriority.UseBackColor = false;
            this.tableFamily.StylePriority.UseBorderColor = false;
            this.tableFamily.StylePriority.UseBorders = false;
            this.tableFamily.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tableRowFamily.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellNameGathering,
            this.cellNameFaith,
            this.cellBaptismalCard,
            this.cellGatheringArea,
            this.cellBelongInfoLowerC});
            this.tableRowFamily.Dpi = 254.0F;
            this.tableRowFamily.Name = "tableRow1";
            this.tableRowFamily.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.tableRowFamily.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tableRowFamily.Weight = 1D;
            this.cellNameGathering.Dpi = 254.0F;
            this.cellNameGathering.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.cellNameGathering.Name = "MEM_NameGathering";
            this.cellNameGathering.Padding = new DevExpress.XtraPrinting.PaddingInfo(19, 19, 0, 0, 100F);
            this.cellNameGathering.StylePriority.UseFont = false;
            this.cellNameGathering.Text = "MEM_NameGathering";
            this.cellNameGathering.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellNameGathering.Weight = 0.19573677359710803D;
            this.cellNameFaith.Dpi = 254.0F;
            this.cellNameFaith.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.cellNameFaith.Name = "MEM_NameFaith";
            this.cellNameFaith.Padding = new DevExpress.XtraPrinting.PaddingInfo(19, 19, 0, 0, 100F);
            this.cellNameFaith.StylePriority.UseFont = false;
            this.cellNameFaith.StylePriority.UsePadding = false;
            this.cellNameFaith.StylePriority.UseTextAlignment = false;
            this.cellNameFaith.Text = "MEM_NameGathering";
            this.cellNameFaith.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellNameFaith.Weight = 0.17253253273374812D;
            this.cellBaptismalCard.Dpi = 254.0F;
            this.cellBaptismalCard.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.cellBaptismalCard.Name = "MEM_BaptismalCard";
            this.cellBaptismalCard.Padding = new DevExpress.XtraPrinting.PaddingInfo(19, 19, 0, 0, 100F);
            this.cellBaptismalCard.StylePriority.UseFont = false;
            this.cellBaptismalCard.Text = "MEM_NameGathering";
            this.cellBaptismalCard.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellBaptismalCard.Weight = 0.276042811516847D;
            this.cellGatheringArea.Dpi = 254.0F;
            this.cellGatheringArea.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.cellGatheringArea.Name = "MEM_GatheringArea";
            this.cellGatheringArea.Padding = new DevExpress.XtraPrinting.PaddingInfo(19, 19, 0, 0, 100F);
            this.cellGatheringArea.StylePriority.UseFont = false;
            this.cellGatheringArea.Text = "MEM_NameGathering";
            this.cellGatheringArea.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellGatheringArea.Weight = 0.15484783192930535D;
            this.cellBelongInfoLowerC.Dpi = 254.0F;
            this.cellBelongInfoLowerC.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.cellBelongInfoLowerC.Name = "MEM_BelongInfoLowerC";
            this.cellBelongInfoLowerC.Padding = new DevExpress.XtraPrinting.PaddingInfo(19, 19, 0, 0, 100F);
            this.cellBelongInfoLowerC.StylePriority.UseFont = false;
            this.cellBelongInfoLowerC.StylePriority.UsePadding = false;
            this.cellBelongInfoLowerC.StylePriority.UseTextAlignment = false;
            this.cellBelongInfoLowerC.Text = "MEM_NameGathering";
            this.cellBelongInfoLowerC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellBelongInfoLowerC.Weight = 0.16142456489701923D;
            this.groupHeaderFamily.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelFamilyTelephone,
            this.labelHeadCaption,
            this.labelGatheringAreaCaption,
            this.labelSexAge,
            this.labelFamilyTitle,
            this.tableFamilyHeader});
            this.groupHeaderFamily.Dpi = 254.0F;
            this.groupHeaderFamily.HeightF = 120F;
            this.groupHeaderFamily.Name = "DetailReport1_ReportHeader";
            this.labelFamilyTelephone.Dpi = 254.0F;
            this.labelFamilyTelephone.Font = new System.Drawing.Font("微软雅黑", 11.75F);
            this.labelFamilyTelephone.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.002F);
            this.labelFamilyTelephone.Multiline = true;
            this.labelFamilyTelephone.Name = "MEM_FamilyTelephone";
            this.labelFamilyTelephone.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.labelFamilyTelephone.SizeF = new System.Drawing.SizeF(425F, 70F);
            this.labelFamilyTelephone.StylePriority.UseFont = false;
            this.labelFamilyTelephone.StylePriority.UsePadding = false;
            this.labelHeadCaption.Dpi = 254.0F;
            this.labelHeadCaption.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelHeadCaption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHeadCaption.LocationFloat = new DevExpress.Utils.PointFloat(1067F, 39.99999F);
            this.labelHeadCaption.Name = "xrLabel22";
            this.labelHeadCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.labelHeadCaption.SizeF = new System.Drawing.SizeF(167F, 45F);
            this.labelHeadCaption.StylePriority.UseFont = false;
            this.labelHeadCaption.StylePriority.UseForeColor = false;
            this.labelHeadCaption.StylePriority.UsePadding = false;
            this.labelHeadCaption.Text = "族长";
            this.labelGatheringAreaCaption.Dpi = 254.0F;
            this.labelGatheringAreaCaption.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelGatheringAreaCaption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelGatheringAreaCaption.LocationFloat = new DevExpress.Utils.PointFloat(746F, 39.99999F);
            this.labelGatheringAreaCaption.Name = "xrLabel23";
            this.labelGatheringAreaCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.labelGatheringAreaCaption.SizeF = new System.Drawing.SizeF(255F, 45F);
            this.labelGatheringAreaCaption.StylePriority.UseFont = false;
            this.labelGatheringAreaCaption.StylePriority.UseForeColor = false;
            this.labelGatheringAreaCaption.StylePriority.UsePadding = false;
            this.labelGatheringAreaCaption.Text = "聚会区域";
            this.labelSexAge.Dpi = 254.0F;
            this.labelSexAge.Font = new System.Drawing.Font("微软雅黑", 11.75F);
            this.labelSexAge.LocationFloat = new DevExpress.Utils.PointFloat(445F, 25.00200F);
            this.labelSexAge.Name = "MEM_SexAge";
            this.labelSexAge.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.labelSexAge.SizeF = new System.Drawing.SizeF(285F, 70F);
            this.labelSexAge.StylePriority.UseFont = false;
            this.labelSexAge.StylePriority.UsePadding = false;
            this.labelFamilyTitle.Dpi = 254.0F;
            this.labelFamilyTitle.Font = new System.Drawing.Font("微软雅黑", 26.1F, System.Drawing.FontStyle.Bold);
            this.labelFamilyTitle.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (1)))), ((int) (((byte) (0)))), ((int) (((byte) (155)))));
            this.labelFamilyTitle.LocationFloat = new DevExpress.Utils.PointFloat(871F, 0F);
            this.labelFamilyTitle.Name = "MemberID";
            this.labelFamilyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.labelFamilyTitle.SizeF = new System.Drawing.SizeF(354F, 40F);
            this.labelFamilyTitle.StylePriority.UseFont = false;
            this.labelFamilyTitle.StylePriority.UseForeColor = false;
            this.labelFamilyTitle.StylePriority.UsePadding = false;
            this.labelFamilyTitle.Text = "家属";
            this.tableFamilyHeader.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (91)))), ((int) (((byte) (155)))), ((int) (((byte) (213)))));
            this.tableFamilyHeader.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (32)))), ((int) (((byte) (96)))));
            this.tableFamilyHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableFamilyHeader.Dpi = 254.0F;
            this.tableFamilyHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 67F);
            this.tableFamilyHeader.Name = "table1";
            this.tableFamilyHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.tableFamilyHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.tableRowFamilyHeader });
            this.tableFamilyHeader.SizeF = new System.Drawing.SizeF(1588F, 53F);
            this.tableFamilyHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tableRowFamilyHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHeaderNameGathering,
            this.cellHeaderNameFaith,
            this.cellHeaderBaptismalCard,
            this.cellHeaderGatheringArea,
            this.cellHeaderBelongInfo});
            this.tableRowFamilyHeader.Dpi = 254.0F;
            this.tableRowFamilyHeader.Name = "tableRow3";
            this.tableRowFamilyHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.tableRowFamilyHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tableRowFamilyHeader.Weight = 1D;
            this.cellHeaderNameGathering.Dpi = 254.0F;
            this.cellHeaderNameGathering.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.cellHeaderNameGathering.Name = "tableCell8";
            this.cellHeaderNameGathering.Padding = new DevExpress.XtraPrinting.PaddingInfo(19, 19, 0, 0, 100F);
            this.cellHeaderNameGathering.Text = "信徒编号";
            this.cellHeaderNameGathering.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeaderNameGathering.Weight = 0.19573677359710803D;
            this.cellHeaderNameFaith.Dpi = 254.0F;
            this.cellHeaderNameFaith.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.cellHeaderNameFaith.Name = "tableCell9";
            this.cellHeaderNameFaith.Padding = new DevExpress.XtraPrinting.PaddingInfo(19, 19, 0, 0, 100F);
            this.cellHeaderNameFaith.StylePriority.UseFont = false;
            this.cellHeaderNameFaith.StylePriority.UsePadding = false;
            this.cellHeaderNameFaith.StylePriority.UseTextAlignment = false;
            this.cellHeaderNameFaith.Text = "教内名字";
            this.cellHeaderNameFaith.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeaderNameFaith.Weight = 0.17253253273374812D;
            this.cellHeaderBaptismalCard.Dpi = 254.0F;
            this.cellHeaderBaptismalCard.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.cellHeaderBaptismalCard.Name = "tableCell10";
            this.cellHeaderBaptismalCard.Padding = new DevExpress.XtraPrinting.PaddingInfo(19, 19, 0, 0, 100F);
            this.cellHeaderBaptismalCard.Text = "统领证";
            this.cellHeaderBaptismalCard.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeaderBaptismalCard.Weight = 0.276042811516847D;
            this.cellHeaderGatheringArea.Dpi = 254.0F;
            this.cellHeaderGatheringArea.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.cellHeaderGatheringArea.Name = "tableCell11";
            this.cellHeaderGatheringArea.Padding = new DevExpress.XtraPrinting.PaddingInfo(19, 19, 0, 0, 100F);
            this.cellHeaderGatheringArea.Text = "负责区域";
            this.cellHeaderGatheringArea.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeaderGatheringArea.Weight = 0.15484783192930535D;
            this.cellHeaderBelongInfo.Dpi = 254.0F;
            this.cellHeaderBelongInfo.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.cellHeaderBelongInfo.Name = "tableCell12";
            this.cellHeaderBelongInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(19, 19, 0, 0, 100F);
            this.cellHeaderBelongInfo.StylePriority.UseFont = false;
            this.cellHeaderBelongInfo.StylePriority.UsePadding = false;
            this.cellHeaderBelongInfo.StylePriority.UseTextAlignment = false;
            this.cellHeaderBelongInfo.Text = "属灵状态";
            this.cellHeaderBelongInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeaderBelongInfo.Weight = 0.16142456489701923D;
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detail,
            this.reportHeader,
            this.bottomMargin,
            this.topMargin,
            this.DetailReportFamily});
            this.Margins = new System.Drawing.Printing.Margins(60, 25, 132, 50);
            this.PageHeight = 2100;
            this.PageWidth = 1600;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.SnapGridSize = 25F;
            this.Version = "11.2";
            this.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.CoupleReport_DataSourceRowChanged);
            this.detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.CoupleReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize) (this.tableFamily)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.tableFamilyHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this)).EndInit();
        }
    }
}
