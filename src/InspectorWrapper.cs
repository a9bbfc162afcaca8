/*
 * Keeps an inspector window's custom task pane and exposes it to other code, such as NotesPane's
 * delete handler, which hides it. A visibility handler stores the pane's height in the settings.
 */
using System;
using Microsoft.Office.Interop.Outlook;
using AlteTia.Modules;
using Outlook = Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Core;

namespace AlteTia
{
    #region Class InspectorWrapper (Display Notes When An Item's Inspector is Opened)
    //Displays notes for current mail item (Inspector Window)
    //Not for Explorer Window
    public class InspectorWrapper
    {
        private Outlook.Inspector inspector;
        private Microsoft.Office.Tools.CustomTaskPane taskPane;
        private Action<string> _onCloseCallback;

        public InspectorWrapper(Outlook.Inspector Inspector, MailItem mail, string caption, Action<string> onCloseCallback)
        {
            inspector = Inspector;
            _onCloseCallback = onCloseCallback;
            inspector.Close += new InspectorEvents_10_CloseEventHandler(InspectorWrapper_Close);
            NotesPane notesPane = new NotesPane(mail);
            taskPane = Globals.TalriRia.CustomTaskPanes.Add(notesPane, caption, inspector);
            taskPane.DockPosition = MsoCTPDockPosition.msoCTPDockPositionBottom;
            if (Modules.Settings.Instance.NotesPaneHeight > 0)
                taskPane.Height = Modules.Settings.Instance.NotesPaneHeight;
            taskPane.VisibleChanged += new EventHandler(TaskPane_VisibleChanged_1);
            taskPane.DockPositionChanged += (object sender, EventArgs e) => notesPane.SetButtonsAlignment(taskPane.DockPosition);
            notesPane.SetButtonsAlignment(taskPane.DockPosition);
            var note = NotesModule.GetNoteByRefId(NotesModule.CreateReferenceId(mail));
            if (note != null)
            {
                notesPane.tbText.Text = note.Body;
                taskPane.Visible = true;
            }
        }

        private void InspectorWrapper_Close()
        {
            inspector.Close -= new InspectorEvents_10_CloseEventHandler(InspectorWrapper_Close);
            Globals.TalriRia.InspectorWrappers.Remove(inspector);
            Globals.TalriRia.CustomTaskPanes.Remove(taskPane);
            taskPane = null;
            inspector = null;
            _onCloseCallback?.Invoke(string.Empty);
        }

        private void TaskPane_VisibleChanged(object sender, EventArgs e)
        {
        }

        public Microsoft.Office.Tools.CustomTaskPane CustomTaskPane
        {
            get
            {
                return taskPane;
            }
        }

        private void TaskPane_VisibleChanged_1(object sender, EventArgs e)
        {
            // Only a bottom-docked pane taller than 100 is recorded. For example, a height of 80
            // leaves the stored NotesPaneHeight unchanged, and so does any pane docked at a side.
            if (taskPane.Height > 100 && taskPane.DockPosition == MsoCTPDockPosition.msoCTPDockPositionBottom)
            {
                Modules.Settings.Instance.NotesPaneHeight = taskPane.Height;
                Modules.Settings.Instance.Save();
            }
        }
    }
    #endregion
}
