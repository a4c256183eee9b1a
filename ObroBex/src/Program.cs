using System;
using System.Windows.Forms;

namespace ObroBex
{
    static class Program
    {
        /// <summary>
        /// Starts the planner; a file path on the command line opens that file at start.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args.Length > 0 ? args[0] : null));
        }
    }
}
