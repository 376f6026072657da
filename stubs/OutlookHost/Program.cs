// Stand-in for Outlook and the VSTO loader, as a console program: it builds one mail in memory,
// shows it in a compose or read inspector or as the selection of an explorer, loads the add-in,
// serves GetCustomUI for the three Outlook ribbon ids, calls the ribbon's onLoad callback, calls the
// callbacks named on the command line, prints each result and then the mail.
namespace OutlookHost
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Microsoft.Office.Interop.Outlook;

    public static class Program
    {
        private const string Usage =
            "OutlookHost [--ribbon compose|read|explorer] [--account a@x.de]... [--to b@y.de]... [--subject S]\n" +
            "            [--body B] [--attach FILE]... [--call Callback[:controlId]]... [--send]\n" +
            "            [--wait MS] [--close-dialogs MS]";

        [STAThread]
        public static int Main(string[] args)
        {
            var ribbonKind = "compose";
            var accounts = new List<string>();
            var to = new List<string>();
            var attachments = new List<string>();
            var calls = new List<string>();
            string subject = string.Empty, body = string.Empty;
            var send = false;
            int wait = 1000, closeDialogs = -1;
            for (var i = 0; i < args.Length; i++)
            {
                var value = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--ribbon": ribbonKind = value; i++; break;
                    case "--account": accounts.Add(value); i++; break;
                    case "--to": to.Add(value); i++; break;
                    case "--subject": subject = value; i++; break;
                    case "--body": body = value; i++; break;
                    case "--attach": attachments.Add(value); i++; break;
                    case "--call": calls.Add(value); i++; break;
                    case "--send": send = true; break;
                    case "--wait": wait = int.Parse(value); i++; break;
                    case "--close-dialogs": closeDialogs = int.Parse(value); i++; break;
                    default:
                        Console.Error.WriteLine(Usage);
                        return 2;
                }
            }

            if (ribbonKind == null || !HostAddIn.RibbonIds.ContainsKey(ribbonKind))
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }

            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            if (closeDialogs >= 0)
            {
                HostDialogs.CloseAfter(closeDialogs);
            }

            var application = new HostApplication(accounts.ToArray());
            var inbox = application.Session.GetDefaultFolder(OlDefaultFolders.olFolderInbox);
            var mail = (HostMailItem) application.CreateItem(OlItemType.olMailItem);
            mail.Subject = subject;
            mail.Body = body;
            foreach (var address in to)
            {
                mail.Recipients.Add(address);
            }

            foreach (var file in attachments)
            {
                mail.Attachments.Add(file, Type.Missing, Type.Missing, Type.Missing);
            }

            var explorer = application.Explorers.Add(new HostExplorer(inbox));
            object window;
            if (ribbonKind == "compose")
            {
                mail.SendUsingAccount = application.Session.Accounts.List.FirstOrDefault();
                window = mail.GetInspector;
            }
            else
            {
                mail.Sent = true;
                inbox.Add(mail);
                if (ribbonKind == "read")
                {
                    window = mail.GetInspector;
                }
                else
                {
                    explorer.SelectedItems.Add(mail);
                    window = explorer;
                }
            }

            var addIn = HostAddIn.Load(Assembly.Load("IS_FOX_Encrypt"), application);
            HostAddIn.Pump(wait);
            Console.WriteLine("add-in loaded: " + addIn.AddIn.GetType().FullName);
            foreach (var id in HostAddIn.RibbonIds.Values)
            {
                Console.WriteLine("GetCustomUI(" + id + "):");
                Console.WriteLine(addIn.Ribbon.GetCustomUI(id) ?? "(null)");
            }

            var ribbonUI = new HostRibbonUI();
            ribbonUI.Invalidated += (s, e) => Console.WriteLine("ribbon invalidated");
            addIn.LoadRibbon(addIn.Ribbon.GetCustomUI(HostAddIn.RibbonIds[ribbonKind]), ribbonUI);
            foreach (var call in calls)
            {
                var parts = call.Split(new[] { ':' }, 2);
                var control = new HostRibbonControl(parts.Length > 1 ? parts[1] : parts[0], window);
                try
                {
                    var method = addIn.Ribbon.GetType().GetMethod(parts[0], BindingFlags.Instance | BindingFlags.Public);
                    var result = addIn.Invoke(parts[0], control);
                    Console.WriteLine(call + " -> " + Describe(method, result));
                }
                catch (System.Exception e)
                {
                    Console.WriteLine(call + " -> " + e.GetType().Name + ": " + e.Message);
                }

                HostAddIn.Pump(wait);
            }

            if (send)
            {
                try
                {
                    mail.Send();
                    Console.WriteLine("sent to " + mail.Folder.Name);
                }
                catch (System.Exception e)
                {
                    Console.WriteLine("send -> " + e.GetType().Name + ": " + e.Message);
                }

                HostAddIn.Pump(wait);
            }

            Console.WriteLine("mail:");
            Console.WriteLine("  to: " + string.Join("; ", mail.Recipients.List.Select(r => r.Address)));
            Console.WriteLine("  subject: " + mail.Subject);
            Console.WriteLine("  body: " + mail.Body);
            foreach (var attachment in mail.Attachments.List)
            {
                Console.WriteLine("  attachment: " + attachment.FileName + " (" + attachment.Size + " bytes)");
            }

            addIn.Shutdown();
            Console.WriteLine("add-in shut down");
            return 0;
        }

        private static string Describe(MethodInfo method, object result)
        {
            if (method.ReturnType == typeof(void))
            {
                return "(void)";
            }

            if (result is Image image)
            {
                return "image " + image.Width + "x" + image.Height;
            }

            return result?.ToString() ?? "null";
        }
    }
}
