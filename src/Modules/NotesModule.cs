/*
 * Keeps Outlook notes in a named subfolder of the default Notes folder and links each note to a
 * mail through a text user property "referenceId". The id is built from the sender address and the
 * sent time in whole seconds. GetStickyNotesFolder is the starting point for every note lookup and
 * creates the subfolder on first use, falling back to the Notes folder itself. Notes are found by
 * scanning that folder by exact id, id prefix or EntryID. The mail for an id is found by walking
 * the mail folders of each store and recomputing every mail's id.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;

namespace AlteTia.Modules
{
    public class NotesModule
    {
        private const string StickyNotesFolderName = "JaldaRexNotes";

        public static MAPIFolder GetStickyNotesFolder()
        {
            MAPIFolder stickyNotesFolder = null;
            MAPIFolder notesFolder = Globals.TalriRia.Application.GetNamespace("MAPI").GetDefaultFolder(OlDefaultFolders.olFolderNotes);
            try
            {
                // A missing subfolder makes this lookup throw, and the catch then creates the
                // subfolder.
                stickyNotesFolder = notesFolder.Folders[NotesModule.StickyNotesFolderName];
            }
            catch (Exception ee)
            {
                try
                {
                    stickyNotesFolder = notesFolder.Folders.Add(StickyNotesFolderName, OlDefaultFolders.olFolderNotes);
                }
                catch (Exception e)
                {
                    using (EventLog eventLog = new EventLog("Application"))
                    {
                        eventLog.Source = "Application";
                        // A creation failure is logged with event id 101 and category 1, and the
                        // default Notes folder is used instead.
                        eventLog.WriteEntry(String.Format("TalriRia - GetStickyNotesFolder: {0}", e.Message), EventLogEntryType.Information, 101, 1);
                    }
                    stickyNotesFolder = notesFolder;
                }
            }

            return stickyNotesFolder;
        }

        public static String CreateReferenceId(MailItem item)
        {
            return String.Format("{0}-{1}", item.SenderEmailAddress, item.SentOn.Ticks / TimeSpan.TicksPerSecond);
        }

        public static NoteItem AddNewNote(string referenceId)
        {
            MAPIFolder stickyNotesFolder = GetStickyNotesFolder();
            NoteItem note = (NoteItem)(stickyNotesFolder.Items.Add(OlItemType.olNoteItem));
            note.Body = "";
            // GetNoteByRefId and GetAllNotesStartingWith read the property back by this exact
            // name.
            ItemProperty textProperty = note.ItemProperties.Add("referenceId", OlUserPropertyType.olText, Type.Missing, Type.Missing);
            if (textProperty != null)
            {
                textProperty.Value = referenceId;
            }
            note.Save();

            return note;
        }

        private static MailItem GetMailFromFolder(MAPIFolder sourceFolder, String referenceId)
        {
            // Only mail-type folders are searched. The loop checks the items of each subfolder and
            // then recurses into it, so items placed directly in sourceFolder are not examined
            // here.
            if (sourceFolder.DefaultItemType == OlItemType.olMailItem)
            {
                // Outlook collections are indexed from 1, hence 1 to Count.
                for (int i = 1; i <= sourceFolder.Folders.Count; i++)
                {
                    MAPIFolder subFolder = sourceFolder.Folders[i];
                    foreach (var item in subFolder.Items)
                    {
                        if (item is MailItem)
                        {
                            MailItem mailItem = (MailItem)item;
                            if (CreateReferenceId(mailItem) == referenceId)
                            {
                                return mailItem;
                            }
                        }
                    }
                    MailItem mail = GetMailFromFolder(subFolder, referenceId);
                    if (mail != null)
                    {
                        return mail;
                    }
                }
            }

            return null;
        }

        public static MailItem GetMailItemByReferenceId(String referenceId)
        {
            try
            {
                foreach (MAPIFolder rootFolder in Globals.TalriRia.Application.Session.Folders)
                {
                    // An exception from one store is swallowed, so the search moves on to the next
                    // root folder.
                    try
                    {
                        var type = rootFolder.Store.ExchangeStoreType;
                        var isCachedExchange = rootFolder.Store.IsCachedExchange;
                        MailItem mail = GetMailFromFolder(rootFolder, referenceId);
                        if (mail != null)
                        {
                            return mail;
                        }
                    }
                    catch (Exception e)
                    {
                    }
                }
            }
            catch (Exception e)
            {
                
            }

            // Null means no store held a mail whose recomputed id matches.
            return null;
        }

        public static List<NoteItem> GetAllNotesStartingWith(string referenceId)
        {
            List<NoteItem> notes = new List<NoteItem>();
            MAPIFolder stickyNotesFolder = GetStickyNotesFolder();
            foreach (NoteItem item in stickyNotesFolder.Items)
            {
                try
                {
                    ItemProperty itemProperty = item.ItemProperties["referenceId"];
                    if (itemProperty != null)
                    {
                        if (itemProperty.Value.ToString().StartsWith(referenceId))
                        {
                            notes.Add(item);
                        }
                    }
                }
                catch (Exception ee)
                {
                    // A note whose property read throws is skipped instead of stopping the scan.
                    continue;
                }
            }

            return notes;
        }

        public static NoteItem GetNoteByRefId(String referenceId)
        {
            MAPIFolder stickyNotesFolder = GetStickyNotesFolder();
            foreach (NoteItem item in stickyNotesFolder.Items)
            {
                try
                {
                    ItemProperty itemProperty = item.ItemProperties["referenceId"];
                    if (itemProperty != null && itemProperty.Value == referenceId)
                    {
                        return item;
                    }
                }
                catch (Exception ee)
                {
                    continue;
                }
            }

            return null;
        }

        public static NoteItem GetNoteOfId(string id)
        {
            MAPIFolder stickyNotesFolder = GetStickyNotesFolder();
            foreach (NoteItem item in stickyNotesFolder.Items)
            {
                // Returns the first note with this EntryID, or null once the folder is exhausted.
                if (item.EntryID == id)
                {
                    return item;
                }
            }

            return null;
        }

        public static string GetNoteBody(string entryId)
        {
            NoteItem noteItem = GetNoteOfId(entryId);
            if (noteItem != null)
            {
                return noteItem.Body;
            }

            // A missing note yields an empty string, so callers cannot tell it apart from a note
            // with an empty body.
            return string.Empty;
        }

        void ListAllNotes()
        {
            MAPIFolder stickyNotesFolder = GetStickyNotesFolder();
            foreach (NoteItem item in stickyNotesFolder.Items)
            {
                // The break limits the output to the first note; an empty folder shows nothing.
                MessageBox.Show(item.EntryID + "\r\n " + item.Body);
                break;
            }
        }
    }
}
