/*
 * Edits one client notice in a dialog: the document in m_doc is loaded by ID, copied into the text
 * boxes, then copied back and stored on save. LoadData should run before the form loads, since the
 * Load handler refills the controls from m_doc. Errors are shown in a message box rather than
 * thrown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

using zalvaNex.Common.Biz;

namespace zalvaNex.Manager {
  public partial class NoticeDlg : Form {
    private LabelControl lblWriteUser;
    private LabelControl lblSubject;
    private LabelControl lblNotice;
    private TextEdit txtWriteUser;
    private TextEdit txtSubject;
    private MemoEdit txtNotice;
    private SimpleButton butCancel;
    private SimpleButton butSave;
    private TextEdit txtWriteDate;
    private LabelControl lblWriteDate;
    private TextEdit txtCreateUser;
    private LabelControl lblCreateUser;
    private ClientNoticeDoc m_doc = new ClientNoticeDoc();
    private IContainer components = null;

    public NoticeDlg() {
      InitializeComponent();
    }

    public int ClientNoticeId {
      get { return m_doc.ClientNoticeId; }
    }

    /// <summary>
    /// The controls are filled here and again by the Load handler, both from the same document.
    /// </summary>
    public void LoadData(int clientNoticeId) {
      try {
        m_doc.FindByID(clientNoticeId);
        Doc2Form(m_doc);
      }
      catch (Exception ex) {
        XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally {
        Cursor = Cursors.Default;
      }
    }

    public void Doc2Form(ClientNoticeDoc doc) {
      try {
        txtWriteUser.Text = doc.Writer;
        txtWriteDate.Text = doc.Createdt.ToString();
        txtCreateUser.Text = doc.CreateUser;
        txtSubject.Text = doc.Subject;
        txtNotice.Text = doc.Notice;
      }
      catch (Exception ex) {
        XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally {
        Cursor = Cursors.Default;
      }
    }

    private void NoticeDlg_Load(object sender, EventArgs e) {

      Doc2Form(m_doc);
    }


    /// <summary>
    /// Only writer, subject and notice are copied back; the date and creator boxes are display
    /// only.
    /// </summary>
    private void butSave_Click(object sender, EventArgs e) {
      try {
        m_doc.Writer = txtWriteUser.Text;
        m_doc.Subject = txtSubject.Text;
        m_doc.Notice = txtNotice.Text;

        // An ID of zero or less means the notice is not yet stored, so it is created instead.
        if (m_doc.ClientNoticeId > 0) {
          m_doc.Update();
        } else {
          m_doc.Create();
        }
         
        // Any exception skips this line, so DialogResult stays unset and the dialog stays open.
        this.DialogResult = DialogResult.OK;
      }
      catch (Exception ex) {
        XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally {
        Cursor = Cursors.Default;
      }
    }

  }
}
