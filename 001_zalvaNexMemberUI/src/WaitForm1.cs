/*
 * Provides two wait forms that behave the same: each builds its designer controls, lets its
 * progress panel grow to fit its text, and copies each caption or description change into that
 * panel after the base wait form records it. Commands are passed to the base class unchanged.
 */
using System;
using System.Windows.Forms;

namespace zalvaNex.Member.UI
{
    public partial class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        #region #
        public WaitForm1()
        {
            InitializeComponent();
            // Lets the panel's height follow the length of its caption and description text.
            progressPanel1.AutoHeight = (true);
        }
        #endregion

        #region Overrides

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            // The base call runs first, so the wait form's own caption is updated before the
            // visible panel is.
            this.progressPanel1.Caption = (caption);
        }
        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            this.progressPanel1.Description = (description);
        }
        public override void ProcessCommand(Enum cmd, object arg)
        {
            // No custom commands are handled here.
            base.ProcessCommand(cmd, arg);
        }
        #endregion
    }
    public partial class WaitForm2 : DevExpress.XtraWaitForm.WaitForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        #region #
        public WaitForm2()
        {
            InitializeComponent();
            // Same height behavior as the first form.
            progressPanel1.AutoHeight = (true);
        }
        #endregion

        #region Overrides

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            this.progressPanel1.Caption = (caption);
        }
        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            this.progressPanel1.Description = (description);
        }
        public override void ProcessCommand(Enum cmd, object arg)
        {
            // Every command goes to the base class.
            base.ProcessCommand(cmd, arg);
        }
        #endregion
    }

}
