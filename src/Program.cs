/*
 * Starts the Windows Forms application: it shows a splash form for five seconds on the UI thread,
 * closes it, then runs the main form until that form closes.
 */
using System;
using System.Windows.Forms;

namespace Calvelin
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FormSplash Splash = new FormSplash();
            Splash.Show();
            Splash.Refresh();
            System.Threading.Thread.Sleep(5000);
            Splash.Close();
            Application.Run(new Form1());
        }
    }
}
