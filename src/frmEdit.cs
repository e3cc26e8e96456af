/*
 * Lets the user draw on a copy of the bitmap in frmMain.m_Bitmap with freehand strokes,
 * rectangles, ellipses, lines, arrows and typed text, then hands the result back on Ok. Mouse
 * down, move and up on picBilde drive each shape. Down records the start, move updates the shape
 * state and invalidates so picBilde_Paint draws a live preview, and up renders the shape onto a
 * fresh copy of mBitmap. Each committed stroke pushes a snapshot onto mUndoList, with mUndoID
 * marking the one on screen, and AdjustUndo drops redo snapshots once a new stroke follows an
 * undo. Colour, tool, pen width and window bounds are read from the registry on load and written
 * back on closing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Linq;

namespace CopyScreen
{
    public partial class frmEdit : System.Windows.Forms.Form
    {
        #region "Deklarasjoner"
        // Registry for storing user form preferences
        string mRegisterSted = Properties.Resources.RegisterSted;

        #region CueBanner
        // Constant to be used in the SendMessage call: CueBanner
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern Int32 SendMessage(IntPtr hWnd, int Msg, int wParam,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] String lParam);
        /// <summary>
        /// Win32 edit-control message that sets the grey placeholder text shown while the box is
        /// empty.
        /// </summary>
        private const int EM_SETCUEBANNER = 0x1501;
        /// <summary>
        /// Placeholder text; TextBoxChange also measures it, so the empty box is wide enough to
        /// show it.
        /// </summary>
        private const string CUETEXT = "Your text";
        #endregion

        #region Variables
        // Edit image
        Image mBitmap = new Bitmap(frmMain.m_Bitmap);
        // Undo/Redo
        List<Bitmap> mUndoList = new List<Bitmap>();

        // Selected Color
        Color mSelColor = Color.Black;
        // Selected Pen Thickness
        PenWidth penWidth = PenWidth.PenWidth1;
        // Select a point
        List<Point> Points;
        // Area to draw on
        Rectangle MyRect;
        // Select an area
        bool mSelecting = false;
        // Undo/Redo
        int mUndoID = 0;
        // Text setting
        FontStyle StyleBold;
        /// <summary>
        /// Style parts toggled by Ctrl+B/F, Ctrl+I/K and Ctrl+U in txtText_KeyUp and OR-ed into one
        /// style; each starts as FontStyle.Regular, whose value is 0, so an unset part adds
        /// nothing.
        /// </summary>
        FontStyle StyleItalic;
        FontStyle StyleUnderline;

        /// <summary>
        /// Last cursor position seen while dragging a shape; picBilde_Paint passes it to
        /// Global.TurnRect for the rectangle preview, as MouseUp does with the release point.
        /// </summary>
        private int x2;
        private int y2;
        /// <summary>
        /// Set from the Marker button; when true, strokes and text use alpha 125 of 255 instead of
        /// full opacity.
        /// </summary>
        private bool mTransparency;
        #endregion

        #region Tools
        // Enter a new tool here
        private enum DrawTool
        {
            /// <summary>
            /// These numbers are written to the registry as EditTool and parsed back in
            /// frmEdit_Load, so renumbering changes which tool a stored preference restores.
            /// </summary>
            FreeHand = 0,
            Rectangle = 1,
            Ellipse = 2,
            Arrow = 3,
            Line = 4,
            Text = 5
        }
        /// <summary>
        /// Each value is the pen width in pixels: the drawing code converts the enum straight to
        /// the Pen width, and the number is also the stored EditPen preference.
        /// </summary>
        private enum PenWidth
        {
            PenWidth1 = 1,
            PenWidth3 = 3,
            PenWidth5 = 5,
            PenWidth7 = 7,
            PenWidth9 = 9,
            PenWidth13 = 13
        }
        // Initialize DrawTool and PenWidth
        private DrawTool drawTool = DrawTool.FreeHand;
        #endregion

        #endregion


        /// <summary>
        /// The field initializers have already copied frmMain.m_Bitmap into mBitmap before this
        /// body runs, so that bitmap must be set before the form is built.
        /// </summary>
        public frmEdit()
        {
            InitializeComponent();
            // The designer has no MouseWheel entry for the text box, so the font-size wheel
            // handler is attached here.
            txtText.MouseWheel += new MouseEventHandler(TxtText_MouseWheel);

            // Reading Handle creates the native edit control if needed; wParam 1 keeps the
            // placeholder visible even while the box has focus.
            SendMessage(txtText.Handle, EM_SETCUEBANNER, 1, CUETEXT);
        }

        /// <summary>
        /// Called right after a snapshot is pushed and mUndoID advanced. If mUndoID is not the last
        /// index, the user had undone steps before drawing, and the snapshots in between are
        /// dropped so the new one follows the shown one. Example: list [A,B,C] showing B (id 1),
        /// then draw D. The list becomes [A,B,C,D] with id 2; 3 &lt; 4, so count = 3 - 2 = 1, and
        /// RemoveRange(2,1) drops C, leaving [A,B,D] with id 2.
        /// </summary>
        private void AdjustUndo()
        {
            // Adjust undo when undo has been used - needed when drawing
            // after using undo.
            if (mUndoID + 1 < mUndoList.Count)
            {
                int antall = (mUndoList.Count - 1) - mUndoID;
                mUndoList.RemoveRange(mUndoID, antall);
                mUndoID = mUndoList.Count - 1;
                toolBtnRedo.Enabled = false;
            }
            // mUndoID is at least 1 after a stroke, so Undo ends up enabled after each committed
            // stroke.
            if (mUndoID >= 0) toolBtnUndo.Enabled = true;
            else toolBtnUndo.Enabled = false;
        }

        /// <summary>
        /// Smallest rectangle holding all points, grown by the pen thickness so a thick stroke
        /// along the edge fits. Example: points (10,20) and (40,5) with PenTick 3 give left 10,
        /// right 40, top 5 and bottom 20. Half the tick is 1 by integer division, giving (9, 4, 33,
        /// 18). An empty list makes Min throw InvalidOperationException.
        /// </summary>
        Rectangle BoundingBox(List<Point> points, int PenTick=1)
        {
            // Width
            IEnumerable<int> xValues = from p in points select p.X;
            int left = xValues.Min();
            int right = xValues.Max();

            IEnumerable<int> yValues = from p in points select p.Y;
            int top = yValues.Min();
            int bottom = yValues.Max();

            return new Rectangle(left - (PenTick / 2), top - (PenTick / 2), right - left + PenTick, bottom - top + PenTick);
        }

        /// <summary>
        /// Returns a font of the given size clamped to 8..120 points, keeping name, style, unit and
        /// character set; for example, 119 + 2 becomes 120. A null font comes back null, and an
        /// unchanged size returns the same instance.
        /// </summary>
        private Font ChangeFontSize(Font font, float fontSize)
        {
            //Make sure the font is in the range
            if (fontSize < 8.0f) fontSize = 8.0f;
            if (fontSize > 120.0f) fontSize = 120.0f;
            if (font != null)
            {
                if (font.Size != fontSize)
                {
                    font = new Font(font.Name, fontSize, font.Style, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                }
            }
            return font;
        }

        /// <summary>
        /// Sizes txtText to fit its text in its current font. It also sets MyRect, the layout
        /// rectangle later passed to DrawString, to the same height and 30 px wider.
        /// </summary>
        private void TextBoxChange()
        {
            Size tsize;
            if (string.IsNullOrEmpty(txtText.Text))
            {
                // An empty box shows the placeholder, so the placeholder is measured instead,
                // keeping it fully visible.
                tsize = TextRenderer.MeasureText(CUETEXT, txtText.Font);
            }
            else
            {
                tsize = TextRenderer.MeasureText(txtText.Text, txtText.Font);
            }
            // At least 50 px wide, so a very short text still leaves a usable box.
            if (tsize.Width < 50) { tsize.Width = 50; }

            txtText.Width = tsize.Width;
            txtText.Height = tsize.Height;

            MyRect.Width = tsize.Width + 30;
            MyRect.Height = tsize.Height;
        }

        #region "Sentrer og Scrolle"
        /// <summary>
        /// When the picture fits on an axis it is centred in pnl1; otherwise it sits at minus the
        /// scroll value. Example: a 467 px panel and a 300 px picture give Left = 167 / 2 = 83.
        /// </summary>
        private void Sentrer()
        {
            if ((pnl1.Width - picBilde.Width) / 2 >= 0) { picBilde.Left = (pnl1.Width - picBilde.Width) / 2; }
            else { picBilde.Left = hsc1.Value - (hsc1.Value * 2); }

            if ((pnl1.Height - picBilde.Height) / 2 >= 0) { picBilde.Top = (pnl1.Height - picBilde.Height) / 2; }
            else { picBilde.Top = vsc1.Value - (vsc1.Value * 2); }
        }


        bool mHScrollUsed; bool mVScrollUsed;
        /// <summary>
        /// Enables a scroll bar only when the picture overflows the panel on that axis.
        /// mHScrollUsed/mVScrollUsed note that the bar was in use, so its value is reset to 0 once
        /// when the picture fits again.
        /// </summary>
        private void Scrolle()
        {
            // Maximum is the picture size and LargeChange works out to the panel size, so the
            // highest value the user can scroll to is Maximum - LargeChange + 1. Example: an 800
            // px picture in a 467 px panel gives LargeChange 467 and values 0..334, so Left runs
            // from 0 to -334.
            if (picBilde.Width > pnl1.Width)
            {
                hsc1.Enabled = true;
                // Value - Value * 2 is simply -Value: the picture moves left by the scroll amount.
                if (pnl1.Width < picBilde.Width) { picBilde.Left = hsc1.Value - (hsc1.Value * 2); }
                hsc1.Maximum = picBilde.Width;
                hsc1.LargeChange = picBilde.Width - (picBilde.Width - pnl1.Width);
                mHScrollUsed = true;
            }
            else
            {
                hsc1.Enabled = false;
                if (mHScrollUsed == true) { hsc1.Value = 0; mHScrollUsed = false; }
            }

            if (picBilde.Height > pnl1.Height)
            {
                vsc1.Enabled = true;
                if (pnl1.Height < picBilde.Height) { picBilde.Top = vsc1.Value - (vsc1.Value * 2); }
                vsc1.Maximum = picBilde.Height;
                vsc1.LargeChange = picBilde.Height - (picBilde.Height - pnl1.Height);
                mVScrollUsed = true;
            }
            else
            {
                vsc1.Enabled = false;
                if (mVScrollUsed == true) { vsc1.Value = 0; mVScrollUsed = false; }
            }
        }
        #endregion

        #region "MyColor", "MyTool, "MyLine"
        /// <summary>
        /// Stores the colour used for strokes and text and shows the matching pen icon. Colours are
        /// compared by ToArgb because Color equality also compares the colour name, and a colour
        /// rebuilt with FromArgb from the registry would not equal Color.Black. A colour outside
        /// the six listed keeps the previous icon.
        /// </summary>
        private void MyColor(Color cl)
        {
            mSelColor = cl;
            txtText.ForeColor = cl;
            // White text would vanish on the white text box, so the preview text turns light grey;
            // the drawn text still uses mSelColor.
            if (cl.ToArgb() == Color.White.ToArgb()) { txtText.ForeColor = Color.LightGray; }
            if (cl.ToArgb() == Color.Black.ToArgb()) { toolBtnColor.Image = Properties.Resources.PenBlack.ToBitmap(); }
            else if (cl.ToArgb() == Color.White.ToArgb()) { toolBtnColor.Image = Properties.Resources.PenWhite.ToBitmap(); }
            else if (cl.ToArgb() == Color.Red.ToArgb()) { toolBtnColor.Image = Properties.Resources.PenRed.ToBitmap(); }
            else if (cl.ToArgb() == Color.Green.ToArgb()) { toolBtnColor.Image = Properties.Resources.PenGreen.ToBitmap(); }
            else if (cl.ToArgb() == Color.Blue.ToArgb()) { toolBtnColor.Image = Properties.Resources.PenBlue.ToBitmap(); }
            else if (cl.ToArgb() == Color.Yellow.ToArgb()) { toolBtnColor.Image = Properties.Resources.PenYellow.ToBitmap(); }
        }

        // Enter more tools here
        private void MyTool(DrawTool Tool)
        {
            // Switching tools hides the text box, so text typed but not yet committed with Return
            // is not drawn.
            drawTool = Tool;
            txtText.Visible = false;
            if (Tool == DrawTool.FreeHand) { toolBtnTool.Image = Properties.Resources.ToolFree.ToBitmap(); }
            else if (Tool == DrawTool.Rectangle) { toolBtnTool.Image = Properties.Resources.ToolRect.ToBitmap(); }
            else if (Tool == DrawTool.Ellipse) { toolBtnTool.Image = Properties.Resources.ToolEllipse.ToBitmap(); }
            else if (Tool == DrawTool.Arrow) { toolBtnTool.Image = Properties.Resources.ToolArrow.ToBitmap(); }
            else if (Tool == DrawTool.Line) { toolBtnTool.Image = Properties.Resources.ToolLine.ToBitmap(); }
            else if (Tool == DrawTool.Text) { toolBtnTool.Image = Properties.Resources.ToolText.ToBitmap(); }
        }

        private void MyLine(PenWidth PenW)
        {
            // The enum value itself is the pixel width later given to each Pen.
            penWidth = PenW;
            if (PenW == PenWidth.PenWidth1) { toolBtnThickness.Image = Properties.Resources.Pen1.ToBitmap(); }
            else if (PenW == PenWidth.PenWidth3) { toolBtnThickness.Image = Properties.Resources.Pen3.ToBitmap(); }
            else if (PenW == PenWidth.PenWidth5) { toolBtnThickness.Image = Properties.Resources.Pen5.ToBitmap(); }
            else if (PenW == PenWidth.PenWidth7) { toolBtnThickness.Image = Properties.Resources.Pen7.ToBitmap(); }
            else if (PenW == PenWidth.PenWidth9) { toolBtnThickness.Image = Properties.Resources.Pen9.ToBitmap(); }
            else if (PenW == PenWidth.PenWidth13) { toolBtnThickness.Image = Properties.Resources.Pen13.ToBitmap(); }
        }
        #endregion

        /// <summary>
        /// Sets the icons, sizes picBilde to the bitmap and restores stored preferences. It then
        /// records the first undo snapshot and lays out the picture and text box.
        /// </summary>
        private void frmEdit_Load(object sender, EventArgs e)
        {
            // Initializing
            Icon = Properties.Resources.Edit16;
            toolBtnColor.Image = Properties.Resources.PenBlack.ToBitmap();
            toolBtnBlack.Image = Properties.Resources.PenBlack.ToBitmap();
            toolBtnWhite.Image = Properties.Resources.PenWhite.ToBitmap();
            toolBtnRed.Image = Properties.Resources.PenRed.ToBitmap();
            toolBtnBlue.Image = Properties.Resources.PenBlue.ToBitmap();
            toolBtnGreen.Image = Properties.Resources.PenGreen.ToBitmap();
            toolBtnYellow.Image = Properties.Resources.PenYellow.ToBitmap();
            toolBtnTool.Image = Properties.Resources.ToolFree.ToBitmap();
            toolBtnFreehand.Image = Properties.Resources.ToolFree.ToBitmap();
            toolBtnRectangle.Image = Properties.Resources.ToolRect.ToBitmap();
            toolBtnEllipse.Image = Properties.Resources.ToolEllipse.ToBitmap();
            toolBtnArrow.Image = Properties.Resources.ToolArrow.ToBitmap();
            toolBtnLine.Image = Properties.Resources.ToolLine.ToBitmap();
            toolBtnText.Image = Properties.Resources.ToolText.ToBitmap();
            toolBtnThickness.Image = Properties.Resources.Pen1.ToBitmap();
            toolBtnPen1.Image = Properties.Resources.Pen1.ToBitmap();
            toolBtnPen3.Image = Properties.Resources.Pen3.ToBitmap();
            toolBtnPen5.Image = Properties.Resources.Pen5.ToBitmap();
            toolBtnPen7.Image = Properties.Resources.Pen7.ToBitmap();
            toolBtnPen9.Image = Properties.Resources.Pen9.ToBitmap();
            toolBtnPen13.Image = Properties.Resources.Pen13.ToBitmap();
            toolBtnUndo.Image = Properties.Resources.Undo;
            toolBtnOk.Image = Properties.Resources.OK;
            toolBtnCancel.Image = Properties.Resources.Cancel.ToBitmap();
            toolBtnMarker.Image = Properties.Resources.ToolMarker.ToBitmap();
            toolBtnRedo.Image = Properties.Resources.Redo;
            // The shown image starts as the shared bitmap itself; each stroke draws on a new copy
            // of mBitmap, so this object is not drawn on.
            picBilde.Image = frmMain.m_Bitmap;
            picBilde.Width = frmMain.m_Bitmap.Width;
            picBilde.Height = frmMain.m_Bitmap.Height;
            // A picture smaller than the panel leaves the range at 0, so Minimum and Value stay 0.
            hsc1.Maximum = Math.Max(0, picBilde.Width - pnl1.Width);
            vsc1.Maximum = Math.Max(0, picBilde.Height - pnl1.Height);

            // Registration
            this.Left = Convert.ToInt16(Microsoft.Win32.Registry.GetValue(mRegisterSted, "EditLeft", Convert.ToInt16(200)));
            // Registry.GetValue returns the given default when the value name is missing, so a
            // first run opens at 200,100 and 700x500 with black, freehand and 1 px.
            this.Top = Convert.ToInt16(Microsoft.Win32.Registry.GetValue(mRegisterSted, "EditTop", Convert.ToInt16(100)));
            this.Width = Convert.ToInt16(Microsoft.Win32.Registry.GetValue(mRegisterSted, "EditWidth", Convert.ToInt16(700)));
            this.Height = Convert.ToInt16(Microsoft.Win32.Registry.GetValue(mRegisterSted, "EditHeight", Convert.ToInt16(500)));
            Color Cl = Color.FromArgb(Convert.ToInt32(Microsoft.Win32.Registry.GetValue(mRegisterSted, "EditColor", Color.Black.ToArgb())));
            MyColor(Cl);
            Int16 StoredTool = Convert.ToInt16(Microsoft.Win32.Registry.GetValue(mRegisterSted, "EditTool", Convert.ToInt16(0)));
            // The tool is stored as its number; Enum.Parse of the numeric string maps it back, so
            // 3 gives DrawTool.Arrow.
            DrawTool Tool = (DrawTool)Enum.Parse(typeof(DrawTool), StoredTool.ToString());
            MyTool(Tool);
            Int16 StoredPen = Convert.ToInt16(Microsoft.Win32.Registry.GetValue(mRegisterSted, "EditPen", Convert.ToInt16(1)));
            // The pen works the same way: a stored 5 parses to PenWidth5.
            PenWidth PenW = (PenWidth)Enum.Parse(typeof(PenWidth), StoredPen.ToString());
            MyLine(PenW);

            // Initialize Undo
            mUndoList.Add(new Bitmap(mBitmap));

            // Layout runs after the stored width and height are applied, so centring and scroll
            // ranges use the restored window size; snapshot 0 now holds the unedited copy.
            Sentrer();
            Scrolle();
            TextBoxChange();
        }

        /// <summary>
        /// With KeyPreview on, this runs before txtText's own KeyUp. An Escape that closes the text
        /// box therefore still sees it visible and leaves the form open.
        /// </summary>
        private void frmEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && txtText.Visible == false) { Close(); }
        }

        private void frmEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Store window position and size
            if (WindowState == FormWindowState.Normal)
            {
                // Bounds are saved only in the normal state, so a maximised or minimised window
                // does not overwrite the stored size.
                Microsoft.Win32.Registry.SetValue(mRegisterSted, "EditLeft", Convert.ToInt16(Left));
                Microsoft.Win32.Registry.SetValue(mRegisterSted, "EditTop", Convert.ToInt16(Top));
                Microsoft.Win32.Registry.SetValue(mRegisterSted, "EditWidth", Convert.ToInt16(Width));
                Microsoft.Win32.Registry.SetValue(mRegisterSted, "EditHeight", Convert.ToInt16(Height));
            }
            // Colour, tool and pen are saved in every window state, as the ARGB integer and enum
            // numbers that frmEdit_Load parses back.
            Microsoft.Win32.Registry.SetValue(mRegisterSted, "EditColor", mSelColor.ToArgb());
            Microsoft.Win32.Registry.SetValue(mRegisterSted, "EditTool", Convert.ToInt16(drawTool));
            Microsoft.Win32.Registry.SetValue(mRegisterSted, "EditPen", Convert.ToInt16(penWidth));

            // mUndoList is set to null here, so no handler may use it after closing.
            mUndoList.Clear();
            mUndoList = null;
        }

        /// <summary>
        /// The panel and bars are anchored to the window, so each resize re-centres the picture and
        /// recomputes the scroll ranges.
        /// </summary>
        private void frmEdit_Resize(object sender, EventArgs e)
        {
            Sentrer();
            Scrolle();
        }

        /// <summary>
        /// Scroll covers dragging the bar; ValueChanged also covers values set from code. Both
        /// place the picture at minus the value, and only while it overflows the panel.
        /// </summary>
        private void vsc1_Scroll(object sender, ScrollEventArgs e)
        {
            if (pnl1.Height < picBilde.Height) { picBilde.Top = vsc1.Value - (vsc1.Value * 2); }
        }

        private void vsc1_ValueChanged(object sender, EventArgs e)
        {
            if (pnl1.Height < picBilde.Height) { picBilde.Top = vsc1.Value - (vsc1.Value * 2); }
        }

        private void hsc1_Scroll(object sender, ScrollEventArgs e)
        {
            if (pnl1.Width < picBilde.Width) { picBilde.Left = hsc1.Value - (hsc1.Value * 2); }
        }

        private void hsc1_ValueChanged(object sender, EventArgs e)
        {
            if (pnl1.Width < picBilde.Width) { picBilde.Left = hsc1.Value - (hsc1.Value * 2); }
        }

        #region "picBilde_MouseDown" 'Mouse button pressed on picture
        /// <summary>
        /// Starts a drag; mSelecting stays true until MouseUp and gates both the move handler and
        /// the preview in picBilde_Paint.
        /// </summary>
        private void picBilde_MouseDown(object sender, MouseEventArgs e)
        {
            mSelecting = true;

            // A new list per stroke, so each freehand stroke starts empty.
            if (drawTool == DrawTool.FreeHand) Points = new List<Point>();  // Points for a free-hand selection
            if (drawTool == DrawTool.Rectangle || drawTool == DrawTool.Ellipse || drawTool == DrawTool.Arrow || drawTool == DrawTool.Line)
            {
                // The press point is the shape's start: the rectangle and ellipse corner, or the
                // start of the line or arrow.
                MyRect.X = e.X; MyRect.Y = e.Y;
            }
            if (drawTool == DrawTool.Text)
            {
                // e is relative to picBilde while txtText sits in pnl1, so picBilde's offset is
                // added; subtracting the box height puts its bottom edge at the cursor.
                txtText.Location = new Point(e.X + picBilde.Left, e.Y - txtText.Height + picBilde.Top);
                // Text is selected only when the box first appears; later clicks just move it and
                // keep its text.
                if (txtText.Visible == false)
                {
                    txtText.Visible = true;
                    txtText.SelectAll();
                }
            }
        }
        #endregion

        #region "picBilde_MouseMove" 'Mouse moved over picture
        private void picBilde_MouseMove(object sender, MouseEventArgs e)
        {
            if (!(mSelecting)) { return; }
            // Invalidate makes picBilde_Paint draw the preview over the current image on every
            // move.
            picBilde.Invalidate();  // Refresh

            if (drawTool == DrawTool.FreeHand) Points.Add(new Point(e.X, e.Y));       // Free-hand drawing
            if (drawTool == DrawTool.Rectangle || drawTool == DrawTool.Ellipse || drawTool == DrawTool.Arrow || drawTool == DrawTool.Line)
            {
                // Width and Height go negative when dragging up or left; a press at (100,80) with
                // the cursor at (60,50) gives -40 by -30.
                MyRect.Width = e.X - MyRect.X;
                MyRect.Height = e.Y - MyRect.Y;

                x2 = e.X;
                y2 = e.Y;
            }
            if (drawTool == DrawTool.Text)
            {
                // The box follows the cursor while the button is held, with its bottom edge at the
                // cursor as in MouseDown.
                txtText.Location = new Point(e.X + picBilde.Left, e.Y - txtText.Height + picBilde.Top);
            }
        }
        #endregion

        #region "picBilde_MouseUp" 'Mouse button released on picture
        private void picBilde_MouseUp(object sender, MouseEventArgs e)
        {
            mSelecting = false;

            // Full alpha normally; with Marker on, alpha is 125 of 255, about half transparent.
            Color DrawColor = Color.FromArgb(255, mSelColor);
            if (mTransparency) DrawColor = Color.FromArgb(125, mSelColor);

            // Free-Hand drawing
            if (drawTool == DrawTool.FreeHand && Points != null ? Points.Count > 1 : false)
            {
                // The condition above reads (FreeHand && Points != null) ? Count > 1 : false,
                // since ?: binds looser than &&. DrawLines needs at least two points, so a click
                // without movement draws nothing.
                using (Pen pn = new Pen(DrawColor, Convert.ToInt16(penWidth)))
                {
                    pn.StartCap = LineCap.Round; pn.EndCap = LineCap.Round; pn.LineJoin = LineJoin.Round;  // Rounded corners
                    // Draws on a copy of mBitmap; the copy then becomes both the shown image and
                    // mBitmap.
                    Bitmap Bm = new Bitmap(mBitmap); Graphics gr = Graphics.FromImage(Bm);
                    gr.SmoothingMode = SmoothingMode.AntiAlias;
                    gr.DrawLines(pn, Points.ToArray());
                    gr.Dispose();
                    picBilde.Image = Bm; mBitmap = picBilde.Image;

                    // Record Undo
                    mUndoList.Add(new Bitmap(mBitmap));
                    // The snapshot is another copy, so later strokes on mBitmap do not alter the
                    // stored step; mUndoID then points at it.
                    mUndoID += 1; AdjustUndo();
                }
            }

            // Drawing Rectangle/Ellipse/Line/Arrow
            if (drawTool == DrawTool.Rectangle || drawTool == DrawTool.Ellipse || drawTool == DrawTool.Arrow || drawTool == DrawTool.Line)
            {
                using (Pen pn = new Pen(DrawColor, Convert.ToInt16(penWidth)))
                {
                    Bitmap Bm = new Bitmap(mBitmap); Graphics gr = Graphics.FromImage(Bm);
                    gr.SmoothingMode = SmoothingMode.AntiAlias;
                    // The rectangle goes through Global.TurnRect with the release point; the
                    // ellipse uses MyRect as it stands.
                    if (drawTool == DrawTool.Rectangle) { gr.DrawRectangle(pn, Global.TurnRect(e.X, e.Y, MyRect)); }
                    if (drawTool == DrawTool.Ellipse) { gr.DrawEllipse(pn, MyRect); }
                    // The arrow head is the start cap, so it sits where the button was pressed,
                    // and the line runs to the release point.
                    if (drawTool == DrawTool.Arrow) { pn.StartCap = LineCap.ArrowAnchor; gr.DrawLine(pn, MyRect.X, MyRect.Y, e.X, e.Y); }
                    if (drawTool == DrawTool.Line) { gr.DrawLine(pn, MyRect.X, MyRect.Y, e.X, e.Y); }
                    gr.Dispose();
                    picBilde.Image = Bm; mBitmap = picBilde.Image;

                    // Record Undo
                    mUndoList.Add(new Bitmap(mBitmap));
                    mUndoID += 1; AdjustUndo();
                }
            }

            // Write text
            if (drawTool == DrawTool.Text)
            {
                // Text is not drawn here. Focus moves to the box and MyRect gets the box's
                // top-left in picture coordinates; drawing waits for Return in txtText_KeyUp.
                txtText.Focus();
                MyRect.X = e.X;
                MyRect.Y = e.Y - txtText.Height;
            }
        }
        #endregion

        #region "picBilde_Paint" 'Painting picture
        /// <summary>
        /// Draws only the preview of the stroke in progress onto the screen. Nothing here touches
        /// mBitmap, so the preview is gone on the next repaint unless MouseUp commits it.
        /// </summary>
        private void picBilde_Paint(object sender, PaintEventArgs e)
        {
            if (mSelecting)
            {
                // Color
                Color DrawColor = Color.FromArgb(255, mSelColor);
                if (mTransparency) DrawColor = Color.FromArgb(125, mSelColor);

                // FreeHand drawing
                if (drawTool == DrawTool.FreeHand && Points != null? Points.Count > 1: false)
                {
                    using (Pen pn = new Pen(DrawColor, Convert.ToInt16(penWidth)))
                    {
                        pn.StartCap = LineCap.Round; pn.EndCap = LineCap.Round; pn.LineJoin = LineJoin.Round;  // Rounded corners
                        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                        e.Graphics.DrawLines(pn, Points.ToArray());
                    }
                }
                // Drawing Rectangle/Ellipse/Line/Arrow
                if (drawTool == DrawTool.Rectangle || drawTool == DrawTool.Ellipse || drawTool == DrawTool.Arrow || drawTool == DrawTool.Line)
                {
                    using (Pen pn = new Pen(DrawColor, Convert.ToInt16(penWidth) ))
                    {
                        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                        // The preview rectangle uses x2/y2, the last move position, where MouseUp
                        // uses the release point.
                        if (drawTool == DrawTool.Rectangle) { e.Graphics.DrawRectangle(pn, Global.TurnRect(x2, y2, MyRect)); }
                        if (drawTool == DrawTool.Ellipse) { e.Graphics.DrawEllipse(pn, MyRect); }
                        // MyRect.Left + Width and Y + Height give back the cursor point, so the
                        // preview line ends where the drag is.
                        if (drawTool == DrawTool.Arrow) { pn.StartCap = LineCap.ArrowAnchor; e.Graphics.DrawLine(pn, MyRect.X, MyRect.Y, MyRect.Left + MyRect.Width, MyRect.Y + MyRect.Height); }
                        if (drawTool == DrawTool.Line) { e.Graphics.DrawLine(pn, MyRect.X, MyRect.Y, MyRect.Left + MyRect.Width, MyRect.Y + MyRect.Height); }
                    }
                }
            }
        }
        #endregion

        #region "toolBtnBlack_Click" 'Black color selected
        private void toolBtnBlack_Click(object sender, System.EventArgs e)
        {
            MyColor(Color.Black);
        }
        #endregion

        #region "toolBtnWhite_Click" 'White color selected
        private void toolBtnWhite_Click(object sender, System.EventArgs e)
        {
            MyColor(Color.White);
        }
        #endregion

        #region "toolBtnRed_Click" 'Red color selected
        private void toolBtnRed_Click(object sender, System.EventArgs e)
        {
            MyColor(Color.Red);
        }
        #endregion

        #region "toolBtnGreen_Click" 'Green color selected
        private void toolBtnGreen_Click(object sender, System.EventArgs e)
        {
            MyColor(Color.Green);
        }
        #endregion

        #region "toolBtnBlue_Click" 'Blue color selected
        private void toolBtnBlue_Click(object sender, System.EventArgs e)
        {
            MyColor(Color.Blue);
        }
        #endregion

        #region "toolBtnYellow_Click" 'Yellow color selected
        private void toolBtnYellow_Click(object sender, System.EventArgs e)
        {
            MyColor(Color.Yellow);
        }
        #endregion

        #region "toolBtnPen1_Click" 'Pen width 1px selected
        private void toolBtnPen1_Click(object sender, System.EventArgs e)
        {
            MyLine(PenWidth.PenWidth1);
        }
        #endregion

        #region "toolBtnPen3_Click" 'Pen width 3px selected
        private void toolBtnPen3_Click(object sender, System.EventArgs e)
        {
            MyLine(PenWidth.PenWidth3);
        }
        #endregion

        #region "toolBtnPen5_Click" 'Pen width 5px selected
        private void toolBtnPen5_Click(object sender, System.EventArgs e)
        {
            MyLine(PenWidth.PenWidth5);
        }
        #endregion

        #region "toolBtnPen7_Click" 'Pen width 7px selected
        private void toolBtnPen7_Click(object sender, System.EventArgs e)
        {
            MyLine(PenWidth.PenWidth7);
        }
        #endregion

        #region "toolBtnPen9_Click" 'Pen width 9px selected
        private void toolBtnPen9_Click(object sender, System.EventArgs e)
        {
            MyLine(PenWidth.PenWidth9);
        }
        #endregion

        #region "toolBtnPen13_Click" 'Pen width 13px selected
        private void toolBtnPen13_Click(object sender, System.EventArgs e)
        {
            MyLine(PenWidth.PenWidth13);
        }
        #endregion

        #region "toolBtnFreehand_Click" 'Freehand drawing selected
        private void toolBtnFreehand_Click(object sender, System.EventArgs e)
        {
            MyTool(DrawTool.FreeHand);
        }
        #endregion

        #region "toolBtnRectangle_Click" 'Rectangle drawing selected
        private void toolBtnRectangle_Click(object sender, System.EventArgs e)
        {
            MyTool(DrawTool.Rectangle);
        }
        #endregion

        #region "toolBtnEllipse_Click" 'Ellipse drawing selected
        private void toolBtnEllipse_Click(object sender, System.EventArgs e)
        {
            MyTool(DrawTool.Ellipse);
        }
        #endregion

        #region "toolBtnArrow_Click" 'Arrow drawing selected
        private void toolBtnArrow_Click(object sender, System.EventArgs e)
        {
            MyTool(DrawTool.Arrow);
        }
        #endregion

        #region "toolBtnLine_Click" 'Line drawing selected
        private void toolBtnLine_Click(object sender, System.EventArgs e)
        {
            MyTool(DrawTool.Line);
        }
        #endregion

        #region "toolBtnText_Click" 'Write text selected
        private void toolBtnText_Click(object sender, System.EventArgs e)
        {
            MyTool(DrawTool.Text);
        }
        #endregion

        #region "toolBtnUndo_Click" 'Undo selected
        private void toolBtnUndo_Click(object sender, System.EventArgs e)
        {
            // Steps back one snapshot, not below 0, index 0 being the original image. The list
            // entry itself is shown; the next stroke draws on a copy of it, so the entry stays
            // intact.
            mUndoID -= 1; if (mUndoID < 0) mUndoID = 0;
            picBilde.Image = mUndoList[mUndoID]; mBitmap = mUndoList[mUndoID];
            if (mUndoID == 0) toolBtnUndo.Enabled = false;
            else toolBtnUndo.Enabled = true;

            // mUndoID is at least 0 after the clamp, so Redo is enabled after every undo.
            if (mUndoID >= 0) toolBtnRedo.Enabled = true;
            else toolBtnRedo.Enabled = false;
        }
        #endregion

        #region "toolBtnRedo_Click" 'Redo selected
        private void toolBtnRedo_Click(object sender, EventArgs e)
        {
            // Steps forward, not past the last snapshot; Redo is disabled on reaching it.
            mUndoID += 1; if (mUndoID > mUndoList.Count - 1) mUndoID = mUndoList.Count - 1;
            picBilde.Image = mUndoList[mUndoID]; mBitmap = mUndoList[mUndoID];
            if (mUndoID != 0) toolBtnUndo.Enabled = true; else toolBtnUndo.Enabled = false;
            if (mUndoID == mUndoList.Count - 1) toolBtnRedo.Enabled = false; else toolBtnRedo.Enabled = true;
        }
        #endregion

        #region "toolBtnOk_Click" 'OK selected
        private void toolBtnOk_Click(object sender, EventArgs e)
        {
            // Hands the edited image back through the shared static field; Cancel leaves that
            // field as it was, since strokes were made on copies.
            frmMain.m_Bitmap = picBilde.Image;
            Close();
        }
        #endregion

        #region "toolBtnCancel_Click" 'Cancel selected
        private void toolBtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region "toolBtnMarker_Click" 'Transparency selected
        private void toolBtnMarker_Click(object sender, EventArgs e)
        {
            // Drawing on the image with about 50% transparency
            mTransparency = toolBtnMarker.Checked;
        }
        #endregion

        private void txtText_KeyDown(object sender, KeyEventArgs e)
        {
            // SuppressKeyPress keeps these keys from reaching the single-line box as key presses,
            // so it does not beep; KeyUp still handles them.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape) { e.SuppressKeyPress = true; }
        }

        private void txtText_KeyUp(object sender, KeyEventArgs e)
        {
            // Each style part is flipped from the current font, then all three are OR-ed into a
            // new font, so any Ctrl key rebuilds the font from the three fields. The change fires
            // FontChanged, which resizes the box.
            if (e.Control)
            {
                // Bold
                if (e.KeyCode == Keys.F || e.KeyCode == Keys.B)
                {
                    if (txtText.Font.Bold == false) StyleBold = FontStyle.Bold;
                    else StyleBold = FontStyle.Regular;
                }
                // Italic
                if (e.KeyCode == Keys.I || e.KeyCode == Keys.K)
                {
                    if (txtText.Font.Italic == false) StyleItalic = FontStyle.Italic;
                    else StyleItalic = FontStyle.Regular;
                }
                // Underline
                if (e.KeyCode == Keys.U)
                {
                    if (txtText.Font.Underline == false) StyleUnderline = FontStyle.Underline;
                    else StyleUnderline = FontStyle.Regular;
                }
                Font theFont = new Font(txtText.Font, StyleBold | StyleItalic | StyleUnderline);
                txtText.Font = theFont;
            }


            // Return
            if (e.KeyCode == Keys.Return)
            {
                // Return commits the text: it is drawn on a copy of mBitmap in the selected colour
                // and alpha, and the copy becomes the image and a new undo snapshot.
                Color DrawColor = Color.FromArgb(255, mSelColor);
                if (mTransparency) DrawColor = Color.FromArgb(125, mSelColor);
                using (Pen pn = new Pen(DrawColor, Convert.ToInt16(penWidth)))
                {
                    Bitmap Bm = new Bitmap(mBitmap);
                    Graphics gr = Graphics.FromImage(Bm);

                    // Grid-fitted antialiasing for larger font sizes,
                    // plain antialiasing for smaller ones.
                    if (txtText.Font.Size >= 12.0f) { gr.TextRenderingHint = TextRenderingHint.AntiAliasGridFit; }
                    else { gr.TextRenderingHint = TextRenderingHint.AntiAlias; }

                    Font DrawFont = new Font(txtText.Font, txtText.Font.Style);
                    Brush DrawBrush = new SolidBrush(DrawColor);
                    // The layout rectangle is moved 3 px left and 3 px down and made 25 px wider
                    // before DrawString, which wraps and clips text to that rectangle.
                    MyRect.X -= 3;
                    MyRect.Y += 3;
                    MyRect.Width += 25;
                    gr.DrawString(txtText.Text, DrawFont, DrawBrush, MyRect);
                    DrawFont.Dispose(); DrawBrush.Dispose(); gr.Dispose();
                    txtText.Visible = false;
                    picBilde.Image = Bm; mBitmap = picBilde.Image;

                    // Record Undo
                    mUndoList.Add(new Bitmap(mBitmap));
                    mUndoID += 1; AdjustUndo();

                    // Refresh repaints at once, so the committed text shows as the box disappears.
                    picBilde.Refresh();
                }
            }

            // Escape hides the box without drawing; the text stays in the box for the next time it
            // is shown.
            if (e.KeyCode == Keys.Escape) { txtText.Visible = false; }
        }

        /// <summary>
        /// Moving the box sets MyRect from its panel position, with Y one box height above its top.
        /// After a click, MouseUp overwrites X and Y with picture coordinates, and TextBoxChange
        /// sets the size.
        /// </summary>
        private void txtText_Move(object sender, EventArgs e)
        {
            MyRect.X = txtText.Left;
            MyRect.Y = txtText.Top - txtText.Height;
            MyRect.Width = txtText.Width;
            MyRect.Height = txtText.Height;
        }

        /// <summary>
        /// Every edit remeasures, so the box grows or shrinks with the text.
        /// </summary>
        private void txtText_TextChanged(object sender, EventArgs e)
        {
            TextBoxChange();
        }

        /// <summary>
        /// Only deltas of exactly 120 or -120 change the size, each by 2 points through
        /// ChangeFontSize; for example, 14.25 becomes 16.25.
        /// </summary>
        private void TxtText_MouseWheel(object sender, MouseEventArgs e)
        {
            //Determine wheel direction and change font's point value
            if (e.Delta == 120) { txtText.Font = ChangeFontSize(txtText.Font, txtText.Font.Size + 2.0f); }
            if (e.Delta == -120) { txtText.Font = ChangeFontSize(txtText.Font, txtText.Font.Size - 2.0f); }

            // Font size
            TextBox tb = (TextBox)sender;
            Int16 MyDuration = 500;
            ToolTip MyTooltips = new ToolTip();
            // The size is shown rounded to a whole number, so 16.25 appears as 16, for 500 ms and
            // 16 px right of the cursor.
            MyTooltips.Show("Font size " + Convert.ToInt16(txtText.Font.Size).ToString(), tb, e.X + 16, e.Y, MyDuration);
        }

        /// <summary>
        /// A font change from the wheel or a style key remeasures the box and MyRect.
        /// </summary>
        private void txtText_FontChanged(object sender, EventArgs e)
        {
            TextBoxChange();
        }
    }
}
