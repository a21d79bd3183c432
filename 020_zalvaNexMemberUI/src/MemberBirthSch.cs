/*
 * Shows member records as appointments in a calendar. The user picks a month with a year spinner
 * and a month combo box, or moves one month back or forward with buttons. Every user change
 * reloads through LoadData. The m_bIsLoading flag stops that reload while the code itself fills
 * the pickers. Opening an appointment shows the member's own form in place of the calendar's
 * appointment editor, keyed by the MemberID custom field. The toolbar offers a monthly print
 * preview. Another button sends the first table of m_dsScheduler to a message form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Common;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using zalvaNex.Report;
using zalvaNex.Member.Report;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Printing;
using Support;
namespace zalvaNex.Member.UI
{
    public partial class MemberBirthSch : UserControl
    {
        MemberDoc m_MemberDoc = new MemberDoc();
        ScheduleDoc m_SchedulerDoc = new ScheduleDoc();
        /// <summary>
        /// True while the constructor fills the year and month pickers. While it is set, the change
        /// handlers return early, so the first fill does not call LoadData.
        /// </summary>
        private bool m_bIsLoading = false;

        public MemberBirthSch()
        {
            InitializeComponent();
            // The month view's weekend compression and its start and end time visibility come from
            // values in IntConstants. A nonzero value turns weekend compression on.
            schedulerControl.MonthView.CompressWeekend = IntConstants.ReadValue(1852) != 0;
            schedulerControl.MonthView.AppointmentDisplayOptions.StartTimeVisibility = (AppointmentTimeVisibility)IntConstants.ReadValue(1856);
            schedulerControl.MonthView.AppointmentDisplayOptions.EndTimeVisibility = (AppointmentTimeVisibility)IntConstants.ReadValue(1860);
            // The flag is raised around the two assignments, because each one raises its editor's
            // change event, which would otherwise call LoadData.
            m_bIsLoading = true;
            sepeYear.Value = DateTime.Today.Year;
            cmbMonth.Text = DateTime.Today.Month.ToString("00");
            m_bIsLoading = false;
        }

        private void MemberBirthSch_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// This property can only be set. It switches the calendar's active view, for example to
        /// month or day.
        /// </summary>
        public DevExpress.XtraScheduler.SchedulerViewType ViewType
        {
            set
            {
                schedulerControl.ActiveViewType = value;
            }
        }
        /// <summary>
        /// This property can only be set. The date navigator is bound to schedulerControl in
        /// InitializeComponent, so the calendar moves to the chosen date as well.
        /// </summary>
        public DateTime StartDate
        {
            set
            {
                this.dateNavigator.DateTime = value;
            }
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// OnSendMsgClick hands the first table of this DataSet to the message form, so the DataSet
        /// must hold at least one table when that button is clicked.
        /// </summary>
        private DataSet m_dsScheduler;
        private DataSet m_dsUser;

        private void OnAppointmentDeleted(object sender, AppointmentOperationEventArgs e)
        {
        }

        private void OnAppointmentsDeleted(object sender, PersistentObjectsEventArgs e)
        {
        }

        private void OnAppointmentsInserted(object sender, PersistentObjectsEventArgs e)
        {
        }

        private void OnAppointmentsChanged(object sender, PersistentObjectsEventArgs e)
        {
        }

        private void OnAppointmentChanging(object sender, PersistentObjectCancelEventArgs e)
        {
        }
        /// <summary>
        /// Opens the member's form as an MDI child of the form that holds this control's parent
        /// form. This needs two form levels above the control. If ParentForm is null, the exception
        /// is caught and shown in a message box. The cursor is reset in the finally block on both
        /// paths.
        /// </summary>
        private void ShowMemberForm(Int32 iMemberID)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                MemberForm objForm = new MemberForm();
                // Each window gets a fresh GUID as its name, so several member forms can be open
                // at once without a name clash.
                objForm.Name = Guid.NewGuid().ToString();
                objForm.Text = objForm.Text;
                objForm.Tag = objForm.Text;
                objForm.LoadData(iMemberID);
                objForm.MdiParent = this.ParentForm.ParentForm;
                objForm.Show();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Replaces the calendar's appointment editor with the member form. Convert.ToInt32 turns a
        /// null MemberID into 0 but throws on a value it cannot convert. In that case e.Handled
        /// stays false, so after the error message the scheduler's own form is still shown.
        /// </summary>
        private void OnEditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            try
            {
                DevExpress.XtraScheduler.Appointment app = e.Appointment;
                Int32 idx = Convert.ToInt32(app.CustomFields["MemberID"]);
                ShowMemberForm(idx);

                // Setting Handled stops the scheduler from opening its built-in appointment form.
                e.Handled = true;
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnEditRecurringAppointmentFormShowing(object sender, DevExpress.XtraScheduler.EditRecurrentAppointmentFormEventArgs e)
        {
        }

        private void OnNavigatorSelectionChanged(object sender, EventArgs e)
        {
        }

        private void OnGroupByCheckedChanged(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
        }

        private void OnSwitchToDayView(object sender, ItemClickEventArgs e)
        {
        }

        private void m_barManager_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void OnPreparePopupMenu(object sender, PreparePopupMenuEventArgs e)
        {
        }

        private void OnFilterResource(object sender, PersistentObjectCancelEventArgs e)
        {
        }

        private void OnAppointmentDeleting(object sender, PersistentObjectCancelEventArgs e)
        {
        }

        private void OnAppointmentInserting(object sender, PersistentObjectCancelEventArgs e)
        {
        }

        /// <summary>
        /// Finds the monthly print style by its kind and sets weekend compression and a 9-point
        /// Tahoma font on it before the preview opens. The changes stay on the style, so later
        /// previews keep them.
        /// </summary>
        private void OnPrintClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraScheduler.Printing.MonthlyPrintStyle style = (DevExpress.XtraScheduler.Printing.MonthlyPrintStyle)this.schedulerControl.PrintStyles[DevExpress.XtraScheduler.Printing.SchedulerPrintStyleKind.Monthly];
            style.CompressWeekend = true;
            style.AppointmentFont = new System.Drawing.Font("Tahoma", 9);
            this.schedulerControl.ShowPrintPreview();
        }

        private void OnGotoTodayItemItemClick(object sender, ItemClickEventArgs e)
        {
        }
        private void OnRefreshClick(object sender, ItemClickEventArgs e)
        {
            LoadData();
        }

        private void OnCalendarGotFocus(object sender, EventArgs e)
        {
        }
        private void cmbDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void OnLeaveClick(object sender, EventArgs e)
        {
        }

        private void OnRegisterMemberClick(object sender, EventArgs e)
        {
        }

        private void OnViewChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This handler is attached to the previous-month button. It joins the picker values into
        /// text such as "2024年01月" and parses it with "yyyy年M月". A single M accepts one or two
        /// digits. AddMonths(-1) then crosses year ends, so January 2024 gives 2023 and "12".
        /// </summary>
        private void OnMonthChange(object sender, EventArgs e)
        {
            if (m_bIsLoading )
                return;
            object[] objs = new object[4];
            objs[0] = sepeYear.Value;
            objs[1] = "年";
            objs[2] = cmbMonth.Text;
            objs[3] = "月";
            DateTime time = DateTime.ParseExact(System.String.Concat(objs), "yyyy年M月", System.Globalization.CultureInfo.CurrentCulture);
            DateTime time2 = time.AddMonths(-1);
            // Setting these two values raises OnYearChange and OnMonthSelectedChanged. The flag is
            // off here, so those handlers call LoadData as well as the call at the end.
            sepeYear.Value = time2.Year;
            cmbMonth.Text = time2.Month.ToString("00");
            LoadData();
        }

        /// <summary>
        /// Works like OnMonthChange but moves forward one month. For example, "2024年12月" plus one
        /// month gives year 2025 and month "01".
        /// </summary>
        private void OnNextMonthClick(object sender, EventArgs e)
        {
            if (m_bIsLoading )
              return;
            object[] objs = new object[4];
            objs[0] = sepeYear.Value;
            objs[1] = "年";
            objs[2] = cmbMonth.Text;
            objs[3] = "月";
            DateTime time = DateTime.ParseExact(System.String.Concat(objs), "yyyy年M月", System.Globalization.CultureInfo.CurrentCulture);
            DateTime time2 = time.AddMonths(1);
            sepeYear.Value = time2.Year;
            cmbMonth.Text = time2.Month.ToString("00");
            LoadData();
        }
        private void OnYearChange(object sender, EventArgs e)
        {
            if (m_bIsLoading )
                return;
            LoadData();
        }

        private void OnMonthSelectedChanged(object sender, EventArgs e)
        {
            if (m_bIsLoading )
                return;
            LoadData();
        }

        private void OnConditionChanged(object sender, EventArgs e)
        {
            if (m_bIsLoading )
                return;
            LoadData();
        }

        private void OnCaptionClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The message form gets the first table of m_dsScheduler as its data source.
        /// </summary>
        private void OnSendMsgClick(object sender, EventArgs e)
        {
            zalvaNex.Message.MessageSend objForm = new zalvaNex.Message.MessageSend();
            objForm.DataSource = m_dsScheduler.Tables[0];
            objForm.Show();
        }

        /// <summary>
        /// Builds and places the controls. Most sizes, flags and enum values are read by index from
        /// IntConstants, and most names and captions from StringTable. The MemberID custom field
        /// mapping here is what OnEditAppointmentFormShowing reads. Here the previous and next
        /// buttons, the year spinner and the month combo are connected to the month handlers above.
        /// The BeginInit and EndInit calls, and the SuspendLayout and ResumeLayout calls, wrap all
        /// settings so they are applied together.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberBirthSch));
            this.m_barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.activeViewBar = new DevExpress.XtraScheduler.UI.ActiveViewBar();
            this.schedulerControl = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.switchToDayViewItem = new DevExpress.XtraScheduler.UI.SwitchToDayViewItem();
            this.switchToWeekViewItem = new DevExpress.XtraScheduler.UI.SwitchToWeekViewItem();
            this.switchToMonthViewItem = new DevExpress.XtraScheduler.UI.SwitchToMonthViewItem();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.navigatorBar = new DevExpress.XtraScheduler.UI.NavigatorBar();
            this.navigateViewBackwardItem = new DevExpress.XtraScheduler.UI.NavigateViewBackwardItem();
            this.navigateViewForwardItem = new DevExpress.XtraScheduler.UI.NavigateViewForwardItem();
            this.gotoTodayItem = new DevExpress.XtraScheduler.UI.GotoTodayItem();
            this.viewZoomInItem = new DevExpress.XtraScheduler.UI.ViewZoomInItem();
            this.viewZoomOutItem = new DevExpress.XtraScheduler.UI.ViewZoomOutItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dateNavigator = new DevExpress.XtraScheduler.DateNavigator();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.barEditItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.switchToWorkWeekViewItem = new DevExpress.XtraScheduler.UI.SwitchToWorkWeekViewItem();
            this.switchToFullWeekViewItem = new DevExpress.XtraScheduler.UI.SwitchToFullWeekViewItem();
            this.switchToTimelineViewItem = new DevExpress.XtraScheduler.UI.SwitchToTimelineViewItem();
            this.switchToGanttViewItem = new DevExpress.XtraScheduler.UI.SwitchToGanttViewItem();
            this.switchTimeScalesItem = new DevExpress.XtraScheduler.UI.SwitchTimeScalesItem();
            this.changeScaleWidthItem = new DevExpress.XtraScheduler.UI.ChangeScaleWidthItem();
            this.repositoryItemSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.switchTimeScalesCaptionItem = new DevExpress.XtraScheduler.UI.SwitchTimeScalesCaptionItem();
            this.switchCompressWeekendItem = new DevExpress.XtraScheduler.UI.SwitchCompressWeekendItem();
            this.switchShowWorkTimeOnlyItem = new DevExpress.XtraScheduler.UI.SwitchShowWorkTimeOnlyItem();
            this.switchCellsAutoHeightItem = new DevExpress.XtraScheduler.UI.SwitchCellsAutoHeightItem();
            this.changeSnapToCellsUIItem = new DevExpress.XtraScheduler.UI.ChangeSnapToCellsUIItem();
            this.newAppointmentItem = new DevExpress.XtraScheduler.UI.NewAppointmentItem();
            this.newRecurringAppointmentItem = new DevExpress.XtraScheduler.UI.NewRecurringAppointmentItem();
            this.switchToAgendaViewItem = new DevExpress.XtraScheduler.UI.SwitchToAgendaViewItem();
            this.groupByNoneItem = new DevExpress.XtraScheduler.UI.GroupByNoneItem();
            this.groupByDateItem = new DevExpress.XtraScheduler.UI.GroupByDateItem();
            this.groupByResourceItem = new DevExpress.XtraScheduler.UI.GroupByResourceItem();
            this.schedulingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clientDataSet = new zalvaNexClientDataSet();
            this.usersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.schedulingTableAdapter = new zalvaNexClientDataSetTableAdapters.SchedulingTableAdapter();
            this.usersTableAdapter = new zalvaNexClientDataSetTableAdapters.UsersTableAdapter();
            this.schedulerBarController = new DevExpress.XtraScheduler.UI.SchedulerBarController();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.btnNextMonth = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrevMonth = new DevExpress.XtraEditors.SimpleButton();
            this.cmbMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.sepeYear = new DevExpress.XtraEditors.SpinEdit();
            this.btnSendMsgItem = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendMsg = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.m_barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockPanel.SuspendLayout();
            this.dockPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerBarController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sepeYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_barManager
            // 
            this.m_barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.statusBar,
            this.activeViewBar,
            this.navigatorBar});
            this.m_barManager.DockControls.Add(this.barDockControlTop);
            this.m_barManager.DockControls.Add(this.barDockControlBottom);
            this.m_barManager.DockControls.Add(this.barDockControlLeft);
            this.m_barManager.DockControls.Add(this.barDockControlRight);
            this.m_barManager.DockManager = this.dockManager;
            this.m_barManager.Form = this;
            this.m_barManager.Images = this.imageCollection;
            this.m_barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnPrint,
            this.btnRefresh,
            this.barEditItem,
            this.switchToDayViewItem,
            this.switchToWorkWeekViewItem,
            this.switchToWeekViewItem,
            this.switchToFullWeekViewItem,
            this.switchToMonthViewItem,
            this.switchToTimelineViewItem,
            this.switchToGanttViewItem,
            this.switchTimeScalesItem,
            this.changeScaleWidthItem,
            this.switchTimeScalesCaptionItem,
            this.switchCompressWeekendItem,
            this.switchShowWorkTimeOnlyItem,
            this.switchCellsAutoHeightItem,
            this.changeSnapToCellsUIItem,
            this.newAppointmentItem,
            this.newRecurringAppointmentItem,
            this.navigateViewBackwardItem,
            this.navigateViewForwardItem,
            this.gotoTodayItem,
            this.viewZoomInItem,
            this.viewZoomOutItem,
            this.switchToAgendaViewItem,
            this.groupByNoneItem,
            this.groupByDateItem,
            this.groupByResourceItem,
            this.btnSendMsgItem});
            this.m_barManager.MaxItemId = IntConstants.ReadValue(424);
            this.m_barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox,
            this.repositoryItemSpinEdit});
            this.m_barManager.StatusBar = this.statusBar;
            // 
            // statusBar
            // 
            this.statusBar.BarName = StringTable.GetText(591);
            this.statusBar.CanDockStyle = (DevExpress.XtraBars.BarCanDockStyle)IntConstants.ReadValue(440);
            this.statusBar.DockCol = IntConstants.ReadValue(444);
            this.statusBar.DockRow = IntConstants.ReadValue(448);
            this.statusBar.DockStyle = (DevExpress.XtraBars.BarDockStyle)IntConstants.ReadValue(452);
            this.statusBar.OptionsBar.AllowQuickCustomization = IntConstants.ReadValue(456) != 0;
            this.statusBar.OptionsBar.DrawDragBorder = IntConstants.ReadValue(460) != 0;
            this.statusBar.OptionsBar.UseWholeRow = IntConstants.ReadValue(464) != 0;
            this.statusBar.Text = StringTable.GetText(591);
            // 
            // activeViewBar
            // 
            this.activeViewBar.Control = this.schedulerControl;
            this.activeViewBar.DockCol = IntConstants.ReadValue(468);
            this.activeViewBar.DockRow = IntConstants.ReadValue(472);
            this.activeViewBar.DockStyle = (DevExpress.XtraBars.BarDockStyle)IntConstants.ReadValue(476);
            this.activeViewBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntConstants.ReadValue(488), this.switchToDayViewItem, (DevExpress.XtraBars.BarItemPaintStyle)IntConstants.ReadValue(492)),
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntConstants.ReadValue(500), this.switchToWeekViewItem, (DevExpress.XtraBars.BarItemPaintStyle)IntConstants.ReadValue(504)),
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntConstants.ReadValue(512), this.switchToMonthViewItem, (DevExpress.XtraBars.BarItemPaintStyle)IntConstants.ReadValue(516)),
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntConstants.ReadValue(524), this.btnPrint, (DevExpress.XtraBars.BarItemPaintStyle)IntConstants.ReadValue(528)),
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntConstants.ReadValue(536), this.btnRefresh, (DevExpress.XtraBars.BarItemPaintStyle)IntConstants.ReadValue(540))});
            this.activeViewBar.OptionsBar.AllowQuickCustomization = IntConstants.ReadValue(544) != 0;
            // 
            // schedulerControl
            // 
            this.schedulerControl.ActiveViewType = (DevExpress.XtraScheduler.SchedulerViewType)IntConstants.ReadValue(548);
            this.schedulerControl.DataStorage = this.schedulerStorage;
            this.schedulerControl.DateNavigationBar.Visible = IntConstants.ReadValue(552) != 0;
            this.schedulerControl.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(556);
            this.schedulerControl.Location = new System.Drawing.Point(IntConstants.ReadValue(560), IntConstants.ReadValue(564));
            this.schedulerControl.MenuManager = this.m_barManager;
            this.schedulerControl.Name = StringTable.GetText(612);
            this.schedulerControl.OptionsBehavior.SelectOnRightClick = IntConstants.ReadValue(568) != 0;
            this.schedulerControl.OptionsBehavior.ShowRemindersForm = IntConstants.ReadValue(572) != 0;
            this.schedulerControl.OptionsCustomization.AllowAppointmentCopy = (DevExpress.XtraScheduler.UsedAppointmentType)IntConstants.ReadValue(576);
            this.schedulerControl.OptionsCustomization.AllowAppointmentCreate = (DevExpress.XtraScheduler.UsedAppointmentType)IntConstants.ReadValue(580);
            this.schedulerControl.OptionsCustomization.AllowAppointmentDelete = (DevExpress.XtraScheduler.UsedAppointmentType)IntConstants.ReadValue(584);
            this.schedulerControl.OptionsCustomization.AllowAppointmentDrag = (DevExpress.XtraScheduler.UsedAppointmentType)IntConstants.ReadValue(588);
            this.schedulerControl.OptionsCustomization.AllowAppointmentDragBetweenResources = (DevExpress.XtraScheduler.UsedAppointmentType)IntConstants.ReadValue(592);
            this.schedulerControl.OptionsCustomization.AllowAppointmentMultiSelect = IntConstants.ReadValue(596) != 0;
            this.schedulerControl.OptionsCustomization.AllowAppointmentResize = (DevExpress.XtraScheduler.UsedAppointmentType)IntConstants.ReadValue(600);
            this.schedulerControl.OptionsCustomization.AllowDisplayAppointmentDependencyForm = (DevExpress.XtraScheduler.AllowDisplayAppointmentDependencyForm)IntConstants.ReadValue(604);
            this.schedulerControl.OptionsCustomization.AllowInplaceEditor = (DevExpress.XtraScheduler.UsedAppointmentType)IntConstants.ReadValue(608);
            this.schedulerControl.OptionsRangeControl.AllowChangeActiveView = IntConstants.ReadValue(612) != 0;
            this.schedulerControl.OptionsRangeControl.AutoAdjustMode = IntConstants.ReadValue(616) != 0;
            this.schedulerControl.OptionsRangeControl.AutoFormatScaleCaptions = IntConstants.ReadValue(620) != 0;
            this.schedulerControl.OptionsRangeControl.DataDisplayType = (DevExpress.XtraScheduler.RangeControlDataDisplayType)IntConstants.ReadValue(624);
            this.schedulerControl.OptionsView.FirstDayOfWeek = (DevExpress.XtraScheduler.FirstDayOfWeek)IntConstants.ReadValue(628);
            this.schedulerControl.OptionsView.NavigationButtons.NextCaption = StringTable.GetText(645);
            this.schedulerControl.OptionsView.NavigationButtons.PrevCaption = StringTable.GetText(654);
            this.schedulerControl.OptionsView.NavigationButtons.Visibility = (DevExpress.XtraScheduler.NavigationButtonVisibility)IntConstants.ReadValue(632);
            this.schedulerControl.OptionsView.ResourceHeaders.ImageAlign = (DevExpress.XtraScheduler.HeaderImageAlign)IntConstants.ReadValue(636);
            this.schedulerControl.OptionsView.ResourceHeaders.ImageSize = new System.Drawing.Size(IntConstants.ReadValue(640), IntConstants.ReadValue(644));
            this.schedulerControl.OptionsView.ResourceHeaders.ImageSizeMode = (DevExpress.XtraScheduler.HeaderImageSizeMode)IntConstants.ReadValue(648);
            this.schedulerControl.OptionsView.ResourceHeaders.RotateCaption = IntConstants.ReadValue(652) != 0;
            this.schedulerControl.OptionsView.ToolTipVisibility = (DevExpress.XtraScheduler.ToolTipVisibility)IntConstants.ReadValue(656);
            dailyPrintStyle1.AppointmentFont = new System.Drawing.Font(StringTable.GetText(663), IntConstants.ReadSingle(660));
            weeklyPrintStyle1.AppointmentFont = new System.Drawing.Font(StringTable.GetText(663), IntConstants.ReadSingle(664));
            monthlyPrintStyle1.AppointmentFont = new System.Drawing.Font(StringTable.GetText(663), IntConstants.ReadSingle(668));
            this.schedulerControl.PrintStyles.Add(dailyPrintStyle1);
            this.schedulerControl.PrintStyles.Add(weeklyPrintStyle1);
            this.schedulerControl.PrintStyles.Add(monthlyPrintStyle1);
            this.schedulerControl.PrintStyles.Add(triFoldPrintStyle1);
            this.schedulerControl.PrintStyles.Add(calendarDetailsPrintStyle1);
            this.schedulerControl.PrintStyles.Add(memoPrintStyle1);
            this.schedulerControl.ResourceNavigator.Visibility = (DevExpress.XtraScheduler.ResourceNavigatorVisibility)IntConstants.ReadValue(672);
            this.schedulerControl.Size = new System.Drawing.Size(IntConstants.ReadValue(676), IntConstants.ReadValue(680));
            this.schedulerControl.Start = HiddenParse.Date(IntConstants.ReadValue(684), IntConstants.ReadValue(688), IntConstants.ReadValue(692), IntConstants.ReadValue(696), IntConstants.ReadValue(700), IntConstants.ReadValue(704), IntConstants.ReadValue(708));
            this.schedulerControl.TabIndex = IntConstants.ReadValue(712);
            this.schedulerControl.Text = StringTable.GetText(676);
            this.schedulerControl.ToolTipController = this.toolTipController;
            this.schedulerControl.Views.DayView.ResourcesPerPage = IntConstants.ReadValue(716);
            this.schedulerControl.Views.DayView.TimeRulers.Add(timeRuler1);
            this.schedulerControl.Views.DayView.VisibleTime = new DevExpress.XtraScheduler.TimeOfDayInterval(HiddenParse.Time(StringTable.GetText(711)), HiddenParse.Time(StringTable.GetText(728)));
            this.schedulerControl.Views.GanttView.Enabled = IntConstants.ReadValue(720) != 0;
            this.schedulerControl.Views.MonthView.ResourcesPerPage = IntConstants.ReadValue(724);
            this.schedulerControl.Views.MonthView.WeekCount = IntConstants.ReadValue(728);
            this.schedulerControl.Views.TimelineView.Enabled = IntConstants.ReadValue(732) != 0;
            this.schedulerControl.Views.TimelineView.ResourcesPerPage = IntConstants.ReadValue(736);
            this.schedulerControl.Views.WeekView.ResourcesPerPage = IntConstants.ReadValue(740);
            this.schedulerControl.Views.WorkWeekView.ResourcesPerPage = IntConstants.ReadValue(744);
            this.schedulerControl.Views.WorkWeekView.ShowFullWeek = IntConstants.ReadValue(748) != 0;
            this.schedulerControl.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.schedulerControl.Views.WorkWeekView.VisibleTime = new DevExpress.XtraScheduler.TimeOfDayInterval(HiddenParse.Time(StringTable.GetText(711)), HiddenParse.Time(StringTable.GetText(728)));
            this.schedulerControl.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.OnEditAppointmentFormShowing);
            // 
            // schedulerStorage
            // 
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping(StringTable.GetText(749), StringTable.GetText(749), (DevExpress.XtraScheduler.FieldValueType)IntConstants.ReadValue(752)));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping(StringTable.GetText(762), StringTable.GetText(762), (DevExpress.XtraScheduler.FieldValueType)IntConstants.ReadValue(756)));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping(StringTable.GetText(779), StringTable.GetText(779), (DevExpress.XtraScheduler.FieldValueType)IntConstants.ReadValue(760)));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("MemberID", "MemberID", (DevExpress.XtraScheduler.FieldValueType)IntConstants.ReadValue(764)));
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.SystemColors.Window, "", StringTable.GetText(798));
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.Color.FromArgb(IntConstants.ReadValue(768), IntConstants.ReadValue(772), IntConstants.ReadValue(776)), "", "");
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.Color.FromArgb(IntConstants.ReadValue(780), IntConstants.ReadValue(784), IntConstants.ReadValue(788)), "", "");
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.Color.LightYellow, "", "");
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.Color.FromArgb(IntConstants.ReadValue(792), IntConstants.ReadValue(796), IntConstants.ReadValue(800)), "", "");
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.Color.FromArgb(IntConstants.ReadValue(804), IntConstants.ReadValue(808), IntConstants.ReadValue(812)), "", "");
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.Color.FromArgb(IntConstants.ReadValue(816), IntConstants.ReadValue(820), IntConstants.ReadValue(824)), "", "");
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.Color.FromArgb(IntConstants.ReadValue(828), IntConstants.ReadValue(832), IntConstants.ReadValue(836)), "", "");
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.Color.FromArgb(IntConstants.ReadValue(840), IntConstants.ReadValue(844), IntConstants.ReadValue(848)), "", "");
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.Color.FromArgb(IntConstants.ReadValue(852), IntConstants.ReadValue(856), IntConstants.ReadValue(860)), "", "");
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.Color.FromArgb(IntConstants.ReadValue(864), IntConstants.ReadValue(868), IntConstants.ReadValue(872)), "", "");
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.Color.FromArgb(IntConstants.ReadValue(876), IntConstants.ReadValue(880), IntConstants.ReadValue(884)), "", "");
            this.schedulerStorage.Appointments.Mappings.AllDay = StringTable.GetText(801);
            this.schedulerStorage.Appointments.Mappings.Description = StringTable.GetText(814);
            this.schedulerStorage.Appointments.Mappings.End = StringTable.GetText(837);
            this.schedulerStorage.Appointments.Mappings.Label = StringTable.GetText(852);
            this.schedulerStorage.Appointments.Mappings.Location = StringTable.GetText(863);
            this.schedulerStorage.Appointments.Mappings.RecurrenceInfo = StringTable.GetText(880);
            this.schedulerStorage.Appointments.Mappings.ReminderInfo = StringTable.GetText(909);
            this.schedulerStorage.Appointments.Mappings.ResourceId = StringTable.GetText(363);
            this.schedulerStorage.Appointments.Mappings.Start = StringTable.GetText(934);
            this.schedulerStorage.Appointments.Mappings.Status = StringTable.GetText(953);
            this.schedulerStorage.Appointments.Mappings.Subject = StringTable.GetText(376);
            this.schedulerStorage.Appointments.Mappings.Type = StringTable.GetText(970);
            this.schedulerStorage.Resources.Mappings.Caption = StringTable.GetText(762);
            this.schedulerStorage.Resources.Mappings.Id = StringTable.GetText(363);
            this.schedulerStorage.AppointmentInserting += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.OnAppointmentInserting);
            this.schedulerStorage.AppointmentsInserted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.OnAppointmentsInserted);
            this.schedulerStorage.AppointmentChanging += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.OnAppointmentChanging);
            this.schedulerStorage.AppointmentsChanged += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.OnAppointmentsChanged);
            this.schedulerStorage.AppointmentDeleting += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.OnAppointmentDeleting);
            this.schedulerStorage.AppointmentsDeleted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.OnAppointmentsDeleted);
            this.schedulerStorage.FilterResource += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.OnFilterResource);
            // 
            // switchToDayViewItem
            // 
            this.switchToDayViewItem.Caption = StringTable.GetText(989);
            this.switchToDayViewItem.Id = IntConstants.ReadValue(888);
            this.switchToDayViewItem.Name = StringTable.GetText(998);
            // 
            // switchToWeekViewItem
            // 
            this.switchToWeekViewItem.Caption = StringTable.GetText(1039);
            this.switchToWeekViewItem.Id = IntConstants.ReadValue(892);
            this.switchToWeekViewItem.Name = StringTable.GetText(1048);
            // 
            // switchToMonthViewItem
            // 
            this.switchToMonthViewItem.Caption = StringTable.GetText(1091);
            this.switchToMonthViewItem.Id = IntConstants.ReadValue(896);
            this.switchToMonthViewItem.Name = StringTable.GetText(1100);
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = StringTable.GetText(1145);
            this.btnPrint.Id = IntConstants.ReadValue(900);
            this.btnPrint.ImageOptions.ImageIndex = IntConstants.ReadValue(904);
            this.btnPrint.Name = StringTable.GetText(1150);
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPrintClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = StringTable.GetText(1167);
            this.btnRefresh.Id = IntConstants.ReadValue(908);
            this.btnRefresh.ImageOptions.ImageIndex = IntConstants.ReadValue(912);
            this.btnRefresh.Name = StringTable.GetText(1176);
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRefreshClick);
            // 
            // navigatorBar
            // 
            this.navigatorBar.Control = this.schedulerControl;
            this.navigatorBar.DockCol = IntConstants.ReadValue(916);
            this.navigatorBar.DockRow = IntConstants.ReadValue(920);
            this.navigatorBar.DockStyle = (DevExpress.XtraBars.BarDockStyle)IntConstants.ReadValue(924);
            this.navigatorBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.navigateViewBackwardItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.navigateViewForwardItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.gotoTodayItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.viewZoomInItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.viewZoomOutItem)});
            this.navigatorBar.OptionsBar.AllowQuickCustomization = IntConstants.ReadValue(952) != 0;
            this.navigatorBar.Visible = IntConstants.ReadValue(956) != 0;
            // 
            // navigateViewBackwardItem
            // 
            this.navigateViewBackwardItem.Id = IntConstants.ReadValue(960);
            this.navigateViewBackwardItem.Name = StringTable.GetText(1195);
            // 
            // navigateViewForwardItem
            // 
            this.navigateViewForwardItem.Id = IntConstants.ReadValue(964);
            this.navigateViewForwardItem.Name = StringTable.GetText(1246);
            // 
            // gotoTodayItem
            // 
            this.gotoTodayItem.Id = IntConstants.ReadValue(968);
            this.gotoTodayItem.Name = StringTable.GetText(1295);
            // 
            // viewZoomInItem
            // 
            this.viewZoomInItem.Id = IntConstants.ReadValue(972);
            this.viewZoomInItem.Name = StringTable.GetText(1324);
            // 
            // viewZoomOutItem
            // 
            this.viewZoomOutItem.Id = IntConstants.ReadValue(976);
            this.viewZoomOutItem.Name = StringTable.GetText(1355);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = IntConstants.ReadValue(980) != 0;
            this.barDockControlTop.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(984);
            this.barDockControlTop.Location = new System.Drawing.Point(IntConstants.ReadValue(988), IntConstants.ReadValue(992));
            this.barDockControlTop.Manager = this.m_barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(IntConstants.ReadValue(996), IntConstants.ReadValue(1000));
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = IntConstants.ReadValue(1004) != 0;
            this.barDockControlBottom.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(1008);
            this.barDockControlBottom.Location = new System.Drawing.Point(IntConstants.ReadValue(1012), IntConstants.ReadValue(1016));
            this.barDockControlBottom.Manager = this.m_barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(IntConstants.ReadValue(1020), IntConstants.ReadValue(1024));
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = IntConstants.ReadValue(1028) != 0;
            this.barDockControlLeft.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(1032);
            this.barDockControlLeft.Location = new System.Drawing.Point(IntConstants.ReadValue(1036), IntConstants.ReadValue(1040));
            this.barDockControlLeft.Manager = this.m_barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(IntConstants.ReadValue(1044), IntConstants.ReadValue(1048));
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = IntConstants.ReadValue(1052) != 0;
            this.barDockControlRight.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(1056);
            this.barDockControlRight.Location = new System.Drawing.Point(IntConstants.ReadValue(1060), IntConstants.ReadValue(1064));
            this.barDockControlRight.Manager = this.m_barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(IntConstants.ReadValue(1068), IntConstants.ReadValue(1072));
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel});
            this.dockManager.MenuManager = this.m_barManager;
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            StringTable.GetText(1388),
            StringTable.GetText(1457),
            StringTable.GetText(1546),
            StringTable.GetText(1607),
            StringTable.GetText(1692)});
            // 
            // dockPanel
            // 
            this.dockPanel.Controls.Add(this.dockPanelContainer);
            this.dockPanel.Dock = (DevExpress.XtraBars.Docking.DockingStyle)IntConstants.ReadValue(1108);
            this.dockPanel.ID = HiddenParse.Guid(StringTable.GetText(1773));
            this.dockPanel.Location = new System.Drawing.Point(IntConstants.ReadValue(1112), IntConstants.ReadValue(1116));
            this.dockPanel.Name = StringTable.GetText(1846);
            this.dockPanel.Options.ShowCloseButton = IntConstants.ReadValue(1120) != 0;
            this.dockPanel.OriginalSize = new System.Drawing.Size(IntConstants.ReadValue(1124), IntConstants.ReadValue(1128));
            this.dockPanel.SavedDock = (DevExpress.XtraBars.Docking.DockingStyle)IntConstants.ReadValue(1132);
            this.dockPanel.SavedIndex = IntConstants.ReadValue(1136);
            this.dockPanel.Size = new System.Drawing.Size(IntConstants.ReadValue(1140), IntConstants.ReadValue(1144));
            this.dockPanel.Text = StringTable.GetText(1867);
            this.dockPanel.Visibility = (DevExpress.XtraBars.Docking.DockVisibility)IntConstants.ReadValue(1148);
            // 
            // dockPanelContainer
            // 
            this.dockPanelContainer.Controls.Add(this.dateNavigator);
            this.dockPanelContainer.Location = new System.Drawing.Point(IntConstants.ReadValue(1152), IntConstants.ReadValue(1156));
            this.dockPanelContainer.Name = StringTable.GetText(1874);
            this.dockPanelContainer.Size = new System.Drawing.Size(IntConstants.ReadValue(1160), IntConstants.ReadValue(1164));
            this.dockPanelContainer.TabIndex = IntConstants.ReadValue(1168);
            // 
            // dateNavigator
            // 
            this.dateNavigator.AllowAnimatedContentChange = IntConstants.ReadValue(1172) != 0;
            this.dateNavigator.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.ReadValue(1184))});
            this.dateNavigator.CellPadding = new System.Windows.Forms.Padding(IntConstants.ReadValue(1188));
            this.dateNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this.dateNavigator.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(1192);
            this.dateNavigator.FirstDayOfWeek = (System.DayOfWeek)IntConstants.ReadValue(1196);
            this.dateNavigator.Location = new System.Drawing.Point(IntConstants.ReadValue(1200), IntConstants.ReadValue(1204));
            this.dateNavigator.Name = StringTable.GetText(1915);
            this.dateNavigator.SchedulerControl = this.schedulerControl;
            this.dateNavigator.ShowTodayButton = IntConstants.ReadValue(1208) != 0;
            this.dateNavigator.Size = new System.Drawing.Size(IntConstants.ReadValue(1212), IntConstants.ReadValue(1216));
            this.dateNavigator.TabIndex = IntConstants.ReadValue(1220);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(StringTable.GetText(1944));
            this.imageCollection.Images.SetKeyName(IntConstants.ReadValue(1224), StringTable.GetText(2001));
            this.imageCollection.Images.SetKeyName(IntConstants.ReadValue(1228), StringTable.GetText(2026));
            this.imageCollection.Images.SetKeyName(IntConstants.ReadValue(1232), StringTable.GetText(2053));
            this.imageCollection.Images.SetKeyName(IntConstants.ReadValue(1236), StringTable.GetText(2088));
            // 
            // barEditItem
            // 
            this.barEditItem.Caption = StringTable.GetText(2163);
            this.barEditItem.Edit = this.repositoryItemComboBox;
            this.barEditItem.EditValue = StringTable.GetText(2168);
            this.barEditItem.Id = IntConstants.ReadValue(1240);
            this.barEditItem.Name = StringTable.GetText(2183);
            this.barEditItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)IntConstants.ReadValue(1244);
            this.barEditItem.EditValueChanged += new System.EventHandler(this.cmbDepartment_SelectedIndexChanged);
            // 
            // repositoryItemComboBox
            // 
            this.repositoryItemComboBox.AutoHeight = IntConstants.ReadValue(1248) != 0;
            this.repositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.ReadValue(1260))});
            this.repositoryItemComboBox.Items.AddRange(new object[] {
            StringTable.GetText(2168),
            StringTable.GetText(2202)});
            this.repositoryItemComboBox.Name = StringTable.GetText(2225);
            this.repositoryItemComboBox.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)IntConstants.ReadValue(1276);
            // 
            // switchToWorkWeekViewItem
            // 
            this.switchToWorkWeekViewItem.Id = IntConstants.ReadValue(1280);
            this.switchToWorkWeekViewItem.Name = StringTable.GetText(2272);
            this.switchToWorkWeekViewItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)IntConstants.ReadValue(1284);
            // 
            // switchToFullWeekViewItem
            // 
            this.switchToFullWeekViewItem.Id = IntConstants.ReadValue(1288);
            this.switchToFullWeekViewItem.Name = StringTable.GetText(2323);
            this.switchToFullWeekViewItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)IntConstants.ReadValue(1292);
            // 
            // switchToTimelineViewItem
            // 
            this.switchToTimelineViewItem.Id = IntConstants.ReadValue(1296);
            this.switchToTimelineViewItem.Name = StringTable.GetText(2374);
            this.switchToTimelineViewItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)IntConstants.ReadValue(1300);
            // 
            // switchToGanttViewItem
            // 
            this.switchToGanttViewItem.Id = IntConstants.ReadValue(1304);
            this.switchToGanttViewItem.Name = StringTable.GetText(2425);
            this.switchToGanttViewItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)IntConstants.ReadValue(1308);
            // 
            // switchTimeScalesItem
            // 
            this.switchTimeScalesItem.Id = IntConstants.ReadValue(1312);
            this.switchTimeScalesItem.Name = StringTable.GetText(2470);
            // 
            // changeScaleWidthItem
            // 
            this.changeScaleWidthItem.Edit = this.repositoryItemSpinEdit;
            this.changeScaleWidthItem.Id = IntConstants.ReadValue(1316);
            this.changeScaleWidthItem.Name = StringTable.GetText(2513);
            this.changeScaleWidthItem.UseCommandCaption = IntConstants.ReadValue(1320) != 0;
            // 
            // repositoryItemSpinEdit
            // 
            this.repositoryItemSpinEdit.AutoHeight = IntConstants.ReadValue(1324) != 0;
            this.repositoryItemSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.ReadValue(1336))});
            this.repositoryItemSpinEdit.EditValueChangedFiringMode = (DevExpress.XtraEditors.Controls.EditValueChangedFiringMode)IntConstants.ReadValue(1340);
            this.repositoryItemSpinEdit.MaxValue = new decimal(new int[] {
            IntConstants.ReadValue(1352),
            0,
            0,
            0});
            this.repositoryItemSpinEdit.MinValue = new decimal(new int[] {
            IntConstants.ReadValue(1364),
            0,
            0,
            0});
            this.repositoryItemSpinEdit.Name = StringTable.GetText(2556);
            // 
            // switchTimeScalesCaptionItem
            // 
            this.switchTimeScalesCaptionItem.Id = IntConstants.ReadValue(1368);
            this.switchTimeScalesCaptionItem.Name = StringTable.GetText(2603);
            // 
            // switchCompressWeekendItem
            // 
            this.switchCompressWeekendItem.Id = IntConstants.ReadValue(1372);
            this.switchCompressWeekendItem.Name = StringTable.GetText(2660);
            // 
            // switchShowWorkTimeOnlyItem
            // 
            this.switchShowWorkTimeOnlyItem.Id = IntConstants.ReadValue(1376);
            this.switchShowWorkTimeOnlyItem.Name = StringTable.GetText(2713);
            // 
            // switchCellsAutoHeightItem
            // 
            this.switchCellsAutoHeightItem.Id = IntConstants.ReadValue(1380);
            this.switchCellsAutoHeightItem.Name = StringTable.GetText(2768);
            // 
            // changeSnapToCellsUIItem
            // 
            this.changeSnapToCellsUIItem.Id = IntConstants.ReadValue(1384);
            this.changeSnapToCellsUIItem.Name = StringTable.GetText(2821);
            // 
            // newAppointmentItem
            // 
            this.newAppointmentItem.Id = IntConstants.ReadValue(1388);
            this.newAppointmentItem.Name = StringTable.GetText(2870);
            // 
            // newRecurringAppointmentItem
            // 
            this.newRecurringAppointmentItem.Id = IntConstants.ReadValue(1392);
            this.newRecurringAppointmentItem.Name = StringTable.GetText(2909);
            // 
            // switchToAgendaViewItem
            // 
            this.switchToAgendaViewItem.Id = IntConstants.ReadValue(1396);
            this.switchToAgendaViewItem.Name = StringTable.GetText(2966);
            // 
            // groupByNoneItem
            // 
            this.groupByNoneItem.Id = IntConstants.ReadValue(1400);
            this.groupByNoneItem.Name = StringTable.GetText(3013);
            // 
            // groupByDateItem
            // 
            this.groupByDateItem.Id = IntConstants.ReadValue(1404);
            this.groupByDateItem.Name = StringTable.GetText(3046);
            // 
            // groupByResourceItem
            // 
            this.groupByResourceItem.Id = IntConstants.ReadValue(1408);
            this.groupByResourceItem.Name = StringTable.GetText(3079);
            // 
            // schedulingBindingSource
            // 
            this.schedulingBindingSource.DataMember = StringTable.GetText(3120);
            this.schedulingBindingSource.DataSource = this.clientDataSet;
            // 
            // clientDataSet
            // 
            this.clientDataSet.DataSetName = StringTable.GetText(3141);
            this.clientDataSet.SchemaSerializationMode = (System.Data.SchemaSerializationMode)IntConstants.ReadValue(1412);
            // 
            // usersBindingSource
            // 
            this.usersBindingSource.AllowNew = IntConstants.ReadValue(1416) != 0;
            this.usersBindingSource.DataMember = StringTable.GetText(3182);
            this.usersBindingSource.DataSource = this.clientDataSet;
            // 
            // schedulingTableAdapter
            // 
            this.schedulingTableAdapter.ClearBeforeFill = IntConstants.ReadValue(1420) != 0;
            // 
            // usersTableAdapter
            // 
            this.usersTableAdapter.ClearBeforeFill = IntConstants.ReadValue(1424) != 0;
            // 
            // schedulerBarController
            // 
            this.schedulerBarController.BarItems.Add(this.switchToDayViewItem);
            this.schedulerBarController.BarItems.Add(this.switchToWorkWeekViewItem);
            this.schedulerBarController.BarItems.Add(this.switchToWeekViewItem);
            this.schedulerBarController.BarItems.Add(this.switchToFullWeekViewItem);
            this.schedulerBarController.BarItems.Add(this.switchToMonthViewItem);
            this.schedulerBarController.BarItems.Add(this.switchToTimelineViewItem);
            this.schedulerBarController.BarItems.Add(this.switchToGanttViewItem);
            this.schedulerBarController.BarItems.Add(this.switchTimeScalesItem);
            this.schedulerBarController.BarItems.Add(this.changeScaleWidthItem);
            this.schedulerBarController.BarItems.Add(this.switchTimeScalesCaptionItem);
            this.schedulerBarController.BarItems.Add(this.switchCompressWeekendItem);
            this.schedulerBarController.BarItems.Add(this.switchShowWorkTimeOnlyItem);
            this.schedulerBarController.BarItems.Add(this.switchCellsAutoHeightItem);
            this.schedulerBarController.BarItems.Add(this.changeSnapToCellsUIItem);
            this.schedulerBarController.BarItems.Add(this.newAppointmentItem);
            this.schedulerBarController.BarItems.Add(this.newRecurringAppointmentItem);
            this.schedulerBarController.BarItems.Add(this.navigateViewBackwardItem);
            this.schedulerBarController.BarItems.Add(this.navigateViewForwardItem);
            this.schedulerBarController.BarItems.Add(this.gotoTodayItem);
            this.schedulerBarController.BarItems.Add(this.viewZoomInItem);
            this.schedulerBarController.BarItems.Add(this.viewZoomOutItem);
            this.schedulerBarController.BarItems.Add(this.switchToAgendaViewItem);
            this.schedulerBarController.BarItems.Add(this.groupByNoneItem);
            this.schedulerBarController.BarItems.Add(this.groupByDateItem);
            this.schedulerBarController.BarItems.Add(this.groupByResourceItem);
            this.schedulerBarController.Control = this.schedulerControl;
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.pictureEdit2);
            this.panelControl.Controls.Add(this.pictureEdit1);
            this.panelControl.Controls.Add(this.btnSendMsg);
            this.panelControl.Controls.Add(this.btnNextMonth);
            this.panelControl.Controls.Add(this.btnPrevMonth);
            this.panelControl.Controls.Add(this.cmbMonth);
            this.panelControl.Controls.Add(this.labelControl1);
            this.panelControl.Controls.Add(this.labelControl2);
            this.panelControl.Controls.Add(this.sepeYear);
            this.panelControl.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(1428);
            this.panelControl.Location = new System.Drawing.Point(IntConstants.ReadValue(1432), IntConstants.ReadValue(1436));
            this.panelControl.Name = StringTable.GetText(3193);
            this.panelControl.Size = new System.Drawing.Size(IntConstants.ReadValue(1440), IntConstants.ReadValue(1444));
            this.panelControl.TabIndex = IntConstants.ReadValue(1448);
            // 
            // btnNextMonth
            // 
            this.btnNextMonth.Location = new System.Drawing.Point(IntConstants.ReadValue(1452), IntConstants.ReadValue(1456));
            this.btnNextMonth.Name = StringTable.GetText(3220);
            this.btnNextMonth.Size = new System.Drawing.Size(IntConstants.ReadValue(1460), IntConstants.ReadValue(1464));
            this.btnNextMonth.TabIndex = IntConstants.ReadValue(1468);
            this.btnNextMonth.Text = StringTable.GetText(3241);
            this.btnNextMonth.Click += new System.EventHandler(this.OnNextMonthClick);
            // 
            // btnPrevMonth
            // 
            this.btnPrevMonth.Location = new System.Drawing.Point(IntConstants.ReadValue(1472), IntConstants.ReadValue(1476));
            this.btnPrevMonth.Name = StringTable.GetText(3252);
            this.btnPrevMonth.Size = new System.Drawing.Size(IntConstants.ReadValue(1480), IntConstants.ReadValue(1484));
            this.btnPrevMonth.TabIndex = IntConstants.ReadValue(1488);
            this.btnPrevMonth.Text = StringTable.GetText(3273);
            this.btnPrevMonth.Click += new System.EventHandler(this.OnMonthChange);
            // 
            // cmbMonth
            // 
            this.cmbMonth.Location = new System.Drawing.Point(IntConstants.ReadValue(1492), IntConstants.ReadValue(1496));
            this.cmbMonth.MenuManager = this.m_barManager;
            this.cmbMonth.Name = StringTable.GetText(3282);
            this.cmbMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.ReadValue(1508))});
            this.cmbMonth.Properties.Items.AddRange(new object[] {
            StringTable.GetText(3303),
            StringTable.GetText(3308),
            StringTable.GetText(3313),
            StringTable.GetText(3318),
            StringTable.GetText(3323),
            StringTable.GetText(3328),
            StringTable.GetText(3333),
            StringTable.GetText(3338),
            StringTable.GetText(3343),
            StringTable.GetText(3348),
            StringTable.GetText(3353),
            StringTable.GetText(3358)});
            this.cmbMonth.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)IntConstants.ReadValue(1564);
            this.cmbMonth.Size = new System.Drawing.Size(IntConstants.ReadValue(1568), IntConstants.ReadValue(1572));
            this.cmbMonth.TabIndex = IntConstants.ReadValue(1576);
            this.cmbMonth.EditValueChanged += new System.EventHandler(this.OnMonthSelectedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", IntConstants.ReadSingle(1580));
            this.labelControl1.Appearance.Options.UseFont = IntConstants.ReadValue(1584) != 0;
            this.labelControl1.Location = new System.Drawing.Point(IntConstants.ReadValue(1588), IntConstants.ReadValue(1592));
            this.labelControl1.Name = StringTable.GetText(3363);
            this.labelControl1.Size = new System.Drawing.Size(IntConstants.ReadValue(1596), IntConstants.ReadValue(1600));
            this.labelControl1.TabIndex = IntConstants.ReadValue(1604);
            this.labelControl1.Text = StringTable.GetText(3390);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", IntConstants.ReadSingle(1608));
            this.labelControl2.Appearance.Options.UseFont = IntConstants.ReadValue(1612) != 0;
            this.labelControl2.Location = new System.Drawing.Point(IntConstants.ReadValue(1616), IntConstants.ReadValue(1620));
            this.labelControl2.Name = StringTable.GetText(3393);
            this.labelControl2.Size = new System.Drawing.Size(IntConstants.ReadValue(1624), IntConstants.ReadValue(1628));
            this.labelControl2.TabIndex = IntConstants.ReadValue(1632);
            this.labelControl2.Text = StringTable.GetText(3420);
            // 
            // sepeYear
            // 
            this.sepeYear.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sepeYear.Location = new System.Drawing.Point(IntConstants.ReadValue(1640), IntConstants.ReadValue(1644));
            this.sepeYear.MenuManager = this.m_barManager;
            this.sepeYear.Name = StringTable.GetText(3423);
            this.sepeYear.Properties.AllowMouseWheel = IntConstants.ReadValue(1648) != 0;
            this.sepeYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.ReadValue(1660))});
            this.sepeYear.Properties.IsFloatValue = IntConstants.ReadValue(1664) != 0;
            this.sepeYear.Properties.Mask.EditMask = StringTable.GetText(3440);
            this.sepeYear.Size = new System.Drawing.Size(IntConstants.ReadValue(1668), IntConstants.ReadValue(1672));
            this.sepeYear.TabIndex = IntConstants.ReadValue(1676);
            this.sepeYear.EditValueChanged += new System.EventHandler(this.OnYearChange);
            // 
            // btnSendMsgItem
            // 
            this.btnSendMsgItem.Caption = StringTable.GetText(3447);
            this.btnSendMsgItem.Id = IntConstants.ReadValue(1680);
            this.btnSendMsgItem.Name = StringTable.GetText(3456);
            // 
            // btnSendMsg
            // 
            this.btnSendMsg.ImageIndex = IntConstants.ReadValue(1684);
            this.btnSendMsg.ImageList = this.imageCollection;
            this.btnSendMsg.Location = new System.Drawing.Point(IntConstants.ReadValue(1688), IntConstants.ReadValue(1692));
            this.btnSendMsg.Name = StringTable.GetText(3485);
            this.btnSendMsg.Size = new System.Drawing.Size(IntConstants.ReadValue(1696), IntConstants.ReadValue(1700));
            this.btnSendMsg.TabIndex = IntConstants.ReadValue(1704);
            this.btnSendMsg.Text = StringTable.GetText(3447);
            this.btnSendMsg.Click += new System.EventHandler(this.OnSendMsgClick);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.EditValue = resources.GetObject(StringTable.GetText(3520));
            this.pictureEdit1.Location = new System.Drawing.Point(IntConstants.ReadValue(1708), IntConstants.ReadValue(1712));
            this.pictureEdit1.MenuManager = this.m_barManager;
            this.pictureEdit1.Name = StringTable.GetText(3565);
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(IntConstants.ReadValue(1716), IntConstants.ReadValue(1720), IntConstants.ReadValue(1724));
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = IntConstants.ReadValue(1728) != 0;
            this.pictureEdit1.Properties.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)IntConstants.ReadValue(1732);
            this.pictureEdit1.Properties.ShowCameraMenuItem = (DevExpress.XtraEditors.Controls.CameraMenuItemVisibility)IntConstants.ReadValue(1736);
            this.pictureEdit1.Properties.ZoomAccelerationFactor = IntConstants.ReadDouble(1740);
            this.pictureEdit1.Size = new System.Drawing.Size(IntConstants.ReadValue(1748), IntConstants.ReadValue(1752));
            this.pictureEdit1.TabIndex = IntConstants.ReadValue(1756);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit2.EditValue = resources.GetObject(StringTable.GetText(3590));
            this.pictureEdit2.Location = new System.Drawing.Point(IntConstants.ReadValue(1760), IntConstants.ReadValue(1764));
            this.pictureEdit2.MenuManager = this.m_barManager;
            this.pictureEdit2.Name = StringTable.GetText(3635);
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(IntConstants.ReadValue(1768), IntConstants.ReadValue(1772), IntConstants.ReadValue(1776));
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = IntConstants.ReadValue(1780) != 0;
            this.pictureEdit2.Properties.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)IntConstants.ReadValue(1784);
            this.pictureEdit2.Properties.ShowCameraMenuItem = (DevExpress.XtraEditors.Controls.CameraMenuItemVisibility)IntConstants.ReadValue(1788);
            this.pictureEdit2.Properties.ZoomAccelerationFactor = IntConstants.ReadDouble(1792);
            this.pictureEdit2.Size = new System.Drawing.Size(IntConstants.ReadValue(1800), IntConstants.ReadValue(1804));
            this.pictureEdit2.TabIndex = IntConstants.ReadValue(1808);
            // 
            // MemberBirthSch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.ReadSingle(1812), IntConstants.ReadSingle(1816));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)IntConstants.ReadValue(1820);
            this.Controls.Add(this.schedulerControl);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = StringTable.GetText(3660);
            this.Size = new System.Drawing.Size(IntConstants.ReadValue(1824), IntConstants.ReadValue(1828));
            this.Load += new System.EventHandler(this.MemberBirthSch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockPanel.ResumeLayout(IntConstants.ReadValue(1832) != 0);
            this.dockPanelContainer.ResumeLayout(IntConstants.ReadValue(1836) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerBarController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(IntConstants.ReadValue(1840) != 0);
            this.panelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sepeYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.ResumeLayout(IntConstants.ReadValue(1844) != 0);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds the components created with this container, such as the bar manager, storage and
        /// tooltip controller, so they share its lifetime.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the appointments shown by schedulerControl. Its field mappings and the MemberID
        /// custom field are set in InitializeComponent.
        /// </summary>
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage;
        private DevExpress.XtraBars.BarManager m_barManager;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraScheduler.DateNavigator dateNavigator;
        private System.Windows.Forms.BindingSource schedulingBindingSource;
        private zalvaNexClientDataSet clientDataSet;
        private System.Windows.Forms.BindingSource usersBindingSource;
        private zalvaNexClientDataSetTableAdapters.SchedulingTableAdapter schedulingTableAdapter;
        private zalvaNexClientDataSetTableAdapters.UsersTableAdapter usersTableAdapter;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanelContainer;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraBars.BarEditItem barEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox;
        private DevExpress.XtraScheduler.UI.ActiveViewBar activeViewBar;
        private DevExpress.XtraScheduler.UI.SwitchToDayViewItem switchToDayViewItem;
        private DevExpress.XtraScheduler.UI.SwitchToWorkWeekViewItem switchToWorkWeekViewItem;
        private DevExpress.XtraScheduler.UI.SwitchToWeekViewItem switchToWeekViewItem;
        private DevExpress.XtraScheduler.UI.SwitchToFullWeekViewItem switchToFullWeekViewItem;
        private DevExpress.XtraScheduler.UI.SwitchToMonthViewItem switchToMonthViewItem;
        private DevExpress.XtraScheduler.UI.SwitchToTimelineViewItem switchToTimelineViewItem;
        private DevExpress.XtraScheduler.UI.SwitchToGanttViewItem switchToGanttViewItem;
        private DevExpress.XtraScheduler.UI.SwitchTimeScalesItem switchTimeScalesItem;
        private DevExpress.XtraScheduler.UI.ChangeScaleWidthItem changeScaleWidthItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit;
        private DevExpress.XtraScheduler.UI.SwitchTimeScalesCaptionItem switchTimeScalesCaptionItem;
        private DevExpress.XtraScheduler.UI.SwitchCompressWeekendItem switchCompressWeekendItem;
        private DevExpress.XtraScheduler.UI.SwitchShowWorkTimeOnlyItem switchShowWorkTimeOnlyItem;
        private DevExpress.XtraScheduler.UI.SwitchCellsAutoHeightItem switchCellsAutoHeightItem;
        private DevExpress.XtraScheduler.UI.ChangeSnapToCellsUIItem changeSnapToCellsUIItem;
        private DevExpress.XtraScheduler.UI.SchedulerBarController schedulerBarController;
        private DevExpress.XtraScheduler.UI.NavigatorBar navigatorBar;
        private DevExpress.XtraScheduler.UI.NavigateViewBackwardItem navigateViewBackwardItem;
        private DevExpress.XtraScheduler.UI.NavigateViewForwardItem navigateViewForwardItem;
        private DevExpress.XtraScheduler.UI.GotoTodayItem gotoTodayItem;
        private DevExpress.XtraScheduler.UI.ViewZoomInItem viewZoomInItem;
        private DevExpress.XtraScheduler.UI.ViewZoomOutItem viewZoomOutItem;
        private DevExpress.XtraScheduler.UI.NewAppointmentItem newAppointmentItem;
        private DevExpress.XtraScheduler.UI.NewRecurringAppointmentItem newRecurringAppointmentItem;
        private DevExpress.XtraScheduler.UI.SwitchToAgendaViewItem switchToAgendaViewItem;
        private DevExpress.XtraScheduler.UI.GroupByNoneItem groupByNoneItem;
        private DevExpress.XtraScheduler.UI.GroupByDateItem groupByDateItem;
        private DevExpress.XtraScheduler.UI.GroupByResourceItem groupByResourceItem;
        private DevExpress.XtraEditors.PanelControl panelControl;
        /// <summary>
        /// Holds the year used by the month handlers. Its value is joined into the text that
        /// DateTime.ParseExact reads.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit sepeYear;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Holds the month as two-digit text, such as "03". The month handlers read this text and
        /// write it back.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbMonth;
        private DevExpress.XtraEditors.SimpleButton btnPrevMonth;
        private DevExpress.XtraEditors.SimpleButton btnNextMonth;
        /// <summary>
        /// Displays the appointments from schedulerStorage. The date navigator and the bar items
        /// are bound to it.
        /// </summary>
        private DevExpress.XtraScheduler.SchedulerControl schedulerControl;
        private DevExpress.XtraEditors.SimpleButton btnSendMsg;
        private DevExpress.XtraBars.BarButtonItem btnSendMsgItem;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
    }
    
  }
