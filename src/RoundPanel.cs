/*
 * A Panel that paints in user code with double buffering and carries an alpha value, Opcity,
 * starting at 255, plus a static helper that builds a rounded-rectangle outline for paint
 * handlers.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EvleLio
{
    class RoundPanel : Panel
    {
        private int opcity;

        public int Opcity
        {
            get { return opcity; }
            set { opcity = value; }
        }

        public RoundPanel()
        {
            Opcity = 255;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.DoubleBuffer, true);
        }


        /// <summary>
        /// Traces four quarter-circle arcs clockwise from the top-left corner, moving one
        /// diameter-sized box to each corner; for rect 0,0,100,50 and radius 8 the 16x16 boxes sit
        /// at x 0 or 84 and y 0 or 34, and CloseFigure adds the left edge.
        /// </summary>
        public static GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            int diameter = 2 * radius;
            Rectangle arc = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();

            // Upper Left corner
            path.AddArc(arc, 180, 90);

            // Upper Right corner
            arc.X = rect.Right - diameter;
            path.AddArc(arc, 270, 90);

            // Lower right corner
            arc.Y = rect.Bottom - diameter;
            path.AddArc(arc, 0, 90);

            // Lower left corner
            arc.X = rect.Left;
            path.AddArc(arc, 90, 90);
            path.CloseFigure();

            return path;
        }

    }

}
