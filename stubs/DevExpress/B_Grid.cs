// Stand-in for DevExpress (commercial UI suite, not served by any registry): XtraGrid (GridControl, grid/banded/
// layout/card views, columns, summaries, hit info, layout save/restore, export, localization).
// GridControl hosts a real DataGridView showing the bound rows; the view does the work over the bound list
// (row handles are the indexes of the bound list in its current order, the same order the DataGridView shows).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public class NavigatorButtonItem
    {
        public bool Visible { get; set; } = true;
        public string Hint { get; set; }
        public int ImageIndex { get; set; } = -1;
    }
    public class GridNavigatorButtons
    {
        public NavigatorButtonItem First { get; } = new NavigatorButtonItem();
        public NavigatorButtonItem Prev { get; } = new NavigatorButtonItem();
        public NavigatorButtonItem PrevPage { get; } = new NavigatorButtonItem();
        public NavigatorButtonItem Next { get; } = new NavigatorButtonItem();
        public NavigatorButtonItem NextPage { get; } = new NavigatorButtonItem();
        public NavigatorButtonItem Last { get; } = new NavigatorButtonItem();
        public NavigatorButtonItem Append { get; } = new NavigatorButtonItem();
        public NavigatorButtonItem Remove { get; } = new NavigatorButtonItem();
        public NavigatorButtonItem Edit { get; } = new NavigatorButtonItem();
        public NavigatorButtonItem EndEdit { get; } = new NavigatorButtonItem();
        public NavigatorButtonItem CancelEdit { get; } = new NavigatorButtonItem();
        public bool EnabledAutoRepeat { get; set; } = true;
    }
    public class GridCustomButtons : List<DevExpress.XtraEditors.NavigatorCustomButton>
    {
        public void AddRange(DevExpress.XtraEditors.NavigatorCustomButton[] buttons) { base.AddRange(buttons); }
    }
    public class GridControlNavigator
    {
        public GridNavigatorButtons Buttons { get; } = new GridNavigatorButtons();
        public GridCustomButtons CustomButtons { get; } = new GridCustomButtons();
        public string TextStringFormat { get; set; }
    }

    /// <summary>The grid: a DataGridView showing the main view's rows and columns.</summary>
    public class GridControl : UserControl, ISupportInitialize, ITextDocumentSource
    {
        public const int InvalidRowHandle = -2147483648;
        public const int NewItemRowHandle = -2147483647;

        internal readonly DataGridView Grid = new DataGridView();
        internal readonly Label Footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleLeft };
        object dataSource;
        string dataMember = "";
        BaseView mainView;
        int initCount;

        public GridControl()
        {
            XtraEditors.PanelControl.WatchParent(this);
            Grid.Dock = DockStyle.Fill;
            Grid.AutoGenerateColumns = false;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 24;
            Grid.BackgroundColor = SystemColors.Window;
            Grid.DataError += (s, e) => { e.ThrowException = false; };
            Controls.Add(Grid);
            Controls.Add(Footer);
            Grid.Click += (s, e) => { OnClick(e); mainView?.RaiseClick(e); };
            Grid.DoubleClick += (s, e) => { OnDoubleClick(e); mainView?.RaiseDoubleClick(e); };
            Grid.MouseDown += (s, e) => { OnMouseDown(e); mainView?.RaiseMouseDown(DX(e)); };
            Grid.MouseUp += (s, e) => { OnMouseUp(e); mainView?.RaiseMouseUp(DX(e)); };
            Grid.MouseMove += (s, e) => { OnMouseMove(e); mainView?.RaiseMouseMove(DX(e)); };
            Grid.MouseWheel += (s, e) => { OnMouseWheel(e); mainView?.RaiseMouseWheel(DX(e)); };
            Grid.KeyDown += (s, e) => { OnKeyDown(e); mainView?.RaiseKeyDown(e); };
            Grid.KeyUp += (s, e) => { OnKeyUp(e); mainView?.RaiseKeyUp(e); };
            Grid.KeyPress += (s, e) => { OnKeyPress(e); mainView?.RaiseKeyPress(e); };
            Grid.DragEnter += (s, e) => OnDragEnter(e);
            Grid.DragOver += (s, e) => OnDragOver(e);
            Grid.DragDrop += (s, e) => OnDragDrop(e);
            Grid.DragLeave += (s, e) => OnDragLeave(e);
            Grid.GotFocus += (s, e) => mainView?.RaiseGotFocus(e);
            Grid.LostFocus += (s, e) => mainView?.RaiseLostFocus(e);
            MainView = defaultView = new GridView();
        }
        readonly BaseView defaultView;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; OnDataChanged(); }
        }
        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; OnDataChanged(); }
        }
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                if (mainView != null && mainView == defaultView) ViewCollection.Remove(mainView);
                mainView = value;
                if (mainView != null)
                {
                    if (!ViewCollection.Contains(mainView)) ViewCollection.Add(mainView);
                    mainView.GridControl = this;
                }
                OnDataChanged();
            }
        }
        public DevExpress.XtraGrid.Repository.ViewRepositoryCollection ViewCollection { get; } = new DevExpress.XtraGrid.Repository.ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        /// <summary>
        /// Nothing here reads UseEmbeddedNavigator, EmbeddedNavigator or its buttons, so no
        /// navigator bar appears; DevExpress shows one along the bottom of the grid when this is
        /// true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public object MenuManager { get; set; }
        ToolTipController toolTipController;
        public ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; value?.Attach(this, Grid); } }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) OnDataChanged(); }
        internal bool Initializing { get { return initCount > 0; } }

        void OnDataChanged()
        {
            if (initCount > 0) return;
            (mainView as ColumnView)?.OnDataSourceChanged();
        }

        /// <summary>
        /// The point is ignored in this stub and the main view is given for any point, while
        /// DevExpress returns the view lying under the point, which can be a detail view.
        /// </summary>
        public BaseView GetViewAt(Point p) { return mainView; }
        static DXMouseEventArgs DX(MouseEventArgs e) { return new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta); }
        public override bool AllowDrop { get { return base.AllowDrop; } set { base.AllowDrop = value; Grid.AllowDrop = value; } }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            (mainView as ColumnView)?.SyncGrid();
        }

        List<string[]> ITextDocumentSource.GetDocumentRows() { return (mainView as ColumnView)?.GetDocumentRows() ?? new List<string[]>(); }

        public void ShowPrintPreview() { TextDocument.ShowPreview(Name, ((ITextDocumentSource)this).GetDocumentRows()); }
        public void Print() { TextDocument.Print(((ITextDocumentSource)this).GetDocumentRows(), Name); }
    }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        public GridColumn Owner { get; internal set; }
        internal ColumnView View { get; set; }
        public string GetDisplayText(object value, bool forGroup)
        {
            if (SummaryType == SummaryItemType.None) return "";
            string f = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
            try { return f.Contains("{0") ? string.Format(f, value) : (value is IFormattable fm ? fm.ToString(f, null) : Convert.ToString(value)); }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }
    public class GridColumnSummaryItemCollection : List<GridColumnSummaryItem>
    {
        readonly GridColumn owner;
        internal GridColumnSummaryItemCollection(GridColumn owner) { this.owner = owner; }
        public new void Add(GridColumnSummaryItem item) { item.Owner = owner; base.Add(item); }
        public void AddRange(GridSummaryItem[] items) { foreach (GridSummaryItem i in items) if (i is GridColumnSummaryItem c) Add(c); }
    }
    public class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { base.AddRange(items); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None = 0, Left = 1, Right = 2 }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowSort { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowGroup { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
    }

    /// <summary>A column of a view, bound to a field of the view's rows.</summary>
    public class GridColumn : Component
    {
        string fieldName = "", caption;
        bool visible;
        int visibleIndex = -1, width = 75;
        public GridColumn()
        {
            SummaryItem = new GridColumnSummaryItem();
            Summary = new GridColumnSummaryItemCollection(this);
            SummaryItem.Owner = this;
        }
        public string Name { get; set; }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get { return caption ?? fieldName; } set { caption = value; Changed(); } }
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Count(c => c != this && c.Visible);
                if (!value) visibleIndex = -1;
                Changed();
            }
        }
        public int VisibleIndex
        {
            get { return visibleIndex; }
            // Here the number is only stored and the other columns keep their indexes, so two
            // columns can share one index and VisibleColumns then keeps their order in Columns;
            // DevExpress moves the other visible columns to make room.
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        public int Width { get { return width; } set { width = value; Changed(); } }
        internal void SetWidthSilently(int w) { width = w; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnSummaryItem SummaryItem { get; }
        public GridColumnSummaryItemCollection Summary { get; }
        public ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        /// <summary>
        /// Fixed is stored but SyncGrid never freezes a column, unlike DevExpress, which keeps Left
        /// and Right fixed columns in place while the grid scrolls sideways.
        /// </summary>
        public FixedStyle Fixed { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Image Image { get; set; }
        public object Tag { get; set; }
        public ColumnView View { get; internal set; }
        public Type ColumnType
        {
            get
            {
                PropertyDescriptor p = View?.FieldDescriptor(FieldName);
                return p?.PropertyType ?? typeof(object);
            }
        }
        void Changed() { View?.ColumnsChanged(); }
        public override string ToString() { return Caption; }
    }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); }
        public GridColumn ColumnByName(string name) { return this.FirstOrDefault(c => c.Name == name); }
        public int Add(GridColumn column) { return List.Add(column); }
        public GridColumn AddField(string fieldName) { GridColumn c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { GridColumn c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { GridColumn c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] columns) { view?.BeginUpdate(); foreach (GridColumn c in columns) Add(c); view?.EndUpdate(); }
        public void Insert(int index, GridColumn column) { List.Insert(index, column); }
        protected override void OnInsertComplete(int index, object value) { ((GridColumn)value).View = view; view?.ColumnsChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).View = null; view?.ColumnsChanged(); }
        protected override void OnClearComplete() { view?.ColumnsChanged(); }
        public new IEnumerator<GridColumn> GetEnumerator() { foreach (GridColumn c in InnerList) yield return c; }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public void AddRange(GridColumnSortInfo[] infos) { base.AddRange(infos); view.ApplySort(); }
    }
    public class LayoutViewColumn : GridColumn
    {
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row) { }
        public bool Valid { get; set; } = true;
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public GridColumn Column { get; internal set; }
        public object Value { get; internal set; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; internal set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowAddRows { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public bool AutoPopulateColumns { get; set; } = true;
    }
    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }
    public class ColumnViewOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowPreview { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowPreviewRowLines { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public bool AutoCalcPreviewLineCount { get; set; }
    }
    public class ColumnViewOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }
    public class ColumnViewOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool EnterMoveNextColumn { get; set; }
    }
    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public string FindNullPrompt { get; set; }
    }

    public class ViewAppearances
    {
        readonly Dictionary<string, AppearanceObject> items = new Dictionary<string, AppearanceObject>();
        AppearanceObject Get(string n) { AppearanceObject a; if (!items.TryGetValue(n, out a)) items[n] = a = new AppearanceObject(); return a; }
        public AppearanceObject FocusedRow { get { return Get("FocusedRow"); } }
        public AppearanceObject FocusedCell { get { return Get("FocusedCell"); } }
        public AppearanceObject Preview { get { return Get("Preview"); } }
    }

    /// <summary>A view shown by a GridControl.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public virtual GridControl GridControl
        {
            get { return grid; }
            set { if (grid == value) return; grid = value; if (grid != null && grid.MainView == null) grid.MainView = this; OnGridControlChanged(); }
        }
        protected virtual void OnGridControlChanged() { }
        public string Name { get; set; }
        public object Tag { get; set; }
        public virtual ViewAppearances Appearance { get; } = new ViewAppearances();
        public object Images { get; set; }
        public bool IsEditing { get; protected set; }
        protected int updateCount;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseWheel;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler Layout;
        public event EventHandler DataSourceChanged;
        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        internal void RaiseMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }
        internal void RaiseMouseWheel(MouseEventArgs e) { MouseWheel?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        internal void RaiseGotFocus(EventArgs e) { GotFocus?.Invoke(this, e); }
        internal void RaiseLostFocus(EventArgs e) { LostFocus?.Invoke(this, e); }
        protected void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        protected void RaiseLayout() { Layout?.Invoke(this, EventArgs.Empty); }

        public virtual void BeginInit() { updateCount++; }
        public virtual void EndInit() { if (updateCount > 0) updateCount--; }
        public virtual void BeginUpdate() { updateCount++; }
        public virtual void EndUpdate() { if (updateCount > 0) updateCount--; }
        public virtual void RefreshData() { }
        public virtual void PopulateColumns() { }
        public void Print() { GridControl?.Print(); }

        internal virtual List<string[]> GetDocumentRows() { return new List<string[]>(); }
        public void ExportToXls(string path) { TextDocument.Export(GetDocumentRows(), path, "xls"); }
        public void ExportToXlsx(string path) { TextDocument.Export(GetDocumentRows(), path, "xlsx"); }
        public void ExportToHtml(string path) { TextDocument.Export(GetDocumentRows(), path, "html"); }
        public void ExportToMht(string path) { TextDocument.Export(GetDocumentRows(), path, "mht"); }
        public void ExportToRtf(string path) { TextDocument.Export(GetDocumentRows(), path, "rtf"); }
        public void ExportToText(string path) { TextDocument.Export(GetDocumentRows(), path, "txt"); }
        public void ExportToText(string path, TextExportOptions options) { File.WriteAllText(path, TextDocument.ToText(GetDocumentRows(), options.Separator), System.Text.Encoding.UTF8); }

        public DevExpress.XtraGrid.Export.BaseExportLink CreateExportLink(DevExpress.XtraExport.IExportProvider provider)
        {
            return new DevExpress.XtraGrid.Export.GridViewExportLink(this, provider);
        }

        // layout: column order, widths and visibility
        public virtual void SaveLayoutToXml(string path) { using (FileStream fs = File.Create(path)) SaveLayoutToStream(fs); }
        public virtual void RestoreLayoutFromXml(string path) { if (File.Exists(path)) using (FileStream fs = File.OpenRead(path)) RestoreLayoutFromStream(fs); }
        public virtual void SaveLayoutToStream(Stream stream) { }
        public virtual void RestoreLayoutFromStream(Stream stream) { }
    }

    /// <summary>A view over rows and columns: the data work of every grid view.</summary>
    public class ColumnView : BaseView
    {
        IList list;
        int focused = GridControl.InvalidRowHandle;
        readonly SortedSet<int> selected = new SortedSet<int>();
        bool syncing;
        bool unselected; // the code unselected every row: the focused row counts as selected again once the focus moves or the rows change
        GridColumn focusedColumn;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new DevExpress.XtraGrid.Views.Grid.GridOptionsSelection();
        public DevExpress.XtraGrid.Views.Grid.GridOptionsView OptionsView { get; } = new DevExpress.XtraGrid.Views.Grid.GridOptionsView();
        public ColumnViewOptionsCustomization OptionsCustomization { get; } = new ColumnViewOptionsCustomization();
        public ColumnViewOptionsNavigation OptionsNavigation { get; } = new ColumnViewOptionsNavigation();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public string NewItemRowText { get; set; }
        public string GroupPanelText { get; set; }
        public string GroupFormat { get; set; }
        public string PreviewFieldName { get; set; }
        public int PreviewLineCount { get; set; }
        public int RowHeight { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridGroupSummaryItemCollectionEx GroupSummary { get; } = new DevExpress.XtraGrid.Views.Grid.GridGroupSummaryItemCollectionEx();
        /// <summary>
        /// GroupCount and GroupSummary are only stored: this stub never groups rows, so there are
        /// no group rows, group summaries or negative group row handles, unlike DevExpress.
        /// </summary>
        public int GroupCount { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event SelectionChangedEventHandler SelectionChanged;
        public event RowObjectEventHandler RowUpdated;
        public event ValidateRowEventHandler ValidateRow;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        /// <summary>
        /// CustomDrawCell is never raised in this stub because the DataGridView paints every cell
        /// itself; DevExpress raises it for each cell it paints.
        /// </summary>
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event EventHandler RowCountChanged;
        public event CustomUnboundColumnDataEventHandler CustomUnboundColumnData;

        // ---- the bound rows ----
        internal IList List { get { return list; } }
        internal PropertyDescriptor FieldDescriptor(string field)
        {
            return list == null ? null : GridDataHelper.FieldsOf(list).Find(field ?? "", true);
        }

        internal void OnDataSourceChanged()
        {
            GridControl g = GridControl;
            list = g == null ? null : GridDataHelper.ResolveList(g.DataSource, g.DataMember);
            if (list != null && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
            ApplySort();
            selected.Clear();
            unselected = false;
            int prev = focused;
            focused = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            SyncGrid();
            RaiseDataSourceChanged();
            if (prev != focused) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
        }

        internal void ApplySort()
        {
            List<GridColumnSortInfo> sorts = SortInfo.Count > 0 ? SortInfo.ToList()
                : Columns.Where(c => c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex).Select(c => new GridColumnSortInfo(c, c.SortOrder)).ToList();
            // Only a DataView is sorted, through its Sort string, and a Sort string it rejects is
            // swallowed so the order stays as it was; any other bound list keeps its own order,
            // whereas DevExpress sorts rows of every data source itself.
            if (list is DataView dv && sorts.Count > 0)
            {
                try { dv.Sort = string.Join(",", sorts.Where(s => s.Column != null && dv.Table.Columns.Contains(s.Column.FieldName)).Select(s => "[" + s.Column.FieldName + "]" + (s.SortOrder == ColumnSortOrder.Descending ? " DESC" : ""))); }
                catch (Exception) { }
            }
        }

        public override void PopulateColumns()
        {
            BeginUpdate();
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor p in GridDataHelper.FieldsOf(list))
            {
                if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[])) continue;
                GridColumn c = CreateColumn();
                c.FieldName = p.Name;
                c.Name = "col" + p.Name;
                c.Caption = p.DisplayName;
                Columns.Add(c);
                c.VisibleIndex = i++;
            }
            EndUpdate();
        }
        public virtual GridColumn CreateColumn() { return new GridColumn(); }
        public IList<GridColumn> VisibleColumns { get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); } }

        public override void EndUpdate() { base.EndUpdate(); if (updateCount == 0) SyncGrid(); }
        public override void EndInit() { base.EndInit(); if (updateCount == 0) SyncGrid(); }
        internal void ColumnsChanged() { if (updateCount == 0) SyncGrid(); }
        public override void RefreshData() { SyncGrid(); }

        /// <summary>Shows the view's columns and rows in the grid's DataGridView.</summary>
        internal void SyncGrid()
        {
            GridControl g = GridControl;
            if (g == null || g.MainView != this || g.Initializing || updateCount > 0) return;
            DataGridView dgv = g.Grid;
            if (syncing) return;
            syncing = true;
            try
            {
                dgv.DataSource = null;
                dgv.Columns.Clear();
                // columns whose fields are all hidden (they read empty) give way to the data's own columns
                var shown = VisibleColumns;
                dgv.AutoGenerateColumns = shown.Count > 0 && shown.All(c => c.FieldName.Length == 0);
                foreach (GridColumn c in dgv.AutoGenerateColumns ? new List<GridColumn>() : shown)
                {
                    Type t = c.ColumnType;
                    DataGridViewColumn col;
                    if (c.ColumnEdit is RepositoryItemCheckEdit ce) col = new DataGridViewCheckBoxColumn { CellTemplate = new CheckEditCell(), TrueValue = ce.ValueChecked, FalseValue = ce.ValueUnchecked };
                    else if (t == typeof(bool)) col = new DataGridViewCheckBoxColumn();
                    else if (c.ColumnEdit is RepositoryItemPictureEdit || t == typeof(Image)) col = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                    else col = new DataGridViewTextBoxColumn();
                    col.DataPropertyName = c.FieldName;
                    col.Name = c.Name ?? c.FieldName;
                    col.HeaderText = c.OptionsColumn.ShowCaption ? c.Caption : "";
                    col.Width = Math.Max(20, c.Width);
                    col.Tag = c;
                    col.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
                    col.SortMode = c.OptionsColumn.AllowSort != DevExpress.Utils.DefaultBoolean.False && OptionsCustomization.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                    if (!string.IsNullOrEmpty(c.DisplayFormat.FormatString) && c.DisplayFormat.FormatType != FormatType.None) col.DefaultCellStyle.Format = c.DisplayFormat.FormatString.Replace("{0:", "").Replace("}", "");
                    if (c.AppearanceCell.BackColor != Color.Empty) col.DefaultCellStyle.BackColor = c.AppearanceCell.BackColor;
                    dgv.Columns.Add(col);
                }
                if (OptionsView.ColumnAutoWidth) dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                else dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgv.RowHeadersVisible = OptionsView.ShowIndicator;
                dgv.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                dgv.MultiSelect = OptionsSelection.MultiSelect;
                dgv.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
                dgv.AllowUserToAddRows = OptionsBehavior.AllowAddRows == DevExpress.Utils.DefaultBoolean.True && list is IBindingList bl && bl.AllowNew;
                if (dgv.BindingContext == null) dgv.BindingContext = new BindingContext();
                dgv.DataSource = list;
                dgv.AllowUserToAddRows = OptionsBehavior.AllowAddRows == DevExpress.Utils.DefaultBoolean.True && list is IBindingList bl2 && bl2.AllowNew;
                AttachGridEvents(dgv);
                UpdateFooter();
                if (focused >= 0 && focused < dgv.Rows.Count && dgv.Columns.Count > 0)
                {
                    int col = dgv.Columns.Cast<DataGridViewColumn>().First(x => x.Visible).Index;
                    try { dgv.CurrentCell = dgv.Rows[focused].Cells[col]; }
                    catch (InvalidOperationException) { }
                }
                foreach (int h in selected) if (h >= 0 && h < dgv.Rows.Count) dgv.Rows[h].Selected = true;
            }
            finally { syncing = false; }
        }

        bool attached;
        void AttachGridEvents(DataGridView dgv)
        {
            if (attached) return;
            attached = true;
            dgv.CurrentCellChanged += (s, e) =>
            {
                if (syncing || GridControl?.MainView != this || dgv.CurrentCell == null) return;
                int h = dgv.CurrentCell.RowIndex;
                GridColumn fc = dgv.Columns[dgv.CurrentCell.ColumnIndex].Tag as GridColumn;
                if (fc != focusedColumn) { GridColumn p = focusedColumn; focusedColumn = fc; FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(p, fc)); }
                SetFocused(h, false);
            };
            dgv.SelectionChanged += (s, e) =>
            {
                if (syncing || GridControl?.MainView != this) return;
                selected.Clear();
                foreach (DataGridViewRow r in dgv.SelectedRows) selected.Add(r.Index);
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
            };
            dgv.CellValueChanged += (s, e) =>
            {
                if (syncing || e.RowIndex < 0 || e.ColumnIndex < 0 || GridControl?.MainView != this) return;
                GridColumn c = dgv.Columns[e.ColumnIndex].Tag as GridColumn;
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, c, GetRowCellValue(e.RowIndex, c)));
                UpdateFooter();
            };
            dgv.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (syncing || !dgv.IsCurrentCellDirty || GridControl?.MainView != this) return;
                OnCurrentCellChanging(dgv);
            };
            dgv.RowValidated += (s, e) =>
            {
                if (syncing || e.RowIndex < 0 || e.RowIndex >= RowCount || GridControl?.MainView != this) return;
                RowUpdated?.Invoke(this, new RowObjectEventArgs(e.RowIndex, GetRow(e.RowIndex)));
            };
            dgv.CellBeginEdit += (s, e) =>
            {
                if (syncing || GridControl?.MainView != this) return;
                CancelEventArgs ce = new CancelEventArgs();
                ShowingEditor?.Invoke(this, ce);
                e.Cancel = ce.Cancel;
                if (!ce.Cancel) { IsEditing = true; ShownEditor?.Invoke(this, EventArgs.Empty); }
            };
            dgv.CellEndEdit += (s, e) => { IsEditing = false; HiddenEditor?.Invoke(this, EventArgs.Empty); };
            dgv.CellFormatting += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0 || GridControl?.MainView != this) return;
                GridColumn c = dgv.Columns[e.ColumnIndex].Tag as GridColumn;
                if (c != null && c.ColumnEdit != null && !(c.ColumnEdit is RepositoryItemCheckEdit) && !(c.ColumnEdit is RepositoryItemPictureEdit) && !(dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) && !(dgv.Columns[e.ColumnIndex] is DataGridViewImageColumn))
                {
                    e.Value = c.ColumnEdit.GetDisplayText(e.Value);
                    e.FormattingApplied = true;
                }
                if (CustomColumnDisplayText != null && c != null)
                {
                    CustomColumnDisplayTextEventArgs a = new CustomColumnDisplayTextEventArgs { Column = c, Value = e.Value, DisplayText = Convert.ToString(e.Value), ListSourceRowIndex = e.RowIndex };
                    CustomColumnDisplayText(this, a);
                    if (a.DisplayText != Convert.ToString(e.Value) && !(e.Value is bool) && !(e.Value is byte[])) { e.Value = a.DisplayText; e.FormattingApplied = true; }
                }
                if (RowCellStyleHandlers != null && c != null)
                {
                    DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs a = new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs(e.RowIndex, c);
                    RowCellStyleHandlers(this, a);
                    if (a.Appearance.BackColor != Color.Empty) e.CellStyle.BackColor = a.Appearance.BackColor;
                    if (a.Appearance.ForeColor != Color.Empty) e.CellStyle.ForeColor = a.Appearance.ForeColor;
                }
                if (RowStyleHandlers != null)
                {
                    DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs a = new DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs(e.RowIndex);
                    RowStyleHandlers(this, a);
                    if (a.Appearance.BackColor != Color.Empty) e.CellStyle.BackColor = a.Appearance.BackColor;
                    if (a.Appearance.ForeColor != Color.Empty) e.CellStyle.ForeColor = a.Appearance.ForeColor;
                }
            };
            dgv.CellClick += (s, e) =>
            {
                if (syncing || GridControl?.MainView != this) return;
                GridColumn c = e.ColumnIndex >= 0 ? dgv.Columns[e.ColumnIndex].Tag as GridColumn : null;
                OnCellClick(e.RowIndex, c, Control.MouseButtons, 1);
            };
            dgv.CellDoubleClick += (s, e) =>
            {
                if (syncing || GridControl?.MainView != this) return;
                GridColumn c = e.ColumnIndex >= 0 ? dgv.Columns[e.ColumnIndex].Tag as GridColumn : null;
                OnCellClick(e.RowIndex, c, MouseButtons.Left, 2);
            };
            // (widths that fill mode computes for the grid's size are not the columns' own)
            dgv.ColumnWidthChanged += (s, e) => { if (!syncing && dgv.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill && e.Column.Tag is GridColumn c) { c.SetWidthSilently(e.Column.Width); RaiseLayout(); } };
            dgv.ColumnHeaderMouseClick += (s, e) => { if (!syncing) { selected.Clear(); } };
            dgv.DataBindingComplete += (s, e) => { bool add = OptionsBehavior.AllowAddRows == DevExpress.Utils.DefaultBoolean.True && list is IBindingList b3 && b3.AllowNew; if (dgv.AllowUserToAddRows != add) dgv.AllowUserToAddRows = add; };
        }
        internal DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler RowCellStyleHandlers;
        internal DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler RowStyleHandlers;
        internal virtual void OnCellClick(int rowHandle, GridColumn column, MouseButtons button, int clicks) { }

        /// <summary>The current cell was edited: CellValueChanging; a tick is first asked of the column's check editor (EditValueChanging, which may refuse it), then posted at once.</summary>
        internal void OnCurrentCellChanging(DataGridView dgv)
        {
            if (syncing || GridControl?.MainView != this) return;
            GridColumn c = dgv.Columns[dgv.CurrentCell.ColumnIndex].Tag as GridColumn;
            if (c?.ColumnEdit is RepositoryItemCheckEdit check && dgv.CurrentCell is DataGridViewCheckBoxCell)
            {
                var a = new DevExpress.XtraEditors.Controls.ChangingEventArgs(dgv.CurrentCell.Value, true.Equals(dgv.CurrentCell.EditedFormattedValue) ? check.ValueChecked : check.ValueUnchecked);
                check.RaiseEditValueChanging(check, a);
                if (a.Cancel) { dgv.CancelEdit(); return; }
            }
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(dgv.CurrentCell.RowIndex, c, dgv.CurrentCell.EditedFormattedValue));
            if (dgv.CurrentCell is DataGridViewCheckBoxCell) dgv.EndEdit();
        }

        void UpdateFooter()
        {
            GridControl g = GridControl;
            if (g == null) return;
            List<string> parts = new List<string>();
            if (OptionsView.ShowFooter)
                foreach (GridColumn c in VisibleColumns)
                {
                    foreach (GridSummaryItem s in new GridSummaryItem[] { c.SummaryItem }.Concat(c.Summary))
                        if (s.SummaryType != SummaryItemType.None && s.SummaryType != SummaryItemType.Custom)
                            parts.Add(c.Caption + ": " + s.GetDisplayText(ComputeSummary(s.SummaryType, string.IsNullOrEmpty(s.FieldName) ? c.FieldName : s.FieldName, null), false));
                }
            // The footer here is one label at the bottom of the control holding "Caption: value"
            // pairs joined by four spaces; DevExpress draws each summary in a footer cell under
            // its own column.
            g.Footer.Text = string.Join("    ", parts);
            g.Footer.Visible = parts.Count > 0;
        }

        internal object ComputeSummary(SummaryItemType type, string field, IEnumerable<int> handles)
        {
            List<object> values = (handles ?? Enumerable.Range(0, RowCount)).Select(h => GetRowCellValue(h, field)).ToList();
            List<object> nonNull = values.Where(v => v != null && v != DBNull.Value).ToList();
            Func<IEnumerable<decimal>> nums = () => nonNull.Select(v => { decimal d; return decimal.TryParse(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : 0m; });
            switch (type)
            {
                case SummaryItemType.Count: return values.Count;
                case SummaryItemType.Sum: return nums().Sum();
                case SummaryItemType.Average: return nonNull.Count == 0 ? 0m : nums().Average();
                case SummaryItemType.Max: return nonNull.Count == 0 ? null : nonNull.Max();
                case SummaryItemType.Min: return nonNull.Count == 0 ? null : nonNull.Min();
                // A Custom summary gives null here, and UpdateFooter leaves it out, where
                // DevExpress raises CustomSummaryCalculate so the code can work out its value.
                default: return null;
            }
        }

        // ---- rows ----
        public int RowCount { get { return list == null ? 0 : list.Count; } }
        /// <summary>
        /// Valid handles are 0 to RowCount - 1 over the whole bound list, since this stub has no
        /// filtering; in DevExpress RowCount and row handles cover only the rows that pass the
        /// view's filter, and group rows have negative handles.
        /// </summary>
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }
        public bool IsLastRow { get { return focused == RowCount - 1; } }
        /// <summary>
        /// Handles here are plain indexes of the bound list in its current order, so an index in
        /// range comes back unchanged; in DevExpress handles follow the view's sorted, filtered and
        /// grouped order and need not match data source indexes.
        /// </summary>
        public int GetRowHandle(int listSourceRowIndex) { return IsValidRowHandle(listSourceRowIndex) ? listSourceRowIndex : GridControl.InvalidRowHandle; }
        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; i < RowCount; i++) if (Equals(Convert.ToString(GetRowCellValue(i, fieldName)), Convert.ToString(value))) return i;
            return GridControl.InvalidRowHandle;
        }

        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? list[rowHandle] : null; }
        public DataRow GetDataRow(int rowHandle) { return GridDataHelper.DataRowOf(GetRow(rowHandle)); }
        public object GetFocusedRow() { return GetRow(focused); }
        public DataRow GetFocusedDataRow() { return GetDataRow(focused); }
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            // Only reads go through CustomUnboundColumnData here, always with IsGetData true; the
            // DataGridView binds each column by FieldName and never asks this, so an unbound
            // column's cells do not show the event's value, whereas DevExpress fills those cells
            // from the event and raises it with IsGetData false when they are edited.
            if (column.UnboundType != UnboundColumnType.Bound && CustomUnboundColumnData != null && IsValidRowHandle(rowHandle))
            {
                CustomUnboundColumnDataEventArgs e = new CustomUnboundColumnDataEventArgs(column, rowHandle, GetRow(rowHandle), true);
                CustomUnboundColumnData(this, e);
                return e.Value;
            }
            return GetRowCellValue(rowHandle, column.FieldName);
        }
        public object GetRowCellValue(int rowHandle, string fieldName) { return GridDataHelper.GetValue(GetRow(rowHandle), fieldName); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object v = GetRowCellValue(rowHandle, column);
            string t = column?.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(v) : column?.DisplayFormat.GetDisplayText(v) ?? Convert.ToString(v);
            if (CustomColumnDisplayText != null && column != null)
            {
                CustomColumnDisplayTextEventArgs a = new CustomColumnDisplayTextEventArgs { Column = column, Value = v, DisplayText = t, ListSourceRowIndex = rowHandle };
                CustomColumnDisplayText(this, a);
                t = a.DisplayText;
            }
            return t;
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            SetRowCellValue(rowHandle, column.FieldName, value, column);
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, fieldName, value, Columns[fieldName]); }
        void SetRowCellValue(int rowHandle, string fieldName, object value, GridColumn column)
        {
            object row = GetRow(rowHandle);
            if (row == null) return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            GridDataHelper.SetValue(row, fieldName, value);
            GridControl?.Grid.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            UpdateFooter();
        }

        public void DeleteRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row == null) return;
            if (row is DataRowView drv) drv.Delete();
            else if (!list.IsReadOnly && !list.IsFixedSize) list.RemoveAt(rowHandle);
            AfterRowsChanged();
        }
        public void DeleteSelectedRows()
        {
            foreach (int h in GetSelectedRows().OrderByDescending(h => h)) { object row = GetRow(h); if (row is DataRowView drv) drv.Delete(); else if (row != null && !list.IsFixedSize) list.RemoveAt(h); }
            AfterRowsChanged();
        }
        void AfterRowsChanged()
        {
            selected.Clear();
            unselected = false;
            int prev = focused;
            if (focused >= RowCount) focused = RowCount - 1;
            if (RowCount == 0) focused = GridControl.InvalidRowHandle;
            RowCountChanged?.Invoke(this, EventArgs.Empty);
            UpdateFooter();
            if (prev != focused) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
        }
        public bool UpdateCurrentRow()
        {
            GridControl?.Grid.EndEdit();
            if (GetFocusedRow() is DataRowView drv) drv.EndEdit();
            if (ValidateRow != null && IsValidRowHandle(focused))
            {
                ValidateRowEventArgs e = new ValidateRowEventArgs(focused, GetFocusedRow());
                ValidateRow(this, e);
                if (!e.Valid) return false;
            }
            return true;
        }

        // ---- focus ----
        public int FocusedRowHandle
        {
            get { return focused; }
            set { SetFocused(value, true); }
        }
        void SetFocused(int value, bool moveGrid)
        {
            // A handle past the end is clamped to the last row, so with 5 rows 7 gives 4; clicking
            // the DataGridView's own new row, index RowCount, therefore focuses the last data row,
            // and this stub never produces NewItemRowHandle the way DevExpress does for its new
            // item row.
            if (value != GridControl.InvalidRowHandle && value != GridControl.NewItemRowHandle && RowCount > 0) value = Math.Max(0, Math.Min(value, RowCount - 1));
            else if (RowCount == 0) value = GridControl.InvalidRowHandle;
            if (value == focused) return;
            int prev = focused;
            focused = value;
            unselected = false;
            if (moveGrid && GridControl != null && GridControl.MainView == this)
            {
                DataGridView dgv = GridControl.Grid;
                if (value >= 0 && value < dgv.Rows.Count && dgv.Columns.Count > 0)
                {
                    syncing = true;
                    try
                    {
                        int col = dgv.CurrentCell != null ? dgv.CurrentCell.ColumnIndex : dgv.Columns.Cast<DataGridViewColumn>().First(x => x.Visible).Index;
                        dgv.CurrentCell = dgv.Rows[value].Cells[col];
                    }
                    catch (InvalidOperationException) { }
                    finally { syncing = false; }
                }
            }
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, value));
        }
        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveNext() { if (focused >= 0 && focused < RowCount - 1) FocusedRowHandle = focused + 1; }
        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect) return IsValidRowHandle(focused) ? new[] { focused } : new int[0];
            if (selected.Count == 0 && !unselected && IsValidRowHandle(focused)) return new[] { focused };
            return selected.Where(IsValidRowHandle).ToArray();
        }
        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            if (!OptionsSelection.MultiSelect) { FocusedRowHandle = rowHandle; return; }
            selected.Add(rowHandle);
            SyncSelection();
        }
        public void UnselectRow(int rowHandle)
        {
            if (selected.Count == 0 && !unselected && IsValidRowHandle(focused)) selected.Add(focused);
            selected.Remove(rowHandle);
            unselected = selected.Count == 0;
            SyncSelection();
        }
        public void SelectAll() { selected.Clear(); for (int i = 0; i < RowCount; i++) selected.Add(i); SyncSelection(); }
        void SyncSelection()
        {
            GridControl g = GridControl;
            if (g != null && g.MainView == this)
            {
                syncing = true;
                try
                {
                    DataGridView dgv = g.Grid;
                    foreach (DataGridViewRow r in dgv.Rows) r.Selected = selected.Contains(r.Index);
                }
                finally { syncing = false; }
            }
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        // ---- printing / export ----
        internal override List<string[]> GetDocumentRows()
        {
            List<GridColumn> cols = VisibleColumns.ToList();
            List<string[]> rows = new List<string[]> { cols.Select(c => c.Caption).ToArray() };
            for (int i = 0; i < RowCount; i++) rows.Add(cols.Select(c => GetRowCellDisplayText(i, c)).ToArray());
            if (OptionsView.ShowFooter && cols.Any(c => c.SummaryItem.SummaryType != SummaryItemType.None))
                rows.Add(cols.Select(c => c.SummaryItem.SummaryType == SummaryItemType.None ? "" : c.SummaryItem.GetDisplayText(ComputeSummary(c.SummaryItem.SummaryType, string.IsNullOrEmpty(c.SummaryItem.FieldName) ? c.FieldName : c.SummaryItem.FieldName, null), false)).ToArray());
            return rows;
        }

        // ---- layout ----
        public override void SaveLayoutToStream(Stream stream)
        {
            // The layout kept here is only each column's name, field name, visible index,
            // visibility and width, written in this stub's own XML shape; DevExpress also saves
            // sorting, grouping, filtering and view options, and writes its layout files in a
            // different XML shape.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Layout");
            root.SetAttribute("View", Name ?? "");
            doc.AppendChild(root);
            foreach (GridColumn c in Columns)
            {
                XmlElement e = doc.CreateElement("Column");
                e.SetAttribute("Name", c.Name ?? "");
                e.SetAttribute("FieldName", c.FieldName ?? "");
                e.SetAttribute("VisibleIndex", c.VisibleIndex.ToString());
                e.SetAttribute("Visible", c.Visible.ToString());
                e.SetAttribute("Width", c.Width.ToString());
                root.AppendChild(e);
            }
            doc.Save(stream);
        }
        public override void RestoreLayoutFromStream(Stream stream)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(stream);
            BeginUpdate();
            foreach (XmlElement e in doc.SelectNodes("/Layout/Column"))
            {
                GridColumn c = Columns.ColumnByName(e.GetAttribute("Name")) ?? Columns[e.GetAttribute("FieldName")];
                if (c == null) continue;
                int w;
                if (int.TryParse(e.GetAttribute("Width"), out w)) c.Width = w;
                int vi;
                if (int.TryParse(e.GetAttribute("VisibleIndex"), out vi)) c.VisibleIndex = vi;
                if (e.GetAttribute("Visible") == "False") c.Visible = false;
            }
            EndUpdate();
        }
    }

    public class CustomUnboundColumnDataEventArgs : EventArgs
    {
        public CustomUnboundColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, bool isGetData) { Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; IsGetData = isGetData; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public bool IsGetData { get; }
        public object Value { get; set; }
    }
    public delegate void CustomUnboundColumnDataEventHandler(object sender, CustomUnboundColumnDataEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// The cell of a check editor's column: Mono paints a check from a bool only, so the editor's own
    /// checked value (1 for a number column) is shown as a tick.
    /// </summary>
    internal class CheckEditCell : DataGridViewCheckBoxCell
    {
        protected override object GetValue(int rowIndex)
        {
            object v = base.GetValue(rowIndex);
            object on = (OwningColumn as DataGridViewCheckBoxColumn)?.TrueValue;
            if (v == null || v == DBNull.Value || v is bool || on == null) return v;
            return Convert.ToString(v) == Convert.ToString(on);
        }
        // Mono toggles without raising CurrentCellDirtyStateChanged: the view is told here instead.
        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            base.OnContentClick(e);
            if (!ReadOnly && IsInEditMode) ((OwningColumn?.Tag as GridColumn)?.View)?.OnCurrentCellChanging(DataGridView);
        }
    }

    public class GridOptionsView : ColumnViewOptionsView { }
    public class GridOptionsBehavior : ColumnViewOptionsBehavior { }
    public class GridOptionsSelection : ColumnViewOptionsSelection { }
    public class GridGroupSummaryItemCollectionEx : GridGroupSummaryItemCollection { }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseButtons button, int clicks, int x, int y, int rowHandle, GridColumn column) : base(button, clicks, x, y, 0) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; internal set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseButtons button, int clicks, int x, int y, int rowHandle) : base(button, clicks, x, y, 0) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
    }

    /// <summary>The table view.</summary>
    public class GridView : ColumnView
    {
        public GridView() { }
        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event RowCellStyleEventHandler RowCellStyle { add { RowCellStyleHandlers += value; } remove { RowCellStyleHandlers -= value; } }
        public event RowStyleEventHandler RowStyle { add { RowStyleHandlers += value; } remove { RowStyleHandlers -= value; } }

        internal override void OnCellClick(int rowHandle, GridColumn column, MouseButtons button, int clicks)
        {
            Point p = GridControl != null ? GridControl.PointToClient(Control.MousePosition) : Point.Empty;
            if (rowHandle >= 0)
            {
                RowClick?.Invoke(this, new RowClickEventArgs(button, clicks, p.X, p.Y, rowHandle));
                if (column != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(button, clicks, p.X, p.Y, rowHandle, column) { CellValue = GetRowCellValue(rowHandle, column) });
            }
        }

        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(Point pt)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo { HitPoint = pt, View = this };
            GridControl g = GridControl;
            if (g == null || g.MainView != this) return hi;
            DataGridView.HitTestInfo h = g.Grid.HitTest(pt.X, pt.Y);
            switch (h.Type)
            {
                case DataGridViewHitTestType.Cell:
                    hi.RowHandle = h.RowIndex;
                    hi.Column = g.Grid.Columns[h.ColumnIndex].Tag as GridColumn;
                    hi.HitTest = DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    hi.RowHandle = h.RowIndex;
                    hi.HitTest = DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    hi.Column = g.Grid.Columns[h.ColumnIndex].Tag as GridColumn;
                    hi.HitTest = DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Column;
                    break;
                case DataGridViewHitTestType.TopLeftHeader:
                    hi.HitTest = DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.ColumnPanel;
                    break;
                default:
                    hi.HitTest = DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.EmptyRow;
                    break;
            }
            return hi;
        }
        public void ShowCustomization() { ColumnsCustomization(); }

        /// <summary>A window listing the columns with check boxes for their visibility.</summary>
        public void ColumnsCustomization()
        {
            // This stub opens a modal dialog that checks columns on and off; DevExpress opens a
            // non-modal Customization Form listing the hidden columns, which are dragged back onto
            // the view.
            using (Form f = new Form { Text = "Customization", Width = 260, Height = 400, StartPosition = FormStartPosition.CenterParent })
            {
                CheckedListBox box = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                foreach (GridColumn c in Columns) box.Items.Add(c, c.Visible);
                box.ItemCheck += (s, e) => { ((GridColumn)box.Items[e.Index]).Visible = e.NewValue == CheckState.Checked; };
                f.Controls.Add(box);
                f.ShowDialog(GridControl?.FindForm());
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, ColumnButton, ColumnEdge, ColumnFilterButton, Column, ColumnPanel, RowIndicator, RowEdge, Row, RowCell, RowPreview, RowDetail, RowDetailIndicator, RowDetailEdge, RowFooter, GroupPanel, GroupPanelColumn, GroupPanelColumnFilterButton, Footer, FooterPanel, CustomizationForm, FilterPanel, VScrollBar, HScrollBar, EmptyRow, RowGroupButton, RowGroupCheckSelector, MasterTabPageHeader, ViewCaption, FixedLeftDiv, FixedRightDiv, Band, BandPanel, BandEdge, CellButton }

    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public Point HitPoint { get; internal set; }
        public DevExpress.XtraGrid.Views.Base.BaseView View { get; internal set; }
        public bool InRow { get { return RowHandle >= 0 && (HitTest == GridHitTest.RowCell || HitTest == GridHitTest.Row || HitTest == GridHitTest.RowIndicator); } }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBand : Component
    {
        public GridBand() { Columns = new BandedGridColumnCollection(this); Children = new GridBandCollection(null); }
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int VisibleIndex { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public BandedGridColumnCollection Columns { get; }
        public GridBandCollection Children { get; }
        public DevExpress.XtraGrid.Columns.FixedStyle Fixed { get; set; }
        public int ImageIndex { get; set; } = -1;
    }
    public class GridBandCollection : List<GridBand>
    {
        readonly BandedGridView view;
        internal GridBandCollection(BandedGridView view) { this.view = view; }
    }
    public class BandedGridColumnCollection : List<BandedGridColumn>
    {
        readonly GridBand band;
        internal BandedGridColumnCollection(GridBand band) { this.band = band; }
    }
    public class BandedGridColumn : GridColumn
    {
        public int RowIndex { get; set; }
    }

    /// <summary>
    /// Bands and BandedGridColumn.RowIndex are kept but nothing shows them here, so a banded view
    /// is drawn as a plain table of its visible columns, whereas DevExpress draws band headers
    /// above the columns it groups and stacks columns on rows inside a band.
    /// </summary>
    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this); }
        public GridBandCollection Bands { get; }
        public override GridColumn CreateColumn() { return new BandedGridColumn(); }
    }
    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{

    public class LayoutViewField : DevExpress.XtraLayout.LayoutControlItem
    {
        public LayoutViewColumn Column { get; set; }
    }
    public class LayoutViewCard : DevExpress.XtraLayout.LayoutControlGroup
    {
    }

    /// <summary>The card layout view: the same rows shown as a table by the grid.</summary>
    public class LayoutView : GridView
    {
        public LayoutView() { }
        public override GridColumn CreateColumn() { return new LayoutViewColumn(); }
        public void ShowCustomizationForm() { ColumnsCustomization(); }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>
    /// Cards are not drawn in this stub; the rows show as an ordinary table, unlike DevExpress,
    /// which lays each record out as a separate card.
    /// </summary>
    public class CardView : GridView
    {
        public CardView() { }
    }
}

namespace DevExpress.XtraGrid.Views.Printing { public class PrintingMarker { } }

namespace DevExpress.XtraGrid.Localization
{
    public class GridLocalizer
    {
        /// <summary>
        /// This localizer holds no strings and nothing in this stub reads Active, whereas
        /// DevExpress takes the grid's built-in captions and messages from the active localizer.
        /// </summary>
        public static GridLocalizer Active { get; set; } = new GridLocalizer();
    }
    public class GridResLocalizer : GridLocalizer { }
}

namespace DevExpress.XtraGrid.Export
{
    public enum ExportPhase { None = 0, Link = 1, ExportLoop = 2, Demand = 3, Export = 4, Writing = 5 }

    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(ExportPhase phase, int position) { Phase = phase; Position = position; }
        public ExportPhase Phase { get; }
        public int Position { get; }
        public int Total { get; set; } = 100;
    }
    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

    public class BaseExportLink
    {
        public event ProgressEventHandler Progress;
        protected void OnProgress(ExportPhase phase, int position) { Progress?.Invoke(this, new ProgressEventArgs(phase, position)); }
        public virtual bool ExportTo(bool closeProvider) { return false; }
    }

    /// <summary>Writes a view's rows to an export provider.</summary>
    public class GridViewExportLink : BaseExportLink
    {
        readonly DevExpress.XtraGrid.Views.Base.BaseView view;
        readonly DevExpress.XtraExport.IExportProvider provider;
        public GridViewExportLink(DevExpress.XtraGrid.Views.Base.BaseView view, DevExpress.XtraExport.IExportProvider provider) { this.view = view; this.provider = provider; }
        /// <summary>
        /// ExpandAll is never read in this stub, which has no groups to expand; in DevExpress it
        /// sets whether grouped rows are exported expanded.
        /// </summary>
        public bool ExpandAll { get; set; } = true;
        public override bool ExportTo(bool closeProvider)
        {
            OnProgress(ExportPhase.Link, 0);
            List<string[]> rows = view.GetDocumentRows();
            OnProgress(ExportPhase.ExportLoop, 50);
            provider.Write(rows);
            if (closeProvider) provider.Commit();
            OnProgress(ExportPhase.ExportLoop, 100);
            return true;
        }
    }
}

namespace DevExpress.XtraGrid.Repository
{
    public class ViewRepositoryCollection : List<DevExpress.XtraGrid.Views.Base.BaseView>
    {
        public void AddRange(DevExpress.XtraGrid.Views.Base.BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
    }
}
