/*
 * Click handlers for the main ribbon that open child windows inside this MDI form, capture the
 * screen, launch a web page and read a label setting from a file. The Q&A handlers make a new
 * child form on every click, while the language handler reuses an open one found by name. Each
 * handler catches its own exceptions, mostly showing them in a message box, and the window
 * handlers put the cursor back in a finally block. ReadUserLabel reads the file at currentValue
 * and stores a flag in ClientDBDoc.UserLabel.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using zalvaNex.Member.Common;
using System.Drawing.Printing;

namespace zalvaNex
{
    public partial class RibbonForm1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region – 주요화면 클릭 이벤트

        /// <summary>
        /// Qna
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenClientQna(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // A new GUID is used as the Name on every click, so a lookup by name never matches
                // it and each click opens another Q&A window.
                zalvaNex.Member.UI.ClientQna objForm = new zalvaNex.Member.UI.ClientQna();
                objForm.Name = System.Guid.NewGuid().ToString();
                objForm.Text = objForm.Text;
                // Tag gets the form's own default title, since the title is assigned back to
                // itself.
                objForm.Tag = objForm.Text;
                objForm.MdiParent = this;
                objForm.Show();
            }
            catch (Exception ex)
            {
                DialogResult DResult = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Done in finally so the wait cursor is cleared even when creating or showing the
                // form throws.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Qna
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenClientQnaWindow(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Does the same as OpenClientQna, including a new GUID name, so repeated clicks
                // also open separate windows.
                Member.UI.ClientQna objForm = new Member.UI.ClientQna();
                objForm.Name = System.Guid.NewGuid().ToString();
                objForm.Text = objForm.Text;
                objForm.Tag = objForm.Text;
                objForm.MdiParent = this;
                objForm.Show();

            }
            catch (Exception ex)
            {
                DialogResult DResult = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// PrintScreen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CaptureScreenAndOpen(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                
                string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                                
                // The bitmap is sized to the primary screen only, so on a second monitor nothing
                // outside that size is captured.
                Bitmap bitmap = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);

                //전체 화면
                Graphics g = Graphics.FromImage(bitmap);
                // Copies from the desktop origin (0,0) into the bitmap's origin, an area the size
                // of the primary screen.
                g.CopyFromScreen(new System.Drawing.Point(0, 0), new System.Drawing.Point(0, 0), new Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height));

                g.Dispose();
                g = null;
                                
                // The image goes to the user's Documents folder, with a name built from the
                // current time.
                string filename = System.IO.Path.Combine(folderPath, "ScreenCapture_"
                                    + DateTime.Now.ToString("yyyyMMddHHmmsss") + ".jpg");

                //저장
                bitmap.Save(filename);


                try
                {
                    Process oProcess = new System.Diagnostics.Process();
                    oProcess.StartInfo.FileName = filename;
                    // The shell "Print" verb sends the saved image to whatever program handles
                    // printing .jpg files.
                    oProcess.StartInfo.Verb = "Print";
                    oProcess.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                    bool bStart = oProcess.Start();
                }
                catch (Exception) { }

                // Any error in the capture or save skips this message and goes to the error box in
                // the outer catch.
                DialogResult DResult = DevExpress.XtraEditors.XtraMessageBox.Show(Common.Biz.LangDoc.GetLabelMember("LBL_SCREEN_PRINT"), this.Text
                    , MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                DialogResult DResult = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Website
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenExternalProcess(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                //웹사이트 열기
                System.Diagnostics.Process oProcess = new System.Diagnostics.Process();
                oProcess.StartInfo.FileName = "http://product.example";
                oProcess.StartInfo.Arguments = "";

                // The address is opened by the system's default handler; an error is only written
                // to the console, and the user sees nothing.
                bool bStart = oProcess.Start();

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 다국어코드관리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenLangForm(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // A new language form is made only when ActivateChildByName returns false for
                // "barLang".
                if (!ActivateChildByName("barLang"))
                {
                    Common.Biz.Lang objForm = new Common.Biz.Lang();
                    // This fixed name matches the one passed to ActivateChildByName above, so
                    // later clicks can find this form.
                    objForm.Name = "barLang";                    
                    objForm.Text = barButtonItem97.Caption;
                    objForm.Tag = barButtonItem97.Caption;
                    objForm.MdiParent = this;
                    objForm.Show();
                }

            }
            catch (Exception ex)
            {
                DialogResult DResult = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// 라벨 컨트롤 제목 유무설정
        /// </summary>
        /// <returns></returns>
        private string ReadUserLabel()
        {
            // A single space is the fallback result, returned unchanged when the file is missing
            // and compared against below.
            string result = " ";
            try
            {
                string docFile = this.currentValue;

                // Check label document file exists
                if (!System.IO.File.Exists(docFile)) return result;

                // Open file
                FileStream oFileS = new FileStream(docFile, FileMode.Open, FileAccess.Read);
                StreamReader oReader = new StreamReader(oFileS, System.Text.Encoding.Default);

                oReader.BaseStream.Seek(0, SeekOrigin.Begin);
                // Each pass overwrites result, so only the last line read is kept; the loop also
                // stops early if the next character has code 0.
                while (oReader.Peek() > 0)
                {
                    result = oReader.ReadLine();
                }
                oReader.Close();

                // UserLabel is true only when the kept value is exactly " ": an empty file gives "
                // ", so true, and a last line of "X" gives false. A missing file returns earlier
                // and leaves the flag unchanged.
                Common.Biz.ClientDBDoc.UserLabel = result.Equals(" ");

            }
            catch (Exception ex)
            {
                DialogResult DResult = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // On an exception the message box is shown and whatever result held at that point is
            // returned.
            return result;
        }

        #endregion
    }
}
