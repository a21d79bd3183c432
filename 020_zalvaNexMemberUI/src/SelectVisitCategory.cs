/*
 * Dialog for choosing visit categories plus three yes/no options. On load it fills a checked combo
 * box with the values stored under the visit setting and checks them all. Callers then read the
 * choice through Categories and the three Check properties.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Sms;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    public partial class SelectVisitCategory : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.CheckedComboBoxEdit ce_Category;
        private DevExpress.XtraEditors.LabelControl lbl_Category;
        private DevExpress.XtraEditors.SimpleButton b_OK;
        private DevExpress.XtraEditors.SimpleButton b_Cancel;
        private DevExpress.XtraEditors.CheckEdit cb_PhotoFamily;
        private DevExpress.XtraEditors.CheckEdit cb_Edu;
        private DevExpress.XtraEditors.CheckEdit cb_Group;
        private System.ComponentModel.IContainer components = null;

        public SelectVisitCategory()
        {
            InitializeComponent();
        }
        public string Categories
        {
            // Returns the editor's edit value as text, which reflects the checked items rather
            // than the whole item list.
            get { return this.ce_Category.EditValue.ToString(); }
        }

        public bool CheckFamilyPhoto { get { return cb_PhotoFamily.Checked; } }
        public bool CheckEdu { get { return cb_Edu.Checked; } }
        public bool CheckGroup { get { return cb_Group.Checked; } }

        public void LoadData() { }

        #region events
        private void b_Cancel_Click(object sender, EventArgs e)
        {

        }

        private void SelectVisitCategory_Load(object sender, EventArgs e)
        {
            try
            {
                // Clearing the text and items first makes a repeated load replace the list instead
                // of appending duplicates.
                this.ce_Category.Text = ""; 
                this.ce_Category.Properties.Items.Clear();
                Member.Biz.SettingDoc set = new zalvaNex.Member.Biz.SettingDoc();
                DataRow[] rows = set.SettingValues(zalvaNex.Member.Biz.SettingDoc.SettingName_Visit);
                for (int i = 0; i < rows.Length; i++)
                {
                    // Each row is turned into a setting document, and only its SettingValue
                    // becomes an item.
                    this.ce_Category.Properties.Items.Add(set.Row2Doc(rows[i]).SettingValue);
                }
                // Every loaded category starts checked, so the default choice is all categories.
                this.ce_Category.CheckAll();
            }
            catch (Exception ex)
            {
                // Any failure shows the full exception text under the form's title, and items
                // added before the error stay in the list.
                DialogResult tmp = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion


    }
}
