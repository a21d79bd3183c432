using System;
using DevExpress.XtraScheduler;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.UI
{
    public partial class Scheduling
    {
        /// <summary>
        /// Loads the schedule into the scheduler: the signed-in user's own items when "自己" is
        /// chosen, else every item of the church.
        /// </summary>
        private void Query()
        {
            object shown = cb_StatusDisplayType.EditValue;
            if (shown != null && shown.ToString().Equals("自己"))
                schedulerStorage1.Appointments.DataSource = doc.FindByUserID(ClientDBDoc.ClientName, ClientUserDoc.UserID).Tables[0];
            else
                schedulerStorage1.Appointments.DataSource = doc.FindByClientName(ClientDBDoc.ClientName).Tables[0];
        }

        private void schedulerControl1_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            ScheForm form = new ScheForm(schedulerControl1, e.Appointment, e.OpenRecurrenceForm);
            e.DialogResult = form.ShowDialog();
            e.Handled = true;
        }

        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
        }
    }
}
