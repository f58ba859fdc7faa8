using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PelnoRio.Tests
{
    /// <summary>
    /// Answers the modal windows a job opens, from inside their message loop: each step waits for a
    /// form of its type; message boxes are answered in turn (OK unless told otherwise) and their
    /// texts kept. A window no step waits for is closed after a while, so no test can hang.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        private readonly Queue<Func<Form, bool>> steps = new Queue<Func<Form, bool>>();
        private readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        private readonly Timer timer = new Timer { Interval = 50 };
        private DateTime idleSince = DateTime.Now;
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Unexpected = new List<string>();

        public Dialogs()
        {
            timer.Tick += Tick;
            timer.Start();
        }

        /// <summary>When a form of type T shows, act on it (fill it in, press its buttons).</summary>
        public Dialogs On<T>(Action<T> act) where T : Form
        {
            steps.Enqueue(f =>
            {
                var t = f as T;
                if (t == null || !t.Visible) return false;
                act(t);
                return true;
            });
            return this;
        }

        /// <summary>
        /// When Mono's open or save file dialog (its internal CommonDialog.DialogForm) shows, type
        /// the path and press Open/Save.
        /// </summary>
        public Dialogs File(string path)
        {
            steps.Enqueue(f =>
            {
                if (f.GetType().Name != "DialogForm" || !f.Visible) return false;
                object dialog = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                ((ComboBox)field("fileNameComboBox")).Text = path;
                f.BeginInvoke((Action)((Button)field("openSaveButton")).PerformClick);
                return true;
            });
            return this;
        }

        /// <summary>The answer to the next message box (Yes, No...).</summary>
        public Dialogs Answer(DialogResult result)
        {
            answers.Enqueue(result);
            return this;
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToArray())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
                    f.Close();
                    idleSince = DateTime.Now;
                    return;
                }
                if (steps.Count > 0 && steps.Peek()(f))
                {
                    steps.Dequeue();
                    idleSince = DateTime.Now;
                    return;
                }
            }
            Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
            if (modal != null && (DateTime.Now - idleSince).TotalSeconds > 15)
            {
                Unexpected.Add(modal.GetType().Name);
                modal.DialogResult = DialogResult.Cancel;
                modal.Close();
                idleSince = DateTime.Now;
            }
        }

        /// <summary>
        /// Presses a button of a form by its field name, once the current step has returned (so a
        /// message box it opens is answered by a later tick).
        /// </summary>
        public static void Click(Form form, string button)
        {
            form.BeginInvoke((Action)(() => ((Button)Field(form, button)).PerformClick()));
        }

        /// <summary>A control of a form by its field name.</summary>
        public static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
