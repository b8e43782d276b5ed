/*
 * Runs the message loop with a new Form1 as the main window.
 */
using System;
using System.Windows.Forms;

namespace TestFangzhen1
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
