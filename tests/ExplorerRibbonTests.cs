/*
 * Tests the explorer ribbon's handlers directly, passing a hand-made ribbon control. The signature
 * test writes an HTML and a text template with placeholders to a temp directory and drives the
 * signature dialog from the ribbon button. It checks the filled files in the user's Signatures
 * folder and that a reopened settings form shows the saved path and variables. Files it created
 * are removed and the settings JSON is put back. The trial theory moves the stored trial start
 * back, checks the days-left label, the trial and buy buttons and every isEnabled-gated button,
 * then restores the date.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using AlteTia.Forms;
using Xunit;
using Control = AlteTia.Tests.RibbonTests.Control;

namespace AlteTia.Tests
{
    [Collection("Outlook")]
    public class ExplorerRibbonTests
    {
        private readonly OutlookFixture outlook;

        public ExplorerRibbonTests(OutlookFixture outlook)
        {
            this.outlook = outlook;
        }

        [Fact]
        public void CreateSignatureWritesTheFilledTemplateAndKeepsTheSettings()
        {
            string template = Path.Combine(Path.GetTempPath(), "xunit-signature-template");
            string signature = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft", "Signatures", "xunit-signature.htm");
            string settingFile = Path.Combine(OutlookFixture.Bin, "signature-settings.json");
            string localTemplate = Path.Combine(OutlookFixture.Bin, "SignatureTemplate");
            // Null marks that no settings file existed, so finally deletes the one the test
            // creates instead of writing old text back.
            string keptSettings = File.Exists(settingFile) ? File.ReadAllText(settingFile) : null;
            // Likewise, the local template directory is deleted in finally only when it didn't
            // exist before the test.
            bool keptLocalTemplate = Directory.Exists(localTemplate);
            Directory.CreateDirectory(template);
            File.WriteAllText(Path.Combine(template, "xunit-signature.htm"), "<p>{NAME}, {PHONE}</p>");
            File.WriteAllText(Path.Combine(template, "xunit-signature.txt"), "{NAME}\n{PHONE}");
            try
            {
                Form signatures = null;
                // The answer callback sees every modal form the step opens: the first is the
                // signature dialog, and any later one, such as the success message, is handled in
                // the else branch.
                var texts = outlook.Ui(() => Dialogs.Answer(() => new Ribbon().OnButtonClick(new Control("btnSignatures")), form =>
                {
                    if (signatures == null)
                        form.BeginInvoke(new Action(() =>
                        {
                            signatures = form;
                            Dialogs.Find<TextBox>(form, "tbSignatureTemplatePath").Text = template;
                            Dialogs.Find<DataGridView>(form, "dgvSignatureVariables").Rows.Add("{NAME}", "Anna Nowak");
                            Dialogs.Find<DataGridView>(form, "dgvSignatureVariables").Rows.Add("{PHONE}", "123");
                            Dialogs.Find<Button>(form, "bSignatureCreate").PerformClick();
                        }));
                    else
                    {
                        // Closes the message box with OK, then the signature dialog itself, so the
                        // ribbon handler's ShowDialog returns and Answer can finish.
                        form.DialogResult = DialogResult.OK;
                        signatures.Close();
                    }
                }));
                // The last seen text is the message box's; the resource is formatted on the UI
                // thread so its lookup uses that thread's culture, with 1 and 1 as arguments.
                Assert.Contains(outlook.Ui(() => string.Format(Properties.Resources.Signature_successMessage, 1, 1)), texts.Last());
                // Each placeholder is replaced by its variable's value, and the text file keeps
                // its LF line break.
                Assert.Equal("<p>Anna Nowak, 123</p>", File.ReadAllText(signature));
                Assert.Equal("Anna Nowak\n123", File.ReadAllText(Path.ChangeExtension(signature, ".txt")));
                outlook.Ui(() =>
                {
                    using (var form = new SignatureSettingsForm())
                    {
                        // A new form showing the path and the second row's value proves the dialog
                        // saved its settings, not only the files.
                        Assert.Equal(template, Dialogs.Find<TextBox>(form, "tbSignatureTemplatePath").Text);
                        Assert.Equal("123", Dialogs.Find<DataGridView>(form, "dgvSignatureVariables").Rows[1].Cells[1].Value);
                    }
                });
            }
            finally
            {
                Directory.Delete(template, true);
                File.Delete(signature);
                File.Delete(Path.ChangeExtension(signature, ".txt"));
                if (keptSettings == null)
                    File.Delete(settingFile);
                else
                    File.WriteAllText(settingFile, keptSettings);
                if (!keptLocalTemplate)
                    Directory.Delete(localTemplate, true);
            }
        }

        [Theory]
        [InlineData(31, 0)]
        [InlineData(10, 20)]
        public void TrialLabelAndModuleButtonsFollowTheKeptTrialStart(int daysBack, int daysLeft)
        {
            var ribbon = new Ribbon();
            // Collects the ids of every element whose enabled state comes from the isEnabled
            // callback; these are the buttons the trial gates.
            var modules = XDocument.Parse(ribbon.GetCustomUI("Microsoft.Outlook.Explorer")).Descendants().Where(e => (string)e.Attribute("getEnabled") == "isEnabled").Select(e => (string)e.Attribute("id")).ToList();
            DateTime kept = Properties.Settings.Default.TrialStartDate;
            DateTime start = DateTime.Now.AddDays(-daysBack);
            // The assertion refuses a start later than the stored one; the data rows set it 31 and
            // 10 days back.
            Assert.True(start <= kept, "the trial start may only be set back");
            // With 10 days back 20 days are expected left; with 31 back the count is 0 rather than
            // negative, and the gated buttons turn disabled.
            Properties.Settings.Default.TrialStartDate = start;
            try
            {
                outlook.Ui(() =>
                {
                    Assert.Equal(string.Format(Properties.Resources.TrialDaysLeftString, daysLeft), ribbon.GetLabelText(new Control("btnTrial")));
                    Assert.True(ribbon.isVisible(new Control("btnTrial")) && ribbon.isVisible(new Control("btnBuy")));
                    Assert.All(modules, id => Assert.Equal(daysLeft > 0, ribbon.isEnabled(new Control(id))));
                });
            }
            finally
            {
                // Puts the stored trial start back even when an assertion failed.
                Properties.Settings.Default.TrialStartDate = kept;
            }
        }
    }
}
