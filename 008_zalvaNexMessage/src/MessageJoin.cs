/*
 * A DevExpress form whose constructor loads text from MessagePhoneDoc.ReadTerms into memoEdit1,
 * showing a wait cursor and writing any exception to the console. Clicking simpleButton2 checks
 * checkEdit4 and shows an error dialog while it is unchecked. InitializeComponent reads most
 * sizes, positions and texts from App.IntConstants and App.StringLookup by index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace zalvaNex.Message
{
    public class MessageJoin : DevExpress.XtraEditors.XtraForm
    {
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        public DevExpress.XtraEditors.TextEdit textPhone;
        public DevExpress.XtraEditors.TextEdit textEdit1;
        public DevExpress.XtraEditors.TextEdit textEdit2;
        public DevExpress.XtraEditors.TextEdit textEdit3;

        MessageChargeDoc _MessageChargeDoc = new MessageChargeDoc();

        /// <summary>
        /// The form's container is App.ContainerHolder.Components rather than a new one created
        /// here.
        /// </summary>
        private System.ComponentModel.IContainer components = App.ContainerHolder.Components;

        public MessageJoin()
        {
            // This must run first: memoEdit1 is null until InitializeComponent creates it.
            InitializeComponent();
            
            try
            {
                this.Cursor = Cursors.WaitCursor;
                MessagePhoneDoc _doc = new MessagePhoneDoc();
                this.memoEdit1.Text = _doc.ReadTerms();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            finally
            {
                // Restores the normal cursor whether ReadTerms returns or throws.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// An unchecked checkEdit4 shows a modal error and does nothing else.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (this.checkEdit4.Checked == false) {
                MessageBox.Show("개인정보취급이 미체크가 되었습니다. \n체크를 해주시면 다음단계로 갈수 있습니다..", "目회원 정보 입력", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else {
                try
                {
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
                finally
                {
                }
            }
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Integer lookups become bools by a nonzero test and are cast to enums. Layout stays
        /// suspended until every control is configured and added.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textPhone = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = App.IntConstants.GetInt32(4708) != 0;
            this.label1.Location = new System.Drawing.Point(App.IntConstants.GetInt32(4712), App.IntConstants.GetInt32(4716));
            this.label1.Name = App.StringLookup.GetString(3645);
            this.label1.Size = new System.Drawing.Size(App.IntConstants.GetInt32(4720), App.IntConstants.GetInt32(4724));
            this.label1.TabIndex = App.IntConstants.GetInt32(4728);
            this.label1.Text = App.StringLookup.GetString(8946);
            // 
            // simpleButton1
            // 
            this.simpleButton1.DialogResult = (System.Windows.Forms.DialogResult)App.IntConstants.GetInt32(4732);
            this.simpleButton1.Location = new System.Drawing.Point(App.IntConstants.GetInt32(4736), App.IntConstants.GetInt32(4740));
            this.simpleButton1.Name = App.StringLookup.GetString(6918);
            this.simpleButton1.Size = new System.Drawing.Size(App.IntConstants.GetInt32(4744), App.IntConstants.GetInt32(4748));
            this.simpleButton1.TabIndex = App.IntConstants.GetInt32(4752);
            this.simpleButton1.Text = App.StringLookup.GetString(1009);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(App.IntConstants.GetInt32(4756), App.IntConstants.GetInt32(4760));
            this.simpleButton2.Name = App.StringLookup.GetString(2406);
            this.simpleButton2.Size = new System.Drawing.Size(App.IntConstants.GetInt32(4764), App.IntConstants.GetInt32(4768));
            this.simpleButton2.TabIndex = App.IntConstants.GetInt32(4772);
            this.simpleButton2.Text = App.StringLookup.GetString(8959);
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(App.IntConstants.GetInt32(4776), App.IntConstants.GetInt32(4780));
            this.labelControl1.Name = App.StringLookup.GetString(2267);
            this.labelControl1.Size = new System.Drawing.Size(App.IntConstants.GetInt32(4784), App.IntConstants.GetInt32(4788));
            this.labelControl1.TabIndex = App.IntConstants.GetInt32(4792);
            this.labelControl1.Text = App.StringLookup.GetString(6574);
            // 
            // memoEdit1
            // 
            this.memoEdit1.EditValue = "";
            this.memoEdit1.Location = new System.Drawing.Point(App.IntConstants.GetInt32(4796), App.IntConstants.GetInt32(4800));
            this.memoEdit1.Name = App.StringLookup.GetString(6937);
            this.memoEdit1.Size = new System.Drawing.Size(App.IntConstants.GetInt32(4804), App.IntConstants.GetInt32(4808));
            this.memoEdit1.TabIndex = App.IntConstants.GetInt32(4812);
            // 
            // label2
            // 
            this.label2.AutoSize = App.IntConstants.GetInt32(4816) != 0;
            this.label2.Font = new System.Drawing.Font(App.StringLookup.GetString(2551), App.IntConstants.GetSingle(4820));
            this.label2.Location = new System.Drawing.Point(App.IntConstants.GetInt32(4824), App.IntConstants.GetInt32(4828));
            this.label2.Name = App.StringLookup.GetString(6960);
            this.label2.Size = new System.Drawing.Size(App.IntConstants.GetInt32(4832), App.IntConstants.GetInt32(4836));
            this.label2.TabIndex = App.IntConstants.GetInt32(4840);
            this.label2.Text = App.StringLookup.GetString(6973);
            // 
            // checkEdit4
            // 
            this.checkEdit4.Location = new System.Drawing.Point(App.IntConstants.GetInt32(4844), App.IntConstants.GetInt32(4848));
            this.checkEdit4.Name = App.StringLookup.GetString(6986);
            this.checkEdit4.Properties.Caption = App.StringLookup.GetString(7007);
            this.checkEdit4.Size = new System.Drawing.Size(App.IntConstants.GetInt32(4852), App.IntConstants.GetInt32(4856));
            this.checkEdit4.TabIndex = App.IntConstants.GetInt32(4860);
            // 
            // label3
            // 
            this.label3.AutoSize = App.IntConstants.GetInt32(4864) != 0;
            this.label3.Location = new System.Drawing.Point(App.IntConstants.GetInt32(4868), App.IntConstants.GetInt32(4872));
            this.label3.Name = App.StringLookup.GetString(7120);
            this.label3.Size = new System.Drawing.Size(App.IntConstants.GetInt32(4876), App.IntConstants.GetInt32(4880));
            this.label3.TabIndex = App.IntConstants.GetInt32(4884);
            this.label3.Text = App.StringLookup.GetString(8968);
            // 
            // label4
            // 
            this.label4.AutoSize = App.IntConstants.GetInt32(4888) != 0;
            this.label4.Location = new System.Drawing.Point(App.IntConstants.GetInt32(4892), App.IntConstants.GetInt32(4896));
            this.label4.Name = App.StringLookup.GetString(7064);
            this.label4.Size = new System.Drawing.Size(App.IntConstants.GetInt32(4900), App.IntConstants.GetInt32(4904));
            this.label4.TabIndex = App.IntConstants.GetInt32(4908);
            this.label4.Text = App.StringLookup.GetString(8981);
            // 
            // label5
            // 
            this.label5.AutoSize = App.IntConstants.GetInt32(4912) != 0;
            this.label5.Location = new System.Drawing.Point(App.IntConstants.GetInt32(4916), App.IntConstants.GetInt32(4920));
            this.label5.Name = App.StringLookup.GetString(8996);
            this.label5.Size = new System.Drawing.Size(App.IntConstants.GetInt32(4924), App.IntConstants.GetInt32(4928));
            this.label5.TabIndex = App.IntConstants.GetInt32(4932);
            this.label5.Text = App.StringLookup.GetString(9009);
            // 
            // textPhone
            // 
            this.textPhone.EditValue = "";
            this.textPhone.Location = new System.Drawing.Point(App.IntConstants.GetInt32(4936), App.IntConstants.GetInt32(4940));
            this.textPhone.Name = App.StringLookup.GetString(9024);
            this.textPhone.Size = new System.Drawing.Size(App.IntConstants.GetInt32(4944), App.IntConstants.GetInt32(4948));
            this.textPhone.TabIndex = App.IntConstants.GetInt32(4952);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(App.IntConstants.GetInt32(4956), App.IntConstants.GetInt32(4960));
            this.textEdit1.Name = App.StringLookup.GetString(9043);
            this.textEdit1.Size = new System.Drawing.Size(App.IntConstants.GetInt32(4964), App.IntConstants.GetInt32(4968));
            this.textEdit1.TabIndex = App.IntConstants.GetInt32(4972);
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(App.IntConstants.GetInt32(4976), App.IntConstants.GetInt32(4980));
            this.textEdit2.Name = App.StringLookup.GetString(9062);
            this.textEdit2.Size = new System.Drawing.Size(App.IntConstants.GetInt32(4984), App.IntConstants.GetInt32(4988));
            this.textEdit2.TabIndex = App.IntConstants.GetInt32(4992);
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(App.IntConstants.GetInt32(4996), App.IntConstants.GetInt32(5000));
            this.textEdit3.Name = App.StringLookup.GetString(9081);
            this.textEdit3.Size = new System.Drawing.Size(App.IntConstants.GetInt32(5004), App.IntConstants.GetInt32(5008));
            this.textEdit3.TabIndex = App.IntConstants.GetInt32(5012);
            // 
            // MessageJoin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(App.IntConstants.GetSingle(5016), App.IntConstants.GetSingle(5020));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)App.IntConstants.GetInt32(5024);
            this.ClientSize = new System.Drawing.Size(App.IntConstants.GetInt32(5028), App.IntConstants.GetInt32(5032));
            this.Controls.Add(this.textEdit3);
            this.Controls.Add(this.textEdit2);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.textPhone);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkEdit4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)App.IntConstants.GetInt32(5036);
            this.Name = App.StringLookup.GetString(9100);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)App.IntConstants.GetInt32(5040);
            this.Text = App.StringLookup.GetString(9123);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            this.ResumeLayout(App.IntConstants.GetInt32(5044) != 0);
            this.PerformLayout();
        }
    }
}
