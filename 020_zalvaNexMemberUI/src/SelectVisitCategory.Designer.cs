namespace zalvaNex.Member.UI
{
    // Designer part of the visit print options dialog, rebuilt in plain form.
    public partial class SelectVisitCategory
    {
        private void InitializeComponent()
        {
            this.ce_Category = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lbl_Category = new DevExpress.XtraEditors.LabelControl();
            this.b_OK = new DevExpress.XtraEditors.SimpleButton();
            this.b_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.cb_PhotoFamily = new DevExpress.XtraEditors.CheckEdit();
            this.cb_Edu = new DevExpress.XtraEditors.CheckEdit();
            this.cb_Group = new DevExpress.XtraEditors.CheckEdit();
            this.lbl_Category.Text = "심방분류";
            this.lbl_Category.SetBounds(12, 15, 80, 20);
            this.ce_Category.SetBounds(100, 12, 260, 22);
            this.cb_PhotoFamily.Text = "가족 사진";
            this.cb_PhotoFamily.SetBounds(12, 44, 110, 22);
            this.cb_Edu.Text = "교육";
            this.cb_Edu.SetBounds(130, 44, 110, 22);
            this.cb_Group.Text = "그룹";
            this.cb_Group.SetBounds(248, 44, 110, 22);
            this.b_OK.Text = "확인";
            this.b_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.b_OK.SetBounds(154, 80, 100, 28);
            this.b_Cancel.Text = "취소";
            this.b_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_Cancel.SetBounds(260, 80, 100, 28);
            this.ClientSize = new System.Drawing.Size(372, 120);
            this.Text = "심방 인쇄";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lbl_Category, this.ce_Category, this.cb_PhotoFamily, this.cb_Edu, this.cb_Group, this.b_OK, this.b_Cancel });
            this.b_Cancel.Click += new System.EventHandler(this.b_Cancel_Click);
            this.Load += new System.EventHandler(this.SelectVisitCategory_Load);
        }
    }
}
