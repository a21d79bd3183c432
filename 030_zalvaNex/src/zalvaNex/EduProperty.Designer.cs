using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using zalvaNex.Member.Biz;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace zalvaNex
{
	public class EduProperty : XtraForm
	{
		public EduProperty()
		{
			this.InitializeComponent();
			this.dtpkStartDt.DateTime = DateTime.Today;
			this.dtpkEndDt.DateTime = DateTime.Today;
		}

		private void InitializeComponent()
		{
			SuperToolTip superToolTip = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem toolTipItem = new ToolTipItem();
			SuperToolTip superToolTip2 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
			ToolTipItem toolTipItem2 = new ToolTipItem();
			SuperToolTip superToolTip3 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
			ToolTipItem toolTipItem3 = new ToolTipItem();
			this.btnOK = new SimpleButton();
			this.maneName = new TextEdit();
			this.medMemo = new MemoEdit();
			this.labelControl1 = new LabelControl();
			this.labelControl2 = new LabelControl();
			this.labelControl4 = new LabelControl();
			this.labelControl3 = new LabelControl();
			this.dtpkStartDt = new DateEdit();
			this.dtpkEndDt = new DateEdit();
			this.maneName.Properties.BeginInit();
			this.medMemo.Properties.BeginInit();
			this.dtpkStartDt.Properties.CalendarTimeProperties.BeginInit();
			this.dtpkStartDt.Properties.BeginInit();
			this.dtpkEndDt.Properties.CalendarTimeProperties.BeginInit();
			this.dtpkEndDt.Properties.BeginInit();
			base.SuspendLayout();
			this.btnOK.Location = new Point(435, 27);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(70, 25);
			toolTipTitleItem.Text = "儲存";
			toolTipItem.Appearance.Options.UseImage = false;
			toolTipItem.LeftIndent = 6;
			toolTipItem.Text = "儲存課程/教材基本資料";
			superToolTip.Items.Add(toolTipTitleItem);
			superToolTip.Items.Add(toolTipItem);
			this.btnOK.SuperTip = superToolTip;
			this.btnOK.TabIndex = 7;
			this.btnOK.Text = "儲存";
			this.btnOK.Click += this.btnOkClick;
			this.maneName.ImeMode = ImeMode.On;
			this.maneName.Location = new Point(89, 28);
			this.maneName.Name = "maneName";
			this.maneName.Size = new Size(340, 24);
			toolTipTitleItem2.Text = "課程/教材名稱";
			toolTipItem2.Appearance.Options.UseImage = false;
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = @"請輸入課程/教材名稱
(例: 2011年青少年夏令會、不足為奇的福音、活潑的靈命、天國的攻勢、點燃火把、改變我的行為之潛能開發...等課程)";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			this.maneName.SuperTip = superToolTip2;
			this.maneName.TabIndex = 0;
			this.medMemo.ImeMode = ImeMode.On;
			this.medMemo.Location = new Point(89, 125);
			this.medMemo.Name = "medMemo";
			this.medMemo.Size = new Size(340, 162);
			superToolTip3.AllowHtmlText = DefaultBoolean.False;
			toolTipTitleItem3.Text = "備註";
			toolTipItem3.Appearance.Options.UseImage = false;
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "請輸入相關備註";
			superToolTip3.Items.Add(toolTipTitleItem3);
			superToolTip3.Items.Add(toolTipItem3);
			this.medMemo.SuperTip = superToolTip3;
			this.medMemo.TabIndex = 3;
			this.labelControl1.Location = new Point(30, 32);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(60, 17);
			this.labelControl1.TabIndex = 2;
			this.labelControl1.Text = "名稱*";
			this.labelControl2.Location = new Point(30, 125);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new Size(29, 17);
			this.labelControl2.TabIndex = 3;
			this.labelControl2.Text = "備註";
			this.labelControl4.Location = new Point(30, 74);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new Size(60, 17);
			this.labelControl4.TabIndex = 4;
			this.labelControl4.Text = "開課日期*";
			this.labelControl3.Location = new Point(250, 74);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new Size(60, 17);
			this.labelControl3.TabIndex = 5;
			this.labelControl3.Text = "結束日期*";
			this.dtpkStartDt.EditValue = null;
			this.dtpkStartDt.Location = new Point(89, 69);
			this.dtpkStartDt.Name = "dtpkStartDt";
			this.dtpkStartDt.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.dtpkStartDt.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton()
			});
			this.dtpkStartDt.Size = new Size(110, 24);
			this.dtpkStartDt.TabIndex = 1;
			this.dtpkEndDt.EditValue = null;
			this.dtpkEndDt.Location = new Point(320, 69);
			this.dtpkEndDt.Name = "dtpkEndDt";
			this.dtpkEndDt.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.dtpkEndDt.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton()
			});
			this.dtpkEndDt.Size = new Size(110, 24);
			this.dtpkEndDt.TabIndex = 2;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(515, 311);
			base.Controls.Add(this.dtpkEndDt);
			base.Controls.Add(this.dtpkStartDt);
			base.Controls.Add(this.labelControl3);
			base.Controls.Add(this.labelControl4);
			base.Controls.Add(this.labelControl2);
			base.Controls.Add(this.labelControl1);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.maneName);
			base.Controls.Add(this.medMemo);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Name = "EduProperty";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "課程/教材基本資料";
			this.maneName.Properties.EndInit();
			this.medMemo.Properties.EndInit();
			this.dtpkStartDt.Properties.CalendarTimeProperties.EndInit();
			this.dtpkStartDt.Properties.EndInit();
			this.dtpkEndDt.Properties.CalendarTimeProperties.EndInit();
			this.dtpkEndDt.Properties.EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public void LoadData(string caption)
		{
			try
			{
				this.Text = caption;
				this.maneName.Text = this.eduDoc.Name;
				this.dtpkStartDt.DateTime = this.eduDoc.Startdt;
				this.dtpkEndDt.DateTime = this.eduDoc.Enddt;
				this.medMemo.Text = this.eduDoc.Comment;
				this.maneName.Focus();
				this.maneName.SelectAll();
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void btnOkClick(object sender, EventArgs e)
		{
			try
			{
				this.eduDoc.Name = this.maneName.Text;
				this.eduDoc.Startdt = this.dtpkStartDt.DateTime;
				this.eduDoc.Enddt = this.dtpkEndDt.DateTime;
				this.eduDoc.Comment = this.medMemo.Text;
				this.eduDoc.Update();
				base.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private SimpleButton btnOK;

		private TextEdit maneName;

		private MemoEdit medMemo;

		private LabelControl labelControl1;

		private LabelControl labelControl2;

		private LabelControl labelControl4;

		private LabelControl labelControl3;

		private DateEdit dtpkStartDt;

		private DateEdit dtpkEndDt;

		public EduDoc eduDoc = new EduDoc();

		private IContainer components = null;
	}
}
