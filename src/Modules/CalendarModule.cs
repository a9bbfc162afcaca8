/*
 * Builds calendar data from mail. One method opens a new appointment prefilled from a mail; the
 * other renders one event as iCalendar text. CreateIcsFileContent passes free text through Escape,
 * dates through ToIcsDate and each property line through Fold, so every emitted line ends in CRLF.
 */
using System;
using System.Text;
using Microsoft.Office.Interop.Outlook;

namespace AlteTia.Modules
{
    public class CalendarModule
    {
        /// <summary>
        /// An appointment with the mail's subject and body, from now for 30 minutes, shown for the
        /// user to save into the calendar.
        /// </summary>
        public static void CreateNewCalendarItem(MailItem mail)
        {
            AppointmentItem appointment = (AppointmentItem)Globals.TalriRia.Application.CreateItem(OlItemType.olAppointmentItem);
            appointment.Subject = mail.Subject;
            appointment.Body = mail.Body;
            appointment.Start = DateTime.Now;
            // End is computed from the Start value just set, so both use the same instant.
            appointment.End = appointment.Start.AddMinutes(30);
            appointment.Display(Type.Missing);
        }

        /// <summary>The iCalendar (RFC 5545) text of one event.</summary>
        public static String CreateIcsFileContent(DateTime from, DateTime to, String summary, String description)
        {
            StringBuilder ics = new StringBuilder();
            ics.Append("BEGIN:VCALENDAR\r\n");
            ics.Append("VERSION:2.0\r\n");
            ics.Append("PRODID:-//SolteDex//AlteTia//PL\r\n");
            ics.Append("BEGIN:VEVENT\r\n");
            // A new GUID per call, so repeated calls for the same event give different UIDs.
            ics.Append(Fold("UID:" + Guid.NewGuid().ToString()));
            ics.Append(Fold("DTSTAMP:" + ToIcsDate(DateTime.Now)));
            ics.Append(Fold("DTSTART:" + ToIcsDate(from)));
            ics.Append(Fold("DTEND:" + ToIcsDate(to)));
            ics.Append(Fold("SUMMARY:" + Escape(summary)));
            ics.Append(Fold("DESCRIPTION:" + Escape(description)));
            ics.Append("END:VEVENT\r\n");
            ics.Append("END:VCALENDAR\r\n");
            return ics.ToString();
        }

        private static String ToIcsDate(DateTime date)
        {
            // Converted to UTC and marked with a trailing Z, in the basic form yyyyMMddTHHmmssZ
            // with no separators.
            return date.ToUniversalTime().ToString("yyyyMMdd'T'HHmmss'Z'");
        }

        private static String Escape(String text)
        {
            // Backslash is escaped first so the backslashes added for ';' and ',' aren't doubled.
            // CRLF is replaced before LF, so a Windows line break becomes one \n rather than
            // leaving a stray CR.
            return (text ?? "").Replace("\\", "\\\\").Replace(";", "\\;").Replace(",", "\\,").Replace("\r\n", "\\n").Replace("\n", "\\n");
        }

        /// <summary>Content lines longer than 75 octets continue on lines that start with a space.</summary>
        private static String Fold(String line)
        {
            StringBuilder folded = new StringBuilder();
            int octets = 0;
            foreach (char c in line)
            {
                // Counts UTF-8 bytes, not chars: an ASCII char is 1 octet and 'ł' is 2, so Polish
                // text folds sooner than its char count suggests.
                int size = Encoding.UTF8.GetByteCount(c.ToString());
                if (octets + size > 75)
                {
                    folded.Append("\r\n ");
                    // The continuation's leading space counts as one octet: 80 ASCII chars give 75
                    // on the first line and a space plus 5 on the next.
                    octets = 1;
                }
                folded.Append(c);
                octets += size;
            }
            return folded.Append("\r\n").ToString();
        }
    }
}
