// Stand-in for DevExpress (commercial UI suite, not served by any registry): the localizer base classes of
// DevExpress.XtraEditors (DevExpress.XtraEditors.Controls.Localizer). A localizer answers the text of a
// string id; the active one is a plain stored property.
namespace DevExpress.XtraEditors.Controls
{
    public enum StringId
    {
        None, OK, Cancel, DateEditToday, DateEditClear, XtraMessageBoxOkButtonText, XtraMessageBoxCancelButtonText,
        XtraMessageBoxYesButtonText, XtraMessageBoxNoButtonText, XtraMessageBoxAbortButtonText, XtraMessageBoxRetryButtonText,
        XtraMessageBoxIgnoreButtonText, TextEditMenuCopy, TextEditMenuCut, TextEditMenuPaste, TextEditMenuDelete, TextEditMenuSelectAll,
        TextEditMenuUndo, PictureEditMenuLoad, PictureEditMenuSave, PictureEditMenuCopy, PictureEditMenuCut, PictureEditMenuPaste,
        PictureEditMenuDelete, LookUpEditValueIsNull, CheckChecked, CheckUnchecked, NavigatorFirstButtonHint, NavigatorNextButtonHint,
        NavigatorPreviousButtonHint, NavigatorLastButtonHint, NavigatorAppendButtonHint, NavigatorRemoveButtonHint
    }

    public class Localizer
    {
        static Localizer active = new Localizer();
        public static Localizer Active { get { return active; } set { active = value ?? new Localizer(); } }
        public virtual string Language { get { return "English"; } }
        public virtual string GetLocalizedString(StringId id) { return id.ToString(); }
    }

    public class EditResLocalizer : Localizer { }
}
