/*
 * A dialog that takes five text entries and saves them through a StampDoc built from the client
 * name and a report name. The constructor creates the controls and the document, and Load calls
 * LoadData. The save button copies each trimmed box into the matching Stamp property, calls Save
 * and then sets DialogResult to OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Codec;

namespace zalvaNex.Common.Biz
{
    public partial class Stamp : DevExpress.XtraEditors.XtraForm
    {
        public StampDoc stampDoc;

        private DataSet dataSet;
        private Panel pnlStamp1;
        private TextBox txtStamp1;
        private Panel pnlStamp2;
        private TextBox txtStamp2;
        private Panel pnlStamp4;
        private TextBox txtStamp4;
        private Panel pnlStamp3;
        private TextBox txtStamp3;
        private Panel pnlStamp5;
        private TextBox txtStamp5;
        private SimpleButton btnSave;
        private IContainer components = null;

        public Stamp(string reportName)
        {
            InitializeComponent();
            stampDoc = new StampDoc(ClientDBDoc.ClientName, reportName);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Leading and trailing spaces are dropped before storing, so a box holding only
                // spaces stores an empty string.
                stampDoc.Stamp1=txtStamp1.Text.Trim();
                stampDoc.Stamp2=txtStamp2.Text.Trim();
                stampDoc.Stamp3=txtStamp3.Text.Trim();
                stampDoc.Stamp4=txtStamp4.Text.Trim();
                stampDoc.Stamp5=txtStamp5.Text.Trim();

                stampDoc.Save();

                // Reached only when Save does not throw; on an exception the full error text is
                // shown and the dialog stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and on failure, so the wait cursor never stays set.
                this.Cursor = Cursors.Default;
            }
        }

        private void Stamp_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void InitializeComponent()
        {
            this.pnlStamp1 = new Panel();
            this.txtStamp1 = new TextBox();
            this.pnlStamp2 = new Panel();
            this.txtStamp2 = new TextBox();
            this.pnlStamp4 = new Panel();
            this.txtStamp4 = new TextBox();
            this.pnlStamp3 = new Panel();
            this.txtStamp3 = new TextBox();
            this.pnlStamp5 = new Panel();
            this.txtStamp5 = new TextBox();
            this.btnSave = new SimpleButton();
            this.pnlStamp1.SuspendLayout();
            this.pnlStamp2.SuspendLayout();
            this.pnlStamp4.SuspendLayout();
            this.pnlStamp3.SuspendLayout();
            this.pnlStamp5.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlStamp1
            // 
            this.pnlStamp1.BorderStyle = (BorderStyle)ResourceData.ReadInt(8640);
            this.pnlStamp1.Controls.Add(this.txtStamp1);
            this.pnlStamp1.Location = new Point(ResourceData.ReadInt(8644), ResourceData.ReadInt(8648));
            this.pnlStamp1.Name = StringPool.GetString(61804);
            this.pnlStamp1.Size = new Size(ResourceData.ReadInt(8652), ResourceData.ReadInt(8656));
            this.pnlStamp1.TabIndex = ResourceData.ReadInt(8660);
            // 
            // txtStamp1
            // 
            this.txtStamp1.BorderStyle = (BorderStyle)ResourceData.ReadInt(8664);
            this.txtStamp1.Location = new Point(ResourceData.ReadInt(8668), ResourceData.ReadInt(8672));
            this.txtStamp1.Name = StringPool.GetString(61976);
            this.txtStamp1.Size = new Size(ResourceData.ReadInt(8676), ResourceData.ReadInt(8680));
            this.txtStamp1.TabIndex = ResourceData.ReadInt(8684);
            this.txtStamp1.TextAlign = (HorizontalAlignment)ResourceData.ReadInt(8688);
            // 
            // pnlStamp2
            // 
            this.pnlStamp2.BorderStyle = (BorderStyle)ResourceData.ReadInt(8692);
            this.pnlStamp2.Controls.Add(this.txtStamp2);
            this.pnlStamp2.Location = new Point(ResourceData.ReadInt(8696), ResourceData.ReadInt(8700));
            this.pnlStamp2.Name = StringPool.GetString(247);
            this.pnlStamp2.Size = new Size(ResourceData.ReadInt(8704), ResourceData.ReadInt(8708));
            this.pnlStamp2.TabIndex = ResourceData.ReadInt(8712);
            // 
            // txtStamp2
            // 
            this.txtStamp2.BorderStyle = (BorderStyle)ResourceData.ReadInt(8716);
            this.txtStamp2.Location = new Point(ResourceData.ReadInt(8720), ResourceData.ReadInt(8724));
            this.txtStamp2.Name = StringPool.GetString(61997);
            this.txtStamp2.Size = new Size(ResourceData.ReadInt(8728), ResourceData.ReadInt(8732));
            this.txtStamp2.TabIndex = ResourceData.ReadInt(8736);
            this.txtStamp2.TextAlign = (HorizontalAlignment)ResourceData.ReadInt(8740);
            // 
            // pnlStamp4
            // 
            this.pnlStamp4.BorderStyle = (BorderStyle)ResourceData.ReadInt(8744);
            this.pnlStamp4.Controls.Add(this.txtStamp4);
            this.pnlStamp4.Location = new Point(ResourceData.ReadInt(8748), ResourceData.ReadInt(8752));
            this.pnlStamp4.Name = StringPool.GetString(62018);
            this.pnlStamp4.Size = new Size(ResourceData.ReadInt(8756), ResourceData.ReadInt(8760));
            this.pnlStamp4.TabIndex = ResourceData.ReadInt(8764);
            // 
            // txtStamp4
            // 
            this.txtStamp4.BorderStyle = (BorderStyle)ResourceData.ReadInt(8768);
            this.txtStamp4.Location = new Point(ResourceData.ReadInt(8772), ResourceData.ReadInt(8776));
            this.txtStamp4.Name = StringPool.GetString(62031);
            this.txtStamp4.Size = new Size(ResourceData.ReadInt(8780), ResourceData.ReadInt(8784));
            this.txtStamp4.TabIndex = ResourceData.ReadInt(8788);
            this.txtStamp4.TextAlign = (HorizontalAlignment)ResourceData.ReadInt(8792);
            // 
            // pnlStamp3
            // 
            this.pnlStamp3.BorderStyle = (BorderStyle)ResourceData.ReadInt(8796);
            this.pnlStamp3.Controls.Add(this.txtStamp3);
            this.pnlStamp3.Location = new Point(ResourceData.ReadInt(8800), ResourceData.ReadInt(8804));
            this.pnlStamp3.Name = StringPool.GetString(62052);
            this.pnlStamp3.Size = new Size(ResourceData.ReadInt(8808), ResourceData.ReadInt(8812));
            this.pnlStamp3.TabIndex = ResourceData.ReadInt(8816);
            // 
            // txtStamp3
            // 
            this.txtStamp3.BorderStyle = (BorderStyle)ResourceData.ReadInt(8820);
            this.txtStamp3.Location = new Point(ResourceData.ReadInt(8824), ResourceData.ReadInt(8828));
            this.txtStamp3.Name = StringPool.GetString(62065);
            this.txtStamp3.Size = new Size(ResourceData.ReadInt(8832), ResourceData.ReadInt(8836));
            this.txtStamp3.TabIndex = ResourceData.ReadInt(8840);
            this.txtStamp3.TextAlign = (HorizontalAlignment)ResourceData.ReadInt(8844);
            // 
            // pnlStamp5
            // 
            this.pnlStamp5.BorderStyle = (BorderStyle)ResourceData.ReadInt(8848);
            this.pnlStamp5.Controls.Add(this.txtStamp5);
            this.pnlStamp5.Location = new Point(ResourceData.ReadInt(8852), ResourceData.ReadInt(8856));
            this.pnlStamp5.Name = StringPool.GetString(62086);
            this.pnlStamp5.Size = new Size(ResourceData.ReadInt(8860), ResourceData.ReadInt(8864));
            this.pnlStamp5.TabIndex = ResourceData.ReadInt(8868);
            // 
            // txtStamp5
            // 
            this.txtStamp5.BorderStyle = (BorderStyle)ResourceData.ReadInt(8872);
            this.txtStamp5.Location = new Point(ResourceData.ReadInt(8876), ResourceData.ReadInt(8880));
            this.txtStamp5.Name = StringPool.GetString(62099);
            this.txtStamp5.Size = new Size(ResourceData.ReadInt(8884), ResourceData.ReadInt(8888));
            this.txtStamp5.TabIndex = ResourceData.ReadInt(8892);
            this.txtStamp5.TextAlign = (HorizontalAlignment)ResourceData.ReadInt(8896);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(ResourceData.ReadInt(8900), ResourceData.ReadInt(8904));
            this.btnSave.Name = StringPool.GetString(62120);
            this.btnSave.Size = new Size(ResourceData.ReadInt(8908), ResourceData.ReadInt(8912));
            this.btnSave.TabIndex = ResourceData.ReadInt(8916);
            this.btnSave.Text = StringPool.GetString(60841);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // Stamp
            // 
            this.AutoScaleDimensions = new SizeF(ResourceData.ReadFloat(8920), ResourceData.ReadFloat(8924));
            this.AutoScaleMode = (AutoScaleMode)ResourceData.ReadInt(8928);
            this.ClientSize = new Size(ResourceData.ReadInt(8932), ResourceData.ReadInt(8936));
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pnlStamp5);
            this.Controls.Add(this.pnlStamp4);
            this.Controls.Add(this.pnlStamp3);
            this.Controls.Add(this.pnlStamp2);
            this.Controls.Add(this.pnlStamp1);
            this.FormBorderStyle = (FormBorderStyle)ResourceData.ReadInt(8940);
            this.Name = StringPool.GetString(62131);
            this.StartPosition = (FormStartPosition)ResourceData.ReadInt(8944);
            this.Text = StringPool.GetString(62142);
            this.Load += new EventHandler(this.Stamp_Load);
            this.pnlStamp1.ResumeLayout(ResourceData.ReadInt(8948) != 0);
            this.pnlStamp1.PerformLayout();
            this.pnlStamp2.ResumeLayout(ResourceData.ReadInt(8952) != 0);
            this.pnlStamp2.PerformLayout();
            this.pnlStamp4.ResumeLayout(ResourceData.ReadInt(8956) != 0);
            this.pnlStamp4.PerformLayout();
            this.pnlStamp3.ResumeLayout(ResourceData.ReadInt(8960) != 0);
            this.pnlStamp3.PerformLayout();
            this.pnlStamp5.ResumeLayout(ResourceData.ReadInt(8964) != 0);
            this.pnlStamp5.PerformLayout();
            this.ResumeLayout(ResourceData.ReadInt(8968) != 0);
        }
    }
}
