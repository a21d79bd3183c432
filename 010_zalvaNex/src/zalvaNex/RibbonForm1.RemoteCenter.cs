/*
 * Two ribbon click handlers each open a new child window inside this MDI form, one for a remote
 * center view and one for a data import view. Both show a wait cursor while the window is built,
 * report any exception in an error box titled with this form's text, and reset the cursor in
 * finally whether or not opening succeeded.
 */
namespace zalvaNex
{
    public partial class RibbonForm1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void OpenRemoteCenter(
            object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                zalvaNex.Member.Common.RemoteCenter _View = new zalvaNex.Member.Common.RemoteCenter();
                // A fresh GUID on every click means two windows opened from the same item never
                // share a Name.
                _View.Name = System.Guid.NewGuid().ToString();
                _View.Text = remoteCenterItem.Caption;
                _View.Tag = remoteCenterItem.Caption;
                // Setting MdiParent before Show makes the window open inside this form's client
                // area, not as a separate top-level window.
                _View.MdiParent = this;
                _View.Show();
            }
            catch (System.Exception exc)
            {
                // ToString gives the exception type, message and stack trace, not just the
                // message.
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(
                    exc.ToString(),
                   this.Text,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                
            }
            finally { this.Cursor = System.Windows.Forms.Cursors.Default; }
        }

        private void OpenDataImport(
            object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // The same steps as OpenRemoteCenter, with the title and tag taken from
                // barButtonItem114.
                zalvaNex.ImportExport.DataImport _View = new zalvaNex.ImportExport.DataImport();
                _View.Name = System.Guid.NewGuid().ToString();
                _View.Text = barButtonItem114.Caption;
                _View.Tag = barButtonItem114.Caption;
                _View.MdiParent = this;
                _View.Show();
            }
            catch (System.Exception exc)
            {
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(
                    exc.ToString(),
                   this.Text,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }
            finally { this.Cursor = System.Windows.Forms.Cursors.Default; }
        }
    }
}
