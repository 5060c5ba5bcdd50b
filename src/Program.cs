/*
 * Turns on visual styles and runs the main form on an STA thread until that form closes.
 */
using System;
using System.Windows.Forms;

namespace appEP4_IoT
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormEP_IoT());
        }
    }
}
