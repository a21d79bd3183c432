/*
 * Form that sets its size and title, then hosts a birth-date member search control, running that
 * control's search once during construction.
 */
namespace zalvaNex.Member.UI
{
    using System.Drawing;

    public class MemberSearchsByBirthDateWrap : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = Resources.ComponentHolder.Value2;

        public MemberSearchsByBirthDateWrap()
        {
            this.InitializeComponent();
            MemberSearchsByBrithDate searchByBirthday = new MemberSearchsByBrithDate();
            searchByBirthday.Dock = (System.Windows.Forms.DockStyle) Resources.IntConstants.GetInt(0x8d30);
            // The search runs before the control joins the form's Controls collection, so results
            // are loaded when it first appears.
            searchByBirthday.Search();
            base.Controls.Add(searchByBirthday);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(Resources.IntConstants.GetFloat(0x8d18), Resources.IntConstants.GetFloat(0x8d1c));
            base.AutoScaleMode = (System.Windows.Forms.AutoScaleMode) Resources.IntConstants.GetInt(0x8d20);
            base.ClientSize = new System.Drawing.Size(Resources.IntConstants.GetInt(0x8d24), Resources.IntConstants.GetInt(0x8d28));
            base.Name = Resources.EmbeddedStringTable.ReadString(0x97d0);
            this.Text = Resources.EmbeddedStringTable.ReadString(0x9809);
            base.ResumeLayout(Resources.IntConstants.GetInt(0x8d2c) != 0);
        }
    }
}
