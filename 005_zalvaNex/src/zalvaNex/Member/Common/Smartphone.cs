/*
 * Shows a small fixed tool window holding a label and a borderless hyperlink editor. The public
 * constructor passes a default caption and address to the protected one, which subclasses call
 * with their own.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace zalvaNex.Member.Common
{
	/// <summary>
	/// Guide window of the smartphone app (스마트폰 앱 안내): where to get the app, as Smartpad beside it.
	/// </summary>
	public class Smartphone : DevExpress.XtraEditors.XtraForm
	{
		public Smartphone() : this("스마트폰 앱 안내", "http://church.example/app")
		{
		}

		/// <summary>The same guide for one kind of phone: its caption and the app's address.</summary>
		protected Smartphone(string caption, string appUrl)
		{
			components = new Container();
			// InitializeComponent creates hyperLinkEdit, so the caption and address can only be
			// set after it; setting EditValue first would find the field still null.
			InitializeComponent();
			this.Text = caption;
			this.hyperLinkEdit.EditValue = appUrl;
		}

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit;
		private DevExpress.XtraEditors.LabelControl lblPhone;

		private void InitializeComponent()
		{
			this.hyperLinkEdit = new DevExpress.XtraEditors.HyperLinkEdit();
			this.lblPhone = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// hyperLinkEdit
			// 
			this.hyperLinkEdit.Location = new System.Drawing.Point(129, 6);
			this.hyperLinkEdit.Name = "hyperLinkEdit";
			this.hyperLinkEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hyperLinkEdit.Size = new System.Drawing.Size(300, 18);
			this.hyperLinkEdit.TabIndex = 1;
			// 
			// lblPhone
			// 
			this.lblPhone.Location = new System.Drawing.Point(8, 6);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(111, 14);
			this.lblPhone.TabIndex = 0;
			this.lblPhone.Text = "zalvaNex.Member";
			// 
			// Smartphone
			// 
			this.ClientSize = new System.Drawing.Size(450, 40);
			this.Controls.Add(this.hyperLinkEdit);
			this.Controls.Add(this.lblPhone);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Smartphone";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
