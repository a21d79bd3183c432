/*
 * Shows a member search control in a form, docked to fill it and searched once when the form is
 * built.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace zalvaNex.Member.UI
{
    public partial class MemberSearchsByBirthDateWrap : XtraForm
    {
        private System.ComponentModel.IContainer components = null;

        public MemberSearchsByBirthDateWrap()
        {
            InitializeComponent();
            MemberSearchsByBrithDate mem = new MemberSearchsByBrithDate();
            // Fill docking makes the search control resize with the form.
            mem.Dock = DockStyle.Fill;
            mem.Search();
            this.Controls.Add(mem);
        }
    }
}
