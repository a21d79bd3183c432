namespace zalvaNex.Member.Report
{
    public partial class AttendReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Grouping by shopName plus the footer page break puts each shop on its own page.
        /// </summary>
        private void InitializeComponent()
        {
            this.detailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.pageHeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.pageHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.dataCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell01 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell02 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell03 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell04 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell05 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell06 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell07 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell08 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell09 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.pageHeaderBand = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.headerLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.groupHeaderBand = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.summaryLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.yearLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.reportLabel02 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupHeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.groupHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.groupHeaderCell01 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderCell02 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderCell03 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderCell04 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderCell05 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderCell06 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderCell07 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderCell08 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderCell09 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailTable = new DevExpress.XtraReports.UI.XRTable();
            this.detailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.detailCell01 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell02 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell03 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell04 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell05 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell06 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell07 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell08 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell09 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.reportLabel01 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterBand = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.pageBreak = new DevExpress.XtraReports.UI.XRPageBreak();
            ((System.ComponentModel.ISupportInitialize)(this.pageHeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.detailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageHeaderTable});
            this.detailBand.HeightF = 25F;
            this.detailBand.Name = "Detail";
            this.detailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detailBand.RepeatCountOnEmptyDataSource = 0;
            this.detailBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.pageHeaderTable.BorderColor = System.Drawing.Color.DimGray;
            this.pageHeaderTable.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.pageHeaderTable.Font = new System.Drawing.Font("宋体", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pageHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pageHeaderTable.Name = "table2";
            this.pageHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.pageHeaderRow});
            this.pageHeaderTable.SizeF = new System.Drawing.SizeF(4025F, 25F);
            this.pageHeaderTable.StylePriority.UseBorderColor = false;
            this.pageHeaderTable.StylePriority.UseBorders = false;
            this.pageHeaderTable.StylePriority.UseFont = false;
            this.pageHeaderTable.StylePriority.UseTextAlignment = false;
            this.pageHeaderTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.pageHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.dataCell54,
            this.dataCell48,
            this.dataCell49,
            this.dataCell50,
            this.dataCell51,
            this.dataCell52,
            this.dataCell01,
            this.dataCell02,
            this.dataCell03,
            this.dataCell04,
            this.dataCell05,
            this.dataCell06,
            this.dataCell07,
            this.dataCell08,
            this.dataCell09,
            this.dataCell10,
            this.dataCell11,
            this.dataCell12,
            this.dataCell13,
            this.dataCell14,
            this.dataCell15,
            this.dataCell16,
            this.dataCell17,
            this.dataCell18,
            this.dataCell19,
            this.dataCell20,
            this.dataCell21,
            this.dataCell22,
            this.dataCell53,
            this.dataCell23,
            this.dataCell24,
            this.dataCell25,
            this.dataCell26,
            this.dataCell27,
            this.dataCell28,
            this.dataCell29,
            this.dataCell30,
            this.dataCell31,
            this.dataCell32,
            this.dataCell33,
            this.dataCell34,
            this.dataCell35,
            this.dataCell36,
            this.dataCell37,
            this.dataCell38,
            this.dataCell39,
            this.dataCell40,
            this.dataCell41,
            this.dataCell42,
            this.dataCell43,
            this.dataCell44,
            this.dataCell45,
            this.dataCell46,
            this.dataCell47});
            this.pageHeaderRow.Name = "tableRow2";
            this.pageHeaderRow.Weight = 1D;
            this.dataCell54.Name = "tableCell11";
            this.dataCell54.Text = "empName";
            this.dataCell54.Weight = 3D;
            this.dataCell48.Name = "tableCell14";
            this.dataCell48.Text = "schedule_id_1";
            this.dataCell48.Weight = 3D;
            this.dataCell49.Name = "tableCell15";
            this.dataCell49.Text = "signIn_1";
            this.dataCell49.Weight = 3D;
            this.dataCell50.Name = "tableCell16";
            this.dataCell50.Text = "signOut_1";
            this.dataCell50.Weight = 3D;
            this.dataCell51.Name = "tableCell17";
            this.dataCell51.Text = "attend_1";
            this.dataCell51.Weight = 3D;
            this.dataCell52.Name = "tableCell18";
            this.dataCell52.Text = "statu_1";
            this.dataCell52.Weight = 3D;
            this.dataCell01.Name = "tableCell19";
            this.dataCell01.Text = "schedule_id_2";
            this.dataCell01.Weight = 3D;
            this.dataCell02.Name = "tableCell20";
            this.dataCell02.Text = "signIn_2";
            this.dataCell02.Weight = 3D;
            this.dataCell03.Name = "tableCell21";
            this.dataCell03.Text = "signOut_2";
            this.dataCell03.Weight = 3D;
            this.dataCell04.Name = "tableCell22";
            this.dataCell04.Text = "attend_2";
            this.dataCell04.Weight = 3D;
            this.dataCell05.Name = "tableCell23";
            this.dataCell05.Text = "statu_2";
            this.dataCell05.Weight = 3D;
            this.dataCell06.Name = "tableCell24";
            this.dataCell06.Text = "schedule_id_3";
            this.dataCell06.Weight = 3D;
            this.dataCell07.Name = "tableCell25";
            this.dataCell07.Text = "signIn_3";
            this.dataCell07.Weight = 3D;
            this.dataCell08.Name = "tableCell26";
            this.dataCell08.Text = "signOut_3";
            this.dataCell08.Weight = 3D;
            this.dataCell09.Name = "tableCell27";
            this.dataCell09.Text = "attend_3";
            this.dataCell09.Weight = 3D;
            this.dataCell10.Name = "tableCell28";
            this.dataCell10.Text = "statu_3";
            this.dataCell10.Weight = 3D;
            this.dataCell11.Name = "tableCell29";
            this.dataCell11.Text = "schedule_id_4";
            this.dataCell11.Weight = 3D;
            this.dataCell12.Name = "tableCell30";
            this.dataCell12.Text = "signIn_4";
            this.dataCell12.Weight = 3D;
            this.dataCell13.Name = "tableCell31";
            this.dataCell13.Text = "signOut_4";
            this.dataCell13.Weight = 3D;
            this.dataCell14.Name = "tableCell32";
            this.dataCell14.Text = "attend_4";
            this.dataCell14.Weight = 3D;
            this.dataCell15.Name = "tableCell33";
            this.dataCell15.Text = "statu_4";
            this.dataCell15.Weight = 3D;
            this.dataCell16.Name = "tableCell34";
            this.dataCell16.Text = "schedule_id_5";
            this.dataCell16.Weight = 3D;
            this.dataCell17.Name = "tableCell35";
            this.dataCell17.Text = "signIn_5";
            this.dataCell17.Weight = 3D;
            this.dataCell18.Name = "tableCell36";
            this.dataCell18.Text = "signOut_5";
            this.dataCell18.Weight = 3D;
            this.dataCell19.Name = "tableCell37";
            this.dataCell19.Text = "attend_5";
            this.dataCell19.Weight = 3D;
            this.dataCell20.Name = "tableCell38";
            this.dataCell20.Text = "statu_5";
            this.dataCell20.Weight = 3D;
            this.dataCell21.Name = "tableCell39";
            this.dataCell21.Text = "schedule_id_6";
            this.dataCell21.Weight = 3D;
            this.dataCell22.Name = "tableCell40";
            this.dataCell22.Text = "signIn_6";
            this.dataCell22.Weight = 3D;
            this.dataCell53.Name = "tableCell41";
            this.dataCell53.Text = "signOut_6";
            this.dataCell53.Weight = 3D;
            this.dataCell23.Name = "tableCell42";
            this.dataCell23.Text = "attend_6";
            this.dataCell23.Weight = 3D;
            this.dataCell24.Name = "tableCell43";
            this.dataCell24.Text = "statu_6";
            this.dataCell24.Weight = 3D;
            this.dataCell25.Name = "tableCell44";
            this.dataCell25.Text = "schedule_id_7";
            this.dataCell25.Weight = 3D;
            this.dataCell26.Name = "tableCell45";
            this.dataCell26.Text = "signIn_7";
            this.dataCell26.Weight = 3D;
            this.dataCell27.Name = "tableCell46";
            this.dataCell27.Text = "signOut_7";
            this.dataCell27.Weight = 3D;
            this.dataCell28.Name = "tableCell47";
            this.dataCell28.Text = "attend_7";
            this.dataCell28.Weight = 3D;
            this.dataCell29.Name = "tableCell48";
            this.dataCell29.Text = "statu_7";
            this.dataCell29.Weight = 3D;
            this.dataCell30.Name = "tableCell49";
            this.dataCell30.Text = "schedule_id_8";
            this.dataCell30.Weight = 3D;
            this.dataCell31.Name = "tableCell50";
            this.dataCell31.Text = "signIn_8";
            this.dataCell31.Weight = 3D;
            this.dataCell32.Name = "tableCell51";
            this.dataCell32.Text = "signOut_8";
            this.dataCell32.Weight = 3D;
            this.dataCell33.Name = "tableCell52";
            this.dataCell33.Text = "attend_8";
            this.dataCell33.Weight = 3D;
            this.dataCell34.Name = "tableCell53";
            this.dataCell34.Text = "statu_8";
            this.dataCell34.Weight = 3D;
            this.dataCell35.Name = "tableCell54";
            this.dataCell35.Text = "schedule_id_9";
            this.dataCell35.Weight = 3D;
            this.dataCell36.Name = "tableCell55";
            this.dataCell36.Text = "signIn_9";
            this.dataCell36.Weight = 3D;
            this.dataCell37.Name = "tableCell56";
            this.dataCell37.Text = "signOut_9";
            this.dataCell37.Weight = 3D;
            this.dataCell38.Name = "tableCell57";
            this.dataCell38.Text = "attend_9";
            this.dataCell38.Weight = 3D;
            this.dataCell39.Name = "tableCell58";
            this.dataCell39.Text = "statu_9";
            this.dataCell39.Weight = 3D;
            this.dataCell40.Name = "tableCell59";
            this.dataCell40.Text = "schedule_id_10";
            this.dataCell40.Weight = 3D;
            this.dataCell41.Name = "tableCell60";
            this.dataCell41.Text = "signIn_10";
            this.dataCell41.Weight = 3D;
            this.dataCell42.Name = "tableCell61";
            this.dataCell42.Text = "signOut_10";
            this.dataCell42.Weight = 3D;
            this.dataCell43.Name = "tableCell62";
            this.dataCell43.Text = "attend_10";
            this.dataCell43.Weight = 3D;
            this.dataCell44.Name = "tableCell63";
            this.dataCell44.Text = "statu_10";
            this.dataCell44.Weight = 3D;
            this.dataCell45.Name = "tableCell64";
            this.dataCell45.Text = "empNo";
            this.dataCell45.Weight = 3D;
            this.dataCell46.Name = "tableCell65";
            this.dataCell46.Text = "shopName";
            this.dataCell46.Weight = 3D;
            this.dataCell47.Name = "tableCell66";
            this.dataCell47.Text = "mainShowName";
            this.dataCell47.Weight = 3D;
            this.topMarginBand.Name = "TopMargin";
            this.topMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.topMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.bottomMarginBand.Name = "BottomMargin";
            this.bottomMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.pageHeaderBand.HeightF = 96F;
            this.pageHeaderBand.Name = "PageHeader";
            this.headerLabel.BackColor = System.Drawing.Color.Transparent;
            this.headerLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerLabel.BorderWidth = 0F;
            this.headerLabel.Font = new System.Drawing.Font("宋体", 15F);
            this.headerLabel.ForeColor = System.Drawing.Color.Black;
            this.headerLabel.LocationFloat = new DevExpress.Utils.PointFloat(967.0898F, 30.34035F);
            this.headerLabel.Name = "label1";
            this.headerLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.headerLabel.SizeF = new System.Drawing.SizeF(175.8365F, 56.45651F);
            this.headerLabel.StylePriority.UseTextAlignment = false;
            this.headerLabel.Text = "出勤时间段";
            this.headerLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.groupHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.summaryLabel3,
            this.yearLabel,
            this.reportLabel02,
            this.groupHeaderTable,
            this.detailTable,
            this.reportLabel01,
            this.headerLabel});
            this.groupHeaderBand.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("shopName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupHeaderBand.HeightF = 97.36034F;
            this.groupHeaderBand.Name = "GroupHeader2";
            this.summaryLabel3.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.summaryLabel3.ForeColor = System.Drawing.Color.Black;
            this.summaryLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.summaryLabel3.Name = "label2";
            this.summaryLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.summaryLabel3.SizeF = new System.Drawing.SizeF(3453.822F, 97.36034F);
            this.summaryLabel3.StylePriority.UseFont = false;
            this.summaryLabel3.StylePriority.UseForeColor = false;
            this.summaryLabel3.StylePriority.UseTextAlignment = false;
            this.summaryLabel3.Text = "（1）门（仓）店打卡时间（仅供参考，有效的出勤时间以人力资源中心判定为准）";
            this.summaryLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.yearLabel.Font = new System.Drawing.Font("宋体", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.yearLabel.ForeColor = System.Drawing.Color.Black;
            this.yearLabel.LocationFloat = new DevExpress.Utils.PointFloat(1585.585F, 0F);
            this.yearLabel.Name = "label3";
            this.yearLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.yearLabel.SizeF = new System.Drawing.SizeF(427.0942F, 97.36034F);
            this.yearLabel.StylePriority.UseFont = false;
            this.yearLabel.StylePriority.UseForeColor = false;
            this.yearLabel.StylePriority.UseTextAlignment = false;
            this.yearLabel.Text = "出勤";
            this.yearLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.reportLabel02.ForeColor = System.Drawing.Color.Transparent;
            this.reportLabel02.LocationFloat = new DevExpress.Utils.PointFloat(3453.822F, 0F);
            this.reportLabel02.Name = "shopName";
            this.reportLabel02.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.reportLabel02.SizeF = new System.Drawing.SizeF(109.5402F, 97.36034F);
            this.reportLabel02.StylePriority.UseForeColor = false;
            this.reportLabel02.StylePriority.UseTextAlignment = false;
            this.reportLabel02.Text = "shopName";
            this.reportLabel02.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.groupHeaderTable.BorderColor = System.Drawing.Color.DimGray;
            this.groupHeaderTable.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.groupHeaderTable.Font = new System.Drawing.Font("宋体", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 56.45651F);
            this.groupHeaderTable.Name = "table1";
            this.groupHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.groupHeaderRow});
            this.groupHeaderTable.SizeF = new System.Drawing.SizeF(1164F, 25F);
            this.groupHeaderTable.StylePriority.UseBorderColor = false;
            this.groupHeaderTable.StylePriority.UseBorders = false;
            this.groupHeaderTable.StylePriority.UseFont = false;
            this.groupHeaderTable.StylePriority.UseTextAlignment = false;
            this.groupHeaderTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.groupHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.groupHeaderCell01,
            this.groupHeaderCell02,
            this.groupHeaderCell03,
            this.groupHeaderCell04,
            this.groupHeaderCell05,
            this.groupHeaderCell06,
            this.groupHeaderCell07,
            this.groupHeaderCell08,
            this.groupHeaderCell09,
            this.groupHeaderCell10,
            this.groupHeaderCell11,
            this.groupHeaderCell12,
            this.groupHeaderCell13});
            this.groupHeaderRow.Name = "tableRow1";
            this.groupHeaderRow.Weight = 1D;
            this.groupHeaderCell01.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupHeaderCell01.Name = "tableCell1";
            this.groupHeaderCell01.StylePriority.UseFont = false;
            this.groupHeaderCell01.Text = "名字";
            this.groupHeaderCell01.Weight = 3D;
            this.groupHeaderCell02.Name = "tableCell2";
            this.groupHeaderCell02.Text = "第1次打卡";
            this.groupHeaderCell02.Weight = 3D;
            this.groupHeaderCell03.Name = "tableCell3";
            this.groupHeaderCell03.Text = "第1次有效和无效出勤";
            this.groupHeaderCell03.Weight = 3D;
            this.groupHeaderCell04.Name = "tableCell4";
            this.groupHeaderCell04.Text = "第2次打卡";
            this.groupHeaderCell04.Weight = 3D;
            this.groupHeaderCell05.Name = "tableCell5";
            this.groupHeaderCell05.Text = "第2次有效和无效出勤";
            this.groupHeaderCell05.Weight = 3D;
            this.groupHeaderCell06.Name = "tableCell6";
            this.groupHeaderCell06.Text = "第3次打卡";
            this.groupHeaderCell06.Weight = 3D;
            this.groupHeaderCell07.Name = "tableCell7";
            this.groupHeaderCell07.Text = "第3次有效和无效出勤";
            this.groupHeaderCell07.Weight = 3D;
            this.groupHeaderCell08.Name = "tableCell8";
            this.groupHeaderCell08.Text = "第4次打卡";
            this.groupHeaderCell08.Weight = 3D;
            this.groupHeaderCell09.Name = "tableCell9";
            this.groupHeaderCell09.Text = "第4次有效和无效出勤";
            this.groupHeaderCell09.Weight = 3D;
            this.groupHeaderCell10.Name = "tableCell10";
            this.groupHeaderCell10.Text = "第5次打卡";
            this.groupHeaderCell10.Weight = 3D;
            this.groupHeaderCell11.Name = "tableCell12";
            this.groupHeaderCell11.Text = "第5次有效和无效出勤";
            this.groupHeaderCell11.Weight = 3D;
            this.groupHeaderCell12.Name = "xrTableCell1";
            this.groupHeaderCell12.Text = "有效出勤";
            this.groupHeaderCell12.Weight = 3D;
            this.groupHeaderCell13.Name = "xrTableCell12";
            this.groupHeaderCell13.Text = "出勤备注\r\n（迟到/早退等）";
            this.groupHeaderCell13.Weight = 3D;
            this.detailTable.BorderColor = System.Drawing.Color.DimGray;
            this.detailTable.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.detailTable.Font = new System.Drawing.Font("宋体", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 81.45651F);
            this.detailTable.Name = "table3";
            this.detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.detailRow});
            this.detailTable.SizeF = new System.Drawing.SizeF(4025F, 25F);
            this.detailTable.StylePriority.UseBorderColor = false;
            this.detailTable.StylePriority.UseBorders = false;
            this.detailTable.StylePriority.UseFont = false;
            this.detailTable.StylePriority.UseTextAlignment = false;
            this.detailTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.detailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.detailCell01,
            this.detailCell02,
            this.detailCell03,
            this.detailCell04,
            this.detailCell05,
            this.detailCell06,
            this.detailCell07,
            this.detailCell08,
            this.detailCell09,
            this.detailCell10,
            this.detailCell11,
            this.detailCell12,
            this.detailCell13,
            this.detailCell14,
            this.detailCell15,
            this.detailCell16,
            this.detailCell17,
            this.detailCell18,
            this.detailCell19,
            this.detailCell20,
            this.detailCell21,
            this.detailCell22,
            this.detailCell23,
            this.detailCell24,
            this.detailCell25,
            this.detailCell26,
            this.detailCell27,
            this.detailCell28,
            this.detailCell29,
            this.detailCell30,
            this.detailCell31,
            this.detailCell32,
            this.detailCell33,
            this.detailCell34,
            this.detailCell35,
            this.detailCell36,
            this.detailCell37,
            this.detailCell38,
            this.detailCell39,
            this.detailCell40,
            this.detailCell41,
            this.detailCell42,
            this.detailCell43,
            this.detailCell44,
            this.detailCell45,
            this.detailCell46,
            this.detailCell47,
            this.detailCell48,
            this.detailCell49,
            this.detailCell50,
            this.detailCell51,
            this.detailCell52,
            this.detailCell53,
            this.detailCell54});
            this.detailRow.Name = "tableRow3";
            this.detailRow.Weight = 1D;
            this.detailCell01.Name = "tableCell13";
            this.detailCell01.Text = "empName";
            this.detailCell01.Weight = 3D;
            this.detailCell02.Name = "tableCell20";
            this.detailCell02.Text = "schedule_id_1";
            this.detailCell02.Weight = 3D;
            this.detailCell03.Name = "tableCell21";
            this.detailCell03.Text = "signIn_1";
            this.detailCell03.Weight = 3D;
            this.detailCell04.Name = "tableCell22";
            this.detailCell04.Text = "signOut_1";
            this.detailCell04.Weight = 3D;
            this.detailCell05.Name = "tableCell27";
            this.detailCell05.Text = "attend_1";
            this.detailCell05.Weight = 3D;
            this.detailCell06.Name = "tableCell26";
            this.detailCell06.Text = "statu_1";
            this.detailCell06.Weight = 3D;
            this.detailCell07.Name = "tableCell23";
            this.detailCell07.Text = "schedule_id_2";
            this.detailCell07.Weight = 3D;
            this.detailCell08.Name = "tableCell24";
            this.detailCell08.Text = "signIn_2";
            this.detailCell08.Weight = 3D;
            this.detailCell09.Name = "xrTableCell4";
            this.detailCell09.Text = "signOut_2";
            this.detailCell09.Weight = 3D;
            this.detailCell10.Name = "xrTableCell5";
            this.detailCell10.Text = "attend_2";
            this.detailCell10.Weight = 3D;
            this.detailCell11.Name = "xrTableCell6";
            this.detailCell11.Text = "statu_2";
            this.detailCell11.Weight = 3D;
            this.detailCell12.Name = "xrTableCell7";
            this.detailCell12.Text = "schedule_id_3";
            this.detailCell12.Weight = 3D;
            this.detailCell13.Name = "xrTableCell8";
            this.detailCell13.Text = "signIn_3";
            this.detailCell13.Weight = 3D;
            this.detailCell14.Name = "xrTableCell9";
            this.detailCell14.Text = "signOut_3";
            this.detailCell14.Weight = 3D;
            this.detailCell15.Name = "xrTableCell10";
            this.detailCell15.Text = "attend_3";
            this.detailCell15.Weight = 3D;
            this.detailCell16.Name = "xrTableCell11";
            this.detailCell16.Text = "statu_3";
            this.detailCell16.Weight = 3D;
            this.detailCell17.Name = "xrTableCell13";
            this.detailCell17.Text = "schedule_id_4";
            this.detailCell17.Weight = 3D;
            this.detailCell18.Name = "xrTableCell14";
            this.detailCell18.Text = "signIn_4";
            this.detailCell18.Weight = 3D;
            this.detailCell19.Name = "xrTableCell15";
            this.detailCell19.Text = "signOut_4";
            this.detailCell19.Weight = 3D;
            this.detailCell20.Name = "xrTableCell16";
            this.detailCell20.Text = "attend_4";
            this.detailCell20.Weight = 3D;
            this.detailCell21.Name = "xrTableCell17";
            this.detailCell21.Text = "statu_4";
            this.detailCell21.Weight = 3D;
            this.detailCell22.Name = "xrTableCell20";
            this.detailCell22.Text = "schedule_id_5";
            this.detailCell22.Weight = 3D;
            this.detailCell23.Name = "xrTableCell21";
            this.detailCell23.Text = "signIn_5";
            this.detailCell23.Weight = 3D;
            this.detailCell24.Name = "xrTableCell22";
            this.detailCell24.Text = "signOut_5";
            this.detailCell24.Weight = 3D;
            this.detailCell25.Name = "xrTableCell23";
            this.detailCell25.Text = "attend_5";
            this.detailCell25.Weight = 3D;
            this.detailCell26.Name = "xrTableCell25";
            this.detailCell26.Text = "statu_5";
            this.detailCell26.Weight = 3D;
            this.detailCell27.Name = "xrTableCell26";
            this.detailCell27.Text = "schedule_id_6";
            this.detailCell27.Weight = 3D;
            this.detailCell28.Name = "xrTableCell27";
            this.detailCell28.Text = "signIn_6";
            this.detailCell28.Weight = 3D;
            this.detailCell29.Name = "xrTableCell28";
            this.detailCell29.Text = "signOut_6";
            this.detailCell29.Weight = 3D;
            this.detailCell30.Name = "xrTableCell30";
            this.detailCell30.Text = "attend_6";
            this.detailCell30.Weight = 3D;
            this.detailCell31.Name = "xrTableCell31";
            this.detailCell31.Text = "statu_6";
            this.detailCell31.Weight = 3D;
            this.detailCell32.Name = "xrTableCell32";
            this.detailCell32.Text = "schedule_id_7";
            this.detailCell32.Weight = 3D;
            this.detailCell33.Name = "xrTableCell33";
            this.detailCell33.Text = "signIn_7";
            this.detailCell33.Weight = 3D;
            this.detailCell34.Name = "xrTableCell35";
            this.detailCell34.Text = "signOut_7";
            this.detailCell34.Weight = 3D;
            this.detailCell35.Name = "xrTableCell36";
            this.detailCell35.Text = "attend_7";
            this.detailCell35.Weight = 3D;
            this.detailCell36.Name = "xrTableCell37";
            this.detailCell36.Text = "statu_7";
            this.detailCell36.Weight = 3D;
            this.detailCell37.Name = "xrTableCell38";
            this.detailCell37.Text = "schedule_id_8";
            this.detailCell37.Weight = 3D;
            this.detailCell38.Name = "xrTableCell40";
            this.detailCell38.Text = "signIn_8";
            this.detailCell38.Weight = 3D;
            this.detailCell39.Name = "xrTableCell41";
            this.detailCell39.Text = "signOut_8";
            this.detailCell39.Weight = 3D;
            this.detailCell40.Name = "xrTableCell42";
            this.detailCell40.Text = "attend_8";
            this.detailCell40.Weight = 3D;
            this.detailCell41.Name = "xrTableCell43";
            this.detailCell41.Text = "statu_8";
            this.detailCell41.Weight = 3D;
            this.detailCell42.Name = "xrTableCell44";
            this.detailCell42.Text = "schedule_id_9";
            this.detailCell42.Weight = 3D;
            this.detailCell43.Name = "xrTableCell45";
            this.detailCell43.Text = "signIn_9";
            this.detailCell43.Weight = 3D;
            this.detailCell44.Name = "xrTableCell46";
            this.detailCell44.Text = "signOut_9";
            this.detailCell44.Weight = 3D;
            this.detailCell45.Name = "xrTableCell47";
            this.detailCell45.Text = "attend_9";
            this.detailCell45.Weight = 3D;
            this.detailCell46.Name = "xrTableCell48";
            this.detailCell46.Text = "statu_9";
            this.detailCell46.Weight = 3D;
            this.detailCell47.Name = "xrTableCell53";
            this.detailCell47.Text = "schedule_id_10";
            this.detailCell47.Weight = 3D;
            this.detailCell48.Name = "xrTableCell54";
            this.detailCell48.Text = "signIn_10";
            this.detailCell48.Weight = 3D;
            this.detailCell49.Name = "xrTableCell55";
            this.detailCell49.Text = "signOut_10";
            this.detailCell49.Weight = 3D;
            this.detailCell50.Name = "xrTableCell56";
            this.detailCell50.Text = "attend_10";
            this.detailCell50.Weight = 3D;
            this.detailCell51.Name = "xrTableCell58";
            this.detailCell51.Text = "statu_10";
            this.detailCell51.Weight = 3D;
            this.detailCell52.Name = "xrTableCell59";
            this.detailCell52.Text = "empNo";
            this.detailCell52.Weight = 3D;
            this.detailCell53.Name = "xrTableCell60";
            this.detailCell53.Text = "shopName";
            this.detailCell53.Weight = 3D;
            this.detailCell54.Name = "xrTableCell61";
            this.detailCell54.Text = "mainShowName";
            this.detailCell54.Weight = 3D;
            this.reportLabel01.Font = new System.Drawing.Font("宋体", 15F);
            this.reportLabel01.LocationFloat = new DevExpress.Utils.PointFloat(1167.618F, 56.45651F);
            this.reportLabel01.Name = "label4";
            this.reportLabel01.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.reportLabel01.SizeF = new System.Drawing.SizeF(175.8365F, 25F);
            this.reportLabel01.StylePriority.UseFont = false;
            this.reportLabel01.StylePriority.UseTextAlignment = false;
            this.reportLabel01.Text = "shopName";
            this.reportLabel01.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.groupFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageBreak});
            this.groupFooterBand.HeightF = 25F;
            this.groupFooterBand.Name = "GroupFooter1";
            this.pageBreak.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pageBreak.Name = "pageBreak1";
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand,
            this.topMarginBand,
            this.bottomMarginBand,
            this.pageHeaderBand,
            this.groupHeaderBand,
            this.groupFooterBand});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 30, 20);
            this.PageHeight = 2100;
            this.PageWidth = 4110;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "18.1";
            ((System.ComponentModel.ISupportInitialize)(this.pageHeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
