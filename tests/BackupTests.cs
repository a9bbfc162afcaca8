using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlteTia.Forms;
using AlteTia.Modules;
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
            var saved = (s.Backup_SourceFolders, s.Backup_TargetFolder, s.Backup_MoveOlderThan, s.Backup_IsEnabled);
            string target = Path.Combine(Path.GetTempPath(), "backup-" + Guid.NewGuid());
            try
            {
                outlook.Ui(() =>
                {
                    using (var form = new BackupForm())
                    {
                        form.Show();
                        TreeNode inbox = Dialogs.Find<TreeView>(form, "treeViewSourceFolders").Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Inbox");
                        inbox.Checked = inbox.Nodes[0].Checked = true;
                        Dialogs.Find<NumericUpDown>(form, "numDays").Value = 30;
                        Dialogs.Find<TextBox>(form, "tbTargetFolder").Text = target;
                        Dialogs.Find<CheckBox>(form, "chkEnableArchive").Checked = true;
                        Dialogs.Find<Button>(form, "bApply").PerformClick();
                    }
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
                Assert.Equal(@"Mailbox\Inbox,Mailbox\Inbox\Projects", s.Backup_SourceFolders);
                Assert.Equal(new[] { "Newsletter.msg", "Old kickoff notes.msg", "Quarterly report.msg" }, Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal(3, outlook.Folder("Mailbox", "Inbox").Items.Count);
            }
            finally
            {
                (s.Backup_SourceFolders, s.Backup_TargetFolder, s.Backup_MoveOlderThan, s.Backup_IsEnabled) = saved;
                s.Save();
                if (Directory.Exists(target))
                    Directory.Delete(target, true);
            }
        }
    }
}
