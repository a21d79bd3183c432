// Stand-in for DevExpress (commercial UI suite, not served by any registry): DevExpress.XtraLayout
// (layout control, groups, items, tabbed groups, localizer). The designer already places each hosted
// control at its laid-out Location/Size (on a list screen, or when the items have no size, the items
// instead fill the client area in rows, from the items' locations); the layout control adds each item's
// caption as a real Label beside its control, hides the controls of hidden items and of unselected tabs,
// and shows a real tab strip for a tabbed group, with the controls of its shown page in front.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public class LayoutGroupItemCollection : IEnumerable<BaseLayoutItem>
    {
        readonly LayoutGroup group;
        readonly List<BaseLayoutItem> items = new List<BaseLayoutItem>();
        internal LayoutGroupItemCollection(LayoutGroup group) { this.group = group; }
        public int Count { get { return items.Count; } }
        public void Add(BaseLayoutItem item) { Attach(item); group.Relayout(); }
        public void AddRange(BaseLayoutItem[] list) { foreach (var i in list) Attach(i); group.Relayout(); }
        void Attach(BaseLayoutItem item) { item.Parent = group; items.Add(item); }
        public IEnumerator<BaseLayoutItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}

namespace DevExpress.XtraLayout.Localization
{

    public class LayoutLocalizer
    {
        static LayoutLocalizer active = new LayoutLocalizer();
        public static LayoutLocalizer Active { get { return active; } set { active = value ?? new LayoutLocalizer(); } }
    }

    public class LayoutResLocalizer : LayoutLocalizer { }
}

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        LayoutVisibility visibility;
        string text = "";
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public Locations TextLocation { get; set; }
        public bool AllowHotTrack { get; set; }
        public object Tag { get; set; }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public LayoutGroup Parent { get; internal set; }
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Changed(); } }
        public bool Visible { get { return visibility != LayoutVisibility.Never; } }
        public int Width { get { return Size.Width; } set { Size = new Size(value, Size.Height); } }
        public int Height { get { return Size.Height; } set { Size = new Size(Size.Width, value); } }
        public int TextToControlDistance { get; set; } = 5;
        public event EventHandler Click;
        internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }

        internal LayoutControl Owner { get { var p = this; while (p.Parent != null) p = p.Parent; return (p as LayoutControlGroup)?.OwnerControl; } }
        internal bool Shown()
        {
            for (BaseLayoutItem i = this; i != null; i = i.Parent)
            {
                if (!i.Visible) return false;
                if (i.Parent is TabbedGroupHost tg && tg.SelectedTabPage != i) return false;
            }
            return true;
        }
        protected void Changed() { Owner?.ApplyLayout(); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        internal Label Label;
        public LayoutControlItem() { }
        public Control Control { get { return control; } set { control = value; Changed(); } }
        public TextAlignModeItem TextAlignMode { get; set; }
        public Image Image { get; set; }
    }

    public class EmptySpaceItem : LayoutControlItem { public EmptySpaceItem() { TextVisible = false; } }
    public class SimpleSeparator : EmptySpaceItem { }
    public class SplitterItem : EmptySpaceItem { }

    public class LayoutGroup : BaseLayoutItem
    {
        public LayoutGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection Items { get; }
        internal void Relayout() { Owner?.ApplyLayout(); }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        bool enabled = true;
        // Enables or disables the controls of the group's items.
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; foreach (var c in Controls(this)) c.Enabled = value; }
        }
        internal static IEnumerable<Control> Controls(BaseLayoutItem item)
        {
            if (item is LayoutControlItem li && li.Control != null) yield return li.Control;
            if (item is LayoutGroup g) foreach (var i in g.Items) foreach (var c in Controls(i)) yield return c;
            if (item is TabbedGroupHost t) foreach (var p in t.TabPages) foreach (var c in Controls(p)) yield return c;
        }
    }

    public class LayoutControlGroup : LayoutGroup
    {
        internal LayoutControl OwnerControl { get; set; }
    }

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup PrevPage { get; }
        public LayoutGroup Page { get; }
    }
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    public class LayoutTabPageChangingEventArgs : LayoutTabPageChangedEventArgs
    {
        public LayoutTabPageChangingEventArgs(LayoutGroup prevPage, LayoutGroup page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void LayoutTabPageChangingEventHandler(object sender, LayoutTabPageChangingEventArgs e);

    public class TabbedGroupHost : LayoutGroup
    {
        LayoutGroup selected;
        internal TabControl Strip;
        public TabbedGroupHost() { TabPages = new TabbedGroupPages(this); }
        public TabbedGroupPages TabPages { get; }
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
        public event LayoutTabPageChangingEventHandler SelectedPageChanging;
        public LayoutGroup SelectedTabPage
        {
            get { return selected ?? (TabPages.Count > 0 ? TabPages[0] : null); }
            set
            {
                var prev = SelectedTabPage;
                if (value == selected) return;
                var a = new LayoutTabPageChangingEventArgs(prev, value);
                SelectedPageChanging?.Invoke(this, a);
                if (a.Cancel) { Owner?.ApplyLayout(); return; }
                selected = value;
                Changed();
                SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(prev, value));
            }
        }
        public string SelectedTabPageName { get { return SelectedTabPage?.Name ?? ""; } }
        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }
    }

    public class TabbedGroupPages : List<LayoutGroup>
    {
        readonly TabbedGroupHost owner;
        internal TabbedGroupPages(TabbedGroupHost owner) { this.owner = owner; }
        public new void Add(LayoutGroup g) { g.Parent = owner; base.Add(g); }
        public void AddRange(BaseLayoutItem[] pages) { foreach (var p in pages) if (p is LayoutGroup g) Add(g); }
    }

    public class TabbedControlGroup : TabbedGroupHost { }

    // A panel holding the laid-out controls; adds the item captions and shows/hides per item.
    public class LayoutControl : Panel, ISupportInitialize
    {
        LayoutControlGroup root;
        bool initializing;
        public LayoutControl() { XtraEditors.PanelControl.WatchParent(this); Root = new LayoutControlGroup(); }
        public LayoutControlGroup Root
        {
            get { return root; }
            set { root = value; fillRows = null; if (root != null) root.OwnerControl = this; ApplyLayout(); }
        }
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; ApplyLayout(); }
        /// <summary>
        /// Does nothing in this stub; the real LayoutControl opens its customization form, where
        /// the user can rearrange and hide items.
        /// </summary>
        public void ShowCustomizationForm() { }
        /// <summary>
        /// Writes no file in this stub; the real method saves the current layout to the named XML
        /// file.
        /// </summary>
        public void SaveLayoutToXml(string file) { }
        /// <summary>
        /// Reads nothing in this stub, so the layout stays as built; the real method restores a
        /// layout earlier saved to the named XML file.
        /// </summary>
        public void RestoreLayoutFromXml(string file) { }

        protected override void OnCreateControl() { base.OnCreateControl(); ApplyLayout(); }

        internal void ApplyLayout()
        {
            if (initializing || root == null) return;
            SuspendLayout();
            try { Apply(root); if (LaysOutRows()) Arrange(root, ClientRectangle); }
            finally { ResumeLayout(); }
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); ApplyLayout(); }

        // The items fill the client area in rows, as the real control lays its items out, where the designer's
        // control bounds are no guide: a list screen (its grid or tree a sized item of the root), items of
        // no size whose controls all sit at 0,0, or shown items whose controls lie one over another (decided
        // once, from the designer's values).
        bool? fillRows;
        bool LaysOutRows()
        {
            if (fillRows.HasValue || root.Items.Count == 0) return fillRows ?? false;
            bool given = false;
            foreach (var i in root.Items)
            {
                var c = (i as LayoutControlItem)?.Control;
                if ((c is XtraGrid.GridControl || c is XtraTreeList.TreeList) && !i.Size.IsEmpty && i.Shown()) return (fillRows = true).Value;
                if (!i.Size.IsEmpty || (c != null && c.Location != Point.Empty)) given = true;
            }
            return (fillRows = !given || Overlap(root, new List<Rectangle>())).Value;
        }

        static bool Overlap(LayoutGroup g, List<Rectangle> seen)
        {
            foreach (var i in g.Items)
            {
                if (!i.Shown()) continue;
                if (i is LayoutGroup sub && !(i is TabbedGroupHost)) { if (Overlap(sub, seen)) return true; continue; }
                var c = (i as LayoutControlItem)?.Control;
                if (c == null) continue;
                if (seen.Exists(r => r.IntersectsWith(c.Bounds))) return true;
                seen.Add(c.Bounds);
            }
            return false;
        }

        // The shown items in rows: the items of one Location.Y side by side, left to right (each item its own
        // row, in order, when no item has a size).
        static List<List<BaseLayoutItem>> Rows(LayoutGroup g)
        {
            var items = new List<BaseLayoutItem>();
            bool sized = false;
            foreach (var i in g.Items)
            {
                if (!i.Shown() || (i is LayoutControlItem li && li.Control == null)) continue;
                items.Add(i);
                if (!i.Size.IsEmpty) sized = true;
            }
            if (sized) items.Sort((a, b) => a.Location.Y != b.Location.Y ? a.Location.Y.CompareTo(b.Location.Y) : a.Location.X.CompareTo(b.Location.X));
            var rows = new List<List<BaseLayoutItem>>();
            foreach (var i in items)
            {
                if (rows.Count == 0 || !sized || rows[rows.Count - 1][0].Location.Y != i.Location.Y) rows.Add(new List<BaseLayoutItem>());
                rows[rows.Count - 1].Add(i);
            }
            return rows;
        }

        // A row keeps the height of its tallest item; the rows holding a grid, tree, chart, memo or tabs share
        // the height left. Buttons, checks and labels keep their width; the other items share the width left.
        void Arrange(LayoutGroup g, Rectangle area)
        {
            var rows = Rows(g);
            int fixedH = 0, flex = 0;
            foreach (var r in rows) if (r.Exists(Grows)) flex++; else fixedH += RowHeight(r);
            int flexH = flex > 0 ? Math.Max(0, area.Height - fixedH) / flex : 0;
            int y = area.Top;
            foreach (var r in rows)
            {
                int h = r.Exists(Grows) ? flexH : RowHeight(r);
                int fixedW = 0, weight = 0;
                foreach (var i in r) if (KeepsWidth(i)) fixedW += NaturalWidth(i); else weight += Math.Max(1, i.Width);
                int x = area.Left, rest = Math.Max(0, area.Width - fixedW);
                foreach (var i in r)
                {
                    int w = KeepsWidth(i) ? NaturalWidth(i) : rest * Math.Max(1, i.Width) / weight;
                    Place(i, new Rectangle(x, y, w, h));
                    x += w;
                }
                y += h;
            }
        }

        void Place(BaseLayoutItem item, Rectangle cell)
        {
            if (item is TabbedGroupHost tg)
            {
                if (tg.Strip != null) tg.Strip.Bounds = new Rectangle(cell.X + 2, cell.Y + 2, Math.Max(0, cell.Width - 4), 22);
                if (tg.SelectedTabPage != null) Arrange(tg.SelectedTabPage, new Rectangle(cell.X, cell.Y + 26, cell.Width, Math.Max(0, cell.Height - 26)));
                return;
            }
            if (item is LayoutGroup g) { Arrange(g, cell); return; }
            var li = (LayoutControlItem)item;
            var c = li.Control;
            var b = Rectangle.Inflate(cell, -2, -2);
            var l = ShowsLabel(li) ? li.Label : null;
            if (l != null && li.TextLocation == Locations.Top)
            {
                l.Bounds = new Rectangle(b.X, b.Y, b.Width, l.Height);
                b.Y += l.Height + 2;
                b.Height -= l.Height + 2;
            }
            else if (l != null)
            {
                l.Bounds = new Rectangle(b.X, b.Y, l.Width, ControlHeight(c));
                b.X += l.Width + li.TextToControlDistance;
                b.Width -= l.Width + li.TextToControlDistance;
            }
            c.Bounds = new Rectangle(b.X, b.Y, KeepsWidth(li) ? ControlWidth(c) : Math.Max(0, b.Width), Grows(li) ? Math.Max(0, b.Height) : ControlHeight(c));
        }

        static bool ShowsLabel(LayoutControlItem li) { return li.Label != null && li.TextVisible && li.Text.Length > 0; }
        // a control the designer leaves with no width or height (a hidden value) takes its default one
        static int ControlWidth(Control c) { return c.Width > 1 ? c.Width : c is Label ? c.PreferredSize.Width : XtraEditors.PanelControl.DefaultSizeOf(c).Width; }
        static int ControlHeight(Control c) { return c.Height > 1 ? c.Height : XtraEditors.PanelControl.DefaultSizeOf(c).Height; }

        static bool Grows(BaseLayoutItem item)
        {
            if (item is LayoutControlItem li)
                return li.Control is XtraGrid.GridControl || li.Control is XtraTreeList.TreeList || li.Control is XtraCharts.ChartControl
                    || li.Control is XtraScheduler.SchedulerControl || li.Control is XtraEditors.MemoEdit || li.Control is TabControl;
            if (item is TabbedGroupHost t) return t.TabPages.Exists(Grows);
            if (item is LayoutGroup g) foreach (var i in g.Items) if (i.Shown() && Grows(i)) return true;
            return false;
        }

        static bool KeepsWidth(BaseLayoutItem item)
        {
            return item is LayoutControlItem li && (li.Control is ButtonBase || li.Control is Label || li.Control is XtraEditors.CheckEdit);
        }

        static int NaturalWidth(BaseLayoutItem item)
        {
            var li = (LayoutControlItem)item;
            int w = ControlWidth(li.Control) + 4;
            if (ShowsLabel(li) && li.TextLocation != Locations.Top) w += li.Label.Width + li.TextToControlDistance;
            return w;
        }

        static int RowHeight(List<BaseLayoutItem> row)
        {
            int h = 0;
            foreach (var i in row) h = Math.Max(h, NaturalHeight(i));
            return h;
        }

        static int NaturalHeight(BaseLayoutItem item)
        {
            if (item is TabbedGroupHost t) return 26 + (t.SelectedTabPage != null ? NaturalHeight(t.SelectedTabPage) : 0);
            if (item is LayoutGroup g) { int h = 0; foreach (var r in Rows(g)) h += RowHeight(r); return h; }
            var li = (LayoutControlItem)item;
            int top = ShowsLabel(li) && li.TextLocation == Locations.Top ? li.Label.Height + 2 : 0;
            return ControlHeight(li.Control) + 4 + top;
        }

        void Apply(BaseLayoutItem item)
        {
            bool shown = item.Shown();
            if (item is LayoutControlItem li && li.Control != null)
            {
                var c = li.Control;
                if (c.Parent == null) Controls.Add(c);
                // Only undo what the layout itself hid, so the program's own Visible settings stay.
                if (!shown) { c.Visible = false; hiddenByLayout.Add(c); }
                else if (hiddenByLayout.Remove(c)) c.Visible = true;
                bool wantLabel = li.TextVisible && li.Text.Length > 0;
                if (wantLabel && li.Label == null)
                {
                    li.Label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
                    li.Label.Click += (s, e) => li.RaiseClick();
                    Controls.Add(li.Label);
                }
                if (li.Label != null)
                {
                    var l = li.Label;
                    l.Text = li.Text;
                    l.Visible = wantLabel && shown;
                    if (li.AppearanceItemCaption.Options.UseForeColor) l.ForeColor = li.AppearanceItemCaption.ForeColor;
                    int dist = li.TextToControlDistance;
                    var measured = TextRenderer.MeasureText(li.Text, Font);
                    if (li.TextLocation == Locations.Top)
                    {
                        int h = li.TextSize.Height > 0 ? li.TextSize.Height : measured.Height;
                        l.Bounds = new Rectangle(c.Left, c.Top - h - dist, Math.Max(c.Width, measured.Width), h);
                    }
                    else
                    {
                        int w = li.TextSize.Width > 0 ? li.TextSize.Width : measured.Width;
                        l.Bounds = new Rectangle(Math.Max(0, c.Left - w - dist), c.Top, w, Math.Max(c.Height, measured.Height));
                    }
                }
            }
            if (item is TabbedGroupHost tg) ApplyTabs(tg, shown);
            if (item is LayoutGroup g)
            {
                foreach (var child in g.Items) Apply(child);
                if (item is TabbedGroupHost t) foreach (var page in t.TabPages) Apply(page);
            }
        }

        // A real tab strip just above the controls of the tabbed group's pages.
        void ApplyTabs(TabbedGroupHost tg, bool shown)
        {
            if (tg.Strip == null)
            {
                tg.Strip = new TabControl { Height = 22 };
                tg.Strip.SelectedIndexChanged += (s, e) => { if (tg.Strip.SelectedIndex >= 0 && tg.Strip.SelectedIndex < tg.TabPages.Count && !applyingTabs) tg.SelectedTabPage = tg.TabPages[tg.Strip.SelectedIndex]; };
                Controls.Add(tg.Strip);
            }
            applyingTabs = true;
            try
            {
                if (tg.Strip.TabPages.Count != tg.TabPages.Count)
                {
                    tg.Strip.TabPages.Clear();
                    foreach (var p in tg.TabPages) tg.Strip.TabPages.Add(new TabPage(p.Text));
                }
                int sel = tg.SelectedTabPageIndex;
                if (sel >= 0 && tg.Strip.SelectedIndex != sel) tg.Strip.SelectedIndex = sel;
                var bounds = Rectangle.Empty;
                foreach (var p in tg.TabPages) bounds = Union(bounds, ControlBounds(p));
                tg.Strip.Visible = shown && !bounds.IsEmpty;
                if (!bounds.IsEmpty) tg.Strip.Bounds = new Rectangle(bounds.Left, Math.Max(0, bounds.Top - 26), bounds.Width, 22);
                // the shown page lies over the controls its place overlaps
                if (shown && tg.SelectedTabPage != null) foreach (var c in LayoutGroup.Controls(tg.SelectedTabPage)) c.BringToFront();
                tg.Strip.BringToFront();
            }
            finally { applyingTabs = false; }
        }
        bool applyingTabs;
        readonly HashSet<Control> hiddenByLayout = new HashSet<Control>();

        static Rectangle Union(Rectangle a, Rectangle b) { return a.IsEmpty ? b : b.IsEmpty ? a : Rectangle.Union(a, b); }
        static Rectangle ControlBounds(BaseLayoutItem item)
        {
            if (item is LayoutControlItem li && li.Control != null)
            {
                var r = li.Control.Bounds;
                if (li.Label != null) r = Rectangle.Union(r, li.Label.Bounds);
                return r;
            }
            var b = Rectangle.Empty;
            if (item is LayoutGroup g) foreach (var c in g.Items) b = Union(b, ControlBounds(c));
            return b;
        }
    }
}
