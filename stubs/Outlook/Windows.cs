/*
 * STAND-IN, not Outlook: the stand-in's windows. The explorer shows the folders and the current
 * folder's items, the inspector a mail to read or compose, and a plain window edits a note or an
 * appointment. Each builds its ribbon from the add-in's customUI XML (RibbonBar). See README.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Core;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookStandIn
{
    public static class Windows
    {
        /// <summary>The explorer window; calls from other threads run on its thread, as COM marshals them.</summary>
        public static ExplorerWindow Main { get; internal set; }
        internal static IRibbonExtensibility Ribbon { get; set; }
        internal static event Action<OutlookItem> Changed;

        internal static void Ui(System.Action action)
        {
            if (Main != null && Main.IsHandleCreated && Main.InvokeRequired)
                Main.Invoke(action);
            else
                action();
        }

        /// <summary>An item changed, or (null) the folders did.</summary>
        internal static void ItemChanged(OutlookItem item) => Ui(() => Changed?.Invoke(item));

        internal static void ShowInspector(Inspector inspector)
        {
            if (inspector.Window != null)
            {
                inspector.Window.FindForm().Activate();
                return;
            }
            new InspectorWindow(inspector).Show();
            inspector.Application.Inspectors.Open(inspector);
        }

        internal static void CloseInspector(Inspector inspector) => inspector.Window?.FindForm().Close();

        internal static void ShowItem(OutlookItem item) => new ItemWindow(item).Show();
    }

    public class ExplorerWindow : Form
    {
        private readonly Outlook.Application application;
        private readonly Explorer explorer;
        private readonly TreeView folders = new TreeView { Dock = DockStyle.Left, Width = 200, HideSelection = false };
        private readonly ListView items = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
        private readonly Panel content = new Panel { Dock = DockStyle.Fill };

        public ExplorerWindow(Outlook.Application application)
        {
            this.application = application;
            Text = "Outlook (stand-in)";
            Size = new Size(1100, 700);
            explorer = application.Explorers.Add(application.Session.GetDefaultFolder(OlDefaultFolders.olFolderInbox));
            explorer.Window = content;
            items.Columns.Add("From", 180);
            items.Columns.Add("Subject", 300);
            items.Columns.Add("Received", 140);
            content.Controls.Add(items);
            content.Controls.Add(folders);
            Controls.Add(content);
            var commands = new ToolStrip();
            commands.Items.Add("New mail", null, (s, e) => ((MailItem)application.CreateItem(OlItemType.olMailItem)).Display());
            Controls.Add(commands);
            ShowFolders();
            folders.AfterSelect += (s, e) =>
            {
                explorer.CurrentFolder = (MAPIFolder)e.Node.Tag;
                ShowItems();
            };
            items.SelectedIndexChanged += (s, e) =>
            {
                if (items.SelectedItems.Count == 0)
                    return;
                explorer.SelectionList.List.Clear();
                explorer.AddToSelection(items.SelectedItems[0].Tag);
            };
            items.DoubleClick += (s, e) => (items.SelectedItems.Count > 0 ? items.SelectedItems[0].Tag as OutlookItem : null)?.Display();
            items.MouseUp += (s, e) =>
            {
                var hit = items.GetItemAt(e.X, e.Y);
                if (e.Button == MouseButtons.Right && hit != null && Windows.Ribbon != null)
                    ContextMenuFor(hit.Tag).Show(items, e.Location);
            };
            Windows.Changed += item =>
            {
                if (item == null)
                    ShowFolders();
                ShowItems();
            };
            Windows.Main = this;
            ShowItems();
        }

        public Explorer Explorer => explorer;

        /// <summary>Shows the folder, as choosing it in the tree does.</summary>
        public void ShowFolder(MAPIFolder folder)
        {
            folders.SelectedNode = Nodes(folders.Nodes).First(n => n.Tag == folder);
        }

        /// <summary>Selects the item in the list, as a click does.</summary>
        public void SelectItem(object item)
        {
            items.SelectedItems.Clear();
            items.Items.Cast<ListViewItem>().First(i => i.Tag == item).Selected = true;
        }

        /// <summary>The item's context menu, as a right click on it shows (the item is selected first).</summary>
        public ContextMenuStrip ContextMenuFor(object item)
        {
            SelectItem(item);
            return RibbonBar.MenuFor(Windows.Ribbon, item is NoteItem ? "ContextMenuNoteItem" : "ContextMenuMailItem", explorer);
        }

        private static System.Collections.Generic.IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
            => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        public RibbonBar RibbonBar { get; private set; }

        /// <summary>Builds the explorer's ribbon from the add-in, as Outlook does once the add-in is loaded.</summary>
        public void AttachRibbon(IRibbonExtensibility ribbon)
        {
            Windows.Ribbon = ribbon;
            RibbonBar = new RibbonBar(ribbon, "Microsoft.Outlook.Explorer", explorer);
            Controls.Add(RibbonBar);
            Controls.SetChildIndex(RibbonBar, 1);
        }

        private void ShowFolders()
        {
            folders.Nodes.Clear();
            foreach (MAPIFolder root in application.Session.Folders)
                folders.Nodes.Add(FolderNode(root));
            folders.ExpandAll();
        }

        private static TreeNode FolderNode(MAPIFolder folder)
        {
            var node = new TreeNode(folder.Name) { Tag = folder };
            foreach (MAPIFolder sub in folder.Folders)
                node.Nodes.Add(FolderNode(sub));
            return node;
        }

        private void ShowItems()
        {
            items.BeginUpdate();
            items.Items.Clear();
            foreach (OutlookItem item in explorer.CurrentFolder.Items)
            {
                var mail = item as MailItem;
                string subject = mail?.Subject ?? (item as AppointmentItem)?.Subject ?? item.Body;
                items.Items.Add(new ListViewItem(new[] { mail?.SenderEmailAddress ?? "", subject, item.LastModificationTime.ToString("g") })
                {
                    Tag = item,
                    Selected = explorer.Selection.Count > 0 && explorer.Selection[1] == item
                });
                if (mail != null && mail.ReceivedTime.Year < 4501)
                    items.Items[items.Items.Count - 1].SubItems[2].Text = mail.ReceivedTime.ToString("g");
            }
            items.EndUpdate();
        }
    }

    /// <summary>A mail to read, or to compose when it is new or a draft.</summary>
    public class InspectorWindow : Form
    {
        private readonly MailItem mail;
        private readonly ListBox attachments = new ListBox { Dock = DockStyle.Bottom, Height = 60 };

        public InspectorWindow(Inspector inspector)
        {
            mail = (MailItem)inspector.CurrentItem;
            var drafts = mail.Application.Session.GetDefaultFolder(OlDefaultFolders.olFolderDrafts);
            bool compose = !mail.Sent && (mail.Parent == null || mail.Parent == drafts);
            Text = (compose ? "New mail" : mail.Subject) + " - Inspector (stand-in)";
            Size = new Size(800, 600);
            var content = new Panel { Dock = DockStyle.Fill };
            inspector.Window = content;
            var body = new TextBox { Name = "Body", Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, Text = mail.Body, ReadOnly = !compose };
            body.TextChanged += (s, e) => mail.Body = body.Text;
            content.Controls.Add(body);
            content.Controls.Add(attachments);
            var header = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true };
            header.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            header.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            var to = new TextBox { Name = "To", Dock = DockStyle.Fill, Text = mail.To, ReadOnly = !compose };
            to.TextChanged += (s, e) =>
            {
                mail.Recipients.List.Clear();
                foreach (string address in to.Text.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Where(a => a.Trim() != ""))
                    mail.Recipients.Add(address);
            };
            var subject = new TextBox { Name = "Subject", Dock = DockStyle.Fill, Text = mail.Subject, ReadOnly = !compose };
            subject.TextChanged += (s, e) => mail.Subject = subject.Text;
            if (!compose)
                AddRow(header, "From:", new Label { Text = mail.SenderEmailAddress, AutoSize = true });
            AddRow(header, "To:", to);
            AddRow(header, "Subject:", subject);
            content.Controls.Add(header);
            if (compose)
            {
                var commands = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
                var send = new Button { Name = "Send", Text = "Send", AutoSize = true };
                send.Click += (s, e) => mail.Send();
                var attach = new Button { Name = "Attach", Text = "Attach file...", AutoSize = true };
                attach.Click += (s, e) =>
                {
                    using (var dialog = new OpenFileDialog())
                        if (dialog.ShowDialog(this) == DialogResult.OK)
                            mail.Attachments.Add(dialog.FileName, OlAttachmentType.olByValue);
                };
                commands.Controls.Add(send);
                commands.Controls.Add(attach);
                content.Controls.Add(commands);
            }
            Controls.Add(content);
            if (Windows.Ribbon != null)
                Controls.Add(new RibbonBar(Windows.Ribbon, compose ? "Microsoft.Outlook.Mail.Compose" : "Microsoft.Outlook.Mail.Read", inspector));
            System.Action<OutlookItem> changed = item => ShowAttachments();
            Windows.Changed += changed;
            ShowAttachments();
            Activated += (s, e) => mail.Application.Inspectors.Active = inspector;
            FormClosed += (s, e) =>
            {
                Windows.Changed -= changed;
                mail.Application.Inspectors.Closed(inspector);
                inspector.Window = null;
            };
        }

        private static void AddRow(TableLayoutPanel table, string caption, Control control)
        {
            table.Controls.Add(new Label { Text = caption, AutoSize = true });
            table.Controls.Add(control);
        }

        private void ShowAttachments()
        {
            attachments.Items.Clear();
            foreach (Attachment attachment in mail.Attachments)
                attachments.Items.Add(attachment.FileName + " (" + attachment.Size + " B)");
        }
    }

    /// <summary>Edits a note's or an appointment's text and saves it.</summary>
    public class ItemWindow : Form
    {
        public ItemWindow(OutlookItem item)
        {
            var appointment = item as AppointmentItem;
            Text = (appointment != null ? "Appointment" : "Note") + " (stand-in)";
            Size = new Size(500, 400);
            var body = new TextBox { Name = "Body", Multiline = true, Dock = DockStyle.Fill, Text = item.Body };
            Controls.Add(body);
            var fields = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            var subject = new TextBox { Name = "Subject", Width = 450, Text = appointment?.Subject };
            // Both pickers use one fixed day-first format whatever the culture, unlike Outlook,
            // whose appointment form follows the system's regional date and time settings.
            var start = new DateTimePicker { Name = "Start", Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy HH:mm", Value = appointment?.Start ?? DateTime.Now };
            var end = new DateTimePicker { Name = "End", Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy HH:mm", Value = appointment?.End ?? DateTime.Now };
            var save = new Button { Name = "Save", Text = "Save", AutoSize = true };
            save.Click += (s, e) =>
            {
                item.Body = body.Text;
                if (appointment != null)
                {
                    appointment.Subject = subject.Text;
                    appointment.Start = start.Value;
                    appointment.End = end.Value;
                }
                item.Save();
                Close();
            };
            if (appointment != null)
                fields.Controls.AddRange(new Control[] { subject, start, end });
            fields.Controls.Add(save);
            Controls.Add(fields);
        }
    }
}
