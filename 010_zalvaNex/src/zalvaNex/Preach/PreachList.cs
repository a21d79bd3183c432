/*
 * Shows the signed-in user's PreachDoc rows in a read-only grid and edits one record at a time in
 * the bottom panel. The single preachDoc field is the record being edited. Double-clicking a row
 * loads it, the new button replaces it with a fresh instance, and save writes it with Create or
 * Update depending on PreachID, then reloads the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;

namespace zalvaNex.Preach
{
    /// <summary>
    /// 설교 목록: the signed-in user's sermons (PreachDoc); a new one is written below the list, a
    /// focused one is changed in place.
    /// </summary>
    public class PreachList : XtraForm
    {
        PreachDoc preachDoc = new PreachDoc();

        public PreachList()
        {
            InitializeComponent();
        }

        void LoadData()
        {
            // Rebinds the grid to the first table of the user's result. It runs on load and after
            // every save, so a newly created row appears in the list.
            gridControl1.DataSource = preachDoc.FindByUserID(ClientUserDoc.UserID).Tables[0];
        }

        void PreachList_Load(object sender, EventArgs e)
        {
            try
            {
                LoadData();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = gridView1.GetFocusedDataRow();
            // With no focused row, for example in an empty grid, the editors and preachDoc are
            // left unchanged.
            if (row == null) return;
            // Row2Doc fills the shared preachDoc from the row, so the next save goes to this
            // record.
            preachDoc.Row2Doc(row);
            subjectEdit.Text = preachDoc.Subject;
            dateEdit.Text = preachDoc.PreachDate;
            textEdit.Text = preachDoc.PreachTxt;
        }

        void newButton_Click(object sender, EventArgs e)
        {
            // A fresh instance is needed so the next save takes the Create path. Keeping the
            // loaded one would make save update that record instead.
            preachDoc = new PreachDoc();
            subjectEdit.Text = "";
            dateEdit.Text = DateTime.Today.ToString("yyyy-MM-dd");
            textEdit.Text = "";
        }

        void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                preachDoc.UserID = ClientUserDoc.UserID;
                preachDoc.Subject = subjectEdit.Text;
                preachDoc.PreachDate = dateEdit.Text;
                preachDoc.PreachTxt = textEdit.Text;
                // The memo editor holds plain text, so PreachRtf gets the same text as PreachTxt.
                preachDoc.PreachRtf = textEdit.Text;
                preachDoc.UpUserID = ClientUserDoc.UserID;
                // A PreachID of 0 means the record is not yet stored. CrUserID is set only on this
                // path, so updates keep the creator.
                if (preachDoc.PreachID == 0)
                {
                    preachDoc.CrUserID = ClientUserDoc.UserID;
                    preachDoc.Create();
                }
                else
                {
                    preachDoc.Update();
                }
                LoadData();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.editPanel = new System.Windows.Forms.Panel();
            this.subjectEdit = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit = new DevExpress.XtraEditors.TextEdit();
            this.textEdit = new DevExpress.XtraEditors.MemoEdit();
            this.newButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.editPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editPanel.Height = 220;
            this.editPanel.Controls.Add(this.subjectEdit);
            this.editPanel.Controls.Add(this.dateEdit);
            this.editPanel.Controls.Add(this.textEdit);
            this.editPanel.Controls.Add(this.newButton);
            this.editPanel.Controls.Add(this.saveButton);
            this.subjectEdit.Location = new System.Drawing.Point(8, 8);
            this.subjectEdit.Name = "subjectEdit";
            this.subjectEdit.Size = new System.Drawing.Size(300, 20);
            this.dateEdit.Location = new System.Drawing.Point(316, 8);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Size = new System.Drawing.Size(100, 20);
            this.textEdit.Location = new System.Drawing.Point(8, 34);
            this.textEdit.Name = "textEdit";
            this.textEdit.Size = new System.Drawing.Size(500, 176);
            this.newButton.Location = new System.Drawing.Point(520, 8);
            this.newButton.Name = "newButton";
            this.newButton.Text = "새 설교";
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            this.saveButton.Location = new System.Drawing.Point(520, 40);
            this.saveButton.Name = "saveButton";
            this.saveButton.Text = "저장";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            this.ClientSize = new System.Drawing.Size(640, 520);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.editPanel);
            this.Load += new System.EventHandler(this.PreachList_Load);
            this.ResumeLayout(false);
        }

        DevExpress.XtraGrid.GridControl gridControl1;
        DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        System.Windows.Forms.Panel editPanel;
        DevExpress.XtraEditors.TextEdit subjectEdit;
        DevExpress.XtraEditors.TextEdit dateEdit;
        DevExpress.XtraEditors.MemoEdit textEdit;
        DevExpress.XtraEditors.SimpleButton newButton;
        DevExpress.XtraEditors.SimpleButton saveButton;
    }
}
