/*
 * Ribbon click handlers for the main MDI form: each one opens a screen, shows a PDF or settings
 * dialog, captures the screen, or starts an external process. Many handlers first ask
 * denyUsersDoc.IsAllow whether the current ClientUserDoc.UserID may use the fixed key "사목", and
 * stop with an information box when it returns false. Some child screens are opened under a fixed
 * Name that ActivateChildByName receives on the next click. Others get a fresh Guid name, so every
 * click adds another window. The capture handlers copy the primary screen into a timestamped PNG
 * and then ask the shell to print that file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraEditors;

namespace zalvaNex
{
    partial class RibbonForm1
    {

        /// <summary>
        /// Opens the AlimiContact screen as an MDI child of this form, or hands its name to
        /// ActivateChildByName when one may already exist.
        /// </summary>
        void OpenContact(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The permission check runs before the wait cursor is set, so a denied user never
                // sees it. The early return below still passes through finally, which only sets
                // the cursor that is already the default.
                if (denyUsersDoc.IsAllow(zalvaNex.Common.Biz.ClientUserDoc.UserID, "사목") == false)
                {
                    DialogResult DR = DevExpress.XtraEditors.XtraMessageBox.Show("사용권한 설정에서\r\n이 기능을 사용할 수 있도록\r\n설정해 주세요!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // A form is created only when ActivateChildByName returns false. A true result
                // means the click creates nothing.
                if (ActivateChildByName("AlimiContact") == false)
                {
                    zalvaNex.Alimi.UI.AlimiContact frm_form = new zalvaNex.Alimi.UI.AlimiContact();

                    // The Name is the same string given to ActivateChildByName above, so the next
                    // click's lookup uses this name. If the two strings differ, every click opens
                    // another copy.
                    frm_form.Name = "AlimiContact";
                    // Both the window title and the Tag come from the ribbon button's caption, so
                    // renaming the button renames the window.
                    frm_form.Text = barButtonItem99.Caption;
                    frm_form.Tag = barButtonItem99.Caption;
                    frm_form.MdiParent = this;
                    frm_form.Show();
                }

            }
            catch (Exception ex)
            {
                // Any exception from creating or showing the form is shown in full, including its
                // stack trace, instead of reaching the ribbon.
                DialogResult DR = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Does the same as OpenContact for AlimiMember, but sets the wait cursor before the
        /// permission check. On denial the return runs finally, which puts the default cursor back.
        /// </summary>
        void OpenMember(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                if (denyUsersDoc.IsAllow(zalvaNex.Common.Biz.ClientUserDoc.UserID, "사목") == false)
                {
                    DialogResult DR = DevExpress.XtraEditors.XtraMessageBox.Show("사용권한 설정에서\r\n이 기능을 사용할 수 있도록\r\n설정해 주세요!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (ActivateChildByName("AlimiMember") == false)
                {
                    zalvaNex.Alimi.UI.AlimiMember frm_form = new zalvaNex.Alimi.UI.AlimiMember();

                    frm_form.Name = "AlimiMember";
                    frm_form.Text = barButtonItem102.Caption;
                    frm_form.Tag = barButtonItem102.Caption;
                    frm_form.MdiParent = this;
                    frm_form.Show();
                }
            }
            catch (Exception ex)
            {
                DialogResult DR = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

        }

        /// <summary>
        /// Shows the PDF viewer form modally with a bare file name. This handler has no try/catch,
        /// so an exception from the form goes to the caller of the click event.
        /// </summary>
        void OpenPdf(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (denyUsersDoc.IsAllow(zalvaNex.Common.Biz.ClientUserDoc.UserID, "사목") == false)
            {
                DialogResult DR = DevExpress.XtraEditors.XtraMessageBox.Show("사용권한 설정에서\r\n이 기능을 사용할 수 있도록\r\n설정해 주세요!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {                
                zalvaNex.Alimi.UI.AlimiPdf frm_pdf = new zalvaNex.Alimi.UI.AlimiPdf();

                frm_pdf.Text = "연간 보고서";
                frm_pdf.FileName = "RepReport.pdf";
                frm_pdf.ShowDialog();
            }
        }
       
        /// <summary>
        /// Does the same as OpenPdf with a different title and file name, and also has no exception
        /// handling.
        /// </summary>
        void OpenSecondPdf(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (denyUsersDoc.IsAllow(zalvaNex.Common.Biz.ClientUserDoc.UserID, "사목") == false)
            {
                DialogResult DR = DevExpress.XtraEditors.XtraMessageBox.Show("사용권한 설정에서\r\n이 기능을 사용할 수 있도록\r\n설정해 주세요!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {              
                zalvaNex.Alimi.UI.AlimiPdf frm_pdf = new zalvaNex.Alimi.UI.AlimiPdf();
                frm_pdf.Text = "알리미서식";
                frm_pdf.FileName = "alimiForm.pdf";
                frm_pdf.ShowDialog();
                
            }
        }


        /// <summary>
        /// Shows the Alimi settings dialog modally, after the same permission check as the other
        /// Alimi handlers.
        /// </summary>
        void OpenConfig(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (denyUsersDoc.IsAllow(zalvaNex.Common.Biz.ClientUserDoc.UserID, "사목") == false)
            {
                DialogResult DR = DevExpress.XtraEditors.XtraMessageBox.Show("사용권한 설정에서\r\n이 기능을 사용할 수 있도록\r\n설정해 주세요!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                zalvaNex.Alimi.UI.AlimiConfigDlg frm_set = new zalvaNex.Alimi.UI.AlimiConfigDlg();
                DialogResult DR = frm_set.ShowDialog();
            }
        }
        /// <summary>
        /// Shows the app URL dialog modally without any permission check.
        /// </summary>
        void OpenAppUrl(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            zalvaNex.Alimi.UI.AlimiAppUrl frm_set = new zalvaNex.Alimi.UI.AlimiAppUrl();
            DialogResult DR = frm_set.ShowDialog();
        }
        /// <summary>
        /// Opens the AlimiPreach screen with the same check, lookup and naming as OpenMember. The
        /// caption comes from barButtonItem97.
        /// </summary>
        void OpenPreach(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                if (denyUsersDoc.IsAllow(zalvaNex.Common.Biz.ClientUserDoc.UserID, "사목") == false)
                {
                    DialogResult DR = DevExpress.XtraEditors.XtraMessageBox.Show("사용권한 설정에서\r\n이 기능을 사용할 수 있도록\r\n설정해 주세요!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (ActivateChildByName("AlimiPreach") == false)
                {
                    zalvaNex.Alimi.UI.AlimiPreach frm_form = new zalvaNex.Alimi.UI.AlimiPreach();

                    frm_form.Name = "AlimiPreach";
                    frm_form.Text = barButtonItem97.Caption;
                    frm_form.Tag = barButtonItem97.Caption;
                    frm_form.MdiParent = this;
                    frm_form.Show();
                }
            }
            catch (Exception ex)
            {
                DialogResult DR = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Opens the AlimiWeekly screen with the same check, lookup and naming as OpenMember. The
        /// caption comes from barButtonItem98.
        /// </summary>
        void OpenWeekly(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                if (denyUsersDoc.IsAllow(zalvaNex.Common.Biz.ClientUserDoc.UserID, "사목") == false)
                {
                    DialogResult DR = DevExpress.XtraEditors.XtraMessageBox.Show("사용권한 설정에서\r\n이 기능을 사용할 수 있도록\r\n설정해 주세요!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (ActivateChildByName("AlimiWeekly") == false)
                {

                    zalvaNex.Alimi.UI.AlimiWeekly frm_form = new zalvaNex.Alimi.UI.AlimiWeekly();

                    frm_form.Name = "AlimiWeekly";
                    frm_form.Text = barButtonItem98.Caption;
                    frm_form.Tag = barButtonItem98.Caption;
                    frm_form.MdiParent = this;
                    frm_form.Show();
                }
            }
            catch (Exception ex)
            {
                DialogResult DR = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Opens a new TaxMemberList each time with no permission check. A new Guid name makes
        /// every instance distinct, so repeated clicks stack extra child windows.
        /// </summary>
        void OpenTaxMemberList(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                zalvaNex.Tax.UI.TaxMemberList frmTax = new zalvaNex.Tax.UI.TaxMemberList();
                frmTax.Name = System.Guid.NewGuid().ToString();
                frmTax.Text = frmTax.Text;
                frmTax.Tag = frmTax.Text;
                frmTax.MdiParent = this;
                frmTax.Show();

            }
            catch (Exception ex)
            {
                DialogResult DR = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// ManualChapel is shown without an MdiParent, so it opens as a separate top-level window
        /// rather than inside this form. The cursor goes back to the default as soon as Show
        /// returns.
        /// </summary>
        void OpenChapel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                ManualChapel frm = new ManualChapel();
                frm.Show();

            }
            catch (Exception ex)
            {
                DialogResult DR = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Lets the user choose a folder, saves a screenshot of the primary screen there, then
        /// tries to print it. Cancelling the folder dialog does nothing.
        /// </summary>
        void CaptureScreenToChosenFolder(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog();

                if (fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // the window is shown and painted again where the folder dialog was before the screen is copied
                    this.Refresh();
                    Application.DoEvents();
                    Bitmap memoryImage;
                    // The bitmap takes the primary screen's size in pixels, for example 1920 by
                    // 1080 for a full-HD monitor. Other monitors are not included.
                    memoryImage = new Bitmap(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height);
                    Graphics memoryGraphics = Graphics.FromImage(memoryImage);
                    // Copies from screen point (0,0), the top-left of the primary screen, into
                    // bitmap point (0,0) over the whole bitmap size.
                    memoryGraphics.CopyFromScreen(0, 0, 0, 0, new Size(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height));
                    memoryGraphics.Dispose();
                    memoryGraphics = null;
                    string sOutputFolder = fbd.SelectedPath;
                    string sFileName = "2_정신건강자가진단";
                    // The timestamp follows the fixed prefix with no separator and gives 15
                    // characters: eight date digits, an underscore and six time digits. A capture
                    // at 09:05:03 ends in "_090503.png", so two captures within one second share a
                    // name.
                    string outputFile = Path.Combine(sOutputFolder, sFileName + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".png");
                    memoryImage.Save(outputFile);
                    try
                    {
                        // Starting the saved file with the "print" verb asks the shell to print it
                        // with whatever program is registered for that verb. If no program is
                        // registered, Start throws and the empty catch ignores it, so the saved
                        // file stays.
                        System.Diagnostics.Process proc = new Process();
                        proc.StartInfo.FileName = outputFile;
                        proc.StartInfo.Verb = "print";
                        proc.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                        bool result = proc.Start();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult DR = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        void OpenQna(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                zalvaNex.Member.UI.ClientQna frm = new zalvaNex.Member.UI.ClientQna();
                frm.Name = System.Guid.NewGuid().ToString();
                frm.Text = frm.Text;
                frm.Tag = frm.Text;
                frm.MdiParent = this;
                frm.Show();

            }
            catch (Exception ex)
            {
                DialogResult DR = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        void OpenHome(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Home frm_help = new Home();
                frm_help.Name = System.Guid.NewGuid().ToString();
                frm_help.Tag = frm_help.Text;
                frm_help.MdiParent = this;
                frm_help.Show();
            }
            catch (Exception ex)
            {
                DialogResult DR = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        void OpenQnaSecond(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                zalvaNex.Member.UI.ClientQna frm = new zalvaNex.Member.UI.ClientQna();
                frm.Name = System.Guid.NewGuid().ToString();
                frm.Text = frm.Text;
                frm.Tag = frm.Text;
                frm.MdiParent = this;
                frm.Show();

            }
            catch (Exception ex)
            {
                DialogResult DR = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Does the same as CaptureScreenToChosenFolder, but saves to the user's Documents folder
        /// without asking, and does not call Refresh or DoEvents before the copy. Whatever is on
        /// the primary screen at that moment is captured.
        /// </summary>
        void CaptureScreenToSpecialFolder(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string sOutputFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                Bitmap memoryImage;
                memoryImage = new Bitmap(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height);
                Graphics memoryGraphics = Graphics.FromImage(memoryImage);
                memoryGraphics.CopyFromScreen(0, 0, 0, 0, new Size(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height));
                memoryGraphics.Dispose();
                memoryGraphics = null;
                string sFileName = "2_정신건강자가진단";
                string outputFile = Path.Combine(sOutputFolder, sFileName + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".png");
                memoryImage.Save(outputFile);
                try
                {
                    System.Diagnostics.Process proc = new Process();
                    proc.StartInfo.FileName = outputFile;
                    proc.StartInfo.Verb = "print";
                    proc.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                    bool result = proc.Start();
                }
                catch (Exception)
                {
                }
                // The saved message appears whether or not printing could start, because any print
                // failure was already ignored above.
                DialogResult DR = DevExpress.XtraEditors.XtraMessageBox.Show("저장되었습니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                DialogResult DR = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts a process whose file name is a fixed web address, with a fixed argument string.
        /// Whether the shell opens it depends on how the address is handled on the machine.
        /// </summary>
        void LaunchExternalApp(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Diagnostics.Process sample = new System.Diagnostics.Process();
                sample.StartInfo.FileName = "http://msg2.example/MSG_CERT/simple_test/webhost.exe";
                sample.StartInfo.Arguments = "websiteaddress";
                bool result = sample.Start();
            }
            catch (Exception exception)
            {
                // Failures are only written to the console, so a user of this windowed form sees
                // nothing when the launch fails.
                Console.WriteLine(exception.ToString());
            }
        }
    }
}
