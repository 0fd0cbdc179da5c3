/*
 * Loads a measurement file into two lists of doubles, draws them as a loop around the PictureBox
 * centre, and sums strip areas between the loop's two branches. Readfile fills the lists that
 * DrawHysterese and CalcArea later take, and reports format errors through the shared Output.
 * Drawing and area both pair point i with its mirror point Count-1-i over the first half of the
 * data, so the lists must be equally long and ordered along the loop.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Globalization;

namespace EAA
{
    class Hysteresis
    {
        private Output outputWriter;

        public Output output
        {
            get { return outputWriter; }
            set { outputWriter = value; }
        }
        private PictureBox pic;

        public PictureBox Pic
        {
            get { return pic; }
            set { pic = value; }
        }

        public Hysteresis(Output outp, PictureBox pic)
        {
            this.output = outp;
            this.Pic = pic;
        }

        /// <summary>
        /// Returns false when the dialog is cancelled or the layout is not recognized; B and H are
        /// always assigned, empty on failure.
        /// </summary>
        public bool Readfile(out List<double> B, out List<double> H)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "lab files (*.lab)|*.lab|All files (*.*)|*.*";

            B = new List<double>();
            H = new List<double>();


            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string line = "";
                /*- Liest die Daten von setup aus -*/
                StreamReader strmrd = new StreamReader(dlg.FileName);
                int i = 0;
                do
                {
                    i++;
                    line = strmrd.ReadLine();               /*- Sucht die Daten "Magn." -*/
                    // The single bar evaluates both sides; the search stops after 100 lines, or at
                    // end of file, if no line contains the marker.
                    if (i == 100 |line == null)
                    {
                        output.Write("Error: File has the wrong format!");
                        strmrd.Close();
                        return false;
                    }

                } while (line.IndexOf("Magn.") < 0);

                // The three lines after the marker are skipped; the next one holds space-separated
                // values, the second being the number of data rows.
                for(i=0;i<3;i++)
                    strmrd.ReadLine();

                string count = strmrd.ReadLine();

                string[] ary = count.Split(' ');
                if (ary.Length < 2)
                {
                    strmrd.Close();
                    return false;
                }

                int v;
                int.TryParse(ary[0], out v);
                int n;
                // A non-numeric count leaves n at 0, so no rows are read and both lists come back
                // empty.
                int.TryParse(ary[1], out n);

                List<double> I_temp = new List<double>();
                List<double> B_temp = new List<double>();


                for (int vl = 0; vl < n; vl = vl + 1)
                {

                    System.Array.Clear(ary, 0, ary.Length);
                    string lines = strmrd.ReadLine();
                    string[] theWords = lines.Split('\t');
                    I_temp.Add(Convert.ToDouble(theWords[2].Replace(',', '.'), CultureInfo.InvariantCulture));
                    B_temp.Add(Convert.ToDouble(theWords[3].Replace(',', '.'), CultureInfo.InvariantCulture));
                }
                strmrd.Close();

                double N = 250.0;
                double l = 70.0 / 1000.0;

                List<double> H_temp = new List<double>();


                // Each current I from column 2 becomes H = N * I / l, 250 times the value divided by
                // 0.07, so 0.001 turns into about 3.571.
                for (i = 0; i < B_temp.Count; i++)
                {
                    H_temp.Add((N * I_temp[i]) / l);
                }
                H = H_temp;
                B = B_temp;
                

                
                return true;
            }

           
            return false;
        }
        
        /// <summary>
        /// Origin is the picture centre, H scaled by 0.1 to the right and B by 0.7 upward; fewer
        /// than two points draw nothing and return false.
        /// </summary>
        public bool DrawHysterese(Graphics g, List<double> B, List<double> H, bool showAxes)
        {
            if (B.Count > 1)
            {
                float midX = Pic.Width/2.0f;
                float midY = Pic.Height / 2.0f;

                float sizeH = 0.1f;
                float sizeB = 0.7f;

                // With 100 points loopBorder is 25, so i runs 0..48 and light blue lines join
                // point 0 to 99, 1 to 98 and so on.
                int loopBorder = H.Count / 4;

                for (int i = 0; i < 2 * loopBorder - 1; i++)
                {
                    g.DrawLine(Pens.LightBlue, midX + (float)H[i] * sizeH, midY - (float)B[i] * sizeB, midX + (float)H[H.Count - i - 1] * sizeH, midY - (float)B[B.Count - i - 1] * sizeB);
                }

                // The black outline joins consecutive points in list order, so the loop closes
                // only if the data returns to its start.
                for (int i = 0; i < B.Count - 1; i++)
                {
                    g.DrawLine(Pens.Black, midX + (float)H[i] * sizeH, midY - (float)B[i] * sizeB,midX +  (float)H[i + 1] * sizeH, midY - (float)B[i + 1] * sizeB);
                }
                using (Font font = new Font("", 8, FontStyle.Italic))
                    g.DrawString("A", font, Brushes.Coral, midX-5.0f, midY-5.0f);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sums |H[i+1]-H[i]| times |B[Count-1-i]-B[i]| over the range DrawHysterese shades, taking
        /// H first here; fewer than four points give 0. Example: H[0]=0, H[1]=2, B[0]=1,
        /// B[Count-1]=4 adds 6.
        /// </summary>
        public double CalcArea(List<double> H, List<double> B)             // calculate surface inside loops
        {
            int loopBorder = H.Count / 4;
            double area = 0;

            for (int i = 0; i < 2 * loopBorder - 1; i++)
            {
                double width = H[i + 1] - H[i];
                double hight = B[B.Count - 1 - i] - B[i];
                double surface = Math.Abs(width*hight);
                area = area + surface;
            }
            return area;
        }
    }
}
