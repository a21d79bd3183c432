/*
 * Replaces the dialog's caption and the texts of its labels, buttons, check boxes and tab pages
 * with LangDoc.GetLabelMember lookups, walking the control tree from the form downward.
 */
using System.Windows.Forms;

namespace zalvaNex
{
    public partial class GroupProperty
    {
        /// <summary>
        /// Shows the dialog's captions in the church's labels (LangDoc), as its Type labels are.
        /// </summary>
        private void ApplyLanguage()
        {
            Text = global::zalvaNex.Common.Biz.LangDoc.GetLabelMember(Text);
            ApplyLanguage(Controls);
        }

        private void ApplyLanguage(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c is DevExpress.XtraEditors.LabelControl || c is DevExpress.XtraEditors.SimpleButton || c is DevExpress.XtraEditors.CheckEdit || c is DevExpress.XtraTab.XtraTabPage)
                    c.Text = global::zalvaNex.Common.Biz.LangDoc.GetLabelMember(c.Text);
                // Recurses into every control, not only the matched kinds, so labels inside panels
                // or tab pages are reached too.
                ApplyLanguage(c.Controls);
            }
        }
    }
}
