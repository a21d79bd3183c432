using DevExpress.XtraEditors;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// 生日查询包装类
    /// </summary>
    public partial class MemberSearchsByBirthDateWrap : XtraForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="MemberSearchsByBirthDateWrap"/> class.
        /// </summary>
        public MemberSearchsByBirthDateWrap()
        {
            InitializeComponent();
            MemberSearchsByBrithDate control = new MemberSearchsByBrithDate();
            // Fill makes the panel cover the window and resize with it.
            control.Dock = System.Windows.Forms.DockStyle.Fill;
            // Search runs in the constructor, before the panel is added, so it starts before the
            // window is shown.
            control.Search();
            Controls.Add(control);
        }
    }
}
