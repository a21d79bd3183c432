/*
 * Signs a client user in. OkButton_Click clears the shared user fields, looks the user up by the
 * trimmed ID and compares the typed password exactly. On a mismatch it clears the password and
 * refocuses it. On a match it loads the client database row, calls LogIn, maps the combo choice to
 * StartMenu and sets DialogResult OK. Cancel closes through CancelButton.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Common.Biz;

namespace zalvaNex.Finance.Report
{
    /// <summary>
    /// 로그인: signs a client user in against SY_ClientUser (ClientUserDoc) and loads the church's
    /// ClientDB row (ClientDBDoc). OK only for a known user with the right password; StartMenu is
    /// the start screen chosen, as the main window reads it.
    /// </summary>
    public class Login : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The start-screen values the main window compares StartMenu with, in the order of the list.
        /// </summary>
        static readonly string[] startMenus = { "", "Member", "Group", "Finance", "Mail", "Duty", "LeftMenu" };

        /// <summary>
        /// Stays empty until a sign-in succeeds.
        /// </summary>
        public string StartMenu = "";

        public Login()
        {
            InitializeComponent();
            startMenuEdit.SelectedIndex = 0;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                ClientUserDoc userDoc = new ClientUserDoc();
                // These shared fields are reset first, so values from an earlier sign-in cannot
                // pass the check when the lookup finds no row.
                ClientUserDoc.UserID = "";
                ClientUserDoc.UserPassword = "";
                userDoc.FindByUserID(userIdEdit.Text.Trim());

                // FindByUserID loads nothing when no row matches, so UserID stays empty.
                if (ClientUserDoc.UserID.Equals("") || !ClientUserDoc.UserPassword.Equals(passwordEdit.Text))
                {
                    // A failed attempt leaves no user signed in.
                    ClientUserDoc.UserID = "";
                    XtraMessageBox.Show("아이디 또는 비밀번호가 맞지 않습니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    passwordEdit.Text = "";
                    passwordEdit.Focus();
                    return;
                }

                ClientDBDoc clientDBDoc = new ClientDBDoc();
                clientDBDoc.FindByClientName();
                userDoc.LogIn();

                // Uses the combo position as the array index, and the combo and the array both
                // have seven entries. For example, index 3 gives "Finance". Math.Max turns -1
                // (nothing selected) into 0, which gives "".
                StartMenu = startMenus[Math.Max(startMenuEdit.SelectedIndex, 0)];
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // After an exception the dialog stays open without a DialogResult.
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void InitializeComponent()
        {
            this.userIdLabel = new DevExpress.XtraEditors.LabelControl();
            this.userIdEdit = new DevExpress.XtraEditors.TextEdit();
            this.passwordLabel = new DevExpress.XtraEditors.LabelControl();
            this.passwordEdit = new DevExpress.XtraEditors.TextEdit();
            this.startMenuLabel = new DevExpress.XtraEditors.LabelControl();
            this.startMenuEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // userIdLabel
            // 
            this.userIdLabel.Location = new System.Drawing.Point(20, 23);
            this.userIdLabel.Name = "userIdLabel";
            this.userIdLabel.Text = "아이디";
            // 
            // userIdEdit
            // 
            this.userIdEdit.Location = new System.Drawing.Point(100, 20);
            this.userIdEdit.Name = "userIdEdit";
            this.userIdEdit.Size = new System.Drawing.Size(180, 20);
            this.userIdEdit.TabIndex = 0;
            // 
            // passwordLabel
            // 
            this.passwordLabel.Location = new System.Drawing.Point(20, 53);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Text = "비밀번호";
            // 
            // passwordEdit
            // 
            this.passwordEdit.Location = new System.Drawing.Point(100, 50);
            this.passwordEdit.Name = "passwordEdit";
            this.passwordEdit.Properties.PasswordChar = '*';
            this.passwordEdit.Size = new System.Drawing.Size(180, 20);
            this.passwordEdit.TabIndex = 1;
            // 
            // startMenuLabel
            // 
            this.startMenuLabel.Location = new System.Drawing.Point(20, 83);
            this.startMenuLabel.Name = "startMenuLabel";
            this.startMenuLabel.Text = "시작 화면";
            // 
            // startMenuEdit
            // 
            this.startMenuEdit.Location = new System.Drawing.Point(100, 80);
            this.startMenuEdit.Name = "startMenuEdit";
            this.startMenuEdit.Properties.Items.AddRange(new object[] { "없음", "교인 등록", "그룹별 교인", "등록일별 교인", "생일자", "수입 전표", "지출 전표" });
            this.startMenuEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.startMenuEdit.Size = new System.Drawing.Size(180, 20);
            this.startMenuEdit.TabIndex = 2;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(100, 120);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(85, 25);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "확인";
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(195, 120);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(85, 25);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "취소";
            // 
            // Login
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(304, 165);
            this.Controls.Add(this.userIdLabel);
            this.Controls.Add(this.userIdEdit);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.passwordEdit);
            this.Controls.Add(this.startMenuLabel);
            this.Controls.Add(this.startMenuEdit);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "로그인";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl userIdLabel;
        private DevExpress.XtraEditors.TextEdit userIdEdit;
        private DevExpress.XtraEditors.LabelControl passwordLabel;
        private DevExpress.XtraEditors.TextEdit passwordEdit;
        private DevExpress.XtraEditors.LabelControl startMenuLabel;
        private DevExpress.XtraEditors.ComboBoxEdit startMenuEdit;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
    }
}
