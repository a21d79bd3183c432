/*
 * Edits one scheduler appointment in a modal dialog, reading and writing every value through a
 * MyAppointmentFormController built from the SchedulerControl and the appointment. UpdateFormState
 * loads the controller's values into the editors. The editor change handlers push start, end and
 * all-day edits back into the controller, and the OK handler copies every field and calls
 * ApplyChanges. A suspend counter shared by these methods stops editor events raised by the form's
 * own assignments from writing back into the controller. Recurrence is edited in a ScheRecurrence
 * dialog, opened from the recurrence button or once on first activation when the constructor flag
 * is set.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraScheduler.Internal;
using Support;


namespace zalvaNex.Member.UI
{
    public partial class ScheForm : XtraForm
    {
        SchedulerControl control;
        Appointment apt;
        /// <summary>
        /// Storage collection used to turn the controller's status and label ids into the objects
        /// the status and label editors expect.
        /// </summary>
        protected AppointmentStorage Appointments { get { return control.Storage.Appointments; } }
        /// <summary>
        /// Nesting depth of SuspendUpdate calls; any value above zero makes the change handlers and
        /// UpdateIntervalControls return early.
        /// </summary>
        int suspendUpdate = 0;
        /// <summary>
        /// When true, the recurrence editor opens the first time the form is activated;
        /// dateTimeChanged clears it.
        /// </summary>
        bool openRecurrenceForm;
        /// <summary>
        /// Owns the edited appointment copy; the form never writes to apt directly.
        /// </summary>
        MyAppointmentFormController controller;

        private System.ComponentModel.Container components;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
        private DevExpress.XtraEditors.TextEdit textEditSubject;
        private DevExpress.XtraEditors.SimpleButton btn_CreateRecurrence;
        private DevExpress.XtraScheduler.UI.AppointmentLabelEdit appointmentLabelEdit1;
        private DevExpress.XtraScheduler.UI.AppointmentStatusEdit appointmentStatusEdit1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit textEditLocation;
        private DevExpress.XtraEditors.DateEdit dateEditStartDate;
        private DevExpress.XtraEditors.DateEdit dateEditEndDate;
        private DevExpress.XtraEditors.TimeEdit timeEditStartTime;
        private DevExpress.XtraEditors.TimeEdit timeEditEndTime;
        private DevExpress.XtraEditors.CheckEdit ce_AllDay;
        private DevExpress.XtraEditors.MemoEdit memoEditDescription;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.CheckEdit cc_IsOpen;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;

        public ScheForm(SchedulerControl control, Appointment apt, bool openRecurrenceForm)
        {
            this.openRecurrenceForm = openRecurrenceForm;
            this.controller = new MyAppointmentFormController(control, apt);
            this.apt = apt;
            this.control = control;
            // The designer code assigns EditValue to the date and time editors, which raises their
            // EditValueChanged handlers; suspending here makes those handlers return before they
            // touch the controller.
            this.SuspendUpdate();
            this.InitializeComponent();
            this.ResumeUpdate();
            // Runs after ResumeUpdate so that its own UpdateIntervalControls call is not skipped.
            this.UpdateFormState();
        }

        protected bool IsUpdateSuspended { get { return suspendUpdate > 0; } }
        protected void SuspendUpdate() { suspendUpdate++; }
        /// <summary>
        /// Never goes below zero, so an extra ResumeUpdate cannot cancel a later SuspendUpdate.
        /// </summary>
        protected void ResumeUpdate()
        {
            if (suspendUpdate > 0)
                suspendUpdate--;
        }
        private void btn_CreateRecurrence_Click(object sender, EventArgs e)
        {
            // While the text is still the designer value "创建", the click closes the modal form
            // with DialogResult.Yes. After UpdateFormState has relabelled the button "保存", the
            // click opens the recurrence editor instead.
            if (this.btn_CreateRecurrence.Text.Equals("创建"))
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            }
            else
                this.OpenRecurrenceForm();
        }

        void OpenRecurrenceForm()
        {
            ChangeRecurrenceForm();
        }

        void ChangeRecurrenceForm()
        {
            // Does nothing when the scheduler control has recurrence turned off.
            if (control.SupportsRecurrence == false) return;
            Appointment editedAppointmentCopy = controller.EditedAppointmentCopy;
            Appointment editedPattern = controller.EditedPattern;
            Appointment preparedPattern = controller.PrepareToRecurrenceEdit();
            using (ScheRecurrence form = new ScheRecurrence(preparedPattern, control.OptionsView.FirstDayOfWeek, controller))
            {
                form.LookAndFeel.ParentLookAndFeel = LookAndFeel.ParentLookAndFeel;
                DialogResult result = form.ShowDialog(this);
                // Abort from the recurrence dialog removes the recurrence, OK applies the prepared
                // pattern, and any other result leaves the controller unchanged.
                if (result == DialogResult.Abort)
                    controller.RemoveRecurrence();
                else if (result == DialogResult.OK)
                {
                    controller.ApplyRecurrence(preparedPattern);
                    // The form is reloaded when the controller has replaced the copy instance it
                    // held before the editor opened.
                    if (controller.EditedAppointmentCopy != editedAppointmentCopy)
                        UpdateFormState();
                }
            }
            // Runs after every result so the date and time editors reflect any change the
            // recurrence dialog made to start, end or pattern type.
            UpdateIntervalControls();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // If the controller reports an unresolved conflict, nothing is copied into it and
            // ApplyChanges is not called.
            if (controller.IsConflictResolved() == false)
                return;                             
            controller.Subject = this.textEditSubject.Text;
            controller.SetStatus(appointmentStatusEdit1.Status);
            controller.SetLabel(appointmentLabelEdit1.Label);
            controller.AllDay = this.ce_AllDay.Checked;
            // Only the date part of the date editor and the time of day of the time editor are
            // combined. For example, a date of 3 May with any time plus a time editor showing
            // 14:30 gives 3 May 14:30.
            controller.Start = dateEditStartDate.DateTime.Date + timeEditStartTime.Time.TimeOfDay;
            controller.End = dateEditEndDate.DateTime.Date + timeEditEndTime.Time.TimeOfDay;
            controller.Location = this.textEditLocation.Text;
            controller.Description = this.memoEditDescription.Text;
            controller.IsOpen = this.cc_IsOpen.Checked;

            // Index 0 means no alert. Any other entry is parsed after removing "分钟", so "15分钟"
            // becomes 15; this is the reverse of the text built in UpdateFormState.
            if(this.comboBoxEdit1.SelectedIndex==0)
                controller.AlertTime = 0;
            else
                controller.AlertTime = Convert.ToInt32(this.comboBoxEdit1.Text.Replace("分钟",""));
            controller.ApplyChanges();
        }
        private void dateTimeChanged(object sender, EventArgs e)
        {
            // Wired to the form's Activated event. The flag is cleared before the dialog opens, so
            // reactivation after the child dialog closes does not open it again.
            if (openRecurrenceForm == true)
            {
                openRecurrenceForm = false;
                OpenRecurrenceForm();
            }
        }



        void UpdateFormState()
        {
            // Suspended so that the editor assignments below do not fire handlers that write
            // half-loaded values back into the controller.
            SuspendUpdate();
            try
            {
                this.textEditSubject.Text = controller.Subject;
                appointmentStatusEdit1.Status = Appointments.Statuses[controller.StatusId];
                appointmentLabelEdit1.Label = Appointments.Labels[controller.LabelId];
                dateEditStartDate.DateTime = controller.Start.Date;
                dateEditEndDate.DateTime = controller.End.Date;
                // The time editor holds a DateTime, so the time of day is placed on
                // DateTime.MinValue. A start of 14:30 becomes MinValue at 14:30, and only its
                // TimeOfDay is read back.
                timeEditStartTime.Time = DateTime.MinValue.AddTicks(controller.Start.TimeOfDay.Ticks);
                timeEditEndTime.Time = DateTime.MinValue.AddTicks(controller.End.TimeOfDay.Ticks);
                this.ce_AllDay.Checked = controller.AllDay;
                appointmentStatusEdit1.Storage = control.Storage;
                appointmentLabelEdit1.Storage = control.Storage;
                textEditLocation.Text = controller.Location;
                memoEditDescription.Text = controller.Description;
                this.cc_IsOpen.Checked = controller.IsOpen;

                if(controller.AlertTime==0)
                    this.comboBoxEdit1.SelectedIndex = 0;
                else
                    comboBoxEdit1.Text= controller.AlertTime.ToString() + "分钟";
                // When the appointment's resource equals the current client user, the OK and
                // cancel buttons are shown and the recurrence button's text changes, which
                // switches its click handler to the recurrence branch.
                if(controller.ResourceId.Equals(zalvaNex.Common.Biz.ClientUserDoc.UserID))
                {
                    btn_OK.Visible = true;
                    btn_cancel.Visible = true;
                    this.btn_CreateRecurrence.Text = "保存";
                }
            }
            finally
            {
                ResumeUpdate();
            }
            // Called after ResumeUpdate because UpdateIntervalControls returns at once while the
            // counter is above zero.
            UpdateIntervalControls();
        }
        /// <summary>
        /// Rewrites the four interval editors from the controller under suspension, so their
        /// EditValueChanged handlers do not loop back here.
        /// </summary>
        protected virtual void UpdateIntervalControls()
        {
            if (IsUpdateSuspended)
                return;
            SuspendUpdate();
            try
            {
                this.dateEditStartDate.EditValue = controller.Start.Date;
                this.dateEditEndDate.EditValue = controller.End.Date;
                this.timeEditStartTime.EditValue = controller.Start.TimeOfDay;
                this.timeEditEndTime.EditValue = controller.End.TimeOfDay;
                Appointment editedAppointmentCopy = controller.EditedAppointmentCopy;
                // New appointments are always editable; an existing appointment has its date range
                // locked only when it is a recurrence pattern.
                bool newEnabled = IsNewAppointment ? true : editedAppointmentCopy.Type != AppointmentType.Pattern;
                dateEditStartDate.Enabled = newEnabled;
                dateEditEndDate.Enabled = newEnabled;
                // Time editors are hidden and disabled when the dates are locked or the
                // appointment is all-day.
                bool newTimeEnabled = !newEnabled ? false : !controller.AllDay;
                timeEditStartTime.Visible = newTimeEnabled;
                timeEditStartTime.Enabled = newTimeEnabled;
                timeEditEndTime.Visible = newTimeEnabled;
                timeEditEndTime.Enabled = newTimeEnabled;
                ce_AllDay.Enabled = newEnabled;
            }
            finally
            {
                ResumeUpdate();
            }
        }
        private void dateEditStartDate_EditValueChanged(object sender, EventArgs e)
        {
            if (IsUpdateSuspended)
                return;
            // Start is not checked against end here; the controller receives the value as typed
            // and the editors are refreshed from it.
            controller.Start = dateEditStartDate.DateTime.Date + timeEditStartTime.Time.TimeOfDay;
            UpdateIntervalControls();
        }

        private void timeEditStartTime_EditValueChanged(object sender, EventArgs e)
        {
            if (IsUpdateSuspended)
                return;
            controller.Start = dateEditStartDate.DateTime.Date + timeEditStartTime.Time.TimeOfDay;
            UpdateIntervalControls();
        }

        private void timeEditEndTime_EditValueChanged(object sender, EventArgs e)
        {
            if (IsUpdateSuspended)
                return;
            // If start is no longer before end, the edit is undone by restoring the controller's
            // end time. That restore runs unsuspended, re-enters this handler and passes the
            // check.
            if (FixStartEndTime())
                controller.End = dateEditEndDate.DateTime + timeEditEndTime.Time.TimeOfDay;
            else
                timeEditEndTime.EditValue = controller.End.TimeOfDay;
        }
        private void dateEditEndDate_EditValueChanged(object sender, EventArgs e)
        {
            if (IsUpdateSuspended)
                return;
            if (FixStartEndTime())
                controller.End = dateEditEndDate.DateTime + timeEditEndTime.Time.TimeOfDay;
            else
                dateEditEndDate.EditValue = controller.End.Date;
        }
        /// <summary>
        /// Returns true only if start is strictly before end. For example, a start of 09:00 and an
        /// end of 08:30 on the same day gives false, and so does an equal start and end.
        /// </summary>
        bool FixStartEndTime()
        {
            DateTime resultStart = dateEditStartDate.DateTime + timeEditStartTime.Time.TimeOfDay;
            DateTime resultEnd = dateEditEndDate.DateTime + timeEditEndTime.Time.TimeOfDay;
            return resultStart < resultEnd;
        }

        private void ce_AllDay_CheckedChanged(object sender, EventArgs e)
        {
            // Written before the suspend check, so the load in UpdateFormState also reaches the
            // controller. Only the status and interval refresh are skipped while suspended.
            controller.AllDay = ce_AllDay.Checked;
            if (IsUpdateSuspended)
                return;
            UpdateAppointmentStatus();
            UpdateIntervalControls();
        }
        void UpdateAppointmentStatus()
        {
            AppointmentStatus currentStatus = appointmentStatusEdit1.Status;
            AppointmentStatus itemStatus = controller.UpdateAppointmentStatus(currentStatus);
            // The status editor is assigned only when the controller returns a different status
            // object.
            if (itemStatus != currentStatus)
                appointmentStatusEdit1.Status = itemStatus;
        }

        private void ScheForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Besides building the controls, this wires the editor change handlers, connects Activated
        /// to dateTimeChanged, and makes btn_OK and btn_cancel the accept and cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_CreateRecurrence = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textEditSubject = new DevExpress.XtraEditors.TextEdit();
            this.appointmentLabelEdit1 = new DevExpress.XtraScheduler.UI.AppointmentLabelEdit();
            this.appointmentStatusEdit1 = new DevExpress.XtraScheduler.UI.AppointmentStatusEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textEditLocation = new DevExpress.XtraEditors.TextEdit();
            this.dateEditStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dateEditEndDate = new DevExpress.XtraEditors.DateEdit();
            this.timeEditStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.ce_AllDay = new DevExpress.XtraEditors.CheckEdit();
            this.memoEditDescription = new DevExpress.XtraEditors.MemoEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.cc_IsOpen = new DevExpress.XtraEditors.CheckEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appointmentLabelEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appointmentStatusEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_AllDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cc_IsOpen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.Appearance.Font = new System.Drawing.Font(StringTable.GetText(581), IntConstants.ReadSingle(39040));
            this.btn_OK.Appearance.Options.UseFont = IntConstants.ReadValue(39044) != 0;
            this.btn_OK.DialogResult = (System.Windows.Forms.DialogResult)IntConstants.ReadValue(39048);
            this.btn_OK.Location = new System.Drawing.Point(IntConstants.ReadValue(39052), IntConstants.ReadValue(39056));
            this.btn_OK.Name = StringTable.GetText(44977);
            this.btn_OK.Size = new System.Drawing.Size(IntConstants.ReadValue(39060), IntConstants.ReadValue(39064));
            this.btn_OK.TabIndex = IntConstants.ReadValue(39068);
            this.btn_OK.Text = StringTable.GetText(3733);
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Appearance.Font = new System.Drawing.Font(StringTable.GetText(581), IntConstants.ReadSingle(39072));
            this.btn_cancel.Appearance.Options.UseFont = IntConstants.ReadValue(39076) != 0;
            this.btn_cancel.DialogResult = (System.Windows.Forms.DialogResult)IntConstants.ReadValue(39080);
            this.btn_cancel.Location = new System.Drawing.Point(IntConstants.ReadValue(39084), IntConstants.ReadValue(39088));
            this.btn_cancel.Name = StringTable.GetText(4885);
            this.btn_cancel.Size = new System.Drawing.Size(IntConstants.ReadValue(39092), IntConstants.ReadValue(39096));
            this.btn_cancel.TabIndex = IntConstants.ReadValue(39100);
            this.btn_cancel.Text = StringTable.GetText(9239);
            // 
            // btn_CreateRecurrence
            // 
            this.btn_CreateRecurrence.Appearance.Font = new System.Drawing.Font(StringTable.GetText(581), IntConstants.ReadSingle(39104));
            this.btn_CreateRecurrence.Appearance.Options.UseFont = IntConstants.ReadValue(39108) != 0;
            this.btn_CreateRecurrence.Location = new System.Drawing.Point(IntConstants.ReadValue(39112), IntConstants.ReadValue(39116));
            this.btn_CreateRecurrence.Name = StringTable.GetText(44988);
            this.btn_CreateRecurrence.Size = new System.Drawing.Size(IntConstants.ReadValue(39120), IntConstants.ReadValue(39124));
            this.btn_CreateRecurrence.TabIndex = IntConstants.ReadValue(39128);
            this.btn_CreateRecurrence.Text = "创建";
            this.btn_CreateRecurrence.Click += new System.EventHandler(this.btn_CreateRecurrence_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(IntConstants.ReadValue(39132), IntConstants.ReadValue(39136));
            this.label1.Name = StringTable.GetText(45017);
            this.label1.Size = new System.Drawing.Size(IntConstants.ReadValue(39140), IntConstants.ReadValue(39144));
            this.label1.TabIndex = IntConstants.ReadValue(39148);
            this.label1.Text = StringTable.GetText(45038);
            // 
            // textEditSubject
            // 
            this.textEditSubject.EditValue = "";
            this.textEditSubject.Location = new System.Drawing.Point(IntConstants.ReadValue(39152), IntConstants.ReadValue(39156));
            this.textEditSubject.Name = StringTable.GetText(45045);
            this.textEditSubject.Size = new System.Drawing.Size(IntConstants.ReadValue(39160), IntConstants.ReadValue(39164));
            this.textEditSubject.TabIndex = IntConstants.ReadValue(39168);
            // 
            // appointmentLabelEdit1
            // 
            this.appointmentLabelEdit1.Location = new System.Drawing.Point(IntConstants.ReadValue(39172), IntConstants.ReadValue(39176));
            this.appointmentLabelEdit1.Name = StringTable.GetText(45064);
            this.appointmentLabelEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.ReadValue(39188))});
            this.appointmentLabelEdit1.Size = new System.Drawing.Size(IntConstants.ReadValue(39192), IntConstants.ReadValue(39196));
            this.appointmentLabelEdit1.TabIndex = IntConstants.ReadValue(39200);
            // 
            // appointmentStatusEdit1
            // 
            this.appointmentStatusEdit1.Location = new System.Drawing.Point(IntConstants.ReadValue(39204), IntConstants.ReadValue(39208));
            this.appointmentStatusEdit1.Name = StringTable.GetText(45079);
            this.appointmentStatusEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.ReadValue(39220))});
            this.appointmentStatusEdit1.Size = new System.Drawing.Size(IntConstants.ReadValue(39224), IntConstants.ReadValue(39228));
            this.appointmentStatusEdit1.TabIndex = IntConstants.ReadValue(39232);
            this.appointmentStatusEdit1.Visible = IntConstants.ReadValue(39236) != 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(IntConstants.ReadValue(39240), IntConstants.ReadValue(39244));
            this.label2.Name = StringTable.GetText(45096);
            this.label2.Size = new System.Drawing.Size(IntConstants.ReadValue(39248), IntConstants.ReadValue(39252));
            this.label2.TabIndex = IntConstants.ReadValue(39256);
            this.label2.Text = StringTable.GetText(45115);
            this.label2.Visible = IntConstants.ReadValue(39260) != 0;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(IntConstants.ReadValue(39264), IntConstants.ReadValue(39268));
            this.label3.Name = StringTable.GetText(45122);
            this.label3.Size = new System.Drawing.Size(IntConstants.ReadValue(39272), IntConstants.ReadValue(39276));
            this.label3.TabIndex = IntConstants.ReadValue(39280);
            this.label3.Text = StringTable.GetText(45139);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(IntConstants.ReadValue(39284), IntConstants.ReadValue(39288));
            this.label4.Name = StringTable.GetText(45146);
            this.label4.Size = new System.Drawing.Size(IntConstants.ReadValue(39292), IntConstants.ReadValue(39296));
            this.label4.TabIndex = IntConstants.ReadValue(39300);
            this.label4.Text = StringTable.GetText(45163);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(IntConstants.ReadValue(39304), IntConstants.ReadValue(39308));
            this.label5.Name = StringTable.GetText(45170);
            this.label5.Size = new System.Drawing.Size(IntConstants.ReadValue(39312), IntConstants.ReadValue(39316));
            this.label5.TabIndex = IntConstants.ReadValue(39320);
            this.label5.Text = StringTable.GetText(45183);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(IntConstants.ReadValue(39324), IntConstants.ReadValue(39328));
            this.label6.Name = StringTable.GetText(45190);
            this.label6.Size = new System.Drawing.Size(IntConstants.ReadValue(39332), IntConstants.ReadValue(39336));
            this.label6.TabIndex = IntConstants.ReadValue(39340);
            this.label6.Text = StringTable.GetText(45217);
            // 
            // textEditLocation
            // 
            this.textEditLocation.EditValue = "";
            this.textEditLocation.Location = new System.Drawing.Point(IntConstants.ReadValue(39344), IntConstants.ReadValue(39348));
            this.textEditLocation.Name = StringTable.GetText(45224);
            this.textEditLocation.Size = new System.Drawing.Size(IntConstants.ReadValue(39352), IntConstants.ReadValue(39356));
            this.textEditLocation.TabIndex = IntConstants.ReadValue(39360);
            // 
            // dateEditStartDate
            // 
            this.dateEditStartDate.EditValue = HiddenParse.Date(IntConstants.ReadValue(39364), IntConstants.ReadValue(39368), IntConstants.ReadValue(39372), IntConstants.ReadValue(39376), IntConstants.ReadValue(39380), IntConstants.ReadValue(39384), IntConstants.ReadValue(39388));
            this.dateEditStartDate.Location = new System.Drawing.Point(IntConstants.ReadValue(39392), IntConstants.ReadValue(39396));
            this.dateEditStartDate.Name = StringTable.GetText(45245);
            this.dateEditStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.ReadValue(39408))});
            this.dateEditStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditStartDate.Size = new System.Drawing.Size(IntConstants.ReadValue(39420), IntConstants.ReadValue(39424));
            this.dateEditStartDate.TabIndex = IntConstants.ReadValue(39428);
            this.dateEditStartDate.EditValueChanged += new System.EventHandler(this.dateEditStartDate_EditValueChanged);
            // 
            // dateEditEndDate
            // 
            this.dateEditEndDate.EditValue = HiddenParse.Date(IntConstants.ReadValue(39432), IntConstants.ReadValue(39436), IntConstants.ReadValue(39440), IntConstants.ReadValue(39444), IntConstants.ReadValue(39448), IntConstants.ReadValue(39452), IntConstants.ReadValue(39456));
            this.dateEditEndDate.Location = new System.Drawing.Point(IntConstants.ReadValue(39460), IntConstants.ReadValue(39464));
            this.dateEditEndDate.Name = StringTable.GetText(45260);
            this.dateEditEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.ReadValue(39476))});
            this.dateEditEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEndDate.Size = new System.Drawing.Size(IntConstants.ReadValue(39488), IntConstants.ReadValue(39492));
            this.dateEditEndDate.TabIndex = IntConstants.ReadValue(39496);
            this.dateEditEndDate.EditValueChanged += new System.EventHandler(this.dateEditEndDate_EditValueChanged);
            // 
            // timeEditStartTime
            // 
            this.timeEditStartTime.EditValue = HiddenParse.Date(IntConstants.ReadValue(39500), IntConstants.ReadValue(39504), IntConstants.ReadValue(39508), IntConstants.ReadValue(39512), IntConstants.ReadValue(39516), IntConstants.ReadValue(39520), IntConstants.ReadValue(39524));
            this.timeEditStartTime.Location = new System.Drawing.Point(IntConstants.ReadValue(39528), IntConstants.ReadValue(39532));
            this.timeEditStartTime.Name = StringTable.GetText(45271);
            this.timeEditStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditStartTime.Size = new System.Drawing.Size(IntConstants.ReadValue(39544), IntConstants.ReadValue(39548));
            this.timeEditStartTime.TabIndex = IntConstants.ReadValue(39552);
            this.timeEditStartTime.EditValueChanged += new System.EventHandler(this.timeEditStartTime_EditValueChanged);
            // 
            // timeEditEndTime
            // 
            this.timeEditEndTime.EditValue = HiddenParse.Date(IntConstants.ReadValue(39556), IntConstants.ReadValue(39560), IntConstants.ReadValue(39564), IntConstants.ReadValue(39568), IntConstants.ReadValue(39572), IntConstants.ReadValue(39576), IntConstants.ReadValue(39580));
            this.timeEditEndTime.Location = new System.Drawing.Point(IntConstants.ReadValue(39584), IntConstants.ReadValue(39588));
            this.timeEditEndTime.Name = StringTable.GetText(45290);
            this.timeEditEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditEndTime.Size = new System.Drawing.Size(IntConstants.ReadValue(39600), IntConstants.ReadValue(39604));
            this.timeEditEndTime.TabIndex = IntConstants.ReadValue(39608);
            this.timeEditEndTime.EditValueChanged += new System.EventHandler(this.timeEditEndTime_EditValueChanged);
            // 
            // ce_AllDay
            // 
            this.ce_AllDay.Location = new System.Drawing.Point(IntConstants.ReadValue(39612), IntConstants.ReadValue(39616));
            this.ce_AllDay.Name = StringTable.GetText(45305);
            this.ce_AllDay.Properties.Caption = StringTable.GetText(45328);
            this.ce_AllDay.Size = new System.Drawing.Size(IntConstants.ReadValue(39620), IntConstants.ReadValue(39624));
            this.ce_AllDay.TabIndex = IntConstants.ReadValue(39628);
            this.ce_AllDay.CheckedChanged += new System.EventHandler(this.ce_AllDay_CheckedChanged);
            // 
            // memoEditDescription
            // 
            this.memoEditDescription.Location = new System.Drawing.Point(IntConstants.ReadValue(39632), IntConstants.ReadValue(39636));
            this.memoEditDescription.Name = StringTable.GetText(45337);
            this.memoEditDescription.Size = new System.Drawing.Size(IntConstants.ReadValue(39640), IntConstants.ReadValue(39644));
            this.memoEditDescription.TabIndex = IntConstants.ReadValue(39648);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(IntConstants.ReadValue(39652), IntConstants.ReadValue(39656));
            this.label7.Name = StringTable.GetText(45368);
            this.label7.Size = new System.Drawing.Size(IntConstants.ReadValue(39660), IntConstants.ReadValue(39664));
            this.label7.TabIndex = IntConstants.ReadValue(39668);
            this.label7.Text = StringTable.GetText(45381);
            // 
            // cc_IsOpen
            // 
            this.cc_IsOpen.Location = new System.Drawing.Point(IntConstants.ReadValue(39672), IntConstants.ReadValue(39676));
            this.cc_IsOpen.Name = StringTable.GetText(45388);
            this.cc_IsOpen.Properties.Caption = StringTable.GetText(45411);
            this.cc_IsOpen.Size = new System.Drawing.Size(IntConstants.ReadValue(39680), IntConstants.ReadValue(39684));
            this.cc_IsOpen.TabIndex = IntConstants.ReadValue(39688);
            this.cc_IsOpen.ToolTip = StringTable.GetText(45420);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(IntConstants.ReadValue(39692), IntConstants.ReadValue(39696));
            this.label8.Name = StringTable.GetText(45457);
            this.label8.Size = new System.Drawing.Size(IntConstants.ReadValue(39700), IntConstants.ReadValue(39704));
            this.label8.TabIndex = IntConstants.ReadValue(39708);
            this.label8.Text = StringTable.GetText(45470);
            this.label8.Visible = IntConstants.ReadValue(39712) != 0;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = StringTable.GetText(45481);
            this.comboBoxEdit1.Location = new System.Drawing.Point(IntConstants.ReadValue(39716), IntConstants.ReadValue(39720));
            this.comboBoxEdit1.Name = StringTable.GetText(45486);
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.ReadValue(39732))});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            StringTable.GetText(45481),
            StringTable.GetText(45519),
            StringTable.GetText(45526),
            StringTable.GetText(45535),
            StringTable.GetText(45544),
            StringTable.GetText(45553),
            StringTable.GetText(45562)});
            this.comboBoxEdit1.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)IntConstants.ReadValue(39768);
            this.comboBoxEdit1.Size = new System.Drawing.Size(IntConstants.ReadValue(39772), IntConstants.ReadValue(39776));
            this.comboBoxEdit1.TabIndex = IntConstants.ReadValue(39780);
            this.comboBoxEdit1.Visible = IntConstants.ReadValue(39784) != 0;
            // 
            // ScheForm
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleBaseSize = new System.Drawing.Size(IntConstants.ReadValue(39788), IntConstants.ReadValue(39792));
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(IntConstants.ReadValue(39796), IntConstants.ReadValue(39800));
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cc_IsOpen);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.memoEditDescription);
            this.Controls.Add(this.ce_AllDay);
            this.Controls.Add(this.timeEditEndTime);
            this.Controls.Add(this.timeEditStartTime);
            this.Controls.Add(this.dateEditEndDate);
            this.Controls.Add(this.dateEditStartDate);
            this.Controls.Add(this.textEditLocation);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.appointmentStatusEdit1);
            this.Controls.Add(this.appointmentLabelEdit1);
            this.Controls.Add(this.textEditSubject);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_CreateRecurrence);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_OK);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)IntConstants.ReadValue(39804);
            this.ImeMode = (System.Windows.Forms.ImeMode)IntConstants.ReadValue(39808);
            this.MaximizeBox = IntConstants.ReadValue(39812) != 0;
            this.MinimizeBox = IntConstants.ReadValue(39816) != 0;
            this.Name = StringTable.GetText(45571);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)IntConstants.ReadValue(39820);
            this.Text = StringTable.GetText(44960);
            this.Activated += new System.EventHandler(this.dateTimeChanged);
            this.Load += new System.EventHandler(this.ScheForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appointmentLabelEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appointmentStatusEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_AllDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cc_IsOpen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(IntConstants.ReadValue(39824) != 0);
        }
    }
}
