/*
 * Starts InstallerSetup on a single-threaded apartment thread, which Windows Forms requires.
 */
using System;

namespace win_installer
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            InstallerSetup.Start();
        }
    }
}
