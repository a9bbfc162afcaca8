/*
 * Collects a reminder's start date and time, summary and description; the designer makes those
 * three fields public so the caller can read them after the dialog closes with Ok or Cancel.
 */
using System.Timers;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using AlteTia.Modules;
using MsoTriState = Microsoft.Office.Core.MsoTriState;

namespace AlteTia.Forms
{
    public partial class ReminderForm : Form
    {

        public ReminderForm()
        {
            InitializeComponent();
            this.Text = Properties.Resources.Reminder_Caption;
            lDateFrom.Text = Properties.Resources.Reminder_lDateFrom;
            lSummary.Text = Properties.Resources.Reminder_lSummary;
            lDescription.Text = Properties.Resources.Reminder_lDescription;
            bOk.Text = Properties.Resources.General_Ok;
            bCancel.Text = Properties.Resources.General_Cancel;
            dtFrom.Format = DateTimePickerFormat.Custom;
            // The picker shows day, month and year, then the time on a 24-hour clock with minutes.
            dtFrom.CustomFormat = "dd/MM/yyyy HH:mm";
        }
    }
}
