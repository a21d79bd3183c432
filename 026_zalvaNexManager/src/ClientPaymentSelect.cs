/*
 * Shows a fixed-size modal chooser with two large buttons. The "Make A New Payment" button hands a
 * fixed web address to Process.Start inside a try block. The "Make A Web Payment" button opens a
 * ClientPayment dialog and closes this form once that dialog returns.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace zalvaNex.Manager
{
    public class ClientPaymentSelect : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton btnEnterPayment;
        private DevExpress.XtraEditors.SimpleButton btnMobilePayment;
        private System.ComponentModel.IContainer components = null;

        public ClientPaymentSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles btnMobilePayment; the dialog closes at once, not waiting on the browser. When no
        /// browser can be started, the error is shown and the dialog stays.
        /// </summary>
        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://account-payments.example/");
                Close();
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type, message and stack trace, and the form
                // caption becomes the message box title.
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnMobilePayment_Click(object sender, EventArgs e)
        {
            ClientPayment paymentForm2 = new ClientPayment();
            // ShowDialog blocks until ClientPayment closes, and its DialogResult is never checked,
            // so this chooser closes whether the user finished or cancelled.
            var result2 = paymentForm2.ShowDialog();
            Close();
        }

        private void Main_Load(object sender, EventArgs e)
        {

        }

        private void InitializeComponent()
        {
            this.btnMobilePayment = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnterPayment = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnMobilePayment
            // 
            this.btnMobilePayment.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.btnMobilePayment.Appearance.Options.UseFont = true;
            this.btnMobilePayment.Location = new System.Drawing.Point(12, 12);
            this.btnMobilePayment.Name = "btnMobilePayment";
            this.btnMobilePayment.Size = new System.Drawing.Size(493, 79);
            this.btnMobilePayment.TabIndex = 5;
            this.btnMobilePayment.Text = "Make A New Payment";
            this.btnMobilePayment.Click += new System.EventHandler(this.SimpleButton1_Click);
            // 
            // btnEnterPayment
            // 
            this.btnEnterPayment.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.btnEnterPayment.Appearance.Options.UseFont = true;
            this.btnEnterPayment.Location = new System.Drawing.Point(12, 111);
            this.btnEnterPayment.Name = "btnEnterPayment";
            this.btnEnterPayment.Size = new System.Drawing.Size(493, 79);
            this.btnEnterPayment.TabIndex = 6;
            this.btnEnterPayment.Text = "Make A Web Payment";
            this.btnEnterPayment.Click += new System.EventHandler(this.BtnMobilePayment_Click);
            // 
            // ClientPaymentSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 204);
            this.Controls.Add(this.btnEnterPayment);
            this.Controls.Add(this.btnMobilePayment);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ClientPaymentSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Make A Payment";
            this.Load += new System.EventHandler(this.Main_Load);
            this.ResumeLayout(false);
        }
    }
}
