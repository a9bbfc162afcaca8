/*
 * Archiving tests that run in the shared "Outlook" xUnit collection, so they never run in parallel
 * with other tests there and all see the same fixture mailbox. The first test checks the archive
 * run at start-up, which emptied Mailbox's Sent Items into the Archive store. The second test
 * drives the archiving dialog the way a user would and checks that only the old mail of the ticked
 * folder moved. It also checks that the choice was saved as a folder path.
 */
using System.Linq;
using System.Windows.Forms;
using AlteTia.Modules;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace AlteTia.Tests
{
    [Collection("Outlook")]
    public class ArchiveTests
    {
        private readonly OutlookFixture outlook;

        public ArchiveTests(OutlookFixture outlook)
        {
            this.outlook = outlook;
        }

        /// <summary>
        /// Names the folder by its path from the store down, and reads the subjects of mail items
        /// only, so any other item kinds in the folder are left out.
        /// </summary>
        private string[] Subjects(params string[] path) => outlook.Folder(path).Items.OfType<MailItem>().Select(m => m.Subject).ToArray();

        [Fact]
        public void StartupArchivesWhenSwitchedOn()
        {
            Assert.Empty(Subjects("Mailbox", "Sent Items"));
            Assert.Equal(new[] { "Re: Holiday plans" }, Subjects("Archive", "Sent Items"));
        }

        [Fact]
        public void FirstOpenShowsTheTreeAndArchiveNowMovesTheOldMailOfTheChosenFolder()
        {
            Settings.Instance.Archive_SourceFolders = null;
            var dialogs = outlook.Ui(() => Dialogs.Answer(() => outlook.Click("btnArchivization"), form =>
            {
                var tree = Dialogs.Find<TreeView>(form, "treeViewSourceFolders");
                // Nodes[0] is the first subfolder under Inbox, which the asserts below expect to
                // be Projects.
                tree.Nodes.Cast<TreeNode>().First(n => n.Text == "Mailbox").Nodes.Cast<TreeNode>().First(n => n.Text == "Inbox").Nodes[0].Checked = true;
                Dialogs.Find<ComboBox>(form, "cbAvailableStores").SelectedItem = "Archive";
                Dialogs.Find<NumericUpDown>(form, "numDays").Value = 30;
                Dialogs.Find<Button>(form, "btnArchiveNow").PerformClick();
                form.Close();
            }));
            Assert.Single(dialogs);
            Assert.Equal(new[] { "Project plan" }, Subjects("Mailbox", "Inbox", "Projects"));
            Assert.Equal(new[] { "Old kickoff notes" }, Subjects("Archive", "Inbox", "Projects"));
            // The ticked folder is saved as its store-rooted path, joined with backslashes.
            Assert.Equal(@"Mailbox\Inbox\Projects", Settings.Instance.Archive_SourceFolders);
        }
    }
}
