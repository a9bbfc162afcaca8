/*
 * STAND-IN, not Outlook: the host program. It loads a mailbox from a JSON file, opens the explorer
 * window, creates the add-in beside it as the VSTO runtime does and raises its Shutdown when the
 * window closes. Usage: mono Outlook.exe mailbox.json. See README.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Newtonsoft.Json.Linq;

namespace OutlookStandIn
{
    public static class Host
    {
        [STAThread]
        public static void Main(string[] args)
        {
            var application = LoadMailbox(args.Length > 0 ? args[0] : "mailbox.json");
            System.Windows.Forms.Application.Run(Open(application, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AlteTia.dll"), out _));
        }

        /// <summary>The explorer window with the add-in loaded and its ribbon built; closing it shuts the add-in down.</summary>
        public static ExplorerWindow Open(Application application, string addInPath, out AddInBase addIn)
        {
            // An Outlook profile holds the user's signature folder under the roaming application data.
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft", "Signatures"));
            var window = new ExplorerWindow(application);
            // Outlook's explorer window is up when the add-ins start.
            window.Show();
            var loaded = LoadAddIn(application, addInPath);
            window.AttachRibbon(loaded.RequestRibbon());
            window.FormClosed += (s, e) => loaded.Unload();
            addIn = loaded;
            return window;
        }

        /// <summary>Creates the add-in's startup class and makes the runtime's calls that end in Startup.</summary>
        public static AddInBase LoadAddIn(Application application, string path)
        {
            var type = Assembly.LoadFrom(path).GetTypes().First(t => t.GetCustomAttributes(typeof(StartupObjectAttribute), false).Length > 0);
            var addIn = (AddInBase)Activator.CreateInstance(type, new Microsoft.Office.Tools.Outlook.HostFactory(application), new Services(application));
            addIn.Load();
            return addIn;
        }

        /// <summary>
        /// {"stores": [{"name", "folders": [{"name", "type": "mail|note|appointment", "default": "olFolderInbox",
        /// "mails": [{"from", "to": [..], "subject", "body", "daysAgo", "attachments": [path]}], "folders": [..]}]}]}.
        /// Attachments are found beside the file; default folders that it names not are made in the first store.
        /// </summary>
        public static Application LoadMailbox(string path)
        {
            var application = new Application();
            var session = application.Session;
            string folder = Path.GetDirectoryName(Path.GetFullPath(path));
            foreach (JObject store in JObject.Parse(File.ReadAllText(path))["stores"])
            {
                var root = session.AddStore((string)store["name"], "").GetRootFolder();
                LoadFolders(session, root, store["folders"], folder);
            }
            var first = session.Folders[1];
            foreach (var kind in new[] { OlDefaultFolders.olFolderInbox, OlDefaultFolders.olFolderSentMail, OlDefaultFolders.olFolderDrafts, OlDefaultFolders.olFolderNotes, OlDefaultFolders.olFolderCalendar })
                if (!session.DefaultFolders.ContainsKey(kind))
                    session.DefaultFolders[kind] = first.Folders.Add(kind.ToString().Substring(8), kind);
            return application;
        }

        private static void LoadFolders(NameSpace session, MAPIFolder parent, JToken folders, string baseFolder)
        {
            foreach (JObject json in folders ?? new JArray())
            {
                string type = (string)json["type"] ?? "mail";
                var kind = type == "note" ? OlDefaultFolders.olFolderNotes : type == "appointment" ? OlDefaultFolders.olFolderCalendar : OlDefaultFolders.olFolderInbox;
                var folder = parent.Folders.Add((string)json["name"], kind);
                if (json["default"] != null)
                    session.DefaultFolders[(OlDefaultFolders)Enum.Parse(typeof(OlDefaultFolders), (string)json["default"])] = folder;
                foreach (JObject m in json["mails"] ?? new JArray())
                {
                    var mail = (MailItem)folder.Items.Add(OlItemType.olMailItem);
                    mail.SenderEmailAddress = (string)m["from"] ?? "";
                    mail.Subject = (string)m["subject"] ?? "";
                    mail.Body = (string)m["body"] ?? "";
                    mail.ReceivedTime = DateTime.Now.AddDays(-(double?)m["daysAgo"] ?? 0);
                    mail.SentOn = mail.ReceivedTime.AddMinutes(-1);
                    mail.Sent = true;
                    foreach (string to in m["to"] ?? new JArray())
                        mail.Recipients.Add(to);
                    foreach (string file in m["attachments"] ?? new JArray())
                        mail.Attachments.Add(Path.Combine(baseFolder, file));
                }
                LoadFolders(session, folder, json["folders"], baseFolder);
            }
        }

        private class Services : IServiceProvider
        {
            private readonly Application application;

            public Services(Application application)
            {
                this.application = application;
            }

            public object GetService(Type serviceType) => serviceType == typeof(Application) ? application : null;
        }
    }
}
