/*
 * Lets the user mark part of the screen with the mouse in the mode set by Global.SelectionStyle
 * and hands the result to the shared Global.g_MyRect. MouseDown starts a selection and MouseMove
 * grows the point trail or rectangle, then calls Invalidate. Paint draws that shape over the
 * form's BackgroundImage, which is the picture that gets cropped later. MouseUp stores
 * BackgroundImage and the shape in g_MyRect and closes the form; a key release closes it without
 * storing anything.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CopyScreen
{
    public partial class frmScreen : Form
    {
        /// <summary>
        /// Freehand trail in client coordinates; it stays null until the first MouseDown in
        /// FreeHand mode, which is why Paint tests it for null.
        /// </summary>
        private List<Point> Points;
        /// <summary>
        /// In Rectangle mode X/Y hold the press point and Width/Height can go negative when
        /// dragging up or left; the fixed modes rebuild it from the cursor on every move.
        /// </summary>
        private Rectangle MyRect;
        /// <summary>
        /// True only between MouseDown and MouseUp, so moving the mouse without a pressed button
        /// changes nothing.
        /// </summary>
        private bool Selecting;

        public frmScreen()
        {
            InitializeComponent();
        }

        private void frmScreen_MouseDown(object sender, MouseEventArgs e)
        {
            // A fresh list per press drops the trail of any earlier attempt.
            if (Global.SelectionStyle == Global.SelectSelection.FreeHand)
                Points = new List<Point>();

            if (Global.SelectionStyle == Global.SelectSelection.Rectangle)
            {
                MyRect.X = e.X;
                MyRect.Y = e.Y;
            }
            Selecting = true;
        }

        private void frmScreen_MouseMove(object sender, MouseEventArgs e)
        {
            if (Selecting == false)
                return;
            if (Global.SelectionStyle == Global.SelectSelection.FreeHand)
                Points.Add(new Point(e.X, e.Y));
            if (Global.SelectionStyle == Global.SelectSelection.Rectangle)
            {
                MyRect.Width = e.X - MyRect.X;
                MyRect.Height = e.Y - MyRect.Y;
            }
            if (Global.SelectionStyle == Global.SelectSelection.Fixed16)
            {
                // The cursor becomes the bottom-right corner of a square of fixed size, e.g.
                // Fixed32 at (100,80) gives X=68, Y=48, Width=Height=32.
                MyRect.X = e.X - 16;
                MyRect.Y = e.Y - 16;
                MyRect.Width = e.X - MyRect.X;
                MyRect.Height = e.Y - MyRect.Y;
            }
            if (Global.SelectionStyle == Global.SelectSelection.Fixed32)
            {
                MyRect.X = e.X - 32;
                MyRect.Y = e.Y - 32;
                MyRect.Width = e.X - MyRect.X;
                MyRect.Height = e.Y - MyRect.Y;
            }
            if (Global.SelectionStyle == Global.SelectSelection.Fixed48)
            {
                MyRect.X = e.X - 48;
                MyRect.Y = e.Y - 48;
                MyRect.Width = e.X - MyRect.X;
                MyRect.Height = e.Y - MyRect.Y;
            }
            if (Global.SelectionStyle == Global.SelectSelection.Fixed64)
            {
                MyRect.X = e.X - 64;
                MyRect.Y = e.Y - 64;
                MyRect.Width = e.X - MyRect.X;
                MyRect.Height = e.Y - MyRect.Y;
            }
            if (Global.SelectionStyle == Global.SelectSelection.Fixed128)
            {
                MyRect.X = e.X - 128;
                MyRect.Y = e.Y - 128;
                MyRect.Width = e.X - MyRect.X;
                MyRect.Height = e.Y - MyRect.Y;
            }
            // Repaints with the updated shape; the designer turns on DoubleBuffered, so this does
            // not flicker.
            Invalidate();
        }

        private void frmScreen_MouseUp(object sender, MouseEventArgs e)
        {
            Selecting = false;

            if (Global.SelectionStyle == Global.SelectSelection.FreeHand)
            {
                // Trails of three points or fewer are not stored, so g_MyRect keeps whatever
                // picture and points it held before.
                if (Points.Count > 3)
                {
                    // The picture is set before the shape; SetSrcBitmap disposes the image
                    // g_MyRect held before if it is a different one.
                    Global.g_MyRect.SetSrcBitmap(BackgroundImage);
                    Global.g_MyRect.SetSrcPoints(Points);
                }
            }

            if (Global.SelectionStyle == Global.SelectSelection.Rectangle)
            {
                // TurnRect builds the result from the press corner and the release point, e.g.
                // press (200,150) and release (120,90) give X=120, Y=90, Width=80, Height=60.
                MyRect.Width = e.X - MyRect.X;
                MyRect.Height = e.Y - MyRect.Y;
                Global.g_MyRect.SetSrcBitmap(BackgroundImage);
                Global.g_MyRect.SetSrcRect(Global.TurnRect(e.X, e.Y, MyRect));
            }

            if (Global.SelectionStyle == Global.SelectSelection.Fixed16 ||
                Global.SelectionStyle == Global.SelectSelection.Fixed32 ||
                Global.SelectionStyle == Global.SelectSelection.Fixed48 ||
                Global.SelectionStyle == Global.SelectSelection.Fixed64 ||
                Global.SelectionStyle == Global.SelectSelection.Fixed128)
            {
                Global.g_MyRect.SetSrcBitmap(BackgroundImage);
                // Fixed squares already start top-left with a positive size, so they are stored
                // without turning.
                Global.g_MyRect.SetSrcRect(MyRect);
            }

            // Closes after every release, whether or not a selection was stored.
            Close();
        }

        private void frmScreen_Paint(object sender, PaintEventArgs e)
        {
            if (Global.SelectionStyle == Global.SelectSelection.FreeHand)
            {
                if ((Points != null) && (Points.Count > 1))
                {
                    //zeiche Rahmen um Pick-Bereich
                    using (Pen pen = new Pen(Color.Black))
                    {
                        pen.DashPattern = new float[] { 5, 5 };
                        // A solid white line with a dashed black line over it stays visible on
                        // both light and dark screen content.
                        e.Graphics.DrawLines(Pens.White, Points.ToArray());
                        e.Graphics.DrawLines(pen, Points.ToArray());
                        // An alpha of 25 out of 255 gives only a faint tint, so the content under
                        // the selection stays readable.
                        SolidBrush mySolidBrush = new SolidBrush(Color.FromArgb(25, Color.Blue));
                        e.Graphics.FillPolygon(mySolidBrush, Points.ToArray());
                        mySolidBrush.Dispose();
                    }
                }

            }
            if (Global.SelectionStyle == Global.SelectSelection.Rectangle ||
                Global.SelectionStyle == Global.SelectSelection.Fixed16 ||
                Global.SelectionStyle == Global.SelectSelection.Fixed32 ||
                Global.SelectionStyle == Global.SelectSelection.Fixed48 ||
                Global.SelectionStyle == Global.SelectSelection.Fixed64 ||
                Global.SelectionStyle == Global.SelectSelection.Fixed128)
            {
                //zeiche Rahmen um Pick-Bereich
                // A drag up or to the left gives a negative size, so the frame is turned first.
                Rectangle frame = Global.TurnRect(MyRect.Right, MyRect.Bottom, MyRect);
                using (Pen pen = new Pen(Color.Black))
                {
                    pen.DashPattern = new float[] { 5, 5 };
                    e.Graphics.DrawRectangle(Pens.White, frame);
                    e.Graphics.DrawRectangle(pen, frame);
                    SolidBrush mySolidBrush = new SolidBrush(Color.FromArgb(25, Color.Blue));
                    e.Graphics.FillRectangle(mySolidBrush, frame);
                    mySolidBrush.Dispose();
                }
            }
        }

        /// <summary>
        /// Abbrechen, wenn eine Taste gedrückt wurde
        /// </summary>
        private void frmScreen_KeyUp(object sender, KeyEventArgs e)
        {
            // Nothing is written to g_MyRect here, so it keeps its previous selection.
            Close();
        }
    }
}
