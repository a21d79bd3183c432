/*
 * Builds a DevExpress user control with a left-docked panel holding a label and a right-docked web
 * browser, all created by InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace zalvaNex.ImportExport {
    public class DataImportGroup : DevExpress.XtraEditors.XtraUserControl {
        private DevExpress.XtraEditors.PanelControl panelExport;
        private DevExpress.XtraEditors.LabelControl labelNavigation4;
        private System.Windows.Forms.WebBrowser webReport;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first: it creates the child controls and attaches
        /// groupImport_Load to the Load event.
        /// </summary>
        public DataImportGroup() {
            InitializeComponent();
        }

        private void groupImport_Load(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.RetryCancel,
                    MessageBoxIcon.Error);
            } finally {
                // Runs after the try or after the error message, so the wait cursor never stays
                // set once Load finishes.
                this.Cursor = Cursors.Default;
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.panelExport = new DevExpress.XtraEditors.PanelControl();
            this.labelNavigation4 = new DevExpress.XtraEditors.LabelControl();
            this.webReport = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.panelExport)).BeginInit();
            this.panelExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelExport
            // 
            this.panelExport.Controls.Add(this.labelNavigation4);
            this.panelExport.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelExport.Location = new System.Drawing.Point(0, 0);
            this.panelExport.Name = "panelExport";
            this.panelExport.Size = new System.Drawing.Size(350, 500);
            this.panelExport.TabIndex = 4;
            // 
            // labelNavigation4
            // 
            this.labelNavigation4.Location = new System.Drawing.Point(10, 12);
            this.labelNavigation4.Name = "labelNavigation4";
            this.labelNavigation4.Size = new System.Drawing.Size(104, 16);
            this.labelNavigation4.TabIndex = 5;
            this.labelNavigation4.Text = "By Popular Demand";
            // 
            // webReport
            // 
            this.webReport.Dock = System.Windows.Forms.DockStyle.Right;
            this.webReport.Location = new System.Drawing.Point(350, 0);
            this.webReport.MinimumSize = new System.Drawing.Size(21, 21);
            this.webReport.Name = "webReport";
            this.webReport.Size = new System.Drawing.Size(630, 500);
            this.webReport.TabIndex = 2;
            this.webReport.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // iControl3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webReport);
            this.Controls.Add(this.panelExport);
            this.Name = "iControl3";
            this.Size = new System.Drawing.Size(980, 500);
            this.Load += new System.EventHandler(this.groupImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelExport)).EndInit();
            this.panelExport.ResumeLayout(false);
            this.panelExport.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
