/*
 * Builds a window from the shared installer settings: add-in name and version as title, other
 * details in one filling label.
 */
using System.Windows.Forms;

namespace win_installer
{
    public class MainForm : Form
    {
        public MainForm()
        {
            var installer = Installer.mInstance;
            // Unset fields concatenate as empty strings, leaving gaps instead of throwing.
            Text = installer.ADDIN_NAME + " " + installer.ADDIN_VERSION;
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Text = "Released " + installer.ADDIN_RELEASE_YEAR + ", " + installer.ADDIN_SIZE + " MB, help: " + installer.HELP_FILE_NAME
            });
        }
    }
}
