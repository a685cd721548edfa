/*
 * Starts the Windows Forms app with a license dialog built from two integer command-line
 * arguments: a mode and a language ID.
 */
using System;
using System.Windows.Forms;
using PelriFen;

namespace GarreRix
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LicenseDialog(int.Parse(args[0]), int.Parse(args[1])));
        }
    }
}
