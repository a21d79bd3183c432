// Stand-in for DevExpress (commercial UI suite, not served by any registry): DevExpress.XtraTab (tab
// control on a real TabControl), DevExpress.XtraTabbedMdi, DevExpress.XtraBars.Docking (dock panels as
// docked Panels), DevExpress.XtraBars.Navigation, DevExpress.XtraNavBar, DevExpress.XtraWizard,
// DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageAndTabControlHeader, InAllTabPagesAndTabControlHeader, InActiveTabPageHeaderAndOnMouseHover, InTabControlHeader }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { XtraEditors.PanelControl.Watch(this); }
        bool pageVisible = true;
        internal XtraTabControl Owner { get; set; }
        public bool PageVisible { get { return pageVisible; } set { pageVisible = value; Owner?.ShowPages(); } }
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
        /// <summary>
        /// Image is stored but never drawn on the tab header in this stub, while DevExpress shows a
        /// page's image next to its caption.
        /// </summary>
        public Image Image { get; set; }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> Pages = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public int Count { get { return Pages.Count; } }
        public XtraTabPage this[int index] { get { return Pages[index]; } }
        public XtraTabPage Add(XtraTabPage page) { Insert(Pages.Count, page); return page; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public void Insert(int index, XtraTabPage page) { page.Owner = owner; Pages.Insert(index, page); owner.ShowPages(); }
        public int IndexOf(XtraTabPage page) { return Pages.IndexOf(page); }
        public IEnumerator<XtraTabPage> GetEnumerator() { return Pages.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return Pages.GetEnumerator(); }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    // A real TabControl; hidden pages (PageVisible = false) are kept out of its tab list.
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        bool showing;
        XtraTabPage current;
        public XtraTabControl()
        {
            XtraEditors.PanelControl.WatchParent(this);
            TabPages = new XtraTabPageCollection(this);
            Selecting += (s, e) =>
            {
                if (showing) return;
                var a = new TabPageChangingEventArgs(current, e.TabPage as XtraTabPage);
                SelectedPageChanging?.Invoke(this, a);
                e.Cancel = a.Cancel;
            };
            SelectedIndexChanged += (s, e) => { if (!showing) RaiseChanged(); };
        }
        public new XtraTabPageCollection TabPages { get; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        void RaiseChanged()
        {
            var page = base.SelectedTab as XtraTabPage;
            if (page == current) return;
            var prev = current;
            current = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        internal void ShowPages()
        {
            showing = true;
            try
            {
                var sel = base.SelectedTab;
                base.TabPages.Clear();
                foreach (var p in TabPages.Pages) if (p.PageVisible) base.TabPages.Add(p);
                if (sel != null && base.TabPages.Contains(sel)) base.SelectedTab = sel;
            }
            finally { showing = false; }
            RaiseChanged();
        }

        public XtraTabPage SelectedTabPage
        {
            get { return base.SelectedTab as XtraTabPage; }
            set { if (value != null && base.TabPages.Contains(value)) base.SelectedTab = value; RaiseChanged(); }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    using DevExpress.XtraTab;

    // Keeps the MDI children of its MdiParent shown as MDI windows (maximized, like tabs).
    public class XtraTabbedMdiManager : Component
    {
        Form parent;
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// ClosePageButtonShowMode is stored but never read, and no tab headers are drawn, so
        /// children stay ordinary maximized MDI windows; DevExpress shows each MDI child as a tab
        /// page with close buttons placed per this mode.
        /// </summary>
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public event EventHandler SelectedPageChanged;

        public Form MdiParent
        {
            get { return parent; }
            set
            {
                parent = value;
                if (parent == null) return;
                parent.IsMdiContainer = true;
                parent.MdiChildActivate += (s, e) => SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
    }

    public class ControlContainer : Panel { public ControlContainer() { XtraEditors.PanelControl.Watch(this); } }

    public class AutoHideContainer : Panel { }

    // A docked panel with its caption on top; Visibility shows or hides it.
    public class DockPanel : Panel
    {
        DockingStyle dock = DockingStyle.Left;
        DockVisibility visibility;
        public DockPanel() { XtraEditors.PanelControl.Watch(this); XtraEditors.PanelControl.WatchParent(this); Padding = new Padding(1, 20, 1, 1); base.Dock = ToDock(dock); }
        public new DockingStyle Dock { get { return dock; } set { dock = value; base.Dock = ToDock(value); } }
        static DockStyle ToDock(DockingStyle s)
        {
            switch (s)
            {
                case DockingStyle.Top: return DockStyle.Top;
                case DockingStyle.Bottom: return DockStyle.Bottom;
                case DockingStyle.Right: return DockStyle.Right;
                case DockingStyle.Fill: return DockStyle.Fill;
                case DockingStyle.Left: return DockStyle.Left;
                // Float, like any other value not listed above, yields DockStyle.None, so the
                // panel stays inside its parent at its own bounds; in DevExpress a Float panel is
                // shown in its own floating window.
                default: return DockStyle.None;
            }
        }
        /// <summary>
        /// AutoHide counts as visible here and the panel stays fully docked, whereas DevExpress
        /// collapses an auto-hide panel to a tab on the form edge that slides out on hover.
        /// </summary>
        public DockVisibility Visibility { get { return visibility; } set { visibility = value; Visible = value != DockVisibility.Hidden; VisibilityChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler VisibilityChanged;
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        /// <summary>
        /// ShowCloseButton is never read, and the painted caption has no close button at all,
        /// unlike DevExpress dock panels.
        /// </summary>
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public void Close() { Visibility = DockVisibility.Hidden; }
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, 0, 0, Width, 19);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(4, 3), SystemColors.ActiveCaptionText);
        }
    }

    public class DockPanelCollection : List<DockPanel>
    {
        public void AddRange(DockPanel[] panels) { base.AddRange(panels); }
    }

    public class AutoHideContainerCollection : List<AutoHideContainer>
    {
        public void AddRange(AutoHideContainer[] c) { base.AddRange(c); }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public object MenuManager { get; set; }
        /// <summary>
        /// These collections are only held; nothing in this stub docks, floats, auto-hides or
        /// restores panels from them, whereas the DevExpress DockManager arranges and tracks the
        /// panels it owns.
        /// </summary>
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public DockPanelCollection HiddenPanels { get; } = new DockPanelCollection();
        public AutoHideContainerCollection AutoHideContainers { get; } = new AutoHideContainerCollection();
        public List<string> TopZIndexControls { get; } = new List<string>();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : Panel
    {
        bool pageVisible = true;
        internal NavigationFrameBase Owner { get; set; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public bool PageVisible { get { return pageVisible; } set { pageVisible = value; Owner?.ShowButtons(); } }
        public override string Text { get { return Caption ?? base.Text; } set { base.Text = value; } }
    }
    public class NavigationPage : NavigationPageBase { }
    public class TabNavigationPage : NavigationPageBase { }

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class NavigationPageCollection : List<NavigationPageBase>
    {
        readonly NavigationFrameBase owner;
        internal NavigationPageCollection(NavigationFrameBase owner) { this.owner = owner; }
        public new void Add(NavigationPageBase p) { base.Add(p); p.Owner = owner; owner.Attach(p); }
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
    }

    public class NavigationPaneAppearance
    {
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }
    public enum NavigationPaneState { Default, Regular, Expanded, Collapsed }
    public class NavigationPanePageProperties
    {
        public bool ShowCollapseButton { get; set; } = true;
        public bool ShowExpandButton { get; set; } = true;
        public ItemShowMode ShowMode { get; set; }
    }
    public enum ItemShowMode { Default, Image, Text, ImageAndText, ImageOrText }

    // Shows one page at a time, with a strip of buttons to choose the page.
    public class NavigationFrameBase : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
        NavigationPageBase selected;
        public NavigationFrameBase() { Pages = new NavigationPageCollection(this); Controls.Add(buttons); ButtonsDock = DockStyle.Top; }
        protected DockStyle ButtonsDock { get { return buttons.Dock; } set { buttons.Dock = value; buttons.FlowDirection = value == DockStyle.Left || value == DockStyle.Right ? FlowDirection.TopDown : FlowDirection.LeftToRight; } }
        public NavigationPageCollection Pages { get; }
        public event SelectedPageChangedEventHandler SelectedPageChanged;
        public event EventHandler SelectedPageIndexChanged;

        internal void Attach(NavigationPageBase p)
        {
            p.Dock = DockStyle.Fill;
            if (!Controls.Contains(p)) Controls.Add(p);
            p.Visible = p == selected;
            buttons.SendToBack();
            ShowButtons();
            if (selected == null) SelectedPage = p;
        }

        internal void ShowButtons()
        {
            buttons.Controls.Clear();
            foreach (var p in Pages)
            {
                if (!p.PageVisible) continue;
                var page = p;
                var b = new Button { Text = p.Caption ?? p.Text, Image = p.Image, AutoSize = true };
                b.Click += (s, e) => SelectedPage = page;
                buttons.Controls.Add(b);
            }
        }

        public NavigationPageBase SelectedPage
        {
            get { return selected; }
            set
            {
                if (value == selected) return;
                var old = selected;
                selected = value;
                foreach (var p in Pages) p.Visible = p == selected;
                selected?.BringToFront();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, selected));
                SelectedPageIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int SelectedPageIndex
        {
            get { return Pages.IndexOf(selected); }
            set { if (value >= 0 && value < Pages.Count) SelectedPage = Pages[value]; }
        }
    }

    public class NavigationPane : NavigationFrameBase
    {
        public NavigationPane() { ButtonsDock = DockStyle.Left; }
        public NavigationPaneAppearance AppearanceButton { get; } = new NavigationPaneAppearance();
        public NavigationPanePageProperties PageProperties { get; } = new NavigationPanePageProperties();
        public Orientation ItemOrientation { get; set; }
        public Size RegularSize { get; set; }
        /// <summary>
        /// State, RegularSize and ItemOrientation are stored only; the button strip never collapses
        /// or expands, unlike the DevExpress NavigationPane.
        /// </summary>
        public NavigationPaneState State { get; set; }
    }

    public class TabPane : NavigationFrameBase
    {
    }
}

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, SmallIconsText, LargeIconsText, SmallIconsList, LargeIconsList, ControlContainer }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; }
    }
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public class NavElement : Component
    {
        public string Caption { get; set; } = "";
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
    }

    public class NavBarItem : NavElement
    {
        public NavBarItem() { }
        public bool Enabled { get; set; } = true;
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        internal void RaiseClicked(NavBarItemLink link) { LinkPressed?.Invoke(this, new NavBarLinkEventArgs(link)); LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        public string Caption { get { return Item.Caption; } }
        public NavBarGroup Group { get; internal set; }
    }

    public class NavLinkCollection : List<NavBarItemLink>
    {
        readonly NavBarGroup group;
        internal NavLinkCollection(NavBarGroup group) { this.group = group; }
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item) { Group = group }; base.Add(l); return l; }
    }

    public class NavBarGroupControlContainer : Panel { }

    public class NavBarGroup : NavElement
    {
        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }
        public NavLinkCollection ItemLinks { get; }
        public bool Expanded { get; set; }
        /// <summary>
        /// Expanded, GroupStyle and GroupClientHeight are stored but never read by NavBarControl
        /// here, which shows only the active group's content, one group at a time; in DevExpress
        /// these settings change how groups are laid out and expanded.
        /// </summary>
        public NavBarGroupStyle GroupStyle { get; set; }
        public int GroupClientHeight { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
    }

    public class NavGroupCollection : List<NavBarGroup>
    {
        readonly NavBarControl owner;
        internal NavGroupCollection(NavBarControl owner) { this.owner = owner; }
        public new void Add(NavBarGroup g) { base.Add(g); owner.Layout2(); }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) base.Add(g); owner.Layout2(); }
    }

    public class NavItemCollection : List<NavBarItem>
    {
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
    }

    // Group headers as buttons; the active group's links (LinkLabels) or control container fill the rest.
    public class NavBarControl : Panel, ISupportInitialize
    {
        readonly Panel headers = new Panel { Dock = DockStyle.Bottom, AutoSize = true };
        readonly FlowLayoutPanel links = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true, WrapContents = false };
        NavBarGroup active;
        public NavBarControl()
        {
            Groups = new NavGroupCollection(this);
            Controls.Add(links);
            Controls.Add(headers);
        }
        public NavGroupCollection Groups { get; }
        public NavItemCollection Items { get; } = new NavItemCollection();
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        /// <summary>
        /// View is held as a plain object and never applied; this stub always lays out groups as
        /// header buttons at the bottom with one active group, whatever view is set, while
        /// DevExpress uses the view to choose the layout and painting.
        /// </summary>
        public object View { get; set; }
        public event NavBarGroupEventHandler ActiveGroupChanged;
        public event NavBarLinkEventHandler LinkClicked;

        public NavBarGroup ActiveGroup
        {
            get { return active; }
            set
            {
                if (active == value) return;
                active = value;
                ShowGroup();
                ActiveGroupChanged?.Invoke(this, new NavBarGroupEventArgs(value));
            }
        }

        internal void Layout2()
        {
            headers.Controls.Clear();
            for (int i = Groups.Count - 1; i >= 0; i--)
            {
                var g = Groups[i];
                if (!g.Visible) continue;
                var b = new Button { Text = g.Caption, Dock = DockStyle.Top, Height = 26, FlatStyle = FlatStyle.Flat };
                b.Click += (s, e) => ActiveGroup = g;
                headers.Controls.Add(b);
            }
            if (active == null && Groups.Count > 0) active = Groups[0];
            ShowGroup();
        }

        void ShowGroup()
        {
            links.Controls.Clear();
            foreach (var g in Groups) if (g.ControlContainer != null) g.ControlContainer.Visible = g == active;
            if (active == null) return;
            if (active.ControlContainer != null)
            {
                var c = active.ControlContainer;
                if (c.Parent != this) Controls.Add(c);
                c.Dock = DockStyle.Fill;
                c.BringToFront();
                links.Visible = false;
                return;
            }
            links.Visible = true;
            links.BringToFront();
            foreach (var l in active.ItemLinks)
            {
                var link = l;
                var ll = new LinkLabel { Text = l.Item.Caption, AutoSize = true, Enabled = l.Item.Enabled, Visible = l.Item.Visible };
                ll.LinkClicked += (s, e) => PerformLinkClick(link);
                links.Controls.Add(ll);
            }
        }

        public void PerformLinkClick(NavBarItemLink link)
        {
            link.Item.RaiseClicked(link);
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
        }

        protected override void OnCreateControl() { base.OnCreateControl(); Layout2(); }
        public void BeginInit() { }
        public void EndInit() { Layout2(); }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseViewInfoRegistrator
    {
        public BaseViewInfoRegistrator() { }
        public BaseViewInfoRegistrator(string skinName) { SkinName = skinName; }
        public string SkinName { get; }
    }
    public class StandardSkinNavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator
    {
        public StandardSkinNavigationPaneViewInfoRegistrator(string skinName) : base(skinName) { }
    }
}

namespace DevExpress.XtraWizard
{
    public enum WizardStyle { Wizard97, WizardAero, Aero }
    public enum Direction { Backward, Forward }

    public class BaseWizardPage : Panel
    {
        public bool AllowBack { get; set; } = true;
        public WizardControl Owner { get; internal set; }
    }
    public class WizardPage : BaseWizardPage
    {
    }
    public class WelcomeWizardPage : BaseWizardPage
    {
        public string ProceedText { get; set; }
    }
    public class CompletionWizardPage : BaseWizardPage
    {
    }

    public class WizardPageChangingEventArgs : EventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; set; }
        public Direction Direction { get; }
        public bool Cancel { get; set; }
    }
    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; }
        public Direction Direction { get; }
    }
    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; }
        public bool Handled { get; set; }
    }
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class WizardPageCollection : List<BaseWizardPage>
    {
        readonly WizardControl owner;
        internal WizardPageCollection(WizardControl owner) { this.owner = owner; }
        public new void Add(BaseWizardPage p) { base.Add(p); owner.Attach(p); }
        public void AddRange(BaseWizardPage[] pages) { foreach (var p in pages) Add(p); }
    }

    // One page shown at a time above Back / Next / Finish / Cancel buttons.
    public class WizardControl : Control, ISupportInitialize
    {
        readonly Panel bar = new Panel { Dock = DockStyle.Bottom, Height = 40 };
        readonly Button back = new Button { Text = "< Back", Width = 80 }, next = new Button { Text = "Next >", Width = 80 }, cancel = new Button { Text = "Cancel", Width = 80 };
        BaseWizardPage selected;
        string nextText = "Next >", finishText = "Finish";

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            Dock = DockStyle.Fill;
            bar.Controls.AddRange(new Control[] { back, next, cancel });
            bar.Resize += (s, e) => { cancel.Location = new Point(bar.Width - 90, 8); next.Location = new Point(bar.Width - 180, 8); back.Location = new Point(bar.Width - 265, 8); };
            Controls.Add(bar);
            back.Click += (s, e) => Go(-1);
            next.Click += (s, e) => OnNext();
            cancel.Click += (s, e) => { var c = new CancelEventArgs(); CancelClick?.Invoke(this, c); if (!c.Cancel) FindForm()?.Close(); };
        }

        public WizardPageCollection Pages { get; }
        /// <summary>
        /// WizardStyle is never read, so every style gets the same plain Back / Next / Cancel bar,
        /// unlike DevExpress, which changes the header and button layout per style.
        /// </summary>
        public WizardStyle WizardStyle { get; set; }
        public string NextText { get { return nextText; } set { nextText = value; UpdateButtons(); } }
        public string PreviousText { get { return back.Text; } set { back.Text = value; } }
        public string CancelText { get { return cancel.Text; } set { cancel.Text = value; } }
        public string FinishText { get { return finishText; } set { finishText = value; UpdateButtons(); } }
        public bool UseAcceptButton { get; set; }
        public bool UseCancelButton { get; set; }
        public object Image { get; set; }
        public event WizardCommandButtonClickEventHandler NextClick;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;
        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event WizardPageChangedEventHandler SelectedPageChanged;

        internal void Attach(BaseWizardPage p)
        {
            p.Owner = this;
            p.Dock = DockStyle.Fill;
            if (!Controls.Contains(p)) Controls.Add(p);
            p.Visible = false;
            if (selected == null) { selected = p; p.Visible = true; p.BringToFront(); }
            UpdateButtons();
        }

        bool IsLast { get { return selected != null && Pages.IndexOf(selected) == Pages.Count - 1; } }

        void UpdateButtons()
        {
            next.Text = IsLast ? finishText : nextText;
            back.Enabled = selected != null && Pages.IndexOf(selected) > 0 && selected.AllowBack;
        }

        void OnNext()
        {
            if (IsLast)
            {
                var c = new CancelEventArgs();
                FinishClick?.Invoke(this, c);
                if (!c.Cancel) { var f = FindForm(); if (f != null) { f.DialogResult = DialogResult.OK; } }
                return;
            }
            var e = new WizardCommandButtonClickEventArgs(selected);
            NextClick?.Invoke(this, e);
            if (!e.Handled) Go(1);
        }

        void Go(int step)
        {
            int i = Pages.IndexOf(selected) + step;
            if (i < 0 || i >= Pages.Count) return;
            SetPage(Pages[i], step > 0 ? Direction.Forward : Direction.Backward);
        }

        void SetPage(BaseWizardPage page, Direction dir)
        {
            var a = new WizardPageChangingEventArgs(selected, page, dir);
            SelectedPageChanging?.Invoke(this, a);
            if (a.Cancel) return;
            var prev = selected;
            if (prev != null) prev.Visible = false;
            selected = a.Page;
            selected.Visible = true;
            selected.BringToFront();
            UpdateButtons();
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, selected, dir));
        }

        public BaseWizardPage SelectedPage
        {
            get { return selected; }
            set { if (value != null && value != selected) SetPage(value, Pages.IndexOf(value) > Pages.IndexOf(selected) ? Direction.Forward : Direction.Backward); }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraWaitForm
{
    // A panel showing a caption, a description and a moving bar.
    public class ProgressPanel : Panel
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 20, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        readonly Label description = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 18 };
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Top, Style = ProgressBarStyle.Marquee, Height = 12 };
        public ProgressPanel() { Controls.Add(bar); Controls.Add(description); Controls.Add(caption); Size = new Size(246, 66); }
        public string Caption { get { return caption.Text; } set { caption.Text = value; } }
        public string Description { get { return description.Text; } set { description.Text = value; } }
        public bool AutoHeight { get; set; }
        public int ImageHorzOffset { get; set; }
        public int BarAnimationElementThickness { get; set; }
        public int CaptionToDescriptionDistance { get; set; }
        /// <summary>
        /// These appearance objects, like the offset and thickness settings above, are never
        /// applied; caption and description keep the fixed fonts and heights set on the labels,
        /// whereas DevExpress draws the panel from these settings.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
    }

    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        public WaitForm() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; TopMost = true; }
        public string Caption { get; private set; }
        public string Description { get; private set; }
        public virtual void SetCaption(string caption) { Caption = caption; }
        public virtual void SetDescription(string description) { Description = description; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    using DevExpress.XtraWaitForm;

    // Shows a wait form of the given type (modeless) until CloseWaitForm.
    public class SplashScreenManager : Component
    {
        readonly Form parent;
        /// <summary>
        /// parent and formType are readonly and the only constructor here sets neither, so they
        /// stay null and ShowWaitForm always creates a plain WaitForm shown without an owner; the
        /// DevExpress class also takes a parent form and a wait-form type in its constructor.
        /// </summary>
        readonly Type formType;
        Form form;
        static SplashScreenManager defaultManager;

        public SplashScreenManager() { }
        public bool IsSplashFormVisible { get { return form != null && form.Visible; } }
        public static SplashScreenManager Default { get { return defaultManager; } }

        public void ShowWaitForm()
        {
            if (IsSplashFormVisible) return;
            form = formType != null ? (Form)Activator.CreateInstance(formType) : new WaitForm();
            // The form is shown on the calling thread, so it repaints only when that thread pumps
            // messages or Refresh is called; DevExpress runs wait forms on a separate thread.
            if (parent != null && parent.IsHandleCreated) form.Show(parent); else form.Show();
            form.Refresh();
            defaultManager = this;
        }

        public void CloseWaitForm()
        {
            form?.Close();
            form = null;
            if (defaultManager == this) defaultManager = null;
        }

        public void SetWaitFormCaption(string caption) { (form as WaitForm)?.SetCaption(caption); form?.Refresh(); }
        public void SetWaitFormDescription(string description) { (form as WaitForm)?.SetDescription(description); form?.Refresh(); }
    }
}
