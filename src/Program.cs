using System;
using System.Windows.Forms;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

namespace 黒板係
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Main main = new Main();
            // Under Mono a main form that is disabled before Application.Run (the designer starts
            // Main disabled) keeps ignoring the mouse after it is enabled again inside the loop.
            // Enabling it here, before the loop, lets load_timer_Tick disable it again inside the
            // loop for the startup refresh, and enable it when startup completes.
            main.Enabled = true;
            Application.Run(main);
        }
    }
}
