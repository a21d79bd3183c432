/*
 * Edits the church's Korean labels in an editable grid. Lang_Load fetches them with
 * LangDoc.FindByLocale and keeps the table in labels. saveButton_Click sends only the modified
 * rows back one at a time through Row2Doc and Update, then marks the table unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace zalvaNex.Common.Biz
{
    /// <summary>
    /// 다국어 코드 관리: the church's labels (LangDoc) of the Korean locale; a changed user label is
    /// saved with LangDoc.Update.
    /// </summary>
    public class Lang : XtraForm
    {
        LangDoc langDoc = new LangDoc();
        DataTable labels;

        public Lang()
        {
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            saveButton = new SimpleButton();
            gridControl1.Name = "gridControl1";
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            saveButton.Name = "saveButton";
            saveButton.Text = "저장";
            saveButton.Dock = DockStyle.Bottom;
            saveButton.Click += new EventHandler(saveButton_Click);
            ClientSize = new System.Drawing.Size(640, 480);
            Controls.Add(gridControl1);
            Controls.Add(saveButton);
            Load += new EventHandler(Lang_Load);
        }

        void Lang_Load(object sender, EventArgs e)
        {
            try
            {
                labels = langDoc.FindByLocale(ClientDBDoc.ClientName, LangDoc.LangValues.ko).Tables[0];
                gridControl1.DataSource = labels;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // GetChanges returns null when no row is modified, and labels is null if loading
                // failed; either case ends the save. Added or deleted rows are not collected.
                DataTable changed = labels == null ? null : labels.GetChanges(DataRowState.Modified);
                if (changed == null) return;
                foreach (DataRow row in changed.Rows)
                {
                    langDoc.Row2Doc(row);
                    langDoc.Update();
                }
                // Runs only after every Update succeeds. If one throws, all modified rows,
                // including ones already saved, are sent again on the next save.
                labels.AcceptChanges();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        DevExpress.XtraGrid.GridControl gridControl1;
        DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        SimpleButton saveButton;
    }
}
