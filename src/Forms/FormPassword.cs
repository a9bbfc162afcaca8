/*
 * A password prompt where the user types a password or picks a saved name, whose decrypted value
 * then fills the text box. The caller reads Password after OK. Password starts as "" and is set
 * only in the OK handler, so Cancel or closing the window leaves it empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlteTia.Helpers;
using AlteTia.Properties;
using Settings = AlteTia.Modules.Settings;

namespace AlteTia.Forms
{
    /// <summary>
    /// Asks for the password of a protected attachment: typed, or picked from the saved passwords.
    /// </summary>
    public class FormPassword : Form
    {
        private IContainer components;
        private Label lAddPasswordForAttachment;
        private Label lSelectSavedPassword;
        private Label lPasswordList;
        private ComboBox cbSavedPasswords;
        private TextBox txtPassword;
        private Button btnOK;
        private Button btnCancel;

        public string Password { get; private set; }

        public FormPassword()
        {
            InitializeComponent();
            Password = "";
            Text = Resources.Password_Caption;
            lAddPasswordForAttachment.Text = Resources.Password_lAddPasswordForAttachment;
            lSelectSavedPassword.Text = Resources.Password_lSelectSavedPassword;
            lPasswordList.Text = Resources.Password_lPasswordList;
            btnOK.Text = Resources.General_Ok;
            btnCancel.Text = Resources.General_Cancel;
            // Names are added in PassNames order, so a combo index is also the index of the
            // matching entry in PassValues. A null list leaves the combo empty.
            if (Settings.Instance.PassNames != null)
            {
                foreach (var passName in Settings.Instance.PassNames)
                {
                    cbSavedPasswords.Items.Add(passName);
                }
            }
        }

        private void cbSavedPasswords_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cbSavedPasswords.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected, which leaves the text box untouched.
            // The decrypted text can still be edited before OK.
            if (index > -1)
            {
                txtPassword.Text = CryptoHelper.DecryptString(Settings.Instance.PassValues[index]);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnOK's DialogResult is OK, so a dialog shown with ShowDialog closes with OK after
            // this runs. Enter does the same through AcceptButton.
            Password = txtPassword.Text;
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
            lAddPasswordForAttachment = new Label();
            lSelectSavedPassword = new Label();
            lPasswordList = new Label();
            cbSavedPasswords = new ComboBox();
            txtPassword = new TextBox();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            // 
            // lAddPasswordForAttachment
            // 
            lAddPasswordForAttachment.AutoSize = true;
            lAddPasswordForAttachment.Location = new Point(12, 11);
            lAddPasswordForAttachment.Name = "lAddPasswordForAttachment";
            lAddPasswordForAttachment.TabIndex = 10;
            // 
            // lSelectSavedPassword
            // 
            lSelectSavedPassword.AutoSize = true;
            lSelectSavedPassword.Location = new Point(12, 38);
            lSelectSavedPassword.Name = "lSelectSavedPassword";
            lSelectSavedPassword.TabIndex = 11;
            // 
            // lPasswordList
            // 
            lPasswordList.AutoSize = true;
            lPasswordList.Location = new Point(12, 62);
            lPasswordList.Name = "lPasswordList";
            lPasswordList.TabIndex = 12;
            // 
            // cbSavedPasswords
            // 
            cbSavedPasswords.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSavedPasswords.Location = new Point(150, 59);
            cbSavedPasswords.Name = "cbSavedPasswords";
            cbSavedPasswords.Size = new Size(209, 21);
            cbSavedPasswords.TabIndex = 1;
            cbSavedPasswords.SelectedIndexChanged += new EventHandler(cbSavedPasswords_SelectedIndexChanged);
            // 
            // txtPassword
            // 
            txtPassword.Location = new Point(150, 88);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new Size(209, 20);
            txtPassword.TabIndex = 2;
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(150, 118);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(85, 23);
            btnOK.TabIndex = 3;
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(274, 118);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(85, 23);
            btnCancel.TabIndex = 4;
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormPassword
            // 
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(375, 153);
            Controls.Add(lAddPasswordForAttachment);
            Controls.Add(lSelectSavedPassword);
            Controls.Add(lPasswordList);
            Controls.Add(cbSavedPasswords);
            Controls.Add(txtPassword);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormPassword";
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
