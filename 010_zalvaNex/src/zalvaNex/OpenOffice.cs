/*
 * A fixed-size dialog, centred on its parent, with one message label and an OK button that sets
 * DialogResult.OK on a click or on Enter.
 */
using System;
using System.Windows.Forms;

namespace zalvaNex
{
    /// <summary>
    /// Shown when the office program the main window starts cannot be started.
    /// </summary>
    public class OpenOffice : DevExpress.XtraEditors.XtraForm
    {
        public OpenOffice()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.messageLabel = new DevExpress.XtraEditors.LabelControl();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.Location = new System.Drawing.Point(20, 20);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Text = "오피스 프로그램을 실행할 수 없습니다. 설치되어 있는지 확인해 주세요.";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(295, 60);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(85, 25);
            this.okButton.Text = "확인";
            // 
            // OpenOffice
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(400, 100);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OpenOffice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OpenOffice";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl messageLabel;
        private DevExpress.XtraEditors.SimpleButton okButton;
    }
}
