/*
 * Holds the text box used as the message log and the picture box used as the canvas, and saves or
 * opens their contents. Write is the logging path Hysteresis uses; each file method prompts with a
 * dialog and does nothing if it is cancelled.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace EAA
{
    class Output
    {
        private RichTextBox rtb;

        public RichTextBox Rtb
        {
            get { return rtb; }
            set { rtb = value; }
        }
        private PictureBox pic;
        
        public PictureBox Pic
        {
            get { return pic; }
            set { pic = value; }
        }

        public Output(RichTextBox rtb, PictureBox pic)
        {
            this.Rtb = rtb;
            this.Pic = pic;
        }
        public void Write(string Text)
        {
            // Scrolling to the caret after appending keeps the newest message in view.
            Rtb.AppendText(Text +"\n");
            Rtb.ScrollToCaret();
        }

        public void Clear()
        {
            Rtb.Clear();
        }

        public void SaveOutputAsTxt()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                System.IO.StreamWriter SaveFile = new System.IO.StreamWriter(dlg.FileName);
                // The timestamp uses the current culture's format and is followed by two blank
                // lines before the log lines.
                SaveFile.WriteLine(Convert.ToString(DateTime.Now) + "\n\n");
                foreach (string line in Rtb.Lines)
                {
                    SaveFile.WriteLine(line);
                }
                SaveFile.Close();
            }
            dlg.Dispose();
        }

        public void Opentxt()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            // The chosen file is only shown in Notepad; nothing is loaded into the text box.
            if (dlg.ShowDialog() == DialogResult.OK) System.Diagnostics.Process.Start("notepad.exe", dlg.FileName);
            dlg.Dispose();
        }

        public void SaveAsPicture()
        {

            System.Drawing.Imaging.ImageFormat fmt = System.Drawing.Imaging.ImageFormat.Bmp;
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Joint Photographic Experts Group files (*.jpg)|*.jpg|Portable Network Graphic files(*.png) |*.png|Bitmap files (*.bmp)|*.bmp|All files (*.*)|*.*";


            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // FilterIndex is 1-based; choosing All files (index 4) keeps the Bmp default
                // whatever the extension.
                switch (dlg.FilterIndex)
                {
                    case 1: fmt = System.Drawing.Imaging.ImageFormat.Jpeg; break;
                    case 2: fmt = System.Drawing.Imaging.ImageFormat.Png; break;
                    case 3: fmt = System.Drawing.Imaging.ImageFormat.Bmp; break;
                }
                Bitmap bmp = new Bitmap(Pic.Width, Pic.Height);               //create a bitmap the same size as the PictureBox
                // The bitmap matches the PictureBox's current pixel size, so the saved image has
                // the same dimensions.
                Pic.DrawToBitmap(bmp, new Rectangle(new Point(0,0),Pic.Size));    //draw the image
                bmp.Save(dlg.FileName, fmt);                             //Now, you have the canvas stored as Bitmap object, you can use save method to convert it into required image format.
                bmp.Dispose();
            }
            dlg.Dispose();
        }
        
    }
}
