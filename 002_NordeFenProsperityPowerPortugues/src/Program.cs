/*
 * Runs the main form in the Windows Forms message loop on a single-threaded thread.
 */
using System;
using System.Windows.Forms;

namespace NordeFen.ProsperityPower.Portuguese
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmProsperityPower());
        }
    }
}
