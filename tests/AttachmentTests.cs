/*
 * Tests of attachment handling, which drive the compose window and the dialogs as a user would.
 * All window work goes through outlook.Ui. Compose opens a new mail's inspector and types into its
 * To box, and the box's TextChanged handler rebuilds the mail's recipients. Sent counts a mail as
 * sent only once it shows up in the default Sent Items folder. The tests share one fixture and one
 * Settings instance. For that reason, each test switches its features off and deletes the domain
 * list in a finally block, so that later tests start clean.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlteTia.Forms;
using AlteTia.Modules;
using Ionic.Zip;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace AlteTia.Tests
{
    [Collection("Outlook")]
    public class AttachmentTests
    {
        private readonly OutlookFixture outlook;
        /// <summary>
        /// The report file must already exist in the fixture's bin folder, because the zip test
        /// compares the extracted bytes with it.
        /// </summary>
        private readonly string report = Path.Combine(OutlookFixture.Bin, "report.txt");
        /// <summary>
        /// This file holds the allowed domain list, one domain per line. Each test that needs it
        /// writes it first and deletes it afterwards.
        /// </summary>
        private readonly string domains = Path.Combine(OutlookFixture.Bin, "unprotected-domains.txt");

        public AttachmentTests(OutlookFixture outlook)
        {
            this.outlook = outlook;
        }

        /// <summary>A new mail in its compose inspector, addressed as a user types it.</summary>
        private (MailItem mail, Form window) Compose(string to)
        {
            return outlook.Ui(() =>
            {
                var mail = (MailItem)outlook.Application.CreateItem(OlItemType.olMailItem);
                mail.Display();
                var window = mail.GetInspector.Window.FindForm();
                // Typing here splits the text on ';' and ','. For example, "a@x; b@y" gives two
                // recipients, and an empty string clears them all.
                Dialogs.Find<TextBox>(window, "To").Text = to;
                return (mail, window);
            });
        }

        private bool Sent(MailItem mail) => outlook.Application.Session.GetDefaultFolder(OlDefaultFolders.olFolderSentMail).Items.Cast<object>().Contains(mail);

        [Fact]
        public void NewMailGetsTheAutoAttachmentSwitchedOnInTheSettingsOrTheRibbon()
        {
            try
            {
                // ticking "Włącz" with no file chosen asks for the file, then stays on
                outlook.Ui(() =>
                {
                    using (var form = new frmSettings())
                        Dialogs.Answer(() => Dialogs.Find<CheckBox>(form, "chkBoxAutoAttachment").Checked = true, Choose(report));
                });
                // Reloading before the asserts checks the values that Load gives back, not only
                // the ones held in memory.
                Settings.Instance.Load();
                Assert.True(Settings.Instance.AutoAttachment_isEnabled);
                Assert.Equal(report, Settings.Instance.AutoAttachment_fileName);

                // The settings are reset so that the ribbon click starts from off with no file,
                // and asks for the file again.
                Settings.Instance.AutoAttachment_isEnabled = false;
                Settings.Instance.AutoAttachment_fileName = null;
                var check = outlook.Ui(() => (CheckBox)outlook.Window.RibbonBar.Controls.Find("chkAutoAttachmentEnabled", true).First());
                // The click is raised through the checkbox's OnClick method, so the ribbon handler
                // runs just as it does on a real click.
                outlook.Ui(() => Dialogs.Answer(() => Dialogs.Raise(check, "OnClick", System.EventArgs.Empty), Choose(report)));
                Assert.True(check.Checked);
                Assert.EndsWith("report.txt", outlook.Ui(() => outlook.Window.RibbonBar.Controls.Find("lblAutoAttachmentFile", true).First().Text));

                // The mail has no recipients, so the auto-attachment is added just by displaying a
                // new mail.
                var (mail, window) = Compose("");
                Assert.Equal(new[] { "report.txt" }, mail.Attachments.Cast<Attachment>().Select(a => a.FileName));
                outlook.Ui(() => window.Close());
            }
            finally
            {
                // The settings are saved switched off, so that other tests in the collection don't
                // get an auto-attachment on their new mails.
                Settings.Instance.AutoAttachment_isEnabled = false;
                Settings.Instance.AutoAttachment_fileName = null;
                Settings.Instance.Save();
            }
        }

        /// <summary>Answers Mono's file dialog as a user does: the path typed into its file name box, then Open.</summary>
        private static System.Action<Form> Choose(string path) => dialog =>
        {
            // Of the dialog's combo boxes, only the editable one of the exact ComboBox type takes
            // a typed path. Subclasses and drop-down lists are passed over, and Single fails the
            // test if there isn't exactly one match.
            dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
            dialog.AcceptButton.PerformClick();
        };

        [Fact]
        public void ProtectedAttachmentIsAZipThatOpensWithItsPasswordAndSendsOutside()
        {
            // The list allows only example.com, so the outside.example recipient makes protection
            // apply when the file is attached.
            Settings.Instance.ProtectedAttachment_isEnabled = true;
            File.WriteAllText(domains, "example.com\n");
            try
            {
                var (mail, window) = Compose("someone@outside.example");
                // Attaching opens the password form, and the answer sets the password to s3cret.
                var asked = outlook.Ui(() => Dialogs.Answer(() => mail.Attachments.Add(report), form =>
                {
                    Dialogs.Find<TextBox>(form, "txtPassword").Text = "s3cret";
                    Dialogs.Find<Button>(form, "btnOK").PerformClick();
                }));
                Assert.Single(asked);
                var zip = mail.Attachments.Cast<Attachment>().Single();
                // The zip is named from the original file name plus the _protectedAttachment.zip
                // suffix.
                Assert.Equal("report.txt_protectedAttachment.zip", zip.FileName);
                string saved = Path.Combine(Path.GetTempPath(), "saved.zip");
                zip.SaveAsFile(saved);
                using (var archive = ZipFile.Read(saved))
                {
                    Assert.Equal(EncryptionAlgorithm.WinZipAes256, archive["report.txt"].Encryption);
                    // Reading the entry without a password must throw, which shows the entry
                    // itself is encrypted and not just the archive name.
                    Assert.Throws<BadPasswordException>(() => archive["report.txt"].Extract(Stream.Null));
                    var text = new MemoryStream();
                    archive["report.txt"].ExtractWithPassword(text, "s3cret");
                    Assert.Equal(File.ReadAllBytes(report), text.ToArray());
                }
                // Dialogs.Ok gives back no messages, which means Send raised no warning for the
                // zipped attachment.
                Assert.Empty(outlook.Ui(() => Dialogs.Ok(() => Dialogs.Find<Button>(window, "Send").PerformClick())));
                Assert.True(Sent(mail));
            }
            finally
            {
                Settings.Instance.ProtectedAttachment_isEnabled = false;
                File.Delete(domains);
            }
        }

        [Fact]
        public void UnprotectedAttachmentGoesOnlyToAllowedDomains()
        {
            File.WriteAllText(domains, "example.com\n");
            try
            {
                var (mail, window) = Compose("");
                // With no recipients, the attachment is refused with one message. An empty list
                // does not count as allowed.
                Assert.Single(outlook.Ui(() => Dialogs.Ok(() => mail.Attachments.Add(report))));
                Assert.Equal(0, mail.Attachments.Count);

                outlook.Ui(() => Dialogs.Find<TextBox>(window, "To").Text = "anna@example.com; jan@partner.example");
                Assert.Single(outlook.Ui(() => Dialogs.Ok(() => mail.Attachments.Add(report))));
                Assert.Equal(0, mail.Attachments.Count);

                outlook.Ui(() => Dialogs.Find<TextBox>(window, "To").Text = "anna@example.com");
                // When every recipient is allowed, the file attaches and no message appears.
                Assert.Empty(outlook.Ui(() => Dialogs.Ok(() => mail.Attachments.Add(report))));
                Assert.Equal(1, mail.Attachments.Count);

                outlook.Ui(() => Dialogs.Find<TextBox>(window, "To").Text = "anna@example.com; jan@partner.example");
                // Adding an outside recipient after the file was attached makes Send stop with one
                // message, and the mail stays unsent.
                Assert.Single(outlook.Ui(() => Dialogs.Ok(() => Dialogs.Find<Button>(window, "Send").PerformClick())));
                Assert.False(Sent(mail));

                outlook.Ui(() => Dialogs.Find<TextBox>(window, "To").Text = "anna@example.com");
                // With the outside recipient removed again, Send goes through without any message.
                Assert.Empty(outlook.Ui(() => Dialogs.Ok(() => Dialogs.Find<Button>(window, "Send").PerformClick())));
                Assert.True(Sent(mail));
            }
            finally
            {
                File.Delete(domains);
            }
        }
    }
}
