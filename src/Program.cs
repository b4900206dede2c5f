/*
 * Starts the application on a single-threaded apartment thread and runs formMain's message loop
 * until that window closes.
 */
using System;
using System.Windows.Forms;

namespace CaltaRa
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new formMain());
        }
    }
}
