/*
 * Runs the Windows Forms message loop on the form BitmapInfo.MainForm returns.
 */
using System;
using System.Windows.Forms;

namespace Anime_Scraping_BY_syveRia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(BitmapInfo.MainForm);
        }
    }
}
