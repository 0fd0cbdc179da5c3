/*
 * Implements the main window, where the user places curves (sine, two power curves, a semicircle
 * and a line) on a picture box, edits or deletes them, measures the areas enclosed between the
 * first two placed curves, and loads hysteresis data. A toolbar click picks an action by the
 * button's Text; each curve action builds a new selectedFunc, sets the scrollbar ranges and
 * values, and switches to AddFunc. While a function is selected, mouse moves drag it and the
 * scrollbars change its parameters; a left click then moves it into placedFuncs. Paint redraws
 * everything from the shared fields placedFuncs, selectedFunc, embeddedAreas, curTool and the b/h
 * data, so every handler ends by invalidating the picture box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;


namespace EAA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Placed curves. Tool_AddFunc removes index 0 whenever two are already present, so placing
        /// keeps at most the two newest, and area finding uses indexes 0 and 1.
        /// </summary>
        List<MathFunc> placedFuncs = new List<MathFunc>();
        /// <summary>
        /// Decides what left and right clicks do in pictureBox1_MouseDown. Paint also reads it to
        /// draw the pick circles in Edit mode and the loop in Hysteresis mode.
        /// </summary>
        Tool curTool = Tool.None;
        List<PointF> areaLabelPos = new List<PointF>();

        /// <summary>
        /// One area per pair of neighbouring intersections. The label number is list index + 1,
        /// both in Paint and in Tool_GetArea. Every toolbar click clears the list.
        /// </summary>
        List<EnclosedArea> embeddedAreas = new List<EnclosedArea>();
        List<double> time = new List<double>();
        /// <summary>
        /// Measured data passed to the hysteresis drawing and area code. Readfile replaces both
        /// lists through its out parameters.
        /// </summary>
        List<double> b = new List<double>();
        List<double> h = new List<double>();
        /// <summary>
        /// Set only by Tool_SetToEdit and reset on every toolbar click. Tool_AddFunc reads it to
        /// decide whether to return to Edit or to offer a fresh copy of the curve for another
        /// placement.
        /// </summary>
        bool Tool_InEditMode = false;
        
        /// <summary>
        /// Last cursor position, printed at the top left by Paint. MouseMove repaints only while a
        /// function is selected, so otherwise the readout refreshes only on the next repaint.
        /// </summary>
        PointF MousePos = new PointF(0,0);
        /// <summary>
        /// While true, toolbar clicks only print the button's Tag text and change no tool.
        /// </summary>
        bool helpMode  = false;
        bool drawHysterese = false;
        /// <summary>
        /// Curve currently being positioned, or null. All four places that set it to null also
        /// disable the three scrollbars, and the scroll handlers depend on that.
        /// </summary>
        MathFunc selectedFunc;
        /// <summary>
        /// The same control as pictureBox1, assigned in InitializeVars. Its size gives the centre
        /// for new curves and the drag margins.
        /// </summary>
        PictureBox ReferenceObject;
        Output output;
        Grid grid;
        Hysteresis hysterese;

        /// <summary>
        /// Determines if a Maximum or Minimum was found.
        /// </summary>
        public enum Extrema
        {
            Max,
            Min
        }

        /// <summary>
        /// curTool takes these values. None is set only by help mode, and then clicks on the
        /// picture box do nothing.
        /// </summary>
        private enum Tool
        {
            Edit,
            AddFunc, 
            GetArea,
            Hysteresis,
            None
        }
        
        /// <summary>
        /// InitializeComponent must run first because InitializeVars configures controls that it
        /// creates.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            InitializeVars();
        }

        /// <summary>
        /// Initializes Variables and creates instances of classes with resources.
        /// </summary>
        public void InitializeVars()
        {
            richTextBoxOutput.Font = new Font("", 10, FontStyle.Regular);
            // The output writer, the grid and the hysteresis helper all share pictureBox1 as their
            // drawing surface.
            output = new Output(richTextBoxOutput, pictureBox1);
            grid = new Grid(pictureBox1);
            hysterese = new Hysteresis(output, pictureBox1);

            // The designer gives several buttons placeholder Text. The values set here are the
            // exact strings that toolStripButton_Click switches on, so renaming a button means
            // changing its case label too.
            toolStripButtonEdit.Text = "Edit";
            toolStripButtonSin.Text = "Sine";
            toolStripButtonXPowEven.Text = "Exp1";
            toolStripButtonXPowOdd.Text = "Exp2";
            ReferenceObject = pictureBox1;
            // Each Tag holds the help text that toolStripButton_Click prints in help mode instead
            // of running the tool.
            toolStripButtonEdit.Tag = "Tool: Edit\nAllows you to edit a function by clicking into the blue cycle around it.";
            toolStripButtonCalcArea.Tag = "Tool: Get Area\nAfter selecting this tool click into an encased area of two functions to get its value.";
            toolStripButtonHysteresis.Tag = "Tool: Load Hysteresis\nLoad a .lab file from your Cassy Lab device to draw the recorded hysteresis loop.";
            toolStripButtonSin.Tag = "Tool: Sine\nGenerates a sine functions. Change its parameter by scrolling along the scrollbars at the top.";
            toolStripButtonXPowEven.Tag = "Tool: Parabola 1\nGenerates a x²  function. Change its parameter by scrolling along the scrollbars at the top.";
            toolStripButtonXPowOdd.Tag = "Tool: Parabola 2\nGenerates a x³  function. Change its parameter by scrolling along the scrollbars at the top.";
            toolStripButtonCircle.Tag = "Tool: Circle\nGenerates a semicircle. Change its radius by scrolling along the scrollbars at the top.";
            toolStripButtonLinear.Tag = "Tool: Linear\nGenerates a linear  function. Change its parameter by scrolling along the scrollbars at the top.";
        }

        /// <summary>
        /// Opens options box. <see cref="Options"/>
        /// Evaluates options and writes new settings to console.
        /// </summary>
        private void optionsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Settings are read only after the modal dialog closes with OK. calcMethod 1 is
            // reported as Monte Carlo and any other value as Riemann.
            Options optionDlg = new Options();
            optionDlg.ShowDialog();

            if (optionDlg.DialogResult == DialogResult.OK)
            {
                output.Write("================= Options =================");
                if (Properties.Settings.Default.calcMethod == 1)
                    output.Write("Area calculating method: Monte Carlo");
                else
                    output.Write("Area calculating method: Riemann");

                output.Write("Amount of dots: " + Properties.Settings.Default.dots);
                output.Write("Show graph-axis: " + Properties.Settings.Default.showAxis);
                output.Write("Anti alias: " + Properties.Settings.Default.antiAlias);
                output.Write("Show grid: " + Properties.Settings.Default.showGrid);
                output.Write("===========================================");
                // Repaints so that grid, anti-alias and axis settings take effect at once.
                ReferenceObject.Invalidate();
            }
        }

        /// <summary>
        /// Uses the button text to determine action and <see cref="helpMode"/>.
        /// </summary>
        private void toolStripButton_Click(object sender, EventArgs e)
        {
            ToolStripButton senderBtn = sender as ToolStripButton;

            //set cur tool
            if (helpMode)
            {
                output.Write(senderBtn.Tag.ToString());
                return;
            }
            senderBtn.Checked = true;

            //set rest to false
            foreach (ToolStripItem BtnObject in toolStrip1.Items)
            {
                ToolStripButton btn = BtnObject as ToolStripButton;
                if (btn != null)
                {
                    if (!BtnObject.Equals(senderBtn))
                        btn.Checked = false;
                }
            }
            // Old area labels would refer to curves that may change. Edit mode ends unless the
            // Edit case below sets it again.
            embeddedAreas.Clear();
            Tool_InEditMode = false;


            // Start values map to scrollbar positions. Sine omega 0.06283186 (about 2π/100)
            // becomes 628. Exp1 multiplier 0.01 becomes 100, Exp2 multiplier 0.0001 becomes 10000,
            // and Linear multiplier 1 becomes 50.
            switch (senderBtn.Text)
            {
                case "Edit":
                    Tool_SetToEdit();
                    break;

                case "Sine":
                    Tool_Sine(100, 30, 0.06283186f);
                    break;

                case "Exp1":
                    Tool_Exponential1(200, .01f);
                    break;

                case "Exp2":
                    Tool_Exponential2(200, .0001f);
                    break;

                case "Circle":
                    Tool_Circle(200, 100);
                    break;

                case "Linear":
                    Tool_Linear(200, 1);
                    break;

                case "Get Area":
                    Tool_SetToCalcArea();
                    break;

                case "Hysteresis":
                    // The old data is dropped before a new file is read.
                    b.Clear();
                    h.Clear();
                    Tool_SetToHysteresis();
                    break;
            }
            ReferenceObject.Invalidate();
        }

        /// <summary>
        /// Sets middle position of selected function relative to cursor.
        /// Resets selectedFunction to the middle if out of bounds. 
        /// <see cref="selectedFunc"/>
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (selectedFunc != null)
            {
                // Uses a 15 pixel margin. With a width of 794, any x above 779 snaps the curve
                // back to the centre of the picture box.
                if (e.X > ReferenceObject.Width - 15 || e.X < 15 || e.Y > ReferenceObject.Height - 15 || e.Y < 15)
                    selectedFunc.MidPos = new PointF(ReferenceObject.Width / 2, ReferenceObject.Height / 2);
                else
                    selectedFunc.MidPos = new PointF(e.X, e.Y);

                pictureBox1.Invalidate();
            }
            MousePos = new PointF(e.X, e.Y);
        }

        /// <summary>
        /// Activates corresponding method to <see cref="curTool"/>.
        /// <seealso cref="Tool_AddFunc(MouseEventArgs)"/>
        /// <seealso cref="Tool_EditFunc(MouseEventArgs)"/>
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the Edit tool uses the right button, to delete. Every click repaints whatever
            // the button.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    switch (curTool)
                    {
                        case Tool.AddFunc:
                            Tool_AddFunc(e);
                            break;
                        case Tool.Edit:
                            Tool_EditFunc(e);
                            break;
                        case Tool.GetArea:
                            Tool_GetArea(e);
                            break;
                    }
                    break;

                case MouseButtons.Right:
                    switch (curTool)
                    {
                        case Tool.AddFunc:
                            break;
                        case Tool.Edit:
                            Tool_DeleteFunc(e);
                            break;
                        case Tool.GetArea:
                            break;
                    }
                    break;
            }
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// Searches for nearest function along mouse position.
        /// </summary>
        /// <returns>Index of list. If no nearest function found: -1.</returns>
        public int GetNextFunc(List<MathFunc> placedFuncs, PointF point)
        {
            // Returns the lowest index whose MidPos is strictly closer than 20 pixels, which
            // matches the 40 pixel circle drawn in Edit mode. For example, MidPos (100,100) and a
            // click at (112,116) give a distance of exactly 20, so the result is -1.
            for (int i = 0; i < placedFuncs.Count; i++)
            {
                double xDist = placedFuncs[i].MidPos.X - point.X;
                double yDist = placedFuncs[i].MidPos.Y - point.Y;
                double dist = Math.Sqrt(xDist * xDist + yDist * yDist);
                if (dist < 20)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Places selectedFunc in <see cref="placedFuncs"/>
        /// </summary>
        public void Tool_AddFunc(MouseEventArgs e)
        {
            // Relies on selectedFunc being non-null. AddFunc is set only by Tool_SetToAdd, and the
            // Tool_* creators build a function before calling it.
            output.Write("Function placed at X: " + selectedFunc.MidPos.X + "  Y: " + selectedFunc.MidPos.Y);
            this.Cursor = Cursors.Default;

            // With two curves present the oldest is dropped, so the new one becomes index 1 for
            // area finding.
            if (placedFuncs.Count > 1)
                placedFuncs.RemoveAt(0);

            // Black marks a placed curve; a curve picked for editing is set to gray.
            selectedFunc.Pen = Pens.Black;
            placedFuncs.Add(selectedFunc);
            if (Tool_InEditMode)
                Tool_SetToEdit();
            else
            {
                // Not in edit mode: a fresh copy with the same parameters and sign stays under the
                // cursor, so the user can place another. That copy then replaces the oldest curve.
                MathFunc oldFunc = selectedFunc;
                selectedFunc = oldFunc.RebuildFunc();
                selectedFunc.Invert = oldFunc.Invert;
            }
        }

        /// <summary>
        /// Picks the function near the cursor out of <see cref="placedFuncs"/> for editing.
        /// </summary>
        public void Tool_EditFunc(MouseEventArgs e)
        {
            int index = GetNextFunc(placedFuncs, new PointF(e.X, e.Y));
            if (index >= 0)
            {
                this.Cursor = Cursors.Hand;
                selectedFunc = placedFuncs[index];
                selectedFunc.Pen = Pens.Gray;

                // Re-runs the creator that matches the curve's type with its current parameters,
                // which resets the scrollbars and builds a new centred instance in selectedFunc.
                // Any curve that is not a Sine, Circle or Linear is treated as Exponential: an
                // even exponent maps to Exp1 and an odd one to Exp2.
                if ((selectedFunc as Sine) != null)
                    Tool_Sine(selectedFunc.XSize, selectedFunc.Multiplier, (selectedFunc as Sine).Omega);
                else if ((selectedFunc as Circle) != null)
                    Tool_Circle(selectedFunc.XSize, selectedFunc.Multiplier);
                else if ((selectedFunc as Linear) != null)
                    Tool_Linear(selectedFunc.XSize, selectedFunc.Multiplier);
                else if ((selectedFunc as Exponential).Exponent % 2 == 0)
                    Tool_Exponential1(selectedFunc.XSize, selectedFunc.Multiplier);
                else
                    Tool_Exponential2(selectedFunc.XSize, selectedFunc.Multiplier);

                // Must come before RemoveAt, because the new instance copies its sign from the
                // curve still in the list.
                selectedFunc.Invert = placedFuncs[index].Invert;
                placedFuncs.RemoveAt(index);
                // curTool becomes AddFunc while Tool_InEditMode stays true, so placing the edited
                // curve returns to Edit.
                Tool_SetToAdd();
            }
        }

        /// <summary>
        /// Deletes MathFunc in <see cref="placedFuncs"/>
        /// </summary>
        public void Tool_DeleteFunc(MouseEventArgs e)
        {
            // A click farther than 20 pixels from every curve centre deletes nothing.
            int index = GetNextFunc(placedFuncs, new PointF(e.X, e.Y));
            if (index >= 0)
            {
                placedFuncs.RemoveAt(index);
            }
        }

        /// <summary>
        /// Writes the value of the clicked enclosed Area
        /// to <see cref="output"/>
        /// </summary>
        public void Tool_GetArea(MouseEventArgs e)
        {
            if (embeddedAreas.Count > 0)
            {
                // Every area containing the click is reported, using the same A-number that Paint
                // draws. Values are rounded to two decimals.
                for (int i = 0; i < embeddedAreas.Count; i++)
                {
                    if (embeddedAreas[i].IsPointInArea(new PointF(e.X, e.Y)))
                    {
                        output.Write("A"+(i+1)+": " + Math.Round(embeddedAreas[i].Area, 2));
                    }
                }
            }

        }
        /// <summary>
        /// Sets curTool to Tool_GetArea.
        /// </summary>
        public void Tool_SetToCalcArea()
        {
            // The tool message appears only on an actual change of tool, but the areas are
            // recomputed on every call.
            if (curTool != Tool.GetArea)
                output.Write("Tool: Get Area");

            curTool = Tool.GetArea;
            sBXAxis.Enabled = false;
            sBOmega.Enabled = false;
            sBMultiplier.Enabled = false;
            selectedFunc = null;
            ReferenceObject.Invalidate();
            embeddedAreas.Clear();
            if (placedFuncs.Count < 2)
            {
                output.Write("There have to be at least two Curves placed");
                return;
            }
            // Only the first two placed curves are intersected. EnclosedArea still receives the
            // whole list.
            MathFunc func1 = placedFuncs[0];
            MathFunc func2 = placedFuncs[1];

            List<PointF> points = GetIntersections(func1, func2);
            // Each neighbouring pair of intersections bounds one area, so n points give n-1 areas
            // and fewer than two give none.
            if (points.Count < 2)
            {
                output.Write("No enclosed area has been found");
                return;
            }
            // Step is the integer part of 100/(n-1). With 3 points it is 50 and the bar reaches
            // 100; with 4 points it is 33 and the bar reaches 99.
            int progressStep = (int)(100.0f / (points.Count - 1));
            for (int i = 0; i < points.Count - 1; i++)
            {
                List<PointF> TwoPoints = new List<PointF>() { points[i], points[i + 1] };
                embeddedAreas.Add(new EnclosedArea(placedFuncs, TwoPoints));
                toolStripProgressBar.Value += progressStep;
            }
            // The timer fires once after its 1000 ms interval and resets the bar.
            timerProgressbar.Start();
            output.Write("Calculating enclosed area was successful.");
        }
        /// <summary>
        /// Clears any function in progress and disables the scrollbars. The repaint shows the blue
        /// pick circles around placed curves.
        /// </summary>
        public void Tool_SetToEdit()
        {
            if (curTool != Tool.Edit)
                output.Write("Tool: Edit Mode");
            Tool_InEditMode = true;
            curTool = Tool.Edit;
            selectedFunc = null;
            sBMultiplier.Enabled = false;
            sBXAxis.Enabled = false;
            sBOmega.Enabled = false;
            ReferenceObject.Invalidate();
        }
        /// <summary>
        /// Changes only the mode and the cursor. The caller must already have put a function in
        /// selectedFunc.
        /// </summary>
        public void Tool_SetToAdd()
        {
            if (curTool != Tool.AddFunc)
                output.Write("Tool: Add Function Mode");

            this.Cursor = Cursors.Hand;
            curTool = Tool.AddFunc;
        }

        #region ScrollBarMethods (Create math function)
        /// <summary>
        /// Creates a Mathfunction and sets tool to Tool_Add <see cref="Tool_SetToAdd"/>
        /// </summary>
        public void Tool_Sine(int xSize, float multiplier, float omega)
        {
            // Ranges must be set before values, since HScrollBar rejects a Value outside
            // Minimum..Maximum. Adding 0.1 before truncation keeps a float slightly below a whole
            // number from dropping a step.
            SetScrollBarMinAndMax(new Range(10, 400), new Range(10, 200));
            SetScrollBarStartValues(xSize, (int)multiplier, (int)(omega * 10000 + 0.1f));

            PointF MiddlePos = new PointF(ReferenceObject.Width / 2, ReferenceObject.Height / 2);
            selectedFunc = new Sine(MiddlePos, xSize, multiplier, omega);
            sBOmega.Enabled = true;
            sBMultiplier.Enabled = true;
            sBXAxis.Enabled = true;
            Tool_SetToAdd();
        }

        /// <summary>
        /// Creates a Mathfunction and sets tool to Tool_Add <see cref="Tool_SetToAdd"/>.
        /// </summary>
        public void Tool_Exponential1(int xSize, float multiplier)
        {
            // The multiplier bar holds the reciprocal: position 100 means multiplier 0.01, and the
            // range 66..200 spans about 0.0152 down to 0.005. Passing 0 leaves the omega bar
            // untouched.
            SetScrollBarMinAndMax(new Range(0, 200), new Range(66, 200));
            SetScrollBarStartValues(xSize, (int)(1f / multiplier), 0);

            PointF MiddlePos = new PointF(ReferenceObject.Width / 2, ReferenceObject.Height / 2);
            selectedFunc = new Exponential(MiddlePos, xSize, multiplier, 2);
            sBOmega.Enabled = false;
            sBMultiplier.Enabled = true;
            sBXAxis.Enabled = true;
            Tool_SetToAdd();
        }

        /// <summary>
        /// Creates a Mathfunction and sets tool to Tool_Add <see cref="Tool_SetToAdd"/>.
        /// </summary>
        public void Tool_Exponential2(int xSize, float multiplier)
        {
            // Same reciprocal scheme with range 5000..10000, so the multiplier runs from 0.0002
            // down to 0.0001.
            SetScrollBarMinAndMax(new Range(0, 200), new Range(5000, 10000));
            SetScrollBarStartValues(xSize, (int)(1f / multiplier), 0);

            PointF MiddlePos = new PointF(ReferenceObject.Width / 2, ReferenceObject.Height / 2);
            selectedFunc = new Exponential(MiddlePos, xSize, multiplier, 3);
            sBOmega.Enabled = false;
            sBMultiplier.Enabled = true;
            sBXAxis.Enabled = true;
            Tool_SetToAdd();
        }

        /// <summary>
        /// Creates a Mathfunction and sets tool to Tool_Add <see cref="Tool_SetToAdd"/>.
        /// </summary>
        public void Tool_Circle(int xSize, float multiplier)
        {
            // The multiplier bar is the radius, from 50 to 200. The x bar is disabled and set to
            // 0, because sBMultiplier_Scroll derives the width from the radius.
            SetScrollBarMinAndMax(new Range(0, 200), new Range(50, 200));
            SetScrollBarStartValues(0, (int)multiplier, 0);

            PointF MiddlePos = new PointF(ReferenceObject.Width / 2, ReferenceObject.Height / 2);
            selectedFunc = new Circle(MiddlePos, xSize, multiplier);
            sBOmega.Enabled = false;
            sBMultiplier.Enabled = true;
            sBXAxis.Enabled = false;
            Tool_SetToAdd();
        }

        /// <summary>
        /// Creates a Mathfunction and sets tool to Tool_Add <see cref="Tool_SetToAdd"/>.
        /// </summary>
        public void Tool_Linear(int xSize, float multiplier)
        {
            // The multiplier bar stores 50 times the multiplier, so the range 0..100 gives 0 to 2
            // in steps of 0.02.
            SetScrollBarMinAndMax(new Range(0, 400), new Range(0, 100));
            SetScrollBarStartValues(xSize, (int)(multiplier * 50), 0);

            PointF MiddlePos = new PointF(ReferenceObject.Width / 2, ReferenceObject.Height / 2);
            selectedFunc = new Linear(MiddlePos, xSize, multiplier);
            sBOmega.Enabled = false;
            sBMultiplier.Enabled = true;
            sBXAxis.Enabled = true;
            Tool_SetToAdd();
        }
        /// <summary>
        /// An omega of 0 means "keep the current position". Every omega range here starts at 157 or
        /// more, so 0 could never be a valid value.
        /// </summary>
        public void SetScrollBarStartValues(int xAxis, int multiplier, int omega)
        {
            sBXAxis.Value = xAxis;
            sBMultiplier.Value = multiplier;
            if (omega != 0) sBOmega.Value = omega;
        }
        /// <summary>
        /// The omega range is 2π/xMax to 2π/(xMax/4), scaled by 10000. With xMax 400 it is
        /// 157..628; with xMax 200 it is 314..1256. sBOmega_Scroll divides by the same 10000.
        /// </summary>
        public void SetScrollBarMinAndMax(Range xAxis, Range multiplier)
        {
            sBXAxis.Minimum = xAxis.Min;
            sBXAxis.Maximum = xAxis.Max;

            sBMultiplier.Minimum = multiplier.Min;
            sBMultiplier.Maximum = multiplier.Max;

            sBOmega.Minimum = (int)(Math.Floor((2 * Math.PI) / (xAxis.Max) * 10000));
            sBOmega.Maximum = (int)(Math.Floor((2 * Math.PI) / (xAxis.Max / 4d) * 10000));
        }
        #endregion

        /// <summary>
        /// Re-Draws pictureBox.
        /// Grid: <see cref="Grid.DrawGridBySize(float, Graphics)"/>
        /// EnclosedAreaInformation: <see cref="EnclosedArea.DrawInformation(Graphics, int)"/>
        /// MathFunctions: <see cref="MathFunc.DrawFunc(Graphics)"/>
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // Drawing order sets stacking: grid first, then area labels, placed curves, the
            // selected curve, the cursor readout, and the hysteresis loop on top.
            Graphics g = e.Graphics;

            //Set antiAlias
            if (Properties.Settings.Default.antiAlias)
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            //Draw Grid
            if (Properties.Settings.Default.showGrid)
                    grid.DrawGridBySize(Properties.Settings.Default.gridGapSize, g);

            //Draw Embedded Area
            int index;
            for (index = 0; index < embeddedAreas.Count; index++)
            {
                embeddedAreas[index].DrawInformation(g,index+1);
            }

            //Draw all functions in placedFunction
            foreach (MathFunc func in placedFuncs)
            {
                func.DrawFunc(g);
                // The 40 pixel circle shows the 20 pixel pick radius used by GetNextFunc.
                if (curTool == Tool.Edit)
                    g.DrawEllipse(Pens.MidnightBlue, func.MidPos.X - 20, func.MidPos.Y - 20, 40, 40);
            }

            //Draw selected Function
            if (selectedFunc != null)
            {
                selectedFunc.DrawFunc(g);
            }
            using (Font font = new Font("", 8, FontStyle.Bold))
                g.DrawString("X: "+ MousePos.X + "  Y: "+ MousePos.Y, font, Brushes.Black, new PointF(5, 5));

            if (curTool ==  Tool.Hysteresis)
                 drawHysterese = hysterese.DrawHysterese(g, b, h, Properties.Settings.Default.showAxis);
            
        }

        #region ScrollBarEvent
        /// <summary>
        /// Multiplies selected function by scrolling scrollbar
        /// </summary>
        private void sBMultiplier_Scroll(object sender, ScrollEventArgs e)
        {
            // Converts the bar position by type. Exponential takes the reciprocal (100 becomes
            // 0.01). Circle uses the position as the radius and sets the width to twice it (100
            // gives XSize 200). Linear divides by 50. Sine uses it unchanged. The label shows the
            // converted value.
            float val = sBMultiplier.Value;
            if ((selectedFunc as Exponential) != null)
                val = 1 / val;
            if ((selectedFunc as Circle) != null)
                selectedFunc.XSize = 2 * (int)val;

            if ((selectedFunc as Linear) != null)
                val = val / 50f;

            selectedFunc.Multiplier = val;
            lMultiplier.Text = val.ToString();
            ReferenceObject.Invalidate();
        }

        /// <summary>
        /// Changes selected function by scrolling scrollbar
        /// </summary>
        private void sBXAxis_Scroll(object sender, ScrollEventArgs e)
        {
            // Bar position is the width of the x-range directly. The bar is enabled only while a
            // function is selected.
            selectedFunc.XSize = sBXAxis.Value;
            lXAxis.Text = sBXAxis.Value.ToString();
            ReferenceObject.Invalidate();
        }

        /// <summary>
        /// Changes selected function by scrolling scrollbar
        /// </summary>
        private void sBOmega_Scroll(object sender, ScrollEventArgs e)
        {
            (selectedFunc as Sine).Omega = sBOmega.Value / 10000.0f;
            // Only Tool_Sine enables this bar, so the cast above always finds a Sine. The label
            // shows the raw integer; the omega set is that value divided by 10000, for example 628
            // gives 0.0628.
            lOmega.Text = sBOmega.Value.ToString();
            ReferenceObject.Invalidate();
        }
        #endregion

        /// <summary>
        /// Inverts waveform
        /// </summary>
        private void btnInvert_Click(object sender, EventArgs e)
        {
            if (selectedFunc != null)
            {
                // Invert is multiplied by -1, so each click flips the curve's sign. Only the
                // function being placed changes, and Tool_AddFunc and Tool_EditFunc carry the sign
                // over.
                selectedFunc.Invert *= -1;
                ReferenceObject.Invalidate();
            }
        }

        /// <summary>
        /// Calculates intersection between two MathFunc objects. <see cref="MathFunc"/>
        /// </summary>
        /// <returns>Returns all intersections.</returns>
        private List<PointF> GetIntersections(MathFunc func1, MathFunc func2)
        {
            // Samples func1 in steps of 0.1 from -XSize/2 to XSize/2, using integer division. An
            // XSize of 200 gives 2000 samples.
            int xStart = - func1.XSize / 2;
            int xTotal = func1.XSize / 2;
            PointF func1Middle = func1.MidPos;
            PointF func2Middle = func2.MidPos;
            bool IsFirstFuncUpper = false, IsFunction = false;
            List<PointF> allIntersections = new List<PointF>();
            List<PointF> intersections = new List<PointF>();

            int arrayPos= 0;
            for (float xPos = xStart; xPos < xTotal; xPos += 0.1f)
            {
                float y1 = func1.GetY(xPos);               
                // Maps the sample to func2's local x through the centre offset. For example,
                // centres at x 400 and 450 turn xPos 10 into x2 = -40.
                float x2 = func1Middle.X + xPos - func2Middle.X;                       
                // After the additions below, y1 is func1.GetY + func1 centre Y and y2 is
                // func2.GetY + func2 centre Y, so both share one picture box coordinate.
                float y2 = func2.GetY(x2) + func2Middle.Y - func1Middle.Y;

                y1 += func1.MidPos.Y;
                y2 += func1.MidPos.Y;

                // Order is compared only where x2 lies strictly inside func2's range. The first
                // such sample records which curve has the smaller y.
                if (x2 < func2.XSize / 2 && x2 > -func2.XSize / 2)
                {
                    if (IsFunction == false)
                    {
                        IsFunction = true;
                        IsFirstFuncUpper = y1 < y2;
                    }
                    else
                    {
                        //Change of polarity
                        if (y1 > y2 && IsFirstFuncUpper)
                        {
                           // When the order flips, the midpoint of the previous sample is taken as
                           // the crossing. That sample always exists, because the first
                           // overlapping sample only records the order. Equal y values never count
                           // as a flip.
                           intersections.Add(allIntersections[arrayPos - 1]);
                           IsFirstFuncUpper = false;
                        }
                        else if (y1 < y2 && !IsFirstFuncUpper)
                        {
                            intersections.Add(allIntersections[arrayPos - 1]);
                            IsFirstFuncUpper = true;
                        }
                    }
                }
                // A midpoint is stored for every sample, overlapping or not, so arrayPos - 1
                // always indexes the sample before the current one. The returned crossings come in
                // ascending x.
                allIntersections.Add(new PointF(xPos + func1.MidPos.X, (y1 + y2) / 2));
                arrayPos++;
            }
            return intersections;
        }

        private void saveOutputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            output.SaveOutputAsTxt();
        }

        private void loadOutputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            output.Opentxt();
        }

        private void fileLoadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Tool_SetToHysteresis();
        }

        /// <summary>
        /// The picture box is anchored on all sides and resizes with the form, so its contents are
        /// redrawn.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            pictureBox1.Invalidate();
        }
        public void Tool_SetToHysteresis()
        {
            if (curTool != Tool.Hysteresis)
                output.Write("Tool: Load Hysteresis");
            curTool = Tool.Hysteresis; 
            sBXAxis.Enabled = false;
            sBOmega.Enabled = false;
            sBMultiplier.Enabled = false;
            selectedFunc = null;
            // The out parameters replace b and h. On success the placed curves are removed so that
            // only the loop is drawn. CalcArea takes h before b, and the result is shown in mJ /
            // m^3.
            if (hysterese.Readfile(out b, out h))
            {
                output.Write("File was successfully loaded"); 
                placedFuncs.Clear();
                ReferenceObject.Invalidate();
                double area = hysterese.CalcArea(h, b);
                output.Write("A: " + Math.Round(area, 2) + " mJ / m^3");
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 aboutBox = new AboutBox1();
            aboutBox.ShowDialog();
        }

        private void timerProgressbar_Tick(object sender, EventArgs e)
        {
            // Runs once per area calculation: it resets the bar about one second after
            // Tool_SetToCalcArea starts the timer, then stops.
            toolStripProgressBar.Value = 0;
            timerProgressbar.Stop();
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            helpMode = !helpMode;
            helpToolStripMenuItem.Checked = helpMode;
            if (helpMode)
            {
                // Turning help on drops the current tool and the function in progress. Turning it
                // off leaves the tool at None until a toolbar button is clicked.
                curTool = Tool.None;
                selectedFunc = null;
                sBXAxis.Enabled = false;
                sBOmega.Enabled = false;
                sBMultiplier.Enabled = false;
                ReferenceObject.Invalidate();
                output.Write("HelpMode on");
                output.Write("================= Help Mode =================");
                output.Write("Help Mode is currently active.");
                output.Write("To switch it off click Help Mode in the '?' tab again.");
                output.Write("Click on a tool at the right side to get infos");
                output.Write("while help mode is active.");
                output.Write("=============================================");
            }
            else
                output.Write("HelpMode off");
        }

       

        private void saveFileAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            output.SaveAsPicture();
        }

        private void showExampleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds a case with a known answer: a radius-100 semicircle and a flat line
            // (multiplier 0), both centred. Their crossings at the centre ±100 are passed
            // directly, so GetIntersections is skipped. Clicking inside then prints A1, to be
            // compared with the exact π·100²/2 ≈ 15707.96 written first.
            curTool = Tool.GetArea;
            placedFuncs.Clear();
            embeddedAreas.Clear();
            output.Write("Real Area: PI * 100² / 2 = " + (Math.PI * (100 * 100) / 2));
            placedFuncs.Add(new Circle(new PointF(pictureBox1.Width / 2, pictureBox1.Height / 2),200,100));
            placedFuncs.Add(new Linear(new PointF(pictureBox1.Width / 2, pictureBox1.Height / 2), 300, 0));
            embeddedAreas.Add(new EnclosedArea(placedFuncs, new List<PointF>()
                                                            { new PointF(pictureBox1.Width / 2 - 100, pictureBox1.Height / 2),
                                                              new PointF(pictureBox1.Width / 2 + 100, pictureBox1.Height / 2)}));
            pictureBox1.Invalidate();
        }
    }
}
