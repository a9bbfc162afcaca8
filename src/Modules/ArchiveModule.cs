/*
 * ArchiveNow first finds the target store by display name. For each saved path it then walks the
 * source folders down from the session's top folders and the matching target folders down from
 * that store's root, creating target folders that are missing. Finally it moves the old mail
 * across. FindFolder does the name lookup for both walks and is also called by BackupModule. Empty
 * settings or no matching open store end the run before anything is touched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using log4net;
using Microsoft.Office.Interop.Outlook;

namespace AlteTia.Modules
{
    /// <summary>
    /// Moves the mail of the saved source folders ("Mailbox\Inbox") that is older than
    /// Archive_MoveOlderThan days into the folder of the same path under the target store's root.
    /// </summary>
    public class ArchiveModule
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static void ArchiveNow()
        {
            Settings settings = Settings.Instance;
            if (string.IsNullOrEmpty(settings.Archive_TargetFolder) || string.IsNullOrEmpty(settings.Archive_SourceFolders))
                return;
            NameSpace session = Globals.TalriRia.Application.Session;
            MAPIFolder targetRoot = null;
            // The loop doesn't stop at a match, so if several open stores share the display name,
            // the last one wins. Closed stores are ignored.
            foreach (Store store in session.Stores)
            {
                if (store.IsOpen && store.DisplayName == settings.Archive_TargetFolder)
                    targetRoot = store.GetRootFolder();
            }
            if (targetRoot == null)
                return;
            // With Archive_MoveOlderThan = 30, mail received before exactly 30 days ago is moved;
            // 0 moves everything received before now.
            DateTime olderThan = DateTime.Now.AddDays(-settings.Archive_MoveOlderThan);
            foreach (string path in settings.Archive_SourceFolders.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                try
                {
                    // names[0] is a top-level session folder, while the target side starts at
                    // targetRoot, so "Mailbox\Inbox\Old" lands in targetRoot\Inbox\Old.
                    string[] names = path.Split('\\');
                    MAPIFolder source = FindFolder(session.Folders, names[0]);
                    MAPIFolder target = targetRoot;
                    foreach (string name in names.Skip(1))
                    {
                        // Once source is null it stays null, but the target levels are still
                        // looked up or created before the path is skipped.
                        source = source == null ? null : FindFolder(source.Folders, name);
                        target = FindFolder(target.Folders, name) ?? target.Folders.Add(name, Type.Missing);
                    }
                    if (source == null || source == target)
                        continue;
                    // The matches are copied to a list first, since each Move takes an item out of
                    // source.Items.
                    List<MailItem> oldMails = source.Items.OfType<MailItem>().Where(mail => mail.ReceivedTime < olderThan).ToList();
                    foreach (MailItem mail in oldMails)
                    {
                        mail.Move(target);
                    }
                }
                catch (System.Exception ex)
                {
                    // A failure in one path is logged and the next path still runs.
                    log.Error("ArchiveNow " + path, ex);
                }
            }
        }

        internal static MAPIFolder FindFolder(Folders folders, string name)
        {
            foreach (MAPIFolder folder in folders)
            {
                // Exact, case-sensitive name match. The first hit is returned, or null when none
                // matches.
                if (folder.Name == name)
                    return folder;
            }
            return null;
        }
    }
}
