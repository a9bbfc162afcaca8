/*
 * Hosts several controls in one tab control that fills the pane, wrapping each control passed to
 * AddTab in a new tab page captioned as given.
 */
using System.Windows.Forms;

namespace AlteTia
{
    public partial class MultiPane : UserControl
    {
        public MultiPane()
        {
            InitializeComponent();
        }

        public void AddTab(string caption, Control context)
        {
            TabPage tab = new TabPage();
            tab.Text = caption;
            tab.Controls.Add(context);
            this.tabControl1.TabPages.Add(tab);
        }
    }
}
