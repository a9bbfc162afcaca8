using System;
using System.IO;
using System.Linq;
using System.Reflection;
using log4net;
using Microsoft.Office.Interop.Outlook;

namespace AlteTia.Modules
{
    /// <summary>
    /// Saves each mail of the saved source folders ("Mailbox\Inbox") that is older than
    /// Backup_MoveOlderThan days as a .msg file into the Backup_TargetFolder folder on disk; the
    /// mail stays where it is. The file is named after the subject, with " (1)", " (2)" and so on
    /// added when that name is taken.
    /// </summary>
    public class BackupModule
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static void BackupNow()
        {
            Settings settings = Settings.Instance;
            if (string.IsNullOrEmpty(settings.Backup_TargetFolder) || string.IsNullOrEmpty(settings.Backup_SourceFolders))
                return;
            NameSpace session = Globals.TalriRia.Application.Session;
            DateTime olderThan = DateTime.Now.AddDays(-settings.Backup_MoveOlderThan);
            foreach (string path in settings.Backup_SourceFolders.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                try
                {
                    string[] names = path.Split('\\');
                    MAPIFolder source = ArchiveModule.FindFolder(session.Folders, names[0]);
                    foreach (string name in names.Skip(1))
                    {
                        source = source == null ? null : ArchiveModule.FindFolder(source.Folders, name);
                    }
                    if (source == null)
                        continue;
                    Directory.CreateDirectory(settings.Backup_TargetFolder);
                    foreach (MailItem mail in source.Items.OfType<MailItem>().Where(mail => mail.ReceivedTime < olderThan))
                    {
                        mail.SaveAs(GetUniqueFileName(settings.Backup_TargetFolder, mail.Subject ?? ""), OlSaveAsType.olMSG);
                    }
                }
                catch (System.Exception ex)
                {
                    log.Error("BackupNow " + path, ex);
                }
            }
        }

        private static string GetUniqueFileName(string folder, string subject)
        {
            // Characters a file name can't hold become "_": "Re: Plan" is saved as "Re_ Plan.msg".
            string name = string.Join("_", subject.Split(Path.GetInvalidFileNameChars()));
            string fileName = Path.Combine(folder, name + ".msg");
            int i = 1;
            while (File.Exists(fileName))
            {
                fileName = Path.Combine(folder, name + " (" + i++ + ").msg");
            }
            return fileName;
        }
    }
}
