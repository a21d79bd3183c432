using System;
namespace zalvaNex.Manager {
    public class QrCertCodeDlg:System.Windows.Forms.Form {
        DevExpress.XtraEditors.LabelControl
        blankLabel;
DevExpress.XtraEditors.LabelControl
urlLabel;
DevExpress.XtraEditors.TextEdit
optionalEdit;
DevExpress.XtraEditors.SimpleButton
cancelButton;
DevExpress.XtraEditors.SimpleButton
okButton;
DevExpress.XtraEditors.LabelControl
companyLabel;
DevExpress.XtraEditors.TextEdit
clientNameEdit;
DevExpress.XtraEditors.TextEdit
code1Edit;
DevExpress.XtraEditors.LabelControl
dash1Label;
DevExpress.XtraEditors.LabelControl
dash2Label;
DevExpress.XtraEditors.TextEdit
code2Edit;
DevExpress.XtraEditors.LabelControl
dash3Label;
DevExpress.XtraEditors.TextEdit
code3Edit;
DevExpress.XtraEditors.TextEdit
code4Edit;
DevExpress.XtraEditors.TextEdit
firmNameEdit;
DevExpress.XtraEditors.LabelControl
departmentLabel;
DevExpress.XtraEditors.LabelControl
optionalLabel;
DevExpress.XtraEditors.CheckEdit
noCodeCheck;
DevExpress.XtraEditors.SimpleButton
purchaseButton;
    private zalvaNex.Common.Biz.ClientDBDoc clientDBDoc =
      new zalvaNex.Common.Biz.ClientDBDoc();
    private System.ComponentModel.IContainer components = null;
    public QrCertCodeDlg() {
      InitializeComponent();
    }
    private string ValidateCertCode() {
        zalvaNex.Common.Biz.CertKeyDoc _CertKeyDoc = 
        new zalvaNex.Common.Biz.CertKeyDoc();
        try {
            if (code1Edit.Text.Length == 32 
                && code2Edit.Text.Length == 32 
                && code3Edit.Text.Length == 28 
                && code4Edit.Text.Length == 12) {
            } else {
                DevExpress.XtraEditors.XtraMessageBox.Show("请检查校验码是否填写完整！",
                    this.Text, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                code1Edit.Focus();
                return "";
            }
            var Stringss = new string[7];
            Stringss[0] = code1Edit.Text;
            Stringss[1] = "-";
            Stringss[2] = code2Edit.Text;
            Stringss[3] = "-";
            Stringss[4] = code3Edit.Text;
            Stringss[5] = "-";
            Stringss[6] = code4Edit.Text;
            string _CertCode = string.Concat(Stringss);
            _CertKeyDoc.FindByCertCode(_CertCode);
            if (string.IsNullOrWhiteSpace(_CertKeyDoc.CertCode)) {
                DevExpress.XtraEditors.XtraMessageBox.Show("校验码输入错误！",
                    this.Text, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                code1Edit.Focus();
                return "";
            }
            if (string.IsNullOrWhiteSpace(_CertKeyDoc.ClientName)) {
                DevExpress.XtraEditors.XtraMessageBox.Show("校验码与客户端不匹配！",
                    this.Text, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                code1Edit.Focus();
                return "";
            }
        } catch (Exception ex) {
            DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(),
                    this.Text, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
        } finally {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        return _CertKeyDoc.Suite;
    }
    private void okButton_Click(object sender,EventArgs e) {
        try {
            if(!zalvaNex.Common.Biz.Utils.IsInternetConnected()) {
                DevExpress.XtraEditors.XtraMessageBox.Show("请检查您的网络连接，互联网连接确保正常！",
                    this.Text,System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                clientNameEdit.Focus();
                return;
            }
            string _CertSuite = ValidateCertCode();
            if(string.IsNullOrWhiteSpace(_CertSuite)) {
                return;
            }
            zalvaNex.Common.Biz.CertKeyDoc c = new zalvaNex.Common.Biz.CertKeyDoc();
            zalvaNex.Common.Biz.CertKeyDoc d = c;
            var Stringss = new string[7];
            Stringss[0] = code1Edit.Text;
            Stringss[1] = "-";
            Stringss[2] = code2Edit.Text;
            Stringss[3] = "-";
            Stringss[4] = code3Edit.Text;
            Stringss[5] = "-";
            Stringss[6] = code4Edit.Text;
            d.CertCode = string.Concat(Stringss);
            c.ClientName = clientNameEdit.Text;
            c.UpdateUser = zalvaNex.Common.Biz.ClientUserDoc.UserID;
            c.Update();
            zalvaNex.Common.Biz.RegistryDoc c_RegistryDoc = 
            new zalvaNex.Common.Biz.RegistryDoc();
            zalvaNex.Common.Biz.AesDoc c_AesDoc =new zalvaNex.Common.Biz.AesDoc();
            zalvaNex.Common.Biz.ClientDBManagerDoc _ClientDBManagerDoc =
            new zalvaNex.Common.Biz.ClientDBManagerDoc();
            _ClientDBManagerDoc._ClientName = clientNameEdit.Text;
            _ClientDBManagerDoc.FindByClientName();
            if (_CertSuite.Equals("memberbaseforever")) {
                _ClientDBManagerDoc._Expire = c_AesDoc.AESEncrypt128("memberbasesuite");
            } else {
                _ClientDBManagerDoc._Expire = c_AesDoc.AESEncrypt128("zalvaNexSuitePro");
            }
            _ClientDBManagerDoc._CertCode = 
                c_AesDoc.AESEncrypt128(c.CertCode);
            _ClientDBManagerDoc.Update();
            c_RegistryDoc.SetValue("CertSuite",_CertSuite);
            c_RegistryDoc.SetValue("ClientNames",
                clientNameEdit.Text);
            c_RegistryDoc.SetValue("CertCode",_ClientDBManagerDoc._CertCode);
            c_RegistryDoc.SetValue("Expire",_ClientDBManagerDoc._Expire);
            DevExpress.XtraEditors.XtraMessageBox.Show(this.Text + System.Environment.NewLine + "サンプル认证成功。",
                this.Text,System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Information);
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        } catch(Exception ex) {
            DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(),
                this.Text,System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Error);
        } finally {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
    private void code1Edit_KeyUp(object sender,
        System.Windows.Forms.KeyEventArgs e) {
        if (code1Edit.Text.Length == 32) {
            code2Edit.Focus();
        }
    }
    private void code2Edit_KeyUp(object sender,
        System.Windows.Forms.KeyEventArgs e) {
        if (code2Edit.Text.Length == 32) {
            code3Edit.Focus();
        }
    }
    
    private void code3Edit_KeyUp(object sender,
        System.Windows.Forms.KeyEventArgs e) {
        if (code3Edit.Text.Length == 28) {
            code4Edit.Focus();
        }
    }
    private void noCodeCheck_CheckedChanged(object sender,EventArgs e) {
        if (noCodeCheck.Checked) {
            optionalEdit.Text = "";
            optionalEdit.ReadOnly = true;
        } else {
            optionalEdit.ReadOnly = false;
        }
    }
    private void QrCertCodeDlg_Load(object sender,EventArgs e) {
        try {
            clientDBDoc.FindByClientName();
            clientNameEdit.Text =
                zalvaNex.Common.Biz.ClientDBDoc.ClientName;
            firmNameEdit.Text =
                zalvaNex.Common.Biz.ClientDBDoc.ClientFirmName;
        } catch(Exception ex) {
            DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(),
                this.Text,System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Error);
        } finally {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
    private void purchaseButton_Click(object sender,EventArgs e) {
        System.Diagnostics.Process.Start("http://www.shop.example/?p=14057");
    }
    private void InitializeComponent() {
        blankLabel=new DevExpress.XtraEditors.LabelControl();
        urlLabel=new DevExpress.XtraEditors.LabelControl();
        optionalEdit=new DevExpress.XtraEditors.TextEdit();
        cancelButton=new DevExpress.XtraEditors.SimpleButton();
        okButton=new DevExpress.XtraEditors.SimpleButton();
        companyLabel=new DevExpress.XtraEditors.LabelControl();
        clientNameEdit=new DevExpress.XtraEditors.TextEdit();
        code1Edit=new DevExpress.XtraEditors.TextEdit();
        dash1Label=new DevExpress.XtraEditors.LabelControl();
        dash2Label=new DevExpress.XtraEditors.LabelControl();
        code2Edit=new DevExpress.XtraEditors.TextEdit();
        dash3Label=new DevExpress.XtraEditors.LabelControl();
        code3Edit=new DevExpress.XtraEditors.TextEdit();
        code4Edit=new DevExpress.XtraEditors.TextEdit();
        firmNameEdit=new DevExpress.XtraEditors.TextEdit();
        departmentLabel=new DevExpress.XtraEditors.LabelControl();
        optionalLabel=new DevExpress.XtraEditors.LabelControl();
        noCodeCheck=new DevExpress.XtraEditors.CheckEdit();
        purchaseButton=new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)optionalEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)clientNameEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)code1Edit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)code2Edit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)code3Edit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)code4Edit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)firmNameEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)noCodeCheck.Properties).BeginInit();
        SuspendLayout();
        blankLabel.Location = new System.Drawing.Point(16,58);
        blankLabel.Name="blankLabel";
        blankLabel.Size = new System.Drawing.Size(0,14);
        blankLabel.TabIndex=61;
        blankLabel.Text="";
        urlLabel.Location = new System.Drawing.Point(16,211);
        urlLabel.Name="urlLabel";
        urlLabel.Size = new System.Drawing.Size(345,14);
        urlLabel.TabIndex=25;
        urlLabel.Text="http://www.vendor.example";
        urlLabel.Visible=false;
        optionalEdit.Location = new System.Drawing.Point(354,342);
        optionalEdit.Name="optionalEdit";
        optionalEdit.Size = new System.Drawing.Size(159,20);
        optionalEdit.TabIndex=23;
        optionalEdit.Visible=false;
        cancelButton.Appearance.Font = new System.Drawing.Font("Meiryo UI",9F);
        cancelButton.Appearance.Options.UseFont=true;
        cancelButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        cancelButton.Location = new System.Drawing.Point(244,255);
        cancelButton.Name="cancelButton";
        cancelButton.Size = new System.Drawing.Size(125,27);
        cancelButton.TabIndex=29;
        cancelButton.Text="取消(&C)";
        okButton.Appearance.Font = new System.Drawing.Font("Meiryo UI",9F);
        okButton.Appearance.Options.UseFont=true;
        okButton.Location = new System.Drawing.Point(113,255);
        okButton.Name="okButton";
        okButton.Size = new System.Drawing.Size(125,27);
        okButton.TabIndex=28;
        okButton.Text="確　定(&O)";
        okButton.Click+=new EventHandler(okButton_Click);
        companyLabel.Location = new System.Drawing.Point(16,157);
        companyLabel.Name="companyLabel";
        companyLabel.Size = new System.Drawing.Size(22,14);
        companyLabel.TabIndex=21;
        companyLabel.Text="御社";
        clientNameEdit.Location = new System.Drawing.Point(127,151);
        clientNameEdit.Name="clientNameEdit";
        clientNameEdit.Properties.ReadOnly=true;
        clientNameEdit.Size = new System.Drawing.Size(280,20);
        clientNameEdit.TabIndex=26;
        clientNameEdit.TabStop=false;
        code1Edit.EditValue="";
        code1Edit.Location = new System.Drawing.Point(127,255);
        code1Edit.Name="code1Edit";
        code1Edit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
        code1Edit.Properties.Appearance.Font = new System.Drawing.Font("Lucida Console",9.75F,System.Drawing.FontStyle.Bold);
        code1Edit.Properties.Appearance.Options.UseBackColor=true;
        code1Edit.Properties.Appearance.Options.UseFont=true;
        code1Edit.Properties.MaxLength=32;
        code1Edit.Size = new System.Drawing.Size(280,20);
        code1Edit.TabIndex=5;
        code1Edit.KeyUp+=new System.Windows.Forms.KeyEventHandler(code1Edit_KeyUp);
        dash1Label.Location = new System.Drawing.Point(127,232);
        dash1Label.Name="dash1Label";
        dash1Label.Size = new System.Drawing.Size(18,14);
        dash1Label.TabIndex=4;
        dash1Label.Text="－－－";
        dash2Label.Location = new System.Drawing.Point(293,232);
        dash2Label.Name="dash2Label";
        dash2Label.Size = new System.Drawing.Size(18,14);
        dash2Label.TabIndex=11;
        dash2Label.Text="－－－";
        code2Edit.Location = new System.Drawing.Point(152,229);
        code2Edit.Name="code2Edit";
        code2Edit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
        code2Edit.Properties.Appearance.Font = new System.Drawing.Font("Lucida Console",9.75F,System.Drawing.FontStyle.Bold);
        code2Edit.Properties.Appearance.Options.UseBackColor=true;
        code2Edit.Properties.Appearance.Options.UseFont=true;
        code2Edit.Properties.MaxLength=32;
        code2Edit.Size = new System.Drawing.Size(138,20);
        code2Edit.TabIndex=6;
        code2Edit.KeyUp+=new System.Windows.Forms.KeyEventHandler(code2Edit_KeyUp);
        dash3Label.Location = new System.Drawing.Point(312,232);
        dash3Label.Name="dash3Label";
        dash3Label.Size = new System.Drawing.Size(18,14);
        dash3Label.TabIndex=12;
        dash3Label.Text="－－－";
        code3Edit.Location = new System.Drawing.Point(189,229);
        code3Edit.Name="code3Edit";
        code3Edit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
        code3Edit.Properties.Appearance.Font = new System.Drawing.Font("Lucida Console",9.75F,System.Drawing.FontStyle.Bold);
        code3Edit.Properties.Appearance.Options.UseBackColor=true;
        code3Edit.Properties.Appearance.Options.UseFont=true;
        code3Edit.Properties.MaxLength=28;
        code3Edit.Size = new System.Drawing.Size(103,20);
        code3Edit.TabIndex=7;
        code3Edit.KeyUp+=new System.Windows.Forms.KeyEventHandler(code3Edit_KeyUp);
        code4Edit.Location = new System.Drawing.Point(331,229);
        code4Edit.Name="code4Edit";
        code4Edit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
        code4Edit.Properties.Appearance.Font = new System.Drawing.Font("Lucida Console",9.75F,System.Drawing.FontStyle.Bold);
        code4Edit.Properties.Appearance.Options.UseBackColor=true;
        code4Edit.Properties.Appearance.Options.UseFont=true;
        code4Edit.Properties.MaxLength=12;
        code4Edit.Size = new System.Drawing.Size(76,20);
        code4Edit.TabIndex=8;
        firmNameEdit.Location = new System.Drawing.Point(127,177);
        firmNameEdit.Name="firmNameEdit";
        firmNameEdit.Properties.ReadOnly=true;
        firmNameEdit.Size = new System.Drawing.Size(280,20);
        firmNameEdit.TabIndex=27;
        firmNameEdit.TabStop=false;
        departmentLabel.Location = new System.Drawing.Point(16,181);
        departmentLabel.Name="departmentLabel";
        departmentLabel.Size = new System.Drawing.Size(38,14);
        departmentLabel.TabIndex=22;
        departmentLabel.Text="部　署";
        optionalLabel.Location = new System.Drawing.Point(313,343);
        optionalLabel.Name="optionalLabel";
        optionalLabel.Size = new System.Drawing.Size(35,14);
        optionalLabel.TabIndex=24;
        optionalLabel.Text="※任意";
        optionalLabel.Visible=false;
        noCodeCheck.Location = new System.Drawing.Point(355,62);
        noCodeCheck.Name="noCodeCheck";
        noCodeCheck.Properties.Caption="該当の認証コードはありません";
        noCodeCheck.Size = new System.Drawing.Size(200,19);
        noCodeCheck.TabIndex=60;
        noCodeCheck.Visible=false;
        noCodeCheck.CheckedChanged+=new System.EventHandler(noCodeCheck_CheckedChanged);
        purchaseButton.Appearance.Font = new System.Drawing.Font("Meiryo UI",9.75F,System.Drawing.FontStyle.Bold);
        purchaseButton.Appearance.Options.UseFont=true;
        purchaseButton.Location = new System.Drawing.Point(14,340);
        purchaseButton.Name="purchaseButton";
        purchaseButton.Size = new System.Drawing.Size(130,23);
        purchaseButton.TabIndex=30;
        purchaseButton.Text="※お求め先";
        purchaseButton.Click+=new EventHandler(purchaseButton_Click);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        ClientSize = new System.Drawing.Size(440,300);
        Controls.Add(purchaseButton);
        Controls.Add(noCodeCheck);
        Controls.Add(optionalLabel);
        Controls.Add(firmNameEdit);
        Controls.Add(departmentLabel);
        Controls.Add(code4Edit);
        Controls.Add(dash3Label);
        Controls.Add(code3Edit);
        Controls.Add(dash2Label);
        Controls.Add(code2Edit);
        Controls.Add(dash1Label);
        Controls.Add(code1Edit);
        Controls.Add(clientNameEdit);
        Controls.Add(companyLabel);
        Controls.Add(okButton);
        Controls.Add(cancelButton);
        Controls.Add(optionalEdit);
        Controls.Add(urlLabel);
        Controls.Add(blankLabel);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        Name="QrCertCodeDlg";
        StartPosition=System.Windows.Forms.FormStartPosition.CenterScreen;
        Text="c075a72e26bc856ff98edf872df026428";
        Load+=new EventHandler(QrCertCodeDlg_Load);
        ((System.ComponentModel.ISupportInitialize)optionalEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)clientNameEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)code1Edit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)code2Edit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)code3Edit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)code4Edit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)firmNameEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)noCodeCheck.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
	}
}
