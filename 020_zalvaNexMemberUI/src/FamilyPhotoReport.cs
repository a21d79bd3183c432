/*
 * Prints one detail band per row of a DataTable, each with a label, a line and an embedded photo
 * subreport. LoadData assigns the data source and then binds the label to a column of it. Before
 * each subreport prints, that column is read from the current row, converted to an integer and
 * passed to the subreport's LoadData. Caption and SubTitle read and write the header labels' text.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;
using Support;

namespace zalvaNex.Member.UI
{
    public class FamilyPhotoReport : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand detail;
        private DevExpress.XtraReports.UI.TopMarginBand topMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMargin;
        private DevExpress.XtraReports.UI.XRLabel lblCaption;
        private DevExpress.XtraReports.UI.ReportHeaderBand reportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblSubTitle;
        private DevExpress.XtraReports.UI.XRSubreport srPhoto;
        private DevExpress.XtraReports.UI.XRLabel lblHouseholdId;
        private DevExpress.XtraReports.UI.XRLine line;
        private System.ComponentModel.IContainer components = ContainerHolder.Container;

        public FamilyPhotoReport()
        {
            InitializeComponent();
        }

        public void ShowReportPreview()
        {
            this.ShowPreview();
        }

        public void ShowReportPreviewDialog()
        {
            this.ShowPreviewDialog();
        }

        public string Caption
        {
            get => lblCaption.Text;
            set => lblCaption.Text = value;
        }

        public string SubTitle
        {
            get => lblSubTitle.Text;
            set => lblSubTitle.Text = value;
        }

        public void LoadData(DataTable dt)
        {
            // DataSource must be set first because CreateDataBindings passes it into the new
            // binding.
            DataSource = dt;
            CreateDataBindings();
        }

        public void CreateDataBindings()
        {
            try
            {
                lblHouseholdId.DataBindings.Add(new XRBinding(StringTable.GetText(8880), DataSource, StringTable.GetText(28598), ""));
            }
            catch (Exception ex)
            {
                // A failed binding is only written to the console, and the report still runs.
                Console.WriteLine(ex.ToString());
            }
        }

        private void OnSubreportBeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // A null, DBNull or non-numeric value makes the conversion throw.
                var id = Convert.ToInt32(GetCurrentColumnValue(StringTable.GetText(28598)));
                var subReport = (FamilyPhotoSubReport) srPhoto.ReportSource;
                subReport.LoadData(id);
            }
            catch (Exception)
            {
                // Any failure cancels just this row's subreport, not the whole report.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The subreport instance is created once here and refilled for each row by the BeforePrint
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblHouseholdId = new DevExpress.XtraReports.UI.XRLabel();
            this.topMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.lblCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.reportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblSubTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.line = new DevExpress.XtraReports.UI.XRLine();
            this.srPhoto = new DevExpress.XtraReports.UI.XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.line,
            this.lblHouseholdId,
            this.srPhoto});
            this.detail.Dpi = IntConstants.ReadFloat(37968);
            this.detail.HeightF = IntConstants.ReadFloat(37972);
            this.detail.MultiColumn.Mode = (DevExpress.XtraReports.UI.MultiColumnMode)IntConstants.ReadValue(37976);
            this.detail.Name = StringTable.GetText(44410);
            this.detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(37980), IntConstants.ReadValue(37984), IntConstants.ReadValue(37988), IntConstants.ReadValue(37992), IntConstants.ReadFloat(37996));
            this.detail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(38000);
            // 
            // lblHouseholdId
            // 
            this.lblHouseholdId.Dpi = IntConstants.ReadFloat(38004);
            this.lblHouseholdId.ForeColor = System.Drawing.Color.Transparent;
            this.lblHouseholdId.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadFloat(38008), IntConstants.ReadFloat(38012));
            this.lblHouseholdId.Name = StringTable.GetText(28598);
            this.lblHouseholdId.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(38016), IntConstants.ReadValue(38020), IntConstants.ReadValue(38024), IntConstants.ReadValue(38028), IntConstants.ReadFloat(38032));
            this.lblHouseholdId.SizeF = new System.Drawing.SizeF(IntConstants.ReadFloat(38036), IntConstants.ReadFloat(38040));
            this.lblHouseholdId.StylePriority.UseForeColor = IntConstants.ReadValue(38044) != 0;
            this.lblHouseholdId.Text = StringTable.GetText(28598);
            // 
            // topMargin
            // 
            this.topMargin.Dpi = IntConstants.ReadFloat(38048);
            this.topMargin.HeightF = IntConstants.ReadFloat(38052);
            this.topMargin.Name = StringTable.GetText(44455);
            this.topMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(38056), IntConstants.ReadValue(38060), IntConstants.ReadValue(38064), IntConstants.ReadValue(38068), IntConstants.ReadFloat(38072));
            this.topMargin.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(38076);
            // 
            // bottomMargin
            // 
            this.bottomMargin.Dpi = IntConstants.ReadFloat(38080);
            this.bottomMargin.HeightF = IntConstants.ReadFloat(38084);
            this.bottomMargin.Name = StringTable.GetText(44474);
            this.bottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(38088), IntConstants.ReadValue(38092), IntConstants.ReadValue(38096), IntConstants.ReadValue(38100), IntConstants.ReadFloat(38104));
            this.bottomMargin.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(38108);
            // 
            // lblCaption
            // 
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.BorderColor = System.Drawing.Color.DarkGray;
            this.lblCaption.Borders = (DevExpress.XtraPrinting.BorderSide)IntConstants.ReadValue(38112);
            this.lblCaption.BorderWidth = IntConstants.ReadFloat(38116);
            this.lblCaption.Dpi = IntConstants.ReadFloat(38120);
            this.lblCaption.Font = new System.Drawing.Font(StringTable.GetText(663), IntConstants.ReadFloat(38124));
            this.lblCaption.ForeColor = System.Drawing.Color.Black;
            this.lblCaption.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadFloat(38128), IntConstants.ReadFloat(38132));
            this.lblCaption.Name = StringTable.GetText(44525);
            this.lblCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(38136), IntConstants.ReadValue(38140), IntConstants.ReadValue(38144), IntConstants.ReadValue(38148), IntConstants.ReadFloat(38152));
            this.lblCaption.SizeF = new System.Drawing.SizeF(IntConstants.ReadFloat(38156), IntConstants.ReadFloat(38160));
            this.lblCaption.StylePriority.UseBorderColor = IntConstants.ReadValue(38164) != 0;
            this.lblCaption.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(38168);
            // 
            // reportHeader
            // 
            this.reportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblSubTitle,
            this.lblCaption});
            this.reportHeader.Dpi = IntConstants.ReadFloat(38184);
            this.reportHeader.HeightF = IntConstants.ReadFloat(38188);
            this.reportHeader.Name = StringTable.GetText(44544);
            // 
            // lblSubTitle
            // 
            this.lblSubTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSubTitle.BorderColor = System.Drawing.Color.DarkGray;
            this.lblSubTitle.Borders = (DevExpress.XtraPrinting.BorderSide)IntConstants.ReadValue(38192);
            this.lblSubTitle.BorderWidth = IntConstants.ReadFloat(38196);
            this.lblSubTitle.Dpi = IntConstants.ReadFloat(38200);
            this.lblSubTitle.Font = new System.Drawing.Font(StringTable.GetText(663), IntConstants.ReadFloat(38204));
            this.lblSubTitle.ForeColor = System.Drawing.Color.Black;
            this.lblSubTitle.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadFloat(38208), IntConstants.ReadFloat(38212));
            this.lblSubTitle.Name = StringTable.GetText(44569);
            this.lblSubTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.ReadValue(38216), IntConstants.ReadValue(38220), IntConstants.ReadValue(38224), IntConstants.ReadValue(38228), IntConstants.ReadFloat(38232));
            this.lblSubTitle.SizeF = new System.Drawing.SizeF(IntConstants.ReadFloat(38236), IntConstants.ReadFloat(38240));
            this.lblSubTitle.StylePriority.UseBorderColor = IntConstants.ReadValue(38244) != 0;
            this.lblSubTitle.StylePriority.UseFont = IntConstants.ReadValue(38248) != 0;
            this.lblSubTitle.StylePriority.UseTextAlignment = IntConstants.ReadValue(38252) != 0;
            this.lblSubTitle.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.ReadValue(38256);
            // 
            // line
            // 
            this.line.Dpi = IntConstants.ReadFloat(38260);
            this.line.ForeColor = System.Drawing.Color.DarkGray;
            this.line.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadFloat(38264), IntConstants.ReadFloat(38268));
            this.line.Name = StringTable.GetText(44590);
            this.line.SizeF = new System.Drawing.SizeF(IntConstants.ReadFloat(38272), IntConstants.ReadFloat(38276));
            this.line.StylePriority.UseForeColor = IntConstants.ReadValue(38280) != 0;
            // 
            // srPhoto
            // 
            this.srPhoto.Dpi = IntConstants.ReadFloat(38284);
            this.srPhoto.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.ReadFloat(38288), IntConstants.ReadFloat(38292));
            this.srPhoto.Name = StringTable.GetText(44605);
            this.srPhoto.ReportSource = new FamilyPhotoSubReport();
            this.srPhoto.SizeF = new System.Drawing.SizeF(IntConstants.ReadFloat(38296), IntConstants.ReadFloat(38300));
            this.srPhoto.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.OnSubreportBeforePrint);
            // 
            // FamilyPhotoReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detail,
            this.topMargin,
            this.bottomMargin,
            this.reportHeader});
            this.Margins = new System.Drawing.Printing.Margins(IntConstants.ReadValue(38324), IntConstants.ReadValue(38328), IntConstants.ReadValue(38332), IntConstants.ReadValue(38336));
            this.PageHeight = IntConstants.ReadValue(38340);
            this.PageWidth = IntConstants.ReadValue(38344);
            this.PaperKind = (System.Drawing.Printing.PaperKind)IntConstants.ReadValue(38348);
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = IntConstants.ReadValue(38352);
            this.Version = StringTable.GetText(44516);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
