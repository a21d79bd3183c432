namespace zalvaNex.Common.Biz
{
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class Help : XtraForm
    {
        private IContainer components = null;
        private GroupControl groupControl1;
        private LabelControl labelControl1;
        private LinkLabel linkLabel1;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private PictureEdit pictureEdit1;
        private SimpleButton Help_Bt;
        private StyleController styleController1;

        public Help()
        {
            this.InitializeComponent();
        }

        private void Help_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void Help_ForceClick(object sender, EventArgs e)
        {
            // Sets the hand cursor on the whole form, not just the picture, when the mouse rests
            // over the picture.
            this.Cursor = Cursors.Hand;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passing the URL as FileName lets the shell open it with the default browser.
            Process process = new Process();
            process.StartInfo.FileName = "http://www.vendor.example";
            process.StartInfo.Arguments = "http://www.vendor.example";
            process.Start();
        }

        private void Help_Bt_Click(object sender, EventArgs e)
        {
            try
            {
                // The guide path depends on the startup folder. If the guide cannot be opened, the
                // exception text is shown in a message box instead of ending the program.
                System.Windows.Forms.Help.ShowHelp(this, Application.StartupPath + @"\教会客户端使用指南及技术支持.htm");
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString(), "帮助", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Each BeginInit or SuspendLayout call at the start is paired with an EndInit or
        /// ResumeLayout call at the end, so property changes apply together.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Help));
            this.pictureEdit1 = new PictureEdit();
            this.groupControl1 = new GroupControl();
            this.labelControl1 = new LabelControl();
            this.linkLabel1 = new LinkLabel();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.styleController1 = new StyleController();
            this.Help_Bt = new SimpleButton();
            this.pictureEdit1.Properties.BeginInit();
            this.groupControl1.BeginInit();
            this.groupControl1.SuspendLayout();
            this.styleController1.BeginInit();
            base.SuspendLayout();
            this.pictureEdit1.Dock = DockStyle.Top;
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
            this.pictureEdit1.Properties.Appearance.ForeColor = Color.White;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.pictureEdit1.Size = new Size(0x1b2, 0x6c);
            this.pictureEdit1.TabIndex = 8;
            this.pictureEdit1.Click += new EventHandler(this.Help_Click);
            this.pictureEdit1.MouseHover += new EventHandler(this.Help_ForceClick);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.linkLabel1);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Location = new Point(0x25, 0x93);
            this.groupControl1.LookAndFeel.SkinName = "Blue";
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(0x17b, 0x9b);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "版本信息";
            this.labelControl1.Location = new Point(0x9b, 0x1a);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0xe2, 0x2a);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "版  权  所  有：示例开发商\r\n出  品  单  位：示例开发商\r\n版权保护：《计算机软件保护条例》\r\n版本信息：v3.2.2012.11.22";
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkColor = Color.RoyalBlue;
            this.linkLabel1.Location = new Point(0x9b, 0x9a);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(0xce, 14);
            this.linkLabel1.TabIndex = 12;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "http://www.vendor.example";
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.labelControl3.Location = new Point(0x1d, 0x91);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x2c, 0x12);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "官方网站：";
            this.labelControl4.Location = new Point(0x1d, 0x5a);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(60, 0x12);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "版    权： ";
            this.labelControl5.Location = new Point(0x1d, 0x1a);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(0x7a, 0x12);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "产品名称： 教会系列客户端";
            this.Help_Bt.Location = new Point(0x12f, 0xfc);
            this.Help_Bt.Name = "Help_Bt";
            this.Help_Bt.Size = new Size(0x35, 0x17);
            this.Help_Bt.TabIndex = 12;
            this.Help_Bt.Text = "帮助(&H)";
            this.Help_Bt.Click += new EventHandler(this.Help_Bt_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1b2, 0x117);
            base.Controls.Add(this.Help_Bt);
            base.Controls.Add(this.groupControl1);
            base.Controls.Add(this.pictureEdit1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "Help";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "帮助(&H)";
            this.pictureEdit1.Properties.EndInit();
            this.groupControl1.EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.styleController1.EndInit();
            base.ResumeLayout(false);
        }
    }
}
