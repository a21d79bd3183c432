// Stand-in for DevExpress (commercial UI suite, not served by any registry): DevExpress.XtraBars
// (bar manager, bars, bar items and links, popup menus). Every item link is a real ToolStripItem in a
// real ToolStrip / MenuStrip / StatusStrip / ContextMenuStrip; an item's ItemClick fires when that
// ToolStripItem is clicked. Caption, Enabled, Visibility and images are mirrored onto the ToolStripItems.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, KeyTip = 8, Width = 16, DropDownKeyTip = 32 }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(BarListItem item, int index) { Item = item; Index = index; }
        public BarListItem Item { get; }
        public int Index { get; }
    }
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class BarItemImageOptions
    {
        readonly BarItem owner;
        internal BarItemImageOptions(BarItem owner) { this.owner = owner; }
        public int ImageIndex { get { return owner.ImageIndex; } set { owner.ImageIndex = value; } }
        public Image Image { get { return owner.Glyph; } set { owner.Glyph = value; } }
    }

    // Something that shows item links in a ToolStrip (bar, sub-item menu, popup menu, ribbon group).
    public interface ILinksOwner
    {
        ToolStripItemCollection LinkItems { get; }
        bool IsMenu { get; }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, ILinksOwner owner) { Item = item; Owner = owner; }
        public BarItem Item { get; }
        internal ILinksOwner Owner { get; }
        internal ToolStripItem ToolItem { get; set; }
        internal bool beginGroup;
        public bool BeginGroup { get { return beginGroup; } set { beginGroup = value; Item.RefreshLinks(); } }
        public string Caption { get { return Item.Caption; } }
        public bool Visible { get; set; } = true;
        public BarItemPaintStyle PaintStyle { get; set; }
        public int Width { get; set; }
        // The real ToolStripItem of this link (tests click it).
        public ToolStripItem ToolStripItem { get { return ToolItem ?? (ToolItem = Item.CreateToolItem(this)); } }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        readonly List<BarItemLink> links = new List<BarItemLink>();
        readonly ILinksOwner owner;
        internal BarItemLinkCollection(ILinksOwner owner) { this.owner = owner; }
        public int Count { get { return links.Count; } }
        public BarItemLink Add(BarItem item) { return Insert(links.Count, item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup) { return Insert(links.Count, item, beginGroup); }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public BarItemLink Insert(int index, BarItem item) { return Insert(index, item, false); }
        BarItemLink Insert(int index, BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, owner);
            link.beginGroup = beginGroup;
            links.Insert(index, link);
            item.AddLink(link);
            Rebuild();
            return link;
        }
        // Puts each link's ToolStripItem (and a separator before a group) into the owner's strip.
        internal void Rebuild()
        {
            var target = owner.LinkItems;
            if (target == null) return;
            target.Clear();
            foreach (var l in links)
            {
                if (l.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                // a menu item's default is never to overflow: on a bar, the links that don't fit go to its chevron's menu
                if (owner is Bar && l.ToolStripItem is ToolStripMenuItem) l.ToolStripItem.Overflow = ToolStripItemOverflow.AsNeeded;
                target.Add(l.ToolStripItem);
            }
        }
        public IEnumerator<BarItemLink> GetEnumerator() { return links.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return links.GetEnumerator(); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) { Item = item; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool mostRecentlyUsed, bool visible, int width)
        { Item = item; BeginGroup = beginGroup; Visible = visible; Width = width; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool mostRecentlyUsed, bool visible, int width, Image glyph, BarItemPaintStyle paintStyle)
        { Item = item; BeginGroup = beginGroup; Visible = visible; Width = width; PaintStyle = paintStyle; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public bool Visible { get; } = true;
        public int Width { get; }
        public BarItemPaintStyle PaintStyle { get; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public new void Add(LinkPersistInfo info) { base.Add(info); Link(info); }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) Add(i); }
        void Link(LinkPersistInfo info)
        {
            if (info.Item == null) return;
            var l = links.Add(info.Item, info.BeginGroup);
            l.Visible = info.Visible; l.PaintStyle = info.PaintStyle; l.Width = info.Width;
        }
    }

    // ---- items ----

    [DesignTimeVisible(false), ToolboxItem(false)]
    public class BarItem : Component
    {
        readonly List<BarItemLink> links = new List<BarItemLink>();
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        int imageIndex = -1;
        Image glyph;

        public BarItem() { ImageOptions = new BarItemImageOptions(this); }
        public string Caption { get { return caption; } set { caption = value ?? ""; RefreshLinks(); } }
        public string Name { get; set; }
        public int Id { get; set; }
        public bool Enabled { get { return enabled; } set { enabled = value; RefreshLinks(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; RefreshLinks(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; RefreshLinks(); } }
        public int ImageIndexDisabled { get; set; } = -1;
        public Image Glyph { get { return glyph; } set { glyph = value; RefreshLinks(); } }
        public BarItemImageOptions ImageOptions { get; }
        public SuperToolTip SuperTip { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public string Description { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarManagerCategory Category { get; set; }
        public int Width { get; set; }
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;

        internal void AddLink(BarItemLink link) { links.Add(link); }

        internal virtual ToolStripItem CreateToolItem(BarItemLink link)
        {
            var t = new ToolStripMenuItem();
            t.Click += (s, e) => OnClick(link);
            Apply(t);
            return t;
        }

        // Raises ItemClick (the ToolStripItem's Click comes here).
        protected virtual void OnClick(BarItemLink link)
        {
            Bar.CloseChevron(link?.ToolItem);
            var e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
            Ribbon?.RaiseItemClick(e);
        }

        public void PerformClick() { OnClick(links.Count > 0 ? links[0] : null); }

        internal void RefreshLinks() { foreach (var l in links) if (l.ToolItem != null) Apply(l.ToolItem); }

        protected virtual void Apply(ToolStripItem t)
        {
            t.Text = Caption;
            t.Name = Name;
            t.Enabled = Enabled;
            t.Visible = visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;
            t.ToolTipText = SuperTip != null ? SuperTip.ToString() : Hint;
            var img = Glyph ?? FindImage();
            // an item whose caption is hidden and that has no image shows as a small square, so it can be clicked
            bool blank = Caption.Length == 0 && (img == null || ImageIndex < ((Manager?.Images ?? Ribbon?.Images) as ImageCollection)?.Blanks) && t is ToolStripMenuItem;
            if (blank || (t.Image != null && t.Image == square)) t.Image = blank ? Square() : null;
            if (img != null && !blank) t.Image = img;
            if (t is ToolStripMenuItem) t.AutoSize = !blank;
            if (blank) t.Size = new Size(22, 20);
        }
        [ThreadStatic] static Image square; // one for each UI thread: an image is not drawn on two threads at once
        static Image Square()
        {
            if (square != null) return square;
            square = new Bitmap(16, 16);
            using (var g = Graphics.FromImage(square)) g.DrawRectangle(SystemPens.ControlDarkDark, 1, 1, 13, 13);
            return square;
        }

        Image FindImage()
        {
            if (ImageIndex < 0) return null;
            object images = Manager?.Images ?? Ribbon?.Images;
            ImageList list = images as ImageList ?? (images as ImageCollection)?.ImageList;
            return list != null && ImageIndex < list.Images.Count ? list.Images[ImageIndex] : null;
        }
    }

    public class BarManagerCategory
    {
        public BarManagerCategory() { }
        public string Name { get; set; }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        bool down;
        public BarButtonStyle ButtonStyle { get; set; }
        public int GroupIndex { get; set; }
        public bool ActAsDropDown { get; set; }
        public object DropDownControl { get; set; }
        public bool Down { get { return down; } set { if (down == value) return; down = value; RefreshLinks(); DownChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public event ItemClickEventHandler DownChanged;
        internal override ToolStripItem CreateToolItem(BarItemLink link)
        {
            var t = (ToolStripMenuItem)base.CreateToolItem(link);
            t.DropDownOpening += (s, e) => FillDropDown(t);
            if (DropDownControl is PopupMenu) t.DropDownItems.Add(new ToolStripMenuItem());
            return t;
        }
        void FillDropDown(ToolStripMenuItem t)
        {
            var pm = DropDownControl as PopupMenu;
            if (pm == null) return;
            t.DropDownItems.Clear();
            foreach (var l in pm.ItemLinks) t.DropDownItems.Add(l.Item.CreateToolItem(l));
            // (a fresh item each time: the popup menu keeps its own)
        }
        protected override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check) Down = GroupIndex != 0 ? true : !Down;
            base.OnClick(link);
        }
        protected override void Apply(ToolStripItem t)
        {
            base.Apply(t);
            if (t is ToolStripMenuItem m) m.Checked = Down;
        }
    }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public bool Checked
        {
            get { return isChecked; }
            set { if (isChecked == value) return; isChecked = value; RefreshLinks(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); }
        }
        public bool BindableChecked { get { return Checked; } set { Checked = value; } }
        public int GroupIndex { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        protected override void OnClick(BarItemLink link)
        {
            Checked = GroupIndex != 0 ? true : !Checked;
            base.OnClick(link);
        }
        protected override void Apply(ToolStripItem t)
        {
            base.Apply(t);
            if (t is ToolStripMenuItem m) m.Checked = isChecked;
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public XtraEditors.Controls.BorderStyles Border { get; set; }
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
        internal override ToolStripItem CreateToolItem(BarItemLink link)
        {
            var t = new ToolStripLabel();
            t.Click += (s, e) => OnClick(link);
            Apply(t);
            return t;
        }
    }

    // A sub-menu whose links show in the drop-down of its ToolStripMenuItem.
    public class BarSubItem : BarItem, ILinksOwner
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public event EventHandler Popup;
        ToolStripItemCollection ILinksOwner.LinkItems { get { return null; } }
        bool ILinksOwner.IsMenu { get { return true; } }
        internal override ToolStripItem CreateToolItem(BarItemLink link)
        {
            var t = new ToolStripMenuItem();
            Apply(t);
            t.DropDownOpening += (s, e) =>
            {
                t.DropDownItems.Clear();
                foreach (var l in ItemLinks)
                {
                    if (l.BeginGroup && t.DropDownItems.Count > 0) t.DropDownItems.Add(new ToolStripSeparator());
                    t.DropDownItems.Add(l.ToolStripItem);
                }
                Popup?.Invoke(this, EventArgs.Empty);
            };
            t.DropDownItems.Add(new ToolStripMenuItem());
            return t;
        }
    }

    // A list of strings shown as a drop-down; ListItemClick gives the index clicked.
    public class BarListItem : BarItem
    {
        public BarListStrings Strings { get; } = new BarListStrings();
        public int DataIndex { get; set; } = -1;
        public int ItemIndex { get; set; } = -1;
        public bool ShowChecks { get; set; }
        public event ListItemClickEventHandler ListItemClick;
        internal override ToolStripItem CreateToolItem(BarItemLink link)
        {
            var t = new ToolStripMenuItem();
            Apply(t);
            t.DropDownOpening += (s, e) =>
            {
                t.DropDownItems.Clear();
                for (int i = 0; i < Strings.Count; i++)
                {
                    int index = i;
                    var m = new ToolStripMenuItem(Strings[i]) { Checked = ShowChecks && i == ItemIndex };
                    m.Click += (s2, e2) => { Bar.CloseChevron(m); PerformListItemClick(index); };
                    t.DropDownItems.Add(m);
                }
            };
            t.DropDownItems.Add(new ToolStripMenuItem());
            return t;
        }
        public void PerformListItemClick(int index)
        {
            ItemIndex = index; DataIndex = index;
            ListItemClick?.Invoke(this, new ListItemClickEventArgs(this, index));
        }
    }


    public class BarListStrings : List<string>
    {
        public new int Add(string s) { base.Add(s); return Count - 1; }
        public void AddRange(object[] items) { foreach (var i in items) base.Add(Convert.ToString(i)); }
    }

    // Hosts a real editor (made from Edit) in the strip; EditValue is the editor's value.
    public class BarEditItem : BarItem
    {
        object editValue;
        RepositoryItem edit;
        readonly List<Panel> hosts = new List<Panel>();
        readonly List<BaseEdit> editors = new List<BaseEdit>();
        public RepositoryItem Edit { get { return edit; } set { edit = value; foreach (var h in hosts) MakeEditor(h); } }
        public int EditWidth { get; set; } = 100;
        public int EditHeight { get; set; }
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (XtraEditors.BaseEdit.SameValue(editValue, value)) { editValue = value; return; }
                editValue = value;
                foreach (var ed in editors) if (!Equals(ed.EditValue, value)) ed.EditValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        void MakeEditor(Panel host)
        {
            foreach (Control c in host.Controls) editors.Remove(c as BaseEdit);
            host.Controls.Clear();
            var editor = (edit ?? new RepositoryItemTextEdit()).CreateEditor();
            editor.Dock = DockStyle.Fill;
            if (editValue != null) editor.EditValue = editValue;
            editor.EditValueChanged += (s, e) => { if (!BaseEdit.SameValue(editValue, editor.EditValue)) EditValue = editor.EditValue; };
            editors.Add(editor);
            host.Controls.Add(editor);
        }
        internal override ToolStripItem CreateToolItem(BarItemLink link)
        {
            // the link's width (else the item's); a minimum size, for a strip sizes a host by its preferred size
            int w = link.Width > 0 ? link.Width : Width > 0 ? Width : EditWidth;
            var panel = new Panel { Size = new Size(w, 20), MinimumSize = new Size(w, 20) };
            hosts.Add(panel);
            MakeEditor(panel);
            // an editor can't show in the overflow menu: the buttons overflow first
            var host = new ToolStripControlHost(panel) { AutoSize = false, Width = panel.Width, Overflow = ToolStripItemOverflow.Never };
            Apply(host);
            return host;
        }
    }

    public class BarToolbarsListItem : BarItem { }

    // ---- bars and manager ----

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool AllowLinkLighting { get; set; } = true;
    }

    // A toolbar: a real ToolStrip (StatusStrip for the status bar).
    public class Bar : ILinksOwner
    {
        ToolStrip strip;
        bool visible = true;
        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }
        public Bar(BarManager manager, string name) : this() { Manager = manager; BarName = name; Text = name; }
        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public int Offset { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public Control StandaloneBarDockControl { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public bool Visible { get { return visible; } set { visible = value; if (strip != null) strip.Visible = value; } }
        ToolStripItemCollection ILinksOwner.LinkItems { get { return strip?.Items; } }
        bool ILinksOwner.IsMenu { get { return false; } }
        public void AddItem(BarItem item) { ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { ItemLinks.AddRange(items); }

        internal ToolStrip CreateStrip()
        {
            if (strip != null) return strip;
            // (the main menu too is a ToolStrip: Mono never gives a MenuStrip's links that don't fit a chevron)
            if (Manager != null && Manager.StatusBar == this) strip = new StatusStrip();
            else strip = new ToolStrip();
            // the chevron's menu lists the links that don't fit one under another (its flow would put short ones side by side)
            ((FlowLayoutSettings)strip.OverflowButton.DropDown.LayoutSettings).FlowDirection = FlowDirection.TopDown;
            // and draws their captions after its image margin (35 points) but leaves them the width they had on the bar:
            // while it is open they take the width its longest caption needs, and get their own back when it closes
            strip.OverflowButton.DropDownOpening += (s, e) => FitOverflow(true);
            strip.OverflowButton.DropDownClosed += (s, e) => FitOverflow(false);
            strip.Dock = System.Windows.Forms.DockStyle.Fill;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Name = BarName;
            strip.Text = Text;
            strip.Visible = visible;
            // Mono leaves a strip's drop-downs open, and the keyboard's menu on the strip or one of them, when its window
            // goes, so the next click or key goes to a disposed one: they close and let go of the keyboard with the window
            strip.HandleDestroyed += (s, e) => { if (strip.OverflowButton.DropDown.Visible) Dismiss(strip.OverflowButton.DropDown); Dismiss(strip); };
            ItemLinks.Rebuild();
            return strip;
        }
        static readonly System.Reflection.MethodInfo dismiss = typeof(ToolStrip).GetMethod("Dismiss", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { typeof(ToolStripDropDownCloseReason) }, null);
        // closes a strip's or drop-down's open drop-downs and lets go of the keyboard, as Mono does when a menu is left
        static void Dismiss(ToolStrip t) { dismiss?.Invoke(t, new object[] { ToolStripDropDownCloseReason.CloseCalled }); }
        // Mono hides a chevron's menu only after the link clicked on it has run, and not at all when the link was in one
        // of its submenus: a click on a link closes the chevron's menu first
        internal static void CloseChevron(ToolStripItem t)
        {
            while (t?.OwnerItem != null) t = t.OwnerItem;
            if (t != null && t.IsOnOverflow) Dismiss(t.Owner.OverflowButton.DropDown);
        }
        void FitOverflow(bool open)
        {
            int width = 0;
            foreach (var l in ItemLinks) if (l.ToolItem is ToolStripMenuItem) { l.Item.RefreshLinks(); if (l.ToolItem.IsOnOverflow) width = Math.Max(width, l.ToolItem.GetPreferredSize(Size.Empty).Width + 35); }
            foreach (var l in ItemLinks) if (open && l.ToolItem is ToolStripMenuItem && l.ToolItem.IsOnOverflow) { l.ToolItem.AutoSize = false; l.ToolItem.Width = width; }
        }
    }

    public class Bars : List<Bar>
    {
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public new void Add(Bar bar) { bar.Manager = manager; base.Add(bar); }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
    }

    public class BarItems : List<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public new void Add(BarItem item) { if (item.Manager == null) item.Manager = manager; base.Add(item); }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    public class BarManager : Component, ISupportInitialize
    {
        Control form;
        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public Bars Bars { get; }
        public BarItems Items { get; }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public Docking.DockManager DockManager { get; set; }
        public BarAndDockingController Controller { get; set; }
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        public Control Form
        {
            get { return form; }
            set
            {
                form = value;
                if (form == null) return;
                if (form.IsHandleCreated) Build(); else form.HandleCreated += (s, e) => Build();
            }
        }

        bool built;
        // Puts each bar's strip into the dock control of its side (made if the designer has none).
        void Build()
        {
            if (built || form == null) return;
            built = true;
            foreach (var bar in Bars)
            {
                var strip = bar.CreateStrip();
                Control host = bar.StandaloneBarDockControl;
                if (host == null)
                {
                    var dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                    var dc = DockControls.Find(d => d.Dock == dock);
                    if (dc == null) { dc = new BarDockControl { Dock = dock, Manager = this }; form.Controls.Add(dc); }
                    host = dc;
                }
                strip.Dock = DockStyle.Top;
                host.Controls.Add(strip);
                strip.BringToFront();
                ((BarDockControl)host).Fit();
            }
        }

        public void BeginInit() { }
        public void EndInit() { if (form != null && form.IsHandleCreated) Build(); }
    }

    // The area on one side of the form that holds the bars docked there.
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
        public BarDockControl() { Size = Size.Empty; }
        internal void Fit()
        {
            int total = 0;
            foreach (Control c in Controls) total += Dock == DockStyle.Left || Dock == DockStyle.Right ? c.PreferredSize.Width : c.PreferredSize.Height;
            if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = total; else Height = total;
        }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); Fit(); }
    }

    public class StandaloneBarDockControl : BarDockControl { }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { }
        public BarOptions PropertiesBar { get; } = new BarOptions();
        public string PaintStyleName { get; set; }
    }

    public class DefaultBarAndDockingController : BarAndDockingController
    {
        public DefaultBarAndDockingController() { }
    }

    public class BarDockInfo
    {
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public Control DockControl { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public int Offset { get; set; }
    }

    // A dock window of the bar manager: a docked panel with a caption.
    public class BarDockWindow : Panel, ISupportInitialize
    {
        public BarDockWindow() { Padding = new Padding(1, 18, 1, 1); }
        public string DockCaption { get { return Text; } set { Text = value; Invalidate(); } }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public Color DockedBorderColor { get; set; }
        public BarDockInfo DockInfo { get; set; }
        public BarManager Manager { get; set; }
        public bool DockWindowVisible { get { return Visible; } set { Visible = value; } }
        public Size DockedSize { get { return Size; } set { Size = value; } }
        public Size FloatSize { get; set; }
        public Point FloatLocation { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, 0, 0, Width, 17);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(3, 2), SystemColors.ActiveCaptionText);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // A context menu: a real ContextMenuStrip with the item links.
    public class PopupMenu : Component, ILinksOwner, ISupportInitialize
    {
        readonly ContextMenuStrip menu = new ContextMenuStrip();
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(ItemLinks); menu.Opening += (s, e) => { var c = new CancelEventArgs(); BeforePopup?.Invoke(this, c); e.Cancel = c.Cancel; if (!c.Cancel) Popup?.Invoke(this, EventArgs.Empty); }; menu.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        public string Name { get; set; }
        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        ToolStripItemCollection ILinksOwner.LinkItems { get { return menu.Items; } }
        bool ILinksOwner.IsMenu { get { return true; } }
        public bool Visible { get { return menu.Visible; } }
        public void ShowPopup(Point screenPoint) { menu.Show(screenPoint); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Commands
{
    public class CommandBarGalleryDropDown : PopupMenu
    {
        public CommandBarGalleryDropDown() { }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormLocation { TopLeft, TopRight, BottomLeft, BottomRight }

    public class AlertButton
    {
        public AlertButton() { }
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public string Name { get; set; }
        public string Hint { get; set; }
    }

    public class AlertButtonCollection : List<AlertButton> { }

    public class AlertButtonClickEventArgs : EventArgs
    {
        public AlertButtonClickEventArgs(AlertButton button, object info) { Button = button; Info = info; }
        public AlertButton Button { get; }
        public string ButtonName { get { return Button?.Name; } }
        public object Info { get; }
    }
    public delegate void AlertButtonClickEventHandler(object sender, AlertButtonClickEventArgs e);

    // Shows a small non-modal window with the caption, the text and the buttons near a screen corner.
    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public AlertButtonCollection Buttons { get; } = new AlertButtonCollection();
        public AlertFormLocation FormLocation { get; set; } = AlertFormLocation.BottomRight;
        public int AutoFormDelay { get; set; } = 7000;
        public event AlertButtonClickEventHandler ButtonClick;
        public void Show(Form owner, string caption, string text) { Show(owner, caption, text, null); }
        public void Show(Form owner, string caption, string text, Image image)
        {
            var f = new Form { Text = caption, FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual, Size = new Size(300, 120) };
            f.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(8) });
            // its buttons (named by their hint) raise ButtonClick and close the window
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30 };
            foreach (AlertButton b in Buttons)
            {
                var btn = new Button { Text = b.Hint ?? b.Name, AutoSize = true };
                btn.Click += (s, e) => { f.Close(); ButtonClick?.Invoke(this, new AlertButtonClickEventArgs(b, f)); };
                bar.Controls.Add(btn);
            }
            if (Buttons.Count > 0) f.Controls.Add(bar);
            var wa = Screen.PrimaryScreen.WorkingArea;
            int x = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.BottomLeft ? wa.Left : wa.Right - f.Width;
            int y = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.TopRight ? wa.Top : wa.Bottom - f.Height;
            f.Location = new Point(x, y);
            var timer = new Timer { Interval = AutoFormDelay };
            timer.Tick += (s, e) => { timer.Dispose(); f.Close(); };
            f.Show(owner);
            // an alert goes with the window it was shown over
            if (owner != null) owner.FormClosed += (s, e) => f.Close();
            timer.Start();
        }
    }
}
