/*
 * Drives the image editor end to end on its own STA thread. A red 80×60 PNG is written to a temp
 * folder, then the editor's private open, resize, selection and save methods are invoked by
 * reflection in that order. Each of those methods blocks in a modal dialog. While that dialog
 * pumps messages, a WinForms timer on the same thread fires Answer, which fills the dialog from
 * the static answerPath and answerSize set just before the call. After the thread ends, the
 * written file is reopened and its size and two pixels are checked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using zalvaNex.ImageEditor;

namespace zalvaNex.Tests.ImageEditor
{
    // P3: the image editor opened on a PNG; its own open, resize, blank-out (fill) and save code, with
    // each dialog it opens answered as a user would.
    public class ImageEditorTests
    {
        /// <summary>
        /// Shared between the test thread and Answer; each is set right before the call whose
        /// dialog reads it.
        /// </summary>
        static string answerPath;
        static Size answerSize;
        /// <summary>
        /// Titles of any dialog Answer could not fill; the test expects this list to be empty.
        /// </summary>
        static readonly List<string> others = new List<string>();

        static void Call(object o, string method)
        {
            // Runs a private parameterless instance method by name. A missing name gives a null
            // MethodInfo and so a NullReferenceException, and an exception thrown inside the
            // method arrives wrapped in a TargetInvocationException.
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, null);
        }

        // Answers the dialog the editor opens: the resize dialog with answerSize, a file dialog with answerPath.
        static void Answer(object sender, EventArgs e)
        {
            // Snapshot taken with ToList, since closing a form changes Application.OpenForms while
            // it is being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                if (f is CanvasResize resize)
                {
                    resize.ImageWidth = answerSize.Width;
                    resize.ImageHeight = answerSize.Height;
                    resize.DialogResult = DialogResult.OK;
                    continue;
                }
                // A plain DropDown ComboBox of exactly the ComboBox type is taken as the file-name
                // box; the exact type check excludes subclasses.
                ComboBox name = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox));
                if (name == null) { others.Add(f.Text); f.Close(); continue; }
                name.Text = answerPath;
                ((Button)f.AcceptButton).PerformClick();
            }
        }

        [Fact]
        public void OpenResizeFillSaveWritesTheEditedImage()
        {
            string dir = Path.Combine(Path.GetTempPath(), "imageeditor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string png = Path.Combine(dir, "photo.png"), saved = Path.Combine(dir, "edited.jpg");
            using (Bitmap b = new Bitmap(80, 60))
            {
                using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.Red);
                b.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            }
            Exception error = null;
            // Windows Forms timers tick only on the thread that pumps their messages, so the
            // timer, the editor and its dialogs all live on this one thread.
            Thread t = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += Answer;
                timer.Start();
                try
                {
                    using (EditorForm editor = new EditorForm())
                    {
                        editor.Show();
                        answerPath = png;
                        Call(editor, "OpenFile");
                        Assert.Equal(new Size(80, 60), editor.Viewer.Image.Size);

                        answerSize = new Size(40, 30);
                        Call(editor, "ResizeImage");

                        editor.Viewer.Selection.Bounds = new Rectangle(0, 0, 10, 10);
                        editor.Viewer.Selection.Visible = true;
                        Call(editor, "CopySelection");

                        answerPath = saved;
                        editor.GetType().GetMethod("SaveImage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { "" });
                        Assert.Equal(saved, editor.FileName);
                    }
                }
                catch (Exception e) { error = e; }
                timer.Stop();
            });
            // Windows Forms dialogs need a single-threaded apartment.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            // An assertion that fails on the UI thread is caught there and rethrown here, so xUnit
            // reports it.
            if (error != null) throw new Exception("UI", error);
            Assert.Empty(others);

            using (Bitmap written = new Bitmap(saved))
            {
                Assert.Equal(new Size(40, 30), written.Size);
                // (3,3) lies inside the 10×10 selection at the origin and (30,20) lies outside it;
                // the checks use colour ranges rather than exact colours.
                Color blank = written.GetPixel(3, 3), kept = written.GetPixel(30, 20);
                Assert.True(blank.R > 230 && blank.G > 230 && blank.B > 230, "blanked region: " + blank);
                Assert.True(kept.R > 200 && kept.G < 40 && kept.B < 40, "rest of the image: " + kept);
            }
            Directory.Delete(dir, true);
        }

        // The file dialogs' filter index (1-based, "All files" first) gives the type of the entry picked.
        [Fact]
        public void DialogFilterIndexGivesThePickedType()
        {
            Assert.Equal(Atalasoft.Imaging.Codec.ImageType.Bmp, HelperMethods.GetImageType(2, true));
            Assert.Equal(Atalasoft.Imaging.Codec.ImageType.Png, HelperMethods.GetImageType(7, true));
        }
    }
}
