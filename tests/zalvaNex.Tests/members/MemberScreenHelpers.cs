/*
 * Reflection and threading helpers for the member screen tests. OnUi runs a screen action on an
 * STA thread while a 200 ms WinForms timer sweeps the open modal forms. On each sweep an optional
 * fill callback may handle a dialog; otherwise the dialog is recorded and closed. Field and Call
 * reach the private controls and handlers of the screens built inside that action, and NewMember
 * creates the members those screens read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using zalvaNex.Member.Biz;

namespace zalvaNex.Tests.Members
{
    // What the member screen tests share: reaching a screen's controls and handlers, and running it on a UI thread.
    internal static class MemberScreenHelpers
    {
        internal static T Field<T>(object o, string name)
        {
            // GetField does not return private fields declared on a base class, so each type up
            // the chain is asked in turn.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        internal static void Call(object o, string handler, params object[] args)
        {
            // With no extra arguments a handler gets (null, EventArgs.Empty); tests pass explicit
            // values, such as two nulls, when the handler's second parameter is not EventArgs.
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }

        // Runs the screen code on an STA thread, answering (and recording) every message box it opens;
        // a dialog that fill takes is filled by it instead.
        internal static List<string> OnUi(Action action, Func<Form, bool> fill = null)
        {
            List<string> boxes = new List<string>();
            Exception error = null;
            Thread t = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                // The timer ticks every 200 ms while a dialog stays open, so fill may see the same
                // form many times and must tell for itself whether it has already acted.
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if (fill != null && fill(f)) continue;
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        // Message boxes with a private msgbox_text field are recorded by that
                        // text, and other forms by their title, in the order they are closed.
                        boxes.Add(text == null ? f.Text : (string)text.GetValue(f));
                        f.Close();
                    }
                };
                timer.Start();
                try { action(); } catch (Exception e) { error = e; }
                timer.Stop();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (error != null) throw new Exception("UI", error);
            return boxes;
        }

        internal static MemberDoc NewMember(string name, string birthDate)
        {
            MemberDoc m = new MemberDoc();
            m.FamilyInfoID = 0;
            m.MemberName = name;
            m.BirthDate = birthDate;
            m.Create();
            return m;
        }
    }
}
