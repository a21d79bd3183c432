/*
 * Creates the daily schedule report's print adapter and view controls, placing six on its detail
 * band.
 */
namespace zalvaNex.Member.Report
{
    // Designer part of the daily schedule report, rebuilt in plain form: its print adapter and
    // day-view controls created and placed on the detail band.
    public partial class SchedulerReportDaily
    {
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.schedulerStoragePrintAdapter1 = new global::DevExpress.XtraScheduler.Reporting.SchedulerStoragePrintAdapter();
            this.horizontalResourceHeaders1 = new global::DevExpress.XtraScheduler.Reporting.HorizontalResourceHeaders();
            this.horizontalDateHeaders1 = new global::DevExpress.XtraScheduler.Reporting.HorizontalDateHeaders();
            this.reportDayView1 = new global::DevExpress.XtraScheduler.Reporting.ReportDayView();
            this.dayViewTimeRuler1 = new global::DevExpress.XtraScheduler.Reporting.DayViewTimeRuler();
            this.dayViewTimeCells1 = new global::DevExpress.XtraScheduler.Reporting.DayViewTimeCells();
            this.calendarControl1 = new global::DevExpress.XtraScheduler.Reporting.CalendarControl();
            this.timeIntervalInfo1 = new global::DevExpress.XtraScheduler.Reporting.TimeIntervalInfo();
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.timeIntervalInfo1, this.calendarControl1, this.horizontalDateHeaders1, this.horizontalResourceHeaders1, this.dayViewTimeRuler1, this.dayViewTimeCells1 });
            this.Bands.Add(this.Detail);
        }
    }
}
