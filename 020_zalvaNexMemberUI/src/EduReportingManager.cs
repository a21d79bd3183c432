/*
 * Keeps the list of certificate templates. The constructor builds a grid with add and delete
 * buttons and fills it from EduCertDoc.FindByAll. Adding reads a chosen file's whole text as the
 * template, stored under the file's name. Deleting removes the focused row's template by its id.
 * Each handler that makes a change ends by reloading the grid, so the list shows what is stored.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// Certificate template manager opened from the course attendance panel (EduAttend): lists the
    /// client's templates (EduCertDoc.FindByAll), adds a template file under its file name and
    /// deletes the chosen one.
    /// </summary>
    public class EduReportingManager : XtraForm
    {
        private EduCertDoc certDoc = new EduCertDoc();
        private DevExpress.XtraGrid.GridControl gridControl = new DevExpress.XtraGrid.GridControl();
        private DevExpress.XtraGrid.Views.Grid.GridView gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        private SimpleButton addButton = new SimpleButton();
        private SimpleButton deleteButton = new SimpleButton();

        public EduReportingManager()
        {
            gridView.GridControl = gridControl;
            gridControl.MainView = gridView;
            gridControl.Dock = DockStyle.Fill;
            addButton.Text = "추가";
            addButton.Dock = DockStyle.Bottom;
            addButton.Click += new EventHandler(AddCertificate);
            deleteButton.Text = "삭제";
            deleteButton.Dock = DockStyle.Bottom;
            deleteButton.Click += new EventHandler(DeleteCertificate);
            // The grid is added first so that its Fill docking takes only the space left by the
            // two bottom-docked buttons.
            Controls.Add(gridControl);
            Controls.Add(addButton);
            Controls.Add(deleteButton);
            Text = "수료증 관리";
            LoadCertificates();
        }

        private void LoadCertificates()
        {
            gridControl.DataSource = certDoc.FindByAll().Tables[0];
        }

        private void AddCertificate(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() != DialogResult.OK) return;
            // The template is stored under the file name without folder or extension, so
            // certs\basic.repx becomes basic; a cancelled dialog returns before anything changes.
            certDoc.Certname = Path.GetFileNameWithoutExtension(dialog.FileName);
            certDoc.Certfile = File.ReadAllText(dialog.FileName);
            // Create answers -1 when the name is already taken; the warning is shown and the grid
            // is still reloaded.
            if (certDoc.Create() == -1)
                XtraMessageBox.Show("같은 이름의 수료증이 있습니다.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            LoadCertificates();
        }

        private void DeleteCertificate(object sender, EventArgs e)
        {
            if (gridView.GetFocusedDataRow() == null) return;
            // Row2Doc copies the focused row into certDoc so that Certinfoid holds the id passed
            // to Delete.
            certDoc.Row2Doc(gridView.GetFocusedDataRow());
            certDoc.Delete(certDoc.Certinfoid);
            LoadCertificates();
        }
    }
}
