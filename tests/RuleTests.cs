/*
 * Tests the smaller rules behind the jobs one at a time: selection cropping, drag normalising,
 * address checks, password encryption, preview scaling, the editor's undo list, marker, text and
 * cancel, and the address list. It works through Fixture's Call and Get on private members and
 * sets the static Global.SelectionStyle and frmMain.m_Bitmap itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace CopyScreen.Tests
{
    /// <summary>
    /// The rules, branches and error paths that the jobs rest on.
    /// </summary>
    [TestFixture]
    public class RuleTests : Fixture
    {
        [Test]
        public void CroppedBitmapOfFreehandPolygonAndOfEmptyRectangle()
        {
            var capture = Filled(100, 100, Color.Blue);
            Global.SelectionStyle = Global.SelectSelection.FreeHand;
            // The triangle's bounds run from 10 to 50 on both axes, giving 40 by 40. (2,2) maps to
            // (12,12) inside the triangle, and (37,37) maps to (47,47), past the edge where x plus
            // y is 60.
            var triangle = new Rect(capture, new List<Point> { new Point(10, 10), new Point(50, 10), new Point(10, 50) });
            var picture = (Bitmap)triangle.GetCroppedBitmap();
            Assert.AreEqual(new Size(40, 40), picture.Size);
            Assert.AreEqual(Color.Blue.ToArgb(), picture.GetPixel(2, 2).ToArgb());
            // Outside the polygon the background is white.
            Assert.AreEqual(Color.White.ToArgb(), picture.GetPixel(37, 37).ToArgb());
            // A stroke along one line still gives a picture.
            var line = new Rect(capture, new List<Point> { new Point(10, 10), new Point(50, 10), new Point(30, 10), new Point(20, 10) });
            // Every point of this stroke lies on y 10, so the bounds are 40 wide and 0 high, yet a
            // picture 2 pixels high is expected rather than an empty one.
            Assert.AreEqual(new Size(40, 2), line.GetCroppedBitmap().Size);

            Global.SelectionStyle = Global.SelectSelection.Rectangle;
            // A click-like rectangle with width 0 and height -5 is expected to give a 2 by 2
            // picture.
            var click = new Rect(capture, new Rectangle(30, 30, 0, -5));
            Assert.AreEqual(new Size(2, 2), click.GetCroppedBitmap().Size);
        }

        [Test]
        public void TurnRectKeepsTheCornerTopLeftInEachDragDirection()
        {
            // From the press at (50,40), a pointer on any side gives the same 20 by 10 size, and
            // the corner moves to the smaller x and y; a pointer at (30,50) gives a corner at
            // (30,40).
            var start = new Rectangle(50, 40, 0, 0);
            Assert.AreEqual(new Rectangle(50, 40, 20, 10), Global.TurnRect(70, 50, start));
            Assert.AreEqual(new Rectangle(30, 40, 20, 10), Global.TurnRect(30, 50, start));
            Assert.AreEqual(new Rectangle(50, 30, 20, 10), Global.TurnRect(70, 30, start));
            Assert.AreEqual(new Rectangle(30, 30, 20, 10), Global.TurnRect(30, 30, start));
        }

        [Test]
        public void EmailAddressesAreCheckedBeforeSending()
        {
            Assert.IsTrue(Global.IsEmailValid("pat@example.org"));
            Assert.IsFalse(Global.IsEmailValid("pat at example"));
            Assert.IsFalse(Global.IsEmailValid(""));
        }

        [Test]
        public void PasswordEncryptionRoundTripsAndRefusesEmpty()
        {
            // The non-ASCII character checks that the round trip keeps every character.
            var stored = Global.Encrypt("pässword 1");
            Assert.AreNotEqual("pässword 1", stored);
            Assert.AreEqual("pässword 1", Global.Decrypt(stored));
            // Both calls throw ArgumentNullException, which is why frmSettings stores an empty
            // password without encrypting it.
            Assert.Throws<ArgumentNullException>(() => Global.Encrypt(""));
            Assert.Throws<ArgumentNullException>(() => Global.Decrypt(null));
        }

        [Test]
        public void PreviewFitsThePictureAndKeepsItsResolution()
        {
            using (var frm = new frmMain())
            {
                // Smaller than the area: kept as it is; larger: fitted along the longer side.
                Assert.AreEqual(new Size(100, 50), Call(frm, "GetImageRatio", 100, 50, 330, 330));
                Assert.AreEqual(new Size(330, 165), Call(frm, "GetImageRatio", 1000, 500, 330, 330));
                Assert.AreEqual(new Size(165, 330), Call(frm, "GetImageRatio", 500, 1000, 330, 330));

                // libgdiplus gives a new bitmap resolution 0, which SetResolution refuses.
                var plain = (Bitmap)Call(frm, "ResizeImage", Filled(20, 10, Color.Red), 340, 340);
                Assert.AreEqual(new Size(340, 340), plain.Size);
                Assert.AreEqual(Color.Red.ToArgb(), plain.GetPixel(170, 170).ToArgb());

                var printed = Filled(20, 10, Color.Red);
                printed.SetResolution(300, 300);
                // A set resolution is expected to carry over to the resized bitmap, and a null
                // image to give null back.
                Assert.AreEqual(300, ((Bitmap)Call(frm, "ResizeImage", printed, 340, 340)).HorizontalResolution);
                Assert.IsNull(Call(frm, "ResizeImage", null, 340, 340));
            }
        }

        [Test]
        public void UndoRedoDropsUndoneStepsOnANewStroke()
        {
            frmMain.m_Bitmap = Filled(100, 100, Color.White);
            using (var edit = new frmEdit())
            {
                edit.Show();
                Call(edit, "toolBtnBlack_Click", null, EventArgs.Empty);
                Call(edit, "toolBtnLine_Click", null, EventArgs.Empty);
                // Two strokes and two undos bring mUndoID back to 0. A new stroke then has to drop
                // both undone steps and keep the start picture and the new line, so the count is
                // 2, the index 1 and redo disabled.
                Drag(edit, "picBilde_Mouse", new Point(10, 10), new Point(90, 10));
                Drag(edit, "picBilde_Mouse", new Point(10, 50), new Point(90, 50));
                Call(edit, "toolBtnUndo_Click", null, EventArgs.Empty);
                Call(edit, "toolBtnUndo_Click", null, EventArgs.Empty);
                Assert.AreEqual(0, Get<int>(edit, "mUndoID"));
                Drag(edit, "picBilde_Mouse", new Point(10, 90), new Point(90, 90));

                var undo = Get<List<Bitmap>>(edit, "mUndoList");
                Assert.AreEqual(2, undo.Count);
                Assert.AreEqual(1, Get<int>(edit, "mUndoID"));
                Assert.IsFalse(Get<ToolStripButton>(edit, "toolBtnRedo").Enabled);
                var picture = (Bitmap)Get<PictureBox>(edit, "picBilde").Image;
                Assert.AreEqual(Color.White.ToArgb(), picture.GetPixel(50, 10).ToArgb());
                Assert.AreEqual(Color.Black.ToArgb(), picture.GetPixel(50, 90).ToArgb());

                // One undo reaches index 0 and disables undo. Redo returns to index 1, the last
                // entry, so redo is disabled again.
                Call(edit, "toolBtnUndo_Click", null, EventArgs.Empty);
                Assert.IsFalse(Get<ToolStripButton>(edit, "toolBtnUndo").Enabled);
                Call(edit, "toolBtnRedo_Click", null, EventArgs.Empty);
                Assert.AreEqual(1, Get<int>(edit, "mUndoID"));
                Assert.IsFalse(Get<ToolStripButton>(edit, "toolBtnRedo").Enabled);
                edit.Close();
            }
        }

        [Test]
        public void MarkerTextAndCancelInTheEditor()
        {
            var original = Filled(200, 100, Color.White);
            frmMain.m_Bitmap = original;
            using (var edit = new frmEdit())
            {
                edit.Show();
                // The marker draws the colour about half transparent.
                Call(edit, "toolBtnBlack_Click", null, EventArgs.Empty);
                Get<ToolStripButton>(edit, "toolBtnMarker").PerformClick();
                Call(edit, "toolBtnPen9_Click", null, EventArgs.Empty);
                Call(edit, "toolBtnLine_Click", null, EventArgs.Empty);
                Drag(edit, "picBilde_Mouse", new Point(10, 20), new Point(190, 20));
                var marked = ((Bitmap)Get<PictureBox>(edit, "picBilde").Image).GetPixel(100, 20);
                // Black at about half alpha over white gives a grey near 128, so R lies in 120 to
                // 140 and equals B.
                Assert.That(marked.R, Is.InRange(120, 140));
                Assert.AreEqual(marked.R, marked.B);

                // The wheel size stays within 8 to 120 points; Ctrl+B makes the text bold.
                var text = Get<TextBox>(edit, "txtText");
                Assert.AreEqual(8f, ((Font)Call(edit, "ChangeFontSize", text.Font, 2f)).Size);
                Assert.AreEqual(120f, ((Font)Call(edit, "ChangeFontSize", text.Font, 200f)).Size);
                Call(edit, "txtText_KeyUp", text, new KeyEventArgs(Keys.B | Keys.Control));
                Assert.IsTrue(text.Font.Bold);

                // Escape only ends the typing while a text is being entered, then closes.
                Call(edit, "toolBtnText_Click", null, EventArgs.Empty);
                // With the text tool chosen, a click at (20,60) is expected to open the text box
                // there.
                Drag(edit, "picBilde_Mouse", new Point(20, 60), new Point(20, 60));
                Assert.IsTrue(text.Visible);
                Call(edit, "frmEdit_KeyUp", edit, new KeyEventArgs(Keys.Escape));
                Assert.IsTrue(edit.Visible);
                Call(edit, "txtText_KeyUp", text, new KeyEventArgs(Keys.Escape));
                Call(edit, "frmEdit_KeyUp", edit, new KeyEventArgs(Keys.Escape));
                Assert.IsFalse(edit.Visible);
            }
            // Cancelling is expected to leave frmMain.m_Bitmap as the very same object that was
            // given in, not an edited copy.
            Assert.AreSame(original, frmMain.m_Bitmap);
        }

        [Test]
        public void AddressListAddsAnAddressOnlyOnce()
        {
            using (var mail = new frmEmail())
            {
                mail.Show();
                // The same address added twice counts once, while a change of case counts as a new
                // address, so the list and the file both hold two entries.
                Call(mail, "AddToList", "pat@example.org");
                Call(mail, "AddToList", "pat@example.org");
                Call(mail, "AddToList", "Pat@example.org");
                Assert.AreEqual(2, ((ComboBox)mail.Controls["cbo1"]).Items.Count);
                Assert.AreEqual(2, File.ReadAllLines(Global.g_FilePlace + "MailAddress.txt").Length);
            }
        }
    }
}
