/*
 * A modal dialog that shows terms text and collects a mobile number in three parts (a prefix
 * picked from a fixed list, a middle part and a last part), plus a primary-contact flag. On Load
 * the terms come from MessagePhoneDoc.ReadTerms. Callers may preset the number through ReturnPhone
 * before showing the dialog. The OK button validates the fields and sets DialogResult to OK, while
 * the cancel button returns Cancel through its own DialogResult. Afterwards the caller reads
 * ReturnPhone and isMaster.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Card;

namespace zalvaNex.Message
{
	public class MessagePhoneDlg : DevExpress.XtraEditors.XtraForm
	{
	    /// <summary>
	    /// Filled once in MessagePhoneDlg_Load; stays empty if reading the terms fails.
	    /// </summary>
	    private MemoEdit termsMemoEdit;
        private CheckEdit agreeCheckEdit;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private SimpleButton okButton;
        private SimpleButton cancelButton;
        private LabelControl labelControl6;
        private ComboBoxEdit prefixComboBoxEdit;
        private LabelControl separatorLabel1;
        private LabelControl separatorLabel2;
        /// <summary>
        /// Capped at 9 characters by MaxLength, matching the exact-length check in the OK handler.
        /// </summary>
        private TextEdit phoneTextEdit;
        /// <summary>
        /// Capped at 5 characters by MaxLength, matching the 1–5 length check in the OK handler.
        /// </summary>
        private TextEdit middleTextEdit;
        private CheckEdit masterCheckEdit;
        private System.ComponentModel.IContainer components = null;
		
		public MessagePhoneDlg()
		{
			InitializeComponent();
		}

        public String ReturnPhone
		{
			set
			{
                // Any exception is swallowed. For example, a null value makes Split throw, so
                // every field keeps its previous content.
                try
                {
                    String pValue = value;

                    // The incoming value must hold exactly three parts separated by " - ", as the
                    // getter joins them. Any other count leaves every field untouched.
                    String[] LabelText = pValue.Split(new String[] { " - " }, StringSplitOptions.None);
                    if (LabelText.Length == 3)
                    {
                        prefixComboBoxEdit.Text = LabelText[0];
                        middleTextEdit.Text = LabelText[1];
                        phoneTextEdit.Text = LabelText[2];

                        // A preset number counts as already agreed, so OK does not stop at the
                        // agreement check.
                        agreeCheckEdit.Checked = true;
                    }
                    
                }
                catch (Exception)
                {
                }
			}
			get
			{
                // The result joins the parts with " - ", for example "0935 - 123 - 4567".
                String[] ss = new String[5];
                ss[0] = prefixComboBoxEdit.Text;
                ss[1] = " - ";
                ss[2] = middleTextEdit.Text;
                ss[3] = " - ";
                ss[4] = phoneTextEdit.Text;
                return String.Concat(ss);
			}
		}

        /// <summary>
        /// Mirrors masterCheckEdit directly. The setter's try/catch discards any exception from
        /// assigning Checked.
        /// </summary>
        public bool isMaster
        {
            get
            {
                return masterCheckEdit.Checked;
            }
            set
            {

                try
                {
                    masterCheckEdit.Checked = value;

                }
                catch (Exception)
                {

                }

            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The checks run in order and only the first failure is reported. Its warning is shown
            // and focus moves to the offending field where one is set. The dialog stays open until
            // every check passes.
            if ( agreeCheckEdit.Checked ==false)
            {
                MessageBox.Show("請先勾選已同意", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (prefixComboBoxEdit.Text.Equals(""))
            {
                MessageBox.Show("請先選擇行動電話類型","確認",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                  prefixComboBoxEdit.Focus();
            }           
            else if (zalvaNex.Common.Biz.Utils.IsDigit(middleTextEdit.Text)==false || middleTextEdit.Text.Length <= 0 || middleTextEdit.Text.Length > 5)
            {
                MessageBox.Show("行動電話請輸入 9 個數字..如:0989123123", "確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                middleTextEdit.Focus();
               
            }
             else if (zalvaNex.Common.Biz.Utils.IsDigit(phoneTextEdit.Text)==false || phoneTextEdit.Text.Length !=9 )
            {
                MessageBox.Show("行動電話請輸入 9 個數字..如:0989123123", "確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                phoneTextEdit.Focus();

            }
            else
            {
                String phone = prefixComboBoxEdit.Text + " - " + middleTextEdit.Text + " - " + phoneTextEdit.Text;
                
                // With the 無 prefix, phone is at least 1+3+1+3+9 = 17 characters long at this
                // point. So this branch is taken whenever that prefix is chosen.
                if(prefixComboBoxEdit.Text.Equals("無") && (phone.Length != 4))
                {
                    MessageBox.Show("請選擇或再輸入電話號碼", "確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    phoneTextEdit.Focus();
                }
                else
                    this.DialogResult = DialogResult.OK;
            }

        }

        /// <summary>
        /// Any failure while reading the terms shows the full exception text, and the dialog still
        /// opens.
        /// </summary>
        private void MessagePhoneDlg_Load(object sender, EventArgs e)
        {
            try
            {

                MessagePhoneDoc cc = new MessagePhoneDoc();
                termsMemoEdit.Text = cc.ReadTerms();

            }
            catch (Exception ex)
            {

                MessageBox.Show(this, ex.ToString(), "C#評量", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #region Windows 窗體設計工具產生的程式碼
        /// <summary>
        /// 設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.termsMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.agreeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.prefixComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.separatorLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.separatorLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.phoneTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.middleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.masterCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.termsMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agreeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prefixComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.middleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // termsMemoEdit
            // 
            this.termsMemoEdit.Location = new System.Drawing.Point(24, 23);
            this.termsMemoEdit.Name = "termsMemoEdit";
            this.termsMemoEdit.Size = new System.Drawing.Size(340, 169);
            this.termsMemoEdit.TabIndex = 0;
            this.termsMemoEdit.TabStop = false;
            // 
            // agreeCheckEdit
            // 
            this.agreeCheckEdit.Location = new System.Drawing.Point(24, 251);
            this.agreeCheckEdit.Name = "agreeCheckEdit";
            this.agreeCheckEdit.Properties.Caption = "已詳閱並同意";
            this.agreeCheckEdit.Size = new System.Drawing.Size(178, 20);
            this.agreeCheckEdit.TabIndex = 1;

            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(132, 213);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(11, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "range";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(124, 213);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "→";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(224, 213);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(6, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = " - ";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(173, 234);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(165, 14);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "與並同意接收牧道系統手機簡訊";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 213);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(96, 14);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "請輸入行動電話號碼";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(276, 251);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(63, 14);
            this.okButton.TabIndex = 7;
            this.okButton.Text = "確定...(&O)";
            this.okButton.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(285, 273);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(49, 24);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "取消(&C)";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(24, 195);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(89, 14);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "收訊人行動電話";
            // 
            // prefixComboBoxEdit
            // 
            this.prefixComboBoxEdit.EditValue = "";
            this.prefixComboBoxEdit.Location = new System.Drawing.Point(20, 232);
            this.prefixComboBoxEdit.Name = "prefixComboBoxEdit";
            this.prefixComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.prefixComboBoxEdit.Properties.Items.AddRange(new object[] {
            "0935",
            "0937",
            "0939",
            "0916",
            "0917",
            "0918",
            "0920",
            "0933",
            "0958",
            "0961",
            "0972",
            "0973",
            "0975",
            "0977",
            "0978",
            "0980",
            "0981",
            "0982",
            "0983",
            "0986",
            "0988",
            "0989",
            "0926",
            "無"});
            this.prefixComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.prefixComboBoxEdit.Size = new System.Drawing.Size(102, 20);
            this.prefixComboBoxEdit.TabIndex = 10;
            // 
            // separatorLabel1
            // 
            this.separatorLabel1.Location = new System.Drawing.Point(144, 213);
            this.separatorLabel1.Name = "separatorLabel1";
            this.separatorLabel1.Size = new System.Drawing.Size(7, 14);
            this.separatorLabel1.TabIndex = 11;
            this.separatorLabel1.Text = " - ";
            // 
            // separatorLabel2
            // 
            this.separatorLabel2.Location = new System.Drawing.Point(193, 213);
            this.separatorLabel2.Name = "separatorLabel2";
            this.separatorLabel2.Size = new System.Drawing.Size(6, 14);
            this.separatorLabel2.TabIndex = 12;
            this.separatorLabel2.Text = " - ";
            // 
            // phoneTextEdit
            // 
            this.phoneTextEdit.Location = new System.Drawing.Point(210, 232);
            this.phoneTextEdit.Name = "phoneTextEdit";
            this.phoneTextEdit.Properties.MaxLength = 9;
            this.phoneTextEdit.Size = new System.Drawing.Size(154, 20);
            this.phoneTextEdit.TabIndex = 13;
            // 
            // middleTextEdit
            // 
            this.middleTextEdit.Location = new System.Drawing.Point(152, 232);
            this.middleTextEdit.Name = "middleTextEdit";
            this.middleTextEdit.Properties.MaxLength = 5;
            this.middleTextEdit.Size = new System.Drawing.Size(36, 20);
            this.middleTextEdit.TabIndex = 14;
            // 
            // masterCheckEdit
            // 
            this.masterCheckEdit.Location = new System.Drawing.Point(24, 273);
            this.masterCheckEdit.Name = "masterCheckEdit";
            this.masterCheckEdit.Properties.Caption = "設定為主要聯絡處";
            this.masterCheckEdit.Size = new System.Drawing.Size(192, 20);
            this.masterCheckEdit.TabIndex = 15;

            // 
            // MessagePhoneDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 311);
            this.Controls.Add(this.masterCheckEdit);
            this.Controls.Add(this.phoneTextEdit);
            this.Controls.Add(this.middleTextEdit);
            this.Controls.Add(this.separatorLabel2);
            this.Controls.Add(this.separatorLabel1);
            this.Controls.Add(this.prefixComboBoxEdit);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.agreeCheckEdit);
            this.Controls.Add(this.termsMemoEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "MessagePhoneDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "設定";
            this.Load += new System.EventHandler(this.MessagePhoneDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.termsMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agreeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prefixComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.middleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
