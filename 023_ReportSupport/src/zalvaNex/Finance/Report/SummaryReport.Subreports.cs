using System;
using System.Data;
using DevExpress.XtraReports.UI;

namespace zalvaNex.Finance.Report
{
    /// <summary>The parts of 統計表格 (summary report) CashInoutForm calls and no piece declares.</summary>
    public partial class SummaryReport
    {
        /// <summary>The church's stamps of this report, after the firm name.</summary>
        public void CreateStamp(zalvaNex.Common.Biz.StampDoc stampDoc)
        {
            this.lClientFirm.Text = string.Join(" ", new string[] { this.lClientFirm.Text, stampDoc.Stamp1, stampDoc.Stamp2, stampDoc.Stamp3 }).Trim();
        }

        public void ShowReportPreview()
        {
            this.ShowPreview();
        }
    }

    /// <summary>
    /// The income side of the summary report (SummaryReport.xrSubIncome): one line an account with
    /// its amount, and the carried-in amount and the income total at the end.
    /// </summary>
    public class SummaryReport_In : XtraReport
    {
        protected readonly DetailBand detail = new DetailBand();
        protected readonly ReportFooterBand footer = new ReportFooterBand();
        protected readonly XRLabel labName = new XRLabel();
        protected readonly XRLabel labAmount = new XRLabel();
        protected readonly XRLabel labCarry = new XRLabel();
        protected readonly XRLabel labTotal = new XRLabel();
        protected bool showCarrying;

        public SummaryReport_In()
        {
            labAmount.LocationF = new DevExpress.Utils.PointFloat(200, 0);
            detail.Controls.Add(labName);
            detail.Controls.Add(labAmount);
            labTotal.LocationF = new DevExpress.Utils.PointFloat(200, 0);
            labCarry.LocationF = new DevExpress.Utils.PointFloat(200, 25);
            footer.Controls.Add(labTotal);
            footer.Controls.Add(labCarry);
            this.Bands.Add(detail);
            this.Bands.Add(footer);
        }

        /// <summary>Binds the account name (Name) and amount (Amount) of the rows.</summary>
        public void CreateDataBindings()
        {
            labName.DataBindings.Add(new XRBinding("Text", this.DataSource, "Name", ""));
            labAmount.DataBindings.Add(new XRBinding("Text", this.DataSource, "Amount", "{0:n0}"));
        }

        public decimal CarryAmount { set { labCarry.Text = value.ToString("n0"); } }
        public decimal TotalInAmount { set { labTotal.Text = value.ToString("n0"); } }
        public bool ShowCarrying { set { showCarrying = value; labCarry.Visible = value; } }
    }

    /// <summary>The expense side of the summary report (SummaryReport.xrSubOutlay), with what remains.</summary>
    public class SummaryReport_Out : SummaryReport_In
    {
        public decimal RemainAmount { set { labCarry.Text = value.ToString("n0"); } }
        public decimal TotalOutAmount { set { labTotal.Text = value.ToString("n0"); } }
    }
}

namespace ReportSupport
{
    /// <summary>Arrays of report controls and amount defaults for the report layouts.</summary>
    internal static class ControlArrayFactory
    {
        internal static XRControl[] NewArray(int length) { return new XRControl[length]; }
    }

    internal static class DecimalDefaults
    {
        internal static void Init(ref decimal value) { value = 0; }
    }
}
