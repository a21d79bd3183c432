/*
 * Four small Alimi dialogs are built in code, without a designer. AlimiMember lists only the
 * members flagged IsAlimi, and AlimiPdf opens a file kept in the program folder. AlimiConfigDlg
 * and AlimiAppUrl read their settings through ConfigDoc when they load. They write them back with
 * ConfigDoc.Save when the save button is pressed and close with DialogResult.OK on success. Load
 * and save errors are shown in a message box, and the dialog stays open.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;

namespace zalvaNex.Alimi.UI
{
    /// <summary>
    /// 알리미 교인: the members shown in the app (IsAlimi), as the member list marks them.
    /// </summary>
    public class AlimiMember : XtraForm
    {
        MemberDoc memberDoc = new MemberDoc();

        public AlimiMember()
        {
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            ClientSize = new System.Drawing.Size(640, 480);
            Controls.Add(gridControl1);
            Load += new EventHandler(AlimiMember_Load);
        }

        void AlimiMember_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable members = memberDoc.FindByAll().Tables[0];
                // Clone copies only the columns, giving an empty table with the same schema into
                // which the matching rows are imported.
                DataTable shown = members.Clone();
                foreach (DataRow row in members.Rows)
                    if (!row.IsNull("IsAlimi") && Convert.ToBoolean(row["IsAlimi"])) shown.ImportRow(row);
                gridControl1.DataSource = shown;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        DevExpress.XtraGrid.GridControl gridControl1;
        DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }

    /// <summary>
    /// Shows a PDF that ships beside the program (FileName), opened with the desktop's PDF viewer.
    /// </summary>
    public class AlimiPdf : XtraForm
    {
        /// <summary>
        /// A file name relative to the program folder. Set it before the form loads, because the
        /// label reads it then. Under Path.Combine a rooted path replaces the folder, and an empty
        /// name leaves just the folder.
        /// </summary>
        public string FileName = "";

        public AlimiPdf()
        {
            pathLabel = new LabelControl();
            openButton = new SimpleButton();
            pathLabel.Location = new System.Drawing.Point(12, 15);
            openButton.Location = new System.Drawing.Point(12, 45);
            openButton.Text = "열기";
            openButton.Click += new EventHandler(openButton_Click);
            ClientSize = new System.Drawing.Size(420, 85);
            Controls.Add(pathLabel);
            Controls.Add(openButton);
            StartPosition = FormStartPosition.CenterParent;
            // Read at load time rather than in the constructor, so a FileName set after
            // construction is the one shown.
            Load += delegate { pathLabel.Text = FilePath(); };
        }

        string FilePath()
        {
            return Path.Combine(Application.StartupPath, FileName);
        }

        void openButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts the combined path with Process.Start; any failure, such as a missing
                // file, is shown by its message only.
                Process.Start(FilePath());
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        LabelControl pathLabel;
        SimpleButton openButton;
    }

    /// <summary>
    /// 알리미 설정: the Alimi options of zalvaNex.Common.Biz.ConfigDoc.ConfigNames, each saved as "1" or "0".
    /// </summary>
    public class AlimiConfigDlg : XtraForm
    {
        /// <summary>
        /// names, captions and checks are parallel arrays: index i is one setting, its caption and
        /// its check box, so names and captions must keep the same length and order.
        /// </summary>
        static readonly string[] names = { zalvaNex.Common.Biz.ConfigDoc.ConfigNames.AlimiMenu, zalvaNex.Common.Biz.ConfigDoc.ConfigNames.UseAlimiPhone, zalvaNex.Common.Biz.ConfigDoc.ConfigNames.AlimiFamilyHolder,
            zalvaNex.Common.Biz.ConfigDoc.ConfigNames.AlimiSpouse, zalvaNex.Common.Biz.ConfigDoc.ConfigNames.AlimiChildren, zalvaNex.Common.Biz.ConfigDoc.ConfigNames.AlimiGroups };
        static readonly string[] captions = { "알리미 메뉴", "알리미 전화", "가장", "배우자", "자녀", "그룹" };
        CheckEdit[] checks = new CheckEdit[names.Length];
        zalvaNex.Common.Biz.ConfigDoc configDoc = new zalvaNex.Common.Biz.ConfigDoc();

        public AlimiConfigDlg()
        {
            for (int i = 0; i < names.Length; i++)
            {
                checks[i] = new CheckEdit();
                checks[i].Name = names[i];
                checks[i].Text = captions[i];
                // Check boxes stack 26 pixels apart. With the six names the save button lands at y
                // = 12 + 6 × 26 = 168, and the client height is 50 + 156 = 206.
                checks[i].Location = new System.Drawing.Point(12, 12 + i * 26);
                checks[i].Width = 200;
                Controls.Add(checks[i]);
            }
            SimpleButton okButton = new SimpleButton();
            okButton.Name = "okButton";
            okButton.Text = "저장";
            okButton.Location = new System.Drawing.Point(12, 12 + names.Length * 26);
            okButton.Click += new EventHandler(okButton_Click);
            Controls.Add(okButton);
            ClientSize = new System.Drawing.Size(240, 50 + names.Length * 26);
            StartPosition = FormStartPosition.CenterParent;
            Text = "알리미 설정";
            Load += new EventHandler(AlimiConfigDlg_Load);
        }

        void AlimiConfigDlg_Load(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = configDoc.FindByAll();
                // Only a stored value of exactly "1" checks a box; "0" or any other value leaves
                // it unchecked.
                for (int i = 0; i < names.Length; i++) checks[i].Checked = configDoc.GetConfigValue(ds, names[i]).Equals("1");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void okButton_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < names.Length; i++)
                {
                    // The one configDoc is reused, and each setting is written by its own Save. If
                    // a Save throws, the settings before it stay saved and the dialog stays open.
                    configDoc.ConfigName = names[i];
                    configDoc.ConfigValue = checks[i].Checked ? "1" : "0";
                    configDoc.Save();
                }
                // Setting DialogResult closes a form shown with ShowDialog.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    /// <summary>
    /// 앱 주소: the address where members get the Alimi app, kept as the AlimiAppUrl setting.
    /// </summary>
    public class AlimiAppUrl : XtraForm
    {
        /// <summary>
        /// The settings key shared by the load delegate and the save handler.
        /// </summary>
        const string configName = "AlimiAppUrl";
        zalvaNex.Common.Biz.ConfigDoc configDoc = new zalvaNex.Common.Biz.ConfigDoc();
        TextEdit urlEdit = new TextEdit();

        public AlimiAppUrl()
        {
            urlEdit.Name = "urlEdit";
            urlEdit.Location = new System.Drawing.Point(12, 12);
            urlEdit.Width = 360;
            SimpleButton okButton = new SimpleButton();
            okButton.Name = "okButton";
            okButton.Text = "저장";
            okButton.Location = new System.Drawing.Point(12, 42);
            okButton.Click += new EventHandler(okButton_Click);
            Controls.Add(urlEdit);
            Controls.Add(okButton);
            ClientSize = new System.Drawing.Size(390, 80);
            StartPosition = FormStartPosition.CenterParent;
            Text = "앱 주소";
            Load += delegate
            {
                try { urlEdit.Text = configDoc.GetConfigValue(configDoc.FindByAll(), configName); }
                catch (Exception ex) { XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            };
        }

        void okButton_Click(object sender, EventArgs e)
        {
            try
            {
                configDoc.ConfigName = configName;
                // The text is saved as typed, without trimming or any check of its form.
                configDoc.ConfigValue = urlEdit.Text;
                configDoc.Save();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
