/*
 * Settings dialog mirroring the application settings: the constructor copies stored values into
 * the controls, and Apply validates the two text fields before writing every value back. Cancel
 * closes without touching the settings. The area method is stored as 1 for MonteCarlo and 2 for
 * Riemann.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EAA
{
    public class Options : Form
    {
        /// <summary>
        /// Both are overwritten by int.TryParse on each Apply, which sets them to 0 when parsing
        /// fails.
        /// </summary>
        int dots = 0;           // max dots/ pieces to calc the area
        int gridGapSize = 20;   // min gridGapSize

        Label lbDots;
        TextBox tbDotsAmount;
        Button btnApply;
        CheckBox checkBoxShowAxis;
        Button btnCancel;
        GroupBox groupBox1;
        CheckBox cBAntiAlias;
        GroupBox groupBox2;
        RadioButton rBApproximation;
        RadioButton rBMonteCarlo;
        CheckBox checkBoxGrid;
        CheckBox cBColorArea;
        private GroupBox groupBox3;
        private Label label1;
        private TextBox tBGridGapSize;

        public Options()
        {
            

            // Must run first, since the controls read and written below are created here.
            InitializeComponent();


            // Values from the settings-file (for the controls)
            tbDotsAmount.Text = Properties.Settings.Default.dots.ToString();
            checkBoxShowAxis.Checked = Properties.Settings.Default.showAxis;
            cBAntiAlias.Checked = Properties.Settings.Default.antiAlias;
            // The CheckedChanged handler is already attached, so loading true here enables the
            // gap-size box the designer leaves disabled.
            checkBoxGrid.Checked = Properties.Settings.Default.showGrid;
            cBColorArea.Checked = Properties.Settings.Default.colorArea;
            tBGridGapSize.Text = Properties.Settings.Default.gridGapSize.ToString();
            // Any stored value other than 1 selects Riemann.
            if (Properties.Settings.Default.calcMethod == 1)
                rBMonteCarlo.Checked = true;
            else
                rBApproximation.Checked = true;
        }

        /// <summary>
        /// Validate all controls
        /// and set the new values into the settings-file
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)         
        {
            // Validate the value of dots-control
            // only integer numbers are allowed
            if (!int.TryParse(tbDotsAmount.Text, out dots))
            {
                // Any integer passes, including zero and negatives; on rejection the dialog stays
                // open and nothing is written.
                MessageBox.Show("Dots / Pieces have to be an integer.");
                return;
            }

            // Validate the value of gridGapSize-control
            // only values between 10 and 50 are allowed
            if (!int.TryParse(tBGridGapSize.Text, out gridGapSize) || gridGapSize < 10 || gridGapSize > 50)
            {
                // The 10..50 range keeps Grid.DrawGridBySize from dividing by zero and bounds its
                // line count.
                MessageBox.Show("The grid gap size has to be an integer and between 10 and 50");
                return;
            }
           
            // Change the values in the settings-file
            Properties.Settings.Default.showGrid = checkBoxGrid.Checked;
            // Reached only after both checks pass, so a rejected Apply leaves every stored value
            // as it was.
            Properties.Settings.Default.showAxis = checkBoxShowAxis.Checked;
            Properties.Settings.Default.dots = dots;
            Properties.Settings.Default.antiAlias = cBAntiAlias.Checked;
            if (rBMonteCarlo.Checked)
                Properties.Settings.Default.calcMethod = 1;
            else
                Properties.Settings.Default.calcMethod = 2;
            Properties.Settings.Default.colorArea = cBColorArea.Checked;
            Properties.Settings.Default.gridGapSize = gridGapSize;

            this.Close();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void checkBoxGrid_CheckedChanged(object sender, EventArgs e)
        {
            // The gap size is editable only while the grid is on; a disabled box is still
            // validated on Apply.
            tBGridGapSize.Enabled = checkBoxGrid.Checked;
        }

        #region windows_code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Options));
            this.lbDots = new System.Windows.Forms.Label();
            this.tbDotsAmount = new System.Windows.Forms.TextBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.checkBoxShowAxis = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tBGridGapSize = new System.Windows.Forms.TextBox();
            this.checkBoxGrid = new System.Windows.Forms.CheckBox();
            this.cBColorArea = new System.Windows.Forms.CheckBox();
            this.cBAntiAlias = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rBApproximation = new System.Windows.Forms.RadioButton();
            this.rBMonteCarlo = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbDots
            // 
            this.lbDots.AutoSize = true;
            this.lbDots.Location = new System.Drawing.Point(6, 68);
            this.lbDots.Name = "lbDots";
            this.lbDots.Size = new System.Drawing.Size(69, 13);
            this.lbDots.TabIndex = 0;
            this.lbDots.Text = "Dots/Pieces:";
            // 
            // tbDotsAmount
            // 
            this.tbDotsAmount.Location = new System.Drawing.Point(81, 65);
            this.tbDotsAmount.Name = "tbDotsAmount";
            this.tbDotsAmount.Size = new System.Drawing.Size(100, 20);
            this.tbDotsAmount.TabIndex = 1;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(138, 300);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 2;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // checkBoxShowAxis
            // 
            this.checkBoxShowAxis.AutoSize = true;
            this.checkBoxShowAxis.Location = new System.Drawing.Point(9, 42);
            this.checkBoxShowAxis.Name = "checkBoxShowAxis";
            this.checkBoxShowAxis.Size = new System.Drawing.Size(112, 17);
            this.checkBoxShowAxis.TabIndex = 3;
            this.checkBoxShowAxis.Text = "Show Graphs-Axis";
            this.checkBoxShowAxis.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(12, 300);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.cBColorArea);
            this.groupBox1.Controls.Add(this.checkBoxShowAxis);
            this.groupBox1.Controls.Add(this.cBAntiAlias);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(216, 163);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Graphics";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.tBGridGapSize);
            this.groupBox3.Controls.Add(this.checkBoxGrid);
            this.groupBox3.Location = new System.Drawing.Point(9, 65);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(194, 69);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Grid";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Gap-Size:";
            // 
            // tBGridGapSize
            // 
            this.tBGridGapSize.Enabled = false;
            this.tBGridGapSize.Location = new System.Drawing.Point(65, 43);
            this.tBGridGapSize.Name = "tBGridGapSize";
            this.tBGridGapSize.Size = new System.Drawing.Size(100, 20);
            this.tBGridGapSize.TabIndex = 2;
            // 
            // checkBoxGrid
            // 
            this.checkBoxGrid.AutoSize = true;
            this.checkBoxGrid.Location = new System.Drawing.Point(6, 20);
            this.checkBoxGrid.Name = "checkBoxGrid";
            this.checkBoxGrid.Size = new System.Drawing.Size(75, 17);
            this.checkBoxGrid.TabIndex = 4;
            this.checkBoxGrid.Text = "Show Grid";
            this.checkBoxGrid.UseVisualStyleBackColor = true;
            this.checkBoxGrid.CheckedChanged += new System.EventHandler(this.checkBoxGrid_CheckedChanged);
            // 
            // cBColorArea
            // 
            this.cBColorArea.AutoSize = true;
            this.cBColorArea.Location = new System.Drawing.Point(9, 140);
            this.cBColorArea.Name = "cBColorArea";
            this.cBColorArea.Size = new System.Drawing.Size(127, 17);
            this.cBColorArea.TabIndex = 5;
            this.cBColorArea.Text = "Color embedded area";
            this.cBColorArea.UseVisualStyleBackColor = true;
            // 
            // cBAntiAlias
            // 
            this.cBAntiAlias.AutoSize = true;
            this.cBAntiAlias.Checked = true;
            this.cBAntiAlias.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBAntiAlias.Location = new System.Drawing.Point(9, 19);
            this.cBAntiAlias.Name = "cBAntiAlias";
            this.cBAntiAlias.Size = new System.Drawing.Size(69, 17);
            this.cBAntiAlias.TabIndex = 3;
            this.cBAntiAlias.Text = "Anti Alias";
            this.cBAntiAlias.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbDots);
            this.groupBox2.Controls.Add(this.tbDotsAmount);
            this.groupBox2.Controls.Add(this.rBApproximation);
            this.groupBox2.Controls.Add(this.rBMonteCarlo);
            this.groupBox2.Location = new System.Drawing.Point(12, 181);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(216, 100);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Area Calculating-Mehtod";
            // 
            // rBApproximation
            // 
            this.rBApproximation.AutoSize = true;
            this.rBApproximation.Location = new System.Drawing.Point(9, 42);
            this.rBApproximation.Name = "rBApproximation";
            this.rBApproximation.Size = new System.Drawing.Size(67, 17);
            this.rBApproximation.TabIndex = 1;
            this.rBApproximation.TabStop = true;
            this.rBApproximation.Text = "Riemann";
            this.rBApproximation.UseVisualStyleBackColor = true;
            // 
            // rBMonteCarlo
            // 
            this.rBMonteCarlo.AutoSize = true;
            this.rBMonteCarlo.Location = new System.Drawing.Point(9, 19);
            this.rBMonteCarlo.Name = "rBMonteCarlo";
            this.rBMonteCarlo.Size = new System.Drawing.Size(79, 17);
            this.rBMonteCarlo.TabIndex = 0;
            this.rBMonteCarlo.TabStop = true;
            this.rBMonteCarlo.Text = "MonteCarlo";
            this.rBMonteCarlo.UseVisualStyleBackColor = true;
            // 
            // Options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 333);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Options";
            this.Text = "Options";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
