/*
 * Entry point: enables visual styles and GDI+ text rendering, then runs a MiniForm as the main
 * window until it closes.
 */
using System;
using System.Windows.Forms;

namespace EvleLio
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MiniForm());
        }
    }
}
