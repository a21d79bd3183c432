/*
 * Sets up grouping and Text bindings for a DevExpress report, and supplies six sets of
 * custom-summary handlers. CreateDataBindings groups rows by RecordDate, newest first, then by
 * ItemGroup and IsChurchUse, then by AccoName and ItemName. It binds cells in the group, detail,
 * page-footer and report-footer bands to columns of the current DataSource. Each summary set keeps
 * two running double sums in a pair of layoutValue fields and reports their ratio. Within a set,
 * the handlers are meant to run in the order reset, accumulate once per row, then compute.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
// using Ministry.Common.Biz; (a namespace declared nowhere)

namespace zalvaNex.Finance.Report
{
    public partial class DailyExists : XtraReport
    {
        #region Binding
        /// <summary>
        /// Creates the report's group fields and Text bindings.
        /// </summary>
        public void CreateDataBindings()
        {
            // Any exception is written to the console and swallowed. Bindings added before the
            // failing step stay in place, so the report can render partly bound.
            try
            {
                
                // Clearing first means a repeated call replaces the group fields instead of
                // stacking a second copy onto each header.
                transTypeGroupHeader.GroupFields.Clear();
                groupHeaderTwo.GroupFields.Clear();
                groupHeaderOne.GroupFields.Clear();
                // Descending sort puts the latest RecordDate group at the top of the report.
                this.transTypeGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("RecordDate", DevExpress.XtraReports.UI.XRColumnSortOrder.Descending) });
                this.groupHeaderTwo.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("ItemGroup", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("IsChurchUse", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                this.groupHeaderOne.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("AccoName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("ItemName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });

                // The binding takes the DataSource reference at the moment of the call, so
                // DataSource should be assigned before this method runs.
                this.transTypeLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "RecordDate", ""));

                this.groupOneCell1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "IsChurchUse", ""));

                // The custom format "#.##" keeps at most two decimals and drops leading and
                // trailing zeros. For example, 12.345 shows as "12.35", 0.5 shows as ".5", and 0
                // shows as an empty string.
                this.groupOneCell3.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "CurSupport", "{0:#.##}"));

                this.groupOneCell2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "SupportSum", "{0:#.##}"));

                this.pageFooterCell3.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "PreSupportSum", "{0:#.##}"));

                this.groupOneCell4.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "CurBuilding", "{0:#.##}"));

                this.groupOneCell5.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "CurInvest", "{0:#.##}"));

                this.detailCell2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "ItemName", ""));

                this.detailCell4.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "CurSupport", "{0:#.##}"));

                this.detailCell3.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "SupportSum", "{0:#.##}"));

                this.detailCell5.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "PreSupportSum", "{0:#.##}"));

                this.pageFooterCell6.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "CurBuilding", "{0:#.##}"));

                this.detailCell6.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "CurInvest", "{0:#.##}"));

                this.groupTwoCell3.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "BuildingSum", "{0:#.##}"));

                this.groupTwoCell5.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "CurSupport", "{0:#.##}"));

                this.groupTwoCell4.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "SupportSum", "{0:#.##}"));

                this.pageFooterCell4.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "PreSupportSum", "{0:#.##}"));

                this.groupTwoCell6.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "CurBuilding", "{0:#.##}"));

                this.groupTwoCell7.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "CurInvest", "{0:#.##}"));

                this.reportFooterCell2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "SupportSum", "{0:#.##}"));

                this.reportFooterCell3.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "CurSupport", "{0:#.##}"));

                this.pageFooterCell5.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "PreSupportSum", "{0:#.##}"));

                this.reportFooterCell4.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "CurBuilding", "{0:#.##}"));

                this.reportFooterCell5.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "CurInvest", "{0:#.##}"));
        
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Empty handler, so the text produced by the summary is left as it is.
        /// </summary>
        private void IgnoreFirstTextFormat(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
        }

        /// <summary>
        /// Zeroes both running sums so that each summary range starts fresh and carries no totals
        /// over from the previous group.
        /// </summary>
        private void ResetFirstSummary(object sender, System.EventArgs e)
        {
            layoutValue1 = 0;
            layoutValue2 = 0;
        }

        /// <summary>
        /// Reports the ratio of the accumulated CurSupport sum to the accumulated SupportSum.
        /// </summary>
        private void ComputeFirstSummaryResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            // A zero in either sum gives 0. Without this check, a zero SupportSum would make the
            // double division return Infinity or NaN rather than throw.
            if (layoutValue1 == 0 || layoutValue2 == 0)
            {
                e.Result = 0;
            }
            else
            {
                // Worked example: CurSupport values 10 and 20 against SupportSum values 40 and 80
                // give sums of 30 and 120, so the result is 30 / 120 = 0.25.
                e.Result = layoutValue1 / layoutValue2;
            }
            // Handled tells the report to use e.Result instead of its own summary calculation.
            e.Handled = true;
        }

        private void AccumulateFirstSummary(object sender, System.EventArgs e)
        {
            layoutValue1 += Convert.ToDouble(base.GetCurrentColumnValue("CurSupport"));
            layoutValue2 += Convert.ToDouble(base.GetCurrentColumnValue("SupportSum"));
        }

        private void IgnoreSecondTextFormat(object sender, TextFormatEventArgs e)
        {
        }

        /// <summary>
        /// Starts the second ratio range by zeroing layoutValue3 and layoutValue4.
        /// </summary>
        private void ResetSecondSummary(object sender, EventArgs e)
        {
            layoutValue3 = 0;
            layoutValue4 = 0;
        }

        /// <summary>
        /// Same zero guard as the first summary, applied to the PreSupportSum and SupportSum sums.
        /// </summary>
        private void ComputeSecondSummaryResult(object sender, SummaryGetResultEventArgs e)
        {
            if (layoutValue3 == 0 || layoutValue4 == 0)
            {
                e.Result = 0;
            }
            else
            {
                e.Result = layoutValue3 / layoutValue4;
            }
            e.Handled = true;
        }

        private void AccumulateSecondSummary(object sender, EventArgs e)
        {
            // The second, fourth and sixth sets divide the PreSupportSum sum by the SupportSum
            // sum. The first, third and fifth sets use CurSupport as the numerator instead.
            layoutValue3 += Convert.ToDouble(base.GetCurrentColumnValue("PreSupportSum"));
            layoutValue4 += Convert.ToDouble(base.GetCurrentColumnValue("SupportSum"));
        }

        /// <summary>
        /// The third set repeats the first set's formula on its own fields, layoutValue5 and
        /// layoutValue6.
        /// </summary>
        private void ResetThirdSummary(object sender, EventArgs e)
        {
            layoutValue5 = 0;
            layoutValue6 = 0;
        }

        /// <summary>
        /// Returns layoutValue5 / layoutValue6, or 0 when either sum is zero.
        /// </summary>
        private void ComputeThirdSummaryResult(object sender, SummaryGetResultEventArgs e)
        {
            if (layoutValue5 == 0 || layoutValue6 == 0)
            {
                e.Result = 0;
            }
            else
            {
                e.Result = layoutValue5 / layoutValue6;
            }
            e.Handled = true;

        }

        /// <summary>
        /// Adds the current row's CurSupport and SupportSum to the third set's sums.
        /// </summary>
        private void AccumulateThirdSummary(object sender, EventArgs e)
        {
            layoutValue5 += Convert.ToDouble(base.GetCurrentColumnValue("CurSupport"));
            layoutValue6 += Convert.ToDouble(base.GetCurrentColumnValue("SupportSum"));
        }

        /// <summary>
        /// Handler order within the file has no effect. What matters is that reset runs before the
        /// rows and this method runs after them.
        /// </summary>
        private void ComputeFourthSummaryResult(object sender, SummaryGetResultEventArgs e)
        {
            if (layoutValue7 == 0 || layoutValue8 == 0)
            {
                e.Result = 0;
            }
            else
            {
                e.Result = layoutValue7 / layoutValue8;
            }
            e.Handled = true;

        }

        /// <summary>
        /// Clears the fourth set's sums, layoutValue7 and layoutValue8.
        /// </summary>
        private void ResetFourthSummary(object sender, EventArgs e)
        {
            layoutValue7 = 0;
            layoutValue8 = 0;
        }

        /// <summary>
        /// Adds the current row's PreSupportSum and SupportSum to the fourth set.
        /// </summary>
        private void AccumulateFourthSummary(object sender, EventArgs e)
        {
            layoutValue7 += Convert.ToDouble(base.GetCurrentColumnValue("PreSupportSum"));
            layoutValue8 += Convert.ToDouble(base.GetCurrentColumnValue("SupportSum"));
        }

        /// <summary>
        /// Gives layoutValue9 / layoutValue10, or 0 when either sum is zero.
        /// </summary>
        private void ComputeFifthSummaryResult(object sender, SummaryGetResultEventArgs e)
        {
            if (layoutValue9 == 0 || layoutValue10 == 0)
            {
                e.Result = 0;
            }
            else
            {
                e.Result = layoutValue9 / layoutValue10;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Clears the fifth set's sums before its range starts.
        /// </summary>
        private void ResetFifthSummary(object sender, EventArgs e)
        {
            layoutValue9 = 0;
            layoutValue10 = 0;
        }

        /// <summary>
        /// Adds the current row's CurSupport and SupportSum to the fifth set.
        /// </summary>
        private void AccumulateFifthSummary(object sender, EventArgs e)
        {
            layoutValue9 += Convert.ToDouble(base.GetCurrentColumnValue("CurSupport"));
            layoutValue10 += Convert.ToDouble(base.GetCurrentColumnValue("SupportSum"));
        }

        /// <summary>
        /// Gives layoutValue11 / layoutValue12, or 0 when either sum is zero. For example, sums of
        /// 50 and 200 give 0.25.
        /// </summary>
        private void ComputeSixthSummaryResult(object sender, SummaryGetResultEventArgs e)
        {
            if (layoutValue11 == 0 || layoutValue12 == 0)
            {
                e.Result = 0;
            }
            else
            {
                e.Result = layoutValue11 / layoutValue12;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Clears the sixth set's sums, layoutValue11 and layoutValue12.
        /// </summary>
        private void ResetSixthSummary(object sender, EventArgs e)
        {
            layoutValue11 = 0;
            layoutValue12 = 0;
        }

        /// <summary>
        /// Adds the current row's PreSupportSum and SupportSum to the sixth set. Summing across
        /// rows before dividing gives a ratio weighted by SupportSum, not an average of per-row
        /// ratios.
        /// </summary>
        private void AccumulateSixthSummary(object sender, EventArgs e)
        {
            layoutValue11 += Convert.ToDouble(base.GetCurrentColumnValue("PreSupportSum"));
            layoutValue12 += Convert.ToDouble(base.GetCurrentColumnValue("SupportSum"));
        }
    }
}
