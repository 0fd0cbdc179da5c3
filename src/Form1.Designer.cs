namespace EAA
{
    partial class Form1
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadOutputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveOutputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showExampleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonXPowEven = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonXPowOdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSin = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripButtonCalcArea = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonHysteresis = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbA = new System.Windows.Forms.Label();
            this.lbXAxis = new System.Windows.Forms.Label();
            this.lbOmega = new System.Windows.Forms.Label();
            this.lbOutput = new System.Windows.Forms.Label();
            this.richTextBoxOutput = new System.Windows.Forms.RichTextBox();
            this.sBMultiplier = new System.Windows.Forms.HScrollBar();
            this.sBXAxis = new System.Windows.Forms.HScrollBar();
            this.sBOmega = new System.Windows.Forms.HScrollBar();
            this.lbOmegaValue = new System.Windows.Forms.Label();
            this.lbExpValue = new System.Windows.Forms.Label();
            this.lbAValue = new System.Windows.Forms.Label();
            this.lMultiplier = new System.Windows.Forms.Label();
            this.lXAxis = new System.Windows.Forms.Label();
            this.lOmega = new System.Windows.Forms.Label();
            this.btnInvert = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.timerProgressbar = new System.Windows.Forms.Timer(this.components);
            this.toolStripButtonCircle = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLinear = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.toolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(887, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadOutputToolStripMenuItem,
            this.saveOutputToolStripMenuItem,
            this.saveFileAsToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // loadOutputToolStripMenuItem
            // 
            this.loadOutputToolStripMenuItem.Name = "loadOutputToolStripMenuItem";
            this.loadOutputToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.loadOutputToolStripMenuItem.Text = "Load Output";
            this.loadOutputToolStripMenuItem.Click += new System.EventHandler(this.loadOutputToolStripMenuItem_Click);
            // 
            // saveOutputToolStripMenuItem
            // 
            this.saveOutputToolStripMenuItem.Name = "saveOutputToolStripMenuItem";
            this.saveOutputToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.saveOutputToolStripMenuItem.Text = "Save Output";
            this.saveOutputToolStripMenuItem.Click += new System.EventHandler(this.saveOutputToolStripMenuItem_Click);
            // 
            // saveFileAsToolStripMenuItem
            // 
            this.saveFileAsToolStripMenuItem.Name = "saveFileAsToolStripMenuItem";
            this.saveFileAsToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.saveFileAsToolStripMenuItem.Text = "Save File as Image";
            this.saveFileAsToolStripMenuItem.Click += new System.EventHandler(this.saveFileAsToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem1});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // optionsToolStripMenuItem1
            // 
            this.optionsToolStripMenuItem1.Name = "optionsToolStripMenuItem1";
            this.optionsToolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
            this.optionsToolStripMenuItem1.Text = "Options";
            this.optionsToolStripMenuItem1.Click += new System.EventHandler(this.optionsToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.showExampleToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(24, 20);
            this.toolStripMenuItem1.Text = "?";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.helpToolStripMenuItem.Text = "Help Mode";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // showExampleToolStripMenuItem
            // 
            this.showExampleToolStripMenuItem.Name = "showExampleToolStripMenuItem";
            this.showExampleToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.showExampleToolStripMenuItem.Text = "Show Example";
            this.showExampleToolStripMenuItem.Click += new System.EventHandler(this.showExampleToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonXPowEven,
            this.toolStripButtonXPowOdd,
            this.toolStripButtonSin,
            this.toolStripButtonCircle,
            this.toolStripButtonLinear,
            this.toolStripSeparator1,
            this.toolStripButtonEdit,
            this.toolStripProgressBar,
            this.toolStripButtonCalcArea,
            this.toolStripSeparator2,
            this.toolStripButtonHysteresis,
            this.toolStripSeparator3});
            this.toolStrip1.Location = new System.Drawing.Point(812, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(75, 645);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonXPowEven
            // 
            this.toolStripButtonXPowEven.AutoSize = false;
            this.toolStripButtonXPowEven.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonXPowEven.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonXPowEven.Image")));
            this.toolStripButtonXPowEven.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonXPowEven.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonXPowEven.Name = "toolStripButtonXPowEven";
            this.toolStripButtonXPowEven.Size = new System.Drawing.Size(60, 60);
            this.toolStripButtonXPowEven.Text = "toolStripButton1";
            this.toolStripButtonXPowEven.ToolTipText = "Parabola 1";
            this.toolStripButtonXPowEven.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripButtonXPowOdd
            // 
            this.toolStripButtonXPowOdd.AutoSize = false;
            this.toolStripButtonXPowOdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonXPowOdd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonXPowOdd.Image")));
            this.toolStripButtonXPowOdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonXPowOdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonXPowOdd.Name = "toolStripButtonXPowOdd";
            this.toolStripButtonXPowOdd.Size = new System.Drawing.Size(60, 60);
            this.toolStripButtonXPowOdd.Tag = "Edit";
            this.toolStripButtonXPowOdd.Text = "toolStripButton1";
            this.toolStripButtonXPowOdd.ToolTipText = "Parabola 2";
            this.toolStripButtonXPowOdd.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripButtonSin
            // 
            this.toolStripButtonSin.AutoSize = false;
            this.toolStripButtonSin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSin.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSin.Image")));
            this.toolStripButtonSin.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonSin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSin.Name = "toolStripButtonSin";
            this.toolStripButtonSin.Size = new System.Drawing.Size(60, 60);
            this.toolStripButtonSin.Text = "toolStripButton1";
            this.toolStripButtonSin.ToolTipText = "Sinus";
            this.toolStripButtonSin.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(73, 6);
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.AutoSize = false;
            this.toolStripButtonEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonEdit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEdit.Image")));
            this.toolStripButtonEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new System.Drawing.Size(60, 60);
            this.toolStripButtonEdit.Text = "Edit";
            this.toolStripButtonEdit.ToolTipText = "Edit";
            this.toolStripButtonEdit.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripProgressBar.AutoSize = false;
            this.toolStripProgressBar.Margin = new System.Windows.Forms.Padding(1, 2, 1, 11);
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(60, 15);
            // 
            // toolStripButtonCalcArea
            // 
            this.toolStripButtonCalcArea.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonCalcArea.AutoSize = false;
            this.toolStripButtonCalcArea.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCalcArea.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCalcArea.Image")));
            this.toolStripButtonCalcArea.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonCalcArea.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCalcArea.Name = "toolStripButtonCalcArea";
            this.toolStripButtonCalcArea.Size = new System.Drawing.Size(60, 60);
            this.toolStripButtonCalcArea.Text = "Get Area";
            this.toolStripButtonCalcArea.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(73, 6);
            // 
            // toolStripButtonHysteresis
            // 
            this.toolStripButtonHysteresis.AutoSize = false;
            this.toolStripButtonHysteresis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonHysteresis.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHysteresis.Image")));
            this.toolStripButtonHysteresis.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonHysteresis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHysteresis.Name = "toolStripButtonHysteresis";
            this.toolStripButtonHysteresis.Size = new System.Drawing.Size(60, 60);
            this.toolStripButtonHysteresis.Text = "Hysteresis";
            this.toolStripButtonHysteresis.ToolTipText = "Load Hysteresis";
            this.toolStripButtonHysteresis.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(73, 6);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(12, 280);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(794, 377);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // lbA
            // 
            this.lbA.AutoSize = true;
            this.lbA.Location = new System.Drawing.Point(27, 43);
            this.lbA.Name = "lbA";
            this.lbA.Size = new System.Drawing.Size(51, 13);
            this.lbA.TabIndex = 3;
            this.lbA.Text = "Multiplier:";
            // 
            // lbXAxis
            // 
            this.lbXAxis.AutoSize = true;
            this.lbXAxis.Location = new System.Drawing.Point(61, 70);
            this.lbXAxis.Name = "lbXAxis";
            this.lbXAxis.Size = new System.Drawing.Size(17, 13);
            this.lbXAxis.TabIndex = 5;
            this.lbXAxis.Text = "X:";
            // 
            // lbOmega
            // 
            this.lbOmega.AutoSize = true;
            this.lbOmega.Location = new System.Drawing.Point(60, 96);
            this.lbOmega.Name = "lbOmega";
            this.lbOmega.Size = new System.Drawing.Size(18, 13);
            this.lbOmega.TabIndex = 7;
            this.lbOmega.Text = "ω:";
            // 
            // lbOutput
            // 
            this.lbOutput.AutoSize = true;
            this.lbOutput.Location = new System.Drawing.Point(12, 126);
            this.lbOutput.Name = "lbOutput";
            this.lbOutput.Size = new System.Drawing.Size(42, 13);
            this.lbOutput.TabIndex = 9;
            this.lbOutput.Text = "Output:";
            // 
            // richTextBoxOutput
            // 
            this.richTextBoxOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxOutput.Location = new System.Drawing.Point(12, 142);
            this.richTextBoxOutput.Name = "richTextBoxOutput";
            this.richTextBoxOutput.ReadOnly = true;
            this.richTextBoxOutput.Size = new System.Drawing.Size(794, 132);
            this.richTextBoxOutput.TabIndex = 10;
            this.richTextBoxOutput.Text = "";
            // 
            // sBMultiplier
            // 
            this.sBMultiplier.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sBMultiplier.Enabled = false;
            this.sBMultiplier.LargeChange = 1;
            this.sBMultiplier.Location = new System.Drawing.Point(83, 39);
            this.sBMultiplier.Name = "sBMultiplier";
            this.sBMultiplier.Size = new System.Drawing.Size(590, 17);
            this.sBMultiplier.TabIndex = 11;
            this.sBMultiplier.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sBMultiplier_Scroll);
            // 
            // sBXAxis
            // 
            this.sBXAxis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sBXAxis.Enabled = false;
            this.sBXAxis.LargeChange = 1;
            this.sBXAxis.Location = new System.Drawing.Point(83, 66);
            this.sBXAxis.Name = "sBXAxis";
            this.sBXAxis.Size = new System.Drawing.Size(590, 17);
            this.sBXAxis.TabIndex = 12;
            this.sBXAxis.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sBXAxis_Scroll);
            // 
            // sBOmega
            // 
            this.sBOmega.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sBOmega.Enabled = false;
            this.sBOmega.LargeChange = 1;
            this.sBOmega.Location = new System.Drawing.Point(83, 92);
            this.sBOmega.Name = "sBOmega";
            this.sBOmega.Size = new System.Drawing.Size(590, 17);
            this.sBOmega.TabIndex = 13;
            this.sBOmega.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sBOmega_Scroll);
            // 
            // lbOmegaValue
            // 
            this.lbOmegaValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbOmegaValue.AutoSize = true;
            this.lbOmegaValue.Location = new System.Drawing.Point(192, 96);
            this.lbOmegaValue.Name = "lbOmegaValue";
            this.lbOmegaValue.Size = new System.Drawing.Size(0, 13);
            this.lbOmegaValue.TabIndex = 14;
            // 
            // lbExpValue
            // 
            this.lbExpValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbExpValue.AutoSize = true;
            this.lbExpValue.Location = new System.Drawing.Point(167, 70);
            this.lbExpValue.Name = "lbExpValue";
            this.lbExpValue.Size = new System.Drawing.Size(0, 13);
            this.lbExpValue.TabIndex = 15;
            // 
            // lbAValue
            // 
            this.lbAValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbAValue.AutoSize = true;
            this.lbAValue.Location = new System.Drawing.Point(158, 43);
            this.lbAValue.Name = "lbAValue";
            this.lbAValue.Size = new System.Drawing.Size(0, 13);
            this.lbAValue.TabIndex = 16;
            // 
            // lMultiplier
            // 
            this.lMultiplier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lMultiplier.AutoSize = true;
            this.lMultiplier.Location = new System.Drawing.Point(692, 43);
            this.lMultiplier.Name = "lMultiplier";
            this.lMultiplier.Size = new System.Drawing.Size(13, 13);
            this.lMultiplier.TabIndex = 17;
            this.lMultiplier.Text = "0";
            // 
            // lXAxis
            // 
            this.lXAxis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lXAxis.AutoSize = true;
            this.lXAxis.Location = new System.Drawing.Point(692, 70);
            this.lXAxis.Name = "lXAxis";
            this.lXAxis.Size = new System.Drawing.Size(13, 13);
            this.lXAxis.TabIndex = 18;
            this.lXAxis.Text = "0";
            // 
            // lOmega
            // 
            this.lOmega.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lOmega.AutoSize = true;
            this.lOmega.Location = new System.Drawing.Point(692, 96);
            this.lOmega.Name = "lOmega";
            this.lOmega.Size = new System.Drawing.Size(13, 13);
            this.lOmega.TabIndex = 19;
            this.lOmega.Text = "0";
            // 
            // btnInvert
            // 
            this.btnInvert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInvert.Location = new System.Drawing.Point(719, 65);
            this.btnInvert.Name = "btnInvert";
            this.btnInvert.Size = new System.Drawing.Size(77, 23);
            this.btnInvert.TabIndex = 20;
            this.btnInvert.Text = "Invert";
            this.btnInvert.UseVisualStyleBackColor = true;
            this.btnInvert.Click += new System.EventHandler(this.btnInvert_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 289);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 21;
            // 
            // timerProgressbar
            // 
            this.timerProgressbar.Interval = 1000;
            this.timerProgressbar.Tick += new System.EventHandler(this.timerProgressbar_Tick);
            // 
            // toolStripButtonCircle
            // 
            this.toolStripButtonCircle.AutoSize = false;
            this.toolStripButtonCircle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCircle.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCircle.Image")));
            this.toolStripButtonCircle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonCircle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCircle.Name = "toolStripButtonCircle";
            this.toolStripButtonCircle.Size = new System.Drawing.Size(60, 60);
            this.toolStripButtonCircle.Text = "Circle";
            this.toolStripButtonCircle.ToolTipText = "Sinus";
            this.toolStripButtonCircle.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripButtonLinear
            // 
            this.toolStripButtonLinear.AutoSize = false;
            this.toolStripButtonLinear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLinear.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLinear.Image")));
            this.toolStripButtonLinear.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonLinear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLinear.Name = "toolStripButtonLinear";
            this.toolStripButtonLinear.Size = new System.Drawing.Size(60, 60);
            this.toolStripButtonLinear.Text = "Linear";
            this.toolStripButtonLinear.ToolTipText = "Sinus";
            this.toolStripButtonLinear.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 669);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnInvert);
            this.Controls.Add(this.lOmega);
            this.Controls.Add(this.lXAxis);
            this.Controls.Add(this.lMultiplier);
            this.Controls.Add(this.lbAValue);
            this.Controls.Add(this.lbExpValue);
            this.Controls.Add(this.lbOmegaValue);
            this.Controls.Add(this.sBOmega);
            this.Controls.Add(this.sBXAxis);
            this.Controls.Add(this.sBMultiplier);
            this.Controls.Add(this.richTextBoxOutput);
            this.Controls.Add(this.lbOutput);
            this.Controls.Add(this.lbOmega);
            this.Controls.Add(this.lbXAxis);
            this.Controls.Add(this.lbA);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Enclosed Area Approximator";
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonXPowEven;
        private System.Windows.Forms.ToolStripButton toolStripButtonXPowOdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonSin;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbA;
        private System.Windows.Forms.Label lbXAxis;
        private System.Windows.Forms.Label lbOmega;
        private System.Windows.Forms.Label lbOutput;
        private System.Windows.Forms.RichTextBox richTextBoxOutput;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem1;
        private System.Windows.Forms.HScrollBar sBMultiplier;
        private System.Windows.Forms.HScrollBar sBXAxis;
        private System.Windows.Forms.HScrollBar sBOmega;
        private System.Windows.Forms.Label lbOmegaValue;
        private System.Windows.Forms.Label lbExpValue;
        private System.Windows.Forms.Label lbAValue;
        private System.Windows.Forms.Label lMultiplier;
        private System.Windows.Forms.Label lXAxis;
        private System.Windows.Forms.Label lOmega;
        private System.Windows.Forms.ToolStripMenuItem saveOutputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadOutputToolStripMenuItem;
        private System.Windows.Forms.Button btnInvert;
        private System.Windows.Forms.ToolStripButton toolStripButtonEdit;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
        private System.Windows.Forms.ToolStripButton toolStripButtonCalcArea;
        private System.Windows.Forms.ToolStripMenuItem saveFileAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonHysteresis;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Timer timerProgressbar;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showExampleToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonCircle;
        private System.Windows.Forms.ToolStripButton toolStripButtonLinear;
    }
}
