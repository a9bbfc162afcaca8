/*
 * Lists general notes in a list view and lets the user open, add and delete them. RefreshView
 * loads every note whose reference id starts with the global prefix and an underscore, sorts them
 * newest first and rebuilds the view. The cached list and the view items therefore share indices,
 * and the handlers use that to map a selected item to its note.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using AlteTia.Modules;
using Exception = System.Exception;

namespace AlteTia;

public partial class NotepadPane : UserControl
{
    /// <summary>
    /// Notes in display order; entry i belongs to list view item i until the next RefreshView.
    /// </summary>
    private List<NoteItem> list;

    public NotepadPane()
    {
        InitializeComponent();
        RefreshView();
        addNoteToolStripMenuItem.Text = Properties.Resources.AddNoteMenuItem;
        removeNoteToolStripMenuItem.Text = Properties.Resources.NotesPane_DeleteNote;
    }

    private void RefreshView()
    {
        lvNotes.Items.Clear();

        list = NotesModule.GetAllNotesStartingWith($"{Globals.TalriRia._globalNoteRefId}_");
        list = list.OrderByDescending(o => o.LastModificationTime).ToList();

        foreach (NoteItem item in list)
        {
            // The label is the first 10 characters of the body, or "---" when the body is null or
            // empty.
            if (!string.IsNullOrEmpty(item.Body))
                lvNotes.Items.Add(item.Body.Length > 10 ? item.Body.Substring(0, 10) : item.Body, 0);
            else
                lvNotes.Items.Add("---", 0);
        }
    }

    private void lvNotes_DoubleClick(object sender, EventArgs e)
    {
        int i = this.lvNotes.SelectedIndices.Count > 0 ? this.lvNotes.SelectedIndices[0] : -1;
        if (list != null && i >= 0 && i < list.Count) list[i].Display();
    }

    private void ActionClick(object sender, MouseEventArgs e, string id)
    {
    }

    private void lvNotes_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            // Reloads first, so the indices the menu actions use match the current notes; the reload
            // drops the selection, so the note under the pointer is selected again.
            RefreshView();
            ListViewItem clicked = lvNotes.GetItemAt(e.X, e.Y);
            if (clicked != null) clicked.Selected = true;
            contextMenuStrip1.Show(Cursor.Position);
        }
    }

    private void addNoteToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // The id is the global prefix, an underscore and the local time as yyyyMMddHHmmss, so
        // RefreshView's prefix filter picks the new note up; its pane in NoteGlobalPanes is then
        // shown.
        Globals.TalriRia.NoteGlobalPanes[NotesModule.AddNewNote($"{Globals.TalriRia._globalNoteRefId}_{System.DateTime.Now.ToString(@"yyyyMMddHHmmss")}")].Visible = true;
        RefreshView();
    }

    private void lvNotes_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete)
        {
            int i = this.lvNotes.SelectedIndices.Count > 0 ? this.lvNotes.SelectedIndices[0] : -1;
            if (list != null && i >= 0 && i < list.Count)
            {
                list[i].Delete();
                RefreshView();
            }
        }
    }

    private void removeNoteToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // The menu item reuses the Delete key path, so both act on the first selected note.
        lvNotes_KeyDown(sender, new KeyEventArgs(Keys.Delete));
    }
}
