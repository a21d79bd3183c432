/*
 * A modal dialog that shows a canvas width and height in two DevExpress text editors and lets the
 * user change them. The constructor builds the controls and then seeds both editors through
 * ImageWidth and ImageHeight. Those properties keep no field of their own, so reading them after
 * the dialog closes converts whatever the editors hold at that moment. KeyPress handlers on both
 * editors drop any keystroke other than a digit or backspace. Each button closes the form through
 * its DialogResult.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace zalvaNex.ImageEditor
{
    public class CanvasResize : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtWidth;
        private DevExpress.XtraEditors.TextEdit txtHeight;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.StyleController styleController1;
        /// <summary>
        /// Container for non-visual components; styleController1 is created with it so it is
        /// registered here.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public CanvasResize (int width, int height)
        {
            // This must run first: the ImageWidth and ImageHeight setters write to txtWidth and
            // txtHeight, which are null until InitializeComponent creates them.
            InitializeComponent ();

            ImageWidth = width;
            ImageHeight = height;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            components = new System.ComponentModel.Container ();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (CanvasResize));
            label1 = new System.Windows.Forms.Label ();
            txtHeight = new DevExpress.XtraEditors.TextEdit ();
            txtWidth = new DevExpress.XtraEditors.TextEdit ();
            label2 = new System.Windows.Forms.Label ();
            btnOK = new DevExpress.XtraEditors.SimpleButton ();
            // Shared styling for both buttons, which point to it through their StyleController
            // property.
            styleController1 = new DevExpress.XtraEditors.StyleController (components);
            btnCancel = new DevExpress.XtraEditors.SimpleButton ();
            ((System.ComponentModel.ISupportInitialize)(txtHeight.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(txtWidth.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(styleController1)).BeginInit ();
            // Layout stays suspended while the controls are positioned and added, and ResumeLayout
            // at the end applies it in one pass.
            this.SuspendLayout ();
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point (0, 5);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size (100, 15);
            label1.TabIndex = 0;
            label1.Text = "Canvas Size";
            // 
            // txtHeight
            // 
            txtHeight.EditValue = "1";
            txtHeight.Location = new System.Drawing.Point (40, 25);
            txtHeight.Name = "txtHeight";
            txtHeight.Size = new System.Drawing.Size (55, 20);
            txtHeight.TabIndex = 1;
            txtHeight.EditValueChanged += new System.EventHandler (txtHeight_TextChanged);
            txtHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler (txtHeight_KeyPress);
            // 
            // txtWidth
            // 
            txtWidth.EditValue = "1";
            txtWidth.Location = new System.Drawing.Point (112, 25);
            txtWidth.Name = "txtWidth";
            txtWidth.Properties.DisplayFormat.FormatString = "1";
            txtWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtWidth.Properties.EditFormat.FormatString = "1";
            txtWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtWidth.Size = new System.Drawing.Size (55, 20);
            txtWidth.TabIndex = 2;
            txtWidth.EditValueChanged += new System.EventHandler (txtWidth_TextChanged);
            txtWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler (txtWidth_KeyPress);
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point (0, 30);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size (40, 15);
            label2.TabIndex = 3;
            label2.Text = "Height";
            // 
            // btnOK
            // 
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.Location = new System.Drawing.Point (0, 56);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size (75, 23);
            btnOK.StyleController = styleController1;
            btnOK.TabIndex = 4;
            btnOK.Text = "&Close";
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point (80, 56);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size (75, 23);
            btnCancel.StyleController = styleController1;
            btnCancel.TabIndex = 5;
            btnCancel.Text = "&Cancel";
            // 
            // CanvasResize
            // 
            AutoScaleBaseSize = new System.Drawing.Size (5, 13);
            ClientSize = new System.Drawing.Size (171, 84);
            this.Controls.Add (txtWidth);
            this.Controls.Add (label2);
            this.Controls.Add (label1);
            this.Controls.Add (txtHeight);
            this.Controls.Add (btnOK);
            this.Controls.Add (btnCancel);
            // The form icon is read from this form's resource file by the key "$this.Icon".
            this.Icon = ((System.Drawing.Icon)(resources.GetObject ("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CanvasResize";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Canvas Resize";
            ((System.ComponentModel.ISupportInitialize)(txtHeight.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(txtWidth.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(styleController1)).EndInit ();
            this.ResumeLayout (false);
        }
		#endregion

        private void CanvasResize_Paint (object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        /// <summary>
        /// Filters typed characters before the editor sees them, and setting e.Handled discards the
        /// key.
        /// </summary>
        private void txtWidth_KeyPress (object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (Convert.ToString (ImageWidth) == "") {
                e.Handled = true;
                return;
            }
            // Only digits and backspace (character code 8) get through, so with Width 800, typing
            // 5 gives "8005" and typing x is ignored.
            if (!char.IsDigit (e.KeyChar) && e.KeyChar != 8) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter as txtWidth_KeyPress, applied to the height editor.
        /// </summary>
        private void txtHeight_KeyPress (object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (Convert.ToString (ImageHeight) == "") {
                e.Handled = true;
                return;
            }
            if (!char.IsDigit (e.KeyChar) && e.KeyChar != 8) {
                e.Handled = true;
            }
        }

        private void txtHeight_TextChanged (object sender, System.EventArgs e)
        {
        }

        private void txtWidth_TextChanged (object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Width lives only in txtWidth.EditValue. The setter stores a boxed int, replacing the
        /// initial string "1", while the user's edits store text.
        /// </summary>
        public int ImageWidth {
            get {
                // Convert.ToInt32 accepts either form, so "8005" becomes 8005 and null becomes 0.
                // An empty or non-numeric string throws FormatException, and digits beyond the
                // Int32 range throw OverflowException.
                return Convert.ToInt32 (txtWidth.EditValue);
            }
            set {
                txtWidth.EditValue = value;
            }
        }

        /// <summary>
        /// Mirrors ImageWidth for txtHeight, with the same conversion rules on read.
        /// </summary>
        public int ImageHeight {
            get {
                return Convert.ToInt32 (txtHeight.EditValue);
            }
            set {
                txtHeight.EditValue = value;
            }
        }
    }
}
