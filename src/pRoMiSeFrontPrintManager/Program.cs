using System;
using System.Windows.Forms;

namespace pRoMiSeFrontPrintManager
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());

            // End the process as Windows does, with the listener thread still running.
            Environment.Exit(0);
        }
    }
}
