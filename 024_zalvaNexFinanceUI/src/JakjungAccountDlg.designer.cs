using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;

namespace zalvaNex.Finance.UI
{
	partial class JakjungAccountDlg
	{
		private IContainer components = null;

		private void InitializeComponent()
		{
			this.lbPosition = new DevExpress.XtraEditors.LabelControl();
			this.lbDuty = new DevExpress.XtraEditors.LabelControl();
			this.lbStartDt = new DevExpress.XtraEditors.LabelControl();
			this.lbEndDt = new DevExpress.XtraEditors.LabelControl();
			this.teName = new DevExpress.XtraEditors.TextEdit();
			this.teAccount = new DevExpress.XtraEditors.TextEdit();
			this.deStartDt = new DevExpress.XtraEditors.DateEdit();
			this.deEndDt = new DevExpress.XtraEditors.DateEdit();
			this.lbInfo = new DevExpress.XtraEditors.LabelControl();
			this.meInfo = new DevExpress.XtraEditors.MemoEdit();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teAccount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deStartDt.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deStartDt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deEndDt.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deEndDt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.meInfo.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lbPosition
			// 
			this.lbPosition.Location = new System.Drawing.Point(15, 16);
			this.lbPosition.Name = "lbPosition";
			this.lbPosition.Size = new System.Drawing.Size(28, 14);
			this.lbPosition.TabIndex = 163;
			this.lbPosition.Text = "사업명";
			// 
			// lbDuty
			// 
			this.lbDuty.Location = new System.Drawing.Point(15, 50);
			this.lbDuty.Name = "lbDuty";
			this.lbDuty.Size = new System.Drawing.Size(53, 14);
			this.lbDuty.TabIndex = 159;
			this.lbDuty.Text = "사업비계정";
			// 
			// lbStartDt
			// 
			this.lbStartDt.Location = new System.Drawing.Point(15, 84);
			this.lbStartDt.Name = "lbStartDt";
			this.lbStartDt.Size = new System.Drawing.Size(41, 14);
			this.lbStartDt.TabIndex = 173;
			this.lbStartDt.Text = "시작일자";
			// 
			// lbEndDt
			// 
			this.lbEndDt.Location = new System.Drawing.Point(15, 119);
			this.lbEndDt.Name = "lbEndDt";
			this.lbEndDt.Size = new System.Drawing.Size(38, 14);
			this.lbEndDt.TabIndex = 174;
			this.lbEndDt.Text = "종료일자";
			// 
			// teName
			// 
			this.teName.Location = new System.Drawing.Point(88, 12);
			this.teName.Name = "teName";
			this.teName.Size = new System.Drawing.Size(174, 20);
			this.teName.TabIndex = 0;
			// 
			// teAccount
			// 
			this.teAccount.Location = new System.Drawing.Point(88, 46);
			this.teAccount.Name = "teAccount";
			this.teAccount.Size = new System.Drawing.Size(174, 20);
			this.teAccount.TabIndex = 1;
			// 
			// deStartDt
			// 
			this.deStartDt.EditValue = null;
			this.deStartDt.Location = new System.Drawing.Point(88, 80);
			this.deStartDt.Name = "deStartDt";
			this.deStartDt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deStartDt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deStartDt.Size = new System.Drawing.Size(120, 20);
			this.deStartDt.TabIndex = 2;
			// 
			// deEndDt
			// 
			this.deEndDt.EditValue = null;
			this.deEndDt.Location = new System.Drawing.Point(88, 115);
			this.deEndDt.Name = "deEndDt";
			this.deEndDt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deEndDt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deEndDt.Size = new System.Drawing.Size(120, 20);
			this.deEndDt.TabIndex = 3;
			// 
			// lbInfo
			// 
			this.lbInfo.Location = new System.Drawing.Point(15, 151);
			this.lbInfo.Name = "lbInfo";
			this.lbInfo.Size = new System.Drawing.Size(20, 14);
			this.lbInfo.TabIndex = 177;
			this.lbInfo.Text = "기타";
			// 
			// meInfo
			// 
			this.meInfo.Location = new System.Drawing.Point(88, 148);
			this.meInfo.Name = "meInfo";
			this.meInfo.Size = new System.Drawing.Size(174, 57);
			this.meInfo.TabIndex = 4;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(155, 227);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(51, 22);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "확  인";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(211, 227);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(51, 22);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "취  소";
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			// 
			// JakjungAccountDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(277, 262);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.meInfo);
			this.Controls.Add(this.lbInfo);
			this.Controls.Add(this.deEndDt);
			this.Controls.Add(this.deStartDt);
			this.Controls.Add(this.teAccount);
			this.Controls.Add(this.teName);
			this.Controls.Add(this.lbEndDt);
			this.Controls.Add(this.lbStartDt);
			this.Controls.Add(this.lbDuty);
			this.Controls.Add(this.lbPosition);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "JakjungAccountDlg";
			this.Text = "사업계정";
			((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teAccount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deStartDt.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deStartDt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deEndDt.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deEndDt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.meInfo.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private LabelControl lbPosition;
		private LabelControl lbDuty;
		private LabelControl lbStartDt;
		private LabelControl lbEndDt;
		private TextEdit teName;
		private TextEdit teAccount;
		private DateEdit deStartDt;
		private DateEdit deEndDt;
		private LabelControl lbInfo;
		private MemoEdit meInfo;
		private SimpleButton btnOK;
		private SimpleButton btnCancel;
	}
}
