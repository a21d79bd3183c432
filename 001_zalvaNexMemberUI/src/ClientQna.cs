/*
 * Lists questions in a read-only grid bound to the first table that clientQnaDoc.FindByClientName
 * returns. The New button opens ClientQnaDlg blank, and a double-click opens it for the focused
 * row. After the dialog closes, the list is reloaded. Errors while loading or opening the dialog
 * appear in a message box with the full exception text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// Q&amp;A with the maker: the church's questions in a list; a new question, or the focused one,
    /// is written in ClientQnaDlg, which sends it and its attachment to the maker's service.
    /// </summary>
    public class ClientQna : XtraForm
    {
        /// <summary>
        /// One document object lasts for the form's lifetime, and every LoadData call queries
        /// through it.
        /// </summary>
        ClientQnaDoc clientQnaDoc = new ClientQnaDoc();

        public ClientQna()
        {
            InitializeComponent();
        }

        void LoadData()
        {
            gridControl1.DataSource = clientQnaDoc.FindByClientName().Tables[0];
        }

        void ClientQna_Load(object sender, EventArgs e)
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

        /// <summary>
        /// Opens the question dialog (0, 0 for a new question) and reloads the list after it.
        /// </summary>
        void OpenQnaDlg(int parentId, int id)
        {
            try
            {
                ClientQnaDlg dlg = new ClientQnaDlg();
                dlg.LoadData(parentId, id);
                dlg.ShowDialog();
                // The reload runs whatever the dialog returned, because ShowDialog's result is not
                // checked, so closing without saving also refreshes the list.
                LoadData();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void newButton_Click(object sender, EventArgs e)
        {
            OpenQnaDlg(0, 0);
        }

        void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = gridView1.GetFocusedDataRow();
            // GetFocusedDataRow gives null when no data row is focused, such as on an empty grid,
            // and then no dialog opens.
            if (row == null) return;
            // Convert.ToInt32 throws on a DBNull value, and this call sits outside OpenQnaDlg's
            // try block.
            OpenQnaDlg(Convert.ToInt32(row[Consts.FLD_ParentID]), Convert.ToInt32(row[Consts.FLD_ID]));
        }

        void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.newButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.Columns.AddVisible(Consts.FLD_Subject, "제목");
            this.gridView1.Columns.AddVisible(Consts.FLD_UserName, "작성자");
            this.gridView1.Columns.AddVisible(Consts.FLD_Createdt, "작성일");
            this.gridView1.Columns.AddVisible(Consts.FLD_Attach1Name, "첨부파일");
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Height = 36;
            this.buttonPanel.Controls.Add(this.newButton);
            this.newButton.Location = new System.Drawing.Point(8, 6);
            this.newButton.Name = "newButton";
            this.newButton.Text = "문의하기";
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.buttonPanel);
            this.Name = "ClientQna";
            this.Text = "Q&A";
            this.Load += new System.EventHandler(this.ClientQna_Load);
            this.ResumeLayout(false);
        }

        DevExpress.XtraGrid.GridControl gridControl1;
        DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        System.Windows.Forms.Panel buttonPanel;
        DevExpress.XtraEditors.SimpleButton newButton;
    }
}
