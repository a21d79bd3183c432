// Stand-in for DevExpress (commercial UI suite, not served by any registry): the localizer base classes of
// DevExpress.XtraEditors (DevExpress.XtraEditors.Controls.Localizer). A localizer answers the text of a
// string id; the active one is a plain stored property.
namespace DevExpress.XtraEditors.Controls
{

    public class Localizer
    {
        static Localizer active = new Localizer();
        public static Localizer Active { get { return active; } set { active = value ?? new Localizer(); } }
    }

    public class EditResLocalizer : Localizer { }
}
