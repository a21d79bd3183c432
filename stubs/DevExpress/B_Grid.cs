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
        public bool Enabled { get; set; } = true;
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
        public ImageList ImageList { get; set; }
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
        public bool TextLocation { get; set; }
        public object ButtonClick { get; set; }
    }

    public class GridLevelNode
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
    }
    public class GridLevelTree : GridLevelNode { }

    /// <summary>The grid: a DataGridView showing the main view's rows and columns.</summary>
    public class GridControl : UserControl, ISupportInitialize, ITextDocumentSource
    {
        public const int InvalidRowHandle = -2147483648;
        public const int NewItemRowHandle = -2147483647;
        public const int AutoFilterRowHandle = -2147483646;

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
        public BaseView DefaultView { get { return mainView; } }
        public BaseView FocusedView { get { return mainView; } set { } }
        public DevExpress.XtraGrid.Repository.ViewRepositoryCollection ViewCollection { get; } = new DevExpress.XtraGrid.Repository.ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        public bool UseEmbeddedNavigator { get; set; }
        public object MenuManager { get; set; }
        ToolTipController toolTipController;
        public ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; value?.Attach(this, Grid); } }
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public bool ShowOnlyPredefinedDetails { get; set; }
        public bool UseDisabledStatePainter { get; set; }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) OnDataChanged(); }
        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { EndInit(); }
        public void ForceInitialize() { OnDataChanged(); }
        public void RefreshDataSource() { OnDataChanged(); }
        internal bool Initializing { get { return initCount > 0; } }

        void OnDataChanged()
        {
            if (initCount > 0) return;
            (mainView as ColumnView)?.OnDataSourceChanged();
        }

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
        public void ShowRibbonPrintPreview() { ShowPrintPreview(); }
        public void Print() { TextDocument.Print(((ITextDocumentSource)this).GetDocumentRows(), Name); }
        public void PrintDialog() { using (PrintDialog d = new PrintDialog { PrinterSettings = new System.Drawing.Printing.PrinterSettings() }) if (d.ShowDialog() == DialogResult.OK) TextDocument.Print(((ITextDocumentSource)this).GetDocumentRows(), Name, d.PrinterSettings.PrinterName); }
        public void ExportToXls(string path) { mainView?.ExportToXls(path); }
        public void ExportToXlsx(string path) { mainView?.ExportToXlsx(path); }
        public void ExportToPdf(string path) { mainView?.ExportToPdf(path); }
        public void ExportToHtml(string path) { mainView?.ExportToHtml(path); }
        public void ExportToText(string path) { mainView?.ExportToText(path); }
        public void ExportToCsv(string path) { mainView?.ExportToCsv(path); }
        public void ExportToRtf(string path) { mainView?.ExportToRtf(path); }
        public void ExportToMht(string path) { mainView?.ExportToMht(path); }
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
        /// <summary>The summary over the view's rows.</summary>
        public object SummaryValue { get { return (View ?? Owner?.View)?.ComputeSummary(SummaryType, FieldName ?? Owner?.FieldName, null); } }
        public string GetDisplayText(object value, bool forGroup)
        {
            if (SummaryType == SummaryItemType.None) return "";
            string f = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
            try { return f.Contains("{0") ? string.Format(f, value) : (value is IFormattable fm ? fm.ToString(f, null) : Convert.ToString(value)); }
            catch (FormatException) { return Convert.ToString(value); }
        }
        public string SummaryText { get { return GetDisplayText(SummaryValue, false); } }
    }
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat) { Tag = tag; }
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
        public bool AllowMerge { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public bool Printable { get; set; } = true;
    }
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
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
        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }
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
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        public int Width { get { return width; } set { width = value; Changed(); } }
        internal void SetWidthSilently(int w) { width = w; }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }
        public int ColumnHandle { get { return AbsoluteIndex; } }
        public RepositoryItem ColumnEdit { get; set; }
        public string ColumnEditName { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridColumnSummaryItem SummaryItem { get; }
        public GridColumnSummaryItemCollection Summary { get; }
        public ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public int GroupIndex { get; set; } = -1;
        public FixedStyle Fixed { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public int ImageIndex { get; set; } = -1;
        public StringAlignment ImageAlignment { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public ColumnView View { get; internal set; }
        public string GetTextCaption() { return Caption; }
        public void BestFit() { }
        public string GetCaption() { return Caption; }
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
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); }
        public GridColumn ColumnByName(string name) { return this.FirstOrDefault(c => c.Name == name); }
        public int Add(GridColumn column) { return List.Add(column); }
        public GridColumn AddField(string fieldName) { GridColumn c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { GridColumn c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { GridColumn c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] columns) { view?.BeginUpdate(); foreach (GridColumn c in columns) Add(c); view?.EndUpdate(); }
        public void Remove(GridColumn column) { List.Remove(column); }
        public void Insert(int index, GridColumn column) { List.Insert(index, column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }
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
        public void ClearAndAddRange(GridColumnSortInfo[] infos) { Clear(); AddRange(infos); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos, int groupCount) { ClearAndAddRange(infos); }
    }
    public class LayoutViewColumn : GridColumn
    {
        public DevExpress.XtraGrid.Views.Layout.LayoutViewField LayoutViewField { get; set; }
    }
    public class CardColumn : GridColumn { }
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
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public GridColumn Column { get; internal set; }
        public object Value { get; internal set; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; internal set; }
        public int GroupRowHandle { get; internal set; }
        public bool IsForGroupRow { get { return false; } }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Graphics Graphics { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public object CellValue { get; internal set; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; internal set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowAddRows { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public DevExpress.Utils.DefaultBoolean AllowDeleteRows { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool FocusLeaveOnTab { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
        public bool AllowFixedGroups { get; set; }
        public bool AllowPixelScrolling { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowGroupExpandAnimation { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; } = true;
        public bool SmartVertScrollBar { get; set; }
        public bool AutoUpdateTotalSummary { get; set; } = true;
        public bool AllowPartialRedrawOnScrolling { get; set; }
    }
    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
        public DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode MultiSelectMode { get; set; }
        public bool ShowCheckBoxSelectorInColumnHeader { get; set; }
        public bool CheckBoxSelectorColumnWidth { get; set; }
    }
    public class ColumnViewOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool AllowCellMerge { get; set; }
        public bool ShowPreview { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowPreviewRowLines { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ShowViewCaption { get; set; }
        public bool ShowBands { get; set; } = true;
        public bool ShowCardCaption { get; set; } = true;
        public bool ShowCardExpandButton { get; set; } = true;
        public bool ShowEmptyFields { get; set; } = true;
        public bool ShowFieldHints { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public bool ShowQuickCustomizeButton { get; set; } = true;
        public bool ShowHeaderPanel { get; set; } = true;
        public bool ShowCardLines { get; set; } = true;
        public bool ShowFilterPanel { get; set; }
        public bool ShowFilterHeaders { get; set; }
        public bool ShowFieldCaptions { get; set; } = true;
        public bool AutoWidth { get; set; }
        public bool ShowFilterPanelMode2 { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool AllowHtmlDrawGroups { get; set; }
        public bool ShowFieldHeaders { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public DevExpress.XtraGrid.Views.Grid.NewItemRowPosition NewItemRowPosition { get; set; }
        public DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GroupDrawMode GroupDrawMode { get; set; }
        public DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle FocusRectStyle { get; set; }
        public DevExpress.XtraGrid.Views.Layout.LayoutViewMode ViewMode { get; set; }
        public DevExpress.XtraGrid.Views.Layout.CardArrangeRule CardArrangeRule { get; set; }
        public DevExpress.XtraGrid.Views.Layout.PartialCardsMode PartialCardWrapThreshold { get; set; }
        public Size CardMinSize { get; set; }
        public int CardsAlignment { get; set; }
        public int HeaderFilterButtonShowMode { get; set; }
        public int AnimationType { get; set; }
        public int RowHeight { get; set; }
        public int GroupFooterShowMode { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowButtons { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
    }
    public enum ShowButtonModeEnum { Default = 0, ShowAlways = 1, ShowForFocusedRow = 2, ShowForFocusedCell = 3, ShowOnlyInEditor = 4 }
    public enum ShowFilterPanelMode { Default = 0, ShowAlways = 1, Never = 2 }
    public class ColumnViewOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowBandResizing { get; set; } = true;
        public bool AllowChangeColumnParent { get; set; }
        public bool AllowChangeBandParent { get; set; }
        public bool AllowDrag { get; set; }
        public bool AllowDrop { get; set; }
        public bool AllowInplaceEditor { get; set; } = true;
        public bool ShowBandsInCustomizationForm { get; set; } = true;
        public bool AllowFieldHiding { get; set; } = true;
        public bool AllowCustomizeCards { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowSortCards { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public DevExpress.Utils.DefaultBoolean AllowFilterCards { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public bool ShowGroupCardCaptions { get; set; } = true;
        public bool ShowGroupCards { get; set; } = true;
        public bool ShowGroupFields { get; set; } = true;
        public bool ShowGroupHiddenItems { get; set; } = true;
        public bool ShowGroupLayout { get; set; } = true;
        public bool ShowGroupLayoutTreeView { get; set; } = true;
        public bool ShowGroupView { get; set; } = true;
        public bool ShowResetShrinkButtons { get; set; } = true;
        public bool ShowSaveLoadLayoutButtons { get; set; } = true;
        public bool UseAdvancedRuntimeCustomization { get; set; }
    }
    public class ColumnViewOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool UseTabKey { get; set; } = true;
        public bool UseOfficePageNavigation { get; set; } = true;
    }
    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public string FindNullPrompt { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public string FindFilterColumns { get; set; } = "*";
        public int FindDelay { get; set; } = 1000;
        public bool AllowFindPanel { get; set; } = true;
        public bool HighlightFindResults { get; set; } = true;
    }
    public class ColumnViewOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public bool ShowGroupSummaryEditorItem { get; set; }
        public bool ShowAddNewSummaryItem { get; set; }
        public bool ShowSplitItem { get; set; } = true;
    }
    public class ColumnViewOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool ExpandAllDetails { get; set; }
        public bool ExpandAllGroups { get; set; } = true;
        public bool PrintDetails { get; set; }
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool PrintPreview { get; set; }
        public bool PrintSelectedRowsOnly { get; set; }
        public bool UsePrintStyles { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool PrintFilterInfo { get; set; }
        public bool PrintBandHeader { get; set; } = true;
        public bool PrintCardCaption { get; set; } = true;
    }
    public class ColumnViewOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool AllowExpandEmptyDetails { get; set; }
        public bool SmartDetailExpand { get; set; } = true;
        public bool AllowZoomDetail { get; set; } = true;
        public bool AutoZoomDetail { get; set; }
    }
    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool ShowAllTableValuesInFilterPopup { get; set; }
        public bool UseNewCustomFilterDialog { get; set; }
    }
    public class ColumnViewOptionsHint
    {
        public bool ShowCellHints { get; set; } = true;
        public bool ShowColumnHeaderHints { get; set; } = true;
        public bool ShowFooterHints { get; set; } = true;
        public bool ShowBandHeaderHints { get; set; } = true;
    }
    public class ColumnViewOptionsLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreDataSettings { get; set; } = true;
        public bool StoreVisualOptions { get; set; } = true;
        public ColumnViewOptionsLayoutColumns Columns { get; } = new ColumnViewOptionsLayoutColumns();
    }
    public class ColumnViewOptionsLayoutColumns
    {
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
        public bool StoreLayout { get; set; } = true;
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
    }
    public class ColumnViewOptionsItemText
    {
        public int TextToControlDistance { get; set; }
        public bool AlignMode { get; set; }
    }
    public class ColumnViewOptionsClipboard
    {
        public DevExpress.Utils.DefaultBoolean CopyColumnHeaders { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public DevExpress.Utils.DefaultBoolean AllowCopy { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
    }

    public class ViewAppearances
    {
        readonly Dictionary<string, AppearanceObject> items = new Dictionary<string, AppearanceObject>();
        AppearanceObject Get(string n) { AppearanceObject a; if (!items.TryGetValue(n, out a)) items[n] = a = new AppearanceObject(); return a; }
        public AppearanceObject FocusedRow { get { return Get("FocusedRow"); } }
        public AppearanceObject FocusedCell { get { return Get("FocusedCell"); } }
        public AppearanceObject SelectedRow { get { return Get("SelectedRow"); } }
        public AppearanceObject HideSelectionRow { get { return Get("HideSelectionRow"); } }
        public AppearanceObject Row { get { return Get("Row"); } }
        public AppearanceObject EvenRow { get { return Get("EvenRow"); } }
        public AppearanceObject OddRow { get { return Get("OddRow"); } }
        public AppearanceObject HeaderPanel { get { return Get("HeaderPanel"); } }
        public AppearanceObject FooterPanel { get { return Get("FooterPanel"); } }
        public AppearanceObject GroupRow { get { return Get("GroupRow"); } }
        public AppearanceObject GroupPanel { get { return Get("GroupPanel"); } }
        public AppearanceObject GroupFooter { get { return Get("GroupFooter"); } }
        public AppearanceObject Preview { get { return Get("Preview"); } }
        public AppearanceObject Empty { get { return Get("Empty"); } }
        public AppearanceObject ViewCaption { get { return Get("ViewCaption"); } }
        public AppearanceObject TopNewRow { get { return Get("TopNewRow"); } }
        public AppearanceObject FilterPanel { get { return Get("FilterPanel"); } }
        public AppearanceObject HorzLine { get { return Get("HorzLine"); } }
        public AppearanceObject VertLine { get { return Get("VertLine"); } }
        public AppearanceObject BandPanel { get { return Get("BandPanel"); } }
        public AppearanceObject Card { get { return Get("Card"); } }
        public AppearanceObject CardCaption { get { return Get("CardCaption"); } }
        public AppearanceObject FocusedCardCaption { get { return Get("FocusedCardCaption"); } }
        public AppearanceObject SelectedCardCaption { get { return Get("SelectedCardCaption"); } }
        public AppearanceObject FieldCaption { get { return Get("FieldCaption"); } }
        public AppearanceObject FieldValue { get { return Get("FieldValue"); } }
        public AppearanceObject FieldEditingValue { get { return Get("FieldEditingValue"); } }
        public AppearanceObject EmptySpace { get { return Get("EmptySpace"); } }
        public AppearanceObject ColumnFilterButton { get { return Get("ColumnFilterButton"); } }
        public AppearanceObject ColumnFilterButtonActive { get { return Get("ColumnFilterButtonActive"); } }
        public AppearanceObject DetailTip { get { return Get("DetailTip"); } }
        public AppearanceObject FixedLine { get { return Get("FixedLine"); } }
        public AppearanceObject GroupButton { get { return Get("GroupButton"); } }
        public AppearanceObject CustomizationFormHint { get { return Get("CustomizationFormHint"); } }
        public AppearanceObject RowSeparator { get { return Get("RowSeparator"); } }
        public AppearanceObject SelectionFrame { get { return Get("SelectionFrame"); } }
        public AppearanceObject SeparatorLine { get { return Get("SeparatorLine"); } }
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
        public string ViewCaption { get; set; }
        public object Tag { get; set; }
        public virtual ViewAppearances Appearance { get; } = new ViewAppearances();
        public ViewAppearances AppearancePrint { get; } = new ViewAppearances();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public string PaintStyleName { get; set; }
        public object Images { get; set; }
        public int DetailHeight { get; set; }
        public bool IsLevelDefault { get { return true; } }
        public string LevelName { get; set; }
        public BaseView ParentView { get { return null; } }
        public bool IsFocusedView { get { return true; } }
        public bool IsDetailView { get { return false; } }
        public bool IsDefaultState { get { return true; } }
        public bool IsEditing { get; protected set; }
        public bool IsInitialized { get { return true; } }
        public bool Editable { get { return true; } }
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
        public void BeginDataUpdate() { BeginUpdate(); }
        public void EndDataUpdate() { EndUpdate(); }
        public void BeginSort() { BeginUpdate(); }
        public void EndSort() { EndUpdate(); }
        public virtual void LayoutChanged() { }
        public void Invalidate() { GridControl?.Invalidate(); }
        public virtual void RefreshData() { }
        public virtual void PopulateColumns() { }
        public void Focus() { GridControl?.Focus(); }
        public void ShowPrintPreview() { GridControl?.ShowPrintPreview(); }
        public void ShowRibbonPrintPreview() { GridControl?.ShowPrintPreview(); }
        public void Print() { GridControl?.Print(); }
        public void PrintDialog() { GridControl?.PrintDialog(); }

        internal virtual List<string[]> GetDocumentRows() { return new List<string[]>(); }
        public void ExportToXls(string path) { TextDocument.Export(GetDocumentRows(), path, "xls"); }
        public void ExportToXls(string path, XlsExportOptions options) { ExportToXls(path); }
        public void ExportToXlsx(string path) { TextDocument.Export(GetDocumentRows(), path, "xlsx"); }
        public void ExportToXlsx(string path, XlsxExportOptions options) { ExportToXlsx(path); }
        public void ExportToPdf(string path) { TextDocument.Export(GetDocumentRows(), path, "pdf"); }
        public void ExportToHtml(string path) { TextDocument.Export(GetDocumentRows(), path, "html"); }
        public void ExportToMht(string path) { TextDocument.Export(GetDocumentRows(), path, "mht"); }
        public void ExportToRtf(string path) { TextDocument.Export(GetDocumentRows(), path, "rtf"); }
        public void ExportToText(string path) { TextDocument.Export(GetDocumentRows(), path, "txt"); }
        public void ExportToCsv(string path) { TextDocument.Export(GetDocumentRows(), path, "csv"); }
        public void ExportToXls(Stream stream) { TextDocument.Export(GetDocumentRows(), stream, "xls"); }
        public void ExportToXlsx(Stream stream) { TextDocument.Export(GetDocumentRows(), stream, "xlsx"); }

        public DevExpress.XtraGrid.Export.BaseExportLink CreateExportLink(DevExpress.XtraExport.IExportProvider provider)
        {
            return new DevExpress.XtraGrid.Export.GridViewExportLink(this, provider);
        }

        // layout: column order, widths and visibility
        public virtual void SaveLayoutToXml(string path) { using (FileStream fs = File.Create(path)) SaveLayoutToStream(fs); }
        public virtual void RestoreLayoutFromXml(string path) { if (File.Exists(path)) using (FileStream fs = File.OpenRead(path)) RestoreLayoutFromStream(fs); }
        public virtual void SaveLayoutToStream(Stream stream) { }
        public virtual void RestoreLayoutFromStream(Stream stream) { }
        public void SaveLayoutToRegistry(string path) { }
        public void RestoreLayoutFromRegistry(string path) { }
    }

    /// <summary>A view over rows and columns: the data work of every grid view.</summary>
    public class ColumnView : BaseView
    {
        IList list;
        int focused = GridControl.InvalidRowHandle;
        readonly SortedSet<int> selected = new SortedSet<int>();
        bool syncing;
        GridColumn focusedColumn;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }
        public ColumnView(GridControl grid) : this() { GridControl = grid; }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new DevExpress.XtraGrid.Views.Grid.GridOptionsSelection();
        public DevExpress.XtraGrid.Views.Grid.GridOptionsView OptionsView { get; } = new DevExpress.XtraGrid.Views.Grid.GridOptionsView();
        public ColumnViewOptionsCustomization OptionsCustomization { get; } = new ColumnViewOptionsCustomization();
        public ColumnViewOptionsNavigation OptionsNavigation { get; } = new ColumnViewOptionsNavigation();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public ColumnViewOptionsMenu OptionsMenu { get; } = new ColumnViewOptionsMenu();
        public ColumnViewOptionsPrint OptionsPrint { get; } = new ColumnViewOptionsPrint();
        public ColumnViewOptionsDetail OptionsDetail { get; } = new ColumnViewOptionsDetail();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public ColumnViewOptionsHint OptionsHint { get; } = new ColumnViewOptionsHint();
        public ColumnViewOptionsLayout OptionsLayout { get; } = new ColumnViewOptionsLayout();
        public ColumnViewOptionsItemText OptionsItemText { get; } = new ColumnViewOptionsItemText();
        public ColumnViewOptionsClipboard OptionsClipboard { get; } = new ColumnViewOptionsClipboard();
        public string ActiveFilterString { get; set; }
        public bool ActiveFilterEnabled { get; set; } = true;
        public string NewItemRowText { get; set; }
        public string GroupPanelText { get; set; }
        public string GroupFormat { get; set; }
        public string PreviewFieldName { get; set; }
        public int PreviewLineCount { get; set; }
        public int RowHeight { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public int FooterPanelHeight { get; set; }
        public int GroupRowHeight { get; set; }
        public int IndicatorWidth { get; set; }
        public int HorzScrollStep { get; set; }
        public int LevelIndent { get; set; }
        public int PreviewIndent { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridGroupSummaryItemCollectionEx GroupSummary { get; } = new DevExpress.XtraGrid.Views.Grid.GridGroupSummaryItemCollectionEx();
        public int GroupCount { get; set; }
        public DevExpress.XtraGrid.Views.Base.ViewAppearances PaintAppearance { get { return Appearance; } }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event SelectionChangedEventHandler SelectionChanged;
        public event RowObjectEventHandler RowUpdated;
        public event ValidateRowEventHandler ValidateRow;
        public event InitNewRowEventHandler InitNewRow;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler ColumnPositionChanged;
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
        public void PopulateColumns(object dataSource) { PopulateColumns(); }
        public virtual GridColumn CreateColumn() { return new GridColumn(); }
        public GridColumn GetVisibleColumn(int visibleIndex) { return VisibleColumns.ElementAtOrDefault(visibleIndex); }
        public IList<GridColumn> VisibleColumns { get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); } }

        public override void EndUpdate() { base.EndUpdate(); if (updateCount == 0) SyncGrid(); }
        public override void EndInit() { base.EndInit(); if (updateCount == 0) SyncGrid(); }
        internal void ColumnsChanged() { if (updateCount == 0) SyncGrid(); }
        public override void RefreshData() { SyncGrid(); }
        public void RefreshRow(int rowHandle) { GridControl?.Grid.InvalidateRow(rowHandle); }
        public void RefreshRowCell(int rowHandle, GridColumn column) { RefreshRow(rowHandle); }
        public override void LayoutChanged() { SyncGrid(); }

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
                default: return null;
            }
        }

        // ---- rows ----
        public int RowCount { get { return list == null ? 0 : list.Count; } }
        public int DataRowCount { get { return RowCount; } }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }
        public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle; }
        public bool IsFirstRow { get { return focused == 0; } }
        public bool IsLastRow { get { return focused == RowCount - 1; } }
        public int GetRowHandle(int listSourceRowIndex) { return IsValidRowHandle(listSourceRowIndex) ? listSourceRowIndex : GridControl.InvalidRowHandle; }
        public int GetDataSourceRowIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? rowHandle : -1; }
        public int GetVisibleIndex(int rowHandle) { return rowHandle; }
        public int GetVisibleRowHandle(int visibleIndex) { return IsValidRowHandle(visibleIndex) ? visibleIndex : GridControl.InvalidRowHandle; }
        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; i < RowCount; i++) if (Equals(Convert.ToString(GetRowCellValue(i, fieldName)), Convert.ToString(value))) return i;
            return GridControl.InvalidRowHandle;
        }
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int i = Math.Max(0, startRowHandle); i < RowCount; i++) if (Equals(Convert.ToString(GetRowCellValue(i, column)), Convert.ToString(value))) return i;
            return GridControl.InvalidRowHandle;
        }

        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? list[rowHandle] : null; }
        public DataRow GetDataRow(int rowHandle) { return GridDataHelper.DataRowOf(GetRow(rowHandle)); }
        public object GetFocusedRow() { return GetRow(focused); }
        public DataRow GetFocusedDataRow() { return GetDataRow(focused); }
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            if (column.UnboundType != UnboundColumnType.Bound && CustomUnboundColumnData != null && IsValidRowHandle(rowHandle))
            {
                CustomUnboundColumnDataEventArgs e = new CustomUnboundColumnDataEventArgs(column, rowHandle, GetRow(rowHandle), true);
                CustomUnboundColumnData(this, e);
                return e.Value;
            }
            return GetRowCellValue(rowHandle, column.FieldName);
        }
        public object GetRowCellValue(int rowHandle, string fieldName) { return GridDataHelper.GetValue(GetRow(rowHandle), fieldName); }
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) { return GetRowCellValue(listSourceRowIndex, fieldName); }
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) { return GetRowCellValue(listSourceRowIndex, column); }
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
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { GridColumn c = Columns[fieldName]; return c != null ? GetRowCellDisplayText(rowHandle, c) : Convert.ToString(GetRowCellValue(rowHandle, fieldName)); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(focused, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focused, fieldName); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(focused, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(focused, fieldName); }
        public object GetFocusedValue() { return focusedColumn == null ? null : GetFocusedRowCellValue(focusedColumn); }
        public string GetFocusedDisplayText() { return focusedColumn == null ? "" : GetFocusedRowCellDisplayText(focusedColumn); }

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
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(focused, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(focused, fieldName, value); }
        public void SetFocusedValue(object value) { if (focusedColumn != null) SetFocusedRowCellValue(focusedColumn, value); }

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
        public void AddNewRow()
        {
            if (list is IBindingList bl && bl.AllowNew)
            {
                object r = bl.AddNew();
                if (r is DataRowView drv) drv.EndEdit();
                int h = list.IndexOf(r);
                InitNewRow?.Invoke(this, new InitNewRowEventArgs(h));
                AfterRowsChanged();
                FocusedRowHandle = h;
            }
        }
        void AfterRowsChanged()
        {
            selected.Clear();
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
        public bool PostEditor() { GridControl?.Grid.EndEdit(); return true; }
        public void CloseEditor() { GridControl?.Grid.EndEdit(); }
        public void HideEditor() { GridControl?.Grid.CancelEdit(); }
        public void ShowEditor() { GridControl?.Grid.BeginEdit(true); }
        public void CancelUpdateCurrentRow() { GridControl?.Grid.CancelEdit(); }
        public DevExpress.XtraEditors.BaseEdit ActiveEditor { get { return null; } }

        // ---- focus ----
        public int FocusedRowHandle
        {
            get { return focused; }
            set { SetFocused(value, true); }
        }
        void SetFocused(int value, bool moveGrid)
        {
            if (value != GridControl.InvalidRowHandle && value != GridControl.NewItemRowHandle && RowCount > 0) value = Math.Max(0, Math.Min(value, RowCount - 1));
            else if (RowCount == 0) value = GridControl.InvalidRowHandle;
            if (value == focused) return;
            int prev = focused;
            focused = value;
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
        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set { GridColumn p = focusedColumn; focusedColumn = value; if (p != value) FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(p, value)); }
        }
        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { if (focused >= 0 && focused < RowCount - 1) FocusedRowHandle = focused + 1; }
        public void MovePrev() { if (focused > 0) FocusedRowHandle = focused - 1; }
        public void MoveBy(int delta) { FocusedRowHandle = focused + delta; }
        public void MakeRowVisible(int rowHandle) { }
        public void MakeRowVisible(int rowHandle, bool invalidate) { }
        public int TopRowIndex { get; set; }

        // ---- selection ----
        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect) return IsValidRowHandle(focused) ? new[] { focused } : new int[0];
            if (selected.Count == 0 && IsValidRowHandle(focused)) return new[] { focused };
            return selected.Where(IsValidRowHandle).ToArray();
        }
        public bool IsRowSelected(int rowHandle) { return GetSelectedRows().Contains(rowHandle); }
        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            if (!OptionsSelection.MultiSelect) { FocusedRowHandle = rowHandle; return; }
            selected.Add(rowHandle);
            SyncSelection();
        }
        public void UnselectRow(int rowHandle)
        {
            if (selected.Count == 0 && IsValidRowHandle(focused)) selected.Add(focused);
            selected.Remove(rowHandle);
            SyncSelection();
        }
        public void SelectRows(int startRowHandle, int endRowHandle)
        {
            for (int i = Math.Min(startRowHandle, endRowHandle); i <= Math.Max(startRowHandle, endRowHandle); i++) if (IsValidRowHandle(i)) selected.Add(i);
            SyncSelection();
        }
        public void SelectRange(int startRowHandle, int endRowHandle) { SelectRows(startRowHandle, endRowHandle); }
        public void ClearSelection() { selected.Clear(); SyncSelection(); }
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

        // ---- sorting / filtering ----
        public void ClearSorting() { SortInfo.Clear(); if (list is DataView dv) dv.Sort = ""; SyncGrid(); }
        public void ClearColumnsFilter() { ActiveFilterString = ""; if (list is DataView dv) dv.RowFilter = ""; AfterRowsChanged(); SyncGrid(); }
        public void ApplyFindFilter(string text) { }
        public void SortColumn(GridColumn column, ColumnSortOrder order) { SortInfo.Clear(); SortInfo.AddRange(new[] { new GridColumnSortInfo(column, order) }); SyncGrid(); }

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

        public void CopyToClipboard()
        {
            List<GridColumn> cols = VisibleColumns.ToList();
            Clipboard.SetText(string.Join("\r\n", GetSelectedRows().Select(h => string.Join("\t", cols.Select(c => GetRowCellDisplayText(h, c))))));
        }

        // ---- layout ----
        public override void SaveLayoutToStream(Stream stream)
        {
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

    public enum ScrollVisibility { Auto = 0, Always = 1, Never = 2 }
    [Flags] public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1, LiveHorzScroll = 2 }

    public class CustomUnboundColumnDataEventArgs : EventArgs
    {
        public CustomUnboundColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, bool isGetData) { Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; IsGetData = isGetData; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public bool IsGetData { get; }
        public bool IsSetData { get { return !IsGetData; } }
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

    public enum GridMultiSelectMode { RowSelect = 0, CellSelect = 1, CheckBoxRowSelect = 2 }
    public enum NewItemRowPosition { None = 0, Top = 1, Bottom = 2 }
    public enum GroupDrawMode { Default = 0, Standard = 1, Office2003 = 2, Office = 3 }
    public enum DrawFocusRectStyle { None = 0, CellFocus = 1, RowFocus = 2, RowFullFocus = 3 }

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
        public bool Handled { get; set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseButtons button, int clicks, int x, int y, int rowHandle) : base(button, clicks, x, y, 0) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object CellValue { get { return Column?.View?.GetRowCellValue(RowHandle, Column); } }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public GridColumn Column { get; internal set; }
        public Graphics Graphics { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public bool Handled { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; internal set; }
    }
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public bool Handled { get; set; }
        public Graphics Graphics { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.IndicatorObjectInfoArgs Info { get; } = new DevExpress.XtraGrid.Views.Grid.ViewInfo.IndicatorObjectInfoArgs();
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public GridMenuType MenuType { get; internal set; }
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo HitInfo { get; internal set; }
        public Point Point { get; internal set; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public enum GridMenuType { User = 0, Column = 1, Group = 2, Summary = 3, Row = 4 }

    /// <summary>The table view.</summary>
    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) : base(grid) { }
        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event RowCellStyleEventHandler RowCellStyle { add { RowCellStyleHandlers += value; } remove { RowCellStyleHandlers -= value; } }
        public event RowStyleEventHandler RowStyle { add { RowStyleHandlers += value; } remove { RowStyleHandlers -= value; } }
        public event RowCellCustomDrawEventHandler CustomDrawCell2;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event EventHandler CustomDrawFooterCell;
        public event EventHandler CustomDrawGroupRow;
        public event EventHandler CustomSummaryCalculate;
        public event EventHandler MasterRowExpanded;
        public event EventHandler MasterRowGetChildList;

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
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        public bool IsGroupRow(int rowHandle) { return false; }
        public int GetParentRowHandle(int rowHandle) { return GridControl.InvalidRowHandle; }
        public int GetChildRowCount(int rowHandle) { return 0; }
        public int GetChildRowHandle(int rowHandle, int childIndex) { return GridControl.InvalidRowHandle; }
        public bool GetRowExpanded(int rowHandle) { return true; }
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ExpandMasterRow(int rowHandle) { }
        public void CollapseMasterRow(int rowHandle) { }
        public void ExpandGroupRow(int rowHandle) { }
        public void BestFitColumns() { }
        public void BestFitColumns(bool fast) { }
        public void ShowCustomization() { ColumnsCustomization(); }
        public void HideCustomization() { }
        public void ShowFilterEditor(GridColumn column) { }
        public void ShowFindPanel() { }
        public void HideFindPanel() { }
        public void ShowColumnsCustomization() { ColumnsCustomization(); }

        /// <summary>A window listing the columns with check boxes for their visibility.</summary>
        public void ColumnsCustomization()
        {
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
        public bool IsValid { get { return View != null; } }
        public bool InRow { get { return RowHandle >= 0 && (HitTest == GridHitTest.RowCell || HitTest == GridHitTest.Row || HitTest == GridHitTest.RowIndicator); } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InDataRow { get { return InRow; } }
        public bool InGroupRow { get { return false; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel; } }
        public bool InFooter { get { return HitTest == GridHitTest.Footer; } }
        public bool InGroupPanel { get { return HitTest == GridHitTest.GroupPanel; } }
        public bool InFilterPanel { get { return HitTest == GridHitTest.FilterPanel; } }
        public bool InGroupColumn { get { return false; } }
    }
    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; } = -1;
    }
    public class GridViewInfo { }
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
        public int RowCount { get; set; } = 1;
        public int MinWidth { get; set; }
        public object Tag { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridBandOptions OptionsBand { get; } = new GridBandOptions();
        public BandedGridColumnCollection Columns { get; }
        public GridBandCollection Children { get; }
        public DevExpress.XtraGrid.Columns.FixedStyle Fixed { get; set; }
        public int ImageIndex { get; set; } = -1;
    }
    public class GridBandOptions
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowPress { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }
    public class GridBandCollection : List<GridBand>
    {
        readonly BandedGridView view;
        internal GridBandCollection(BandedGridView view) { this.view = view; }
        public void AddRange(GridBand[] bands) { base.AddRange(bands); }
        public GridBand this[string name] { get { return this.FirstOrDefault(b => b.Name == name); } }
        public GridBand AddBand(string caption) { GridBand b = new GridBand { Caption = caption }; Add(b); return b; }
    }
    public class BandedGridColumnCollection : List<BandedGridColumn>
    {
        readonly GridBand band;
        internal BandedGridColumnCollection(GridBand band) { this.band = band; }
        public new void Add(BandedGridColumn c) { c.OwnerBand = band; base.Add(c); }
        public void AddRange(BandedGridColumn[] columns) { foreach (BandedGridColumn c in columns) Add(c); }
    }
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; set; }
        public int RowIndex { get; set; }
        public int ColVIndex { get; set; }
        public int RowCount { get; set; } = 1;
        public bool AutoFillDown { get; set; }
    }
    public class BandedGridOptionsView : DevExpress.XtraGrid.Views.Grid.GridOptionsView { }

    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this); }
        public BandedGridView(GridControl grid) : this() { GridControl = grid; }
        public GridBandCollection Bands { get; }
        public int BandPanelRowHeight { get; set; }
        public override GridColumn CreateColumn() { return new BandedGridColumn(); }
        public new DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo CalcHitInfo(Point pt)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo h = base.CalcHitInfo(pt);
            return new DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo(h);
        }
    }
    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }
        public AdvBandedGridView(GridControl grid) : base(grid) { }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class BandedGridHitInfo : DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo
    {
        public BandedGridHitInfo() { }
        internal BandedGridHitInfo(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo h) { RowHandle = h.RowHandle; Column = h.Column; HitTest = h.HitTest; HitPoint = h.HitPoint; View = h.View; }
        public DevExpress.XtraGrid.Views.BandedGrid.GridBand Band { get; internal set; }
        public bool InBandPanel { get { return false; } }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutViewMode { SingleRecord = 0, Row = 1, Column = 2, MultiRow = 3, MultiColumn = 4, Carousel = 5 }
    public enum CardArrangeRule { AllowPartialCards = 0, ShowWholeCards = 1 }
    public enum PartialCardsMode { Default = 0 }

    public class LayoutViewField : DevExpress.XtraLayout.LayoutControlItem
    {
        public string EditorPreferredWidth { get; set; }
        public LayoutViewColumn Column { get; set; }
    }
    public class LayoutViewCard : DevExpress.XtraLayout.LayoutControlGroup
    {
        public string CustomizationFormText { get; set; }
    }
    public class LayoutViewOptionsView : DevExpress.XtraGrid.Views.Grid.GridOptionsView { }

    /// <summary>The card layout view: the same rows shown as a table by the grid.</summary>
    public class LayoutView : GridView
    {
        public LayoutView() { }
        public LayoutView(GridControl grid) : base(grid) { }
        public LayoutViewCard TemplateCard { get; set; } = new LayoutViewCard();
        public Size CardMinSize { get; set; }
        public string CardCaptionFormat { get; set; }
        public override GridColumn CreateColumn() { return new LayoutViewColumn(); }
        public void ShowCustomizationForm() { ColumnsCustomization(); }
        public void HideCustomizationForm() { }
        public new DevExpress.XtraGrid.Views.Layout.ViewInfo.LayoutViewHitInfo CalcHitInfo(Point pt)
        {
            return new DevExpress.XtraGrid.Views.Layout.ViewInfo.LayoutViewHitInfo(base.CalcHitInfo(pt));
        }
    }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    public class LayoutViewHitInfo : DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo
    {
        public LayoutViewHitInfo() { }
        internal LayoutViewHitInfo(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo h) { RowHandle = h.RowHandle; Column = h.Column; HitTest = h.HitTest; HitPoint = h.HitPoint; View = h.View; }
        public bool InCard { get { return InRow; } }
        public bool InField { get { return InRowCell; } }
        public bool InFieldValue { get { return InRowCell; } }
        public bool InCardCaption { get { return false; } }
    }
}

namespace DevExpress.XtraGrid.Views.Layout.Handler { public class LayoutViewHandlerMarker { } }

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : GridView
    {
        public CardView() { }
        public CardView(GridControl grid) : base(grid) { }
        public int CardWidth { get; set; }
        public int CardInterval { get; set; }
        public string CardCaptionFormat { get; set; }
        public int MaximumCardColumns { get; set; } = -1;
        public int MaximumCardRows { get; set; } = -1;
    }
}

namespace DevExpress.XtraGrid.Views.Printing { public class PrintingMarker { } }

namespace DevExpress.XtraGrid.Localization
{
    public class GridLocalizer
    {
        public static GridLocalizer Active { get; set; } = new GridLocalizer();
        public virtual string GetLocalizedString(GridStringId id) { return id.ToString(); }
        public virtual string Language { get { return "English"; } }
    }
    public class GridResLocalizer : GridLocalizer { }
    public enum GridStringId { None = 0 }
}

namespace DevExpress.XtraGrid.Export
{
    public enum ExportPhase { None = 0, Link = 1, ExportLoop = 2, Demand = 3, Export = 4, Writing = 5 }

    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(ExportPhase phase, int position) { Phase = phase; Position = position; }
        public ExportPhase Phase { get; }
        public int Position { get; }
        public int Current { get { return Position; } }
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
        public bool ExpandAll { get; set; } = true;
        public bool ExportDetails { get; set; }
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
