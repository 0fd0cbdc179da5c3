/*
 * Plots y = f(x) curves as one-pixel line segments around a centre point, optionally with arrowed
 * axes. The abstract base holds placement, width, scale, pen and mirror sign and does all drawing;
 * each subclass supplies only GetY and RebuildFunc. GetY returns a screen offset, so a negative
 * result lies above MidPos because screen y grows downward. The axis switch is read from the
 * application settings on every draw.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace EAA
{
    public abstract class MathFunc
    {
        /// <summary>
        /// A new object always starts with the gray pen and Invert 1.
        /// </summary>
        public MathFunc(PointF midPos, int xSize, float multiplier)
        {
            MidPos = midPos;
            XSize = xSize;
            Multiplier = multiplier;
            Pen = Pens.Gray;
            Invert = 1;
        }

        private PointF midPos;

        public PointF MidPos
        {
            get { return midPos; }
            set { midPos = value; }
        }

        private int xSize;   // Zeichnungsgröße
        private float multiplier;
        private Pen pen;              // Stift

        /// <summary>
        /// Every GetY multiplies by this: 1 keeps the curve as computed, -1 mirrors it about the
        /// horizontal axis.
        /// </summary>
        private int invert;     // spiegel Graph




        /// <summary>
        /// Size in x-axis
        /// </summary>
        public int XSize
        {
            get { return xSize; }
            set { xSize = value; }
        }


        public float Multiplier
        {
            get { return multiplier; }
            set { multiplier = value; }
        }



        public Pen Pen
        {
            get { return pen; }
            set { pen = value; }
        }


        public int Invert
        {
            get { return invert; }
            set { invert = value; }
        }



        /// <summary>
        /// The y-coordinates through a x-coordinate of the function
        /// </summary>
        /// <param name="x">x coordinate</param>
        /// <returns>y coordinate</returns>
        public abstract float GetY(float x);

        /// <summary>
        /// Draw the function
        /// </summary>
        /// <param name="g">graphic's object, where the function should be drawn</param>
        public void DrawFunc(Graphics g)
        {
            // Integer division sets the range: XSize 200 gives i from -100 to 99, each segment
            // joining x=i to x=i+1, so the curve spans -100..100.
            for (int i = -XSize / 2; i < XSize / 2; i++)
            {
                PointF p1 = new PointF(MidPos.X + i, MidPos.Y + GetY(i));
                PointF p2 = new PointF(MidPos.X + i + 1, MidPos.Y + GetY(i + 1));

                g.DrawLine(Pen, p1, p2);
            }

            Pen axisPen;
            if (Properties.Settings.Default.showAxis)
            {
                axisPen = new Pen(Brushes.Gray, 1);
                axisPen.EndCap = LineCap.ArrowAnchor;

                g.DrawLine(axisPen, MidPos.X + (-XSize / 2 - 5), MidPos.Y,                             // x-axis
                                    MidPos.X + (XSize / 2 + 5), MidPos.Y);

                // The y-axis runs from below the centre to above it so its arrow points up; its
                // length also comes from XSize.
                g.DrawLine(axisPen, MidPos.X, MidPos.Y + (XSize / 2 + 5),                              // y-axis
                                    MidPos.X, MidPos.Y + (-XSize / 2 - 5));
                axisPen.Dispose();
            }
        }

        /// <summary>
        /// Rebuild the function object, if the parameters have changed
        /// </summary>
        /// <returns>function object</returns>
        public abstract MathFunc RebuildFunc();

    }

    /// <summary>
    /// A sine-function
    /// F(x) = Multiplier * sin(Omega * x)
    /// </summary>
    public class Sine : MathFunc
    {
        public Sine(PointF midPos, int xSize, float multiplier, float omega)
                : base(midPos, xSize, multiplier)
        {
            Omega = omega;
        }


        private float omega;  // Winkelgeschwindigkeit

        public float Omega
        {
            get { return omega; }
            set { omega = value; }
        }

        /// <summary>
        /// Negated like the other functions, so with Invert 1 a positive sine value lands above
        /// MidPos. Example: Omega 0.05, Multiplier 50, x 10 gives -50·sin(0.5) ≈ -23.97.
        /// </summary>
        public override float GetY(float x)
        {
            return Invert * -Multiplier * (float)Math.Sin(Omega * x);
        }

        /// <summary>
        /// The copy keeps MidPos, XSize, Multiplier and Omega, but Pen and Invert return to the
        /// base defaults, as in every RebuildFunc.
        /// </summary>
        public override MathFunc RebuildFunc()
        {
            return new Sine(MidPos, XSize, Multiplier, Omega);
        }
    }


    /// <summary>
    /// a exponential function
    /// F(x) = Multiplier * x^Exponent
    /// </summary>
    public class Exponential : MathFunc
    {
        public Exponential(PointF midPos, int xSize, float multiplier, int exponent)
                : base(midPos, xSize, multiplier)
        {
            Exponent = exponent;
        }

        private int exponent;

        public int Exponent
        {
            get { return exponent; }
            set { exponent = value; }
        }

        public override float GetY(float x)
        {
            // Multiplier 0.01, Exponent 2 and x 50 give -25, i.e. 25 pixels above MidPos; odd
            // exponents keep the sign of x.
            return Invert * -Multiplier * (float)Math.Pow(x, Exponent);
        }

        public override MathFunc RebuildFunc()
        {
            return new Exponential(MidPos, XSize, Multiplier, Exponent);
        }
    }


    /// <summary>
    /// an upper half circle
    /// </summary>
    public class Circle : MathFunc
    {
        public Circle(PointF midPos, int xSize, float multiplier)
                : base(midPos, xSize, multiplier)
        {
            
        }

       

        //Function calculation
        public override float GetY(float x)
        {
            // Multiplier acts as the radius: 100 and x 60 give -80, 80 pixels above MidPos. For
            // |x| beyond the radius, Math.Sqrt of the negative value yields NaN.
            return (float)(-Invert * Math.Sqrt(Multiplier * Multiplier - x * x));
        }

        public override MathFunc RebuildFunc()
        {
            return new Circle(MidPos, XSize, Multiplier);
        }
    }



    /// <summary>
    /// a lineare function
    /// F(x) = Multiplier * x
    /// </summary>
    public class Linear : MathFunc
    {
        public Linear(PointF midPos, int xSize, float multiplier)
                : base(midPos, xSize, multiplier)
        {

        }

        public override float GetY(float x)
        {
            // Multiplier 2 and x 10 give -20, so a positive Multiplier slopes upward to the right
            // on screen.
            return Invert * -Multiplier * x;
        }

        public override MathFunc RebuildFunc()
        {
            return new Linear(MidPos, XSize, Multiplier);
        }
    }
}
