namespace AlteTia.Forms
{
    partial class frmSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.btnClose = new System.Windows.Forms.Button();
            this.tabControlSettings = new System.Windows.Forms.TabControl();
            this.tabPageAttachments = new System.Windows.Forms.TabPage();
            this.gbNotes = new System.Windows.Forms.GroupBox();
            this.lNotesEnableOnStart = new System.Windows.Forms.Label();
            this.cbNotesEnableOnStart = new System.Windows.Forms.CheckBox();
            this.gbProtectAttachments = new System.Windows.Forms.GroupBox();
            this.btnImportInfo = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnDeletePassword = new System.Windows.Forms.Button();
            this.btnAddPassword = new System.Windows.Forms.Button();
            this.lstBoxPasswords = new System.Windows.Forms.ListBox();
            this.lEnableAttachmentProtection = new System.Windows.Forms.Label();
            this.lPredefinedPasswords = new System.Windows.Forms.Label();
            this.chkBoxProtectAttachments = new System.Windows.Forms.CheckBox();
            this.gbAutoAttachment = new System.Windows.Forms.GroupBox();
            this.lEnableAutoAttachment = new System.Windows.Forms.Label();
            this.btnSelectAutoAttachment = new System.Windows.Forms.Button();
            this.lblSelectedFile = new System.Windows.Forms.Label();
            this.lSelectedFile = new System.Windows.Forms.Label();
            this.chkBoxAutoAttachment = new System.Windows.Forms.CheckBox();
            this.tabPageLicense = new System.Windows.Forms.TabPage();
            this.gbArchivization = new System.Windows.Forms.GroupBox();
            this.lblStatusArchivization = new System.Windows.Forms.Label();
            this.lArchivizationModuleDescription = new System.Windows.Forms.Label();
            this.gbSecurity = new System.Windows.Forms.GroupBox();
            this.lblStatusProtectedAttachments = new System.Windows.Forms.Label();
            this.lSecurityModuleDescription = new System.Windows.Forms.Label();
            this.gbAttachments = new System.Windows.Forms.GroupBox();
            this.lblStatusAttachments = new System.Windows.Forms.Label();
            this.lAttachmentsModuleDescription = new System.Windows.Forms.Label();
            this.gbLicense = new System.Windows.Forms.GroupBox();
            this.lblClientName = new System.Windows.Forms.Label();
            this.lblProductKey = new System.Windows.Forms.Label();
            this.lOwner = new System.Windows.Forms.Label();
            this.lProductId = new System.Windows.Forms.Label();
            this.txtLicenseKey = new System.Windows.Forms.TextBox();
            this.lEnterKey = new System.Windows.Forms.Label();
            this.btnVerifyLicense = new System.Windows.Forms.Button();
            this.tabPageLanguage = new System.Windows.Forms.TabPage();
            this.bApplyLanguage = new System.Windows.Forms.Button();
            this.lSelectLanguage = new System.Windows.Forms.Label();
            this.cbLanguages = new System.Windows.Forms.ComboBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabControlSettings.SuspendLayout();
            this.tabPageAttachments.SuspendLayout();
            this.gbNotes.SuspendLayout();
            this.gbProtectAttachments.SuspendLayout();
            this.gbAutoAttachment.SuspendLayout();
            this.tabPageLicense.SuspendLayout();
            this.gbArchivization.SuspendLayout();
            this.gbSecurity.SuspendLayout();
            this.gbAttachments.SuspendLayout();
            this.gbLicense.SuspendLayout();
            this.tabPageLanguage.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(259, 371);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Zamknij";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabControlSettings
            // 
            this.tabControlSettings.Controls.Add(this.tabPageAttachments);
            this.tabControlSettings.Controls.Add(this.tabPageLicense);
            this.tabControlSettings.Controls.Add(this.tabPageLanguage);
            this.tabControlSettings.Location = new System.Drawing.Point(12, 12);
            this.tabControlSettings.Name = "tabControlSettings";
            this.tabControlSettings.SelectedIndex = 0;
            this.tabControlSettings.Size = new System.Drawing.Size(326, 353);
            this.tabControlSettings.TabIndex = 2;
            // 
            // tabPageAttachments
            // 
            this.tabPageAttachments.Controls.Add(this.gbNotes);
            this.tabPageAttachments.Controls.Add(this.gbProtectAttachments);
            this.tabPageAttachments.Controls.Add(this.gbAutoAttachment);
            this.tabPageAttachments.Location = new System.Drawing.Point(4, 22);
            this.tabPageAttachments.Name = "tabPageAttachments";
            this.tabPageAttachments.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAttachments.Size = new System.Drawing.Size(318, 327);
            this.tabPageAttachments.TabIndex = 0;
            this.tabPageAttachments.Text = "Załączniki";
            this.tabPageAttachments.UseVisualStyleBackColor = true;
            // 
            // gbNotes
            // 
            this.gbNotes.Controls.Add(this.lNotesEnableOnStart);
            this.gbNotes.Controls.Add(this.cbNotesEnableOnStart);
            this.gbNotes.Location = new System.Drawing.Point(6, 281);
            this.gbNotes.Name = "gbNotes";
            this.gbNotes.Size = new System.Drawing.Size(298, 43);
            this.gbNotes.TabIndex = 6;
            this.gbNotes.TabStop = false;
            this.gbNotes.Text = "Notatki";
            // 
            // lNotesEnableOnStart
            // 
            this.lNotesEnableOnStart.AutoSize = true;
            this.lNotesEnableOnStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lNotesEnableOnStart.Location = new System.Drawing.Point(4, 19);
            this.lNotesEnableOnStart.Name = "lNotesEnableOnStart";
            this.lNotesEnableOnStart.Size = new System.Drawing.Size(89, 13);
            this.lNotesEnableOnStart.TabIndex = 6;
            this.lNotesEnableOnStart.Text = "Pokaż po starcie:";
            this.lNotesEnableOnStart.Click += new System.EventHandler(this.lNotesEnableOnStart_Click);
            // 
            // cbNotesEnableOnStart
            // 
            this.cbNotesEnableOnStart.AutoSize = true;
            this.cbNotesEnableOnStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbNotesEnableOnStart.Location = new System.Drawing.Point(198, 17);
            this.cbNotesEnableOnStart.Name = "cbNotesEnableOnStart";
            this.cbNotesEnableOnStart.Size = new System.Drawing.Size(58, 17);
            this.cbNotesEnableOnStart.TabIndex = 5;
            this.cbNotesEnableOnStart.Text = "Włącz";
            this.cbNotesEnableOnStart.UseVisualStyleBackColor = true;
            this.cbNotesEnableOnStart.CheckedChanged += new System.EventHandler(this.cbNotesEnableOnStart_CheckedChanged);
            // 
            // gbProtectAttachments
            // 
            this.gbProtectAttachments.Controls.Add(this.btnImportInfo);
            this.gbProtectAttachments.Controls.Add(this.btnImport);
            this.gbProtectAttachments.Controls.Add(this.btnDeletePassword);
            this.gbProtectAttachments.Controls.Add(this.btnAddPassword);
            this.gbProtectAttachments.Controls.Add(this.lstBoxPasswords);
            this.gbProtectAttachments.Controls.Add(this.lEnableAttachmentProtection);
            this.gbProtectAttachments.Controls.Add(this.lPredefinedPasswords);
            this.gbProtectAttachments.Controls.Add(this.chkBoxProtectAttachments);
            this.gbProtectAttachments.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbProtectAttachments.Location = new System.Drawing.Point(6, 108);
            this.gbProtectAttachments.Name = "gbProtectAttachments";
            this.gbProtectAttachments.Size = new System.Drawing.Size(298, 167);
            this.gbProtectAttachments.TabIndex = 5;
            this.gbProtectAttachments.TabStop = false;
            this.gbProtectAttachments.Text = "Szyfrowanie ząłączników";
            // 
            // btnImportInfo
            // 
            this.btnImportInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnImportInfo.Location = new System.Drawing.Point(266, 134);
            this.btnImportInfo.Name = "btnImportInfo";
            this.btnImportInfo.Size = new System.Drawing.Size(23, 23);
            this.btnImportInfo.TabIndex = 8;
            this.btnImportInfo.Text = "?";
            this.btnImportInfo.UseVisualStyleBackColor = true;
            this.btnImportInfo.Click += new System.EventHandler(this.btnImportInfo_Click);
            // 
            // btnImport
            // 
            this.btnImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnImport.Location = new System.Drawing.Point(197, 134);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(68, 23);
            this.btnImport.TabIndex = 7;
            this.btnImport.Text = "Import CSV";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnDeletePassword
            // 
            this.btnDeletePassword.Enabled = false;
            this.btnDeletePassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnDeletePassword.Location = new System.Drawing.Point(197, 91);
            this.btnDeletePassword.Name = "btnDeletePassword";
            this.btnDeletePassword.Size = new System.Drawing.Size(91, 23);
            this.btnDeletePassword.TabIndex = 6;
            this.btnDeletePassword.Text = "Usuń";
            this.btnDeletePassword.UseVisualStyleBackColor = true;
            this.btnDeletePassword.Click += new System.EventHandler(this.btnDeletePassword_Click);
            // 
            // btnAddPassword
            // 
            this.btnAddPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnAddPassword.Location = new System.Drawing.Point(197, 62);
            this.btnAddPassword.Name = "btnAddPassword";
            this.btnAddPassword.Size = new System.Drawing.Size(91, 23);
            this.btnAddPassword.TabIndex = 5;
            this.btnAddPassword.Text = "Dodaj";
            this.btnAddPassword.UseVisualStyleBackColor = true;
            this.btnAddPassword.Click += new System.EventHandler(this.btnAddPassword_Click);
            // 
            // lstBoxPasswords
            // 
            this.lstBoxPasswords.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lstBoxPasswords.FormattingEnabled = true;
            this.lstBoxPasswords.Location = new System.Drawing.Point(6, 62);
            this.lstBoxPasswords.Name = "lstBoxPasswords";
            this.lstBoxPasswords.Size = new System.Drawing.Size(185, 95);
            this.lstBoxPasswords.TabIndex = 5;
            this.lstBoxPasswords.SelectedIndexChanged += new System.EventHandler(this.lstBoxPasswords_SelectedIndexChanged);
            // 
            // lEnableAttachmentProtection
            // 
            this.lEnableAttachmentProtection.AutoSize = true;
            this.lEnableAttachmentProtection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lEnableAttachmentProtection.Location = new System.Drawing.Point(4, 20);
            this.lEnableAttachmentProtection.Name = "lEnableAttachmentProtection";
            this.lEnableAttachmentProtection.Size = new System.Drawing.Size(163, 13);
            this.lEnableAttachmentProtection.TabIndex = 4;
            this.lEnableAttachmentProtection.Text = "Włącz szyfrowanie załączników:";
            // 
            // lPredefinedPasswords
            // 
            this.lPredefinedPasswords.AutoSize = true;
            this.lPredefinedPasswords.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lPredefinedPasswords.Location = new System.Drawing.Point(4, 46);
            this.lPredefinedPasswords.Name = "lPredefinedPasswords";
            this.lPredefinedPasswords.Size = new System.Drawing.Size(113, 13);
            this.lPredefinedPasswords.TabIndex = 1;
            this.lPredefinedPasswords.Text = "Predefiniowane hasła:";
            // 
            // chkBoxProtectAttachments
            // 
            this.chkBoxProtectAttachments.AutoSize = true;
            this.chkBoxProtectAttachments.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkBoxProtectAttachments.Location = new System.Drawing.Point(198, 20);
            this.chkBoxProtectAttachments.Name = "chkBoxProtectAttachments";
            this.chkBoxProtectAttachments.Size = new System.Drawing.Size(58, 17);
            this.chkBoxProtectAttachments.TabIndex = 0;
            this.chkBoxProtectAttachments.Text = "Włącz";
            this.chkBoxProtectAttachments.UseVisualStyleBackColor = true;
            this.chkBoxProtectAttachments.CheckedChanged += new System.EventHandler(this.chkBoxProtectAttachments_CheckedChanged);
            // 
            // gbAutoAttachment
            // 
            this.gbAutoAttachment.Controls.Add(this.lEnableAutoAttachment);
            this.gbAutoAttachment.Controls.Add(this.btnSelectAutoAttachment);
            this.gbAutoAttachment.Controls.Add(this.lblSelectedFile);
            this.gbAutoAttachment.Controls.Add(this.lSelectedFile);
            this.gbAutoAttachment.Controls.Add(this.chkBoxAutoAttachment);
            this.gbAutoAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbAutoAttachment.Location = new System.Drawing.Point(6, 6);
            this.gbAutoAttachment.Name = "gbAutoAttachment";
            this.gbAutoAttachment.Size = new System.Drawing.Size(298, 100);
            this.gbAutoAttachment.TabIndex = 0;
            this.gbAutoAttachment.TabStop = false;
            this.gbAutoAttachment.Text = "Automatyczny załącznik";
            // 
            // lEnableAutoAttachment
            // 
            this.lEnableAutoAttachment.AutoSize = true;
            this.lEnableAutoAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lEnableAutoAttachment.Location = new System.Drawing.Point(4, 38);
            this.lEnableAutoAttachment.Name = "lEnableAutoAttachment";
            this.lEnableAutoAttachment.Size = new System.Drawing.Size(159, 13);
            this.lEnableAutoAttachment.TabIndex = 4;
            this.lEnableAutoAttachment.Text = "Włącz automatyczny załącznik:";
            // 
            // btnSelectAutoAttachment
            // 
            this.btnSelectAutoAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSelectAutoAttachment.Location = new System.Drawing.Point(198, 59);
            this.btnSelectAutoAttachment.Name = "btnSelectAutoAttachment";
            this.btnSelectAutoAttachment.Size = new System.Drawing.Size(91, 23);
            this.btnSelectAutoAttachment.TabIndex = 3;
            this.btnSelectAutoAttachment.Text = "Wybierz plik";
            this.btnSelectAutoAttachment.UseVisualStyleBackColor = true;
            this.btnSelectAutoAttachment.Click += new System.EventHandler(this.btnSelectAutoAttachment_Click);
            // 
            // lblSelectedFile
            // 
            this.lblSelectedFile.AutoSize = true;
            this.lblSelectedFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSelectedFile.Location = new System.Drawing.Point(81, 64);
            this.lblSelectedFile.Name = "lblSelectedFile";
            this.lblSelectedFile.Size = new System.Drawing.Size(75, 13);
            this.lblSelectedFile.TabIndex = 2;
            this.lblSelectedFile.Text = "lblSelectedFile";
            // 
            // lSelectedFile
            // 
            this.lSelectedFile.AutoSize = true;
            this.lSelectedFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lSelectedFile.Location = new System.Drawing.Point(4, 64);
            this.lSelectedFile.Name = "lSelectedFile";
            this.lSelectedFile.Size = new System.Drawing.Size(71, 13);
            this.lSelectedFile.TabIndex = 1;
            this.lSelectedFile.Text = "Wybrany plik:";
            // 
            // chkBoxAutoAttachment
            // 
            this.chkBoxAutoAttachment.AutoSize = true;
            this.chkBoxAutoAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkBoxAutoAttachment.Location = new System.Drawing.Point(198, 38);
            this.chkBoxAutoAttachment.Name = "chkBoxAutoAttachment";
            this.chkBoxAutoAttachment.Size = new System.Drawing.Size(58, 17);
            this.chkBoxAutoAttachment.TabIndex = 0;
            this.chkBoxAutoAttachment.Text = "Włącz";
            this.chkBoxAutoAttachment.UseVisualStyleBackColor = true;
            this.chkBoxAutoAttachment.CheckedChanged += new System.EventHandler(this.chkBoxAutoAttachment_CheckedChanged);
            // 
            // tabPageLicense
            // 
            this.tabPageLicense.Controls.Add(this.gbArchivization);
            this.tabPageLicense.Controls.Add(this.gbSecurity);
            this.tabPageLicense.Controls.Add(this.gbAttachments);
            this.tabPageLicense.Controls.Add(this.gbLicense);
            this.tabPageLicense.Location = new System.Drawing.Point(4, 22);
            this.tabPageLicense.Name = "tabPageLicense";
            this.tabPageLicense.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLicense.Size = new System.Drawing.Size(318, 327);
            this.tabPageLicense.TabIndex = 1;
            this.tabPageLicense.Text = "Licencja";
            this.tabPageLicense.UseVisualStyleBackColor = true;
            // 
            // gbArchivization
            // 
            this.gbArchivization.Controls.Add(this.lblStatusArchivization);
            this.gbArchivization.Controls.Add(this.lArchivizationModuleDescription);
            this.gbArchivization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbArchivization.Location = new System.Drawing.Point(10, 219);
            this.gbArchivization.Name = "gbArchivization";
            this.gbArchivization.Size = new System.Drawing.Size(145, 89);
            this.gbArchivization.TabIndex = 8;
            this.gbArchivization.TabStop = false;
            this.gbArchivization.Text = "Archiwizacja";
            // 
            // lblStatusArchivization
            // 
            this.lblStatusArchivization.AutoSize = true;
            this.lblStatusArchivization.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStatusArchivization.ForeColor = System.Drawing.Color.Green;
            this.lblStatusArchivization.Location = new System.Drawing.Point(20, 32);
            this.lblStatusArchivization.Name = "lblStatusArchivization";
            this.lblStatusArchivization.Size = new System.Drawing.Size(98, 16);
            this.lblStatusArchivization.TabIndex = 12;
            this.lblStatusArchivization.Text = "Moduł aktywny";
            // 
            // lArchivizationModuleDescription
            // 
            this.lArchivizationModuleDescription.AutoSize = true;
            this.lArchivizationModuleDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lArchivizationModuleDescription.Location = new System.Drawing.Point(-1, 66);
            this.lArchivizationModuleDescription.MaximumSize = new System.Drawing.Size(150, 0);
            this.lArchivizationModuleDescription.Name = "lArchivizationModuleDescription";
            this.lArchivizationModuleDescription.Size = new System.Drawing.Size(142, 18);
            this.lArchivizationModuleDescription.TabIndex = 12;
            this.lArchivizationModuleDescription.Text = "Automatyczna archiwizacja wskazanych folderów.";
            this.lArchivizationModuleDescription.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // gbSecurity
            // 
            this.gbSecurity.Controls.Add(this.lblStatusProtectedAttachments);
            this.gbSecurity.Controls.Add(this.lSecurityModuleDescription);
            this.gbSecurity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbSecurity.Location = new System.Drawing.Point(163, 124);
            this.gbSecurity.Name = "gbSecurity";
            this.gbSecurity.Size = new System.Drawing.Size(145, 89);
            this.gbSecurity.TabIndex = 8;
            this.gbSecurity.TabStop = false;
            this.gbSecurity.Text = "Bezpieczeństwo";
            // 
            // lblStatusProtectedAttachments
            // 
            this.lblStatusProtectedAttachments.AutoSize = true;
            this.lblStatusProtectedAttachments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStatusProtectedAttachments.ForeColor = System.Drawing.Color.Green;
            this.lblStatusProtectedAttachments.Location = new System.Drawing.Point(23, 33);
            this.lblStatusProtectedAttachments.Name = "lblStatusProtectedAttachments";
            this.lblStatusProtectedAttachments.Size = new System.Drawing.Size(98, 16);
            this.lblStatusProtectedAttachments.TabIndex = 11;
            this.lblStatusProtectedAttachments.Text = "Moduł aktywny";
            // 
            // lSecurityModuleDescription
            // 
            this.lSecurityModuleDescription.AutoSize = true;
            this.lSecurityModuleDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lSecurityModuleDescription.Location = new System.Drawing.Point(0, 66);
            this.lSecurityModuleDescription.MaximumSize = new System.Drawing.Size(145, 0);
            this.lSecurityModuleDescription.Name = "lSecurityModuleDescription";
            this.lSecurityModuleDescription.Size = new System.Drawing.Size(142, 18);
            this.lSecurityModuleDescription.TabIndex = 11;
            this.lSecurityModuleDescription.Text = "Pozwala na zabezpieczanie załączników hasłem.";
            this.lSecurityModuleDescription.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // gbAttachments
            // 
            this.gbAttachments.Controls.Add(this.lblStatusAttachments);
            this.gbAttachments.Controls.Add(this.lAttachmentsModuleDescription);
            this.gbAttachments.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbAttachments.Location = new System.Drawing.Point(10, 124);
            this.gbAttachments.Name = "gbAttachments";
            this.gbAttachments.Size = new System.Drawing.Size(145, 89);
            this.gbAttachments.TabIndex = 7;
            this.gbAttachments.TabStop = false;
            this.gbAttachments.Text = "Załączniki";
            // 
            // lblStatusAttachments
            // 
            this.lblStatusAttachments.AutoSize = true;
            this.lblStatusAttachments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStatusAttachments.ForeColor = System.Drawing.Color.Green;
            this.lblStatusAttachments.Location = new System.Drawing.Point(20, 33);
            this.lblStatusAttachments.Name = "lblStatusAttachments";
            this.lblStatusAttachments.Size = new System.Drawing.Size(98, 16);
            this.lblStatusAttachments.TabIndex = 10;
            this.lblStatusAttachments.Text = "Moduł aktywny";
            // 
            // lAttachmentsModuleDescription
            // 
            this.lAttachmentsModuleDescription.AutoSize = true;
            this.lAttachmentsModuleDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lAttachmentsModuleDescription.Location = new System.Drawing.Point(4, 66);
            this.lAttachmentsModuleDescription.MaximumSize = new System.Drawing.Size(140, 0);
            this.lAttachmentsModuleDescription.Name = "lAttachmentsModuleDescription";
            this.lAttachmentsModuleDescription.Size = new System.Drawing.Size(135, 18);
            this.lAttachmentsModuleDescription.TabIndex = 10;
            this.lAttachmentsModuleDescription.Text = "Automatyczne dodawanie załączników do nowych maili.";
            this.lAttachmentsModuleDescription.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // gbLicense
            // 
            this.gbLicense.Controls.Add(this.lblClientName);
            this.gbLicense.Controls.Add(this.lblProductKey);
            this.gbLicense.Controls.Add(this.lOwner);
            this.gbLicense.Controls.Add(this.lProductId);
            this.gbLicense.Controls.Add(this.txtLicenseKey);
            this.gbLicense.Controls.Add(this.lEnterKey);
            this.gbLicense.Controls.Add(this.btnVerifyLicense);
            this.gbLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbLicense.Location = new System.Drawing.Point(10, 10);
            this.gbLicense.Name = "gbLicense";
            this.gbLicense.Size = new System.Drawing.Size(298, 108);
            this.gbLicense.TabIndex = 6;
            this.gbLicense.TabStop = false;
            this.gbLicense.Text = "Licencja";
            // 
            // lblClientName
            // 
            this.lblClientName.AutoSize = true;
            this.lblClientName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblClientName.Location = new System.Drawing.Point(86, 83);
            this.lblClientName.Name = "lblClientName";
            this.lblClientName.Size = new System.Drawing.Size(10, 13);
            this.lblClientName.TabIndex = 9;
            this.lblClientName.Text = "-";
            // 
            // lblProductKey
            // 
            this.lblProductKey.AutoSize = true;
            this.lblProductKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblProductKey.Location = new System.Drawing.Point(86, 68);
            this.lblProductKey.Name = "lblProductKey";
            this.lblProductKey.Size = new System.Drawing.Size(10, 13);
            this.lblProductKey.TabIndex = 8;
            this.lblProductKey.Text = "-";
            // 
            // lOwner
            // 
            this.lOwner.AutoSize = true;
            this.lOwner.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lOwner.Location = new System.Drawing.Point(20, 83);
            this.lOwner.Name = "lOwner";
            this.lOwner.Size = new System.Drawing.Size(60, 13);
            this.lOwner.TabIndex = 7;
            this.lOwner.Text = "Właściciel:";
            // 
            // lProductId
            // 
            this.lProductId.AutoSize = true;
            this.lProductId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lProductId.Location = new System.Drawing.Point(6, 68);
            this.lProductId.Name = "lProductId";
            this.lProductId.Size = new System.Drawing.Size(74, 13);
            this.lProductId.TabIndex = 6;
            this.lProductId.Text = "Kod produktu:";
            // 
            // txtLicenseKey
            // 
            this.txtLicenseKey.Location = new System.Drawing.Point(9, 45);
            this.txtLicenseKey.Name = "txtLicenseKey";
            this.txtLicenseKey.Size = new System.Drawing.Size(211, 20);
            this.txtLicenseKey.TabIndex = 5;
            // 
            // lEnterKey
            // 
            this.lEnterKey.AutoSize = true;
            this.lEnterKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lEnterKey.Location = new System.Drawing.Point(6, 29);
            this.lEnterKey.Name = "lEnterKey";
            this.lEnterKey.Size = new System.Drawing.Size(89, 13);
            this.lEnterKey.TabIndex = 4;
            this.lEnterKey.Text = "Wprowadź klucz:";
            // 
            // btnVerifyLicense
            // 
            this.btnVerifyLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnVerifyLicense.Location = new System.Drawing.Point(226, 45);
            this.btnVerifyLicense.Name = "btnVerifyLicense";
            this.btnVerifyLicense.Size = new System.Drawing.Size(63, 20);
            this.btnVerifyLicense.TabIndex = 3;
            this.btnVerifyLicense.Text = "Zapisz";
            this.btnVerifyLicense.UseVisualStyleBackColor = true;
            this.btnVerifyLicense.Click += new System.EventHandler(this.btnVerifyLicense_Click);
            // 
            // tabPageLanguage
            // 
            this.tabPageLanguage.Controls.Add(this.bApplyLanguage);
            this.tabPageLanguage.Controls.Add(this.lSelectLanguage);
            this.tabPageLanguage.Controls.Add(this.cbLanguages);
            this.tabPageLanguage.Location = new System.Drawing.Point(4, 22);
            this.tabPageLanguage.Name = "tabPageLanguage";
            this.tabPageLanguage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLanguage.Size = new System.Drawing.Size(318, 327);
            this.tabPageLanguage.TabIndex = 2;
            this.tabPageLanguage.Text = "Language";
            this.tabPageLanguage.UseVisualStyleBackColor = true;
            this.tabPageLanguage.Click += new System.EventHandler(this.tabPageLanguage_Click);
            // 
            // bApplyLanguage
            // 
            this.bApplyLanguage.Location = new System.Drawing.Point(161, 64);
            this.bApplyLanguage.Name = "bApplyLanguage";
            this.bApplyLanguage.Size = new System.Drawing.Size(121, 23);
            this.bApplyLanguage.TabIndex = 2;
            this.bApplyLanguage.Text = "Apply";
            this.bApplyLanguage.UseVisualStyleBackColor = true;
            this.bApplyLanguage.Click += new System.EventHandler(this.bApplyLanguage_Click);
            // 
            // lSelectLanguage
            // 
            this.lSelectLanguage.AutoSize = true;
            this.lSelectLanguage.Location = new System.Drawing.Point(17, 28);
            this.lSelectLanguage.Name = "lSelectLanguage";
            this.lSelectLanguage.Size = new System.Drawing.Size(82, 13);
            this.lSelectLanguage.TabIndex = 1;
            this.lSelectLanguage.Text = "select language";
            // 
            // cbLanguages
            // 
            this.cbLanguages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguages.FormattingEnabled = true;
            this.cbLanguages.Location = new System.Drawing.Point(161, 25);
            this.cbLanguages.Name = "cbLanguages";
            this.cbLanguages.Size = new System.Drawing.Size(121, 21);
            this.cbLanguages.TabIndex = 0;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(349, 408);
            this.Controls.Add(this.tabControlSettings);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ustawienia";
            this.tabControlSettings.ResumeLayout(false);
            this.tabPageAttachments.ResumeLayout(false);
            this.gbNotes.ResumeLayout(false);
            this.gbNotes.PerformLayout();
            this.gbProtectAttachments.ResumeLayout(false);
            this.gbProtectAttachments.PerformLayout();
            this.gbAutoAttachment.ResumeLayout(false);
            this.gbAutoAttachment.PerformLayout();
            this.tabPageLicense.ResumeLayout(false);
            this.gbArchivization.ResumeLayout(false);
            this.gbArchivization.PerformLayout();
            this.gbSecurity.ResumeLayout(false);
            this.gbSecurity.PerformLayout();
            this.gbAttachments.ResumeLayout(false);
            this.gbAttachments.PerformLayout();
            this.gbLicense.ResumeLayout(false);
            this.gbLicense.PerformLayout();
            this.tabPageLanguage.ResumeLayout(false);
            this.tabPageLanguage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TabControl tabControlSettings;
        private System.Windows.Forms.TabPage tabPageAttachments;
        private System.Windows.Forms.GroupBox gbAutoAttachment;
        private System.Windows.Forms.TabPage tabPageLicense;
        private System.Windows.Forms.CheckBox chkBoxAutoAttachment;
        private System.Windows.Forms.GroupBox gbProtectAttachments;
        private System.Windows.Forms.Button btnDeletePassword;
        private System.Windows.Forms.Button btnAddPassword;
        private System.Windows.Forms.ListBox lstBoxPasswords;
        private System.Windows.Forms.Label lEnableAttachmentProtection;
        private System.Windows.Forms.Label lPredefinedPasswords;
        private System.Windows.Forms.CheckBox chkBoxProtectAttachments;
        private System.Windows.Forms.Label lEnableAutoAttachment;
        private System.Windows.Forms.Button btnSelectAutoAttachment;
        private System.Windows.Forms.Label lblSelectedFile;
        private System.Windows.Forms.Label lSelectedFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.GroupBox gbAttachments;
        private System.Windows.Forms.GroupBox gbLicense;
        private System.Windows.Forms.Label lblClientName;
        private System.Windows.Forms.Label lblProductKey;
        private System.Windows.Forms.Label lOwner;
        private System.Windows.Forms.Label lProductId;
        private System.Windows.Forms.TextBox txtLicenseKey;
        private System.Windows.Forms.Label lEnterKey;
        private System.Windows.Forms.Button btnVerifyLicense;
        private System.Windows.Forms.GroupBox gbArchivization;
        private System.Windows.Forms.GroupBox gbSecurity;
        private System.Windows.Forms.Label lblStatusArchivization;
        private System.Windows.Forms.Label lArchivizationModuleDescription;
        private System.Windows.Forms.Label lblStatusProtectedAttachments;
        private System.Windows.Forms.Label lSecurityModuleDescription;
        private System.Windows.Forms.Label lblStatusAttachments;
        private System.Windows.Forms.Label lAttachmentsModuleDescription;
        private System.Windows.Forms.Button btnImportInfo;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.TabPage tabPageLanguage;
        private System.Windows.Forms.Label lSelectLanguage;
        private System.Windows.Forms.ComboBox cbLanguages;
        private System.Windows.Forms.Button bApplyLanguage;
        private System.Windows.Forms.GroupBox gbNotes;
        private System.Windows.Forms.Label lNotesEnableOnStart;
        private System.Windows.Forms.CheckBox cbNotesEnableOnStart;
    }
}
