/*
 * Opens an Access database by starting MSACCESS.EXE, after checking that the file exists, and
 * passes Triple DES decryption through to Cryptography.
 */
using System.Diagnostics;
using System.IO;
namespace KaraokeToolbox.KaraokeToolbox
{
    static class Startup
    {
        public static string DecryptText(string value)
        {
            return new Cryptography().decryptTripleDES(value);
        }
        public static int StartApp(string productName, string filePath, string name)
        {
            if (!File.Exists(filePath))
            {
                System.Windows.Forms.MessageBox.Show("The database can't be found: " + filePath, productName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                // Exit code 1 means the database is missing. The 0 below only means the process
                // was started.
                return 1;
            }
            // Quoting filePath keeps a path with spaces as one argument, and name follows /cmd
            // unquoted.
            Process.Start("MSACCESS.EXE", "\"" + filePath + "\" /cmd " + name);
            return 0;
        }
    }
}
