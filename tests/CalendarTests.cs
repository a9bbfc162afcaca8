/*
 * Checks two calendar paths of the add-in through its UI. One clicks the compose window's
 * calendar-event button and fills the modal dialog through Dialogs.Answer. It then reads the
 * single .ics attachment back from a temp file and compares UTC start and end stamps and escaped
 * text. The other creates an appointment from the mail's context menu, saves its window, and
 * compares subject, body and a 30-minute length before deleting the appointment.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using OutlookStandIn;
using Xunit;

namespace AlteTia.Tests
{
    [Collection("Outlook")]
    public class CalendarTests
    {
        private readonly OutlookFixture outlook;

        public CalendarTests(OutlookFixture outlook)
        {
            this.outlook = outlook;
        }

        [Fact]
        public void AddReminderAttachesTheEventsIcs()
        {
            // A fixed local time; the expected stamps are derived from it by converting to UTC, so
            // the test holds in any time zone.
            var start = new DateTime(2027, 3, 4, 9, 30, 0, DateTimeKind.Local);
            var mail = outlook.Ui(() => (MailItem)outlook.Application.CreateItem(OlItemType.olMailItem));
            outlook.Ui(() => mail.Display());
            var window = mail.GetInspector.Window.FindForm();
            // PerformClick opens the event dialog modally and blocks, so the answer callback fills
            // and confirms it from the timer tick meanwhile.
            outlook.Ui(() => Dialogs.Answer(() => Dialogs.Find<Button>(window, "mailCompose_AddCalendarEvent").PerformClick(), form =>
            {
                Dialogs.Find<DateTimePicker>(form, "dtFrom").Value = start;
                Dialogs.Find<TextBox>(form, "tbSummary").Text = "Call the bank";
                Dialogs.Find<TextBox>(form, "tbDescription").Text = "About the loan, rate; fees";
                Dialogs.Find<Button>(form, "bOk").PerformClick();
            }));
            var ics = mail.Attachments.Cast<Attachment>().Single();
            Assert.EndsWith(".ics", ics.FileName);
            string saved = Path.GetTempFileName();
            ics.SaveAsFile(saved);
            // Splits on CRLF only, so each content line is matched whole.
            var lines = File.ReadAllText(saved).Split(new[] { "\r\n" }, StringSplitOptions.None);
            Assert.Contains("DTSTART:" + start.ToUniversalTime().ToString("yyyyMMdd'T'HHmmss'Z'"), lines);
            // No end is entered, so the event is expected to last 30 minutes, e.g. 9:30 local ends
            // at 10:00 local before conversion to UTC.
            Assert.Contains("DTEND:" + start.AddMinutes(30).ToUniversalTime().ToString("yyyyMMdd'T'HHmmss'Z'"), lines);
            Assert.Contains("SUMMARY:Call the bank", lines);
            // The comma and semicolon in the description must come out backslash-escaped, as
            // iCalendar text values require.
            Assert.Contains(@"DESCRIPTION:About the loan\, rate\; fees", lines);
            outlook.Ui(() => window.Close());
        }

        [Fact]
        public void AddToCalendarMakesAnAppointmentFromTheMail()
        {
            var mail = outlook.Mail("Meeting on Monday");
            outlook.Select(outlook.Folder("Mailbox", "Inbox"), mail);
            outlook.Ui(() =>
            {
                outlook.Window.ContextMenuFor(mail).Items["addToCalendarMenuItem"].PerformClick();
                // Single requires exactly one item window open, the one the menu item just opened.
                var window = System.Windows.Forms.Application.OpenForms.OfType<ItemWindow>().Single();
                ((Button)window.Controls.Find("Save", true).First()).PerformClick();
            });
            // Single also needs the calendar to have held no appointment before, which is why the
            // appointment is deleted at the end.
            var appointment = outlook.Folder("Mailbox", "Calendar").Items.OfType<AppointmentItem>().Single();
            Assert.Equal(mail.Subject, appointment.Subject);
            Assert.Equal(mail.Body, appointment.Body);
            Assert.Equal(TimeSpan.FromMinutes(30), appointment.End - appointment.Start);
            outlook.Ui(() => appointment.Delete());
        }
    }
}
