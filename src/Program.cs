/*
 * Starts the Windows Forms application on MainForm after checking that no other process of the
 * same name is running.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace ObleVel
{
    //***********************************************************
    //	Startup control class
    //***********************************************************
    static class Program
    {
        /// <summary>
        /// Appllication for entry point of the.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string aname = Process.GetCurrentProcess().ProcessName;
            // The count includes this process, so more than one means another copy is running;
            // then an error box is shown and the program exits.
            if (Process.GetProcessesByName(aname).Length > 1) {
                MessageBox.Show("多重起動はできません。\r\rMultiple start-up is not possible.\r", aname, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Application.Run(new MainForm());
        }
    }
}
