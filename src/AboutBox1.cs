/*
 * The About box that ? > About shows: the program's name, its version and an OK button that
 * closes it.
 */
using System.Reflection;
using System.Windows.Forms;

namespace EAA
{
    public class AboutBox1 : Form
    {
        Label lbName;
        Label lbVersion;
        Button btnOk;

        public AboutBox1()
        {
            InitializeComponent();
            // The version is read from the running assembly's name, so it follows the assembly
            // version; it is set after InitializeComponent, which creates lbVersion.
            lbVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void InitializeComponent()
        {
            this.lbName = new System.Windows.Forms.Label();
            this.lbVersion = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(12, 15);
            this.lbName.Name = "lbName";
            this.lbName.Text = "Enclosed Area Approximator";
            // 
            // lbVersion
            // 
            this.lbVersion.AutoSize = true;
            this.lbVersion.Location = new System.Drawing.Point(12, 40);
            this.lbVersion.Name = "lbVersion";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(153, 70);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // AboutBox1
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(240, 105);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About EAA";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
