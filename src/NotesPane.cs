/*
 * Edits the note that belongs to one mail item. The note is found by the reference id NotesModule
 * builds from the item, and the buttons save the text box into it, delete it or append a
 * timestamp. The item comes from the constructor or SetMailItem, or else from the active
 * inspector. In global mode the save and delete buttons are hidden and the pane is tinted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using AlteTia.Modules;
using Exception = System.Exception;

namespace AlteTia;

public partial class NotesPane : UserControl
{
    public NotesPane(MailItem item, bool globalPane = false)
    {
        InitializeComponent();
        _currentItem = item;
        _globalPane = globalPane;
        bAddDate.Text = Properties.Resources.NotesPane_AddDate;
        bRemove.Text = Properties.Resources.NotesPane_DeleteNote;
        bSave.Text = Properties.Resources.NotesPane_SaveNote;
        if (_globalPane)
        {
            bRemove.Visible = false;
            bSave.Visible = false;
            tbText.BackColor = Color.LemonChiffon;
            this.BackColor = Color.LemonChiffon;
        }
    }
    private MailItem _currentItem;
    private bool _globalPane;

    public void SetMailItem(MailItem item)
    {
        _currentItem = item;
    }

    public void SetButtonsAlignment(Microsoft.Office.Core.MsoCTPDockPosition position)
    {
        // Top or bottom docking puts the 120-wide buttons in one 30-high row at x 3, 126 and 249.
        // Side docking stacks them at y 1, 28 and 55 in an 85-high panel.
        if (position == Microsoft.Office.Core.MsoCTPDockPosition.msoCTPDockPositionBottom
            || position == Microsoft.Office.Core.MsoCTPDockPosition.msoCTPDockPositionTop)
        {
            if (_globalPane)
            {
                this.panelOptions.Height = 30;

                bAddDate.Left = 1;
                bAddDate.Top = 1;
            }
            else
            {
                this.panelOptions.Height = 30;

                bSave.Top = 1;

                bAddDate.Left = 126;
                bAddDate.Top = 1;

                bRemove.Left = 249;
                bRemove.Top = 1;
            }
        }
        else
        {
            if (_globalPane)
            {
                this.panelOptions.Height = 30;

                bAddDate.Left = 1;
                bAddDate.Top = 1;
            }
            else
            {
                this.panelOptions.Height = 85;

                bSave.Top = 1;

                bAddDate.Left = 3;
                bAddDate.Top = 28;

                bRemove.Left = 3;
                bRemove.Top = 55;
            }
        }
    }

    /// <summary>
    /// Returns null when no item was set and the active inspector's current item is not a mail
    /// item.
    /// </summary>
    private MailItem GetItem()
    {
        MailItem cItem = _currentItem;
        if (cItem == null)
        {
            cItem = Globals.TalriRia.Application.ActiveInspector().CurrentItem as MailItem;
        }

        return cItem;
    }

    /// <summary>
    /// Nothing happens when the item has no note. After the delete, the two pane steps run in
    /// separate try blocks, so a failure in the first, such as no wrapper for the active inspector,
    /// still lets the second run.
    /// </summary>
    private void bRemove_Click(object sender, EventArgs e)
    {
        MailItem cItem = GetItem();
        if (cItem != null)
        {
            NoteItem note = NotesModule.GetNoteByRefId(NotesModule.CreateReferenceId(cItem));
            if (note != null)
            {
                note.Delete();
                try
                {
                    Microsoft.Office.Tools.CustomTaskPane tp =
                        Globals.TalriRia.InspectorWrappers[Globals.TalriRia.Application.ActiveInspector()]
                            .CustomTaskPane;
                    if (tp != null) tp.Visible = false;
                }
                catch (Exception ex)
                {
                }

                try
                {
                    Globals.TalriRia.CustomTaskPanes.Remove(Globals.TalriRia.currentItemTaskPane);
                    Globals.TalriRia.currentItemTaskPane = null;
                }
                catch (Exception ex)
                {
                }
            }
        }
    }

    /// <summary>
    /// Only an existing note is updated; text typed for an item without a note is not stored.
    /// </summary>
    private void bSave_Click(object sender, EventArgs e)
    {
        MailItem cItem = GetItem();
        if (cItem != null)
        {
            NoteItem note = NotesModule.GetNoteByRefId(NotesModule.CreateReferenceId(cItem));
            if (note != null)
            {
                note.Body = tbText.Text;
                note.Save();
            }
        }
    }

    private void bAddDate_Click(object sender, EventArgs e)
    {
        // Starts a new line unless the box is empty, so the text ends with the local time and " -
        // ", ready for typing.
        if (!String.IsNullOrEmpty(tbText.Text))
            tbText.Text += "\r\n";
        tbText.Text += System.DateTime.Now.ToString() + " - ";
    }
}
