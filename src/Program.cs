/*
 * Starts the Windows Forms app: it turns on visual styles and runs the main window until that
 * window closes.
 */
using System;
using System.Windows.Forms;

namespace RemoteDesktopHistoryEditor
{
    /// <summary>
    /// Start des Programms
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new UI.Forms.Frm_Main());
        }
    }
}
