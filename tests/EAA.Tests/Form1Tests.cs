/*
 * Tests the main window through xUnit by driving it as a user would: they read its private fields
 * by reflection, click its tool strip items, and raise the canvas's protected mouse methods. Each
 * test gets a freshly shown Form1 and checks the output log, the placed curves and the stored
 * settings. Modal dialogs block the click that opens them, so WithDialogs hands each dialog to a
 * scripted step from a timer tick. Tests write Properties.Settings.Default directly, and that
 * single shared instance keeps its values from one test to the next. This is one reason parallel
 * runs are disabled.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EAA.Tests
{
    /// <summary>
    /// Drives the main window through its own buttons, menus and canvas events, as a user does.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance per test, so every test starts on its own window,
        /// disposed again in Dispose.
        /// </summary>
        readonly Form1 form = new Form1();

        public Form1Tests()
        {
            // Showing the form puts it into Application.OpenForms, which WithDialogs relies on to
            // tell the main window from a dialog.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field name fails here with a
        /// NullReferenceException.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Writes through this indexer change the same Default instance the program reads, so a
        /// test that depends on calcMethod or dots sets them itself first.
        /// </summary>
        static ApplicationSettingsBase Settings
        {
            get { return (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("EAA.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        string[] Log
        {
            get { return Field<RichTextBox>(form, "richTextBoxOutput").Lines; }
        }

        /// <summary>
        /// PerformClick runs the item's Click handlers; if they open a modal dialog, this call does
        /// not return until it is closed.
        /// </summary>
        void Click(string item)
        {
            Field<ToolStripItem>(form, item).PerformClick();
        }

        /// <summary>
        /// Moves the mouse over the canvas to (x, y) and presses the button there, unless it is None.
        /// </summary>
        void Mouse(MouseButtons button, int x, int y)
        {
            // Move comes before press, as with a real mouse; a move alone already repositions the
            // selected curve.
            PictureBox canvas = Field<PictureBox>(form, "pictureBox1");
            MouseEventArgs e = new MouseEventArgs(button, 1, x, y, 0);
            Raise(canvas, "OnMouseMove", e);
            if (button != MouseButtons.None)
                Raise(canvas, "OnMouseDown", e);
        }

        static void Raise(Control control, string method, EventArgs e)
        {
            // OnMouseMove and OnMouseDown are protected, so they are invoked by reflection, which
            // fires the handlers the form attached to the canvas.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Runs action; each dialog it opens is handed, newest first, to the next step.
        /// </summary>
        static void WithDialogs(Action action, params Action<Form>[] steps)
        {
            // next indexes the next step, queued stops later ticks from scheduling a second step
            // before the first has run, and failure carries an exception out of the dialog's
            // message loop to the test.
            int next = 0;
            bool queued = false;
            Exception failure = null;
            // A Forms timer ticks on the UI thread and keeps ticking inside the modal loop that
            // action enters.
            Timer timer = new Timer { Interval = 100 };
            // A step runs after the tick, since Mono holds back ticks while a tick handler runs and
            // a step may open a nested dialog.
            timer.Tick += (s, e) =>
            {
                // The newest open form is last; while it is still Form1, no dialog is up yet.
                Form dialog = Application.OpenForms.Cast<Form>().Last();
                // Example from the options test: apply opens the options dialog's refusal box, a
                // later tick sees that box as newest and runs refused, which closes it, and the
                // following tick finds the options dialog again for the next apply.
                if (!(dialog is Form1) && !queued && next < steps.Length)
                {
                    queued = true;
                    Action<Form> step = steps[next++];
                    // BeginInvoke lets the tick handler return before the step runs, because a
                    // step may block in a nested dialog's modal loop.
                    dialog.BeginInvoke((Action)(() =>
                    {
                        queued = false;
                        // Closing the dialog on failure makes the modal call inside action return,
                        // so the exception can be rethrown below.
                        try { step(dialog); }
                        catch (Exception ex) { failure = ex; dialog.Close(); }
                    }));
                }
            };
            timer.Start();
            action();
            // The timer is disposed before any rethrow so it cannot fire into later tests.
            timer.Dispose();
            if (failure != null)
                throw failure;
            // Fails when fewer dialogs appeared than steps were given.
            Assert.Equal(steps.Length, next);
        }

        static Control[] AllControls(Control parent)
        {
            // Flattens depth-first, each child followed by its descendants, since a file dialog's
            // fields sit inside nested containers.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c))).ToArray();
        }

        /// <summary>
        /// Types the path into a file dialog and presses its Open or Save button.
        /// </summary>
        static Action<Form> Choose(string path)
        {
            return dialog =>
            {
                Control[] controls = AllControls(dialog);
                // The first editable (DropDown) combo box is taken as the file name field.
                controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        static string TempFile(string extension)
        {
            // A GUID name keeps files of different runs apart.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
        }

        /// <summary>
        /// The number after "prefix" in the newest log line that starts with it.
        /// </summary>
        double Value(string prefix)
        {
            // Last throws when no line matches, failing the test; the number ends at the first
            // space and is parsed in the current culture.
            string line = Log.Last(l => l.StartsWith(prefix));
            return double.Parse(line.Substring(prefix.Length).Split(' ')[0]);
        }

        [Fact]
        public void PlacingCurvesLogsThemAndKeepsTheNewestTwo()
        {
            Click("toolStripButtonXPowEven");
            Mouse(MouseButtons.None, 150, 120);
            Assert.Equal(new PointF(150, 120), Field<MathFunc>(form, "selectedFunc").MidPos);

            Mouse(MouseButtons.Left, 150, 120);
            Mouse(MouseButtons.Left, 250, 120);
            // Three placements leave only the last two curves in placedFuncs.
            Mouse(MouseButtons.Left, 350, 120);

            Assert.Contains("Function placed at X: 150  Y: 120", Log);
            Assert.Equal(new float[] { 250, 350 }, Field<List<MathFunc>>(form, "placedFuncs").Select(f => f.MidPos.X));
        }

        [Fact]
        public void EditPicksUpACurveWithItsParametersAndDeletesAnother()
        {
            Click("toolStripButtonSin");
            // Inverting before placing gives the curve Invert -1, which the pick-up must keep.
            Field<Button>(form, "btnInvert").PerformClick();
            Mouse(MouseButtons.Left, 200, 150);
            Mouse(MouseButtons.Left, 500, 150);
            var placed = Field<List<MathFunc>>(form, "placedFuncs");

            Click("toolStripButtonEdit");
            // A left click near the first sine picks it up: it leaves placedFuncs and becomes the
            // selected curve with its parameters.
            Mouse(MouseButtons.Left, 205, 155);
            Sine picked = Field<Sine>(form, "selectedFunc");
            Assert.Equal(-1, picked.Invert);
            Assert.Equal(30, picked.Multiplier);
            Assert.Single(placed);

            // The left click drops the picked curve at (300, 200); the right click near the other
            // sine deletes it, so only the moved curve remains.
            Mouse(MouseButtons.Left, 300, 200);
            Mouse(MouseButtons.Right, 495, 145);
            Assert.Equal(new PointF(300, 200), placed.Single().MidPos);
        }

        [Fact]
        public void OptionsApplyRefusesBadNumbersAndStoresGoodOnes()
        {
            // Known starting values let the refused steps prove nothing was stored.
            Settings["dots"] = 100000;
            Settings["gridGapSize"] = 20;
            Settings["calcMethod"] = 1;
            Action<Form> apply(string dots, string gap) => options =>
            {
                Field<TextBox>(options, "tbDotsAmount").Text = dots;
                Field<CheckBox>(options, "checkBoxGrid").Checked = true;
                Field<TextBox>(options, "tBGridGapSize").Text = gap;
                Field<RadioButton>(options, "rBApproximation").Checked = true;
                Field<Button>(options, "btnApply").PerformClick();
            };
            var dotsWhenRefused = new List<object>();
            Action<Form> refused = box =>
            {
                dotsWhenRefused.Add(Settings["dots"]);
                box.Close();
            };

            // "1.5" is refused as a dot count and gap 60 is refused, then 500 and 30 are accepted;
            // each refused step records dots while the refusal box is shown.
            WithDialogs(() => Click("optionsToolStripMenuItem1"),
                apply("1.5", "30"), refused, apply("500", "60"), refused, apply("500", "30"));

            Assert.Equal(new object[] { 100000, 100000 }, dotsWhenRefused);
            Assert.Equal(500, Settings["dots"]);
            Assert.Equal(30, Settings["gridGapSize"]);
            // Choosing rBApproximation stores calcMethod 2, logged as Riemann.
            Assert.Equal(2, Settings["calcMethod"]);
            Assert.Contains("Area calculating method: Riemann", Log);
            Assert.Contains("Amount of dots: 500", Log);

            WithDialogs(() => Click("optionsToolStripMenuItem1"), options =>
            {
                Field<TextBox>(options, "tbDotsAmount").Text = "7";
                Field<Button>(options, "btnCancel").PerformClick();
            });
            // Cancel discards the typed 7.
            Assert.Equal(500, Settings["dots"]);
        }

        [Fact]
        public void HelpModePrintsAToolsHelpInsteadOfChoosingIt()
        {
            Click("helpToolStripMenuItem");
            Click("toolStripButtonSin");

            Assert.Contains("Tool: Sine", Log);
            Assert.Null(Field<MathFunc>(form, "selectedFunc"));
            Assert.False(Field<ToolStripButton>(form, "toolStripButtonSin").Checked);
        }

        [Fact]
        public void SaveOutputWritesTheLogAfterATimeStamp()
        {
            string path = TempFile(".txt");
            // Help mode puts lines into the log, so the saved file has content to compare.
            Click("helpToolStripMenuItem");

            WithDialogs(() => Click("saveOutputToolStripMenuItem"), Choose(path));

            string[] saved = File.ReadAllLines(path);
            Assert.True(DateTime.Now - DateTime.Parse(saved[0]) < TimeSpan.FromMinutes(1));
            // The file holds the time stamp, two more lines, then the log line by line.
            Assert.Equal(Log, saved.Skip(3));
        }

        [Fact]
        public void SaveFileAsImageWritesTheCanvasInTheChosenFormat()
        {
            string path = TempFile(".png");

            WithDialogs(() => Click("saveFileAsToolStripMenuItem"), dialog =>
            {
                // The filter box is found by its bitmap entry; index 1 must yield PNG, as checked
                // below.
                AllControls(dialog).OfType<ComboBox>().First(c => c.Items.Contains("Bitmap files (*.bmp)")).SelectedIndex = 1;
                Choose(path)(dialog);
            });

            using (Image image = Image.FromFile(path))
            {
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Png, image.RawFormat);
                Assert.Equal(Field<PictureBox>(form, "pictureBox1").Size, image.Size);
            }
        }

        [Fact]
        public void AboutShowsTheProgramsNameAndClosesWithOk()
        {
            string[] shown = null;
            WithDialogs(() => Click("aboutToolStripMenuItem"), about =>
            {
                shown = AllControls(about).OfType<Label>().Select(l => l.Text).ToArray();
                AllControls(about).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            });

            Assert.Contains("Enclosed Area Approximator", shown);
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void ShowExampleComputesTheHalfCircle(int calcMethod)
        {
            Settings["calcMethod"] = calcMethod;
            Settings["dots"] = 100000;
            Click("showExampleToolStripMenuItem");
            PictureBox canvas = Field<PictureBox>(form, "pictureBox1");
            // The example is a half circle of radius 100; the click lands 50 pixels above the
            // canvas centre, inside it.
            Mouse(MouseButtons.Left, canvas.Width / 2, canvas.Height / 2 - 50);

            // Precision 6 compares both values rounded to six decimals; π·100²/2 ≈ 15707.96.
            Assert.Equal(Math.PI * 100 * 100 / 2, Value("Real Area: PI * 100² / 2 = "), 6);
            Assert.InRange(Value("A1: "), 15707.96 * 0.99, 15707.96 * 1.01);
        }

        [Fact]
        public void GetAreaComputesTheAreaBetweenTwoPlacedCurves()
        {
            Settings["calcMethod"] = 1;
            Settings["dots"] = 100000;
            // canvas y = 200 - 0.01 x² and, inverted, 150 + 0.01 x²: they cross at x = ±50.
            Click("toolStripButtonXPowEven");
            Mouse(MouseButtons.Left, 400, 200);
            Field<Button>(form, "btnInvert").PerformClick();
            Mouse(MouseButtons.Left, 400, 150);

            Click("toolStripButtonCalcArea");
            // Clicking at y 175, between the curves at x 400, selects the area; 50 − 0.02x²
            // integrated over −50…50 gives 5000 − 1666.67 = 3333.33.
            Mouse(MouseButtons.Left, 400, 175);

            Assert.Contains("Calculating enclosed area was successful.", Log);
            Assert.InRange(Value("A1: "), 3333.33 * 0.99, 3333.33 * 1.01);
        }

        [Fact]
        public void GetAreaNeedsTwoCurvesThatCrossTwice()
        {
            Click("toolStripButtonXPowEven");
            Mouse(MouseButtons.Left, 400, 200);
            Click("toolStripButtonCalcArea");
            Assert.Equal("There have to be at least two Curves placed", Log[Log.Length - 2]);

            Click("toolStripButtonXPowEven");
            // A second upright copy 50 pixels higher never crosses the first, so no area exists.
            Mouse(MouseButtons.Left, 400, 150);
            Click("toolStripButtonCalcArea");
            Assert.Equal("No enclosed area has been found", Log[Log.Length - 2]);
        }

        [Theory]
        [InlineData("de-DE")]
        [InlineData("en-US")]
        public void HysteresisLoadsALabFileAndPrintsTheLoopsArea(string culture)
        {
            CultureInfo before = CultureInfo.CurrentCulture;
            // A comma-decimal culture and a point-decimal one both have to read the same lab file;
            // the finally restores the culture for later tests.
            CultureInfo.CurrentCulture = new CultureInfo(culture);
            try
            {
                // The sample file is found relative to the working directory.
                WithDialogs(() => Click("toolStripButtonHysteresis"), Choose(Path.GetFullPath("data/sample.lab")));

                // The sample loop: H = 250 · 0.8 A cos t / 0.07 m, B = 250 mT cos(t - 0.5).
                double loop = Math.PI * (250 * 0.8 / 0.07) * 250 * Math.Sin(0.5);
                Assert.Contains("File was successfully loaded", Log);
                Assert.InRange(Value("A: "), loop * 0.99, loop * 1.01);
            }
            finally
            {
                CultureInfo.CurrentCulture = before;
            }
        }

        [Fact]
        public void HysteresisRefusesAFileWithoutTheMarker()
        {
            string path = TempFile(".lab");
            // The text has no marker line, so loading must report the wrong format.
            File.WriteAllText(path, "no marker here\n1 2\n");

            WithDialogs(() => Click("toolStripButtonHysteresis"), Choose(path));

            Assert.Contains("Error: File has the wrong format!", Log);
        }
    }
}
