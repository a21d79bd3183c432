/*
 * A modal dialog for entering or editing one bank book record, held in the public bankBookDoc.
 * LoadData fills bankBookDoc by id and copies its fields into the editors. Clicking OK copies the
 * editors back, then updates or creates the record depending on its id. The dialog returns OK only
 * when that save succeeds.
 */
namespace zalvaNex.Finance.UI
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using zalvaNex.Finance.Biz;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class BankBookDlg : XtraForm
    {
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private TextEdit bankBookNameTxt;
        private MemoEdit commentTxt;
        private SimpleButton cancelBtn;
        private SimpleButton okBtn;
        private ComboBoxEdit bankNameCboEdit;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private TextEdit bankNumberTxt;
        private TextEdit bankOwnerTxt;
        private SpinEdit spinEdit1;
        private LabelControl labelControl8;
        /// <summary>
        /// Shared by LoadData and okBtn_Click. It is public, so the caller can read the saved
        /// record after the dialog returns OK.
        /// </summary>
        public BankBookDoc bankBookDoc = new BankBookDoc();
        private IContainer components = null;

        public BankBookDlg()
        {
            this.InitializeComponent();
        }

        public void LoadData(int id)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // FindById loads the record into bankBookDoc itself, and the properties read below
                // come from there.
                DataRow row = this.bankBookDoc.FindById(id);
                this.bankBookNameTxt.Text = this.bankBookDoc.BankBookName;
                // Stored comments mark line breaks with "@", which are turned into real newlines
                // for the memo editor.
                this.commentTxt.Text = this.bankBookDoc.Comment.Replace("@", Environment.NewLine);
                this.bankNameCboEdit.Text = this.bankBookDoc.BankName;
                this.bankNumberTxt.Text = this.bankBookDoc.BankNumber;
                this.bankOwnerTxt.Text = this.bankBookDoc.BankOwner;
                this.spinEdit1.Value = this.bankBookDoc.InitAmount;
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.bankBookDoc.BankBookName = this.bankBookNameTxt.Text;
                this.bankBookDoc.Comment = this.commentTxt.Text;
                this.bankBookDoc.BankName = this.bankNameCboEdit.Text;
                this.bankBookDoc.BankNumber = this.bankNumberTxt.Text;
                this.bankBookDoc.BankOwner = this.bankOwnerTxt.Text;
                this.bankBookDoc.InitAmount = this.spinEdit1.Value;
                // A positive BankBookId marks a record that already exists, so it is updated; zero
                // or below creates a new one.
                if (this.bankBookDoc.BankBookId > 0)
                {
                    this.bankBookDoc.Update();
                }
                else
                {
                    this.bankBookDoc.Create();
                }
                // Setting this closes the dialog as OK only after the save succeeded. On an
                // exception it stays unset, so the dialog remains open.
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// okBtn has DialogResult None, so the form does not close before okBtn_Click finishes
        /// saving. cancelBtn closes the form without saving.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.bankBookNameTxt = new TextEdit();
            this.commentTxt = new MemoEdit();
            this.cancelBtn = new SimpleButton();
            this.okBtn = new SimpleButton();
            this.bankNameCboEdit = new ComboBoxEdit();
            this.labelControl6 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.bankNumberTxt = new TextEdit();
            this.bankOwnerTxt = new TextEdit();
            this.spinEdit1 = new SpinEdit();
            this.labelControl8 = new LabelControl();
            this.bankBookNameTxt.Properties.BeginInit();
            this.commentTxt.Properties.BeginInit();
            this.bankNameCboEdit.Properties.BeginInit();
            this.bankNumberTxt.Properties.BeginInit();
            this.bankOwnerTxt.Properties.BeginInit();
            this.spinEdit1.Properties.BeginInit();
            base.SuspendLayout();
            this.labelControl1.Location = new Point(20, 0x13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x57, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "银行账簿名称：";
            this.labelControl2.Location = new Point(20, 110);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x34, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "备    注：";
            this.labelControl3.Location = new Point(0x24, 0x5a);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x37, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "开户金额：";
            this.labelControl4.Location = new Point(0x16, 0x22);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(0x40, 14);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "银    行：";
            this.bankBookNameTxt.Location = new Point(0x79, 0x10);
            this.bankBookNameTxt.Name = "bankBookNameTxt";
            this.bankBookNameTxt.Size = new Size(0x170, 20);
            this.bankBookNameTxt.TabIndex = 4;
            this.commentTxt.Location = new Point(0x79, 0x6b);
            this.commentTxt.Name = "commentTxt";
            this.commentTxt.Size = new Size(0x170, 0x4f);
            this.commentTxt.TabIndex = 7;
            this.cancelBtn.DialogResult = DialogResult.Cancel;
            this.cancelBtn.Location = new Point(0x1d0, 0xe0);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new Size(0x4b, 0x17);
            this.cancelBtn.TabIndex = 9;
            this.cancelBtn.Text = "取消";
            this.okBtn.DialogResult = DialogResult.None;
            this.okBtn.Location = new Point(0x15d, 0xe0);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new Size(0x4b, 0x17);
            this.okBtn.TabIndex = 8;
            this.okBtn.Text = "确定";
            this.okBtn.Click += new EventHandler(this.okBtn_Click);
            this.bankNameCboEdit.Location = new Point(0x79, 0x1f);
            this.bankNameCboEdit.Name = "bankNameCboEdit";
            this.bankNameCboEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.bankNameCboEdit.Properties.Items.AddRange(new object[] { 
                "中国银行", "建设银行", "农业银行", "工商银行", "招商银行", "交通银行", "交通银行（电信版）", "建设银行（电信版）", "民生银行", "光大银行", "兴业银行", "邮政储蓄银行", "中信银行", "华夏银行", "浦发发展银行", "广发银行", "平安银行", "北京银行", "杭州银行", "宁波银行", 
                "深圳发展银行", "徽商银行", "深圳银行（电信版）"
             });
            this.bankNameCboEdit.Size = new Size(0x170, 20);
            this.bankNameCboEdit.TabIndex = 10;
            this.labelControl6.Location = new Point(20, 0xf5);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(0x2c, 14);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "账    号：";
            this.labelControl7.Location = new Point(20, 0x32);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(0x40, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "账户所有人：";
            this.bankNumberTxt.Location = new Point(0x79, 0xf0);
            this.bankNumberTxt.Name = "bankNumberTxt";
            this.bankNumberTxt.Size = new Size(0x170, 20);
            this.bankNumberTxt.TabIndex = 13;
            this.bankOwnerTxt.Location = new Point(0x79, 0x2f);
            this.bankOwnerTxt.Name = "bankOwnerTxt";
            this.bankOwnerTxt.Size = new Size(0x170, 20);
            this.bankOwnerTxt.TabIndex = 14;
            this.spinEdit1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEdit1.Location = new Point(0x79, 0x57);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.AllowMouseWheel = false;
            this.spinEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinEdit1.Properties.DisplayFormat.FormatString = "c2";
            this.spinEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit1.Properties.EditFormat.FormatString = "c2";
            this.spinEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit1.Properties.IsFloatValue = false;
            this.spinEdit1.Properties.Mask.EditMask = "n";
            this.spinEdit1.Size = new Size(0x170, 20);
            this.spinEdit1.TabIndex = 15;
            this.labelControl8.Location = new Point(0x1e4, 0x5f);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(0x28, 14);
            this.labelControl8.TabIndex = 0x10;
            this.labelControl8.Text = "(正整数)";
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new Size(560, 0x101);
            base.Controls.Add(this.labelControl8);
            base.Controls.Add(this.spinEdit1);
            base.Controls.Add(this.bankOwnerTxt);
            base.Controls.Add(this.bankNumberTxt);
            base.Controls.Add(this.labelControl7);
            base.Controls.Add(this.labelControl6);
            base.Controls.Add(this.bankNameCboEdit);
            base.Controls.Add(this.cancelBtn);
            base.Controls.Add(this.okBtn);
            base.Controls.Add(this.commentTxt);
            base.Controls.Add(this.bankBookNameTxt);
            base.Controls.Add(this.labelControl4);
            base.Controls.Add(this.labelControl3);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.labelControl1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "BankBookDlg";
            this.Text = "银行账簿录入";
            this.bankBookNameTxt.Properties.EndInit();
            this.commentTxt.Properties.EndInit();
            this.bankNameCboEdit.Properties.EndInit();
            this.bankNumberTxt.Properties.EndInit();
            this.bankOwnerTxt.Properties.EndInit();
            this.spinEdit1.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
