/*
 * Builds a fixed-size dialog that hosts a ClientInfoControl loaded for ClientDBDoc.ClientName,
 * plus a read-only text box whose text comes from that name, and a button that copies the text to
 * the clipboard. OK closes the form with DialogResult.OK only when the control's UpdateData
 * returns true. Cancel asks for confirmation first. The constructor must run InitializeComponent
 * first, because it reads the designer-built panels for sizing and placement.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Common.Biz;
using Ministry.User.Biz;

namespace zalvaNex.Manager
{
    public class ClientOnlineReceipt : XtraForm
    {

        #region 变量

        /// <summary>
        /// Format string that the constructor applies with the client name as its only argument.
        /// </summary>
        private const string _host = "";
        private const string _updatedefaultClientInfo = "";
        private const string _cancelMessage = "";
        private const string _copySucess = "";

        private ClientInfoControl _clientInfoControl;

        IContainer components;

        private PanelControl _panelControl1;
        private PanelControl _panelControl2;
        private SimpleButton _OK;
        private SimpleButton _cancel;
        private PanelControl _panelControl3;
        private LabelControl _labelControl3;
        private LabelControl _labelControl4;
        private TextEdit _textEdit2;
        private SimpleButton _copyToCLIPBOARD;

        #endregion

        #region 构造函数

        public ClientOnlineReceipt() 
        {
            InitializeComponent();

            this._clientInfoControl = new ClientInfoControl();
            // Height adds the editor's height to the designer heights of _panelControl2 (58) and
            // _panelControl3 (399), plus 120, so an editor 300 high gives 877. Width comes from
            // the editor alone.
            this.Size = new Size(
                this._clientInfoControl.Size.Width,
                this._clientInfoControl.Size.Height +
                this._panelControl2.Size.Height + this._panelControl3.Size.Height + 4*30);

            this._clientInfoControl.Dock = DockStyle.Fill;
            this._panelControl1.Controls.Add(this._clientInfoControl);
            this._clientInfoControl.LoadData(ClientDBDoc.ClientName);
            this._textEdit2.Text = string.Format(_host, ClientDBDoc.ClientName);
        }

        #endregion

        #region 事件

        private void butOK_Click(object sender, EventArgs e)
        {
            // When UpdateData returns false, DialogResult is left unset and the form stays open.
            if (this._clientInfoControl.UpdateData())
            {
                XtraMessageBox.Show(_updatedefaultClientInfo, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
            }
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default, so pressing Enter keeps the dialog open.
            DialogResult dr = XtraMessageBox.Show(_cancelMessage,this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.No)
            {
                return;
            }
            this.DialogResult = DialogResult.Cancel;
        }

        private void _copyToCLIPBOARD_Click(object sender, EventArgs e)
        {
            // Windows Forms clipboard calls need an STA thread.
            Clipboard.SetText(this._textEdit2.Text);

            XtraMessageBox.Show(_copySucess,this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region private func
        /// <summary>
        /// Both buttons dock Right inside the 295-wide _panelControl2 and are 82 wide, which puts
        /// Cancel at x 211 and OK beside it at 129.
        /// </summary>
        private void InitializeComponent()
        {
            this._panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this._panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this._OK = new DevExpress.XtraEditors.SimpleButton();
            this._cancel = new DevExpress.XtraEditors.SimpleButton();
            this._panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this._labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this._labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this._textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this._copyToCLIPBOARD = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._panelControl1)).BeginInit();
            this._panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._panelControl2)).BeginInit();
            this._panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._panelControl3)).BeginInit();
            this._panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _panelControl1
            // 
            this._panelControl1.Controls.Add(this._panelControl2);
            this._panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._panelControl1.Location = new System.Drawing.Point(0, 399);
            this._panelControl1.Name = "_panelControl1";
            this._panelControl1.Size = new System.Drawing.Size(624, 62);
            this._panelControl1.TabIndex = 2;
            // 
            // _panelControl2
            // 
            this._panelControl2.Controls.Add(this._OK);
            this._panelControl2.Controls.Add(this._cancel);
            this._panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this._panelControl2.Location = new System.Drawing.Point(327, 2);
            this._panelControl2.Name = "_panelControl2";
            this._panelControl2.Size = new System.Drawing.Size(295, 58);
            this._panelControl2.TabIndex = 1;
            // 
            // _OK
            // 
            this._OK.Dock = System.Windows.Forms.DockStyle.Right;
            this._OK.Location = new System.Drawing.Point(129, 2);
            this._OK.Name = "_OK";
            this._OK.Size = new System.Drawing.Size(82, 54);
            this._OK.TabIndex = 0;
            this._OK.Text = "确定";
            this._OK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // _cancel
            // 
            this._cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this._cancel.Location = new System.Drawing.Point(211, 2);
            this._cancel.Name = "_cancel";
            this._cancel.Size = new System.Drawing.Size(82, 54);
            this._cancel.TabIndex = 0;
            this._cancel.Text = "取消";
            this._cancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // _panelControl3
            // 
            this._panelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this._panelControl3.Appearance.Options.UseBackColor = true;
            this._panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this._panelControl3.Controls.Add(this._copyToCLIPBOARD);
            this._panelControl3.Controls.Add(this._textEdit2);
            this._panelControl3.Controls.Add(this._labelControl4);
            this._panelControl3.Controls.Add(this._labelControl3);
            this._panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelControl3.Location = new System.Drawing.Point(0, 0);
            this._panelControl3.Name = "_panelControl3";
            this._panelControl3.Size = new System.Drawing.Size(624, 399);
            this._panelControl3.TabIndex = 3;
            // 
            // _labelControl3
            // 
            this._labelControl3.Appearance.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this._labelControl3.Appearance.Options.UseFont = true;
            this._labelControl3.Location = new System.Drawing.Point(15, 12);
            this._labelControl3.Name = "_labelControl3";
            this._labelControl3.Size = new System.Drawing.Size(121, 23);
            this._labelControl3.TabIndex = 0;
            this._labelControl3.Text = "第一步：复制网址";
            // 
            // _labelControl4
            // 
            this._labelControl4.Appearance.Font = new System.Drawing.Font("Verdana", 9.75F);
            this._labelControl4.Appearance.Options.UseFont = true;
            this._labelControl4.Location = new System.Drawing.Point(15, 42);
            this._labelControl4.Name = "_labelControl4";
            this._labelControl4.Size = new System.Drawing.Size(330, 23);
            this._labelControl4.TabIndex = 0;
            this._labelControl4.Text = "第二步：复制到浏览器地址栏中重新打开新页面";
            // 
            // _textEdit2
            // 
            this._textEdit2.Location = new System.Drawing.Point(15, 71);
            this._textEdit2.Name = "_textEdit2";
            this._textEdit2.Properties.ReadOnly = true;
            this._textEdit2.Size = new System.Drawing.Size(593, 22);
            this._textEdit2.TabIndex = 2;
            // 
            // _copyToCLIPBOARD
            // 
            this._copyToCLIPBOARD.Appearance.Font = new System.Drawing.Font("Verdana", 9.75F);
            this._copyToCLIPBOARD.Appearance.Options.UseFont = true;
            this._copyToCLIPBOARD.Location = new System.Drawing.Point(410, 9);
            this._copyToCLIPBOARD.Name = "_copyToCLIPBOARD";
            this._copyToCLIPBOARD.Size = new System.Drawing.Size(175, 30);
            this._copyToCLIPBOARD.TabIndex = 3;
            this._copyToCLIPBOARD.Text = "点击复制网址到粘贴板";
            this._copyToCLIPBOARD.Click += new System.EventHandler(this._copyToCLIPBOARD_Click);
            // 
            // ClientOnlineReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 461);
            this.Controls.Add(this._panelControl1);
            this.Controls.Add(this._panelControl3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ClientOnlineReceipt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "索取教会领取码和查看回执地址";
            ((System.ComponentModel.ISupportInitialize)(this._panelControl1)).EndInit();
            this._panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._panelControl2)).EndInit();
            this._panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._panelControl3)).EndInit();
            this._panelControl3.ResumeLayout(false);
            this._panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
