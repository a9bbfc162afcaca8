/*
 * Saves an Outlook attachment to the temp folder and packs it into a zip next to it, encrypted
 * with WinZip AES-256 when a password is given. It returns the archive path, or an empty string if
 * zipping fails, and deletes the loose copy either way.
 */
using System;
using System.IO;
using Ionic.Zip;
using Microsoft.Office.Interop.Outlook;

namespace AlteTia.Helpers
{
    public class Zipper
    {
        public static String ZipAndProtectAttachment(Attachment attachment, String password = "")
        {
            String fullAttachmentPath = string.Format("{0}{1}", Path.GetTempPath(), attachment.FileName);
            // For example, "report.pdf" gives "<temp>report.pdf_protectedAttachment.zip", because
            // Path.GetTempPath ends with a separator.
            String fullAttachmentArchivePath = string.Format("{0}{1}_protectedAttachment.zip", Path.GetTempPath(), attachment.FileName);

            // This runs before the try, so a failure to save the attachment reaches the caller and
            // the finally block does not run.
            attachment.SaveAsFile(fullAttachmentPath);

            try
            {
                using (ZipFile zip = new ZipFile())
                {
                    if (!String.IsNullOrEmpty(password))
                    {
                        zip.Password = password;
                        zip.Encryption = EncryptionAlgorithm.WinZipAes256;
                    }
                    // An empty archive directory places the file at the root of the zip.
                    zip.AddFile(fullAttachmentPath, "");
                    zip.Save(fullAttachmentArchivePath);
                }

                return fullAttachmentArchivePath;
            }
            catch
            {
                // The empty string is how callers detect failure, and the finally block still
                // deletes the temp copy.
                return String.Empty;
            }
            finally
            {
                File.Delete(fullAttachmentPath);
            }
        }
    }
}
