/*
 * Builds a printable monthly scheduler report whose layout values come from embedded data at fixed
 * offsets. Its day-of-week headers, week cells, calendar and resource headers all share one month
 * view. The caller supplies the storage and time interval after construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Reporting;
using zalvaNex.Common.Biz;
using ReportHelpers;
namespace zalvaNex.Member.Report
{
    public class SchedulerReportMonthly : XtraSchedulerReport
    {
        private IContainer components;
        private DetailBand detail;
        private CalendarControl calendarControl;
        private HorizontalResourceHeaders horizontalResourceHeaders;
        private TimeIntervalInfo timeIntervalInfo;
        private SchedulerStoragePrintAdapter schedulerAdapter;
        private ReportMonthView reportMonthView;
        private DayOfWeekHeaders dayOfWeekHeaders;
        private HorizontalWeek horizontalWeek;

        public SchedulerReportMonthly()
        {
            components = ContainerHolder.Container;
            InitializeComponent();
            // This must follow InitializeComponent, because horizontalWeek is only created there.
            horizontalWeek.CompressWeekend = EmbeddedData.ReadInt(20108) != 0;
        }
        public SchedulerStorage schedulerStorage
        {
            set { 
                schedulerAdapter.SchedulerStorage = value;
                // Limits resources to the current user by doubling single quotes, so a'b gives
                // OID='a''b'. A null user name gives OID=''.
                schedulerAdapter.SchedulerStorage.Resources.Filter = string.Format("OID='{0}'", (zalvaNex.Common.Biz.ClientUserDoc.UserName ?? string.Empty).Replace("'", "''")); 
            }
        }
        public TimeInterval timeInterval
        {
            set {  schedulerAdapter.TimeInterval = value; }
        }

        /// <summary>
        /// The BeginInit and EndInit pairs bracket all property setup, so the adapter, view and
        /// report apply it together.
        /// </summary>
        private void InitializeComponent()
        {
            detail = new DetailBand();
            calendarControl = new CalendarControl();
            horizontalResourceHeaders = new HorizontalResourceHeaders();
            timeIntervalInfo = new TimeIntervalInfo();
            schedulerAdapter = new SchedulerStoragePrintAdapter();
            reportMonthView = new ReportMonthView();
            horizontalWeek = new HorizontalWeek();
            dayOfWeekHeaders = new DayOfWeekHeaders();
            ((ISupportInitialize)schedulerAdapter).BeginInit();
            ((ISupportInitialize)reportMonthView).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // detail
            // 
            detail.Controls.AddRange(new XRControl[] {
                dayOfWeekHeaders,
                horizontalWeek,
                calendarControl,
                timeIntervalInfo,
                horizontalResourceHeaders});
            detail.HeightF = EmbeddedData.ReadFloat(19924);
            detail.Name = EmbeddedStrings.ReadString(151);
            detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(19928), EmbeddedData.ReadInt(19932), EmbeddedData.ReadInt(19936), EmbeddedData.ReadInt(19940), EmbeddedData.ReadFloat(19944));
            detail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(19948);
            // 
            // calendarControl
            // 
            calendarControl.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(19952), EmbeddedData.ReadFloat(19956));
            calendarControl.Name = EmbeddedStrings.ReadString(7178);
            calendarControl.SizeF = new SizeF(EmbeddedData.ReadFloat(19960), EmbeddedData.ReadFloat(19964));
            calendarControl.View = reportMonthView;
            // 
            // horizontalResourceHeaders
            // 
            horizontalResourceHeaders.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(19968), EmbeddedData.ReadFloat(19972));
            horizontalResourceHeaders.Name = EmbeddedStrings.ReadString(7230);
            horizontalResourceHeaders.SizeF = new SizeF(EmbeddedData.ReadFloat(19976), EmbeddedData.ReadFloat(19980));
            horizontalResourceHeaders.View = reportMonthView;
            // 
            // timeIntervalInfo
            // 
            timeIntervalInfo.Font = new Font(EmbeddedStrings.ReadString(7283), EmbeddedData.ReadFloat(19984), (FontStyle)EmbeddedData.ReadInt(19988), (GraphicsUnit)EmbeddedData.ReadInt(19992), (byte)EmbeddedData.ReadInt(19996));
            timeIntervalInfo.FormatType = (TimeIntervalFormatType)EmbeddedData.ReadInt(20000);
            timeIntervalInfo.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(20004), EmbeddedData.ReadFloat(20008));
            timeIntervalInfo.Name = EmbeddedStrings.ReadString(7314);
            timeIntervalInfo.PrintContentMode = (PrintContentMode)EmbeddedData.ReadInt(20012);
            timeIntervalInfo.SizeF = new SizeF(EmbeddedData.ReadFloat(20016), EmbeddedData.ReadFloat(20020));
            // 
            // horizontalWeek
            // 
            horizontalWeek.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(20024), EmbeddedData.ReadFloat(20028));
            horizontalWeek.Name = EmbeddedStrings.ReadString(7349);
            horizontalWeek.SizeF = new SizeF(EmbeddedData.ReadFloat(20032), EmbeddedData.ReadFloat(20036));
            horizontalWeek.View = reportMonthView;
            // 
            // dayOfWeekHeaders
            // 
            dayOfWeekHeaders.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(20040), EmbeddedData.ReadFloat(20044));
            dayOfWeekHeaders.Name = EmbeddedStrings.ReadString(7380);
            dayOfWeekHeaders.SizeF = new SizeF(EmbeddedData.ReadFloat(20048), EmbeddedData.ReadFloat(20052));
            dayOfWeekHeaders.TimeCells = horizontalWeek;
            dayOfWeekHeaders.View = reportMonthView;
            // 
            // SchedulerReportMonthly
            // 
            Bands.AddRange(new Band[] {
                detail});
            Landscape = EmbeddedData.ReadInt(20064) != 0;
            Margins = new Margins(EmbeddedData.ReadInt(20068), EmbeddedData.ReadInt(20072), EmbeddedData.ReadInt(20076), EmbeddedData.ReadInt(20080));
            PageHeight = EmbeddedData.ReadInt(20084);
            PageWidth = EmbeddedData.ReadInt(20088);
            PaperKind = (PaperKind)EmbeddedData.ReadInt(20092);
            SchedulerAdapter = schedulerAdapter;
            ShowPrintMarginsWarning = EmbeddedData.ReadInt(20096) != 0;
            Version = EmbeddedStrings.ReadString(383);
            Views.AddRange(new ReportViewBase[] {
                reportMonthView});
            ((ISupportInitialize)schedulerAdapter).EndInit();
            ((ISupportInitialize)reportMonthView).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
