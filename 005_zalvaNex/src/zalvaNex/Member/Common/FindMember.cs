/*
 * Builds the field list from SearchDoc.SearchFields and starts it on "Name". After OK, the caller
 * reads the chosen field and the typed text through the two properties.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.Common
{
    /// <summary>
    /// Find-a-member dialog (Ctrl+F): the field to search (SearchDoc.SearchFields) and the text;
    /// on OK SearchField and SearchValue hold them for MemberSearch.
    /// </summary>
    public class FindMember : XtraForm
    {
        private LookUpEdit fieldLookUp = new LookUpEdit();
        private TextEdit valueEdit = new TextEdit();
        private SimpleButton btnOK = new SimpleButton();
        private SimpleButton btnCancel = new SimpleButton();

        public FindMember()
        {
            InitializeComponent();
            DataSet ds = new SearchDoc().SearchFields();
            fieldLookUp.Properties.DataSource = ds.Tables[0];
            // Field is the value stored in EditValue and handed out as SearchField, while Caption
            // is only the text the user sees.
            fieldLookUp.Properties.ValueMember = "Field";
            fieldLookUp.Properties.DisplayMember = "Caption";
            fieldLookUp.EditValue = "Name";
        }

        public string SearchField
        {
            // Convert.ToString turns a null EditValue into an empty string rather than null.
            get { return Convert.ToString(fieldLookUp.EditValue); }
        }

        public string SearchValue
        {
            get { return valueEdit.Text; }
        }

        private void InitializeComponent()
        {
            Text = "교인 찾기";
            ClientSize = new System.Drawing.Size(380, 110);
            StartPosition = FormStartPosition.CenterParent;
            fieldLookUp.SetBounds(12, 12, 120, 22);
            valueEdit.SetBounds(142, 12, 226, 22);
            btnOK.SetBounds(168, 70, 95, 28);
            btnOK.Text = "찾기";
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.SetBounds(273, 70, 95, 28);
            btnCancel.Text = "취소";
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { fieldLookUp, valueEdit, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }
}
