/*
 * Hosts a DevExpress scheduler and mirrors appointment edits into a ScheduleDoc record. The
 * storage's inserted, changed and deleting events copy each appointment's fields into one shared
 * doc instance, then call Create, Update or Delete on it. After Create, the doc's ID is written
 * back into the appointment's "ID" value, which the change and delete handlers later read to find
 * the same record. Changes and deletions are cancelled when the appointment's ResourceId differs
 * from the signed-in user's ID, and a deletion also asks for confirmation. Query runs on load, on
 * the refresh button and when the status combo changes.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Printing;
using zalvaNex.Member.Biz;
using Support;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace zalvaNex.Member.UI
{
    public partial class Scheduling : UserControl
    {
        /// <summary>
        /// Single business object reused by every storage handler and by each appointment in a
        /// batch; each handler assigns the fields it needs just before calling Create, Update or
        /// Delete.
        /// </summary>
        ScheduleDoc doc;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the appointments shown by schedulerControl1; its insert, change and delete events
        /// drive persistence through doc.
        /// </summary>
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraScheduler.DateNavigator dateNavigator1;
        private DevExpress.XtraScheduler.SchedulerControl schedulerControl1;
        private System.Windows.Forms.BindingSource schedulingBindingSource;
        private zalvaNexClientDataSet zalvaNexClientDataSet;
        private System.Windows.Forms.BindingSource usersBindingSource;
        private zalvaNex.Member.UI.zalvaNexClientDataSetTableAdapters.SchedulingTableAdapter schedulingTableAdapter;
        private zalvaNex.Member.UI.zalvaNexClientDataSetTableAdapters.UsersTableAdapter usersTableAdapter;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.Utils.ToolTipController toolTipController1;
        /// <summary>
        /// Combo that re-runs Query when its value changes and selects the status display style
        /// when the view switches.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem cb_StatusDisplayType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraScheduler.UI.ActiveViewBar activeViewBar1;
        private DevExpress.XtraScheduler.UI.SwitchToDayViewItem switchToDayViewItem1;
        private DevExpress.XtraScheduler.UI.SwitchToWorkWeekViewItem switchToWorkWeekViewItem1;
        private DevExpress.XtraScheduler.UI.SwitchToWeekViewItem switchToWeekViewItem1;
        private DevExpress.XtraScheduler.UI.SwitchToFullWeekViewItem switchToFullWeekViewItem1;
        private DevExpress.XtraScheduler.UI.SwitchToMonthViewItem switchToMonthViewItem1;
        private DevExpress.XtraScheduler.UI.SwitchToTimelineViewItem switchToTimelineViewItem1;
        private DevExpress.XtraScheduler.UI.SwitchToGanttViewItem switchToGanttViewItem1;
        private DevExpress.XtraScheduler.UI.SwitchTimeScalesItem switchTimeScalesItem1;
        private DevExpress.XtraScheduler.UI.ChangeScaleWidthItem changeScaleWidthItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraScheduler.UI.SwitchTimeScalesCaptionItem switchTimeScalesCaptionItem1;
        private DevExpress.XtraScheduler.UI.SwitchCompressWeekendItem switchCompressWeekendItem1;
        private DevExpress.XtraScheduler.UI.SwitchShowWorkTimeOnlyItem switchShowWorkTimeOnlyItem1;
        private DevExpress.XtraScheduler.UI.SwitchCellsAutoHeightItem switchCellsAutoHeightItem1;
        private DevExpress.XtraScheduler.UI.ChangeSnapToCellsUIItem changeSnapToCellsUIItem1;
        private DevExpress.XtraScheduler.UI.SchedulerBarController schedulerBarController1;
        private DevExpress.XtraScheduler.UI.NavigatorBar navigatorBar1;
        private DevExpress.XtraScheduler.UI.NavigateViewBackwardItem navigateViewBackwardItem1;
        private DevExpress.XtraScheduler.UI.NavigateViewForwardItem navigateViewForwardItem1;
        private DevExpress.XtraScheduler.UI.GotoTodayItem gotoTodayItem1;
        private DevExpress.XtraScheduler.UI.ViewZoomInItem viewZoomInItem1;
        private DevExpress.XtraScheduler.UI.ViewZoomOutItem viewZoomOutItem1;
        private DevExpress.XtraScheduler.UI.NewAppointmentItem newAppointmentItem1;
        private DevExpress.XtraScheduler.UI.NewRecurringAppointmentItem newRecurringAppointmentItem1;
        private DevExpress.XtraScheduler.UI.SwitchToAgendaViewItem switchToAgendaViewItem1;
        private DevExpress.XtraScheduler.UI.GroupByNoneItem groupByNoneItem1;
        private DevExpress.XtraScheduler.UI.GroupByDateItem groupByDateItem1;
        private DevExpress.XtraScheduler.UI.GroupByResourceItem groupByResourceItem1;

        #region View States
        /// <summary>
        /// Write-only: callers can set the scheduler's active view here but cannot read it back.
        /// </summary>
        public DevExpress.XtraScheduler.SchedulerViewType ViewType
        {
            set { schedulerControl1.ActiveViewType = value; }
        }
        #endregion

        #region Date States
        /// <summary>
        /// Moves the date navigator, which InitializeComponent links to schedulerControl1, so the
        /// scheduler follows the chosen date.
        /// </summary>
        public DateTime StartDate
        {
            set { this.dateNavigator1.DateTime = value; }
        }
        #endregion


        #region Constructor
        /// <summary>
        /// doc is created first so it exists before any storage event can fire; the MonthView
        /// settings must come after InitializeComponent, because schedulerControl1 is null until
        /// then, and they override what the designer set.
        /// </summary>
        public Scheduling()
        {
            doc = new ScheduleDoc();
            InitializeComponent();

            // A nonzero constant turns weekend compression on; the next two values are cast
            // straight to AppointmentTimeVisibility.
            schedulerControl1.MonthView.CompressWeekend = IntConstants.ReadValue(41168) != 0;
            schedulerControl1.MonthView.AppointmentDisplayOptions.StartTimeVisibility = (AppointmentTimeVisibility)IntConstants.ReadValue(41172);
            schedulerControl1.MonthView.AppointmentDisplayOptions.EndTimeVisibility = (AppointmentTimeVisibility)IntConstants.ReadValue(41176);
        }

        /// <summary>
        /// Loads data once the control is loaded, after every component is initialized.
        /// </summary>
        private void Scheduling_Load(object sender, EventArgs e)
        {
            Query();
        }
        #endregion

        #region Methods

        private void schedulerControl1_AllowAppointmentCreate(object sender, AppointmentOperationEventArgs e)
        {

        }

        private void schedulerControl1_EditRecurrentAppointmentFormShowing(object sender, EditRecurrentAppointmentFormEventArgs e)
        {

        }

        /// <summary>
        /// Runs after the storage has added the appointments. For each one, it copies the standard
        /// fields and the custom fields, makes the signed-in user the owner, and fixes Price,
        /// ContactInfo and Users at 0 or empty.
        /// </summary>
        private void schedulerStorage1_AppointmentsInserted(object sender, PersistentObjectsEventArgs e)
        {
            foreach (Appointment item in e.Objects)
            {
            doc.Status = item.StatusId;
            doc.Subject = item.Subject;
            doc.Description = item.Description;
            doc.Label = item.LabelId;
            doc.StartTime = item.Start;
            doc.EndTime = item.End;
            doc.Location = item.Location;
            doc.AllDay = item.AllDay;
            doc.EventType = Convert.ToInt32(item.Type);
            // AllUser and AlertTime are custom field mappings declared on schedulerStorage1;
            // Convert turns a null value into false or 0.
            doc.IsOpen = Convert.ToBoolean(item.CustomFields["AllUser"]);
            doc.AlertTime = Convert.ToInt32(item.CustomFields["AlertTime"]);
            doc.Price = 0;
            doc.ContactInfo = "";
            doc.Users = 0;
            doc.UserID = zalvaNex.Common.Biz.ClientUserDoc.UserID;
            doc.Create();

            // Create must run first: the ID it leaves on doc is stored in the appointment's ID
            // value, which AppointmentsChanged and AppointmentDeleting read back to target this
            // record.
            item.SetValue(schedulerStorage1, "ID", doc.ID);
            }
        }

        /// <summary>
        /// Unlike insertion, the owner comes from the appointment's ResourceId rather than the
        /// signed-in user, and the record is found by the ID value set at insertion.
        /// </summary>
        private void schedulerStorage1_AppointmentsChanged(object sender, PersistentObjectsEventArgs e)
        {
            foreach (Appointment item in e.Objects)
            {
            doc.ID = Convert.ToInt32(item.GetValue(schedulerStorage1, "ID"));
            doc.UserID = item.ResourceId.ToString();
            doc.Status = item.StatusId;
            doc.Subject = item.Subject;
            doc.Description = item.Description;
            doc.Label = item.LabelId;
            doc.StartTime = item.Start;
            doc.EndTime = item.End;
            doc.Location = item.Location;
            doc.AllDay = item.AllDay;
            doc.EventType = Convert.ToInt32(item.Type);
            doc.IsOpen = Convert.ToBoolean(item.CustomFields["AllUser"]);
            doc.AlertTime = Convert.ToInt32(item.CustomFields["AlertTime"]);
            doc.Price = 0;
            doc.ContactInfo = "";
            doc.Users = 0;
            doc.Update();
            }
        }

        private void schedulerStorage1_FilterResource(object sender, PersistentObjectCancelEventArgs e)
        {

        }

        /// <summary>
        /// Persists the deletion here, before the storage removes the appointment, while its ID
        /// value can still be read; a cancelled delete leaves both the storage and the record
        /// untouched.
        /// </summary>
        private void schedulerStorage1_AppointmentDeleting(object sender, PersistentObjectCancelEventArgs e)
        {
            Appointment item = (Appointment)e.Object;

            // Ownership rule: ResourceId must equal the signed-in user's ID, otherwise a warning
            // is shown and the delete is cancelled.
            if (item.ResourceId.Equals(zalvaNex.Common.Biz.ClientUserDoc.UserID) == false)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("不能删除他人的行程!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                e.Cancel = true;
            }
            else if (MessageBox.Show("是否删除该行程!\r\n", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
            {
                // The confirmation's default button is No (Button2), so pressing Enter keeps the
                // appointment.
                e.Cancel = true;
            }
            else
            {
                // The record is found by the ID value stored on the appointment when it was
                // inserted.
                doc.ID = Convert.ToInt32(item.GetValue(schedulerStorage1, "ID"));
                doc.Delete();
            }
        }

        /// <summary>
        /// Same ownership rule as deletion: an edit to another user's appointment is rejected
        /// before the storage applies it, so AppointmentsChanged is not raised for it.
        /// </summary>
        private void schedulerStorage1_AppointmentChanging(object sender, PersistentObjectCancelEventArgs e)
        {
            Appointment item = (Appointment)e.Object;

            if (item.ResourceId.Equals(zalvaNex.Common.Biz.ClientUserDoc.UserID) == false)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("不能变更他人的行程!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                e.Cancel = true;
            }
        }

        private void schedulerStorage1_AppointmentInserting(object sender, PersistentObjectCancelEventArgs e)
        {

        }

        /// <summary>
        /// Nothing to do after removal; the record was already deleted in AppointmentDeleting.
        /// </summary>
        private void schedulerStorage1_AppointmentDeleted(object sender, PersistentObjectsEventArgs e)
        {

        }

        /// <summary>
        /// Re-runs Query whenever the combo's value changes.
        /// </summary>
        private void cb_StatusDisplayType_EditValueChanged(object sender, EventArgs e)
        {
            Query();
        }

        /// <summary>
        /// Applies to the newly active view. With the combo on "自己", its designer default, status
        /// is drawn as a bounds strip; any other item fills the status area. EditValue must be
        /// non-null because ToString is called on it.
        /// </summary>
        private void schedulerControl1_ActiveViewChanged(object sender, EventArgs e)
        {
            if (cb_StatusDisplayType.EditValue.ToString().Equals("自己"))
            {
                schedulerControl1.ActiveView.AppointmentDisplayOptions.StatusDisplayType = AppointmentStatusDisplayType.Bounds;
            }
            else
            {
                schedulerControl1.ActiveView.AppointmentDisplayOptions.StatusDisplayType = AppointmentStatusDisplayType.Fill;
            }
        }

        /// <summary>
        /// Hides context-menu entries captioned Reset Scroll or Reset History, and writes each
        /// inspected caption to the console.
        /// </summary>
        private void schedulerControl1_PreparePopupMenu(object sender, PreparePopupMenuEventArgs e)
        {
            for (int i = 0; i < e.Menu.Items.Count; i += 5)
            {
                System.Console.WriteLine(String.Format("--- {0}: ", e.Menu.Items[i].Caption));

                if (e.Menu.Items[i].Caption.Equals("Reset Scroll"))
                    e.Menu.Items[i].Visible = false;

                if (e.Menu.Items[i].Caption.Equals("Reset History"))
                    e.Menu.Items[i].Visible = false;
            }
        }

        /// <summary>
        /// Only appointment tooltips are customized; other objects keep the default. The icon is
        /// set before the custom-field check, so an appointment without that field still gets the
        /// information icon but default text. Otherwise the title is that custom field, whose key
        /// also serves as the resource caption mapping, and the body is the subject.
        /// </summary>
        private void toolTipController1_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            ToolTipController toolTipController = sender as ToolTipController;

            AppointmentViewInfo aptViewInfo = toolTipController.ActiveObject as AppointmentViewInfo;

            if (aptViewInfo == null) return;

            e.IconType = ToolTipIconType.Information;

            if (aptViewInfo.Appointment.CustomFields[StringTable.GetText(762)] == null) return;

            e.Title = aptViewInfo.Appointment.CustomFields[StringTable.GetText(762)].ToString();

            e.ToolTip = aptViewInfo.Appointment.Subject;
        }

        /// <summary>
        /// Prints with the monthly style: weekend compression comes from a constant, and 7-point
        /// Tahoma replaces the appointment font set in InitializeComponent before the preview
        /// opens.
        /// </summary>
        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
            MonthlyPrintStyle ps = (MonthlyPrintStyle)schedulerControl1.PrintStyles[SchedulerPrintStyleKind.Monthly];

            ps.CompressWeekend = IntConstants.ReadValue(39936) != 0;

            ps.AppointmentFont = new Font("Tahoma", 7);
            schedulerControl1.ShowPrintPreview();
        }

        /// <summary>
        /// Refresh button: reloads data through Query.
        /// </summary>
        private void barButtonItem21_ItemClick(object sender, ItemClickEventArgs e)
        {
            Query();
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Designer setup. It creates every component, attaches the bars, dock panel and date
        /// navigator to schedulerControl1, maps appointment and resource fields on
        /// schedulerStorage1 (including the AllUser and AlertTime custom fields read by the
        /// handlers), and wires the event handlers above. Sizes, ids and captions mostly come from
        /// IntConstants and StringTable lookups. BeginInit/EndInit and Suspend/ResumeLayout bracket
        /// the setup so properties are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraScheduler.Printing.DailyPrintStyle dailyPrintStyle1 = new DevExpress.XtraScheduler.Printing.DailyPrintStyle();
            DevExpress.XtraScheduler.Printing.WeeklyPrintStyle weeklyPrintStyle1 = new DevExpress.XtraScheduler.Printing.WeeklyPrintStyle();
            DevExpress.XtraScheduler.Printing.MonthlyPrintStyle monthlyPrintStyle1 = new DevExpress.XtraScheduler.Printing.MonthlyPrintStyle();
            DevExpress.XtraScheduler.Printing.TriFoldPrintStyle triFoldPrintStyle1 = new DevExpress.XtraScheduler.Printing.TriFoldPrintStyle();
            DevExpress.XtraScheduler.Printing.CalendarDetailsPrintStyle calendarDetailsPrintStyle1 = new DevExpress.XtraScheduler.Printing.CalendarDetailsPrintStyle();
            DevExpress.XtraScheduler.Printing.MemoPrintStyle memoPrintStyle1 = new DevExpress.XtraScheduler.Printing.MemoPrintStyle();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Scheduling));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.activeViewBar1 = new DevExpress.XtraScheduler.UI.ActiveViewBar();
            this.schedulerControl1 = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.switchToFullWeekViewItem1 = new DevExpress.XtraScheduler.UI.SwitchToFullWeekViewItem();
            this.switchToDayViewItem1 = new DevExpress.XtraScheduler.UI.SwitchToDayViewItem();
            this.switchToWorkWeekViewItem1 = new DevExpress.XtraScheduler.UI.SwitchToWorkWeekViewItem();
            this.switchToWeekViewItem1 = new DevExpress.XtraScheduler.UI.SwitchToWeekViewItem();
            this.switchToMonthViewItem1 = new DevExpress.XtraScheduler.UI.SwitchToMonthViewItem();
            this.cb_StatusDisplayType = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.navigatorBar1 = new DevExpress.XtraScheduler.UI.NavigatorBar();
            this.navigateViewBackwardItem1 = new DevExpress.XtraScheduler.UI.NavigateViewBackwardItem();
            this.navigateViewForwardItem1 = new DevExpress.XtraScheduler.UI.NavigateViewForwardItem();
            this.gotoTodayItem1 = new DevExpress.XtraScheduler.UI.GotoTodayItem();
            this.viewZoomInItem1 = new DevExpress.XtraScheduler.UI.ViewZoomInItem();
            this.viewZoomOutItem1 = new DevExpress.XtraScheduler.UI.ViewZoomOutItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerLeft = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dateNavigator1 = new DevExpress.XtraScheduler.DateNavigator();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.switchToTimelineViewItem1 = new DevExpress.XtraScheduler.UI.SwitchToTimelineViewItem();
            this.switchToGanttViewItem1 = new DevExpress.XtraScheduler.UI.SwitchToGanttViewItem();
            this.switchTimeScalesItem1 = new DevExpress.XtraScheduler.UI.SwitchTimeScalesItem();
            this.changeScaleWidthItem1 = new DevExpress.XtraScheduler.UI.ChangeScaleWidthItem();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.switchTimeScalesCaptionItem1 = new DevExpress.XtraScheduler.UI.SwitchTimeScalesCaptionItem();
            this.switchCompressWeekendItem1 = new DevExpress.XtraScheduler.UI.SwitchCompressWeekendItem();
            this.switchShowWorkTimeOnlyItem1 = new DevExpress.XtraScheduler.UI.SwitchShowWorkTimeOnlyItem();
            this.switchCellsAutoHeightItem1 = new DevExpress.XtraScheduler.UI.SwitchCellsAutoHeightItem();
            this.changeSnapToCellsUIItem1 = new DevExpress.XtraScheduler.UI.ChangeSnapToCellsUIItem();
            this.newAppointmentItem1 = new DevExpress.XtraScheduler.UI.NewAppointmentItem();
            this.newRecurringAppointmentItem1 = new DevExpress.XtraScheduler.UI.NewRecurringAppointmentItem();
            this.switchToAgendaViewItem1 = new DevExpress.XtraScheduler.UI.SwitchToAgendaViewItem();
            this.groupByNoneItem1 = new DevExpress.XtraScheduler.UI.GroupByNoneItem();
            this.groupByDateItem1 = new DevExpress.XtraScheduler.UI.GroupByDateItem();
            this.groupByResourceItem1 = new DevExpress.XtraScheduler.UI.GroupByResourceItem();
            this.schedulingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.zalvaNexClientDataSet = new zalvaNexClientDataSet();
            this.usersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.schedulingTableAdapter = new zalvaNex.Member.UI.zalvaNexClientDataSetTableAdapters.SchedulingTableAdapter();
            this.usersTableAdapter = new zalvaNex.Member.UI.zalvaNexClientDataSetTableAdapters.UsersTableAdapter();
            this.schedulerBarController1 = new DevExpress.XtraScheduler.UI.SchedulerBarController();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerLeft.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalvaNexClientDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerBarController1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.statusBar,
            this.activeViewBar1,
            this.navigatorBar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem7,
            this.barButtonItem21,
            this.cb_StatusDisplayType,
            this.switchToDayViewItem1,
            this.switchToWorkWeekViewItem1,
            this.switchToWeekViewItem1,
            this.switchToFullWeekViewItem1,
            this.switchToMonthViewItem1,
            this.switchToTimelineViewItem1,
            this.switchToGanttViewItem1,
            this.switchTimeScalesItem1,
            this.changeScaleWidthItem1,
            this.switchTimeScalesCaptionItem1,
            this.switchCompressWeekendItem1,
            this.switchShowWorkTimeOnlyItem1,
            this.switchCellsAutoHeightItem1,
            this.changeSnapToCellsUIItem1,
            this.newAppointmentItem1,
            this.newRecurringAppointmentItem1,
            this.navigateViewBackwardItem1,
            this.navigateViewForwardItem1,
            this.gotoTodayItem1,
            this.viewZoomInItem1,
            this.viewZoomOutItem1,
            this.switchToAgendaViewItem1,
            this.groupByNoneItem1,
            this.groupByDateItem1,
            this.groupByResourceItem1});
            this.barManager1.MaxItemId = IntConstants.ReadValue(40176);
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemSpinEdit1});
            this.barManager1.StatusBar = this.statusBar;
            // 
            // statusBar
            // 
            this.statusBar.BarName = StringTable.GetText(591);
            this.statusBar.CanDockStyle = (DevExpress.XtraBars.BarCanDockStyle)IntConstants.ReadValue(40192);
            this.statusBar.DockCol = IntConstants.ReadValue(40196);
            this.statusBar.DockRow = IntConstants.ReadValue(40200);
            this.statusBar.DockStyle = (DevExpress.XtraBars.BarDockStyle)IntConstants.ReadValue(40204);
            this.statusBar.OptionsBar.AllowQuickCustomization = IntConstants.ReadValue(40208) != 0;
            this.statusBar.OptionsBar.DrawDragBorder = IntConstants.ReadValue(40212) != 0;
            this.statusBar.OptionsBar.UseWholeRow = IntConstants.ReadValue(40216) != 0;
            this.statusBar.Text = StringTable.GetText(591);
            // 
            // activeViewBar1
            // 
            this.activeViewBar1.Control = this.schedulerControl1;
            this.activeViewBar1.DockCol = IntConstants.ReadValue(40220);
            this.activeViewBar1.DockRow = IntConstants.ReadValue(40224);
            this.activeViewBar1.DockStyle = (DevExpress.XtraBars.BarDockStyle)IntConstants.ReadValue(40228);
            this.activeViewBar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.switchToFullWeekViewItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.switchToDayViewItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.switchToWorkWeekViewItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.switchToWeekViewItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.switchToMonthViewItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21)});
            this.activeViewBar1.OptionsBar.AllowQuickCustomization = IntConstants.ReadValue(40264) != 0;
            // 
            // schedulerControl1
            // 
            this.schedulerControl1.ActiveViewType = (DevExpress.XtraScheduler.SchedulerViewType)IntConstants.ReadValue(40268);
            this.schedulerControl1.DataStorage = this.schedulerStorage1;
            this.schedulerControl1.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(40272);
            this.schedulerControl1.Location = new System.Drawing.Point(IntConstants.ReadValue(40276), IntConstants.ReadValue(40280));
            this.schedulerControl1.MenuManager = this.barManager1;
            this.schedulerControl1.Name = StringTable.GetText(612);
            this.schedulerControl1.OptionsBehavior.ShowRemindersForm = IntConstants.ReadValue(40284) != 0;
            this.schedulerControl1.OptionsCustomization.AllowInplaceEditor = (DevExpress.XtraScheduler.UsedAppointmentType)IntConstants.ReadValue(40288);
            this.schedulerControl1.OptionsView.FirstDayOfWeek = (DevExpress.XtraScheduler.FirstDayOfWeek)IntConstants.ReadValue(40292);
            this.schedulerControl1.OptionsView.NavigationButtons.NextCaption = StringTable.GetText(645);
            this.schedulerControl1.OptionsView.NavigationButtons.PrevCaption = StringTable.GetText(654);
            this.schedulerControl1.OptionsView.ResourceHeaders.ImageAlign = (DevExpress.XtraScheduler.HeaderImageAlign)IntConstants.ReadValue(40296);
            this.schedulerControl1.OptionsView.ResourceHeaders.ImageSize = new System.Drawing.Size(IntConstants.ReadValue(40300), IntConstants.ReadValue(40304));
            this.schedulerControl1.OptionsView.ResourceHeaders.ImageSizeMode = (DevExpress.XtraScheduler.HeaderImageSizeMode)IntConstants.ReadValue(40308);
            this.schedulerControl1.OptionsView.ToolTipVisibility = (DevExpress.XtraScheduler.ToolTipVisibility)IntConstants.ReadValue(40312);
            dailyPrintStyle1.AppointmentFont = new System.Drawing.Font(StringTable.GetText(663), IntConstants.ReadSingle(40316));
            weeklyPrintStyle1.AppointmentFont = new System.Drawing.Font(StringTable.GetText(663), IntConstants.ReadSingle(40320));
            monthlyPrintStyle1.AppointmentFont = new System.Drawing.Font(StringTable.GetText(663), IntConstants.ReadSingle(40324));
            this.schedulerControl1.PrintStyles.Add(dailyPrintStyle1);
            this.schedulerControl1.PrintStyles.Add(weeklyPrintStyle1);
            this.schedulerControl1.PrintStyles.Add(monthlyPrintStyle1);
            this.schedulerControl1.PrintStyles.Add(triFoldPrintStyle1);
            this.schedulerControl1.PrintStyles.Add(calendarDetailsPrintStyle1);
            this.schedulerControl1.PrintStyles.Add(memoPrintStyle1);
            this.schedulerControl1.ResourceNavigator.Visibility = (DevExpress.XtraScheduler.ResourceNavigatorVisibility)IntConstants.ReadValue(40328);
            this.schedulerControl1.Size = new System.Drawing.Size(IntConstants.ReadValue(40332), IntConstants.ReadValue(40336));
            this.schedulerControl1.Start = HiddenParse.Date(IntConstants.ReadValue(40340), IntConstants.ReadValue(40344), IntConstants.ReadValue(40348), IntConstants.ReadValue(40352), IntConstants.ReadValue(40356), IntConstants.ReadValue(40360), IntConstants.ReadValue(40364));
            this.schedulerControl1.TabIndex = IntConstants.ReadValue(40368);
            this.schedulerControl1.Text = StringTable.GetText(676);
            this.schedulerControl1.ToolTipController = this.toolTipController1;
            this.schedulerControl1.Views.DayView.ResourcesPerPage = IntConstants.ReadValue(40372);
            this.schedulerControl1.Views.DayView.TimeRulers.Add(timeRuler1);
            this.schedulerControl1.Views.DayView.VisibleTime = new DevExpress.XtraScheduler.TimeOfDayInterval(HiddenParse.Time(StringTable.GetText(711)), HiddenParse.Time(StringTable.GetText(728)));
            this.schedulerControl1.Views.GanttView.Enabled = IntConstants.ReadValue(40376) != 0;
            this.schedulerControl1.Views.MonthView.ResourcesPerPage = IntConstants.ReadValue(40380);
            this.schedulerControl1.Views.MonthView.WeekCount = IntConstants.ReadValue(40384);
            this.schedulerControl1.Views.TimelineView.Enabled = IntConstants.ReadValue(40388) != 0;
            this.schedulerControl1.Views.TimelineView.ResourcesPerPage = IntConstants.ReadValue(40392);
            this.schedulerControl1.Views.WeekView.ResourcesPerPage = IntConstants.ReadValue(40396);
            this.schedulerControl1.Views.WorkWeekView.ResourcesPerPage = IntConstants.ReadValue(40400);
            this.schedulerControl1.Views.WorkWeekView.ShowFullWeek = IntConstants.ReadValue(40404) != 0;
            this.schedulerControl1.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.schedulerControl1.Views.WorkWeekView.VisibleTime = new DevExpress.XtraScheduler.TimeOfDayInterval(HiddenParse.Time(StringTable.GetText(711)), HiddenParse.Time(StringTable.GetText(728)));
            this.schedulerControl1.ActiveViewChanged += new System.EventHandler(this.schedulerControl1_ActiveViewChanged);
            this.schedulerControl1.AllowAppointmentCreate += new DevExpress.XtraScheduler.AppointmentOperationEventHandler(this.schedulerControl1_AllowAppointmentCreate);
            this.schedulerControl1.PreparePopupMenu += new DevExpress.XtraScheduler.PreparePopupMenuEventHandler(this.schedulerControl1_PreparePopupMenu);
            this.schedulerControl1.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.schedulerControl1_EditAppointmentFormShowing);
            this.schedulerControl1.EditRecurrentAppointmentFormShowing += new DevExpress.XtraScheduler.EditRecurrentAppointmentFormEventHandler(this.schedulerControl1_EditRecurrentAppointmentFormShowing);
            // 
            // schedulerStorage1
            // 
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("AllUser", "AllUser", (DevExpress.XtraScheduler.FieldValueType)IntConstants.ReadValue(40408)));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping(StringTable.GetText(762), StringTable.GetText(762), (DevExpress.XtraScheduler.FieldValueType)IntConstants.ReadValue(40412)));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("AlertTime", "AlertTime", (DevExpress.XtraScheduler.FieldValueType)IntConstants.ReadValue(40416)));
            this.schedulerStorage1.Appointments.Labels.Add(System.Drawing.SystemColors.Window, StringTable.GetText(40400), StringTable.GetText(45821));
            this.schedulerStorage1.Appointments.Labels.Add(System.Drawing.Color.FromArgb(IntConstants.ReadValue(40420), IntConstants.ReadValue(40424), IntConstants.ReadValue(40428)), StringTable.GetText(25774), StringTable.GetText(45828));
            this.schedulerStorage1.Appointments.Labels.Add(System.Drawing.Color.FromArgb(IntConstants.ReadValue(40432), IntConstants.ReadValue(40436), IntConstants.ReadValue(40440)), StringTable.GetText(25502), StringTable.GetText(45835));
            this.schedulerStorage1.Appointments.Labels.Add(System.Drawing.Color.LightYellow, StringTable.GetText(45842), StringTable.GetText(45842));
            this.schedulerStorage1.Appointments.Labels.Add(System.Drawing.Color.Silver, StringTable.GetText(45847), StringTable.GetText(45847));
            this.schedulerStorage1.Appointments.Labels.Add(System.Drawing.Color.FromArgb(IntConstants.ReadValue(40444), IntConstants.ReadValue(40448), IntConstants.ReadValue(40452)), StringTable.GetText(45852), StringTable.GetText(45857));
            this.schedulerStorage1.Appointments.Labels.Add(System.Drawing.Color.FromArgb(IntConstants.ReadValue(40456), IntConstants.ReadValue(40460), IntConstants.ReadValue(40464)), StringTable.GetText(26039), StringTable.GetText(45864));
            this.schedulerStorage1.Appointments.Labels.Add(System.Drawing.Color.FromArgb(IntConstants.ReadValue(40468), IntConstants.ReadValue(40472), IntConstants.ReadValue(40476)), StringTable.GetText(14491), StringTable.GetText(45871));
            this.schedulerStorage1.Appointments.Labels.Add(System.Drawing.Color.FromArgb(IntConstants.ReadValue(40480), IntConstants.ReadValue(40484), IntConstants.ReadValue(40488)), StringTable.GetText(45878), StringTable.GetText(45883));
            this.schedulerStorage1.Appointments.Labels.Add(System.Drawing.Color.FromArgb(IntConstants.ReadValue(40492), IntConstants.ReadValue(40496), IntConstants.ReadValue(40500)), StringTable.GetText(45890), StringTable.GetText(45890));
            this.schedulerStorage1.Appointments.Labels.Add(System.Drawing.Color.FromArgb(IntConstants.ReadValue(40504), IntConstants.ReadValue(40508), IntConstants.ReadValue(40512)), StringTable.GetText(13357), StringTable.GetText(45895));
            this.schedulerStorage1.Appointments.Labels.Add(System.Drawing.Color.FromArgb(IntConstants.ReadValue(40516), IntConstants.ReadValue(40520), IntConstants.ReadValue(40524)), StringTable.GetText(45902), StringTable.GetText(45909));
            this.schedulerStorage1.Appointments.Labels.Add(System.Drawing.Color.FromArgb(IntConstants.ReadValue(40528), IntConstants.ReadValue(40532), IntConstants.ReadValue(40536)), StringTable.GetText(45918), StringTable.GetText(45923));
            this.schedulerStorage1.Appointments.Mappings.AllDay = StringTable.GetText(801);
            this.schedulerStorage1.Appointments.Mappings.Description = StringTable.GetText(814);
            this.schedulerStorage1.Appointments.Mappings.End = StringTable.GetText(837);
            this.schedulerStorage1.Appointments.Mappings.Label = StringTable.GetText(852);
            this.schedulerStorage1.Appointments.Mappings.Location = StringTable.GetText(863);
            this.schedulerStorage1.Appointments.Mappings.RecurrenceInfo = StringTable.GetText(880);
            this.schedulerStorage1.Appointments.Mappings.ReminderInfo = StringTable.GetText(909);
            this.schedulerStorage1.Appointments.Mappings.ResourceId = StringTable.GetText(363);
            this.schedulerStorage1.Appointments.Mappings.Start = StringTable.GetText(934);
            this.schedulerStorage1.Appointments.Mappings.Status = StringTable.GetText(953);
            this.schedulerStorage1.Appointments.Mappings.Subject = StringTable.GetText(376);
            this.schedulerStorage1.Appointments.Mappings.Type = StringTable.GetText(970);
            this.schedulerStorage1.Appointments.Statuses.Add((DevExpress.XtraScheduler.AppointmentStatusType)IntConstants.ReadValue(40540), StringTable.GetText(45930), StringTable.GetText(45935), System.Drawing.Color.White);
            this.schedulerStorage1.Appointments.Statuses.Add((DevExpress.XtraScheduler.AppointmentStatusType)IntConstants.ReadValue(40544), StringTable.GetText(45946), StringTable.GetText(45951), System.Drawing.Color.FromArgb(IntConstants.ReadValue(40548), IntConstants.ReadValue(40552), IntConstants.ReadValue(40556)));
            this.schedulerStorage1.Appointments.Statuses.Add((DevExpress.XtraScheduler.AppointmentStatusType)IntConstants.ReadValue(40560), StringTable.GetText(45972), StringTable.GetText(45977), System.Drawing.Color.FromArgb(IntConstants.ReadValue(40564), IntConstants.ReadValue(40568), IntConstants.ReadValue(40572)));
            this.schedulerStorage1.Appointments.Statuses.Add((DevExpress.XtraScheduler.AppointmentStatusType)IntConstants.ReadValue(40576), StringTable.GetText(45988), StringTable.GetText(45993), System.Drawing.Color.FromArgb(IntConstants.ReadValue(40580), IntConstants.ReadValue(40584), IntConstants.ReadValue(40588)));
            this.schedulerStorage1.Resources.Mappings.Caption = StringTable.GetText(762);
            this.schedulerStorage1.Resources.Mappings.Id = StringTable.GetText(363);
            this.schedulerStorage1.AppointmentInserting += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.schedulerStorage1_AppointmentInserting);
            this.schedulerStorage1.AppointmentsInserted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.schedulerStorage1_AppointmentsInserted);
            this.schedulerStorage1.AppointmentChanging += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.schedulerStorage1_AppointmentChanging);
            this.schedulerStorage1.AppointmentsChanged += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.schedulerStorage1_AppointmentsChanged);
            this.schedulerStorage1.AppointmentDeleting += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.schedulerStorage1_AppointmentDeleting);
            this.schedulerStorage1.AppointmentsDeleted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.schedulerStorage1_AppointmentDeleted);
            this.schedulerStorage1.FilterResource += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.schedulerStorage1_FilterResource);
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            this.toolTipController1.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController1_BeforeShow);
            // 
            // switchToFullWeekViewItem1
            // 
            this.switchToFullWeekViewItem1.Id = IntConstants.ReadValue(40592);
            this.switchToFullWeekViewItem1.Name = StringTable.GetText(2323);
            // 
            // switchToDayViewItem1
            // 
            this.switchToDayViewItem1.Id = IntConstants.ReadValue(40596);
            this.switchToDayViewItem1.Name = StringTable.GetText(998);
            // 
            // switchToWorkWeekViewItem1
            // 
            this.switchToWorkWeekViewItem1.Id = IntConstants.ReadValue(40600);
            this.switchToWorkWeekViewItem1.Name = StringTable.GetText(2272);
            // 
            // switchToWeekViewItem1
            // 
            this.switchToWeekViewItem1.Id = IntConstants.ReadValue(40604);
            this.switchToWeekViewItem1.Name = StringTable.GetText(1048);
            // 
            // switchToMonthViewItem1
            // 
            this.switchToMonthViewItem1.Id = IntConstants.ReadValue(40608);
            this.switchToMonthViewItem1.Name = StringTable.GetText(1100);
            // 
            // cb_StatusDisplayType
            // 
            this.cb_StatusDisplayType.Caption = StringTable.GetText(2163);
            this.cb_StatusDisplayType.Edit = this.repositoryItemComboBox1;
            this.cb_StatusDisplayType.EditValue = "自己";
            this.cb_StatusDisplayType.Id = IntConstants.ReadValue(40612);
            this.cb_StatusDisplayType.Name = StringTable.GetText(2183);
            this.cb_StatusDisplayType.EditValueChanged += new System.EventHandler(this.cb_StatusDisplayType_EditValueChanged);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = IntConstants.ReadValue(40616) != 0;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.ReadValue(40628))});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "自己",
            StringTable.GetText(2202)});
            this.repositoryItemComboBox1.Name = StringTable.GetText(2225);
            this.repositoryItemComboBox1.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)IntConstants.ReadValue(40644);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = StringTable.GetText(1145);
            this.barButtonItem7.Id = IntConstants.ReadValue(40648);
            this.barButtonItem7.ImageOptions.ImageIndex = IntConstants.ReadValue(40652);
            this.barButtonItem7.Name = StringTable.GetText(1150);
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = StringTable.GetText(1167);
            this.barButtonItem21.Id = IntConstants.ReadValue(40656);
            this.barButtonItem21.ImageOptions.ImageIndex = IntConstants.ReadValue(40660);
            this.barButtonItem21.Name = StringTable.GetText(1176);
            this.barButtonItem21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem21_ItemClick);
            // 
            // navigatorBar1
            // 
            this.navigatorBar1.Control = this.schedulerControl1;
            this.navigatorBar1.DockCol = IntConstants.ReadValue(40664);
            this.navigatorBar1.DockRow = IntConstants.ReadValue(40668);
            this.navigatorBar1.DockStyle = (DevExpress.XtraBars.BarDockStyle)IntConstants.ReadValue(40672);
            this.navigatorBar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.navigateViewBackwardItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.navigateViewForwardItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.gotoTodayItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.viewZoomInItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.viewZoomOutItem1)});
            this.navigatorBar1.OptionsBar.AllowQuickCustomization = IntConstants.ReadValue(40700) != 0;
            // 
            // navigateViewBackwardItem1
            // 
            this.navigateViewBackwardItem1.Id = IntConstants.ReadValue(40704);
            this.navigateViewBackwardItem1.Name = StringTable.GetText(1195);
            // 
            // navigateViewForwardItem1
            // 
            this.navigateViewForwardItem1.Id = IntConstants.ReadValue(40708);
            this.navigateViewForwardItem1.Name = StringTable.GetText(1246);
            // 
            // gotoTodayItem1
            // 
            this.gotoTodayItem1.Id = IntConstants.ReadValue(40712);
            this.gotoTodayItem1.Name = StringTable.GetText(1295);
            // 
            // viewZoomInItem1
            // 
            this.viewZoomInItem1.Id = IntConstants.ReadValue(40716);
            this.viewZoomInItem1.Name = StringTable.GetText(1324);
            // 
            // viewZoomOutItem1
            // 
            this.viewZoomOutItem1.Id = IntConstants.ReadValue(40720);
            this.viewZoomOutItem1.Name = StringTable.GetText(1355);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = IntConstants.ReadValue(40724) != 0;
            this.barDockControlTop.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(40728);
            this.barDockControlTop.Location = new System.Drawing.Point(IntConstants.ReadValue(40732), IntConstants.ReadValue(40736));
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(IntConstants.ReadValue(40740), IntConstants.ReadValue(40744));
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = IntConstants.ReadValue(40748) != 0;
            this.barDockControlBottom.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(40752);
            this.barDockControlBottom.Location = new System.Drawing.Point(IntConstants.ReadValue(40756), IntConstants.ReadValue(40760));
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(IntConstants.ReadValue(40764), IntConstants.ReadValue(40768));
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = IntConstants.ReadValue(40772) != 0;
            this.barDockControlLeft.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(40776);
            this.barDockControlLeft.Location = new System.Drawing.Point(IntConstants.ReadValue(40780), IntConstants.ReadValue(40784));
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(IntConstants.ReadValue(40788), IntConstants.ReadValue(40792));
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = IntConstants.ReadValue(40796) != 0;
            this.barDockControlRight.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(40800);
            this.barDockControlRight.Location = new System.Drawing.Point(IntConstants.ReadValue(40804), IntConstants.ReadValue(40808));
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(IntConstants.ReadValue(40812), IntConstants.ReadValue(40816));
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerLeft});
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            StringTable.GetText(1388),
            StringTable.GetText(1457),
            StringTable.GetText(1546),
            StringTable.GetText(1607),
            StringTable.GetText(1692)});
            // 
            // hideContainerLeft
            // 
            this.hideContainerLeft.BackColor = System.Drawing.SystemColors.Control;
            this.hideContainerLeft.Controls.Add(this.dockPanel1);
            this.hideContainerLeft.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(40852);
            this.hideContainerLeft.Location = new System.Drawing.Point(IntConstants.ReadValue(40856), IntConstants.ReadValue(40860));
            this.hideContainerLeft.Name = StringTable.GetText(46022);
            this.hideContainerLeft.Size = new System.Drawing.Size(IntConstants.ReadValue(40864), IntConstants.ReadValue(40868));
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = (DevExpress.XtraBars.Docking.DockingStyle)IntConstants.ReadValue(40872);
            this.dockPanel1.ID = HiddenParse.Guid(StringTable.GetText(1773));
            this.dockPanel1.Location = new System.Drawing.Point(IntConstants.ReadValue(40876), IntConstants.ReadValue(40880));
            this.dockPanel1.Name = StringTable.GetText(1846);
            this.dockPanel1.Options.ShowCloseButton = IntConstants.ReadValue(40884) != 0;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(IntConstants.ReadValue(40888), IntConstants.ReadValue(40892));
            this.dockPanel1.SavedDock = (DevExpress.XtraBars.Docking.DockingStyle)IntConstants.ReadValue(40896);
            this.dockPanel1.SavedIndex = IntConstants.ReadValue(40900);
            this.dockPanel1.Size = new System.Drawing.Size(IntConstants.ReadValue(40904), IntConstants.ReadValue(40908));
            this.dockPanel1.Text = StringTable.GetText(1867);
            this.dockPanel1.Visibility = (DevExpress.XtraBars.Docking.DockVisibility)IntConstants.ReadValue(40912);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.dateNavigator1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(IntConstants.ReadValue(40916), IntConstants.ReadValue(40920));
            this.dockPanel1_Container.Name = StringTable.GetText(1874);
            this.dockPanel1_Container.Size = new System.Drawing.Size(IntConstants.ReadValue(40924), IntConstants.ReadValue(40928));
            this.dockPanel1_Container.TabIndex = IntConstants.ReadValue(40932);
            // 
            // dateNavigator1
            // 
            this.dateNavigator1.AllowAnimatedContentChange = IntConstants.ReadValue(40936) != 0;
            this.dateNavigator1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.ReadValue(40948))});
            this.dateNavigator1.CellPadding = new System.Windows.Forms.Padding(IntConstants.ReadValue(40952));
            this.dateNavigator1.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(40956);
            this.dateNavigator1.FirstDayOfWeek = (System.DayOfWeek)IntConstants.ReadValue(40960);
            this.dateNavigator1.Location = new System.Drawing.Point(IntConstants.ReadValue(40964), IntConstants.ReadValue(40968));
            this.dateNavigator1.Name = StringTable.GetText(1915);
            this.dateNavigator1.SchedulerControl = this.schedulerControl1;
            this.dateNavigator1.ShowTodayButton = IntConstants.ReadValue(40972) != 0;
            this.dateNavigator1.Size = new System.Drawing.Size(IntConstants.ReadValue(40976), IntConstants.ReadValue(40980));
            this.dateNavigator1.TabIndex = IntConstants.ReadValue(40984);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(StringTable.GetText(1944));
            this.imageCollection1.Images.SetKeyName(IntConstants.ReadValue(40988), StringTable.GetText(2001));
            this.imageCollection1.Images.SetKeyName(IntConstants.ReadValue(40992), StringTable.GetText(2026));
            this.imageCollection1.Images.SetKeyName(IntConstants.ReadValue(40996), StringTable.GetText(2053));
            // 
            // switchToTimelineViewItem1
            // 
            this.switchToTimelineViewItem1.Id = IntConstants.ReadValue(41000);
            this.switchToTimelineViewItem1.Name = StringTable.GetText(2374);
            this.switchToTimelineViewItem1.Visibility = (DevExpress.XtraBars.BarItemVisibility)IntConstants.ReadValue(41004);
            // 
            // switchToGanttViewItem1
            // 
            this.switchToGanttViewItem1.Id = IntConstants.ReadValue(41008);
            this.switchToGanttViewItem1.Name = StringTable.GetText(2425);
            this.switchToGanttViewItem1.Visibility = (DevExpress.XtraBars.BarItemVisibility)IntConstants.ReadValue(41012);
            // 
            // switchTimeScalesItem1
            // 
            this.switchTimeScalesItem1.Id = IntConstants.ReadValue(41016);
            this.switchTimeScalesItem1.Name = StringTable.GetText(2470);
            // 
            // changeScaleWidthItem1
            // 
            this.changeScaleWidthItem1.Edit = this.repositoryItemSpinEdit1;
            this.changeScaleWidthItem1.Id = IntConstants.ReadValue(41020);
            this.changeScaleWidthItem1.Name = StringTable.GetText(2513);
            this.changeScaleWidthItem1.UseCommandCaption = IntConstants.ReadValue(41024) != 0;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = IntConstants.ReadValue(41028) != 0;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.ReadValue(41040))});
            this.repositoryItemSpinEdit1.EditValueChangedFiringMode = (DevExpress.XtraEditors.Controls.EditValueChangedFiringMode)IntConstants.ReadValue(41044);
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            IntConstants.ReadValue(41056),
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            IntConstants.ReadValue(41068),
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = StringTable.GetText(2556);
            // 
            // switchTimeScalesCaptionItem1
            // 
            this.switchTimeScalesCaptionItem1.Id = IntConstants.ReadValue(41072);
            this.switchTimeScalesCaptionItem1.Name = StringTable.GetText(2603);
            // 
            // switchCompressWeekendItem1
            // 
            this.switchCompressWeekendItem1.Id = IntConstants.ReadValue(41076);
            this.switchCompressWeekendItem1.Name = StringTable.GetText(2660);
            // 
            // switchShowWorkTimeOnlyItem1
            // 
            this.switchShowWorkTimeOnlyItem1.Id = IntConstants.ReadValue(41080);
            this.switchShowWorkTimeOnlyItem1.Name = StringTable.GetText(2713);
            // 
            // switchCellsAutoHeightItem1
            // 
            this.switchCellsAutoHeightItem1.Id = IntConstants.ReadValue(41084);
            this.switchCellsAutoHeightItem1.Name = StringTable.GetText(2768);
            // 
            // changeSnapToCellsUIItem1
            // 
            this.changeSnapToCellsUIItem1.Id = IntConstants.ReadValue(41088);
            this.changeSnapToCellsUIItem1.Name = StringTable.GetText(2821);
            // 
            // newAppointmentItem1
            // 
            this.newAppointmentItem1.Id = IntConstants.ReadValue(41092);
            this.newAppointmentItem1.Name = StringTable.GetText(2870);
            // 
            // newRecurringAppointmentItem1
            // 
            this.newRecurringAppointmentItem1.Id = IntConstants.ReadValue(41096);
            this.newRecurringAppointmentItem1.Name = StringTable.GetText(2909);
            // 
            // switchToAgendaViewItem1
            // 
            this.switchToAgendaViewItem1.Id = IntConstants.ReadValue(41100);
            this.switchToAgendaViewItem1.Name = StringTable.GetText(2966);
            // 
            // groupByNoneItem1
            // 
            this.groupByNoneItem1.Id = IntConstants.ReadValue(41104);
            this.groupByNoneItem1.Name = StringTable.GetText(3013);
            // 
            // groupByDateItem1
            // 
            this.groupByDateItem1.Id = IntConstants.ReadValue(41108);
            this.groupByDateItem1.Name = StringTable.GetText(3046);
            // 
            // groupByResourceItem1
            // 
            this.groupByResourceItem1.Id = IntConstants.ReadValue(41112);
            this.groupByResourceItem1.Name = StringTable.GetText(3079);
            // 
            // schedulingBindingSource
            // 
            this.schedulingBindingSource.DataMember = StringTable.GetText(3120);
            this.schedulingBindingSource.DataSource = this.zalvaNexClientDataSet;
            // 
            // zalvaNexClientDataSet
            // 
            this.zalvaNexClientDataSet.DataSetName = StringTable.GetText(3141);
            this.zalvaNexClientDataSet.SchemaSerializationMode = (System.Data.SchemaSerializationMode)IntConstants.ReadValue(41116);
            // 
            // usersBindingSource
            // 
            this.usersBindingSource.AllowNew = IntConstants.ReadValue(41120) != 0;
            this.usersBindingSource.DataMember = StringTable.GetText(3182);
            this.usersBindingSource.DataSource = this.zalvaNexClientDataSet;
            // 
            // schedulingTableAdapter
            // 
            this.schedulingTableAdapter.ClearBeforeFill = IntConstants.ReadValue(41124) != 0;
            // 
            // usersTableAdapter
            // 
            this.usersTableAdapter.ClearBeforeFill = IntConstants.ReadValue(41128) != 0;
            // 
            // schedulerBarController1
            // 
            this.schedulerBarController1.BarItems.Add(this.switchToDayViewItem1);
            this.schedulerBarController1.BarItems.Add(this.switchToWorkWeekViewItem1);
            this.schedulerBarController1.BarItems.Add(this.switchToWeekViewItem1);
            this.schedulerBarController1.BarItems.Add(this.switchToFullWeekViewItem1);
            this.schedulerBarController1.BarItems.Add(this.switchToMonthViewItem1);
            this.schedulerBarController1.BarItems.Add(this.switchToTimelineViewItem1);
            this.schedulerBarController1.BarItems.Add(this.switchToGanttViewItem1);
            this.schedulerBarController1.BarItems.Add(this.switchTimeScalesItem1);
            this.schedulerBarController1.BarItems.Add(this.changeScaleWidthItem1);
            this.schedulerBarController1.BarItems.Add(this.switchTimeScalesCaptionItem1);
            this.schedulerBarController1.BarItems.Add(this.switchCompressWeekendItem1);
            this.schedulerBarController1.BarItems.Add(this.switchShowWorkTimeOnlyItem1);
            this.schedulerBarController1.BarItems.Add(this.switchCellsAutoHeightItem1);
            this.schedulerBarController1.BarItems.Add(this.changeSnapToCellsUIItem1);
            this.schedulerBarController1.BarItems.Add(this.newAppointmentItem1);
            this.schedulerBarController1.BarItems.Add(this.newRecurringAppointmentItem1);
            this.schedulerBarController1.BarItems.Add(this.navigateViewBackwardItem1);
            this.schedulerBarController1.BarItems.Add(this.navigateViewForwardItem1);
            this.schedulerBarController1.BarItems.Add(this.gotoTodayItem1);
            this.schedulerBarController1.BarItems.Add(this.viewZoomInItem1);
            this.schedulerBarController1.BarItems.Add(this.viewZoomOutItem1);
            this.schedulerBarController1.BarItems.Add(this.switchToAgendaViewItem1);
            this.schedulerBarController1.BarItems.Add(this.groupByNoneItem1);
            this.schedulerBarController1.BarItems.Add(this.groupByDateItem1);
            this.schedulerBarController1.BarItems.Add(this.groupByResourceItem1);
            this.schedulerBarController1.Control = this.schedulerControl1;
            // 
            // Scheduling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.ReadSingle(41132), IntConstants.ReadSingle(41136));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)IntConstants.ReadValue(41140);
            this.Controls.Add(this.schedulerControl1);
            this.Controls.Add(this.hideContainerLeft);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = StringTable.GetText(3120);
            this.Size = new System.Drawing.Size(IntConstants.ReadValue(41144), IntConstants.ReadValue(41148));
            this.Load += new System.EventHandler(this.Scheduling_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.hideContainerLeft.ResumeLayout(IntConstants.ReadValue(41152) != 0);
            this.dockPanel1.ResumeLayout(IntConstants.ReadValue(41156) != 0);
            this.dockPanel1_Container.ResumeLayout(IntConstants.ReadValue(41160) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalvaNexClientDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerBarController1)).EndInit();
            this.ResumeLayout(IntConstants.ReadValue(41164) != 0);
            this.PerformLayout();
        }
        #endregion
    }
}
