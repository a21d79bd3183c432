using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraLayout.Utils;
using DevExpress.XtraBars.Alerter;

namespace zalvaNex.Message
{
   public class MessageCharge : DevExpress.XtraEditors.XtraForm
   {
      private DevExpress.XtraEditors.RadioGroup ChargeCash;
      private DevExpress.XtraEditors.SimpleButton Charge;
      private DevExpress.XtraEditors.SimpleButton Close;
      private DevExpress.XtraEditors.SimpleButton BankCopy;
      private DevExpress.XtraEditors.MemoEdit Bank;
      private DevExpress.XtraEditors.LabelControl label7;
      private DevExpress.XtraEditors.LabelControl label5;
      private DevExpress.XtraEditors.MemoEdit Term;
      private System.Windows.Forms.Label label4;
      private DevExpress.XtraEditors.CheckEdit Agree;
      private DevExpress.XtraEditors.RadioGroup ChargeType;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label label11;
      private System.Windows.Forms.Label label12;
      private System.Windows.Forms.Label label13;

      MessageChargeDoc mycDoc = new MessageChargeDoc();
      private System.ComponentModel.IContainer components = null;

      public MessageCharge()
      {
         InitializeComponent();
         Cursor = System.Windows.Forms.Cursors.WaitCursor;
         try
         {
            Bank.Text       = "충전을 원하시는 충전 금액에 대해서 아래 계좌로 입금하시면 바로 충전 처리가 완료됩니다."
                            + Environment.NewLine
                            + zalvaNex.Common.Biz.BankInfo.BankNumbers();

            MessagePhoneDoc mpDoc = new MessagePhoneDoc();
            Term.Text       = mpDoc.ReadTerms();
         }
         catch (Exception exc) { Console.WriteLine(exc); }
         finally
         {
            Cursor = System.Windows.Forms.Cursors.Default;
         }
      }
      private void Charge_Click(object sender, EventArgs e)
      {
         if (Agree.Checked != true)
         {
            DialogResult dr = System.Windows.Forms.MessageBox.Show("서비스 이용 조건에 동의하셨는지 체크해 주세요.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
         }
         else
         {
            try
            {
               mycDoc.ClientName = zalvaNex.Common.Biz.ClientDBDoc.ClientName;
               mycDoc.UserID = zalvaNex.Common.Biz.ClientDBDoc.ClientName;
               mycDoc.ChargeCash = Convert.ToDouble(ChargeCash.EditValue);
               mycDoc.CrUserID = zalvaNex.Common.Biz.ClientUserDoc.UserID;
               mycDoc.UpUserID = zalvaNex.Common.Biz.ClientUserDoc.UserID;
               mycDoc.ChargeMethod = "카드";

               mycDoc.ChargeUserName = zalvaNex.Common.Biz.ClientUserDoc.UserName;
               mycDoc.ChargeUserID = zalvaNex.Common.Biz.ClientUserDoc.UserID;

               int result = mycDoc.Create();

               MessageChargeResult result_layer = new MessageChargeResult();
               result_layer.LoadData(mycDoc.MessageChargeID);
               DialogResult dr = result_layer.ShowDialog();

               DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception exc)
            {
               Console.WriteLine(exc);
            }
            finally
            { }
         }
      }

      private void BankCopy_Click(object sender, EventArgs e)
      {
         try
         {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            Clipboard.Clear();
            Clipboard.SetText(Bank.Text);
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("클립보드에 카피하였습니다."
                                                                       , Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
         }
         catch (Exception exc)
         {
            Console.WriteLine(exc);
         }
         finally
         {
            Cursor = System.Windows.Forms.Cursors.Default;
         }
      }
      #region Designer generated code

      private void InitializeComponent()
      {
         this.ChargeCash = new DevExpress.XtraEditors.RadioGroup();
         this.Close = new DevExpress.XtraEditors.SimpleButton();
         this.Charge = new DevExpress.XtraEditors.SimpleButton();
         this.BankCopy = new DevExpress.XtraEditors.SimpleButton();
         this.Bank = new DevExpress.XtraEditors.MemoEdit();
         this.label7 = new DevExpress.XtraEditors.LabelControl();
         this.label5 = new DevExpress.XtraEditors.LabelControl();
         this.Term = new DevExpress.XtraEditors.MemoEdit();
         this.label4 = new System.Windows.Forms.Label();
         this.Agree = new DevExpress.XtraEditors.CheckEdit();
         this.ChargeType = new DevExpress.XtraEditors.RadioGroup();
         this.label1 = new System.Windows.Forms.Label();
         this.label11 = new System.Windows.Forms.Label();
         this.label12 = new System.Windows.Forms.Label();
         this.label13 = new System.Windows.Forms.Label();
         ((System.ComponentModel.ISupportInitialize)(this.ChargeCash.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.Bank.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.Term.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.Agree.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ChargeType.Properties)).BeginInit();
         this.SuspendLayout();
         // 
         // ChargeCash
         // 
         this.ChargeCash.EditValue = ((short)(3300));
         this.ChargeCash.Location = new System.Drawing.Point(109, 37);
         this.ChargeCash.Name = "ChargeCash";
         this.ChargeCash.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(30)), "₩30"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(300)), "₩300"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1100)), "₩1,100"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2200)), "₩2,200"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(3300)), "₩3,300"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(5500)), "₩5,500"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(11000)), "₩11,000"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(16500)), "₩16,500"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(22000)), "₩22,000"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((int)(33000)), "₩33,000")});
         this.ChargeCash.Size = new System.Drawing.Size(272, 27);
         this.ChargeCash.TabIndex = 10;
         // 
         // Close
         // 
         this.Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.Close.Location = new System.Drawing.Point(351, 267);
         this.Close.Name = "Close";
         this.Close.Size = new System.Drawing.Size(73, 29);
         this.Close.TabIndex = 15;
         this.Close.Text = "취 소";
         // 
         // Charge
         // 
         this.Charge.Location = new System.Drawing.Point(272, 267);
         this.Charge.Name = "Charge";
         this.Charge.Size = new System.Drawing.Size(73, 29);
         this.Charge.TabIndex = 12;
         this.Charge.Text = "충전하기";
         this.Charge.Click += new System.EventHandler(this.Charge_Click);
         // 
         // BankCopy
         // 
         this.BankCopy.Location = new System.Drawing.Point(5, 267);
         this.BankCopy.Name = "BankCopy";
         this.BankCopy.Size = new System.Drawing.Size(117, 29);
         this.BankCopy.TabIndex = 13;
         this.BankCopy.Text = "계좌번호 카피";
         this.BankCopy.Click += new System.EventHandler(this.BankCopy_Click);
         // 
         // Bank
         // 
         this.Bank.Location = new System.Drawing.Point(5, 144);
         this.Bank.Name = "Bank";
         this.Bank.Properties.ReadOnly = true;
         this.Bank.Size = new System.Drawing.Size(419, 85);
         this.Bank.TabIndex = 14;
         // 
         // label7
         // 
         this.label7.Location = new System.Drawing.Point(5, 109);
         this.label7.Name = "label7";
         this.label7.Size = new System.Drawing.Size(32, 14);
         this.label7.TabIndex = 11;
         this.label7.Text = "   → ";
         // 
         // label5
         // 
         this.label5.Location = new System.Drawing.Point(5, 127);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(32, 14);
         this.label5.TabIndex = 16;
         this.label5.Text = "   → ";
         // 
         // Term
         // 
         this.Term.EditValue = "";
         this.Term.Location = new System.Drawing.Point(5, 299);
         this.Term.Name = "Term";
         this.Term.Size = new System.Drawing.Size(419, 100);
         this.Term.TabIndex = 19;
         // 
         // label4
         // 
         this.label4.AutoSize = true;
         this.label4.Font = new System.Drawing.Font("굴림", 10F);
         this.label4.Location = new System.Drawing.Point(5, 282);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(158, 14);
         this.label4.TabIndex = 20;
         this.label4.Text = "서비스 이용 조건 (필독사항)";
         // 
         // Agree
         // 
         this.Agree.Location = new System.Drawing.Point(7, 400);
         this.Agree.Name = "Agree";
         this.Agree.Properties.Caption = "서비스 이용 시 위의 조건에 동의함";
         this.Agree.Size = new System.Drawing.Size(254, 19);
         this.Agree.TabIndex = 21;
         // 
         // ChargeType
         // 
         this.ChargeType.EditValue = "카드";
         this.ChargeType.Location = new System.Drawing.Point(109, 4);
         this.ChargeType.Name = "ChargeType";
         this.ChargeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("카드", "신용카드")});
         this.ChargeType.Size = new System.Drawing.Size(272, 27);
         this.ChargeType.TabIndex = 23;
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.Font = new System.Drawing.Font("굴림", 9F);
         this.label1.Location = new System.Drawing.Point(4, 10);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(95, 12);
         this.label1.TabIndex = 26;
         this.label1.Text = "문자충전방식";
         // 
         // label11
         // 
         this.label11.AutoSize = true;
         this.label11.Font = new System.Drawing.Font("굴림", 9F);
         this.label11.Location = new System.Drawing.Point(97, 17);
         this.label11.Name = "label11";
         this.label11.Size = new System.Drawing.Size(12, 12);
         this.label11.TabIndex = 27;
         this.label11.Text = "*";
         // 
         // label12
         // 
         this.label12.AutoSize = true;
         this.label12.Font = new System.Drawing.Font("굴림", 9F);
         this.label12.Location = new System.Drawing.Point(5, 50);
         this.label12.Name = "label12";
         this.label12.Size = new System.Drawing.Size(96, 12);
         this.label12.TabIndex = 28;
         this.label12.Text = "충전금액 (원)";
         // 
         // label13
         // 
         this.label13.AutoSize = true;
         this.label13.Font = new System.Drawing.Font("굴림", 9F);
         this.label13.Location = new System.Drawing.Point(97, 48);
         this.label13.Name = "label13";
         this.label13.Size = new System.Drawing.Size(12, 12);
         this.label13.TabIndex = 29;
         this.label13.Text = "*";
         // 
         // MessageCharge
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(429, 424);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.label11);
         this.Controls.Add(this.label12);
         this.Controls.Add(this.label13);
         this.Controls.Add(this.ChargeType);
         this.Controls.Add(this.Agree);
         this.Controls.Add(this.label4);
         this.Controls.Add(this.Term);
         this.Controls.Add(this.label5);
         this.Controls.Add(this.BankCopy);
         this.Controls.Add(this.Bank);
         this.Controls.Add(this.label7);
         this.Controls.Add(this.Charge);
         this.Controls.Add(this.Close);
         this.Controls.Add(this.ChargeCash);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.Name = "MessageCharge";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "문자 충전";
         ((System.ComponentModel.ISupportInitialize)(this.ChargeCash.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.Bank.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.Term.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.Agree.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ChargeType.Properties)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion
   }
}
