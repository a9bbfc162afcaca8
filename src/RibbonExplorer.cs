/*
 * Works out the ribbon's state from the shared Settings.Instance singleton and a fresh License,
 * and keeps it in private fields behind read-only properties. The constructor fills those fields
 * right away through LoadSettingsToRibbon. Most click handlers write a setting, save it, then call
 * LoadSettingsToRibbon again, so the properties show the new values. GetAppVersion is static and
 * separate: it prefers the ClickOnce deployment version and falls back to the assembly version.
 */
using Microsoft.Office.Tools.Ribbon;
using AlteTia.Forms;
using AlteTia.Licensing;
using AlteTia.Modules;
using System;
using System.Deployment.Application;
using System.Reflection;
using System.Windows.Forms;

namespace AlteTia
{
    public class RibbonExplorer
    {
        /// <summary>
        /// These fields are snapshots. They change only when LoadSettingsToRibbon runs, so a
        /// settings change that is not followed by a reload leaves the properties stale.
        /// </summary>
        bool _trialEnabled = false;
        bool _buyEnabled = false;
        bool _notesEnabled = false;
        bool _chkAutoAttachmentEnabled = false;
        bool _chkProtectAttachmentsEnabled = false;
        bool _groupAutoAttachments = false;
        bool _groupSecurity = false;
        bool _groupArchivization = false;
        bool _groupBackup = false;

        public bool NotesEnabled { get { return _notesEnabled; } }
        public bool TrialEnabled { get { return _trialEnabled; } }
        public bool BuyEnabled { get { return _buyEnabled; } }
        public int TrialDaysLeft { get { return _trialDaysLeft; } }

        /// <summary>
        /// The 30 is only a starting value; the constructor overwrites it with the license's count.
        /// </summary>
        int _trialDaysLeft = 30;
        string _lblAutoAttachmentFile = "";
        public string LblAutoAttachmentFile { get { return _lblAutoAttachmentFile; } }
        public bool ChkAutoAttachmentEnabled { get { return _chkAutoAttachmentEnabled; } }
        public bool ChkProtectAttachmentsEnabled { get { return _chkProtectAttachmentsEnabled; } }

        public bool GroupAutoAttachments { get { return _groupAutoAttachments; } }
        public bool GroupSecurity { get { return _groupSecurity; } }
        public bool GroupArchivization { get { return _groupArchivization; } }
        public bool GroupBackup { get { return _groupBackup; } }

        public RibbonExplorer()
        {
            LoadSettingsToRibbon();
        }

        public static string GetAppVersion()
        {
            // ApplicationDeployment.CurrentDeployment throws when the add-in was not deployed with
            // ClickOnce, and the empty catch then falls through to the assembly version.
            try
            {
                Version ver = GetDeploymentVersion();
                return String.Format("{0}.{1}.{2}.{3}", ver.Major, ver.Minor, ver.Build, ver.Revision);
            }
            catch { }
            return Assembly.GetExecutingAssembly().GetName().Version.ToString(4);
        }

        // A method of its own: where ClickOnce is absent (Mono), its type fails to load when this
        // compiles, which then happens inside GetAppVersion's try.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Version GetDeploymentVersion()
        {
            return ApplicationDeployment.CurrentDeployment.CurrentVersion;
        }

        private void LoadSettingsToRibbon()
        {
            var license = new Licensing.License();
            var settings = Settings.Instance;

            // Autoattachments
            string fileName = settings.AutoAttachment_fileName;
            // A checkbox is checked only when the stored setting is on and the license grants the
            // module. For example, a stored true without the rights gives false here, while the
            // stored setting itself stays true.
            bool isAutoAttachmentEnabled = settings.AutoAttachment_isEnabled && license.HasRightsToModule(ModulesEnum.AutoAttachmentModule);
            bool isAttachmentProtectionEnabled = settings.ProtectedAttachment_isEnabled && license.HasRightsToModule(ModulesEnum.ProtectedAttachmentModule);

            _chkAutoAttachmentEnabled = isAutoAttachmentEnabled;
            _chkProtectAttachmentsEnabled = isAttachmentProtectionEnabled;

            // DateTime.MinValue marks a trial start that was never recorded, so the first load
            // stamps the current time and saves it once.
            if (Properties.Settings.Default.TrialStartDate == DateTime.MinValue)
            {
                Properties.Settings.Default.TrialStartDate = DateTime.Now;
                Properties.Settings.Default.Save();
            }

            _groupAutoAttachments = license.HasRightsToModule(ModulesEnum.AutoAttachmentModule);
            _groupSecurity = license.HasRightsToModule(ModulesEnum.ProtectedAttachmentModule);
            _groupArchivization = license.HasRightsToModule(ModulesEnum.ArchiveModule);
            // Backup visibility, like the notes flag below, follows the ArchiveModule right.
            _groupBackup = license.HasRightsToModule(ModulesEnum.ArchiveModule);

            _trialDaysLeft = license.TrialDaysLeft;
            // The trial and buy controls are both on exactly when the license is not valid.
            _trialEnabled = !license.IsLicenseValid;
            _buyEnabled = !license.IsLicenseValid;
            _notesEnabled = license.HasRightsToModule(ModulesEnum.ArchiveModule);

            if (!string.IsNullOrEmpty(fileName))
            {
                // This keeps the text after the last backslash. With no backslash, LastIndexOf
                // returns -1, so the start is 0 and the whole string is kept; for example,
                // C:\docs\quarterly.xlsx becomes quarterly.xlsx.
                fileName = fileName.Substring(fileName.LastIndexOf("\\") + 1, fileName.Length - fileName.LastIndexOf("\\") - 1);

                // Names shorter than 10 characters are shown whole. Longer ones keep their last 10
                // characters, so quarterly.xlsx (14 characters) becomes (...)terly.xlsx.
                _lblAutoAttachmentFile = fileName.Length < 10 ? fileName : string.Format("(...){0}", fileName.Substring(fileName.Length - 10, 10));
            }
            else
            {
                _lblAutoAttachmentFile = "";
            }
        }

        public void chkAutoAttachment_Click(bool pressed)
        {
            // With no file stored, the picker opens first. If the user cancels, the name stays
            // empty and the next line forces the option off whatever was pressed.
            if (string.IsNullOrEmpty(Settings.Instance.AutoAttachment_fileName))
            {
                SelectFileForAutoAttachment();
            }
            Settings.Instance.AutoAttachment_isEnabled = pressed && !string.IsNullOrEmpty(Settings.Instance.AutoAttachment_fileName);
            Settings.Instance.Save();
            LoadSettingsToRibbon();
        }

        public void chkProtectAttachments_Click(bool pressed)
        {
            Settings.Instance.ProtectedAttachment_isEnabled = pressed;
            Settings.Instance.Save();
            LoadSettingsToRibbon();
        }

        public void chkNotesEnableOnStart_Click(bool pressed)
        {
            Settings.Instance.Notes_ShowOnStart = pressed;
            Settings.Instance.Save();
            LoadSettingsToRibbon();
        }

        public void btnSelectAutoAttachmentFile_Click(object sender, RibbonControlEventArgs e)
        {
            SelectFileForAutoAttachment();
        }

        private void SelectFileForAutoAttachment()
        {
            using OpenFileDialog ofd = new OpenFileDialog();

            // On cancel, the stored file name is left unchanged and nothing is saved.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                Settings.Instance.AutoAttachment_fileName = ofd.FileName;
                Settings.Instance.Save();
            }
        }

        public void btnGoToWebsite_Click(object sender, RibbonControlEventArgs e)
        {
            System.Diagnostics.Process.Start("http://vendor.example/");
        }

        public void btnBuy_Click(object sender, RibbonControlEventArgs e)
        {
            System.Diagnostics.Process.Start("http://vendor.example/zakupy");
        }

        public void btnSettings_Click(object sender, RibbonControlEventArgs e)
        {
            using Forms.frmSettings frmSettings = new Forms.frmSettings();
            frmSettings.ShowDialog();
            // The reload runs after the modal settings form closes, so the ribbon picks up any
            // settings or license changes made there.
            LoadSettingsToRibbon();
        }

        public void btnArchivization_Click(object sender, RibbonControlEventArgs e)
        {
            // Any exception from creating or showing the archive form is shown to the user in a
            // message box instead of being passed up to the ribbon host.
            try
            {
                using frmArchive frm = new frmArchive();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void bArchReset_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                // This sets every archive setting back to empty, zero or disabled and saves once;
                // it does not call LoadSettingsToRibbon.
                Settings.Instance.Archive_MoveOlderThan = 0;
                Settings.Instance.Archive_TargetFolder = "";
                Settings.Instance.Archive_SourceFolders = "";
                Settings.Instance.Archive_IsEnabled = false;
                Settings.Instance.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
