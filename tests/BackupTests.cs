/*
 * Drives the backup settings form end to end on the fixture's UI thread. A first form ticks Inbox
 * and its first subfolder, sets 30 days, a target directory and the enable box, and applies. A
 * second form checks that those values were read back and then runs the backup at once. The
 * written .msg names are compared with mail older than 30 days counted beforehand, and Inbox must
 * still hold Newsletter. The four backup settings are captured first and restored and saved in
 * finally, and the temporary directory is deleted.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlteTia.Forms;
using AlteTia.Modules;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace AlteTia.Tests
{
    [Collection("Outlook")]
    public class BackupTests
    {
        private readonly OutlookFixture outlook;

        public BackupTests(OutlookFixture outlook)
        {
            this.outlook = outlook;
        }

        [Fact]
        public void FormSavesItsSettingsAndSendNowSavesTheOlderMailOfTheTickedFolders()
        {
            Settings s = Settings.Instance;
            // Tuple of the four backup settings the form overwrites; finally assigns it back in
            // one deconstruction so later tests in the shared collection see the original values.
            var saved = (s.Backup_SourceFolders, s.Backup_TargetFolder, s.Backup_MoveOlderThan, s.Backup_IsEnabled);
            // A fresh GUID-named directory under the temp path, so no files from an earlier run
            // can match the expected list.
            string target = Path.Combine(Path.GetTempPath(), "backup-" + Guid.NewGuid());
            // Other tests may have moved mail away (the archive), so the older mail is counted here.
            var older = new[] { outlook.Folder("Mailbox", "Inbox"), outlook.Folder("Mailbox", "Inbox", "Projects") }.SelectMany(f => f.Items.OfType<MailItem>()).Where(m => m.ReceivedTime < DateTime.Now.AddDays(-30)).Select(m => m.Subject + ".msg").OrderBy(n => n).ToList();
            try
            {
                outlook.Ui(() =>
                {
                    using (var form = new BackupForm())
                    {
                        form.Show();
                        // Nodes[0] is the mailbox root and Inbox is found by its text among that
                        // root's children; Inbox.Nodes[0] is its first subfolder, which the stored
                        // string later must show as Inbox\Projects.
                        TreeNode inbox = Dialogs.Find<TreeView>(form, "treeViewSourceFolders").Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Inbox");
                        inbox.Checked = inbox.Nodes[0].Checked = true;
                        Dialogs.Find<NumericUpDown>(form, "numDays").Value = 30;
                        Dialogs.Find<TextBox>(form, "tbTargetFolder").Text = target;
                        Dialogs.Find<CheckBox>(form, "chkEnableArchive").Checked = true;
                        Dialogs.Find<Button>(form, "bApply").PerformClick();
                    }
                    // A new form reads its controls from the saved settings, so matching values
                    // show that Apply persisted them rather than leaving them only in the first
                    // form.
                    using (var form = new BackupForm())
                    {
                        form.Show();
                        Assert.True(Dialogs.Find<TreeView>(form, "treeViewSourceFolders").Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Inbox").Nodes[0].Checked);
                        Assert.Equal(30, Dialogs.Find<NumericUpDown>(form, "numDays").Value);
                        Assert.Equal(target, Dialogs.Find<TextBox>(form, "tbTargetFolder").Text);
                        Assert.True(Dialogs.Find<CheckBox>(form, "chkEnableArchive").Checked);
                        Dialogs.Find<Button>(form, "btnArchiveNow").PerformClick();
                    }
                });
                // Ticked folders are stored as one comma-joined string of backslash paths, the
                // parent before its subfolder.
                Assert.Equal(@"Mailbox\Inbox,Mailbox\Inbox\Projects", s.Backup_SourceFolders);
                // Both sides are sorted by name, so the order the files are written in doesn't
                // matter; each backed-up mail is named by its subject plus .msg.
                Assert.Equal(older, Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Contains("Newsletter.msg", older);
                // Newsletter is among the older mail yet still in Inbox, so the backup leaves
                // source items in place.
                Assert.Contains(outlook.Folder("Mailbox", "Inbox").Items.OfType<MailItem>(), m => m.Subject == "Newsletter");
            }
            finally
            {
                (s.Backup_SourceFolders, s.Backup_TargetFolder, s.Backup_MoveOlderThan, s.Backup_IsEnabled) = saved;
                // Writes the restored values back to storage, because Apply had already persisted
                // the test's values.
                s.Save();
                if (Directory.Exists(target))
                    Directory.Delete(target, true);
            }
        }
    }
}
