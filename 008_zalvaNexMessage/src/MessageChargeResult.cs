/*
 * Shows a top-up receipt dialog. After constructing it, the caller calls LoadData with a charge
 * ID. LoadData loads the record into Core and fills the read-only memo from
 * BankInfo.BankNumbers(), swapping in the amount and the user name. The copy button puts that memo
 * text on the clipboard. The link label opens the site address through explorer.
 */
using DevExpress.XtraEditors;

using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;


using zalvaNex.Common.Biz;

namespace zalvaNex.Message
{
    /// <summary>
    /// 短讯平台充值成功报告界面
    /// </summary>
    public class MessageChargeResult : XtraForm
    {
        //内存中的核心数据
        MessageChargeDoc Core = new MessageChargeDoc();

        public MessageChargeResult() 
        {
            // The memo stays empty until LoadData runs.
            InitializeComponent();

        }


        public void LoadData(int messageChargeID)
        {
            try
            {
                // 读取数据
                Core.MessageChargeID = messageChargeID;
                // FindByID reads the record for the ID just set, so the amount below belongs to
                // that charge.
                Core.FindByID();

                // 显示凭证
               this.memoEdit_BankNumbers.Text = BankInfo.BankNumbers();
                 // Every occurrence of the literal "充值金额：" is replaced by the amount; for example,
                 // a ChargeCash of 12345.6 becomes "12,345.60".
                 this.memoEdit_BankNumbers.Text=this.memoEdit_BankNumbers.Text.Replace("充值金额：", Core.ChargeCash.ToString("#,##0.00"));
                 this.memoEdit_BankNumbers.Text=this.memoEdit_BankNumbers.Text.Replace("充值用户：", ClientUserDoc.UserName);

                
            }
            catch (Exception error)
            {
                // Errors are only written to the console, so the memo keeps whatever text it had
                // reached when the failure happened.
                Console.WriteLine(error);
            }
        }



        /// <summary>
        /// 抄写到剪贴板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_Copy2Clipboard_Click(object sender, EventArgs e)
        {
            try
            {
                //拷贝
                Clipboard.Clear();
                // SetText throws on an empty string, so with an empty memo the catch runs and no
                // message box appears.
                Clipboard.SetText(memoEdit_BankNumbers.Text);


                //信息提示
                XtraMessageBox.Show("银行账户资料，已经写入剪贴板，您可以直接粘贴到Word或者网银文件中。", this.Text, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception error)
            {
                Console.WriteLine(error);
            }
        }


        /// <summary>
        /// This handler is wired to the close button; closing comes from that button's DialogResult
        /// of OK.
        /// </summary>
        private void simpleButton_Register_Click(object sender, EventArgs e)
        {

        }

        private void linkLabel_Www_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process p = new System.Diagnostics.Process();//启动外应用程序        
            // The address is passed as an argument to explorer.exe.
            p.StartInfo.FileName = "explorer.exe";
            p.StartInfo.Arguments = @"www.smsplatform.example";
            bool Start = p.Start();//启动应用 
        }

        //----------------------------------------------------
        #region ___________________________________________________________Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法；不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.simpleButton_Close = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit_BankNumbers = new DevExpress.XtraEditors.MemoEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.simpleButton_Copy2Clipboard = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.linkLabel_Www = new System.Windows.Forms.LinkLabel();
            this.labelControl_LinkWww = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_WwwLink = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_BankNumbers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "您的充值入账资料如下：";
            // 
            // simpleButton_Close
            // 
            this.simpleButton_Close.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_Close.Location = new System.Drawing.Point(505, 406);
            this.simpleButton_Close.Name = "simpleButton_Close";
            this.simpleButton_Close.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Close.TabIndex = 4;
            this.simpleButton_Close.Text = "完成(&O)";
            this.simpleButton_Close.Click += new System.EventHandler(this.simpleButton_Register_Click);
            // 
            // memoEdit_BankNumbers
            // 
            this.memoEdit_BankNumbers.Location = new System.Drawing.Point(17, 62);
            this.memoEdit_BankNumbers.Name = "memoEdit_BankNumbers";
            this.memoEdit_BankNumbers.Properties.ReadOnly = true;
            this.memoEdit_BankNumbers.Size = new System.Drawing.Size(566, 282);
            this.memoEdit_BankNumbers.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "平台充值的账户资料：";
            // 
            // simpleButton_Copy2Clipboard
            // 
            this.simpleButton_Copy2Clipboard.Location = new System.Drawing.Point(323, 6);
            this.simpleButton_Copy2Clipboard.Name = "simpleButton_Copy2Clipboard";
            this.simpleButton_Copy2Clipboard.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Copy2Clipboard.TabIndex = 4;
            this.simpleButton_Copy2Clipboard.Text = "拷贝(&C)";
            this.simpleButton_Copy2Clipboard.Click += new System.EventHandler(this.simpleButton_Copy2Clipboard_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.linkLabel_Www);
            this.groupControl2.Controls.Add(this.labelControl_LinkWww);
            this.groupControl2.Controls.Add(this.labelControl_WwwLink);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.LookAndFeel.SkinName = "Lilian";
            this.groupControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(594, 54);
            this.groupControl2.TabIndex = 121;
            this.groupControl2.Text = "终于完成了……";
            // 
            // linkLabel_Www
            // 
            this.linkLabel_Www.AutoSize = true;
            this.linkLabel_Www.LinkColor = System.Drawing.Color.RoyalBlue;
            this.linkLabel_Www.Location = new System.Drawing.Point(296, 23);
            this.linkLabel_Www.Name = "linkLabel_Www";
            this.linkLabel_Www.Size = new System.Drawing.Size(83, 12);
            this.linkLabel_Www.TabIndex = 31;
            this.linkLabel_Www.TabStop = true;
            this.linkLabel_Www.Text = "www.smsplatform.example";
            this.linkLabel_Www.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Www_LinkClicked);
            // 
            // labelControl_LinkWww
            // 
            this.labelControl_LinkWww.Location = new System.Drawing.Point(295, 23);
            this.labelControl_LinkWww.Name = "labelControl_LinkWww";
            this.labelControl_LinkWww.Size = new System.Drawing.Size(0, 14);
            this.labelControl_LinkWww.TabIndex = 32;
            this.labelControl_LinkWww.Text = "";
            // 
            // labelControl_WwwLink
            // 
            this.labelControl_WwwLink.Location = new System.Drawing.Point(4, 23);
            this.labelControl_WwwLink.Name = "labelControl_WwwLink";
            this.labelControl_WwwLink.Size = new System.Drawing.Size(331, 14);
            this.labelControl_WwwLink.TabIndex = 1;
            this.labelControl_WwwLink.Text = "好消息，乘着返沪的周末，自己抽了点时间将这个小系统完成了……";
            // 
            // MessageChargeResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 431);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.simpleButton_Copy2Clipboard);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.memoEdit_BankNumbers);
            this.Controls.Add(this.simpleButton_Close);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MessageChargeResult";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "充值信息";
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_BankNumbers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Close;
        private DevExpress.XtraEditors.MemoEdit memoEdit_BankNumbers;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Copy2Clipboard;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.LinkLabel linkLabel_Www;
        private DevExpress.XtraEditors.LabelControl labelControl_LinkWww;
        private DevExpress.XtraEditors.LabelControl labelControl_WwwLink;
        private System.ComponentModel.IContainer components = null;
        #endregion











    }
}
