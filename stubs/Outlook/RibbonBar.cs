/*
 * STAND-IN, not Office's ribbon: builds buttons, check boxes and labels from the add-in's customUI
 * XML and calls each callback the XML names, by that name, as Office does. An exception from a
 * callback is shown and swallowed. See README.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Office.Core;

namespace OutlookStandIn
{
    public class RibbonBar : FlowLayoutPanel, IRibbonUI
    {
        private static readonly List<RibbonBar> open = new List<RibbonBar>();
        private readonly object callbacks;
        private readonly object context;

        public RibbonBar(IRibbonExtensibility ribbon, string ribbonId, object context)
        {
            callbacks = ribbon;
            this.context = context;
            Dock = DockStyle.Top;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            var ui = XDocument.Parse(ribbon.GetCustomUI(ribbonId)).Root;
            foreach (var group in ui.Descendants().Where(e => e.Name.LocalName == "group"))
            {
                var box = new GroupBox { Name = (string)group.Attribute("id"), AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Tag = group };
                var panel = new FlowLayoutPanel { Location = new Point(3, 16), AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false };
                foreach (var element in group.Elements())
                    panel.Controls.Add(MakeControl(element));
                box.Controls.Add(panel);
                Controls.Add(box);
            }
            open.Add(this);
            Disposed += (s, e) => open.Remove(this);
            Invalidate();
            Call((string)ui.Attribute("onLoad"), new AllRibbons());
        }

        /// <summary>The context menu of that idMso from the same XML, for the item under the mouse.</summary>
        public static ContextMenuStrip MenuFor(IRibbonExtensibility ribbon, string idMso, object context)
        {
            var menu = new ContextMenuStrip();
            var ui = XDocument.Parse(ribbon.GetCustomUI("Microsoft.Outlook.Explorer")).Root;
            var bar = new RibbonBar(ribbon, context);
            foreach (var element in ui.Descendants().Where(e => e.Name.LocalName == "contextMenu" && (string)e.Attribute("idMso") == idMso).Elements())
            {
                var control = new Control(element, context);
                var item = new ToolStripMenuItem((string)element.Attribute("label") ?? (string)bar.Call((string)element.Attribute("getLabel"), control)) { Name = control.Id };
                item.Image = bar.Call((string)element.Attribute("getImage"), control) as Image;
                item.Enabled = bar.Call((string)element.Attribute("getEnabled"), control) as bool? ?? true;
                item.Click += (s, e) => bar.Call((string)element.Attribute("onAction"), control);
                menu.Items.Add(item);
            }
            return menu;
        }

        private RibbonBar(IRibbonExtensibility ribbon, object context)
        {
            callbacks = ribbon;
            this.context = context;
        }

        private System.Windows.Forms.Control MakeControl(XElement element)
        {
            System.Windows.Forms.Control control;
            var ribbonControl = new Control(element, context);
            switch (element.Name.LocalName)
            {
                case "checkBox":
                    var check = new CheckBox { AutoSize = true };
                    check.Click += (s, e) => { Call((string)element.Attribute("onAction"), ribbonControl, check.Checked); Refresh(check); };
                    control = check;
                    break;
                case "labelControl":
                    control = new Label { AutoSize = true };
                    break;
                // Every element that is not a check box or a label becomes a plain button, so
                // menus, drop-downs and other Office control kinds are not built as such here.
                default:
                    var button = new Button { AutoSize = true, TextImageRelation = TextImageRelation.ImageBeforeText };
                    button.Click += (s, e) => Call((string)element.Attribute("onAction"), ribbonControl);
                    control = button;
                    break;
            }
            control.Name = ribbonControl.Id;
            control.Tag = element;
            return control;
        }

        /// <summary>Asks every callback again.</summary>
        public new void Invalidate()
        {
            foreach (System.Windows.Forms.Control control in Controls)
                Refresh(control);
        }

        public void InvalidateControl(string ControlID)
        {
            var found = Controls.Find(ControlID, true).FirstOrDefault();
            if (found != null)
                Refresh(found);
        }

        private void Refresh(System.Windows.Forms.Control control)
        {
            var element = (XElement)control.Tag;
            var ribbonControl = new Control(element, context);
            control.Text = (string)element.Attribute("label") ?? Call((string)element.Attribute("getLabel"), ribbonControl) as string ?? control.Text;
            control.Enabled = Call((string)element.Attribute("getEnabled"), ribbonControl) as bool? ?? true;
            control.Visible = Call((string)element.Attribute("getVisible"), ribbonControl) as bool? ?? true;
            if (control is ButtonBase button && Call((string)element.Attribute("getImage"), ribbonControl) is Image image)
                button.Image = new Bitmap(image, 16, 16);
            if (control is CheckBox check)
                check.Checked = Call((string)element.Attribute("getPressed"), ribbonControl) as bool? ?? false;
            if (control is GroupBox)
                foreach (System.Windows.Forms.Control child in control.Controls[0].Controls)
                    Refresh(child);
        }

        private object Call(string name, params object[] args)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            try
            {
                return callbacks.GetType().GetMethod(name).Invoke(callbacks, args);
            }
            catch (Exception ex)
            {
                var error = ex is TargetInvocationException ? ex.InnerException : ex;
                MessageBox.Show(name + ": " + error.Message, "Add-in error");
                return null;
            }
        }

        /// <summary>Office's IRibbonUI: invalidating asks every open window's ribbon again.</summary>
        private class AllRibbons : IRibbonUI
        {
            public void Invalidate() => open.ToList().ForEach(bar => bar.Invalidate());
            public void InvalidateControl(string ControlID) => open.ToList().ForEach(bar => bar.InvalidateControl(ControlID));
        }

        private class Control : IRibbonControl
        {
            public Control(XElement element, object context)
            {
                Id = (string)element.Attribute("id");
                Tag = (string)element.Attribute("tag");
                Context = context;
            }

            public string Id { get; }
            public object Context { get; }
            public string Tag { get; }
        }
    }
}
