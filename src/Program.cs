/*
 * Starts the program: turns on visual styles, sets new controls to GDI text rendering, and runs
 * Form1's message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace EAA
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
