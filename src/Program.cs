/*
 * Starts the message loop with frmMain on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace PCComm
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
