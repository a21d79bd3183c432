/*
 * Shows a fixed-size tool window with a caption label, a hyperlink edit and a web browser inside a
 * panel. The layout and the browser's start address are all set in InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Utils;

using Ministry.Member.Biz;
using Ministry.Common.Biz;

namespace zalvaNex.Member.Common
{
	public class Smartpad : DevExpress.XtraEditors.XtraForm
	{
		public Smartpad()
		{
			components = new Container();
			InitializeComponent();
			// This has to come after InitializeComponent, which creates webBrowser. It stops the
			// loaded page's script errors from opening dialogs.
			webBrowser.ScriptErrorsSuppressed = 1 == 1;
		}
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.WebBrowser webBrowser;
		private System.Windows.Forms.Panel panel2;
		private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit2;
		private DevExpress.XtraEditors.LabelControl lblPhone;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.webBrowser = new System.Windows.Forms.WebBrowser();
			this.panel2 = new System.Windows.Forms.Panel();
			this.hyperLinkEdit2 = new DevExpress.XtraEditors.HyperLinkEdit();
			this.lblPhone = new DevExpress.XtraEditors.LabelControl();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit2.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// webBrowser
			// 
			this.webBrowser.Location = new System.Drawing.Point(16, 0);
			this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser.Name = "webBrowser";
			this.webBrowser.Size = new System.Drawing.Size(1073, 298);
			this.webBrowser.TabIndex = 2;
			this.webBrowser.Url = new System.Uri("http://church.example", System.UriKind.Absolute);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.panel2.Controls.Add(this.webBrowser);
			this.panel2.Location = new System.Drawing.Point(-18, 29);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1075, 301);
			this.panel2.TabIndex = 6;
			// 
			// hyperLinkEdit2
			// 
			this.hyperLinkEdit2.EditValue = "http://church.example";
			this.hyperLinkEdit2.Location = new System.Drawing.Point(129, 6);
			this.hyperLinkEdit2.Name = "hyperLinkEdit2";
			this.hyperLinkEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.75F);
			this.hyperLinkEdit2.Properties.Appearance.Options.UseFont = true;
			this.hyperLinkEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hyperLinkEdit2.Size = new System.Drawing.Size(165, 18);
			this.hyperLinkEdit2.TabIndex = 7;
			// 
			// lblPhone
			// 
			this.lblPhone.Location = new System.Drawing.Point(8, 6);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(111, 14);
			this.lblPhone.TabIndex = 8;
			this.lblPhone.Text = "zalvaNex.Member";
			// 
			// Smartpad
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(1050, 328);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.hyperLinkEdit2);
			this.Controls.Add(this.lblPhone);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Smartpad";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "0.Về ứng dụng zalvaNex.Member";
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit2.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
