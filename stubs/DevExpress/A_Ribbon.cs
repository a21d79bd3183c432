// Stand-in for DevExpress (commercial UI suite, not served by any registry): DevExpress.XtraBars.Ribbon
// (RibbonForm, RibbonControl, pages, page groups, status bar, application menu, galleries),
// DevExpress.XtraBars.Ribbon.ViewInfo, DevExpress.XtraBars.Helpers (skin gallery).
// The ribbon is a real TabControl (one tab a page) whose pages hold one real ToolStrip a page group;
// item links are ToolStripItems there, so clicking them fires the items' ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlColorScheme { Default, Blue, Yellow, Green, Orange, Purple, Red, DarkBlue }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonPageGroup : Component, ILinksOwner
    {
        readonly ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, AutoSize = false, LayoutStyle = ToolStripLayoutStyle.Flow, Height = 72, Margin = new Padding(0) };
        bool visible = true;
        string text = "";
        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(this); }
        public BarItemLinkCollection ItemLinks { get; }
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; strip.Text = text; strip.AccessibleName = text; } }
        public bool Visible { get { return visible; } set { visible = value; strip.Visible = value; } }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
        public RibbonPage Page { get; internal set; }
        internal ToolStrip Strip { get { return strip; } }

        // Items stand in columns of up to three, like the small buttons of a ribbon group.
        internal void Fit()
        {
            ((FlowLayoutSettings)strip.LayoutSettings).FlowDirection = FlowDirection.TopDown;
            int width = 0, col = 0, n = 0;
            foreach (ToolStripItem i in strip.Items)
            {
                if (!i.Available) continue;
                col = Math.Max(col, i.GetPreferredSize(Size.Empty).Width + i.Margin.Horizontal);
                if (++n == 3) { width += col; col = 0; n = 0; }
            }
            width += col;
            strip.Width = Math.Max(width + 4, 20);
        }
        ToolStripItemCollection ILinksOwner.LinkItems { get { return strip.Items; } }
        bool ILinksOwner.IsMenu { get { return false; } }
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public new void Add(RibbonPageGroup g) { base.Add(g); page.Attach(g); }
    }

    public class RibbonPage : Component
    {
        internal readonly TabPage Tab = new TabPage();
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        bool visible = true;
        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this); Tab.Controls.Add(panel); Tab.Tag = this;
            Tab.VisibleChanged += (s, e) => { if (Tab.Visible) foreach (var g in Groups) g.Fit(); };
        }
        public RibbonPageGroupCollection Groups { get; }
        public string Name { get { return Tab.Name; } set { Tab.Name = value; } }
        public string Text { get { return Tab.Text; } set { Tab.Text = value; } }
        public object Tag { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Image Image { get; set; }
        public RibbonControl Ribbon { get; internal set; }
        public bool Visible { get { return visible; } set { visible = value; Ribbon?.ShowPages(); } }
        internal void Attach(RibbonPageGroup g)
        {
            g.Page = this;
            panel.Controls.Add(g.Strip);
            panel.Controls.Add(new Label { Width = 2, Height = 70, BorderStyle = BorderStyle.Fixed3D, Margin = new Padding(2, 0, 2, 0) });
            g.Strip.VisibleChanged += (s, e) => g.Fit();
        }
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public new void Add(RibbonPage p) { base.Add(p); p.Ribbon = ribbon; ribbon.ShowPages(); }
    }

    public class RibbonQuickAccessToolbar : ILinksOwner
    {
        internal readonly ToolStrip Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, Visible = false };
        public RibbonQuickAccessToolbar() { ItemLinks = new BarItemLinkCollection(this); }
        public BarItemLinkCollection ItemLinks { get; }
        ToolStripItemCollection ILinksOwner.LinkItems { get { Strip.Visible = true; return Strip.Items; } }
        bool ILinksOwner.IsMenu { get { return false; } }
    }

    public class RibbonBarItems : List<BarItem>
    {
        readonly RibbonControl ribbon;
        internal RibbonBarItems(RibbonControl ribbon) { this.ribbon = ribbon; }
        public new void Add(BarItem item) { if (item.Ribbon == null) item.Ribbon = ribbon; base.Add(item); }
    }

    public class RibbonPageChangingEventArgs : CancelEventArgs
    {
        public RibbonPage Page { get; set; }
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        readonly RibbonViewInfo viewInfo;
        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Items = new RibbonBarItems(this);
            viewInfo = new RibbonViewInfo(this);
            Dock = DockStyle.Top;
            Height = 110;
            Controls.Add(tabs);
            Controls.Add(Toolbar.Strip);
            // a double click on a page header minimizes the ribbon to its headers, and another brings it back
            tabs.MouseDoubleClick += (s, e) => { if (AllowMinimizeRibbon) Minimized = !Minimized; };
            tabs.SelectedIndexChanged += (s, e) => { foreach (var g in SelectedPage?.Groups ?? new RibbonPageGroupCollection(null)) g.Fit(); if (!showing) SelectedPageChanged?.Invoke(this, EventArgs.Empty); };
        }
        public RibbonPageCollection Pages { get; }
        public RibbonBarItems Items { get; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public RibbonStatusBar StatusBar { get; set; }
        public object Images { get; set; }
        /// <summary>
        /// Only stored in this stub, which paints nothing with it, unlike DevExpress, where the
        /// color scheme tints the ribbon.
        /// </summary>
        public RibbonControlColorScheme ColorScheme { get; set; }
        public bool AllowMinimizeRibbon { get; set; } = true;
        /// <summary>
        /// Always null in this stub, unlike DevExpress, where a ribbon's Manager gives the
        /// RibbonBarManager behind its items, so code reading it here gets null.
        /// </summary>
        public BarManager Manager { get { return null; } }
        public RibbonViewInfo ViewInfo { get { return viewInfo; } }
        public event EventHandler SelectedPageChanged;
        public event EventHandler MinimizedChanged;
        public event RibbonPageChangingEventHandler SelectedPageChanging;
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        bool showing;
        // Shows a tab for each visible page, in order.
        internal void ShowPages()
        {
            showing = true;
            try
            {
                var selected = tabs.SelectedTab;
                tabs.TabPages.Clear();
                foreach (var p in Pages) if (p.Visible) tabs.TabPages.Add(p.Tab);
                if (selected != null && tabs.TabPages.Contains(selected)) tabs.SelectedTab = selected;
            }
            finally { showing = false; }
        }

        public RibbonPage SelectedPage
        {
            get { return tabs.SelectedTab?.Tag as RibbonPage; }
            set
            {
                if (value == null || !tabs.TabPages.Contains(value.Tab)) return;
                var e = new RibbonPageChangingEventArgs { Page = value };
                SelectedPageChanging?.Invoke(this, e);
                if (!e.Cancel) tabs.SelectedTab = value.Tab;
            }
        }

        bool minimized;
        public bool Minimized
        {
            get { return minimized; }
            set { if (minimized == value) return; minimized = value; MinimizedChanged?.Invoke(this, EventArgs.Empty); Height = value ? tabs.ItemSize.Height + 6 + (Toolbar.Strip.Visible ? Toolbar.Strip.Height : 0) : 110; }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (var p in Pages) foreach (var g in p.Groups) g.Fit();
        }

        public void BeginInit() { }
        public void EndInit() { ShowPages(); }
    }
    public delegate void RibbonPageChangingEventHandler(object sender, RibbonPageChangingEventArgs e);

    // The status bar at the bottom of a ribbon form: a real StatusStrip.
    public class RibbonStatusBar : Control, ILinksOwner
    {
        readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
        public RibbonStatusBar()
        {
            ItemLinks = new BarItemLinkCollection(this);
            Dock = DockStyle.Bottom;
            Height = 24;
            Controls.Add(strip);
        }
        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }
        ToolStripItemCollection ILinksOwner.LinkItems { get { return strip.Items; } }
        bool ILinksOwner.IsMenu { get { return false; } }
    }

    // The application menu: a context menu shown from the ribbon's application button.
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) : base(container) { }
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item, BaseGallery gallery) { Item = item; Gallery = gallery; }
        public GalleryItem Item { get; }
        public BaseGallery Gallery { get; }
    }
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class InplaceGalleryEventArgs : EventArgs
    {
        public InplaceGalleryEventArgs(StandaloneGallery popupGallery) { PopupGallery = popupGallery; }
        public StandaloneGallery PopupGallery { get; }
    }
    public delegate void InplaceGalleryEventHandler(object sender, InplaceGalleryEventArgs e);

    public class GalleryItem
    {
        public GalleryItem() { }
        public string Caption { get; set; } = "";
        public string Description { get; set; }
        public string Hint { get; set; }
        public Image Image { get; set; }
        public Image HoverImage { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
        public bool Checked { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class GalleryItemCollection : List<GalleryItem>
    {
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }

    public class GalleryItemGroupCollection : List<GalleryItemGroup>
    {
    }

    public class BaseGallery
    {
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
        public bool AllowFilter { get; set; } = true;
        public bool AllowHoverImages { get; set; }
        public bool ShowItemText { get; set; }
        public bool ShowGroupCaption { get; set; } = true;
        public int ColumnCount { get; set; }
        public Size ImageSize { get; set; }
        public event GalleryItemClickEventHandler ItemClick;
        internal void RaiseItemClick(object sender, GalleryItem item) { ItemClick?.Invoke(sender, new GalleryItemClickEventArgs(item, this)); }
        // Copies the groups and items of another gallery.
        public void CreateFrom(BaseGallery source)
        {
            Groups.Clear();
            foreach (var g in source.Groups)
            {
                var ng = new GalleryItemGroup { Caption = g.Caption, Visible = g.Visible };
                foreach (var i in g.Items) ng.Items.Add(new GalleryItem { Caption = i.Caption, Description = i.Description, Hint = i.Hint, Image = i.Image, HoverImage = i.HoverImage, ImageIndex = i.ImageIndex, Tag = i.Tag, Checked = i.Checked, Visible = i.Visible });
                Groups.Add(ng);
            }
        }
    }

    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGalleryBarItem() { }
        public InRibbonGallery Gallery { get; } = new InRibbonGallery();
        public event GalleryItemClickEventHandler GalleryItemClick;
        public event InplaceGalleryEventHandler GalleryInitDropDownGallery;

        // A drop-down menu of the gallery's items (made when it opens); clicking one raises ItemClick.
        internal override ToolStripItem CreateToolItem(BarItemLink link)
        {
            var t = new ToolStripMenuItem();
            Apply(t);
            t.DropDownOpening += (s, e) =>
            {
                var popup = new StandaloneGallery();
                popup.CreateFrom(Gallery);
                GalleryInitDropDownGallery?.Invoke(this, new InplaceGalleryEventArgs(popup));
                t.DropDownItems.Clear();
                foreach (var g in popup.Groups)
                {
                    if (!g.Visible) continue;
                    if (popup.ShowGroupCaption && g.Caption.Length > 0) t.DropDownItems.Add(new ToolStripLabel(g.Caption));
                    foreach (var item in g.Items)
                    {
                        if (!item.Visible) continue;
                        var it = item;
                        var m = new ToolStripMenuItem(it.Caption, it.Image) { Checked = it.Checked };
                        m.Click += (s2, e2) => PerformGalleryItemClick(it);
                        t.DropDownItems.Add(m);
                    }
                }
            };
            t.DropDownItems.Add(new ToolStripMenuItem());
            return t;
        }

        public void PerformGalleryItemClick(GalleryItem item)
        {
            foreach (var g in Gallery.Groups) foreach (var i in g.Items) i.Checked = i.Caption == item.Caption;
            var e = new GalleryItemClickEventArgs(item, Gallery);
            GalleryItemClick?.Invoke(this, e);
            Gallery.RaiseItemClick(this, item);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public class InRibbonGallery : BaseGallery { }
    public class StandaloneGallery : BaseGallery { }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    // The layout of the ribbon as the code reads it: the page panel and its group rectangles.
    public class RibbonViewInfo
    {
        readonly RibbonControl ribbon;
        internal RibbonViewInfo(RibbonControl ribbon) { this.ribbon = ribbon; }
        public RibbonPanelViewInfo Panel
        {
            get
            {
                var page = ribbon.SelectedPage;
                if (page == null) return null;
                var tab = page.Tab;
                var groups = new RibbonPageGroupViewInfoCollection();
                foreach (var g in page.Groups)
                    if (g.Visible && g.Strip.Parent != null)
                        groups.Add(new RibbonPageGroupViewInfo(ribbon.RectangleToClient(g.Strip.RectangleToScreen(g.Strip.ClientRectangle))));
                return new RibbonPanelViewInfo(ribbon.RectangleToClient(tab.RectangleToScreen(tab.ClientRectangle)), groups);
            }
        }
    }

    public class RibbonPanelViewInfo
    {
        internal RibbonPanelViewInfo(Rectangle bounds, RibbonPageGroupViewInfoCollection groups) { Bounds = bounds; Groups = groups; }
        public Rectangle Bounds { get; }
        public RibbonPageGroupViewInfoCollection Groups { get; }
    }

    public class RibbonPageGroupViewInfo
    {
        internal RibbonPageGroupViewInfo(Rectangle bounds) { Bounds = bounds; }
        public Rectangle Bounds { get; }
    }

    public class RibbonPageGroupViewInfoCollection : List<RibbonPageGroupViewInfo> { }
}

namespace DevExpress.XtraBars.Helpers
{
    using DevExpress.XtraBars.Ribbon;

    // Fills a gallery item with one entry a skin name; choosing one sets the default look and feel.
    public static class SkinHelper
    {
        internal static readonly string[] SkinNames = { "DevExpress Style", "Office 2013", "Office 2010 Blue", "Office 2010 Black", "Office 2010 Silver", "Office 2007 Blue", "Black", "Blue", "Caramel", "Coffee", "Dark Side", "Darkroom", "Foggy", "Glass Oceans", "Lilian", "Liquid Sky", "London Liquid Sky", "McSkin", "Money Twins", "Seven", "Seven Classic", "Sharp", "Springtime", "Stardust", "Summer 2008", "The Asphalt World", "Valentine", "VS2010", "Xmas 2008 Blue" };

        public static void InitSkinGallery(RibbonGalleryBarItem item) { InitSkinGallery(item, false); }
        /// <summary>
        /// In this stub useDefaultCustomSkins is ignored and the gallery always gets the fixed
        /// SkinNames list, unlike DevExpress, which fills it from the skins registered with its
        /// skin manager.
        /// </summary>
        public static void InitSkinGallery(RibbonGalleryBarItem item, bool useDefaultCustomSkins)
        {
            var group = new GalleryItemGroup { Caption = "Skins" };
            foreach (var name in SkinNames) group.Items.Add(new GalleryItem { Caption = name });
            item.Gallery.Groups.Clear();
            item.Gallery.Groups.Add(group);
            item.Gallery.ItemClick += (s, e) => DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(e.Item.Caption);
        }
    }
}
