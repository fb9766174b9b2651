/*
 * Starts the program on an STA thread, as the clipboard and dialogs need. The two rendering
 * settings must come before any window is created, and then FrmMain runs the message loop until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace EvnoRel.WinApp
{
    /// <summary>
    /// 程序入口
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }
    }
}
