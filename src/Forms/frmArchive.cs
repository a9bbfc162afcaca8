/*
 * Edits the add-in's automatic archiving settings held in Settings.Instance: which mail folders to
 * archive, which open Outlook store receives them, the age threshold in days and an on/off switch.
 * On construction the form reads the stored values, builds a checkbox tree of every mail folder in
 * the session, ticks those whose tree path was saved, and then fills the store list. Saving walks
 * the tree back into a comma-separated, sorted, de-duplicated path list. The Ok and Archive now
 * buttons save before calling ArchiveModule.ArchiveNow. A new Unicode .pst can be created and
 * picked as the target.
 */
using log4net;

using Microsoft.Office.Interop.Outlook;

using AlteTia.Modules;
using MsoTriState = Microsoft.Office.Core.MsoTriState;
using Exception = System.Exception;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.IO;

namespace AlteTia.Forms
{
    public partial class frmArchive : Form
    {
        /// <summary>
        /// One logger, named after this form's type, is shared by all instances.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public frmArchive()
        {
            // Settings are loaded right after the controls exist, before the captions below are
            // replaced with localized text.
            InitializeComponent();
            LoadSettings();
            this.Text = Properties.Resources.Archive_Caption;
            lCurrentConfiguration.Text = Properties.Resources.Archive_lCurrentConfiguration;
            bClear.Text = Properties.Resources.Archive_bClear;
            lSelectedFolders.Text = Properties.Resources.Archive_lSelectedFolders;
            lMoveMessagesTo.Text = Properties.Resources.Archive_lMoveMessagesTo;
            // The resource holds one sentence with a " {0} " gap where the day box sits; the part
            // before the gap goes on the checkbox and the part after it goes on the label to the
            // right of numDays. For "Archive mail older than {0} days." the checkbox reads
            // "Archive mail older than" and lDays reads "days.". Without the gap, both controls
            // keep their designer text.
            if (Properties.Resources.Archive_chkEnableArchive.Contains(" {0} "))
            {
                string[] strMessage = Properties.Resources.Archive_chkEnableArchive.Split(new[] { " {0} " }, StringSplitOptions.None);
                chkEnableArchive.Text = strMessage[0];
                lDays.Text = strMessage[1];
            }
            btnArchiveNow.Text = Properties.Resources.Archive_btnArchiveNow;
            bApply.Text = Properties.Resources.Settings_Apply;
            btnSave.Text = Properties.Resources.General_Ok;
            btnCancel.Text = Properties.Resources.General_Cancel;
        }

        private void LoadStores()
        {
            try
            {
                cbAvailableStores.Items.Clear();
                if (Globals.TalriRia.Application.Session.Stores.Count > 0)
                {
                    // Only open stores are listed, by display name; a store whose properties
                    // cannot be read is logged and left out without stopping the loop.
                    foreach (Microsoft.Office.Interop.Outlook.Store store in Globals.TalriRia.Application.Session.Stores)
                    {
                        try
                        {
                            if (store.IsOpen)
                            {
                                cbAvailableStores.Items.Add(store.DisplayName);
                            }
                        }
                        catch (Exception ex)
                        {
                            log.Error("Session.Stores enum", ex);
                        }
                    }
                    // The saved target is matched by display name; if no listed store has that
                    // name, the list keeps no selection and a later save stores an empty target.
                    cbAvailableStores.SelectedItem = Settings.Instance.Archive_TargetFolder;
                }
                else
                {
                    MessageBox.Show(Properties.Resources.Archive_UndefinedPst, Properties.Resources.Archive_NoPst, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                }
            }
            catch (Exception ex)
            {
                log.Error("Session.Stores", ex);
            }
        }

        /// <summary>
        /// load source nodes list
        /// </summary>
        private void LoadNodes()
        {
            try
            {
                // Settings hold a comma-separated list of tree paths such as
                // "Mailbox\Inbox,Mailbox\Sent"; empty entries are dropped, the text box shows one
                // path per line, and the same list decides which tree nodes get ticked.
                string[] sourceNodesList = (Settings.Instance.Archive_SourceFolders ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                tbCurrentSetup.Text = string.Join("\r\n", sourceNodesList);
                FolderTree.LoadTreeNodes(treeViewSourceFolders, sourceNodesList.ToList());
            }
            catch (Exception ex)
            {
                log.Error("LoadNodes", ex);
            }
        }

        private void LoadSettings()
        {
            try
            {
                // The folder tree and summary are loaded first and the store list last; an
                // exception at any step is logged and skips the steps after it.
                LoadNodes();
                chkEnableArchive.Checked = Settings.Instance.Archive_IsEnabled;
                // numDays accepts 0 to 9999999, so a stored value outside that range throws here
                // and the store list stays empty.
                numDays.Value = Settings.Instance.Archive_MoveOlderThan;
                LoadStores();
            }
            catch (Exception ex)
            {
                log.Error("LoadSettings", ex);
            }
        }

        private void SaveSettings()
        {
            Settings.Instance.Archive_MoveOlderThan = (int)numDays.Value;
            // The target is stored as the store's display name, or as an empty string when nothing
            // is selected.
            Settings.Instance.Archive_TargetFolder = cbAvailableStores.SelectedItem != null ? cbAvailableStores.SelectedItem.ToString() : "";
            // The list is rebuilt only from ticked nodes, so a saved path that no longer matches
            // any node in the tree is dropped on save. Duplicates are removed and the rest sorted:
            // ticked "Mailbox\Sent" and "Mailbox\Inbox" are stored as
            // "Mailbox\Inbox,Mailbox\Sent".
            string[] nodesPaths = FolderTree.SaveSourceFolders(treeViewSourceFolders).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            Settings.Instance.Archive_SourceFolders = string.Join(",", nodesPaths.Distinct().OrderBy(n => n));
            Settings.Instance.Archive_IsEnabled = chkEnableArchive.Checked;
            Settings.Instance.Save();
        }

        private static void CheckSubNodes(TreeNode parentNode)
        {
            foreach (TreeNode childNode in parentNode.Nodes)
            {
                childNode.Checked = parentNode.Checked; //check all subnodes from the parent node
                CheckSubNodes(childNode);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Settings are written before the question, so they stay saved whether the user
            // answers Yes or No; the form closes either way.
            SaveSettings();
            if (MessageBox.Show(Properties.Resources.Archive_ArchiveNow, Properties.Resources.Archive_ArchiveCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ArchiveModule.ArchiveNow();
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnArchiveNow_Click(object sender, EventArgs e)
        {
            // Saves first, then archives, and leaves the form open.
            SaveSettings();
            ArchiveModule.ArchiveNow();
        }

        private void treeViewSourceFolders_AfterCheck(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// Apply current settings to Configuration
        /// </summary>
        private void bApply_Click(object sender, EventArgs e)
        {
            // Reloading rebuilds the tree, summary box and store list from the values just
            // written, so the summary shows the sorted, de-duplicated list.
            SaveSettings();
            LoadSettings();
        }

        private bool CreateUnicodePST(string pstFileNamePath, string storeName)
        {
            try
            {
                // AddStoreEx opens the .pst at this path in Unicode format, creating the file if
                // it does not exist. The new store is then found by exact FilePath comparison and
                // its root folder renamed, which sets the name shown for the store. The method
                // returns false when no store path matches or when any call throws; the error is
                // logged.
                Globals.TalriRia.Application.Session.AddStoreEx(pstFileNamePath, OlStoreType.olStoreUnicode);
                foreach (Microsoft.Office.Interop.Outlook.Store store in Globals.TalriRia.Application.Session.Stores)
                {
                    if (store.FilePath == pstFileNamePath)
                    {
                        store.GetRootFolder().Name = storeName;
                        return true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                log.Error(ex.Message);
            }
            return false;
        }

        private Boolean NameAlreadyExists(string name)
        {
            try
            {
                if (Globals.TalriRia.Application.Session.Stores.Count > 0)
                {
                    foreach (Microsoft.Office.Interop.Outlook.Store store in Globals.TalriRia.Application.Session.Stores)
                    {
                        try
                        {
                            // Only open stores count; a store that throws while being read is
                            // logged and treated as not matching.
                            if (store.IsOpen && name == store.DisplayName)
                            {
                                return true;
                            }
                        }
                        catch (Exception ex)
                        {
                            log.Error("NameAlreadyExists", ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("NameAlreadyExists stores", ex);
            }
            return false;
        }

        private string GetUniqueName(string pstFilePath)
        {
            // The base name is the dialog's chosen file name without its folder or extension. If
            // that name is taken, " (1)", " (2)" and so on are appended: with "ngArchive" and
            // "ngArchive (1)" both in use, the result is "ngArchive (2)". At most 99 suffixes are
            // tried, and the last one is returned as is.
            string name = Path.GetFileNameWithoutExtension(sfdArchive.FileName);
            string uniqueName = name;
            int i = 1;
            while (NameAlreadyExists(uniqueName) && i < 100)
            {
                uniqueName = name + " (" + i++ + ")";
            }
            return uniqueName;
        }

        private void bAddStore_Click(object sender, EventArgs e)
        {
            string pstMailStoreName = "Archiwum";
            string pstMailStoreDisplayName = "ngArchive";
            // The dialog opens in the user's local Outlook data folder with a suggested file name;
            // pstMailStoreName is replaced by the unique name once a file is chosen.
            string defaultDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Microsoft\\Outlook\\";
            sfdArchive.InitialDirectory = defaultDir;
            sfdArchive.Filter = "Personal Storage Table|*.pst";
            sfdArchive.FileName = pstMailStoreDisplayName;
            if (sfdArchive.ShowDialog() == DialogResult.OK)
            {
                pstMailStoreName = GetUniqueName(sfdArchive.FileName);
                if (CreateUnicodePST(sfdArchive.FileName, pstMailStoreName))
                {
                    // The store list is reloaded so the new store appears, then the new store is
                    // selected by its display name; nothing is saved until Apply, Ok or Archive
                    // now.
                    LoadStores();
                    cbAvailableStores.SelectedItem = pstMailStoreName;
                }
            }
        }

        private void bClear_Click(object sender, EventArgs e)
        {
            // Resets all four archive settings, writes them out and closes without reloading the
            // controls.
            Settings.Instance.Archive_MoveOlderThan = 0;
            Settings.Instance.Archive_TargetFolder = "";
            Settings.Instance.Archive_SourceFolders = "";
            Settings.Instance.Archive_IsEnabled = false;
            Settings.Instance.Save();
            Close();
        }
    }
}
