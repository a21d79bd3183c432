/*
 * Lists Outlook calendar folders in a combo box when the dialog loads, then imports the chosen
 * folder's appointments into the public schedulerStorage, which must be assigned before Import is
 * clicked. The importer's source count sets the progress bar maximum, and each importing event
 * advances the bar by one. A successful import closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraScheduler.Outlook;
using DevExpress.XtraScheduler.Exchange;
using System.IO;
using DevExpress.XtraEditors;
namespace zalvaNex.Member.UI
{
	/// <summary>
	/// Demonstrates how to import outlook appointments into the scheduler.
	/// </summary>
	public partial class OutlookImport : System.Windows.Forms.Form
	{
		internal DevExpress.XtraEditors.ProgressBarControl progressBar;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxCalendars;
		private DevExpress.XtraEditors.SimpleButton simpleButtonImport;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
		private System.ComponentModel.IContainer components = Support.ContainerHolder.Container;
    public DevExpress.XtraScheduler.SchedulerStorage schedulerStorage;
		private static string[] captions = Support.StringArrayHolder.Names;
		public OutlookImport()
		{
			InitializeComponent();
		}
		private void OutlookImport_Load(object sender, System.EventArgs e) {
			// BeginUpdate and EndUpdate batch the item changes so the combo box redraws once.
			comboBoxCalendars.Properties.BeginUpdate();
			try {
				comboBoxCalendars.Properties.Items.Clear();
				comboBoxCalendars.Properties.Items.AddRange(OutlookCalendarPaths);
			} catch {
				DialogResult result = XtraMessageBox.Show("DatabaseImportHelp", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				captions = new string[0];
				// Setting DialogResult on a modal form closes it, so a failed folder listing ends
				// the dialog as OK.
				DialogResult = DialogResult.OK;
			} finally { 
				comboBoxCalendars.Properties.EndUpdate();
				comboBoxCalendars.SelectedIndex = 0;
			}
		}
		private void simpleButtonImport_Click(object sender, System.EventArgs e)
		{	
			// DialogResult is set only after Import returns, so a failed import leaves the dialog
			// open after the message.
			try {
				ImportAppointments();
			} catch {
				DialogResult result = XtraMessageBox.Show("DatabaseImportHelp", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		/// <summary>
		/// The combo text is used, so a typed name serves as the folder name too.
		/// </summary>
		protected string CalendarName { get { return comboBoxCalendars.Text; } }
		private void ImportAppointments() {
			AppointmentImporter importer = schedulerStorage.CreateOutlookImporter();
			((ISupportCalendarFolders)importer).CalendarFolderName = CalendarName;
			importer.AppointmentImporting += new DevExpress.XtraScheduler.AppointmentImportingEventHandler(OnAppointmentImporting);
			importer.AppointmentImported += new DevExpress.XtraScheduler.AppointmentImportedEventHandler(OnAppointmentImported);
			Cursor currentCursor = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
			// For example, 40 source appointments give a maximum of 40, and 40 importing events
			// fill the bar.
			PrepareProgressBar(importer.SourceObjectCount);
			try {
			  importer.Import(Stream.Null);
				DialogResult = DialogResult.OK;
			} finally {
				ResetProgressBar();
				Cursor.Current = currentCursor;
			}
		}
		private void PrepareProgressBar(int maximumValue) {
			// Processes pending messages so the form repaints before the import blocks the UI
			// thread.
			Application.DoEvents();
			progressBar.Position = 0;
			progressBar.Properties.Maximum = maximumValue;
		}
		private void ResetProgressBar() {
			progressBar.Properties.Maximum = 0;
			progressBar.Position = 0;
		}
		private string GetAppointmentCategoriesString(DevExpress.XtraScheduler.AppointmentImportingEventArgs e) {
		   return "";
		}
		private void OnAppointmentImporting(object sender, DevExpress.XtraScheduler.AppointmentImportingEventArgs e) {
			OutlookAppointmentImportingEventArgs args = (OutlookAppointmentImportingEventArgs)e;
			this.progressBar.Position++;
			// Repaints at once, since the import runs on the UI thread.
			progressBar.Update();
		}
		private void OnAppointmentImported(object sender, DevExpress.XtraScheduler.AppointmentImportedEventArgs e) {
		}
		/// <summary>
		/// The Cancel button's DialogResult closes the dialog as Cancel with no click handler.
		/// </summary>
		private void InitializeComponent() {
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
			this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
			this.comboBoxCalendars = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxCalendars.Properties)).BeginInit();
			this.SuspendLayout();
			this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButtonCancel.ImageIndex = 0;
			this.simpleButtonCancel.Location = new System.Drawing.Point(352, 160);
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Size = new System.Drawing.Size(80, 26);
			this.simpleButtonCancel.TabIndex = 11;
			this.simpleButtonCancel.Text = "Cancel";
			this.simpleButtonImport.ImageIndex = 0;
			this.simpleButtonImport.Location = new System.Drawing.Point(248, 160);
			this.simpleButtonImport.Name = "simpleButtonImport";
			this.simpleButtonImport.Size = new System.Drawing.Size(104, 26);
			this.simpleButtonImport.TabIndex = 10;
			this.simpleButtonImport.Text = "Import from Outlook";
			this.simpleButtonImport.Click += new System.EventHandler(this.simpleButtonImport_Click);
			this.progressBar.Location = new System.Drawing.Point(24, 136);
			this.progressBar.Name = "progressBarControl1";
			this.progressBar.Properties.Step = 1;
			this.progressBar.Size = new System.Drawing.Size(408, 16);
			this.progressBar.TabIndex = 12;
			this.comboBoxCalendars.Location = new System.Drawing.Point(24, 96);
			this.comboBoxCalendars.Name = "comboBoxCalendars";
			this.comboBoxCalendars.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxCalendars.Size = new System.Drawing.Size(408, 20);
			this.comboBoxCalendars.TabIndex = 15;
			this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(460, 213);
			this.Controls.Add(this.comboBoxCalendars);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.simpleButtonImport);
			this.Controls.Add(this.simpleButtonCancel);
			this.MaximizeBox = false;
			this.Name = "OutlookImport";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "appointments from Outlook calendar.";
			this.Load += new System.EventHandler(this.OutlookImport_Load);
			((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxCalendars.Properties)).EndInit();
			this.ResumeLayout(false);
		}
  }
}
