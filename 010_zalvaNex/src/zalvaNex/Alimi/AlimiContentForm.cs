/*
 * One editor screen serves four kinds of Alimi posting. The kind string given to the constructor
 * selects which rows FindByKind loads into a read-only grid, and new postings are created with
 * that kind. Save and delete both go through one AlimiDoc whose fields are set just before each
 * call. Both reload the grid afterwards, so it shows what the database now holds. Each handler
 * catches exceptions and shows the full exception text in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Alimi.Biz;

namespace zalvaNex.Alimi.UI
{
    /// <summary>
    /// One kind of Alimi content: the postings in a list, a title and text to post, delete the
    /// focused one. AlimiMsg, AlimiPreach, AlimiWeekly and AlimiContact are this screen for their kind.
    /// </summary>
    public class AlimiContentForm : XtraForm
    {
        /// <summary>
        /// Fixed for the life of the form; each subclass below passes one of the AlimiDoc Kind
        /// constants.
        /// </summary>
        readonly string kind;
        AlimiDoc alimiDoc = new AlimiDoc();

        public AlimiContentForm(string kind)
        {
            this.kind = kind;
            InitializeComponent();
        }

        void LoadData()
        {
            // Rebinds the grid to a fresh first table on each call, with the highest AlimiID at
            // the top because the query orders it that way.
            gridControl1.DataSource = alimiDoc.FindByKind(kind).Tables[0];
        }

        void AlimiContentForm_Load(object sender, EventArgs e)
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

        void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // A title of only spaces counts as empty and nothing is saved; a non-blank title
                // is stored as typed, untrimmed.
                if (titleEdit.Text.Trim().Equals("")) return;
                alimiDoc.Kind = kind;
                alimiDoc.Title = titleEdit.Text;
                alimiDoc.Contents = contentsEdit.Text;
                alimiDoc.Create();
                // The editors are cleared only after Create succeeds, so a failed insert keeps the
                // typed text for another try.
                titleEdit.Text = "";
                contentsEdit.Text = "";
                LoadData();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void deleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Null when the grid has no focused data row, for example when the list is empty.
                DataRow row = gridView1.GetFocusedDataRow();
                if (row == null) return;
                if (XtraMessageBox.Show("삭제하시겠습니까?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                // Only AlimiID is set here; Delete also matches the current church's ClientName.
                alimiDoc.AlimiID = Convert.ToInt32(row["AlimiID"]);
                alimiDoc.Delete();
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
            this.titleEdit = new DevExpress.XtraEditors.TextEdit();
            this.contentsEdit = new DevExpress.XtraEditors.MemoEdit();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.editPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editPanel.Height = 150;
            this.editPanel.Controls.Add(this.titleEdit);
            this.editPanel.Controls.Add(this.contentsEdit);
            this.editPanel.Controls.Add(this.saveButton);
            this.editPanel.Controls.Add(this.deleteButton);
            this.titleEdit.Location = new System.Drawing.Point(8, 8);
            this.titleEdit.Name = "titleEdit";
            this.titleEdit.Size = new System.Drawing.Size(400, 20);
            this.contentsEdit.Location = new System.Drawing.Point(8, 34);
            this.contentsEdit.Name = "contentsEdit";
            this.contentsEdit.Size = new System.Drawing.Size(400, 106);
            this.saveButton.Location = new System.Drawing.Point(420, 8);
            this.saveButton.Name = "saveButton";
            this.saveButton.Text = "저장";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            this.deleteButton.Location = new System.Drawing.Point(420, 40);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Text = "삭제";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.editPanel);
            this.Load += new System.EventHandler(this.AlimiContentForm_Load);
            this.ResumeLayout(false);
        }

        DevExpress.XtraGrid.GridControl gridControl1;
        DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        System.Windows.Forms.Panel editPanel;
        DevExpress.XtraEditors.TextEdit titleEdit;
        DevExpress.XtraEditors.MemoEdit contentsEdit;
        DevExpress.XtraEditors.SimpleButton saveButton;
        DevExpress.XtraEditors.SimpleButton deleteButton;
    }

    /// <summary>알림: notices to the app.</summary>
    public class AlimiMsg : AlimiContentForm { public AlimiMsg() : base(AlimiDoc.KindMsg) { } }

    /// <summary>설교: sermons for the app.</summary>
    public class AlimiPreach : AlimiContentForm { public AlimiPreach() : base(AlimiDoc.KindPreach) { } }

    /// <summary>주보: weekly bulletins for the app.</summary>
    public class AlimiWeekly : AlimiContentForm { public AlimiWeekly() : base(AlimiDoc.KindWeekly) { } }

    /// <summary>연락처: contacts for the app.</summary>
    public class AlimiContact : AlimiContentForm { public AlimiContact() : base(AlimiDoc.KindContact) { } }
}
