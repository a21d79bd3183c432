using System;
using System.Data;

namespace zalvaNex.Member.UI
{
    public partial class MemberBirthSch
    {
        /// <summary>
        /// Puts the birthdays of the chosen month (year in sepeYear, month in cmbMonth) on the
        /// calendar: one all-day item a member, on that year's birthday.
        /// </summary>
        private void LoadData()
        {
            int year = Convert.ToInt32(sepeYear.Value);
            int month;
            if (!int.TryParse(cmbMonth.Text, out month)) month = DateTime.Today.Month;
            DataTable birthdays = new DataTable();
            birthdays.Columns.Add("Subject", typeof(string));
            birthdays.Columns.Add("StartTime", typeof(DateTime));
            birthdays.Columns.Add("EndTime", typeof(DateTime));
            birthdays.Columns.Add("AllDay", typeof(bool));
            foreach (DataRow dr in m_MemberDoc.FindByAll().Tables[0].Rows)
            {
                DateTime birth;
                if (!DateTime.TryParse(Convert.ToString(dr["BirthDate"]), out birth) || birth.Month != month) continue;
                DateTime day = new DateTime(year, month, Math.Min(birth.Day, DateTime.DaysInMonth(year, month)));
                birthdays.Rows.Add(dr["MemberName"], day, day.AddDays(1), true);
            }
            schedulerStorage.Appointments.DataSource = birthdays;
            schedulerControl.Start = new DateTime(year, month, 1);
        }
    }
}
