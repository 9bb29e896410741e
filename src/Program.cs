/*
 * Runs frmTabbedOptions as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace X12GraphBatch
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmTabbedOptions());
        }
    }
}
