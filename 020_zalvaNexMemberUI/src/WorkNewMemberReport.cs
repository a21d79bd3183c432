/*
 * A DevExpress report whose bands and controls are built by InitializeComponent in the designer
 * partial. A caller constructs it, sets DataSource, then calls CreateDataBindings, which reads
 * DataSource at that moment, so setting it later leaves the bindings pointing at the old source.
 * ShowReportPreview then opens the preview window.
 */
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Support;


namespace zalvaNex.Member.UI
{
    public partial class WorkNewMemberReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region Constructor
        public WorkNewMemberReport()
        {
            // Creates every band and control; the fields used by CreateDataBindings stay null
            // until this has run.
            InitializeComponent();
        }
        #endregion

        #region CreateDataBindings
        /// <summary>
        /// Each call adds another set of bindings and another group field, so a second call on the
        /// same instance duplicates them.
        /// </summary>
        public void CreateDataBindings()
        {
            // The picture box binds a different control property than the labels, which all share
            // one property name.
            this.xrPictureBox3.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(StringTable.GetText(44399), this.DataSource, StringTable.GetText(9665), ""));
            this.xrLabel7.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(StringTable.GetText(8880), this.DataSource, StringTable.GetText(7418), ""));
            this.xrLabel18.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(StringTable.GetText(8880), this.DataSource, StringTable.GetText(13388), ""));
            this.xrLabel8.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(StringTable.GetText(8880), this.DataSource, StringTable.GetText(29083), ""));
            this.xrLabel17.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(StringTable.GetText(8880), this.DataSource, StringTable.GetText(25123), ""));
            this.xrLabel15.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(StringTable.GetText(8880), this.DataSource, StringTable.GetText(13924), ""));
            this.xrLabel10.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(StringTable.GetText(8880), this.DataSource, StringTable.GetText(51735), ""));
            this.xrLabel6.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(StringTable.GetText(8880), this.DataSource, StringTable.GetText(29461), ""));
            this.xrLabel5.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(StringTable.GetText(8880), this.DataSource, StringTable.GetText(13362), ""));
            this.xrLabel12.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(StringTable.GetText(8880), this.DataSource, StringTable.GetText(9806), ""));
            this.xrLabel13.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(StringTable.GetText(8880), this.DataSource, StringTable.GetText(9764), ""));
            // Grouping on this field prints GroupHeader1 and its line each time the field's value
            // changes between detail rows.
            this.GroupHeader1.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField(StringTable.GetText(10860)));
        }
        #endregion
        /// <summary>
        /// 报表预览
        /// </summary>
        public void ShowReportPreview()
        {
            ReportPrintTool printTool = new ReportPrintTool(this);
            // Set on the print tool's page settings before ShowPreview so the preview opens in
            // landscape.
            printTool.PageSettings.Landscape = true;
            printTool.ShowPreview();
        }
    }
    
}
