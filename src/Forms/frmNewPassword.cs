/*
 * Collects a password name and the same password typed twice, then validates them when OK is
 * pressed. On success it appends the name and the encrypted password to two parallel collections
 * in Settings.Instance, saves the settings, and closes with DialogResult.OK. On failure it shows
 * the reason in a red label and the dialog stays open. The caller can then read PasswordName and
 * HashedPassword.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlteTia.Helpers;
using AlteTia.Modules;
using AlteTia.Properties;
using Settings = AlteTia.Modules.Settings;


namespace AlteTia.Forms
{
    public class frmNewPassword : Form
    {
        private IContainer components;
        private Label lSaveNewPassword;
        private Label lblWarning;
        private Label lblRepeat;
        private Label lblPassword;
        private TextBox txtRepeatPassword;
        private TextBox txtPassword;
        private Button btnCancel;
        private Button btnOK;
        private Label lName;
        private TextBox txtPasswordName;

        public string PasswordName { get; private set; }

        private string PasswordValue { get; set; }

        /// <summary>
        /// Recomputed from the stored plain value on every read instead of being cached.
        /// </summary>
        public string HashedPassword
        {
            get
            {
                return CryptoHelper.EncryptString(PasswordValue);
            }
        }

        public frmNewPassword()
        {
            InitializeComponent();
            PasswordValue = "";
            PasswordName = "";
            Text = Resources.NewPassword_Caption;
            lSaveNewPassword.Text = Resources.NewPassword_lSaveNewPassword;
            lName.Text = Resources.NewPassword_lName;
            lblPassword.Text = Resources.NewPassword_lblPassword;
            lblRepeat.Text = Resources.NewPassword_lblRepeat;
            btnOK.Text = Resources.General_Ok;
            btnCancel.Text = Resources.General_Cancel;
        }

        /// <summary>
        /// The name and the encrypted value are appended in the same step, so they share an index
        /// in the two collections. Each collection is created on first use.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (IsPasswordOK())
            {
                PasswordName = txtPasswordName.Text;
                PasswordValue = txtPassword.Text;
                if (Settings.Instance.PassNames == null)
                    Settings.Instance.PassNames = new StringCollection();
                Settings.Instance.PassNames.Add(PasswordName);
                if (Settings.Instance.PassValues == null)
                    Settings.Instance.PassValues = new StringCollection();
                Settings.Instance.PassValues.Add(HashedPassword);
                Settings.Instance.Save();
                DialogResult = DialogResult.OK;
            }
            else
            {
                lblWarning.Visible = true;
                // Setting None keeps the modal dialog open so the user can correct the input shown
                // in the warning.
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Checks run in order and the first failure sets the warning text. The duplicate check
        /// uses an exact string match against saved names. The mismatch check comes before the
        /// empty check, so two blank password boxes are reported as an empty password.
        /// </summary>
        private bool IsPasswordOK()
        {
            if (string.IsNullOrEmpty(txtPasswordName.Text))
            {
                lblWarning.Text = Resources.PasswordNameCannotBeEmpty;
                return false;
            }
            else if (Settings.Instance.PassNames != null && Settings.Instance.PassNames.Contains(txtPasswordName.Text))
            {
                lblWarning.Text = Resources.PasswordNameAlreadyExists;
                return false;
            }
            else if (txtPassword.Text != txtRepeatPassword.Text)
            {
                lblWarning.Text = Resources.PasswordDoesNotMatch;
                return false;
            }
            else if (string.IsNullOrEmpty(txtPassword.Text))
            {
                lblWarning.Text = Resources.PasswordCannotBeEmpty;
                return false;
            }
            return true;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNewPassword));
            lSaveNewPassword = new Label();
            lblWarning = new Label();
            lblRepeat = new Label();
            lblPassword = new Label();
            txtRepeatPassword = new TextBox();
            txtPassword = new TextBox();
            btnCancel = new Button();
            btnOK = new Button();
            lName = new Label();
            txtPasswordName = new TextBox();
            SuspendLayout();
            // 
            // lSaveNewPassword
            // 
            lSaveNewPassword.AutoSize = true;
            lSaveNewPassword.ImeMode = ImeMode.NoControl;
            lSaveNewPassword.Location = new Point(105, 11);
            lSaveNewPassword.Name = "lSaveNewPassword";
            lSaveNewPassword.Size = new Size(97, 13);
            lSaveNewPassword.TabIndex = 15;
            lSaveNewPassword.Text = "Zapisz nowe hasło";
            // 
            // lblWarning
            // 
            lblWarning.AutoSize = true;
            lblWarning.ForeColor = Color.Red;
            lblWarning.ImeMode = ImeMode.NoControl;
            lblWarning.Location = new Point(105, 143);
            lblWarning.Name = "lblWarning";
            lblWarning.Size = new Size(57, 13);
            lblWarning.TabIndex = 14;
            lblWarning.Text = "lblWarning";
            lblWarning.Visible = false;
            // 
            // lblRepeat
            // 
            lblRepeat.AutoSize = true;
            lblRepeat.ImeMode = ImeMode.NoControl;
            lblRepeat.Location = new Point(3, 94);
            lblRepeat.Name = "lblRepeat";
            lblRepeat.RightToLeft = RightToLeft.No;
            lblRepeat.Size = new Size(78, 13);
            lblRepeat.TabIndex = 13;
            lblRepeat.Text = "Powtórz hasło:";
            // 
            // lblPassword
            // 
            lblPassword.AutoSize = true;
            lblPassword.ImeMode = ImeMode.NoControl;
            lblPassword.Location = new Point(3, 68);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new Size(39, 13);
            lblPassword.TabIndex = 12;
            lblPassword.Text = "Hasło:";
            // 
            // txtRepeatPassword
            // 
            txtRepeatPassword.Location = new Point(108, 91);
            txtRepeatPassword.Name = "txtRepeatPassword";
            txtRepeatPassword.PasswordChar = '*';
            txtRepeatPassword.Size = new Size(209, 20);
            txtRepeatPassword.TabIndex = 3;
            // 
            // txtPassword
            // 
            txtPassword.Location = new Point(108, 65);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new Size(209, 20);
            txtPassword.TabIndex = 2;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.ImeMode = ImeMode.NoControl;
            btnCancel.Location = new Point(232, 117);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(85, 23);
            btnCancel.TabIndex = 12;
            btnCancel.Text = "Pomiń";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            btnOK.ImeMode = ImeMode.NoControl;
            btnOK.Location = new Point(108, 117);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(85, 23);
            btnOK.TabIndex = 11;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // lName
            // 
            lName.AutoSize = true;
            lName.ImeMode = ImeMode.NoControl;
            lName.Location = new Point(3, 42);
            lName.Name = "lName";
            lName.Size = new Size(43, 13);
            lName.TabIndex = 17;
            lName.Text = "Nazwa:";
            // 
            // txtPasswordName
            // 
            txtPasswordName.Location = new Point(108, 39);
            txtPasswordName.Name = "txtPasswordName";
            txtPasswordName.Size = new Size(209, 20);
            txtPasswordName.TabIndex = 1;
            // 
            // frmNewPassword
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(341, 165);
            Controls.Add(lName);
            Controls.Add(txtPasswordName);
            Controls.Add(lSaveNewPassword);
            Controls.Add(lblWarning);
            Controls.Add(lblRepeat);
            Controls.Add(lblPassword);
            Controls.Add(txtRepeatPassword);
            Controls.Add(txtPassword);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmNewPassword";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Dodaj hasło";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
