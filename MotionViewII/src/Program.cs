using System;
using System.Windows.Forms;

namespace MotionViewII
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. PlayBack reads the command line itself
        /// ("reset", or a file to open in player 1), so nothing is passed on here.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PlayBack());
        }
    }
}
