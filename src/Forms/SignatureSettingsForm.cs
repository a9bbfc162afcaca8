/*
 * Lets the user pick a folder of signature templates and a table of text replacements, stores both
 * as JSON in the plugin folder, and produces finished signature files from them. The constructor
 * fills the grid and path box from the JSON file; pressing create first saves the current grid
 * back to that file. It then rebuilds a local working copy of the template folder, applies every
 * grid row as a literal find-and-replace to each top-level template file, and copies the result
 * into the user's roaming signatures folder. Any failure along the way is shown in a message box
 * and leaves the form open.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AlteTia.Helpers;
using AlteTia.Modules;
using AlteTia.Properties;
using Microsoft.Win32;
using Newtonsoft.Json;
using System.Net;
using System.Linq;

namespace AlteTia.Forms
{
    public class SignatureSettingsForm : Form
    {
        /// <summary>
        /// Full path of the JSON settings file inside the plugin folder; read once by the
        /// constructor and overwritten by each save.
        /// </summary>
        public string settingFile;

        private IContainer components;
        private Label lSignatureFields;
        private Button bSignatureCreate;
        private DataGridView dgvSignatureVariables;
        private DataGridViewTextBoxColumn Field;
        private DataGridViewTextBoxColumn Value;
        private TextBox tbSignatureTemplatePath;
        private Label lSignatureTemplatePath;
        private Button btnCancel;
        private Button bSelectDir;

        public SignatureSettingsForm()
        {
            // The path must be set before LoadSettings runs, and LoadSettings must follow
            // InitializeComponent because it writes into the grid and text box.
            settingFile = ForceProtectedAttachmentsModule.GetPluginPath() + $"\\signature-settings.json";
            InitializeComponent();
            LoadSettings();
            Text = Resources.Explorer_groupSignatures;
            lSignatureTemplatePath.Text = Resources.Signature_lSignatureTemplatePath;
            lSignatureFields.Text = Resources.Signature_lSignatureFields;
            bSignatureCreate.Text = Resources.Signature_bSignatureCreate;
            dgvSignatureVariables.Columns[0].HeaderText = Resources.Signature_dvgHeader0;
            dgvSignatureVariables.Columns[1].HeaderText = Resources.Signature_dvgHeader1;
            btnCancel.Text = Resources.Settings_Close;
        }

        /// <summary>
        /// Does nothing when the settings file is absent, so the form opens with an empty path and
        /// grid. Each stored key/value pair becomes one grid row, in dictionary order.
        /// </summary>
        private void LoadSettings()
        {
            if (File.Exists(settingFile))
            {
                string text = File.ReadAllText(settingFile);
                var settings = JsonConvert.DeserializeObject<SignatureSettingDto>(text);
                tbSignatureTemplatePath.Text = settings.pathToTemplate;
                foreach (var item in settings.itemsToReplace)
                {
                    dgvSignatureVariables.Rows.Add(item.Key, item.Value);
                }
            }
        }

        /// <summary>
        /// Rows where either cell is empty are skipped, including the grid's blank new-entry row.
        /// Because of the indexer, a field name that appears twice keeps the value of its last row.
        /// </summary>
        private void SaveSettings()
        {
            Dictionary<string, string> items = new Dictionary<string, string>();
            foreach (DataGridViewRow row in dgvSignatureVariables.Rows)
            {
                if (row.Cells.Count >= 2 && row.Cells[0].Value != null && row.Cells[1].Value != null)
                {
                    items[row.Cells[0].Value.ToString()] = row.Cells[1].Value.ToString();
                }
            }
            SignatureSettingDto dto = new SignatureSettingDto()
            {
                pathToTemplate = tbSignatureTemplatePath.Text,
                itemsToReplace = items
            };
            string json = JsonConvert.SerializeObject(dto);
            File.WriteAllText(settingFile, json);
        }

        /// <summary>
        /// Empties the folder but keeps the folder itself: top-level files are deleted one by one
        /// and each subfolder is removed with all its contents.
        /// </summary>
        static void DeleteAllInPath(string path)
        {
            System.IO.DirectoryInfo di = new DirectoryInfo(path);

            foreach (FileInfo file in di.GetFiles())
            {
                file.Delete();
            }
            foreach (DirectoryInfo dir in di.GetDirectories())
            {
                dir.Delete(true);
            }
        }

        /// <summary>
        /// Target paths are built by swapping the source prefix in each full path for the target.
        /// Folders are created before files are copied so every copy has an existing destination,
        /// and existing files are overwritten.
        /// </summary>
        static void CopyFilesRecursively(string sourcePath, string targetPath)
        {
            //Now Create all of the directories
            foreach (string dirPath in Directory.GetDirectories(sourcePath, "*", System.IO.SearchOption.AllDirectories))
            {
                Directory.CreateDirectory(dirPath.Replace(sourcePath, targetPath));
            }

            //Copy all the files & Replaces any files with the same name
            foreach (string newPath in Directory.GetFiles(sourcePath, "*.*", System.IO.SearchOption.AllDirectories))
            {
                File.Copy(newPath, newPath.Replace(sourcePath, targetPath), true);
            }
        }

        private bool DownloadSignatureFromURL(string url, string localPath)
        {
            // These ServicePointManager settings are process-wide, so they also affect any later
            // web request made from the same process.
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            using (WebClient client = new WebClient())
            {
                // Returns true on success; a failed download throws instead of returning false.
                client.DownloadFile(new Uri(url), localPath);
            }
            return true;
        }

        /// <summary>
        /// Reads the signatures folder name from the registry key of the running application's
        /// major.minor version. For example, version "16.0.1234" gives the key segment "16.0". It
        /// falls back to "Signatures" when the key or value is missing or the registry read throws.
        /// </summary>
        private string GetSignaturesDirName()
        {
            string signDir = "Signatures";
            string version = Globals.TalriRia.Application.Version;
            string officeVersion = "16.0";
            string[] versionTable = version.Split('.');
            if (versionTable.Length >= 2)
            {
                officeVersion = versionTable[0] + "." + versionTable[1];
            }
            try
            {
                using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Office\\" + officeVersion + "\\Common\\General"))
                {
                    if (rk != null)
                    {
                        object value = rk.GetValue("Signatures");
                        if (value != null)
                        {
                            signDir = value as string;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            return signDir;
        }

        /// <summary>
        /// Settings are saved first, so the grid is kept even if creation fails later. The steps
        /// must run in this order: clear the local working folder, copy the template tree into it,
        /// rewrite its top-level files, then copy that folder to the user's signatures folder.
        /// </summary>
        private void bSignatureCreate_Click(object sender, EventArgs e)
        {
            try
            {
                SaveSettings();
                string userRoaming =
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                // For example, with the default name this gives "<roaming
                // AppData>\Microsoft\Signatures".
                string userSignatureDir = userRoaming + "\\Microsoft\\" + GetSignaturesDirName();

                // Set local signature template path
                string localSignatureTemplate = ForceProtectedAttachmentsModule.GetPluginPath() + $"\\SignatureTemplate";

                if (!Directory.Exists(localSignatureTemplate))
                {
                    Directory.CreateDirectory(localSignatureTemplate);
                }

                // Delete all files in /SignatureTemplate
                DeleteAllInPath(localSignatureTemplate);

                // Check if template-path exists
                string templatePath = tbSignatureTemplatePath.Text;
                string templateFileName = "";
                string templateFileFullName = "";
                // This check comes after the working folder has been emptied, so a bad path leaves
                // that folder empty.
                if (!Directory.Exists(templatePath))
                {
                    throw new Exception(Resources.Signature_SelDirDoesNotExists);
                }
                CopyFilesRecursively(templatePath, localSignatureTemplate + "\\");
                // Only files directly in the template folder get replacements; files in subfolders
                // are copied unchanged.
                var templateFiles = Directory.GetFiles(templatePath);
                if (templateFiles.Count() == 0)
                {
                    throw new Exception(Resources.Signature_NoFilesInSelDir);
                }
                foreach (string templateFile in templateFiles)
                {
                    templateFileName = Path.GetFileName(templateFile);
                    templateFileFullName = localSignatureTemplate + "\\" + templateFileName;
                    File.Copy(templatePath + "\\" + templateFileName, templateFileFullName, true);
                    // Each file is read and written with the system default encoding, so the
                    // rewritten file keeps the same byte encoding it was read with.
                    var builder = new StringBuilder(File.ReadAllText(templateFileFullName, Encoding.Default));

                    // Replacements run in grid order on the accumulated text. A value inserted by
                    // one row can therefore be matched by a later row's field name. A row that
                    // throws is skipped without stopping the others.
                    foreach (DataGridViewRow row in dgvSignatureVariables.Rows)
                    {
                        try
                        {
                            if (row.Cells.Count >= 2 && row.Cells[0].Value != null && row.Cells[1].Value != null)
                            {
                                builder.Replace(row.Cells[0].Value.ToString(), row.Cells[1].Value.ToString());
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }

                    File.WriteAllText(templateFileFullName, builder.ToString(), Encoding.Default);
                }

                // Copy files to AppData Roaming signature Templates
                CopyFilesRecursively(localSignatureTemplate, userSignatureDir);

                // The form closes only on success; the catch below keeps it open so the user can
                // correct the path or the fields.
                MessageBox.Show(String.Format(Resources.Signature_successMessage, 1, 1), Resources.Explorer_groupSignatures, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(Resources.Signature_failureMessage, ex.Message), Resources.Explorer_groupSignatures, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }

        /// <summary>
        /// The path box changes only when the dialog is confirmed with a non-blank folder.
        /// </summary>
        private void bSelectDir_Click(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(dialog.SelectedPath))
                {
                    tbSignatureTemplatePath.Text = dialog.SelectedPath;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SignatureSettingsForm));
            lSignatureFields = new Label();
            bSignatureCreate = new Button();
            dgvSignatureVariables = new DataGridView();
            Field = new DataGridViewTextBoxColumn();
            Value = new DataGridViewTextBoxColumn();
            tbSignatureTemplatePath = new TextBox();
            lSignatureTemplatePath = new Label();
            btnCancel = new Button();
            bSelectDir = new Button();
            ((ISupportInitialize)dgvSignatureVariables).BeginInit();
            SuspendLayout();
            // 
            // lSignatureFields
            // 
            lSignatureFields.AutoSize = true;
            lSignatureFields.Location = new Point(14, 67);
            lSignatureFields.Name = "lSignatureFields";
            lSignatureFields.Size = new Size(97, 13);
            lSignatureFields.TabIndex = 9;
            lSignatureFields.Text = "Signature variables";
            // 
            // bSignatureCreate
            // 
            bSignatureCreate.Location = new Point(14, 361);
            bSignatureCreate.Name = "bSignatureCreate";
            bSignatureCreate.Size = new Size(137, 23);
            bSignatureCreate.TabIndex = 8;
            bSignatureCreate.Text = "Create signature";
            bSignatureCreate.UseVisualStyleBackColor = true;
            bSignatureCreate.Click += new EventHandler(bSignatureCreate_Click);
            // 
            // dgvSignatureVariables
            // 
            dgvSignatureVariables.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSignatureVariables.Columns.AddRange(new DataGridViewColumn[] { Field, Value });
            dgvSignatureVariables.Location = new Point(14, 84);
            dgvSignatureVariables.Name = "dgvSignatureVariables";
            dgvSignatureVariables.Size = new Size(306, 257);
            dgvSignatureVariables.TabIndex = 7;
            // 
            // Field
            // 
            Field.HeaderText = "Field name";
            Field.Name = "Field";
            // 
            // Value
            // 
            Value.HeaderText = "Value";
            Value.Name = "Value";
            Value.Width = 150;
            // 
            // tbSignatureTemplatePath
            // 
            tbSignatureTemplatePath.Location = new Point(14, 26);
            tbSignatureTemplatePath.Name = "tbSignatureTemplatePath";
            tbSignatureTemplatePath.Size = new Size(272, 20);
            tbSignatureTemplatePath.TabIndex = 6;
            // 
            // lSignatureTemplatePath
            // 
            lSignatureTemplatePath.AutoSize = true;
            lSignatureTemplatePath.Location = new Point(14, 10);
            lSignatureTemplatePath.Name = "lSignatureTemplatePath";
            lSignatureTemplatePath.Size = new Size(75, 13);
            lSignatureTemplatePath.TabIndex = 5;
            lSignatureTemplatePath.Text = "Template path";
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(245, 361);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 10;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // bSelectDir
            // 
            bSelectDir.Location = new Point(289, 25);
            bSelectDir.Name = "bSelectDir";
            bSelectDir.Size = new Size(31, 22);
            bSelectDir.TabIndex = 11;
            bSelectDir.Text = "...";
            bSelectDir.UseVisualStyleBackColor = true;
            bSelectDir.Click += new EventHandler(bSelectDir_Click);
            // 
            // SignatureSettingsForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(337, 396);
            Controls.Add(bSelectDir);
            Controls.Add(btnCancel);
            Controls.Add(lSignatureFields);
            Controls.Add(bSignatureCreate);
            Controls.Add(dgvSignatureVariables);
            Controls.Add(tbSignatureTemplatePath);
            Controls.Add(lSignatureTemplatePath);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SignatureSettingsForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "SignatureSettingsForm";
            ((ISupportInitialize)dgvSignatureVariables).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Newtonsoft maps these public fields to JSON properties with the same names, so renaming
        /// a field stops older settings files from loading.
        /// </summary>
        private class SignatureSettingDto
        {
            public string pathToTemplate;
            public Dictionary<string, string> itemsToReplace;
        }
    }
}
