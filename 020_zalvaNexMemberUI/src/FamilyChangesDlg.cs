/*
 * Dialog for entering or editing one family-change record (member, date, category, comment) held
 * in FamilyChangesDoc. LoadData fills a two-column member table from the family's members, binds
 * it to the member lookup, fills the category list from settings and copies the record into the
 * editors. The editors' EditValueChanged handlers then write date, category and comment back into
 * FamilyChangesDoc as the user edits. The search button adds members found through MemberSearch to
 * the same table, and OK closes the dialog only once a member is chosen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Common;
 


namespace zalvaNex.Member.UI
{
    public partial class FamilyChangesDlg : DevExpress.XtraEditors.XtraForm
    {
 

        private DevExpress.XtraEditors.LabelControl memberNameLabel;
        private DevExpress.XtraEditors.LabelControl changeDateLabel;
        private DevExpress.XtraEditors.LabelControl categoryLabel;
        private DevExpress.XtraEditors.LabelControl commentLabel;
        private DevExpress.XtraEditors.LookUpEdit memberLookUpEdit;
        private DevExpress.XtraEditors.DateEdit changeDateEdit;
        private DevExpress.XtraEditors.ComboBoxEdit categoryComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit commentTextEdit;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton searchMemberButton;
        /// <summary>
        /// LoadData replaces this with the document passed in, and the change handlers write into
        /// whichever object it holds at that moment.
        /// </summary>
        public FamilyChangesDoc FamilyChangesDoc = new FamilyChangesDoc();
        /// <summary>
        /// Lookup source for memberLookUpEdit: MemberID (int) and MemberName (string) columns,
        /// created by LoadData, with at most one row per ID when rows come through AddMember.
        /// </summary>
        private DataTable dt = new DataTable();
        private System.ComponentModel.IContainer components = null;

        public FamilyChangesDlg()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Appends a member row unless its ID is already present, found by a linear scan. For
        /// example, with IDs 5 and 8 loaded, adding 8 changes nothing and adding 12 gives three
        /// rows. The columns must already exist, so LoadData has to run first; any error is shown
        /// in a message box and the cursor is restored.
        /// </summary>
        void AddMember(int memberID, string memberName)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                bool bIsExist = false;
                for (int i = 0; i < dt.Rows.Count; i++)
                    if (Convert.ToInt32(dt.Rows[i][MemberDoc.FieldName_MemberID]) == memberID) { bIsExist = true; break; }

                if (bIsExist == false)
                {
                    // Values go in the same order as the columns added in LoadData: ID, then name.
                    DataRow dr = dt.Rows.Add(new object[] {
					memberID,
					memberName});
                }

            }
            catch (Exception exp)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(exp.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        /// <summary>
        /// Sets up the table columns, fills them with the record's whole family, binds the lookup,
        /// loads category choices and shows the record's values. It adds columns each time, so it
        /// is meant to run once per dialog.
        /// </summary>
        public void LoadData(FamilyChangesDoc familyChangesDoc)
        {

            try
            {
                this.Cursor = Cursors.WaitCursor;

                FamilyChangesDoc = familyChangesDoc;

                DataColumn dc1 = dt.Columns.Add(MemberDoc.FieldName_MemberID, typeof(int));
                DataColumn dc2 = dt.Columns.Add(MemberDoc.FieldName_MemberName, typeof(string));

                MemberDoc memberDoc = new MemberDoc();
                DataSet ds = memberDoc.FindByFamilyInfoID(familyChangesDoc.FamilyInfoID);


                // 顯示整個家庭
                for (int i = 0; i < ds.Tables[0].Rows.Count; ++i)
                    AddMember(Convert.ToInt32(ds.Tables[0].Rows[i][MemberDoc.FieldName_MemberID]),
                     ds.Tables[0].Rows[i][MemberDoc.FieldName_MemberName].ToString());


                memberLookUpEdit.Properties.ValueMember = MemberDoc.FieldName_MemberID;
                memberLookUpEdit.Properties.DisplayMember = MemberDoc.FieldName_MemberName;
                memberLookUpEdit.Properties.DataSource = dt;
                // A positive FamilyChangesID marks an existing record: its member is added even if
                // no longer in the family, then selected. New records leave the lookup empty, so
                // OK warns until one is picked.
                if (familyChangesDoc.FamilyChangesID > 0)
                {
                    AddMember(familyChangesDoc.MemberID, familyChangesDoc.MemberName);
                    memberLookUpEdit.EditValue = familyChangesDoc.MemberID;
                }

                SettingDoc settingDoc = new SettingDoc();
                DataRow[] drs = settingDoc.SettingValues(SettingDoc.SettingName_FamilyChagnes);
                for (int i = 0; i < drs.Length; ++i)
                {
                    // Each setting row becomes a document through Row2Doc, and its SettingValue
                    // becomes one combo item.
                    categoryComboBoxEdit.Properties.Items.Add(settingDoc.Row2Doc(drs[i]).SettingValue);
                }

                // Category is preselected only for existing records, while date and comment are
                // copied in every case.
                if (familyChangesDoc.FamilyChangesID > 0) categoryComboBoxEdit.EditValue = familyChangesDoc.Category;
                changeDateEdit.Text = familyChangesDoc.ChangeDate;
                commentTextEdit.Text = familyChangesDoc.Comment;

            }
            catch (Exception exp)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(exp.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.memberNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.changeDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.categoryLabel = new DevExpress.XtraEditors.LabelControl();
            this.commentLabel = new DevExpress.XtraEditors.LabelControl();
            this.memberLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.changeDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.categoryComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.commentTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.searchMemberButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.memberLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.changeDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.changeDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commentTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memberNameLabel
            // 
            this.memberNameLabel.Location = new System.Drawing.Point(16, 12);
            this.memberNameLabel.Name = "cb6f6bcea2239e78b604bc6bbe38b248c";
            this.memberNameLabel.Size = new System.Drawing.Size(36, 14);
            this.memberNameLabel.TabIndex = 17;
            this.memberNameLabel.Text = "成員名稱";
            // 
            // changeDateLabel
            // 
            this.changeDateLabel.Location = new System.Drawing.Point(16, 47);
            this.changeDateLabel.Name = "cadb7773b0273140523b3a8b8132be3d7";
            this.changeDateLabel.Size = new System.Drawing.Size(24, 14);
            this.changeDateLabel.TabIndex = 18;
            this.changeDateLabel.Text = "事件日";
            // 
            // categoryLabel
            // 
            this.categoryLabel.Location = new System.Drawing.Point(16, 83);
            this.categoryLabel.Name = "cf1512b0c3e617f702ed66fbeda79df2d";
            this.categoryLabel.Size = new System.Drawing.Size(24, 14);
            this.categoryLabel.TabIndex = 19;
            this.categoryLabel.Text = "事件類";
            // 
            // commentLabel
            // 
            this.commentLabel.Location = new System.Drawing.Point(16, 119);
            this.commentLabel.Name = "c0b8604654bdd3a7119c22fb45d9cb52f";
            this.commentLabel.Size = new System.Drawing.Size(24, 14);
            this.commentLabel.TabIndex = 20;
            this.commentLabel.Text = "註解說明";
            // 
            // memberLookUpEdit
            // 
            this.memberLookUpEdit.Location = new System.Drawing.Point(72, 8);
            this.memberLookUpEdit.Name = "c968c0caea7ba85fbe65e42147b3e5eab";
            this.memberLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memberLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(MemberDoc.FieldName_MemberID, "MemberID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(MemberDoc.FieldName_MemberName, "成員名稱")});
            this.memberLookUpEdit.Properties.NullText = "";
            this.memberLookUpEdit.Properties.ShowHeader = false;
            this.memberLookUpEdit.Size = new System.Drawing.Size(328, 20);
            toolTipTitleItem1.Text = "(成員姓名, 請由家庭成員下拉選單點選)";
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "(成員ID,指每個成員在資料庫的ID碼)";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.memberLookUpEdit.SuperTip = superToolTip1;
            this.memberLookUpEdit.TabIndex = 21;
            this.memberLookUpEdit.EditValueChanged += new System.EventHandler(this.c3cfad69dff06e5b0c72342078f030d43);
            // 
            // changeDateEdit
            // 
            this.changeDateEdit.EditValue = null;
            this.changeDateEdit.Location = new System.Drawing.Point(72, 44);
            this.changeDateEdit.Name = "c14c4c20c223ea284b94a7193ecd627fb";
            this.changeDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.changeDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.changeDateEdit.Size = new System.Drawing.Size(328, 20);
            this.changeDateEdit.TabIndex = 22;
            this.changeDateEdit.EditValueChanged += new System.EventHandler(this.changeDateEdit_EditValueChanged);
            // 
            // categoryComboBoxEdit
            // 
            this.categoryComboBoxEdit.Location = new System.Drawing.Point(72, 80);
            this.categoryComboBoxEdit.Name = "c3962c6a937590b4ed48cbe84deacd053";
            this.categoryComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.categoryComboBoxEdit.Size = new System.Drawing.Size(328, 20);
            this.categoryComboBoxEdit.TabIndex = 29;
            this.categoryComboBoxEdit.EditValueChanged += new System.EventHandler(this.categoryComboBoxEdit_EditValueChanged);
            // 
            // commentTextEdit
            // 
            this.commentTextEdit.Location = new System.Drawing.Point(72, 116);
            this.commentTextEdit.Name = "ce50e23f4d3df70dad7ed90e5dfcba413";
            this.commentTextEdit.Size = new System.Drawing.Size(328, 20);
            this.commentTextEdit.TabIndex = 30;
            this.commentTextEdit.EditValueChanged += new System.EventHandler(this.commentTextEdit_EditValueChanged);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(312, 144);
            this.cancelButton.Name = "c2d2cc77c06db288fcbaadb96261f3bab";
            this.cancelButton.Size = new System.Drawing.Size(88, 24);
            this.cancelButton.TabIndex = 10;
            this.cancelButton.Text = "取消";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(216, 144);
            this.okButton.Name = "c97aac5e4a4cbde1681bea26e4a6bb3fa";
            this.okButton.Size = new System.Drawing.Size(88, 24);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "確定";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // searchMemberButton
            // 
            this.searchMemberButton.Location = new System.Drawing.Point(408, 8);
            this.searchMemberButton.Name = "cfe5d81d4f45bed6dffbd2f678308ed8b";
            this.searchMemberButton.Size = new System.Drawing.Size(24, 20);
            this.searchMemberButton.TabIndex = 31;
            this.searchMemberButton.Text = "...";
            this.searchMemberButton.Click += new System.EventHandler(this.searchMemberButton_Click);
            // 
            // FamilyChangesDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 174);
            this.Controls.Add(this.searchMemberButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.commentTextEdit);
            this.Controls.Add(this.categoryComboBoxEdit);
            this.Controls.Add(this.changeDateEdit);
            this.Controls.Add(this.memberLookUpEdit);
            this.Controls.Add(this.commentLabel);
            this.Controls.Add(this.categoryLabel);
            this.Controls.Add(this.changeDateLabel);
            this.Controls.Add(this.memberNameLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FamilyChangesDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "多事之秋";
            this.Load += new System.EventHandler(this.FamilyChangesDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memberLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.changeDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.changeDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commentTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Nothing happens on Load; all setup lives in LoadData.
        /// </summary>
        private void FamilyChangesDlg_Load(object sender, EventArgs e)
        {
        }

        private void changeDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The date is stored as text in the current culture's short date pattern.
            FamilyChangesDoc.ChangeDate = changeDateEdit.DateTime.ToShortDateString();
        }

        private void categoryComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the displayed text of the combo, not an item index.
            FamilyChangesDoc.Category = categoryComboBoxEdit.Text;
        }

        private void commentTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            FamilyChangesDoc.Comment = commentTextEdit.Text;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Only the member is required; date, category and comment are not checked. Without a
            // member the dialog stays open because DialogResult is left unset.
            if (memberLookUpEdit.EditValue == null)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(
                    "鍵入成員後，再按下確定鈕.",
                    Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                memberLookUpEdit.Focus();
            }
            else DialogResult = DialogResult.OK;
        }

        private void searchMemberButton_Click(object sender, EventArgs e)
        {
            MemberSearch memberSearch = new MemberSearch();
            // The member is used only if the search was confirmed and returned a positive ID. It
            // may come from outside the family, and is added to the lookup table before being
            // selected so the lookup can display it.
            if (memberSearch.ShowDialog() == DialogResult.OK && memberSearch.GetMemberDoc.MemberID > 0)
            {
                AddMember(memberSearch.GetMemberDoc.MemberID, memberSearch.GetMemberDoc.MemberName);
                memberLookUpEdit.EditValue = memberSearch.GetMemberDoc.MemberID;
            }
        }

    }
}
