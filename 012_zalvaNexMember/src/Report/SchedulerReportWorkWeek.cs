/*
 * Lays out a landscape A4 scheduler report: a one-day view whose time cells run from midnight to
 * just before 07:00, with resource and date headers, a calendar and an interval caption. Every
 * control reads through one print adapter, which is the report's SchedulerAdapter. The write-only
 * properties pass that adapter its storage and interval, and the storage setter also limits
 * resources to the current user's.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Reporting;
namespace zalvaNex.Member.Report
{
	public class SchedulerReportWorkWeek : DevExpress.XtraScheduler.Reporting.XtraSchedulerReport
	{
		private DevExpress.XtraReports.UI.DetailBand _Detail;
		 
		/// <summary>
		/// Created in InitializeComponent, so both setters work only after the constructor has run.
		/// </summary>
		private SchedulerStoragePrintAdapter _CustomSchedulerAdapter;
		private HorizontalResourceHeaders _HorizontalResourceHeaders;
		private HorizontalDateHeaders _HorizontalDateHeaders;
		private ReportDayView _ReportDayView;
		private DayViewTimeRuler _DayViewTimeRuler;
		private DayViewTimeCells _DayViewTimeCells;
		private CalendarControl _CalendarControl;
		private TimeIntervalInfo _TimeIntervalInfo;

		private System.ComponentModel.IContainer components = null;
        #region Properties
        public DevExpress.XtraScheduler.SchedulerStorage schedulerStorage
        {
            set
            {
                // Assigned first because the filter below is set through the adapter's storage.
                _CustomSchedulerAdapter.SchedulerStorage = value;
                #region 按部门取值，0是系统管理员
                string userName = zalvaNex.Common.Biz.ClientUserDoc.UserName;
                // Doubling single quotes keeps a name with an apostrophe inside the filter's
                // string literal.
                string safeUserName = userName == null ? null : userName.Replace("'", "''");
                _CustomSchedulerAdapter.SchedulerStorage.Resources.Filter = "DeptDocSysNo=0 or cast(Tag as System.Xml.XmlDocument).value('root[1]','nvarchar(50)')" + " = '" + safeUserName + "'";
                #endregion
            }
        }
        public DevExpress.XtraScheduler.TimeInterval timeInterval
        {
            set { _CustomSchedulerAdapter.TimeInterval = value; }
        }
        #endregion
        public SchedulerReportWorkWeek()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            DevExpress.XtraScheduler.TimeOfDayInterval timeOfDayInterval1 = new DevExpress.XtraScheduler.TimeOfDayInterval();
            this._Detail = new DevExpress.XtraReports.UI.DetailBand();
            this._HorizontalResourceHeaders = new DevExpress.XtraScheduler.Reporting.HorizontalResourceHeaders();
            this._HorizontalDateHeaders = new DevExpress.XtraScheduler.Reporting.HorizontalDateHeaders();
            this._ReportDayView = new DevExpress.XtraScheduler.Reporting.ReportDayView();
            this._DayViewTimeRuler = new DevExpress.XtraScheduler.Reporting.DayViewTimeRuler();
            this._DayViewTimeCells = new DevExpress.XtraScheduler.Reporting.DayViewTimeCells();
            this._CalendarControl = new DevExpress.XtraScheduler.Reporting.CalendarControl();
            this._TimeIntervalInfo = new DevExpress.XtraScheduler.Reporting.TimeIntervalInfo();
            this._CustomSchedulerAdapter = new DevExpress.XtraScheduler.Reporting.SchedulerStoragePrintAdapter();
            ((System.ComponentModel.ISupportInitialize)(this._ReportDayView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomSchedulerAdapter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // _Detail
            // 
            this._Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this._HorizontalResourceHeaders,
            this._HorizontalDateHeaders,
            this._DayViewTimeRuler,
            this._DayViewTimeCells,
            this._CalendarControl,
            this._TimeIntervalInfo});
            this._Detail.HeightF = 273F;
            this._Detail.Name = "_Detail";
            this._Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this._Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // _HorizontalResourceHeaders
            // 
            this._HorizontalResourceHeaders.HorizontalHeaders = this._HorizontalDateHeaders;
            this._HorizontalResourceHeaders.LocationFloat = new DevExpress.Utils.PointFloat(0F, 16.93333F);
            this._HorizontalResourceHeaders.Name = "_HorizontalResourceHeaders";
            this._HorizontalResourceHeaders.SizeF = new System.Drawing.SizeF(1228F, 445F);
            this._HorizontalResourceHeaders.View = this._ReportDayView;
            // 
            // _HorizontalDateHeaders
            // 
            this._HorizontalDateHeaders.LocationFloat = new DevExpress.Utils.PointFloat(0F, 135.7333F);
            this._HorizontalDateHeaders.Name = "_HorizontalDateHeaders";
            this._HorizontalDateHeaders.SizeF = new System.Drawing.SizeF(1986F, 510F);
            this._HorizontalDateHeaders.View = this._ReportDayView;
            // 
            // _ReportDayView
            // 
            this._ReportDayView.VisibleDayCount = 1;
            // 
            // _DayViewTimeRuler
            // 
            this._DayViewTimeRuler.Corners.Top = System.Drawing.Color.White;
            this._DayViewTimeRuler.LocationFloat = new DevExpress.Utils.PointFloat(0F, 219.4667F);
            this._DayViewTimeRuler.Name = "_DayViewTimeRuler";
            this._DayViewTimeRuler.SizeF = new System.Drawing.SizeF(204F, 95F);
            this._DayViewTimeRuler.TimeCells = this._DayViewTimeCells;
            this._DayViewTimeRuler.View = this._ReportDayView;
            // 
            // _DayViewTimeCells
            // 
            this._DayViewTimeCells.ExtraCells.Visible = true;
            this._DayViewTimeCells.HorizontalHeaders = this._HorizontalResourceHeaders;
            this._DayViewTimeCells.LocationFloat = new DevExpress.Utils.PointFloat(0F, 21.25333F);
            this._DayViewTimeCells.Name = "_DayViewTimeCells";
            this._DayViewTimeCells.SizeF = new System.Drawing.SizeF(1227.841F, 296.1099F);
            this._DayViewTimeCells.View = this._ReportDayView;
            timeOfDayInterval1.End = System.TimeSpan.Parse("06:59:59.9999999");
            timeOfDayInterval1.Start = System.TimeSpan.Parse("00:00:00");
            this._DayViewTimeCells.VisibleTime = timeOfDayInterval1;
            // 
            // _CalendarControl
            // 
            this._CalendarControl.LocationFloat = new DevExpress.Utils.PointFloat(11.42056F, 0F);
            this._CalendarControl.Name = "_CalendarControl";
            this._CalendarControl.SizeF = new System.Drawing.SizeF(1198.439F, 129.2133F);
            this._CalendarControl.TimeCells = this._DayViewTimeCells;
            this._CalendarControl.View = this._ReportDayView;
            // 
            // _TimeIntervalInfo
            // 
            this._TimeIntervalInfo.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this._TimeIntervalInfo.FormatType = DevExpress.XtraScheduler.Reporting.TimeIntervalFormatType.Day;
            this._TimeIntervalInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this._TimeIntervalInfo.Name = "_TimeIntervalInfo";
            this._TimeIntervalInfo.PrintContentMode = DevExpress.XtraScheduler.Reporting.PrintContentMode.UsePageContentQueryInterval;
            this._TimeIntervalInfo.SizeF = new System.Drawing.SizeF(1228.841F, 119F);
            this._TimeIntervalInfo.TimeCells = this._DayViewTimeCells;
            // 
            // SchedulerReportWorkWeek
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this._Detail});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(0, 100, 0, 0);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.SchedulerAdapter = this._CustomSchedulerAdapter;
            this.ShowPrintMarginsWarning = false;
            this.SnapGridSize = 3.12F;
            this.Version = "10.1";
            this.Views.AddRange(new DevExpress.XtraScheduler.Reporting.ReportViewBase[] {
            this._ReportDayView});
            ((System.ComponentModel.ISupportInitialize)(this._ReportDayView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomSchedulerAdapter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		#endregion
    }
}
