/*
 * Edits the program-open path and the mail settings in a modal dialog. Load copies the current
 * Global values into the text boxes. Ok writes the box contents back to Global, stores each one in
 * the registry key named in the resources, with the password passed through Global.Encrypt, and
 * then closes. Cancel closes without writing anything. ShowSettings creates, shows and disposes
 * one instance per call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CopyScreen
{
    public class frmSettings : Form
    {
        // Registry for storing the settings, read back by frmMain_Load
        string mRegisterSted = Properties.Resources.RegisterSted;

        private Button btnOk;
        private Button btnCancel;
        private Label lblOpenPath;
        private Label lblUsername;
        private Label lblUserMail;
        private Label lblPassword;
        private Label lblSmtpServer;
        private TextBox txtOpenPath;
        private TextBox txtUsername;
        private TextBox txtUserMail;
        private TextBox txtPassword;
        private TextBox txtSmtpServer;

        public frmSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the settings modally over the owner. Only Ok changes Global and the registry.
        /// </summary>
        public static void ShowSettings(IWin32Window owner)
        {
            // ShowDialog blocks until the form closes and the using block then disposes it, so
            // each call gets a new form that Load fills again from Global.
            using (var FrmSettings = new frmSettings())
                FrmSettings.ShowDialog(owner);
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            Icon = Properties.Resources.Configure;
            txtOpenPath.Text = Global.g_OpenPath;
            txtUsername.Text = Global.g_MailUsername;
            txtUserMail.Text = Global.g_MailUserMail;
            txtPassword.Text = Global.g_MailPassword;
            txtSmtpServer.Text = Global.g_MailSmtpServer;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Global is set first because the registry writes below read their values from these
            // fields, so both end up holding the same strings.
            Global.g_OpenPath = txtOpenPath.Text;
            Global.g_MailUsername = txtUsername.Text;
            Global.g_MailUserMail = txtUserMail.Text;
            Global.g_MailPassword = txtPassword.Text;
            Global.g_MailSmtpServer = txtSmtpServer.Text;

            // Registry.SetValue creates the key if it does not exist yet, so the first Ok on a
            // machine with no stored settings also works.
            Microsoft.Win32.Registry.SetValue(mRegisterSted, "OpenPath", Global.g_OpenPath);
            Microsoft.Win32.Registry.SetValue(mRegisterSted, "MailUsername", Global.g_MailUsername);
            Microsoft.Win32.Registry.SetValue(mRegisterSted, "MailUserMail", Global.g_MailUserMail);
            Microsoft.Win32.Registry.SetValue(mRegisterSted, "MailSmtpServer", Global.g_MailSmtpServer);
            // The password is stored encrypted. Encrypt throws on an empty string, so an empty
            // password is stored as it is.
            if (string.IsNullOrEmpty(Global.g_MailPassword))
                Microsoft.Win32.Registry.SetValue(mRegisterSted, "MailPassword", "");
            else
                Microsoft.Win32.Registry.SetValue(mRegisterSted, "MailPassword", Global.Encrypt(Global.g_MailPassword));
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            btnOk = new Button();
            btnCancel = new Button();
            lblOpenPath = new Label();
            lblUsername = new Label();
            lblUserMail = new Label();
            lblPassword = new Label();
            lblSmtpServer = new Label();
            txtOpenPath = new TextBox();
            txtUsername = new TextBox();
            txtUserMail = new TextBox();
            txtPassword = new TextBox();
            txtSmtpServer = new TextBox();
            SuspendLayout();
            lblOpenPath.AutoSize = true;
            lblOpenPath.Location = new Point(12, 15);
            lblOpenPath.Name = "lblOpenPath";
            lblOpenPath.Text = "Program for Open...";
            txtOpenPath.Location = new Point(130, 12);
            txtOpenPath.Name = "txtOpenPath";
            txtOpenPath.Size = new Size(250, 20);
            txtOpenPath.TabIndex = 0;
            lblUsername.AutoSize = true;
            lblUsername.Location = new Point(12, 41);
            lblUsername.Name = "lblUsername";
            lblUsername.Text = "User name";
            txtUsername.Location = new Point(130, 38);
            txtUsername.Name = "txtUsername";
            txtUsername.Size = new Size(250, 20);
            txtUsername.TabIndex = 1;
            lblUserMail.AutoSize = true;
            lblUserMail.Location = new Point(12, 67);
            lblUserMail.Name = "lblUserMail";
            lblUserMail.Text = "Sender address";
            txtUserMail.Location = new Point(130, 64);
            txtUserMail.Name = "txtUserMail";
            txtUserMail.Size = new Size(250, 20);
            txtUserMail.TabIndex = 2;
            lblPassword.AutoSize = true;
            lblPassword.Location = new Point(12, 93);
            lblPassword.Name = "lblPassword";
            lblPassword.Text = "Password";
            txtPassword.Location = new Point(130, 90);
            txtPassword.Name = "txtPassword";
            txtPassword.Size = new Size(250, 20);
            txtPassword.TabIndex = 3;
            txtPassword.UseSystemPasswordChar = true;
            lblSmtpServer.AutoSize = true;
            lblSmtpServer.Location = new Point(12, 119);
            lblSmtpServer.Name = "lblSmtpServer";
            lblSmtpServer.Text = "SMTP server";
            txtSmtpServer.Location = new Point(130, 116);
            txtSmtpServer.Name = "txtSmtpServer";
            txtSmtpServer.Size = new Size(250, 20);
            txtSmtpServer.TabIndex = 4;
            btnOk.FlatStyle = FlatStyle.System;
            btnOk.Location = new Point(224, 150);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 5;
            btnOk.Text = "Ok";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += btnOk_Click;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.FlatStyle = FlatStyle.System;
            btnCancel.Location = new Point(305, 150);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(392, 185);
            Controls.Add(lblOpenPath);
            Controls.Add(txtOpenPath);
            Controls.Add(lblUsername);
            Controls.Add(txtUsername);
            Controls.Add(lblUserMail);
            Controls.Add(txtUserMail);
            Controls.Add(lblPassword);
            Controls.Add(txtPassword);
            Controls.Add(lblSmtpServer);
            Controls.Add(txtSmtpServer);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSettings";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Settings";
            Load += frmSettings_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
