/*
 * Shows the page at GlobalConfigs.ITHelpCenterURI in a WebBrowser that fills the form. It
 * navigates when the form first loads and again on every Activated event, so the page reloads each
 * time the window regains focus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Ministry.Member.Biz;
using Ministry.Common.Biz;

namespace zalvaNex.Member.Common
{
	public class RemoteCenter : Form
	{
		/// <summary>
		/// Read once per instance while the form is built; true only when the ACL.MEMBER_JOIN_SMS
		/// parameter reads 1.
		/// </summary>
		public bool ShowSmsMemberJoin = (AppHelper.GetParaInt("ACL.MEMBER_JOIN_SMS", 2, "ACL.MEMBER_JOIN_SMS=0|off;1|on") == 1);

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.WebBrowser webBrowser;
		private DevExpress.Utils.ImageCollection imageCollection;
		

		public RemoteCenter()
		{
			components = new Container();
			InitializeComponent();
		}
		
		/// <summary>
		/// A failed navigation shows a warning box titled with the form caption instead of
		/// throwing. The finally block then resets the cursor whether or not navigation raised.
		/// </summary>
		private void RefreshPage()
		{
			try
			{
				try
				{
					webBrowser.Navigate(GlobalConfigs.ITHelpCenterURI);
				}
				catch (Exception ex)
				{
					XtraMessageBox.Show(ex.ToString(), this.Text,
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}				
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void RemoteCenter_Load(object sender, EventArgs e)
		{
			RefreshPage();
		}

		private void SupportCenter_Activated(object sender, EventArgs e)
		{
			RefreshPage();
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteCenter));
			this.webBrowser = new System.Windows.Forms.WebBrowser();
			this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
			this.SuspendLayout();
			// 
			// webBrowser
			// 
			this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser.Location = new System.Drawing.Point(0, 0);
			this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser.Name = "webBrowser";
			this.webBrowser.Size = new System.Drawing.Size(1058, 482);
			this.webBrowser.TabIndex = 1;
			// 
			// imageCollection
			// 
			this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
			this.imageCollection.Images.SetKeyName(0, "help_32.png");
			this.imageCollection.Images.SetKeyName(1, "lock_32.png");
			this.imageCollection.Images.SetKeyName(2, "mail_32.png");
			this.imageCollection.Images.SetKeyName(3, "user.png");
			this.imageCollection.Images.SetKeyName(4, "user_comment.png");
			this.imageCollection.Images.SetKeyName(5, "bug.png");
			this.imageCollection.Images.SetKeyName(6, "close.png");
			this.imageCollection.Images.SetKeyName(7, "delete.png");
			this.imageCollection.Images.SetKeyName(8, "download.png");
			this.imageCollection.Images.SetKeyName(9, "edit.png");
			this.imageCollection.Images.SetKeyName(10, "filter.png");
			this.imageCollection.Images.SetKeyName(11, "find.png");
			this.imageCollection.Images.SetKeyName(12, "first.png");
			this.imageCollection.Images.SetKeyName(13, "insert.png");
			this.imageCollection.Images.SetKeyName(14, "last.png");
			this.imageCollection.Images.SetKeyName(15, "ok.png");
			this.imageCollection.Images.SetKeyName(16, "refresh.png");
			this.imageCollection.Images.SetKeyName(17, "upload.png");
			this.imageCollection.Images.SetKeyName(18, "content_32.png");
			this.imageCollection.Images.SetKeyName(19, "clock_32.png");
			this.imageCollection.Images.SetKeyName(20, "new_32.png");
			this.imageCollection.Images.SetKeyName(21, "export_32.png");
			this.imageCollection.Images.SetKeyName(22, "calendar_32.png");
			this.imageCollection.Images.SetKeyName(23, "message_32.png");
			this.imageCollection.Images.SetKeyName(24, "attachment_32.png");
			this.imageCollection.Images.SetKeyName(25, "image_25.png");
			this.imageCollection.Images.SetKeyName(26, "image_26.png");
			this.imageCollection.Images.SetKeyName(27, "image_27.png");
			this.imageCollection.Images.SetKeyName(28, "image_28.png");
			// 
			// RemoteCenter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1058, 482);
			this.Controls.Add(this.webBrowser);
			this.Name = "RemoteCenter";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "5.1. Trung tâm hướng dẫn";
			this.Load += new System.EventHandler(this.RemoteCenter_Load);
			this.Activated += new System.EventHandler(this.SupportCenter_Activated);
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
			this.ResumeLayout(false);

		}		

		#endregion
	}
}
