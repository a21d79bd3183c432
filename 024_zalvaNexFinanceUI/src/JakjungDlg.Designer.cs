// Plainest-form designer piece of JakjungDlg (작정), written from what JakjungDlg.cs uses (the original
// designer file is not in the checkout).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace zalvaNex.Finance.UI
{
    public partial class JakjungDlg
    {
        private TextEdit txtJakjungName;
        private TextEdit txtAccount;
        private DateEdit dtStartdt;
        private DateEdit dtEnddt;
        private TextEdit txtMemberName;
        private TextEdit txtBirthDate;
        private SpinEdit spnAmount;
        private MemoEdit txtComment;
        private SimpleButton btnSearch;
        private SimpleButton btnCheck;
        private SimpleButton btnCancel;

        private void InitializeComponent()
        {
            this.txtJakjungName = new TextEdit();
            this.txtAccount = new TextEdit();
            this.dtStartdt = new DateEdit();
            this.dtEnddt = new DateEdit();
            this.txtMemberName = new TextEdit();
            this.txtBirthDate = new TextEdit();
            this.spnAmount = new SpinEdit();
            this.txtComment = new MemoEdit();
            this.btnSearch = new SimpleButton();
            this.btnCheck = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            int y = 12;
            foreach (object[] row in new object[][] {
                new object[] { "작정명", this.txtJakjungName }, new object[] { "계정", this.txtAccount },
                new object[] { "시작일", this.dtStartdt }, new object[] { "종료일", this.dtEnddt },
                new object[] { "성도명", this.txtMemberName }, new object[] { "생일", this.txtBirthDate },
                new object[] { "금액", this.spnAmount }, new object[] { "비고", this.txtComment } })
            {
                LabelControl label = new LabelControl();
                label.Text = (string)row[0];
                label.Location = new Point(12, y + 3);
                Control editor = (Control)row[1];
                editor.Location = new Point(80, y);
                editor.Size = new Size(160, editor == this.txtComment ? 60 : 20);
                this.Controls.Add(label);
                this.Controls.Add(editor);
                y += editor.Height + 8;
            }
            this.btnSearch.Text = "찾기";
            this.btnSearch.Location = new Point(246, 116);
            this.btnSearch.Size = new Size(50, 22);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.txtMemberName.KeyDown += new KeyEventHandler(this.txtMemberName_KeyDown);
            this.btnCheck.Text = "확인";
            this.btnCheck.Location = new Point(140, y);
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            this.btnCancel.Text = "취소";
            this.btnCancel.Location = new Point(220, y);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.btnCancel);
            this.ClientSize = new Size(310, y + 36);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Text = "작정";
            this.ResumeLayout(false);
        }
    }
}
