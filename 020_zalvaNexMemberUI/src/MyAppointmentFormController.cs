/*
 * Extends the scheduler's appointment form controller with four custom fields that the form edits
 * on a working copy of the appointment and then writes back to the source appointment. The public
 * properties read and write custom fields of the edited copy, and the private Source properties do
 * the same on the original. IsAppointmentChanged compares the two sets, and
 * ApplyCustomFieldsValues copies the edited values over to the source.
 */
namespace zalvaNex.Member.UI {

    using System;

    using System.Windows.Forms;

    using DevExpress.XtraScheduler;

    using DevExpress.XtraScheduler.UI;

    using Support;



    public class MyAppointmentFormController : AppointmentFormController {

        /// <summary>
        /// Passes the scheduler and appointment to the base controller, which holds the edited copy
        /// and the source that the properties below use.
        /// </summary>
        public MyAppointmentFormController(SchedulerControl control, Appointment apt)

            : base(control, apt) {

        }



        public string UserName {

            get { return StringCaster.AsString(this.EditedAppointmentCopy.CustomFields[StringTable.GetText(762)]); }

            set { this.EditedAppointmentCopy.CustomFields[StringTable.GetText(762)] = value; }

        }



        public bool IsOpen {

            // The stored field is sorted into three cases: null takes a constant code, DBNull
            // gives 1 and any other value gives 0. That code is compared with another constant,
            // and only on a match is the stored value converted to bool; otherwise a
            // constant-derived default is returned.
            get { return (this.EditedAppointmentCopy.CustomFields[StringTable.GetText(749)] == null ? IntConstants.ReadValue(39836) : (this.EditedAppointmentCopy.CustomFields[StringTable.GetText(749)] == DBNull.Value ? 1 : 0)) == IntConstants.ReadValue(39832) ? Convert.ToBoolean(this.EditedAppointmentCopy.CustomFields[StringTable.GetText(749)]) : IntConstants.ReadValue(39840) != 0; }

            set { this.EditedAppointmentCopy.CustomFields[StringTable.GetText(749)] = value; }

        }



        public int AlertTime {

            // Follows the same three-case pattern as IsOpen, but converts the stored value to an
            // integer and falls back to a constant value.
            get { return (this.EditedAppointmentCopy.CustomFields[StringTable.GetText(779)] == null ? IntConstants.ReadValue(39848) : (this.EditedAppointmentCopy.CustomFields[StringTable.GetText(779)] == DBNull.Value ? 1 : 0)) == IntConstants.ReadValue(39844) ? Convert.ToInt32(this.EditedAppointmentCopy.CustomFields[StringTable.GetText(779)]) : IntConstants.ReadValue(39852); }

            set { this.EditedAppointmentCopy.CustomFields[StringTable.GetText(779)] = value; }

        }



        public string CustomStatus {

            get { return StringCaster.AsString(this.EditedAppointmentCopy.CustomFields[StringTable.GetText(45588)]); }

            set { this.EditedAppointmentCopy.CustomFields[StringTable.GetText(45588)] = value; }

        }



        private string SourceCustomName {

            get { return StringCaster.AsString(this.SourceAppointment.CustomFields[StringTable.GetText(45613)]); }

            set { this.SourceAppointment.CustomFields[StringTable.GetText(45613)] = value; }

        }



        private bool SourceIsOpen {

            get { return Convert.ToBoolean(this.SourceAppointment.CustomFields[StringTable.GetText(749)]); }

            set { this.SourceAppointment.CustomFields[StringTable.GetText(749)] = value; }

        }



        private int SourceAlertTime {

            get { return Convert.ToInt32(this.SourceAppointment.CustomFields[StringTable.GetText(45634)]); }

            set { this.SourceAppointment.CustomFields[StringTable.GetText(779)] = value; }

        }



        private string SourceCustomStatus {

            get { return StringCaster.AsString(this.SourceAppointment.CustomFields[StringTable.GetText(45588)]); }

            set { this.SourceAppointment.CustomFields[StringTable.GetText(45588)] = value; }

        }



        public override bool IsAppointmentChanged() {
            // A change already found by the base controller settles the result before any custom
            // field is checked.
            if (base.IsAppointmentChanged()) return IntConstants.ReadValue(39856) != 0;
            // The name and status strings are compared through StringInequality, and the open flag
            // is compared directly. Only when all three match does the alert-time comparison
            // decide the result.
            if (!StringInequality.AreDifferent(SourceCustomName, UserName) && !StringInequality.AreDifferent(SourceCustomStatus, CustomStatus) && SourceIsOpen == IsOpen) return (SourceAlertTime == AlertTime ? 1 : 0) == IntConstants.ReadValue(39860);
            return IntConstants.ReadValue(39864) != 0;
        }



        protected override void ApplyCustomFieldsValues() {
            // Each edited value goes through the matching Source setter, so those setters decide
            // which custom field of the source appointment receives it.
            this.SourceCustomName = this.UserName;
            this.SourceCustomStatus = this.CustomStatus;
            this.SourceIsOpen = this.IsOpen;
            this.SourceAlertTime = this.AlertTime;
        }

    }

}
