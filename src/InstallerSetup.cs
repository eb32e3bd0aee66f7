/*
 * Reads key/value settings from an embedded text resource, copies them onto the shared
 * Installer.mInstance, then runs MainForm. The fields are filled before the form is created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

namespace win_installer
{
    public static class InstallerSetup
    {
        [STAThread]
        public static void Start()
        {
            // Both cultures are fixed before any parsing or UI, so formatting does not follow the
            // machine's regional settings.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;

            var addin = GetAddinInfo();

            // The indexer throws KeyNotFoundException if the resource lacks any of these five
            // keys.
            Installer.mInstance.BRAND_NAME = addin["BRAND_NAME"];
            Installer.mInstance.PROGRAM = addin["SOFTWARE_NAME"];
            Installer.mInstance.ADDIN_VERSION = addin["ADDIN_VERSION"];
            Installer.mInstance.ADDIN_RELEASE_YEAR = addin["ADDIN_RELEASE_YEAR"];
            Installer.mInstance.ADDIN_SIZE = addin["ADDIN_SIZE_MB"];
            // Example: BRAND_NAME "Foo" and SOFTWARE_NAME "Bar" give "Foo pro Bar".
            Installer.mInstance.ADDIN_NAME = Installer.mInstance.BRAND_NAME + " pro " + Installer.mInstance.PROGRAM;
            Installer.mInstance.HELP_FILE_NAME = "manual.pdf";

            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }

        private static Dictionary<string, string> GetAddinInfo()
        {
            // Splits only on Environment.NewLine and drops empty lines.
            var lines = win_installer.Properties.Resources
                                                .settings
                                                .Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            var dic = new Dictionary<string, string>();
            foreach (var line in lines)
            {
                // A line without ": " makes key_value[1] throw.
                var key_value = line.Split(new string[] { ": "}, 2, StringSplitOptions.None);
                // Add throws ArgumentException on a duplicate key.
                dic.Add(key_value[0], key_value[1]);
            }
            return dic;
        }
    }
}
