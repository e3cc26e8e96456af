using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Linq;

namespace CopyScreen
{
    /// <summary>
    /// Rect für das Auffangen des Bildes
    /// </summary>
    public class Rect
    {
        private static Rectangle rc = new Rectangle();
        /// <summary>
        /// Computed once when Rect is first used; only its size feeds the default bitmap below.
        /// </summary>
        private static Rectangle WorkArea = Screen.GetWorkingArea(rc);

        /// <summary>
        /// Every new Rect allocates a work-area-sized bitmap, which SetSrcBitmap disposes when a
        /// real image arrives.
        /// </summary>
        public Image bitmap = new Bitmap(WorkArea.Width, WorkArea.Height);//Hintergrund
        public Rectangle RectClip;
        public List<Point> points;

        public Rect()
        {
            
        }
        public Rect(Image inBitmap, List<Point> points)
        {
            SetSrcBitmap(inBitmap);
            // Copied, so later changes to the caller's list do not alter this selection.
            this.points = points.ToList();
        }

        public Rect(Image inBitmap, Rectangle rectClip)
        {
            SetSrcBitmap(inBitmap);
            this.RectClip = rectClip;
        }

        /// <summary>
        /// Original-Bitmap einer Klasse zuweisen
        /// </summary>
        public void SetSrcBitmap(Image SrcBitmap)
        {
            // The previous picture is no longer needed once another one is set.
            if (bitmap != SrcBitmap)
                bitmap.Dispose();
            // From here Rect owns the image: setting a different one disposes it.
            bitmap = SrcBitmap;
        }

        /// <summary>
        /// Point-Liste zuweisen
        /// </summary>
        public void SetSrcPoints(List<Point> points)
        {
            this.points = points.ToList();
        }

        /// <summary>
        /// Rechteck zuweisen
        /// </summary>
        public void SetSrcRect(Rectangle rectClip)
        {
            this.RectClip = rectClip;
        }

        /// <summary>
        /// Den Bereich auslesen, der die Punkte umschließt!
        /// </summary>
        public Rectangle GetClipBounds()
        {
            return GetPointListBounds(points);
        }

        /// <summary>
        /// Die Bitmap der Klasse zurückgeben!
        /// Hat der Benutzer einen Freihandbereich ausgewählt
        /// wird das Rect ausgelesen, das um den Bereich herum besteht
        /// Wurde nur ein Bereich ausgwählt, dann wird dieser zurüchgegeben!
        /// </summary>
        public Image GetCroppedBitmap()
        {
            // The style is read at crop time; FreeHand uses points, the other styles RectClip, and
            // any other value yields null.
            if (Global.SelectionStyle == Global.SelectSelection.FreeHand)
                return GetSelectedArea(bitmap, Color.White, points);
            if (Global.SelectionStyle == Global.SelectSelection.Rectangle ||
                Global.SelectionStyle == Global.SelectSelection.Fixed16 ||
                Global.SelectionStyle == Global.SelectSelection.Fixed32 ||
                Global.SelectionStyle == Global.SelectSelection.Fixed48 ||
                Global.SelectionStyle == Global.SelectSelection.Fixed64 ||
                Global.SelectionStyle == Global.SelectSelection.Fixed128)
                return GetRectangleArea(bitmap, RectClip);
            return null;
        }

        /// <summary>
        /// Die Breite der der Markierten Fläche zurückgeben
        /// </summary>
        public Int32 GetClipWidth()
        {
            // Like GetClipHeight, this throws when points is null or empty.
            return GetPointListBounds(points).Width;
        }

        /// <summary>
        /// Die Höhe der der Markierten Fläche zurückgeben
        /// </summary>
        public Int32 GetClipHeight()
        {
            return GetPointListBounds(points).Height;
        }

        /// <summary>
        /// Grösse der Markierung erechnen
        /// </summary>
        private Rectangle GetPointListBounds(List<Point> points)
        {
            // Needs at least one point. (10,20), (30,5), (15,40) give (10,5,20,35).
            int ret_left = points[0].X;
            int ret_right = ret_left;
            int ret_top = points[0].Y;
            int ret_bottom = ret_top;

            for (int i = 1; i < points.Count; i++)
            {
                if (ret_left > points[i].X)
                    ret_left = points[i].X;
                if (ret_right < points[i].X)
                    ret_right = points[i].X;
                if (ret_top > points[i].Y)
                    ret_top = points[i].Y;
                if (ret_bottom < points[i].Y)
                    ret_bottom = points[i].Y;
            }

            // Size is the coordinate difference, so a single point or a straight line gives width
            // or height 0.
            return new Rectangle(ret_left, ret_top,
                ret_right - ret_left, ret_bottom - ret_top);
        }
        /// <summary>
        /// Ausgewählten Bereich (FreeHand) auslesen!
        /// </summary>
        private Bitmap GetSelectedArea(Image source, Color bg_color, List<Point> points)
        {

            // An empty but non-null list still throws further down.
            if (points == null)
                return null;

            //erstelle ein neues Bitmap auf Basis der übergebenen Bitmap
            using (Bitmap newSrcBitmap = new Bitmap(source))
            using (Graphics gr = Graphics.FromImage(newSrcBitmap))//erstelle eine neue Grafik
            using (Brush br = new TextureBrush(source))
            { //und erstelle eine neue Bürste
                //erstelle in der Graphics einen Bereich (vom Freehand)
                gr.Clear(bg_color);
                // The texture brush is tiled from the origin, so inside the polygon each source
                // pixel lands on its own position; everything outside keeps bg_color.
                gr.FillPolygon(br, points.ToArray());
                //ermittle die Grösse dieser Bereichs
                Rectangle rect = GetPointListBounds(points);
                // Points in one column or row give size 0, which the Bitmap constructor rejects; 2
                // is the minimum.
                if (rect.Width <= 0)
                    rect.Width = 2;
                if (rect.Height <= 0)
                    rect.Height = 2;
                //erstelle ein Bitmap in dieser Grösse
                Bitmap result_bm = new Bitmap(rect.Width, rect.Height);

                //erstelle ein Grafik aus dem Bitmap
                using (Graphics gr2 = Graphics.FromImage(result_bm))
                {
                    //zeichne in das neue Bitmap, das alte und baue es dort auf
                    Rectangle dest_rect = new Rectangle(0, 0,
                        rect.Width, rect.Height);
                    // Copies the bounding box 1:1 to the origin; the caller owns the returned
                    // bitmap.
                    gr2.DrawImage(newSrcBitmap, dest_rect,
                        rect, GraphicsUnit.Pixel);
                }

                //rückgabe des erstellten Bitmaps
                return result_bm;
            }
        }
        /// <summary>
        /// Ausgewählter Bereich (Rechteck) auslesen!
        /// </summary>
        private Bitmap GetRectangleArea(Image source, Rectangle rRect)
        {
            // A click without dragging gives size 0; 2 is the minimum so a bitmap can still be
            // created.
            if (rRect.Width <= 0)
                rRect.Width = 2;
            if (rRect.Height <= 0)
                rRect.Height = 2;
            //erstelle ein neues Bitmap auf Basis der übergebenen Bitmap
            using (Bitmap newSrcBitmap = new Bitmap(source))
            using (Graphics gr = Graphics.FromImage(newSrcBitmap))//erstelle eine neue Grafik
            using (Brush br = new TextureBrush(source))
            { //und erstelle eine neue Bürste
                //erstelle in der Graphics einen Bereich (vom Rechteck)
                gr.FillRectangle(br, rRect);

                //erstelle ein Bitmap in dieser Grösse
                Bitmap result_bm = new Bitmap(rRect.Width, rRect.Height);

                //erstelle ein Grafik aus dem Bitmap
                using (Graphics gr2 = Graphics.FromImage(result_bm))
                {
                    //zeichne in das neue Bitmap, das alte und baue es dort auf
                    Rectangle dest_rect = new Rectangle(0, 0,
                        rRect.Width, rRect.Height);
                    // Copies rRect 1:1; the working copy is disposed here and the caller owns the
                    // result.
                    gr2.DrawImage(newSrcBitmap, dest_rect,
                        rRect, GraphicsUnit.Pixel);
                }

                //rückgabe des erstellten Bitmaps
                return result_bm;
            }
        }
    }
}
