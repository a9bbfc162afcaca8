using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Outlook;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System.ComponentModel;
using System.Reflection;
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.IO;
using System.Security.Permissions;
using System.Diagnostics;
using System.Windows.Forms;
using log4net;
using log4net.Appender;
using Microsoft.Win32;
using AlteTia.Forms;
using AlteTia.Helpers;
using AlteTia.Modules;
using System.Collections.Generic;
using AlteTia.Licensing;
using Exception = System.Exception;

namespace AlteTia
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust"), StartupObject(0)]
    public sealed partial class TalriRia : Microsoft.Office.Tools.Outlook.OutlookAddInBase
    {
        #region fields
        internal Microsoft.Office.Interop.Outlook.Application Application;
        internal Microsoft.Office.Tools.CustomTaskPaneCollection CustomTaskPanes;
        private Dictionary<Inspector, InspectorWrapper> inspectorWrappersValue;
        internal string _globalNoteRefId;
        private object missing;
        private static readonly ILog log;
        private Licensing.License license;
        private Microsoft.Office.Interop.Outlook.Application application;
        private Explorer explorer;
        private List<MailItem> lstMailItems;
        internal CustomTaskPane currentItemTaskPane;
        internal CustomTaskPane globalNotesTaskPane;
        private MailItem currentItemWithPane;
        internal bool internalAttachment;
        #endregion
        #region properties
        public Dictionary<Inspector, InspectorWrapper> InspectorWrappers
        {
            get
            {
                return inspectorWrappersValue;
            }
        }
        public NotePanes NoteGlobalPanes { get; } = new NotePanes();
        #endregion
        #region startup
        private void TalriRia_Startup(object sender, System.EventArgs e)
        {
            Settings.Instance.Load();
            license = new Licensing.License();
            AlteTia.Properties.Settings.Default.TrialStartDate = GetTrialDate();
            AlteTia.Properties.Settings.Default.Save();
            if (!string.IsNullOrEmpty(Settings.Instance.Lang))
                LanguageModule.SetLanguage(Settings.Instance.Lang);
            ShowSplashScreen();
            application = this.Application;
            explorer = this.Application.ActiveExplorer();
            lstMailItems = new List<MailItem>();
            explorer.SelectionChange += new ExplorerEvents_10_SelectionChangeEventHandler(CurrentExplorer_Event);
            explorer.FolderSwitch += new ExplorerEvents_10_FolderSwitchEventHandler(ViewSwitch_Event);
            application.Inspectors.NewInspector += new InspectorsEvents_NewInspectorEventHandler(Inspectors_NewInspector);
            application.Inspectors.NewInspector += new InspectorsEvents_NewInspectorEventHandler(Inspectors_NewMailItem);
            application.ItemSend += new ApplicationEvents_11_ItemSendEventHandler(Application_ItemSend);
            if (Settings.Instance.Notes_ShowOnStart)
                CreateGlobalNotes();
            if (Settings.Instance.Archive_IsEnabled && license.HasRightsToModule(ModulesEnum.ArchiveModule))
                ArchiveModule.ArchiveNow();
            if (Settings.Instance.Backup_IsEnabled && license.HasRightsToModule(ModulesEnum.ArchiveModule))
                BackupModule.BackupNow();
        }
        private void TalriRia_Shutdown(object sender, System.EventArgs e)
        {
            explorer.SelectionChange -= new ExplorerEvents_10_SelectionChangeEventHandler(CurrentExplorer_Event);
            explorer.FolderSwitch -= new ExplorerEvents_10_FolderSwitchEventHandler(ViewSwitch_Event);
            application.Inspectors.NewInspector -= new InspectorsEvents_NewInspectorEventHandler(Inspectors_NewInspector);
            application.Inspectors.NewInspector -= new InspectorsEvents_NewInspectorEventHandler(Inspectors_NewMailItem);
            application.ItemSend -= new ApplicationEvents_11_ItemSendEventHandler(Application_ItemSend);
            lstMailItems.Clear();
        }
        private void Inspectors_NewMailItem(Inspector inspector)
        {
            MailItem mail = inspector.CurrentItem as MailItem;
            if (mail != null && !mail.Sent)
            {
                lstMailItems.Add(mail);
                mail.AttachmentAdd += new ItemEvents_10_AttachmentAddEventHandler(MailItem_AttachmentAdd);
                inspector.Close += new InspectorEvents_10_CloseEventHandler(UnloadMailItem);
                AddAutoAttachment(mail);
            }
        }
        private void AddAutoAttachment(MailItem mail)
        {
            string fileName = Settings.Instance.AutoAttachment_fileName;
            if (!Settings.Instance.AutoAttachment_isEnabled || string.IsNullOrEmpty(fileName) || !license.HasRightsToModule(ModulesEnum.AutoAttachmentModule))
                return;
            if (!File.Exists(fileName))
            {
                MessageBox.Show(String.Format(AlteTia.Properties.Resources.NoFileChosen, fileName), "SolteDex", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            internalAttachment = true;
            mail.Attachments.Add(fileName, OlAttachmentType.olByValue, Type.Missing, Type.Missing);
            internalAttachment = false;
        }
        #endregion
        #region note panes
        public class NotePanes
        {
            private readonly Dictionary<NoteItem, CustomTaskPane> panes = new Dictionary<NoteItem, CustomTaskPane>();
            public CustomTaskPane this[NoteItem note]
            {
                get
                {
                    CustomTaskPane pane;
                    if (!panes.TryGetValue(note, out pane))
                    {
                        NotesPane page = new NotesPane(null, true);
                        page.tbText.Text = note.Body;
                        page.tbText.TextChanged += (object sender, EventArgs e) =>
                        {
                            note.Body = page.tbText.Text;
                            note.Save();
                        };
                        pane = Globals.TalriRia.CustomTaskPanes.Add(page, AlteTia.Properties.Resources.NotepadPane_Caption);
                        pane.DockPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
                        page.SetButtonsAlignment(pane.DockPosition);
                        panes[note] = pane;
                    }
                    return pane;
                }
            }
        }
        #endregion
        #region singletons
        private void RefreshView(string value)
        {
            try
            {
                var activeExplorer = Globals.TalriRia.Application.ActiveExplorer();
                var mail = activeExplorer.Selection[1] as MailItem;
                activeExplorer.ClearSelection();
                activeExplorer.AddToSelection(mail);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
            }
        }
        private void Inspectors_NewInspector(object item)
        {
            Inspector inspector = null;
            if (item is Inspector)
            {
                inspector = item as Inspector;
            }
            else if (item is MailItem)
            {
                inspector = (item as MailItem).GetInspector;
            }
            if (inspector.CurrentItem is MailItem)
            {
                MailItem mail = inspector.CurrentItem;
                inspectorWrappersValue.Add(inspector, new InspectorWrapper(inspector, mail, AlteTia.Properties.Resources.NotesPane_Caption, new Action<string>(RefreshView)));
            }
        }
        public void CurrentExplorer_Event()
        {
            try
            {
                if (this.Application.ActiveExplorer().Selection.Count > 0)
                {
                    var selContent = this.Application.ActiveExplorer().Selection[1];
                    if (selContent is MailItem)
                    {
                        var mail = selContent as MailItem;
                        if (currentItemWithPane != mail || currentItemTaskPane == null)
                        {

                            var note = NotesModule.GetNoteByRefId(NotesModule.CreateReferenceId(mail));
                            if (note != null)
                            {
                                if (currentItemTaskPane == null)
                                {
                                    currentItemTaskPane = Globals.TalriRia.CustomTaskPanes.Add(new NotesPane(mail, false), AlteTia.Properties.Resources.NotesPane_Caption);
                                    currentItemTaskPane.DockPositionChanged += (object sender, EventArgs e) =>
                                    {
                                        var taskPane = sender as CustomTaskPane;
                                        if (taskPane != null)
                                            (taskPane.Control as NotesPane).SetButtonsAlignment(taskPane.DockPosition);
                                    };
                                }
                                var pageEmail = currentItemTaskPane.Control as NotesPane;
                                pageEmail.SetMailItem(mail);
                                pageEmail.tbText.Text = note.Body;
                                currentItemTaskPane.DockPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
                                pageEmail.SetButtonsAlignment(currentItemTaskPane.DockPosition);
                                currentItemTaskPane.Visible = true;
                            }else
                            {
                                if (currentItemTaskPane != null)
                                {
                                    AlteTia.Globals.TalriRia.CustomTaskPanes.Remove(currentItemTaskPane);
                                    currentItemTaskPane = null;
                                }
                            }
                        }
                        currentItemWithPane = mail;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
            }
        }
        protected override IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return new Ribbon();
        }
        private void ViewSwitch_Event()
        {
            if (explorer.CurrentFolder.DefaultItemType != OlItemType.olMailItem && currentItemTaskPane != null)
            {
                AlteTia.Globals.TalriRia.CustomTaskPanes.Remove(currentItemTaskPane);
                currentItemTaskPane = null;
            }
        }
        public void CreateGlobalNotes()
        {
            if (!license.HasRightsToModule(ModulesEnum.ArchiveModule))
                return;
            MultiPane tabs = new MultiPane();
            NotesPane pageGlobal = new NotesPane(null,true);
            pageGlobal.Dock = DockStyle.Fill;
            var note = NotesModule.GetNoteByRefId(_globalNoteRefId);
            if (note == null)
            {
                note = NotesModule.AddNewNote(_globalNoteRefId);
            }
            pageGlobal.tbText.Text = note.Body;
            pageGlobal.tbText.TextChanged += (object sender, EventArgs e) =>
            {
                if (note != null)
                {
                    note.Body = pageGlobal.tbText.Text;
                    note.Save();
                }
            };
            tabs.AddTab(AlteTia.Properties.Resources.Notepad_Tab1_Caption, pageGlobal);
            NotepadPane pageLocal = new NotepadPane();
            pageLocal.Dock = DockStyle.Fill;
            tabs.AddTab(AlteTia.Properties.Resources.Notepad_Tab2_Caption, pageLocal);
            globalNotesTaskPane = Globals.TalriRia.CustomTaskPanes.Add(tabs, AlteTia.Properties.Resources.NotepadPane_Caption);
            globalNotesTaskPane.DockPositionChanged += (object sender, System.EventArgs e) =>
            {
                var taskPane = sender as CustomTaskPane;
                if (taskPane != null)
                    pageGlobal.SetButtonsAlignment(taskPane.DockPosition);
            };
            globalNotesTaskPane.DockPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
            pageGlobal.SetButtonsAlignment(globalNotesTaskPane.DockPosition);
            globalNotesTaskPane.Visible = true;
        }
        private bool SetTrialDate(DateTime date)
        {
            try
            {
                var cfgKey = "cfg";
                using (var cu = Registry.CurrentUser.OpenSubKey("Software", true))
                {
                    if (cu != null)
                    {
                        cu.CreateSubKey("SolteDex");
                        var sub = cu.OpenSubKey("SolteDex", true);
                        if (sub != null)
                        {
                            sub.SetValue(cfgKey, date.ToFileTimeUtc());
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("SetTrialDate", ex);
            }
            return false;
        }
        private DateTime? FetchTrialDate()
        {
            DateTime? trialDate = null;
            var cfgKey = "cfg";
            try
            {
                using (var key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\SolteDex"))
                {
                    if (key != null)
                    {
                        var value = key.GetValue(cfgKey);
                        if (value != null)
                        {
                            var strVal = value.ToString();
                            trialDate = DateTime.FromFileTimeUtc(Convert.ToInt64(strVal));
                        }
                    }
                }
                return trialDate;
            }
            catch (Exception)
            {
                trialDate = null;
            }
            return null;
        }
        private DateTime GetTrialDate()
        {
            DateTime? trialDate = FetchTrialDate();
            if (trialDate == null)
            {
                SetTrialDate(DateTime.Now);
                return DateTime.Now;
            }
            else
            {
                return trialDate ?? DateTime.Now;
            }
        }
        private void Application_ItemSend(object item, ref bool Cancel)
        {
            MailItem mail = item as MailItem;
            if (mail != null)
            {
                bool noprotectattachment = false;
                List<string> attachments = new List<string>();
                var autoAttachmentIdentifier = Path.GetFileName(Settings.Instance.AutoAttachment_fileName);
                foreach (Attachment attachment in mail.Attachments)
                {
                    attachments.Add(attachment.FileName + "[" + attachment.Size + "]");
                    if (attachment.Size > 0 &&
                        !(attachment.FileName.Contains("protectedAttachment.zip")))
                    {
                        if (string.IsNullOrEmpty(autoAttachmentIdentifier) || !(attachment.FileName.Contains(autoAttachmentIdentifier)))
                        {
                            if (!Path.GetExtension(attachment.FileName).Contains(".ics"))
                            {
                                noprotectattachment = true;
                            }
                        }
                    }
                }
                log.Debug($"attachments [{String.Join(", ", attachments)}]");
                if (noprotectattachment)
                {
                    var recipientList = ForceProtectedAttachmentsModule.GetRecipientsList(mail);
                    var whitelist = ForceProtectedAttachmentsModule.GetUnprotectedDomainsList();
                    var cancelSend = recipientList.Any((e)=> { return !whitelist.Contains(ForceProtectedAttachmentsModule.GetDomainFromAddress(e)); });
                    log.Debug($"recipients [{String.Join(", ", recipientList)}], allowed_list [{String.Join(", ", whitelist)}] abort sent[{(cancelSend ? "true" : "false")}]");       
                    if (ForceProtectedAttachmentsModule.UnprotectedDomainSupported() && recipientList.Any((e) => { return !whitelist.Contains(ForceProtectedAttachmentsModule.GetDomainFromAddress(e)); }))
                    {                                
                        MessageBox.Show(AlteTia.Properties.Resources.CouldNotSentUnprotectedAttachmentToExternal, "SolteDex", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Cancel = true;
                    }
                }
            }
        }
        private static void ShowSplashScreen()
        {
            if (!Settings.Instance.SilentStart)
            {
                SplashScreenForm ssf = new SplashScreenForm();
                ssf.Show();
            }
        }
        private void MailItem_AttachmentAdd(Attachment Attachment)
        {
            if (internalAttachment == true || Attachment.Size <= 0)
                return;
            MailItem mail = Attachment.Parent as MailItem;
            if (mail != null)
            {
                bool abort = false;
                bool isProtectionAttachments = license.HasRightsToModule(ModulesEnum.ProtectedAttachmentModule) && Settings.Instance.ProtectedAttachment_isEnabled;
                if (isProtectionAttachments && Attachment.FileName != "")
                {
                    using FormPassword frmPassword = new FormPassword();
                    if (frmPassword.ShowDialog() == DialogResult.OK)
                    {
                        string zipFileName = Zipper.ZipAndProtectAttachment(Attachment, frmPassword.Password);
                        mail.Attachments.Remove(mail.Attachments.Count);
                        internalAttachment = true;
                        mail.Attachments.Add(zipFileName, Type.Missing, Type.Missing, Type.Missing);
                        internalAttachment = false;
                    }
                    else
                    {
                        abort = true;
                    }
                }
                //check unprotected list
                if (ForceProtectedAttachmentsModule.UnprotectedDomainSupported() && !(isProtectionAttachments) | abort)
                {
                    var recipientList = ForceProtectedAttachmentsModule.GetRecipientsList(mail);
                    if (recipientList.Count == 0)
                    {
                        MessageBox.Show(AlteTia.Properties.Resources.CouldNotAddUnprotectedAttachmentToEmptyEmail, "SolteDex", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        mail.Attachments.Remove(mail.Attachments.Count);
                        return;
                    }
                    else
                    {
                        var whitelist = ForceProtectedAttachmentsModule.GetUnprotectedDomainsList();
                        if (recipientList.Any((e) => { return !whitelist.Contains(ForceProtectedAttachmentsModule.GetDomainFromAddress(e)); }))
                        {
                            MessageBox.Show(AlteTia.Properties.Resources.CouldNotAddUnprotectedAttachmentToExternal, "SolteDex", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            mail.Attachments.Remove(mail.Attachments.Count);
                        }
                    }
                }
            }
        }
        private void UnloadMailItem()
        {
            MailItem mail = null;
            if (this.application.ActiveInspector() != null)
            {
                mail = this.application.ActiveInspector().CurrentItem as MailItem;
            }
            else if (explorer.ActiveInlineResponse != null)
            {
                mail = explorer.ActiveInlineResponse as MailItem;
            }
            if (mail != null)
            {
                this.lstMailItems.Remove(mail);
            }
        }
        #endregion

        #region VSTO generated code

        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(TalriRia_Startup);
            this.Shutdown += new System.EventHandler(TalriRia_Shutdown);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        public TalriRia(Microsoft.Office.Tools.Outlook.Factory factory, System.IServiceProvider serviceProvider)
            : base(factory, serviceProvider, "AddIn", "ThisAddIn")
        {
            this.inspectorWrappersValue = new Dictionary<Inspector, InspectorWrapper>();
            this._globalNoteRefId = "NGSole1d3deeaffd74796a366d868226ae9a6";
            this.missing = Type.Missing;

            Globals.Factory = factory;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        protected override void Initialize()
        {
            base.Initialize();
            this.Application = base.GetHostItem<global::Microsoft.Office.Interop.Outlook.Application>(typeof(global::Microsoft.Office.Interop.Outlook.Application), "Application");
            Globals.TalriRia = this;

            global::System.Windows.Forms.Application.EnableVisualStyles();
            this.InitializeCachedData();
            this.InitializeControls();
            this.InitializeComponents();
            this.InitializeData();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        protected override void FinishInitialization()
        {
            this.InternalStartup();
            this.OnStartup();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        protected override void InitializeDataBindings()
        {
            this.BeginInitialization();
            this.BindToData();
            this.EndInitialization();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        private void InitializeCachedData()
        {
            if (this.DataHost == null)
            {
                return;
            }
            if (this.DataHost.IsCacheInitialized)
            {
                this.DataHost.FillCachedData(this);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        private void InitializeData()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        private void BindToData()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerNonUserCode]
        private void StartCaching(string MemberName)
        {
            this.DataHost.StartCaching(this, MemberName);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerNonUserCode]
        private void StopCaching(string MemberName)
        {
            this.DataHost.StopCaching(this, MemberName);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerNonUserCode]
        private bool IsCached(string MemberName)
        {
            return this.DataHost.IsCached(this, MemberName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        private void BeginInitialization()
        {
            ((global::Microsoft.Office.Tools.AddInBase)(this)).BeginInit();
            this.CustomTaskPanes.BeginInit();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        private void EndInitialization()
        {
            this.CustomTaskPanes.EndInit();
            ((global::Microsoft.Office.Tools.AddInBase)(this)).EndInit();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        private void InitializeControls()
        {
            this.CustomTaskPanes = Globals.Factory.CreateCustomTaskPaneCollection(null, null, "CustomTaskPanes", "CustomTaskPanes", this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        private void InitializeComponents()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerNonUserCode]
        private bool NeedsFill(string MemberName)
        {
            return this.DataHost.NeedsFill(this, MemberName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        protected override void OnShutdown()
        {
            this.CustomTaskPanes.Dispose();
            base.OnShutdown();
        }

        #endregion

        static TalriRia()
        {
            log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        }
    }
}
