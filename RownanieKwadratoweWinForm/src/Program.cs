/*
 * Enables visual styles, then runs Form1's message loop until that window closes.
 */
using System;
using System.Windows.Forms;

namespace RownanieKwadratoweWinForm
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
