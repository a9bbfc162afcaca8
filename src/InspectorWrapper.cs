/*
 * Keeps an inspector window's custom task pane and exposes it to other code, such as NotesPane's
 * delete handler, which hides it. A visibility handler stores the pane's height in the settings.
 */
using System;
using Microsoft.Office.Interop.Outlook;
using AlteTia.Modules;
using Outlook = Microsoft.Office.Interop.Outlook;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Outlook;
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
