/*
 * Supplies Outlook's ribbon XML for explorer, mail-read and mail-compose windows and answers the
 * callbacks that this XML names. Callbacks that get state or labels (isEnabled, isVisible,
 * GetImage, GetLabelText, OnCheckBoxPressed) are matched on control.Id and read their answers from
 * a new RibbonExplorer, Settings.Instance or resources. Click callbacks carry out the action and
 * then invalidate the affected controls, so Outlook calls those getters again. The IRibbonUI saved
 * in Ribbon_Load is shared by every click handler that refreshes controls. MailReadRibbon opens or
 * creates the note linked to the open mail and shows it in the inspector's task pane.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Ribbon;
using AlteTia.Properties;
using AlteTia.Modules;
using AlteTia.Forms;
using System.Drawing;
using AlteTia.Licensing;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace AlteTia
{
    /// <summary>
    /// Office finds the ribbon callbacks through COM, so the class must be COM-visible. Each
    /// callback is a public method whose name must match the name used in the embedded ribbon XML.
    /// </summary>
    [ComVisible(true)]

    public class Ribbon : IRibbonExtensibility
    {
        /// <summary>
        /// Set by Ribbon_Load. Click handlers call Invalidate or InvalidateControl on it, so those
        /// handlers need Ribbon_Load to have run first.
        /// </summary>
        private IRibbonUI ribbon;

        /// <summary>
        /// Caption for the error message boxes in this class.
        /// </summary>
        private string _errorMessageCaption = "SolteDex";

        public Ribbon()
        {
        }

        #region IRibbonExtensibility Members

        /// <summary>
        /// Office calls this once for each ribbon type it opens. Only the compose and read
        /// inspector IDs get their own XML. The explorer ID and any other ID fall through to the
        /// explorer XML.
        /// </summary>
        public string GetCustomUI(string ribbonID)
        {
            switch (ribbonID)
            {
                case "Microsoft.Outlook.Mail.Compose":
                    return GetResourceText("AlteTia.Ribbons.RibbonMailCompose.xml");
                case "Microsoft.Outlook.Mail.Read":
                    return GetResourceText("AlteTia.Ribbons.RibbonMailRead.xml");
                // Has no body of its own and falls through to default, so explorer windows and any
                // unknown ribbon ID share one resource.
                case "Microsoft.Outlook.Explorer":

                default:
                    // If no embedded resource matches this name, GetResourceText returns null.
                    return GetResourceText("AlteTia.Ribbons.RibbonExplorer.xml");
            }
        }


        #endregion

        /// <summary>
        /// The ribbon XML's onLoad callback. It keeps the UI handle so that later clicks can force
        /// Outlook to query control state again.
        /// </summary>
        public void Ribbon_Load(IRibbonUI ribbonUI)
        {
            ribbon = ribbonUI;
        }

        /// <summary>
        /// Returns the enabled state for each control ID. Related controls share one RibbonExplorer
        /// flag: both auto-attachment controls use GroupAutoAttachments, and both archive and
        /// backup use GroupArchivization. All note, calendar and signature controls use
        /// NotesEnabled. Any ID not listed is enabled.
        /// </summary>
        public bool isEnabled(IRibbonControl control)
        {
            // A new RibbonExplorer is built on every call, so each query reads its values fresh
            // rather than from a cached object.
            RibbonExplorer ribbonExplorer = new RibbonExplorer();

            if (control.Id == "btnSelectAutoAttachmentFile" || control.Id == "chkAutoAttachmentEnabled")
                return ribbonExplorer.GroupAutoAttachments;
            if (control.Id == "btnProtectAttachments" || control.Id == "chkProtectAttachmentsEnabled")
                return ribbonExplorer.GroupSecurity;
            if (control.Id == "btnArchivization")
                return ribbonExplorer.GroupArchivization;
            if (control.Id == "btnBackup")
                return ribbonExplorer.GroupArchivization;
            if (control.Id == "addNoteMenuItem")
                return ribbonExplorer.NotesEnabled; //for notes
            if (control.Id == "mailRead_bAddNote")
                return ribbonExplorer.NotesEnabled; //for notes
            if (control.Id == "mailRead_bAddToCalendar" || control.Id == "addToCalendarMenuItem")
                return ribbonExplorer.NotesEnabled; //for notes
            if (control.Id == "mailCompose_AddCalendarEvent")
                return ribbonExplorer.NotesEnabled; //for notes
            if (control.Id == "btnSignatures")
                return ribbonExplorer.NotesEnabled; //for notes
            if (control.Id == "btnToggleNote")
                return ribbonExplorer.NotesEnabled;
            return true;
        }

        /// <summary>
        /// Only the buy and trial buttons can be hidden. Every other control is always visible.
        /// </summary>
        public bool isVisible(IRibbonControl control)
        {
            RibbonExplorer ribbonExplorer = new RibbonExplorer();
            if (control.Id == "btnBuy")
                return ribbonExplorer.BuyEnabled;
            if (control.Id == "btnTrial")
                return ribbonExplorer.TrialEnabled;

            return true;
        }

        /// <summary>
        /// Maps control IDs to bitmap resources. The archive-reset and backup buttons reuse the
        /// archive icon. Unknown IDs, and the find-mail item, get Resources.ng.
        /// </summary>
        public Bitmap GetImage(IRibbonControl control)
        {
            if (control.Id == "btnGoToWebsite") return Resources.btnGoToWebsite;
            if (control.Id == "btnBuy") return Resources.btnBuy;
            if (control.Id == "btnTrial") return Resources.btnTrial;
            if (control.Id == "btnSettings") return Resources.btnSettings;
            if (control.Id == "btnSelectAutoAttachmentFile") return Resources.btnSelectAutoAttachmentFile;
            if (control.Id == "btnProtectAttachments") return Resources.btnProtectAttachments;
            if (control.Id == "btnArchivization") return Resources.btnArchivization;
            if (control.Id == "bArchReset") return Resources.btnArchivization;
            if (control.Id == "btnBackup") return Resources.btnArchivization;
            if (control.Id == "findMailMenuItem") return Resources.ng;

            if (control.Id == "mailRead_bAddNote" || control.Id == "addNoteMenuItem" || control.Id == "btnToggleNote") return Resources.addNote;
            if (control.Id == "mailRead_bAddToCalendar" || control.Id == "addToCalendarMenuItem") return Resources.addToCalendar;
            if (control.Id == "btnSignatures") return Resources.addSignature;
            return Resources.ng;
        }

        /// <summary>
        /// Routes ribbon button clicks by control ID through an if/else chain. At most one branch
        /// runs. An ID matching none of the branches does nothing.
        /// </summary>
        public void OnButtonClick(IRibbonControl control)
        {
            RibbonExplorer ribbonExplorer = new RibbonExplorer();
            if (control.Id == "btnGoToWebsite")
            {
                ribbonExplorer.btnGoToWebsite_Click(null, null);
            }
            else
                if (control.Id == "btnBuy")
                ribbonExplorer.btnBuy_Click(null, null);
            else
                if (control.Id == "btnSettings")
            {
                // After the settings dialog closes, ribbon.Invalidate makes Outlook query every
                // control again, so enabled, visible and label states reflect the new settings.
                ribbonExplorer.btnSettings_Click(null, null);
                ribbon.Invalidate();

                //refresh extended notes window
                if (Globals.TalriRia.currentItemTaskPane != null)
                {
                    // The open task panes are removed and rebuilt, not just refreshed, so they are
                    // created again under the new settings. Each reference is set to null before
                    // the rebuild call, and the rebuild only happens if a pane existed.
                    Globals.TalriRia.CustomTaskPanes.Remove(Globals.TalriRia.currentItemTaskPane);
                    Globals.TalriRia.currentItemTaskPane = null;
                    Globals.TalriRia.CurrentExplorer_Event();
                }
                if (Globals.TalriRia.globalNotesTaskPane != null)
                {
                    Globals.TalriRia.CustomTaskPanes.Remove(Globals.TalriRia.globalNotesTaskPane);
                    Globals.TalriRia.globalNotesTaskPane = null;
                    Globals.TalriRia.CreateGlobalNotes();
                }
            }
            else
                if (control.Id == "btnSignatures")
            {
                using SignatureSettingsForm signatureSettingsForm = new SignatureSettingsForm();
                // Modal dialog. The using declaration disposes it when this branch ends.
                signatureSettingsForm.ShowDialog();
            }     
            else
                if (control.Id =="btnToggleNote")
            {
                // A toggle. A visible pane is hidden. A hidden pane is shown only if the license
                // grants ArchiveModule, and otherwise stays hidden. If no pane exists yet, one is
                // created.
                if (Globals.TalriRia.globalNotesTaskPane != null)
                {
                    if (Globals.TalriRia.globalNotesTaskPane.Visible)
                        Globals.TalriRia.globalNotesTaskPane.Visible = false;
                    else
                    {
                        License license = new License();
                        Globals.TalriRia.globalNotesTaskPane.Visible = license.HasRightsToModule(ModulesEnum.ArchiveModule);
                    }
                }                    
                else
                    Globals.TalriRia.CreateGlobalNotes();
            }
            else
                if (control.Id == "btnArchivization")
            {
                // The archive action can change the auto-attachment setting, so that checkbox is
                // invalidated to show it again.
                ribbonExplorer.btnArchivization_Click(null, null);
                ribbon.InvalidateControl("chkAutoAttachmentEnabled");
            }
            else
                if (control.Id == "btnBackup")
            {
                // Any exception from building or showing the backup dialog is shown as a plain
                // message box. The checkbox is refreshed afterwards whether or not the dialog
                // failed.
                try
                {
                    using BackupForm backupForm = new BackupForm();
                    backupForm.ShowDialog();
                }
                catch(System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                ribbon.InvalidateControl("chkAutoAttachmentEnabled");
            }
            else
                if (control.Id == "btnProtectAttachments")
            {
                // The button toggles: it passes the opposite of the current setting, so false
                // becomes true. Invalidating the checkbox then makes OnCheckBoxPressed return the
                // new value.
                ribbonExplorer.chkProtectAttachments_Click(!Modules.Settings.Instance.ProtectedAttachment_isEnabled);
                ribbon.InvalidateControl("chkProtectAttachmentsEnabled");
            }
            else
                if (control.Id == "btnSelectAutoAttachmentFile")
            {
                // Selecting a file can change both the checkbox state and the file name label, so
                // both controls are invalidated.
                ribbonExplorer.btnSelectAutoAttachmentFile_Click(null, null);
                ribbon.InvalidateControl("chkAutoAttachmentEnabled");
                ribbon.InvalidateControl("lblAutoAttachmentFile");
            }
        }       

        /// <summary>
        /// Opens the mail linked to a reference ID, or shows an error if NotesModule finds none.
        /// </summary>
        private void ShowMailFromRefId(string referenceId)
        {
            MailItem mailItem = NotesModule.GetMailItemByReferenceId(referenceId);
            if (mailItem != null)
                mailItem.Display(Type.Missing);
            else
                MessageBox.Show(Resources.UnableToFindLinkedEmail, _errorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns the first selected item in the active explorer if it is a MailItem, and null for
        /// no selection or a non-mail item. Outlook selection indices start at 1. Only the first
        /// item is considered, even when several are selected.
        /// </summary>
        private MailItem GetMailItemFromContextMenu()
        {
            if (Globals.TalriRia.Application.ActiveExplorer().Selection.Count > 0)
            {
                object item = Globals.TalriRia.Application.ActiveExplorer().Selection[1];
                if (item is MailItem)
                {
                    var mailItem = item as MailItem;
                    if (mailItem != null)
                        return mailItem;
                }
            }
            return null;
        }

        /// <summary>
        /// Handles the context-menu items. Each ID is checked with its own if, not else-if, but the
        /// IDs are distinct, so one branch runs per click.
        /// </summary>
        public void ContextMenuButtonClick(IRibbonControl control)
        {
            if (control.Id == "addNoteMenuItem")
            {
                // Adds a note only when none exists for the mail's reference ID, so clicking again
                // on the same mail does not create duplicates. CurrentExplorer_Event is then
                // called so the new note shows up.
                MailItem mailItem = GetMailItemFromContextMenu();
                if (mailItem != null)
                {
                    //we need at least reference ID
                    String refId = NotesModule.CreateReferenceId(mailItem);
                    if (NotesModule.GetNoteByRefId(refId) == null)
                    {
                        NotesModule.AddNewNote(refId);
                        Globals.TalriRia.CurrentExplorer_Event();
                    }
                }
                
            }
            if (control.Id == "findMailMenuItem")
            {
                // The first selected item must be a NoteItem. It leads back to its mail through a
                // stored referenceId property.
                if (Globals.TalriRia.Application.ActiveExplorer().Selection.Count > 0)
                {
                    object explorerSelection = Globals.TalriRia.Application.ActiveExplorer().Selection[1];
                    if (explorerSelection is NoteItem)
                    {
                        ItemProperty propReferenceId = (explorerSelection as NoteItem).ItemProperties["referenceId"];
                        if (propReferenceId != null)
                        {
                            // A missing property shows the error below. A present but empty value
                            // does nothing.
                            if (!string.IsNullOrEmpty(propReferenceId.Value))
                            {
                                ShowMailFromRefId(propReferenceId.Value);
                            }
                        }
                        else
                        {
                            MessageBox.Show(Properties.Resources.UnableToFindLinkedEmail, _errorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

            }
            if (control.Id == "addToCalendarMenuItem")
            {
                // Only a selected MailItem leads to a calendar item. Other selections are ignored.
                MailItem mailItem = GetMailItemFromContextMenu();
                if (mailItem != null)
                {
                    CalendarModule.CreateNewCalendarItem(mailItem);
                }
            }
        }

        /// <summary>
        /// Passes the new checkbox state to RibbonExplorer. For auto-attachment, the label and the
        /// checkbox itself are invalidated, so both are read again after the change.
        /// </summary>
        public void OnCheckBoxClick(IRibbonControl control, Boolean pressed)
        {
            if (control.Id == "chkProtectAttachmentsEnabled")
            {
                RibbonExplorer ribbonExplorer = new RibbonExplorer();
                ribbonExplorer.chkProtectAttachments_Click(pressed);
            }
            if (control.Id == "chkAutoAttachmentEnabled")
            {
                RibbonExplorer ribbonExplorer = new RibbonExplorer();
                ribbonExplorer.chkAutoAttachment_Click(pressed);
                ribbon.InvalidateControl("lblAutoAttachmentFile");
                ribbon.InvalidateControl("chkAutoAttachmentEnabled");
            }
            if (control.Id == "chkNotesEnableOnStart")
            {
                RibbonExplorer ribbonExplorer = new RibbonExplorer();
                ribbonExplorer.chkNotesEnableOnStart_Click(pressed);
            }
        }

        /// <summary>
        /// Returns the pressed state straight from the Settings singleton. This is what an
        /// InvalidateControl call on these checkboxes brings back into view. Unknown IDs are
        /// unchecked.
        /// </summary>
        public bool OnCheckBoxPressed(IRibbonControl control)
        {
            if (control.Id == "chkProtectAttachmentsEnabled")
            {
                return Modules.Settings.Instance.ProtectedAttachment_isEnabled;
            }

            if (control.Id == "chkAutoAttachmentEnabled")
            {
                return Modules.Settings.Instance.AutoAttachment_isEnabled;
            }
            if (control.Id == "chkNotesEnableOnStart")
            {
                return Modules.Settings.Instance.Notes_ShowOnStart;
            }

            return false;
        }

        /// <summary>
        /// Returns label text by control ID. The group title includes the app version, and the
        /// trial button shows the days left, filled into a resource format string. Other labels
        /// come from resources. An unmatched ID gets a fixed placeholder text instead of null.
        /// </summary>
        public String GetLabelText(IRibbonControl control)
        {

            if (control.Id == "groupSolteDex") return String.Format("SolteDex ({0})", RibbonExplorer.GetAppVersion());
            if (control.Id == "btnTrial")
            {
                RibbonExplorer ribbonExplorer = new RibbonExplorer();
                return String.Format(Properties.Resources.TrialDaysLeftString, ribbonExplorer.TrialDaysLeft);
            }
            if (control.Id == "lblAutoAttachmentFile")
            {
                RibbonExplorer ribbonExplorer = new RibbonExplorer();
                return ribbonExplorer.LblAutoAttachmentFile;
            }
            

            //here we added translation
            if (control.Id == "btnSettings") return Resources.Explorer_Settings;
            if (control.Id == "btnGoToWebsite") return Resources.Explorer_Website;
            if (control.Id == "btnBuy") return Resources.Explorer_BuyLicense;
            if (control.Id == "groupAutoAttachments") return Resources.Explorer_groupAutoAttachments;
            if (control.Id == "chkAutoAttachmentEnabled") return Resources.Explorer_chkAutoAttachmentEnabled;
            if (control.Id == "lblFileName") return Resources.Explorer_lblFileName;
            if (control.Id == "groupSecurity") return Resources.Explorer_groupSecurity;
            if (control.Id == "chkProtectAttachmentsEnabled") return Resources.Explorer_chkProtectAttachmentsEnabled;
            if (control.Id == "groupArchivization") return Resources.Explorer_groupArchivization;
            if (control.Id == "groupBackup") return Resources.Explorer_groupBackup;


            if (control.Id == "addNoteMenuItem") {
                return Resources.AddNoteMenuItem;
            }
            if (control.Id == "mailRead_bAddNote")
            {
                return Resources.AddNoteMenuItem;
            }
            if (control.Id == "mailRead_bAddToCalendar" || control.Id=="addToCalendarMenuItem")
            {
                return Resources.AddToCalendarMailItem;
            }
            if (control.Id == "findMailMenuItem")
            {
                return Resources.FindMailMenuItem;
            }
            if (control.Id == "mailCompose_AddCalendarEvent")
                return Resources.AddReminderMenuItem;
            if (control.Id == "groupSignatures")
                return Resources.Explorer_groupSignatures;
            if (control.Id == "groupNotes")
                return Resources.NotepadPane_Caption;
            if (control.Id == "chkNotesEnableOnStart")
                return Resources.Notes_ShowOnStart;

            // An unmatched control ID shows this literal text as its label.
            return "NG unknown text";
        }


        /// <summary>
        /// Searches the assembly's embedded resources for a name, ignoring case, and returns the
        /// first match's full text. Returns null when no resource matches.
        /// </summary>
        private static String GetResourceText(String resourceName)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            string[] resourceNames = asm.GetManifestResourceNames();
            for (int i = 0; i < resourceNames.Length; ++i)
            {
                if (String.Compare(resourceName, resourceNames[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // The using block disposes the reader, and with it the resource stream, once
                    // the text has been read.
                    using (StreamReader resourceReader = new StreamReader(asm.GetManifestResourceStream(resourceNames[i])))
                    {
                        if (resourceReader != null)
                        {
                            return resourceReader.ReadToEnd();
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Event handler for Add Note button. 
        /// </summary>
        /// <param name="control">Control within mail read Ribbon.</param>
        public void mailRead_Click(IRibbonControl control)
        {
            // Each supported ID is checked with its own if. The calendar branch takes the mail
            // from the active inspector, not from the control context.
            if (control.Id == "mailRead_bAddNote")
            {
                MailReadRibbon mailReadRibbon = new MailReadRibbon();
                mailReadRibbon.bAddNote_Click(control.Context);
            }
            if (control.Id == "mailRead_bAddToCalendar")
            {
                // A null result from the as cast, meaning the item is not a MailItem, leaves
                // nothing to do.
                MailItem mailItem = Globals.TalriRia.Application.ActiveInspector().CurrentItem as MailItem;
                if (mailItem != null)
                {
                    CalendarModule.CreateNewCalendarItem(mailItem);
                }
            }

        }

        /// <summary>
        /// Attaches a calendar event to the mail being composed. The user edits it in ReminderForm,
        /// then an .ics file is written to the temp folder, attached, and deleted.
        /// </summary>
        public void mailCompose_AddCalendarEvent_Click(IRibbonControl control)
        {
            MailItem mailItem = Globals.TalriRia.Application.ActiveInspector().CurrentItem as MailItem;

            if (mailItem != null)
            {
                using ReminderForm reminderForm = new ReminderForm();

                //set defaults
                reminderForm.dtFrom.Value = DateTime.Now;
                // The form opens with now as the start time and the mail subject as the summary.
                reminderForm.tbSummary.Text = mailItem.Subject;
                reminderForm.tbDescription.Text = "";

                if (reminderForm.ShowDialog() == DialogResult.OK)
                {
                    DateTime dtFrom = reminderForm.dtFrom.Value;
                    // The event always lasts 30 minutes. For example, a start at 14:00 gives an
                    // end at 14:30.
                    DateTime dtTo = dtFrom.AddMinutes(30);
                    String summary = reminderForm.tbSummary.Text;
                    String description = reminderForm.tbDescription.Text;
                    String strContent;

                    // internalAttachment stays true from before the file is written until after it
                    // is deleted, so it covers the attachment being added.
                    Globals.TalriRia.internalAttachment = true;
                    // The resource text serves as a format string, with the start time as {0} and
                    // the summary as {1}. The temp path and the .ics extension are joined into it
                    // before formatting.
                    String strFilename = String.Format(Path.GetTempPath() + Properties.Resources.ReminderFileName + ".ics", dtFrom, summary);
                    strContent = CalendarModule.CreateIcsFileContent(dtFrom, dtTo, summary, description);
                    File.WriteAllText(strFilename, strContent);

                    try
                    {
                        // olByValue stores a copy of the file's contents in the mail, so the temp
                        // file can be deleted right after. A failed add only shows a message.
                        mailItem.Attachments.Add(strFilename, Outlook.OlAttachmentType.olByValue, Type.Missing, Type.Missing);
                    }
                    catch
                    {
                        MessageBox.Show(Resources.CouldntAttachTheFile);
                    }
                    File.Delete(strFilename);
                    Globals.TalriRia.internalAttachment = false;
                }
            }            
        }
    }

    /// <summary>
    /// Handles the read window's Add Note button. It works on the mail open in the active inspector
    /// and shows its note in that inspector's task pane.
    /// </summary>
    public class MailReadRibbon
    {
        /// <summary>
        /// context is the ribbon control's context and is cast to Inspector. It picks the task pane
        /// from Globals.TalriRia.InspectorWrappers, and the mail is read from ActiveInspector.
        /// </summary>
        public void bAddNote_Click(Object context)
        {
            MailItem mailItem = Globals.TalriRia.Application.ActiveInspector().CurrentItem as MailItem;

            if (mailItem != null)
            {
                //ReferenceId will be the same for different versions of email - reply, forward... (those emails originated from one original email)
                NoteItem note = NotesModule.GetNoteByRefId(NotesModule.CreateReferenceId(mailItem));
                if (note == null)
                {
                    note = NotesModule.AddNewNote(NotesModule.CreateReferenceId(mailItem));
                }

                Inspector inspector = (Inspector)context;
                Microsoft.Office.Tools.CustomTaskPane taskPane = Globals.TalriRia.InspectorWrappers[inspector].CustomTaskPane;
                if (taskPane != null)
                {
                    // The pane gets both the mail item and the note text. If note is still null,
                    // the text box is left empty.
                    NotesPane notesPane = taskPane.Control as NotesPane;
                    if (notesPane != null)
                    {
                        notesPane.SetMailItem(mailItem);
                        notesPane.tbText.Text = (note != null ? note.Body : "");
                    }

                    // The pane is docked at the bottom first. A handler then updates the button
                    // layout whenever the user moves the pane.
                    taskPane.DockPosition = MsoCTPDockPosition.msoCTPDockPositionBottom;
                    // A new handler is attached on every click. It resolves the pane and NotesPane
                    // from sender, so it does not depend on this method's local variables.
                    taskPane.DockPositionChanged += delegate(object sender, EventArgs e)
                    {
                        Microsoft.Office.Tools.CustomTaskPane ctp = sender as Microsoft.Office.Tools.CustomTaskPane;
                        if (ctp != null)
                        {
                            NotesPane np = ctp.Control as NotesPane;
                            if (np != null)
                                np.SetButtonsAlignment(ctp.DockPosition);
                        }
                    };
                    // Sets the button layout for the starting dock position, because the handler
                    // above only runs on later changes.
                    notesPane.SetButtonsAlignment(taskPane.DockPosition);

                    taskPane.Visible = true;
                }
            }
        }
    }
}
