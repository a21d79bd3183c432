/*
 * Another DevExpress wait form built the same way as WaitForm3, but its fonts and layout read
 * their values under a separate range of NumberTable keys. The shared StringLookup keys give it
 * the same font family and control names.
 */
namespace zalvaNex.Member.UI
{
    using ChurchMember.Support;
    using DevExpress.XtraWaitForm;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class WaitForm4 : WaitForm
    {
        private IContainer components;
        private ProgressPanel progressPanel;
        private TableLayoutPanel tableLayoutPanel;

        public WaitForm4()
        {
            this.components = IContainerHolder.Container;
            this.InitializeComponent();
            // This runs after InitializeComponent because progressPanel is null until that call.
            this.progressPanel.AutoHeight = NumberTable.GetInt(55996) != 0;
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
        }

        private void InitializeComponent()
        {
            this.progressPanel = new ProgressPanel();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            this.progressPanel.Appearance.BackColor = Color.Transparent;
            this.progressPanel.Appearance.Options.UseBackColor = NumberTable.GetInt(55808) != 0;
            this.progressPanel.AppearanceCaption.Font = new Font(StringLookup.GetString(52363), NumberTable.GetFloat(55812));
            this.progressPanel.AppearanceCaption.Options.UseFont = NumberTable.GetInt(55816) != 0;
            this.progressPanel.AppearanceDescription.Font = new Font(StringLookup.GetString(52363), NumberTable.GetFloat(55820));
            this.progressPanel.AppearanceDescription.Options.UseFont = NumberTable.GetInt(55824) != 0;
            this.progressPanel.Dock = (DockStyle)NumberTable.GetInt(55828);
            this.progressPanel.ImageHorzOffset = NumberTable.GetInt(55832);
            this.progressPanel.Location = new Point(NumberTable.GetInt(55836), NumberTable.GetInt(55840));
            this.progressPanel.Margin = new Padding(NumberTable.GetInt(55844), NumberTable.GetInt(55848), NumberTable.GetInt(55852), NumberTable.GetInt(55856));
            this.progressPanel.Name = StringLookup.GetString(52404);
            this.progressPanel.Size = new Size(NumberTable.GetInt(55860), NumberTable.GetInt(55864));
            this.progressPanel.TabIndex = NumberTable.GetInt(55868);
            this.progressPanel.Text = StringLookup.GetString(52404);
            this.tableLayoutPanel.AutoSize = NumberTable.GetInt(55872) != 0;
            this.tableLayoutPanel.AutoSizeMode = (AutoSizeMode)NumberTable.GetInt(55876);
            this.tableLayoutPanel.BackColor = Color.Transparent;
            this.tableLayoutPanel.ColumnCount = NumberTable.GetInt(55880);
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle((SizeType)NumberTable.GetInt(55884), NumberTable.GetFloat(55888)));
            this.tableLayoutPanel.Controls.Add(this.progressPanel, NumberTable.GetInt(55892), NumberTable.GetInt(55896));
            this.tableLayoutPanel.Dock = (DockStyle)NumberTable.GetInt(55900);
            this.tableLayoutPanel.Location = new Point(NumberTable.GetInt(55904), NumberTable.GetInt(55908));
            this.tableLayoutPanel.Name = StringLookup.GetString(52433);
            this.tableLayoutPanel.Padding = new Padding(NumberTable.GetInt(55912), NumberTable.GetInt(55916), NumberTable.GetInt(55920), NumberTable.GetInt(55924));
            this.tableLayoutPanel.RowCount = NumberTable.GetInt(55928);
            this.tableLayoutPanel.RowStyles.Add(new RowStyle((SizeType)NumberTable.GetInt(55932), NumberTable.GetFloat(55936)));
            this.tableLayoutPanel.Size = new Size(NumberTable.GetInt(55940), NumberTable.GetInt(55944));
            this.tableLayoutPanel.TabIndex = NumberTable.GetInt(55948);
            this.AutoScaleDimensions = new SizeF(NumberTable.GetFloat(55952), NumberTable.GetFloat(55956));
            this.AutoScaleMode = (AutoScaleMode)NumberTable.GetInt(55960);
            this.AutoSize = NumberTable.GetInt(55964) != 0;
            this.AutoSizeMode = (AutoSizeMode)NumberTable.GetInt(55968);
            this.ClientSize = new Size(NumberTable.GetInt(55972), NumberTable.GetInt(55976));
            this.Controls.Add(this.tableLayoutPanel);
            this.DoubleBuffered = NumberTable.GetInt(55980) != 0;
            this.Name = StringLookup.GetString(52468);
            this.StartPosition = (FormStartPosition)NumberTable.GetInt(55984);
            this.Text = StringLookup.GetString(52468);
            this.tableLayoutPanel.ResumeLayout(NumberTable.GetInt(55988) != 0);
            this.ResumeLayout(NumberTable.GetInt(55992) != 0);
            this.PerformLayout();
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            // The text goes to both the base form and the panel the user sees.
            this.progressPanel.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            this.progressPanel.Description = description;
        }
    }
}
