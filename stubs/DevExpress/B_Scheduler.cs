// Stand-in for DevExpress (commercial UI suite, not served by any registry): XtraScheduler (SchedulerControl,
// SchedulerStorage with appointments bound to a data source by mappings, Appointment, DateNavigator, bar items,
// appointment form controller, print styles, Reporting, Outlook/Exchange, UI, Localization).
// A plain stand-in: the storage holds the appointments of its bound rows; the control lists those of the visible
// interval in a DataGridView; double-clicking one raises EditAppointmentFormShowing. Outlook is not reachable
// here, so the Outlook importers and synchronizers find no source objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// Imitates the DevExpress XtraScheduler API with plain Windows Forms parts. An
    /// AppointmentStorage wraps each row of its bound list in an Appointment whose properties read
    /// and write that row's mapped members. SchedulerControl lists the appointments of its visible
    /// interval in a DataGridView instead of drawing a calendar. Storage edits raise the
    /// SchedulerStorage events and its internal Changed event, and each SchedulerControl given that
    /// storage rebuilds its grid on that event. Editing goes through EditAppointmentFormShowing,
    /// and AppointmentFormControllerBase edits a copy that ApplyChanges writes back or adds to the
    /// storage.
    /// </summary>
    public enum AppointmentType { Normal = 0, Pattern = 1, Occurrence = 2, ChangedOccurrence = 3, DeletedOccurrence = 4 }
    public enum SchedulerViewType { Day = 0, Week = 1, Month = 2, WorkWeek = 3, Timeline = 4, FullWeek = 5, Gantt = 6, Agenda = 7, Year = 8 }
    public enum FieldValueType { Object = 0, String = 1, Integer = 2, Decimal = 3, DateTime = 4, Boolean = 5 }
    public enum AppointmentStatusType { Free = 0, Tentative = 1, Busy = 2, OutOfOffice = 3, WorkingElsewhere = 4, Custom = 5 }
    public enum FirstDayOfWeek { System = 0, Sunday = 1, Monday = 2, Tuesday = 3, Wednesday = 4, Thursday = 5, Friday = 6, Saturday = 7 }
    public enum UsedAppointmentType { None = 0, Recurring = 1, NonRecurring = 2, All = 3, Custom = 4 }
    public enum AppointmentTimeVisibility { Auto = 0, Always = 1, Never = 2 }
    public enum AppointmentStatusDisplayType { Never = 0, Time = 1, Bounds = 2, Fill = 3 }
    public enum ToolTipVisibility { Standard = 0, Always = 1, Never = 2 }
    public enum ResourceNavigatorVisibility { Auto = 0, Always = 1, Never = 2 }
    public enum NavigationButtonVisibility { Auto = 0, Always = 1, Never = 2 }
    public enum HeaderImageAlign { Left = 0, Top = 1, Right = 2, Bottom = 3 }
    public enum HeaderImageSizeMode { Normal = 0, StretchImage = 1, ZoomImage = 2, CenterImage = 3 }
    public enum RangeControlDataDisplayType { Auto = 0, Thumbnail = 1, Number = 2 }
    public enum AllowDisplayAppointmentDependencyForm { Auto = 0, Always = 1, Never = 2 }
    public enum SchedulerGroupType { None = 0, Date = 1, Resource = 2 }

    public class TimeInterval
    {
        public TimeInterval() { }
        public TimeInterval(DateTime start, DateTime end) { Start = start; End = end; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public TimeSpan Duration { get { return End - Start; } }
        public bool AllDay { get; set; }
        public bool Contains(DateTime t) { return t >= Start && t < End; }
        public bool IntersectsWith(TimeInterval other) { return other.Start < End && other.End > Start || (other.Duration == TimeSpan.Zero && Contains(other.Start)); }
    }
    public class TimeOfDayInterval
    {
        public TimeOfDayInterval() { }
        public TimeOfDayInterval(TimeSpan start, TimeSpan end) { Start = start; End = end; }
        public TimeSpan Start { get; set; }
        public TimeSpan End { get; set; }
    }
    public class TimeRuler
    {
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class CustomFieldCollection
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        readonly Appointment owner;
        internal CustomFieldCollection(Appointment owner) { this.owner = owner; }
        public object this[string name]
        {
            get
            {
                AppointmentCustomFieldMapping m = owner.Storage?.CustomFieldMappings[name];
                // a field the row holds no value for reads null, as on an appointment not yet stored
                if (owner.Row != null && m != null) { object v = GridDataHelper.GetValue(owner.Row, m.Member); return v is DBNull ? null : v; }
                object r; return values.TryGetValue(name, out r) ? r : null;
            }
            set
            {
                AppointmentCustomFieldMapping m = owner.Storage?.CustomFieldMappings[name];
                if (owner.Row != null && m != null) GridDataHelper.SetValue(owner.Row, m.Member, value);
                else values[name] = value;
            }
        }
        public int Count { get { return owner.Storage?.CustomFieldMappings.Count ?? values.Count; } }
        internal void CopyFrom(CustomFieldCollection other, IEnumerable<string> names)
        {
            foreach (string n in names.Concat(other.values.Keys).Distinct()) values[n] = other[n];
        }
        internal IEnumerable<string> Names { get { return values.Keys; } }
    }

    public class RecurrenceInfo
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public int Periodicity { get; set; } = 1;
        public RecurrenceType Type { get; set; }
        public RecurrenceRange Range { get; set; }
        public int OccurrenceCount { get; set; }
        public int DayNumber { get; set; }
        public int Month { get; set; }
        public bool AllDay { get; set; }
    }
    public enum RecurrenceType { Daily = 0, Weekly = 1, Monthly = 2, Yearly = 3, Minutely = 4, Hourly = 5 }
    public enum RecurrenceRange { NoEndDate = 0, OccurrenceCount = 1, EndByDate = 2 }

    /// <summary>An appointment; when it comes from a bound row its values are that row's mapped fields.</summary>
    public class Appointment
    {
        string subject = "", description = "", location = "";
        DateTime start = DateTime.Today, end = DateTime.Today.AddMinutes(30);
        bool allDay;
        int labelId, statusId;
        object resourceId = ResourceEmpty.Id;
        AppointmentType type;
        public Appointment() { CustomFields = new CustomFieldCollection(this); }
        public Appointment(AppointmentType type) : this() { this.type = type; }
        public Appointment(DateTime start, DateTime end) : this() { this.start = start; this.end = end; }
        public Appointment(DateTime start, DateTime end, string subject) : this(start, end) { this.subject = subject; }
        internal AppointmentStorage Storage { get; set; }
        internal object Row { get; set; }
        AppointmentMappingInfo M { get { return Storage?.Mappings; } }
        T Get<T>(string member, T own)
        {
            if (Row == null || string.IsNullOrEmpty(member)) return own;
            object v = GridDataHelper.GetValue(Row, member);
            if (v == null || v == DBNull.Value) return default(T);
            if (typeof(T) == typeof(object)) return (T)v;
            try { return (T)Convert.ChangeType(v, typeof(T)); } catch (Exception) { return own; }
        }
        void Set<T>(string member, T value, ref T own)
        {
            own = value;
            if (Row != null && !string.IsNullOrEmpty(member)) GridDataHelper.SetValue(Row, member, value);
        }
        public object Id { get { return M != null && Row != null && !string.IsNullOrEmpty(M.AppointmentId) ? GridDataHelper.GetValue(Row, M.AppointmentId) : null; } }
        public string Subject { get { return Get(M?.Subject, subject); } set { Set(M?.Subject, value, ref subject); } }
        public string Description { get { return Get(M?.Description, description); } set { Set(M?.Description, value, ref description); } }
        public string Location { get { return Get(M?.Location, location); } set { Set(M?.Location, value, ref location); } }
        public DateTime Start { get { return Get(M?.Start, start); } set { Set(M?.Start, value, ref start); } }
        public DateTime End { get { return Get(M?.End, end); } set { Set(M?.End, value, ref end); } }
        public bool AllDay { get { return Get(M?.AllDay, allDay); } set { Set(M?.AllDay, value, ref allDay); } }
        public int LabelId { get { return Get(M?.Label, labelId); } set { Set(M?.Label, value, ref labelId); } }
        public int StatusId { get { return Get(M?.Status, statusId); } set { Set(M?.Status, value, ref statusId); } }
        public object ResourceId { get { return Get<object>(M?.ResourceId, resourceId); } set { Set<object>(M?.ResourceId, value, ref resourceId); } }
        public AppointmentType Type { get { return Row != null && !string.IsNullOrEmpty(M?.Type) ? (AppointmentType)Get(M.Type, (int)type) : type; } }
        public CustomFieldCollection CustomFields { get; }
        public RecurrenceInfo RecurrenceInfo { get; internal set; }
        public object GetValue(ISchedulerStorageBase storage, string columnName) { return GridDataHelper.GetValue(Row, columnName); }
        public void SetValue(ISchedulerStorageBase storage, string columnName, object value) { GridDataHelper.SetValue(Row, columnName, value); }
        public Appointment Copy()
        {
            Appointment a = new Appointment(type) { subject = Subject, description = Description, location = Location, start = Start, end = End, allDay = AllDay, labelId = LabelId, statusId = StatusId, resourceId = ResourceId, Storage = null, RecurrenceInfo = RecurrenceInfo };
            a.CustomFields.CopyFrom(CustomFields, Storage?.CustomFieldMappings.Select(m => m.Name) ?? Enumerable.Empty<string>());
            a.CopiedFrom = Storage;
            return a;
        }
        internal AppointmentStorage CopiedFrom { get; set; }
        internal void AssignFrom(Appointment src, IEnumerable<string> customNames)
        {
            Subject = src.Subject; Description = src.Description; Location = src.Location; Start = src.Start; End = src.End;
            AllDay = src.AllDay; LabelId = src.LabelId; StatusId = src.StatusId; ResourceId = src.ResourceId; RecurrenceInfo = src.RecurrenceInfo;
            foreach (string n in customNames.Concat(src.CustomFields.Names).Distinct()) CustomFields[n] = src.CustomFields[n];
        }
        public void Delete() { Storage?.Remove(this); }
    }

    public interface ISchedulerStorageBase { }

    public class AppointmentCustomFieldMapping
    {
        public AppointmentCustomFieldMapping() { }
        public AppointmentCustomFieldMapping(string name, string member, FieldValueType valueType) { Name = name; Member = member; ValueType = valueType; }
        public string Name { get; set; }
        public string Member { get; set; }
        public FieldValueType ValueType { get; set; }
    }
    public class AppointmentCustomFieldMappingCollection : List<AppointmentCustomFieldMapping>
    {
        public AppointmentCustomFieldMapping this[string name] { get { return this.FirstOrDefault(m => m.Name == name); } }
    }
    public class AppointmentMappingInfo
    {
        public string AppointmentId { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public string Start { get; set; }
        public string End { get; set; }
        public string AllDay { get; set; }
        public string Label { get; set; }
        public string Status { get; set; }
        public string ResourceId { get; set; }
        public string Type { get; set; }
        public string RecurrenceInfo { get; set; }
        public string ReminderInfo { get; set; }
    }
    public class ResourceMappingInfo
    {
        public string Id { get; set; }
        public string Caption { get; set; }
        public string Image { get; set; }
    }

    public class AppointmentLabel
    {
        public AppointmentLabel(Color color, string displayName, string menuCaption) { Color = color; DisplayName = displayName; MenuCaption = menuCaption; }
        public Color Color { get; set; }
        public string DisplayName { get; set; }
        public string MenuCaption { get; set; }
        public object Id { get; internal set; }
        public override string ToString() { return DisplayName; }
    }
    public class AppointmentLabelCollection : List<AppointmentLabel>
    {
        public new AppointmentLabel this[int index] { get { return index >= 0 && index < Count ? base[index] : null; } }
        public void Add(Color color, string displayName, string menuCaption) { Add(new AppointmentLabel(color, displayName, menuCaption) { Id = Count }); }
    }
    public class AppointmentStatus
    {
        public AppointmentStatus(AppointmentStatusType type, string displayName, string menuCaption, Color color) { Type = type; DisplayName = displayName; MenuCaption = menuCaption; Color = color; }
        public AppointmentStatusType Type { get; set; }
        public string DisplayName { get; set; }
        public string MenuCaption { get; set; }
        public Color Color { get; set; }
        public object Id { get; internal set; }
        public override string ToString() { return DisplayName; }
    }
    public class AppointmentStatusCollection : List<AppointmentStatus>
    {
        public new AppointmentStatus this[int index] { get { return index >= 0 && index < Count ? base[index] : null; } }
        public void Add(AppointmentStatusType type, string displayName, string menuCaption, Color color) { Add(new AppointmentStatus(type, displayName, menuCaption, color) { Id = Count }); }
    }

    public class PersistentObjectCancelEventArgs : CancelEventArgs
    {
        public PersistentObjectCancelEventArgs(object obj) { Object = obj; }
        public object Object { get; }
    }
    public delegate void PersistentObjectCancelEventHandler(object sender, PersistentObjectCancelEventArgs e);
    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(IList objects) { Objects = objects; }
        public IList Objects { get; }
    }
    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);

    /// <summary>The appointments: one for each row of the bound data source, plus those added by code.</summary>
    public class AppointmentStorage : IEnumerable<Appointment>
    {
        readonly List<Appointment> items = new List<Appointment>();
        object dataSource;
        string dataMember = "";
        internal SchedulerStorage Owner;
        internal AppointmentStorage(SchedulerStorage owner) { Owner = owner; }
        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();
        public AppointmentCustomFieldMappingCollection CustomFieldMappings { get; } = new AppointmentCustomFieldMappingCollection();
        public AppointmentLabelCollection Labels { get; } = new AppointmentLabelCollection();
        public AppointmentStatusCollection Statuses { get; } = new AppointmentStatusCollection();
        public object DataSource { get { return dataSource; } set { dataSource = value; Reload(); } }
        public int Count { get { return items.Count; } }
        public List<Appointment> Items { get { return items; } }

        internal void Reload()
        {
            items.Clear();
            IList rows = GridDataHelper.ResolveList(dataSource, dataMember);
            if (rows != null) foreach (object r in rows) items.Add(new Appointment { Storage = this, Row = r });
            Owner?.RaiseChanged();
        }

        /// <summary>Adds an appointment: a new row in the bound table when there is one.</summary>
        public int Add(Appointment apt)
        {
            PersistentObjectCancelEventArgs ce = new PersistentObjectCancelEventArgs(apt);
            Owner?.RaiseInserting(ce);
            if (ce.Cancel) return -1;
            IList rows = GridDataHelper.ResolveList(dataSource, dataMember);
            if (rows is IBindingList bl && bl.AllowNew && apt.Row == null)
            {
                Appointment values = apt.Copy();
                object row = bl.AddNew();
                apt.Storage = this;
                apt.Row = row;
                apt.AssignFrom(values, CustomFieldMappings.Select(m => m.Name));
                if (row is DataRowView drv) drv.EndEdit();
            }
            else apt.Storage = this;
            items.Add(apt);
            Owner?.RaiseInserted(apt);
            return items.Count - 1;
        }
        public void Remove(Appointment apt)
        {
            PersistentObjectCancelEventArgs ce = new PersistentObjectCancelEventArgs(apt);
            Owner?.RaiseDeleting(ce);
            if (ce.Cancel) return;
            if (apt.Row is DataRowView drv) drv.Delete();
            else if (apt.Row is DataRow dr) dr.Delete();
            items.Remove(apt);
            Owner?.RaiseDeleted(apt);
        }
        internal bool OnChanging(Appointment apt)
        {
            PersistentObjectCancelEventArgs ce = new PersistentObjectCancelEventArgs(apt);
            Owner?.RaiseChanging(ce);
            return !ce.Cancel;
        }
        internal void OnChanged(Appointment apt) { Owner?.RaiseAppointmentsChanged(apt); }
        public bool Contains(Appointment apt) { return items.Contains(apt); }
        public IEnumerator<Appointment> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The resource of an appointment that has none: a new appointment's ResourceId.</summary>
    public static class ResourceEmpty
    {
        public static readonly object Id = new object();
    }

    public class SchedulerResource
    {
        public object Id { get; internal set; }
        public string Caption { get; internal set; }
    }
    public class ResourceStorage : IEnumerable<SchedulerResource>
    {
        object dataSource;
        string dataMember = "";
        public ResourceMappingInfo Mappings { get; } = new ResourceMappingInfo();
        /// <summary>
        /// In this stub the filter is only stored and Items() returns every bound row; DevExpress
        /// applies this criteria string to hide the resources that do not match.
        /// </summary>
        public string Filter { get; set; }
        List<SchedulerResource> Items()
        {
            IList rows = GridDataHelper.ResolveList(dataSource, dataMember);
            return rows == null ? new List<SchedulerResource>() : rows.Cast<object>().Select(r => new SchedulerResource { Id = GridDataHelper.GetValue(r, Mappings.Id), Caption = Convert.ToString(GridDataHelper.GetValue(r, Mappings.Caption)) }).ToList();
        }
        public int Count { get { return Items().Count; } }
        public IEnumerator<SchedulerResource> GetEnumerator() { return Items().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SchedulerStorage : Component, ISupportInitialize, ISchedulerStorageBase
    {
        public SchedulerStorage() { Appointments = new AppointmentStorage(this); }
        public SchedulerStorage(IContainer container) : this() { container?.Add(this); }
        public AppointmentStorage Appointments { get; }
        public ResourceStorage Resources { get; } = new ResourceStorage();
        public event PersistentObjectCancelEventHandler AppointmentInserting;
        public event PersistentObjectCancelEventHandler AppointmentChanging;
        public event PersistentObjectCancelEventHandler AppointmentDeleting;
        public event PersistentObjectsEventHandler AppointmentsInserted;
        public event PersistentObjectsEventHandler AppointmentsChanged;
        public event PersistentObjectsEventHandler AppointmentsDeleted;
        public event PersistentObjectCancelEventHandler FilterResource;
        public event PersistentObjectCancelEventHandler FilterAppointment;
        public event EventHandler AppointmentCollectionLoaded;
        internal event EventHandler Changed;
        internal void RaiseChanged() { AppointmentCollectionLoaded?.Invoke(this, EventArgs.Empty); Changed?.Invoke(this, EventArgs.Empty); }
        internal void RaiseInserting(PersistentObjectCancelEventArgs e) { AppointmentInserting?.Invoke(this, e); }
        internal void RaiseChanging(PersistentObjectCancelEventArgs e) { AppointmentChanging?.Invoke(this, e); }
        internal void RaiseDeleting(PersistentObjectCancelEventArgs e) { AppointmentDeleting?.Invoke(this, e); }
        internal void RaiseInserted(Appointment a) { AppointmentsInserted?.Invoke(this, new PersistentObjectsEventArgs(new ArrayList { a })); Changed?.Invoke(this, EventArgs.Empty); }
        internal void RaiseAppointmentsChanged(Appointment a) { AppointmentsChanged?.Invoke(this, new PersistentObjectsEventArgs(new ArrayList { a })); Changed?.Invoke(this, EventArgs.Empty); }
        internal void RaiseDeleted(Appointment a) { AppointmentsDeleted?.Invoke(this, new PersistentObjectsEventArgs(new ArrayList { a })); Changed?.Invoke(this, EventArgs.Empty); }
        internal bool IsVisible(Appointment a)
        {
            if (FilterAppointment == null) return true;
            PersistentObjectCancelEventArgs e = new PersistentObjectCancelEventArgs(a);
            FilterAppointment(this, e);
            return !e.Cancel;
        }
        public void BeginInit() { }
        public void EndInit() { }
        public void RefreshData() { Appointments.Reload(); }
        /// <summary>
        /// Each appointment, including one that carries RecurrenceInfo, is matched only by its own
        /// Start and End. DevExpress's GetAppointments expands recurrence patterns into their
        /// occurrences within the interval, which this stub never does.
        /// </summary>
        public List<Appointment> GetAppointments(TimeInterval interval) { return Appointments.Where(a => IsVisible(a) && interval.IntersectsWith(new TimeInterval(a.Start, a.End))).OrderBy(a => a.Start).ToList(); }
    }

    public class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment apt) { Appointment = apt; }
        public Appointment Appointment { get; }
        public bool Handled { get; set; }
        public bool OpenRecurrenceForm { get; set; }
        public DialogResult DialogResult { get; set; }
    }
    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);
    public class EditRecurrentAppointmentFormEventArgs : AppointmentFormEventArgs
    {
        public EditRecurrentAppointmentFormEventArgs(Appointment apt) : base(apt) { }
    }
    public delegate void EditRecurrentAppointmentFormEventHandler(object sender, EditRecurrentAppointmentFormEventArgs e);
    public class AppointmentOperationEventArgs : EventArgs
    {
        public AppointmentOperationEventArgs(Appointment apt) { Appointment = apt; }
        public Appointment Appointment { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void AppointmentOperationEventHandler(object sender, AppointmentOperationEventArgs e);
    public class SchedulerMenuItem
    {
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public object Id { get; set; }
    }
    public class SchedulerPopupMenu
    {
        public List<SchedulerMenuItem> Items { get; } = new List<SchedulerMenuItem>();
        public object Id { get; set; }
    }
    public class PreparePopupMenuEventArgs : EventArgs
    {
        public PreparePopupMenuEventArgs(SchedulerPopupMenu menu) { Menu = menu; }
        public SchedulerPopupMenu Menu { get; }
    }
    public delegate void PreparePopupMenuEventHandler(object sender, PreparePopupMenuEventArgs e);

    // ---- views and options ----
    public class AppointmentDisplayOptions
    {
        public AppointmentTimeVisibility StartTimeVisibility { get; set; }
        public AppointmentTimeVisibility EndTimeVisibility { get; set; }
        public AppointmentStatusDisplayType StatusDisplayType { get; set; }
    }
    public class SchedulerViewBase
    {
        internal SchedulerViewBase(SchedulerViewType type) { Type = type; }
        public SchedulerViewType Type { get; }
        public bool Enabled { get; set; } = true;
        public int ResourcesPerPage { get; set; }
        public AppointmentDisplayOptions AppointmentDisplayOptions { get; } = new AppointmentDisplayOptions();
        public List<TimeRuler> TimeRulers { get; } = new List<TimeRuler>();
        public TimeOfDayInterval VisibleTime { get; set; } = new TimeOfDayInterval(TimeSpan.Zero, TimeSpan.FromDays(1));
        public bool ShowFullWeek { get; set; }
        public bool ShowWorkTimeOnly { get; set; }
        public bool CompressWeekend { get; set; } = true;
        public int WeekCount { get; set; } = 5;
        public int DayCount { get; set; } = 1;
    }
    public class SchedulerViewRepository
    {
        public SchedulerViewBase DayView { get; } = new SchedulerViewBase(SchedulerViewType.Day);
        public SchedulerViewBase WorkWeekView { get; } = new SchedulerViewBase(SchedulerViewType.WorkWeek);
        public SchedulerViewBase WeekView { get; } = new SchedulerViewBase(SchedulerViewType.Week);
        public SchedulerViewBase FullWeekView { get; } = new SchedulerViewBase(SchedulerViewType.FullWeek);
        public SchedulerViewBase MonthView { get; } = new SchedulerViewBase(SchedulerViewType.Month);
        public SchedulerViewBase TimelineView { get; } = new SchedulerViewBase(SchedulerViewType.Timeline);
        public SchedulerViewBase GanttView { get; } = new SchedulerViewBase(SchedulerViewType.Gantt);
        public SchedulerViewBase AgendaView { get; } = new SchedulerViewBase(SchedulerViewType.Agenda);
        public SchedulerViewBase YearView { get; } = new SchedulerViewBase(SchedulerViewType.Year);
        public SchedulerViewBase this[SchedulerViewType t]
        {
            get
            {
                switch (t)
                {
                    case SchedulerViewType.Day: return DayView;
                    case SchedulerViewType.WorkWeek: return WorkWeekView;
                    case SchedulerViewType.Week: return WeekView;
                    case SchedulerViewType.FullWeek: return FullWeekView;
                    case SchedulerViewType.Month: return MonthView;
                    case SchedulerViewType.Timeline: return TimelineView;
                    case SchedulerViewType.Gantt: return GanttView;
                    case SchedulerViewType.Agenda: return AgendaView;
                    default: return YearView;
                }
            }
        }
    }
    public class SchedulerOptionsBehavior
    {
        public bool SelectOnRightClick { get; set; }
        public bool ShowRemindersForm { get; set; } = true;
    }
    public class SchedulerOptionsCustomization
    {
        public UsedAppointmentType AllowAppointmentCreate { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentCopy { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDelete { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDrag { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDragBetweenResources { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentResize { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowInplaceEditor { get; set; } = UsedAppointmentType.All;
        public bool AllowAppointmentMultiSelect { get; set; } = true;
        public AllowDisplayAppointmentDependencyForm AllowDisplayAppointmentDependencyForm { get; set; }
    }
    public class SchedulerNavigationButtonOptions
    {
        public string NextCaption { get; set; }
        public string PrevCaption { get; set; }
        public NavigationButtonVisibility Visibility { get; set; }
    }
    public class SchedulerResourceHeaderOptions
    {
        public HeaderImageAlign ImageAlign { get; set; }
        public Size ImageSize { get; set; }
        public HeaderImageSizeMode ImageSizeMode { get; set; }
        public bool RotateCaption { get; set; } = true;
        public int Height { get; set; }
    }
    public class SchedulerOptionsView
    {
        public FirstDayOfWeek FirstDayOfWeek { get; set; }
        public ToolTipVisibility ToolTipVisibility { get; set; }
        public SchedulerNavigationButtonOptions NavigationButtons { get; } = new SchedulerNavigationButtonOptions();
        public SchedulerResourceHeaderOptions ResourceHeaders { get; } = new SchedulerResourceHeaderOptions();
    }
    public class SchedulerOptionsRangeControl
    {
        public bool AllowChangeActiveView { get; set; } = true;
        public bool AutoAdjustMode { get; set; } = true;
        public bool AutoFormatScaleCaptions { get; set; } = true;
        public RangeControlDataDisplayType DataDisplayType { get; set; }
    }
    public class ResourceNavigator
    {
        public ResourceNavigatorVisibility Visibility { get; set; }
    }
    public class DateNavigationBarOptions
    {
        public bool Visible { get; set; } = true;
    }

    /// <summary>Lists the appointments of the visible interval (by the active view) in a DataGridView.</summary>
    public class SchedulerControl : UserControl, ISupportInitialize, DevExpress.XtraPrinting.ITextDocumentSource
    {
        /// <summary>
        /// A read-only list of the visible appointments takes the place of the day, week or month
        /// cells that DevExpress draws, so appointments cannot be dragged or resized here.
        /// </summary>
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleCenter };
        SchedulerStorage storage;
        SchedulerViewType activeViewType = SchedulerViewType.Day;
        DateTime start = DateTime.Today;
        List<Appointment> shown = new List<Appointment>();

        public SchedulerControl()
        {
            XtraEditors.PanelControl.WatchParent(this);
            grid.Columns.Add("Start", "Start");
            grid.Columns.Add("End", "End");
            grid.Columns.Add("Subject", "Subject");
            grid.Columns.Add("Location", "Location");
            Controls.Add(grid);
            Controls.Add(caption);
            grid.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.RowIndex < shown.Count) ShowEditAppointmentForm(shown[e.RowIndex]);
                else CreateAppointment(false);
            };
            // The Delete key removes the selected appointments without checking
            // OptionsCustomization.AllowAppointmentDelete, which DevExpress checks before it
            // deletes.
            grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete && SelectedAppointments.Count > 0) foreach (Appointment a in SelectedAppointments.ToList()) DeleteAppointment(a); };
            grid.MouseDown += (s, e) =>
            {
                if (e.Button != MouseButtons.Right) return;
                SchedulerPopupMenu m = new SchedulerPopupMenu();
                m.Items.Add(new SchedulerMenuItem { Caption = "New Appointment" });
                m.Items.Add(new SchedulerMenuItem { Caption = "Go to Today" });
                PreparePopupMenu?.Invoke(this, new PreparePopupMenuEventArgs(m));
                ContextMenuStrip cms = new ContextMenuStrip();
                foreach (SchedulerMenuItem i in m.Items.Where(i => i.Visible))
                {
                    SchedulerMenuItem item = i;
                    cms.Items.Add(i.Caption, null, (a, b) => { if (item.Caption == "New Appointment") CreateAppointment(false); else if (item.Caption == "Go to Today") GoToToday(); }).Enabled = i.Enabled;
                }
                cms.Show(grid, e.Location);
            };
        }

        public SchedulerStorage Storage { get { return storage; } set { if (storage != null) storage.Changed -= OnStorageChanged; storage = value; if (storage != null) storage.Changed += OnStorageChanged; RefreshView(); } }
        public SchedulerStorage DataStorage { get { return storage; } set { Storage = value; } }
        void OnStorageChanged(object s, EventArgs e) { RefreshView(); }
        public SchedulerViewRepository Views { get; } = new SchedulerViewRepository();
        public SchedulerViewBase ActiveView { get { return Views[activeViewType]; } }
        public SchedulerViewBase MonthView { get { return Views.MonthView; } }
        public SchedulerViewType ActiveViewType
        {
            get { return activeViewType; }
            set { if (activeViewType == value) return; activeViewType = value; RefreshView(); ActiveViewChanged?.Invoke(this, EventArgs.Empty); }
        }
        /// <summary>
        /// In this stub the value is only stored and the grid is not regrouped; DevExpress lays the
        /// view out by date or by resource to match.
        /// </summary>
        public SchedulerGroupType GroupType { get; set; }
        public DateTime Start { get { return start; } set { start = value.Date; RefreshView(); VisibleIntervalChanged?.Invoke(this, EventArgs.Empty); } }
        public SchedulerOptionsBehavior OptionsBehavior { get; } = new SchedulerOptionsBehavior();
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();
        public SchedulerOptionsView OptionsView { get; } = new SchedulerOptionsView();
        public SchedulerOptionsRangeControl OptionsRangeControl { get; } = new SchedulerOptionsRangeControl();
        public ResourceNavigator ResourceNavigator { get; } = new ResourceNavigator();
        public DateNavigationBarOptions DateNavigationBar { get; } = new DateNavigationBarOptions();
        public DevExpress.XtraScheduler.Printing.SchedulerPrintStyleCollection PrintStyles { get; } = new DevExpress.XtraScheduler.Printing.SchedulerPrintStyleCollection();
        public object MenuManager { get; set; }
        DevExpress.Utils.ToolTipController toolTipController;
        public DevExpress.Utils.ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; value?.Attach(this, grid); } }
        /// <summary>
        /// This stub always gives true; in DevExpress the answer depends on whether the storage has
        /// a RecurrenceInfo mapping.
        /// </summary>
        public bool SupportsRecurrence { get { return true; } }
        public List<Appointment> SelectedAppointments { get { return grid.SelectedRows.Cast<DataGridViewRow>().Where(r => r.Index < shown.Count).Select(r => shown[r.Index]).ToList(); } }

        public event EventHandler ActiveViewChanged;
        public event EventHandler VisibleIntervalChanged;
        public event AppointmentOperationEventHandler AllowAppointmentCreate;
        public event AppointmentFormEventHandler EditAppointmentFormShowing;
        public event EditRecurrentAppointmentFormEventHandler EditRecurrentAppointmentFormShowing;
        public event PreparePopupMenuEventHandler PreparePopupMenu;

        public void BeginInit() { }
        public void EndInit() { RefreshView(); }

        /// <summary>The interval the active view shows from Start.</summary>
        public TimeInterval VisibleInterval
        {
            get
            {
                switch (activeViewType)
                {
                    case SchedulerViewType.Day: return new TimeInterval(start, start.AddDays(Math.Max(1, Views.DayView.DayCount)));
                    case SchedulerViewType.Month:
                        DateTime m = new DateTime(start.Year, start.Month, 1);
                        return new TimeInterval(m, m.AddMonths(1));
                    case SchedulerViewType.Timeline: case SchedulerViewType.Gantt: case SchedulerViewType.Agenda: return new TimeInterval(start, start.AddMonths(1));
                    case SchedulerViewType.Year: return new TimeInterval(new DateTime(start.Year, 1, 1), new DateTime(start.Year + 1, 1, 1));
                    default:
                        DateTime w = start.AddDays(-(int)start.DayOfWeek);
                        return new TimeInterval(w, w.AddDays(7));
                }
            }
        }
        public List<Appointment> GetVisibleAppointments() { return storage == null ? new List<Appointment>() : storage.GetAppointments(VisibleInterval); }

        public void RefreshView()
        {
            TimeInterval iv = VisibleInterval;
            caption.Text = iv.Start.ToString("D") + (iv.Duration.TotalDays > 1 ? " - " + iv.End.AddDays(-1).ToString("D") : "");
            shown = GetVisibleAppointments();
            grid.Rows.Clear();
            foreach (Appointment a in shown)
            {
                int r = grid.Rows.Add(a.AllDay ? a.Start.ToShortDateString() : a.Start.ToString("g"), a.AllDay ? "" : a.End.ToString("g"), a.Subject, a.Location);
                AppointmentLabel l = storage.Appointments.Labels[a.LabelId];
                if (l != null && l.Color != SystemColors.Window && l.Color.A > 0) grid.Rows[r].DefaultCellStyle.BackColor = l.Color;
            }
        }
        public void RefreshData() { storage?.RefreshData(); RefreshView(); }
        public void GoToToday() { Start = DateTime.Today; }
        internal void Navigate(int direction)
        {
            switch (activeViewType)
            {
                case SchedulerViewType.Day: Start = start.AddDays(direction * Math.Max(1, Views.DayView.DayCount)); break;
                case SchedulerViewType.Month: case SchedulerViewType.Timeline: case SchedulerViewType.Gantt: case SchedulerViewType.Agenda: Start = start.AddMonths(direction); break;
                case SchedulerViewType.Year: Start = start.AddYears(direction); break;
                default: Start = start.AddDays(7 * direction); break;
            }
        }

        /// <summary>Raises EditAppointmentFormShowing; an unhandled new appointment is added to the storage as it is.</summary>
        public void ShowEditAppointmentForm(Appointment apt) { ShowEditAppointmentForm(apt, false); }
        /// <summary>
        /// If no handler sets Handled, nothing opens here and the appointment is left as it is.
        /// DevExpress then shows its own appointment form, or the recurrence form, so the user can
        /// edit the appointment.
        /// </summary>
        public void ShowEditAppointmentForm(Appointment apt, bool openRecurrenceForm)
        {
            AppointmentFormEventArgs e = apt.Type == AppointmentType.Pattern || apt.Type == AppointmentType.Occurrence ? new EditRecurrentAppointmentFormEventArgs(apt) : new AppointmentFormEventArgs(apt);
            e.OpenRecurrenceForm = openRecurrenceForm;
            if (e is EditRecurrentAppointmentFormEventArgs re) EditRecurrentAppointmentFormShowing?.Invoke(this, re);
            if (!e.Handled) EditAppointmentFormShowing?.Invoke(this, e);
            RefreshView();
        }
        public void CreateAppointment(bool allDay) { CreateAppointment(allDay, false); }
        public void CreateAppointment(bool allDay, bool recurring)
        {
            // In this stub only the None setting blocks creation, and the Recurring and
            // NonRecurring settings are not compared with the recurring argument. DevExpress
            // applies each setting to the matching kind of appointment.
            if (OptionsCustomization.AllowAppointmentCreate == UsedAppointmentType.None) return;
            Appointment a = new Appointment(recurring ? AppointmentType.Pattern : AppointmentType.Normal) { Start = start.Date.AddHours(9), End = start.Date.AddHours(9.5), AllDay = allDay };
            a.CopiedFrom = storage?.Appointments;
            AppointmentOperationEventArgs oe = new AppointmentOperationEventArgs(a);
            AllowAppointmentCreate?.Invoke(this, oe);
            if (!oe.Allow) return;
            ShowEditAppointmentForm(a, recurring);
        }
        public void DeleteAppointment(Appointment apt) { storage?.Appointments.Remove(apt); RefreshView(); }

        public List<string[]> GetDocumentRows()
        {
            List<string[]> rows = new List<string[]> { new[] { caption.Text }, new[] { "Start", "End", "Subject", "Location" } };
            foreach (Appointment a in GetVisibleAppointments()) rows.Add(new[] { a.Start.ToString("g"), a.End.ToString("g"), a.Subject, a.Location });
            return rows;
        }
        /// <summary>
        /// Previews a plain table of the caption and the visible appointments. PrintStyles is not
        /// consulted, unlike DevExpress, which renders the chosen print style.
        /// </summary>
        public void ShowPrintPreview() { DevExpress.XtraPrinting.TextDocument.ShowPreview(Text, GetDocumentRows()); }
        public void Print() { DevExpress.XtraPrinting.TextDocument.Print(GetDocumentRows(), Text); }
    }

    /// <summary>A month calendar that moves its scheduler to the picked date.</summary>
    public class DateNavigator : MonthCalendar, ISupportInitialize
    {
        SchedulerControl control;
        public DateNavigator() { XtraEditors.PanelControl.WatchParent(this); MaxSelectionCount = 1; DateSelected += (s, e) => { if (control != null) control.Start = e.Start; }; }
        public SchedulerControl SchedulerControl { get { return control; } set { control = value; } }
        public DateTime DateTime { get { return SelectionStart; } set { SetDate(value); } }
        public new DayOfWeek FirstDayOfWeek { get { return base.FirstDayOfWeek == Day.Default ? System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek : (DayOfWeek)(((int)base.FirstDayOfWeek + 1) % 7); } set { base.FirstDayOfWeek = (Day)(((int)value + 6) % 7); } }
        public bool AllowAnimatedContentChange { get; set; }
        public Padding CellPadding { get; set; }
        public bool ShowTodayButton { get; set; } = true;
        public DevExpress.XtraEditors.Repository.RepositoryItemDateEdit CalendarTimeProperties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class AppointmentViewInfo
    {
        public Appointment Appointment { get; }
    }
}

namespace DevExpress.XtraScheduler.UI
{
    using DevExpress.XtraScheduler;

    /// <summary>Base of the appointment form controllers: edits a copy and applies it to the source appointment.</summary>
    public class AppointmentFormControllerBase
    {
        readonly SchedulerControl control;
        readonly bool isNew;
        public AppointmentFormControllerBase(SchedulerControl control, Appointment apt)
        {
            this.control = control;
            SourceAppointment = apt;
            isNew = control?.Storage == null || !control.Storage.Appointments.Contains(apt);
            EditedAppointmentCopy = apt.Copy();
            EditedAppointmentCopy.Storage = null;
        }
        public Appointment SourceAppointment { get; }
        public Appointment EditedAppointmentCopy { get; private set; }
        public Appointment EditedPattern { get { return EditedAppointmentCopy.Type == AppointmentType.Pattern ? EditedAppointmentCopy : null; } }
        public bool IsNewAppointment { get { return isNew; } }
        public string Subject { get { return EditedAppointmentCopy.Subject; } set { EditedAppointmentCopy.Subject = value; } }
        public string Description { get { return EditedAppointmentCopy.Description; } set { EditedAppointmentCopy.Description = value; } }
        public string Location { get { return EditedAppointmentCopy.Location; } set { EditedAppointmentCopy.Location = value; } }
        public DateTime Start { get { return EditedAppointmentCopy.Start; } set { EditedAppointmentCopy.Start = value; } }
        public DateTime End { get { return EditedAppointmentCopy.End; } set { EditedAppointmentCopy.End = value; } }
        public bool AllDay { get { return EditedAppointmentCopy.AllDay; } set { EditedAppointmentCopy.AllDay = value; } }
        public int LabelId { get { return EditedAppointmentCopy.LabelId; } set { EditedAppointmentCopy.LabelId = value; } }
        public int StatusId { get { return EditedAppointmentCopy.StatusId; } set { EditedAppointmentCopy.StatusId = value; } }
        public object ResourceId { get { return EditedAppointmentCopy.ResourceId; } set { EditedAppointmentCopy.ResourceId = value; } }
        public void SetStatus(AppointmentStatus status) { if (status?.Id != null) StatusId = Convert.ToInt32(status.Id); }
        public void SetLabel(AppointmentLabel label) { if (label?.Id != null) LabelId = Convert.ToInt32(label.Id); }
        public AppointmentStatus UpdateAppointmentStatus(AppointmentStatus currentStatus) { return control?.Storage?.Appointments.Statuses[StatusId] ?? currentStatus; }
        /// <summary>
        /// This stub always gives true; DevExpress checks the edited appointment against the other
        /// appointments when conflicts are not allowed.
        /// </summary>
        public bool IsConflictResolved() { return true; }
        public virtual bool IsAppointmentChanged()
        {
            Appointment s = SourceAppointment, c = EditedAppointmentCopy;
            return isNew || s.Subject != c.Subject || s.Description != c.Description || s.Location != c.Location || s.Start != c.Start || s.End != c.End || s.AllDay != c.AllDay || s.LabelId != c.LabelId || s.StatusId != c.StatusId || !Equals(Convert.ToString(s.ResourceId), Convert.ToString(c.ResourceId));
        }
        protected virtual void ApplyCustomFieldsValues() { }
        public Appointment PrepareToRecurrenceEdit()
        {
            Appointment p = EditedAppointmentCopy.Copy();
            if (p.RecurrenceInfo == null) p.RecurrenceInfo = new RecurrenceInfo { Start = p.Start, End = p.End };
            return p;
        }
        public void ApplyRecurrence(Appointment pattern) { EditedAppointmentCopy.RecurrenceInfo = pattern.RecurrenceInfo; }
        public void RemoveRecurrence() { EditedAppointmentCopy.RecurrenceInfo = null; }

        /// <summary>Copies the edited values to the source appointment (raising the storage's changing/changed events), or adds a new one.</summary>
        public virtual void ApplyChanges()
        {
            AppointmentStorage st = control?.Storage?.Appointments;
            IEnumerable<string> names = st?.CustomFieldMappings.Select(m => m.Name) ?? Enumerable.Empty<string>();
            if (isNew)
            {
                SourceAppointment.AssignFrom(EditedAppointmentCopy, names);
                ApplyCustomFieldsValues();
                st?.Add(SourceAppointment);
            }
            else
            {
                if (st != null && !st.OnChanging(SourceAppointment)) return;
                SourceAppointment.AssignFrom(EditedAppointmentCopy, names);
                ApplyCustomFieldsValues();
                st?.OnChanged(SourceAppointment);
            }
            control?.RefreshView();
        }
    }
    public class AppointmentFormController : AppointmentFormControllerBase
    {
        public AppointmentFormController(SchedulerControl control, Appointment apt) : base(control, apt) { }
    }

    /// <summary>A recurrence pattern panel: "every N" with its labels, named as the form's callers look them up.</summary>
    public class RecurrenceControlBase : UserControl
    {
        internal readonly NumericUpDown Every = new NumericUpDown { Minimum = 1, Maximum = 999, Value = 1, Left = 60, Top = 4, Width = 60 };
        protected Label AddLabel(string name, string text, int left, int top) { Label l = new Label { Name = name, Text = text, Left = left, Top = top + 4, AutoSize = true }; Controls.Add(l); return l; }
        public RecurrenceControlBase() { Height = 60; Width = 330; Controls.Add(Every); AddLabel("lblEvery", "Every", 4, 4); }
    }
    public class DailyRecurrenceControl : RecurrenceControlBase
    {
        public DailyRecurrenceControl() { AddLabel("lblEveryNDaysDescription", "day(s)", 126, 4); AddLabel("lblWeekDaysOnlyDescription", "Every weekday", 4, 32); }
    }
    public class WeeklyRecurrenceControl : RecurrenceControlBase
    {
        public WeeklyRecurrenceControl() { AddLabel("lblEveryWeekDescription", "week(s)", 126, 4); }
    }
    public class MonthlyRecurrenceControl : RecurrenceControlBase
    {
        internal readonly NumericUpDown Day = new NumericUpDown { Name = "edtMonthlyDay", Minimum = 1, Maximum = 31, Value = 1, Left = 200, Top = 4, Width = 50 };
        public MonthlyRecurrenceControl()
        {
            Controls.Add(Day);
            AddLabel("lblEveryMonth", "month(s) on day", 126, 4);
            AddLabel("lblEvery2", "", 4, 32);
            AddLabel("lblEvery3", "", 60, 32);
            AddLabel("lblEveryMonths", "", 126, 32);
        }
    }
    public class YearlyRecurrenceControl : RecurrenceControlBase
    {
        public YearlyRecurrenceControl()
        {
            AddLabel("lblEveryMonth", "year(s)", 126, 4);
            Controls.Add(new TextBox { Name = "edtRegenerateDay", Left = 200, Top = 4, Width = 50 });
        }
    }

    /// <summary>The recurrence form: time, pattern (daily/weekly/monthly/yearly) and range of the pattern appointment.
    /// OK writes the choice to the pattern's RecurrenceInfo; Remove Recurrence answers Abort.</summary>
    public class AppointmentRecurrenceForm : DevExpress.XtraEditors.XtraForm
    {
        protected readonly Appointment Pattern;
        protected readonly AppointmentFormControllerBase Controller;
        protected GroupBox grpAptTime = new GroupBox { Text = "Appointment time", Left = 8, Top = 8, Width = 460, Height = 60 };
        protected GroupBox grpRecurrencePattern = new GroupBox { Text = "Recurrence pattern", Left = 8, Top = 74, Width = 460, Height = 130 };
        protected GroupBox grpRecurrenceRange = new GroupBox { Text = "Range of recurrence", Left = 8, Top = 210, Width = 460, Height = 110 };
        protected Label lblStart = new Label { Text = "Start:", Left = 8, Top = 26, AutoSize = true };
        protected Label lblEnd = new Label { Text = "End:", Left = 160, Top = 26, AutoSize = true };
        protected Label lblDuration = new Label { Text = "Duration:", Left = 310, Top = 26, AutoSize = true };
        protected Label lblRangeStart = new Label { Text = "Start:", Left = 8, Top = 26, AutoSize = true };
        protected Label lblRangeOccurrencesCount = new Label { Text = "occurrences", Left = 330, Top = 54, AutoSize = true };
        protected RadioButton chkDaily = new RadioButton { Text = "Daily", Left = 8, Top = 20 };
        protected RadioButton chkWeekly = new RadioButton { Text = "Weekly", Left = 8, Top = 45 };
        protected RadioButton chkMonthly = new RadioButton { Text = "Monthly", Left = 8, Top = 70 };
        protected RadioButton chkYearly = new RadioButton { Text = "Yearly", Left = 8, Top = 95 };
        protected RadioButton chkNoEndDate = new RadioButton { Text = "No end date", Left = 200, Top = 22, Width = 200 };
        protected RadioButton chkEndAfterNumberOfOccurrences = new RadioButton { Text = "End after:", Left = 200, Top = 50, Width = 100 };
        protected RadioButton chkEndByDate = new RadioButton { Text = "End by:", Left = 200, Top = 78, Width = 100 };
        protected Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 150, Top = 330 };
        protected Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 240, Top = 330 };
        protected Button btnRemoveRecurrence = new Button { Text = "Remove Recurrence", DialogResult = DialogResult.Abort, Left = 330, Top = 330, Width = 130 };
        protected DailyRecurrenceControl dailyRecurrenceControl1 = new DailyRecurrenceControl { Left = 120, Top = 18 };
        protected WeeklyRecurrenceControl weeklyRecurrenceControl1 = new WeeklyRecurrenceControl { Left = 120, Top = 18 };
        protected MonthlyRecurrenceControl monthlyRecurrenceControl1 = new MonthlyRecurrenceControl { Left = 120, Top = 18 };
        protected YearlyRecurrenceControl yearlyRecurrenceControl1 = new YearlyRecurrenceControl { Left = 120, Top = 18 };
        readonly DateTimePicker rangeStart = new DateTimePicker { Left = 60, Top = 22, Width = 120, Format = DateTimePickerFormat.Short };
        readonly DateTimePicker rangeEnd = new DateTimePicker { Left = 300, Top = 76, Width = 120, Format = DateTimePickerFormat.Short };
        readonly NumericUpDown occurrences = new NumericUpDown { Left = 300, Top = 50, Width = 28, Minimum = 1, Maximum = 999, Value = 10 };

        public AppointmentRecurrenceForm() { Build(); }
        public AppointmentRecurrenceForm(Appointment pattern, FirstDayOfWeek firstDayOfWeek, AppointmentFormControllerBase controller)
        {
            Pattern = pattern;
            Controller = controller;
            Build();
            RecurrenceInfo ri = pattern?.RecurrenceInfo ?? new RecurrenceInfo { Start = pattern?.Start ?? DateTime.Today };
            if (pattern != null)
            {
                lblStart.Text = "Start: " + pattern.Start.ToShortTimeString();
                lblEnd.Text = "End: " + pattern.End.ToShortTimeString();
                lblDuration.Text = "Duration: " + (pattern.End - pattern.Start);
            }
            (ri.Type == RecurrenceType.Weekly ? chkWeekly : ri.Type == RecurrenceType.Monthly ? chkMonthly : ri.Type == RecurrenceType.Yearly ? chkYearly : chkDaily).Checked = true;
            foreach (RecurrenceControlBase c in PatternControls) c.Every.Value = Math.Max(1, Math.Min(999, ri.Periodicity));
            monthlyRecurrenceControl1.Day.Value = Math.Max(1, Math.Min(31, ri.DayNumber == 0 ? ri.Start.Day : ri.DayNumber));
            rangeStart.Value = ri.Start == DateTime.MinValue ? DateTime.Today : ri.Start.Date;
            (ri.Range == RecurrenceRange.OccurrenceCount ? chkEndAfterNumberOfOccurrences : ri.Range == RecurrenceRange.EndByDate ? chkEndByDate : chkNoEndDate).Checked = true;
            if (ri.OccurrenceCount > 0) occurrences.Value = Math.Min(999, ri.OccurrenceCount);
            if (ri.End > DateTime.MinValue && ri.End.Year > 1900) rangeEnd.Value = ri.End.Date;
            ShowPattern();
        }
        RecurrenceControlBase[] PatternControls { get { return new RecurrenceControlBase[] { dailyRecurrenceControl1, weeklyRecurrenceControl1, monthlyRecurrenceControl1, yearlyRecurrenceControl1 }; } }
        void Build()
        {
            Text = "Appointment Recurrence";
            Width = 490; Height = 400;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            grpAptTime.Controls.AddRange(new Control[] { lblStart, lblEnd, lblDuration });
            grpRecurrencePattern.Controls.AddRange(new Control[] { chkDaily, chkWeekly, chkMonthly, chkYearly, dailyRecurrenceControl1, weeklyRecurrenceControl1, monthlyRecurrenceControl1, yearlyRecurrenceControl1 });
            grpRecurrenceRange.Controls.AddRange(new Control[] { lblRangeStart, rangeStart, chkNoEndDate, chkEndAfterNumberOfOccurrences, occurrences, lblRangeOccurrencesCount, chkEndByDate, rangeEnd });
            Controls.AddRange(new Control[] { grpAptTime, grpRecurrencePattern, grpRecurrenceRange, btnOk, btnCancel, btnRemoveRecurrence });
            foreach (RadioButton r in new[] { chkDaily, chkWeekly, chkMonthly, chkYearly }) r.CheckedChanged += (s, e) => ShowPattern();
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            btnOk.Click += (s, e) => Apply();
        }
        void ShowPattern()
        {
            dailyRecurrenceControl1.Visible = chkDaily.Checked;
            weeklyRecurrenceControl1.Visible = chkWeekly.Checked;
            monthlyRecurrenceControl1.Visible = chkMonthly.Checked;
            yearlyRecurrenceControl1.Visible = chkYearly.Checked;
        }
        void Apply()
        {
            if (Pattern == null) return;
            RecurrenceInfo ri = Pattern.RecurrenceInfo ?? (Pattern.RecurrenceInfo = new RecurrenceInfo());
            ri.Type = chkWeekly.Checked ? RecurrenceType.Weekly : chkMonthly.Checked ? RecurrenceType.Monthly : chkYearly.Checked ? RecurrenceType.Yearly : RecurrenceType.Daily;
            ri.Periodicity = (int)(chkWeekly.Checked ? weeklyRecurrenceControl1 : chkMonthly.Checked ? monthlyRecurrenceControl1 : chkYearly.Checked ? (RecurrenceControlBase)yearlyRecurrenceControl1 : dailyRecurrenceControl1).Every.Value;
            ri.DayNumber = (int)monthlyRecurrenceControl1.Day.Value;
            ri.Start = rangeStart.Value.Date + Pattern.Start.TimeOfDay;
            ri.Range = chkEndAfterNumberOfOccurrences.Checked ? RecurrenceRange.OccurrenceCount : chkEndByDate.Checked ? RecurrenceRange.EndByDate : RecurrenceRange.NoEndDate;
            ri.OccurrenceCount = (int)occurrences.Value;
            ri.End = rangeEnd.Value.Date;
        }
    }

    public class AppointmentLabelEdit : DevExpress.XtraEditors.ComboBoxEdit
    {
        SchedulerStorage storage;
        public SchedulerStorage Storage { get { return storage; } set { storage = value; Properties.Items.Clear(); if (storage != null) foreach (AppointmentLabel l in storage.Appointments.Labels) Properties.Items.Add(l); } }
        public AppointmentLabel Label { get { return EditValue as AppointmentLabel; } set { EditValue = value; } }
    }
    public class AppointmentStatusEdit : DevExpress.XtraEditors.ComboBoxEdit
    {
        SchedulerStorage storage;
        public SchedulerStorage Storage { get { return storage; } set { storage = value; Properties.Items.Clear(); if (storage != null) foreach (AppointmentStatus st in storage.Appointments.Statuses) Properties.Items.Add(st); } }
        public AppointmentStatus Status { get { return EditValue as AppointmentStatus; } set { EditValue = value; } }
    }

    /// <summary>A month picker (1-12) for grid cells and bar editors.</summary>
    public class RepositoryItemMonth : DevExpress.XtraEditors.Repository.RepositoryItemComboBox
    {
        public RepositoryItemMonth()
        {
            for (int m = 1; m <= 12; m++) Items.Add(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(m));
        }
    }

    // ---- bar items acting on the scheduler control ----
    public interface ISchedulerBarItem { SchedulerControl SchedulerControl { get; set; } }
    public class SchedulerBarButtonItem : BarButtonItem, ISchedulerBarItem
    {
        public SchedulerBarButtonItem() { ItemClick += (s, e) => { if (SchedulerControl != null) Execute(SchedulerControl); }; }
        public SchedulerControl SchedulerControl { get; set; }
        protected virtual void Execute(SchedulerControl c) { }
    }
    public class SchedulerBarCheckItem : BarCheckItem, ISchedulerBarItem
    {
        public SchedulerBarCheckItem() { ItemClick += (s, e) => { if (SchedulerControl != null) Execute(SchedulerControl); }; }
        public SchedulerControl SchedulerControl { get; set; }
        protected virtual void Execute(SchedulerControl c) { }
    }
    public class SwitchViewItemBase : SchedulerBarCheckItem
    {
        readonly SchedulerViewType view;
        protected SwitchViewItemBase(SchedulerViewType view) { this.view = view; GroupIndex = 1; }
        protected override void Execute(SchedulerControl c) { c.ActiveViewType = view; }
    }
    public class SwitchToDayViewItem : SwitchViewItemBase { public SwitchToDayViewItem() : base(SchedulerViewType.Day) { } }
    public class SwitchToWorkWeekViewItem : SwitchViewItemBase { public SwitchToWorkWeekViewItem() : base(SchedulerViewType.WorkWeek) { } }
    public class SwitchToWeekViewItem : SwitchViewItemBase { public SwitchToWeekViewItem() : base(SchedulerViewType.Week) { } }
    public class SwitchToFullWeekViewItem : SwitchViewItemBase { public SwitchToFullWeekViewItem() : base(SchedulerViewType.FullWeek) { } }
    public class SwitchToMonthViewItem : SwitchViewItemBase { public SwitchToMonthViewItem() : base(SchedulerViewType.Month) { } }
    public class SwitchToTimelineViewItem : SwitchViewItemBase { public SwitchToTimelineViewItem() : base(SchedulerViewType.Timeline) { } }
    public class SwitchToGanttViewItem : SwitchViewItemBase { public SwitchToGanttViewItem() : base(SchedulerViewType.Gantt) { } }
    public class SwitchToAgendaViewItem : SwitchViewItemBase { public SwitchToAgendaViewItem() : base(SchedulerViewType.Agenda) { } }
    public class GroupByNoneItem : SchedulerBarCheckItem { protected override void Execute(SchedulerControl c) { c.GroupType = SchedulerGroupType.None; } }
    public class GroupByDateItem : SchedulerBarCheckItem { protected override void Execute(SchedulerControl c) { c.GroupType = SchedulerGroupType.Date; } }
    public class GroupByResourceItem : SchedulerBarCheckItem { protected override void Execute(SchedulerControl c) { c.GroupType = SchedulerGroupType.Resource; } }
    public class NavigateViewBackwardItem : SchedulerBarButtonItem { protected override void Execute(SchedulerControl c) { c.Navigate(-1); } }
    public class NavigateViewForwardItem : SchedulerBarButtonItem { protected override void Execute(SchedulerControl c) { c.Navigate(1); } }
    public class GotoTodayItem : SchedulerBarButtonItem { protected override void Execute(SchedulerControl c) { c.GoToToday(); } }
    /// <summary>
    /// Neither zoom item overrides Execute, so a click does nothing here, unlike DevExpress, which
    /// zooms the active view's time scale.
    /// </summary>
    public class ViewZoomInItem : SchedulerBarButtonItem { }
    public class ViewZoomOutItem : SchedulerBarButtonItem { }
    public class NewAppointmentItem : SchedulerBarButtonItem { protected override void Execute(SchedulerControl c) { c.CreateAppointment(false); } }
    public class NewRecurringAppointmentItem : SchedulerBarButtonItem { protected override void Execute(SchedulerControl c) { c.CreateAppointment(false, true); } }
    public class SwitchTimeScalesItem : BarSubItem, ISchedulerBarItem { public SchedulerControl SchedulerControl { get; set; } }
    public class ChangeScaleWidthItem : BarEditItem, ISchedulerBarItem
    {
        public SchedulerControl SchedulerControl { get; set; }
        public bool UseCommandCaption { get; set; }
    }
    public class SwitchTimeScalesCaptionItem : SchedulerBarCheckItem { }
    public class SwitchCompressWeekendItem : SchedulerBarCheckItem { protected override void Execute(SchedulerControl c) { c.MonthView.CompressWeekend = Checked; c.RefreshView(); } }
    /// <summary>
    /// In this stub the flag is only stored and the grid shows every appointment of the interval;
    /// in DevExpress the day views then show only working hours.
    /// </summary>
    public class SwitchShowWorkTimeOnlyItem : SchedulerBarCheckItem { protected override void Execute(SchedulerControl c) { c.ActiveView.ShowWorkTimeOnly = Checked; } }
    public class SwitchCellsAutoHeightItem : SchedulerBarCheckItem { }
    public class ChangeSnapToCellsUIItem : BarSubItem, ISchedulerBarItem { public SchedulerControl SchedulerControl { get; set; } }

    public class SchedulerBarItemCollection : List<BarItem>
    {
        readonly SchedulerBarController owner;
        internal SchedulerBarItemCollection(SchedulerBarController owner) { this.owner = owner; }
        public new void Add(BarItem item) { base.Add(item); owner.Attach(item); }
    }
    /// <summary>Connects the scheduler bar items to the control.</summary>
    public class SchedulerBarController : Component, ISupportInitialize
    {
        SchedulerControl control;
        public SchedulerBarController() { BarItems = new SchedulerBarItemCollection(this); }
        public SchedulerBarItemCollection BarItems { get; }
        public SchedulerControl Control { get { return control; } set { control = value; foreach (BarItem i in BarItems) Attach(i); } }
        internal void Attach(BarItem item) { if (item is ISchedulerBarItem s && control != null) s.SchedulerControl = control; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class ActiveViewBar : Bar
    {
        SchedulerControl control;
        public SchedulerControl Control { get { return control; } set { control = value; foreach (LinkPersistInfo l in LinksPersistInfo) if (l.Item is ISchedulerBarItem s) s.SchedulerControl = value; } }
    }
    public class NavigatorBar : ActiveViewBar { }
}

namespace DevExpress.XtraScheduler.Printing
{
    using DevExpress.XtraScheduler;
    public enum SchedulerPrintStyleKind { Default = 0, Daily = 1, Weekly = 2, Monthly = 3, TriFold = 4, CalendarDetails = 5, Memo = 6 }
    public class SchedulerPrintStyle
    {
        public SchedulerPrintStyleKind Kind { get; protected set; }
        public Font AppointmentFont { get; set; }
        public bool CompressWeekend { get; set; } = true;
    }
    public class DailyPrintStyle : SchedulerPrintStyle { public DailyPrintStyle() { Kind = SchedulerPrintStyleKind.Daily; } }
    public class WeeklyPrintStyle : SchedulerPrintStyle { public WeeklyPrintStyle() { Kind = SchedulerPrintStyleKind.Weekly; } }
    public class MonthlyPrintStyle : SchedulerPrintStyle { public MonthlyPrintStyle() { Kind = SchedulerPrintStyleKind.Monthly; } }
    public class TriFoldPrintStyle : SchedulerPrintStyle { public TriFoldPrintStyle() { Kind = SchedulerPrintStyleKind.TriFold; } }
    public class CalendarDetailsPrintStyle : SchedulerPrintStyle { public CalendarDetailsPrintStyle() { Kind = SchedulerPrintStyleKind.CalendarDetails; } }
    public class MemoPrintStyle : SchedulerPrintStyle { public MemoPrintStyle() { Kind = SchedulerPrintStyleKind.Memo; } }
    public class SchedulerPrintStyleCollection : List<SchedulerPrintStyle>
    {
        public SchedulerPrintStyle this[SchedulerPrintStyleKind kind] { get { return this.FirstOrDefault(s => s.Kind == kind); } }
    }
}

namespace DevExpress.XtraScheduler.Reporting
{
    using DevExpress.XtraScheduler;
    using DevExpress.XtraReports.UI;

    public enum TimeIntervalFormatType { Default = 0, Daily = 1, Day = 1, Weekly = 2, Monthly = 3, Timeline = 4 }
    public enum PrintContentMode { Default = 0, AllColumns = 1, CurrentColumn = 2, UsePageContentQueryInterval = 3 }

    public class SchedulerStoragePrintAdapter : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public SchedulerStoragePrintAdapter() { }
        public SchedulerStorage SchedulerStorage { get; set; }
        public TimeInterval TimeInterval { get; set; } = new TimeInterval(DateTime.Today, DateTime.Today.AddDays(1));
        public List<Appointment> GetAppointments() { return SchedulerStorage == null ? new List<Appointment>() : SchedulerStorage.GetAppointments(TimeInterval); }
    }
    public class ReportViewBase : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public int VisibleDayCount { get; set; } = 1;
        public XtraSchedulerReport Report { get; internal set; }
    }
    public class ReportDayView : ReportViewBase { }
    public class ReportMonthView : ReportViewBase { }
    public class ReportViewCollection : List<ReportViewBase>
    {
        public void AddRange(ReportViewBase[] views) { base.AddRange(views); }
    }

    /// <summary>A scheduler report: its controls print the adapter's appointments of the adapter's interval.</summary>
    public class XtraSchedulerReport : XtraReport
    {
        public SchedulerStoragePrintAdapter SchedulerAdapter { get; set; }
        public ReportViewCollection Views { get; } = new ReportViewCollection();
    }
    public class ControlCornersOptions
    {
        public Color Top { get; set; }
        public Color Bottom { get; set; }
    }
    public class ExtraCellsOptions
    {
        public bool Visible { get; set; }
    }
    public class SchedulerReportControlBase : XRControl
    {
        public ReportViewBase View { get; set; }
        public ControlCornersOptions Corners { get; } = new ControlCornersOptions();
        public object TimeCells { get; set; }
        public object HorizontalHeaders { get; set; }
        internal override string PrintText() { return null; }
        protected SchedulerStoragePrintAdapter Adapter { get { return (RootReport as XtraSchedulerReport)?.SchedulerAdapter; } }
    }
    public class CalendarControl : SchedulerReportControlBase { }
    public class HorizontalResourceHeaders : SchedulerReportControlBase { }
    public class HorizontalDateHeaders : SchedulerReportControlBase { }
    public class DayOfWeekHeaders : SchedulerReportControlBase { }
    public class DayViewTimeRuler : SchedulerReportControlBase { }
    public class TimeIntervalInfo : SchedulerReportControlBase
    {
        public TimeIntervalFormatType FormatType { get; set; }
        public PrintContentMode PrintContentMode { get; set; }
        internal override string PrintText()
        {
            TimeInterval iv = Adapter?.TimeInterval;
            if (iv == null) return null;
            return iv.Duration.TotalDays <= 1 ? iv.Start.ToString("D") : iv.Start.ToString("D") + " - " + iv.End.AddDays(-1).ToString("D");
        }
    }
    /// <summary>Time cells: one printed row for each appointment of the interval.</summary>
    public class DayViewTimeCells : SchedulerReportControlBase
    {
        public ExtraCellsOptions ExtraCells { get; } = new ExtraCellsOptions();
        public TimeOfDayInterval VisibleTime { get; set; }
        internal override bool IsSimple { get { return false; } }
        /// <summary>
        /// Writes one text row per appointment of the adapter's interval, unlike DevExpress, which
        /// draws a grid of time cells with the appointments placed in them.
        /// </summary>
        internal override void Render(List<string[]> output)
        {
            if (!RaiseBeforePrint() || Adapter == null) return;
            foreach (Appointment a in Adapter.GetAppointments()) output.Add(new[] { a.AllDay ? a.Start.ToShortDateString() : a.Start.ToString("g") + " - " + a.End.ToString("t"), a.Subject, a.Location });
            RaiseAfterPrint();
        }
    }
    public class HorizontalWeek : DayViewTimeCells
    {
        public bool CompressWeekend { get; set; }
    }
}

namespace DevExpress.XtraScheduler.Localization
{
    public enum SchedulerStringId
    {
        DateFormatRepeatEveryYear, DateFormatTodayAt, Link, Location, MonthViewBackward, MonthViewForward, MonthViewMarkDay, MonthViewResetCalendar, MonthViewSelectDay, MonthViewSelectWeek, MonthViewSelectedMonth, MonthViewUnmarkDay, MonthViewYearView,
        PatternPresentationApril, PatternPresentationAugust, PatternPresentationDay, PatternPresentationDecember, PatternPresentationFebruary, PatternPresentationFifth, PatternPresentationFirst, PatternPresentationFourth, PatternPresentationJanuary, PatternPresentationJuly, PatternPresentationJune, PatternPresentationLast, PatternPresentationMarch, PatternPresentationMay, PatternPresentationMonth, PatternPresentationNovember, PatternPresentationOctober, PatternPresentationSecond, PatternPresentationSeptember, PatternPresentationThird, PatternPresentationWeek, PatternPresentationWeekday,
        REReminderDaysFormatAfter, REReminderHoursFormatAfter, REReminderMinutesFormatAfter,
        RecRuleDaily, RecRuleDayEvery, RecRuleDayEvery2, RecRuleDayEvery3, RecRuleDayOfMonth, RecRuleDayOfMonthN, RecRuleDayOfMonthNNumber, RecRuleDayOfMonthNWithRange, RecRuleDayOfMonthWithRange, RecRuleDayOfWeekN, RecRuleDayOfWeekNWithRange, RecRuleDayWeek, RecRuleDayWeekWithRange, RecRuleEndAfter, RecRuleEndBy, RecRuleEveryMonth, RecRuleEveryMonth2, RecRuleEveryMonthRepeatNumber, RecRuleEveryYear, RecRuleEveryYearWithRange, RecRuleExceptionOccurrenceDeleted, RecRuleExceptionOperationCreate, RecRuleExceptionOperationDelete, RecRuleFrom, RecRuleLast, RecRuleLastEvery, RecRuleLastEveryNumber, RecRuleLastEveryWithRange, RecRuleLastNumber, RecRuleLastWithRange, RecRuleMonthDayN, RecRuleMonthDayN2, RecRuleMonthDayNNumber, RecRuleMonthDayNRange, RecRuleMonthLast, RecRuleMonthLastWeek, RecRuleMonthLastWeek2, RecRuleMonthLastWeekNumber, RecRuleMonthLastWeekWithRange, RecRuleMonthN, RecRuleMonthWeek5N, RecRuleMonthWeek5N2, RecRuleMonthWeek5NNumber, RecRuleMonthWeek5NWithRange, RecRuleMonthWeekN, RecRuleMonthWeekN2, RecRuleMonthWeekNNumber, RecRuleMonthWeekNWithRange, RecRuleNOfMonth, RecRuleNOfMonth2, RecRuleNone, RecRuleOccurrence, RecRulePattern, RecRulePatternAdd, RecRulePatternDelete, RecRulePatternOf, RecRuleRanges, RecRuleReallyDayWeek, RecRuleReallyDayWeekWithRange, RecRuleReallyWeek, RecRuleReallyWeekNumber, RecRuleReallyWeekWithRange, RecRuleRepeatXTimes, RecRuleRuleDelete, RecRuleSeries, RecRuleTheRealLast, RecRuleTheRealLastEvery, RecRuleTheRealLastEveryNumber, RecRuleTheRealLastEveryWithRange, RecRuleTheRealLastNumber, RecRuleTheRealLastWithRange, RecRuleTimes, RecRuleTo, RecRuleWeek, RecRuleWeekLy, RecRuleWeekLy2, RecRuleWeekLy3, RecRuleWeekNumber, RecRuleWeekWithRange, RecRuleYear,
        Reminder, RepeatDay, RepeatEveryMonth, RepeatEveryMonthOnDayN1, RepeatEveryMonthOnDayN2, RepeatEveryMonthOnVeryNDayInTheVeryWeek, RepeatEveryMonthOnVeryNDayInTheVeryWeek2, RepeatEveryYear, RepeatTheRealVeryWeek, RepeatWeek, RepeatWeekday, RepeatXDay, RepeatXTimesEveryMonthOnDayN1, RepeatXTimesEveryMonthOnVeryNDayInTheVeryWeek, RepeatXTimesEveryWeek, RepeatXWeekday,
        ResourceAtATime, ResourceChildIncrease, ResourceParentReduce, ResourcePredecessor, ResourceSuccessor, TimeDayFormat, TimeHourFormat, TimeMinFormat
    }
    public class SchedulerLocalizer
    {
        public static SchedulerLocalizer Active { get; set; } = new SchedulerResLocalizer();
        /// <summary>
        /// Gives the enum name of the id, unlike DevExpress, whose default localizer gives the
        /// English text for each id.
        /// </summary>
        public virtual string GetLocalizedString(SchedulerStringId id) { return id.ToString(); }
    }
    public class SchedulerResLocalizer : SchedulerLocalizer
    {
        public SchedulerResLocalizer() { }
        public override string GetLocalizedString(SchedulerStringId id) { return base.GetLocalizedString(id); }
    }
}

namespace DevExpress.XtraScheduler.Drawing { public class DrawingMarker { } }
namespace DevExpress.XtraScheduler.Native { public class NativeMarker { } }
namespace DevExpress.XtraScheduler.Internal { public class InternalMarker { } }
namespace DevExpress.XtraScheduler.Services { public class ServicesMarker { } }
