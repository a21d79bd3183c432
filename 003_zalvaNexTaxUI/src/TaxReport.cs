/*
 * Fills the designed withholding report's header labels, binds its detail and total cells to a
 * data source, and opens a preview. The caller sets DataSource and the Label properties, then
 * calls CreateDataBindings, then Preview or PreviewDialog. The bindings read DataSource when they
 * are created, so that order matters.
 */
using System;
using DevExpress.XtraReports.UI;
using zalvaNex.Common.Biz;

namespace zalvaNex.Tax.UI
{
    public partial class TaxReport : DevExpress.XtraReports.UI.XtraReport
    {
        public TaxReport()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the firm name replaces the designer's placeholder
            // in the page-footer label.
            this.XrCompanyName.Text = zalvaNex.Common.Biz.ClientDBDoc.ClientFirmName;
        }

        //PrintPreview
        public void PreviewDialog()
        {
            this.ShowPreviewDialog();
        }

        //Preview
        public void Preview()
        {
            this.ShowPreview();
        }

        //Layout Binding
        public string LabelSalaryYear
        {
            // Write-only. For a value of 113 the label reads 113扣繳憑單, and a null value leaves only
            // the form title because String.Format renders null as empty.
            set { this.labSalaryYear.Text = String.Format("{0}", value) + "扣繳憑單"; }
        }

        public string LabelMemberName
        {
            set { this.labMemberName.Text = value; }
        }

        public string LabelMobilePhone
        {
            set { this.labMobile.Text = value; }
        }

        public string LabelAddress
        {
            set { this.labAddress.Text = value; }
        }

        //Table Layout
        public void CreateDataBindings()
        {
            try
            {
                // Each detail cell is tied to a named column of the current DataSource, and the
                // money columns use {0:n} for grouped digits. The six total cells bind the same
                // money columns, and their designer summaries, run over the whole report, total
                // each column.
                this.cellData1_0.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "str01", ""));
                this.cellData1_1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "str02", ""));
                this.cellData1_2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "money01", "{0:n}"));
                this.cellData1_3.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "money02", "{0:n}"));
                this.cellData1_4.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "money03", "{0:n}"));
                this.cellData1_5.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "money04", "{0:n}"));
                this.cellData1_6.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "money05", "{0:n}"));
                this.cellData1_7.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "money06", "{0:n}"));
                this.sumTitle1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "money01", "{0:n}"));
                this.sumTitle2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "money02", "{0:n}"));
                this.sumTitle3.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "money03", "{0:n}"));
                this.sumTitle4.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "money04", "{0:n}"));
                this.sumTitle5.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "money05", "{0:n}"));
                this.cellSum0.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "money06", "{0:n}"));
            }
            catch (Exception ex)
            {
                // A binding error is only written to the console. Bindings added before the
                // failure stay, and the caller gets no exception.
                Console.WriteLine(ex.ToString());
            }
        }
    }
}
