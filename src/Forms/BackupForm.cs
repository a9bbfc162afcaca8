/*
 * Edits the add-in's backup settings held in Settings.Instance: which mail folders to back up, the
 * folder on disk that receives the mail files, the age threshold in days and an on/off switch. The
 * folder tree is frmArchive's (FolderTree). The Ok and Send now buttons save before calling
 * BackupModule.BackupNow.
 */
using log4net;

using AlteTia.Modules;
using Exception = System.Exception;

using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace AlteTia.Forms
{
    public class BackupForm : Form
    {
        /// <summary>
        /// Logger for this form. Only LoadSettings writes to it; SaveSettings and the click
        /// handlers let exceptions propagate.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private TreeView treeViewSourceFolders;
        private Label lSelectedFolders;
        private Label lMoveMessagesTo;
        private TextBox tbTargetFolder;
        private Button bBrowse;
        private CheckBox chkEnableArchive;
        private NumericUpDown numDays;
        private Label lDays;
        private Button btnArchiveNow;
        private Button bApply;
        private Button btnSave;
        private Button btnCancel;

        public BackupForm()
        {
            // The controls must exist before LoadSettings fills them, so InitializeComponent runs
            // first; the resource texts then replace the designer captions.
            InitializeComponent();
            LoadSettings();
            this.Text = Properties.Resources.Backup_Caption;
            lSelectedFolders.Text = Properties.Resources.Archive_lSelectedFolders;
            lMoveMessagesTo.Text = Properties.Resources.Backup_lMoveMessagesTo;
            // As in frmArchive: a " {0} " gap in the resource splits it between the checkbox and
            // the label right of numDays; without the gap both keep their designer text.
            if (Properties.Resources.Backup_chkEnableArchive.Contains(" {0} "))
            {
                // Only the first two pieces are used: "Enable backup older than {0} days." gives
                // the checkbox "Enable backup older than" and lDays "days.".
                string[] strMessage = Properties.Resources.Backup_chkEnableArchive.Split(new[] { " {0} " }, StringSplitOptions.None);
                chkEnableArchive.Text = strMessage[0];
                lDays.Text = strMessage[1];
            }
            btnArchiveNow.Text = Properties.Resources.Backup_btnArchiveNow;
            bApply.Text = Properties.Resources.Settings_Apply;
            btnSave.Text = Properties.Resources.General_Ok;
            btnCancel.Text = Properties.Resources.General_Cancel;
        }

        private void LoadSettings()
        {
            // Any failure is logged and skips the remaining assignments, leaving the form open
            // with designer values; an example is a saved day count above numDays.Maximum or below
            // its default Minimum of 0.
            try
            {
                // A null setting counts as empty. The comma-separated paths become a list with
                // empty entries dropped, so "A\B,,C" ticks "A\B" and "C".
                FolderTree.LoadTreeNodes(treeViewSourceFolders, (Settings.Instance.Backup_SourceFolders ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList());
                tbTargetFolder.Text = Settings.Instance.Backup_TargetFolder;
                chkEnableArchive.Checked = Settings.Instance.Backup_IsEnabled;
                numDays.Value = Settings.Instance.Backup_MoveOlderThan;
            }
            catch (Exception ex)
            {
                log.Error("LoadSettings", ex);
            }
        }

        private void SaveSettings()
        {
            // numDays shows whole numbers, so the cast from decimal keeps the value. Save runs
            // last, after every field is set.
            Settings.Instance.Backup_MoveOlderThan = (int)numDays.Value;
            Settings.Instance.Backup_TargetFolder = tbTargetFolder.Text;
            Settings.Instance.Backup_SourceFolders = FolderTree.SaveSourceFolders(treeViewSourceFolders);
            Settings.Instance.Backup_IsEnabled = chkEnableArchive.Checked;
            Settings.Instance.Save();
        }

        private void bBrowse_Click(object sender, EventArgs e)
        {
            // The dialog opens at the path already typed; on Cancel the text box keeps what it
            // had.
            using (FolderBrowserDialog fbdTarget = new FolderBrowserDialog { SelectedPath = tbTargetFolder.Text })
            {
                if (fbdTarget.ShowDialog() == DialogResult.OK)
                    tbTargetFolder.Text = fbdTarget.SelectedPath;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving first means BackupNow reads the values on screen. The form closes whether the
            // answer is Yes or No.
            SaveSettings();
            if (MessageBox.Show(Properties.Resources.Backup_ArchiveNow, Properties.Resources.Backup_Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                BackupModule.BackupNow();
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnArchiveNow_Click(object sender, EventArgs e)
        {
            // Same save-then-back-up order as Ok, but the form stays open.
            SaveSettings();
            BackupModule.BackupNow();
        }

        private void bApply_Click(object sender, EventArgs e)
        {
            // Stores the settings without closing the form or starting a backup.
            SaveSettings();
        }

        private void InitializeComponent()
        {
            this.treeViewSourceFolders = new TreeView();
            this.lSelectedFolders = new Label();
            this.lMoveMessagesTo = new Label();
            this.tbTargetFolder = new TextBox();
            this.bBrowse = new Button();
            this.chkEnableArchive = new CheckBox();
            this.numDays = new NumericUpDown();
            this.lDays = new Label();
            this.btnArchiveNow = new Button();
            this.bApply = new Button();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).BeginInit();
            this.SuspendLayout();
            this.lSelectedFolders.AutoSize = true;
            this.lSelectedFolders.Location = new System.Drawing.Point(9, 9);
            this.lSelectedFolders.Name = "lSelectedFolders";
            this.lSelectedFolders.Text = "Wybrane foldery:";
            this.treeViewSourceFolders.CheckBoxes = true;
            this.treeViewSourceFolders.Location = new System.Drawing.Point(12, 29);
            this.treeViewSourceFolders.Name = "treeViewSourceFolders";
            this.treeViewSourceFolders.Size = new System.Drawing.Size(334, 290);
            this.treeViewSourceFolders.TabIndex = 0;
            this.lMoveMessagesTo.AutoSize = true;
            this.lMoveMessagesTo.Location = new System.Drawing.Point(9, 327);
            this.lMoveMessagesTo.Name = "lMoveMessagesTo";
            this.lMoveMessagesTo.Text = "Wyślij maile do:";
            this.tbTargetFolder.Location = new System.Drawing.Point(12, 346);
            this.tbTargetFolder.Name = "tbTargetFolder";
            this.tbTargetFolder.Size = new System.Drawing.Size(290, 20);
            this.tbTargetFolder.TabIndex = 1;
            this.bBrowse.Location = new System.Drawing.Point(308, 344);
            this.bBrowse.Name = "bBrowse";
            this.bBrowse.Size = new System.Drawing.Size(38, 23);
            this.bBrowse.TabIndex = 2;
            this.bBrowse.Text = "...";
            this.bBrowse.Click += new EventHandler(this.bBrowse_Click);
            this.chkEnableArchive.AutoSize = true;
            this.chkEnableArchive.Location = new System.Drawing.Point(12, 380);
            this.chkEnableArchive.Name = "chkEnableArchive";
            this.chkEnableArchive.TabIndex = 3;
            this.chkEnableArchive.Text = "Włącz backup wiadomości starszych niż:";
            this.numDays.Location = new System.Drawing.Point(252, 378);
            this.numDays.Maximum = 9999999;
            this.numDays.Name = "numDays";
            this.numDays.Size = new System.Drawing.Size(60, 20);
            this.numDays.TabIndex = 4;
            this.lDays.AutoSize = true;
            this.lDays.Location = new System.Drawing.Point(316, 382);
            this.lDays.Name = "lDays";
            this.lDays.Text = "dni.";
            this.btnArchiveNow.Location = new System.Drawing.Point(12, 412);
            this.btnArchiveNow.Name = "btnArchiveNow";
            this.btnArchiveNow.Size = new System.Drawing.Size(116, 23);
            this.btnArchiveNow.TabIndex = 5;
            this.btnArchiveNow.Text = "Wysłanie backupu";
            this.btnArchiveNow.Click += new EventHandler(this.btnArchiveNow_Click);
            this.bApply.Location = new System.Drawing.Point(140, 412);
            this.bApply.Name = "bApply";
            this.bApply.Size = new System.Drawing.Size(61, 23);
            this.bApply.TabIndex = 6;
            this.bApply.Text = "Zastosuj";
            this.bApply.Click += new EventHandler(this.bApply_Click);
            this.btnSave.Location = new System.Drawing.Point(207, 412);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(61, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Ok";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new System.Drawing.Point(274, 412);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 447);
            this.Controls.AddRange(new Control[] { this.lSelectedFolders, this.treeViewSourceFolders, this.lMoveMessagesTo, this.tbTargetFolder, this.bBrowse, this.chkEnableArchive, this.numDays, this.lDays, this.btnArchiveNow, this.bApply, this.btnSave, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackupForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Backup";
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
