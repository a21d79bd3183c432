// Stand-in for DevExpress (commercial UI suite, not served by any registry): XtraCharts (ChartControl holding
// series and points, drawn as lines), XtraPivotGrid (PivotGridControl summing the data-area field of its
// DataSource by the row and column fields, shown in a DataGridView), Spreadsheet/XtraSpreadsheet
// (SpreadsheetControl/Workbook/Worksheet/Cells with the real values of an .xls/.xlsx file read through the
// ExcelDataReader package; the spreadsheet ribbon items are plain bar items).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Line = 0, Bar = 1, Pie = 2, Point = 3, Area = 4 }

    public class SeriesPoint
    {
        public SeriesPoint() { }
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; }
        public object Argument { get; set; }
        public double[] Values { get; set; } = new double[0];
        public object Tag { get; set; }
    }
    public class SeriesPointCollection : List<SeriesPoint>
    {
    }
    public class SeriesLabelBase : ISupportInitialize
    {
        public bool Visible { get; set; } = true;
        public bool LineVisible { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class PointSeriesLabel : SeriesLabelBase { }
    public class SeriesViewBase : ISupportInitialize
    {
        public Color Color { get; set; } = Color.Empty;
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class LineSeriesView : SeriesViewBase { }

    public class SeriesBase
    {
        public SeriesLabelBase Label { get; set; } = new PointSeriesLabel();
        public SeriesViewBase View { get; set; } = new LineSeriesView();
        public string ArgumentDataMember { get; set; }
        public List<string> ValueDataMembers { get; } = new List<string>();
    }
    public class Series : SeriesBase, ISupportInitialize
    {
        public Series() { }
        /// <summary>
        /// The view type argument is ignored, so every series keeps a line view. In DevExpress this
        /// constructor gives the series a view of the named type, such as bar or pie.
        /// </summary>
        public Series(string name, ViewType viewType) { Name = name; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public object DataSource { get; set; }
        public object Tag { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>The points: those added by code, or one per row of the bound data.</summary>
        internal List<SeriesPoint> AllPoints(object chartSource)
        {
            IList rows = GridDataHelper.ResolveList(DataSource ?? chartSource, "");
            if (Points.Count > 0 || rows == null || string.IsNullOrEmpty(ArgumentDataMember) || ValueDataMembers.Count == 0) return Points;
            return rows.Cast<object>().Select(r => new SeriesPoint(GridDataHelper.GetValue(r, ArgumentDataMember), ValueDataMembers.Select(v => { double d; return double.TryParse(Convert.ToString(GridDataHelper.GetValue(r, v)), out d) ? d : 0; }).ToArray())).ToList();
        }
    }
    public class SeriesCollection : List<Series>
    {
        public void AddRange(Series[] series) { base.AddRange(series); }
    }
    public class AxisRange
    {
        public bool SideMarginsEnabled { get; set; } = true;
        public AxisRange ScrollingRange { get { return this; } }
    }
    public class AxisTitle
    {
        public string Text { get; set; }
        public bool Visible { get; set; }
    }
    public class Axis
    {
        public AxisRange Range { get; } = new AxisRange();
        public string VisibleInPanesSerializable { get; set; }
        public AxisTitle Title { get; } = new AxisTitle();
        public bool Visible { get; set; } = true;
    }
    public class Diagram : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }
    public class Legend
    {
        public bool Visible { get; set; } = true;
    }

    /// <summary>Draws its visible series as lines over their points, with a legend.</summary>
    public class ChartControl : Control, ISupportInitialize, DevExpress.XtraPrinting.ITextDocumentSource
    {
        public ChartControl() { DoubleBuffered = true; BackColor = Color.White; SetStyle(ControlStyles.ResizeRedraw, true); }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); if (value != null) Series.AddRange(value); Invalidate(); } }
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public Diagram Diagram { get; set; } = new XYDiagram();
        public Legend Legend { get; } = new Legend();
        public object DataSource { get; set; }
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
        public void RefreshData() { Invalidate(); }

        /// <summary>
        /// Every visible series is drawn as a line through the first value of each point, on a Y
        /// scale from zero to the largest value of any point. DevExpress draws each series by its
        /// own view type and diagram axes.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            List<Series> vis = Series.Where(s => s.Visible).ToList();
            List<List<SeriesPoint>> pts = vis.Select(s => s.AllPoints(DataSource)).ToList();
            Rectangle area = new Rectangle(40, 10, Math.Max(10, Width - 60 - (Legend.Visible ? 120 : 0)), Math.Max(10, Height - 40));
            g.DrawRectangle(Pens.Gray, area);
            double max = pts.SelectMany(p => p).SelectMany(p => p.Values).DefaultIfEmpty(1).Max();
            if (max <= 0) max = 1;
            Color[] colors = { Color.SteelBlue, Color.OrangeRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple };
            for (int s = 0; s < vis.Count; s++)
            {
                List<SeriesPoint> p = pts[s];
                Color c = vis[s].View.Color.IsEmpty ? colors[s % colors.Length] : vis[s].View.Color;
                using (Pen pen = new Pen(c, 2))
                {
                    PointF[] line = p.Select((q, i) => new PointF(area.Left + (p.Count == 1 ? area.Width / 2f : i * area.Width / (float)Math.Max(1, p.Count - 1)), area.Bottom - (float)((q.Values.FirstOrDefault()) / max * area.Height))).ToArray();
                    if (line.Length > 1) g.DrawLines(pen, line);
                    for (int i = 0; i < line.Length; i++)
                    {
                        g.FillEllipse(new SolidBrush(c), line[i].X - 3, line[i].Y - 3, 6, 6);
                        if (vis[s].Label.Visible) g.DrawString(p[i].Values.FirstOrDefault().ToString(CultureInfo.CurrentCulture), Font, Brushes.Black, line[i].X + 2, line[i].Y - 14);
                        if (s == 0) g.DrawString(Convert.ToString(p[i].Argument), Font, Brushes.DimGray, line[i].X - 10, area.Bottom + 4);
                    }
                }
                if (Legend.Visible) { g.FillRectangle(new SolidBrush(c), Width - 110, 12 + s * 18, 10, 10); g.DrawString(vis[s].Name, Font, Brushes.Black, Width - 96, 10 + s * 18); }
            }
        }

        public List<string[]> GetDocumentRows()
        {
            List<string[]> rows = new List<string[]>();
            foreach (Series s in Series.Where(x => x.Visible))
            {
                rows.Add(new[] { s.Name });
                foreach (SeriesPoint p in s.AllPoints(DataSource)) rows.Add(new[] { Convert.ToString(p.Argument), string.Join(", ", p.Values) });
            }
            return rows;
        }
        /// <summary>
        /// Prints the series names and their point values as text rows. In DevExpress, Print sends
        /// the drawn chart to the printer.
        /// </summary>
        public void Print() { DevExpress.XtraPrinting.TextDocument.Print(GetDocumentRows(), Name); }
    }
}

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea = 0, ColumnArea = 1, FilterArea = 2, DataArea = 3 }
    public enum PivotSortOrder { Ascending = 0, Descending = 1 }
    public enum PivotSummaryType { Count = 0, Sum = 1, Min = 2, Max = 3, Average = 4 }

    public class PivotGridFieldOptions
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }
    public class PivotGridField : Component
    {
        public PivotGridField() { }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public PivotArea Area { get; set; }
        public int AreaIndex { get; set; }
        public string GrandTotalText { get; set; }
        public PivotSortOrder SortOrder { get; set; }
        public PivotSummaryType SummaryType { get; set; } = PivotSummaryType.Sum;
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 100;
        public PivotGridFieldOptions Options { get; } = new PivotGridFieldOptions();
        public string GetCaption() { return Caption ?? FieldName; }
    }
    public class PivotGridFieldCollection : List<PivotGridField>
    {
        readonly PivotGridControl owner;
        internal PivotGridFieldCollection(PivotGridControl owner) { this.owner = owner; }
        public void AddRange(PivotGridField[] fields) { base.AddRange(fields); owner.RefreshData(); }
    }
    public class PivotGridOptionsView
    {
        public bool ShowFilterHeaders { get; set; } = true;
        public bool ShowColumnGrandTotals { get; set; } = true;
        public bool ShowRowGrandTotals { get; set; } = true;
    }
    public class PivotGridCells
    {
        readonly PivotGridControl owner;
        internal PivotGridCells(PivotGridControl owner) { this.owner = owner; }
        public int ColumnCount { get { return owner.ColumnKeys.Count; } }
    }

    /// <summary>Sums (or counts) the data-area field of the rows by the row-area and column-area fields.</summary>
    public class PivotGridControl : UserControl, ISupportInitialize, DevExpress.XtraPrinting.ITextDocumentSource
    {
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
        object dataSource;
        string dataMember = "";
        internal List<string> RowKeys = new List<string>();
        internal List<string> ColumnKeys = new List<string>();
        Dictionary<Tuple<string, string>, decimal> values = new Dictionary<Tuple<string, string>, decimal>();
        int updateCount;

        public PivotGridControl() { Fields = new PivotGridFieldCollection(this); Cells = new PivotGridCells(this); Controls.Add(grid); }
        public PivotGridFieldCollection Fields { get; }
        public PivotGridCells Cells { get; }
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public object DataSource { get { return dataSource; } set { dataSource = value; RefreshData(); } }
        public void BeginInit() { updateCount++; }
        public void EndInit() { if (updateCount > 0) updateCount--; RefreshData(); }

        List<PivotGridField> InArea(PivotArea a) { return Fields.Where(f => f.Visible && f.Area == a).OrderBy(f => f.AreaIndex).ToList(); }
        static string Key(object row, List<PivotGridField> fields) { return string.Join(" | ", fields.Select(f => Convert.ToString(GridDataHelper.GetValue(row, f.FieldName)))); }

        public void RefreshData()
        {
            if (updateCount > 0) return;
            IList rows = GridDataHelper.ResolveList(dataSource, dataMember);
            List<PivotGridField> rf = InArea(PivotArea.RowArea), cf = InArea(PivotArea.ColumnArea), df = InArea(PivotArea.DataArea);
            // Only the first visible data-area field is summarized. DevExpress shows cells for
            // each data-area field.
            PivotGridField data = df.FirstOrDefault();
            values = new Dictionary<Tuple<string, string>, decimal>();
            List<object> list = rows == null ? new List<object>() : rows.Cast<object>().ToList();
            // Several row-area or column-area fields are joined into one flat key, such as "A |
            // B". DevExpress nests them as a hierarchy of field values with subtotals.
            IEnumerable<string> rk = list.Select(r => Key(r, rf)).Distinct();
            IEnumerable<string> ck = list.Select(r => Key(r, cf)).Distinct();
            RowKeys = (rf.FirstOrDefault()?.SortOrder == PivotSortOrder.Descending ? rk.OrderByDescending(k => k) : rk.OrderBy(k => k)).ToList();
            ColumnKeys = (cf.FirstOrDefault()?.SortOrder == PivotSortOrder.Descending ? ck.OrderByDescending(k => k) : ck.OrderBy(k => k)).ToList();
            foreach (object r in list)
            {
                Tuple<string, string> k = Tuple.Create(Key(r, rf), Key(r, cf));
                decimal v = 1, d;
                if (data != null && data.SummaryType != PivotSummaryType.Count) v = decimal.TryParse(Convert.ToString(GridDataHelper.GetValue(r, data.FieldName)), out d) ? d : 0;
                decimal cur;
                values.TryGetValue(k, out cur);
                // Average falls through to the last branch and is summed like Sum, whereas
                // DevExpress averages the values. The grand totals below also add up the cells
                // whatever the summary type, where DevExpress applies the summary type to totals
                // too, for example taking the maximum for Max.
                values[k] = data == null || data.SummaryType == PivotSummaryType.Count || data.SummaryType == PivotSummaryType.Sum ? cur + v : data.SummaryType == PivotSummaryType.Max ? (values.ContainsKey(k) ? Math.Max(cur, v) : v) : data.SummaryType == PivotSummaryType.Min ? (values.ContainsKey(k) ? Math.Min(cur, v) : v) : cur + v;
            }
            grid.Columns.Clear();
            grid.Rows.Clear();
            grid.Columns.Add("row", string.Join(" | ", rf.Select(f => f.GetCaption())));
            foreach (string c in ColumnKeys) grid.Columns.Add("c" + grid.Columns.Count, c);
            bool total = OptionsView.ShowRowGrandTotals;
            if (total) grid.Columns.Add("total", cf.FirstOrDefault()?.GrandTotalText ?? "Grand Total");
            foreach (string r in RowKeys)
            {
                List<object> cells = new List<object> { r };
                cells.AddRange(ColumnKeys.Select(c => (object)ValueOf(r, c)));
                if (total) cells.Add(ColumnKeys.Sum(c => ValueOf(r, c)));
                grid.Rows.Add(cells.ToArray());
            }
            if (OptionsView.ShowColumnGrandTotals && RowKeys.Count > 0)
            {
                List<object> cells = new List<object> { rf.FirstOrDefault()?.GrandTotalText ?? "Grand Total" };
                cells.AddRange(ColumnKeys.Select(c => (object)RowKeys.Sum(r => ValueOf(r, c))));
                if (total) cells.Add(values.Values.Sum());
                grid.Rows.Add(cells.ToArray());
            }
        }
        decimal ValueOf(string r, string c) { decimal v; return values.TryGetValue(Tuple.Create(r, c), out v) ? v : 0; }

        public List<string[]> GetDocumentRows()
        {
            List<string[]> rows = new List<string[]> { grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray() };
            foreach (DataGridViewRow r in grid.Rows) rows.Add(r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray());
            return rows;
        }
        public void Print() { DevExpress.XtraPrinting.TextDocument.Print(GetDocumentRows(), Name); }
    }
}

namespace DevExpress.XtraPivotGrid.Localization
{
    public class PivotGridLocalizer
    {
        public static PivotGridLocalizer Active { get; set; } = new PivotGridResLocalizer();
    }
    public class PivotGridResLocalizer : PivotGridLocalizer { }
}

namespace DevExpress.Spreadsheet
{
    /// <summary>A cell's value.</summary>
    public class CellValue
    {
        internal CellValue(object v) { Value = v; }
        internal object Value { get; }
        public bool IsEmpty { get { return Value == null || Value is DBNull || (Value is string s && s.Length == 0); } }
        public override string ToString() { return IsEmpty ? "" : Convert.ToString(Value, CultureInfo.CurrentCulture); }
    }

    public class Cell
    {
        readonly Worksheet sheet;
        internal Cell(Worksheet sheet, int row, int column) { this.sheet = sheet; RowIndex = row; ColumnIndex = column; }
        public int RowIndex { get; }
        public int ColumnIndex { get; }
        public CellValue Value { get { return new CellValue(sheet.Raw(RowIndex, ColumnIndex)); } set { sheet.Set(RowIndex, ColumnIndex, value?.Value); } }
        public string DisplayText
        {
            get
            {
                object v = sheet.Raw(RowIndex, ColumnIndex);
                // Dates show as a short date or as current-culture text, and other values as
                // current-culture text, with no cell number format applied. In DevExpress,
                // DisplayText follows the cell's number format.
                if (v is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString(CultureInfo.CurrentCulture);
                return v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
            }
        }
    }

    /// <summary>A range of cells; the whole sheet's range has 16384 columns and 1048576 rows.</summary>
    public class CellRange
    {
        readonly Worksheet sheet;
        readonly int top, left, rows, cols;
        internal CellRange(Worksheet sheet, int top, int left, int rows, int cols) { this.sheet = sheet; this.top = top; this.left = left; this.rows = rows; this.cols = cols; }
        public int ColumnCount { get { return cols; } }
        public Cell this[int index] { get { return new Cell(sheet, top + index / cols, left + index % cols); } }
    }

    public class Row
    {
        readonly Worksheet sheet;
        internal Row(Worksheet sheet, int index) { this.sheet = sheet; Index = index; }
        public int Index { get; }
        public Cell this[int column] { get { return new Cell(sheet, Index, column); } }
    }
    public class RowCollection
    {
        readonly Worksheet sheet;
        internal RowCollection(Worksheet sheet) { this.sheet = sheet; }
        public Row this[int index] { get { return new Row(sheet, index); } }
    }

    /// <summary>A sheet: the values read from the file.</summary>
    public class Worksheet
    {
        internal readonly DataTable Data;
        internal Worksheet(DataTable data, string name) { Data = data; Name = name; }
        public string Name { get; set; }
        public CellRange Cells { get { return new CellRange(this, 0, 0, 1048576, 16384); } }
        public RowCollection Rows { get { return new RowCollection(this); } }
        internal object Raw(int row, int column)
        {
            return row >= 0 && row < Data.Rows.Count && column >= 0 && column < Data.Columns.Count ? Data.Rows[row][column] : null;
        }
        internal void Set(int row, int column, object value)
        {
            while (Data.Columns.Count <= column) Data.Columns.Add("C" + Data.Columns.Count, typeof(object));
            while (Data.Rows.Count <= row) Data.Rows.Add(Data.NewRow());
            Data.Rows[row][column] = value ?? DBNull.Value;
        }
    }
    public class WorksheetCollection : List<Worksheet>
    {
    }

    public interface IWorkbook
    {
        WorksheetCollection Worksheets { get; }
        bool LoadDocument(string fileName);
    }

    /// <summary>A workbook read from an .xls/.xlsx file (ExcelDataReader) or a .csv file.</summary>
    public class Workbook : IWorkbook, IDisposable
    {
        public WorksheetCollection Worksheets { get; } = new WorksheetCollection();
        public bool LoadDocument(string fileName)
        {
            Worksheets.Clear();
            if (string.Equals(Path.GetExtension(fileName), ".csv", StringComparison.OrdinalIgnoreCase))
            {
                DataTable t = new DataTable("Sheet1");
                foreach (string line in File.ReadAllLines(fileName))
                {
                    // Each line is split at every comma with no handling of quotes, and every
                    // value stays a string. The DevExpress CSV import honours quoted fields and
                    // converts numbers and dates.
                    string[] parts = line.Split(',');
                    while (t.Columns.Count < parts.Length) t.Columns.Add("C" + t.Columns.Count, typeof(object));
                    t.Rows.Add(parts.Cast<object>().ToArray());
                }
                Worksheets.Add(new Worksheet(t, t.TableName));
                return true;
            }
            using (FileStream fs = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (ExcelDataReader.IExcelDataReader reader = ExcelDataReader.ExcelReaderFactory.CreateReader(fs))
            {
                do
                {
                    DataTable t = new DataTable(reader.Name);
                    while (reader.Read())
                    {
                        while (t.Columns.Count < reader.FieldCount) t.Columns.Add("C" + t.Columns.Count, typeof(object));
                        object[] vals = new object[t.Columns.Count];
                        for (int i = 0; i < reader.FieldCount; i++) vals[i] = reader.GetValue(i) ?? DBNull.Value;
                        t.Rows.Add(vals);
                    }
                    Worksheets.Add(new Worksheet(t, reader.Name));
                } while (reader.NextResult());
            }
            return true;
        }
        public void Dispose() { }
    }
}

namespace DevExpress.XtraSpreadsheet
{
    using DevExpress.Spreadsheet;

    public class SpreadsheetOptions
    {
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
    }

    /// <summary>Shows the first sheet of the loaded document in a DataGridView.</summary>
    public class SpreadsheetControl : UserControl
    {
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
        readonly Workbook document = new Workbook();
        public SpreadsheetControl() { Controls.Add(grid); }
        public IWorkbook Document { get { return document; } }
        public SpreadsheetOptions Options { get; } = new SpreadsheetOptions();
        /// <summary>
        /// Only the first sheet is shown, read-only, in a DataGridView, with no sheet tabs, editing
        /// or formulas. The DevExpress control is an editable spreadsheet with all of these.
        /// </summary>
        public bool LoadDocument(string fileName)
        {
            bool ok = document.LoadDocument(fileName);
            grid.DataSource = document.Worksheets.FirstOrDefault()?.Data;
            DocumentLoaded?.Invoke(this, EventArgs.Empty);
            return ok;
        }
        public event EventHandler DocumentLoaded;
    }
}

namespace DevExpress.XtraSpreadsheet.UI
{
    // The spreadsheet ribbon's items: plain bar items (the code declares them, the stand-in sheet is read-only).
    public class SpreadsheetCommandBarButtonItem : BarButtonItem { public string CommandName { get; set; } }
    public class SpreadsheetCommandBarCheckItem : BarCheckItem { public string CommandName { get; set; } }
    public class SpreadsheetCommandBarSubItem : BarSubItem { public string CommandName { get; set; } }
    public class SpreadsheetCommandBarButtonGalleryDropDownItem : SpreadsheetCommandBarButtonItem { }
    public class ChangeFontNameItem : BarEditItem { }
    public class ChangeFontSizeItem : BarEditItem { }
    public class ChangeBorderLineColorItem : SpreadsheetCommandBarButtonItem { }
    public class ChangeBorderLineStyleItem : SpreadsheetCommandBarButtonItem { }
    public class ChangeCellFillColorItem : SpreadsheetCommandBarButtonItem { }
    public class ChangeFontColorItem : SpreadsheetCommandBarButtonItem { }
    public class ChangeNumberFormatItem : BarEditItem { }
    public class GalleryFormatAsTableItem : SpreadsheetCommandBarButtonItem { }
    public class ChangeStyleItem : SpreadsheetCommandBarButtonItem { }
    public class ChangeSheetTabColorItem : SpreadsheetCommandBarButtonItem { }
    public class PageSetupPaperKindItem : SpreadsheetCommandBarSubItem { }
    public class FunctionsFinancialItem : SpreadsheetCommandBarSubItem { }
    public class FunctionsLogicalItem : SpreadsheetCommandBarSubItem { }
    public class FunctionsTextItem : SpreadsheetCommandBarSubItem { }
    public class FunctionsDateAndTimeItem : SpreadsheetCommandBarSubItem { }
    public class FunctionsLookupAndReferenceItem : SpreadsheetCommandBarSubItem { }
    public class FunctionsMathAndTrigonometryItem : SpreadsheetCommandBarSubItem { }
    public class FunctionsStatisticalItem : SpreadsheetCommandBarSubItem { }
    public class FunctionsEngineeringItem : SpreadsheetCommandBarSubItem { }
    public class FunctionsInformationItem : SpreadsheetCommandBarSubItem { }
    public class FunctionsCompatibilityItem : SpreadsheetCommandBarSubItem { }
    public class FunctionsWebItem : SpreadsheetCommandBarSubItem { }
    public class DefinedNameListItem : SpreadsheetCommandBarSubItem { }
    public class RenameTableItemCaption : BarStaticItem { }
    public class RenameTableItem : BarEditItem { }
    public class GalleryPivotStylesItem : SpreadsheetCommandBarButtonItem { }
    public class SpreadsheetBarController : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class SpreadsheetBar : Bar { }
    public class CommonBar : SpreadsheetBar { }
    public class ClipboardBar : SpreadsheetBar { }
    public class FontBar : SpreadsheetBar { }
    public class AlignmentBar : SpreadsheetBar { }
    public class NumberBar : SpreadsheetBar { }
    public class StylesBar : SpreadsheetBar { }
    public class CellsBar : SpreadsheetBar { }
    public class EditingBar : SpreadsheetBar { }
    public class PageSetupBar : SpreadsheetBar { }
    public class PageSetupShowBar : SpreadsheetBar { }
    public class PageSetupPrintBar : SpreadsheetBar { }
    public class ArrangeBar : SpreadsheetBar { }
    public class FunctionLibraryBar : SpreadsheetBar { }
    public class FormulaDefinedNamesBar : SpreadsheetBar { }
    public class FormulaAuditingBar : SpreadsheetBar { }
    public class FormulaCalculationBar : SpreadsheetBar { }
    public class DataToolsBar : SpreadsheetBar { }
    public class OutlineBar : SpreadsheetBar { }
    public class SortAndFilterBar : SpreadsheetBar { }
    public class SpreadsheetDockManager : DevExpress.XtraBars.Docking.DockManager
    {
        public SpreadsheetDockManager() { }
    }
    public class FieldListDockPanel : DevExpress.XtraBars.Docking.DockPanel
    {
    }
}

namespace DevExpress.XtraSpreadsheet.Design
{
    public class RepositoryItemSpreadsheetFontSizeEdit : DevExpress.XtraEditors.Repository.RepositoryItemComboBox
    {
    }
    public class RepositoryItemSpreadsheetCellStyleEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupGalleryEdit
    {
    }
}
