/*
 * Enables visual styles, calls DataConvert's IsCheck once before any window opens, then runs Form1
 * as the main window.
 */
using System;
using System.Windows.Forms;

namespace WebBrowser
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
            DataConvert.GetInstance().IsCheck();
            Application.Run(new Form1());
        }
    }
}
