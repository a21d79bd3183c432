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

    public class UserLookAndFeel
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();
        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }
        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public UserLookAndFeel ParentLookAndFeel { get; set; }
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
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>
        /// Empty body here, whereas in DevExpress this call lets XtraForm windows draw their title
        /// bars and borders with the active skin.
        /// </summary>
        public static void EnableFormSkins() { }
    }
}


namespace DevExpress.UserSkins
{
    public static class BonusSkins { }
}
