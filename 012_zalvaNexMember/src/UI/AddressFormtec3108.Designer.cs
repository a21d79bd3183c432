using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace zalvaNex.Member.UI
{
    public class AddressFormtec3108 : XtraReport
    {
        private IContainer components;

        private XRLabel HG;

        private XRPanel chkBo;

        private TopMarginBand TopMargin;

        private XRLabel BC;

        private XRLabel BB;

        private XRLabel ADDR;

        private XRLabel NameLbl;

        private DetailBand di;

        private BottomMarginBand BottomMargin;

        public AddressFormtec3108()
        {
            components = null;
            InitializeComponent();
            base.PrintingSystem.ShowMarginsWarning = false;
        }

        public void ShowReportDialog()
        {
            this.ShowPreviewDialog();
        }

        public void ShowReport()
        {
            this.ShowPreview();
        }

        private XRLabel GetControlByName(string strName)
        {
            XRLabel xRLabel = null;
            IEnumerator enumerator = di.Controls.GetEnumerator();
            while (enumerator.MoveNext())
            {
                XRControl xRControl = (XRControl)enumerator.Current;
                if (strName.Equals(xRControl.Name))
                {
                    xRLabel = (XRLabel)enumerator.Current;
                    break;
                }
            }
            return xRLabel;
        }

        public void CreateDataBindings()
        {
            HG.DataBindings.Add(new XRBinding("Text", base.DataSource, "AddressLineOne"));
            BB.DataBindings.Add(new XRBinding("Text", base.DataSource, "City"));
            BC.DataBindings.Add(new XRBinding("Text", base.DataSource, "State"));
            ADDR.DataBindings.Add(new XRBinding("Text", base.DataSource, "ZipCode"));
        }

        private void InitializeComponent()
        {
            HG = new XRLabel();
            chkBo = new XRPanel();
            TopMargin = new TopMarginBand();
            BB = new XRLabel();
            BC = new XRLabel();
            ADDR = new XRLabel();
            NameLbl = new XRLabel();
            di = new DetailBand();
            BottomMargin = new BottomMarginBand();
            ((ISupportInitialize)this).BeginInit();
            HG.Font = new Font("Times New Roman", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            HG.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            HG.Name = "NameLbl";
            HG.Padding = new PaddingInfo(0, 0, 3, 3, 100f);
            HG.SizeF = new SizeF(280f, 63f);
            HG.StylePriority.UseFont = false;
            HG.StylePriority.UseTextAlignment = false;
            HG.Text = "NameLbl";
            HG.TextAlignment = TextAlignment.MiddleLeft;
            chkBo.Borders = BorderSide.None;
            chkBo.CanGrow = false;
            chkBo.LocationFloat = new DevExpress.Utils.PointFloat(0f, 120f);
            chkBo.Name = "chkBottom";
            chkBo.SizeF = new SizeF(280f, 1f);
            chkBo.Visible = false;
            TopMargin.HeightF = 30f;
            TopMargin.Name = "TopMargin";
            BB.Font = new Font("Times New Roman", 8f);
            BB.LocationFloat = new DevExpress.Utils.PointFloat(20f, 25f);
            BB.Name = "BB";
            BB.Padding = new PaddingInfo(0, 0, 3, 3, 100f);
            BB.SizeF = new SizeF(218f, 12f);
            BB.StylePriority.UseFont = false;
            BB.Text = "Fremont";
            BC.Font = new Font("Times New Roman", 8f);
            BC.LocationFloat = new DevExpress.Utils.PointFloat(188f, 25f);
            BC.Name = "BC";
            BC.Padding = new PaddingInfo(0, 0, 3, 3, 100f);
            BC.SizeF = new SizeF(25f, 12f);
            BC.StylePriority.UseFont = false;
            BC.StylePriority.UseTextAlignment = false;
            BC.Text = "CA";
            BC.TextAlignment = TextAlignment.MiddleLeft;
            ADDR.Font = new Font("Times New Roman", 8f);
            ADDR.LocationFloat = new DevExpress.Utils.PointFloat(220f, 25f);
            ADDR.Name = "ADDR";
            ADDR.Padding = new PaddingInfo(0, 0, 3, 3, 100f);
            ADDR.SizeF = new SizeF(60f, 12f);
            ADDR.StylePriority.UseFont = false;
            ADDR.StylePriority.UseTextAlignment = false;
            ADDR.Text = "94536";
            ADDR.TextAlignment = TextAlignment.MiddleLeft;
            NameLbl.Font = new Font("Times New Roman", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            NameLbl.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            NameLbl.Name = "NameLbl";
            NameLbl.Padding = new PaddingInfo(0, 0, 3, 3, 100f);
            NameLbl.SizeF = new SizeF(280f, 12f);
            NameLbl.StylePriority.UseFont = false;
            NameLbl.StylePriority.UseTextAlignment = false;
            NameLbl.Text = "NameLbl";
            NameLbl.TextAlignment = TextAlignment.MiddleLeft;
            DevExpress.XtraReports.UI.XRControlCollection controls = di.Controls;
            XRControl[] array = new XRControl[6]
            {
                HG,
                BB,
                ADDR,
                BC,
                NameLbl,
                chkBo
            };
            controls.AddRange(array);
            di.HeightF = 126f;
            di.MultiColumn.ColumnSpacing = 50f;
            di.MultiColumn.ColumnWidth = 75f;
            di.MultiColumn.Direction = ColumnDirection.AcrossThenDown;
            di.MultiColumn.Mode = MultiColumnMode.UseColumnCount;
            di.Name = "di";
            di.Padding = new PaddingInfo(100, 50, 30, 0, 100f);
            di.RepeatCountOnEmptyDataSource = 60;
            di.TextAlignment = TextAlignment.MiddleLeft;
            BottomMargin.HeightF = 49f;
            BottomMargin.Name = "BottomMargin";
            DevExpress.XtraReports.UI.BandCollection bands = base.Bands;
            Band[] array2 = new Band[3]
            {
                di,
                TopMargin,
                BottomMargin
            };
            bands.AddRange(array2);
            base.Margins = new Margins(40, 20, 20, 10);
            base.PageHeight = 849;
            base.PageWidth = 288;
            base.PaperKind = PaperKind.Custom;
            base.Version = "12.1";
            ((ISupportInitialize)this).EndInit();
        }
    }
}
