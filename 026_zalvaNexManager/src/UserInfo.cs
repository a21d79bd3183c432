/*
 * Puts a UserInfoControl above a bottom button panel. Save creates a user when no user ID was
 * loaded and updates the loaded one otherwise, and it closes with OK only when the control reports
 * success.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace zalvaNex.Manager
{
	/// <summary>
	/// 用户信息: the user's record in a UserInfoControl, as ClientInfo shows the client's.
	/// </summary>
	public partial class UserInfo : XtraForm
	{
		private UserInfoControl userInfoControl;
		private PanelControl panelControlUser;
		private PanelControl panelControlButton;
		private SimpleButton simpleButtonSave;
		private SimpleButton simpleButtonCancel;
		private string loadedUserID = null;

		public UserInfo()
		{
			// This must run first, because the size below reads panelControlButton's height, which
			// is set there.
			InitializeComponent();
			userInfoControl = new UserInfoControl();
			this.Size = new System.Drawing.Size(userInfoControl.Size.Width,
				userInfoControl.Size.Height + panelControlButton.Size.Height);
			userInfoControl.Dock = DockStyle.Fill;
			panelControlUser.Controls.Add(userInfoControl);
		}

		/// <summary>
		/// Loads the user; without it the form saves a new user.
		/// </summary>
		public void LoadData(string userID)
		{
			// Save checks this value, so LoadData(null) still leads to a create.
			loadedUserID = userID;
			userInfoControl.LoadData(userID);
		}

		private void simpleButtonSave_Click(object sender, EventArgs e)
		{
			// A false result leaves the form open and shows no message from here.
			if (loadedUserID == null ? userInfoControl.CreateData() : userInfoControl.UpdateData())
			{
				XtraMessageBox.Show("用户信息保存成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.DialogResult = DialogResult.OK;
			}
		}

		private void simpleButtonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void InitializeComponent()
		{
			this.panelControlUser = new PanelControl();
			this.panelControlButton = new PanelControl();
			this.simpleButtonSave = new SimpleButton();
			this.simpleButtonCancel = new SimpleButton();
			this.panelControlUser.Dock = DockStyle.Fill;
			this.panelControlUser.Name = "panelControlUser";
			this.panelControlButton.Controls.Add(this.simpleButtonCancel);
			this.panelControlButton.Controls.Add(this.simpleButtonSave);
			this.panelControlButton.Dock = DockStyle.Bottom;
			this.panelControlButton.Name = "panelControlButton";
			this.panelControlButton.Size = new System.Drawing.Size(274, 36);
			this.simpleButtonSave.Dock = DockStyle.Left;
			this.simpleButtonSave.Name = "simpleButtonSave";
			this.simpleButtonSave.Size = new System.Drawing.Size(116, 32);
			this.simpleButtonSave.Text = "保存(&S)";
			this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
			this.simpleButtonCancel.Dock = DockStyle.Right;
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Size = new System.Drawing.Size(116, 32);
			this.simpleButtonCancel.Text = "取消(&C)";
			this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
			this.Controls.Add(this.panelControlUser);
			this.Controls.Add(this.panelControlButton);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "UserInfo";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "用户信息";
		}
	}
}
