namespace AlteTia
{
    partial class NotesPane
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotesPane));
            this.tbText = new System.Windows.Forms.TextBox();
            this.panelOptions = new System.Windows.Forms.Panel();
            this.bAddDate = new System.Windows.Forms.Button();
            this.bSave = new System.Windows.Forms.Button();
            this.bRemove = new System.Windows.Forms.Button();
            this.panelOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbText
            // 
            this.tbText.BackColor = System.Drawing.SystemColors.Info;
            this.tbText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbText.Location = new System.Drawing.Point(0, 0);
            this.tbText.Margin = new System.Windows.Forms.Padding(10);
            this.tbText.Multiline = true;
            this.tbText.Name = "tbText";
            this.tbText.Size = new System.Drawing.Size(566, 324);
            this.tbText.TabIndex = 1;
            this.tbText.Text = resources.GetString("tbText.Text");
            // 
            // panelOptions
            // 
            this.panelOptions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOptions.Controls.Add(this.bAddDate);
            this.panelOptions.Controls.Add(this.bSave);
            this.panelOptions.Controls.Add(this.bRemove);
            this.panelOptions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOptions.Location = new System.Drawing.Point(0, 239);
            this.panelOptions.Margin = new System.Windows.Forms.Padding(0);
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.Size = new System.Drawing.Size(566, 85);
            this.panelOptions.TabIndex = 7;
            // 
            // bAddDate
            // 
            this.bAddDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bAddDate.Location = new System.Drawing.Point(3, 28);
            this.bAddDate.Name = "bAddDate";
            this.bAddDate.Size = new System.Drawing.Size(120, 23);
            this.bAddDate.TabIndex = 9;
            this.bAddDate.Text = "Dodaj datę";
            this.bAddDate.UseVisualStyleBackColor = true;
            this.bAddDate.Click += new System.EventHandler(this.bAddDate_Click);
            // 
            // bSave
            // 
            this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bSave.Location = new System.Drawing.Point(3, 1);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(120, 23);
            this.bSave.TabIndex = 8;
            this.bSave.Text = "Zapisz notatkę";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bRemove
            // 
            this.bRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bRemove.Location = new System.Drawing.Point(3, 55);
            this.bRemove.Name = "bRemove";
            this.bRemove.Size = new System.Drawing.Size(120, 23);
            this.bRemove.TabIndex = 7;
            this.bRemove.Text = "Usuń notatkę";
            this.bRemove.UseVisualStyleBackColor = true;
            this.bRemove.Click += new System.EventHandler(this.bRemove_Click);
            // 
            // NotesPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.Controls.Add(this.panelOptions);
            this.Controls.Add(this.tbText);
            this.Name = "NotesPane";
            this.Size = new System.Drawing.Size(566, 324);
            this.panelOptions.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.TextBox tbText;
        private System.Windows.Forms.Panel panelOptions;
        private System.Windows.Forms.Button bAddDate;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bRemove;
    }
}
