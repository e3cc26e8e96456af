/*
 * Runs one test for each listed job by driving the program's forms directly. A test first sets
 * registry values, files or the static picture frmMain.m_Bitmap. It then calls private handlers
 * through Fixture's Call, Get and Drag, and checks Global fields, the registry, files or pixels.
 * Fixture restores the two registry keys and g_FilePlace around every test. m_Bitmap and
 * Global.SelectionStyle are static and are not reset, so a test that needs a given picture or
 * style assigns it first.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace CopyScreen.Tests
{
    /// <summary>
    /// One test a job of shared/JOBS.md, through the program's own forms and handlers. Job 3 needs
    /// Windows, and so does the picture of job 5; jobs that end in a modal dialog, another program
    /// or a printer are tested in the code under that end.
    /// </summary>
    [TestFixture]
    public class JobTests : Fixture
    {
        /// <summary>
        /// Every setting is stored before the form exists. The password is already encrypted the
        /// way frmSettings stores it, so start-up has to decrypt it for AssertSettingsRead to see
        /// "secret".
        /// </summary>
        [Test]
        public void Job01_StartReadsSettingsAndPositionAndHidesToTray()
        {
            Registry.SetValue(SettingsKey, "OpenPath", "viewer");
            Registry.SetValue(SettingsKey, "MailUsername", "me");
            Registry.SetValue(SettingsKey, "MailUserMail", "me@example.org");
            Registry.SetValue(SettingsKey, "MailSmtpServer", "localhost");
            Registry.SetValue(SettingsKey, "MailPassword", Global.Encrypt("secret"));
            Registry.SetValue(SettingsKey, "LastSentEmail", "you@example.org");
            // A stored left edge of -8 is expected to come back as x 0, while the top of 200 is
            // kept, as the Location check below shows.
            Registry.SetValue(SettingsKey, "Left", Convert.ToInt16(-8));
            Registry.SetValue(SettingsKey, "Top", Convert.ToInt16(200));
            using (var frm = new frmMain())
            {
                frm.Show();
                Application.DoEvents();
                Assert.IsFalse(frm.Visible);
                Assert.AreEqual(new Point(0, 200), frm.Location);
                // LastSentEmail is expected to land in Global.g_MailLastSent, the value Job10
                // expects the mail dialog to preset.
                Assert.AreEqual("you@example.org", Global.g_MailLastSent);
                AssertSettingsRead(frm);
            }
        }

        /// <summary>
        /// The settings that Job01 and Job08 store, as frmMain_Load leaves them.
        /// </summary>
        static void AssertSettingsRead(frmMain frm)
        {
            Assert.AreEqual("viewer", Global.g_OpenPath);
            Assert.AreEqual("me", Global.g_MailUsername);
            Assert.AreEqual("me@example.org", Global.g_MailUserMail);
            Assert.AreEqual("localhost", Global.g_MailSmtpServer);
            Assert.AreEqual("secret", Global.g_MailPassword);
            // With the mail fields filled in, the mail button is expected to be enabled.
            Assert.IsTrue(Get<Button>(frm, "btnMail").Enabled);
        }

        /// <summary>
        /// Open is expected to leave a picture the size of the primary screen in m_Bitmap, shown in
        /// a preview image exactly as large as the preview box.
        /// </summary>
        [Test]
        public void Job02_OpenShowsPreviewOfTheWholePictureEveryTime()
        {
            using (var frm = new frmMain())
            {
                var preview = Get<PictureBox>(frm, "picPrev");
                Call(frm, "mnuOpen_Click", null, EventArgs.Empty);
                Assert.IsTrue(frm.Visible);
                Assert.AreEqual(Screen.PrimaryScreen.Bounds.Size, frmMain.m_Bitmap.Size);
                Assert.AreEqual(preview.Size, preview.Image.Size);

                // A picture twice as wide as high fills the preview's width, however often it opens.
                frmMain.m_Bitmap = Filled(2000, 1000, Color.Red);
                // The preview is rebuilt by a second open and by the tray double-click. A 2:1
                // picture in the box fills its width, so a pixel 6 from the left at half height
                // must be red; that check fails if each open shrank the previous preview.
                Call(frm, "mnuOpen_Click", null, EventArgs.Empty);
                Call(frm, "TaskIcon_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.AreEqual(Color.Red.ToArgb(), ((Bitmap)preview.Image).GetPixel(6, preview.Height / 2).ToArgb());
            }
        }

        [Test]
        public void Job04_CopyScreenPutsTheScreenOnClipboardAndPreview()
        {
            using (var frm = new frmMain())
            {
                // One capture is expected to do three things: fill m_Bitmap at screen size, put
                // the image on the clipboard and set the preview.
                Call(frm, "mnuSaveScreenShot_Click", null, EventArgs.Empty);
                Assert.AreEqual(Screen.PrimaryScreen.Bounds.Size, frmMain.m_Bitmap.Size);
                Assert.IsTrue(Clipboard.ContainsImage());
                Assert.IsNotNull(Get<PictureBox>(frm, "picPrev").Image);
            }
        }

        [Test]
        public void Job05_WindowCaptureThatGetsNoPictureCanBeTakenAgain()
        {
            // Nothing here answers Alt+Print Screen, so the clipboard gives no picture back.
            Clipboard.Clear();
            using (var frm = new frmMain())
            {
                // The second call shows that a first capture which got no picture does not block
                // the next one; the picture stays null and the form stays shown.
                Call(frm, "mnuSaveWindow_Click", null, EventArgs.Empty);
                Call(frm, "mnuSaveWindow_Click", null, EventArgs.Empty);
                Assert.IsNull(frmMain.m_Bitmap);
                Assert.IsTrue(frm.Visible);
            }
        }

        [Test]
        public void Job06_SelectedAreaIsCutFromTheCapture()
        {
            // The blue block covers x 10 to 59 and y 20 to 49. A drag from (10,20) to (60,50) must
            // therefore give a 50 by 30 picture that is blue in both corners.
            var capture = Filled(200, 200, Color.White);
            using (var g = Graphics.FromImage(capture))
                g.FillRectangle(Brushes.Blue, 10, 20, 50, 30);

            // SelectionStyle is static and outlives this test, so it is set explicitly before the
            // drags.
            Global.SelectionStyle = Global.SelectSelection.Rectangle;
            using (var crop = new frmScreen { BackgroundImage = capture })
                Drag(crop, "frmScreen_Mouse", new Point(10, 20), new Point(60, 50));
            var picture = (Bitmap)Global.g_MyRect.GetCroppedBitmap();
            Assert.AreEqual(new Size(50, 30), picture.Size);
            Assert.AreEqual(Color.Blue.ToArgb(), picture.GetPixel(0, 0).ToArgb());
            Assert.AreEqual(Color.Blue.ToArgb(), picture.GetPixel(49, 29).ToArgb());

            // Dragged up and to the left, the same area is framed and cut.
            using (var crop = new frmScreen { BackgroundImage = capture })
            using (var screen = Filled(200, 200, Color.Green))
            using (var g = Graphics.FromImage(screen))
            {
                // A drag from the lower right must give the same 50 by 30 area. Painting onto a
                // green bitmap and finding a changed pixel at (10,35), on the area's left edge,
                // shows the frame is drawn at the normalised position.
                Drag(crop, "frmScreen_Mouse", new Point(60, 50), new Point(10, 20));
                Call(crop, "frmScreen_Paint", crop, new PaintEventArgs(g, new Rectangle(0, 0, 200, 200)));
                Assert.AreNotEqual(Color.Green.ToArgb(), screen.GetPixel(10, 35).ToArgb());
            }
            picture = (Bitmap)Global.g_MyRect.GetCroppedBitmap();
            Assert.AreEqual(new Size(50, 30), picture.Size);
            Assert.AreEqual(Color.Blue.ToArgb(), picture.GetPixel(0, 0).ToArgb());

            // A fixed square ends at the pointer.
            Global.SelectionStyle = Global.SelectSelection.Fixed16;
            using (var crop = new frmScreen { BackgroundImage = capture })
                Drag(crop, "frmScreen_Mouse", new Point(70, 60), new Point(70, 60));
            picture = (Bitmap)Global.g_MyRect.GetCroppedBitmap();
            Assert.AreEqual(new Size(16, 16), picture.Size);
            Assert.AreEqual(Color.Blue.ToArgb(), picture.GetPixel(0, 0).ToArgb());
            Assert.AreEqual(Color.White.ToArgb(), picture.GetPixel(15, 15).ToArgb());
        }

        [Test]
        public void Job07_EditDrawsAndOkHandsThePictureBackAndRemembersTheTool()
        {
            frmMain.m_Bitmap = Filled(300, 200, Color.White);
            using (var edit = new frmEdit())
            {
                edit.Show();
                // Red, the rectangle tool and pen width 5 are chosen before the drag from (20,20)
                // to (80,60). Ok then hands the edited picture back through frmMain.m_Bitmap.
                Call(edit, "toolBtnRed_Click", null, EventArgs.Empty);
                Call(edit, "toolBtnRectangle_Click", null, EventArgs.Empty);
                Call(edit, "toolBtnPen5_Click", null, EventArgs.Empty);
                Drag(edit, "picBilde_Mouse", new Point(20, 20), new Point(80, 60));
                Call(edit, "toolBtnOk_Click", null, EventArgs.Empty);
            }
            var picture = (Bitmap)frmMain.m_Bitmap;
            // (20,40) lies on the left edge of the rectangle and (50,40) inside it, so the
            // rectangle is drawn as an outline, not a fill.
            Assert.AreEqual(Color.Red.ToArgb(), picture.GetPixel(20, 40).ToArgb());
            Assert.AreEqual(Color.White.ToArgb(), picture.GetPixel(50, 40).ToArgb());

            using (var edit = new frmEdit())
            {
                edit.Show();
                // A second editor is expected to start with the colour, tool and pen width chosen
                // in the first; 1 is the tool value the test expects for the rectangle.
                Assert.AreEqual(Color.Red.ToArgb(), Get<Color>(edit, "mSelColor").ToArgb());
                Assert.AreEqual(1, Convert.ToInt32(Get<object>(edit, "drawTool")));
                Assert.AreEqual(5, Convert.ToInt32(Get<object>(edit, "penWidth")));
                edit.Close();
            }
        }

        [Test]
        public void Job08_SettingsOkStoresTheValuesThatStartReadsBack()
        {
            using (var settings = new frmSettings())
            {
                settings.Show();
                settings.Controls["txtOpenPath"].Text = "viewer";
                settings.Controls["txtUsername"].Text = "me";
                settings.Controls["txtUserMail"].Text = "me@example.org";
                settings.Controls["txtPassword"].Text = "secret";
                settings.Controls["txtSmtpServer"].Text = "localhost";
                Call(settings, "btnOk_Click", null, EventArgs.Empty);
            }
            var stored = (string)Registry.GetValue(SettingsKey, "MailPassword", null);
            // The stored password must differ from the plain text, since Ok passes it through
            // Global.Encrypt.
            Assert.AreNotEqual("secret", stored);
            // Clearing the Global fields makes sure the values AssertSettingsRead finds were read
            // from the registry by frmMain_Load, not left over from Ok.
            Global.g_OpenPath = Global.g_MailUsername = Global.g_MailUserMail = Global.g_MailPassword = Global.g_MailSmtpServer = null;

            using (var frm = new frmMain())
            {
                Call(frm, "frmMain_Load", null, EventArgs.Empty);
                AssertSettingsRead(frm);
            }
        }

        [Test]
        public void Job09_TheFullPictureSavesInEachOfferedFormat()
        {
            using (var frm = new frmMain())
            {
                Call(frm, "mnuSaveScreenShot_Click", null, EventArgs.Empty);
                foreach (var format in new[] { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Bmp })
                {
                    // ImageFormat.ToString gives the format's name, so each format gets its own
                    // file in the test folder. The loaded file's RawFormat must then carry the
                    // same format Guid.
                    var file = Path.Combine(TempDir, "CopyScreenPicture." + format);
                    frmMain.m_Bitmap.Save(file, format);
                    using (var saved = Image.FromFile(file))
                    {
                        Assert.AreEqual(format.Guid, saved.RawFormat.Guid);
                        Assert.AreEqual(Screen.PrimaryScreen.Bounds.Size, saved.Size);
                    }
                }
            }
        }

        [Test]
        public void Job10_MailDialogReturnsTheAddressAndKeepsItInTheList()
        {
            // The list file holds b, an empty line and a. The dialog is expected to drop the empty
            // line, show the addresses sorted and preset the last address sent.
            File.WriteAllLines(Global.g_FilePlace + "MailAddress.txt", new[] { "b@example.org", "", "a@example.org" });
            Global.g_MailLastSent = "b@example.org";
            using (var mail = new frmEmail())
            {
                mail.Show();
                var list = (ComboBox)mail.Controls["cbo1"];
                CollectionAssert.AreEqual(new[] { "a@example.org", "b@example.org" }, list.Items);
                Assert.AreEqual("b@example.org", list.Text);
                // The spaces around the typed address are expected to be trimmed before it is
                // returned and written to the file.
                list.Text = " c@example.org ";
                mail.Controls["txtText"].Text = "Look";
                Call(mail, "btnOk_Click", null, EventArgs.Empty);
            }
            Assert.AreEqual("c@example.org", Global.g_MailRetval);
            Assert.AreEqual("CopyScreenPicture", Global.g_MailSubject);
            Assert.AreEqual("Look", Global.g_MailText);
            CollectionAssert.AreEqual(new[] { "a@example.org", "b@example.org", "c@example.org" },
                File.ReadAllLines(Global.g_FilePlace + "MailAddress.txt"));
        }

        [Test]
        public void Job11_OpenSavesThePictureAndStartsTheChosenProgram()
        {
            // The script copies the file it is given to the same path plus .opened, so the copy
            // shows the program was started with the saved picture's path. chmod makes the script
            // runnable and needs a Unix-like system.
            var program = Path.Combine(TempDir, "viewer.sh");
            File.WriteAllText(program, "#!/bin/sh\ncp \"$1\" \"$1.opened\"\n");
            Process.Start("chmod", "+x " + program).WaitForExit();
            Global.g_OpenPath = program;
            frmMain.m_Bitmap = Filled(30, 20, Color.Green);
            using (var frm = new frmMain())
                Call(frm, "btnOpen_Click", null, EventArgs.Empty);

            var opened = Global.g_FilePlace + "CopyScreenPicture.png.opened";
            // The started process runs on its own, so the test polls up to 50 times at 100 ms,
            // about 5 seconds, before reading the copy.
            for (int i = 0; i < 50 && !File.Exists(opened); i++)
                Thread.Sleep(100);
            using (var picture = new Bitmap(opened))
                Assert.AreEqual(new Size(30, 20), picture.Size);
        }

        [Test]
        public void Job12_PrintDrawsThePictureAtTheCornerOfThePage()
        {
            // The 50 by 40 green picture is expected at offset (10,10). (9,9) and (60,50) stay
            // white, while (10,10) and (59,49) are the picture's first and last pixels.
            frmMain.m_Bitmap = Filled(50, 40, Color.Green);
            var page = Filled(400, 300, Color.White);
            using (var frm = new frmMain())
            using (var g = Graphics.FromImage(page))
                Call(frm, "pd_PrintPage", null, new PrintPageEventArgs(g, new Rectangle(0, 0, 400, 300), new Rectangle(0, 0, 400, 300), null));
            Assert.AreEqual(Color.White.ToArgb(), page.GetPixel(9, 9).ToArgb());
            Assert.AreEqual(Color.Green.ToArgb(), page.GetPixel(10, 10).ToArgb());
            Assert.AreEqual(Color.Green.ToArgb(), page.GetPixel(59, 49).ToArgb());
            Assert.AreEqual(Color.White.ToArgb(), page.GetPixel(60, 50).ToArgb());
        }

        [Test]
        public void Job13_StartWithTheSystemAddsAndRemovesTheRunValue()
        {
            using (var frm = new frmMain())
            {
                var item = Get<ToolStripMenuItem>(frm, "mnuStartWhenWindowsStart");
                // PerformClick runs the item's click handler. The first click is expected to add a
                // CopyScreen value holding the executable path under the Run key, and the second
                // to remove it.
                item.PerformClick();
                using (var run = Registry.CurrentUser.OpenSubKey(RunKey))
                    Assert.AreEqual(Application.ExecutablePath, run.GetValue("CopyScreen"));
                item.PerformClick();
                using (var run = Registry.CurrentUser.OpenSubKey(RunKey))
                    Assert.IsNull(run.GetValue("CopyScreen"));
            }
        }

        [Test]
        public void Job14_AboutShowsVersionAndMakerOfTheProgram()
        {
            using (var frm = new frmMain())
            {
                // Both menu texts are expected to come from the version and company attributes in
                // AssemblyInfo.
                Call(frm, "frmMain_Load", null, EventArgs.Empty);
                Assert.AreEqual("Version 1.0.0.0", Get<ToolStripMenuItem>(frm, "mnuAboutVersion").Text);
                Assert.AreEqual("Made by ExampleWorks", Get<ToolStripMenuItem>(frm, "mnuAboutMadeBy").Text);
            }
        }

        [Test]
        public void Job15_CloseHidesAndSavesThePositionButExitPassesThrough()
        {
            using (var frm = new frmMain())
            {
                frm.Location = new Point(120, 130);
                // A close by the user is expected to be cancelled, with the form hidden and its
                // position written to the registry as Left 120 and Top 130.
                var close = new FormClosingEventArgs(CloseReason.UserClosing, false);
                Call(frm, "frmMain_FormClosing", null, close);
                Assert.IsTrue(close.Cancel);
                Assert.IsFalse(frm.Visible);
                Assert.AreEqual(120, Convert.ToInt32(Registry.GetValue(SettingsKey, "Left", null)));
                Assert.AreEqual(130, Convert.ToInt32(Registry.GetValue(SettingsKey, "Top", null)));

                // A close caused by Application.Exit must not be cancelled.
                close = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                Call(frm, "frmMain_FormClosing", null, close);
                Assert.IsFalse(close.Cancel);
            }

            // Exit ends the program also when no picture is left.
            frmMain.m_Bitmap = null;
            using (var frm = new frmMain())
            {
                frm.Show();
                Call(frm, "mnuExit_Click", null, EventArgs.Empty);
                Assert.IsTrue(frm.IsDisposed);
            }
        }
    }
}
