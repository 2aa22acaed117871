/*
 * Runs the default Form1 instance as the main window; closing it ends the program.
 */
using System;
using System.Windows.Forms;

namespace METIN_OKUYUCU
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(METIN_OKUYUCU.My.MyProject.Forms.Form1);
        }
    }
}
