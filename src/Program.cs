using System;
using System.Windows.Forms;

namespace HlasovaniSVJ
{
    static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod aplikace. Jediný argument může být soubor .hlas k otevření.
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
