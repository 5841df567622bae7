/*
 * Runs the message loop with a ContainerForm as the main window.
 */
using System;
using System.Windows.Forms;

namespace CA19303D11
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new ContainerForm());
        }
    }
}
