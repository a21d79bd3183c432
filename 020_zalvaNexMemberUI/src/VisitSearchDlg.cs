/*
 * A dialog that collects visit search criteria (title, manager, and two subject/description pairs)
 * for the caller to read through its properties after it closes. On load, the caption text of the
 * two subject boxes is looked up in LayoutDoc storage, using the form's type name and each box's
 * control name as the key. If nothing is stored, a fixed default text is shown instead. On OK, the
 * current subject texts are written back under the same keys.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.IO;
using System.Windows.Forms;

using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.UI;

using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace zalvaNex.Member.UI
{
	public class VisitSearchDlg : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtTitle;
		private DevExpress.XtraEditors.TextEdit txtMgr;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.TextEdit txtObject1;
		private DevExpress.XtraEditors.LabelControl labelControl53;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.TextEdit txtObject2;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private DevExpress.XtraEditors.MemoEdit txtDesc1;
		private DevExpress.XtraEditors.MemoEdit txtDesc2;
		/// <summary>
		/// SaveLayout reuses this instance, while FindLayout replaces it with a fresh one on every
		/// call.
		/// </summary>
		private LayoutDoc m_Layout = new LayoutDoc();

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public VisitSearchDlg()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}

		public string Title 
		{
			get { return txtTitle.Text; }
			set { txtTitle.Text = value; }
		}

		public string Manager 
		{
			get { return txtMgr.Text; }
			set { txtMgr.Text = value; }
		}
		
		/// <summary>
		/// Read-only: callers get the subject text, which Load fills from storage.
		/// </summary>
		public string BigoSubject1 
		{
			get { return txtObject1.Text; }
		}
		
		public string Bigo1 
		{
			get { return txtDesc1.Text; }
		}
		
		public string BigoSubject2 
		{
			get { return txtObject2.Text; }
		}
		
		public string Bigo2 
		{
			get { return txtDesc2.Text; }
		}

		/// <summary>
		/// Every error is reported in a message box but never blocks closing; DialogResult is set
		/// to OK even if saving failed.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 검색 항목을 DB에 Update
				SaveLayout(txtObject1.Name, txtObject1.Text);
				SaveLayout(txtObject2.Name, txtObject2.Text);
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(), 
					this.Text, 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
			}

			DialogResult = DialogResult.OK;
		}

		// 검색 항목을 DB에 Update
		void SaveLayout(string key, string txt)
		{
			try
			{
				// The key pair (full type name, control name) must match the one FindLayout
				// queries, or saved text is never found again.
				m_Layout.LayoutClass = this.GetType().ToString();
				m_Layout.LayoutName = key;
				m_Layout.Layout = txt;
				m_Layout.Create();
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(), 
					this.Text, 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
			}
		}

		// 검색 항목을 읽어내기
		string FindLayout(string key)
		{
			// Stays empty if the lookup throws, so Load falls back to the default text.
			string retTxt = "";
			try
			{
				// DB에 저장된 수정된 Object Name을 읽어 표시
				m_Layout = new LayoutDoc();
				m_Layout.FindByLayoutName(this.GetType().ToString(), key);
				retTxt = m_Layout.Layout;
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(), 
					this.Text, 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
			}
			return retTxt;
		}

		private void Visit_SearchDlg_Load(object sender, System.EventArgs e)
		{
			try
			{
				// DB에 저장된 수정된 Object Name을 읽어 표시
				string retTxt = FindLayout(txtObject1.Name);
				// An empty stored value counts as unset; for example, a user who clears the box
				// and clicks OK sees the default again on the next open.
				if(retTxt.Equals(""))
				{
					txtObject1.Text = "담당목사";
				}
				else
				{
					txtObject1.Text = retTxt;
				}

				// DB에 저장된 수정된 Object Name을 읽어 표시
				retTxt = FindLayout(txtObject2.Name);
				if(retTxt.Equals(""))
				{
					txtObject2.Text = "임시 및 당회보고";
				}
				else
				{
					txtObject2.Text = retTxt;
				}
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(), 
					this.Text, 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
			}
		}

		#region Windows Form 디자이너에서 생성한 코드 
		/// <summary>
		/// Only btnOK.Click and Load are wired here; Cancel closes through its DialogResult without
		/// saving.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtTitle = new DevExpress.XtraEditors.TextEdit();
			this.txtMgr = new DevExpress.XtraEditors.TextEdit();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.txtObject1 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.txtObject2 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
			this.txtDesc1 = new DevExpress.XtraEditors.MemoEdit();
			this.txtDesc2 = new DevExpress.XtraEditors.MemoEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMgr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtObject1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtObject2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDesc1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDesc2.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(24, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(63, 15);
			this.labelControl1.TabIndex = 45;
			this.labelControl1.Text = "검색제목 : ";
			// 
			// txtTitle
			// 
			this.txtTitle.Location = new System.Drawing.Point(96, 8);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(166, 25);
			this.txtTitle.TabIndex = 46;
			// 
			// txtMgr
			// 
			this.txtMgr.Location = new System.Drawing.Point(96, 40);
			this.txtMgr.Name = "txtMgr";
			this.txtMgr.Size = new System.Drawing.Size(166, 25);
			this.txtMgr.TabIndex = 49;
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point(58, 44);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(29, 15);
			this.labelControl13.TabIndex = 48;
			this.labelControl13.Text = "담당 : ";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(148, 290);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(73, 25);
			this.btnCancel.TabIndex = 61;
			this.btnCancel.Text = "취소(&C)";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(68, 290);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(73, 25);
			this.btnOK.TabIndex = 60;
			this.btnOK.Text = "확인(&O)";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// txtObject1
			// 
			this.txtObject1.Location = new System.Drawing.Point(96, 72);
			this.txtObject1.Name = "txtObject1";
			this.txtObject1.Size = new System.Drawing.Size(96, 25);
			this.txtObject1.TabIndex = 51;
			// 
			// labelControl53
			// 
			this.labelControl53.Location = new System.Drawing.Point(60, 76);
			this.labelControl53.Name = "labelControl53";
			this.labelControl53.Size = new System.Drawing.Size(29, 15);
			this.labelControl53.TabIndex = 50;
			this.labelControl53.Text = "제목 :";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(60, 108);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(29, 15);
			this.labelControl6.TabIndex = 52;
			this.labelControl6.Text = "내용 :";
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(60, 204);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(29, 15);
			this.labelControl15.TabIndex = 56;
			this.labelControl15.Text = "제목 :";
			// 
			// txtObject2
			// 
			this.txtObject2.Location = new System.Drawing.Point(96, 200);
			this.txtObject2.Name = "txtObject2";
			this.txtObject2.Size = new System.Drawing.Size(96, 25);
			this.txtObject2.TabIndex = 57;
			// 
			// labelControl21
			// 
			this.labelControl21.Location = new System.Drawing.Point(60, 236);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new System.Drawing.Size(29, 15);
			this.labelControl21.TabIndex = 58;
			this.labelControl21.Text = "내용 :";
			// 
			// txtDesc1
			// 
			this.txtDesc1.Location = new System.Drawing.Point(96, 104);
			this.txtDesc1.Name = "txtDesc1";
			this.txtDesc1.Size = new System.Drawing.Size(152, 88);
			this.txtDesc1.TabIndex = 59;
			// 
			// txtDesc2
			// 
			this.txtDesc2.Location = new System.Drawing.Point(96, 232);
			this.txtDesc2.Name = "txtDesc2";
			this.txtDesc2.Size = new System.Drawing.Size(152, 50);
			this.txtDesc2.TabIndex = 62;
			// 
			// VisitSearchDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 325);
			this.Controls.Add(this.txtDesc2);
			this.Controls.Add(this.txtDesc1);
			this.Controls.Add(this.labelControl15);
			this.Controls.Add(this.txtObject2);
			this.Controls.Add(this.labelControl21);
			this.Controls.Add(this.labelControl6);
			this.Controls.Add(this.txtObject1);
			this.Controls.Add(this.labelControl53);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.txtMgr);
			this.Controls.Add(this.labelControl13);
			this.Controls.Add(this.txtTitle);
			this.Controls.Add(this.labelControl1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VisitSearchDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "심방관리";
			this.Load += new System.EventHandler(this.Visit_SearchDlg_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMgr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtObject1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtObject2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDesc1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDesc2.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
