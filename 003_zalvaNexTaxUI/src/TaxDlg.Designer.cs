// Plainest-form designer piece of TaxDlg, written from what its code uses (the original designer file is not in the checkout).
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using System;
using System.Data;
using System.Windows.Forms;
using zalvaNex.Tax.Biz;

namespace zalvaNex.Tax.UI
{
    partial class TaxDlg
    {
        private void InitializeComponent()
        {
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spin_Year = new DevExpress.XtraEditors.SpinEdit();
            this.combo_Mon = new DevExpress.XtraEditors.ComboBoxEdit();
            this.date_Salary = new DevExpress.XtraEditors.DateEdit();
            this.spin_Salary = new DevExpress.XtraEditors.SpinEdit();
            this.spin_Food = new DevExpress.XtraEditors.SpinEdit();
            this.spin_Children = new DevExpress.XtraEditors.SpinEdit();
            this.spin_Car = new DevExpress.XtraEditors.SpinEdit();
            this.spin_Act = new DevExpress.XtraEditors.SpinEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.memo_Comment = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            this.btn_OK.Click += this.btn_OK_Click;
            this.Load += this.TaxAddDlg_Load;
            this.btn_OK.Text = "확인";
            this.btn_Cancel.Text = "취소";
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            for (int month = 1; month <= 12; month++)
                this.combo_Mon.Properties.Items.Add(month.ToString("00"));
            System.Windows.Forms.FlowLayoutPanel inputPanel = new System.Windows.Forms.FlowLayoutPanel();
            inputPanel.Dock = System.Windows.Forms.DockStyle.Top;
            inputPanel.AutoSize = true;
            inputPanel.Controls.Add(this.btn_OK);
            inputPanel.Controls.Add(this.btn_Cancel);
            inputPanel.Controls.Add(this.labelControl1);
            inputPanel.Controls.Add(this.labelControl2);
            inputPanel.Controls.Add(this.labelControl3);
            inputPanel.Controls.Add(this.labelControl4);
            inputPanel.Controls.Add(this.labelControl5);
            inputPanel.Controls.Add(this.labelControl6);
            inputPanel.Controls.Add(this.labelControl7);
            inputPanel.Controls.Add(this.spin_Year);
            inputPanel.Controls.Add(this.combo_Mon);
            inputPanel.Controls.Add(this.date_Salary);
            inputPanel.Controls.Add(this.spin_Salary);
            inputPanel.Controls.Add(this.spin_Food);
            inputPanel.Controls.Add(this.spin_Children);
            inputPanel.Controls.Add(this.spin_Car);
            inputPanel.Controls.Add(this.spin_Act);
            inputPanel.Controls.Add(this.memo_Comment);
            inputPanel.Controls.Add(this.labelControl8);
            inputPanel.Controls.Add(this.labelControl9);
            inputPanel.Controls.Add(this.labelControl10);
            inputPanel.Controls.Add(this.labelControl11);
            inputPanel.Controls.Add(this.labelControl12);
            inputPanel.Controls.Add(this.labelControl13);
            inputPanel.Controls.Add(this.labelControl14);
            this.Controls.Add(inputPanel);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Text = "급여 입력";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
