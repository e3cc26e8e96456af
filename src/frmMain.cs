/*
 * Runs the main window of a tray screen-capture tool. The form hides itself once shown and lives
 * behind a notification-area icon. The icon's context menu and the form's toolbar both lead to
 * three capture paths, CopyScreen, CopyWindow and CopySelected, and each refills the shared static
 * m_Bitmap and the scaled preview in picPrev. The Save, Open, Mail and Print buttons then work on
 * m_Bitmap, and each returns early while it is null. Window position, mail account and viewer path
 * come from the registry into Global fields at load, and the position and last recipient are
 * written back later. A user close only hides the window, while the Exit menu ends the process.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace CopyScreen
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Registry key name passed as the keyName of Registry.GetValue and SetValue, which need a
        /// full path that begins with a root hive name.
        /// </summary>
        string mRegisterSted = Properties.Resources.RegisterSted;

        public frmMain()
        {
            // Creates the controls and wires every event handler, so frmMain_Load can rely on all
            // menu items and buttons existing.
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Images are assigned at load time. Items from the resources that are icons are turned
            // into bitmaps with ToBitmap, because ToolStrip items take an Image.
            Icon = Properties.Resources.Main;

            ToolBtnScreen.Image = Properties.Resources.Display32;
            ToolBtnWindow.Image = Properties.Resources.CopyWindow;
            ToolBtnRectangle.Image = Properties.Resources.SelectRectangle;
            ToolBtnFreehand.Image = Properties.Resources.SelectFreehand;
            ToolBtnRect.Image = Properties.Resources.SelectRect32.ToBitmap();
            ToolBtnSettings.Image = Properties.Resources.Configure1;
            ToolBtnEdit.Image = Properties.Resources.Edit32;

            mnuSaveScreenShot.Image = Properties.Resources.Main16.ToBitmap();
            mnuSaveWindow.Image = Properties.Resources.Window16.ToBitmap();
            mnuSettings.Image = Properties.Resources.Configure.ToBitmap();
            mnuAboutSendEmail.Image = Properties.Resources.Mail16.ToBitmap();
            mnuAboutVisit.Image = Properties.Resources.Logo16.ToBitmap();
            mnuExit.Image = Properties.Resources.Cancel.ToBitmap();
            mnuSaveSelected.Image = Properties.Resources.SelectRect16.ToBitmap();
            mnuCopySelectedRect.Image = Properties.Resources.SelectRect161;
            mnuCopySelectedFreehand.Image = Properties.Resources.SelectFree16b;

            // Registry.GetValue returns null for a missing key or value, and Convert.ToString
            // turns that null into an empty string. Later checks such as g_OpenPath !=
            // string.Empty therefore treat an unset value as empty.
            Global.g_MailLastSent = Convert.ToString(Microsoft.Win32.Registry.GetValue(mRegisterSted, "LastSentEmail", null));
            Global.g_OpenPath = Convert.ToString(Microsoft.Win32.Registry.GetValue(mRegisterSted, "OpenPath", null));
            Global.g_MailUsername = Convert.ToString(Microsoft.Win32.Registry.GetValue(mRegisterSted, "MailUsername", null));
            Global.g_MailUserMail = Convert.ToString(Microsoft.Win32.Registry.GetValue(mRegisterSted, "MailUserMail", null));
            Global.g_MailSmtpServer = Convert.ToString(Microsoft.Win32.Registry.GetValue(mRegisterSted, "MailSmtpServer", null));
            Global.g_MailPassword = Convert.ToString(Microsoft.Win32.Registry.GetValue(mRegisterSted, "MailPassword", null));
            // The stored password is passed through Global.Decrypt only when something was stored,
            // so an empty value stays empty.
            if(!string.IsNullOrEmpty(Global.g_MailPassword))
                Global.g_MailPassword = Global.Decrypt(Global.g_MailPassword);

            // Mailing needs a sender address for SendMail's From field, so the button stays
            // disabled (its designer default) until one is configured.
            if(!string.IsNullOrEmpty(Global.g_MailUserMail))
                btnMail.Enabled = true;

            mnuAboutVersion.Text = "Version " + Application.ProductVersion;
            mnuAboutMadeBy.Text = "Made by " + Application.CompanyName;

            // A saved position defaults to 150,150 when absent. Convert.ToInt16 throws on stored
            // values outside -32768..32767.
            short left = Convert.ToInt16(Microsoft.Win32.Registry.GetValue(mRegisterSted, "Left", Convert.ToInt16(150)));
            short top = Convert.ToInt16(Microsoft.Win32.Registry.GetValue(mRegisterSted, "Top", Convert.ToInt16(150)));

            // Negative coordinates are raised to 0, for example a stored Left of -8 becomes 0, so
            // the window opens with its top-left corner on screen.
            if(left < 0)
                left = 0;

            if(top < 0)
                top = 0;

            Left = left;
            Top = top;

            // Opened read-only. The checkmark only mirrors whether a value named after the product
            // exists under the current user's Run key, whatever path it holds.
            var startwhenwindowsstart = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", false);
            if(startwhenwindowsstart.GetValue(Application.ProductName, null) == null)
                mnuStartWhenWindowsStart.Checked = false;
            else
                mnuStartWhenWindowsStart.Checked = true;
            startwhenwindowsstart.Close();
        }


        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load has placed the window. Hiding here leaves only the tray icon
            // after startup, and the capture and open paths make the form visible again.
            Visible = false;
        }


        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            int left = Left;
            int top = Top;

            if(left < 0)
                left = 0;

            if(top < 0)
                top = 0;

            // The position is stored only in the Normal state, so the coordinates of a minimized
            // window are never saved.
            if(WindowState == FormWindowState.Normal)
            {
                Microsoft.Win32.Registry.SetValue(mRegisterSted, "Left", Convert.ToInt16(left));
                Microsoft.Win32.Registry.SetValue(mRegisterSted, "Top", Convert.ToInt16(top));
            }

            Hide();
            WindowState = FormWindowState.Minimized;

            // Only a close by the user is cancelled, which keeps the process and tray icon alive.
            // Other reasons, such as the Application.Exit call in mnuExit_Click, let the form
            // close after it has been hidden.
            if(e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
        }


        private void mnuSettings_Click(object sender, EventArgs e)
        {
            frmSettings.ShowSettings(this);
            // The settings dialog may change Global.g_MailUserMail, so the Mail button's state is
            // re-evaluated after it closes.
            btnMail.Enabled = !string.IsNullOrEmpty(Global.g_MailUserMail);
        }


        private void mnuOpen_Click(object sender, EventArgs e)
        {
            if(picPrev.Image == null)
                CopyScreen();

            WindowState = FormWindowState.Normal;
            Visible = true;
            // The preview is redrawn from m_Bitmap, the full picture, through ResizeImage. When
            // there is no preview yet, a full-screen capture is taken first.
            picPrev.Image = ResizeImage(m_Bitmap, picPrev.Width, picPrev.Height);
        }


        private void mnuAboutSendEmail_Click(object sender, EventArgs e)
        {
            // Builds a mailto URI with a fixed recipient and subject and hands it to the shell,
            // which opens the user's default mail program.
            var ps = new ProcessStartInfo(string.Format("mailto:{0}?subject={1}", "post@copytool-maker.example", "Message from CopyScreen user"));
            Process.Start(ps);
        }


        private void mnuAboutVisit_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.copytool-maker.example");
        }


        private void mnuStartWhenWindowsStart_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled Checked before Click fires, so the branch acts on
            // the new state. The key is opened writable so a value can be added or removed.
            var rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
            if(mnuStartWhenWindowsStart.Checked)
                rk.SetValue(Application.ProductName, Application.ExecutablePath);
            else
                rk.DeleteValue(Application.ProductName, false);
            rk.Close();
        }


        private void mnuExit_Click(object sender, EventArgs e)
        {
            // The shared bitmap is released, and the tray icon is hidden before exiting so it is
            // removed from the notification area.
            if(m_Bitmap != null)
                m_Bitmap.Dispose();
            TaskIcon.Visible = false;
            Application.Exit();
        }


        private void mnuSaveScreenShot_Click(object sender, EventArgs e)
        {
            CopyScreen();
        }


        private void mnuSaveWindow_Click(object sender, EventArgs e)
        {
            CopyWindow();
        }


        private void mnuCopySelectedRect_Click(object sender, EventArgs e)
        {
            CopySelected(Global.SelectSelection.Rectangle);
        }

        private void mnuCopySelectedFreehand_Click(object sender, EventArgs e)
        {
            CopySelected(Global.SelectSelection.FreeHand);
        }

        private void mnuCopySelected16x16_Click(object sender, EventArgs e)
        {
            CopySelected(Global.SelectSelection.Fixed16);
        }


        private void mnuCopySelected32x32_Click(object sender, EventArgs e)
        {
            CopySelected(Global.SelectSelection.Fixed32);
        }


        private void mnuCopySelected48x48_Click(object sender, EventArgs e)
        {
            CopySelected(Global.SelectSelection.Fixed48);
        }

        private void mnuCopySelected64x64_Click(object sender, EventArgs e)
        {
            CopySelected(Global.SelectSelection.Fixed64);
        }

        private void mnuCopySelected128x128_Click(object sender, EventArgs e)
        {
            CopySelected(Global.SelectSelection.Fixed128);
        }

        private void ToolBtnScreen_Click(object sender, EventArgs e)
        {
            // The form is minimized and hidden, and the 500 ms pause gives it time to leave the
            // screen before CopyFromScreen runs, so it does not appear in the shot.
            WindowVisible(false);
            System.Threading.Thread.Sleep(500);
            CopyScreen();
            WindowVisible(true);
        }


        private void ToolBtnWindow_Click(object sender, EventArgs e)
        {
            // CopyWindow waits two seconds for the user to activate the target window, then sends
            // Alt+PrintScreen and reads the result from the clipboard.
            WindowVisible(false);
            CopyWindow();
            WindowVisible(true);
        }


        private void ToolBtnRectangle_Click(object sender, EventArgs e)
        {
            CopySelected(Global.SelectSelection.Rectangle);
        }


        private void ToolBtnFreehand_Click(object sender, EventArgs e)
        {
            CopySelected(Global.SelectSelection.FreeHand);
        }


        private void ToolBtnEdit_Click(object sender, EventArgs e)
        {
            // After the edit dialog closes, the preview and the clipboard are rebuilt from
            // whatever m_Bitmap holds at that point.
            if(m_Bitmap == null) return;
            var frmEdit = new frmEdit();
            frmEdit.ShowDialog(this);
            picPrev.Image = ResizeImage(m_Bitmap, picPrev.Width, picPrev.Height);
            Clipboard.SetImage(m_Bitmap);
        }


        private void ToolBtnSettings_Click(object sender, EventArgs e)
        {
            frmSettings.ShowSettings(this);

            if(!string.IsNullOrEmpty(Global.g_MailUserMail))
                btnMail.Enabled = true;
            else
                btnMail.Enabled = false;
        }


        private void ToolBtnRect16_Click(object sender, EventArgs e)
        {
            CopySelected(Global.SelectSelection.Fixed16);
        }

        private void ToolBtnRect32_Click(object sender, EventArgs e)
        {
            CopySelected(Global.SelectSelection.Fixed32);
        }

        private void ToolBtnRect48_Click(object sender, EventArgs e)
        {
            CopySelected(Global.SelectSelection.Fixed48);
        }

        private void ToolBtnRect64_Click(object sender, EventArgs e)
        {
            CopySelected(Global.SelectSelection.Fixed64);
        }

        private void ToolBtnRect128_Click(object sender, EventArgs e)
        {
            CopySelected(Global.SelectSelection.Fixed128);
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            if(m_Bitmap == null) return;
            var SaveFile = new SaveFileDialog();

            SaveFile.Filter = "Png files (*.png)|*.png|Jpeg files (*.jpg)|*.jpg|Bmp-files (*.bmp)|*.bmp|All files (*.*)|*.*";
            SaveFile.FilterIndex = 1;
            SaveFile.FileName = "CopyScreenPicture";

            if(SaveFile.ShowDialog() == DialogResult.OK)
            {
                // FilterIndex is 1-based and follows the order of the Filter string. Picking "All
                // files" (index 4) matches no branch and writes no file.
                if(SaveFile.FilterIndex == 1)
                    m_Bitmap.Save(SaveFile.FileName, System.Drawing.Imaging.ImageFormat.Png);
                else if(SaveFile.FilterIndex == 2)
                    m_Bitmap.Save(SaveFile.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                else if(SaveFile.FilterIndex == 3)
                    m_Bitmap.Save(SaveFile.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
            }
        }


        private void btnMail_Click(object sender, EventArgs e)
        {
            if(m_Bitmap == null) return;
            string Filename;

            try
            {
                // GetTempPath ends with a directory separator, so plain concatenation gives a
                // valid path.
                Filename = Path.GetTempPath() + "CopyScreenPicture.jpg";
                m_Bitmap.Save(Filename, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            catch(System.Runtime.InteropServices.ExternalException)
            {
                // A save failure such as a file that another program holds open is retried under a
                // new name. Next(999) gives a suffix from 0 to 998, for example
                // CopyScreenPicture417.jpg.
                var rnd = new Random();
                int rndnum = rnd.Next(999);
                Filename = Path.GetTempPath() + "CopyScreenPicture" + rndnum + ".jpg";
                m_Bitmap.Save(Filename, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            catch(Exception es)
            {
                MessageBox.Show("An unexpected error occurred\n" + es, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var FrmEmail = new frmEmail();
            FrmEmail.ShowDialog(this);

            // An empty g_MailRetval after the dialog means no address was returned, and nothing is
            // sent.
            if(Global.g_MailRetval != string.Empty)
            {
                string To = Global.g_MailRetval;

                if(Global.IsEmailValid(To))
                {
                    Cursor = Cursors.WaitCursor;
                    // The recipient is remembered in Global and the registry before sending, so it
                    // is kept even if the send fails. SendMail shows its own success or failure
                    // message.
                    Global.g_MailLastSent = To;
                    Microsoft.Win32.Registry.SetValue(mRegisterSted, "LastSentEmail", Global.g_MailLastSent);
                    SendMail(Global.g_MailLastSent, Global.g_MailSubject, Global.g_MailText, Filename);
                }
                else
                if(MessageBox.Show("The address was not a valid email address", "Invalid email format", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                    btnMail_Click(sender, e);
                Cursor = Cursors.Default;
            }
        }


        private void btnOpen_Click(object sender, EventArgs e)
        {
            if(m_Bitmap == null) return;
            // g_FilePlace is joined to the file name by plain concatenation, so it has to end with
            // a directory separator.
            if(!Directory.Exists(Global.g_FilePlace))
                Directory.CreateDirectory(Global.g_FilePlace);
            string Filename = "";

            try
            {
                Filename = Global.g_FilePlace + "CopyScreenPicture.png";
                m_Bitmap.Save(Filename, System.Drawing.Imaging.ImageFormat.Png);
            }
            catch(System.Runtime.InteropServices.ExternalException)
            {
                var rnd = new Random();
                int rndnum = rnd.Next(999);
                Filename = Global.g_FilePlace + "CopyScreenPicture" + rndnum + ".png";
                m_Bitmap.Save(Filename, System.Drawing.Imaging.ImageFormat.Png);
            }
            catch(Exception es)
            {
                MessageBox.Show("An unexpected error occurred\n" + es, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A configured viewer gets the file path in quotes, so a path with spaces reaches it
            // as one argument.
            if(Global.g_OpenPath != string.Empty)
            {
                try
                {
                    Process.Start(Global.g_OpenPath, "\"" + Filename + "\"");
                }
                catch(Win32Exception)
                {
                    if(MessageBox.Show("Did not find your chosen program, do you want to use the default program?", "Program missing", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        Process.Start(Filename);
                }
            }
            else
                Process.Start(Filename);
        }


        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The picture is drawn once with its top-left corner at 10,10. HasMorePages is never
            // set, so the document has one page.
            e.Graphics.DrawImage(m_Bitmap, new Point(10, 10));
        }


        private void btnPrint_Click(object sender, EventArgs e)
        {
            if(m_Bitmap == null) return;
            // Printing goes through a preview. The PrintPage handler runs when the preview renders
            // and again when the user prints from it. Both objects are disposed after the modal
            // dialog returns.
            var pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            var printPreviewDialog = new PrintPreviewDialog { Document = pd, ShowIcon = true, Icon = Properties.Resources.Print16, DesktopBounds = new Rectangle(50, 50, 800, 800) };
            printPreviewDialog.ShowDialog(this);
            printPreviewDialog.Dispose();
            pd.Dispose();
        }

        private void TaskIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click on the tray icon does the same as the Open menu item, which shows the
            // window and a preview.
            mnuOpen_Click(sender, e);
        }

        private void TaskIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
            {
                // A NotifyIcon opens its context menu only on a right click. Calling its
                // non-public ShowContextMenu through reflection makes a left click open the same
                // menu. Where that private method is missing (Mono), GetMethod returns null and the
                // left click does nothing.
                typeof(NotifyIcon).GetMethod("ShowContextMenu", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.Invoke(TaskIcon, null);
            }
        }
    }
}
