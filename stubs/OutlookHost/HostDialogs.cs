// Stand-in for Outlook (scripted runs): closes the windows the add-in opens (dialogs are real
// windows under Xvfb) once they have been open for a while, so nothing waits for a user's click.
namespace OutlookHost
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows.Forms;

    public static class HostDialogs
    {
        /// <summary>
        /// From now on, on the calling thread's message loop (modal dialogs run one), closes each
        /// visible form once it has been open for the given time. Dispose the result to stop.
        /// </summary>
        public static IDisposable CloseAfter(int milliseconds)
        {
            var seen = new Dictionary<Form, Stopwatch>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible)
                    {
                        continue;
                    }

                    Stopwatch shown;
                    if (!seen.TryGetValue(form, out shown))
                    {
                        seen[form] = Stopwatch.StartNew();
                    }
                    else if (shown.ElapsedMilliseconds >= milliseconds)
                    {
                        Console.WriteLine("closing window: " + form.GetType().Name + " \"" + form.Text + "\"");
                        seen.Remove(form);
                        form.Close();
                    }
                }
            };
            timer.Start();
            return timer;
        }
    }
}
