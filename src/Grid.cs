/*
 * Draws a light gray square grid over a PictureBox's area onto a given Graphics, with lines spaced
 * a caller-chosen number of pixels apart.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace EAA
{
    class Grid
    {
        private PictureBox pic;

        public PictureBox Pic
        {
            get { return pic; }
            set { pic = value; }
        }
       
        public Grid(PictureBox pic)
        {
            this.Pic = pic;
        }
        public void DrawGridBySize(int size, Graphics g)
        {
            // One count, taken from the longer side, serves both directions: a 400 px side and
            // size 20 give 21 lines at 0, 20, …, 400.
            int lineCount = (System.Math.Max(Pic.Width, Pic.Height) + size) / size;
            for (int i = 0; i < lineCount; i++)
            {
                g.DrawLine(Pens.LightGray, size * i, 0, size * i, Pic.Height);
                g.DrawLine(Pens.LightGray, 0, size * i, Pic.Width, size * i);
            }
        }
       
    }
}
