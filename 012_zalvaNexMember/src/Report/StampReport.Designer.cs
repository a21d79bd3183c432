using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using zalvaNex.Common.Biz;
using ReportHelpers;

namespace zalvaNex.Member.Report
{
    public class StampReport : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private System.ComponentModel.IContainer components = ContainerHolder.Container;

        public StampReport()
        {
            InitializeComponent();
        }

        public void ShowReportDialog()
        {
            this.ShowPreviewDialog();
        }

        public void ShowReport()
        {
            this.ShowPreview();
        }

        public float TableSize
        {
            get { return xrTable1.WidthF; }
        }

        public void CreateStamp(StampDoc stampDoc)
        {
            xrTable1.Rows.Clear();
            xrTable1.Font = new Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point , ((byte)(0)));
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable1.HeightF = 23;
            xrTable1.BorderColor = Color.DimGray;

            // instantiate a new table row
            XRTableRow xrRow1 = new XRTableRow();

            // instantiate new table cells and set their text and width
            XRTableCell xrCell1 = new XRTableCell(), xrCell2 = new XRTableCell();
            XRTableCell xrCell3 = new XRTableCell(), xrCell4 = new XRTableCell();
            XRTableCell xrCell5 = new XRTableCell();

            xrCell1.Text = stampDoc.Stamp1;
            xrCell2.Text = stampDoc.Stamp2;
            xrCell3.Text = stampDoc.Stamp3;
            xrCell4.Text = stampDoc.Stamp4;
            xrCell5.Text = stampDoc.Stamp5;
            xrCell1.Width = 200;
            xrCell2.Width = 200;
            xrCell3.Width = 200;
            xrCell4.Width = 200;
            xrCell5.Width = 200;
            xrCell1.WordWrap = false;
            xrCell2.WordWrap = false;
            xrCell3.WordWrap = false;
            xrCell4.WordWrap = false;
            xrCell5.WordWrap = false;
            xrRow1.Height = 23;

            xrCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            xrCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            xrCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            xrCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            xrCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;

            // add the cells to the row
           if (xrCell1.Text.Equals("") == false) xrRow1.Cells.Add(xrCell1); ;
           if (xrCell2.Text.Equals("") == false) xrRow1.Cells.Add(xrCell2); ;
           if (xrCell3.Text.Equals("") == false) xrRow1.Cells.Add(xrCell3); ;
           if (xrCell4.Text.Equals("") == false) xrRow1.Cells.Add(xrCell4); ;
           if (xrCell5.Text.Equals("") == false) xrRow1.Cells.Add(xrCell5); ;
           xrTable1.Width = xrRow1.Cells.Count * 200;
            // add the row to the receiving XRTable control
            xrTable1.Rows.AddRange(new XRTableRow[] { xrRow1 });

            // instantiate a new table row
            XRTableRow xrRow2 = new XRTableRow();

            // instantiate new table cells and set their width
            xrCell1 = new XRTableCell();
            xrCell2 = new XRTableCell();
            xrCell3 = new XRTableCell();
            xrCell4 = new XRTableCell();
            xrCell5 = new XRTableCell();

            xrCell1.Width = 200;
            xrCell2.Width = 200;
            xrCell3.Width = 200;
            xrCell4.Width = 200;
            xrCell5.Width = 200;
            xrRow2.Height = 23;
            // add the cells to the row
            if (stampDoc.Stamp1.Equals("") == false) xrRow2.Cells.Add(xrCell1);
            if (stampDoc.Stamp2.Equals("") == false) xrRow2.Cells.Add(xrCell2);
            if (stampDoc.Stamp3.Equals("") == false) xrRow2.Cells.Add(xrCell3);
            if (stampDoc.Stamp4.Equals("") == false) xrRow2.Cells.Add(xrCell4);
            if (stampDoc.Stamp5.Equals("") == false) xrRow2.Cells.Add(xrCell5);

            // add the row to the receiving XRTable control
            xrTable1.Rows.AddRange(new XRTableRow[] { xrRow2 });
        }

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail.HeightF = EmbeddedData.ReadFloat(42656);
            this.Detail.Name = EmbeddedStrings.ReadString(151);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(42660), EmbeddedData.ReadInt(42664), EmbeddedData.ReadInt(42668), EmbeddedData.ReadInt(42672), EmbeddedData.ReadFloat(42676));
            this.Detail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(42680);
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(42684);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(42688), EmbeddedData.ReadFloat(42692));
            this.xrTable1.Name = EmbeddedStrings.ReadString(8584);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(42704), EmbeddedData.ReadFloat(42708));
            this.xrTable1.StylePriority.UseBorders = EmbeddedData.ReadInt(42712) != 0;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3});
            this.xrTableRow1.Name = EmbeddedStrings.ReadString(1138);
            this.xrTableRow1.Weight = EmbeddedData.ReadDouble(42732);
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = EmbeddedStrings.ReadString(4910);
            this.xrTableCell1.Text = EmbeddedStrings.ReadString(4910);
            this.xrTableCell1.Weight = EmbeddedData.ReadDouble(42740);
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = EmbeddedStrings.ReadString(5105);
            this.xrTableCell2.Text = EmbeddedStrings.ReadString(5105);
            this.xrTableCell2.Weight = EmbeddedData.ReadDouble(42748);
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = EmbeddedStrings.ReadString(5162);
            this.xrTableCell3.Text = EmbeddedStrings.ReadString(5162);
            this.xrTableCell3.Weight = EmbeddedData.ReadDouble(42756);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = EmbeddedData.ReadFloat(42764);
            this.TopMargin.Name = EmbeddedStrings.ReadString(1408);
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(42768), EmbeddedData.ReadInt(42772), EmbeddedData.ReadInt(42776), EmbeddedData.ReadInt(42780), EmbeddedData.ReadFloat(42784));
            this.TopMargin.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(42788);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = EmbeddedData.ReadFloat(42792);
            this.BottomMargin.Name = EmbeddedStrings.ReadString(1427);
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(42796), EmbeddedData.ReadInt(42800), EmbeddedData.ReadInt(42804), EmbeddedData.ReadInt(42808), EmbeddedData.ReadFloat(42812));
            this.BottomMargin.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(42816);
            // 
            // StampReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(EmbeddedData.ReadInt(42836), EmbeddedData.ReadInt(42840), EmbeddedData.ReadInt(42844), EmbeddedData.ReadInt(42848));
            this.PageHeight = EmbeddedData.ReadInt(42852);
            this.PageWidth = EmbeddedData.ReadInt(42856);
            this.PaperKind = (System.Drawing.Printing.PaperKind)EmbeddedData.ReadInt(42860);
            this.Version = EmbeddedStrings.ReadString(383);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
