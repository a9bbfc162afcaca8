/*
 * Helpers for the unprotected-domain policy: the recipient addresses of a mail, the domain part of
 * an address, and the allowed domains read from a file in the add-in assembly's folder. Domains
 * from both sides are trimmed and lower-cased, so a caller can compare them with plain equality.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Interop.Outlook;

namespace AlteTia.Modules
{
    /// <summary>
    /// Which recipients may get unprotected attachments: the domains listed one a line in
    /// unprotected-domains.txt beside settings.json. Without that file the policy is off.
    /// </summary>
    public class ForceProtectedAttachmentsModule
    {
        private const string UnprotectedDomainsFileName = "unprotected-domains.txt";

        public static string GetPluginPath()
        {
            // The folder of the loaded assembly, where the domains file is looked up.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        private static string GetUnprotectedDomainsFile()
        {
            return GetPluginPath() + "\\" + UnprotectedDomainsFileName;
        }

        public static List<string> GetRecipientsList(MailItem mail)
        {
            List<string> recipients = new List<string>();
            foreach (Recipient recipient in mail.Recipients)
            {
                // One entry per recipient, in the mail's order; duplicates are kept.
                recipients.Add(recipient.Address);
            }
            return recipients;
        }

        public static string GetDomainFromAddress(string address)
        {
            // Returns the text after the last '@', trimmed and lower-cased. With no '@',
            // LastIndexOf gives -1, so the whole address is returned that way.
            return address.Substring(address.LastIndexOf('@') + 1).Trim().ToLowerInvariant();
        }

        public static bool UnprotectedDomainSupported()
        {
            return File.Exists(GetUnprotectedDomainsFile());
        }

        public static List<string> GetUnprotectedDomainsList()
        {
            if (!UnprotectedDomainSupported())
            {
                return new List<string>();
            }
            // Blank and whitespace-only lines are dropped; duplicate domains are kept.
            return File.ReadAllLines(GetUnprotectedDomainsFile())
                .Select(line => line.Trim().ToLowerInvariant())
                .Where(line => line != "")
                .ToList();
        }
    }
}
