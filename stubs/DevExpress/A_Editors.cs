// Stand-in for DevExpress (commercial UI suite, not served by any registry): DevExpress.XtraEditors controls.
// Each editor is a Control hosting a real Windows Forms editor (TextBox, ComboBox, DateTimePicker,
// NumericUpDown, CheckBox, RadioButtons, PictureBox, ProgressBar); forms, panels, labels and buttons
// derive from their Windows Forms counterparts. XtraMessageBox shows a MessageBox and returns the answer.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm() { PanelControl.Watch(this); }
        /// <summary>
        /// LookAndFeel and Appearance are only held in this stub; DevExpress skins the form from
        /// them, while here it draws as a plain Windows Forms form.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { PanelControl.Watch(this); PanelControl.WatchParent(this); }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows the system MessageBox, not DevExpress's skinned message form, so the dialog looks
        /// like plain Windows rather than the application's skin; the button pressed comes back as
        /// a DialogResult either way.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def) { return MessageBox.Show(text, caption, buttons, icon, def); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
    }

    public class StyleController : Component, ISupportInitialize
    {
        public StyleController() { }
        public StyleController(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Nothing here applies this look to other controls; the shown editors only store their
        /// StyleController as an object, whereas DevExpress gives each control that names this
        /// component its look.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        // Sized to its text unless AutoSizeMode is None.
        public LabelControl() { AutoSize = true; PanelControl.WatchParent(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Horizontal and Vertical both just turn AutoSize on, then read back as Default; in
        /// DevExpress, Vertical keeps the width and wraps the text downward, and Horizontal grows
        /// the width.
        /// </summary>
        public new LabelAutoSizeMode AutoSizeMode { get { return AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; } set { AutoSize = value != LabelAutoSizeMode.None; } }
        public object StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        /// <summary>
        /// Every style other than Default, NoBorder and Style3D becomes a single-line border here,
        /// whereas DevExpress draws each style in its own way.
        /// </summary>
        public new BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; base.BorderStyle = ToWinForms(value); } }
        BorderStyles borderStyle;
        internal static System.Windows.Forms.BorderStyle ToWinForms(BorderStyles s)
        {
            switch (s)
            {
                case BorderStyles.Default: case BorderStyles.NoBorder: return System.Windows.Forms.BorderStyle.None;
                case BorderStyles.Style3D: return System.Windows.Forms.BorderStyle.Fixed3D;
                default: return System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Appearance is copied once, when the handle is made; unlike DevExpress, a later
            // change to Appearance does not show on a label already on screen.
            if (Appearance.Options.UseFont) Font = Appearance.Font;
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
        }
    }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { Watch(this); WatchParent(this); }

        // Where a screen's designer takes a control's Dock, Location and Size from hidden values, they read 0:
        // the control sits undocked at 0,0 with no width or height. The stand-in places such controls as their
        // container lays out (controls with a size or place of their own stay where they are): each in its
        // default size, in docking order (the last added first), left to right in rows; a container of them
        // takes the row's width and the height its own controls need; a dock panel takes the left side; the
        // grids (pivot grids too), trees and schedulers, the containers holding one and a dock panel's own
        // container fill the rest, one below the other. A form left at no size opens at two thirds of the screen.
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Control, object> hidden = new System.Runtime.CompilerServices.ConditionalWeakTable<Control, object>(), watched = new System.Runtime.CompilerServices.ConditionalWeakTable<Control, object>();
        [ThreadStatic] static bool placing;
        const int Gap = 4;
        internal static void WatchParent(Control c) { c.ParentChanged += (s, e) => Watch(c.Parent); }
        internal static void Watch(Control parent)
        {
            if (parent == null || watched.TryGetValue(parent, out _)) return;
            watched.Add(parent, null);
            // DevExpress panels leave child controls where they were put; here every layout of a
            // watched container places its hidden children again.
            parent.Layout += (s, e) =>
            {
                if (parent is Form f && f.WindowState == FormWindowState.Normal && (f.ClientSize.Width <= 1 || f.ClientSize.Height <= 1) && !hidden.TryGetValue(f, out _))
                {
                    hidden.Add(f, null);
                    var a = Screen.PrimaryScreen.WorkingArea;
                    f.ClientSize = new Size(a.Width * 2 / 3, a.Height * 2 / 3);
                }
                // Setting Bounds below raises Layout on this and nested containers; the flag keeps
                // those layouts from starting a second placement while one is running.
                if (placing) return;
                placing = true;
                try { Place(parent, true, parent.Width); } finally { placing = false; }
            };
        }
        static bool Hidden(Control c)
        {
            if (hidden.TryGetValue(c, out _)) return true;
            if (c is XtraBars.BarDockControl || c is Form || c.Dock != DockStyle.None || c.Location != Point.Empty || (c.Width > 1 && c.Height > 1)) return false;
            // A control counted hidden stays so for its life, so each later layout moves it back
            // to its computed place, even after code gives it a Location of its own.
            hidden.Add(c, null);
            return true;
        }
        static bool Large(Control c)
        {
            if (c is XtraGrid.GridControl || c is XtraTreeList.TreeList || c is XtraScheduler.SchedulerControl || c is XtraPivotGrid.PivotGridControl || c is XtraBars.Docking.ControlContainer) return true;
            if (c is BaseEdit) return false;
            foreach (Control k in c.Controls) if (Large(k)) return true;
            return false;
        }
        internal static Size DefaultSizeOf(Control c)
        {
            var s = (Size)typeof(Control).GetProperty("DefaultSize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(c, null);
            if (c is BaseEdit e) s = e.DefaultEditSize;
            return s.Width > 0 && s.Height > 0 ? s : new Size(100, 20);
        }
        // The height a container needs for its controls: those placed by the stand-in and those of a place of their own.
        static int Need(Control c, int width)
        {
            int h = Place(c, false, width);
            foreach (Control k in c.Controls)
                if (c is TabControl) h = Math.Max(h, Need(k, width - 8) + 30);
                else if (!Hidden(k) && k.Dock == DockStyle.None) h = Math.Max(h, k.Bottom + Gap);
            return h;
        }
        // Places the hidden controls of parent (when apply; else only measures) and returns the height they need.
        static int Place(Control parent, bool apply, int width)
        {
            var list = new System.Collections.Generic.List<Control>();
            int docks = 0;
            for (int i = parent.Controls.Count - 1; i >= 0; i--)
            {
                var c = parent.Controls[i];
                // Walking Controls from the end lists the last added first; dock panels and
                // auto-hide containers are moved to the front, keeping their order among
                // themselves.
                if (Hidden(c) && (c.Visible || !parent.Visible)) list.Insert(c is XtraBars.Docking.DockPanel || c is XtraBars.Docking.AutoHideContainer ? docks++ : list.Count, c);
            }
            if (list.Count == 0) return 0;
            var pad = parent.Padding;
            Rectangle area = new Rectangle(pad.Left, pad.Top, width - (parent.Width - parent.ClientSize.Width) - pad.Horizontal, Math.Max(0, parent.ClientSize.Height - pad.Vertical));
            foreach (Control c in parent.Controls)
            {
                if (!c.Visible && parent.Visible) continue;
                // Docked controls shrink the free area first, as Windows Forms docking does, so
                // hidden controls are placed only in what is left.
                if (c.Dock == DockStyle.Top) { int b = Math.Max(area.Top, c.Bottom); area.Height -= b - area.Top; area.Y = b; }
                else if (c.Dock == DockStyle.Bottom) area.Height = Math.Min(area.Bottom, c.Top) - area.Top;
                else if (c.Dock == DockStyle.Left) { int r = Math.Max(area.Left, c.Right); area.Width -= r - area.Left; area.X = r; }
                else if (c.Dock == DockStyle.Right) area.Width = Math.Min(area.Right, c.Left) - area.Left;
            }
            var large = new System.Collections.Generic.List<Control>();
            int x = area.Left + Gap, y = area.Top + Gap, rowH = 0;
            foreach (var c in list)
            {
                if (c is Label && c.Text.Length == 0) continue; // a label whose caption is hidden takes no room
                if (c is XtraBars.Docking.DockPanel || c is XtraBars.Docking.AutoHideContainer)
                {
                    int w = Math.Max(200, c.Width);
                    if (apply) c.Bounds = new Rectangle(area.Left, area.Top, w, area.Height);
                    area.X += w; area.Width -= w; x = Math.Max(x, area.Left + Gap);
                    continue;
                }
                if (Large(c)) { large.Add(c); continue; }
                bool box = c is ScrollableControl || c is TabControl;
                Size s = box ? new Size(area.Width - 2 * Gap, 0) : c is Label l && l.AutoSize ? l.PreferredSize : DefaultSizeOf(c);
                if (box) s.Height = Math.Max(Need(c, s.Width), DefaultSizeOf(c).Height);
                // With an area from 0 to 300 wide and three 100-wide controls, they start at x 4
                // and 108; the third would start at 212 and end at 312, past 300, so it begins a
                // new row at x 4, one row height plus 4 lower. A box always starts a row of its
                // own.
                if (x > area.Left + Gap && (box || x + s.Width > area.Right)) { x = area.Left + Gap; y += rowH + Gap; rowH = 0; }
                if (apply) c.Bounds = new Rectangle(new Point(x, y), s);
                x += s.Width + Gap; rowH = Math.Max(rowH, s.Height);
            }
            int top = rowH > 0 ? y + rowH + Gap : area.Top;
            // When only measuring, all large controls together count as 200 pixels, however many
            // there are.
            if (!apply) return top + (large.Count > 0 ? 200 : 0) + pad.Bottom;
            // Large controls share the height left below the rows equally, each at least 100: with
            // 600 left and two of them, each gets 300; with 150 left, each still gets 100 and they
            // run past the bottom.
            int each = large.Count == 0 ? 0 : Math.Max(100, (area.Bottom - top) / large.Count);
            foreach (var c in large) { c.Bounds = new Rectangle(area.Left, top, area.Width, each); top += each; }
            return top;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// The border style is only stored; unlike DevExpress, the panel draws no border for it.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // As with the label, only BackColor is taken, and only once at creation.
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
        }
    }

    // A panel with its caption on top.
    public class GroupControl : PanelControl
    {
        public GroupControl() { Padding = new Padding(2, 20, 2, 2); }
        bool showCaption = true;
        /// <summary>
        /// CaptionImage is held but not drawn; the caption band shows text only, where DevExpress
        /// draws the image beside it.
        /// </summary>
        public Image CaptionImage { get; set; }
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = ClientRectangle; r.Width--; r.Height--;
            e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
            if (!showCaption) return;
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, 1, 1, Width - 2, 18);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(4, 3), ForeColor);
        }
    }

    public class SplitGroupPanel : Panel { public SplitGroupPanel() { PanelControl.Watch(this); } }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        /// <summary>
        /// These panels fill the SplitContainer's own panels, so controls added to them sit one
        /// level deeper than in DevExpress, where the split panels are the container's direct
        /// children.
        /// </summary>
        public new SplitGroupPanel Panel1 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public new SplitGroupPanel Panel2 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        // Panel1 keeps its width when the container is resized (the suite's default FixedPanel).
        public SplitContainerControl() { PanelControl.WatchParent(this); base.Panel1.Controls.Add(Panel1); base.Panel2.Controls.Add(Panel2); FixedPanel = FixedPanel.Panel1; }
        public bool Horizontal { get { return Orientation == Orientation.Vertical; } set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
        int wanted = -1;
        // Kept until the container is large enough to take it; a position that reads 0 (hidden) keeps the splitter in the middle.
        public int SplitterPosition { get { return wanted > 0 ? wanted : SplitterDistance; } set { wanted = value; TryApply(); } }
        void TryApply()
        {
            int size = Orientation == Orientation.Vertical ? Width : Height, w = wanted == 0 ? size / 2 : wanted;
            if (w <= Panel1MinSize || w >= size - Panel2MinSize - SplitterWidth) return;
            try { SplitterDistance = w; if (wanted > 0) wanted = -1; } catch (Exception e) when (e is InvalidOperationException || e is ArgumentException) { }
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (wanted >= 0) TryApply(); }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// ImageLocation, SuperTip and ToolTip are only stored; unlike DevExpress, no tooltip
        /// appears and the image keeps Windows Forms' own placement.
        /// </summary>
        public ImageLocation ImageLocation { get; set; }
        public object StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public SimpleButtonImageOptions ImageOptions { get; }
        public SimpleButton() { PanelControl.WatchParent(this); ImageOptions = new SimpleButtonImageOptions(this); }
        public new object ImageList
        {
            get { return base.ImageList; }
            set { base.ImageList = value is ImageCollection c ? c.ImageList : value as ImageList; }
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.Options.UseFont) Font = Appearance.Font;
        }
    }

    public class SimpleButtonImageOptions
    {
        readonly ButtonBase owner;
        internal SimpleButtonImageOptions(ButtonBase owner) { this.owner = owner; }
        public int ImageIndex { get { return owner.ImageIndex; } set { owner.ImageIndex = value; } }
        public Image Image { get { return owner.Image; } set { owner.Image = value; } }
    }

    // A button with an arrow that opens its drop-down menu.
    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public object MenuManager { get; set; }
        /// <summary>
        /// Any click on the button opens the menu here, after raising Click; in DevExpress, unless
        /// ActAsDropDown is set, only the arrow part opens the menu.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            (DropDownControl as DevExpress.XtraBars.PopupMenu)?.ShowPopup(PointToScreen(new Point(0, Height)));
        }
    }

    public class PopupContainerControl : Panel, ISupportInitialize
    {
        public PopupContainerEdit OwnerEdit { get; internal set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class NavigatorCustomButton
    {
        public int ImageIndex { get; set; } = -1;
        public string Tag { get; set; }
        public bool Visible { get; set; } = true;
    }

    // ---- editors ----

    public class BaseEdit : Control, ISupportInitialize
    {
        readonly RepositoryItem properties;
        protected object editValue;
        internal bool updating;

        [ThreadStatic] static RepositoryItem pendingProperties;

        // An editor of type T sharing the given property set.
        internal static BaseEdit Create<T>(RepositoryItem properties) where T : BaseEdit, new()
        {
            pendingProperties = properties;
            try { return new T(); } finally { pendingProperties = null; }
        }

        public BaseEdit()
        {
            properties = pendingProperties ?? CreateProperties();
            pendingProperties = null;
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            var ed = CreateEditor();
            if (ed != null)
            {
                Editor = ed;
                ed.Dock = DockStyle.Fill;
                ed.KeyDown += (s, e) => { OnKeyDown(e); properties.RaiseKeyDown(this, e); };
                ed.KeyUp += (s, e) => { OnKeyUp(e); properties.RaiseKeyUp(this, e); };
                ed.KeyPress += (s, e) => { OnKeyPress(e); properties.RaiseKeyPress(this, e); };
                ed.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
                ed.Click += (s, e) => OnClick(e);
                ed.DoubleClick += (s, e) => OnDoubleClick(e);
                ed.MouseDown += (s, e) => OnMouseDown(e);
                ed.MouseUp += (s, e) => OnMouseUp(e);
                ed.MouseMove += (s, e) => OnMouseMove(e);
                Controls.Add(ed);
                base.TabStop = false;
            }
            Size = DefaultEditSize;
            PanelControl.WatchParent(this);
        }

        // null and DBNull both mean "no value": a change between them is no change.
        internal static bool SameValue(object a, object b)
        {
            return Equals(a, b) || ((a == null || a is DBNull) && (b == null || b is DBNull));
        }

        protected internal virtual Size DefaultEditSize { get { return new Size(100, 20); } }
        protected virtual RepositoryItem CreateProperties() { return new RepositoryItem(); }
        protected virtual Control CreateEditor() { return null; }
        protected internal Control Editor { get; private set; }
        public RepositoryItem Properties { get { return properties; } }
        protected virtual void OnPropertiesChanged() { }

        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public bool IsModified { get; set; }
        public bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        // Takes a new value: asks EditValueChanging (may cancel), shows it, then raises EditValueChanged.
        protected internal bool SetEditValue(object value, bool show)
        {
            if (SameValue(value, editValue)) return true;
            var a = new ChangingEventArgs(editValue, value);
            EditValueChanging?.Invoke(this, a);
            properties.RaiseEditValueChanging(this, a);
            if (a.Cancel) { if (!show) ShowValue(); return false; }
            editValue = a.NewValue;
            if (show) ShowValue();
            IsModified = true;
            OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        // Puts the current value into the hosted editor without raising events back.
        protected void ShowValue()
        {
            updating = true;
            try { ShowValueCore(); } finally { updating = false; }
        }
        protected virtual void ShowValueCore() { }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Editor != null && Editor.CanFocus) Editor.Focus();
        }

        // Tab order and focus go to the hosted editor.
        public new bool TabStop { get { return Editor?.TabStop ?? base.TabStop; } set { if (Editor != null) Editor.TabStop = value; else base.TabStop = value; } }
        public new bool Focus() { return Editor != null && Editor.CanFocus ? Editor.Focus() : base.Focus(); }

        public virtual void SelectAll() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextEdit : BaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemTextEdit(); }
        protected override Control CreateEditor() { return new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }; }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        public TextEdit()
        {
            Editor.TextChanged += (s, e) => { if (!updating) OnEditorTextChanged(); };
        }

        protected virtual void OnEditorTextChanged()
        {
            base.OnTextChanged(EventArgs.Empty);
            SetEditValue(Editor.Text, false);
        }

        protected override void ShowValueCore() { Editor.Text = Properties.GetDisplayText(editValue); }

        protected override void OnPropertiesChanged()
        {
            if (Editor is TextBox t)
            {
                t.ReadOnly = Properties.ReadOnly;
                t.PasswordChar = Properties.PasswordChar;
                // A MaxLength of 0 gives the Windows Forms default cap of 32767 characters,
                // whereas in DevExpress 0 means no limit.
                t.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            }
        }

        public override string Text
        {
            get { return Editor.Text; }
            set { if (Editor.Text != (value ?? "")) { Editor.Text = value ?? ""; } }
        }

        TextBoxBase Box { get { return Editor as TextBoxBase; } }
        public override void SelectAll() { Box?.SelectAll(); }
        public int SelectionStart { get { return Box?.SelectionStart ?? 0; } set { if (Box != null) Box.SelectionStart = value; } }
        public void Select(int start, int length) { Box?.Select(start, length); }
    }

    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemMemoEdit(); }
        protected override Control CreateEditor() { return new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }; }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        protected internal override Size DefaultEditSize { get { return new Size(100, 96); } }
        // Mono cuts a text box to one line when its handle is made: give it the full height back.
        public MemoEdit() { Editor.SizeChanged += (s, e) => { if (Editor.Height < ClientSize.Height) Editor.Height = ClientSize.Height; }; }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ((TextBox)Editor).ScrollBars = Properties.ScrollBars;
        }
    }

    // A text editor with real buttons (Properties.Buttons) on its right side.
    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        bool buttonsMade;

        protected virtual bool ShowsButton(EditorButton b) { return b.Visible; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (buttonsMade) return;
            buttonsMade = true;
            // The buttons are made once, when the handle is made; unlike DevExpress, buttons added
            // to, removed from or changed in Properties.Buttons afterwards do not show.
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!ShowsButton(b)) continue;
                var btn = new Button
                {
                    Dock = b.IsLeft ? DockStyle.Left : DockStyle.Right,
                    Width = b.Width > 0 ? b.Width : 20,
                    // (as in the suite, a caption shows only on a Glyph button)
                    Text = b.Kind == ButtonPredefines.Glyph ? b.Caption : ButtonText(b.Kind),
                    Image = b.Image, Enabled = b.Enabled, Tag = b, TabStop = false,
                    // (a caption in the editor's usual 20 pixels shows only in a smaller font)
                    Font = new Font(Font.FontFamily, 7f),
                };
                if (b.Kind == ButtonPredefines.Glyph && !string.IsNullOrEmpty(b.Caption)) btn.Width = Math.Max(btn.Width, TextRenderer.MeasureText(b.Caption, Font).Width + 8);
                btn.Click += (s, e) => PerformClick(b);
                Controls.Add(btn);
                btn.BringToFront();
            }
            Editor.BringToFront();
        }

        /// <summary>
        /// Predefined kinds show as plain letters where DevExpress draws glyphs; Ellipsis, and any
        /// kind not listed, shows as "...".
        /// </summary>
        static string ButtonText(ButtonPredefines kind)
        {
            switch (kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.Down: case ButtonPredefines.DropDown: return "v";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "x";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Glyph: return "";
                default: return "...";
            }
        }

        /// <summary>
        /// Both events fire together on one call here; DevExpress raises ButtonPressed when the
        /// button is pushed down and ButtonClick when the click completes.
        /// </summary>
        public void PerformClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, e);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, button);
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        public event EventHandler CloseUp;
        public event EventHandler Closed;
        public event CancelEventHandler QueryPopUp;
        public virtual void ShowPopup() { }
        public virtual void ClosePopup() { }
        protected void RaiseClosed() { CloseUp?.Invoke(this, EventArgs.Empty); Closed?.Invoke(this, EventArgs.Empty); }
        protected bool RaiseQueryPopUp() { var e = new CancelEventArgs(); QueryPopUp?.Invoke(this, e); return !e.Cancel && Properties.RaiseQueryPopUp(this); }
    }

    // A real ComboBox filled from Properties.Items.
    public class ComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemComboBox(); }
        protected override Control CreateEditor() { return new ComboBox { FlatStyle = FlatStyle.Flat }; }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        protected ComboBox Combo { get { return (ComboBox)Editor; } }
        protected override bool ShowsButton(EditorButton b) { return b.Visible && b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public ComboBoxEdit()
        {
            Properties.Items.Changed += (s, e) => FillItems();
            Combo.SelectedIndexChanged += (s, e) =>
            {
                if (updating) return;
                SetEditValue(Combo.SelectedItem, false);
            };
            Combo.DropDown += (s, e) => RaiseQueryPopUp();
            Combo.DropDownClosed += (s, e) => RaiseClosed();
        }

        int raisedIndex = -1;
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (Combo.SelectedIndex == raisedIndex) return;
            raisedIndex = Combo.SelectedIndex;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseSelectedIndexChanged(this);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void FillItems()
        {
            updating = true;
            try
            {
                Combo.Items.Clear();
                foreach (var i in Properties.Items) Combo.Items.Add(i);
                ShowValueCore();
            }
            finally { updating = false; }
        }

        // a text set is a value set: a text that is no item leaves no item selected, so a later pick of the item that was is a change
        public override string Text { get { return base.Text; } set { EditValue = value; } }

        protected override void OnEditorTextChanged()
        {
            if (Combo.SelectedIndex >= 0 && Equals(Combo.SelectedItem?.ToString(), Combo.Text)) { OnTextChanged(EventArgs.Empty); return; }
            base.OnEditorTextChanged();
        }

        protected override void ShowValueCore()
        {
            int i = editValue == null ? -1 : Properties.Items.IndexOf(editValue);
            if (i < 0 && editValue != null)
                for (int k = 0; k < Properties.Items.Count; k++)
                    if (Equals(Properties.Items[k]?.ToString(), editValue.ToString())) { i = k; break; }
            // an editor made from a repository item gets the items it shares without their change event
            if (i >= 0 && Combo.Items.Count != Properties.Items.Count) { Combo.Items.Clear(); foreach (var x in Properties.Items) Combo.Items.Add(x); }
            if (i >= 0) Combo.SelectedIndex = i;
            else { Combo.SelectedIndex = -1; Combo.Text = Properties.GetDisplayText(editValue); }
        }

        protected override void OnPropertiesChanged()
        {
            Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Combo.Enabled = !Properties.ReadOnly;
        }

        protected override void OnCreateControl()
        {
            OnPropertiesChanged();
            if (Combo.Items.Count != Properties.Items.Count) FillItems();
            base.OnCreateControl();
        }

        // The hosted ComboBox's own list (Properties.Items refills it when they change).
        public ComboBox.ObjectCollection Items { get { return Combo.Items; } }

        public int SelectedIndex
        {
            get { return Combo.SelectedIndex; }
            set
            {
                if (Combo.Items.Count != Properties.Items.Count) FillItems();
                EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
                if (value < 0) { updating = true; Combo.SelectedIndex = -1; updating = false; }
            }
        }

        public override void ShowPopup() { Combo.DroppedDown = true; }
        public override void ClosePopup() { Combo.DroppedDown = false; }
    }

    // Lookup: a drop-down list over Properties.DataSource showing DisplayMember; EditValue is the ValueMember.
    public class LookUpEditBase : PopupBaseEdit
    {
        /// <summary>
        /// The list shows only each row's DisplayMember text, in one column, and takes no typing;
        /// DevExpress's lookup opens a popup with columns.
        /// </summary>
        protected override Control CreateEditor() { return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, FlatStyle = FlatStyle.Flat }; }
        protected override bool ShowsButton(EditorButton b) { return b.Visible && b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown; }
        protected ComboBox Combo { get { return (ComboBox)Editor; } }
        RepositoryItemLookUpEditBase LookUpProperties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }
        object boundSource;
        IList rows;

        public LookUpEditBase()
        {
            Combo.SelectedIndexChanged += (s, e) =>
            {
                if (updating) return;
                var row = Combo.SelectedIndex >= 0 && rows != null ? rows[Combo.SelectedIndex] : null;
                SetEditValue(row == null ? null : RepositoryItemLookUpEditBase.Field(row, LookUpProperties.ValueMember), false);
            };
        }

        void Bind()
        {
            if (rows is IBindingList old) old.ListChanged -= RowsChanged;
            boundSource = LookUpProperties.DataSource;
            rows = LookUpProperties.Rows();
            if (rows is IBindingList list) list.ListChanged += RowsChanged;
            updating = true;
            try
            {
                Combo.Items.Clear();
                if (rows != null)
                    foreach (var r in rows)
                        Combo.Items.Add(Convert.ToString(RepositoryItemLookUpEditBase.Field(r, LookUpProperties.DisplayMember)));
                ShowValueCore();
            }
            finally { updating = false; }
        }

        // rows added to or taken from the bound table show in the list, as the suite's look-up does
        void RowsChanged(object sender, ListChangedEventArgs e) { Bind(); }
        protected override void OnPropertiesChanged() { Bind(); }
        protected override void OnCreateControl() { Bind(); base.OnCreateControl(); }

        protected override void ShowValueCore()
        {
            if (!ReferenceEquals(boundSource, LookUpProperties.DataSource)) { Bind(); return; }
            var row = LookUpProperties.GetDataSourceRowByKeyValue(editValue);
            Combo.SelectedIndex = row == null || rows == null ? -1 : rows.IndexOf(row);
        }

        public override object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        public override string Text
        {
            get { return Combo.SelectedIndex >= 0 ? Combo.Text : LookUpProperties.NullText ?? ""; }
            set { }
        }
        public override void ShowPopup() { Combo.DroppedDown = true; }
        public override void ClosePopup() { Combo.DroppedDown = false; }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
    }

    // A DateTimePicker; an empty value shows blank. EditValue is a DateTime or null.
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemDateEdit(); }
        // always a custom format: a change of Format makes the picker's window anew, and the click and focus in it are lost
        protected override Control CreateEditor() { return new DatePicker { Format = DateTimePickerFormat.Custom }; }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        protected override bool ShowsButton(EditorButton b) { return b.Visible && b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown; }
        DatePicker Picker { get { return (DatePicker)Editor; } }

        public DateEdit()
        {
            ShowValueCore();
            Picker.ValueChanged += (s, e) =>
            {
                if (updating) return;
                SetEditValue(Picker.Value.Date, true);
            };
            Picker.CloseUp += (s, e) => RaiseClosed();
            // a click on an empty editor gives it today's date, shown before the click picks the part under the mouse, so a date can be typed into it
            Picker.BeforeMouseDown = () => { if (IsNullDate) { SetEditValue(DateTime.Today, true); Picker.Refresh(); } };
        }

        class DatePicker : DateTimePicker
        {
            internal Action BeforeMouseDown;
            protected override void OnMouseDown(MouseEventArgs e) { BeforeMouseDown?.Invoke(); base.OnMouseDown(e); }
        }

        protected override void OnEditorTextChanged() { }

        // Ctrl+Delete or Ctrl+0 empties the editor, as the suite's does, before the screen's own KeyDown handlers read it
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyData == (Keys.Control | Keys.Delete) || e.KeyData == (Keys.Control | Keys.D0)) && !Properties.ReadOnly) EditValue = null;
            base.OnKeyDown(e);
        }

        // the suite's null date (DateTime.MinValue) shows blank, as no value does
        bool IsNullDate { get { return !(editValue is DateTime d) || d == DateTime.MinValue; } }

        protected override void ShowValueCore()
        {
            if (!IsNullDate)
            {
                var d = (DateTime)editValue;
                Picker.CustomFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                // A date outside the picker's range is shown at the range's nearest end, while
                // EditValue keeps the date itself.
                if (d < Picker.MinDate) d = Picker.MinDate; else if (d > Picker.MaxDate) d = Picker.MaxDate;
                Picker.Value = d;
            }
            else Picker.CustomFormat = " ";
            Picker.Invalidate(); // a new custom format alone is not drawn
        }

        public override object EditValue
        {
            get { return editValue; }
            set
            {
                if (value is DBNull) value = null;
                if (value is string s) value = DateTime.TryParse(s, out var p) ? (object)p : null;
                SetEditValue(value, true);
            }
        }

        public DateTime DateTime
        {
            get { return editValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public override string Text
        {
            get { return IsNullDate ? "" : ((DateTime)editValue).ToString(string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? "d" : Properties.DisplayFormat.FormatString); }
            set { EditValue = string.IsNullOrEmpty(value) ? null : value; }
        }

        /// <summary>
        /// The calendar opens by sending Alt+Down to the picker as keystrokes, so the picker must
        /// still hold focus when they arrive; DevExpress opens its own calendar popup.
        /// </summary>
        public override void ShowPopup() { Picker.Focus(); SendKeys.Send("%{DOWN}"); }
    }

    public class TimeEdit : BaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemTimeEdit(); }
        protected override Control CreateEditor() { return new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true }; }
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }
        DateTimePicker Picker { get { return (DateTimePicker)Editor; } }

        public TimeEdit()
        {
            editValue = Picker.Value;
            Picker.ValueChanged += (s, e) => { if (!updating) SetEditValue(Picker.Value, false); };
        }

        protected override void ShowValueCore()
        {
            if (editValue is DateTime d) Picker.Value = DateTime.Today + d.TimeOfDay;
            else if (editValue is TimeSpan t) Picker.Value = DateTime.Today + t;
        }

        public override object EditValue
        {
            get { return editValue; }
            set { if (value is DBNull) value = null; SetEditValue(value, true); }
        }

        public DateTime Time
        {
            get { return editValue is DateTime d ? d : editValue is TimeSpan t ? DateTime.Today + t : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public override string Text { get { return Picker.Text; } set { if (DateTime.TryParse(value, out var d)) Time = d; } }
    }

    // A text box (Controls[0]) with up/down arrows (Controls[1]); EditValue and Value are decimal.
    public class SpinEdit : BaseEdit
    {
        readonly VScrollBar arrows = new VScrollBar { Dock = DockStyle.Right, Width = 16, Minimum = 0, Maximum = 2, LargeChange = 1, SmallChange = 1, Value = 1, TabStop = false };
        int decimals;
        bool thousands;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemSpinEdit(); }
        protected override Control CreateEditor() { return new Mask.TextBoxMaskBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, TextAlign = HorizontalAlignment.Right }; }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public SpinEdit()
        {
            editValue = 0m;
            Controls.Add(arrows);
            Editor.BringToFront();
            arrows.Scroll += (s, e) =>
            {
                if (e.NewValue == 1 || Properties.ReadOnly) return;
                Value = Clamp(Value + (e.NewValue < 1 ? Properties.Increment : -Properties.Increment));
                arrows.Value = 1;
            };
            Editor.Leave += (s, e) => TakeText();
            Editor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Up && !Properties.ReadOnly) Value = Clamp(Value + Properties.Increment);
                else if (e.KeyCode == Keys.Down && !Properties.ReadOnly) Value = Clamp(Value - Properties.Increment);
            };
            ShowValue();
        }

        // Enter takes the typed text before the screen's own KeyDown handlers read the value.
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) TakeText();
            base.OnKeyDown(e);
        }

        decimal Clamp(decimal v)
        {
            if (Properties.MinValue == 0 && Properties.MaxValue == 0) return v;
            return Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, v));
        }

        void TakeText()
        {
            decimal d;
            if (decimal.TryParse(Editor.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) Value = Clamp(d);
            else ShowValue();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            var format = Properties.DisplayFormat.FormatString ?? "";
            decimals = Decimals(format);
            thousands = format.IndexOfAny(new[] { 'n', 'N', ',' }) >= 0;
            ((TextBox)Editor).ReadOnly = Properties.ReadOnly;
            ShowValue();
        }

        static int Decimals(string format)
        {
            if (format.Length == 2 && char.IsLetter(format[0]) && char.IsDigit(format[1])) return format[1] - '0';
            int dot = format.IndexOf('.');
            if (dot < 0) return 0;
            int n = 0;
            while (dot + 1 + n < format.Length && (format[dot + 1 + n] == '0' || format[dot + 1 + n] == '#')) n++;
            return n;
        }

        protected override void ShowValueCore()
        {
            bool formatted = !string.IsNullOrEmpty(Properties.DisplayFormat.FormatString);
            Editor.Text = formatted ? Value.ToString((thousands ? "N" : "F") + decimals, CultureInfo.CurrentCulture) : (Value / 1.000000000000000000000000000000000m).ToString(CultureInfo.CurrentCulture);
        }

        public override object EditValue
        {
            get { return editValue; }
            set
            {
                if (value == null || value is DBNull) value = 0m;
                else if (!(value is decimal)) value = Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                SetEditValue(value, true);
            }
        }

        public decimal Value
        {
            get { return editValue is decimal d ? d : Convert.ToDecimal(editValue ?? 0m); }
            set { EditValue = value; }
        }

        public override string Text { get { return Editor.Text; } set { decimal d; if (decimal.TryParse(value, out d)) Value = d; } }
    }

    // A CheckBox; EditValue is Properties.ValueChecked / ValueUnchecked.
    public class CheckEdit : BaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemCheckEdit(); }
        protected override Control CreateEditor() { return new CheckBox(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        CheckBox Box { get { return (CheckBox)Editor; } }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public CheckEdit()
        {
            editValue = false;
            Box.CheckedChanged += (s, e) => { if (!updating) Checked = Box.Checked; };
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Box.Text = Properties.Caption;
            // Caption, ReadOnly and font are read only when the handle is made; unlike DevExpress,
            // a later change to ReadOnly leaves the box enabled or disabled as it was.
            Box.Enabled = !Properties.ReadOnly;
            if (Properties.Appearance.Options.UseFont) Box.Font = Properties.Appearance.Font;
        }

        public bool Checked
        {
            // There is no grayed state here, as DevExpress has with ValueGrayed: Checked is true
            // only for ValueChecked, or for true when ValueChecked is a bool, and every other
            // value shows unchecked.
            get { return Equals(editValue, Properties.ValueChecked) || (editValue is bool b && b && Properties.ValueChecked is bool); }
            set
            {
                if (value == Checked) { ShowValue(); return; }
                if (SetEditValue(value ? Properties.ValueChecked : Properties.ValueUnchecked, true)) { }
            }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseCheckedChanged(this);
        }

        protected override void ShowValueCore() { Box.Checked = Checked; }

        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value ?? ""; Box.Text = Properties.Caption; } }
    }

    // Radio buttons from Properties.Items; EditValue is the chosen item's Value.
    public class RadioGroup : BaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemRadioGroup(); }
        protected override Control CreateEditor() { return new FlowLayoutPanel(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        public event EventHandler SelectedIndexChanged;
        int selectedIndex = -1;

        public RadioGroup() { Properties.Items.Changed += (s, e) => MakeButtons(); }

        void MakeButtons()
        {
            selectedIndex = Properties.Items.GetItemIndexByValue(editValue);
            Editor.Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var it = Properties.Items[i];
                var rb = new RadioButton { Text = it.Description, AutoSize = true, Enabled = it.Enabled, Checked = i == selectedIndex };
                rb.CheckedChanged += (s, e) => { if (!updating && rb.Checked) SelectedIndex = index; };
                Editor.Controls.Add(rb);
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Editor.Controls.Count != Properties.Items.Count) MakeButtons();
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        public override object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        int raisedIndex = -1;
        protected override void OnEditValueChanged()
        {
            selectedIndex = Properties.Items.GetItemIndexByValue(editValue);
            ShowValue();
            base.OnEditValueChanged();
            if (raisedIndex != selectedIndex)
            {
                raisedIndex = selectedIndex;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                Properties.RaiseSelectedIndexChanged(this);
            }
        }

        protected override void ShowValueCore()
        {
            selectedIndex = Properties.Items.GetItemIndexByValue(editValue);
            for (int i = 0; i < Editor.Controls.Count; i++) ((RadioButton)Editor.Controls[i]).Checked = i == selectedIndex;
        }

        public override string Text
        {
            get { return selectedIndex >= 0 ? Properties.Items[selectedIndex].Description : ""; }
            set { }
        }
    }

    // A PictureBox; EditValue is an Image or the bytes of one.
    public class PictureEdit : BaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemPictureEdit(); }
        protected override Control CreateEditor() { return new PictureBox { SizeMode = PictureBoxSizeMode.Zoom }; }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        PictureBox Box { get { return (PictureBox)Editor; } }
        protected internal override Size DefaultEditSize { get { return new Size(100, 96); } }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Clip: Box.SizeMode = PictureBoxSizeMode.Normal; break;
                case PictureSizeMode.Stretch: Box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                default: Box.SizeMode = PictureBoxSizeMode.Zoom; break;
            }
        }

        public Image Image
        {
            get { return Box.Image; }
            set { EditValue = value; }
        }

        protected override void ShowValueCore()
        {
            if (editValue is Image img) Box.Image = img;
            else if (editValue is byte[] bytes && bytes.Length > 0)
            {
                try { Box.Image = Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (ArgumentException) { Box.Image = null; }
            }
            else Box.Image = null;
        }
    }

    public class HyperLinkEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemHyperLinkEdit(); }
        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }
        public event EventHandler<OpenLinkEventArgs> OpenLink;
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!string.IsNullOrEmpty(Properties.Caption) && string.IsNullOrEmpty(Text)) { updating = true; Editor.Text = Properties.Caption; updating = false; }
            Editor.ForeColor = Color.Blue;
            Editor.Cursor = Cursors.Hand;
            // OpenLink is raised on each click of the text, but nothing opens; DevExpress starts
            // the link with the system's default program unless a handler sets Handled.
            Editor.Click += (s, e) => OpenLink?.Invoke(this, new OpenLinkEventArgs { EditValue = EditValue });
        }
    }

    public class SplitterControl : Splitter
    {
    }

    // A read-only text showing the checked values; its button opens a drop-down with a CheckedListBox.
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemCheckedComboBoxEdit(); }
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        public CheckedComboBoxEdit()
        {
            ((TextBox)Editor).ReadOnly = true;
            Editor.Click += (s, e) => ShowPopup();
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            ButtonClick += (s, e) => ShowPopup();
        }

        string CheckedText()
        {
            var parts = new System.Collections.Generic.List<string>();
            foreach (var it in Properties.Items) if (it.CheckState == CheckState.Checked) parts.Add(Convert.ToString(it.Value));
            return string.Join(Properties.SeparatorChar + " ", parts);
        }

        void Update() { SetEditValue(CheckedText(), true); }

        public void CheckAll() { foreach (var it in Properties.Items) it.CheckState = CheckState.Checked; Update(); }
        public void SetEditValue(object value)
        {
            var set = new System.Collections.Generic.HashSet<string>();
            foreach (var s in Convert.ToString(value).Split(Properties.SeparatorChar)) set.Add(s.Trim());
            foreach (var it in Properties.Items) it.CheckState = set.Contains(Convert.ToString(it.Value)) ? CheckState.Checked : CheckState.Unchecked;
            Update();
        }

        protected override void OnEditorTextChanged() { }

        public override object EditValue
        {
            get { return editValue ?? ""; }
            set { SetEditValue(value); }
        }

        public override void ShowPopup()
        {
            var list = new CheckedListBox { CheckOnClick = true, Width = Math.Max(Width, 120), Height = Math.Min(200, 18 * Properties.Items.Count + 6) };
            foreach (var it in Properties.Items) list.Items.Add(it, it.CheckState == CheckState.Checked);
            list.ItemCheck += (s, e) => BeginInvoke((Action)(() =>
            {
                Properties.Items[e.Index].CheckState = e.NewValue;
                Update();
            }));
            var dd = new ToolStripDropDown { Padding = Padding.Empty };
            dd.Items.Add(new ToolStripControlHost(list) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = list.Size });
            dd.Closed += (s, e) => RaiseClosed();
            dd.Show(this, new Point(0, Height));
        }
    }

    public class PopupContainerEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }
        ToolStripDropDown drop;

        public PopupContainerEdit()
        {
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            ButtonClick += (s, e) => ShowPopup();
        }

        public event QueryResultValueEventHandler QueryResultValue;

        public override void ShowPopup()
        {
            var c = Properties.PopupControl;
            if (c == null || !RaiseQueryPopUp()) return;
            c.OwnerEdit = this;
            drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(new ToolStripControlHost(c) { AutoSize = false, Size = c.Size, Padding = Padding.Empty, Margin = Padding.Empty });
            drop.Closed += (s, e) => RaiseClosed();
            drop.Show(this, new Point(0, Height));
        }

        // Closing asks QueryResultValue for the value chosen in the popup control.
        public override void ClosePopup()
        {
            drop?.Close();
            var e = new QueryResultValueEventArgs { Value = EditValue };
            QueryResultValue?.Invoke(this, e);
            EditValue = e.Value;
        }
    }

    public class ProgressBarControl : BaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemProgressBar(); }
        protected override Control CreateEditor() { return new ProgressBar(); }
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
        ProgressBar Bar { get { return (ProgressBar)Editor; } }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Bar.Minimum = Properties.Minimum; Bar.Maximum = Math.Max(Properties.Maximum, Properties.Minimum); Bar.Step = Properties.Step;
            ShowValueCore();
        }

        protected override void ShowValueCore()
        {
            Bar.Minimum = Properties.Minimum; Bar.Maximum = Math.Max(Properties.Maximum, Properties.Minimum);
            int p = Position;
            Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, p));
        }

        public int Position
        {
            get { return editValue == null || editValue is DBNull ? 0 : Convert.ToInt32(editValue); }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value == null ? 0 : (object)Convert.ToInt32(value), true); }
        }
        public void Increment(int value) { Position = Position + value; }
    }

    public class TrackBarControl : BaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemTrackBar(); }
        protected override Control CreateEditor() { return new TrackBar { TickStyle = TickStyle.None, AutoSize = false }; }
        public new RepositoryItemTrackBar Properties { get { return (RepositoryItemTrackBar)base.Properties; } }
        TrackBar Bar { get { return (TrackBar)Editor; } }

        public TrackBarControl()
        {
            Bar.ValueChanged += (s, e) => { if (!updating) SetEditValue(Bar.Value, false); };
        }

        protected override void ShowValueCore()
        {
            Bar.Minimum = Properties.Minimum; Bar.Maximum = Math.Max(Properties.Maximum, Properties.Minimum);
            Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, Value));
        }

        public int Value
        {
            get { return editValue == null || editValue is DBNull ? 0 : Convert.ToInt32(editValue); }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value == null ? 0 : (object)Convert.ToInt32(value), true); }
        }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemMarqueeProgressBar(); }
        protected override Control CreateEditor() { return new ProgressBar { Style = ProgressBarStyle.Marquee }; }
        public new RepositoryItemMarqueeProgressBar Properties { get { return (RepositoryItemMarqueeProgressBar)base.Properties; } }
        public override string Text { get { return Convert.ToString(editValue); } set { EditValue = value; } }
    }

    // Shows its items with their checks; a click checks an item and raises ItemCheck after the change.
    public class CheckedListBoxControl : CheckedListBox
    {
        bool syncing;
        public CheckedListBoxControl()
        {
            PanelControl.WatchParent(this);
            CheckOnClick = true;
            Items.Changed += (s, e) => Sync();
            base.ItemCheck += (s, e) =>
            {
                if (syncing) return;
                syncing = true;
                Items[e.Index].CheckState = e.NewValue;
                syncing = false;
                ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(e.Index, e.NewValue));
            };
        }
        void Sync()
        {
            if (syncing) return;
            syncing = true;
            base.Items.Clear();
            foreach (var i in Items) base.Items.Add(i, i.CheckState);
            syncing = false;
        }
        public new DevExpress.XtraEditors.Repository.CheckedListBoxItemCollection Items { get; } = new DevExpress.XtraEditors.Repository.CheckedListBoxItemCollection();
        public new System.Collections.Generic.List<object> CheckedItems => Items.FindAll(i => i.CheckState == CheckState.Checked).ConvertAll(i => i.Value);
        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
    }
}
