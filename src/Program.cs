using System;
using System.Windows.Forms;

namespace HlasovaniSVJ
{
    static class Program
    {
        /// <summary>
        /// Main entry point. A single argument may be a .hlas file to open.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args));
        }
    }
}
