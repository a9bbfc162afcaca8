using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Outlook;
using Microsoft.Office.Tools.Ribbon;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Windows.Forms;
using log4net;
namespace AlteTia
{
    internal sealed partial class Globals
    {
        private static TalriRia _TalriRia;
        private static ThisRibbonCollection _ThisRibbonCollection;
        private static ThisFormRegionCollection _ThisFormRegionCollection;
    }
    [DebuggerNonUserCode]
    [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
    internal sealed class ThisRibbonCollection : RibbonCollectionBase
    {
        internal ThisRibbonCollection(RibbonFactory factory) : base(factory)
        {
        }
        internal ThisRibbonCollection this[Inspector inspector]
        {
            get
            {
                return GetRibbonContextCollection<ThisRibbonCollection>(inspector);
            }
        }
        internal ThisRibbonCollection this[Explorer explorer]
        {
            get
            {
                return GetRibbonContextCollection<ThisRibbonCollection>(explorer);
            }
        }
    }
    [DebuggerNonUserCode]
    internal sealed class ThisFormRegionCollection : FormRegionCollectionBase
    {
        public ThisFormRegionCollection(System.Collections.Generic.IList<Microsoft.Office.Tools.Outlook.IFormRegion> list) : base(list)
        {
        }
        internal WindowFormRegionCollection this[Explorer explorer]
        {
            get
            {
                return (WindowFormRegionCollection)Globals.TalriRia.GetFormRegions(explorer, typeof(WindowFormRegionCollection));
            }
        }
        internal WindowFormRegionCollection this[Inspector inspector]
        {
            get
            {
                return (WindowFormRegionCollection)Globals.TalriRia.GetFormRegions(inspector, typeof(WindowFormRegionCollection));
            }
        }
    }
    [DebuggerNonUserCode]
    internal sealed class WindowFormRegionCollection : FormRegionCollectionBase
    {
        public WindowFormRegionCollection(System.Collections.Generic.IList<Microsoft.Office.Tools.Outlook.IFormRegion> list) : base(list)
        {
        }
    }
}
