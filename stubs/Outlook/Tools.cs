/*
 * STAND-IN, not Office or the VSTO runtime: the Office core ribbon and task pane types and the
 * VSTO add-in base classes that the add-in derives from and calls. The stand-in host (Host.cs)
 * drives the add-in's lifecycle through them. See README.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;
using OutlookStandIn;

namespace Microsoft.Office.Core
{
    public interface IRibbonExtensibility
    {
        string GetCustomUI(string RibbonID);
    }

    /// <summary>
    /// Only Invalidate and InvalidateControl of Office's IRibbonUI, which also has ActivateTab,
    /// ActivateTabMso, ActivateTabQ and InvalidateControlMso.
    /// </summary>
    public interface IRibbonUI
    {
        void Invalidate();
        void InvalidateControl(string ControlID);
    }

    public interface IRibbonControl
    {
        string Id { get; }
        object Context { get; }
        string Tag { get; }
    }

    public enum MsoCTPDockPosition
    {
        msoCTPDockPositionLeft = 0,
        msoCTPDockPositionTop = 1,
        msoCTPDockPositionRight = 2,
        msoCTPDockPositionBottom = 3,
        msoCTPDockPositionFloating = 4
    }

    /// <summary>
    /// Only two of Office's MsoTriState members: msoTrue is -1 and msoFalse is 0, as in Office, but
    /// msoCTrue, msoTriStateToggle and msoTriStateMixed are absent.
    /// </summary>
    public enum MsoTriState { msoTrue = -1, msoFalse = 0 }
}

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int index)
        {
        }
    }
}

namespace Microsoft.Office.Tools
{
    /// <summary>The document cache of a VSTO host; an Outlook add-in has none (DataHost is null).</summary>
    public interface ICachedDataHost
    {
        bool IsCacheInitialized { get; }
        void FillCachedData(object hostItem);
        void StartCaching(object hostItem, string memberName);
        void StopCaching(object hostItem, string memberName);
        bool IsCached(object hostItem, string memberName);
        bool NeedsFill(object hostItem, string memberName);
    }

    public class AddInBase : Component, ISupportInitialize
    {
        private readonly IServiceProvider serviceProvider;

        protected AddInBase(Microsoft.Office.Tools.Outlook.Factory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
        {
            this.serviceProvider = serviceProvider;
        }

        public event EventHandler Startup;
        public event EventHandler Shutdown;
        protected ICachedDataHost DataHost => null;

        protected virtual void Initialize() { }
        protected virtual void InitializeDataBindings() { }
        protected virtual void FinishInitialization() { }
        protected virtual void OnStartup() => Startup?.Invoke(this, EventArgs.Empty);
        protected virtual void OnShutdown() => Shutdown?.Invoke(this, EventArgs.Empty);
        protected virtual IRibbonExtensibility CreateRibbonExtensibilityObject() => null;
        public void BeginInit() { }
        public void EndInit() { }

        protected T GetHostItem<T>(Type type, string cookie) => (T)serviceProvider.GetService(type);

        public IList<Microsoft.Office.Tools.Outlook.IFormRegion> GetFormRegions() => new List<Microsoft.Office.Tools.Outlook.IFormRegion>();
        public object GetFormRegions(object window, Type collectionType) => Activator.CreateInstance(collectionType, GetFormRegions());

        /// <summary>The runtime's calls, in the order Outlook makes them when it loads an add-in.</summary>
        internal void Load()
        {
            Initialize();
            InitializeDataBindings();
            FinishInitialization();
        }

        internal void Unload() => OnShutdown();
        internal IRibbonExtensibility RequestRibbon() => CreateRibbonExtensibilityObject();
    }

    public class CustomTaskPane
    {
        private MsoCTPDockPosition dockPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
        private bool visible;

        internal CustomTaskPane(UserControl control, string title, Control window)
        {
            Control = control;
            Title = title;
            Window = window;
            width = 300;
            height = 200;
        }

        public UserControl Control { get; }
        public string Title { get; }
        /// <summary>
        /// Holds the WinForms control of the explorer's or inspector's window, or null when Add was
        /// given any other window object. In VSTO, this property is the Outlook Explorer or
        /// Inspector object itself.
        /// </summary>
        public object Window { get; }
        private readonly Splitter splitter = new Splitter();
        private int width;
        private int height;

        /// <summary>The pane's size across its edge; the user changes it by dragging the splitter.</summary>
        public int Width
        {
            get { return visible && splitter.Dock != DockStyle.Top && splitter.Dock != DockStyle.Bottom ? Control.Width : width; }
            set { width = value; Control.Width = value; }
        }

        public int Height
        {
            get { return visible && (splitter.Dock == DockStyle.Top || splitter.Dock == DockStyle.Bottom) ? Control.Height : height; }
            set { height = value; Control.Height = value; }
        }
        public event EventHandler VisibleChanged;
        public event EventHandler DockPositionChanged;

        public MsoCTPDockPosition DockPosition
        {
            get { return dockPosition; }
            set
            {
                dockPosition = value;
                Layout();
                DockPositionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>While visible, the control is docked in its window at the dock position.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                    return;
                visible = value;
                Layout();
                VisibleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void Layout()
        {
            var window = (Control)Window;
            if (window == null)
                return;
            if (Control.Parent == window)
            {
                if (splitter.Dock == DockStyle.Top || splitter.Dock == DockStyle.Bottom)
                    height = Control.Height;
                else
                    width = Control.Width;
            }
            // Floating maps to docking on the right here, whereas Office shows a floating pane in
            // a window of its own.
            Control.Dock = dockPosition == MsoCTPDockPosition.msoCTPDockPositionBottom ? DockStyle.Bottom
                : dockPosition == MsoCTPDockPosition.msoCTPDockPositionTop ? DockStyle.Top
                : dockPosition == MsoCTPDockPosition.msoCTPDockPositionLeft ? DockStyle.Left : DockStyle.Right;
            splitter.Dock = Control.Dock;
            if (Control.Dock == DockStyle.Top || Control.Dock == DockStyle.Bottom)
                Control.Height = height;
            else
                Control.Width = width;
            if (visible && Control.Parent != window)
            {
                window.Controls.Add(splitter);
                window.Controls.Add(Control);
            }
            else if (!visible && Control.Parent == window)
            {
                window.Controls.Remove(Control);
                window.Controls.Remove(splitter);
            }
        }
    }

    public class CustomTaskPaneCollection : IDisposable, ISupportInitialize, IEnumerable<CustomTaskPane>
    {
        private readonly Microsoft.Office.Interop.Outlook.Application application;
        private readonly List<CustomTaskPane> panes = new List<CustomTaskPane>();

        internal CustomTaskPaneCollection(Microsoft.Office.Interop.Outlook.Application application)
        {
            this.application = application;
        }

        public int Count => panes.Count;

        /// <summary>A pane in the active explorer's window.</summary>
        public CustomTaskPane Add(UserControl control, string title) => Add(control, title, application.ActiveExplorer());

        /// <summary>A pane in that explorer's or inspector's window.</summary>
        public CustomTaskPane Add(UserControl control, string title, object window)
        {
            var pane = new CustomTaskPane(control, title, (window as Microsoft.Office.Interop.Outlook.Inspector)?.Window ?? (window as Microsoft.Office.Interop.Outlook.Explorer)?.Window);
            panes.Add(pane);
            return pane;
        }

        public bool Remove(CustomTaskPane customTaskPane)
        {
            if (customTaskPane == null || !panes.Remove(customTaskPane))
                return false;
            customTaskPane.Visible = false;
            customTaskPane.Control.Dispose();
            return true;
        }

        public void BeginInit() { }
        public void EndInit() { }

        public void Dispose()
        {
            foreach (var pane in panes.ToList())
                Remove(pane);
        }

        public IEnumerator<CustomTaskPane> GetEnumerator() => panes.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Microsoft.Office.Tools.Outlook
{
    public interface Factory
    {
        Ribbon.RibbonFactory GetRibbonFactory();
        CustomTaskPaneCollection CreateCustomTaskPaneCollection(IServiceProvider serviceProvider, object primaryCookie, string identifier, string name, object parent);
    }

    public interface IFormRegion
    {
    }

    public class OutlookAddInBase : AddInBase
    {
        protected OutlookAddInBase(Factory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
            : base(factory, serviceProvider, primaryCookie, identifier)
        {
        }
    }

    public class FormRegionCollectionBase : System.Collections.ObjectModel.ReadOnlyCollection<IFormRegion>
    {
        public FormRegionCollectionBase(IList<IFormRegion> list) : base(list)
        {
        }
    }

    /// <summary>The runtime's factory, as the stand-in host hands it to the add-in.</summary>
    internal class HostFactory : Factory
    {
        private readonly Microsoft.Office.Interop.Outlook.Application application;

        internal HostFactory(Microsoft.Office.Interop.Outlook.Application application)
        {
            this.application = application;
        }

        public Ribbon.RibbonFactory GetRibbonFactory() => new Ribbon.RibbonFactory();

        public CustomTaskPaneCollection CreateCustomTaskPaneCollection(IServiceProvider serviceProvider, object primaryCookie, string identifier, string name, object parent)
            => new CustomTaskPaneCollection(application);
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public class RibbonFactory
    {
    }

    public class RibbonControlEventArgs : EventArgs
    {
    }

    public class RibbonCollectionBase
    {
        private readonly RibbonFactory factory;

        protected RibbonCollectionBase(RibbonFactory factory)
        {
            this.factory = factory;
        }

        /// <summary>The stand-in has no designer ribbons: the collection is the same for every window.</summary>
        protected T GetRibbonContextCollection<T>(object window) where T : RibbonCollectionBase => (T)this;
    }
}
