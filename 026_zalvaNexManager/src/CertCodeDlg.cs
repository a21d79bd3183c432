/*
 * Collects a four-part certification code for the current client, checks it against a stored key
 * record, and saves it with an encrypted expiry value to the client database record and the
 * registry. On load the dialog fills the read-only client fields and chooses its captions from the
 * registry "Mode" value. Typing a full segment moves focus to the next box. Pressing OK runs an
 * internet check, then CheckInput, then the updates, and sets DialogResult so the modal dialog
 * closes. The help button opens a web page chosen by mode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Common.Biz;

namespace zalvaNex.Manager
{
    public class CertCodeDlg : Form
    {
        private LabelControl lblFirmCode;
        private LabelControl lblTestCode;
        private TextEdit txbxTestCode;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private LabelControl lblCertCode;
        private TextEdit txbxFirmCode;
        /// <summary>
        /// Each of the four segment boxes accepts at most 12 characters. Their texts are joined
        /// with "_", so a complete code is 4×12 + 3 = 51 characters long.
        /// </summary>
        private TextEdit txCodeValue1;
        private LabelControl lblSeparator1;
        private LabelControl lblSeparator2;
        private TextEdit txCodeValue2;
        private LabelControl lblSeparator3;
        private TextEdit txCodeValue3;
        private TextEdit txCodeValue4;
        private TextEdit txbxClientName;
        private LabelControl lblClientName;
        private LabelControl lblTestNotice;
        private CheckEdit ckbxTest;
        private SimpleButton btnHelp;
        /// <summary>
        /// Used only in Load, which runs FindByClientName on it before reading the static
        /// ClientDBDoc properties.
        /// </summary>
        ClientDBDoc pDoc = new ClientDBDoc();
        private IContainer components = null;

        public CertCodeDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true when the input is rejected, after showing a message and moving focus back
        /// to the first segment, so the caller stops. False lets the save go ahead.
        /// </summary>
        private bool CheckInput()
        {
            try
            {
                // MaxLength already blocks longer text, so this check rejects segments that are
                // short or empty.
                if (txCodeValue1.Text.Length != 12 || txCodeValue2.Text.Length != 12 ||
                    txCodeValue3.Text.Length != 12 || txCodeValue4.Text.Length != 12)
                {
                    XtraMessageBox.Show("올바른 인증번호를 생성해 주시기 바랍니다.", Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txCodeValue1.Focus();
                    return true;
                }

                string strInput;
                strInput = txCodeValue1.Text + "_" + txCodeValue2.Text + "_" + txCodeValue3.Text + "_" + txCodeValue4.Text;

                CertKeyDoc pCertKeyDoc = new CertKeyDoc();
                pCertKeyDoc.FindByCertCode(strInput);
                // The key is accepted only if the CertCode property is non-blank after the lookup.
                // A found record with a blank ClientName is rejected as well.
                if (String.IsNullOrWhiteSpace(pCertKeyDoc.CertCode))
                {
                    XtraMessageBox.Show("올바른 CertKey를 입력 해 주세요.", Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txCodeValue1.Focus();
                    return true;
                }
                if (String.IsNullOrWhiteSpace(pCertKeyDoc.ClientName))
                {
                    XtraMessageBox.Show("고객실행 상태 보기의 고객명과 일치 해 주세요.", Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txCodeValue1.Focus();
                    return true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            return false;
        }

        private void _btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // This check runs before validation, so an offline machine never reaches the
                // lookup or any of the updates.
                if (Utils.IsInternetConnected() == false)
                {
                    XtraMessageBox.Show("인터넷이 연결되어 있지 않습니다.", Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txbxFirmCode.Focus();
                    return;
                }
                if (CheckInput() == true) return;
                CertKeyDoc pCertKeyDoc = new CertKeyDoc();
                // The code is rebuilt with the same "_" join used in CheckInput, so the code that
                // is saved matches the one that was looked up.
                pCertKeyDoc.CertCode = txCodeValue1.Text + "_" +
                    txCodeValue2.Text + "_" + txCodeValue3.Text + "_" + txCodeValue4.Text;

                // The key record is bound to the client code shown in txbxFirmCode, not to the
                // firm name.
                pCertKeyDoc.ClientName = txbxFirmCode.Text;
                pCertKeyDoc.UpdateUser = ClientUserDoc.UserID;
                pCertKeyDoc.Update();

                RegistryDoc rdoc = new RegistryDoc();
                string strMode = rdoc.GetValue("Mode");

                AesDoc decryptDoc = new AesDoc();
                ClientDBManagerDoc cdoc = new ClientDBManagerDoc();
                cdoc._ClientName = txbxFirmCode.Text;
                // Loads the client record by that same client code, so the Update call below
                // writes back to this record.
                cdoc.FindByClientName();

                
                    // Expire becomes the encrypted string "90" in CLIENT mode and "7" in any other
                    // mode. Only the encrypted form is stored.
                    if (strMode.Equals("CLIENT"))
                    {
                        cdoc._Expire = decryptDoc.AESEncrypt128("90");
                    }
                    else
                    {
                        cdoc._Expire = decryptDoc.AESEncrypt128("7");
                    }
                
                cdoc._CertCode = decryptDoc.AESEncrypt128(pCertKeyDoc.CertCode);

                cdoc.Update();

                // Mode is written back unchanged. The other three values copy what was just saved
                // to the client record, so the registry and the database agree.
                rdoc.SetValue("Mode", strMode);
                rdoc.SetValue("ClientName", txbxFirmCode.Text);
                rdoc.SetValue("CertCode", cdoc._CertCode);
                rdoc.SetValue("Expire", cdoc._Expire);

                XtraMessageBox.Show("프로그램을 다시 시작해 주세요.", Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult closes the modal dialog with OK. If an exception occurs,
                // the dialog stays open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Once a segment reaches 12 characters, focus moves to the next box. The fourth box has no
        /// handler, so focus stays there.
        /// </summary>
        private void txbxCertKey_KeyUp(object sender, KeyEventArgs e)
        {
            if (txCodeValue1.Text.Length == 12)
                txCodeValue2.Focus();
        }

        private void txCodeValue2_KeyUp(object sender, KeyEventArgs e)
        {
            if (txCodeValue2.Text.Length == 12)
                txCodeValue3.Focus();
        }

        private void txCodeValue3_KeyUp(object sender, KeyEventArgs e)
        {
            if (txCodeValue3.Text.Length == 12)
            {
                txCodeValue4.Focus();
            }
        }


        /// <summary>
        /// Checking the box clears the test code and makes it editable. Unchecking only locks it
        /// and keeps its text. Both controls start hidden.
        /// </summary>
        private void ckbxTest_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbxTest.Checked)
            {
                txbxTestCode.Text = "";
                txbxTestCode.ReadOnly = false;
            }
            else
            {
                txbxTestCode.ReadOnly = true;
            }
        }

        /// <summary>
        /// Any mode other than "CLIENT" gets the test captions.
        /// </summary>
        private void CertCodeDlg_Load(object sender, EventArgs e)
        {
            try
            {
                pDoc.FindByClientName();
                txbxFirmCode.Text = ClientDBDoc.ClientName;
                txbxClientName.Text = ClientDBDoc.ClientFirmName;
                RegistryDoc rdoc = new RegistryDoc();
                string strMode = rdoc.GetValue("Mode");
                if (strMode.Equals("CLIENT"))
                {
                    this.Text = "사용자 인증";
                    btnHelp.Text = "사용자 인증 및 사용기간 변경";
                }
                else
                {
                    this.Text = "테스트 인증";
                    btnHelp.Text = "테스트 인증 및 사용기간 변경";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// In CLIENT mode this opens the certification page. Every other mode opens the test page.
        /// </summary>
        private void _btnHelp_Click(object sender, EventArgs e)
        {
            RegistryDoc rdoc = new RegistryDoc();
            string strMode = rdoc.GetValue("Mode");
            if (strMode.Equals("CLIENT"))
            {
                System.Diagnostics.Process.Start(@"http://www.vendor.example/index.php/Cert/certcode");
            }
            else
            {
                System.Diagnostics.Process.Start(@"http://www.vendor.example/index.php/Cert/certtest");
            }
        }

        /// <summary>
        /// Cancel carries DialogResult.Cancel, so it closes the dialog by itself. OK has no
        /// DialogResult, so the dialog closes only when the click handler sets one after a
        /// successful save.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFirmCode = new LabelControl();
            this.lblTestCode = new LabelControl();
            this.txbxTestCode = new TextEdit();
            this.btnCancel = new SimpleButton();
            this.btnOK = new SimpleButton();
            this.lblCertCode = new LabelControl();
            this.txbxFirmCode = new TextEdit();
            this.txCodeValue1 = new TextEdit();
            this.lblSeparator1 = new LabelControl();
            this.lblSeparator2 = new LabelControl();
            this.txCodeValue2 = new TextEdit();
            this.lblSeparator3 = new LabelControl();
            this.txCodeValue3 = new TextEdit();
            this.txCodeValue4 = new TextEdit();
            this.txbxClientName = new TextEdit();
            this.lblClientName = new LabelControl();
            this.lblTestNotice = new LabelControl();
            this.ckbxTest = new CheckEdit();
            this.btnHelp = new SimpleButton();
            ((ISupportInitialize)(this.txbxTestCode.Properties)).BeginInit();
            ((ISupportInitialize)(this.txbxFirmCode.Properties)).BeginInit();
            ((ISupportInitialize)(this.txCodeValue1.Properties)).BeginInit();
            ((ISupportInitialize)(this.txCodeValue2.Properties)).BeginInit();
            ((ISupportInitialize)(this.txCodeValue3.Properties)).BeginInit();
            ((ISupportInitialize)(this.txCodeValue4.Properties)).BeginInit();
            ((ISupportInitialize)(this.txbxClientName.Properties)).BeginInit();
            ((ISupportInitialize)(this.ckbxTest.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFirmCode
            // 
            this.lblFirmCode.Location = new Point(12, 15);
            this.lblFirmCode.Name = "lblFirmCode";
            this.lblFirmCode.Size = new Size(48, 14);
            this.lblFirmCode.TabIndex = 0;
            this.lblFirmCode.Text = "고객코드";
            // 
            // lblTestCode
            // 
            this.lblTestCode.Location = new Point(12, 79);
            this.lblTestCode.Name = "lblTestCode";
            this.lblTestCode.Size = new Size(90, 14);
            this.lblTestCode.TabIndex = 1;
            this.lblTestCode.Text = "테스트 고객코드";
            this.lblTestCode.Visible = false;
            // 
            // txbxTestCode
            // 
            this.txbxTestCode.Location = new Point(110, 76);
            this.txbxTestCode.Name = "txbxTestCode";
            this.txbxTestCode.Size = new Size(150, 20);
            this.txbxTestCode.TabIndex = 2;
            this.txbxTestCode.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(412, 135);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "취소";
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(326, 135);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 25);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new EventHandler(this._btnOK_Click);
            // 
            // lblCertCode
            // 
            this.lblCertCode.Location = new Point(12, 47);
            this.lblCertCode.Name = "lblCertCode";
            this.lblCertCode.Size = new Size(48, 14);
            this.lblCertCode.TabIndex = 5;
            this.lblCertCode.Text = "인증번호";
            // 
            // txbxFirmCode
            // 
            this.txbxFirmCode.Location = new Point(90, 12);
            this.txbxFirmCode.Name = "txbxFirmCode";
            this.txbxFirmCode.Properties.ReadOnly = true;
            this.txbxFirmCode.Size = new Size(120, 20);
            this.txbxFirmCode.TabIndex = 6;
            this.txbxFirmCode.TabStop = false;
            // 
            // txCodeValue1
            // 
            this.txCodeValue1.EditValue = "";
            this.txCodeValue1.Location = new Point(90, 44);
            this.txCodeValue1.Name = "txCodeValue1";
            this.txCodeValue1.Properties.Appearance.BackColor = SystemColors.Info;
            this.txCodeValue1.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
            this.txCodeValue1.Properties.Appearance.Options.UseBackColor = true;
            this.txCodeValue1.Properties.Appearance.Options.UseFont = true;
            this.txCodeValue1.Properties.MaxLength = 12;
            this.txCodeValue1.Size = new Size(90, 22);
            this.txCodeValue1.TabIndex = 7;
            this.txCodeValue1.KeyUp += new KeyEventHandler(this.txbxCertKey_KeyUp);
            // 
            // lblSeparator1
            // 
            this.lblSeparator1.Location = new Point(183, 47);
            this.lblSeparator1.Name = "lblSeparator1";
            this.lblSeparator1.Size = new Size(7, 14);
            this.lblSeparator1.TabIndex = 8;
            this.lblSeparator1.Text = "_";
            // 
            // lblSeparator2
            // 
            this.lblSeparator2.Location = new Point(286, 47);
            this.lblSeparator2.Name = "lblSeparator2";
            this.lblSeparator2.Size = new Size(7, 14);
            this.lblSeparator2.TabIndex = 9;
            this.lblSeparator2.Text = "_";
            // 
            // txCodeValue2
            // 
            this.txCodeValue2.Location = new Point(193, 44);
            this.txCodeValue2.Name = "txCodeValue2";
            this.txCodeValue2.Properties.Appearance.BackColor = SystemColors.Info;
            this.txCodeValue2.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
            this.txCodeValue2.Properties.Appearance.Options.UseBackColor = true;
            this.txCodeValue2.Properties.Appearance.Options.UseFont = true;
            this.txCodeValue2.Properties.MaxLength = 12;
            this.txCodeValue2.Size = new Size(90, 22);
            this.txCodeValue2.TabIndex = 10;
            this.txCodeValue2.KeyUp += new KeyEventHandler(this.txCodeValue2_KeyUp);
            // 
            // lblSeparator3
            // 
            this.lblSeparator3.Location = new Point(389, 47);
            this.lblSeparator3.Name = "lblSeparator3";
            this.lblSeparator3.Size = new Size(7, 14);
            this.lblSeparator3.TabIndex = 11;
            this.lblSeparator3.Text = "_";
            // 
            // txCodeValue3
            // 
            this.txCodeValue3.Location = new Point(296, 44);
            this.txCodeValue3.Name = "txCodeValue3";
            this.txCodeValue3.Properties.Appearance.BackColor = SystemColors.Info;
            this.txCodeValue3.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
            this.txCodeValue3.Properties.Appearance.Options.UseBackColor = true;
            this.txCodeValue3.Properties.Appearance.Options.UseFont = true;
            this.txCodeValue3.Properties.MaxLength = 12;
            this.txCodeValue3.Size = new Size(90, 22);
            this.txCodeValue3.TabIndex = 12;
            this.txCodeValue3.KeyUp += new KeyEventHandler(this.txCodeValue3_KeyUp);
            // 
            // txCodeValue4
            // 
            this.txCodeValue4.Location = new Point(399, 44);
            this.txCodeValue4.Name = "txCodeValue4";
            this.txCodeValue4.Properties.Appearance.BackColor = SystemColors.Info;
            this.txCodeValue4.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
            this.txCodeValue4.Properties.Appearance.Options.UseBackColor = true;
            this.txCodeValue4.Properties.Appearance.Options.UseFont = true;
            this.txCodeValue4.Properties.MaxLength = 12;
            this.txCodeValue4.Size = new Size(90, 22);
            this.txCodeValue4.TabIndex = 13;
            // 
            // txbxClientName
            // 
            this.txbxClientName.Location = new Point(290, 12);
            this.txbxClientName.Name = "txbxClientName";
            this.txbxClientName.Properties.ReadOnly = true;
            this.txbxClientName.Size = new Size(199, 20);
            this.txbxClientName.TabIndex = 14;
            this.txbxClientName.TabStop = false;
            // 
            // lblClientName
            // 
            this.lblClientName.Location = new Point(230, 15);
            this.lblClientName.Name = "lblClientName";
            this.lblClientName.Size = new Size(36, 14);
            this.lblClientName.TabIndex = 15;
            this.lblClientName.Text = "고객명";
            // 
            // lblTestNotice
            // 
            this.lblTestNotice.Location = new Point(12, 107);
            this.lblTestNotice.Name = "lblTestNotice";
            this.lblTestNotice.Size = new Size(200, 14);
            this.lblTestNotice.TabIndex = 16;
            this.lblTestNotice.Text = "테스트 인증 안내";
            this.lblTestNotice.Visible = false;
            // 
            // ckbxTest
            // 
            this.ckbxTest.Location = new Point(270, 76);
            this.ckbxTest.Name = "ckbxTest";
            this.ckbxTest.Properties.Caption = "테스트";
            this.ckbxTest.Size = new Size(75, 19);
            this.ckbxTest.TabIndex = 17;
            this.ckbxTest.Visible = false;
            this.ckbxTest.CheckedChanged += new EventHandler(this.ckbxTest_CheckedChanged);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new Point(12, 135);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(220, 25);
            this.btnHelp.TabIndex = 18;
            this.btnHelp.Text = "도움말";
            this.btnHelp.Click += new EventHandler(this._btnHelp_Click);
            // 
            // CertCodeDlg
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(504, 172);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.ckbxTest);
            this.Controls.Add(this.lblTestNotice);
            this.Controls.Add(this.txbxClientName);
            this.Controls.Add(this.lblClientName);
            this.Controls.Add(this.txCodeValue4);
            this.Controls.Add(this.lblSeparator3);
            this.Controls.Add(this.txCodeValue3);
            this.Controls.Add(this.lblSeparator2);
            this.Controls.Add(this.txCodeValue2);
            this.Controls.Add(this.lblSeparator1);
            this.Controls.Add(this.txCodeValue1);
            this.Controls.Add(this.txbxFirmCode);
            this.Controls.Add(this.lblCertCode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txbxTestCode);
            this.Controls.Add(this.lblTestCode);
            this.Controls.Add(this.lblFirmCode);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "CertCodeDlg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "인증";
            this.Load += new EventHandler(this.CertCodeDlg_Load);
            ((ISupportInitialize)(this.txbxTestCode.Properties)).EndInit();
            ((ISupportInitialize)(this.txbxFirmCode.Properties)).EndInit();
            ((ISupportInitialize)(this.txCodeValue1.Properties)).EndInit();
            ((ISupportInitialize)(this.txCodeValue2.Properties)).EndInit();
            ((ISupportInitialize)(this.txCodeValue3.Properties)).EndInit();
            ((ISupportInitialize)(this.txCodeValue4.Properties)).EndInit();
            ((ISupportInitialize)(this.txbxClientName.Properties)).EndInit();
            ((ISupportInitialize)(this.ckbxTest.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
