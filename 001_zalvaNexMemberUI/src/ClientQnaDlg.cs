/*
 * Shows a dialog where a client user writes or views a question record held in a ClientQnaDoc,
 * with one optional attachment. A caller either opens it for a new question, prefilled from
 * ClientUserDoc, or first calls LoadData to show an existing record. A loaded record becomes
 * read-only unless its client name matches the current user's. The OK handler copies the fields
 * into the shared clientQnaDoc, creates or updates the record, uploads a newly picked local file
 * and saves again. The attachment buttons browse for, download or clear that file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using DevExpress.XtraEditors;
using System.Diagnostics;

namespace zalvaNex.Member.UI
{
    public class ClientQnaDlg : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.ButtonEdit ReplyAttachButtonEdit;
        private DevExpress.XtraEditors.TextEdit SubjectTextEdit;
        private DevExpress.XtraEditors.TextEdit EmailTextEdit;
        private DevExpress.XtraEditors.TextEdit MobilePhoneTextEdit;
        private DevExpress.XtraEditors.TextEdit UserNameTextEdit;
        private DevExpress.XtraEditors.MemoEdit QuestionMemoEdit;
        private DevExpress.XtraEditors.LabelControl attachLabel;
        private DevExpress.XtraEditors.LabelControl subjectLabel;
        private DevExpress.XtraEditors.LabelControl emailLabel;
        private DevExpress.XtraEditors.LabelControl phoneLabel;
        private DevExpress.XtraEditors.LabelControl userNameLabel;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.FolderBrowserDialog folderDlg;
        private DevExpress.XtraEditors.LabelControl questionLabel;

        /// <summary>
        /// Shared by every handler: LoadData reads into it, SetDataBinding displays it, the OK
        /// handler writes and saves it, and the attachment buttons read or clear its Attach1Name
        /// and Attach1Url.
        /// </summary>
        public ClientQnaDoc clientQnaDoc = new ClientQnaDoc();

        /// <summary>
        /// Stored on the record only when the OK handler creates a new one; updates leave the
        /// record's parent unchanged.
        /// </summary>
        public int ParentID = 0;
        public int ID = 0;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The contact fields start with the signed-in user's details, so a new question needs no
        /// typing there; SetDataBinding overwrites them when an existing record is loaded.
        /// </summary>
        public ClientQnaDlg()
        {
            InitializeComponent();

            this.EmailTextEdit.Text = ClientUserDoc.Email;
            this.MobilePhoneTextEdit.Text = ClientUserDoc.MobilePhone;
            this.UserNameTextEdit.Text = ClientUserDoc.UserName;
        }

        /// <summary>
        /// Call before showing the dialog to edit or view a record. With id 0 the form keeps the
        /// constructor's defaults, because SetDataBinding fills fields only for a positive ID.
        /// </summary>
        public void LoadData(int parentId, int id)
        {
            ParentID = parentId;
            ID = id;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataRow dr = clientQnaDoc.FindByID(id);
                SetDataBinding();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Displays whatever clientQnaDoc holds after FindByID; when nothing was loaded (ID 0) it
        /// only resets the cursor.
        /// </summary>
        void SetDataBinding()
        {
            try
            {
                if (ID > 0)
                {
                    // Editing is allowed only for the client that owns the record; any other
                    // client sees the same fields locked.
                    bool isReadOnly = clientQnaDoc.ClientName.Equals(ClientUserDoc.ClientName) == false;
                    SubjectTextEdit.ReadOnly = isReadOnly;
                    EmailTextEdit.ReadOnly = isReadOnly;
                    MobilePhoneTextEdit.ReadOnly = isReadOnly;
                    UserNameTextEdit.ReadOnly = isReadOnly;
                    QuestionMemoEdit.ReadOnly = isReadOnly;
                    ReplyAttachButtonEdit.ReadOnly = isReadOnly;

                    SubjectTextEdit.Text = clientQnaDoc.Subject;
                    EmailTextEdit.Text = clientQnaDoc.Email;
                    MobilePhoneTextEdit.Text = clientQnaDoc.Phone;
                    UserNameTextEdit.Text = clientQnaDoc.UserName;
                    // The stored comment keeps line breaks as '^', so "a^b" is shown on two lines.
                    QuestionMemoEdit.Text = clientQnaDoc.Comment.Replace(@"^", Environment.NewLine);
                    ReplyAttachButtonEdit.Text = clientQnaDoc.Attach1Name;
                    // Download (index 1) is enabled only when there is an attachment, and clear
                    // (index 2) only when there is none.
                    this.ReplyAttachButtonEdit.Properties.Buttons[1].Enabled = String.IsNullOrEmpty(ReplyAttachButtonEdit.Text) ? false : true;
                    this.ReplyAttachButtonEdit.Properties.Buttons[2].Enabled = String.IsNullOrEmpty(ReplyAttachButtonEdit.Text) ? true : false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void okBarButton_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // An empty subject returns before DialogResult is touched, so the dialog stays
                    // open for correction.
                    if (String.IsNullOrEmpty(SubjectTextEdit.Text))
                    {
                        XtraMessageBox.Show("문의 주제를 넣어 주시기 바랍니다.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        SubjectTextEdit.Focus();
                        return;
                    }

                    clientQnaDoc.Subject = this.SubjectTextEdit.Text;
                    clientQnaDoc.Email = this.EmailTextEdit.Text;
                    clientQnaDoc.Phone = this.MobilePhoneTextEdit.Text;
                    clientQnaDoc.UserName = this.UserNameTextEdit.Text;
                    clientQnaDoc.Comment = this.QuestionMemoEdit.Text;

                    // A positive ID means the record already exists and is updated in place;
                    // otherwise it is created under ParentID for the current user.
                    if (clientQnaDoc.ID > 0)
                        clientQnaDoc.Update();
                    else
                    {
                        clientQnaDoc.ParentID = ParentID;
                        clientQnaDoc.UserId = ClientUserDoc.UserID;
                        clientQnaDoc.Create();
                    }
                    DataRow dr = clientQnaDoc.FindByID(clientQnaDoc.ID);

                    // 전송파일변경 및 파일이 사라진 경우 체크
                    if (System.IO.File.Exists(this.ReplyAttachButtonEdit.Text))
                    {
                        // The uploaded copy is named from the record ID plus the original
                        // extension; for ID 42 and C:\docs\report.pdf it is uploaded as 42.pdf
                        // while Attach1Name keeps report.pdf. This runs after the save above,
                        // which is why the record is saved a second time below to store the
                        // attachment fields.
                        string extension = Path.GetExtension(this.ReplyAttachButtonEdit.Text);

                        clientQnaDoc.Attach1Name = Path.GetFileName(this.ReplyAttachButtonEdit.Text);
                        clientQnaDoc.Attach1Url = clientQnaDoc.UploadQnaAttach(ClientDBDoc.ClientName, string.Format("{0}{1}", clientQnaDoc.ID, extension), System.IO.File.ReadAllBytes(this.ReplyAttachButtonEdit.Text));
                    }
                    else if (String.IsNullOrEmpty(ReplyAttachButtonEdit.Text))
                    {
                        // A cleared box drops the stored attachment. Text that is neither empty
                        // nor an existing local file, such as a name loaded from the record, falls
                        // through and keeps the current attachment.
                        clientQnaDoc.Attach1Name = "";
                        clientQnaDoc.Attach1Url = "";
                    }

                    // Setting DialogResult to OK closes the dialog when it is shown modally.
                    clientQnaDoc.Update();
                    DialogResult = DialogResult.OK;
                }
                catch (Exception dlg)
                {
                    XtraMessageBox.Show(dlg.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
                // If the save failed, the error has already been shown and the dialog then closes
                // with Cancel.
                if (this.DialogResult != DialogResult.OK)
                    this.DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Button indexes follow the order in InitializeComponent: 0 browses for a file, 1
        /// downloads the stored attachment, and any other index clears it.
        /// </summary>
        private void ReplyAttachButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (e.Button.Index == 0)
                {
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The box now holds a full local path, which the OK handler detects with
                        // File.Exists and uploads.
                        this.ReplyAttachButtonEdit.Text = openFileDialog.FileName;
                    }
                }
                else if (e.Button.Index == 1)
                {
                    if (String.IsNullOrWhiteSpace(ReplyAttachButtonEdit.Text))
                    {
                        XtraMessageBox.Show("다운로드 받을 파일이 없습니다.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    if (folderDlg.ShowDialog() == DialogResult.OK)
                    {
                        WebClient webClient = new WebClient();
                        Base doc = new Base();

                        // The download uses the stored URL and name, not the box text.
                        string url = clientQnaDoc.Attach1Url;
                        // Path.GetFileName keeps only the last path part, so a stored name like
                        // ..\x\report.pdf saves as report.pdf inside the chosen folder. Names that
                        // reduce to empty, "." or ".." are refused.
                        string attachName = Path.GetFileName(clientQnaDoc.Attach1Name ?? "");
                        if (String.IsNullOrWhiteSpace(attachName) || attachName == "." || attachName == "..")
                        {
                            XtraMessageBox.Show("다운로드 받을 파일이 없습니다.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        string fileName = Path.Combine(folderDlg.SelectedPath, attachName);

                        webClient.DownloadFile(url, fileName);
                        XtraMessageBox.Show("다운로드가 완료되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        try
                        {
                            // Opens the downloaded file with its associated program; any failure
                            // to start it is ignored, since the download has already succeeded.
                            Process process = new Process();
                            process.StartInfo.FileName = fileName;
                            process.StartInfo.Verb = "Open";
                            process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                            process.Start();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    // Only the form and the in-memory record are cleared; the record is saved
                    // without its attachment once OK is pressed.
                    ReplyAttachButtonEdit.Text = "";
                    clientQnaDoc.Attach1Name = "";
                    clientQnaDoc.Attach1Url = "";
                }
            }
            catch (Exception dlg)
            {
                XtraMessageBox.Show(dlg.ToString(), "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void AbsenceContactDlg_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The attachment editor is read-only with its text editor disabled, so its path changes
        /// only through its three buttons. The order in which those buttons are added fixes the
        /// indexes used by ReplyAttachButtonEdit_ButtonClick.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.ReplyAttachButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.SubjectTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EmailTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MobilePhoneTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.QuestionMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.attachLabel = new DevExpress.XtraEditors.LabelControl();
            this.subjectLabel = new DevExpress.XtraEditors.LabelControl();
            this.emailLabel = new DevExpress.XtraEditors.LabelControl();
            this.phoneLabel = new DevExpress.XtraEditors.LabelControl();
            this.userNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderDlg = new System.Windows.Forms.FolderBrowserDialog();
            this.questionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ReplyAttachButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubjectTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobilePhoneTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionMemoEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(316, 326);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 12;
            this.okButton.Text = "확인";
            this.okButton.Click += new System.EventHandler(this.okBarButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(397, 326);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 13;
            this.cancelButton.Text = "취소";
            // 
            // ReplyAttachButtonEdit
            // 
            this.ReplyAttachButtonEdit.Location = new System.Drawing.Point(80, 292);
            this.ReplyAttachButtonEdit.Name = "ReplyAttachButtonEdit";
            this.ReplyAttachButtonEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ReplyAttachButtonEdit.Properties.Appearance.Options.UseBackColor = true;
            this.ReplyAttachButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "찾기", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "다운로드", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "취소", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.ReplyAttachButtonEdit.Properties.ReadOnly = true;
            this.ReplyAttachButtonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ReplyAttachButtonEdit.Size = new System.Drawing.Size(392, 20);
            this.ReplyAttachButtonEdit.TabIndex = 11;
            this.ReplyAttachButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ReplyAttachButtonEdit_ButtonClick);
            // 
            // SubjectTextEdit
            // 
            this.SubjectTextEdit.Location = new System.Drawing.Point(80, 12);
            this.SubjectTextEdit.Name = "SubjectTextEdit";
            this.SubjectTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.SubjectTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.SubjectTextEdit.Size = new System.Drawing.Size(392, 20);
            this.SubjectTextEdit.TabIndex = 1;
            // 
            // EmailTextEdit
            // 
            this.EmailTextEdit.Location = new System.Drawing.Point(80, 38);
            this.EmailTextEdit.Name = "EmailTextEdit";
            this.EmailTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.EmailTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.EmailTextEdit.Size = new System.Drawing.Size(392, 20);
            this.EmailTextEdit.TabIndex = 3;
            // 
            // MobilePhoneTextEdit
            // 
            this.MobilePhoneTextEdit.Location = new System.Drawing.Point(80, 64);
            this.MobilePhoneTextEdit.Name = "MobilePhoneTextEdit";
            this.MobilePhoneTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.MobilePhoneTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.MobilePhoneTextEdit.Size = new System.Drawing.Size(392, 20);
            this.MobilePhoneTextEdit.TabIndex = 5;
            // 
            // UserNameTextEdit
            // 
            this.UserNameTextEdit.Location = new System.Drawing.Point(80, 90);
            this.UserNameTextEdit.Name = "UserNameTextEdit";
            this.UserNameTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.UserNameTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.UserNameTextEdit.Size = new System.Drawing.Size(392, 20);
            this.UserNameTextEdit.TabIndex = 7;
            // 
            // QuestionMemoEdit
            // 
            this.QuestionMemoEdit.Location = new System.Drawing.Point(80, 116);
            this.QuestionMemoEdit.Name = "QuestionMemoEdit";
            this.QuestionMemoEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.QuestionMemoEdit.Properties.Appearance.Options.UseBackColor = true;
            this.QuestionMemoEdit.Size = new System.Drawing.Size(392, 170);
            this.QuestionMemoEdit.TabIndex = 9;
            // 
            // attachLabel
            // 
            this.attachLabel.Location = new System.Drawing.Point(12, 295);
            this.attachLabel.Name = "attachLabel";
            this.attachLabel.Size = new System.Drawing.Size(48, 14);
            this.attachLabel.TabIndex = 10;
            this.attachLabel.Text = "첨부파일";
            // 
            // subjectLabel
            // 
            this.subjectLabel.Location = new System.Drawing.Point(12, 15);
            this.subjectLabel.Name = "subjectLabel";
            this.subjectLabel.Size = new System.Drawing.Size(24, 14);
            this.subjectLabel.TabIndex = 0;
            this.subjectLabel.Text = "제목";
            // 
            // emailLabel
            // 
            this.emailLabel.Location = new System.Drawing.Point(12, 41);
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.Size = new System.Drawing.Size(36, 14);
            this.emailLabel.TabIndex = 2;
            this.emailLabel.Text = "이메일";
            // 
            // phoneLabel
            // 
            this.phoneLabel.Location = new System.Drawing.Point(12, 67);
            this.phoneLabel.Name = "phoneLabel";
            this.phoneLabel.Size = new System.Drawing.Size(36, 14);
            this.phoneLabel.TabIndex = 4;
            this.phoneLabel.Text = "휴대폰";
            // 
            // userNameLabel
            // 
            this.userNameLabel.Location = new System.Drawing.Point(12, 93);
            this.userNameLabel.Name = "userNameLabel";
            this.userNameLabel.Size = new System.Drawing.Size(36, 14);
            this.userNameLabel.TabIndex = 6;
            this.userNameLabel.Text = "작성자";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "모든 파일 (*.*)|*.*";
            // 
            // questionLabel
            // 
            this.questionLabel.Location = new System.Drawing.Point(12, 119);
            this.questionLabel.Name = "questionLabel";
            this.questionLabel.Size = new System.Drawing.Size(48, 14);
            this.questionLabel.TabIndex = 8;
            this.questionLabel.Text = "문의내용";
            // 
            // ClientQnaDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.questionLabel);
            this.Controls.Add(this.userNameLabel);
            this.Controls.Add(this.phoneLabel);
            this.Controls.Add(this.emailLabel);
            this.Controls.Add(this.subjectLabel);
            this.Controls.Add(this.attachLabel);
            this.Controls.Add(this.ReplyAttachButtonEdit);
            this.Controls.Add(this.SubjectTextEdit);
            this.Controls.Add(this.EmailTextEdit);
            this.Controls.Add(this.MobilePhoneTextEdit);
            this.Controls.Add(this.UserNameTextEdit);
            this.Controls.Add(this.QuestionMemoEdit);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "ClientQnaDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "문의하기";
            this.Load += new System.EventHandler(this.AbsenceContactDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ReplyAttachButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubjectTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobilePhoneTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionMemoEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
