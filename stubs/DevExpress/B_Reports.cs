// Stand-in for DevExpress (commercial UI suite, not served by any registry): XtraReports (XtraReport, bands,
// XR controls, data bindings, summaries, parameters, localization, configuration).
// A plain renderer: each control's text with its bound value computed from the report's DataSource/DataMember,
// one detail band per data row, group headers/footers on group changes, summaries computed over the rows.
// ShowPreview/ShowPreviewDialog open a window listing the rendered rows; Print and ExportTo* print or write them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Renders a report as plain text rows: each control prints its text after its data bindings
    /// are applied, and controls that share a line become the cells of one row. In this stub,
    /// XtraReportBase.Render sorts the data rows by group fields and then by detail sort fields. It
    /// then walks the rows, printing group headers when a group key changes, then the detail band,
    /// then the detail reports, then group footers when a group ends. Bindings and summaries read
    /// the report's current row index and group scope, and these are cleared once rendering
    /// finishes. XtraReport shows, prints or returns these rows; it lays out no pages.
    /// </summary>
    public enum SummaryRunning { None = 0, Group = 1, Page = 2, Report = 3 }
    public enum SummaryFunc { Avg, Count, Sum, RecordNumber, Percentage, Max, Min, Median, Var, VarP, StdDev, StdDevP, DAvg, DCount, DSum, DVar, DVarP, DStdDev, DStdDevP, RunningSum, Custom }
    public enum XRColumnSortOrder { None = 0, Ascending = 1, Descending = 2 }
    public enum ColumnDirection { DownThenAcross = 0, AcrossThenDown = 1 }
    public enum MultiColumnMode { None = 0, UseColumnCount = 1, UseColumnWidth = 2 }
    public enum ReportUnit { HundredthsOfAnInch = 0, TenthsOfAMillimeter = 1, Pixels = 2 }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, "") { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString;
        }
        public string PropertyName { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
        public XRControl Control { get; internal set; }
        /// <summary>The field name: the last part of "Table.Field" / "Relation.Field".</summary>
        public string FieldName { get { string m = DataMember ?? ""; int i = m.LastIndexOf('.'); return i >= 0 ? m.Substring(i + 1) : m; } }
    }

    public class XRBindingCollection : XRItemList<XRBinding>
    {
        readonly XRControl owner;
        internal XRBindingCollection(XRControl owner) { this.owner = owner; }
        public new void Add(XRBinding b) { b.Control = owner; base.Add(b); }
        public XRBinding this[string propertyName] { get { return this.FirstOrDefault(b => b.PropertyName == propertyName); } }
    }

    public class XRItemList<T> : List<T> { }

    public class XRControlCollection : XRItemList<XRControl>
    {
        readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }
        public new void Add(XRControl c) { c.Parent = owner; base.Add(c); }
        public void AddRange(XRControl[] controls) { foreach (XRControl c in controls) Add(c); }
    }

    public class XRSummary
    {
        public XRSummary() { }
        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString) { Running = running; Func = func; FormatString = formatString; }
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; } = SummaryFunc.Sum;
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }
    }

    public class SummaryGetResultEventArgs : EventArgs
    {
        public object Result { get; set; }
        public bool Handled { get; set; }
        public IList CalculatedValues { get; internal set; } = new ArrayList();
    }
    public delegate void SummaryGetResultHandler(object sender, SummaryGetResultEventArgs e);

    public class TextFormatEventArgs : EventArgs
    {
        public TextFormatEventArgs(string format, object value) { Format = format; Value = value; Text = Convert.ToString(value); }
        public string Format { get; set; }
        public object Value { get; set; }
        public string Text { get; set; }
    }
    public delegate void TextFormatEventHandler(object sender, TextFormatEventArgs e);

    public class DataSourceRowEventArgs : EventArgs
    {
        public DataSourceRowEventArgs(int currentRow, int rowCount) { CurrentRow = currentRow; RowCount = rowCount; }
        public int CurrentRow { get; }
        public int RowCount { get; }
    }
    public delegate void DataSourceRowEventHandler(object sender, DataSourceRowEventArgs e);

    public class XRControlStyle
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
    }
    public class XRControlStyleSheet : XRItemList<XRControlStyle>
    {
        public void AddRange(XRControlStyle[] styles) { base.AddRange(styles); }
    }

    /// <summary>Base of every report element. Render adds the rows it prints for the band's current data row.</summary>
    public class XRControl : Component, ISupportInitialize
    {
        string text = "";
        public XRControl()
        {
            DataBindings = new XRBindingCollection(this);
            Controls = new XRControlCollection(this);
        }
        public string Name { get; set; }
        public virtual string Text { get { return text; } set { if (text != value) { text = value ?? ""; TextChanged?.Invoke(this, EventArgs.Empty); } } }
        public object Tag { get; set; }
        public float Dpi { get; set; } = 100f;
        public PointFloat LocationFloat { get; set; } = new PointFloat(0, 0);
        public PointFloat LocationF { get { return LocationFloat; } set { LocationFloat = value; } }
        public SizeF SizeF { get; set; }
        public Point Location { get { return new Point((int)LocationFloat.X, (int)LocationFloat.Y); } set { LocationFloat = new PointFloat(value.X, value.Y); } }
        public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public int Width { get { return (int)WidthF; } set { WidthF = value; } }
        public int Height { get { return (int)HeightF; } set { HeightF = value; } }
        public float LeftF { get { return LocationFloat.X; } set { LocationFloat = new PointFloat(value, LocationFloat.Y); } }
        public float TopF { get { return LocationFloat.Y; } set { LocationFloat = new PointFloat(LocationFloat.X, value); } }
        public int Top { get { return (int)TopF; } set { TopF = value; } }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.Transparent;
        public Color BorderColor { get; set; } = Color.Black;
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; } = 1f;
        public PaddingInfo Padding { get; set; } = new PaddingInfo();
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRBindingCollection DataBindings { get; }
        public XRControlCollection Controls { get; }
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }
        public string XlsxFormatString { get; set; }
        public XRSummary Summary { get; set; } = new XRSummary();
        public XRControl Parent { get; internal set; }
        public Band Band { get { XRControl c = this; while (c != null && !(c is Band)) c = c.Parent; return c as Band; } }
        public XtraReport RootReport { get { XRControl c = this; while (c.Parent != null) c = c.Parent; return c as XtraReport; } }
        public XtraReportBase Report { get { XRControl c = Parent; while (c != null && !(c is XtraReportBase)) c = c.Parent; return c as XtraReportBase ?? this as XtraReportBase; } }

        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event EventHandler TextChanged;
        public event SummaryGetResultHandler SummaryGetResult;
        public event EventHandler SummaryReset;
        public event EventHandler SummaryRowChanged;
        public event TextFormatEventHandler SummaryCalculated;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Raises BeforePrint; false when a handler cancels printing of this element.</summary>
        internal bool RaiseBeforePrint()
        {
            PrintEventArgs e = new PrintEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel && Visible;
        }
        internal void RaiseAfterPrint() { AfterPrint?.Invoke(this, EventArgs.Empty); }

        /// <summary>Sets the bound properties from the current row of the owning report band, or the summary.</summary>
        internal virtual void ApplyBindings()
        {
            XtraReportBase rep = Report;
            foreach (XRBinding b in DataBindings)
            {
                object v = rep != null ? rep.ValueForBinding(b) : null;
                ApplyBoundValue(b, v);
            }
            if (Summary != null && Summary.Running != SummaryRunning.None && rep != null)
            {
                XRBinding b = DataBindings["Text"];
                object result = rep.ComputeSummary(this, b);
                string fmt = !string.IsNullOrEmpty(Summary.FormatString) ? Summary.FormatString : b?.FormatString;
                TextFormatEventArgs te = new TextFormatEventArgs(fmt, result);
                te.Text = FormatValue(result, fmt);
                SummaryCalculated?.Invoke(this, te);
                Text = te.Text;
            }
        }

        protected virtual void ApplyBoundValue(XRBinding b, object v)
        {
            if (b.PropertyName == "Text" && (Summary == null || Summary.Running == SummaryRunning.None)) Text = FormatValue(v, b.FormatString);
            else if (b.PropertyName == "Tag") Tag = v;
        }

        internal static string FormatValue(object v, string fmt)
        {
            if (v == null || v == DBNull.Value) return "";
            if (string.IsNullOrEmpty(fmt)) return Convert.ToString(v, CultureInfo.CurrentCulture);
            try { return fmt.Contains("{0") ? string.Format(CultureInfo.CurrentCulture, fmt, v) : (v is IFormattable f ? f.ToString(fmt, CultureInfo.CurrentCulture) : Convert.ToString(v)); }
            catch (FormatException) { return Convert.ToString(v); }
        }

        internal bool HasSummaryHandlers { get { return SummaryGetResult != null; } }
        internal void RaiseSummaryReset() { SummaryReset?.Invoke(this, EventArgs.Empty); }
        internal void RaiseSummaryRowChanged() { SummaryRowChanged?.Invoke(this, EventArgs.Empty); }
        internal object RaiseSummaryGetResult(IList<object> values, out bool handled)
        {
            SummaryGetResultEventArgs e = new SummaryGetResultEventArgs { CalculatedValues = values.ToList() };
            SummaryGetResult?.Invoke(this, e);
            handled = e.Handled;
            return e.Result;
        }
        /// <summary>This element and everything inside it (table rows and cells included).</summary>
        internal IEnumerable<XRControl> SelfAndDescendants()
        {
            yield return this;
            foreach (XRControl c in ChildItems)
                foreach (XRControl d in c.SelfAndDescendants()) yield return d;
        }
        internal virtual IEnumerable<XRControl> ChildItems { get { return Controls; } }

        /// <summary>The text this element prints (after bindings and BeforePrint), or null when it prints nothing.</summary>
        internal virtual string PrintText() { return Text; }

        /// <summary>Adds this element's printed rows.</summary>
        internal virtual void Render(List<string[]> output)
        {
            ApplyBindings();
            if (!RaiseBeforePrint()) return;
            string t = PrintText();
            if (!string.IsNullOrEmpty(t)) output.Add(new[] { t });
            RenderChildren(Controls, output);
            RaiseAfterPrint();
        }

        /// <summary>Renders children top to bottom; simple controls sharing a line print as the cells of one row.</summary>
        internal static void RenderChildren(IEnumerable<XRControl> controls, List<string[]> output)
        {
            foreach (var line in controls.OrderBy(c => c.TopF).ThenBy(c => c.LeftF).GroupBy(c => Math.Round(c.TopF)))
            {
                List<string> cells = new List<string>();
                foreach (XRControl c in line.OrderBy(c => c.LeftF))
                {
                    if (c.IsSimple)
                    {
                        c.ApplyBindings();
                        if (!c.RaiseBeforePrint()) continue;
                        string t = c.PrintText();
                        if (t != null) cells.Add(t);
                        c.RaiseAfterPrint();
                    }
                    else
                    {
                        if (cells.Count > 0) { output.Add(cells.ToArray()); cells.Clear(); }
                        c.Render(output);
                    }
                }
                if (cells.Any(s => s.Length > 0)) output.Add(cells.ToArray());
            }
        }
        internal virtual bool IsSimple { get { return Controls.Count == 0; } }
    }

    public class XRLabel : XRControl
    {
    }
    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; }
        public int StartPageNumber { get; set; } = 1;
        internal override string PrintText()
        {
            object v;
            // In this stub every page figure is StartPageNumber, so NumberOfTotal prints "1 / 1"
            // by default and Number prints 1. DevExpress prints the actual current page number and
            // the total page count.
            switch (PageInfo)
            {
                case PageInfo.DateTime: v = DateTime.Now; break;
                case PageInfo.UserName: v = Environment.UserName; break;
                case PageInfo.NumberOfTotal: return string.IsNullOrEmpty(Format) ? StartPageNumber + " / " + StartPageNumber : string.Format(Format, StartPageNumber, StartPageNumber);
                case PageInfo.None: return Text;
                default: v = StartPageNumber; break;
            }
            return FormatValue(v, Format);
        }
    }
    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
        internal override bool IsSimple { get { return true; } }
        internal override string PrintText()
        {
            if (Controls.Count == 0) return Text;
            List<string[]> inner = new List<string[]>();
            RenderChildren(Controls, inner);
            return string.Join(" ", new[] { Text }.Concat(inner.Select(r => string.Join(" ", r))).Where(s => !string.IsNullOrEmpty(s)));
        }
    }
    public class XRTableCellCollection : XRControlCollection
    {
        internal XRTableCellCollection(XRControl owner) : base(owner) { }
        public void AddRange(XRTableCell[] cells) { foreach (XRTableCell c in cells) Add(c); }
    }
    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; }
        internal override IEnumerable<XRControl> ChildItems { get { return Controls.Concat(Cells); } }
        public double Weight { get; set; } = 1;
        public XRTable Table { get { return Parent as XRTable; } }
        internal override void Render(List<string[]> output)
        {
            ApplyBindings();
            if (!RaiseBeforePrint()) return;
            List<string> cells = new List<string>();
            foreach (XRTableCell c in Cells)
            {
                c.ApplyBindings();
                if (!c.RaiseBeforePrint()) { cells.Add(""); continue; }
                cells.Add(c.PrintText() ?? "");
                c.RaiseAfterPrint();
            }
            if (cells.Any(s => s.Length > 0)) output.Add(cells.ToArray());
            RaiseAfterPrint();
        }
        internal override bool IsSimple { get { return false; } }
    }
    public class XRTableRowCollection : XRControlCollection
    {
        internal XRTableRowCollection(XRControl owner) : base(owner) { }
        public void AddRange(XRTableRow[] rows) { foreach (XRTableRow r in rows) Add(r); }
    }
    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; }
        internal override IEnumerable<XRControl> ChildItems { get { return Controls.Concat(Rows); } }
        internal override void Render(List<string[]> output)
        {
            ApplyBindings();
            if (!RaiseBeforePrint()) return;
            foreach (XRTableRow r in Rows) r.Render(output);
            RaiseAfterPrint();
        }
        internal override bool IsSimple { get { return false; } }
    }
    public class XRPanel : XRControl
    {
        internal override bool IsSimple { get { return false; } }
        internal override string PrintText() { return null; }
    }
    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public string ImageUrl { get; set; }
        public ImageSizeMode Sizing { get; set; }
        protected override void ApplyBoundValue(XRBinding b, object v)
        {
            if (b.PropertyName == "Image")
            {
                if (v is byte[] bytes && bytes.Length > 0) { try { Image = Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { Image = null; } }
                else Image = v as Image;
            }
            else if (b.PropertyName == "ImageUrl") ImageUrl = Convert.ToString(v);
            else base.ApplyBoundValue(b, v);
        }
        /// <summary>
        /// In this stub a picture prints only the placeholder text "[image]" (followed by the URL
        /// when ImageUrl is set) and nothing when empty. DevExpress draws the image.
        /// </summary>
        internal override string PrintText() { return Image != null || !string.IsNullOrEmpty(ImageUrl) ? "[image" + (string.IsNullOrEmpty(ImageUrl) ? "" : " " + ImageUrl) + "]" : null; }
    }
    public class XRLine : XRControl
    {
        public int LineWidth { get; set; } = 1;
        internal override string PrintText() { return null; }
    }
    /// <summary>
    /// In this stub a page break prints nothing and starts no new page. DevExpress begins a new
    /// page at it.
    /// </summary>
    public class XRPageBreak : XRControl { internal override string PrintText() { return null; } }
    /// <summary>
    /// In this stub a bar code prints only its Text like a label. DevExpress draws the bar code
    /// from Symbology and Module.
    /// </summary>
    public class XRBarCode : XRControl
    {
        public DevExpress.XtraPrinting.BarCode.BarCodeGeneratorBase Symbology { get; set; }
        public float Module { get; set; } = 2f;
        public TextAlignment Alignment { get; set; }
    }
    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
        internal override bool IsSimple { get { return false; } }
        internal override void Render(List<string[]> output)
        {
            ApplyBindings();
            if (!RaiseBeforePrint()) return;
            if (ReportSource != null) output.AddRange(ReportSource.RenderRows());
            RaiseAfterPrint();
        }
    }

    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) : this(fieldName, XRColumnSortOrder.Ascending) { }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; } = XRColumnSortOrder.Ascending;
    }
    public class GroupFieldCollection : XRItemList<GroupField>
    {
        public void AddRange(GroupField[] fields) { base.AddRange(fields); }
    }

    public class MultiColumn
    {
        public int ColumnCount { get; set; } = 1;
        public float ColumnWidth { get; set; }
        public float ColumnSpacing { get; set; }
        public MultiColumnMode Mode { get; set; }
        public ColumnDirection Direction { get; set; }
        public ColumnLayout Layout { get; set; }
    }

    public class Band : XRControl
    {
        internal override bool IsSimple { get { return false; } }
        internal override string PrintText() { return null; }
    }
    public class DetailBand : Band
    {
        /// <summary>
        /// This stub ignores MultiColumn, so each record prints as one row in a single column.
        /// DevExpress lays the detail band out in several columns.
        /// </summary>
        public MultiColumn MultiColumn { get; } = new MultiColumn();
        public GroupFieldCollection SortFields { get; } = new GroupFieldCollection();
        public int RepeatCountOnEmptyDataSource { get; set; } = 1;
    }
    public class GroupHeaderBand : Band
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public int Level { get; set; }
    }
    public class GroupFooterBand : Band
    {
        public int Level { get; set; }
    }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band
    {
    }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }

    public class BandCollection : XRControlCollection
    {
        internal BandCollection(XRControl owner) : base(owner) { }
        public void AddRange(Band[] bands) { foreach (Band b in bands) Add(b); }
    }

    public class ReportPrintOptions
    {
        public int DetailCountOnEmptyDataSource { get; set; } = 1;
    }

    /// <summary>A report or detail report: its bands and data; renders one detail band per data row.</summary>
    public class XtraReportBase : Band
    {
        IList rows;
        int current = -1;
        List<int> scope;
        public XtraReportBase() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public string FilterString { get; set; }
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
        public event DataSourceRowEventHandler DataSourceRowChanged;

        /// <summary>The data rows this band prints (for a detail report on a relation: the current parent row's children).</summary>
        internal IList DataRows()
        {
            if (DataSource == null && this is DetailReportBand && Parent is XtraReportBase parentRep)
            {
                object prow = parentRep.CurrentRowObject;
                DataRow pr = prow is DataRowView dv ? dv.Row : prow as DataRow;
                if (pr != null && !string.IsNullOrEmpty(DataMember))
                {
                    string rel = DataMember.Substring(DataMember.LastIndexOf('.') + 1);
                    if (pr.Table.ChildRelations.Contains(rel)) return pr.GetChildRows(rel);
                }
                object src = parentRep.DataSource;
                return DevExpress.XtraGrid.GridDataHelper.ResolveList(src, DataMember);
            }
            if (this is DetailReportBand && DataSource is DataSet ds && Parent is XtraReportBase p2 && !string.IsNullOrEmpty(DataMember) && DataMember.Contains("."))
            {
                object prow = p2.CurrentRowObject;
                DataRow pr = prow is DataRowView dv ? dv.Row : prow as DataRow;
                string rel = DataMember.Substring(DataMember.LastIndexOf('.') + 1);
                if (pr != null && pr.Table.ChildRelations.Contains(rel)) return pr.GetChildRows(rel);
            }
            IList l = DevExpress.XtraGrid.GridDataHelper.ResolveList(DataSource, DataMember);
            if (l != null && !string.IsNullOrEmpty(FilterString) && DevExpress.XtraGrid.GridDataHelper.TableOf(l) is DataTable t)
            {
                // In this stub, FilterString has its square brackets removed and is then passed to
                // DataView as a row filter. A filter that DataView rejects is dropped, and every
                // row prints. DevExpress evaluates FilterString in its own criteria language.
                try { return new DataView(t, FilterString.Replace("[", "").Replace("]", ""), "", DataViewRowState.CurrentRows); }
                catch (Exception) { }
            }
            return l;
        }

        internal object CurrentRowObject { get { IList r = rows ?? DataRows(); int i = current < 0 ? 0 : current; return r != null && i < r.Count ? r[i] : null; } }

        public object GetCurrentColumnValue(string columnName)
        {
            return DevExpress.XtraGrid.GridDataHelper.GetValue(CurrentRowObject, columnName);
        }

        internal object ValueForBinding(XRBinding b)
        {
            object row = CurrentRowObject;
            string f = b.FieldName;
            if (row != null && DevExpress.XtraGrid.GridDataHelper.HasField(row, f)) return DevExpress.XtraGrid.GridDataHelper.GetValue(row, f);
            if (Parent?.Report is XtraReportBase outer) return outer.ValueForBinding(b);
            // bound to another source than the report's: its first row
            IList own = DevExpress.XtraGrid.GridDataHelper.ResolveList(b.DataSource, TableOfMember(b));
            if (own != null && own.Count > 0) return DevExpress.XtraGrid.GridDataHelper.GetValue(own[0], f);
            return null;
        }
        static string TableOfMember(XRBinding b)
        {
            string m = b.DataMember ?? "";
            int i = m.LastIndexOf('.');
            return i > 0 ? m.Substring(0, i) : "";
        }

        /// <summary>The summary of a control: over the rows of its group or the whole report, up to the current row.</summary>
        internal object ComputeSummary(XRControl c, XRBinding b)
        {
            IList r = rows ?? DataRows();
            // In this stub, a Page running summary covers the whole report up to the current row,
            // the same as Report. DevExpress resets a Page summary on each page.
            List<int> idx = c.Summary.Running == SummaryRunning.Group && scope != null ? scope : Enumerable.Range(0, r == null ? 0 : r.Count).ToList();
            if (current >= 0 && !(c.Band is GroupFooterBand) && !(c.Band is ReportFooterBand)) idx = idx.Where(i => i <= current).ToList();
            List<object> values = new List<object>();
            if (b != null && r != null) foreach (int i in idx) values.Add(DevExpress.XtraGrid.GridDataHelper.GetValue(r[i], b.FieldName));
            if (c.HasSummaryHandlers)
            {
                bool handled;
                object res = c.RaiseSummaryGetResult(values, out handled);
                if (handled) return res;
            }
            List<object> vals = c.Summary.IgnoreNullValues ? values.Where(v => v != null && v != DBNull.Value).ToList() : values;
            Func<IEnumerable<decimal>> nums = () => vals.Select(v => v == null || v == DBNull.Value ? 0m : ToDecimal(v));
            switch (c.Summary.Func)
            {
                case SummaryFunc.Count: return vals.Count;
                case SummaryFunc.DCount: return vals.Distinct().Count();
                case SummaryFunc.Sum: case SummaryFunc.RunningSum: return nums().Sum();
                case SummaryFunc.DSum: return vals.Distinct().Select(v => v == null || v == DBNull.Value ? 0m : ToDecimal(v)).Sum();
                case SummaryFunc.Avg: return vals.Count == 0 ? 0m : nums().Average();
                case SummaryFunc.Max: return vals.Count == 0 ? null : vals.Max();
                case SummaryFunc.Min: return vals.Count == 0 ? null : vals.Min();
                case SummaryFunc.RecordNumber: return idx.Count;
                // In this stub, Median, Var, VarP, StdDev, StdDevP, Percentage and their distinct
                // forms fall through to a plain sum. DevExpress computes each of these functions.
                default: return nums().Sum();
            }
        }
        static decimal ToDecimal(object v) { decimal d; return decimal.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0m; }

        static string GroupKey(object row, IEnumerable<GroupField> fields)
        {
            return string.Join("\u0001", fields.Select(f => Convert.ToString(DevExpress.XtraGrid.GridDataHelper.GetValue(row, f.FieldName))));
        }

        internal override void Render(List<string[]> output)
        {
            if (this != RootReport && !RaiseBeforePrint()) return;
            IList data = DataRows();
            List<Band> bands = Bands.OfType<Band>().ToList();
            List<GroupHeaderBand> headers = bands.OfType<GroupHeaderBand>().OrderByDescending(g => g.Level).ToList();
            List<GroupFooterBand> footers = bands.OfType<GroupFooterBand>().OrderBy(g => g.Level).ToList();
            DetailBand detail = bands.OfType<DetailBand>().FirstOrDefault();

            // sort: outer groups first, then the detail's sort fields
            List<object> list = data == null ? new List<object>() : data.Cast<object>().ToList();
            List<GroupField> sorts = headers.SelectMany(h => h.GroupFields).Concat(detail != null ? detail.SortFields : new GroupFieldCollection()).Where(f => f.SortOrder != XRColumnSortOrder.None).ToList();
            if (sorts.Count > 0 && list.Count > 1)
            {
                IOrderedEnumerable<object> o = null;
                foreach (GroupField f in sorts)
                {
                    Func<object, object> key = row => { object v = DevExpress.XtraGrid.GridDataHelper.GetValue(row, f.FieldName); return v == DBNull.Value ? null : v; };
                    IComparer<object> cmp = Comparer<object>.Create((a, b) => a == null ? (b == null ? 0 : -1) : b == null ? 1 : a.GetType() == b.GetType() && a is IComparable ca ? ca.CompareTo(b) : string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture));
                    o = o == null ? (f.SortOrder == XRColumnSortOrder.Descending ? list.OrderByDescending(key, cmp) : list.OrderBy(key, cmp))
                                  : (f.SortOrder == XRColumnSortOrder.Descending ? o.ThenByDescending(key, cmp) : o.ThenBy(key, cmp));
                }
                list = o.ToList();
            }
            rows = list;
            current = -1;
            // controls with a running summary: reset at the start (and at their group's start), told of every row
            List<XRControl> summaries = bands.Where(b => !(b is DetailReportBand)).SelectMany(b => b.SelfAndDescendants()).Where(c => c.Summary != null && c.Summary.Running != SummaryRunning.None).ToList();
            Func<XRControl, int> levelOf = c =>
            {
                Band b = c.Band;
                if (b is GroupHeaderBand gh) return headers.IndexOf(gh);
                if (b is GroupFooterBand gf) { GroupHeaderBand m = headers.FirstOrDefault(x => x.Level == gf.Level); int fi = footers.IndexOf(gf); return m != null ? headers.IndexOf(m) : fi >= 0 && fi < headers.Count ? headers.Count - 1 - fi : headers.Count - 1; }
                return headers.Count - 1;
            };
            foreach (XRControl c in summaries) c.RaiseSummaryReset();
            try
            {
                foreach (Band b in bands.Where(b => b is TopMarginBand || b is ReportHeaderBand || b is PageHeaderBand)) RenderBand(b, output);
                if (DataSource == null && data == null && !(this is DetailReportBand))
                {
                    // a report without data prints its detail once (its labels carry their own text)
                    current = -1;
                    scope = null;
                    foreach (GroupHeaderBand h in headers) RenderBand(h, output);
                    if (detail != null) for (int k = 0; k < Math.Max(1, detail.RepeatCountOnEmptyDataSource); k++) RenderBand(detail, output);
                    foreach (GroupFooterBand f in footers) RenderBand(f, output);
                }
                else
                {
                    // the key of each row at each group level (outer levels included), and each row's index in the data source
                    List<string[]> keys = headers.Select((h, n) => { List<GroupField> kf = headers.Take(n + 1).SelectMany(x => x.GroupFields).ToList(); return list.Select(r => GroupKey(r, kf)).ToArray(); }).ToList();
                    Dictionary<object, int> sourceIndex = new Dictionary<object, int>();
                    for (int k = 0; data != null && k < data.Count; k++) { object key = (object)GridDataHelper.DataRowOf(data[k]) ?? data[k]; if (key != null && !sourceIndex.ContainsKey(key)) sourceIndex[key] = k; }
                    for (int i = 0; i < list.Count; i++)
                    {
                        current = i;
                        // the row's index in the data source (its own order, before the report's sorting)
                        int si;
                        if (!sourceIndex.TryGetValue((object)GridDataHelper.DataRowOf(list[i]) ?? list[i], out si)) si = i;
                        DataSourceRowChanged?.Invoke(this, new DataSourceRowEventArgs(si, list.Count));
                        for (int h = 0; h < headers.Count; h++)
                        {
                            if (i == 0 || keys[h][i - 1] != keys[h][i])
                            {
                                if (i > 0) foreach (XRControl c in summaries) if (c.Summary.Running == SummaryRunning.Group && levelOf(c) == h) c.RaiseSummaryReset();
                                scope = GroupRun(keys[h], i);
                                RenderBand(headers[h], output);
                            }
                        }
                        foreach (XRControl c in summaries) c.RaiseSummaryRowChanged();
                        if (detail != null) RenderBand(detail, output);
                        foreach (DetailReportBand sub in bands.OfType<DetailReportBand>().OrderBy(d => d.Level)) sub.Render(output);
                        for (int fi = 0; fi < footers.Count; fi++)
                        {
                            GroupFooterBand f = footers[fi];
                            GroupHeaderBand match = headers.FirstOrDefault(x => x.Level == f.Level) ?? (fi < headers.Count ? headers[headers.Count - 1 - fi] : null);
                            int hIndex = match == null ? headers.Count - 1 : headers.IndexOf(match);
                            if (hIndex < 0 ? i == list.Count - 1 : (i == list.Count - 1 || keys[hIndex][i + 1] != keys[hIndex][i]))
                            {
                                scope = hIndex < 0 ? Enumerable.Range(0, list.Count).ToList() : GroupRun(keys[hIndex], i);
                                current = i;
                                RenderBand(f, output);
                            }
                        }
                    }
                    if (list.Count == 0 && detail != null && DataSource == null && this is DetailReportBand == false) RenderBand(detail, output);
                }
                current = list.Count - 1;
                scope = null;
                foreach (Band b in bands.Where(b => b is ReportFooterBand || b is PageFooterBand || b is BottomMarginBand)) RenderBand(b, output);
            }
            finally
            {
                rows = null;
                current = -1;
                scope = null;
            }
            if (this != RootReport) RaiseAfterPrint();
        }

        /// <summary>The rows of the run of equal keys that holds row i.</summary>
        static List<int> GroupRun(string[] keys, int i)
        {
            int a = i, b = i;
            while (a > 0 && keys[a - 1] == keys[i]) a--;
            while (b < keys.Length - 1 && keys[b + 1] == keys[i]) b++;
            return Enumerable.Range(a, b - a + 1).ToList();
        }

        static void RenderBand(Band b, List<string[]> output)
        {
            if (!b.Visible) return;
            b.ApplyBindings();
            if (!b.RaiseBeforePrint()) return;
            RenderChildren(b.Controls, output);
            b.RaiseAfterPrint();
        }
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }

    public class Watermark
    {
        public string Text { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public Image Image { get; set; }
    }

    /// <summary>The report: renders its bands over its data; preview, print and export show or write the rendered rows.</summary>
    public class XtraReport : XtraReportBase, ITextDocumentSource
    {
        PrintingSystemBase printingSystem;
        List<string[]> document;
        /// <summary>
        /// This stub does not use Margins, PaperKind, page size, Landscape or Watermark when
        /// rendering. DevExpress applies them to its page layout.
        /// </summary>
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public bool Landscape { get; set; }
        public string Version { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public float SnapGridSize { get; set; }
        public bool ShowPrintMarginsWarning { get; set; } = true;
        /// <summary>
        /// This stub never asks for parameter values. DevExpress shows a parameters panel in the
        /// preview when RequestParameters is set and visible parameters exist.
        /// </summary>
        public bool RequestParameters { get; set; } = true;
        public string DisplayName { get; set; }
        public Watermark Watermark { get; } = new Watermark();
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public DevExpress.XtraReports.Parameters.ParameterCollection Parameters { get; } = new DevExpress.XtraReports.Parameters.ParameterCollection();
        public PrintingSystemBase PrintingSystem { get { return printingSystem ?? (printingSystem = new PrintingSystem()); } }
        public string Caption { get; set; }

        /// <summary>Renders the report now: the rows its preview shows.</summary>
        public List<string[]> RenderRows()
        {
            List<string[]> output = new List<string[]>();
            RaiseBeforePrint();
            Render(output);
            RaiseAfterPrint();
            return output;
        }
        List<string[]> GetDocumentRows() { return document = RenderRows(); }
        List<string[]> ITextDocumentSource.GetDocumentRows() { return GetDocumentRows(); }

        internal event EventHandler DocumentCreated;
        string Title { get { return DisplayName ?? Name ?? GetType().Name; } }
        public void ShowPreview() { TextDocument.ShowPreview(Title, GetDocumentRows()); }
        public DialogResult ShowPreviewDialog() { return TextDocument.ShowPreviewDialog(Title, GetDocumentRows()); }
        public void Print() { TextDocument.Print(GetDocumentRows(), Title); }
        public void Print(string printerName) { TextDocument.Print(GetDocumentRows(), Title, printerName); }
    }

    public static class XtraReportExtensions
    {
        public static void ShowPreview(XtraReport report) { report.ShowPreview(); }
        public static DialogResult ShowPreviewDialog(XtraReport report) { return report.ShowPreviewDialog(); }
        public static void Print(XtraReport report) { report.Print(); }
    }

    public class ReportPrintTool : IDisposable
    {
        readonly XtraReport report;
        public ReportPrintTool(XtraReport report) { this.report = report; }
        public PageSettings PageSettings { get; } = new PageSettings();
        public void ShowPreview() { report.ShowPreview(); }
        public void Print() { report.Print(); }
        public void Print(string printerName) { report.Print(printerName); }
        /// <summary>
        /// In this stub, Dispose does nothing, and PageSettings is never passed to the report.
        /// DevExpress's print tool disposes its printing resources and applies these settings.
        /// </summary>
        public void Dispose() { }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public enum ParameterType { String, DateTime, Int16, Int32, Int64, Float, Double, Decimal, Boolean }
    public class Parameter : Component
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public object Value { get; set; }
        public Type Type { get; set; } = typeof(string);
        public bool Visible { get; set; } = true;
        public ParameterType ParameterType { get; set; }
    }
    public class ParameterCollection : List<Parameter>
    {
        public void AddRange(Parameter[] ps) { base.AddRange(ps); }
    }
}

namespace DevExpress.XtraReports.Localization
{
    public enum ReportStringId { None = 0 }
}

namespace DevExpress.XtraReports.Configuration { public class ConfigurationMarker { } }
