/*
 * Starts the WinForms application with Form1 as its main window.
 */
using System;
using System.Windows.Forms;

namespace RenbeVo
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 frmMain = new Form1();
            // Skips the message loop if construction already closed the form for an update.
            if (!frmMain.IsDisposed) Application.Run(frmMain);
        }
    }
}
