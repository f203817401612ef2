/*
 * Starts Windows Forms with visual styles and runs HostEditorMain until it is closed.
 */
using System;
using System.Windows.Forms;

namespace HostEditorPro
{
    static class Program
    {
        // Start the one form
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new HostEditorMain());
        }
    }
}
