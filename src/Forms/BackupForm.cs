using System.Windows.Forms;

namespace AlteTia.Forms
{
    public class BackupForm : Form
    {
    }
}
