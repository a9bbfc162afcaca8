namespace AlteTia.Forms
{
    partial class frmArchive
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArchive));
            this.treeViewSourceFolders = new System.Windows.Forms.TreeView();
            this.lSelectedFolders = new System.Windows.Forms.Label();
            this.numDays = new System.Windows.Forms.NumericUpDown();
            this.chkEnableArchive = new System.Windows.Forms.CheckBox();
            this.lDays = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnArchiveNow = new System.Windows.Forms.Button();
            this.cbAvailableStores = new System.Windows.Forms.ComboBox();
            this.lMoveMessagesTo = new System.Windows.Forms.Label();
            this.tbCurrentSetup = new System.Windows.Forms.TextBox();
            this.lCurrentConfiguration = new System.Windows.Forms.Label();
            this.bApply = new System.Windows.Forms.Button();
            this.bAddStore = new System.Windows.Forms.Button();
            this.sfdArchive = new System.Windows.Forms.SaveFileDialog();
            this.bClear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).BeginInit();
            this.SuspendLayout();
            // 
            // treeViewSourceFolders
            // 
            this.treeViewSourceFolders.CheckBoxes = true;
            this.treeViewSourceFolders.Location = new System.Drawing.Point(351, 29);
            this.treeViewSourceFolders.Name = "treeViewSourceFolders";
            this.treeViewSourceFolders.Size = new System.Drawing.Size(334, 317);
            this.treeViewSourceFolders.TabIndex = 0;
            this.treeViewSourceFolders.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewSourceFolders_AfterCheck);
            // 
            // lSelectedFolders
            // 
            this.lSelectedFolders.AutoSize = true;
            this.lSelectedFolders.Location = new System.Drawing.Point(348, 9);
            this.lSelectedFolders.Name = "lSelectedFolders";
            this.lSelectedFolders.Size = new System.Drawing.Size(134, 13);
            this.lSelectedFolders.TabIndex = 2;
            this.lSelectedFolders.Text = "Archiwizuj wybrane foldery:";
            // 
            // numDays
            // 
            this.numDays.Location = new System.Drawing.Point(613, 403);
            this.numDays.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numDays.Name = "numDays";
            this.numDays.Size = new System.Drawing.Size(44, 20);
            this.numDays.TabIndex = 5;
            // 
            // chkEnableArchive
            // 
            this.chkEnableArchive.AutoSize = true;
            this.chkEnableArchive.Location = new System.Drawing.Point(351, 405);
            this.chkEnableArchive.Name = "chkEnableArchive";
            this.chkEnableArchive.Size = new System.Drawing.Size(243, 17);
            this.chkEnableArchive.TabIndex = 6;
            this.chkEnableArchive.Text = "Włącz archiwizacje wiadomości starszych niż:";
            this.chkEnableArchive.UseVisualStyleBackColor = true;
            // 
            // lDays
            // 
            this.lDays.AutoSize = true;
            this.lDays.Location = new System.Drawing.Point(661, 408);
            this.lDays.Name = "lDays";
            this.lDays.Size = new System.Drawing.Size(24, 13);
            this.lDays.TabIndex = 7;
            this.lDays.Text = "dni.";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(546, 443);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(61, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Ok";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(613, 443);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnArchiveNow
            // 
            this.btnArchiveNow.Location = new System.Drawing.Point(351, 443);
            this.btnArchiveNow.Name = "btnArchiveNow";
            this.btnArchiveNow.Size = new System.Drawing.Size(116, 23);
            this.btnArchiveNow.TabIndex = 10;
            this.btnArchiveNow.Text = "Archiwizuj teraz";
            this.btnArchiveNow.UseVisualStyleBackColor = true;
            this.btnArchiveNow.Click += new System.EventHandler(this.btnArchiveNow_Click);
            // 
            // cbAvailableStores
            // 
            this.cbAvailableStores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAvailableStores.FormattingEnabled = true;
            this.cbAvailableStores.Location = new System.Drawing.Point(351, 372);
            this.cbAvailableStores.Name = "cbAvailableStores";
            this.cbAvailableStores.Size = new System.Drawing.Size(275, 21);
            this.cbAvailableStores.TabIndex = 11;
            // 
            // lMoveMessagesTo
            // 
            this.lMoveMessagesTo.AutoSize = true;
            this.lMoveMessagesTo.Location = new System.Drawing.Point(348, 353);
            this.lMoveMessagesTo.Name = "lMoveMessagesTo";
            this.lMoveMessagesTo.Size = new System.Drawing.Size(123, 13);
            this.lMoveMessagesTo.TabIndex = 12;
            this.lMoveMessagesTo.Text = "Przenieś wiadomości do:";
            // 
            // tbCurrentSetup
            // 
            this.tbCurrentSetup.Location = new System.Drawing.Point(11, 29);
            this.tbCurrentSetup.Margin = new System.Windows.Forms.Padding(2);
            this.tbCurrentSetup.Multiline = true;
            this.tbCurrentSetup.Name = "tbCurrentSetup";
            this.tbCurrentSetup.ReadOnly = true;
            this.tbCurrentSetup.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbCurrentSetup.Size = new System.Drawing.Size(323, 394);
            this.tbCurrentSetup.TabIndex = 15;
            this.tbCurrentSetup.WordWrap = false;
            // 
            // lCurrentConfiguration
            // 
            this.lCurrentConfiguration.AutoSize = true;
            this.lCurrentConfiguration.Location = new System.Drawing.Point(12, 9);
            this.lCurrentConfiguration.Name = "lCurrentConfiguration";
            this.lCurrentConfiguration.Size = new System.Drawing.Size(106, 13);
            this.lCurrentConfiguration.TabIndex = 16;
            this.lCurrentConfiguration.Text = "Bieżąca konfiguracja";
            // 
            // bApply
            // 
            this.bApply.Location = new System.Drawing.Point(479, 443);
            this.bApply.Name = "bApply";
            this.bApply.Size = new System.Drawing.Size(61, 23);
            this.bApply.TabIndex = 18;
            this.bApply.Text = "Zastosuj";
            this.bApply.UseVisualStyleBackColor = true;
            this.bApply.Click += new System.EventHandler(this.bApply_Click);
            // 
            // bAddStore
            // 
            this.bAddStore.Location = new System.Drawing.Point(632, 370);
            this.bAddStore.Name = "bAddStore";
            this.bAddStore.Size = new System.Drawing.Size(53, 23);
            this.bAddStore.TabIndex = 19;
            this.bAddStore.Text = "+";
            this.bAddStore.UseVisualStyleBackColor = true;
            this.bAddStore.Click += new System.EventHandler(this.bAddStore_Click);
            // 
            // bClear
            // 
            this.bClear.Location = new System.Drawing.Point(11, 443);
            this.bClear.Name = "bClear";
            this.bClear.Size = new System.Drawing.Size(123, 23);
            this.bClear.TabIndex = 20;
            this.bClear.Text = "Wyczyść konfiguracje";
            this.bClear.UseVisualStyleBackColor = true;
            this.bClear.Click += new System.EventHandler(this.bClear_Click);
            // 
            // frmArchive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 476);
            this.Controls.Add(this.bClear);
            this.Controls.Add(this.bAddStore);
            this.Controls.Add(this.bApply);
            this.Controls.Add(this.lCurrentConfiguration);
            this.Controls.Add(this.tbCurrentSetup);
            this.Controls.Add(this.lMoveMessagesTo);
            this.Controls.Add(this.cbAvailableStores);
            this.Controls.Add(this.btnArchiveNow);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lDays);
            this.Controls.Add(this.chkEnableArchive);
            this.Controls.Add(this.numDays);
            this.Controls.Add(this.lSelectedFolders);
            this.Controls.Add(this.treeViewSourceFolders);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArchive";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Archiwizacja";
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TreeView treeViewSourceFolders;
        private System.Windows.Forms.Label lSelectedFolders;
        private System.Windows.Forms.NumericUpDown numDays;
        private System.Windows.Forms.CheckBox chkEnableArchive;
        private System.Windows.Forms.Label lDays;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnArchiveNow;
        private System.Windows.Forms.ComboBox cbAvailableStores;
        private System.Windows.Forms.Label lMoveMessagesTo;
        private System.Windows.Forms.TextBox tbCurrentSetup;
        private System.Windows.Forms.Label lCurrentConfiguration;
        private System.Windows.Forms.Button bApply;
        private System.Windows.Forms.Button bAddStore;
        private System.Windows.Forms.SaveFileDialog sfdArchive;
        private System.Windows.Forms.Button bClear;
    }
}
