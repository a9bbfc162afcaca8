using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools;
using OutlookStandIn;
using Xunit;

namespace AlteTia.Tests
{
    /// <summary>
    /// One add-in for the whole run, as Outlook loads it once: the stand-in host opens the sample
    /// mailbox and starts the add-in on a UI thread of its own; tests run their steps there.
    /// </summary>
    public sealed class OutlookFixture : IDisposable
    {
        public static readonly string Bin = Path.GetDirectoryName(typeof(OutlookFixture).Assembly.Location);
        private readonly Thread thread;

        public OutlookFixture()
        {
            // The archive is switched on for Sent Items, so the start archives its old mail (ArchiveTests).
            File.WriteAllText(Path.Combine(Bin, "settings.json"), "{\"SilentStart\": true, \"Archive_IsEnabled\": true, \"Archive_SourceFolders\": \"Mailbox\\\\Sent Items\", \"Archive_TargetFolder\": \"Archive\", \"Archive_MoveOlderThan\": 30}");
            File.Delete(Path.Combine(Bin, "unprotected-domains.txt"));
            var ready = new ManualResetEvent(false);
            thread = new Thread(() =>
            {
                Application = Host.LoadMailbox(Path.Combine(Bin, "mailbox.json"));
                Window = Host.Open(Application, Path.Combine(Bin, "AlteTia.dll"), out var addIn);
                AddIn = addIn;
                ready.Set();
                System.Windows.Forms.Application.Run(Window);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
        }

        public Microsoft.Office.Interop.Outlook.Application Application { get; private set; }
        public ExplorerWindow Window { get; private set; }
        public AddInBase AddIn { get; private set; }

        /// <summary>Runs the step on the UI thread, as a user's click would.</summary>
        public void Ui(System.Action step) => Ui<object>(() => { step(); return null; });

        public T Ui<T>(Func<T> step)
        {
            T result = default(T);
            System.Exception error = null;
            Window.Invoke(new System.Action(() =>
            {
                try { result = step(); }
                catch (System.Exception ex) { error = ex; }
            }));
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
            return result;
        }

        public MAPIFolder Folder(params string[] path)
        {
            MAPIFolder folder = Application.Session.Folders[path[0]];
            foreach (string name in path.Skip(1))
                folder = folder.Folders[name];
            return folder;
        }

        public MailItem Mail(string subject) => Application.Session.Folders.Cast<MAPIFolder>().SelectMany(AllMails).First(m => m.Subject == subject);

        private static IEnumerable<MailItem> AllMails(MAPIFolder folder) => folder.Items.OfType<MailItem>().Concat(folder.Folders.Cast<MAPIFolder>().SelectMany(AllMails));

        /// <summary>Selects the item in the explorer's list, as a click does.</summary>
        public void Select(MAPIFolder folder, object item) => Ui(() =>
        {
            Window.ShowFolder(folder);
            Window.SelectItem(item);
        });

        /// <summary>Clicks the explorer ribbon's button (run it on the UI thread).</summary>
        public void Click(string id) => ((Button)Window.RibbonBar.Controls.Find(id, true).First()).PerformClick();

        public void Dispose()
        {
            Ui(() => Window.Close());
            thread.Join(10000);
        }
    }

    [CollectionDefinition("Outlook")]
    public class OutlookCollection : ICollectionFixture<OutlookFixture>
    {
    }

    /// <summary>Answers the modal dialogs that a step opens, as a user would.</summary>
    public static class Dialogs
    {
        /// <summary>Runs the step (on the UI thread); each dialog it opens goes to answer, and its texts are returned.</summary>
        public static List<string> Answer(System.Action step, Action<Form> answer)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Modal || !form.Visible || handled.Contains(form))
                        continue;
                    handled.Add(form);
                    seen.Add(Texts(form));
                    answer(form);
                }
            };
            timer.Start();
            try
            {
                step();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>Closes every dialog with OK.</summary>
        public static List<string> Ok(System.Action step) => Answer(step, form => form.DialogResult = DialogResult.OK);

        /// <summary>Runs the step on the UI thread's next timer tick, once the messages before it are handled.</summary>
        public static void Later(System.Action step)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) => { timer.Dispose(); step(); };
            timer.Start();
        }

        /// <summary>Raises a control's event through its protected On... method, as the control does on user input.</summary>
        public static void Raise(Control control, string handler, EventArgs args) => typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });

        public static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).First();

        /// <summary>The caption and the texts a dialog shows (a message box's message included).</summary>
        private static string Texts(Form form)
        {
            var texts = new List<string> { form.Text };
            texts.AddRange(form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(form)));
            texts.AddRange(form.Controls.Cast<Control>().Select(c => c.Text));
            return string.Join(" | ", texts.Where(t => !string.IsNullOrEmpty(t)));
        }
    }
}
