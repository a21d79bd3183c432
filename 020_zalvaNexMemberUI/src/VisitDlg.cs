/*
 * Edits one visit record in a modal dialog. A caller hands in a VisitDoc through the VisitDoc
 * property, which fills the editors. Save copies the editors back into that same object and stores
 * it, using Update or Create by VisitID. It closes with OK only when that call returns without an
 * exception. The member name is only shown and is never written back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// Edits one visit (심방): visitor, kind (setting 심방분류), date, subject and note; OK saves it
    /// through VisitDoc (a new visit when VisitID is not set yet).
    /// </summary>
    public class VisitDlg : XtraForm
    {
        private VisitDoc visitDoc = new VisitDoc();
        private LabelControl memberLabel = new LabelControl();
        private TextEdit visitorEdit = new TextEdit();
        private ComboBoxEdit categoryCombo = new ComboBoxEdit();
        private DateEdit visitDateEdit = new DateEdit();
        private TextEdit subjectEdit = new TextEdit();
        private MemoEdit commentMemo = new MemoEdit();
        private SimpleButton okButton = new SimpleButton();
        private SimpleButton cancelButton = new SimpleButton();

        public VisitDlg()
        {
            Text = "심방";
            ClientSize = new System.Drawing.Size(420, 330);
            StartPosition = FormStartPosition.CenterParent;
            memberLabel.SetBounds(12, 12, 396, 20);
            visitorEdit.SetBounds(80, 40, 130, 22);
            categoryCombo.SetBounds(278, 40, 130, 22);
            visitDateEdit.SetBounds(80, 70, 130, 22);
            subjectEdit.SetBounds(80, 100, 328, 22);
            commentMemo.SetBounds(80, 130, 328, 140);
            // Caption i is placed at places[i,0], places[i,1], three pixels below the editor row
            // it names, so the two arrays must keep the same length and order.
            string[] captions = { "심방자", "분류", "날짜", "제목", "내용" };
            int[,] places = { { 12, 43 }, { 222, 43 }, { 12, 73 }, { 12, 103 }, { 12, 133 } };
            for (int i = 0; i < captions.Length; i++)
                Controls.Add(new LabelControl { Text = captions[i], Location = new System.Drawing.Point(places[i, 0], places[i, 1]), AutoSizeMode = LabelAutoSizeMode.Horizontal });
            okButton.SetBounds(202, 286, 100, 28);
            okButton.Text = "저장";
            cancelButton.SetBounds(308, 286, 100, 28);
            cancelButton.Text = "취소";
            // Only Cancel carries a DialogResult; Save sets it itself after storing, so a failed
            // save leaves the dialog open.
            cancelButton.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { memberLabel, visitorEdit, categoryCombo, visitDateEdit, subjectEdit, commentMemo, okButton, cancelButton });
            CancelButton = cancelButton;
            // The kind choices are the visit setting values, the same list the settings window
            // edits, and they are read once when the dialog is built.
            foreach (DataRow dr in new SettingDoc().SettingValues(SettingDoc.SettingName_Visit))
                categoryCombo.Properties.Items.Add(dr["SettingValue"].ToString());
            okButton.Click += new EventHandler(okButton_Click);
        }

        public VisitDoc VisitDoc
        {
            get { return visitDoc; }
            // Setting this replaces the edited object. Without it, the dialog edits the fresh
            // VisitDoc created with the field, and that object's VisitID then decides the save
            // path.
            set
            {
                visitDoc = value;
                memberLabel.Text = value.MemberName;
                visitorEdit.Text = value.Visitor;
                categoryCombo.Text = value.Category;
                visitDateEdit.DateTime = value.Visitdt;
                subjectEdit.Text = value.Subject;
                commentMemo.Text = value.Comment;
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            try
            {
                visitDoc.Visitor = visitorEdit.Text;
                visitDoc.Category = categoryCombo.Text;
                visitDoc.Visitdt = visitDateEdit.DateTime;
                visitDoc.Subject = subjectEdit.Text;
                visitDoc.Comment = commentMemo.Text;
                // For example, a VisitID of 0 takes the Create branch, and any positive ID updates
                // that visit.
                if (visitDoc.VisitID > 0) visitDoc.Update();
                else visitDoc.Create();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The whole exception text is shown and the dialog stays open with the typed
                // values, so the user can try again.
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
