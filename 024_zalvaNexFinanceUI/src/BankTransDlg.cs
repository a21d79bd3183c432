/*
 * Dialog for entering or editing a single bank transaction in a given bank book. LoadData shows
 * the bank book's name and, for a positive id, fills the fields from that transaction. The OK
 * handler writes the fields back into the shared bankTransDoc and saves it. Call LoadData before
 * showing the dialog, because it sets BankBookId, which the save uses.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.UI
{
    public class BankTransDlg : XtraForm
    {
        int bankBookId;
        int BankBookId { get { return bankBookId; } set { bankBookId = value; } }

        LabelControl labelControl1;
        LabelControl labelControl2;
        LabelControl labelControl3;
        LabelControl labelControl4;
        TextEdit textEditBankBook;
        MemoEdit memoEditComment;
        SimpleButton simpleButtonCancel;
        SimpleButton simpleButtonOK;
        LabelControl labelControl5;
        SpinEdit spinEditAmount;
        LabelControl labelControl6;
        DateEdit dateEditTransDt;
        /// <summary>
        /// Shared by LoadData and the OK handler: whatever FindById loads stays here, and its
        /// BankTransId decides whether OK updates or creates.
        /// </summary>
        public BankTransDoc bankTransDoc = new BankTransDoc();
        RadioGroup radioGroupInOut;
        private IContainer components = null;

        public BankTransDlg()
        {
            InitializeComponent();
            // Default date for new entries; LoadData overwrites it when editing.
            dateEditTransDt.DateTime = DateTime.Today;
        }

        public void LoadData(int bankBookId, int id)
        {
            BankBookId = bankBookId;
            try
            {
                Cursor = Cursors.WaitCursor;
                BankBookDoc bankBookDoc = new BankBookDoc();
                var bankBookRow = bankBookDoc.FindById(bankBookId);
                textEditBankBook.Text = bankBookDoc.BankBookName;

                // An id of zero or less leaves the default fields for a new transaction.
                if (id > 0)
                {
                    var bankTransRow = bankTransDoc.FindById(id);
                    // The comment's '|' characters become line breaks in the memo.
                    memoEditComment.Text = bankTransDoc.Comment.Replace("|", Environment.NewLine);
                    dateEditTransDt.Text = bankTransDoc.Transdt;
                    // A nonzero OutAmount selects index 1 and shows that amount; otherwise index 0
                    // shows InAmount. For example, OutAmount 5000 gives index 1 and 5000.
                    if (bankTransDoc.OutAmount != 0)
                    {
                        radioGroupInOut.SelectedIndex = 1;
                        spinEditAmount.Value = bankTransDoc.OutAmount;
                    }
                    else
                    {
                        radioGroupInOut.SelectedIndex = 0;
                        spinEditAmount.Value = bankTransDoc.InAmount;
                    }
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        void simpleButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                bankTransDoc.BankBookId = BankBookId;
                bankTransDoc.Comment = memoEditComment.Text;
                bankTransDoc.Transdt = dateEditTransDt.Text;
                // Only one side keeps the amount and the other is zeroed, so index 1 with 3000
                // gives In 0, Out 3000.
                if (radioGroupInOut.SelectedIndex == 0)
                {
                    bankTransDoc.InAmount = spinEditAmount.Value;
                    bankTransDoc.OutAmount = 0;
                }
                else
                {
                    bankTransDoc.InAmount = 0;
                    bankTransDoc.OutAmount = spinEditAmount.Value;
                }

                if (bankTransDoc.BankTransId > 0)
                {
                    var ret = bankTransDoc.Update();
                }
                else
                {
                    var ret = bankTransDoc.Create();
                }
                // Set only after a successful save, so the dialog closes; on an exception it stays
                // open because the OK button's own DialogResult is None.
                DialogResult = DialogResult.OK;
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The amount editor accepts whole numbers only and ignores the mouse wheel.
        /// </summary>
        private void InitializeComponent()
        {
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            textEditBankBook = new DevExpress.XtraEditors.TextEdit();
            memoEditComment = new DevExpress.XtraEditors.MemoEdit();
            simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            spinEditAmount = new DevExpress.XtraEditors.SpinEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            dateEditTransDt = new DevExpress.XtraEditors.DateEdit();
            radioGroupInOut = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(textEditBankBook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(memoEditComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spinEditAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditTransDt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditTransDt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radioGroupInOut.Properties)).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(12, 15);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(46, 14);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "은행계좌:";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(12, 50);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(46, 14);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "입출구분:";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(12, 83);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(21, 14);
            labelControl3.TabIndex = 2;
            labelControl3.Text = "금액:";
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(12, 114);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(30, 14);
            labelControl4.TabIndex = 3;
            labelControl4.Text = "내용:";
            // 
            // textEditBankBook
            // 
            textEditBankBook.Location = new System.Drawing.Point(70, 12);
            textEditBankBook.Name = "textEditBankBook";
            textEditBankBook.Properties.ReadOnly = true;
            textEditBankBook.Size = new System.Drawing.Size(350, 21);
            textEditBankBook.TabIndex = 4;
            // 
            // memoEditComment
            // 
            memoEditComment.Location = new System.Drawing.Point(70, 110);
            memoEditComment.Name = "memoEditComment";
            memoEditComment.Size = new System.Drawing.Size(264, 97);
            memoEditComment.TabIndex = 8;
            // 
            // simpleButtonCancel
            // 
            simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            simpleButtonCancel.Location = new System.Drawing.Point(170, 220);
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Size = new System.Drawing.Size(75, 23);
            simpleButtonCancel.TabIndex = 12;
            simpleButtonCancel.Text = "취 소";
            // 
            // simpleButtonOK
            // 
            simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.None;
            simpleButtonOK.Location = new System.Drawing.Point(83, 220);
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Size = new System.Drawing.Size(75, 23);
            simpleButtonOK.TabIndex = 11;
            simpleButtonOK.Text = "확 인";
            simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(12, 243);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(0, 14);
            labelControl5.TabIndex = 13;
            labelControl5.Text = "";
            // 
            // spinEditAmount
            // 
            spinEditAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            spinEditAmount.Location = new System.Drawing.Point(69, 80);
            spinEditAmount.Name = "spinEditAmount";
            spinEditAmount.Properties.AllowMouseWheel = false;
            spinEditAmount.Properties.AllowNullInput = DefaultBoolean.True;
            spinEditAmount.Properties.DisplayFormat.FormatString = "{0:n0}";
            spinEditAmount.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            spinEditAmount.Properties.EditFormat.FormatString = "{0:n0}";
            spinEditAmount.Properties.EditFormat.FormatType = FormatType.Numeric;
            spinEditAmount.Properties.IsFloatValue = false;
            spinEditAmount.Properties.Mask.EditMask = "n0";
            spinEditAmount.Size = new System.Drawing.Size(135, 21);
            spinEditAmount.TabIndex = 14;
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(12, 218);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(46, 14);
            labelControl6.TabIndex = 21;
            labelControl6.Text = "거래일자:";
            // 
            // dateEditTransDt
            // 
            dateEditTransDt.EditValue = null;
            dateEditTransDt.Location = new System.Drawing.Point(69, 215);
            dateEditTransDt.Name = "dateEditTransDt";
            dateEditTransDt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEditTransDt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEditTransDt.Size = new System.Drawing.Size(100, 21);
            dateEditTransDt.TabIndex = 22;
            // 
            // radioGroupInOut
            // 
            radioGroupInOut.Location = new System.Drawing.Point(69, 46);
            radioGroupInOut.Name = "radioGroupInOut";
            radioGroupInOut.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "입금"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "출금")});
            radioGroupInOut.Size = new System.Drawing.Size(168, 31);
            radioGroupInOut.TabIndex = 23;
            // 
            // BankTransDlg
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(427, 255);
            Controls.Add(radioGroupInOut);
            Controls.Add(dateEditTransDt);
            Controls.Add(labelControl6);
            Controls.Add(spinEditAmount);
            Controls.Add(labelControl5);
            Controls.Add(simpleButtonCancel);
            Controls.Add(simpleButtonOK);
            Controls.Add(memoEditComment);
            Controls.Add(textEditBankBook);
            Controls.Add(labelControl4);
            Controls.Add(labelControl3);
            Controls.Add(labelControl2);
            Controls.Add(labelControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Name = "BankTransDlg";
            Text = "계좌거래";
            ((System.ComponentModel.ISupportInitialize)(textEditBankBook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(memoEditComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spinEditAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditTransDt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditTransDt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radioGroupInOut.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
