/*
 * Entry point that turns on visual styles, turns off compatible text rendering, and runs the drill
 * form until it closes.
 */
using System;
using System.Windows.Forms;

namespace ArithmeticsDrill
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
            Application.Run(new ArithmeticsDrill());
        }
    }
}
