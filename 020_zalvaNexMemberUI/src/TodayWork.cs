/*
 * Shows two read-only grids that the constructor fills: visits dated today, and the signed-in
 * user's schedule items that touch today. LoadData is public, so a caller can refresh both grids.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// Today's work: today's visits and the signed-in user's schedule items of today.
    /// </summary>
    public class TodayWork : XtraForm
    {
        private VisitDoc visitDoc = new VisitDoc();
        private ScheduleDoc scheduleDoc = new ScheduleDoc();
        private GroupControl visitGroup = new GroupControl();
        private GroupControl scheduleGroup = new GroupControl();
        private GridControl gridVisit = new GridControl();
        private GridView viewVisit = new GridView();
        private GridControl gridSchedule = new GridControl();
        private GridView viewSchedule = new GridView();

        public TodayWork()
        {
            InitializeComponent();
            LoadData();
        }

        /// <summary>
        /// The Fill group is added before the Top group because WinForms docks the later-added
        /// control first, so the schedule takes the space the 300-pixel visit band leaves.
        /// </summary>
        private void InitializeComponent()
        {
            Text = "오늘의 할일";
            ClientSize = new System.Drawing.Size(900, 600);
            visitGroup.Text = "오늘 심방";
            visitGroup.Dock = DockStyle.Top;
            visitGroup.Height = 300;
            scheduleGroup.Text = "오늘 일정";
            scheduleGroup.Dock = DockStyle.Fill;
            gridVisit.Dock = DockStyle.Fill;
            gridVisit.MainView = viewVisit;
            viewVisit.GridControl = gridVisit;
            viewVisit.OptionsBehavior.Editable = false;
            visitGroup.Controls.Add(gridVisit);
            gridSchedule.Dock = DockStyle.Fill;
            gridSchedule.MainView = viewSchedule;
            viewSchedule.GridControl = gridSchedule;
            viewSchedule.OptionsBehavior.Editable = false;
            scheduleGroup.Controls.Add(gridSchedule);
            Controls.Add(scheduleGroup);
            Controls.Add(visitGroup);
        }

        public void LoadData()
        {
            DateTime today = DateTime.Today;
            gridVisit.DataSource = visitDoc.FindBySearch("V.Visitdt BETWEEN @StartDate AND @EndDate", "",
                today, today.AddDays(1).AddSeconds(-1)).Tables[0];
            DataTable schedule = scheduleDoc.FindByUserID(ClientDBDoc.ClientName, ClientUserDoc.UserID).Tables[0];
            DataView todays = new DataView(schedule);
            // An item is kept when it starts before tomorrow's midnight and ends at or after
            // today's midnight, so one running from yesterday 22:00 to today 01:00 appears.
            todays.RowFilter = "StartTime < #" + today.AddDays(1).ToString("MM/dd/yyyy") + "# AND EndTime >= #" + today.ToString("MM/dd/yyyy") + "#";
            gridSchedule.DataSource = todays.ToTable();
        }
    }
}
