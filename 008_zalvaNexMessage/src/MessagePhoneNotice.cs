/*
 * Builds a fixed-size, non-resizable notice dialog; its single button returns DialogResult.OK and
 * is the AcceptButton, so a click or Enter closes it with OK.
 */
using System;
using System.Windows.Forms;

namespace zalvaNex.Message
{
    /// <summary>
    /// Sender-number notice: shown (ShowDialog) at start and before sending when the client has no
    /// sender number registered (ReturnPhoneDoc.FindByUserID gives no row). Not in the checkout; written
    /// from its callers (RibbonForm1 start, MessageSend.OnFormLoad).
    /// </summary>
    public class MessagePhoneNotice : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelNotice;
        private DevExpress.XtraEditors.SimpleButton buttonOK;

        public MessagePhoneNotice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// AutoSize is off so the multi-line notice text wraps inside the fixed 360×80 label.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelNotice = new DevExpress.XtraEditors.LabelControl();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelNotice.AutoSize = false;
            this.labelNotice.Location = new System.Drawing.Point(16, 16);
            this.labelNotice.Name = "labelNotice";
            this.labelNotice.Size = new System.Drawing.Size(360, 80);
            this.labelNotice.Text = "등록된 발신번호가 없습니다." + Environment.NewLine + Environment.NewLine
                + "문자를 보내려면 [문자 > 발신 번호]에서 발신번호를 먼저 등록해 주세요.";
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(296, 104);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 25);
            this.buttonOK.Text = "확인";
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(392, 140);
            this.Controls.Add(this.labelNotice);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessagePhoneNotice";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "발신번호 안내";
            this.ResumeLayout(false);
        }
    }
}
