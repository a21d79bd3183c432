/*
 * The timer is created on the worker thread, so it ticks only while that thread pumps messages, as
 * a modal dialog's own loop does; each tick dismisses the modal forms, and the collected texts go
 * back to the test or into the message of the exception rethrown on the test's thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace zalvaNex.Tests
{
    // Runs screen code on its own UI thread; the message boxes it opens are answered with their first
    // button, other dialogs are closed, and their texts (a dialog's caption) returned.
    public static class Ui
    {
        /// <summary>
        /// Overload for code that does not need to read the collected texts while it runs.
        /// </summary>
        public static List<string> Run(Action action)
        {
            return Run(boxes => action());
        }

        public static List<string> Run(Action<List<string>> action)
        {
            List<string> boxes = new List<string>();
            Exception error = null;
            Thread t = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot, since closing a form changes Application.OpenForms
                    // during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Modal) continue;
                        // A private msgbox_text field marks the program's own message box; any
                        // other modal form is only closed.
                        var text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                        if (text == null) { boxes.Add(f.Text); f.Close(); continue; }
                        boxes.Add((string)text.GetValue(f));
                        Button b = AllControls(f).OfType<Button>().FirstOrDefault(x => x.Visible && x.Enabled);
                        if (b != null) b.PerformClick(); else f.Close();
                    }
                };
                timer.Start();
                // An exception left on this thread would end the test process, so it is kept and
                // rethrown after Join.
                try { action(boxes); }
                catch (Exception e) { error = e; }
                timer.Stop();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (error != null) throw new Exception("UI: " + string.Join(" | ", boxes), error);
            return boxes;
        }

        static IEnumerable<Control> AllControls(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in AllControls(x)) yield return y;
            }
        }
    }
}
