/*
 * Runs the message loop on a new Start form until that form closes.
 */
using System;
using System.Windows.Forms;

namespace Inwentaryzacja
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Start());
        }
    }
}
