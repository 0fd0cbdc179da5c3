/*
 * One area enclosed by the first two placed functions between two neighbouring crossings. The area
 * is computed once, when the object is made, by Monte Carlo (calcMethod 1) or by Riemann sums
 * (calcMethod 2) with the number of dots or pieces from the settings. All coordinates are canvas
 * coordinates: a function's y at canvas x is MidPos.Y + GetY(x - MidPos.X).
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace EAA
{
    public class EnclosedArea
    {
        private MathFunc func1;
        private MathFunc func2;
        private float xStart;   // left bound
        private float xEnd;     // right bound
        private double area;

        public double Area
        {
            get { return area; }
        }

        public EnclosedArea(List<MathFunc> funcs, List<PointF> points)
        {
            func1 = funcs[0];
            func2 = funcs[1];
            xStart = Math.Min(points[0].X, points[1].X);
            xEnd = Math.Max(points[0].X, points[1].X);

            if (Properties.Settings.Default.calcMethod == 1)
                area = CalcMonteCarlo(Properties.Settings.Default.dots);
            else
                area = CalcRiemann(Properties.Settings.Default.dots);
        }

        private float GetCanvasY(MathFunc func, float x)
        {
            return func.MidPos.Y + func.GetY(x - func.MidPos.X);
        }

        /// <summary>
        /// Canvas x of sample i of steps, from xStart to xEnd.
        /// </summary>
        private float GetSampleX(int i, int steps)
        {
            return xStart + (xEnd - xStart) * i / steps;
        }

        /// <summary>
        /// Largest (Max) or smallest (Min) canvas y of both functions between the bounds, sampled
        /// about every pixel.
        /// </summary>
        private float GetExtremum(Form1.Extrema extrema)
        {
            int steps = (int)(xEnd - xStart) + 1;
            float result = GetCanvasY(func1, xStart);
            for (int i = 0; i <= steps; i++)
            {
                foreach (MathFunc func in new MathFunc[] { func1, func2 })
                {
                    float y = GetCanvasY(func, GetSampleX(i, steps));
                    if (extrema == Form1.Extrema.Max ? y > result : y < result)
                        result = y;
                }
            }
            return result;
        }

        /// <summary>
        /// Throws random dots into the box around the area; the box's area times the share of dots
        /// between the functions is the result.
        /// </summary>
        private double CalcMonteCarlo(int dots)
        {
            Random rnd = new Random();
            float yMin = GetExtremum(Form1.Extrema.Min);
            float yMax = GetExtremum(Form1.Extrema.Max);
            int hits = 0;

            for (int i = 0; i < dots; i++)
            {
                PointF dot = new PointF(xStart + (float)rnd.NextDouble() * (xEnd - xStart),
                                        yMin + (float)rnd.NextDouble() * (yMax - yMin));
                if (IsPointInArea(dot))
                    hits++;
            }
            return (double)(xEnd - xStart) * (yMax - yMin) * hits / dots;
        }

        /// <summary>
        /// Sums pieces of equal width, each as high as the distance of the functions at its middle.
        /// </summary>
        private double CalcRiemann(int pieces)
        {
            double width = (xEnd - xStart) / (double)pieces;
            double sum = 0;

            for (int i = 0; i < pieces; i++)
            {
                float x = (float)(xStart + (i + 0.5) * width);
                sum += Math.Abs(GetCanvasY(func1, x) - GetCanvasY(func2, x)) * width;
            }
            return sum;
        }

        /// <summary>
        /// True if the point lies between the bounds and between the two functions.
        /// </summary>
        public bool IsPointInArea(PointF point)
        {
            if (point.X < xStart || point.X > xEnd)
                return false;

            float y1 = GetCanvasY(func1, point.X);
            float y2 = GetCanvasY(func2, point.X);
            return point.Y >= Math.Min(y1, y2) && point.Y <= Math.Max(y1, y2);
        }

        /// <summary>
        /// Shades the area, if colorArea is set, and writes "A" + number into it.
        /// </summary>
        public void DrawInformation(Graphics g, int number)
        {
            if (Properties.Settings.Default.colorArea)
            {
                // Along func1 from left to right, then back along func2.
                int steps = (int)(xEnd - xStart) + 1;
                PointF[] outline = new PointF[2 * (steps + 1)];
                for (int i = 0; i <= steps; i++)
                {
                    float x = GetSampleX(i, steps);
                    outline[i] = new PointF(x, GetCanvasY(func1, x));
                    outline[outline.Length - 1 - i] = new PointF(x, GetCanvasY(func2, x));
                }
                g.FillPolygon(Brushes.LightBlue, outline);
            }

            float xMid = (xStart + xEnd) / 2;
            float yMid = (GetCanvasY(func1, xMid) + GetCanvasY(func2, xMid)) / 2;
            using (Font font = new Font("", 8, FontStyle.Bold))
                g.DrawString("A" + number, font, Brushes.Black, xMid - 8, yMid - 6);
        }
    }
}
