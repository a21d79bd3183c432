/*
 * Prints one section per row of the member table. Each section has a caption naming the member
 * and, when there is a spouse, the spouse; two CoupleMemberReport subreports for the member and
 * the spouse; and two nested detail reports that show the family rows and group rows for that
 * row's FamilyID. Callers assign the tables through the write-only properties and then open a
 * preview, and DtMember becomes the report's data source. On each main row change,
 * DetailFamily_DataSourceRowChanged rebuilds the caption and gives both detail reports copies
 * filtered by FamilyID, while the Detail band's BeforePrint handler fills the subreports.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Reporting;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraReports.Configuration;
using ReportHelpers;
namespace zalvaNex.Member.Report
{
    public partial class CouplePhotoGroupReport : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport1;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport2;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.DetailBand DetailFamily;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupEdu;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        /// <summary>
        /// Public, unlike the other bands, so code outside this class can reach the family detail
        /// report.
        /// </summary>
        public DevExpress.XtraReports.UI.DetailReportBand DetailReportFamily;
        private DevExpress.XtraReports.UI.XRLabel lblNama;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.DetailReportBand detailReport;
        private DevExpress.XtraReports.UI.DetailBand DetailReport1_Detail1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupImage;
        /// <summary>
        /// Working tables set by the properties below. dtTempMember must be the same table as the
        /// report's DataSource, because the row-change handler indexes it by the report's current
        /// row number.
        /// </summary>
        private DataTable dtTempMember = new DataTable();
        private DataTable dtTempSpouse = new DataTable();
        private DataTable dtFamily = new DataTable();
        private DataTable dtEdu = new DataTable();
        private DataTable dtGroup = new DataTable();
        private System.ComponentModel.IContainer components = ContainerHolder.Container;
        
        public CouplePhotoGroupReport()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the bindings refer to controls and bands
            // created there.
            InitCustom();
        }
        
        public void ShowReportDialog()
        {
            // Opens a modal preview; ShowReport below opens a non-modal one.
            this.ShowPreviewDialog();
        }
        
        public void ShowReport()
        {
            this.ShowPreview();
        }
        
        private void xrLabel1_BeforePrint(
                    object sender,
                    PrintEventArgs e)
        {
            // Fills the left and right CoupleMemberReport subreports with the member and the
            // spouse from the current main row. This is wired to the Detail band's BeforePrint event,
            // not to the xrLabel1 event its name suggests.
            ProcessSubReport(xrSubreport1, this.GetCurrentColumnValue("MemberID"));
            ProcessSubReport(xrSubreport2, this.GetCurrentColumnValue("SpouseID"));
        }

        #region properties   
        /// <summary>
        /// Backed by xrLabel1's text, so setting it during a row change changes what that label
        /// prints for the current row.
        /// </summary>
        public string Caption
        {
            get
            {
                return xrLabel1.Text;
            }
            set
            {
                xrLabel1.Text = value;
            }
        }

        public DataTable DtMember
        {
            set
            {
                dtTempMember = value;
                // Holding the same table in both places lets DetailFamily_DataSourceRowChanged use
                // e.CurrentRow directly as an index into dtTempMember.
                DataSource = value;
            }
        }

        public DataTable DtSpouse
        {
            set { dtTempSpouse = value; }
        }

        public DataTable DtFamily
        {
            set { dtFamily = value; }
        }

        public DataTable EducationRecords
        {
            set { dtEdu = value; }
        }

        public DataTable DtGroup
        {
            set { dtGroup = value; }
        }

        #endregion properties

        /// <summary>
        /// Adds data bindings in code. Each XRBinding receives the DataSource the band or report
        /// holds at construction, before any table is assigned through the properties, and
        /// InitializeComponent assigns none to DetailReportFamily, detailReport or the report
        /// itself.
        /// </summary>
        void InitCustom()
        {
            try
            {
                lblNama.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, "MemberID"));
                xrLabel5.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, "NamaKK"));

                xrTableCell15.DataBindings.Add(new XRBinding("Text", detailReport.DataSource, "NamaSekolahSubsidiD3"));
                xrTableCell16.DataBindings.Add(new XRBinding("Text", detailReport.DataSource, "NamaSekolahD4"));
                xrTableCell18.DataBindings.Add(new XRBinding("Text", detailReport.DataSource, "NamaSekolahS2"));
                xrPictureBox1.DataBindings.Add(new XRBinding("Image", this.DataSource, "Photo"));
                xrTableCell6.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, "RegisterDate"));
                xrTableCell9.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, "Address"));
                xrTableCell11.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, "CityName"));
                xrTableCell13.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, "MariageDate"));
                xrTableCell7.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, "Phone1"));
            }
            catch (Exception x)
            {
                // An exception from any Add skips the remaining bindings. It is only written to
                // the console, and the report is still constructed.
                Console.WriteLine(x.ToString());
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs for each main row, so the detail reports of that row print from tables cut down to
        /// its family.
        /// </summary>
        private void DetailFamily_DataSourceRowChanged(
                    object sender,
                    DataSourceRowEventArgs e)
        {
            Caption = dtTempMember.Rows[e.CurrentRow]["NamaKeluar"].ToString();

            // A SpouseID of 0 means no spouse, and DBNull in SpouseID or FamilyID makes
            // Convert.ToInt32 throw. With NamaKeluar "A" and SpouseName "B" the caption becomes
            // "ABpk/Ibu B", since no separator is inserted before the prefix.
            if (Convert.ToInt32(dtTempMember.Rows[e.CurrentRow]["SpouseID"]) != 0)
                Caption = Caption + "Bpk/Ibu " + dtTempMember.Rows[e.CurrentRow]["SpouseName"];

            int FID = Convert.ToInt32(dtTempMember.Rows[e.CurrentRow]["FamilyID"]);
            int fileldID = Convert.ToInt32(dtTempMember.Rows[e.CurrentRow]["MemberID"]);

            // Clone copies only the schema, so temp starts empty with dtFamily's columns. Adding
            // each match's ItemArray copies the values into new rows, because a DataRow cannot
            // belong to two tables.
            DataTable temp = dtFamily.Clone();
            // FID is an int, so the filter reads like "FamilyID = 7". dtFamily must have a
            // FamilyID column or Select throws, and no match leaves temp empty so the family
            // detail prints no rows.
            DataRow[] rows = dtFamily.Select("FamilyID = " + FID);

            for (int x = 0; x < rows.Length; x += 1)
            {
                DataRow newRow = temp.Rows.Add(rows[x].ItemArray);
            }

            // A fresh table is built for each main row and replaces the previous one.
            DetailReportFamily.DataSource = temp;

            DataTable tempgroup = dtGroup.Clone();
            // Same copy-and-filter as above, applied to the group rows shown by detailReport;
            // DtGroup likewise needs a FamilyID column.
            rows = dtGroup.Select("FamilyID = " + FID);

            for (int x = 0; x < rows.Length; x += 1)
            {
                DataRow newRow = tempgroup.Rows.Add(rows[x].ItemArray);
            }

            detailReport.DataSource = tempgroup;
        }

        /// <summary>
        /// Builds the band tree. Detail holds the caption label, lblNama and two separate
        /// CoupleMemberReport instances, while DetailReportFamily and detailReport hold the family
        /// and group bands. Layout numbers and names are read from EmbeddedData and EmbeddedStrings
        /// by offset. Between the BeginInit and EndInit calls it also attaches
        /// DetailFamily_DataSourceRowChanged to the report's DataSourceRowChanged and
        /// xrLabel1_BeforePrint to Detail.BeforePrint.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CouplePhotoGroupReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblNama = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSubreport2 = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrSubreport1 = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.DetailReportFamily = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailFamily = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupEdu = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailReport1_Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupImage = new DevExpress.XtraReports.UI.GroupHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblNama,
            this.xrSubreport2,
            this.xrSubreport1,
            this.xrLabel1});
            this.Detail.Dpi = EmbeddedData.ReadFloat(22356);
            this.Detail.HeightF = EmbeddedData.ReadFloat(22360);
            this.Detail.Name = EmbeddedStrings.ReadString(151);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(22364), EmbeddedData.ReadInt(22368), EmbeddedData.ReadInt(22372), EmbeddedData.ReadInt(22376), EmbeddedData.ReadFloat(22380));
            this.Detail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(22384);
            // 
            // lblNama
            // 
            this.lblNama.Dpi = EmbeddedData.ReadFloat(22388);
            this.lblNama.ForeColor = System.Drawing.Color.Transparent;
            this.lblNama.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(22392), EmbeddedData.ReadFloat(22396));
            this.lblNama.Name = "MemberID";
            this.lblNama.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(22400), EmbeddedData.ReadInt(22404), EmbeddedData.ReadInt(22408), EmbeddedData.ReadInt(22412), EmbeddedData.ReadFloat(22416));
            this.lblNama.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(22420), EmbeddedData.ReadFloat(22424));
            this.lblNama.StylePriority.UseForeColor = EmbeddedData.ReadInt(22428) != 0;
            this.lblNama.Text = "MemberID";
            // 
            // xrSubreport2
            // 
            this.xrSubreport2.Dpi = EmbeddedData.ReadFloat(22432);
            this.xrSubreport2.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(22436), EmbeddedData.ReadFloat(22440));
            this.xrSubreport2.Name = EmbeddedStrings.ReadString(3984);
            this.xrSubreport2.ReportSource = new CoupleMemberReport();
            this.xrSubreport2.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(22444), EmbeddedData.ReadFloat(22448));
            // 
            // xrSubreport1
            // 
            this.xrSubreport1.Dpi = EmbeddedData.ReadFloat(22452);
            this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(22456), EmbeddedData.ReadFloat(22460));
            this.xrSubreport1.Name = EmbeddedStrings.ReadString(4009);
            this.xrSubreport1.ReportSource = new CoupleMemberReport();
            this.xrSubreport1.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(22464), EmbeddedData.ReadFloat(22468));
            // 
            // xrLabel1
            // 
            this.xrLabel1.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel1.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(22472);
            this.xrLabel1.BorderWidth = EmbeddedData.ReadFloat(22476);
            this.xrLabel1.Dpi = EmbeddedData.ReadFloat(22480);
            this.xrLabel1.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(22484));
            this.xrLabel1.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(22488), EmbeddedData.ReadFloat(22492));
            this.xrLabel1.Name = EmbeddedStrings.ReadString(1473);
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(22496), EmbeddedData.ReadInt(22500), EmbeddedData.ReadInt(22504), EmbeddedData.ReadInt(22508), EmbeddedData.ReadFloat(22512));
            this.xrLabel1.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(22516), EmbeddedData.ReadFloat(22520));
            this.xrLabel1.Text = EmbeddedStrings.ReadString(498);
            this.xrLabel1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(22524);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Dpi = EmbeddedData.ReadFloat(22528);
            this.ReportHeader.HeightF = EmbeddedData.ReadFloat(22532);
            this.ReportHeader.Name = EmbeddedStrings.ReadString(4034);
            this.ReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(22536), EmbeddedData.ReadInt(22540), EmbeddedData.ReadInt(22544), EmbeddedData.ReadInt(22548), EmbeddedData.ReadFloat(22552));
            this.ReportHeader.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(22556);
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = EmbeddedData.ReadFloat(22560);
            this.BottomMargin.HeightF = EmbeddedData.ReadFloat(22564);
            this.BottomMargin.Name = EmbeddedStrings.ReadString(1427);
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(22568), EmbeddedData.ReadInt(22572), EmbeddedData.ReadInt(22576), EmbeddedData.ReadInt(22580), EmbeddedData.ReadFloat(22584));
            this.BottomMargin.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(22588);
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = EmbeddedData.ReadFloat(22592);
            this.TopMargin.HeightF = EmbeddedData.ReadFloat(22596);
            this.TopMargin.Name = EmbeddedStrings.ReadString(354);
            // 
            // DetailReportFamily
            // 
            this.DetailReportFamily.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailFamily,
            this.GroupEdu});
            this.DetailReportFamily.Dpi = EmbeddedData.ReadFloat(22612);
            this.DetailReportFamily.Level = EmbeddedData.ReadInt(22616);
            this.DetailReportFamily.Name = EmbeddedStrings.ReadString(4059);
            // 
            // DetailFamily
            // 
            this.DetailFamily.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1,
            this.xrTable3});
            this.DetailFamily.Dpi = EmbeddedData.ReadFloat(22632);
            this.DetailFamily.HeightF = EmbeddedData.ReadFloat(22636);
            this.DetailFamily.Name = EmbeddedStrings.ReadString(4096);
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.xrPictureBox1.BorderColor = System.Drawing.Color.DimGray;
            this.xrPictureBox1.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(22640);
            this.xrPictureBox1.BorderWidth = EmbeddedData.ReadFloat(22644);
            this.xrPictureBox1.Dpi = EmbeddedData.ReadFloat(22648);
            this.xrPictureBox1.Image = (System.Drawing.Image)resources.GetObject(EmbeddedStrings.ReadString(4702));
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(22652), EmbeddedData.ReadFloat(22656));
            this.xrPictureBox1.Name = EmbeddedStrings.ReadString(4741);
            this.xrPictureBox1.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(22660), EmbeddedData.ReadInt(22664), EmbeddedData.ReadInt(22668), EmbeddedData.ReadInt(22672), EmbeddedData.ReadFloat(22676));
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(22680), EmbeddedData.ReadFloat(22684));
            this.xrPictureBox1.Sizing = (DevExpress.XtraPrinting.ImageSizeMode)EmbeddedData.ReadInt(22688);
            this.xrPictureBox1.StylePriority.UseBackColor = EmbeddedData.ReadInt(22692) != 0;
            this.xrPictureBox1.StylePriority.UseBorderColor = EmbeddedData.ReadInt(22696) != 0;
            this.xrPictureBox1.StylePriority.UseBorders = EmbeddedData.ReadInt(22700) != 0;
            this.xrPictureBox1.StylePriority.UseBorderWidth = EmbeddedData.ReadInt(22704) != 0;
            this.xrPictureBox1.StylePriority.UsePadding = EmbeddedData.ReadInt(22708) != 0;
            // 
            // xrTable3
            // 
            this.xrTable3.BackColor = System.Drawing.Color.Empty;
            this.xrTable3.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(22712), EmbeddedData.ReadInt(22716), EmbeddedData.ReadInt(22720));
            this.xrTable3.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(22724);
            this.xrTable3.Dpi = EmbeddedData.ReadFloat(22728);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(22732), EmbeddedData.ReadFloat(22736));
            this.xrTable3.Name = EmbeddedStrings.ReadString(2061);
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(22740), EmbeddedData.ReadInt(22744), EmbeddedData.ReadInt(22748), EmbeddedData.ReadInt(22752), EmbeddedData.ReadFloat(22756));
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(22768), EmbeddedData.ReadFloat(22772));
            this.xrTable3.StylePriority.UseBackColor = EmbeddedData.ReadInt(22776) != 0;
            this.xrTable3.StylePriority.UseBorderColor = EmbeddedData.ReadInt(22780) != 0;
            this.xrTable3.StylePriority.UseBorders = EmbeddedData.ReadInt(22784) != 0;
            this.xrTable3.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(22788);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.xrTableCell6,
            this.xrTableCell7,
            this.xrTableCell9,
            this.xrTableCell11,
            this.xrTableCell13});
            this.xrTableRow3.Dpi = EmbeddedData.ReadFloat(22820);
            this.xrTableRow3.Name = EmbeddedStrings.ReadString(2078);
            this.xrTableRow3.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(22824), EmbeddedData.ReadInt(22828), EmbeddedData.ReadInt(22832), EmbeddedData.ReadInt(22836), EmbeddedData.ReadFloat(22840));
            this.xrTableRow3.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(22844);
            this.xrTableRow3.Weight = EmbeddedData.ReadDouble(22848);
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Dpi = EmbeddedData.ReadFloat(22856);
            this.xrTableCell8.Name = EmbeddedStrings.ReadString(5105);
            this.xrTableCell8.Weight = EmbeddedData.ReadDouble(22860);
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Dpi = EmbeddedData.ReadFloat(22868);
            this.xrTableCell6.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(22872));
            this.xrTableCell6.Name = EmbeddedStrings.ReadString(4121);
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(22876), EmbeddedData.ReadInt(22880), EmbeddedData.ReadInt(22884), EmbeddedData.ReadInt(22888), EmbeddedData.ReadFloat(22892));
            this.xrTableCell6.StylePriority.UseFont = EmbeddedData.ReadInt(22896) != 0;
            this.xrTableCell6.Text = EmbeddedStrings.ReadString(4144);
            this.xrTableCell6.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(22900);
            this.xrTableCell6.Weight = EmbeddedData.ReadDouble(22904);
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Dpi = EmbeddedData.ReadFloat(22912);
            this.xrTableCell7.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(22916));
            this.xrTableCell7.Name = EmbeddedStrings.ReadString(4147);
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(22920), EmbeddedData.ReadInt(22924), EmbeddedData.ReadInt(22928), EmbeddedData.ReadInt(22932), EmbeddedData.ReadFloat(22936));
            this.xrTableCell7.StylePriority.UseFont = EmbeddedData.ReadInt(22940) != 0;
            this.xrTableCell7.StylePriority.UsePadding = EmbeddedData.ReadInt(22944) != 0;
            this.xrTableCell7.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(22948) != 0;
            this.xrTableCell7.Text = EmbeddedStrings.ReadString(4144);
            this.xrTableCell7.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(22952);
            this.xrTableCell7.Weight = EmbeddedData.ReadDouble(22956);
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Dpi = EmbeddedData.ReadFloat(22964);
            this.xrTableCell9.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(22968));
            this.xrTableCell9.Name = EmbeddedStrings.ReadString(4178);
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(22972), EmbeddedData.ReadInt(22976), EmbeddedData.ReadInt(22980), EmbeddedData.ReadInt(22984), EmbeddedData.ReadFloat(22988));
            this.xrTableCell9.StylePriority.UseFont = EmbeddedData.ReadInt(22992) != 0;
            this.xrTableCell9.Text = EmbeddedStrings.ReadString(4144);
            this.xrTableCell9.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(22996);
            this.xrTableCell9.Weight = EmbeddedData.ReadDouble(23000);
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Dpi = EmbeddedData.ReadFloat(23008);
            this.xrTableCell11.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(23012));
            this.xrTableCell11.Name = EmbeddedStrings.ReadString(4193);
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(23016), EmbeddedData.ReadInt(23020), EmbeddedData.ReadInt(23024), EmbeddedData.ReadInt(23028), EmbeddedData.ReadFloat(23032));
            this.xrTableCell11.StylePriority.UseFont = EmbeddedData.ReadInt(23036) != 0;
            this.xrTableCell11.Text = EmbeddedStrings.ReadString(4144);
            this.xrTableCell11.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(23040);
            this.xrTableCell11.Weight = EmbeddedData.ReadDouble(23044);
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Dpi = EmbeddedData.ReadFloat(23052);
            this.xrTableCell13.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(23056));
            this.xrTableCell13.Name = EmbeddedStrings.ReadString(4214);
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(23060), EmbeddedData.ReadInt(23064), EmbeddedData.ReadInt(23068), EmbeddedData.ReadInt(23072), EmbeddedData.ReadFloat(23076));
            this.xrTableCell13.StylePriority.UseFont = EmbeddedData.ReadInt(23080) != 0;
            this.xrTableCell13.StylePriority.UsePadding = EmbeddedData.ReadInt(23084) != 0;
            this.xrTableCell13.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(23088) != 0;
            this.xrTableCell13.Text = EmbeddedStrings.ReadString(4144);
            this.xrTableCell13.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(23092);
            this.xrTableCell13.Weight = EmbeddedData.ReadDouble(23096);
            // 
            // GroupEdu
            // 
            this.GroupEdu.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2,
            this.xrLabel5,
            this.xrLabel3,
            this.xrTable4});
            this.GroupEdu.Dpi = EmbeddedData.ReadFloat(23124);
            this.GroupEdu.HeightF = EmbeddedData.ReadFloat(23128);
            this.GroupEdu.Name = EmbeddedStrings.ReadString(4239);
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = EmbeddedData.ReadFloat(23132);
            this.xrLabel2.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(23136), (System.Drawing.FontStyle)EmbeddedData.ReadInt(23140));
            this.xrLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(23144), EmbeddedData.ReadFloat(23148));
            this.xrLabel2.Name = EmbeddedStrings.ReadString(4285);
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(23152), EmbeddedData.ReadInt(23156), EmbeddedData.ReadInt(23160), EmbeddedData.ReadInt(23164), EmbeddedData.ReadFloat(23168));
            this.xrLabel2.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(23172), EmbeddedData.ReadFloat(23176));
            this.xrLabel2.StylePriority.UseFont = EmbeddedData.ReadInt(23180) != 0;
            this.xrLabel2.StylePriority.UseForeColor = EmbeddedData.ReadInt(23184) != 0;
            this.xrLabel2.StylePriority.UsePadding = EmbeddedData.ReadInt(23188) != 0;
            this.xrLabel2.Text = EmbeddedStrings.ReadString(4304);
            // 
            // xrLabel5
            // 
            this.xrLabel5.Dpi = EmbeddedData.ReadFloat(23192);
            this.xrLabel5.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(23196));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(23200), EmbeddedData.ReadFloat(23204));
            this.xrLabel5.Name = "NamaKK";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(23208), EmbeddedData.ReadInt(23212), EmbeddedData.ReadInt(23216), EmbeddedData.ReadInt(23220), EmbeddedData.ReadFloat(23224));
            this.xrLabel5.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(23228), EmbeddedData.ReadFloat(23232));
            this.xrLabel5.StylePriority.UseFont = EmbeddedData.ReadInt(23236) != 0;
            this.xrLabel5.StylePriority.UsePadding = EmbeddedData.ReadInt(23240) != 0;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = EmbeddedData.ReadFloat(23244);
            this.xrLabel3.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(23248), (System.Drawing.FontStyle)EmbeddedData.ReadInt(23252));
            this.xrLabel3.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(23256), EmbeddedData.ReadInt(23260), EmbeddedData.ReadInt(23264));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(23268), EmbeddedData.ReadFloat(23272));
            this.xrLabel3.Name = EmbeddedStrings.ReadString(4311);
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(23276), EmbeddedData.ReadInt(23280), EmbeddedData.ReadInt(23284), EmbeddedData.ReadInt(23288), EmbeddedData.ReadFloat(23292));
            this.xrLabel3.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(23296), EmbeddedData.ReadFloat(23300));
            this.xrLabel3.StylePriority.UseFont = EmbeddedData.ReadInt(23304) != 0;
            this.xrLabel3.StylePriority.UseForeColor = EmbeddedData.ReadInt(23308) != 0;
            this.xrLabel3.StylePriority.UsePadding = EmbeddedData.ReadInt(23312) != 0;
            this.xrLabel3.Text = EmbeddedStrings.ReadString(4330);
            // 
            // xrTable4
            // 
            this.xrTable4.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(23316), EmbeddedData.ReadInt(23320), EmbeddedData.ReadInt(23324));
            this.xrTable4.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(23328), EmbeddedData.ReadInt(23332), EmbeddedData.ReadInt(23336));
            this.xrTable4.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(23340);
            this.xrTable4.Dpi = EmbeddedData.ReadFloat(23344);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(23348), EmbeddedData.ReadFloat(23352));
            this.xrTable4.Name = EmbeddedStrings.ReadString(4341);
            this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(23356), EmbeddedData.ReadInt(23360), EmbeddedData.ReadInt(23364), EmbeddedData.ReadInt(23368), EmbeddedData.ReadFloat(23372));
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable4.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(23384), EmbeddedData.ReadFloat(23388));
            this.xrTable4.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(23392);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell12,
            this.xrTableCell4,
            this.xrTableCell3,
            this.xrTableCell2,
            this.xrTableCell1,
            this.xrTableCell5});
            this.xrTableRow2.Dpi = EmbeddedData.ReadFloat(23424);
            this.xrTableRow2.Name = EmbeddedStrings.ReadString(4358);
            this.xrTableRow2.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(23428), EmbeddedData.ReadInt(23432), EmbeddedData.ReadInt(23436), EmbeddedData.ReadInt(23440), EmbeddedData.ReadFloat(23444));
            this.xrTableRow2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(23448);
            this.xrTableRow2.Weight = EmbeddedData.ReadDouble(23452);
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Dpi = EmbeddedData.ReadFloat(23460);
            this.xrTableCell12.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(23464), (System.Drawing.FontStyle)EmbeddedData.ReadInt(23468));
            this.xrTableCell12.Name = EmbeddedStrings.ReadString(4910);
            this.xrTableCell12.StylePriority.UseFont = EmbeddedData.ReadInt(23472) != 0;
            this.xrTableCell12.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(23476) != 0;
            this.xrTableCell12.Text = EmbeddedStrings.ReadString(5489);
            this.xrTableCell12.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(23480);
            this.xrTableCell12.Weight = EmbeddedData.ReadDouble(23484);
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Dpi = EmbeddedData.ReadFloat(23492);
            this.xrTableCell4.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(23496), (System.Drawing.FontStyle)EmbeddedData.ReadInt(23500));
            this.xrTableCell4.Name = EmbeddedStrings.ReadString(4381);
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(23504), EmbeddedData.ReadInt(23508), EmbeddedData.ReadInt(23512), EmbeddedData.ReadInt(23516), EmbeddedData.ReadFloat(23520));
            this.xrTableCell4.Text = EmbeddedStrings.ReadString(498);
            this.xrTableCell4.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(23524);
            this.xrTableCell4.Weight = EmbeddedData.ReadDouble(23528);
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Dpi = EmbeddedData.ReadFloat(23536);
            this.xrTableCell3.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(23540), (System.Drawing.FontStyle)EmbeddedData.ReadInt(23544));
            this.xrTableCell3.Name = EmbeddedStrings.ReadString(4406);
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(23548), EmbeddedData.ReadInt(23552), EmbeddedData.ReadInt(23556), EmbeddedData.ReadInt(23560), EmbeddedData.ReadFloat(23564));
            this.xrTableCell3.StylePriority.UseFont = EmbeddedData.ReadInt(23568) != 0;
            this.xrTableCell3.StylePriority.UsePadding = EmbeddedData.ReadInt(23572) != 0;
            this.xrTableCell3.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(23576) != 0;
            this.xrTableCell3.Text = EmbeddedStrings.ReadString(4433);
            this.xrTableCell3.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(23580);
            this.xrTableCell3.Weight = EmbeddedData.ReadDouble(23584);
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Dpi = EmbeddedData.ReadFloat(23592);
            this.xrTableCell2.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(23596), (System.Drawing.FontStyle)EmbeddedData.ReadInt(23600));
            this.xrTableCell2.Name = EmbeddedStrings.ReadString(4438);
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(23604), EmbeddedData.ReadInt(23608), EmbeddedData.ReadInt(23612), EmbeddedData.ReadInt(23616), EmbeddedData.ReadFloat(23620));
            this.xrTableCell2.Text = EmbeddedStrings.ReadString(4463);
            this.xrTableCell2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(23624);
            this.xrTableCell2.Weight = EmbeddedData.ReadDouble(23628);
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Dpi = EmbeddedData.ReadFloat(23636);
            this.xrTableCell1.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(23640), (System.Drawing.FontStyle)EmbeddedData.ReadInt(23644));
            this.xrTableCell1.Name = EmbeddedStrings.ReadString(4468);
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(23648), EmbeddedData.ReadInt(23652), EmbeddedData.ReadInt(23656), EmbeddedData.ReadInt(23660), EmbeddedData.ReadFloat(23664));
            this.xrTableCell1.Text = EmbeddedStrings.ReadString(4493);
            this.xrTableCell1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(23668);
            this.xrTableCell1.Weight = EmbeddedData.ReadDouble(23672);
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Dpi = EmbeddedData.ReadFloat(23680);
            this.xrTableCell5.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(23684), (System.Drawing.FontStyle)EmbeddedData.ReadInt(23688));
            this.xrTableCell5.Name = EmbeddedStrings.ReadString(4502);
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(23692), EmbeddedData.ReadInt(23696), EmbeddedData.ReadInt(23700), EmbeddedData.ReadInt(23704), EmbeddedData.ReadFloat(23708));
            this.xrTableCell5.StylePriority.UseFont = EmbeddedData.ReadInt(23712) != 0;
            this.xrTableCell5.StylePriority.UsePadding = EmbeddedData.ReadInt(23716) != 0;
            this.xrTableCell5.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(23720) != 0;
            this.xrTableCell5.Text = EmbeddedStrings.ReadString(4529);
            this.xrTableCell5.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(23724);
            this.xrTableCell5.Weight = EmbeddedData.ReadDouble(23728);
            // 
            // xrTable1
            // 
            this.xrTable1.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(23736), EmbeddedData.ReadInt(23740), EmbeddedData.ReadInt(23744));
            this.xrTable1.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(23748), EmbeddedData.ReadInt(23752), EmbeddedData.ReadInt(23756));
            this.xrTable1.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(23760);
            this.xrTable1.Dpi = EmbeddedData.ReadFloat(23764);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(23768), EmbeddedData.ReadFloat(23772));
            this.xrTable1.Name = EmbeddedStrings.ReadString(6697);
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(23776), EmbeddedData.ReadInt(23780), EmbeddedData.ReadInt(23784), EmbeddedData.ReadInt(23788), EmbeddedData.ReadFloat(23792));
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable1.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(23804), EmbeddedData.ReadFloat(23808));
            this.xrTable1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(23812);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrTableCell10,
            this.xrTableCell14});
            this.xrTableRow4.Dpi = EmbeddedData.ReadFloat(23832);
            this.xrTableRow4.Name = EmbeddedStrings.ReadString(4857);
            this.xrTableRow4.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(23836), EmbeddedData.ReadInt(23840), EmbeddedData.ReadInt(23844), EmbeddedData.ReadInt(23848), EmbeddedData.ReadFloat(23852));
            this.xrTableRow4.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(23856);
            this.xrTableRow4.Weight = EmbeddedData.ReadDouble(23860);
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Dpi = EmbeddedData.ReadFloat(23868);
            this.xrTableCell17.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(23872), (System.Drawing.FontStyle)EmbeddedData.ReadInt(23876));
            this.xrTableCell17.Name = EmbeddedStrings.ReadString(5232);
            this.xrTableCell17.StylePriority.UseFont = EmbeddedData.ReadInt(23880) != 0;
            this.xrTableCell17.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(23884) != 0;
            this.xrTableCell17.Text = EmbeddedStrings.ReadString(498);
            this.xrTableCell17.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(23888);
            this.xrTableCell17.Weight = EmbeddedData.ReadDouble(23892);
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Dpi = EmbeddedData.ReadFloat(23900);
            this.xrTableCell10.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(23904), (System.Drawing.FontStyle)EmbeddedData.ReadInt(23908));
            this.xrTableCell10.Name = EmbeddedStrings.ReadString(5162);
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(23912), EmbeddedData.ReadInt(23916), EmbeddedData.ReadInt(23920), EmbeddedData.ReadInt(23924), EmbeddedData.ReadFloat(23928));
            this.xrTableCell10.Text = EmbeddedStrings.ReadString(6714);
            this.xrTableCell10.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(23932);
            this.xrTableCell10.Weight = EmbeddedData.ReadDouble(23936);
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Dpi = EmbeddedData.ReadFloat(23944);
            this.xrTableCell14.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(23948), (System.Drawing.FontStyle)EmbeddedData.ReadInt(23952));
            this.xrTableCell14.Name = EmbeddedStrings.ReadString(4768);
            this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(23956), EmbeddedData.ReadInt(23960), EmbeddedData.ReadInt(23964), EmbeddedData.ReadInt(23968), EmbeddedData.ReadFloat(23972));
            this.xrTableCell14.Text = EmbeddedStrings.ReadString(6721);
            this.xrTableCell14.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(23976);
            this.xrTableCell14.Weight = EmbeddedData.ReadDouble(23980);
            // 
            // xrLabel6
            // 
            this.xrLabel6.Dpi = EmbeddedData.ReadFloat(23988);
            this.xrLabel6.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(23992), (System.Drawing.FontStyle)EmbeddedData.ReadInt(23996));
            this.xrLabel6.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(24000), EmbeddedData.ReadInt(24004), EmbeddedData.ReadInt(24008));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(24012), EmbeddedData.ReadFloat(24016));
            this.xrLabel6.Name = EmbeddedStrings.ReadString(6669);
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(24020), EmbeddedData.ReadInt(24024), EmbeddedData.ReadInt(24028), EmbeddedData.ReadInt(24032), EmbeddedData.ReadFloat(24036));
            this.xrLabel6.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(24040), EmbeddedData.ReadFloat(24044));
            this.xrLabel6.StylePriority.UseFont = EmbeddedData.ReadInt(24048) != 0;
            this.xrLabel6.StylePriority.UseForeColor = EmbeddedData.ReadInt(24052) != 0;
            this.xrLabel6.StylePriority.UsePadding = EmbeddedData.ReadInt(24056) != 0;
            this.xrLabel6.Text = EmbeddedStrings.ReadString(6686);
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.Empty;
            this.xrTable2.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(24060), EmbeddedData.ReadInt(24064), EmbeddedData.ReadInt(24068));
            this.xrTable2.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(24072);
            this.xrTable2.Dpi = EmbeddedData.ReadFloat(24076);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(24080), EmbeddedData.ReadFloat(24084));
            this.xrTable2.Name = EmbeddedStrings.ReadString(6728);
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(24088), EmbeddedData.ReadInt(24092), EmbeddedData.ReadInt(24096), EmbeddedData.ReadInt(24100), EmbeddedData.ReadFloat(24104));
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable2.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(24116), EmbeddedData.ReadFloat(24120));
            this.xrTable2.StylePriority.UseBackColor = EmbeddedData.ReadInt(24124) != 0;
            this.xrTable2.StylePriority.UseBorderColor = EmbeddedData.ReadInt(24128) != 0;
            this.xrTable2.StylePriority.UseBorders = EmbeddedData.ReadInt(24132) != 0;
            this.xrTable2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(24136);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18,
            this.xrTableCell15,
            this.xrTableCell16});
            this.xrTableRow1.Dpi = EmbeddedData.ReadFloat(24156);
            this.xrTableRow1.Name = EmbeddedStrings.ReadString(5064);
            this.xrTableRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(24160), EmbeddedData.ReadInt(24164), EmbeddedData.ReadInt(24168), EmbeddedData.ReadInt(24172), EmbeddedData.ReadFloat(24176));
            this.xrTableRow1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(24180);
            this.xrTableRow1.Weight = EmbeddedData.ReadDouble(24184);
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Dpi = EmbeddedData.ReadFloat(24192);
            this.xrTableCell18.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(24196));
            this.xrTableCell18.Name = "NamaSekolahS2";
            this.xrTableCell18.StylePriority.UseFont = EmbeddedData.ReadInt(24200) != 0;
            this.xrTableCell18.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(24204) != 0;
            this.xrTableCell18.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(24208);
            this.xrTableCell18.Weight = EmbeddedData.ReadDouble(24212);
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Dpi = EmbeddedData.ReadFloat(24220);
            this.xrTableCell15.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(24224));
            this.xrTableCell15.Name = EmbeddedStrings.ReadString(6745);
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(24228), EmbeddedData.ReadInt(24232), EmbeddedData.ReadInt(24236), EmbeddedData.ReadInt(24240), EmbeddedData.ReadFloat(24244));
            this.xrTableCell15.StylePriority.UseFont = EmbeddedData.ReadInt(24248) != 0;
            this.xrTableCell15.Text = EmbeddedStrings.ReadString(4144);
            this.xrTableCell15.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(24252);
            this.xrTableCell15.Weight = EmbeddedData.ReadDouble(24256);
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Dpi = EmbeddedData.ReadFloat(24264);
            this.xrTableCell16.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(24268));
            this.xrTableCell16.Name = EmbeddedStrings.ReadString(6764);
            this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(24272), EmbeddedData.ReadInt(24276), EmbeddedData.ReadInt(24280), EmbeddedData.ReadInt(24284), EmbeddedData.ReadFloat(24288));
            this.xrTableCell16.StylePriority.UseFont = EmbeddedData.ReadInt(24292) != 0;
            this.xrTableCell16.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(24296) != 0;
            this.xrTableCell16.Text = EmbeddedStrings.ReadString(4144);
            this.xrTableCell16.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(24300);
            this.xrTableCell16.Weight = EmbeddedData.ReadDouble(24304);
            // 
            // detailReport
            // 
            this.detailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailReport1_Detail1,
            this.GroupImage});
            this.detailReport.Dpi = EmbeddedData.ReadFloat(24324);
            this.detailReport.Level = EmbeddedData.ReadInt(24328);
            this.detailReport.Name = EmbeddedStrings.ReadString(6862);
            // 
            // DetailReport1_Detail1
            // 
            this.DetailReport1_Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.DetailReport1_Detail1.Dpi = EmbeddedData.ReadFloat(24340);
            this.DetailReport1_Detail1.HeightF = EmbeddedData.ReadFloat(24344);
            this.DetailReport1_Detail1.Name = EmbeddedStrings.ReadString(6897);
            // 
            // GroupImage
            // 
            this.GroupImage.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLabel6});
            this.GroupImage.Dpi = EmbeddedData.ReadFloat(24360);
            this.GroupImage.HeightF = EmbeddedData.ReadFloat(24364);
            this.GroupImage.Name = EmbeddedStrings.ReadString(6920);
            // 
            // CouplePhotoGroupReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.ReportHeader,
            this.BottomMargin,
            this.TopMargin,
            this.DetailReportFamily,
            this.detailReport});
            this.Margins = new System.Drawing.Printing.Margins(EmbeddedData.ReadInt(24396), EmbeddedData.ReadInt(24400), EmbeddedData.ReadInt(24404), EmbeddedData.ReadInt(24408));
            this.PageHeight = EmbeddedData.ReadInt(24412);
            this.PageWidth = EmbeddedData.ReadInt(24416);
            this.PaperKind = (System.Drawing.Printing.PaperKind)EmbeddedData.ReadInt(24420);
            this.RequestParameters = EmbeddedData.ReadInt(24424) != 0;
            this.Version = EmbeddedStrings.ReadString(4536);
            this.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.DetailFamily_DataSourceRowChanged);
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel1_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
