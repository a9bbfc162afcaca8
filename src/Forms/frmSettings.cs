/*
 * Shows the stored add-in settings in a tabbed dialog and writes each change back as soon as the
 * user makes it. Data flows one way on load: LoadSettings copies values from the Settings.Instance
 * singleton and from a newly built License into the controls. The event handlers then update
 * Settings.Instance or AlteTia.Properties.Settings.Default, save, and usually call LoadSettings
 * again so the whole view is rebuilt from the stored state. Display texts come from
 * Properties.Resources through TranslateForm, which runs again after a language change.
 */
using AlteTia.Helpers;
using AlteTia.Licensing;
using AlteTia.Modules;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using License = AlteTia.Licensing.License;

namespace AlteTia.Forms
{
    public partial class frmSettings : Form
    {
        /// <summary>
        /// Fallback language key used when the stored language is not supported; it must be a key
        /// of supportedLanguages or the lookup in LoadSettings throws.
        /// </summary>
        private readonly string _defaultLanguage = "pl";

        /// <summary>
        /// Maps two-letter language codes to the names shown in cbLanguages. The combo box holds
        /// only the names, and bApplyLanguage_Click maps back by name, so names must stay unique.
        /// </summary>
        private readonly Dictionary<string, string> supportedLanguages =
            new Dictionary<string, string>
            {
                {"en", "English" },
                {"pl", "Polski" }
            };

        public frmSettings()
        {
            // Controls must exist before TranslateForm sets their texts.
            InitializeComponent();
            TranslateForm();
            // Runs after TranslateForm so the data-bound labels (selected file, product key,
            // client name, module status) end with stored values rather than designer or resource
            // text.
            LoadSettings();
        }

        /// <summary>
        /// Replaces the designer texts with resource strings for the current UI language. Labels
        /// that show data are left to LoadSettings. The three "enable" check boxes share one
        /// resource string.
        /// </summary>
        private void TranslateForm()
        {
            lSelectLanguage.Text = Properties.Resources.Settings_SelectLanguage;
            bApplyLanguage.Text = Properties.Resources.Settings_Apply;
            btnClose.Text = Properties.Resources.Settings_Close;
            tabPageLanguage.Text = Properties.Resources.Settings_tabPageLanguage;
            tabPageLicense.Text = Properties.Resources.Settings_tabPageLicense;
            gbLicense.Text = Properties.Resources.Settings_tabPageLicense;
            lEnterKey.Text = Properties.Resources.Settings_lEnterKey;
            btnVerifyLicense.Text = Properties.Resources.Settings_btnVerifyLicense;
            lProductId.Text = Properties.Resources.Settings_lProductId;
            lOwner.Text = Properties.Resources.Settings_lOwner;
            gbAttachments.Text = Properties.Resources.Settings_gbAttachments;
            gbSecurity.Text = Properties.Resources.Settings_gbSecurity;
            gbArchivization.Text = Properties.Resources.Settings_gbArchivization;
            lAttachmentsModuleDescription.Text = Properties.Resources.Settings_lAttachmentsModuleDescription;
            lSecurityModuleDescription.Text = Properties.Resources.Settings_lSecurityModuleDescription;
            lArchivizationModuleDescription.Text = Properties.Resources.Settings_lArchivizationModuleDescription;
            tabPageAttachments.Text = Properties.Resources.Settings_tabPageAttachments;
            gbAutoAttachment.Text = Properties.Resources.Settings_gbAutoAttachment;
            lEnableAutoAttachment.Text = Properties.Resources.Settings_lEnableAutoAttachment;
            lSelectedFile.Text = Properties.Resources.Settings_lSelectedFile;
            btnSelectAutoAttachment.Text = Properties.Resources.Settings_btnSelectAutoAttachment;
            gbProtectAttachments.Text = Properties.Resources.Settings_gbProtectAttachments;
            lEnableAttachmentProtection.Text = Properties.Resources.Settings_lEnableAttachmentProtection;
            chkBoxAutoAttachment.Text = Properties.Resources.Explorer_chkAutoAttachmentEnabled;
            chkBoxProtectAttachments.Text = Properties.Resources.Explorer_chkAutoAttachmentEnabled;
            lPredefinedPasswords.Text = Properties.Resources.Settings_lPredefinedPasswords;
            btnAddPassword.Text = Properties.Resources.Settings_Add;
            btnDeletePassword.Text = Properties.Resources.Settings_Remove;
            btnImport.Text = Properties.Resources.Settings_btnImport;
            gbNotes.Text = Properties.Resources.NotepadPane_Caption;
            lNotesEnableOnStart.Text = Properties.Resources.Notes_ShowOnStart;
            cbNotesEnableOnStart.Text = Properties.Resources.Explorer_chkAutoAttachmentEnabled;
        }

        private void LoadSettings()
        {
            // A fresh License on every load means the module status and the tab lock reflect the
            // key stored at that moment.
            License l = new License();
            // An unset DateTime marks a trial that never started, so the first opening of the
            // dialog records the start time and saves it.
            if (AlteTia.Properties.Settings.Default.TrialStartDate == new DateTime())
            {
                AlteTia.Properties.Settings.Default.TrialStartDate = DateTime.Now;
                AlteTia.Properties.Settings.Default.Save();
            }
            // The attachments tab needs both modules. If either one is unlicensed, the whole tab
            // (auto-attachment, passwords and notes) is disabled.
            tabPageAttachments.Enabled = l.HasRightsToModule(ModulesEnum.AutoAttachmentModule) && l.HasRightsToModule(ModulesEnum.ProtectedAttachmentModule);
            string fileName = Settings.Instance.AutoAttachment_fileName;

            // Setting Checked from code raises CheckedChanged when the value differs, so loading
            // can run chkBoxAutoAttachment_CheckedChanged.
            chkBoxAutoAttachment.Checked = Settings.Instance.AutoAttachment_isEnabled;
            chkBoxProtectAttachments.Checked = Settings.Instance.ProtectedAttachment_isEnabled;
            cbNotesEnableOnStart.Checked = Settings.Instance.Notes_ShowOnStart;
            
            if (!string.IsNullOrEmpty(fileName))
            {
                // Keeps only the part after the last backslash: "C:\docs\offer.pdf" has its last
                // backslash at 7, so the substring starts at 8 with length 17-7-1=9, giving
                // "offer.pdf". A name with no backslash gives -1 and is kept whole.
                fileName = fileName.Substring(fileName.LastIndexOf("\\") + 1, fileName.Length - fileName.LastIndexOf("\\") - 1);
                // Names of 10 or more characters are cut to their last 10: "quarterly_report.pdf"
                // becomes "(...)report.pdf". A name of exactly 10 characters also gets the prefix.
                lblSelectedFile.Text = fileName.Length < 10 ? fileName : $"(...){fileName.Substring(fileName.Length - 10, 10)}";

            }
            else
            {
                lblSelectedFile.Text = "";
            }
            // Cleared because LoadSettings reruns after every change. Items are added in PassNames
            // order, so a list index equals the index into PassNames and PassValues, which
            // btnDeletePassword_Click relies on.
            lstBoxPasswords.Items.Clear();
            if (Settings.Instance.PassNames != null)
            {
                foreach (var passName in Settings.Instance.PassNames)
                {
                    lstBoxPasswords.Items.Add(passName);
                }
            }
            
            lblProductKey.Text = l.ProductKey;
            lblClientName.Text = l.ClientName;
            #region Modules status
            SetModuleStatus(lblStatusAttachments, l.HasRightsToModule(ModulesEnum.AutoAttachmentModule));
            SetModuleStatus(lblStatusProtectedAttachments, l.HasRightsToModule(ModulesEnum.ProtectedAttachmentModule));
            SetModuleStatus(lblStatusArchivization, l.HasRightsToModule(ModulesEnum.ArchiveModule));
            #endregion

            #region Language
            // Cleared for the same reason, to avoid duplicate entries on reload.
            cbLanguages.Items.Clear();
            foreach(var lang in supportedLanguages.Values)
            {
                cbLanguages.Items.Add(lang);
            }

            CultureInfo currentCulture = Thread.CurrentThread.CurrentUICulture;
            // With no stored language, the UI culture is adopted when it is supported. The value
            // is only assigned here, not saved.
            if (String.IsNullOrEmpty(Settings.Instance.Lang) && supportedLanguages.Keys.Any(x => x == currentCulture.TwoLetterISOLanguageName))
            {
                Settings.Instance.Lang = currentCulture.TwoLetterISOLanguageName;
            }

            if (supportedLanguages.Keys.Any(x => x == Settings.Instance.Lang))
            {
                var index = cbLanguages.Items.IndexOf(supportedLanguages[Settings.Instance.Lang]);
                cbLanguages.SelectedIndex = index;
            }
            else
            {
                // Unsupported or empty stored language: select the default language's entry
                // instead.
                var index = cbLanguages.Items.IndexOf(supportedLanguages[this._defaultLanguage]);
                cbLanguages.SelectedIndex = index;
            }

            #endregion
        }

        /// <summary>
        /// Only an OK result stores the full path, saves, and reloads the view. Cancel leaves the
        /// stored file unchanged.
        /// </summary>
        private void SelectFileForAutoAttachment()
        {
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Settings.Instance.AutoAttachment_fileName = openFileDialog.FileName;
                Settings.Instance.Save();
                LoadSettings();
            }
        }

        private void SetModuleStatus(Label label, bool isActive)
        {
            if (isActive)
            {
                label.Text = Properties.Resources.Settings_ModuleActive;
                label.ForeColor = Color.Green;
            }
            else
            {
                label.Text = Properties.Resources.Settings_ModuleInActive;
                label.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Imports "name;password" lines from a file chosen by the user. Each password is encrypted
        /// with CryptoHelper before storing. Names already stored, including ones added earlier
        /// from the same file, are skipped. Every accepted pair is saved at once, so rows before a
        /// failing row stay stored.
        /// </summary>
        private void ImportPasswords()
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                int importedPasswords = 0;
                try
                {
                    using (TextFieldParser parser = new TextFieldParser(openFileDialog.FileName))
                    {
                        parser.TextFieldType = FieldType.Delimited;
                        parser.SetDelimiters(";");

                        while (!parser.EndOfData)
                        {
                            string[] fields = parser.ReadFields();
                            // A line with fewer than two fields makes fields[1] throw. The catch
                            // below reports it and stops reading further lines.
                            string passName = fields[0];
                            string passValue = CryptoHelper.EncryptString(fields[1]);
                            Settings setting = Settings.Instance;
                            // Creates the parallel collections on first use. Names and values are
                            // always added together so their indexes stay aligned.
                            setting.PassNames = setting.PassNames ?? new StringCollection();
                            setting.PassValues = setting.PassValues ?? new StringCollection();
                            if (!setting.PassNames.Contains(passName))
                            {
                                setting.PassNames.Add(passName);
                                setting.PassValues.Add(passValue);
                                setting.Save();
                                importedPasswords++;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(string.Format(Properties.Resources.Settings_ImportError, e.Message),
                        Properties.Resources.Settings_ImportCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Runs after success or error, so the list is refreshed and the count of pairs
                    // added before any failure is always shown.
                    LoadSettings();
                    MessageBox.Show(string.Format(Properties.Resources.Settings_ImportedPasswords, importedPasswords),
                        Properties.Resources.Settings_ImportCaption,MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }


        /// <summary>
        /// The flag is stored first. If no file is stored yet, the file picker opens; its OK path
        /// saves and reloads. The final Save covers the case where the picker was cancelled.
        /// </summary>
        private void chkBoxAutoAttachment_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Instance.AutoAttachment_isEnabled = chkBoxAutoAttachment.Checked;
            if (string.IsNullOrEmpty(Settings.Instance.AutoAttachment_fileName))
            {
                SelectFileForAutoAttachment();
            }

            Settings.Instance.Save();
        }

        private void chkBoxProtectAttachments_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Instance.ProtectedAttachment_isEnabled = chkBoxProtectAttachments.Checked;
            Settings.Instance.Save();
        }

        private void btnSelectAutoAttachment_Click(object sender, EventArgs e)
        {
            SelectFileForAutoAttachment();
        }

        /// <summary>
        /// The list is refreshed after the password dialog closes, whatever its result.
        /// </summary>
        private void btnAddPassword_Click(object sender, EventArgs e)
        {
            using frmNewPassword newPassword = new frmNewPassword();
            newPassword.ShowDialog();
            LoadSettings();
        }

        /// <summary>
        /// Deletion is allowed only while an item is selected, since btnDeletePassword_Click uses
        /// SelectedIndex directly.
        /// </summary>
        private void lstBoxPasswords_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstBoxPasswords.SelectedIndex > -1)
            {
                btnDeletePassword.Enabled = true;
            }
            else
            {
                btnDeletePassword.Enabled = false;
            }
        }

        /// <summary>
        /// Removes the same index from both parallel collections, which match the list order set in
        /// LoadSettings, then saves and reloads.
        /// </summary>
        private void btnDeletePassword_Click(object sender, EventArgs e)
        {
            int index = lstBoxPasswords.SelectedIndex;
            Settings.Instance.PassNames.RemoveAt(index);
            Settings.Instance.PassValues.RemoveAt(index);
            Settings.Instance.Save();
            LoadSettings();
        }

        private void btnVerifyLicense_Click(object sender, EventArgs e)
        {
            // The entered key is saved before a new License is built and checked.
            AlteTia.Properties.Settings.Default.LicenseKey =  txtLicenseKey.Text;
            AlteTia.Properties.Settings.Default.Save();
            License license = new License();
            if (license.IsLicenseValid)
            {
                LoadSettings();
                MessageBox.Show(Properties.Resources.Settings_KeyRegistrationSucces, Properties.Resources.Settings_KeyRegistrationCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // An invalid key is cleared and saved again, so it does not stay stored after the
                // warning.
                AlteTia.Properties.Settings.Default.LicenseKey = "";
                AlteTia.Properties.Settings.Default.Save();
                LoadSettings();
                MessageBox.Show(Properties.Resources.Settings_KeyRegistrationInvalid, Properties.Resources.Settings_KeyRegistrationCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnImportInfo_Click(object sender, EventArgs e)
        {
            MessageBox.Show(
                Properties.Resources.Settings_QuestionMark,
                Properties.Resources.Settings_ImportCaption,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            ImportPasswords();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
                       
        }

        /// <summary>
        /// Maps the selected display name back to its code, switches the language through
        /// LanguageModule, and stores the code. Only texts set in TranslateForm are redone. Module
        /// status labels keep their earlier language until LoadSettings runs again.
        /// </summary>
        private void bApplyLanguage_Click(object sender, EventArgs e)
        {
            var langCaption = (string)cbLanguages.SelectedItem;

            var lang = supportedLanguages.FirstOrDefault(x => x.Value == langCaption);

            LanguageModule.SetLanguage(lang.Key);
            Settings.Instance.Lang = lang.Key;
            Settings.Instance.Save();
            TranslateForm();
        }

        private void tabPageLanguage_Click(object sender, EventArgs e)
        {

        }

        private void lNotesEnableOnStart_Click(object sender, EventArgs e)
        {

        }

        private void cbNotesEnableOnStart_CheckedChanged(object sender, EventArgs e)
        {
            // Stored and saved immediately, like the other check boxes on this form.
            Settings.Instance.Notes_ShowOnStart = cbNotesEnableOnStart.Checked;
            Settings.Instance.Save();
        }
    }
}
