/*
 * A small fixed dialog that shows the product name and version read from the application's
 * assembly info; the OK button is also the accept button, so Enter closes it with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace zalvaNex.Common.Biz
{
    /// <summary>
    /// 프로그램 정보: the program's name and version.
    /// </summary>
    public class About : DevExpress.XtraEditors.XtraForm
    {
        public About()
        {
            InitializeComponent();
            productLabel.Text = Application.ProductName + " " + Application.ProductVersion;
        }

        private void InitializeComponent()
        {
            this.productLabel = new DevExpress.XtraEditors.LabelControl();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // productLabel
            // 
            this.productLabel.Location = new System.Drawing.Point(20, 20);
            this.productLabel.Name = "productLabel";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(195, 60);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(85, 25);
            this.okButton.Text = "확인";
            // 
            // About
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Controls.Add(this.productLabel);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "프로그램 정보";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl productLabel;
        private DevExpress.XtraEditors.SimpleButton okButton;
    }
}
