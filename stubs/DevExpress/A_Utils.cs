// Stand-in for DevExpress (commercial UI suite, not served by any registry): DevExpress.Utils
// (appearance, format info, tool tips, image collections, mouse args, frames, drawing helpers).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        readonly AppearanceOptions options = new AppearanceOptions();
        readonly TextOptions textOptions = new TextOptions();
        Font font;
        /// <summary>
        /// Only the Font setter turns on its Use option in this stub; setting ForeColor, BackColor,
        /// BorderColor or Image leaves the matching Use flag false, unlike DevExpress, where
        /// assigning any of them sets that flag.
        /// </summary>
        public Font Font { get { return font ?? Control.DefaultFont; } set { font = value; options.UseFont = true; } }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get { return options; } }
        public TextOptions TextOptions { get { return textOptions; } }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType != FormatType.None && FormatString.Length > 0 && value is IFormattable f)
                return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
            return value.ToString();
        }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public struct KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        readonly ImageList list = new ImageList();
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageList.ImageCollection Images { get { return list.Images; } }
        /// <summary>
        /// The stream is only stored: this stub reads no images from it and pads the list with
        /// blank 1x1 bitmaps up to 64, unlike DevExpress, which loads the collection's images from
        /// ImageStream.
        /// </summary>
        public object ImageStream { get { return stream; } set { stream = value; while (list.Images.Count < 64) list.Images.Add(new Bitmap(1, 1)); Blanks = list.Images.Count; } } object stream;
        internal int Blanks; // the images of the stream stand in as blanks
        public ImageList ImageList { get { return list; } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ImageCollectionStreamer
    {
    }

    // Tool tips: a SuperToolTip is shown as the plain text of its items.
    public abstract class BaseToolTipItem
    {
        public string Text { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public class ToolTipItem : BaseToolTipItem { public int LeftIndent { get; set; } }
    public class ToolTipTitleItem : BaseToolTipItem { }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public DefaultBoolean AllowHtmlText { get; set; }
        public override string ToString() { return string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text)); }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; set; }
        public string Text { get; set; }
    }

    public class ToolTipControllerEventArgsBase : EventArgs
    {
        public Control SelectedControl { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : ToolTipControllerEventArgsBase
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position) { SelectedControl = control; ControlMousePosition = position; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipControllerShowEventArgs : ToolTipControllerEventArgsBase
    {
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public ToolTipIconType IconType { get; set; }
    }
    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    // Asks its handlers for the tip of the point under the mouse and shows it in a real ToolTip.
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public object ActiveObject { get; private set; }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public event ToolTipControllerBeforeShowEventHandler BeforeShow;

        // Tips for the owner control, from the mouse over the inner control that fills it.
        internal void Attach(Control control, Control inner)
        {
            inner.MouseMove += (s, e) =>
            {
                var a = new ToolTipControllerGetActiveObjectInfoEventArgs(control, control.PointToClient(inner.PointToScreen(e.Location)));
                GetActiveObjectInfo?.Invoke(this, a);
                if (a.Info == null) { tip.SetToolTip(inner, null); ActiveObject = null; return; }
                if (Equals(a.Info.Object, ActiveObject)) return;
                ActiveObject = a.Info.Object;
                var show = new ToolTipControllerShowEventArgs { SelectedControl = control, ToolTip = a.Info.Text };
                BeforeShow?.Invoke(this, show);
                tip.ToolTipTitle = show.Title ?? "";
                tip.SetToolTip(inner, show.ToolTip);
            };
        }
    }

    // A small window with a caption and a message, shown until closed.
    public class WaitDialogForm : Form
    {
        readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        public WaitDialogForm() : this("Loading Data. Please Wait.") { }
        public WaitDialogForm(string caption) : this(caption, "") { }
        public WaitDialogForm(string caption, string title)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; TopMost = true;
            Size = new Size(260, 90); Text = title; label.Text = caption; Controls.Add(label);
            Show(); Refresh();
        }
        public string Caption { get { return label.Text; } set { label.Text = value; Refresh(); } }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }
}

namespace DevExpress.Utils.Frames
{
    public class FrameControl : System.Windows.Forms.Label { }

    // A note strip: shows its text.
    public class NotePanel : FrameControl
    {
        public new int ImageIndex { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; base.BorderStyle = DevExpress.XtraEditors.LabelControl.ToWinForms(value); } }
        DevExpress.XtraEditors.Controls.BorderStyles borderStyle;
        public int MaxRows { get; set; }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : IDisposable
    {
        /// <summary>
        /// Empty in this stub, unlike DevExpress, where disposing a GraphicsCache releases the
        /// pens, brushes and fonts it cached.
        /// </summary>
        public void Dispose() { }
    }
}
