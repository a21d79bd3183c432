namespace zalvaNex.Manager {
  // The notice dialog's controls (its designer file was not in the sources; written plainly with
  // the controls NoticeDlg.cs uses).
  public partial class NoticeDlg {
    private void InitializeComponent() {
      this.lblWriteUser = new DevExpress.XtraEditors.LabelControl();
      this.txtWriteUser = new DevExpress.XtraEditors.TextEdit();
      this.lblWriteDate = new DevExpress.XtraEditors.LabelControl();
      this.txtWriteDate = new DevExpress.XtraEditors.TextEdit();
      this.lblCreateUser = new DevExpress.XtraEditors.LabelControl();
      this.txtCreateUser = new DevExpress.XtraEditors.TextEdit();
      this.lblSubject = new DevExpress.XtraEditors.LabelControl();
      this.txtSubject = new DevExpress.XtraEditors.TextEdit();
      this.lblNotice = new DevExpress.XtraEditors.LabelControl();
      this.txtNotice = new DevExpress.XtraEditors.MemoEdit();
      this.butSave = new DevExpress.XtraEditors.SimpleButton();
      this.butCancel = new DevExpress.XtraEditors.SimpleButton();
      this.SuspendLayout();
      this.lblWriteUser.Text = "작성자";
      this.lblWriteUser.SetBounds(12, 15, 80, 16);
      this.txtWriteUser.SetBounds(100, 12, 180, 22);
      this.lblWriteDate.Text = "작성일";
      this.lblWriteDate.SetBounds(12, 43, 80, 16);
      this.txtWriteDate.SetBounds(100, 40, 180, 22);
      this.txtWriteDate.Properties.ReadOnly = true;
      this.lblCreateUser.Text = "등록자";
      this.lblCreateUser.SetBounds(290, 43, 60, 16);
      this.txtCreateUser.SetBounds(350, 40, 170, 22);
      this.txtCreateUser.Properties.ReadOnly = true;
      this.lblSubject.Text = "제목";
      this.lblSubject.SetBounds(12, 71, 80, 16);
      this.txtSubject.SetBounds(100, 68, 420, 22);
      this.lblNotice.Text = "내용";
      this.lblNotice.SetBounds(12, 99, 80, 16);
      this.txtNotice.SetBounds(100, 96, 420, 220);
      this.butSave.Text = "저장";
      this.butSave.SetBounds(364, 326, 75, 24);
      this.butSave.Click += new System.EventHandler(this.butSave_Click);
      this.butCancel.Text = "취소";
      this.butCancel.SetBounds(445, 326, 75, 24);
      this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.ClientSize = new System.Drawing.Size(532, 362);
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblWriteUser, this.txtWriteUser, this.lblWriteDate, this.txtWriteDate, this.lblCreateUser, this.txtCreateUser,
        this.lblSubject, this.txtSubject, this.lblNotice, this.txtNotice, this.butSave, this.butCancel });
      this.CancelButton = this.butCancel;
      this.Name = "NoticeDlg";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "공지사항";
      this.Load += new System.EventHandler(this.NoticeDlg_Load);
      this.ResumeLayout(false);
    }
  }
}
