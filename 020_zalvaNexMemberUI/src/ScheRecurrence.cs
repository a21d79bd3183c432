/*
 * Gives the DevExpress scheduler's appointment recurrence dialog Chinese captions by overriding
 * text after the base form has built its controls. The constructor hands its arguments to the base
 * form unchanged, then sets the form's own groups, labels, check boxes and buttons directly. The
 * daily, weekly, yearly and monthly pattern editors are handled by scanning each one's child
 * controls and matching them by Name. No other behaviour of the dialog is changed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraScheduler;  
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraScheduler.Native;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// Inherits all recurrence editing and OK/cancel handling from AppointmentRecurrenceForm, so
    /// only caption text differs from the stock dialog.
    /// </summary>
    public class ScheRecurrence : AppointmentRecurrenceForm
    {
        /// <summary>
        /// The base constructor runs first and creates every control used below, which is why the
        /// captions can be assigned right after it returns.
        /// </summary>
        public ScheRecurrence(Appointment pattern, DevExpress.XtraScheduler.FirstDayOfWeek firstDayOfWeek, AppointmentFormControllerBase controller)
            : base(pattern, firstDayOfWeek, controller)
	    {
            // These inherited members are reached directly, so a base-form update that renames one
            // of them stops this class from compiling rather than failing quietly.
            this.grpAptTime.Text = "时间";
            this.grpRecurrencePattern.Text = "模式";
            this.grpRecurrenceRange.Text = "范围";
            this.Text = "周期性";
            this.lblDuration.Text = "持续时间";
            this.lblEnd.Text = "结束于";
            this.lblRangeOccurrencesCount.Text = "发生次数";
            this.lblRangeStart.Text = "开始于";
            this.lblStart.Text = "开始于";
            this.chkDaily.Text = "每日";
            this.chkEndAfterNumberOfOccurrences.Text = "在一定次数后结束(&A):";
            this.chkEndByDate.Text = "在特定日期结束(&B):";
            this.chkMonthly.Text = "每月";
            this.chkNoEndDate.Text = "无截止日期(&N):";
            this.chkWeekly.Text = "每周";
            this.chkYearly.Text = "每年";
            this.btnCancel.Text = "取消";
            this.btnOk.Text = "确定";
            this.btnRemoveRecurrence.Text = "删除周期性(&R)";
            // Only the direct children in Controls are scanned, so a label inside a nested panel
            // is never matched. A name that matches nothing is skipped without error, leaving the
            // default caption.
            for (int i = 0; i < dailyRecurrenceControl1.Controls.Count; i++)
			{
                if (dailyRecurrenceControl1.Controls[i].Name.Equals("lblEveryNDaysDescription"))
                    dailyRecurrenceControl1.Controls[i].Text = "天";
                if (dailyRecurrenceControl1.Controls[i].Name.Equals("lblWeekDaysOnlyDescription"))
                    dailyRecurrenceControl1.Controls[i].Text = "仅工作日";
                if (dailyRecurrenceControl1.Controls[i].Name.Equals("lblEvery"))
                    dailyRecurrenceControl1.Controls[i].Text = "间隔";
            }
            // Every control is compared against each listed name, so adding a caption here only
            // needs one more if with the child's Name.
            for (int i = 0; i < weeklyRecurrenceControl1.Controls.Count; i++)
            {
                if (weeklyRecurrenceControl1.Controls[i].Name.Equals("lblEveryWeekDescription"))
                    weeklyRecurrenceControl1.Controls[i].Text = "天";
                if (weeklyRecurrenceControl1.Controls[i].Name.Equals("lblEvery"))
                    weeklyRecurrenceControl1.Controls[i].Text = "间隔";
            }
            // Assigning Text to an edit control sets its displayed text, not just a caption.
            for (int i = 0; i < yearlyRecurrenceControl1.Controls.Count; i++)
            {
                if (yearlyRecurrenceControl1.Controls[i].Name.Equals("edtRegenerateDay"))
                    yearlyRecurrenceControl1.Controls[i].Text = "";
                if (yearlyRecurrenceControl1.Controls[i].Name.Equals("lblEvery"))
                    yearlyRecurrenceControl1.Controls[i].Text = "天";
                if (yearlyRecurrenceControl1.Controls[i].Name.Equals("lblEveryMonth"))
                    yearlyRecurrenceControl1.Controls[i].Text = "天";
            }
            // The monthly editor has the most name checks because it shows two alternative
            // layouts, each with its own labels.
            for (int i = 0; i < monthlyRecurrenceControl1.Controls.Count; i++)
            {
                if (monthlyRecurrenceControl1.Controls[i].Name.Equals("lblEvery"))
                    monthlyRecurrenceControl1.Controls[i].Text = "天";
                if (monthlyRecurrenceControl1.Controls[i].Name.Equals("lblEveryMonth"))
                    monthlyRecurrenceControl1.Controls[i].Text = "间隔";
                if (monthlyRecurrenceControl1.Controls[i].Name.Equals("edtMonthlyDay"))
                    monthlyRecurrenceControl1.Controls[i].Text = "";
                if (monthlyRecurrenceControl1.Controls[i].Name.Equals("lblEvery2"))
                    monthlyRecurrenceControl1.Controls[i].Text = "天";
                if (monthlyRecurrenceControl1.Controls[i].Name.Equals("lblEvery3"))
                    monthlyRecurrenceControl1.Controls[i].Text = "";
                if (monthlyRecurrenceControl1.Controls[i].Name.Equals("lblEveryMonths"))
                    monthlyRecurrenceControl1.Controls[i].Text = "";
            }	     
	    }
    }
}
