/*
 * Edits one education-course record held in the public eduDoc object. The caller prepares eduDoc,
 * then calls LoadData to copy its name, start date, end date and comment into the editors. The
 * button copies the edited text back, calls eduDoc.Update, and then sets DialogResult to OK. If
 * either step throws, the exception text is shown in a message box and DialogResult is left unset.
 */
using System;

namespace zalvaNex
{
	public class EduProperty : DevExpress.XtraEditors.XtraForm
	{
        private DevExpress.XtraEditors.SimpleButton OkButton;
        private DevExpress.XtraEditors.TextEdit EduName;
        private DevExpress.XtraEditors.MemoEdit Memo;
        private DevExpress.XtraEditors.LabelControl NameLable;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit enddt;
        private DevExpress.XtraEditors.TextEdit startdt;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Shared state between caller and form: both LoadData and OkButton_Click work on this one
        /// instance, so the caller must assign or fill it before calling LoadData.
        /// </summary>
        public zalvaNex.Member.Biz.EduDoc eduDoc = new zalvaNex.Member.Biz.EduDoc();
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        public EduProperty()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
        }

        /// <summary>
        /// The caption replaces the window title and is also used as the title of any error box.
        /// </summary>
        public void LoadData(String caption)
        {
            try
            {
                this.Text = caption;
                EduName.Text = eduDoc.Name;
                startdt.Text = eduDoc.Startdt;
                enddt.Text = eduDoc.Enddt;
                Memo.Text = eduDoc.Comment;
                EduName.Focus();
                EduName.SelectAll();
            }
            catch (Exception e)
            {
                System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show
                    (e.ToString(), this.Text,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Question);
            }

        }
		private void OkButton_Click(object sender, System.EventArgs e)
		{
			try
			{
                eduDoc.Name = EduName.Text.ToString();
                // Both date editors use a "d" DateTime mask, so the masked text is stored as a
                // string, not as a DateTime.
                eduDoc.Startdt = startdt.Text.ToString();
                eduDoc.Enddt = enddt.Text.ToString();
                eduDoc.Comment = Memo.Text.ToString();
                // Update runs only after all four fields are copied, so it sees the full edit.
                eduDoc.Update();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ee)
            {
                System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show
                    (ee.ToString(), this.Text,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Question);
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            this.OkButton = new DevExpress.XtraEditors.SimpleButton();
            this.EduName = new DevExpress.XtraEditors.TextEdit();
            this.Memo = new DevExpress.XtraEditors.MemoEdit();
            this.NameLable = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.enddt = new DevExpress.XtraEditors.TextEdit();
            this.startdt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.EduName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enddt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startdt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(315, 161);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            toolTipTitleItem1.Text = "수정";
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "교육과정명, 기간, 설명이 수정됩니다.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.OkButton.SuperTip = superToolTip1;
            this.OkButton.TabIndex = 30;
            this.OkButton.Text = "수정";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // EduName
            // 
            this.EduName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.EduName.Location = new System.Drawing.Point(80, 12);
            this.EduName.Name = "EduName";
            this.EduName.Size = new System.Drawing.Size(310, 20);
            toolTipTitleItem2.Text = "교육과정 명";
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "교육과정 명을 입력해 주세요.\r\n본장로회신학대학교 교육과정 : 20학번 정보(7주)와 같이 표시함";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.EduName.SuperTip = superToolTip2;
            this.EduName.TabIndex = 0;
            // 
            // Memo
            // 
            this.Memo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Memo.Location = new System.Drawing.Point(80, 90);
            this.Memo.Name = "Memo";
            this.Memo.Size = new System.Drawing.Size(310, 50);
            superToolTip3.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem3.Text = "설명";
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "해당 교육과정에 대한\r\n추가적인 설명을 적는 곳입니다.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.Memo.SuperTip = superToolTip3;
            this.Memo.TabIndex = 3;
            // 
            // NameLable
            // 
            this.NameLable.Location = new System.Drawing.Point(5, 15);
            this.NameLable.Name = "NameLable";
            this.NameLable.Size = new System.Drawing.Size(69, 14);
            this.NameLable.TabIndex = 0;
            this.NameLable.Text = "교육과정 명";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(27, 64);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "설명";
            // 
            // enddt
            // 
            this.enddt.Location = new System.Drawing.Point(280, 38);
            this.enddt.Name = "enddt";
            this.enddt.Properties.DisplayFormat.FormatString = "d";
            this.enddt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.enddt.Properties.EditFormat.FormatString = "d";
            this.enddt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.enddt.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.enddt.Properties.Mask.BeepOnError = true;
            this.enddt.Properties.Mask.EditMask = "d";
            this.enddt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.enddt.Size = new System.Drawing.Size(110, 20);
            toolTipTitleItem4.Text = "종료일";
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "해당 교육과정의 종료일을 지정합니다.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.enddt.SuperTip = superToolTip4;
            this.enddt.TabIndex = 2;
            // 
            // startdt
            // 
            this.startdt.Location = new System.Drawing.Point(80, 38);
            this.startdt.Name = "startdt";
            this.startdt.Properties.DisplayFormat.FormatString = "d";
            this.startdt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.startdt.Properties.EditFormat.FormatString = "d";
            this.startdt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.startdt.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.startdt.Properties.Mask.BeepOnError = true;
            this.startdt.Properties.Mask.EditMask = "d";
            this.startdt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.startdt.Size = new System.Drawing.Size(110, 20);
            toolTipTitleItem5.Text = "시작일";
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "해당 교육과정의 시작일을 지정합니다.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.startdt.SuperTip = superToolTip5;
            this.startdt.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(31, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(43, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "시작 날짜";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(232, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(43, 14);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "종료 날짜";
            // 
            // EduProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 185);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.enddt);
            this.Controls.Add(this.startdt);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.NameLable);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.EduName);
            this.Controls.Add(this.Memo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EduProperty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "교육과정";
            ((System.ComponentModel.ISupportInitialize)(this.EduName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enddt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startdt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
