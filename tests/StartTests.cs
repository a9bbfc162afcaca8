/*
 * Runs against a live Outlook through a shared fixture and checks that startup settings are
 * loaded. It then checks that opening a mail with a stored note shows that note in a bottom-docked
 * task pane on the mail's inspector. Afterwards the window and note are removed, so the inspector
 * wrapper table ends empty.
 */
using System.Linq;
using AlteTia.Modules;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace AlteTia.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection don't run in parallel, so tests sharing the Outlook
    /// fixture don't overlap.
    /// </summary>
    [Collection("Outlook")]
    public class StartTests
    {
        private readonly OutlookFixture outlook;

        public StartTests(OutlookFixture outlook)
        {
            this.outlook = outlook;
        }

        [Fact]
        public void StartupLoadsSettingsAndHooksTheInspectors()
        {
            Assert.True(Settings.Instance.SilentStart);
            var mail = outlook.Mail("Meeting on Monday");
            // The note is saved under the mail's reference id before the inspector opens.
            outlook.Ui(() => NotesModule.AddNewNote(NotesModule.CreateReferenceId(mail)).Body = "call Anna back");
            outlook.Ui(() => mail.Display());
            try
            {
                var pane = outlook.Ui(() => Globals.TalriRia.InspectorWrappers[mail.GetInspector].CustomTaskPane);
                Assert.True(pane.Visible);
                Assert.Equal(Microsoft.Office.Core.MsoCTPDockPosition.msoCTPDockPositionBottom, pane.DockPosition);
                Assert.Equal("call Anna back", ((NotesPane)pane.Control).tbText.Text);
            }
            finally
            {
                // Closing the window and deleting the note in finally keeps them from leaking into
                // later tests even when an assertion fails.
                outlook.Ui(() => mail.GetInspector.Window.FindForm().Close());
                outlook.Ui(() => NotesModule.GetNoteByRefId(NotesModule.CreateReferenceId(mail)).Delete());
            }
            // Closing the only open inspector must drop its wrapper; this runs only if the
            // assertions above passed.
            Assert.Empty(outlook.Ui(() => Globals.TalriRia.InspectorWrappers));
        }
    }
}
