/*
 * A DevExpress wait form that shows a ProgressPanel inside a TableLayoutPanel, reading every
 * layout, font and text setting at runtime from NumberTable and StringLookup by integer key.
 * Caption and description changes go to the base form and are copied onto the panel.
 */
namespace zalvaNex.Member.UI
{
    using ChurchMember.Support;
    using DevExpress.XtraWaitForm;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class WaitForm3 : WaitForm
    {
        private IContainer components;
        private ProgressPanel progressPanel;
        private TableLayoutPanel tableLayoutPanel;

        public WaitForm3()
        {
            this.components = IContainerHolder.Container;
            this.InitializeComponent();
            // This must follow InitializeComponent, which is what creates progressPanel.
            this.progressPanel.AutoHeight = NumberTable.GetInt(55800) != 0;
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
            this.progressPanel.Appearance.Options.UseBackColor = NumberTable.GetInt(55612) != 0;
            this.progressPanel.AppearanceCaption.Font = new Font(StringLookup.GetString(52363), NumberTable.GetFloat(55616));
            this.progressPanel.AppearanceCaption.Options.UseFont = NumberTable.GetInt(55620) != 0;
            this.progressPanel.AppearanceDescription.Font = new Font(StringLookup.GetString(52363), NumberTable.GetFloat(55624));
            this.progressPanel.AppearanceDescription.Options.UseFont = NumberTable.GetInt(55628) != 0;
            this.progressPanel.Dock = (DockStyle)NumberTable.GetInt(55632);
            this.progressPanel.ImageHorzOffset = NumberTable.GetInt(55636);
            this.progressPanel.Location = new Point(NumberTable.GetInt(55640), NumberTable.GetInt(55644));
            this.progressPanel.Margin = new Padding(NumberTable.GetInt(55648), NumberTable.GetInt(55652), NumberTable.GetInt(55656), NumberTable.GetInt(55660));
            this.progressPanel.Name = StringLookup.GetString(52404);
            this.progressPanel.Size = new Size(NumberTable.GetInt(55664), NumberTable.GetInt(55668));
            this.progressPanel.TabIndex = NumberTable.GetInt(55672);
            this.progressPanel.Text = StringLookup.GetString(52404);
            this.tableLayoutPanel.AutoSize = NumberTable.GetInt(55676) != 0;
            this.tableLayoutPanel.AutoSizeMode = (AutoSizeMode)NumberTable.GetInt(55680);
            this.tableLayoutPanel.BackColor = Color.Transparent;
            this.tableLayoutPanel.ColumnCount = NumberTable.GetInt(55684);
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle((SizeType)NumberTable.GetInt(55688), NumberTable.GetFloat(55692)));
            this.tableLayoutPanel.Controls.Add(this.progressPanel, NumberTable.GetInt(55696), NumberTable.GetInt(55700));
            this.tableLayoutPanel.Dock = (DockStyle)NumberTable.GetInt(55704);
            this.tableLayoutPanel.Location = new Point(NumberTable.GetInt(55708), NumberTable.GetInt(55712));
            this.tableLayoutPanel.Name = StringLookup.GetString(52433);
            this.tableLayoutPanel.Padding = new Padding(NumberTable.GetInt(55716), NumberTable.GetInt(55720), NumberTable.GetInt(55724), NumberTable.GetInt(55728));
            this.tableLayoutPanel.RowCount = NumberTable.GetInt(55732);
            this.tableLayoutPanel.RowStyles.Add(new RowStyle((SizeType)NumberTable.GetInt(55736), NumberTable.GetFloat(55740)));
            this.tableLayoutPanel.Size = new Size(NumberTable.GetInt(55744), NumberTable.GetInt(55748));
            this.tableLayoutPanel.TabIndex = NumberTable.GetInt(55752);
            this.AutoScaleDimensions = new SizeF(NumberTable.GetFloat(55756), NumberTable.GetFloat(55760));
            this.AutoScaleMode = (AutoScaleMode)NumberTable.GetInt(55764);
            this.AutoSize = NumberTable.GetInt(55768) != 0;
            this.AutoSizeMode = (AutoSizeMode)NumberTable.GetInt(55772);
            this.ClientSize = new Size(NumberTable.GetInt(55776), NumberTable.GetInt(55780));
            this.Controls.Add(this.tableLayoutPanel);
            this.DoubleBuffered = NumberTable.GetInt(55784) != 0;
            this.Name = StringLookup.GetString(52468);
            this.StartPosition = (FormStartPosition)NumberTable.GetInt(55788);
            this.Text = StringLookup.GetString(52468);
            this.tableLayoutPanel.ResumeLayout(NumberTable.GetInt(55792) != 0);
            this.ResumeLayout(NumberTable.GetInt(55796) != 0);
            this.PerformLayout();
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            // Without this copy the visible panel would keep showing its old caption.
            this.progressPanel.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            this.progressPanel.Description = description;
        }
    }
}
