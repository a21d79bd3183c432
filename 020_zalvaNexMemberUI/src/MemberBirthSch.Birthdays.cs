using System;
using System.Data;

namespace zalvaNex.Member.UI
{
    public partial class MemberBirthSch
    {
        /// <summary>
        /// Puts the birthdays of the chosen month (year in sepeYear, month in cmbMonth) on the
        /// calendar: one all-day item a member, on that year's birthday. The member rows are kept
        /// in m_dsScheduler for the message button; MemberID opens the member on double-click.
        /// </summary>
        public void LoadData()
        {
            int year = Convert.ToInt32(sepeYear.Value);
            int month;
            if (!int.TryParse(cmbMonth.Text, out month)) month = DateTime.Today.Month;
            DataTable members = m_MemberDoc.FindByAll().Tables[0];
            DataTable birthdays = members.Clone();
            birthdays.Columns.Add("Subject", typeof(string));
            birthdays.Columns.Add("StartTime", typeof(DateTime));
            birthdays.Columns.Add("EndTime", typeof(DateTime));
            birthdays.Columns.Add("AllDay", typeof(bool));
            foreach (DataRow dr in members.Rows)
            {
                DateTime birth;
                if (!DateTime.TryParse(Convert.ToString(dr["BirthDate"]), out birth) || birth.Month != month) continue;
                DateTime day = new DateTime(year, month, Math.Min(birth.Day, DateTime.DaysInMonth(year, month)));
                birthdays.ImportRow(dr);
                DataRow row = birthdays.Rows[birthdays.Rows.Count - 1];
                row["Subject"] = dr["MemberName"];
                row["StartTime"] = day;
                row["EndTime"] = day.AddDays(1);
                row["AllDay"] = true;
            }
            m_dsScheduler = new DataSet();
            m_dsScheduler.Tables.Add(birthdays);
            schedulerStorage.Appointments.DataSource = birthdays;
            schedulerControl.Start = new DateTime(year, month, 1);
        }
    }
}
