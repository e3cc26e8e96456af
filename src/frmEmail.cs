/*
 * A dialog that collects an email recipient, subject and body text, and keeps a list of earlier
 * recipients in MailAddress.txt under Global.g_FilePlace. On load it fills the sorted combo box
 * from that file, creating the folder and an empty file if they are absent, and prefills the last
 * address sent. Results go back to the caller only through Global fields. Ok writes the trimmed
 * address, subject and text and adds the address to the saved list, while every other way of
 * closing leaves g_MailRetval empty.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using CopyScreen.Properties;
using System.Drawing;
using System.Text;
using System.ComponentModel;

namespace CopyScreen
{
    public class frmEmail : Form
    {
        private bool mBryt;
        private IContainer components = null;
        private Button btnOk;
        private Button btnCancel;
        private TextBox txtText;
        private ComboBox cbo1;
        private Label lblAddress;
        private Label lblText;
        private Label lblSubject;
        private TextBox txtSubject;
        private Button btnEdit;
        private Button btnDelete;
        private ToolTip toolTip1;

        public frmEmail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Edit and Delete are enabled only when the list has entries.
        /// </summary>
        private void CheckButtons()
        {
            if (cbo1.Items.Count > 0)
            {
                btnDelete.Enabled = true;
                btnEdit.Enabled = true;
            }
            else
            {
                btnDelete.Enabled = false;
                btnEdit.Enabled = false;
            }
        }

        private void MakeDir(string DirPath)
        {
            if (!Directory.Exists(DirPath))
                Directory.CreateDirectory(DirPath);
        }

        private bool DirExist(string DirPath)
        {
            var dirInfo = new DirectoryInfo(DirPath);
            return dirInfo.Exists;
        }

        private bool FileExist(string FilePath)
        {
            var fileInfo = new FileInfo(FilePath);
            return fileInfo.Exists;
        }

        private void LoadList()
        {
            if (!DirExist(Global.g_FilePlace))
                MakeDir(Global.g_FilePlace);
            var addressFile = Global.g_FilePlace + "MailAddress.txt";
            if (!FileExist(addressFile))
            {
                // Creates an empty file so that later saves and the Edit button find it; the
                // writer is closed at once to release the file.
                new StreamWriter(File.Create(addressFile)).Close();
            }
            else
            {
                foreach (string readLine in File.ReadLines(addressFile, Encoding.UTF8))
                {
                    // Blank lines are skipped, so an empty address saved earlier never reappears
                    // in the list.
                    if (!string.IsNullOrEmpty(readLine))
                        cbo1.Items.Add(readLine);
                }
            }
        }

        private void SaveList()
        {
            if (!DirExist(Global.g_FilePlace))
                MakeDir(Global.g_FilePlace);
            // File.Create truncates, so the whole file is rewritten from the combo items, which
            // are in sorted order because cbo1.Sorted is set.
            using (var streamWriter = new StreamWriter(File.Create(Global.g_FilePlace + "MailAddress.txt")))
            {
                foreach (string str in cbo1.Items)
                    streamWriter.WriteLine(str);
            }
        }

        private void AddToList(string Address)
        {
            var isNew = true;
            foreach (var item in cbo1.Items)
            {
                if ((string) item == Address)
                {
                    isNew = false;
                    break;
                }
            }
            if (!isNew)
                return;
            cbo1.Items.Add(Address);
            // The file is rewritten only when an address is new.
            SaveList();
        }

        private void frmEmail_Load(object sender, EventArgs e)
        {
            Icon = Resources.Mail16;
            btnDelete.Image = Resources.EditDelete16;
            btnEdit.Image = Resources.Edit16.ToBitmap();
            LoadList();
            // This is set after LoadList, so the last address shows even when it is not in the
            // list.
            cbo1.Text = Global.g_MailLastSent;
            txtSubject.Text = "CopyScreenPicture";
            CheckButtons();
        }

        private void frmEmail_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mBryt)
                return;
            // Cancel, Edit and the title-bar close all end here with an empty result.
            Global.g_MailRetval = "";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Global.g_MailRetval = cbo1.Text.Trim();
            Global.g_MailSubject = txtSubject.Text;
            Global.g_MailText = txtText.Text;
            // This must be set before Close(), because Close raises FormClosing, which would
            // otherwise clear the address just stored.
            mBryt = true;
            AddToList(cbo1.Text.Trim());
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Global.g_MailRetval = "";
            Close();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Opens the file with the shell's default handler, then closes the dialog so the
            // edited list is reread the next time the dialog opens.
            Process.Start(Global.g_FilePlace + "MailAddress.txt");
            Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to delete the selected address?, ", "Delete address", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            cbo1.Items.Remove(cbo1.SelectedItem);
            SaveList();
            // After saving, the items are cleared and reloaded, so the combo box matches the file
            // again.
            cbo1.Items.Clear();
            LoadList();
            cbo1.SelectedIndex = -1;
            CheckButtons();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            btnOk = new Button();
            btnCancel = new Button();
            txtText = new TextBox();
            cbo1 = new ComboBox();
            lblAddress = new Label();
            lblText = new Label();
            lblSubject = new Label();
            txtSubject = new TextBox();
            btnEdit = new Button();
            btnDelete = new Button();
            toolTip1 = new ToolTip(components);
            SuspendLayout();
            btnOk.FlatStyle = FlatStyle.System;
            btnOk.Location = new Point(390, 160);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 5;
            btnOk.Text = "Ok";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += btnOk_Click;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.FlatStyle = FlatStyle.System;
            btnCancel.Location = new Point(390, 189);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            txtText.Location = new Point(12, 137);
            txtText.Multiline = true;
            txtText.Name = "txtText";
            txtText.ScrollBars = ScrollBars.Vertical;
            txtText.Size = new Size(361, 75);
            txtText.TabIndex = 2;
            cbo1.FormattingEnabled = true;
            cbo1.Location = new Point(12, 32);
            cbo1.Name = "cbo1";
            cbo1.Size = new Size(361, 21);
            cbo1.Sorted = true;
            cbo1.TabIndex = 0;
            lblAddress.AutoSize = true;
            lblAddress.Location = new Point(12, 16);
            lblAddress.Name = "lblAddress";
            lblAddress.Size = new Size(45, 13);
            lblAddress.TabIndex = 5;
            lblAddress.Text = "Address";
            lblText.AutoSize = true;
            lblText.Location = new Point(12, 121);
            lblText.Name = "lblText";
            lblText.Size = new Size(28, 13);
            lblText.TabIndex = 6;
            lblText.Text = "Text";
            lblSubject.AutoSize = true;
            lblSubject.Location = new Point(12, 77);
            lblSubject.Name = "lblSubject";
            lblSubject.Size = new Size(43, 13);
            lblSubject.TabIndex = 7;
            lblSubject.Text = "Subject";
            txtSubject.Location = new Point(12, 93);
            txtSubject.Multiline = true;
            txtSubject.Name = "txtSubject";
            txtSubject.Size = new Size(361, 21);
            txtSubject.TabIndex = 1;
            btnEdit.Enabled = false;
            btnEdit.Location = new Point(404, 31);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(25, 23);
            btnEdit.TabIndex = 4;
            btnEdit.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(btnEdit, "Edit the list in Notepad");
            btnEdit.UseVisualStyleBackColor = true;
            btnEdit.Click += btnEdit_Click;
            btnDelete.Enabled = false;
            btnDelete.Location = new Point(379, 31);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(25, 23);
            btnDelete.TabIndex = 3;
            toolTip1.SetToolTip(btnDelete, "Delete the selected address.");
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += btnDelete_Click;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(477, 235);
            Controls.Add(btnDelete);
            Controls.Add(btnEdit);
            Controls.Add(txtSubject);
            Controls.Add(lblSubject);
            Controls.Add(lblText);
            Controls.Add(lblAddress);
            Controls.Add(cbo1);
            Controls.Add(txtText);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEmail";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Send email";
            FormClosing += frmEmail_FormClosing;
            Load += frmEmail_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
