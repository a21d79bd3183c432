namespace zalvaNex.Manager
{
    partial class ClientInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 客户信息
        /// </summary>
        private ClientInfoControl clientInfoControl;
        private DevExpress.XtraEditors.PanelControl panelControlClient;
        private DevExpress.XtraEditors.PanelControl panelControlButton;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControlClient = new DevExpress.XtraEditors.PanelControl();
            this.panelControlButton = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlClient)).BeginInit();
            this.panelControlClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButton)).BeginInit();
            this.panelControlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlClient
            // 
            this.panelControlClient.Controls.Add(this.panelControlButton);
            this.panelControlClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlClient.Location = new System.Drawing.Point(0, 0);
            this.panelControlClient.Name = "panelControlClient";
            this.panelControlClient.Size = new System.Drawing.Size(278, 271);
            this.panelControlClient.TabIndex = 0;
            // 
            // panelControlButton
            // 
            this.panelControlButton.Controls.Add(this.simpleButtonCancel);
            this.panelControlButton.Controls.Add(this.simpleButtonSave);
            this.panelControlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlButton.Location = new System.Drawing.Point(2, 233);
            this.panelControlButton.Name = "panelControlButton";
            this.panelControlButton.Size = new System.Drawing.Size(274, 36);
            this.panelControlButton.TabIndex = 0;
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButtonCancel.Location = new System.Drawing.Point(156, 2);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(116, 32);
            this.simpleButtonCancel.TabIndex = 1;
            this.simpleButtonCancel.Text = "取消(&C)";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonSave
            // 
            this.simpleButtonSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButtonSave.Location = new System.Drawing.Point(2, 2);
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Size = new System.Drawing.Size(116, 32);
            this.simpleButtonSave.TabIndex = 0;
            this.simpleButtonSave.Text = "保存(&S)";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // ClientInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(278, 271);
            this.Controls.Add(this.panelControlClient);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ClientInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "客户信息";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlClient)).EndInit();
            this.panelControlClient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButton)).EndInit();
            this.panelControlButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
