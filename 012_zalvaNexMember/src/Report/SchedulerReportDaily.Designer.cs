using System;

namespace zalvaNex.Member.Report
{
	public partial class SchedulerReportDaily : DevExpress.XtraScheduler.Reporting.XtraSchedulerReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private global::DevExpress.XtraScheduler.Reporting.SchedulerStoragePrintAdapter schedulerStoragePrintAdapter1;
        private global::DevExpress.XtraScheduler.Reporting.HorizontalResourceHeaders horizontalResourceHeaders1;
        private global::DevExpress.XtraScheduler.Reporting.HorizontalDateHeaders horizontalDateHeaders1;
        private global::DevExpress.XtraScheduler.Reporting.ReportDayView reportDayView1;
        private global::DevExpress.XtraScheduler.Reporting.DayViewTimeRuler dayViewTimeRuler1;
        private global::DevExpress.XtraScheduler.Reporting.DayViewTimeCells dayViewTimeCells1;
        private global::DevExpress.XtraScheduler.Reporting.CalendarControl calendarControl1;
        private global::DevExpress.XtraScheduler.Reporting.TimeIntervalInfo timeIntervalInfo1;
        private System.ComponentModel.IContainer components = ReportHelpers.ContainerHolder.Container;

        public SchedulerReportDaily()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Sets SchedulerStorage used to initialize the Scheduler and limits its resources to those of the current user.
        /// </summary>
        public DevExpress.XtraScheduler.SchedulerStorage schedulerStorage
        {
            set
            {
                schedulerStoragePrintAdapter1.SchedulerStorage = value;
                schedulerStoragePrintAdapter1.SchedulerStorage.Resources.Filter = "Author = '" + (zalvaNex.Common.Biz.ClientUserDoc.UserName ?? string.Empty).Replace("'", "''") + "' AND Location = ''";
            }
        }

        /// <summary>
        /// Sets time interval to be printed.
        /// </summary>
        public DevExpress.XtraScheduler.TimeInterval timeInterval
        {
            set
            {
                this.schedulerStoragePrintAdapter1.TimeInterval = value;
            }
        }
	}
}
