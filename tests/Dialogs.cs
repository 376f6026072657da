namespace IS_FOX_Encrypt.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Answers the modal windows the add-in opens while a test drives it.
    /// </summary>
    internal static class Dialogs
    {
        private static readonly TimeSpan GiveUp = TimeSpan.FromSeconds(10);

        /// <summary>
        /// Runs the action while a timer answers each modal window it opens, once: answer returns
        /// the result to close it with, None to leave it open to close itself, or null (also when
        /// answer is null) to close a message box with OK and any other window with Cancel, unless
        /// answer already closed it. A window still open after a while is cancelled, so no test
        /// waits forever. Returns "Type|caption|text" of every window seen.
        /// </summary>
        public static List<string> Answer(Action action, Func<Form, DialogResult?> answer = null)
        {
            var seen = new List<string>();
            var handled = new Dictionary<Form, DateTime>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        if (handled.ContainsKey(form))
                        {
                            if (DateTime.Now - handled[form] > GiveUp)
                            {
                                form.DialogResult = DialogResult.Cancel;
                            }

                            continue;
                        }

                        handled[form] = DateTime.Now;
                        var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as string;
                        seen.Add(form.GetType().Name + "|" + form.Text + "|" + text);
                        form.BeginInvoke(new Action(() =>
                        {
                            var result = answer?.Invoke(form)
                                ?? (text != null ? DialogResult.OK : form.DialogResult == DialogResult.None && form.Visible ? DialogResult.Cancel : DialogResult.None);
                            if (result != DialogResult.None)
                            {
                                form.DialogResult = result;
                            }
                        }));
                    }
                };
                timer.Start();
                action();
            }

            return seen;
        }

        /// <summary>
        /// The control the parent keeps in the field of that name (declared on its type or a base
        /// type), or else its only descendant control of that name.
        /// </summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            for (var type = parent.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return (T) field.GetValue(parent);
                }
            }

            return (T) parent.Controls.Find(name, true).Single();
        }
    }
}
