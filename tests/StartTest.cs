/*
 * Checks that InstallerSetup.Start opens a form titled with add-in name and version, and leaves
 * the current culture invariant.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Xunit;

namespace win_installer
{
    public class StartTest
    {
        [Fact]
        public void StartShowsTheSettingsInTheTitle()
        {
            string title = null;
            EventHandler close = null;
            close = (sender, e) =>
            {
                // Unsubscribing first makes the handler run only once, on the first idle pass.
                Application.Idle -= close;
                // Assumes Start has already opened a form by then.
                var form = Application.OpenForms[0];
                title = form.Text;
                form.Close();
            };
            Application.Idle += close;

            InstallerSetup.Start();

            Assert.Equal("Acme: Tools pro Modeler 1.0.0", title);
            Assert.Equal(CultureInfo.InvariantCulture, CultureInfo.CurrentCulture);
        }
    }
}
