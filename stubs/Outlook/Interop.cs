/*
 * STAND-IN, not Outlook: the part of the Outlook object model (Microsoft.Office.Interop.Outlook)
 * that the add-in calls, kept in memory. Stores, folders and items live in this process; Display
 * opens the stand-in's own windows (Windows.cs). See README.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using OutlookStandIn;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0, olAppointmentItem = 1, olNoteItem = 5 }
    public enum OlDefaultFolders { olFolderDeletedItems = 3, olFolderOutbox = 4, olFolderSentMail = 5, olFolderInbox = 6, olFolderCalendar = 9, olFolderNotes = 12, olFolderDrafts = 16 }
    public enum OlUserPropertyType { olText = 1 }
    public enum OlAttachmentType { olByValue = 1 }
    public enum OlStoreType { olStoreDefault = 1, olStoreUnicode = 2, olStoreANSI = 3 }
    public enum OlExchangeStoreType { olPrimaryExchangeMailbox = 0, olNotExchange = 3 }
    public enum OlSaveAsType { olTXT = 0, olMSG = 3 }

    public delegate void ApplicationEvents_11_ItemSendEventHandler(object Item, ref bool Cancel);
    public delegate void InspectorsEvents_NewInspectorEventHandler(Inspector Inspector);
    public delegate void ExplorerEvents_10_SelectionChangeEventHandler();
    public delegate void ExplorerEvents_10_FolderSwitchEventHandler();
    public delegate void ItemEvents_10_AttachmentAddEventHandler(Attachment Attachment);
    public delegate void InspectorEvents_10_CloseEventHandler();

    public class Application
    {
        public Application()
        {
            Session = new NameSpace(this);
            Explorers = new Explorers(this);
            Inspectors = new Inspectors(this);
        }

        public NameSpace Session { get; }
        public Explorers Explorers { get; }
        public Inspectors Inspectors { get; }
        /// <summary>
        /// A fixed version string in this stub; Outlook reports the version that is installed.
        /// </summary>
        public string Version => "16.0.0.0";
        public event ApplicationEvents_11_ItemSendEventHandler ItemSend;

        /// <summary>
        /// The Type argument is ignored and the one session is always returned; Outlook supports
        /// only "MAPI" as the namespace type.
        /// </summary>
        public NameSpace GetNamespace(string Type) => Session;
        /// <summary>
        /// Always the first explorer in the list, not the one in front as in Outlook.
        /// </summary>
        public Explorer ActiveExplorer() => Explorers.Count > 0 ? Explorers[1] : null;
        public Inspector ActiveInspector() => Inspectors.Active;

        public object CreateItem(OlItemType ItemType)
        {
            switch (ItemType)
            {
                case OlItemType.olAppointmentItem: return new AppointmentItem(this, null);
                case OlItemType.olNoteItem: return new NoteItem(this, null);
                // Any other item type, such as a contact or a task, gives a MailItem here; Outlook
                // creates an item of the type asked for.
                default: return new MailItem(this, null);
            }
        }

        internal bool RaiseItemSend(object item)
        {
            bool cancel = false;
            ItemSend?.Invoke(item, ref cancel);
            return !cancel;
        }
    }

    public class NameSpace
    {
        internal readonly Dictionary<OlDefaultFolders, MAPIFolder> DefaultFolders = new Dictionary<OlDefaultFolders, MAPIFolder>();

        internal NameSpace(Application application)
        {
            Application = application;
            Folders = new Folders(null);
            Stores = new Stores();
        }

        public Application Application { get; }
        public Folders Folders { get; }
        public Stores Stores { get; }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            if (DefaultFolders.TryGetValue(FolderType, out var folder))
                return folder;
            throw new COMException("The default folder " + FolderType + " does not exist.");
        }

        /// <summary>Opens the store at that path, making an empty file where none is.</summary>
        public void AddStoreEx(object Store, OlStoreType Type)
        {
            string path = (string)Store;
            if (Stores.Cast<Store>().Any(s => s.FilePath == path))
                return;
            if (!File.Exists(path))
                File.WriteAllBytes(path, new byte[0]);
            AddStore(System.IO.Path.GetFileNameWithoutExtension(path), path);
        }

        internal Store AddStore(string displayName, string filePath)
        {
            var store = new Store(Application, displayName, filePath);
            Stores.List.Add(store);
            Folders.List.Add(store.Root);
            Windows.ItemChanged(null);
            return store;
        }
    }

    public class Store
    {
        internal Store(Application application, string displayName, string filePath)
        {
            FilePath = filePath;
            Root = new MAPIFolder(application, displayName, OlItemType.olMailItem, this, null);
        }

        internal MAPIFolder Root { get; }
        public string DisplayName => Root.Name;
        public string FilePath { get; }
        /// <summary>
        /// These are fixed values: every store here counts as open, not Exchange and not cached,
        /// whatever its file.
        /// </summary>
        public bool IsOpen => true;
        public OlExchangeStoreType ExchangeStoreType => OlExchangeStoreType.olNotExchange;
        public bool IsCachedExchange => false;
        public MAPIFolder GetRootFolder() => Root;
    }

    public class Stores : IEnumerable
    {
        internal readonly List<Store> List = new List<Store>();
        public int Count => List.Count;
        public Store this[object Index] => List[(int)Index - 1];
        public IEnumerator GetEnumerator() => List.ToList().GetEnumerator();
    }

    public class MAPIFolder
    {
        private static int lastId;

        internal MAPIFolder(Application application, string name, OlItemType type, Store store, MAPIFolder parent)
        {
            Application = application;
            Name = name;
            DefaultItemType = type;
            Store = store;
            Parent = parent;
            // EntryIDs here are short counter strings that start again with each run, not the long
            // hexadecimal IDs Outlook gives.
            EntryID = "F" + (++lastId).ToString("D8");
            Folders = new Folders(this);
            Items = new Items(this);
        }

        public Application Application { get; }
        public string Name { get; set; }
        public OlItemType DefaultItemType { get; }
        public Store Store { get; }
        public MAPIFolder Parent { get; }
        public string EntryID { get; }
        public Folders Folders { get; }
        public Items Items { get; }
        public string FolderPath => Parent == null ? "\\\\" + Name : Parent.FolderPath + "\\" + Name;
    }

    public class Folders : IEnumerable
    {
        internal readonly List<MAPIFolder> List = new List<MAPIFolder>();
        private readonly MAPIFolder parent;

        internal Folders(MAPIFolder parent)
        {
            this.parent = parent;
        }

        public int Count => List.Count;

        /// <summary>1-based position or folder name; a missing name throws, as Outlook does.</summary>
        public MAPIFolder this[object Index]
        {
            get
            {
                if (Index is string name)
                    return List.FirstOrDefault(f => f.Name == name) ?? throw new COMException("The folder " + name + " does not exist.");
                return List[(int)Index - 1];
            }
        }

        public MAPIFolder Add(string Name, object Type)
        {
            OlItemType itemType = parent.DefaultItemType;
            if (Type is OlDefaultFolders kind)
                itemType = kind == OlDefaultFolders.olFolderNotes ? OlItemType.olNoteItem
                    : kind == OlDefaultFolders.olFolderCalendar ? OlItemType.olAppointmentItem : OlItemType.olMailItem;
            var folder = new MAPIFolder(parent.Application, Name, itemType, parent.Store, parent);
            List.Add(folder);
            Windows.ItemChanged(null);
            return folder;
        }

        public IEnumerator GetEnumerator() => List.ToList().GetEnumerator();
    }

    public class Items : IEnumerable
    {
        internal readonly List<OutlookItem> List = new List<OutlookItem>();
        private readonly MAPIFolder folder;

        internal Items(MAPIFolder folder)
        {
            this.folder = folder;
        }

        public int Count => List.Count;
        public object this[object Index] => List[(int)Index - 1];

        public object Add(object Type)
        {
            var item = (OutlookItem)folder.Application.CreateItem(Type is OlItemType t ? t : folder.DefaultItemType);
            item.Parent = folder;
            List.Add(item);
            return item;
        }

        public IEnumerator GetEnumerator() => List.ToList().GetEnumerator();
    }

    /// <summary>What the stand-in's items share; Outlook's items are separate COM types.</summary>
    public abstract class OutlookItem
    {
        private static int lastId;
        private bool deleted;

        protected OutlookItem(Application application, MAPIFolder parent)
        {
            Application = application;
            Parent = parent;
            EntryID = "I" + (++lastId).ToString("D8");
            LastModificationTime = DateTime.Now;
        }

        public Application Application { get; }
        public MAPIFolder Parent { get; internal set; }
        public string EntryID { get; }
        public DateTime LastModificationTime { get; private set; }
        public string Body { get; set; } = "";

        /// <summary>The default folder an unsaved item of this kind is saved into.</summary>
        internal abstract OlDefaultFolders HomeFolder { get; }

        public void Save()
        {
            LastModificationTime = DateTime.Now;
            if (Parent == null)
                Parent = Application.Session.GetDefaultFolder(HomeFolder);
            if (!deleted && !Parent.Items.List.Contains(this))
                Parent.Items.List.Add(this);
            Windows.ItemChanged(this);
        }

        /// <summary>
        /// Removes the item outright; Outlook moves a deleted item to Deleted Items unless it is
        /// already there.
        /// </summary>
        public void Delete()
        {
            deleted = true;
            Parent?.Items.List.Remove(this);
            Windows.ItemChanged(this);
        }

        public object Move(MAPIFolder DestFldr)
        {
            Parent?.Items.List.Remove(this);
            Parent = DestFldr;
            DestFldr.Items.List.Add(this);
            Windows.ItemChanged(this);
            return this;
        }

        /// <summary>
        /// Modal is ignored, so the window never blocks the caller as Display(true) does in
        /// Outlook.
        /// </summary>
        public virtual void Display(object Modal = null)
        {
            Windows.Ui(() => Windows.ShowItem(this));
        }
    }

    public class MailItem : OutlookItem
    {
        private Inspector inspector;

        internal MailItem(Application application, MAPIFolder parent) : base(application, parent)
        {
            Recipients = new Recipients();
            Attachments = new Attachments(this);
        }

        internal override OlDefaultFolders HomeFolder => OlDefaultFolders.olFolderDrafts;
        public string SenderEmailAddress { get; set; } = "";
        public string Subject { get; set; } = "";
        /// <summary>Outlook's "none" date until the mail is sent.</summary>
        public DateTime SentOn { get; set; } = new DateTime(4501, 1, 1);
        public DateTime ReceivedTime { get; set; } = new DateTime(4501, 1, 1);
        public bool Sent { get; internal set; }
        public Recipients Recipients { get; }
        public Attachments Attachments { get; }
        public string To => string.Join("; ", Recipients.List.Select(r => r.Address));
        public Inspector GetInspector => inspector ?? (inspector = new Inspector(Application, this));
        public event ItemEvents_10_AttachmentAddEventHandler AttachmentAdd;

        internal void RaiseAttachmentAdd(Attachment attachment) => AttachmentAdd?.Invoke(attachment);
        internal void ForgetInspector() => inspector = null;

        public override void Display(object Modal = null)
        {
            Windows.Ui(() => Windows.ShowInspector(GetInspector));
        }

        /// <summary>Raises ItemSend; a mail that goes lands in Sent Items and its inspector closes.</summary>
        public void Send()
        {
            if (!Application.RaiseItemSend(this))
                return;
            Sent = true;
            SentOn = DateTime.Now;
            Move(Application.Session.GetDefaultFolder(OlDefaultFolders.olFolderSentMail));
            if (inspector != null)
                Windows.Ui(() => Windows.CloseInspector(inspector));
        }

        /// <summary>Writes the mail as plain text: the headers, a blank line and the body.</summary>
        public void SaveAs(string Path, object Type = null)
        {
            var text = new StringBuilder();
            text.AppendLine("From: " + SenderEmailAddress);
            text.AppendLine("To: " + To);
            text.AppendLine("Subject: " + Subject);
            text.AppendLine("Date: " + (Sent || SentOn.Year < 4501 ? SentOn : ReceivedTime).ToString("R"));
            foreach (Attachment attachment in Attachments)
                text.AppendLine("Attachment: " + attachment.FileName);
            text.AppendLine();
            text.Append(Body);
            File.WriteAllText(Path, text.ToString());
        }
    }

    public class NoteItem : OutlookItem
    {
        internal NoteItem(Application application, MAPIFolder parent) : base(application, parent)
        {
            ItemProperties = new ItemProperties();
        }

        internal override OlDefaultFolders HomeFolder => OlDefaultFolders.olFolderNotes;
        public ItemProperties ItemProperties { get; }
        public string Subject => (Body ?? "").Split('\n')[0].Trim();
    }

    public class AppointmentItem : OutlookItem
    {
        internal AppointmentItem(Application application, MAPIFolder parent) : base(application, parent)
        {
        }

        internal override OlDefaultFolders HomeFolder => OlDefaultFolders.olFolderCalendar;
        public string Subject { get; set; } = "";
        public DateTime Start { get; set; } = DateTime.Now;
        public DateTime End { get; set; } = DateTime.Now.AddMinutes(30);
    }

    public class ItemProperties : IEnumerable
    {
        private readonly List<ItemProperty> list = new List<ItemProperty>();

        public int Count => list.Count;

        /// <summary>By name; null when the item has no such property.</summary>
        public ItemProperty this[object Index] => Index is string name ? list.FirstOrDefault(p => p.Name == name) : list[(int)Index - 1];

        /// <summary>
        /// The type, AddToFolderFields and DisplayFormat arguments are ignored, and the property
        /// starts with no value.
        /// </summary>
        public ItemProperty Add(string Name, OlUserPropertyType Type, object AddToFolderFields = null, object DisplayFormat = null)
        {
            var property = new ItemProperty(Name);
            list.Add(property);
            return property;
        }

        public IEnumerator GetEnumerator() => list.ToList().GetEnumerator();
    }

    public class ItemProperty
    {
        internal ItemProperty(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public dynamic Value { get; set; }
    }

    public class Recipients : IEnumerable
    {
        internal readonly List<Recipient> List = new List<Recipient>();
        public int Count => List.Count;
        public Recipient this[object Index] => List[(int)Index - 1];

        public Recipient Add(string Name)
        {
            var recipient = new Recipient(Name.Trim());
            List.Add(recipient);
            return recipient;
        }

        public void Remove(int Index) => List.RemoveAt(Index - 1);
        public IEnumerator GetEnumerator() => List.ToList().GetEnumerator();
    }

    public class Recipient
    {
        internal Recipient(string address)
        {
            Name = address;
            Address = address;
        }

        public string Name { get; }
        public string Address { get; }
    }

    public class Attachments : IEnumerable
    {
        internal readonly List<Attachment> List = new List<Attachment>();
        private readonly MailItem parent;

        internal Attachments(MailItem parent)
        {
            this.parent = parent;
        }

        public int Count => List.Count;
        public Attachment this[object Index] => List[(int)Index - 1];

        /// <summary>Reads the file and raises the mail's AttachmentAdd, for code's additions too.</summary>
        public Attachment Add(object Source, object Type = null, object Position = null, object DisplayName = null)
        {
            string path = (string)Source;
            var attachment = new Attachment(parent, System.IO.Path.GetFileName(path), File.ReadAllBytes(path));
            List.Add(attachment);
            parent.RaiseAttachmentAdd(attachment);
            Windows.ItemChanged(parent);
            return attachment;
        }

        public void Remove(int Index)
        {
            List.RemoveAt(Index - 1);
            Windows.ItemChanged(parent);
        }

        public IEnumerator GetEnumerator() => List.ToList().GetEnumerator();
    }

    public class Attachment
    {
        private readonly byte[] data;

        internal Attachment(MailItem parent, string fileName, byte[] data)
        {
            Parent = parent;
            FileName = fileName;
            this.data = data;
        }

        public object Parent { get; }
        public string FileName { get; }
        public string DisplayName => FileName;
        public int Size => data.Length;
        public void SaveAsFile(string Path) => File.WriteAllBytes(Path, data);
    }

    public class Explorer
    {
        internal Explorer(Application application, MAPIFolder folder)
        {
            Application = application;
            currentFolder = folder;
        }

        private MAPIFolder currentFolder;
        internal readonly Selection SelectionList = new Selection();

        public Application Application { get; }
        public Selection Selection => SelectionList;
        /// <summary>The stand-in composes in inspectors only: no inline response is ever open.</summary>
        public object ActiveInlineResponse => null;
        /// <summary>Where task panes of this window dock (the stand-in's window).</summary>
        public System.Windows.Forms.Control Window { get; set; }
        public event ExplorerEvents_10_SelectionChangeEventHandler SelectionChange;
        public event ExplorerEvents_10_FolderSwitchEventHandler FolderSwitch;

        public MAPIFolder CurrentFolder
        {
            get { return currentFolder; }
            set
            {
                currentFolder = value;
                SelectionList.List.Clear();
                FolderSwitch?.Invoke();
            }
        }

        public void ClearSelection()
        {
            SelectionList.List.Clear();
            SelectionChange?.Invoke();
        }

        public void AddToSelection(object Item)
        {
            SelectionList.List.Add(Item);
            SelectionChange?.Invoke();
        }
    }

    public class Explorers : IEnumerable
    {
        internal readonly List<Explorer> List = new List<Explorer>();

        internal Explorers(Application application)
        {
            Application = application;
        }

        public Application Application { get; }
        public int Count => List.Count;
        public Explorer this[object Index] => List[(int)Index - 1];

        public Explorer Add(object Folder, object DisplayMode = null)
        {
            var explorer = new Explorer(Application, (MAPIFolder)Folder);
            List.Add(explorer);
            return explorer;
        }

        public IEnumerator GetEnumerator() => List.ToList().GetEnumerator();
    }

    public class Selection : IEnumerable
    {
        internal readonly List<object> List = new List<object>();
        public int Count => List.Count;
        public object this[object Index] => List[(int)Index - 1];
        public IEnumerator GetEnumerator() => List.ToList().GetEnumerator();
    }

    public class Inspector
    {
        internal Inspector(Application application, object item)
        {
            Application = application;
            CurrentItem = item;
        }

        public Application Application { get; }
        public dynamic CurrentItem { get; }
        /// <summary>Where task panes of this window dock (the stand-in's window).</summary>
        public System.Windows.Forms.Control Window { get; set; }
        public event InspectorEvents_10_CloseEventHandler Close;

        internal void RaiseClose() => Close?.Invoke();
    }

    public class Inspectors : IEnumerable
    {
        internal readonly List<Inspector> List = new List<Inspector>();

        internal Inspectors(Application application)
        {
            Application = application;
        }

        public Application Application { get; }
        public int Count => List.Count;
        public Inspector this[object Index] => List[(int)Index - 1];
        public event InspectorsEvents_NewInspectorEventHandler NewInspector;
        /// <summary>The inspector last opened or activated; null when none is open.</summary>
        internal Inspector Active { get; set; }

        internal void Open(Inspector inspector)
        {
            List.Add(inspector);
            Active = inspector;
            NewInspector?.Invoke(inspector);
        }

        /// <summary>Raises the inspector's Close, then forgets it.</summary>
        internal void Closed(Inspector inspector)
        {
            inspector.RaiseClose();
            List.Remove(inspector);
            if (Active == inspector)
                Active = List.LastOrDefault();
            (inspector.CurrentItem as MailItem)?.ForgetInspector();
        }

        public IEnumerator GetEnumerator() => List.ToList().GetEnumerator();
    }
}
