/*
 * Drives the settings form and the new-password dialog through WithSettings. WithSettings opens a
 * frmSettings on the UI thread and afterwards restores the password lists, language, resource
 * culture, licence key and settings.json. Handlers are invoked by method name through reflection
 * with a null sender. Several tests reload Settings.Instance from disk to show that a change was
 * saved rather than only held in memory. Covered are English across a simulated restart, deleting
 * and importing passwords, the new-password dialog's refusals, and a made-up licence key.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlteTia.Forms;
using AlteTia.Helpers;
using AlteTia.Licensing;
using AlteTia.Modules;
using AlteTia.Properties;
using Xunit;
using Settings = AlteTia.Modules.Settings;

namespace AlteTia.Tests
{
    [Collection("Outlook")]
    public class SettingsTests
    {
        private readonly OutlookFixture outlook;

        public SettingsTests(OutlookFixture outlook)
        {
            this.outlook = outlook;
        }

        [Fact]
        public void ApplyEnglishTurnsTheFormEnglishAndSurvivesARestart() => WithSettings(form =>
        {
            Dialogs.Find<ComboBox>(form, "cbLanguages").SelectedItem = "English";
            // Click calls the private handler by its method name, not by the button's name.
            Click(form, "bApplyLanguage_Click");
            Assert.Equal("Apply", Dialogs.Find<Button>(form, "bApplyLanguage").Text);
            Assert.Equal("Attachments", Dialogs.Find<TabControl>(form, "tabControlSettings").TabPages[0].Text);

            // Clearing the culture and the language, then loading and applying the saved language,
            // simulates a restart, so the new form's English text can only come from the saved
            // setting.
            Resources.Culture = null;
            Settings.Instance.Lang = null;
            Settings.Instance.Load();
            if (!string.IsNullOrEmpty(Settings.Instance.Lang))
                LanguageModule.SetLanguage(Settings.Instance.Lang);
            using (var again = new frmSettings())
                Assert.Equal("Apply", Dialogs.Find<Button>(again, "bApplyLanguage").Text);
        });

        [Fact]
        public void ADeletedPasswordStaysDeleted() => WithSettings(form =>
        {
            // Index 0 is bank in the list set up by arrange, so office must be the only name left
            // after the reload.
            Dialogs.Find<ListBox>(form, "lstBoxPasswords").SelectedIndex = 0;
            Click(form, "btnDeletePassword_Click");
            Settings.Instance.Load();
            Assert.Equal(new[] { "office" }, Settings.Instance.PassNames.Cast<string>());
            // The remaining value decrypts to 2, so the value list shrank in step with the names
            // and dropped bank's entry.
            Assert.Equal("2", CryptoHelper.DecryptString(Settings.Instance.PassValues[0]));
        }, () =>
        {
            // Arrange runs before the form is created, so the form lists these two passwords.
            Settings.Instance.PassNames = new StringCollection { "bank", "office" };
            Settings.Instance.PassValues = new StringCollection { CryptoHelper.EncryptString("1"), CryptoHelper.EncryptString("2") };
        });

        [Fact]
        public void AnImportIntoAnEmptyListKeepsEachNameOnceWithItsPasswordEncrypted()
        {
            string csv = Path.Combine(OutlookFixture.Bin, "passwords.csv");
            // Bank appears twice; the expected count of 2 and the pairs bank 1 and office 2 show
            // that the first value of a name is kept and the later duplicate skipped.
            File.WriteAllText(csv, "bank;1\noffice;2\nbank;3\n");
            try
            {
                // The arrange step sets both lists to null, so the import starts from an empty
                // list.
                WithSettings(form =>
                {
                    ((OpenFileDialog)Field(form, "openFileDialog")).FileName = csv;
                    // Mono's file dialog takes its FileName only through its Open button
                    var seen = Dialogs.Answer(() => Click(form, "btnImport_Click"), dialog => dialog.AcceptButton.PerformClick());
                    // The import's message box is the last dialog seen.
                    Assert.Contains(string.Format(Resources.Settings_ImportedPasswords, 2), seen.Last());
                    Settings.Instance.Load();
                    Assert.Equal(new[] { "bank", "office" }, Settings.Instance.PassNames.Cast<string>());
                    Assert.Equal(new[] { "1", "2" }, Settings.Instance.PassValues.Cast<string>().Select(CryptoHelper.DecryptString));
                }, () => Settings.Instance.PassNames = Settings.Instance.PassValues = null);
            }
            finally
            {
                File.Delete(csv);
            }
        }

        [Fact]
        public void ANewPasswordIsRefusedWithoutNameOrWithATakenNameAMismatchOrNoPasswordAndTheDialogStaysOpen() => WithSettings(_ =>
        {
            Settings.Instance.PassNames = new StringCollection { "bank" };
            // Each row is name, password, repeat and the expected warning, with null meaning
            // accepted; only the last row is valid and adds office.
            var cases = new[]
            {
                new[] { "", "a", "a", Resources.PasswordNameCannotBeEmpty },
                new[] { "bank", "a", "a", Resources.PasswordNameAlreadyExists },
                new[] { "office", "a", "b", Resources.PasswordDoesNotMatch },
                new[] { "office", "", "", Resources.PasswordCannotBeEmpty },
                new[] { "office", "a", "a", null },
            };
            foreach (var c in cases)
                using (var form = new frmNewPassword())
                {
                    string warning = null;
                    var result = DialogResult.None;
                    // ShowDialog blocks inside the step, so the answer runs from the timer tick
                    // while the dialog is up, and result is set once it closes.
                    Dialogs.Answer(() => result = form.ShowDialog(), f =>
                    {
                        Dialogs.Find<TextBox>(f, "txtPasswordName").Text = c[0];
                        Dialogs.Find<TextBox>(f, "txtPassword").Text = c[1];
                        Dialogs.Find<TextBox>(f, "txtRepeatPassword").Text = c[2];
                        Dialogs.Find<Button>(f, "btnOK").PerformClick();
                        // a refused dialog is still open a moment later, showing its warning
                        Dialogs.Later(() =>
                        {
                            if (!f.Visible)
                                return;
                            warning = Dialogs.Find<Label>(f, "lblWarning").Text;
                            Dialogs.Find<Button>(f, "btnCancel").PerformClick();
                        });
                    });
                    Assert.Equal(c[3], warning);
                    // Refused cases end through Cancel and the accepted one through OK.
                    Assert.Equal(c[3] == null ? DialogResult.OK : DialogResult.Cancel, result);
                }
            Settings.Instance.Load();
            Assert.Equal(new[] { "bank", "office" }, Settings.Instance.PassNames.Cast<string>());
            // Only the last case was accepted, so office follows bank, with the password a.
            Assert.Equal("a", CryptoHelper.DecryptString(Settings.Instance.PassValues.Cast<string>().Last()));
        });

        [Fact]
        public void AMadeUpLicenceKeyIsRefusedAndTheModulesStayOnTheTrial() => WithSettings(form =>
        {
            Dialogs.Find<TextBox>(form, "txtLicenseKey").Text = "ABCD-EFGH-1234";
            // Ok closes each dialog the click opens with OK and returns their texts; the last one
            // is the verification result.
            var seen = Dialogs.Ok(() => Click(form, "btnVerifyLicense_Click"));
            Assert.Contains(Resources.Settings_KeyRegistrationInvalid, seen.Last());
            // The refused key is not stored, so the setting stays empty.
            Assert.Equal("", Properties.Settings.Default.LicenseKey);
            var license = new License();
            Assert.False(license.IsLicenseValid);
            // An invalid key leaves the trial in force: days remain and the archive module is
            // still allowed.
            Assert.True(license.TrialDaysLeft > 0 && license.HasRightsToModule(ModulesEnum.ArchiveModule));
            Assert.Equal(Resources.Settings_ModuleActive, Dialogs.Find<Label>(form, "lblStatusArchivization").Text);
        });

        /// <summary>Runs the step on the UI thread with a frmSettings opened after arrange; puts back the settings they may change.</summary>
        private void WithSettings(Action<frmSettings> step, Action arrange = null)
        {
            var s = Settings.Instance;
            // The JSON text is read before the step and written back afterwards, undoing whatever
            // the form saved.
            string file = Path.Combine(OutlookFixture.Bin, "settings.json"), json = File.ReadAllText(file);
            // The in-memory values are captured too, since rewriting the file alone would not
            // reset the singleton or the resource culture.
            var (names, values, lang, culture, key) = (s.PassNames, s.PassValues, s.Lang, Resources.Culture, Properties.Settings.Default.LicenseKey);
            try
            {
                outlook.Ui(() =>
                {
                    arrange?.Invoke();
                    using (var form = new frmSettings())
                        step(form);
                });
            }
            finally
            {
                (s.PassNames, s.PassValues, s.Lang, Resources.Culture) = (names, values, lang, culture);
                Properties.Settings.Default.LicenseKey = key;
                // Persists the restored licence key, which the verification step may have saved.
                Properties.Settings.Default.Save();
                File.WriteAllText(file, json);
            }
        }

        /// <summary>
        /// Reads a private instance field by name, such as the form's file dialog.
        /// </summary>
        private static object Field(object form, string name) => form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary>
        /// Invokes a private handler with a null sender and empty args, so it only suits handlers
        /// that don't read their sender.
        /// </summary>
        private static void Click(object form, string handler) => form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
    }
}
