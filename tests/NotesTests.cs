/*
 * Exercises notes through the explorer UI and the notes module. The first test adds a note from a
 * mail's context menu, saves text in the item task pane, and checks it is stored under the mail's
 * reference id. It then removes the note and checks that the pane and the note are gone. The
 * second adds a global note through the notepad pane's private menu item, reached by reflection,
 * then checks the list, a right-click removal while its pane is open, and the toggle button. The
 * third opens the linked mail from a note's context menu.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlteTia.Modules;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace AlteTia.Tests
{
    [Collection("Outlook")]
    public class NotesTests
    {
        private readonly OutlookFixture outlook;

        public NotesTests(OutlookFixture outlook)
        {
            this.outlook = outlook;
        }

        /// <summary>
        /// Searches nested children for the named button and clicks it; First throws if none
        /// exists.
        /// </summary>
        private static void Click(Control control, string name) => ((Button)control.Controls.Find(name, true).First()).PerformClick();

        [Fact]
        public void NoteAddedFromTheMailsMenuShowsOnSelectionAndSavesAndDeletes()
        {
            var mail = outlook.Mail("Quarterly report");
            outlook.Select(outlook.Folder("Mailbox", "Inbox"), mail);
            outlook.Ui(() => outlook.Window.ContextMenuFor(mail).Items["addNoteMenuItem"].PerformClick());
            var pane = Globals.TalriRia.currentItemTaskPane;
            Assert.True(pane.Visible);
            var notesPane = (NotesPane)pane.Control;
            outlook.Ui(() =>
            {
                notesPane.tbText.Text = "ask about Q3";
                Click(notesPane, "bSave");
            });
            // The note is looked up by the reference id derived from the mail, so the saved text
            // is tied to the mail, not to the pane.
            Assert.Equal("ask about Q3", NotesModule.GetNoteByRefId(NotesModule.CreateReferenceId(mail)).Body);
            outlook.Ui(() => Click(notesPane, "bRemove"));
            Assert.Null(NotesModule.GetNoteByRefId(NotesModule.CreateReferenceId(mail)));
            // Removing clears the add-in's current pane reference as well as hiding the pane.
            Assert.Null(Globals.TalriRia.currentItemTaskPane);
            Assert.False(pane.Visible);
        }

        [Fact]
        public void NotepadAddsAGlobalNoteWithItsPaneAndListsItFirst()
        {
            outlook.Ui(() => outlook.Click("btnToggleNote"));
            var notepad = ((Control)Globals.TalriRia.globalNotesTaskPane.Control).Controls.Find("NotepadPane", true).OfType<NotepadPane>().Single();
            var field = typeof(NotepadPane).GetField("addNoteToolStripMenuItem", BindingFlags.Instance | BindingFlags.NonPublic);
            outlook.Ui(() => ((ToolStripMenuItem)field.GetValue(notepad)).PerformClick());
            // Global notes use the global reference id plus an underscore prefix; the newest by
            // modification time is the one just added.
            var note = NotesModule.GetAllNotesStartingWith(Globals.TalriRia._globalNoteRefId + "_").OrderByDescending(n => n.LastModificationTime).First();
            var pane = Globals.TalriRia.NoteGlobalPanes[note];
            Assert.True(pane.Visible);
            outlook.Ui(() => ((NotesPane)pane.Control).tbText.Text = "shopping list");
            // Typing alone updates the note body, with no save click.
            Assert.Equal("shopping list", note.Body);
            outlook.Ui(() => typeof(NotepadPane).GetMethod("RefreshView", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(notepad, null));
            var list = (ListView)notepad.Controls.Find("lvNotes", true).First();
            // RefreshView rebuilds the list, which shows the text cut to its first ten characters,
            // so shopping list becomes shopping l.
            Assert.Equal("shopping l", list.Items[0].Text);
            // deleted from the list's right-click menu while its pane is open, the note doesn't come back when typed on
            outlook.Ui(() =>
            {
                ((TabControl)notepad.Parent.Parent).SelectedIndex = 1;
                // The row is selected and the right click lands two pixels inside its bounds, so
                // the menu's removal acts on that note.
                list.Items[0].Selected = true;
                var at = list.GetItemRect(0);
                Dialogs.Raise(list, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, at.X + 2, at.Y + 2, 0));
                ((ToolStripMenuItem)typeof(NotepadPane).GetField("removeNoteToolStripMenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(notepad)).PerformClick();
                ((ContextMenuStrip)typeof(NotepadPane).GetField("contextMenuStrip1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(notepad)).Close();
                ((NotesPane)pane.Control).tbText.Text = "milk";
                // a double-click with no note selected opens nothing
                Dialogs.Raise(list, "OnDoubleClick", EventArgs.Empty);
            });
            // The removed note stays absent even though its still-open pane was typed into
            // afterwards.
            Assert.DoesNotContain(note, NotesModule.GetAllNotesStartingWith(Globals.TalriRia._globalNoteRefId + "_"));
            outlook.Ui(() =>
            {
                // Hides the note's own pane, then the ribbon toggle hides the global notes pane
                // that the first toggle showed.
                pane.Visible = false;
                outlook.Click("btnToggleNote");
            });
            Assert.False(Globals.TalriRia.globalNotesTaskPane.Visible);
        }

        [Fact]
        public void FindMailOpensTheLinkedMail()
        {
            var mail = outlook.Mail("Newsletter");
            // A new note is linked to the mail through its reference id, then selected in the
            // folder where notes are kept.
            var note = outlook.Ui(() => NotesModule.AddNewNote(NotesModule.CreateReferenceId(mail)));
            outlook.Select(outlook.Folder("Mailbox", "Notes", "JaldaRexNotes"), note);
            outlook.Ui(() =>
            {
                outlook.Window.ContextMenuFor(note).Items["findMailMenuItem"].PerformClick();
                // Opening the mail gives its inspector a window; it is closed, the note deleted
                // and Inbox shown again so later tests find the explorer as before.
                Assert.NotNull(mail.GetInspector.Window);
                mail.GetInspector.Window.FindForm().Close();
                note.Delete();
                outlook.Window.ShowFolder(outlook.Folder("Mailbox", "Inbox"));
            });
        }
    }
}
