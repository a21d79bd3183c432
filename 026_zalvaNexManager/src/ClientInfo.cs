/*
 * Hosts a client-info editing control inside a fixed dialog, loaded with the current client's
 * name, and closes with OK only after a successful save. Cancel asks for confirmation before
 * closing.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.Utils;

namespace zalvaNex.Manager
{
	/// <summary>
	/// 客户信息
	/// </summary>
	public partial class ClientInfo : XtraForm
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public ClientInfo()
		{
			InitializeComponent();
			clientInfoControl = new ClientInfoControl();
			// The form is sized so the control gets its full height above the button panel.
			this.Size = new System.Drawing.Size(clientInfoControl.Size.Width,
				clientInfoControl.Size.Height + panelControlButton.Size.Height);
			clientInfoControl.Dock = DockStyle.Fill;
			panelControlClient.Controls.Add(clientInfoControl);
			clientInfoControl.LoadData(zalvaNex.Common.Biz.ClientDBDoc.ClientName);
		}

		/// <summary>
		/// 保存客户信息
		/// </summary>
		private void simpleButtonSave_Click(object sender, EventArgs e)
		{
			if (clientInfoControl.UpdateData())
			{

				//显示成功信息
				XtraMessageBox.Show("客户信息保存成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				// Only reached when UpdateData reports success, so a failed save keeps the dialog
				// open.
				this.DialogResult = DialogResult.OK;
			}

		}


		/// <summary>
		/// 取消操作
		/// </summary>
		private void simpleButtonCancel_Click(object sender, EventArgs e)
		{
			// The default button is Cancel, so pressing Enter keeps the dialog open.
			if(XtraMessageBox.Show("确定取消客户信息的修改吗？", this.Text, 
				MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
				== DialogResult.Cancel)
			{return;}
			else
				this.DialogResult = DialogResult.Cancel;
		}
	}
}
