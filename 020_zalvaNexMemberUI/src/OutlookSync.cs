/*
 * Copies appointments between an Outlook calendar folder and a scheduler storage in the direction
 * picked in a combo box. On load the calendar combo is filled from OutlookCalendarPaths; if that
 * throws, a warning is shown and the dialog closes with OK. Clicking OK asks for confirmation and
 * then runs an import or an export. Both paths build a synchronizer from schedulerStorage, aim it
 * at the chosen calendar name and pair records through the same field. Per-appointment events
 * advance the progress bar.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Exchange;
using DevExpress.XtraScheduler.Outlook;

namespace zalvaNex.Member.UI {
    public partial class OutlookSync:Form {
        public OutlookSync() {
            InitializeComponent();
        }
        /// <summary>
        /// Static, so it is shared by every instance of the dialog; the failure path replaces it
        /// with a one-element array.
        /// </summary>
        static string[] outlookCalendarPaths = null;
        private void OutlookSync_Load(object sender, EventArgs e) {
            // EndUpdate sits in finally so the editor leaves update mode even when filling the
            // list throws.
            this.ceOutlookCalendars.Properties.BeginUpdate();
            try {
                this.ceOutlookCalendars.Properties.Items.Clear();
                this.ceOutlookCalendars.Properties.Items.AddRange(OutlookCalendarPaths);
            } catch {
                DialogResult result = XtraMessageBox.Show("Outlook drive or mailbox was not found on this computer.", Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                outlookCalendarPaths = new string[1];
                // Setting DialogResult during Load closes the dialog before the user can start a
                // sync.
                DialogResult = DialogResult.OK;
            } finally {
                this.ceOutlookCalendars.Properties.EndUpdate();
                this.ceOutlookCalendars.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// The combo's current text is the folder name passed to both synchronizers.
        /// </summary>
        protected string CalendarName {
            get { return this.ceOutlookCalendars.Text;  }
        }

       

        void SyncFromOutlook() {
            AppointmentImportSynchronizer synchronizer = schedulerStorage.CreateOutlookImportSynchronizer();
            ((OutlookAppointmentSynchronizer)synchronizer).CalendarFolderName = CalendarName;
            // Names the field used to pair each storage appointment with its Outlook item, so
            // repeated runs match items already copied.
            synchronizer.ForeignIdFieldName = "ForeignEvents.UID";
            synchronizer.AppointmentSynchronizing += OnOutlookAppointmentSynchronizing;
            synchronizer.AppointmentSynchronized += OnOutlookAppointmentSynchronized;
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            // The bar's maximum is set to the source count before Synchronize, so each
            // Synchronizing event is one unit; with 40 items the bar fills after 40 events.
            BeginOutlookSync(synchronizer.SourceObjectCount);
            try {
                synchronizer.Synchronize();
            } finally {
                // Resets the bar even when Synchronize throws; the exception still reaches the
                // catch in OnOkClick.
                EndOutlookSync();
            }
        }
        void SyncToOutlook() {
            AppointmentExportSynchronizer synchronizer = schedulerStorage.CreateOutlookExportSynchronizer();
            ((OutlookAppointmentSynchronizer)synchronizer).CalendarFolderName = CalendarName;
            synchronizer.ForeignIdFieldName = "ForeignEvents.UID";
            synchronizer.AppointmentSynchronizing += OnOutlookAppointmentSynchronizing;
            synchronizer.AppointmentSynchronized += OnOutlookAppointmentSynchronized;
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            BeginOutlookSync(synchronizer.SourceObjectCount);
            try {
                synchronizer.Synchronize();
            } finally {
                EndOutlookSync();
            }
        }
        private void OnOkClick(object sender, EventArgs e) {
            try {
                if (XtraMessageBox.Show("备份日程将被同步到Outlook 日历表，同步后无法撤销，是否继续同步", Text,
                           MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Cancel) {
                    return;
                }
                // Index 0 is the "Outlook日历 >> zalvaNex日历" item, which imports; the other item
                // exports.
                if (rgConfirmation.SelectedIndex == 0)
                    SyncFromOutlook();
                else
                    SyncToOutlook();
                // Reached only after a sync that did not throw; on an exception the dialog stays
                // open and shows the message.
                DialogResult = DialogResult.OK;
            } catch(Exception ee) {
                Console.WriteLine(ee.ToString());
                XtraMessageBox.Show(ee.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        void OnOutlookAppointmentSynchronizing(object sender, AppointmentSynchronizingEventArgs e) {
            try {
                OutlookAppointmentSynchronizingEventArgs args = (OutlookAppointmentSynchronizingEventArgs)e;

                // The bar advances before the null check, so appointments without an object still
                // count toward the maximum.
                ProgressBar.Position+=1;
                ProgressBar.Update();
                if (e.Appointment == null)
                    return;
                Appointment apt = e.Appointment;
                // Every synchronized appointment is stamped with the current client user's ID as
                // its resource.
                apt.ResourceId = zalvaNex.Common.Biz.ClientUserDoc.ClientUserID;
                switch (e.Operation) {
                    case SynchronizeOperation.Create:
                        break;
                    case SynchronizeOperation.Delete:
                        ((AppointmentCancelEventArgs)e).Cancel = false;
                        break;
                    case SynchronizeOperation.Replace:
                        break;

                }
            } catch(Exception ee) {
                // Exceptions are only logged and swallowed, so one failing appointment does not
                // stop the run.
                Console.WriteLine(ee.ToString());
            }
        }   

        void OnOutlookAppointmentSynchronized(object sender, AppointmentSynchronizedEventArgs e) {
        }   

        void BeginOutlookSync(int max) {
            // Lets pending window messages run before the long blocking Synchronize call.
            Application.DoEvents();
            ProgressBar.Position = 0;
            ProgressBar.Properties.Maximum = max;
        }   

        void EndOutlookSync() {
            ProgressBar.Properties.Maximum = 100;
            ProgressBar.Position = 0;
        }

        #region 设计器生成代码
        SimpleButton OKSimpleButton;
        SimpleButton cancelSimpleButton;
        public SchedulerStorage schedulerStorage;

        void InitializeComponent() {
            this.OKSimpleButton = new SimpleButton();
            this.cancelSimpleButton = new SimpleButton();
            this.ProgressBar = new ProgressBarControl();
            this.ceOutlookCalendars = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgConfirmation = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceOutlookCalendars.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgConfirmation.Properties)).BeginInit();
            this.SuspendLayout();

            // OKSimpleButton
            //
            this.OKSimpleButton.DialogResult = DialogResult.None;
            this.OKSimpleButton.Click += new System.EventHandler(this.OnOkClick);
            this.OKSimpleButton.ImageIndex = 0;
            this.OKSimpleButton.Location = new System.Drawing.Point(272, 112);
            this.OKSimpleButton.Name = "OKSimpleButton";
            this.OKSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.OKSimpleButton.TabIndex = 0;
            this.OKSimpleButton.Text = "确定";

            // cancelSimpleButton
            //
            this.cancelSimpleButton.ImageIndex = 1;
            this.cancelSimpleButton.Location = new System.Drawing.Point(392, 112);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 2;
            this.cancelSimpleButton.Text = "取消";
            this.cancelSimpleButton.DialogResult = DialogResult.Cancel;

            // ProgressBar
            //
            this.ProgressBar.Location = new System.Drawing.Point(16, 56);
            this.ProgressBar.Name = "progressBar1";
            this.ProgressBar.Properties.Step = 1;
            this.ProgressBar.Size = new System.Drawing.Size(452, 16);
            this.ProgressBar.TabIndex = 3;

            // ceOutlookCalendars
            //
            this.ceOutlookCalendars.Location = new System.Drawing.Point(16, 16);
            this.ceOutlookCalendars.Name = "ceOutlookCalendars";
            this.ceOutlookCalendars.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            
            this.ceOutlookCalendars.Size = new System.Drawing.Size(452, 24);
            this.ceOutlookCalendars.TabIndex = 4;
            this.rgConfirmation.EditValue = "Outlook日历 >> zalvaNex日历";
            this.rgConfirmation.Location = new System.Drawing.Point(16, 88);
            this.rgConfirmation.Name = "rgConfirmation";
            this.rgConfirmation.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.rgConfirmation.Properties.Items.AddRange(new object[] {
            "Outlook日历 >> zalvaNex日历",
            "zalvaNex日历 >> Outlook日历"});
            this.rgConfirmation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rgConfirmation.Size = new System.Drawing.Size(452, 24);
            this.rgConfirmation.TabIndex = 5;

            // OutlookSync
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 146);
            this.Controls.Add(this.rgConfirmation);
            this.Controls.Add(this.ceOutlookCalendars);
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.OKSimpleButton);
            this.Controls.Add(this.cancelSimpleButton);
            this.MaximizeBox = false;
            this.Name = "Outlook 日程备份同步 | zalvaNex";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "日程备份";
            this.Load += new System.EventHandler(this.OutlookSync_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ProgressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceOutlookCalendars.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgConfirmation.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        IContainer components = null;

        internal ProgressBarControl ProgressBar;
        private DevExpress.XtraEditors.ComboBoxEdit ceOutlookCalendars;
        private DevExpress.XtraEditors.ComboBoxEdit rgConfirmation;
        #endregion
    }
}
