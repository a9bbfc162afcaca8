namespace AlteTia.Forms
{
    partial class ReminderForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReminderForm));
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.tbSummary = new System.Windows.Forms.TextBox();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.bOk = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.lDateFrom = new System.Windows.Forms.Label();
            this.lSummary = new System.Windows.Forms.Label();
            this.lDescription = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // dtFrom
            // 
            this.dtFrom.CustomFormat = "";
            this.dtFrom.Location = new System.Drawing.Point(117, 12);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(200, 20);
            this.dtFrom.TabIndex = 0;
            // 
            // tbSummary
            // 
            this.tbSummary.Location = new System.Drawing.Point(117, 39);
            this.tbSummary.Name = "tbSummary";
            this.tbSummary.Size = new System.Drawing.Size(200, 20);
            this.tbSummary.TabIndex = 2;
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(117, 65);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(200, 83);
            this.tbDescription.TabIndex = 3;
            // 
            // bOk
            // 
            this.bOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOk.Location = new System.Drawing.Point(117, 167);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 4;
            this.bOk.Text = "Ok";
            this.bOk.UseVisualStyleBackColor = true;
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(242, 167);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 5;
            this.bCancel.Text = "Canel";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // lDateFrom
            // 
            this.lDateFrom.AutoSize = true;
            this.lDateFrom.Location = new System.Drawing.Point(10, 18);
            this.lDateFrom.Name = "lDateFrom";
            this.lDateFrom.Size = new System.Drawing.Size(51, 13);
            this.lDateFrom.TabIndex = 6;
            this.lDateFrom.Text = "date from";
            // 
            // lSummary
            // 
            this.lSummary.AutoSize = true;
            this.lSummary.Location = new System.Drawing.Point(10, 42);
            this.lSummary.Name = "lSummary";
            this.lSummary.Size = new System.Drawing.Size(48, 13);
            this.lSummary.TabIndex = 8;
            this.lSummary.Text = "summary";
            // 
            // lDescription
            // 
            this.lDescription.AutoSize = true;
            this.lDescription.Location = new System.Drawing.Point(10, 68);
            this.lDescription.Name = "lDescription";
            this.lDescription.Size = new System.Drawing.Size(58, 13);
            this.lDescription.TabIndex = 9;
            this.lDescription.Text = "description";
            // 
            // ReminderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 202);
            this.Controls.Add(this.lDescription);
            this.Controls.Add(this.lSummary);
            this.Controls.Add(this.lDateFrom);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.tbSummary);
            this.Controls.Add(this.dtFrom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReminderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ReminderForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Label lDateFrom;
        private System.Windows.Forms.Label lSummary;
        private System.Windows.Forms.Label lDescription;
        public System.Windows.Forms.DateTimePicker dtFrom;
        public System.Windows.Forms.TextBox tbSummary;
        public System.Windows.Forms.TextBox tbDescription;
    }
}
