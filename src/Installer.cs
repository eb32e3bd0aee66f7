/*
 * Holds one shared instance whose public string fields carry add-in display settings.
 */
namespace win_installer
{
    public class Installer
    {
        public static Installer mInstance = new Installer();

        public string BRAND_NAME, PROGRAM, ADDIN_VERSION, ADDIN_RELEASE_YEAR, ADDIN_SIZE, ADDIN_NAME, HELP_FILE_NAME;
    }
}
