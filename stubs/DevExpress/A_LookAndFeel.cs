// Stand-in for DevExpress (commercial UI suite, not served by any registry): DevExpress.LookAndFeel,
// DevExpress.Skins, DevExpress.UserSkins (skin names are stored; painters draw plain Windows Forms shapes).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class ObjectPainter
    {
        readonly Action<StyleObjectInfoArgs> draw;
        public ObjectPainter(Action<StyleObjectInfoArgs> draw) { this.draw = draw; }
        public void DrawObject(StyleObjectInfoArgs e) { draw(e); }
    }

    public class LookAndFeelPainters
    {
        public ObjectPainter GroupPanel { get; } = new ObjectPainter(e => e.Cache.Graphics.FillRectangle(SystemBrushes.Control, e.Bounds));
        public ObjectPainter Border { get; } = new ObjectPainter(e =>
        {
            var r = e.Bounds; r.Width--; r.Height--;
            e.Cache.Graphics.DrawRectangle(SystemPens.ControlDark, r);
        });
        public ObjectPainter Button { get; } = new ObjectPainter(e => ControlPaint.DrawButton(e.Cache.Graphics, e.Bounds, ButtonState.Normal));
    }

    public class UserLookAndFeel
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();
        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }
        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public UserLookAndFeel ParentLookAndFeel { get; set; }
        public LookAndFeelPainters Painter { get; } = new LookAndFeelPainters();
        public string ActiveSkinName { get { return UseDefaultLookAndFeel && this != Default ? Default.SkinName : SkinName; } }
        public event EventHandler StyleChanged;
        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName; Style = LookAndFeelStyle.Skin; UseDefaultLookAndFeel = false;
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins() { }
        public static void EnableMdiFormSkins() { }
    }
}


namespace DevExpress.UserSkins
{
    public static class BonusSkins { public static void Register() { } }
    public static class OfficeSkins { public static void Register() { } }
}
